
/// <summary>
/// Lets the player toggle the in-game camera between two view distances, showing the Camera01 or
/// Camera02 child that matches the current distance type. Both click handlers swap the distance and
/// then refresh the display. Open and Refresh both require a camera aimed at the champion: if the
/// scene manager or camera is missing, or the target is anything else, Open does nothing and
/// Refresh closes the window.
/// </summary>
public class CameraModeWindow : BaseWindow
{
	UnityEngine.GameObject m_goMode1 = null;
	UnityEngine.GameObject m_goMode2 = null;

    protected override void Init()
    {
        base.Init();

        UnityEngine.Transform tr = transform;
        m_goMode1 = tr.Find("Camera01").gameObject;
        m_goMode2 = tr.Find("Camera02").gameObject;
    }

	void Start()
	{
		Refresh();
	}

    public void OnClickMode1()
    {
		OnClick();
    }

    public void OnClickMode2()
    {
		OnClick();
    }

	void OnClick()
	{
		MonoSingleton<GameManager>.Instance.InGameSceneManager().InGameCamera.SwapViewDistance();
		Refresh();
	}

	public override void Open ()
	{
		if( !NecessityCheck() )
			return;

		base.Open();
	}

	bool NecessityCheck()
	{
		InGameSceneManager inGameSceneManager = MonoSingleton<GameManager>.Instance.InGameSceneManager();

		if( inGameSceneManager == null )
			return false;

		InGameCamera inGameCamera = inGameSceneManager.InGameCamera;

		if( inGameCamera == null )
			return false;

		// Any target type other than Champ, including Boss, fails the check.
		switch( inGameCamera.Type )
		{
		case InGameCamera.CameraTarget_Type.Champ :
			return true;
		case InGameCamera.CameraTarget_Type.Boss :
			return false;
		}

		return false;
	}

		
	void Refresh()
	{
		if( !NecessityCheck() )
		{			
			Close();
			return;
		}

		// A distance type other than One or Two leaves both children as they were.
		switch( MonoSingleton<GameManager>.Instance.InGameSceneManager().InGameCamera.DistanceType )
		{
		case InGameCamera.InGameCamera_DistanceType.One :
			m_goMode1.SetActive(true);
			m_goMode2.SetActive(false);
			break;
		case InGameCamera.InGameCamera_DistanceType.Two :
			m_goMode1.SetActive(false);
			m_goMode2.SetActive(true);
			break;
		}
	}
}
