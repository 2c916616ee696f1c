/*
 * Drives a mutant evolution screen that combines the inventory's selected character, a second copy
 * of the same character and a matching evolution stone. Open fills both the main and sub slots
 * with the selected character and shows the matching stone. It also shows a blocker over the sub
 * or stone slot when none is owned, and loads the evolved character's model and cost into the
 * result slot. The evolve button checks the blockers and the gold cost, then activates the status
 * window's Block and plays every animation. Update waits for the animation named RootAni to stop
 * before sending the evolve request. Close destroys the loaded model, rewinds the animations and
 * deactivates the Block.
 */
using UnityEngine;

public class EvolutionMutantWindow : BaseWindow {
	#region private
	private CharacterUI             m_StdUI;
    private CharacterUI             m_SubUI;
    private ItemUI                  m_StoneUI;
    private UISprite                m_sprResultThumb;
    private UISprite                m_sprResultGrade;
    private UISprite                m_sprRandomMark;
    private UILabel                 m_lblResultName;
    private UILabel                 m_lblCost;
    private Transform               m_CharacterPosition;
    /// <summary>
    /// Model loaded by SetResult under m_CharacterPosition; ClearActor destroys it when the window
    /// closes.
    /// </summary>
    private Actor                   m_Actor;
    
    /// <summary>
    /// Every Animation under Root; m_Animations holds those under RootAni, and both sets are played
    /// together and rewound together.
    /// </summary>
    private Animation[]             m_StickAni;
    private Animation[]             m_Animations;
    /// <summary>
    /// True from OnPlayAnimation until Update sees RootAni stop, or until SetRewindAnimation runs.
    /// </summary>
    private bool                    bAniPlay = false;

    private UILabel                 m_lblVipSale;
    private GameObject              m_ObjVip;
    private GameObject              m_ObjSubBlock;
    private GameObject              m_ObjEvoStoneBlock;
	#endregion
    
    #region Initialize
    protected override void Init() 
    {
        base.Init();

        m_StdUI             = transform.Find("RootAni/SlotMain/MainUI").GetComponent<CharacterUI>();
        m_SubUI             = transform.Find("RootAni/SlotSub/SubUI").GetComponent<CharacterUI>();
        m_StoneUI           = transform.Find("RootAni/SlotStone/ItemUI").GetComponent<ItemUI>();
        m_sprResultThumb    = transform.Find("RootAni/SlotResult/SpriteChamp").GetComponent<UISprite>();      
        m_sprResultGrade    = transform.Find("RootAni/SlotResult/SpriteGrade").GetComponent<UISprite>();      
        m_sprRandomMark     = transform.Find("RootAni/SlotResult/SpriteRandon").GetComponent<UISprite>();      
        m_lblResultName     = transform.Find("RootAni/SlotResult/LabelChamp").GetComponent<UILabel>();      
        m_lblCost           = transform.Find("Root/LabelCostValue").GetComponent<UILabel>();
        m_CharacterPosition = transform.Find("ActorChampPosition");
        m_ObjVip            = transform.Find("Root/VIP").gameObject;
        m_lblVipSale        = transform.Find("Root/VIP/VIPSale/LabelSale").GetComponent<UILabel>();
        m_StickAni          = transform.Find("Root").GetComponentsInChildren<Animation>();
        m_Animations        = transform.Find("RootAni").GetComponentsInChildren<Animation>();
        // The active state of these two Disable objects is what OnClickMutantEvolution checks for
        // missing ingredients.
        m_ObjSubBlock       = transform.Find("RootAni/SlotSub/Disable").gameObject;
        m_ObjEvoStoneBlock  = transform.Find("RootAni/SlotStone/Disable").gameObject;
    }

