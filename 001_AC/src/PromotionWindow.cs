/*
 * Shows one promotion with one, two or three buyable packs. SetInfo stores the promotion, hides
 * every button set and enables the one matching Pack_Count. It then downloads the banner texture
 * and fills each pack's price and VIP point labels. The buy handlers check the purchase limit,
 * then pass the chosen product to SeltariaManager and call the promotion's buy callback. A toggle
 * lets the user skip this popup for a day; OnClose saves that choice for the promotion's first ID,
 * and Close tells PromotionManager to remove its last listed window.
 */
using System;
using UnityEngine;

public class PromotionWindow : BaseWindow {

    /// <summary>
    /// Count sets how many layouts the button loops walk; the three-entry arrays below match it.
    /// </summary>
    public enum Type
    {
        Package1 = 0,
        Pacakge2 = 1,
        Pacakge3 = 2,
        Count = 3
    };
    private UITexture m_Tex;
    private Transform m_Check;
    private GameObject goToggle = null;
    private UILabel[] m_lblCost = new UILabel[3];
    private UILabel[] m_lblVipPoint = new UILabel[3];
    private Transform[] m_Button = new Transform[3];
    private Promotion m_Promotion = null;
    /// <summary>
    /// Tracks whether the checkmark is shown; OnClose reads it to decide whether to save the
    /// pass-a-day setting.
    /// </summary>
    private bool m_bToggle = false;

    protected override void Init() 
    {
        base.Init();
        m_Check = transform.Find("Toggle/Checkmark");
        m_Tex = transform.Find("PackageImg").GetComponent<UITexture>();
        goToggle = transform.Find("Toggle").gameObject;

        // Children are named Button_Set01 to Button_Set03, so index 0 is the one-pack layout.
        for (int i = 0; i < (int)Type.Count; ++i)
        {
            m_Button[i] = transform.Find(string.Format("Button_Set0{0}", i + 1));
        }
    }

    public override void Close()
    {
        base.Close();
        MonoSingleton<PromotionManager>.Instance.RemoveListLastWindow();
    }

    public void SetInfo(Promotion p)
    {
        if (p == null) return;
        if (m_Init == false)
            Init();

        // The pass-a-day toggle is hidden when IsPackagePopPassADay returns true for this
        // promotion's first ID, and shown otherwise.
        if(MonoSingleton<SettingManager>.Instance.IsPackagePopPassADay(p.ID[0]) == true)
            goToggle.SetActive(false);
        else
            goToggle.SetActive(true);


        m_Promotion = p;
        DisableButton();
        // Pack_Count picks the layout: 2 enables m_Button[1], which is Button_Set02. The value
        // must be 1 to 3 to stay inside the array.
        m_Button[p.Pack_Count - 1].gameObject.SetActive(true);

        string url = string.Empty;
        // The image key joins Path, the current language and the literal aos with underscores. An
        // empty URL skips the download and leaves the texture as it is.
        url = MonoSingleton<PromotionManager>.Instance.GetPackageUrlPath(string.Format("{0}_{1}_{2}", p.Path,
                                                                            MonoSingleton<UIManager>.Instance.GetCurrentLanguage, "aos"));
        if (false == string.IsNullOrEmpty(url))
        {
            StartCoroutine(MonoSingleton<UIManager>.Instance.DownloadWebTexture(url, m_Tex));
        }

        // For each pack, the labels are looked up inside the enabled layout, named
        // ButtonBuy01/Label and LabelVIPPoint01 onward.
        for (int i = 0; i < p.Pack_Count; ++i)
        {
            m_lblCost[i] = m_Button[p.Pack_Count - 1].gameObject.transform.Find(string.Format("ButtonBuy0{0}/Label", i + 1)).GetComponent<UILabel>();
            m_lblCost[i].text = p.Money[i];

            m_lblVipPoint[i] = m_Button[p.Pack_Count - 1].gameObject.transform.Find(string.Format("LabelVIPPoint0{0}", i + 1)).GetComponent<UILabel>();
            // VIP points are PriceInt divided by 1100 using integer division, e.g. 5500 gives 5
            // and 1000 gives 0. A zero price prints 0.
            m_lblVipPoint[i].text = string.Format(
                                    MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_VipPoint, Constants.Language.Count),
                                    ((p.ProductInfo[i].PriceInt != 0) ? (p.ProductInfo[i].PriceInt / 1100).ToString() : "0"));
        }

