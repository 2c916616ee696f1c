/*
 * Runs the soul stone making window. SetMain loads a base stone, its name and its cost, and clears
 * any earlier result and material. SetSub places a character as the material and lifts the block
 * over the make button. OnClickMakeSoulStone checks gold, inventory room and the material, then
 * opens a yes/no popup whose callback, RequestMakeSoulStone, plays the animations and sends the
 * selected serials. SetResult sets bSuccess, and Update polls the "SoulStoneMix" clip so that the
 * completion popup appears once that clip stops and only when bSuccess was set.
 */
using UnityEngine;

public class SoulStoneWindow : BaseWindow
{
    #region serialize
    private ItemSlot m_SlotStd = null;
    private ItemSlot m_SlotResult = null;
    private CharacterUI m_SlotSub = null;

    private UILabel m_lblGold = null;
    private UILabel m_lblPassive = null;
    private UILabel m_lblDescription = null;
    private ItemStatLabel m_result_state = null;

    private GameObject m_PassiveList = null;
    private UISprite m_sprMakeBlock = null;

    /// <summary>
    /// Holds every Animation under Root. Update, SetRewindAnimation and OnPlayAnimation all loop
    /// over this array, so Init must fill it before any of them run.
    /// </summary>
    private Animation[] m_Animations = null;
    #endregion serialize

    #region private member
    /// <summary>
    /// Stays true from OnPlayAnimation until Update sees the mix clip stopped, so
    /// OnFinishedAnimation runs once per play.
    /// </summary>
    private bool bAniPlay = false;
    /// <summary>
    /// Set by SetResult and consumed by OnFinishedAnimation. SetMain and Close clear it so an old
    /// result cannot raise the completion popup.
    /// </summary>
    private bool bSuccess = false;
    /// <summary>
    /// Holds the product cost of the current main stone for the gold check. It stays 0 until
    /// SetMain runs, and then that check always passes.
    /// </summary>
    private int m_iCost = 0;
    #endregion private member

    /// <summary>
    /// Count (2) bounds the loop in ClearOption over the stat label arrays.
    /// </summary>
    private enum OptionType
    {
        Option1 = 0,
        Option2,
        Count
    }
    private string LogTag = "SoulStoneWindow : {0}";

    /// <summary>
    /// Finds every child by a fixed path. Each field stays null until this runs.
    /// </summary>
    protected override void Init()
    {
        base.Init();

        m_SlotStd = transform.Find("TabStoneMake/Root/ItemSlot").GetComponent<ItemSlot>();
        m_SlotResult = transform.Find("TabStoneMake/Root/ResultSlot").GetComponent<ItemSlot>();
        m_SlotSub = transform.Find("TabStoneMake/Root/CharSlot/CharacterUI").GetComponent<CharacterUI>();
        m_result_state = new ItemStatLabel(transform.Find("TabStoneMake"));
        m_lblGold = transform.Find("TabStoneMake/LabelInfo/LabelCost").GetComponent<UILabel>();
        m_lblPassive = transform.Find("TabStoneMake/LabelInfo/LabelPassiveName").GetComponent<UILabel>();
        m_lblDescription = transform.Find("TabStoneMake/LabelInfo/LabelDescription ").GetComponent<UILabel>();

        m_PassiveList = transform.Find("TabStoneMake/ButtonPassiveList").gameObject;
        m_sprMakeBlock = transform.Find("TabStoneMake/ButtonMaking/Block").GetComponent<UISprite>();
        m_Animations = transform.Find("TabStoneMake/Root").GetComponentsInChildren<Animation>();

        m_lblPassive.gameObject.SetActive(false);
        m_PassiveList.SetActive(false);
    }

    public override void Close()
    {
        // If Init never filled the animations, Close returns without closing the window.
        if (m_Animations == null) return;

        bSuccess = false;
        // Posing every clip at time 0 makes the next open start from the first frame. The
        // inventory block set by SetResult is released here.
        SetRewindAnimation();

        MonoSingleton<UIManager>.Instance.StatusWindow.SetInventoryBlockActive(false);
        base.Close();
    }

