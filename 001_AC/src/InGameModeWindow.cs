/*
 * Wraps the optional mode and round info child windows, found by name in Init. Each public method
 * forwards to its child and does nothing when that child is missing. SetRoundInfo passes the
 * infinity war kind with a theme, and SetGuildRaidRoundInfo passes the guild raid kind with an
 * empty theme.
 */
using UnityEngine;

public class InGameModeWindow : BaseWindow
{

	ModeInfoWindow m_ModeInfoWindow;
	RoundInfoWindow m_RoundInfoWindow;

	protected override void Init()
	{
		base.Init();

		Transform modeInfo = transform.FindChild( "ModeInfoWindow" );
		m_ModeInfoWindow = modeInfo != null ? modeInfo.GetComponent<ModeInfoWindow>() : null;
		Transform roundInfo = transform.FindChild( "RoundInfoWindow" );
		m_RoundInfoWindow = roundInfo != null ? roundInfo.GetComponent<RoundInfoWindow>() : null;
	}


	public void OpenModeInfoWindow()
	{
		if( m_ModeInfoWindow == null ){ return; }

		m_ModeInfoWindow.Open();
	}


	public void SetTime( int minute, int second )
	{
		if( m_ModeInfoWindow == null ){ return; }

		m_ModeInfoWindow.SetTime( minute, second );
	}


	public void SetRoundInfo( int round, string theme )
	{
		if( m_RoundInfoWindow == null ){ return; }

		m_RoundInfoWindow.SetInfo( round, theme, RoundInfoWindow.Kind.InfinityWar );
	}

	public void SetGuildRaidRoundInfo( int round )
	{
		if( m_RoundInfoWindow == null ){ return; }

		m_RoundInfoWindow.SetInfo( round, string.Empty, RoundInfoWindow.Kind.GuildRaid );
	}
}
