/*
 * Shows the end-of-stage result and decides what happens next. ShowResult opens the window, shows
 * the clear or fail panel and starts ShowResultProcess, which waits for that panel's intro
 * animation to finish. The coroutine then resets the champion, runs the trigger hooks, holds clear
 * results while the game is paused, and branches on the current stage type. A clear opens a reward
 * window, hides the battle scene and closes this window. A failure shows a set of buttons chosen
 * by stage rules, or in repeat mode leaves for the lobby or counts down before repeating the
 * stage.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StageResultWindow : BaseWindow {
    /// <summary>
    /// Only StageClear and StageFail have cases here; any other value shows no panel, waits zero
    /// seconds and matches no case inside the stage-type branch.
    /// </summary>
    public enum Result {
        None = 0,
        StageClear = 1,
        StageFail = 2,
        WorldBossFinish,
        ArenaClear,
        ArenaFail,
    }

    /// <summary>
    /// These buttons sit under StageFail/Root, so they can only appear with the fail panel.
    /// </summary>
    private UIButton m_btnReturn;
    private UIButton m_btnPrevStage;
    private UIButton m_btnRetry;
    private UIButton m_btnNextStage;

    private GameObject m_StageClearWindow;
    private GameObject m_StageFailWindow;
    private GameObject m_InfinityWarFinishWindow;

    /// <summary>
    /// The buttons and panels are looked up by child path, so renaming a child in the prefab breaks
    /// this lookup. Everything starts hidden so that only ShowResult and the failure branches
    /// decide what becomes visible.
    /// </summary>
    protected override void Init() {
        base.Init();

        m_btnReturn = transform.Find("StageFail/Root/Button Return").GetComponent<UIButton>();
        m_btnPrevStage = transform.Find("StageFail/Root/Button PrevStage").GetComponent<UIButton>();
        m_btnRetry = transform.Find("StageFail/Root/Button Retry").GetComponent<UIButton>();
        m_btnNextStage = transform.Find("StageFail/Root/Button NextStage").GetComponent<UIButton>();

        m_StageClearWindow = transform.FindChild("StageClear").gameObject;
        m_StageFailWindow = transform.FindChild("StageFail").gameObject;
        m_InfinityWarFinishWindow = transform.FindChild("InfinityWarFinish").gameObject;

        m_btnReturn.gameObject.SetActive(false);
        m_btnPrevStage.gameObject.SetActive(false);
        m_btnRetry.gameObject.SetActive(false);
        m_btnNextStage.gameObject.SetActive(false);

        m_StageClearWindow.SetActive(false);
        m_StageFailWindow.SetActive(false);
        m_InfinityWarFinishWindow.SetActive(false);
    }

    public void ShowResult(Result result) {
        Open();

        // Stays 0 for results without a case, so the follow-up coroutine continues after a
        // zero-second wait.
        float result_window_show_time = 0f;

        switch (result) {
            case Result.StageClear:
                m_StageClearWindow.SetActive(true);
                m_StageFailWindow.SetActive(false);
                m_InfinityWarFinishWindow.SetActive(false);

                // The wait equals the length of the clip on the panel's Root animation, so a
                // 1.5-second intro delays the reward window by 1.5 seconds; Root must have an
                // Animation component with a clip.
                result_window_show_time = m_StageClearWindow.transform.FindChild("Root").animation.clip.length;
                break;
            case Result.StageFail:
                m_StageClearWindow.SetActive(false);
                m_StageFailWindow.SetActive(true);
                m_InfinityWarFinishWindow.SetActive(false);

                result_window_show_time = m_StageFailWindow.transform.FindChild("Root").animation.clip.length;
                break;
        }

        StartCoroutine(this.ShowResultProcess(result, result_window_show_time));
    }

    /// <summary>
    /// Turns off terrain, the in-game camera and the HP bar root so the reward window is shown
    /// without the battle behind it; the null checks let this run when no in-game scene manager
    /// exists.
    /// </summary>
    private void HideBackgroundObjects() {
        InGameSceneManager scene_manager = GameManager.Instance.InGameSceneManager();
        if (scene_manager != null) {
            scene_manager.SetActiveTerrains(false);
            scene_manager.InGameCamera.enabled = false;
        }

        if( UIManager.Instance.HPBarRoot != null ) {
            UIManager.Instance.HPBarRoot.SetActive( false );
        }
    }

    private IEnumerator ShowResultProcess(Result result, float time) {
        yield return new WaitForSeconds(time);

        StageInfo stage_info;
        WeekStageInfo week_stage_info;
        InfinityWarStageInfo infinity_stage_info;

        // The champion is transformed back and its helper dismissed before any trigger hooks run.
        if( ActorManager.Instance.Champ != null ) {
            ActorManager.Instance.Champ.TransformByTransformer();
            ActorManager.Instance.Champ.DismissHelper();
        }

        // A hook returning true adds a 0.1-second wait before the rest of the sequence.
        bool beTrigger = false;
        switch (result) {
            case Result.StageClear:
                beTrigger = TriggerManager.Instance.OnStageClear();
                break;
            case Result.StageFail:
                beTrigger = TriggerManager.Instance.OnStageFail();
                break;
        }

        if (beTrigger) {
            yield return new WaitForSeconds(0.1f);
        }

        // Clear results wait one frame at a time for as long as the in-game scene reports IsPause;
        // failures skip this wait.
        if (result != Result.StageFail) {
            InGameSceneManager inGameSceneManager = GameManager.Instance.InGameSceneManager( );
            if ( inGameSceneManager != null ) {
                while ( inGameSceneManager.IsPause )
                    yield return null;
            }
        }

        // Triggers are cleared only after the waits, so none remain while results are handled.
        TriggerManager.Instance.Clear();

        // Each cast below requires the stored stage info to match the stage type, or the cast
        // throws InvalidCastException.
        switch(StageManager.Instance.CurrentBaseStageInfo.StageType){
            case Constants.StageType.Week:
                week_stage_info = (WeekStageInfo)MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo;
                switch (result) {
                    case Result.StageClear:
                        UIManager.Instance.SingleRewardWindow.Open();
                        // One frame passes between opening the reward window and hiding the
                        // background and closing this one.
                        yield return null;

                        HideBackgroundObjects();
                        Close();
                        break;
                    case Result.StageFail:
                        // A failed week stage offers only Return.
                        m_btnReturn.gameObject.SetActive(true);
                        m_btnRetry.gameObject.SetActive(false);
                        m_btnPrevStage.gameObject.SetActive(false);
                        m_btnNextStage.gameObject.SetActive(false);
                        break;
                }
                break;
            case Constants.StageType.InfinityWar:
                infinity_stage_info = (InfinityWarStageInfo)MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo;
                switch (result) {
                    case Result.StageClear:
                        UIManager.Instance.SingleRewardWindow.Open();
                        yield return null;

                        HideBackgroundObjects();
                        Close();
                        break;
                    case Result.StageFail:
                        // A failed infinity-war stage always offers Return and Retry. Prev appears
                        // only when a previous stage exists.
                        m_btnReturn.gameObject.SetActive(true);
                        m_btnRetry.gameObject.SetActive(true);
                        m_btnPrevStage.gameObject.SetActive(MonoSingleton<StageManager>.Instance.HasPrevStage());
                        m_btnNextStage.gameObject.SetActive(false);

                        // In repeat mode the failure goes straight to the lobby with reason
                        // StageFail, without waiting for a button press.
                        if (MonoSingleton<BattleManager>.Instance.Repeat == true) {
                            GameManager.Instance.ChangeLobbyScene(Constants.SceneChangeReason.StageFail, false);
                        }
                        break;
                }
                break;
            default:
                stage_info = (StageInfo)MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo;
                switch (result) {
                    case Result.StageClear:
                        // Non-story stages use StageRewardWindow unless the stage was started in
                        // repeat mode; story stages and repeat-mode starts use SingleRewardWindow.
                        if(MonoSingleton<StageManager>.Instance.IsStoryStage(stage_info) == false) {
                            if( MonoSingleton<StageManager>.Instance.IsStartStageWithRepeatMode )
                                UIManager.Instance.SingleRewardWindow.Open();
                            else
                                UIManager.Instance.StageRewardWindow.Open();
                        }
                        else {
                            UIManager.Instance.SingleRewardWindow.Open();
                        }

                        yield return null;

                        HideBackgroundObjects();
                        Close();
                        break;
                    case Result.StageFail:
                        bool storyMode = MonoSingleton<StageManager>.Instance.IsStoryStage(stage_info);

                        m_btnReturn.gameObject.SetActive(true);

                        // Story stages never get Prev or Retry. Next depends only on goblin mode
                        // and HasNextStage, so it can still appear in a story stage.
                        if (MonoSingleton<StageManager>.Instance.HasPrevStage() && storyMode == false) {
                            m_btnPrevStage.gameObject.SetActive(true);
                        }

                        if (MonoSingleton<StageManager>.Instance.HasRetryStage() && storyMode == false) {
                            m_btnRetry.gameObject.SetActive(true);
                        }

                        if (MonoSingleton<StageManager>.Instance.IsGoblinMode(stage_info.StageType)) {
                            if (MonoSingleton<StageManager>.Instance.HasNextStage()) {
                                m_btnNextStage.gameObject.SetActive(true);
                            }
                        }

                        // Auto-repeat never applies to story stages. Outside goblin mode a
                        // repeat-mode failure returns to the lobby. In goblin mode it starts the
                        // countdown in RepeatProcess and then repeats the stage.
                        if (storyMode == false && MonoSingleton<BattleManager>.Instance.Repeat == true) {
                            if (MonoSingleton<StageManager>.Instance.IsGoblinMode(stage_info.StageType) == false)
                                GameManager.Instance.ChangeLobbyScene(Constants.SceneChangeReason.StageFail, false);
                            else
                                StartCoroutine(RepeatProcess());
                        }
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Uses reason None, while automatic exits after a failure pass StageFail.
    /// </summary>
    public void OnClickReturn() {
        GameManager.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None, false);
    }

    public void OnClickPrevStage() {
        MonoSingleton<StageManager>.Instance.RequestStartPrevStage();
    }

    public void OnClickReplay() {
        MonoSingleton<StageManager>.Instance.RequestReplayStage();
    }

    public void OnClickNextStage() {
        MonoSingleton<StageManager>.Instance.RequestStartNextStage();
    }

    /// <summary>
    /// Counts down from 3 using TimeManager's delta each frame and pushes the value to the
    /// countdown window when one exists. The loop runs while the value is still zero or more. With
    /// 0.5-second deltas it goes 2.5, 2.0 … 0.0, then -0.5 ends the loop, so the window's last
    /// value is negative. Only after the loop does it request the repeated stage.
    /// </summary>
    public IEnumerator RepeatProcess()
    {
        if (UIManager.Instance.RepeatRemainTimeWindow != null)
        {
            UIManager.Instance.RepeatRemainTimeWindow.Open();
        }

        float remainTime = 3f;
        while (remainTime >= 0)
        {
            remainTime -= MonoSingleton<TimeManager>.Instance.GetDeltaTime();

            if (UIManager.Instance.RepeatRemainTimeWindow != null)
            {
                UIManager.Instance.RepeatRemainTimeWindow.SetRemainTime(remainTime);
            }

            yield return null;
        }

        MonoSingleton<StageManager>.Instance.RequestRepeatStage();
    }
}
