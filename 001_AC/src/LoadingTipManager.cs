/*
 * Loads the loading-tip table once at construction, then, for each load screen, chooses one tip
 * row and opens the window that matches its layout. Rows are parsed into LoadingTipInfo objects,
 * indexed by ID when marked in use, and sorted into per-kind lists. OnAwakeLoadingTip picks a row
 * into the shared current-tip field: first by fixed stage ID, then by a kind decided from the
 * scene and stage, and finally by falling back to a random general tip. OnStartLoadingTip then
 * opens that row's window. IsEndDirection reports whether the shown direction has finished;
 * scenario and cut-scene layouts finish only when their completion callback reaches
 * OnEndDirection.
 */
using UnityEngine;
using System.Collections.Generic;


public class LoadingTipInfo
{
    /// <summary>
    /// Each member is the index of one value in a table row. ColumnCount is the exact row length
    /// the manager accepts.
    /// </summary>
    public enum Column
    {
        Column_ID = 0,
        Column_Flag = 1,
        Column_StageLayout = 2,
        Column_Value1 = 3,
        Column_StringValue1 = 4,
        Column_StringValue2 = 5,
        Column_String1 = 6,
        Column_String2 = 7,
        Column_Use = 8,
        Column_StageID1 = 9,
        Column_StageID2 = 10,
        Column_StageID3 = 11,
        ColumnCount = 12,
    }

    public int ID = 0;
    public LoadingTipLayout Layout = LoadingTipLayout.Layout_None;
    public LoadingTipStageKind StageKind = LoadingTipStageKind.Kind_None;
    public int Value_1 = 0;
    public string StringValue_1;
    public string StringValue_2;
    public int String_1 = 0;
    public int String_2 = 0;
    public bool Use = false;
    public int StageID_1 = 0;
    public int StageID_2 = 0;
    public int StageID_3 = 0;

    public LoadingTipInfo() { }
    /// <summary>
    /// Expects a row of at least ColumnCount strings in Column order. Numeric cells go through
    /// Convert.ToInt32, so a non-numeric cell throws a FormatException and a null cell becomes 0.
    /// Layout and StageKind are cast from those numbers without range checks.
    /// </summary>
    public LoadingTipInfo(string[] arrInfo)
    {
        ID = System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_ID]);
        Layout = (LoadingTipLayout)System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_Flag]);
        StageKind = (LoadingTipStageKind)System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_StageLayout]);
        Value_1 = System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_Value1]);
        StringValue_1 = arrInfo[(int)LoadingTipInfo.Column.Column_StringValue1];
        StringValue_2 = arrInfo[(int)LoadingTipInfo.Column.Column_StringValue2];
        String_1 = System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_String1]);
        String_2 = System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_String2]);
        // Only a cell equal to 1 marks the row as in use; 0, 2 or any other number gives false.
        Use = (System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_Use]) == 1) ? true : false;
        StageID_1 = System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_StageID1]);
        StageID_2 = System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_StageID2]);
        StageID_3 = System.Convert.ToInt32(arrInfo[(int)LoadingTipInfo.Column.Column_StageID3]);
    }
}

public class LoadingTipManager {

    private LoadingTipInfo m_PrologueInfo = null;
    /// <summary>
    /// Set per layout in LoadLoadingTip. It is true at once for static windows, and false for
    /// scenario and cut-scene layouts until OnEndDirection runs.
    /// </summary>
    private bool m_IsEndDirection = false;
    public bool IsEndDirection { get { return m_IsEndDirection; } }

    private LoadingTipStageKind m_LoadingTipKind = LoadingTipStageKind.Kind_None;
    private LoadingTipInfo m_LoadingTipInfo = null;
    public LoadingTipInfo CurrentLoadingTipInfo { get { return m_LoadingTipInfo; } }

    /// <summary>
    /// Holds only rows whose Use flag is set. GetLoadingTipInfo reads it to resolve scenario tips
    /// by ID.
    /// </summary>
    private Dictionary<int, LoadingTipInfo> m_mapLoadingTipInfo = new Dictionary<int, LoadingTipInfo>();

