/*
 * Runs the weekly stage screen: the attempt count, a start button showing its cost, three
 * difficulty buttons for today, a seven-row day list, and a rotating notice line. Open resets
 * state, either requests stage data from the network or asks StageManager to refresh, restores the
 * saved difficulty, and starts a one-second Refresh timer. SetInfo draws everything that depends
 * on WeekStageInfoAck. The difficulty buttons save their choice in SettingManager and redraw the
 * start button. Close puts the stage window back into stage select and sends the selected team
 * number.
 */
using System;
using UnityEngine;

public class WeekStageWindow : BaseWindow {
    /// <summary>
    /// The number of notice messages NoticeProcess cycles through: one remaining-time line and two
    /// tips.
    /// </summary>
    const int NoticeCount = 3;

    UILabel m_lblTryCount;
    UILabel m_lblConsumeCount;
    GameObject m_goTicket;
    GameObject m_goCash;
    GameObject m_goDisable;
    TeamSelectWindow m_TeamSelectWindow;
    UILabel m_lblNotice;
    Animation m_NoticeAnimation;
    UISprite m_spNormalIcon;
    UISprite m_spHardIcon;
    UISprite m_spHellIcon;
    UILabel m_lblNormalRecommandLevel;
    UILabel m_lblHardRecommandLevel;
    UILabel m_lblHellRecommandLevel;
    GameObject m_goNormalSelect;
    GameObject m_goHardSelect;
    GameObject m_goHellSelect;

    /// <summary>
    /// -1 means no notice shown yet. The first increment in NoticeProcess makes it 0, so the time
    /// line is always shown first.
    /// </summary>
    int m_NoticeIndex = -1;

    CustomScrollView m_scvStageList;

    /// <summary>
    /// Labels are cleared only on the first network-driven Open. Later opens keep the old values
    /// until new data arrives.
    /// </summary>
    bool m_FirstOpen = true;

    protected override void Init() {
        base.Init();

        var t = transform;
        m_lblTryCount = t.Find("Root/LabelChallenge").GetComponent<UILabel>();
        m_lblConsumeCount = t.Find("Root/ButtonBattleStart/LabelNumb").GetComponent<UILabel>();
        m_lblNotice = transform.Find("Root2/Notice/LabelNotice").GetComponent<UILabel>();
        m_lblNotice.text = string.Empty;
        // The notice line is played as an animation, and NoticeProcess uses whether it is still
        // playing to know when to switch text.
        m_NoticeAnimation = transform.Find("Root2/Notice").animation;
        m_goTicket = t.Find("Root/ButtonBattleStart/SpriteTicket").gameObject;
        m_goCash = t.Find("Root/ButtonBattleStart/SpriteCash").gameObject;
        m_goDisable = t.Find("Root/ButtonBattleStart/Sprite_Disable").gameObject;
        m_spNormalIcon = t.Find("Root/ButtonLevelEesy/SpriteThumb").GetComponent<UISprite>();
        m_spHardIcon = t.Find("Root/ButtonLevelHard/SpriteThumb").GetComponent<UISprite>();
        m_spHellIcon = t.Find("Root/ButtonLevelHell/SpriteThumb").GetComponent<UISprite>();
        m_lblNormalRecommandLevel = t.Find("Root/ButtonLevelEesy/LabelTeamLV").GetComponent<UILabel>();
        m_lblHardRecommandLevel = t.Find("Root/ButtonLevelHard/LabelTeamLV").GetComponent<UILabel>();
        m_lblHellRecommandLevel = t.Find("Root/ButtonLevelHell/LabelTeamLV").GetComponent<UILabel>();
        m_goNormalSelect = t.Find("Root/ButtonLevelEesy/SpriteSelect").gameObject;
        m_goHardSelect = t.Find("Root/ButtonLevelHard/SpriteSelect").gameObject;
        m_goHellSelect = t.Find("Root/ButtonLevelHell/SpriteSelect").gameObject;
        m_scvStageList = t.Find("Root2/ScrollView").GetComponent<CustomScrollView>();

        m_TeamSelectWindow = t.Find("Root/TeamSelectWindow").GetComponent<TeamSelectWindow>();
    }

    void Clear() {
        m_NoticeIndex = -1;
    }

    public void Open(bool requestWeekStageInfo) {
        base.Open();

        Clear();
        MonoSingleton<BattleManager>.Instance.SetRepeat(false);
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.DEFAULT, true);
        m_TeamSelectWindow.SetTeamInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

