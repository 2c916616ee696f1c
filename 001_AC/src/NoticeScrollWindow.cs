/*
 * Scrolling notice banner: StartNoticing opens the window and tweens the label across it over ten
 * seconds; FinishNoticing clears the text and hides the background but leaves the window open.
 */
using UnityEngine;

public class NoticeScrollWindow : BaseWindow {

	private UILabel m_lblNotice;
	private UISprite m_sprBackground;
	private TweenPosition m_tweenPosition;

	protected override void Init()
    {
		base.Init();
		m_lblNotice = transform.Find("Label").GetComponent<UILabel>();
		m_sprBackground = transform.Find("Base").GetComponent<UISprite>();
		m_tweenPosition = m_lblNotice.GetComponent<TweenPosition>();
		FinishNoticing();
		Close();
	}

	public void StartNoticing(string notice)
	{
		if(!m_Init)
		{
			Init();
		}
		
		Open();
		m_sprBackground.gameObject.SetActive(true);

		m_lblNotice.text = notice;
		float halfWidth = Screen.width * 0.5f;

		Vector3 pos = m_lblNotice.transform.localPosition;
		Vector3 to = pos;
		pos.x = halfWidth;
		// With a 1280-wide screen and a 400-wide label, the label moves from x 640 to -1040,
		// leaving fully before the tween ends.
		to.x = -halfWidth - m_lblNotice.printedSize.x;

		m_tweenPosition.ResetToBeginning();
		m_tweenPosition.from = pos;
		m_tweenPosition.to = to;
		m_tweenPosition.duration = 10f;
		m_tweenPosition.PlayForward();
	}

	public void FinishNoticing()
	{
		m_lblNotice.text = string.Empty;
		m_sprBackground.gameObject.SetActive(false);
	}

	public void OnFinishTween()
	{
		FinishNoticing();
	}
}
