/*
 * Drives a disassemble screen with one main character slot and two result slots. Init looks up
 * every child widget by path once. SetMain shows the chosen character and clears both results, and
 * SetResult hides the main slot and fills the two result slots. The disassemble button checks
 * three things: a character is shown, gold covers the fixed cost, and the character is not the
 * account's delegate champion. It then plays the lever and disassemble animations. Update polls
 * each frame until the disassemble animation stops, then sends the network request for the
 * inventory's selected serial and rewinds the animations.
 */
using UnityEngine;

public class DisassembleWindow : BaseWindow
{
    //For slot type.
    private enum SlotType { slot1 = 0, slot2, count }
    
    //Class of slot for disassemble result.
    private class SlotResult
    {
        public UILabel      Name;
        public UISprite     Frame;
        public UISprite     Thumb;
        public UISprite     Grade;
        /// <summary>
        /// Holds the last info passed to SetInfo and is null until then or after SetInit, so
        /// OnClickResult1 and OnClickResult2 do nothing for an empty slot.
        /// </summary>
        public ActorInfo    ActorInfo;
        
        public SlotResult() { }
        
        /// <summary>
        /// Expects the slot root to have children named LabelChamp, SpriteFrame, SpriteChamp and
        /// SpriteGrade.
        /// </summary>
        public void InitResult(Transform tran)
        {
            Name        = tran.Find("LabelChamp").GetComponent<UILabel>();
            Frame       = tran.Find("SpriteFrame").GetComponent<UISprite>(); 
            Thumb       = tran.Find("SpriteChamp").GetComponent<UISprite>(); 
            Grade       = tran.Find("SpriteGrade").GetComponent<UISprite>(); 
        }
        
        //Set active objects.
        public void SetActive(bool bFlag) 
        {
            Name.gameObject.SetActive(bFlag); 
            Thumb.gameObject.SetActive(bFlag); 
            Grade.gameObject.SetActive(bFlag); 
        }
        
        //Show character info to slot.
        public void SetInfo(ActorInfo info)
        {
            // A null info leaves the slot's widgets and stored ActorInfo as they were.
            if(info == null) {
                return;
            }
            
            ActorInfo = info;
            
            // info.Name is a string table key resolved through UIManager, and the thumbnail needs
            // both its atlas and its sprite name set.
            Name.text   = MonoSingleton<UIManager>.Instance.GetUIString(info.Name);
            Thumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.AtlasThumbnail);
            Thumb.spriteName = info.ThumbnailIcon;
            Grade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(info);
        }
        
