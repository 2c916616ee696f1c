/*
 * Stage selector cell. Awake caches the number label, the stage type icon and the selection
 * sprite. SetInfo stores the stage, writes its number and type icon, and clears the selection;
 * SetSelect toggles the selection sprite.
 */
using UnityEngine;

public class InfinityWarStageGrid : MonoBehaviour
{
	UILabel m_lblStageID = null;
	UISprite m_sprStageType = null;
	UISprite m_sprSelect = null;
	
	InfinityWarStageInfo m_InfinityWarStageInfo = null;

	public InfinityWarStageInfo InfinityStageInfo
	{
		get {return m_InfinityWarStageInfo;}
	}
	
	
	void Awake()
	{
		m_lblStageID = transform.Find("Label").GetComponent<UILabel>();
		m_sprStageType = transform.Find("SpriteIcon").GetComponent<UISprite>();
		m_sprSelect = transform.Find("SpriteSelect").GetComponent<UISprite>();
	}
	
	
	public void SetInfo( InfinityWarStageInfo infinityWarStageInfo )
	{
		m_InfinityWarStageInfo = infinityWarStageInfo;
		// The stage is stored even when null, so InfinityStageInfo then returns null while the
		// visuals keep their old values.
		if( m_InfinityWarStageInfo == null ){ return; }
		
		m_lblStageID.text = string.Format( "{0}", m_InfinityWarStageInfo.StageNumber );
		m_sprStageType.spriteName = MonoSingleton<UIManager>.Instance.GetStageTypeSpriteName( m_InfinityWarStageInfo.InfinityWarStageType );
		m_sprStageType.MakePixelPerfect();
		m_sprSelect.gameObject.SetActive( false );
	}
	
	
	public void SetSelect( bool select )
	{
		m_sprSelect.gameObject.SetActive( select );
	}
}
