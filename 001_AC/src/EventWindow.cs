/*
 * Plays scripted dialogue from an EventInfo, one command per click. Each command sets up to three
 * portraits, with the speaker at full brightness, plus the speaker's name and a line of text.
 * Update reveals the text at about 60 characters per second and jumps over each bracketed span in
 * one step. The first click completes the text and the next one advances. After the last command,
 * or on skip, the window closes and EventManager is told the event is done.
 */
using System.Collections.Generic;
using UnityEngine;
using static Constants;

public class EventWindow : BaseWindow
{
	/// <summary>
	/// A bracketed span of the current text: start is the index of '[' and end is the index just
	/// after ']'.
	/// </summary>
	private struct BraketInfo
	{
		public int start;

		public int end;

		public bool IsIn(int index)
		{
			// Both bounds are inclusive, so a count equal to end still counts as inside.
			if (index >= start && index <= end)
			{
				return true;
			}
			return false;
		}

		public bool IsPassed(int index)
		{
			if (index > end)
			{
				return true;
			}
			return false;
		}
	}

	private UILabel m_lblName;

	private UILabel m_lblText;

	private GameObject[] m_goPortraitRoot;

	private GameObject m_goSkipButton;

	private EventInfo m_EventInfo;

	private int m_CommandIndex;

	private string m_FullText;

	private float m_TextAnimationStartTime;

	private GameObject[] m_goPortrait;

	private int m_SkipCharCount;

	private List<BraketInfo> m_listBraketInfo = new List<BraketInfo>();

	protected override void Init()
	{
		base.Init();
		m_goPortraitRoot = new GameObject[3];
		m_goPortrait = new GameObject[3];
		m_lblName = base.transform.Find("LabelName").GetComponent<UILabel>();
		m_lblText = base.transform.Find("LabelText").GetComponent<UILabel>();
		m_goPortraitRoot[0] = base.transform.Find("RootLeft").gameObject;
		m_goPortraitRoot[1] = base.transform.Find("RootCenter").gameObject;
		m_goPortraitRoot[2] = base.transform.Find("RootRight").gameObject;
		Transform transform = base.transform.Find("ButtonSkip");
		if (transform != null)
		{
			m_goSkipButton = transform.gameObject;
		}
	}

	public override void Close()
	{
		base.Close();
		// Closing also releases the champion's attack, if a champion exists.
		if (MonoSingleton<ActorManager>.Instance.Champ != null)
		{
			MonoSingleton<ActorManager>.Instance.Champ.OnReleaseAttack();
		}
	}