        // With a request, fresh data is fetched from the network. Without one, StageManager
        // redraws from the data it already has.
        if (requestWeekStageInfo) {
            if (m_FirstOpen) {
                ClearInfo(); // 요청 시점은 맨 처음 초기화만 해줌.
                m_FirstOpen = false;
            }
            MonoSingleton<NetworkManager>.Instance.RequestWeekStageInfo();
        }
        else {
            MonoSingleton<StageManager>.Instance.RefreshWeekStageWindow();
        }

        Constants.StageDifficulty difficulty = (Constants.StageDifficulty)MonoSingleton<SettingManager>.Instance.WeekStageDifficulty;

        SelectDifficulty(difficulty);

        // Cancelling first makes sure that opening the window again leaves one one-second Refresh
        // timer instead of several.
        CancelInvoke("Refresh");
        InvokeRepeating("Refresh", 0.0f, 1.0f);
    }

    private void SelectDifficulty(Constants.StageDifficulty stageDifficulty) {
        // Exactly one highlight is turned on for the three known difficulties. Any other value
        // leaves the highlights as they are.
        switch (stageDifficulty) {
            case Constants.StageDifficulty.Normal:
                m_goNormalSelect.SetActive(true);
                m_goHardSelect.SetActive(false);
                m_goHellSelect.SetActive(false);
                break;
            case Constants.StageDifficulty.Hard:
                m_goNormalSelect.SetActive(false);
                m_goHardSelect.SetActive(true);
                m_goHellSelect.SetActive(false);
                break;
            case Constants.StageDifficulty.Hell:
                m_goNormalSelect.SetActive(false);
                m_goHardSelect.SetActive(false);
                m_goHellSelect.SetActive(true);
                break;
        }
    }

    private void SetStagesInfo() {
        // All three buttons use the same day from the last WeekStageInfoAck and differ only in
        // difficulty.
        int day = (int)MonoSingleton<StageManager>.Instance.WeekStageInfoAck.DayOfWeek;
        var info = MonoSingleton<StageManager>.Instance.GetWeekStageInfo(day, Constants.StageDifficulty.Normal);
        m_spNormalIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.RewardAtlas);
        m_spNormalIcon.spriteName = info.RewardIcon;
        m_lblNormalRecommandLevel.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WeekStage_RecommandLevel), info.StageRecommandLV);

        info = MonoSingleton<StageManager>.Instance.GetWeekStageInfo(day, Constants.StageDifficulty.Hard);
        m_spHardIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.RewardAtlas);
        m_spHardIcon.spriteName = info.RewardIcon;
        m_lblHardRecommandLevel.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WeekStage_RecommandLevel), info.StageRecommandLV);

        info = MonoSingleton<StageManager>.Instance.GetWeekStageInfo(day, Constants.StageDifficulty.Hell);
        m_spHellIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.RewardAtlas);
        m_spHellIcon.spriteName = info.RewardIcon;
        m_lblHellRecommandLevel.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WeekStage_RecommandLevel), info.StageRecommandLV);
    }
    /// <summary>
    /// The list is created with 7 items, so indexes run from 0 to 6. Each row shows the
    /// Normal-difficulty entry for that day index and is highlighted when the index equals the
    /// acknowledged day.
    /// </summary>
    private void ChageWeekStage(UIListItem item, int index) {
        if (index > 6)  return;

        WeekStageGrid grid = item.Target.GetComponent<WeekStageGrid>();
        WeekStageInfo info = MonoSingleton<StageManager>.Instance.GetWeekStageInfo(index, Constants.StageDifficulty.Normal);
        grid.SetInfo(info, index == (int)MonoSingleton<StageManager>.Instance.WeekStageInfoAck.DayOfWeek ? true : false);
    }

    void ClearInfo() {
        m_lblTryCount.text = string.Empty;
        m_lblConsumeCount.text = string.Empty;
        m_lblNormalRecommandLevel.text = string.Empty;
        m_lblHardRecommandLevel.text = string.Empty;
        m_lblHellRecommandLevel.text = string.Empty;
    }

    public void SetInfo() {
        m_lblTryCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WeekStage_TryCount), MonoSingleton<StageManager>.Instance.WeekStageInfoAck.TryCount);

        UpdateStartButton();

        SetStagesInfo();

        // The list is rebuilt with seven rows and scrolled back to the start on every SetInfo.
        m_scvStageList.Init(7, ChageWeekStage);
        m_scvStageList.ResetPosition();
    }

    /// <summary>
    /// There are three states. With no attempts, the button shows the ticket icon and the stamina
    /// cost. After an attempt with a cash price, it shows the cash icon and the cost from
    /// StageManager. After an attempt with no cash price, it shows the disabled overlay with an
    /// empty count.
    /// </summary>
    void UpdateStartButton() {
        WeekStageInfo info = null;

        info = MonoSingleton<StageManager>.Instance.GetWeekStageInfo((int)MonoSingleton<StageManager>.Instance.WeekStageInfoAck.DayOfWeek, (Constants.StageDifficulty)MonoSingleton<SettingManager>.Instance.WeekStageDifficulty);

        // If there is no entry for today and the chosen difficulty, the button is left as it was.
        if (info == null) return;

        uint tryCount = MonoSingleton<StageManager>.Instance.WeekStageInfoAck.TryCount;

        if (tryCount > 0) {
            if (info.GetConsumeCash(tryCount) > 0) {
                int consumeCash = MonoSingleton<StageManager>.Instance.WeekStageConsumeCash(info, tryCount);

                m_goDisable.SetActive(false);
                m_goTicket.SetActive(false);
                m_goCash.SetActive(true);
                m_lblConsumeCount.text = consumeCash.ToString();
            }
            else {
                m_goDisable.SetActive(true);
                m_goTicket.SetActive(true);
                m_goCash.SetActive(false);
                m_lblConsumeCount.text = string.Empty;
            }
        }
        else {
            m_goDisable.SetActive(false);
            m_goTicket.SetActive(true);
            m_goCash.SetActive(false);
            m_lblConsumeCount.text = info.ConsumeStamina.ToString();
        }
    }

    void Refresh() {
        NoticeProcess();
    }

    void NoticeProcess() {
        if (m_NoticeAnimation == null || m_lblNotice == null) return;

        // The text changes only after the previous animation has finished, so each message plays
        // through before the next one, even though this runs every second.
        if (!m_NoticeAnimation.isPlaying) {
            ++m_NoticeIndex;
            // The index wraps 0, 1, 2, 0, and so on.
            if (m_NoticeIndex >= NoticeCount) {
                m_NoticeIndex = 0;
            }
            switch (m_NoticeIndex) {
                case 0:
                    var temp = MonoSingleton<TimeManager>.Instance.GetRemainTimeFromDailyContentsReset();
                    // A negative remaining time is clamped to 0, so the line never shows negative
                    // values.
                    if (temp < 0)
                        temp = 0;
                    // The remaining value is read as ticks. TimeSpan.Hours is only the hour part,
                    // so 1 day and 2 hours shows 2 hours.
                    TimeSpan time = new TimeSpan(temp);
                    m_lblNotice.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WeekStage_Time), time.Hours, time.Minutes);
                    break;
                case 1:
                    m_lblNotice.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WeekStage_Tip_1);
                    break;
                case 2:
                    m_lblNotice.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WeekStage_Tip_2);
                    break;
            }

            m_NoticeAnimation.Play();
        }
    }

    #region BaseWindow
    public override void Close() {
        // The guard keeps a second Close from changing the stage mode again or sending the team
        // request twice.
        if (!IsOpen()) return;

        base.Close();
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.STAGE_SELECT, false);
        MonoSingleton<NetworkManager>.Instance.RequestSetSelectTeam(m_TeamSelectWindow.TeamNumber);
    }
    #endregion //BaseWindow

    public void OnClickClose() {
        Close();
    }

    /// <summary>
    /// Each difficulty button does three things: moves the highlight, saves the choice so the next
    /// Open restores it, and redraws the start button's cost.
    /// </summary>
    public void OnClickNormal() {
        SelectDifficulty(Constants.StageDifficulty.Normal);
        MonoSingleton<SettingManager>.Instance.WeekStageDifficulty = (int)Constants.StageDifficulty.Normal;
        UpdateStartButton();
    }

    public void OnClickHard() {
        SelectDifficulty(Constants.StageDifficulty.Hard);
        MonoSingleton<SettingManager>.Instance.WeekStageDifficulty = (int)Constants.StageDifficulty.Hard;
        UpdateStartButton();
    }

    public void OnClickHell() {
        SelectDifficulty(Constants.StageDifficulty.Hell);
        MonoSingleton<SettingManager>.Instance.WeekStageDifficulty = (int)Constants.StageDifficulty.Hell;
        UpdateStartButton();
    }

    public void OnClickStart() {
        MonoSingleton<StageManager>.Instance.RequestWeekStageStart_Confirm();
    }
}
