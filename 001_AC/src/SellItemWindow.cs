/*
 * SellItemParam carries a name, unit price, maximum count and OK callback. SellItemWindow lets the
 * player choose a quantity from 1 to that count with a slider and +/- buttons, and shows "name Xn"
 * with the total price. Open resets the quantity, SetInfo supplies the item, and OK closes before
 * passing the count to the callback. The slider maps to a quantity as the ceiling of Count times
 * its value, raised to at least 1.
 */
using UnityEngine;

public class SellItemParam
{
    public delegate void CallbackFunc(int iCount);
    private CallbackFunc m_OKCallBack;

    public string Name {
        get;
        set;
    }
    public int Price {
        get;
        set;
    }
    public int Count {
        get;
        set;
    }

    public CallbackFunc CB_OK {
        get{ return m_OKCallBack; }
    }

    public void SetOKCallBack(CallbackFunc func)
    {
        // Stores the callback wrapped in a new delegate; CB_OK returns it.
        m_OKCallBack = new CallbackFunc(func);
    }
}

public class SellItemWindow : BaseWindow 
{
    private UILabel m_lblItemName;
    private UILabel m_lblItemPrice;
    private UISlider m_sldCount;

    private SellItemParam m_param;
    private int m_nCount;

    private string LogTag = "SellItemWindow : {0}";

    protected override void Init()
    {
        base.Init();

        m_lblItemName = transform.Find("Root/LabelItem").GetComponent<UILabel>();
        m_sldCount = transform.Find("Root/Slider").GetComponent<UISlider>();
        m_lblItemPrice = transform.Find("Root/LabelGold").GetComponent<UILabel>();

    }

    public override void Open()
    {
        base.Open();

        m_nCount = 1;
        m_sldCount.value = 0f;
    }

    /// <summary>
    /// Calls base.Open rather than the override, so the count and slider are not reset here and the
    /// labels use the current m_nCount.
    /// </summary>
    public void SetInfo(SellItemParam info)
    {
        base.Open();

        if (info == null)
            return;

        m_param = info;
        m_lblItemName.text = string.Format("{0} X{1}", info.Name, m_nCount);
        m_lblItemPrice.text = (info.Price * m_nCount).ToString();
    }

    public void OnValueChange()
    {
        // E.g. Count 10 with the slider at 0.34 gives ceiling 3.4 = 4. A slider at 0 gives 0,
        // raised to 1.
        m_nCount = (int)System.Math.Ceiling(m_param.Count * m_sldCount.value);
        if(m_nCount == 0)
        {
            m_nCount = 1;
        }
        RefreshWindow();
    }

    public void RefreshWindow()
    {
        if (m_nCount != 0)
        {
            // Recomputes the quantity from the slider rather than m_nCount, with the same 0-to-1
            // rule as OnValueChange.
            m_lblItemName.text = string.Format("{0} X{1}", m_param.Name, (System.Math.Ceiling(m_param.Count * m_sldCount.value) == 0 ? 1 : System.Math.Ceiling(m_param.Count * m_sldCount.value)));
            m_lblItemPrice.text = (m_param.Price * (System.Math.Ceiling(m_param.Count * m_sldCount.value) == 0 ? 1 : System.Math.Ceiling(m_param.Count * m_sldCount.value))).ToString();
        }
        else
        {
            m_lblItemName.text = string.Format("{0} X{1}", m_param.Name, 1);
            m_lblItemPrice.text = m_param.Price.ToString();
        }
    }

    public void OnClickOK()
    {
        // The window closes before the callback receives the count.
        Close();

        m_param.CB_OK(m_nCount);
    }

    public void OnClickNO()
    {
        Close();
    }

    public void OnClickMinus()
    {
        // At 1 the count stays 1 and returns without a refresh.
        m_nCount -= 1;
        if (1 > m_nCount) {
            m_nCount = 1;
            return;
        }

        // Reaching 1 sets the slider to 0. Otherwise it steps down by 1/Count, e.g. Count 10 at
        // 0.35 becomes 0.25, whose ceiling 2.5 gives 3.
        if (1 == m_nCount)
            m_sldCount.value = 0f;
        else
            m_sldCount.value = m_sldCount.value - (1.0f / m_param.Count);

        RefreshWindow();
    }

    public void OnClickPlus()
    {
        m_nCount += 1;
        if (m_param.Count < m_nCount) {
            m_nCount = m_param.Count;
            return;
        }

        // At the maximum the slider goes to 1. Otherwise it sits at (n - 0.5)/Count so the ceiling
        // lands on n, e.g. Count 10 and n 4 gives 0.35, ceiling 3.5 = 4.
        if (m_param.Count == m_nCount)
            m_sldCount.value = 1f;
         else
            m_sldCount.value = (m_nCount - 0.5f) / m_param.Count;

        RefreshWindow();
    }

}
