/*
 * Confirmation popup: Confirm hands the withdrawal to the option window's callback and closes, and
 * Cancel only closes.
 */
using UnityEngine;

public class WithdrawConfirmWindow : BaseWindow
{
    private UILabel m_Text;    

    #region BaseWindow
    public override void Open() {
        base.Open();
    }

    #endregion //BaseWindow

    public void OnClickConfirm() {
        MonoSingleton<UIManager>.Instance.OptionWindow.CB_Withdraw();
        Close();
    }

    public void OnClickCancel() {
        Close();
    }
}
