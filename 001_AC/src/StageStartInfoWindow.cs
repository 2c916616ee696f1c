/*
 * Shows a stage-start banner. SetInfo fills four labels from a stage description object and opens
 * the window, or closes it for world boss, infinity war and arena stages. Init looks up the label
 * references, and SetInfo runs it first when it has not run yet, so SetInfo can be the first call.
 * Start replays the alpha tween from its beginning and, when an Animation is assigned, destroys
 * the whole object after the clip's length.
 */
using UnityEngine;

public class StageStartInfoWindow : BaseWindow
{
    UILabel m_lblTitle;
    UILabel m_lblStage;
    UILabel m_lblDifficulty;
    UILabel m_lblMode;

    TweenAlpha m_TweenAlpha;
    public Animation Anim;

    public StageStartInfoWindow()
    {
    }

    protected override void Init()
    {
        base.Init();

        m_lblTitle      = transform.Find("Root/LabelTitle").GetComponent<UILabel>();
        m_lblStage      = transform.Find("Root/LabelStage").GetComponent<UILabel>();
        m_lblDifficulty = transform.Find("Root/LabelDifficulty").GetComponent<UILabel>();
        m_lblMode       = transform.Find("Root/LabelMode").GetComponent<UILabel>();

        m_TweenAlpha    = GetComponent<TweenAlpha>();
    }

    /// <summary>
    /// Label texts come from the string table. The concrete stage class is reached by an as-cast
    /// chosen by StageType, so an object that is not of the expected class gives null and throws on
    /// its first field access.
    /// </summary>
    public void SetInfo(BaseStageInfo baseStageInfo)
    {
        if(m_Init == false)
            Init();

        switch( baseStageInfo.StageType )
        {
            // 월드보스
            case Constants.StageType.WorldBoss:
            // 무한의 탑
            case Constants.StageType.InfinityWar:
            // 다크디멘션
            case Constants.StageType.Arena:
                // These types get no banner, and the labels keep whatever they held before.
                Close();
                break;
			// 전진 던전
			case Constants.StageType.Week:
				{
					Open();

					WeekStageInfo weekstageInfo = baseStageInfo as WeekStageInfo;
					m_lblTitle.text			= UIManager.Instance.GetUIString(weekstageInfo.StageDescription);
					m_lblStage.text			= UIManager.Instance.GetUIString(weekstageInfo.StageName);
					// String ids are consecutive from UI_Stage_DifficultyHard, offset by difficulty minus
					// Hard; Hard itself maps to UI_Stage_DifficultyHard and each level above it to the next
					// id.
					m_lblDifficulty.text	= UIManager.Instance.GetUIString((int)StringTableId.UI_Stage_DifficultyHard + (weekstageInfo.StageDifficulty) - Constants.StageDifficulty.Hard);
					m_lblMode.text			= UIManager.Instance.GetUIString(StringTableId.UI_AccountReward_WeekStage);
				}
				break;
			// 고블린 동굴
			case Constants.StageType.Goblin:
				{
					Open();

					StageInfo stageInfo = baseStageInfo as StageInfo;
					m_lblTitle.text			= UIManager.Instance.GetUIString(stageInfo.MissionDescriptionID);
					// Goblin stages have no continent or stage number, so the stage line is
					// blanked rather than left over from an earlier call.
					m_lblStage.text			= string.Empty;
					m_lblDifficulty.text	= UIManager.Instance.GetUIString((int)StringTableId.UI_Stage_DifficultyHard + (stageInfo.StageDifficulty) - Constants.StageDifficulty.Hard);
					m_lblMode.text			= UIManager.Instance.GetUIString(StringTableId.UI_Goblin);
				}
				break;
            default:
                {
                    Open();

                    StageInfo stageInfo = baseStageInfo as StageInfo;
                    m_lblTitle.text         = UIManager.Instance.GetUIString(stageInfo.MissionDescriptionID);
                    // Continent names are consecutive ids from UI_ContinentName1, so
                    // ContinentIndex 1 picks that id and 2 the next. For example, ContinentIndex 2
                    // and StageIndex 5 read as that continent's name followed by "2-5".
                    m_lblStage.text         = string.Format("{0} {1}-{2}", UIManager.Instance.GetUIString((int)(StringTableId.UI_ContinentName1) + (stageInfo.ContinentIndex) - 1), stageInfo.ContinentIndex, stageInfo.StageIndex);
                    m_lblDifficulty.text    = UIManager.Instance.GetUIString((int)StringTableId.UI_Stage_DifficultyHard + (stageInfo.StageDifficulty) - Constants.StageDifficulty.Hard);
                    // Mode strings are consecutive from UI_StageType_Battle, counted from
                    // StageType.Battle.
                    m_lblMode.text          = UIManager.Instance.GetUIString((int)(StringTableId.UI_StageType_Battle) + (stageInfo.StageType) - Constants.StageType.Battle);
                }
                break;
        }
    }

    void OnAnimationEnd()
    {
        Object.Destroy(gameObject);
    }

    public void Start()
    {
        // 에니메이션은 코드에서 직접 플레이해주자..
        if(m_TweenAlpha != null)
        {
            m_TweenAlpha.ResetToBeginning();
            m_TweenAlpha.PlayForward();
        }

        if(Anim != null)
            Invoke("OnAnimationEnd", Anim.clip.length);
    }


}