    /// <summary>
    /// The per-kind lists are filled from every valid row whatever its Use flag, and random picks
    /// draw from them.
    /// </summary>
    private List<LoadingTipInfo> m_listGeneralLoadingTipInfo = new List<LoadingTipInfo>();
    private List<LoadingTipInfo> m_listTowerLoadingTipInfo = new List<LoadingTipInfo>();
    private List<LoadingTipInfo> m_listArenaLoadingTipInfo = new List<LoadingTipInfo>();
    private List<LoadingTipInfo> m_listWBossLoadingTipInfo = new List<LoadingTipInfo>();
    private List<LoadingTipInfo> m_listWeekLoadingTipInfo = new List<LoadingTipInfo>();
    private List<LoadingTipInfo> m_listFixedStageLoadingTipInfo = new List<LoadingTipInfo>();

    public LoadingTipManager()
    {
        LoadLoadingTipTable("LoadingTiptable.bytes");
    }

    /// <summary>
    /// Returns true and stores the tip when a fixed-stage row names the current stage. The Lobby
    /// and VMAP_401 scenes, a missing stage, and WorldBoss, InfinityWar, Arena and Week stages
    /// never match. Rows are scanned in table order, and the first row whose StageID_1, StageID_2
    /// or StageID_3 equals the stage ID wins. For example, a stage with ID 1203 listed as StageID_2
    /// of some row selects that row.
    /// </summary>
    public bool FindLoadingTipInfoByStageID()
    {
        if(MonoSingleton<GameManager>.Instance.SceneName == "Lobby"
            || MonoSingleton<GameManager>.Instance.SceneName == "VMAP_401")
        {
            return false;
        }

        BaseStageInfo stageInfo = MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo;
        if (stageInfo == null)
            return false;

        switch(stageInfo.StageType)
        {
            case Constants.StageType.WorldBoss :
            case Constants.StageType.InfinityWar:
            case Constants.StageType.Arena:
            case Constants.StageType.Week:
                return false;

        }

        int cnt = m_listFixedStageLoadingTipInfo.Count;
        for(int i = 0; i < cnt; ++i )
        {
            if (m_listFixedStageLoadingTipInfo[i].StageID_1 == stageInfo.ID ||
                m_listFixedStageLoadingTipInfo[i].StageID_2 == stageInfo.ID ||
                m_listFixedStageLoadingTipInfo[i].StageID_3 == stageInfo.ID)
            {
                m_LoadingTipInfo = m_listFixedStageLoadingTipInfo[i];
                return true;
            }
        }
        return false;
    }

    public void OnAwakeLoadingTip()
    {
        // Clearing first matters: FindLoadingTipInfo falls back to a general tip only when this
        // field is null, so a tip left from the previous load would otherwise be reused.
        m_LoadingTipInfo = null;
        if (!FindLoadingTipInfoByStageID())
        {
            // The kind is decided only when no fixed-stage tip matched.
            m_LoadingTipKind = DecideLoadingTipKind();
            FindLoadingTipInfo();
        }
    }

    public void OnStartLoadingTip()
    {
        LoadLoadingTip(m_LoadingTipInfo);
    }

    /// <summary>
    /// A null info opens nothing and leaves IsEndDirection as it was. Layout_None is treated like
    /// Layout_Character, and WorldView and Common both open the concept window.
    /// </summary>
    public void LoadLoadingTip(LoadingTipInfo info)
    {
        if (info == null)
            return;

        switch(info.Layout)
        {
            case LoadingTipLayout.Layout_None:
            case LoadingTipLayout.Layout_Character:
                MonoSingleton<UIManager>.Instance.LoadingCharacterWindow.Open(info);
                m_IsEndDirection = true;
                break;

            case LoadingTipLayout.Layout_ImageTip:
                MonoSingleton<UIManager>.Instance.LoadingTipWindow.Open(info);
                m_IsEndDirection = true;
                break;

            case LoadingTipLayout.Layout_WorldView:
                MonoSingleton<UIManager>.Instance.LoadingConceptWindow.Open(info);
                m_IsEndDirection = true;
                break;

            case LoadingTipLayout.Layout_Scenario:
                // The scenario window plays the script named by StringValue_1 and reports
                // completion through OnEndDirection, so the direction counts as unfinished until
                // then.
                MonoSingleton<UIManager>.Instance.ScenarioDirectionWindow.Open(info.StringValue_1, false, OnEndDirection);
                m_IsEndDirection = false;
                break;

            case LoadingTipLayout.Layout_SecretRoom:
                MonoSingleton<UIManager>.Instance.LoadingSecretRoomWindow.Open(info);
                m_IsEndDirection = true;
                break;

            case LoadingTipLayout.Layout_NoText:
                MonoSingleton<UIManager>.Instance.LoadingIllustWindow.Open(info);
                m_IsEndDirection = true;
                break;

            case LoadingTipLayout.Layout_Common:
                MonoSingleton<UIManager>.Instance.LoadingConceptWindow.Open(info);
                m_IsEndDirection = true;
                break;

            case LoadingTipLayout.Layout_CutScene:
                // StringValue_1 names the cut-scene resource to instantiate. If no CutSceneManager
                // instance exists afterwards, the direction counts as finished at once; otherwise
                // it waits for the OnCutSceneComplete callback.
                MonoSingleton<ResourceManager>.Instance.InstantiateResource(info.StringValue_1, false);
                if(CutSceneManager.instance == null)
                {
                    m_IsEndDirection = true;
                }
                else
                {
                    m_IsEndDirection = false;
                    CutSceneManager.instance.OnCutSceneComplete = OnEndDirection;
                }
                break;
            // An unlisted layout opens nothing and keeps the previous IsEndDirection value.
            default:
                break;
        }
    }

