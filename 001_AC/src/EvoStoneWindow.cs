/*
 * Runs a two-tab evolution stone screen. The combine tab takes a main stone and a second stone.
 * The smelt tab takes an Epic stone and spirits of that stone's attribute. Placing a stone lowers
 * its stack Count to reserve it, and the Remove methods add that amount back, so slot state and
 * inventory counts move together. The confirm buttons check gold, crystal or spirits, play the
 * tab's animations and turn on the status window Block. Update waits for the root animation to
 * stop before it sends the network request. The response handlers rewind the animations, clear the
 * slots and show the result; an Epic combine result also opens a timed re-combine button.
 */
using UnityEngine;

using System.Collections;

using static Constants;
using AC;

public class EvoStoneWindow : BaseWindow
{
    /// <summary>
    /// Values double as indexes into m_Root and m_ButtonHighlight, and count sizes those arrays.
    /// </summary>
    public enum window_type { normal_evo = 0, static_evo, count }

    /// <summary>
    /// Stones taken from the chosen stack per smelt: SetMaterial rejects stacks below this and
    /// RemoveMaterial adds exactly this many back.
    /// </summary>
    public static uint NeedMaterialCount = 2;
    /// <summary>
    /// Spirits of the stone's attribute needed to smelt; e.g. 45 held shows "x30" unlocked, 12 held
    /// shows "x12" with the lock visible.
    /// </summary>
    public static uint NeedSpiritCount = 30;

    /// <summary>
    /// Fields from here to RefreshSpirit belong to the smelt tab under RootAni_Smelt.
    /// </summary>
    ItemUI p_MaterialUI;
    GameObject p_gmoSpirit;
    UILabel p_lblSpiritCount;
    UISprite p_sprSpirit;
    GameObject p_gmoLock;
    UILabel p_lblCost;
    UILabel p_lblResultName;
    UISprite p_sprResultThumb;
    UISprite p_sprResultGrade;

    /// <summary>
    /// While non-null, NeedMaterialCount has already been subtracted from this stack's Count and
    /// RemoveMaterial must put it back.
    /// </summary>
    public P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE MaterialObject;

    /// <summary>
    /// Sized Count + 1 so the Fire slot, stored under AttributeType.Count, has a valid index; the
    /// same mapping is used by the two attribute switches below.
    /// </summary>
    UILabel[] p_lblInven = new UILabel[(int)AttributeType.Count + 1];
    Animation[] m_AnimationSpirits;
    bool bAniSpiritPlay = false; // 연출 애니메이션 플래그

    /// <summary>
    /// Called at the end of Init; if a path no longer exists in the prefab, Find returns null and
    /// the GetComponent call throws.
    /// </summary>
    void Init_PartialClass()
    {
        p_MaterialUI = transform.Find("RootAni_Smelt/SlotMain/ItemUI").GetComponent<ItemUI>();
        p_gmoSpirit = transform.Find("RootAni_Smelt/SlotSub/ItemUI").gameObject;
        p_lblSpiritCount = transform.Find("RootAni_Smelt/SlotSub/ItemUI/LabelNumb").GetComponent<UILabel>();
        p_sprSpirit = transform.Find("RootAni_Smelt/SlotSub/ItemUI/SpritePortrait").GetComponent<UISprite>();
        p_gmoLock = transform.Find("RootAni_Smelt/SlotSub/ItemUI/Lock").gameObject;
        p_lblResultName = transform.Find("RootAni_Smelt/SlotResult/LabelChamp").GetComponent<UILabel>();
        p_sprResultThumb = transform.Find("RootAni_Smelt/SlotResult/SpriteItem").GetComponent<UISprite>();
        p_sprResultGrade = transform.Find("RootAni_Smelt/SlotResult/SpriteGrade").GetComponent<UISprite>();
        p_lblCost = transform.Find("RootAni_Smelt/LabelCostValue").GetComponent<UILabel>();
        // These are the animations that OnPlayAnimationSpirit plays; Update only watches the one
        // on the object named RootAni_Smelt.
        m_AnimationSpirits = transform.Find("RootAni_Smelt").GetComponentsInChildren<Animation>();

                                p_lblInven[(int)AttributeType.Count] = transform.Find("RootAni_Smelt/PureWaterInven/Slot_Fire/LabelNumb").GetComponent<UILabel>();
        p_lblInven[(int)AttributeType.Cold] = transform.Find("RootAni_Smelt/PureWaterInven/Slot_Ice/LabelNumb").GetComponent<UILabel>();
        p_lblInven[(int)AttributeType.Dark] = transform.Find("RootAni_Smelt/PureWaterInven/Slot_Dark/LabelNumb").GetComponent<UILabel>();
        p_lblInven[(int)AttributeType.StartIndex] = transform.Find("RootAni_Smelt/PureWaterInven/Slot_Nature/LabelNumb").GetComponent<UILabel>();
        p_lblInven[(int)AttributeType.Light] = transform.Find("RootAni_Smelt/PureWaterInven/Slot_Light/LabelNumb").GetComponent<UILabel>();
    }