        /// <summary>
        /// Clears only the stored info; the labels and sprites keep their old content until they
        /// are hidden or overwritten.
        /// </summary>
        public void SetInit()
        {
            ActorInfo = null;  
        }
    }
    
    #region Private
    private string LogTag = "DisassembleWindow : {0}";
    
    private CharacterUI mStdUI;
    
    /// <summary>
    /// Filled in Init with one SlotResult per Sprite/SlotResult1 and Sprite/SlotResult2 child.
    /// </summary>
    private SlotResult[]    m_arrResult = new SlotResult[2];
    private Animation[]     m_AniLever;     //For lever ani.
    private Animation       m_AniDisassemble; 
    private Transform       m_AniDisRoot;   
    
    private UILabel         m_lblCostVal;
    private UILabel         m_lblCost; 
    
    /// <summary>
    /// True from OnPlayAnimation until Update sees the disassemble animation stop; it gates the
    /// network request in Update.
    /// </summary>
    private bool            bAniPlay = false;
    #endregion
    
    #region Public 
    public CharacterUI MainUI { 
        get {
            return mStdUI;   
        }
    }
    #endregion
    
    #region Initialize
    protected override void Init()
    {  
        Transform tran = null;
        int count = (int)SlotType.count;
        
        mStdUI = transform.Find("Sprite/SlotMain/MainUI").GetComponent<CharacterUI>();
        
        // Child paths are built from i+1, so index 0 maps to SlotResult1 and index 1 to
        // SlotResult2.
        for(int i = 0; i < count; i++) {
            m_arrResult[i] = new SlotResult();
            tran = transform.Find(string.Format("Sprite/SlotResult{0}", i+1));
            m_arrResult[i].InitResult(tran);
        }
        
        m_AniLever      = transform.Find("Root/ButtonDisassemble").gameObject.GetComponentsInChildren<Animation>();
        m_AniDisassemble = transform.Find("RootAni/Root").GetComponent<Animation>();
        m_AniDisRoot    = transform.Find("RootAni");
        
        m_lblCost       = transform.Find("Root/LabelCost").GetComponent<UILabel>();
        m_lblCostVal    = transform.Find("Root/LabelCostValue").GetComponent<UILabel>();
        m_lblCost.text  = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_DisassembleCost);
        // The cost text is formatted from TMConstants.DisassembleCost once here and is not
        // refreshed later.
        m_lblCostVal.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Cost), TMConstants.DisassembleCost);
    }
    
    #endregion
    
    #region Public
    public void SetMain(CharacterInfoWrapper charObj)
    {
        // If the wrapper is null or its Id has no ActorInfo, the slots are left unchanged.
        if(charObj == null) {
            return;   
        }
        
        ActorInfo info = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)charObj.Id);        
        if(info == null) {
            return;   
        }
        
        mStdUI.gameObject.SetActive(true);
        mStdUI.SetCharacterInfo(charObj);
        
        // Hiding and clearing both results stops stale results from being shown or clicked after a
        // new main character is set.
        for(int i = 0; i < (int)SlotType.count; i++) {
            m_arrResult[i].SetActive(false);
            m_arrResult[i].SetInit();
        }
    }
    
    public void SetResult(CharacterInfoWrapper obj_1, CharacterInfoWrapper obj_2)
    {
        ActorInfo info_1, info_2;
        info_1 = info_2 = null;
        // Both characters must resolve to an ActorInfo; if either fails, nothing changes and the
        // main slot stays shown.
        if(obj_1 == null || obj_2 == null) {
            return;   
        }
        
        info_1 = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)obj_1.Id);
        info_2 = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)obj_2.Id);
        
        if(info_1 == null || info_2 == null) {
            return;   
        }
        mStdUI.gameObject.SetActive(false);
        m_arrResult[0].SetInfo(info_1);
        m_arrResult[0].SetActive(true);
        m_arrResult[1].SetInfo(info_2);
        m_arrResult[1].SetActive(true);
        
        // Runs only after both results are filled, and empties the selection from which Update and
        // OnClickDisassemble read the serial.
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject = null;
    }
    #endregion
    
    #region Events
    public void OnClickRemove()
    {
        // The results keep their stored ActorInfo, so OnClickResult1 and OnClickResult2 still open
        // cards for these hidden slots.
        mStdUI.gameObject.SetActive(false);
        
        for(int i = 0; i < (int)SlotType.count; i++) {
            m_arrResult[i].SetActive(false);
        }
    }
    
    public void OnClickDisassemble()
    {
        //Show error msg.
        if(null == mStdUI || !mStdUI.gameObject.activeSelf) {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Disassemble_Not_Selected), PopupWindow.PopupType.OK);
            return;   
        }
        
        //Check cost.
        if(MonoSingleton<AccountManager>.Instance.Gold < TMConstants.DisassembleCost) {
            // Reached only when gold is below the cost; gold exactly equal to DisassembleCost
            // passes on.
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Message_ShortageGold), PopupWindow.PopupType.OK);
            return;
        }

        // The delegate champion check compares the serial of the inventory's selected object, not
        // of the character shown in mStdUI.
        if(MonoSingleton<AccountManager>.Instance.DelegateChampSerial == MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Serial)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NotificationCharacterDisassemption), PopupWindow.PopupType.OK);
            return;
        }
        
        // No request is sent here; Update sends it after the animation finishes.
        OnPlayAnimation();
    }
    
    void Update() 
    {
        // Polls each frame; SetRewardAnimation clears bAniPlay, so the request goes out once per
        // play.
        if(bAniPlay) {
            if(!m_AniDisassemble.isPlaying) {
                MonoSingleton<NetworkManager>.Instance.RequestDisassembleCharacter(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Serial);
                SetRewardAnimation();
            }
        }
    }

    public void SetRewardAnimation()
    {
        // Sampling each clip at time 0 snaps the lever and disassemble objects back to their first
        // frame before the animation root is hidden.
        bAniPlay = false;


        for(int i = 0; i < m_AniLever.GetLength(0); i++) {
            m_AniLever[i].gameObject.SampleAnimation(m_AniLever[i].clip, 0);
        }

        m_AniDisassemble.gameObject.SampleAnimation(m_AniDisassemble.clip, 0);

        m_AniDisRoot.gameObject.SetActive(false);
    }
    
    private void OnPlayAnimation() 
    {
        // The flag is set before playing so Update starts polling on the next frame, and RootAni
        // is activated so the animation is visible.
        bAniPlay = true;
        
        for(int i = 0; i < m_AniLever.GetLength(0); i++) {
            m_AniLever[i].Play();
        }
        
        m_AniDisRoot.gameObject.SetActive(true);
        
        m_AniDisassemble.Play();
    }
    
    /// <summary>
    /// Opens a front-facing card with a close button for the first result's stored info;
    /// OnClickResult2 does the same for the second slot.
    /// </summary>
    public void OnClickResult1()
    {
        if(m_arrResult[0].ActorInfo == null) {
            return;   
        }
        CardParam param = new CardParam();
        param.ActorInfo = m_arrResult[0].ActorInfo;
        param.IsXbutton = true;
        param.IsFront = true;
        param.IsShowLevel1 = true;
        MonoSingleton<CardWindowManager>.Instance.LoadCard(param);
    }
    public void OnClickResult2()
    {
        if(m_arrResult[1].ActorInfo == null) {
            return;   
        }
        CardParam param = new CardParam();
        param.ActorInfo = m_arrResult[1].ActorInfo;
        param.IsXbutton = true;
        param.IsFront = true;
        param.IsShowLevel1 = true;
        MonoSingleton<CardWindowManager>.Instance.LoadCard(param);
    }
    #endregion
}