	private void SetInfo(EventCommand eventCommand)
	{
		// Init runs here if it has not run yet, since a command can be set up before the window is
		// initialised.
		if (!m_Init)
		{
			Init();
		}
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(eventCommand.SpeakerID);
		if (actorInfo == null)
		{
			// An unknown speaker leaves the previous command's portraits and text in place.
			return;
		}
		for (int i = 0; i < 3; i++)
		{
			SetPortrait(eventCommand, i);
		}
		m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname);
		m_lblText.text = string.Empty;
		m_SkipCharCount = 0;
		m_FullText = MonoSingleton<UIManager>.Instance.GetUIString(eventCommand.TextID);
		FindBrakets(m_FullText);
		m_TextAnimationStartTime = MonoSingleton<TimeManager>.Instance.GetRealTime();
	}

	private void SetPortrait(EventCommand eventCommand, int positionIndex)
	{
		// A character ID of 0 marks an empty slot.
		int characterID = eventCommand.CharacterID[positionIndex];
		if (characterID != 0)
		{
			ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(characterID);
			if (actorInfo != null && !string.IsNullOrEmpty(actorInfo.PortraitPrefab))
			{
				bool isSpeaker = eventCommand.SpeakerID == eventCommand.CharacterID[positionIndex];
				m_goPortraitRoot[positionIndex].SetActive(value: true);
				if (m_goPortrait[positionIndex] != null)
				{
					// The earlier portrait in this slot is destroyed before the new one is made,
					// so slots never stack portraits.
					Object.Destroy(m_goPortrait[positionIndex]);
				}
				m_goPortrait[positionIndex] = (MonoSingleton<ResourceManager>.Instance.InstantiateResource(actorInfo.PortraitPrefab) as GameObject);
				m_goPortrait[positionIndex].transform.parent = m_goPortraitRoot[positionIndex].transform;
				m_goPortrait[positionIndex].transform.localPosition = Vector3.zero;
				m_goPortrait[positionIndex].transform.localRotation = Quaternion.identity;
				m_goPortrait[positionIndex].transform.localScale = Vector3.one;
				// Only the child for this emotion is turned on; other values leave the default
				// face.
				switch (eventCommand.CharacterEmotion[positionIndex])
				{
				case Constants.EventPortraitEmotionType.Happy:
					m_goPortrait[positionIndex].transform.Find("Emotion_Happy").gameObject.SetActive(value: true);
					break;
				case Constants.EventPortraitEmotionType.Embarrass:
					m_goPortrait[positionIndex].transform.Find("Emotion_Embarrassed").gameObject.SetActive(value: true);
					break;
				case Constants.EventPortraitEmotionType.Shy:
					m_goPortrait[positionIndex].transform.Find("Emotion_Shy").gameObject.SetActive(value: true);
					break;
				case Constants.EventPortraitEmotionType.Enlighten:
					m_goPortrait[positionIndex].transform.Find("Emotion_Enlightenment").gameObject.SetActive(value: true);
					break;
				case Constants.EventPortraitEmotionType.Sad:
					m_goPortrait[positionIndex].transform.Find("Emotion_Sad").gameObject.SetActive(value: true);
					break;
				case Constants.EventPortraitEmotionType.Anger:
					m_goPortrait[positionIndex].transform.Find("Emotion_Anger").gameObject.SetActive(value: true);
					break;
				default:
					break;
				}
				UISprite portraitSprite = m_goPortrait[positionIndex].transform.Find("Portrait").GetComponent<UISprite>();
				if (isSpeaker)
				{
					// The speaker is drawn at brightness 1 and the other characters at 0.6.
					portraitSprite.material.SetFloat("_bright", 1f);
				}
				else
				{
					portraitSprite.material.SetFloat("_bright", 0.6f);
				}
				return;
			}
		}
		// An empty slot, an unknown actor or a missing prefab hides this slot.
		m_goPortraitRoot[positionIndex].SetActive(value: false);
	}

	private void Update()
	{
		// The reveal runs only while the label differs from the full text, so it stops once
		// OnClickNext fills the label.
		if (m_FullText != null && string.Compare(m_FullText, m_lblText.text) != 0)
		{
			float elapsedTime = MonoSingleton<TimeManager>.Instance.GetRealTime() - m_TextAnimationStartTime;
			// For example, 0.5 seconds elapsed with no skipped characters gives round(30) = 30
			// characters.
			int charCount = UnityEngine.Mathf.RoundToInt(elapsedTime * 60f) + m_SkipCharCount;
			// If the count lands inside a bracket, it jumps to the bracket's end so tag text never
			// shows half-typed. The bracket's length is added to the skip count so later frames
			// keep the offset. For "Hi [b]X", the bracket covers 3 to 6; a count of 4 becomes 6
			// and the skip count grows by 3.
			for (int i = m_listBraketInfo.Count - 1; i >= 0; i--)
			{
				BraketInfo braketInfo = m_listBraketInfo[i];
				if (braketInfo.IsIn(charCount))
				{
					charCount = braketInfo.end;
					m_listBraketInfo.RemoveAt(i);
					m_SkipCharCount += braketInfo.end - braketInfo.start;
					break;
				}
				if (braketInfo.IsPassed(charCount))
				{
					// Brackets already passed are dropped so later frames do not test them again.
					m_listBraketInfo.RemoveAt(i);
				}
			}
			// The clamp keeps Substring in range once time runs past the end of the text.
			charCount = Mathf.Clamp(charCount, 0, m_FullText.Length);
			m_lblText.text = m_FullText.Substring(0, charCount);
		}
	}

	public void OnClickNext()
	{
		// A click while text is still typing shows all of it; a click on finished text moves on.
		if (string.Compare(m_FullText, m_lblText.text) != 0)
		{
			m_lblText.text = m_FullText;
		}
		else
		{
			NextCommand();
		}
	}

	public void OnClickSkip()
	{
		FinishEvent();
	}

	public void StartEvent(EventInfo eventInfo, bool canSkip)
	{
		if (eventInfo == null)
		{
			return;
		}
		Open();
		m_CommandIndex = 0;
		m_EventInfo = eventInfo;
		if (m_goSkipButton != null)
		{
			m_goSkipButton.SetActive(canSkip);
		}
		NextCommand();
	}

	private void NextCommand()
	{
		if (m_EventInfo != null)
		{
			// Running past the last command ends the event. An empty command list therefore ends
			// it on the first call from StartEvent.
			if (m_CommandIndex >= m_EventInfo.Commands.Count)
			{
				FinishEvent();
				return;
			}
			EventCommand eventCommand = m_EventInfo.Commands[m_CommandIndex];
			SetInfo(eventCommand);
			MonoSingleton<EventManager>.Instance.OnEventWindowNextCommand(eventCommand.TextID);
			// After this, the index points at the command the next click will show.
			m_CommandIndex++;
		}
	}

	private void FinishEvent()
	{
		// State is cleared before Close and EventManager.FinishEvent, so a later StartEvent begins
		// fresh.
		m_CommandIndex = 0;
		m_EventInfo = null;
		Close();
		MonoSingleton<EventManager>.Instance.FinishEvent();
	}

	private void FindBrakets(string text)
	{
		// Each '[' is paired with the first ']' after it, and scanning resumes after that ']'. An
		// unmatched '[' ends the scan. In "[a[b]", the first '[' pairs with the only ']'.
		m_listBraketInfo.Clear();
		int openIndex = 0;
		int startIndex = 0;
		while (startIndex < text.Length && openIndex > -1)
		{
			openIndex = text.IndexOf('[', startIndex);
			if (openIndex != -1)
			{
				int closeIndex = text.IndexOf(']', openIndex + 1);
				if (closeIndex != -1)
				{
					BraketInfo item = default(BraketInfo);
					item.start = openIndex;
					item.end = closeIndex + 1;
					m_listBraketInfo.Add(item);
					startIndex = closeIndex + 1;
					continue;
				}
			}
			break;
		}
	}
}
