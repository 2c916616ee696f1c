/*
 * Draws one day row of the weekly stage list: localized stage and reward names, a boss thumbnail,
 * a background, and a selected or disabled overlay.
 */
using UnityEngine;

public class WeekStageGrid : GridBase {
    UILabel m_lblStageName;
    UILabel m_lblRewardName;
    UISprite m_spBossIcon;
    UISprite m_spBackground;
    GameObject m_goSelect;
    GameObject m_goDisable;

    private void Awake() {
        var t = transform;
        m_lblStageName = t.Find("LabelSatgeName").GetComponent<UILabel>();
        m_lblRewardName = t.Find("LabelReward").GetComponent<UILabel>();
        m_spBossIcon = t.Find("SpriteThumb").GetComponent<UISprite>();
        m_spBackground = t.Find("SpriteBG").GetComponent<UISprite>();
        m_goSelect = t.Find("SpriteSelect").gameObject;
        m_goDisable = t.Find("SpriteDisable").gameObject;
    }

    public void SetInfo(WeekStageInfo weekStageInfo, bool isSelected) {
        // A null info returns without changes, so the row keeps whatever it showed before.
        if (weekStageInfo == null) return;

        m_lblStageName.text = MonoSingleton<UIManager>.Instance.GetUIString(weekStageInfo.StageName);
        m_lblRewardName.text = MonoSingleton<UIManager>.Instance.GetUIString(weekStageInfo.RewardName);

        // A StageIcon of "0" clears both the atlas and the sprite name, which leaves the thumbnail
        // empty.
        if (weekStageInfo.StageIcon == "0") {
            m_spBossIcon.atlas = null;
            m_spBossIcon.spriteName = string.Empty;
        }
        else {
            m_spBossIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(weekStageInfo.StageAtlas);
            m_spBossIcon.spriteName = weekStageInfo.StageIcon;
        }

        m_spBackground.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(weekStageInfo.StageBackgroundAtlas);
        m_spBackground.spriteName = weekStageInfo.StageBackgroundIcon;

        // Exactly one of the two overlays is active: rows that are not selected show the disabled
        // overlay.
        m_goSelect.SetActive(isSelected);
        m_goDisable.SetActive(!isSelected);
    }
}