    private void Update()
    {
        if(bAniPlay == true)
        {
            for (int i = 0; i < m_Animations.GetLength(0); ++i)
            {
                // Only the SoulStoneMix clip decides when making is finished, and other clips may
                // still be playing. Clearing bAniPlay after the call stops the callback from
                // firing again on later frames.
                if(m_Animations[i].clip.name == "SoulStoneMix")
                {
                    if (m_Animations[i].isPlaying == false)
                    {
                        OnFinishedAnimation();
                        bAniPlay = false;
                    }
                }
            }

        }
    }

    public void SetRewindAnimation()
    {
        for (int i = 0; i < m_Animations.GetLength(0); ++i)
        { 
            // SampleAnimation at time 0 puts the object at the clip's first frame without playing
            // it.
            m_Animations[i].gameObject.SampleAnimation(m_Animations[i].clip, 0);
        }
    }

    public void OnPlayAnimation()
    {
        bAniPlay = true;
        m_sprMakeBlock.gameObject.SetActive(true);
        // Both blocks stay up during the animation. OnFinishedAnimation lowers only the status
        // window block.
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.gameObject.SetActive(true);

        for (int i = 0; i < m_Animations.GetLength(0); ++i)
        {
            m_Animations[i].Play();
        }
    }

    public void SetMain(AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE soulstone)
    {
        // A null stone leaves the window as it was.
        if (soulstone == null) return;


        var soulstoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(soulstone.Id);

        m_SlotStd.SetSoulInfo(soulstone);
        // Clears the result, the option texts and the material. RemoveSub raises the make block
        // again, so a new SetSub is needed before making.
        m_SlotResult.UnEquipItem();
        ClearOption();
        RemoveSub();

        m_result_state.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(soulstoneInfo.Name);
        // With "{0:#,0}" a cost of 12500 shows as "12,500" under the current culture's separator.
        m_lblGold.text = string.Format("{0:#,0}", soulstoneInfo.ProductCost);
        m_iCost = soulstoneInfo.ProductCost;
        bSuccess = false;
        m_sprMakeBlock.gameObject.SetActive(true);

        // The requirement text shows only for Empty stones.
        m_lblDescription.gameObject.SetActive(soulstoneInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty ? true : false);
        
        // The count is the grade plus 3, so a grade whose value is 1 formats as 4. The text is set
        // even while the label is hidden.
        m_lblDescription.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_NeedSameThings), MonoSingleton<UIManager>.Instance.GetAttriibuteName(soulstoneInfo.AttributeType), (int)(soulstoneInfo.SoulStoneGrade + 3));
    }

    public void SetSub(CharacterInfoWrapper character)
    {
        if (character == null) return;

        var actor = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);
        m_SlotSub.gameObject.SetActive(true);
        m_SlotSub.SetCharacterInfo(character, 0);
        // A material in place is what lowers the block over the make button.
        m_sprMakeBlock.gameObject.SetActive(false);
    }

    public void SetResult(AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE soulstone)
    {
        if (soulstone == null) return;

        // The result slot is filled before the lookup. If the info is missing, bSuccess stays
        // false and no completion popup follows.
        m_SlotResult.SetSoulInfo(soulstone);
        var soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(soulstone.Id);
        if (soulStoneInfo == null) return;

        bSuccess = true;
        m_lblGold.text = string.Empty;
        // Blocks the inventory until Close releases it.
        MonoSingleton<UIManager>.Instance.StatusWindow.SetInventoryBlockActive(true);
        RemoveSub();
        MonoSingleton<UIManager>.Instance.SetSoulStoneData(m_result_state, soulStoneInfo);
    }

    public void RemoveSub()
    {
        // Clears the inventory selection and refreshes the scroll view so the list reflects it.
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSubObject = null;
        m_SlotSub.gameObject.SetActive(false);
        m_sprMakeBlock.gameObject.SetActive(true);
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.UpdateScrollView();
    }

    private void ClearOption()
    {
        m_result_state.Name.text = string.Empty;
        // Covers indexes 0 and 1. Null label entries are skipped.
        for (int i = 0; i < (int)OptionType.Count; ++i)
        {
            if (m_result_state.Opts[i] != null)
                m_result_state.Opts[i].text = string.Empty;

            if (m_result_state.Head[i] != null)
                m_result_state.Head[i].text = string.Empty;

            if (m_result_state.Plus[i] != null)
                m_result_state.Plus[i].text = string.Empty;
        }
    }

    public void OnClickPassiveList()
    {
        MonoSingleton<UIManager>.Instance.StatusWindow.OpenSoulStonePassiveWindow();
    }

    public void OnClickMakeSoulStone()
    {
        // Checks run in order: gold, then inventory room, then material. With room for 20 stones
        // and 20 already owned, the second check stops here.
        if(m_iCost > MonoSingleton<AccountManager>.Instance.Gold)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_LackMoney), PopupWindow.PopupType.OK, null, null, null, null);
            return;
        }

        if (MonoSingleton<AccountManager>.Instance.SoulstoneInventoryCount <= MonoSingleton<SoulStoneManager>.Instance.GetHaveSoulStoneCount())
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_SHORTAGE_INVENTORY), PopupWindow.PopupType.OK, null, null, null, null);
            return;
        }

        // A missing material or actor returns with no popup.
        if (m_SlotSub.CharacterInfo == null) return;
        var actor = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_SlotSub.CharacterInfo.Id);
        if (actor == null) return;
        // The YesNo popup targets this gameObject and names RequestMakeSoulStone as a string, so
        // the method has to keep that name.
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneMakeConfirm), MonoSingleton<UIManager>.Instance.GetUIString(actor.Name)), PopupWindow.PopupType.YesNo, gameObject, "RequestMakeSoulStone", null);
    }

    private void OnFinishedAnimation()
    {
        // The status block is always released. The popup appears only if SetResult ran before the
        // mix clip ended.
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.gameObject.SetActive(false);

        if(bSuccess == true)
        {
            //정상적으로 완료되었다는 표시.
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Make_Complete), PopupWindow.PopupType.OK, null, null, null, null);
            bSuccess = false;
        }
    }

    private void RequestMakeSoulStone()
    {
        // The animation starts before the request is sent. The description is hidden during
        // making.
        OnPlayAnimation();

        m_lblDescription.gameObject.SetActive(false);

        // Sends the serials of the currently selected material and soul stone from the inventory
        // manager.
        MonoSingleton<NetworkManager>.Instance.RequestSoulStoneMake(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSubObject.Serial, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial);
    }



    /// <summary>
    /// Maps Attack, Defense and Hybrid to UI strings. Any other category gives an empty string.
    /// </summary>
    private string GetOptionString(Constants.ActorCategory category)
    {
        string result = string.Empty;

        switch(category)
        {
            case Constants.ActorCategory.Attack:
                result = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Attack);
                break;
            case Constants.ActorCategory.Defense:
                result = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Defense);
                break;
            case Constants.ActorCategory.Hybrid:
                result = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Hp);
                break;
        }
        return result;
    }

    /// <summary>
    /// Same mapping as GetOptionString but to the result stat strings. Other categories give an
    /// empty string.
    /// </summary>
    private string GetOptionResultString(Constants.ActorCategory category)
    {
        string result = string.Empty;

        switch(category)
        {
            case Constants.ActorCategory.Attack:
                result = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonAttack);
                break;
            case Constants.ActorCategory.Defense:
                result = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonDefense);
                break;
            case Constants.ActorCategory.Hybrid:
                result = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonLife);
                break;

        }

        return result;
    }
}