    public void OnEndDirection()
    {
        m_IsEndDirection = true;
    }


    /// <summary>
    /// Scenario is chosen only when all of these hold: the game is returning to Lobby from an
    /// in-game scene, a cleared story stage updated the last story, and the current stage is a
    /// story stage. Any other Lobby load gets General. VMAP_401 gives Prologue, and cut-scene
    /// scenes give CutScene. Elsewhere the current stage type picks Tower, WBoss, Arena or Week,
    /// and every other type gets General.
    /// </summary>
    LoadingTipStageKind DecideLoadingTipKind()
    {
        if (MonoSingleton<GameManager>.Instance.SceneName == "Lobby")
        {
            if (MonoSingleton<GameManager>.Instance.PrevSceneType == BaseSceneManager.SceneType.INGAME
                && MonoSingleton<StageManager>.Instance.StoryModeManager.StoryStageEndInfo != null
                && MonoSingleton<StageManager>.Instance.StoryModeManager.StoryStageEndInfo.IsClear
                && MonoSingleton<StageManager>.Instance.StoryModeManager.IsUpdatedLastStory == true)
            {
                BaseStageInfo stageInfo = MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo;
                if (stageInfo != null && MonoSingleton<StageManager>.Instance.IsStoryStage(stageInfo))
                {
                    AC.P_STORY_STAGE_END_ACK endInfo = MonoSingleton<StageManager>.Instance.StoryModeManager.StoryStageEndInfo;
                    if (endInfo != null && endInfo.IsClear == true)
                    {
                        return LoadingTipStageKind.Kind_Scenario;
                    }
                }
            }
            return LoadingTipStageKind.Kind_General;
        }
        else if (MonoSingleton<GameManager>.Instance.SceneName == "VMAP_401")
        {
            return LoadingTipStageKind.Kind_Prologue;
        }
        else if(Util.IsCutSceneName(MonoSingleton<GameManager>.Instance.SceneName))
        {
            return LoadingTipStageKind.Kind_CutScene;
        }


        switch (MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo.StageType)
        {
            case Constants.StageType.InfinityWar:
                return LoadingTipStageKind.Kind_Tower;
            case Constants.StageType.WorldBoss:
                return LoadingTipStageKind.Kind_WBoss;
            case Constants.StageType.Arena:
                return LoadingTipStageKind.Kind_Arena;
            case Constants.StageType.Week:
                return LoadingTipStageKind.Kind_Week;
            default:
                return LoadingTipStageKind.Kind_General;
        }
    }

