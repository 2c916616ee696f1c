/*
 * A marker sprite that follows a world transform on screen. Init picks the sprite from the actor
 * type and category and stores the target and offset. LateUpdate then projects target plus offset
 * into UI space every frame, and SetTarget shows or hides the marker by whether the target is
 * null.
 */
using UnityEngine;

public class CharacterMarkerUI : BaseWindow
{
	Transform	m_Target = null;
	Vector3		m_vOffset = Vector3.zero;
	
	public void Init(Transform targetTransform, Vector3 offset, Constants.ActorMainType actorMainType, Constants.ActorCategory category)
	{
		UISprite spriteMarker = transform.FindChild("SpriteMarker").GetComponent<UISprite>();
		
		// Champ always gets the champ sprite whatever the category. A minimon with an unlisted
		// category, or any other actor type, keeps its current sprite and active state but still
		// stores the target.
		if(actorMainType == Constants.ActorMainType.Champ)
		{
			gameObject.SetActive(true);
			spriteMarker.spriteName = "MinimonMarkerChamp";
		}
		else if(actorMainType == Constants.ActorMainType.Minimon)
		{
			switch(category){
			case Constants.ActorCategory.Attack:
				gameObject.SetActive(true);
				spriteMarker.spriteName = "MinimonMarkerAttack";
				break;
			case Constants.ActorCategory.Defense:
				gameObject.SetActive(true);
				spriteMarker.spriteName = "MinimonMarkerDefence";
				break;
			case Constants.ActorCategory.Hybrid:
				gameObject.SetActive(true);
				spriteMarker.spriteName = "MinimonMarkersupporter";
				break;
			default:
				break;
			}
		}
		
		m_Target = targetTransform;
		m_vOffset = offset;
	}
	
	/// <summary>
	/// Runs after other updates, so the marker uses the target's position for the current frame.
	/// </summary>
	void LateUpdate()
	{
		if(m_Target != null)
		{
			transform.position = MonoSingleton<UIManager>.Instance.WorldToUI(m_Target.position + m_vOffset);
		}
	}
	
	public void SetTarget( Transform target )
	{
		
		if(target == null)
		{
			gameObject.SetActive(false);
		}
		else
		{
			gameObject.SetActive(true);
		}
		
		m_Target = target;
	}
	
	public void SetOffset( Vector3 offset )
	{
		m_vOffset = offset;
	}
}
