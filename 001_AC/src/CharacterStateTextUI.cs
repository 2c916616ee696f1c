/*
 * Shows short buff and debuff messages stacked above a target object, with the newest in slot 0.
 * AddStateText pushes older messages up one slot and writes the new one with its colour gradient
 * and start time. Update fades every slot using the shared start-time array and disables a slot
 * once it has faded. SetInfo only positions the labels relative to the target and is independent
 * of the text flow.
 */
using UnityEngine;

/// <summary>
/// 캐릭터 상태 메시지(버프 효과, 디버프 효과등) UI
/// </summary>
public class CharacterStateTextUI : BaseWindow
{
    private static Color BuffTextTopColor        = new Color(0.2f, 0.69f, 0.0f);
    private static Color BuffTextBottomColor     = new Color(0.02f, 0.34f, 0.01f);
    private static Color DebuffTextTopColor      = new Color(1.0f, 0.0f, 0.97f);
    private static Color DebuffTextBottomColor   = new Color(0.57f, 0.0f, 1.0f);

	UILabel[] m_lblState = new UILabel[Constants.CharacterStateTextCount];
	float[] m_fStartTime = new float[Constants.CharacterStateTextCount];

	protected override void Init()
	{
		base.Init();
		m_lblState[0] = transform.Find("Root/Label1").GetComponent<UILabel>();
		m_lblState[1] = transform.Find("Root/Label2").GetComponent<UILabel>();
		m_lblState[2] = transform.Find("Root/Label3").GetComponent<UILabel>();
		// float.MinValue makes each unused slot's alpha strongly negative on the first Update, so
		// every slot starts disabled.
		for (int i = 0; i < Constants.CharacterStateTextCount; i++)
		{
			m_fStartTime[i] = float.MinValue;
		}
	}

	public void SetInfo(GameObject gameObject)
	{
		for (int i = 0; i < Constants.CharacterStateTextCount; ++i)
		{
			int iOffsetH = (int)(m_lblState[i].width * 0.5f);
			int iOffsetHMin = -iOffsetH;
			int iOffsetV = (int)(m_lblState[i].height * 0.5f);
			int iOffsetVMin = -iOffsetV;

			// Example: with a label height of 30 and width of 200, slot 1 is centred 130 units up
			// and anchored with left -100, bottom 115, right 100 and top 145.
			int iOffset = 100 + i * m_lblState[i].height;
			m_lblState[i].SetAnchor(gameObject, iOffsetHMin, iOffset + iOffsetVMin, iOffsetH, iOffset + iOffsetV);
		}
	}

    public void AddStateText(string stateText, bool isBuff)
    {
        // Shifting runs from the top down, slot 1 to 2 and then 0 to 1, so slot 1 is copied before
        // it is overwritten; the message that was in slot 2 is dropped.
        for (int i = 1; i >= 0; --i)
        {
            SwitchStateText(i, i + 1);
        }
        m_fStartTime[0] = MonoSingleton<TimeManager>.Instance.GetTime();
        m_lblState[0].enabled = true;
        m_lblState[0].text = stateText;
        m_lblState[0].gradientTop = isBuff ? BuffTextTopColor : DebuffTextTopColor;
        m_lblState[0].gradientBottom = isBuff ? BuffTextBottomColor : DebuffTextBottomColor;
    }

	private void SwitchStateText(int from, int to)
	{
		// A disabled source leaves the destination exactly as it was.
		if (!m_lblState[from].enabled)
			return;

		m_lblState[to].enabled = true;
		m_lblState[to].text = m_lblState[from].text;
        m_lblState[to].gradientTop      = m_lblState[from].gradientTop;
        m_lblState[to].gradientBottom   = m_lblState[from].gradientBottom;
		m_fStartTime[to] = m_fStartTime[from];
	}

	private void Update()
	{
		float fCurrentTime = MonoSingleton<TimeManager>.Instance.GetTime();

		for (int i = 0; i < Constants.CharacterStateTextCount; ++i)
		{
			float fAlpha = GetAlpha(fCurrentTime, m_fStartTime[i]);
			// A disabled label stays disabled until AddStateText writes into its slot again.
			if (fAlpha < 0)
			{
				m_lblState[i].enabled = false;
			}
			else
			{
				m_lblState[i].alpha = fAlpha;
			}
		}
	}

	private float GetAlpha(float currentTime, float startTime)
	{
		float fTime = currentTime - startTime;
		const float fDelay = 1.5f;
		const float fFading = 0.3f;

		// Opacity stays full for 1.5 s and then fades linearly over 0.3 s. For example, 1.65 s
		// elapsed gives (0.3 - 0.15) / 0.3 = 0.5, and past 1.8 s the value turns negative, which
		// Update reads as expired.
		if (fTime < fDelay)
			return 1.0f;

		fTime -= fDelay;
		fTime = (fFading - fTime) / fFading;
		return fTime;
	}
}
