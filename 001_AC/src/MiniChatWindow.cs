/*
 * Shows the latest chat line in a small bar that fades out on its own. Init finds the label and
 * background, attaches a TweenAlpha to each and records their starting alpha. Start and
 * SetChatText run Init lazily, then call FadeOut, which restores both alphas and tweens them to
 * zero. A click opens the full chat window.
 */
using UnityEngine;

public class MiniChatWindow : BaseWindow
{
	UILabel				m_lblChat;
	UISprite			m_sprBackground;
	TweenAlpha			m_taLabel;
	TweenAlpha			m_taBackground;

	float				m_OriginalChatLabelAlpha = 1f;
	float				m_OriginalBackgroundAlpha = 1f;
	
	/// <summary>
	/// Init this instance.
	/// </summary>
	protected override void Init()
	{
		Transform trans;
		
		base.Init();
		
		trans = this.transform;
		m_lblChat = trans.FindChild("MiniChatLabel").GetComponent<UILabel>();
		m_sprBackground = trans.FindChild("Sprite (top_blackbox)").GetComponent<UISprite>();
		m_taLabel = m_lblChat.gameObject.AddComponent<TweenAlpha>();
		m_taBackground = m_sprBackground.gameObject.AddComponent<TweenAlpha>();

		// The starting alphas are saved before any fade runs, so each FadeOut can restore full
		// visibility.
		m_OriginalChatLabelAlpha = m_lblChat.alpha;
		m_OriginalBackgroundAlpha = m_sprBackground.alpha;
	}

	void Start()
	{
		if(!m_Init)
		{
			Init();
		}

		// With no delay and a 0.1 second duration, the bar hides almost at once until the first
		// message arrives.
		FadeOut(0f, 0.1f);
	}

	/// <summary>
	/// Sets the chat text.
	/// </summary>
	/// <param name="strChat">String chat.</param>
	public void SetChatText(string strChat)
	{
		if(!m_Init)
		{
			Init();
		}

		m_lblChat.text = strChat;
					
		//사라지는 연출
		FadeOut(2f, 1f);
	}

	void FadeOut(float delay, float duration)
	{
		m_lblChat.alpha = m_OriginalChatLabelAlpha;
		// Resetting before reconfiguring restarts the fade even mid-run. A new message stays
		// visible for 2 seconds, then fades over 1 second.
		m_taLabel.ResetToBeginning();
		m_taLabel.delay = delay;
		m_taLabel.from = m_lblChat.alpha;
		m_taLabel.to = 0f;
		m_taLabel.duration = duration;
		m_taLabel.PlayForward();

		m_sprBackground.alpha = m_OriginalBackgroundAlpha;
		m_taBackground.ResetToBeginning();
		m_taBackground.delay = delay;
		m_taBackground.from = m_sprBackground.alpha;
		m_taBackground.to = 0f;
		m_taBackground.duration = duration;
		m_taBackground.PlayForward();
	}

	/// <summary>
	/// Raises the click event.
	/// </summary>
	public void OnClick()
	{
		// 채팅창 한개 찾아라...
		MonoSingleton<UIManager>.Instance.ChatWindow.Open();
	}
}
