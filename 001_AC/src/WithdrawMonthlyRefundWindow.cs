/*
 * Confirmation popup: Confirm starts the withdrawal through GameManager and closes, and Cancel
 * only closes.
 */
using UnityEngine;

public class WithdrawMonthlyRefundWindow : BaseWindow
{
    #region BaseWindow
    public override void Open() {
        base.Open();
    }

    #endregion //BaseWindow

    public void OnClickConfirm() {
        MonoSingleton<GameManager>.Instance.Widthraw();
        Close();
    }

    public void OnClickCancel() {
        Close();
    }
}
