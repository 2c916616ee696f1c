/*
 * Shows the result of an abyss mission: a grade box chosen by the mission's difficulty, optionally
 * animated, then a panel with the mission name and up to five reward icons. Open stores the entry
 * number and mission ID, runs Init once, hides both roots and starts ShowProcess, which reveals
 * the grade box first and the reward panel after it. The OK button sends those stored IDs back
 * through the AbyssManager's reward request, and the team button closes this popup and its parent
 * windows before opening the status window.
 */
using UnityEngine;
using AC;
using System.Collections;

public class AbyssMissionResultPopup : BaseWindow
{
    //UI 등급판
    GameObject m_objGradeBox_B;
    GameObject m_objGradeBox_A;
    GameObject m_objGradeBox_S;

    GameObject m_PopupRoot;
    GameObject m_BoxRoot;

    UILabel m_lblResult;
    UILabel m_lblMissionName;

    UISprite[] m_spSlots = new UISprite[5];
    UILabel[] m_lblSlots = new UILabel[5];
    GameObject[] m_goGreatSucessFrame = new GameObject[5];

    /// <summary>
    /// Both IDs are set by Open and read later by ShowProcess and OnClickOK, so they always belong
    /// to the most recent Open call.
    /// </summary>
    uint m_EntryNo;
    uint m_MissionID;

    protected override void Init()
    {
        base.Init();

        Transform cachedTransform = this.transform;

        m_objGradeBox_B = cachedTransform.Find("Root2/BoxB").gameObject;
        m_objGradeBox_A = cachedTransform.Find("Root2/BoxA").gameObject;
        m_objGradeBox_S = cachedTransform.Find("Root2/BoxS").gameObject;
        
        m_PopupRoot = cachedTransform.Find("Root").gameObject;
        m_BoxRoot = cachedTransform.Find("Root2").gameObject;

        m_spSlots[0] = cachedTransform.Find("Root/Slot1/Thumb").GetComponent<UISprite>();
        m_spSlots[1] = cachedTransform.Find("Root/Slot2/Thumb").GetComponent<UISprite>();
        m_spSlots[2] = cachedTransform.Find("Root/Slot3/Thumb").GetComponent<UISprite>();
        m_spSlots[3] = cachedTransform.Find("Root/Slot4/Thumb").GetComponent<UISprite>();
        m_spSlots[4] = cachedTransform.Find("Root/Slot5/Thumb").GetComponent<UISprite>();

        m_lblSlots[0] = cachedTransform.Find("Root/Slot1/LabelNumb").GetComponent<UILabel>();
        m_lblSlots[1] = cachedTransform.Find("Root/Slot2/LabelNumb").GetComponent<UILabel>();
        m_lblSlots[2] = cachedTransform.Find("Root/Slot3/LabelNumb").GetComponent<UILabel>();
        m_lblSlots[3] = cachedTransform.Find("Root/Slot4/LabelNumb").GetComponent<UILabel>();
        m_lblSlots[4] = cachedTransform.Find("Root/Slot5/LabelNumb").GetComponent<UILabel>();

        m_goGreatSucessFrame[0] = cachedTransform.Find("Root/Slot1/FrameGold").gameObject;
        m_goGreatSucessFrame[1] = cachedTransform.Find("Root/Slot2/FrameGold").gameObject;
        m_goGreatSucessFrame[2] = cachedTransform.Find("Root/Slot3/FrameGold").gameObject;
        m_goGreatSucessFrame[3] = cachedTransform.Find("Root/Slot4/FrameGold").gameObject;
        m_goGreatSucessFrame[4] = cachedTransform.Find("Root/Slot5/FrameGold").gameObject;


        m_lblResult = cachedTransform.Find("Root/LabelResult").GetComponent<UILabel>();
        m_lblMissionName = cachedTransform.Find("Root/LabelMissionName").GetComponent<UILabel>();
    }

    public void Open(uint entryNo, uint missionID, System.Collections.Generic.IList<S_REWARD> rewardList, bool showOpening = true)
    {
        m_EntryNo = entryNo;
        m_MissionID = missionID;
        if (!m_Init) Init();

        // Both roots start hidden so nothing appears until the coroutine shows the grade box and
        // then the reward panel.
        m_PopupRoot.SetActive(false);
        m_BoxRoot.SetActive(false);
        base.Open();

        StartCoroutine(ShowProcess(rewardList, showOpening));
    }