    void Open_PartialClass()
    {
        RemoveMaterial();
        RemoveSpirit();
        RemoveSpiritResult();
    }

    /// <summary>
    /// Unlike the open path, rewinds the smelt animations to frame 0 so the next open starts from
    /// the initial pose.
    /// </summary>
    void Close_PartialClass()
    {
        RemoveMaterial();
        SetRewindSpiritAnimation();
        RemoveSpiritResult();
    }

    /// <summary>
    /// Copies each attribute's spirit total from EvoStoneManager into the inventory labels; called
    /// on open and after a successful smelt.
    /// </summary>
    public void Refresh_PatialClass()
    {
        p_lblInven[(int)AttributeType.Count].text = string.Format("x{0}", EvoStoneManager.Instance.FireSpiritCount.ToString());
        p_lblInven[(int)AttributeType.Cold].text = string.Format("x{0}", EvoStoneManager.Instance.IceSpiritCount.ToString());
        p_lblInven[(int)AttributeType.Dark].text = string.Format("x{0}", EvoStoneManager.Instance.DarkSpiritCount.ToString());
        p_lblInven[(int)AttributeType.StartIndex].text = string.Format("x{0}", EvoStoneManager.Instance.NatureSpiritCount.ToString());
        p_lblInven[(int)AttributeType.Light].text = string.Format("x{0}", EvoStoneManager.Instance.LightSpiritCount.ToString());
    }

