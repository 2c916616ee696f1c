/*
 * Drives the continent map screen. RefreshWindow picks the stage to focus on from StageManager,
 * fills each continent's team-level label, unlock animations and selection marker, and then places
 * a loaded champion model on that stage's continent. Per-continent widgets sit in six-slot arrays
 * indexed by continent type, with slot 0 left empty. SetChamp reads m_StageInfo, so RefreshWindow
 * must set it first. SetMoveScreen and MoveChamp tween the map panel and the champion between
 * fixed continent points.
 */
using System;
using UnityEngine; 

public class ContinentWindow : BaseWindow {

    private Actor               m_Actor;
    private TweenPosition       m_Tween;
    private TweenPosition       m_ChampTween;
    private UIPanel             m_Panel;

    /// <summary>
    /// Map scroll targets, one per continent type index. SetMoveScreen tweens the panel to the
    /// entry for the chosen type, and the first move starts from entry 0 because m_prevType begins
    /// at the enum's default value.
    /// </summary>
    public Vector3[]            m_ContientPoint     = new Vector3[]{new Vector3(0, 0, 0), new Vector3(-10, -80, 0),  new Vector3(-342, 35, 0),  new Vector3(-313, 217, 0),  new Vector3(-34, 221, 0), new Vector3(-324,  -138, 0) };


    /// <summary>
    /// Continent the panel was last scrolled to. SetMoveScreen uses it as the tween's start point
    /// and then overwrites it.
    /// </summary>
    private Constants.ContinentType m_prevType;

    /// <summary>
    /// Slots 1 to 5 are filled in Init and slot 0 stays null. Slot 1 of m_AniUnlock also stays
    /// null, because the first continent has no unlock animation.
    /// </summary>
    private Transform[]         m_ChampPos          = new Transform[6];
    private Transform[]         m_Select            = new Transform[6];
    private UILabel[]           m_lblName           = new UILabel[6];
    private UILabel[]           m_lblTeamLevel      = new UILabel[6];
    private Animation[]         m_AniUnlock         = new Animation[6];
    private StageInfo           m_StageInfo;


    /// <summary>
    /// Set by RefreshWindow. StageListWindow.Open skips its own refresh of this window while this
    /// is true.
    /// </summary>
    [HideInInspector]
    public bool                 IsSetting           { get; set; }



    protected override void Init()
    {
        base.Init ();

        m_ChampTween = transform.Find ("Root/Root/Champ").GetComponent<TweenPosition> ();

        string szIndex = "Root/Root/CharacterPosition{0}/";
        // Character anchors are looked up for continents 1 to 5 only, matching the continent type
        // values used as indices elsewhere.
        for ( int i=1; i<6; ++i ){
            m_ChampPos[i] = transform.Find(string.Format(szIndex, i));
        }

        szIndex = "Root/Root/Map0{0}/";
        for ( int i=1; i < 6; ++i )
        {
            m_lblName[i]            = transform.Find( string.Format(szIndex, i) + "StageInfo/LabelLandName").GetComponent<UILabel>();
            m_lblTeamLevel[i]       = transform.Find( string.Format(szIndex, i) + "StageInfo/LabelTeamLV").GetComponent<UILabel>();
            m_Select[i]             = transform.Find( string.Format(szIndex, i) + "SpriteLand/Select");

            // Continent 1 has no AniUnlock child, so its slot is skipped. SetContinent only
            // touches slots 2 to 5.
            if ( i != 1 ) {
                m_AniUnlock[i]      = transform.Find( string.Format(szIndex, i) + "AniUnlock").GetComponent<Animation>();
                
            }
        }


        m_Tween                     = transform.GetComponent<TweenPosition>();
        m_Panel                     = transform.Find("Root").GetComponent<UIPanel>();
        
        // Cleared here so that the first StageListWindow.Open triggers RefreshWindow.
        IsSetting = false;
    }

    public override void Open()
    {
        base.Open ();
    }
    
    public override void Close()
    {
        base.Close ();

        // Destroys the champion model created by SetChamp, so a reopened window starts without a
        // stale actor.
        if(m_Actor != null)
        {
            GameObject.Destroy(m_Actor.gameObject);
            m_Actor = null;
        }
    }

    private void SetName()
    {
        // Each continent label gets its localized name, using the loop index as the continent
        // type.
        for ( int i=1; i<6; ++i )
        {
            m_lblName[i].text = MonoSingleton<UIManager>.Instance.GetStringContinent( (Constants.ContinentType)i );
        }
    }

    public void SetChamp()
    {
        // Any earlier model is destroyed first, so repeated calls leave a single champion.
        if(m_Actor != null)
        {
            GameObject.Destroy(m_Actor.gameObject);
            m_Actor = null;
        }

        // With no champion or no ActorInfo, the window is left without a model.
        if(MonoSingleton<ActorManager>.Instance.Champ == null) return;
        
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.Champ.ActorInfo;
        if( null == actorInfo ) return;

        // The model is parented under the champion tween's transform, so MoveChamp moves it along
        // with that object.
        m_Actor = MonoSingleton<ActorManager>.Instance.LoadCharacter(m_ChampTween.gameObject.transform, actorInfo, actorInfo.Scale);
        
        BoxCollider collider        = m_Actor.GetComponent<BoxCollider>();
        collider.enabled            = false;
        
        // Needs m_StageInfo, which RefreshWindow sets before calling here. The model starts on the
        // anchor of that stage's continent.
        m_Actor.transform.localPosition = m_ChampPos[m_StageInfo.ContinentIndex].localPosition;
        m_Actor.transform.localScale    = new Vector3(65, 65, 65);
        m_Actor.Transform.localRotation = new Quaternion(0, 180, 0, 0);
    }

