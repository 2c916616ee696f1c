/*
 * Lets the player enter a coupon code and redeem it. A non-empty code has its dashes stripped and
 * goes to UseCoupon, and success triggers a promotion gift box request. An empty field shows an OK
 * popup instead. Open clears the input each time the window is shown.
 */
using Seltaria;
using Seltaria.Callback;

public class CouponWindow : BaseWindow
{
    #region Public Methods [BaseWindow]
    public override void Open()
    {
        base.Open();
        // m_Input is only set by Init, so this check keeps Open from throwing if it runs before
        // Init.
        if (m_Input != null)
        {
            m_Input.value = System.String.Empty;
        }
    }
    #endregion

    #region Protected Methods [BaseWindow]
    protected override void Init()
    {
        base.Init();
        m_Input = transform.Find("Root/InputCupon").GetComponent<UIInput>();
    }
    #endregion

    #region Delegate Events
    public void OnClickClose()
    {
        Close();
    }

    public void OnClickInput()
    {
        if (!string.IsNullOrEmpty(m_Input.value))
        {
            // Dashes are removed before sending, so "AB12-CD34" is sent as "AB12CD34".
            string code = m_Input.value.Replace("-", string.Empty);
            // Failures go to the shared SeltariaManager handler; only success is handled in this
            // window.
            DalvoFen.Instance.UseCoupon(code, OnUseCouponSuccess, MonoSingleton<SeltariaManager>.Instance.OnFailure);
        }
        else
        {
            // Empty input never reaches the server. The popup uses an OK button and the
            // "symbol_system" icon, and has no callbacks.
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_NOT_EXIST_COUPON_NUM, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", System.String.Empty);
            return;
        }
    }
    #endregion

    #region Public Methods
    public void OnUseCouponSuccess()
    {
        // Runs after the coupon is accepted, so a new promotion gift box is fetched.
        MonoSingleton<NetworkManager>.Instance.RequestPromotionGiftBox();
    }
    #endregion

    #region Private Variables
    private UIInput m_Input;
    #endregion
}
