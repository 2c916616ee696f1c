using UnityEngine;

/// <summary>
/// In-stage system message line ("cannot heal at full HP" and the like). Each SetText shows the text
/// and replays the fade, which hides the line again when it finishes.
/// </summary>
public class SystemTextWindow : BaseWindow
{
	UILabel m_lblText = null;
	TweenAlpha m_AlphaTweener = null;

	protected override void Init()
	{
		base.Init();

		m_lblText = transform.Find("Root/LabelText").GetComponent<UILabel>();
		m_AlphaTweener = m_lblText.GetComponent<TweenAlpha>();
		m_AlphaTweener.AddOnFinished(HideText);

		HideText();
	}

	public void SetText(string text)
	{
		if (m_Init == false)
			Init();

		m_lblText.text = text;
		m_lblText.gameObject.SetActive(true);
		m_AlphaTweener.ResetToBeginning();
		m_AlphaTweener.PlayForward();
	}

	void HideText()
	{
		m_lblText.gameObject.SetActive(false);
	}
}