    public override void Open ()
    {
        base.Open ();
        
		// Both slots show the same selected character; the sub slot stands for the second copy
		// that RequestEvolution looks up later.
		m_StdUI.SetCharacterInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject);
		m_SubUI.SetCharacterInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject);
        m_StoneUI.SetEvolInfo(MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfoForEvolution((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id));
        
        // CheckEmpty reads m_StdUI.CharacterInfo, so it must run after SetCharacterInfo above.
        CheckEmpty();
        
        SetResult();    
    }

    public void CheckEmpty()
    {
        // The blocker is shown when the player owns no other copy of this character, and the stone
        // blocker when no matching stone is owned.
        bool bFlag = !MonoSingleton<ActorManager>.Instance.IsHaveSameCharacter(m_StdUI.CharacterInfo);
        m_ObjSubBlock.SetActive(bFlag); 
        
        bFlag = !MonoSingleton<EvoStoneManager>.Instance.IsHaveEvoStoneForEvolution((uint)m_StdUI.CharacterInfo.Id);
        m_ObjEvoStoneBlock.SetActive(bFlag);
    }
    
    public override void Close ()
    {
        // Rewinding also clears bAniPlay, so a pending request is not sent after closing.
        ClearActor();
        
        SetRewindAnimation();
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(false);
        base.Close ();
    }
    #endregion
    
    #region Animations
    void Update ()
    {
        if(bAniPlay) {
            for(int i = 0; i < m_Animations.GetLength(0); i++) {
                // Only the animation on the object named RootAni decides completion, whatever the
                // others are doing; the flag is cleared right after so the request is sent once.
                if("RootAni" == m_Animations[i].name) {
                    if(!m_Animations[i].isPlaying) {
                        RequestEvolution();
                        bAniPlay = false;
                    }
                }
            }
        }
    }
    #endregion

	#region Events
    public void OnClickMutantEvolution()
    {
        //Check empty slot
        if(m_ObjSubBlock.activeSelf) {
            // Blocker state comes from CheckEmpty at Open, so ownership is not queried again here.
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(
                    StringTableId.UI_EvolutionMutantShortageCharacter),
                PopupWindow.PopupType.OK);
            return;
        }
        if(m_ObjEvoStoneBlock.activeSelf) {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(
                    StringTableId.UI_EvolutionMutantShortageEvoStone),
                PopupWindow.PopupType.OK);
            return;
        }
        
        // The cost is computed from the selected character's ActorInfo; the click does nothing if
        // its Id has no info.
        ActorInfo checkInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id);
        if(null == checkInfo) {
            return;
        }
        
        // Gold strictly below this cost shows the shortage popup, while gold equal to it passes.
        int iEvoCost = MonoSingleton<UIManager>.Instance.GetEvolutionCost(checkInfo);
        
        //Check shortage.
        if(MonoSingleton<AccountManager>.Instance.Gold < iEvoCost) {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(
                StringTableId.UI_Team_Shortage_Cost), 
                PopupWindow.PopupType.OK);
            return;
        }
        
        //Play animation.
        OnPlayAnimation();
    }
    
    public void OnPlayAnimation()
    {
        bAniPlay = true;
        // Activates the status window's Block object, which Close deactivates again.
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(true);
        
        for(int i = 0; i < m_StickAni.GetLength(0); i++) {
            m_StickAni[i].Play();
        }
        
        for(int i = 0; i < m_Animations.GetLength(0); i++) {
            m_Animations[i].Play();
        }
    }
    
    public void SetRewindAnimation()
    {
        // Sampling each clip at time 0 returns its objects to their first frame, and clearing
        // bAniPlay stops Update from sending a request.
        bAniPlay = false;
        
        for(int i = 0; i < m_Animations.GetLength(0); i++) {
            m_Animations[i].gameObject.SampleAnimation(m_Animations[i].clip, 0);
        }
        
        for(int i = 0; i < m_StickAni.GetLength(0); i++) {
            m_StickAni[i].gameObject.SampleAnimation(m_StickAni[i].clip, 0);
        }
    }

    public void RequestEvolution()
    {
        // The second copy and the stone are looked up again at request time; if either is missing,
        // the request is skipped after the animation has already played.
        CharacterInfoWrapper    seccondChamp    = MonoSingleton<ActorManager>.Instance.GetSameCharacter(m_StdUI.CharacterInfo);
        if(null == seccondChamp) {
            return;   
        }
        AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE matchingEvoStone = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneForEvolution((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id);
        if(null == matchingEvoStone) {
            return; 
        }
        
        // Sends the main character's serial, the second copy's serial and the stone Id.
        MonoSingleton<NetworkManager>.Instance.RequestEvolveCharacter(m_StdUI.CharacterInfo.Serial, seccondChamp.Serial, matchingEvoStone.Id);
    }
    #endregion
    
    #region Private method
    //Show info for result slot.
    public void SetResult()
    {
        ActorInfo checkInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id);
        if(null == checkInfo) {
            return;
        }  
        
        // The result shown is the character whose Id is the selected character's
        // EvolutionGeneralID.
        ActorInfo resInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(checkInfo.EvolutionGeneralID);
        if(null == resInfo) {
            return;    
        }

        // The model is loaded before the cost check, so it exists even when the cost is
        // int.MaxValue.
        m_Actor = MonoSingleton<ActorManager>.Instance.LoadCharacter(m_CharacterPosition, resInfo, resInfo.UIScale);
        
        int iEvoCost = MonoSingleton<UIManager>.Instance.GetEvolutionCost(checkInfo);
        // int.MaxValue marks a cost with no valid value; returning here leaves the cost label,
        // name and result sprites as they were.
        if(int.MaxValue == iEvoCost) {
            return;    
        }
        m_lblCost.text  = iEvoCost.ToString();

        //defalt random mark.
        m_sprRandomMark.gameObject.SetActive(true);
        // The result slot shows the random mark with an empty name, next to the target's thumbnail
        // and grade.
        m_lblResultName.text = string.Empty;
        
        m_sprResultThumb.atlas   = MonoSingleton<UIManager>.Instance.GetAtlas(resInfo.AtlasThumbnail); 
        m_sprResultThumb.spriteName = resInfo.ThumbnailIcon;
        m_sprResultGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(resInfo);
        // MakePixelPerfect resizes the grade sprite to the native size of its new sprite.
        m_sprResultGrade.MakePixelPerfect();
    }
    
    /// <summary>
    /// Destroys the loaded model's GameObject and drops the reference; does nothing when no model
    /// is loaded.
    /// </summary>
    private void ClearActor()
    {
        if(null != m_Actor) {
            Destroy(m_Actor.gameObject);
            m_Actor = null;
        }
    }
    #endregion
}
