/*
 * Tracks which of three lobby views (left, center or right) is shown and keeps the two arrow
 * buttons in step, hiding an arrow when no view lies further that way. Arrow clicks step one
 * position at a time through the Move methods, which can also pan the main camera's LobbyCamera. A
 * "New" marker on the right arrow flags the gacha shop. SetGachaNew sets it together with the name
 * tag window's shop flag, and the next move to the right clears it and reports arrival.
 */
using UnityEngine;

public class GuideWindow : BaseWindow
{
	public enum Position
	{
		Left,
		Center,
		Right
	}

	GameObject	m_goLeftArrow		= null;
	GameObject	m_goRightArrow		= null;
	GameObject	m_goRightNew		= null;
	/// <summary>
	/// Starts at Center; only the Move methods change it.
	/// </summary>
	Position	m_Position			= Position.Center;	
	
	public bool IsCenter()
	{
		if( m_Position == Position.Center )
			return true;
		
		return false;
	}

	#region BaseWindow
	/////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void Init()
    {
		base.Init();
		m_goLeftArrow		= transform.Find("ArrowLeft").gameObject;
		m_goRightArrow		= transform.Find("ArrowRight").gameObject;
		m_goRightNew		= transform.Find("ArrowRight/New").gameObject;
	}
	#endregion
	
	public void SetGachaNew(bool bFlag)
	{
		m_goRightNew.SetActive(bFlag);
		
		UIManager.Instance.NameTagWindow.SetNew(HousingManager.TYPE.shop, bFlag);
	}

    public void OnClickLeftArrow()
    {
		// Left has no case, so a left click there does nothing; its arrow is hidden in that
		// position anyway.
		switch (m_Position)
		{
			case Position.Center:	MoveToLeft(true);	break;
			case Position.Right:	MoveToCenter(true);	break;
		}
    }

    public void OnClickRightArrow()
    {
		switch (m_Position)
		{
			case Position.Center:	MoveToRight(true);	break;
			case Position.Left:		MoveToCenter(true);	break;
		}
    }

    public void MoveToCenter(bool cameraMove)
    {
		// With cameraMove false, only the position and arrows change and the camera stays put. A
		// main camera without a LobbyCamera is skipped.
		if( cameraMove == true )
		{
			LobbyCamera lobbyCamera = Camera.main.GetComponent<LobbyCamera>();
			if (lobbyCamera != null)
			{
				lobbyCamera.MoveToCenter();
			}
		}

		m_Position	= Position.Center;

		m_goLeftArrow.SetActive(true);
		m_goRightArrow.SetActive(true);
    }

    public void MoveToLeft(bool cameraMove)
    {
		if( cameraMove == true )
		{		
			LobbyCamera lobbyCamera = Camera.main.GetComponent<LobbyCamera>();
			if (lobbyCamera != null)
			{
				lobbyCamera.MoveToLeft();
			}
		}

		m_Position	= Position.Left;

		m_goLeftArrow.SetActive(false);
		m_goRightArrow.SetActive(true);		
    }

    public void MoveToRight(bool cameraMove)
    {
		if( cameraMove == true )
		{		
			LobbyCamera lobbyCamera = Camera.main.GetComponent<LobbyCamera>();
			if (lobbyCamera != null)
			{
				lobbyCamera.MoveToRight();
			}
		}

		m_Position	= Position.Right;

		m_goLeftArrow.SetActive(true);
		m_goRightArrow.SetActive(false);
		
		// Arrival is reported only while the marker shows, and the marker is then hidden. Later
		// visits report nothing until SetGachaNew(true) shows it again.
		if( m_goRightNew.activeSelf == true )
		{
			UIManager.Instance.NameTagWindow.SetGachaShopArrive(true);
			m_goRightNew.SetActive(false);
		}
    }
}
