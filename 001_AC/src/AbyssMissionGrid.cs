/*
 * Fills one mission row with its name, required time and attribute icon, and for a mission already
 * in progress shows a block whose remaining-time label and progress bar refresh once a second.
 * SetInfo stores the mission ID and entry number, UpdateRemainTime rereads the mission info by
 * that ID on every tick, and OnClick passes both values on to the abyss mission detail window.
 */
using UnityEngine;
using AC;

public class AbyssMissionGrid : GridBase {
    UILabel m_lblMissionName;
    UILabel m_lblTime;
    UISprite m_spAttribute;
    UISlider m_slTimeProgress;
    UILabel m_lblRemainTime;
    GameObject m_goBlock;
    GameObject m_goAccountLevelBlock;

    int m_MissionID = 0;
    int m_EntryNo = 0;
    uint m_MissionEndTime;

    void Awake()
    {
        m_lblMissionName = transform.Find("LabelMissionName").GetComponent<UILabel>();
        m_lblTime = transform.Find("LabelTime").GetComponent<UILabel>();
        m_spAttribute = transform.Find("SpriteAttribute").GetComponent<UISprite>();

        m_slTimeProgress = transform.Find("Block/TimeProgress Bar").GetComponent<UISlider>();
        m_lblRemainTime = transform.Find("Block/LabelTime").GetComponent<UILabel>();
        m_goBlock = transform.Find("Block").gameObject;

        m_goAccountLevelBlock = transform.Find("Lock").gameObject;

    }

    public void UpdateRemainTime()
    {
        long remain_time = MonoSingleton<TimeManager>.Instance.GetRemainTimeFromServerTime(m_MissionEndTime);
        // Clamped at zero, so a mission past its end time shows 00:00 and a progress value of 0.
        if (remain_time < 0)
            remain_time = 0;

        AbyssInfo info = MonoSingleton<StageManager>.Instance.AbyssManager.GetAbyssInfo(m_MissionID);

        if (info == null)
            return;

        System.TimeSpan _ts = new System.TimeSpan(remain_time);

        string hour = string.Format("{0:D2}", _ts.Hours);
        string minute = string.Format("{0:D2}", _ts.Minutes);

        m_lblRemainTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AbyssMission_RemainTime), hour, minute);

        // The bar shows the share of CompleteTime still left, so it shrinks toward 0 as the end
        // time nears.
        m_slTimeProgress.value = (float)_ts.TotalSeconds / info.CompleteTime;

        // Schedules the next tick one second later; the chain keeps going as long as the info is
        // found, also after the remaining time has reached zero.
        Invoke("UpdateRemainTime", 1.0f);
    }

    public void SetInfo(AbyssInfo info, int entryNo, P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION mission)
    {
        m_MissionID = info.ID;
        m_EntryNo = entryNo;

        m_lblMissionName.text = MonoSingleton<UIManager>.Instance.GetUIString(info.NameString);

        // CompleteTime is taken as seconds: for example 5400 gives hours "01" and minutes "30" for
        // the UI_Need_Time format.
        System.TimeSpan _ts = new System.TimeSpan(0, 0, info.CompleteTime);

        string hour = string.Format("{0:D2}", _ts.Hours);
        string minute = string.Format("{0:D2}", _ts.Minutes);

        m_lblTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Need_Time), hour, minute);
        m_spAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeBigSpriteName(info.Attribute);

        if (mission != null)
        {
            //진행중이다.
            m_goBlock.SetActive(true);

            // The end time must be stored before UpdateRemainTime, which reads it to compute the
            // remaining time.
            m_MissionEndTime = mission.EndTime;
            UpdateRemainTime();
        }
        else
        {
            // Rows with no server mission entry hide the progress block and start no refresh.
            m_goBlock.SetActive(false);
        }
    }

    void OnClick()
    {

        AbyssInfo info = MonoSingleton<StageManager>.Instance.AbyssManager.GetAbyssInfo(m_MissionID);
        if (info == null)
            return;

        MonoSingleton<UIManager>.Instance.StageWindow.AbyssWindow.AbyssMissionDetailWindow.SetInfo(m_MissionID, m_EntryNo);
    }
}