    public IEnumerator ShowProcess(System.Collections.Generic.IList<S_REWARD> rewardList, bool showOpening)
    {
        AbyssInfo info = MonoSingleton<StageManager>.Instance.AbyssManager.GetAbyssInfo((int)m_MissionID);

        if (info == null)
            yield break;
        

        //UI 등급판 설정..
        m_BoxRoot.SetActive(true);
        m_objGradeBox_S.SetActive(false);
        m_objGradeBox_A.SetActive(false);
        m_objGradeBox_B.SetActive(false);
        GameObject curGradeObject = null;
        // Normal maps to box B, Hard to A, Hell to S, and any other difficulty falls back to B.
        switch (info.Difficulty)
        {
            case Constants.StageDifficulty.Normal:
                curGradeObject = m_objGradeBox_B;
                break;

            case Constants.StageDifficulty.Hard:
                curGradeObject = m_objGradeBox_A;
                break;

            case Constants.StageDifficulty.Hell:
                curGradeObject = m_objGradeBox_S;
                break;

            default:
                curGradeObject = m_objGradeBox_B;
                break;
        }
        curGradeObject.SetActive(true);
        if (showOpening)
        {
            // Only the first Animation found under the grade box is played; the loop waits one
            // frame at a time until it stops, then pauses 0.1 seconds before the reward panel
            // appears.
            var anim = curGradeObject.transform.GetComponentInChildren<Animation>();
            if (anim != null)
            {
                anim.Play();
                while (anim.isPlaying)
                {
                    yield return null;
                }

                yield return new WaitForSeconds(0.1f);
            }
        }

        m_PopupRoot.SetActive(true);

        AbyssInfo abyssInfo = MonoSingleton<StageManager>.Instance.AbyssManager.GetAbyssInfo((int)m_MissionID);
        m_lblMissionName.text = MonoSingleton<UIManager>.Instance.GetUIString(abyssInfo.NameString);

        int i = 0;

        // The same index picks both the reward and its slot, so the list must hold no more than
        // the five slots. An entry that is null or has Id 0 is skipped and its slot keeps whatever
        // it showed before.
        for (; i < rewardList.Count; ++i)
        {
            if (rewardList[i] == null || rewardList[i].Id == 0)
                continue;

            string spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(rewardList[i].Type, rewardList[i].Id);
            string atlasName = MonoSingleton<UIManager>.Instance.GetRewardAtlasName(rewardList[i].Type, rewardList[i].Id);
            // When the UIManager has no icon for the reward, characters take their thumbnail from
            // ActorManager, the three soulstone types from SoulStoneManager, and items, housing
            // items and story pages from ItemManager. Any other type keeps the "Unknown" sprite
            // name.
            if (spriteName == "Unknown")
            {
                // rare that it doesn't have icon directly. find it manually
                if (rewardList[i].Type == WelviVik.ERewardType.ERT_CHARACTER)
                {
                    var info_actor = MonoSingleton<ActorManager>.Instance.GetActorInfo(rewardList[i].Id);
                    atlasName = info_actor.AtlasThumbnail;
                    spriteName = info_actor.ThumbnailIcon;
                }
                else if (rewardList[i].Type == WelviVik.ERewardType.ERT_LOW_SOULSTONE ||
                      rewardList[i].Type == WelviVik.ERewardType.ERT_MID_SOULSTONE ||
                      rewardList[i].Type == WelviVik.ERewardType.ERT_HIGH_SOULSTONE)
                {
                    SoulStoneInfo soul_info = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(rewardList[i].Id);
                    atlasName = soul_info.IconAtlas;
                    spriteName = soul_info.IconImage;
                }
                else if (rewardList[i].Type == WelviVik.ERewardType.ERT_ITEM ||
                         rewardList[i].Type == WelviVik.ERewardType.ERT_HOUSING_ITEM ||
                         rewardList[i].Type == WelviVik.ERewardType.ERT_STORY_PAGE)
                {
                    ItemInfo item_info = MonoSingleton<ItemManager>.Instance.GetItemInfo(rewardList[i].Id);
                    atlasName = item_info.AtlasThumbnail;
                    spriteName = item_info.ThumbnailIcon;
                }
            }

            m_spSlots[i].spriteName = spriteName;
            m_spSlots[i].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(atlasName);

            // Gold, gem, stamina and ticket rewards show the reward's Id value as their label
            // text; every other type hides the label.
            if (rewardList[i].Type == WelviVik.ERewardType.ERT_GOLD ||
               rewardList[i].Type == WelviVik.ERewardType.ERT_GEM ||
               rewardList[i].Type == WelviVik.ERewardType.ERT_STAMINA ||
               rewardList[i].Type == WelviVik.ERewardType.ERT_TICKET)
            {
                m_lblSlots[i].enabled = true;
                m_lblSlots[i].text = rewardList[i].Id.ToString();
            }
            else
            {
                m_lblSlots[i].enabled = false;
            }
        }

        // Starts where the reward loop stopped: with three rewards, slots 3 and 4 lose their atlas
        // and label text.
        for (; i < 5; i++)
        {
            m_spSlots[i].atlas = null;
            m_lblSlots[i].text = string.Empty;
        }
    }

    public void OnClickCancel()
    {
        Close();
    }

    public void OnClickOK()
    {
        // Sends the IDs stored by Open; this handler does not close the popup.
        MonoSingleton<StageManager>.Instance.AbyssManager.RequestAbyssMissionRecvReward(m_EntryNo, m_MissionID);
    }

    public void OnClickRetry()
    {
        {
            P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION mission = MonoSingleton<StageManager>.Instance.AbyssManager.AbyssMissionList.Find(x => x.MissionId == m_MissionID);
            if (mission == null)
            {
                return;
            }
        }
    }

    public void Retry()
    {
    }

    public void OnClickTeam()
    {
        // Closes this popup, then the abyss window, then the stage window, before opening the
        // status window.
        Close();
        MonoSingleton<UIManager>.Instance.StageWindow.AbyssWindow.Close();
        MonoSingleton<UIManager>.Instance.StageWindow.Close();
        MonoSingleton<UIManager>.Instance.StatusWindowOpen();
    }
}
