/*
 * Owns five markers found by child name: one champ, three minimon slots and one target marker.
 * Init finds them, hides the target marker and gives it an offset 0.7 units up. Each Set*Marker
 * method runs Init first when m_Init is false, so those methods are usable before the window's own
 * initialization. Clear and SetTargetMarker do not make that check. Clear hides all five markers
 * by giving them a null target.
 */
using UnityEngine;

public class CharacterMarkerWindow : BaseWindow
{
	CharacterMarkerUI	m_ChampMarker = null;
	public CharacterMarkerUI ChampMarker {
		get { return m_ChampMarker; }
	}
	
	CharacterMarkerUI	m_Minimon1Marker = null;
	CharacterMarkerUI	m_Minimon2Marker = null;
	CharacterMarkerUI	m_Minimon3Marker = null;
	
	
	CharacterMarkerUI   m_TargetMarker = null;
				
	protected override void Init ()
	{
		m_ChampMarker = transform.FindChild("ChampMarker").GetComponent<CharacterMarkerUI>();		
		
		m_Minimon1Marker = transform.FindChild("Minimon1Marker").GetComponent<CharacterMarkerUI>();
		m_Minimon2Marker = transform.FindChild("Minimon2Marker").GetComponent<CharacterMarkerUI>();
		m_Minimon3Marker = transform.FindChild("Minimon3Marker").GetComponent<CharacterMarkerUI>();
	
		m_TargetMarker = transform.FindChild("TargekMarker").GetComponent<CharacterMarkerUI>();
	
		// Called before the offset is set; a null target deactivates the marker until
		// SetTargetMarker supplies one.
		SetTargetMarker(null);
		m_TargetMarker.SetOffset(new Vector3(0.0f, 0.7f,0.0f));
	}
	
	public void Clear()
	{
		m_ChampMarker.SetTarget(null);
		m_Minimon1Marker.SetTarget(null);
		m_Minimon2Marker.SetTarget(null);
		m_Minimon3Marker.SetTarget(null);
		m_TargetMarker.SetTarget(null);
	}
	
	public void SetChampMarker(Transform targetTransform, Vector3 offset, Constants.ActorCategory category)
	{
		if(!m_Init)
			Init ();
			
		// The category is passed on, but CharacterMarkerUI.Init ignores it for the Champ type, so
		// this marker always uses the champ sprite.
		m_ChampMarker.Init(targetTransform, offset, Constants.ActorMainType.Champ, category);
	}

	public void SetMinimon1Marker(Transform targetTransform, Vector3 offset, Constants.ActorCategory category)
	{
		if(!m_Init)
			Init ();
			
		m_Minimon1Marker.Init(targetTransform, offset, Constants.ActorMainType.Minimon, category);
	}
	
	public void SetMinimon2Marker(Transform targetTransform, Vector3 offset, Constants.ActorCategory category)
	{
		if(!m_Init)
			Init ();
			
		m_Minimon2Marker.Init(targetTransform, offset, Constants.ActorMainType.Minimon, category);
	}
	
	public void SetMinimon3Marker(Transform targetTransform, Vector3 offset, Constants.ActorCategory category)
	{
		if(!m_Init)
			Init ();
			
		m_Minimon3Marker.Init(targetTransform, offset, Constants.ActorMainType.Minimon, category);
	}

	/// <summary>
	/// Does not run Init first, so it needs Init to have run already.
	/// </summary>
	public void SetTargetMarker(Transform target){
		m_TargetMarker.SetTarget(target);
	}
}
