/*
 * Skill tooltip. OpenSkill runs Init first if m_Init is false, fills in name, description and
 * cooltime from UI string IDs, and then opens; any left mouse release closes it.
 */
using UnityEngine;

public class InGameToolTipWindow : BaseWindow
{
	UILabel m_Name;
	UILabel m_Info;
	UILabel m_CoolTime;

	protected override void Init()
	{
		base.Init();

		Transform tr = transform;

		m_Name = tr.Find( "Root/Label" ).GetComponent<UILabel>();
		m_Info = tr.Find( "Root/LabelSkillInfo" ).GetComponent<UILabel>();
		m_CoolTime = tr.Find( "Root/LabelCooltime" ).GetComponent<UILabel>();
	}
	
	public void OpenSkill( int nameID, float coolTime, int description )
	{
		if( !m_Init ){ Init(); }

		m_Name.text = MonoSingleton<UIManager>.Instance.GetUIString( nameID );
		m_Info.text = MonoSingleton<UIManager>.Instance.GetUIString( description );
		// The table string is a format pattern that takes coolTime as its argument.
		m_CoolTime.text = string.Format( MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_ToolTip_CoolTime ), coolTime );

		Open();
	}

	void Update()
	{
		if( Input.GetMouseButtonUp( 0 ) )
		{
			Close();
		}
	}
}