    public void MoveChamp(Constants.ContinentType from, Constants.ContinentType to)
    {
        // Reset first so the tween restarts from the new from point. Every move lasts one second.
        m_ChampTween.ResetToBeginning();    
        m_ChampTween.from                           = m_ChampPos[(int)from].localPosition;
        m_ChampTween.to                             = m_ChampPos[(int)to].localPosition;
        m_ChampTween.duration                       = 1f;
        m_ChampTween.Play(true);
    }

    public void RefreshWindow()
    {
        IsSetting = true;
        // Prefers the last played stage and falls back to the next stage to try. In goblin mode it
        // switches to NextStageInfo when one exists.
        m_StageInfo = (null == MonoSingleton<StageManager>.Instance.GetLastPlayedStageInfo()) ? MonoSingleton<StageManager>.Instance.NextTryStageInfo : MonoSingleton<StageManager>.Instance.GetLastPlayedStageInfo();
        if (MonoSingleton<StageManager>.Instance.IsGoblinMode(m_StageInfo.StageType)) {
            StageInfo stageinfo = MonoSingleton<StageManager>.Instance.NextStageInfo;
            if (null != stageinfo) {
                m_StageInfo = stageinfo;
            }
        }
        // The order matters: the stage window's continent is switched, then level labels and
        // unlock marks are set, and SetChamp runs last because it reads m_StageInfo.
        MonoSingleton<UIManager>.Instance.StageWindow.ChangeContinent( (Constants.ContinentType)m_StageInfo.ContinentIndex );
        
        SetStageLevel();
        SetContinent();
        SetChamp();
    }

    public void SetContinent()
    {
        StageInfo stageInfo = MonoSingleton<StageManager>.Instance.NextTryStageInfo;
        // Unlock animations for continents 2 to 5 are judged against the next stage to try. All
        // are shown when the current difficulty is above that stage's difficulty and none when it
        // is below. At equal difficulty only continents past the stage's continent are shown: with
        // the next stage on continent 3, slots 4 and 5 appear. Once AllClear is set, every mark is
        // hidden.
        for ( int i=2; i<6; ++i )
        {
            if ( MonoSingleton<StageManager>.Instance.Difficulty  > stageInfo.StageDifficulty )
                m_AniUnlock[i].gameObject.SetActive(true);
            else if (MonoSingleton<StageManager>.Instance.Difficulty < stageInfo.StageDifficulty )
                m_AniUnlock[i].gameObject.SetActive(false);
            else
                m_AniUnlock[i].gameObject.SetActive((uint)stageInfo.ContinentIndex < i ? true : false);

            if (MonoSingleton<StageManager>.Instance.AllClear)
            {
                m_AniUnlock[i].gameObject.SetActive(false);
            }
        }

        SetContinentSelect();
    }

    public void SetContinentSelect()
    {
        for ( int i=1; i<6; ++i )
        {
            // Only the marker for StageManager's selected continent is shown.
            m_Select[i].gameObject.SetActive( (int)MonoSingleton<StageManager>.Instance.SelectedContinent == i ? true : false );
        }
    }

    public void SetStageLevel()
    {
        int actorLevel = MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamLevel();
        for ( int i=1; i<6; ++i )
        {
            // Each continent spans 15 levels and each difficulty step 75, so the value passed is
            // the continent's first level. For example, continent 3 at a difficulty whose int
            // value is 2 gives 2*15 + 1 + 75 = 106. MinimumLevel and MaximumLevel are read back
            // right after this call, within the same iteration.
            MonoSingleton<StageManager>.Instance.SetStageLevel((i-1)*15 + 1 + ((int)MonoSingleton<StageManager>.Instance.Difficulty - 1) * 75);

            m_lblTeamLevel[i].text  = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Need_Team_Level, Constants.Language.Count), 
                                                    MonoSingleton<StageManager>.Instance.MinimumLevel, 
                                                    MonoSingleton<StageManager>.Instance.MaximumLevel);
            // The label is red when the team is more than 10 levels under the maximum, yellow when
            // it is 1 to 10 under, and green at or above it. With a maximum of 30, team level 19
            // is red, 25 is yellow and 30 is green.
            m_lblTeamLevel[i].color = ( actorLevel < MonoSingleton<StageManager>.Instance.MaximumLevel - 10 ) ? Color.red : actorLevel < MonoSingleton<StageManager>.Instance.MaximumLevel ? Color.yellow : Color.green;

        }
    }


    public void SetMoveScreen(Constants.ContinentType type)
    {
        m_Tween.ResetToBeginning();    
        // The start point is the previous continent's point shifted by the panel's current clip
        // offset. The panel position and clip offset are then zeroed, so the tween alone places
        // the map. For example, a previous point of (-10, -80) with a clip offset of (10, 5)
        // starts at (-20, -85).
        m_Tween.from       = new Vector3( - m_Panel.clipOffset.x + m_ContientPoint[(int)m_prevType].x, - m_Panel.clipOffset.y + m_ContientPoint[(int)m_prevType].y, 0f);
        m_Tween.to         = new Vector3( m_ContientPoint[(int)type].x, m_ContientPoint[(int)type].y, 0f);
        m_Tween.duration   = 0.2f;
        m_Panel.gameObject.transform.localPosition = new Vector3( 0f, 0f, 0f);
        m_Panel.clipOffset = new Vector3( 0f, 0f, 0f);
        m_Tween.Play(true);

        // Stored so the next call starts from this continent.
        m_prevType = type;
    }
}
