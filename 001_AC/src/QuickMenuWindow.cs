/*
 * Quick menu that expands and collapses a button root and opens lobby windows from it. Each button
 * handler first asks IsPossible, which refuses while the lobby is in visit mode, the housing
 * window is open, or housing preview mode is on. Otherwise the handler opens the matching
 * UIManager window. AchivementUI is an empty class declared alongside it.
 */
using UnityEngine;

public class AchivementUI
{
}

public class QuickMenuWindow : BaseWindow
{
    private GameObject ButtonsRoot;
    private Transform Icon;
    /// <summary>
    /// Icon scale stored in Init. The toggle always builds the flipped scale from this value, not
    /// from the current one, so repeated clicks cannot drift.
    /// </summary>
    private Vector3 IconScale = Vector3.one;

    #region MonoBehaviour functions
    protected override void Init()
    {
        ButtonsRoot = transform.Find("ButtonQuickMenu/Root").gameObject;
		Icon = transform.Find( "ButtonQuickMenu/Icon" );
		IconScale = Icon.localScale;
    }
    #endregion

    #region UI Delegate

	/// <summary>
	/// Toggles the button root and mirrors the icon horizontally while it is open. With a stored
	/// scale of (1,1,1), opening sets x to -1 and closing restores 1.
	/// </summary>
	public void OnClickQuickMenuOpen() {
		if( ButtonsRoot == null ) {
			return;
		}

		ButtonsRoot.SetActive( !ButtonsRoot.activeSelf );

		Vector3 scale = IconScale;
		if( ButtonsRoot.activeSelf ) {
			scale.x = scale.x * -1f;
        } 
		Icon.localScale = scale;
	}
    #endregion

    public bool IsPossible()
    {
        // The current scene may have no LobbySceneManager; then only the housing checks apply.
        LobbySceneManager Lobby = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        if(Lobby != null)
        {
            if (Lobby.IsVisit)
            {
                return false;
            }
        }

        // HousingWindow may be null, and then its open state is not checked.
        if (MonoSingleton<UIManager>.Instance.HousingWindow != null)
        {
            if(MonoSingleton<UIManager>.Instance.HousingWindow.IsOpen() == true)
            {
                return false;
            }
        }

        if(MonoSingleton<HousingManager>.Instance.IsPreviewMode == true)
        {
            return false;
        }

        return true;
    }

    #region Public
    /// <summary>
    /// Every button handler below has the same shape: it returns when IsPossible is false and
    /// otherwise opens one window.
    /// </summary>
    public void OnClickButtonShop()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.ShopWindow.Open();
    }

    public void OnClickButtonHousing()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.HousingWindow.Open();
    }

    public void OnClickButtonFriends()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.FriendsWindow.Open();
    }

    public void OnClickButtonCollection()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.CollectionWindow.Open();
    }

    public void OnClickButtonTeam()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.StatusWindowOpen();
    }

    public void OnClickButtonOption()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.OptionWindow.Open();
    }

    public void OnClickButtonGuild()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.GuildWIndow.Open();
    }

    public void OnClickButtonAchievement()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.AchievementWindow.Open();
    }

    public void OnClickButtonMailBox()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.PostWindow.Open();
    }

    public void OnClickButtonStage()
    {
        if (IsPossible() == false)
            return;

        MonoSingleton<UIManager>.Instance.StageWindow.Open();
    }
    #endregion
}
