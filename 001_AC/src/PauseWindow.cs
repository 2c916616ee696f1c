/// <summary>
/// Clicking it opens the PauseMenuWindow held by the UIManager.
/// </summary>
public class PauseWindow : BaseWindow
{
	public void OnClick()
	{
		MonoSingleton<UIManager>.Instance.PauseMenuWindow.Open();
	}
}
