/*
 * Shows a house view over the lobby and puts the lobby back when it closes. Open hides the buff
 * window, records whether housing was already visible and shows it if not; Close fires the close
 * callbacks, restores that visibility, reloads the player's own house and shows the buff window
 * again.
 */
using UnityEngine;

public class UserHouseWindow : BaseWindow {

    public delegate void OnCloseCakkback();
    public event OnCloseCakkback CallbackClose;

    bool m_ShowedHousing;

    #region BaseWindow
    public void Open(OnCloseCakkback closeCallback) {
        // Handlers stack with +=. Close fires every registered handler once and then drops them
        // all.
        CallbackClose += closeCallback;

        MonoSingleton<UIManager>.Instance.BuffWindow.Hide();

        LobbySceneManager lobbySceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbySceneManager != null) {
            m_ShowedHousing = lobbySceneManager.IsShowHousing();
            if(m_ShowedHousing == false)
                lobbySceneManager.ShowHousing();
        }

        Open();
    }

    public override void Close() {
        base.Close();

        if (CallbackClose != null)
            CallbackClose();

        CallbackClose = null;

        LobbySceneManager lobbySceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbySceneManager != null) {
            // If housing was already visible before Open it stays shown. If Open had to show it,
            // it is hidden again.
            if(m_ShowedHousing)
                lobbySceneManager.ShowHousing();
            else
                lobbySceneManager.HideHousing();

            lobbySceneManager.DestroyActors();
            lobbySceneManager.VisitMyHouse(true);
        }

        MonoSingleton<UIManager>.Instance.VisitWindow.SetVisitNameTag(false);

        MonoSingleton<UIManager>.Instance.BuffWindow.Show();
    }
    #endregion //BaseWindow

    public void OnClickClose() {
        Close();
    }
}