        this.transform.localPosition = new Vector3(0f, 0f, -6000f);
    }

    void DisableButton()
    {
        for(int i=0; i< (int)Type.Count; ++i)
        {
            if (null == m_Button[i]) continue;
            m_Button[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Sets the checkmark directly and keeps m_bToggle in step with its active state.
    /// </summary>
    public void SetTogglePassADay(bool bFlag)
    {
        m_Check.gameObject.SetActive(bFlag);
        m_bToggle = m_Check.gameObject.activeSelf;
    }

    public void OnClickToggle()
    {
        m_Check.gameObject.SetActive(!m_Check.gameObject.activeSelf);
        m_bToggle = m_Check.gameObject.activeSelf;

    }

    /// <summary>
    /// The pass-a-day choice is saved before the window is destroyed, keyed by the first product
    /// ID.
    /// </summary>
    public void OnClose()
    {
        if(m_bToggle == true)
            MonoSingleton<SettingManager>.Instance.SetPackagePopPassADay(m_Promotion.ID[0]);

        Destroy(this.gameObject);
        Close();
    }

    /// <summary>
    /// Each buy handler follows the same steps for its pack index. A full purchase limit shows an
    /// OK popup and stops. Otherwise, if no request is pending, it marks SeltariaManager busy,
    /// stores the product and calls BuyCallBack with that pack's ID. Clicks made while IsRequest is
    /// true do nothing.
    /// </summary>
    public void OnClickBuy1()
    {
        if (MonoSingleton<PromotionManager>.Instance.IsFullLimit(m_Promotion.ProductInfo[0]))
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_SHORTAGE_GACHA_COUNT, Constants.Language.Count), PopupWindow.PopupType.OK);
            return;
        }

        if (MonoSingleton<SeltariaManager>.Instance.IsRequest == false)
        {
            MonoSingleton<SeltariaManager>.Instance.IsRequest = true;
            MonoSingleton<SeltariaManager>.Instance.ProductInfo = m_Promotion.ProductInfo[0];
            m_Promotion.BuyCallBack(m_Promotion.ID[0].ToString());
        }
    }

    /// <summary>
    /// Same flow as OnClickBuy1, for pack index 1.
    /// </summary>
    public void OnClickBuy2()
    {
        if (MonoSingleton<PromotionManager>.Instance.IsFullLimit(m_Promotion.ProductInfo[1]))
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_SHORTAGE_GACHA_COUNT, Constants.Language.Count), PopupWindow.PopupType.OK);
            return;
        }

        if (MonoSingleton<SeltariaManager>.Instance.IsRequest == false)
        {
            MonoSingleton<SeltariaManager>.Instance.IsRequest = true;
            MonoSingleton<SeltariaManager>.Instance.ProductInfo = m_Promotion.ProductInfo[1];
            m_Promotion.BuyCallBack(m_Promotion.ID[1].ToString());
        }
    }

    /// <summary>
    /// Same flow as OnClickBuy1, for pack index 2.
    /// </summary>
    public void OnClickBuy3()
    {
        if (MonoSingleton<PromotionManager>.Instance.IsFullLimit(m_Promotion.ProductInfo[2]))
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_SHORTAGE_GACHA_COUNT, Constants.Language.Count), PopupWindow.PopupType.OK);
            return;
        }

        if (MonoSingleton<SeltariaManager>.Instance.IsRequest == false)
        {
            MonoSingleton<SeltariaManager>.Instance.IsRequest = true;
            MonoSingleton<SeltariaManager>.Instance.ProductInfo = m_Promotion.ProductInfo[2];
            m_Promotion.BuyCallBack(m_Promotion.ID[2].ToString());
        }
    }

}
