/*
 * Fills one attendance slot. Awake finds its labels, item sprite and completion markers. SetInfo
 * fills them from an AttendanceInfo and the matching reward info from StageRewardManager, and
 * returns without changes when either one is missing.
 */
using WelviVik;
using UnityEngine;

public class AttendanceUI : MonoBehaviour
{
    private UILabel m_lblDay;
    private UILabel m_lblAmount;
    private UILabel m_lblName;
    private UISprite m_sprItem;
    private GameObject m_goComplete;
    private GameObject m_goCompleteAnimation;

    void Awake()
    {
        m_lblDay = transform.Find("LabelDay").GetComponent<UILabel>();
        m_lblAmount = transform.Find("LabelAmount").GetComponent<UILabel>();
        m_lblName = transform.Find("LabelName").GetComponent<UILabel>();
        m_sprItem = transform.Find("ItemThumb").GetComponent<UISprite>();

        m_goComplete = transform.Find("Complete").gameObject;
        m_goCompleteAnimation = transform.Find("Ani_Complete").gameObject;
    }

    public void SetInfo(AttendanceInfo attendanceEventInfo, bool complete, bool showAnimation, int dayOffset = 0)
    {
        if (attendanceEventInfo == null) return;

        RewardInfo rewardInfo = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo(attendanceEventInfo.RewardType);
        if (rewardInfo == null) return;

        // Day plus offset: with an offset of 7, day 0 shows as 7 and shows its reward name, while
        // day -3 shows as 4 and hides it.
        int day = attendanceEventInfo.Day + dayOffset;

        // 7일마다 보여주기.
        if (day % 7 == 0)
        {               
            m_lblName.gameObject.SetActive(true);
            m_lblName.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(rewardInfo.Name), attendanceEventInfo.Amount);
        }
        else
        {
            m_lblName.gameObject.SetActive(false);
        }

        m_lblDay.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AttendenceDay), day);
        m_lblAmount.text = attendanceEventInfo.Amount.ToString();

        m_sprItem.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(rewardInfo.IconAtlas);
        m_sprItem.spriteName = rewardInfo.IconThumb;

        // The completed marker and the completion animation are switched independently.
        m_goComplete.SetActive(complete);
        m_goCompleteAnimation.SetActive(showAnimation);
    }

    /// <summary>
    /// Switches only the completed marker, leaving the labels and animation as they are.
    /// </summary>
    public void SetComplete(bool complete)
    {
        m_goComplete.SetActive(complete);
    }
}
