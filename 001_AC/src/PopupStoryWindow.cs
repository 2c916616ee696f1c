using UnityEngine;

/// <summary>
/// Story popup of the status window: the selected character's name and its description text.
/// </summary>
public class PopupStoryWindow : BaseWindow
{
	UILabel m_lblName = null;
	UILabel m_lblStory = null;

	protected override void Init()
	{
		base.Init();

		m_lblName = transform.Find("Root/LabelName").GetComponent<UILabel>();
		m_lblStory = transform.Find("Root/LabelStory").GetComponent<UILabel>();
	}

	public void SetInfo(ActorInfo actorInfo)
	{
		if (!m_Init)
			Init();

		m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name);
		m_lblStory.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Description);
	}
}
