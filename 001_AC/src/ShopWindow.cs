/*
 * Drives a tabbed shop window with eight panes, one per SHOP_TYPE value, and a shop model placed
 * at a spawn point inside the window. Init looks up every pane, scroll view and tab highlight into
 * arrays indexed by SHOP_TYPE, then opens on the gacha tab. SetMode records the current tab, hides
 * all panes, shows the chosen pane and highlight, and refreshes. RefreshWindow then reaches
 * SetItems, which fills that tab's scroll view from a sorted list held by ShopManager or
 * PromotionManager. Open hides the lobby and spawns the model, Close destroys the model and shows
 * the lobby again when no listed window is still open.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class ShopWindow : BaseWindow
{
    private const string LogTag = "[ShopWindow] : {0}";
	
    /// <summary>
    /// Each value from SHOP_GACH to SHOP_GIFT is an array index into ShopScrollView, transformShop
    /// and sprMenuTab, and COUNT is the array length. A new tab needs an entry in all three arrays
    /// in Init, or SetAllTabUnActive throws on the empty slot.
    /// </summary>
    public enum SHOP_TYPE 
    {
        SHOP_GACH,
        SHOP_BUFF,
        SHOP_HOUSING,
        SHOP_MILEAGE,
        SHOP_GOLD,
        SHOP_KEYS,
        SHOP_SOUL,
        SHOP_GIFT,
        COUNT,
    }

    /// <summary>
    /// The tab shown now, which SetItems reads to decide which list to load.
    /// </summary>
    private SHOP_TYPE m_Mode;
    private CustomScrollView[] ShopScrollView;
    private Transform[]	transformShop;
    /// <summary>
    /// Parent of the spawned shop model; Open also searches under it for the spawn point.
    /// </summary>
    private Transform	transformChar;
    private UISprite[]	sprMenuTab;
    /// <summary>
    /// The shop model spawned by Open and destroyed by Close.
    /// </summary>
    private GameObject 	m_GameObj;

	protected override void Init ()
	{
		base.Init ();
        // The three arrays must be filled before SetAllTabUnActive and SetMode run below, because
        // both index every slot. Index COUNT is never used.
        ShopScrollView = new CustomScrollView[(int)SHOP_TYPE.COUNT];
        ShopScrollView[(int)SHOP_TYPE.SHOP_HOUSING] = transform.Find("Root/TapHousing/Scroll View").GetComponent<CustomScrollView>();
        ShopScrollView[(int)SHOP_TYPE.SHOP_MILEAGE] = transform.Find("Root/TapMileage/Scroll View").GetComponent<CustomScrollView>();
        ShopScrollView[(int)SHOP_TYPE.SHOP_BUFF] = transform.Find("Root/TapBuff/Scroll View").GetComponent<CustomScrollView>();
        ShopScrollView[(int)SHOP_TYPE.SHOP_GACH] = transform.Find("Root/TapGacha/Scroll View").GetComponent<CustomScrollView>();
        ShopScrollView[(int)SHOP_TYPE.SHOP_GOLD] = transform.Find("Root/TapGold/Scroll View").GetComponent<CustomScrollView>();
        ShopScrollView[(int)SHOP_TYPE.SHOP_KEYS] = transform.Find("Root/TapKey/Scroll View").GetComponent<CustomScrollView>();
        // The SHOP_SOUL slot uses the TapCash objects; SetItems loads it through SetCrysTab.
        ShopScrollView[(int)SHOP_TYPE.SHOP_SOUL] = transform.Find("Root/TapCash/Scroll View").GetComponent<CustomScrollView>();
        ShopScrollView[(int)SHOP_TYPE.SHOP_GIFT] = transform.Find("Root/TapGift/Scroll View").GetComponent<CustomScrollView>();

        transformChar = transform.Find("Lobby_Portal_01").transform;
        
        transformShop = new Transform[(int)SHOP_TYPE.COUNT];
        transformShop[(int)SHOP_TYPE.SHOP_HOUSING] = transform.Find("Root/TapHousing");
        transformShop[(int)SHOP_TYPE.SHOP_MILEAGE] = transform.Find("Root/TapMileage");
        transformShop[(int)SHOP_TYPE.SHOP_BUFF] = transform.Find("Root/TapBuff");
        transformShop[(int)SHOP_TYPE.SHOP_GACH] = transform.Find("Root/TapGacha");
        transformShop[(int)SHOP_TYPE.SHOP_GOLD] = transform.Find("Root/TapGold");
        transformShop[(int)SHOP_TYPE.SHOP_KEYS] = transform.Find("Root/TapKey");
        transformShop[(int)SHOP_TYPE.SHOP_SOUL] = transform.Find("Root/TapCash");
        transformShop[(int)SHOP_TYPE.SHOP_GIFT] = transform.Find("Root/TapGift");

        sprMenuTab = new UISprite[(int)SHOP_TYPE.COUNT];
        sprMenuTab[(int)SHOP_TYPE.SHOP_HOUSING] = transform.Find("Root/Button/ButtonHousing/SellectEffect").GetComponent<UISprite>();
        sprMenuTab[(int)SHOP_TYPE.SHOP_MILEAGE] = transform.Find("Root/Button/ButtonMileage/SellectEffect").GetComponent<UISprite>();
        sprMenuTab[(int)SHOP_TYPE.SHOP_BUFF] = transform.Find("Root/Button/ButtonBuff/SellectEffect").GetComponent<UISprite>();
        sprMenuTab[(int)SHOP_TYPE.SHOP_GACH] = transform.Find("Root/Button/ButtonGacha/SellectEffect").GetComponent<UISprite>();
        sprMenuTab[(int)SHOP_TYPE.SHOP_GOLD] = transform.Find("Root/Button/ButtonGold/SellectEffect").GetComponent<UISprite>();
        sprMenuTab[(int)SHOP_TYPE.SHOP_KEYS] = transform.Find("Root/Button/ButtonKey/SellectEffect").GetComponent<UISprite>();
        sprMenuTab[(int)SHOP_TYPE.SHOP_SOUL] = transform.Find("Root/Button/ButtonCash/SellectEffect").GetComponent<UISprite>();
        sprMenuTab[(int)SHOP_TYPE.SHOP_GIFT] = transform.Find("Root/Button/ButtonGift/SellectEffect").GetComponent<UISprite>();
        // SetMode hides every tab again by itself, so this call only repeats that step before the
        // first tab is chosen.
        SetAllTabUnActive();
        // Starts on the gacha tab. This already runs SetItems, and so SetGachaTab, during Init.
        SetMode(SHOP_TYPE.SHOP_GACH);

        // The dialog fields are set after SetMode because only Open and OpenShopDialog read them.
        m_ShopDialog = transform.Find("TalkBoxUI/Root/Label").GetComponent<UILabel>();
        m_Dialog = transform.Find("TalkBoxUI").gameObject;
        m_ShopDialog.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ShopHaveFreeGacha, Constants.Language.Count);
	}


    /// <summary>
    /// Opens the shop unless the lobby is in visit mode, swaps the lobby for the shop model, then
    /// refreshes the current tab.
    /// </summary>
    public override void Open()
    {
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        // 방문중이라면 Return
        if (lobby && lobby.IsVisit)
            return;

        if (lobby)
            lobby.Hide();

        base.Open();

        if (MonoSingleton<UIManager>.Instance.CharacterCardWindow.IsOpen())
            MonoSingleton<UIManager>.Instance.CharacterCardWindow.Close();

        if (MonoSingleton<UIManager>.Instance.ItemCardWindow.IsOpen())
            MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();

        // Uses the item equipped at the Shop position, or else the item with id
        // HousingManager.default_shop. If both are missing, Open returns after base.Open, so the
        // window is open but has no model, no list refresh and no free-gacha dialog.
        ItemInfo GuildEquip = MonoSingleton<HousingManager>.Instance.GetEquipItemInfo(ItemManager.EquipPosition.Shop);
        if (GuildEquip == null)
        {
            GuildEquip = MonoSingleton<ItemManager>.Instance.GetItemInfo(HousingManager.default_shop);
            if (GuildEquip == null) return;
        }

        // If the prefab fails to load, the same early return applies.
        m_GameObj = MonoSingleton<ResourceManager>.Instance.InstantiateResource(GuildEquip.Prefab, true) as GameObject;
        if (null == m_GameObj)
        {
            return;
        }
        m_GameObj.transform.parent = transformChar;
        // Looks for a child named Lobby_Portal_01 under transformChar, which is itself the
        // Lobby_Portal_01 found in Init. The model takes this child's position and rotation.
        Transform SpawnPoint = transformChar.transform.Find("Lobby_Portal_01").transform;
        m_GameObj.transform.position = SpawnPoint.position;
        m_GameObj.transform.rotation = SpawnPoint.rotation;
        m_GameObj.transform.localScale = new Vector3(1f, 1f, 1f);
	
        // GetComponentsInChildren includes the model's own root, so the root and every descendant
        // get the spawn point's layer.
        Transform[] array = m_GameObj.transform.GetComponentsInChildren<Transform>();
        foreach(Transform trans in array)
            trans.gameObject.layer = SpawnPoint.gameObject.layer;

        MonoSingleton<UIManager>.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.Default);

        RefreshWindow();

        // Promotions open only on the first Open after the flag is set, because it is cleared
        // right after.
        if (IsShowPromotion)
        {
            MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Basic);
            MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Limited);
            MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others4);
            MonoSingleton<PromotionManager>.Instance.InitDepth();
            IsShowPromotion = false;
        }

        MonoSingleton<UIManager>.Instance.NameTagWindow.SetNew(HousingManager.TYPE.shop, false);

        // The talk box is shown when either a free normal or a free premium gacha is available.
        if (MonoSingleton<ShopManager>.Instance.IsHaveFreeNormalGacha() || MonoSingleton<ShopManager>.Instance.IsHaveFreePremiumGacha())
        {
            StartCoroutine(OpenShopDialog());
        }
    }

    /// <summary>
    /// Public one-shot switch that Open reads and clears.
    /// </summary>
    public bool IsShowPromotion;

    /// <summary>
    /// Turns the talk box on for three seconds, then off again.
    /// </summary>
    IEnumerator OpenShopDialog()
    {
        m_Dialog.gameObject.SetActive(true);
        yield return new WaitForSeconds(3f);
        m_Dialog.gameObject.SetActive(false);
    }

    /// <summary>
    /// Reloads the list of the current tab only. The other tabs load when SetMode switches to them.
    /// </summary>
    public void RefreshWindow ( ) 
    {
        SetItems();
    }


    /// <summary>
    /// If the list is empty, Init is not called and the scroll view keeps whatever it showed
    /// before. The same holds for every Set…Tab method below.
    /// </summary>
    private void SetGachaTab()
    {
        int count = MonoSingleton<ShopManager>.Instance.SortedShopGachaList.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_GACH].Init(count, ChangeGachGrid);
    }
    /// <summary>
    /// Callback that the scroll view calls for each visible row. Indexes past the end of the list
    /// are skipped, so if the list shrank since Init, a row keeps its old contents instead of
    /// throwing.
    /// </summary>
    private void ChangeGachGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<ShopManager>.Instance.SortedShopGachaList.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<ShopManager>.Instance.SortedShopGachaList[index]);
    }

    private void SetBuffTab()
    {
        int count = MonoSingleton<ShopManager>.Instance.SortedBuffList.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_BUFF].Init(count, ChangeBuffGrid);
    }
    private void ChangeBuffGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<ShopManager>.Instance.SortedBuffList.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<ShopManager>.Instance.SortedBuffList[index]);
    }

    private void SetGoldTab()
    {
        int count = MonoSingleton<ShopManager>.Instance.SortedGoldList.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_GOLD].Init(count, ChangeGoldGrid);
    }
    private void ChangeGoldGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<ShopManager>.Instance.SortedGoldList.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<ShopManager>.Instance.SortedGoldList[index]);
    }

    private void SetKeysTab()
    {
        int count = MonoSingleton<ShopManager>.Instance.SortedKeysList.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_KEYS].Init(count, ChangeKeysGrid);
    }
    private void ChangeKeysGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<ShopManager>.Instance.SortedKeysList.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<ShopManager>.Instance.SortedKeysList[index]);
    }

    private void SetHouseTab()
    {
        int count = MonoSingleton<ShopManager>.Instance.SortedHousList.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_HOUSING].Init(count, ChangeHousGrid);
    }
    private void ChangeHousGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<ShopManager>.Instance.SortedHousList.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<ShopManager>.Instance.SortedHousList[index]);
    }

    /// <summary>
    /// The mileage tab shows SortedSpiritList.
    /// </summary>
    private void SetMileageTab()
    {
        int count = MonoSingleton<ShopManager>.Instance.SortedSpiritList.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_MILEAGE].Init(count, ChangeMileageGrid);
    }
    private void ChangeMileageGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<ShopManager>.Instance.SortedSpiritList.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<ShopManager>.Instance.SortedSpiritList[index]);
    }

    /// <summary>
    /// The SHOP_SOUL tab reads its items from PromotionManager.SortedListShopItems, unlike the
    /// other tabs, which read from ShopManager.
    /// </summary>
    private void SetCrysTab()  
    { 
        int count = MonoSingleton<PromotionManager>.Instance.SortedListShopItems.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_SOUL].Init(count, ChangeCrysGrid);
    }
    private void ChangeCrysGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<PromotionManager>.Instance.SortedListShopItems.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<PromotionManager>.Instance.SortedListShopItems[index]);
    }

    /// <summary>
    /// Gift tab, filled from ShopManager.SortedGiftList.
    /// </summary>
    private void SetGiftTab()  
    { 
        int count = MonoSingleton<ShopManager>.Instance.SortedGiftList.Count;
        if (count != 0) ShopScrollView[(int)SHOP_TYPE.SHOP_GIFT].Init(count, ChangeGiftGrid);
    }
    private void ChangeGiftGrid(UIListItem item, int index)
    {
        if (index >= MonoSingleton<ShopManager>.Instance.SortedGiftList.Count)
            return;
        ShopItemUI shopUI = item.Target.GetComponent<ShopItemUI>();
        shopUI.SetInfo(MonoSingleton<ShopManager>.Instance.SortedGiftList[index]);
    }

    /// <summary>
    /// Shows the lobby again only when none of the nine listed windows is open, so closing the shop
    /// over one of those windows leaves the lobby hidden. Then it destroys the spawned model.
    /// </summary>
    public override void Close()
    {
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        // 로비 창이 선행되어 있다면 Show를 호출해준다
        if (lobby)
            if (MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.CollectionWindow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.GuildWIndow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.StageWindow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.FriendsWindow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.PostWindow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.AchievementWindow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.OptionWindow.IsOpen() == false &&
                MonoSingleton<UIManager>.Instance.GameEventPopupWindow.IsOpen() == false)
            {
                lobby.Show();
            }

        // This checks the current model only. Destroy runs before base.Close.
        if (null != m_GameObj)
        {
            Destroy(m_GameObj);
        }

        base.Close();
    }
	
    /// <summary>
    /// Example: SetMode(SHOP_GOLD) sets m_Mode, turns off all eight panes and eight highlights,
    /// turns on TapGold and ButtonGold/SellectEffect, then loads SortedGoldList through SetGoldTab.
    /// </summary>
    public void SetMode(SHOP_TYPE mode)
    {
        m_Mode = mode;

        SetAllTabUnActive();

        // A value with no case here, such as COUNT, leaves every pane hidden, and SetItems then
        // loads nothing.
        switch (mode)
        {
            case SHOP_TYPE.SHOP_HOUSING:
                transformShop[(int)SHOP_TYPE.SHOP_HOUSING].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_HOUSING].gameObject.SetActive(true);
                break;
            case SHOP_TYPE.SHOP_MILEAGE:
                transformShop[(int)SHOP_TYPE.SHOP_MILEAGE].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_MILEAGE].gameObject.SetActive(true);
                break;
            case SHOP_TYPE.SHOP_BUFF:
                transformShop[(int)SHOP_TYPE.SHOP_BUFF].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_BUFF].gameObject.SetActive(true);
                break;
            case SHOP_TYPE.SHOP_GACH:
                transformShop[(int)SHOP_TYPE.SHOP_GACH].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_GACH].gameObject.SetActive(true);
                break;
            case SHOP_TYPE.SHOP_GOLD:
                transformShop[(int)SHOP_TYPE.SHOP_GOLD].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_GOLD].gameObject.SetActive(true);
                break;
            case SHOP_TYPE.SHOP_KEYS:
                transformShop[(int)SHOP_TYPE.SHOP_KEYS].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_KEYS].gameObject.SetActive(true);
                break;
            case SHOP_TYPE.SHOP_SOUL:
                transformShop[(int)SHOP_TYPE.SHOP_SOUL].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_SOUL].gameObject.SetActive(true);
                break;
            case SHOP_TYPE.SHOP_GIFT:
                transformShop[(int)SHOP_TYPE.SHOP_GIFT].gameObject.SetActive(true);
                sprMenuTab[(int)SHOP_TYPE.SHOP_GIFT].gameObject.SetActive(true);
                break;
        }
        RefreshWindow();
    }
    /// <summary>
    /// Turns off every pane and every tab highlight. Every array slot must be filled, or this
    /// throws.
    /// </summary>
    private void SetAllTabUnActive()
    {
        for (int i = 0; i < (int)SHOP_TYPE.COUNT; ++i)
        {
            transformShop[i].gameObject.SetActive(false);
            sprMenuTab[i].gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// The click handlers below are public and take no arguments. OnClickBack closes the shop.
    /// </summary>
    public void OnClickBack()
    {
        Close();
    }

    /// <summary>
    /// Each OnClick…Tab handler switches to its own tab through SetMode.
    /// </summary>
    public void OnClickGachTab()
    {
        SetMode(SHOP_TYPE.SHOP_GACH);
    }
    public void OnClickKeysTab()
    {
        SetMode(SHOP_TYPE.SHOP_KEYS);
    }
    public void OnClickGoldTab()
    {
        SetMode(SHOP_TYPE.SHOP_GOLD);
    }
    public void OnClickBuffTab()
    {
        SetMode(SHOP_TYPE.SHOP_BUFF);
    }
    public void OnClickSoulTab()
    {
        SetMode(SHOP_TYPE.SHOP_SOUL);
    }
    public void OnClickHousingTab()
    {
        SetMode(SHOP_TYPE.SHOP_HOUSING);
    }
    public void OnClickMileageTab()
    {
        SetMode(SHOP_TYPE.SHOP_MILEAGE);
    }
    public void OnClickGiftTab()
    {
        SetMode(SHOP_TYPE.SHOP_GIFT);
    }

    /// <summary>
    /// Calls the fill method that matches m_Mode. SHOP_SOUL goes to SetCrysTab.
    /// </summary>
    private void SetItems()
    {
        switch (m_Mode)
        {
            case SHOP_TYPE.SHOP_GACH: SetGachaTab(); break;
            case SHOP_TYPE.SHOP_BUFF: SetBuffTab(); break;
            case SHOP_TYPE.SHOP_HOUSING: SetHouseTab(); break;
            case SHOP_TYPE.SHOP_MILEAGE: SetMileageTab(); break;
            case SHOP_TYPE.SHOP_GOLD: SetGoldTab(); break;
            case SHOP_TYPE.SHOP_KEYS: SetKeysTab(); break;
            case SHOP_TYPE.SHOP_SOUL: SetCrysTab(); break;
            case SHOP_TYPE.SHOP_GIFT: SetGiftTab(); break;
        }
    }

    /// <summary>
    /// The TalkBoxUI object, which OpenShopDialog shows and hides.
    /// </summary>
    GameObject m_Dialog;
    /// <summary>
    /// Label inside the talk box. Init sets its text once from the string table.
    /// </summary>
    UILabel m_ShopDialog;
}