    public void SetMaterial(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE stone)
    {
        if (stone == null)
            return;

        var stone_info = EvoStoneManager.Instance.GetEvoStoneInfo((int)stone.Id);
        if (stone_info == null)
            return;

        // Only Epic stones can be smelted; any other grade gets the no-more-upgrade popup.
        if (stone_info.Grade != ItemManager.Grade.Epic)
        {
            UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_EvoStone_NoMoreUpgrade), PopupWindow.PopupType.OK);
            return;
        }

        // E.g. a stack of 3 passes and is left at 1 after reservation, while a stack of 1 is
        // rejected.
        if (stone.Count < NeedMaterialCount)
        {
            UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.S_SHORTAGE_EVOLUTIONSTONE), PopupWindow.PopupType.OK);
            return;
        }

        RemoveSpiritResult();

        // Returns the previous reservation first; placing the same stack again adds 2 back and
        // then takes 2 away, leaving its Count unchanged.
        if (MaterialObject != null)
        {
            RemoveMaterial();
            RemoveSpirit();
        }
        
        stone.Count -= NeedMaterialCount;
        p_MaterialUI.gameObject.SetActive(true);
        MaterialObject = stone;
        // Shows ReCombineCost with group separators, e.g. 12500 becomes "12,500" under a
        // comma-grouping culture; OnClickSpiritReinforce checks gold against the same value.
        p_lblCost.text = string.Format("{0:#,0}", stone_info.ReCombineCost);
        p_MaterialUI.SetEvolInfo(stone, NeedMaterialCount);

        SetSub();
    }

    /// <summary>
    /// Shows the spirit slot for the material's attribute; the lock's visibility set here is the
    /// only spirit check OnClickSpiritReinforce makes.
    /// </summary>
    public void SetSub()
    {
        if (MaterialObject == null)
            return;

        var stone_info = EvoStoneManager.Instance.GetEvoStoneInfo((int)MaterialObject.Id);
        if (stone_info == null)
            return;

        p_gmoSpirit.SetActive(true);
        uint SpiritCount = GetAttributeSpiritCount(stone_info.Attribute);
        // Caps the shown count at NeedSpiritCount, so the label never exceeds the amount one smelt
        // uses.
        p_lblSpiritCount.text = string.Format("x{0}", SpiritCount > NeedSpiritCount ? NeedSpiritCount.ToString() : SpiritCount.ToString());
        p_gmoLock.SetActive(SpiritCount < NeedSpiritCount ? true : false);
        p_sprSpirit.atlas = UIManager.Instance.GetAtlas("Atlas_TI_01");
        p_sprSpirit.spriteName = GetAttributeSpiritName(stone_info.Attribute);
    }

    /// <summary>
    /// Sprite names live in Atlas_TI_01; an attribute outside the five cases gets an empty sprite
    /// name.
    /// </summary>
    string GetAttributeSpiritName(AttributeType type)
    {
        switch (type)
        {
            case AttributeType.Cold:        return "TI_PureWater_02";
            case AttributeType.Dark:        return "TI_PureWater_04";
            case AttributeType.Light:       return "TI_PureWater_05";
            case AttributeType.StartIndex:  return "TI_PureWater_03";
            case AttributeType.Count:       return "TI_PureWater_01";
        }

        return string.Empty;
    }

    /// <summary>
    /// Any attribute outside the five cases yields 0, which is below NeedSpiritCount, so the lock
    /// stays visible.
    /// </summary>
    uint GetAttributeSpiritCount(AttributeType type)
    {
        switch (type)
        {
            case AttributeType.Cold:        return EvoStoneManager.Instance.IceSpiritCount;
            case AttributeType.Dark:        return EvoStoneManager.Instance.DarkSpiritCount;
            case AttributeType.Light:       return EvoStoneManager.Instance.LightSpiritCount;
            case AttributeType.StartIndex:  return EvoStoneManager.Instance.NatureSpiritCount;
            case AttributeType.Count:       return EvoStoneManager.Instance.FireSpiritCount;
        }

        return 0;
    }
	
    /// <summary>
    /// Leaves counts alone when no material is placed, so Open, Close and ChangeWindow call it
    /// unconditionally; the grid refresh makes the restored count visible.
    /// </summary>
    public void RemoveMaterial()
    {
        p_lblCost.text = string.Empty;
        if (MaterialObject != null)
        {
            MaterialObject.Count += NeedMaterialCount;
            MaterialObject = null;
        }

        p_MaterialUI.gameObject.SetActive(false);

        RemoveSpirit();
        UIManager.Instance.StatusWindow.InventoryManager.RefreshGrids();
    }

    public void RemoveSpirit()
    {
        p_gmoSpirit.gameObject.SetActive(false);
    }

    void RemoveSpiritResult()
    {
        p_lblResultName.gameObject.SetActive(false);
        p_sprResultThumb.gameObject.SetActive(false);
        p_sprResultGrade.gameObject.SetActive(false);
    }

    /// <summary>
    /// The inventory scroll position is saved even when the click then stops at a failed check.
    /// </summary>
    public void OnClickSpiritReinforce()
    {
        var window = UIManager.Instance.StatusWindow;
        window.InventoryWindows.SetScrollValue(window.InventoryManager.CurrentType);

        if (MaterialObject == null)
            return;

        var stone_info = EvoStoneManager.Instance.GetEvoStoneInfo((int)MaterialObject.Id);
        if (stone_info == null)
            return;

        // The lock state comes from SetSub, so spirit counts are not re-read here.
        if(p_gmoLock.activeSelf)
        {
            UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Shortage_Spirit), PopupWindow.PopupType.OK);
            return;
        }

        int nCost = stone_info.ReCombineCost;
        if (AccountManager.Instance.Gold < nCost)
        {
            UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Team_Shortage_Cost), PopupWindow.PopupType.OK);
            return;
        }

        // Does not send the request yet; Update sends it once the smelt animation stops.
        OnPlayAnimationSpirit();
    }

    public void OnPlayAnimationSpirit()
    {
        // Refetches the animation list when it is empty, e.g. if Init_PartialClass found none.
        if(m_AnimationSpirits == null || m_AnimationSpirits.Length == 0)
            m_AnimationSpirits = transform.Find("RootAni_Smelt").GetComponentsInChildren<Animation>();

        bAniSpiritPlay = true;
        UIManager.Instance.StatusWindow.Block.SetActive(true);
        for (int i = 0; i < m_AnimationSpirits.GetLength(0); i++)
            m_AnimationSpirits[i].Play();
    }

    /// <summary>
    /// Sampling each clip at time 0 snaps the objects back to the start pose without playing
    /// anything.
    /// </summary>
    void SetRewindSpiritAnimation()
    {
        for (int i = 0; i < m_AnimationSpirits.GetLength(0); i++)
            m_AnimationSpirits[i].gameObject.SampleAnimation(m_AnimationSpirits[i].clip, 0);
    }

    /// <summary>
    /// Called only from Update after the smelt animation ends, and relies on MaterialObject still
    /// being set at that moment.
    /// </summary>
    void RequestSpiritUpgrade()
    {
        NetworkManager.Instance.RequestEvolutionStoneMutantUpgrade(MaterialObject.Id, EvoStoneManager.Instance.GetNextGradeEvoStone(MaterialObject.Id));
    }

    /// <summary>
    /// On failure, rewinds the animation and returns the reserved stones to the stack.
    /// </summary>
    public void ResponseReinforceFailed()
    {
        SetRewindSpiritAnimation();
        RemoveMaterial();
    }

    /// <summary>
    /// On success, also hands the reservation back through RemoveMaterial before the inventory is
    /// recalculated from server data.
    /// </summary>
    public void ResponseReinforceEvoStoneSpirit(int ResultID)
    {
        SetRewindSpiritAnimation();
        RemoveMaterial();
        var EvoStoneInfo = EvoStoneManager.Instance.GetEvoStoneInfo(ResultID);
        // An unknown result id stops here, leaving the result slot hidden and the inventory not
        // recalculated.
        if(EvoStoneInfo == null)
            return;
        p_sprResultThumb.gameObject.SetActive(true);
        p_sprResultGrade.gameObject.SetActive(true);
        p_lblResultName.gameObject.SetActive(true);
        p_sprResultThumb.atlas = UIManager.Instance.GetAtlas(EvoStoneInfo.Atlas);
        p_sprResultThumb.spriteName = EvoStoneInfo.Thumbnail;
        p_sprResultGrade.spriteName = UIManager.Instance.GetItemGradeName(EvoStoneInfo.Grade);
        p_lblResultName.text = UIManager.Instance.GetUIString(EvoStoneInfo.Name);

        UIManager.Instance.StatusWindow.InventoryManager.CalculateEvoStoneSpirit();
        UIManager.Instance.StatusWindow.InventoryManager.RefreshGrids();
        UIManager.Instance.StatusWindow.InventoryWindows.SetInvenReposition();

        Refresh_PatialClass();
    }

    /// <summary>
    /// Fields from here on belong to the combine tab under RootAni, except the tab arrays.
    /// </summary>
    ItemUI StdUI;
    ItemUI SubUI;
    UILabel m_lblResultName;
    UISprite m_sprResultThumb;
    UISprite m_sprResultGrade;

    /// <summary>
    /// MainObject and SubObject each have one stone reserved from their stack while set.
    /// </summary>
    public P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE MainObject;
    public P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE SubObject;
    /// <summary>
    /// Built when a combine request is sent and used as the source of a later re-combine; cleared
    /// on Close.
    /// </summary>
    public P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE RemainObject;

    UILabel m_lblPoint;
    UILabel m_lblCost;
    UILabel m_lblSuccessRate;
    UILabel m_lblVipSale;
    GameObject m_ObjVip;
    GameObject m_ObjSuccessRate;

    GameObject[] m_ButtonHighlight = new GameObject[(int)window_type.count];

    window_type m_CurrentType = window_type.normal_evo;
    /// <summary>
    /// Fixed at 2 entries, which must match window_type.count because ChangeWindow loops over that
    /// count.
    /// </summary>
    Transform[] m_Root = new Transform[2];

    Animation[] m_Animations;
    bool bAniPlay = false;  // 연출 애니메이션 플래그

    UIButton m_btnReCombine;
    UILabel m_lblReCombineCost;
    UILabel m_lblReCombineTime;
    /// <summary>
    /// Tells Update which request to send when the combine animation ends: false for a normal
    /// upgrade, true for a re-combine.
    /// </summary>
    bool bReCombine = false;
    /// <summary>
    /// The re-combine button stays open for 3 minutes of server time after an Epic result.
    /// </summary>
    System.TimeSpan ReCombineTime = new System.TimeSpan(0, 3, 0);


    protected override void Init()
    {
        base.Init();

        m_Root[0] = transform.Find("RootAni");
        m_Root[1] = transform.Find("RootAni_Smelt");

        m_ButtonHighlight[0] = transform.Find("Root/ButtonEvolStoneMix/HighLight").gameObject;
        m_ButtonHighlight[1] = transform.Find("Root/ButtonEvolStoneSmelt/HighLight").gameObject;

        StdUI = transform.Find("RootAni/SlotMain/ItemUI").GetComponent<ItemUI>();
        SubUI = transform.Find("RootAni/SlotSub/ItemUI").GetComponent<ItemUI>();
        m_lblResultName = transform.Find("RootAni/SlotResult/LabelChamp").GetComponent<UILabel>();
        m_sprResultThumb = transform.Find("RootAni/SlotResult/SpriteItem").GetComponent<UISprite>();
        m_sprResultGrade = transform.Find("RootAni/SlotResult/SpriteGrade").GetComponent<UISprite>();
        m_lblPoint = transform.Find("RootAni/LabelPoint").GetComponent<UILabel>();
        m_lblCost = transform.Find("RootAni/LabelCostValue").GetComponent<UILabel>();
        m_lblSuccessRate = transform.Find("RootAni/LabelSuccessRate").GetComponent<UILabel>();
        m_ObjVip = transform.Find("RootAni/VIP").gameObject;
        m_lblVipSale = transform.Find("RootAni/VIP/VIPSale/LabelSale").GetComponent<UILabel>();
        m_ObjSuccessRate = transform.Find("RootAni/LabelSuccess").gameObject;

        m_btnReCombine = transform.Find("Root/ButtonRecombination").GetComponent<UIButton>();
        m_lblReCombineCost = transform.Find("Root/ButtonRecombination/LabelPrice").GetComponent<UILabel>();
        m_lblReCombineTime = transform.Find("Root/ButtonRecombination/LabelTime").GetComponent<UILabel>();

        m_Animations = transform.Find("RootAni").GetComponentsInChildren<Animation>();

        // Smelt-tab caching runs last, after the combine-tab references are in place.
        Init_PartialClass();
    }

    public override void Open()
    {
        base.Open();

        EvoStoneManager.Instance.ClearBlock();
        // ChangeWindow already empties every slot; the RemoveMain call after it finds nothing left
        // to return.
        ChangeWindow(window_type.normal_evo);
        RemoveMain();

        SubUI.gameObject.SetActive(false);
        m_btnReCombine.gameObject.SetActive(false);
        RemoveResult();

        Open_PartialClass();
        // Switches the status window inventory to evolution stones and fills the spirit labels.
        RefreshWindow();
    }

    public override void Close()
    {
        // Returns the reserved stones before base.Close so the stacks are whole while the window
        // is closed.
        RemoveMain();
        SetRewindAnimation();

        RemainObject = null;

        Close_PartialClass();

        base.Close();
    }
    
    public window_type GetWindowType()
    {
        return m_CurrentType;
    }

    /// <summary>
    /// Hides both roots and highlights, empties every slot on both tabs (restoring counts), runs
    /// the tab-specific prep, and then shows only the chosen root.
    /// </summary>
    void ChangeWindow(window_type type)
    {
        m_CurrentType = type;

        for (int i = 0; i < (int)window_type.count; i++)
        {
            m_Root[i].gameObject.SetActive(false);
            m_ButtonHighlight[i].SetActive(false);
        }

        RemoveMain();
        RemoveSub();
        RemoveMaterial();
        RemoveSpirit();
        RemoveResult();
        RemoveSpiritResult();

        switch (type)
        {
            case window_type.normal_evo:
                // ClearBlock is called for the combine tab; the smelt tab instead recalculates the
                // spirit totals used by SetSub.
                EvoStoneManager.Instance.ClearBlock();
                break;

            case window_type.static_evo:
                UIManager.Instance.StatusWindow.InventoryManager.CalculateEvoStoneSpirit();
                break;
        }

        m_Root[(int)type].gameObject.SetActive(true);
        m_ButtonHighlight[(int)type].SetActive(true);

        UIManager.Instance.StatusWindow.InventoryManager.RefreshGrids();
    }

    void RemoveResult()
    {
        m_lblResultName.gameObject.SetActive(false);
        m_sprResultThumb.gameObject.SetActive(false);
        m_sprResultGrade.gameObject.SetActive(false);
    }

    public void RefreshWindow()
    {
        UIManager.Instance.StatusWindow.ChangeInven(TMConstants.INVEN_TYPE.Inven_Evols, false);
        Refresh_PatialClass();
    }

    /// <summary>
    /// Passing true keeps the cost label; RemoveSub does this so the main stone's cost stays
    /// visible.
    /// </summary>
    public void InitValue(bool withoutCost = false)
    {
        m_lblPoint.text = string.Empty;
        m_lblSuccessRate.text = string.Empty;
        if (!withoutCost)
            m_lblCost.text = "0";
        m_ObjVip.SetActive(false);

        m_ObjSuccessRate.SetActive(false);
    }
		
    public void SetMain(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE stone)
    {
        if (stone == null)
            return;

        var stone_info = EvoStoneManager.Instance.GetEvoStoneInfo ((int)stone.Id);
        if (stone_info == null)
            return;

        // Legendary and higher grades cannot be combined any further.
        if(stone_info.Grade >= ItemManager.Grade.Legendary)
        {            
            UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_EvoStone_NoMoreUpgrade), PopupWindow.PopupType.OK);
            return;
        }

        RemoveResult();

        // Both slots are returned and cleared only when both are filled.
        if (MainObject != null && SubObject != null)
        {
            RemoveMain();
            RemoveSub();
        }

        // A new main stone cancels any running re-combine countdown and hides its button.
        StopCoroutine("ReCombineTimeProcess");
        m_btnReCombine.gameObject.SetActive(false);

        // Reserves one stone from the stack; RemoveMain adds it back.
        stone.Count -= 1;
        StdUI.gameObject.SetActive(true);
        MainObject = stone;
        StdUI.SetEvolInfo(stone, 0);

        var cost = UIManager.Instance.GetReinforceEvolutionStoneCost(stone_info);
        // When the cost lookup gives int.MaxValue, stops after showing the stone, leaving the
        // labels and grid untouched.
        if (cost == int.MaxValue)   return;

        m_lblPoint.text = string.Empty;
        m_ObjSuccessRate.SetActive(stone_info.Grade == ItemManager.Grade.Unique ? true : false);
        if (stone_info.Grade == ItemManager.Grade.Unique)
            m_lblSuccessRate.text = string.Format("{0}%", EvoStoneManager.Instance.MutantBonusRate * 0.01);
        m_lblCost.text = string.Format("{0:#,0}", cost);
        m_ObjVip.SetActive(false);


        UIManager.Instance.StatusWindow.InventoryManager.CalculuateEvoStone(stone);
        UIManager.Instance.StatusWindow.InventoryManager.RefreshGrids();
    }
    /// <summary>
    /// Takes one stone from any stack with at least 1 left. While SubObject is set, further calls
    /// do nothing, so RemoveSub must run before the sub can be replaced.
    /// </summary>
    public void SetSub(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE stone)
    {
        if (stone == null)
            return;
        if (stone.Count < 1u)
        {
            UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_EvoStone_NeedSameStone), PopupWindow.PopupType.OK);
            return;
        }

        if (SubObject != null) return;

        stone.Count -= 1;
        SubUI.gameObject.SetActive(true);
        SubObject = stone;
        SubUI.SetEvolInfo(stone, 0);
    }
    /// <summary>
    /// Unlike RemoveMain, this does not add counts back; it is called once the server has answered
    /// a combine.
    /// </summary>
    public void InitSlot()
    {
        MainObject = null;
        SubObject = null;

        StdUI.gameObject.SetActive(false);
        SubUI.gameObject.SetActive(false);

        m_ObjSuccessRate.SetActive(false);
        m_lblSuccessRate.text = string.Empty;
    }

    /// <summary>
    /// Adds one stone back to the main stack and, if present, one to the sub stack; ClearBlock and
    /// the grid refresh run only when a main was placed.
    /// </summary>
    public void RemoveMain()
    {
        InitValue();
        if (MainObject != null)
        {
            MainObject.Count += 1;
            MainObject = null;
            if (SubObject != null)
            {
                SubObject.Count += 1;
                SubObject = null;
            }
            EvoStoneManager.Instance.ClearBlock();
            UIManager.Instance.StatusWindow.InventoryManager.RefreshGrids();
        }
        StdUI.gameObject.SetActive(false);
        SubUI.gameObject.SetActive(false);
    }

    public void RemoveSub()
    {
        InitValue(true);
        if (SubObject != null)
        {
            SubObject.Count += 1;
            SubObject = null;
            UIManager.Instance.StatusWindow.InventoryManager.RefreshGrids();
        }
        SubUI.gameObject.SetActive(false);
    }

	/// <summary>
	/// Polls each frame. When the watched root animation has stopped, it sends the matching request
	/// once and then clears the flag so it is not sent again.
	/// </summary>
	void Update()
	{
		if (bAniPlay) {
			for (int i=0; i< m_Animations.GetLength(0); i++) {
				// Only the animation on the object named RootAni decides when the combine tab is
				// finished.
				if ("RootAni" == m_Animations[i].name) {
					if (m_Animations [i].isPlaying == false) {
                        if (bReCombine == false)
                            RequestReinforceEvoStone();
                        else
                            RequestReCombineEvoStone();
						bAniPlay = false;
					}
				}
			}
		}

        if(bAniSpiritPlay)
        {
            for (int i=0; i< m_AnimationSpirits.GetLength(0); i++)
            {
                // Only the animation on the object named RootAni_Smelt decides when the smelt tab
                // is finished.
                if ("RootAni_Smelt" == m_AnimationSpirits[i].name)
                {
                    if (m_AnimationSpirits[i].isPlaying == false)
                    {
                        RequestSpiritUpgrade();
                        bAniSpiritPlay = false;
                    }
                }
            }
        }
	}

	public void SetRewindAnimation()
	{
		for (int i=0; i< m_Animations.GetLength(0); i++) {
            m_Animations[i].gameObject.SampleAnimation(m_Animations[i].clip, 0);
        }
	}

    /// <summary>
    /// Both slots must be filled, and gold must cover the combine cost for the main stone's grade.
    /// </summary>
    public void OnClickReinforce()
	{
        var window = UIManager.Instance.StatusWindow;
        window.InventoryWindows.SetScrollValue(window.InventoryManager.CurrentType);

        if (MainObject != null && SubObject != null)
		{
            var EvoInfo = EvoStoneManager.Instance.GetEvoStoneInfo((int)MainObject.Id);
            if (EvoInfo == null)
                return;
            int nCost = UIManager.Instance.GetReinforceEvolutionStoneCost(EvoInfo);
            if (AccountManager.Instance.Gold < nCost)
            {
                UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Team_Shortage_Cost), PopupWindow.PopupType.OK);
                return;
            }

            // Marks this run as a normal upgrade for Update.
            bReCombine = false;
            OnPlayAnimation();
		}
	}

	/// <summary>
	/// Turns on the status window Block while the animations play; the request follows from Update.
	/// </summary>
	public void OnPlayAnimation()
	{
		bAniPlay = true;
        UIManager.Instance.StatusWindow.Block.SetActive(true);
		for (int i=0; i< m_Animations.GetLength(0); i++) {
			m_Animations [i].Play ();
		}
	}

    void RequestReinforceEvoStone()
    {
        MainObject.Count += 2;  // 임시 재료 1개 이외에는 다시 돌려주는데 임시 재료를 돌리지 않도록 하기위해 + 2로 계산
        // Remembers a single default stone of the main's id as the source for a possible
        // re-combine.
        RemainObject = EvoStoneManager.Instance.GetDefaultEvoStone(MainObject.Id, 1);
		NetworkManager.Instance.RequestEvolutionStoneUpgrade (MainObject.Id, EvoStoneManager.Instance.GetNextGradeEvoStone (MainObject.Id));
    }

    /// <summary>
    /// Uses the RemainObject stored by an earlier combine; OnClickReCombine refuses to start when
    /// it is null.
    /// </summary>
    void RequestReCombineEvoStone()
    {
        NetworkManager.Instance.RequestEvolutionStoneReUpgrade(RemainObject.Id, EvoStoneManager.Instance.GetNextGradeEvoStone(RemainObject.Id));
    }

	/// <summary>
	/// Rewinds, then clears the slots without restoring counts before showing the result stone.
	/// </summary>
	public void ResponseReinforceEvoStone(int ResultID)
	{
        SetRewindAnimation();
        InitSlot();

        var EvoStoneInfo = EvoStoneManager.Instance.GetEvoStoneInfo(ResultID);
        if (EvoStoneInfo == null)
            return;

        m_sprResultThumb.gameObject.SetActive(true);
        m_sprResultGrade.gameObject.SetActive(true);
        m_lblResultName.gameObject.SetActive(true);
        m_sprResultThumb.atlas = UIManager.Instance.GetAtlas(EvoStoneInfo.Atlas);
        m_sprResultThumb.spriteName = EvoStoneInfo.Thumbnail;
        m_sprResultGrade.spriteName = UIManager.Instance.GetItemGradeName(EvoStoneInfo.Grade);
        m_lblResultName.text = UIManager.Instance.GetUIString(EvoStoneInfo.Name);
        SetReCombine(EvoStoneInfo);

        EvoStoneManager.Instance.ClearBlock();
        UIManager.Instance.StatusWindow.InventoryManager.RefreshGrids();
        UIManager.Instance.StatusWindow.InventoryWindows.SetInvenReposition();
    }

    void SetReCombine(EvoStoneInfo stone_info)
    {
        // The button only appears for Epic results.
        m_btnReCombine.gameObject.SetActive(stone_info.Grade == ItemManager.Grade.Epic);
        if (m_btnReCombine.gameObject.activeSelf)
        {
            // The cost label doubles as the crystal price, which OnClickReCombine parses back from
            // this text.
            m_lblReCombineCost.text = stone_info.ReCombineCost.ToString();
            StopCoroutine("ReCombineTimeProcess");
            // Restarting by name resets the countdown to a full three minutes.
            StartCoroutine("ReCombineTimeProcess");
        }
    }

    /// <summary>
    /// Measures from server time. E.g. after 95 seconds the remaining time is 1:25 and the label
    /// reads "1:25"; once 180 seconds have passed, the button is hidden and the coroutine ends.
    /// </summary>
    IEnumerator ReCombineTimeProcess()
    {
        System.DateTime StartTime = TimeManager.Instance.GetCurrentServerTime();
        // Clears the point, success-rate and cost labels of the combine slot while the countdown
        // runs.
        InitValue();

        while (true)
        {
            var RemainTime = ReCombineTime - (TimeManager.Instance.GetCurrentServerTime() - StartTime);
            if (RemainTime > System.TimeSpan.Zero)
            {
                m_lblReCombineTime.text = string.Format("{0}:{1:00}", RemainTime.Minutes, RemainTime.Seconds);
            }
            else
            {
                m_btnReCombine.gameObject.SetActive(false);
                yield break;
            }

            // Updates the label once per second of scaled game time, while the remaining time
            // itself comes from server time.
            yield return new WaitForSeconds(1);
        }
    }

    public void OnClickReCombine()
    {
        if (RemainObject == null)   return;

        // The price comes from the button label that SetReCombine wrote.
        if (AccountManager.Instance.Crystal < int.Parse(m_lblReCombineCost.text))
        {
            UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Team_Shortage_Cost), PopupWindow.PopupType.OK);
            return;
        }

        // Marks this run as a re-combine so Update sends the re-upgrade request.
        bReCombine = true;
        OnPlayAnimation();
    }

    public void OnClickNormalTab()
    {
        ChangeWindow(window_type.normal_evo);
    }

    public void OnClickStaticTab()
    {
        ChangeWindow(window_type.static_evo);
    }
}