    /// <summary>
    /// Fills the current-tip field from the decided kind. Scenario looks up the current story
    /// stage's UseLoadingTip ID in the in-use map, Prologue picks nothing, and other kinds are
    /// handled below. Whenever the result is still null, a random general tip is used. So Prologue,
    /// CutScene and a failed scenario lookup all end with a general tip, or with null if that list
    /// is empty.
    /// </summary>
    private void FindLoadingTipInfo()
    {
        if (m_LoadingTipKind == LoadingTipStageKind.Kind_Scenario)
        {
            StoryStageInfo stageInfo = MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo as StoryStageInfo;
            if (stageInfo != null)
            {
                m_LoadingTipInfo = GetLoadingTipInfo(stageInfo.UseLoadingTip);
            }
        }
        else if(m_LoadingTipKind == LoadingTipStageKind.Kind_Prologue)
        {
            //Do NOT..
        }
        else //Except Scenario
        {
            // Random.Range with integer bounds excludes the upper bound, giving 0 to 99. Values 0
            // to 79 are 80 of the 100 outcomes, so a non-General kind uses its own list about 80%
            // of the time. For example, a roll of 79 on an Arena stage draws from the arena list,
            // while 80 falls through to the general list. An empty kind list also falls through.
            var rand = UnityEngine.Random.Range(0, 100);
            if (rand <= 79 && m_LoadingTipKind != LoadingTipStageKind.Kind_General) //80% -> Stage Type, 20% -> General
            {
                switch (m_LoadingTipKind)
                {
                    case LoadingTipStageKind.Kind_Tower:
                        m_LoadingTipInfo = GetRandomLoadingTipInfo(m_listTowerLoadingTipInfo);
                        break;
                    case LoadingTipStageKind.Kind_Arena:
                        m_LoadingTipInfo = GetRandomLoadingTipInfo(m_listArenaLoadingTipInfo);
                        break;
                    case LoadingTipStageKind.Kind_WBoss:
                        m_LoadingTipInfo = GetRandomLoadingTipInfo(m_listWBossLoadingTipInfo);
                        break;
                    case LoadingTipStageKind.Kind_Week:
                        m_LoadingTipInfo = GetRandomLoadingTipInfo(m_listWeekLoadingTipInfo);
                        break;
                    // CutScene has no list of its own, so it reaches the general fallback below.
                    default:
                        break;
                }
            }
        }

        if(m_LoadingTipInfo == null)
        {
            m_LoadingTipInfo = GetRandomLoadingTipInfo(m_listGeneralLoadingTipInfo);
        }
    }

    /// <summary>
    /// Skips rows whose length differs from ColumnCount. An in-use row whose ID is already in the
    /// map makes Dictionary.Add throw. Prologue rows overwrite one another, so the last one read is
    /// kept. FixedStage rows go to the list searched by FindLoadingTipInfoByStageID, and rows of
    /// unlisted kinds are kept only in the map, and only when in use.
    /// </summary>
    void LoadLoadingTipTable(string strPath)
    {
        m_mapLoadingTipInfo.Clear();

        List<string[]> listSQLData = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
        int cnt = listSQLData.Count;
        for (int i = 0; i < cnt; ++i)
        {
            string[] info = listSQLData[i];
            if (info.Length != (int)LoadingTipInfo.Column.ColumnCount)
                continue;

            LoadingTipInfo loadingTipInfo = new LoadingTipInfo(info);
            if (loadingTipInfo.Use == true)
            {
                m_mapLoadingTipInfo.Add(loadingTipInfo.ID, loadingTipInfo);
            }

            switch (loadingTipInfo.StageKind)
            {
                case LoadingTipStageKind.Kind_General:
                    m_listGeneralLoadingTipInfo.Add(loadingTipInfo);
                    break;
                case LoadingTipStageKind.Kind_Tower:
                    m_listTowerLoadingTipInfo.Add(loadingTipInfo);
                    break;
                case LoadingTipStageKind.Kind_Arena:
                    m_listArenaLoadingTipInfo.Add(loadingTipInfo);
                    break;
                case LoadingTipStageKind.Kind_WBoss:
                    m_listWBossLoadingTipInfo.Add(loadingTipInfo);
                    break;
                case LoadingTipStageKind.Kind_Week:
                    m_listWeekLoadingTipInfo.Add(loadingTipInfo);
                    break;
                case LoadingTipStageKind.Kind_Prologue:
                    m_PrologueInfo = loadingTipInfo;
                    break;
                case LoadingTipStageKind.Kind_FixedStage:
                    m_listFixedStageLoadingTipInfo.Add(loadingTipInfo);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Returns null when the ID is absent, including IDs of rows not marked in use.
    /// </summary>
    public LoadingTipInfo GetLoadingTipInfo(int ID)
    {
        LoadingTipInfo info = null;
        m_mapLoadingTipInfo.TryGetValue(ID, out info);
        return info;
    }

    /// <summary>
    /// Returns null for a null or empty list. Otherwise Random.Range(0, Count) yields an index from
    /// 0 to Count-1, each equally likely.
    /// </summary>
    public LoadingTipInfo GetRandomLoadingTipInfo(List<LoadingTipInfo> list)
    {
        if (list == null || list.Count == 0)
            return null;

        int rnd = Random.Range(0, list.Count);
        return list[rnd];
    }
}
