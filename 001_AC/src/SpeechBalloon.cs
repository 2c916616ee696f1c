/*
 * Shows a localized text balloon that can follow a target Transform and hides itself after a set
 * time. Show sets the text and the tail sprite, then starts a CoHide timer. LateUpdate moves the
 * balloon to the target plus an offset each frame. Hide fires the OnComplete callback once and
 * deactivates the object. A new message, the timer or a disable before the timer ends each run
 * OnComplete at most once.
 */
using System;
using System.Collections;
using UnityEngine;

public class SpeechBalloon : MonoBehaviour
{
	/// <summary>
	/// Selects the balloon sprite and flip: Bottom and Top use talkbox_02, Right and Left use
	/// talkbox_01, and None leaves the sprite unchanged.
	/// </summary>
	public enum TailDiretion
	{
		None,
		Bottom,
		Top,
		Right,
		Left
	}

	public delegate void SpeechBalloonEvent();

	private UILabel m_lblSpeech;

	private GameObject m_GameObject;

	private Transform m_Transform;

	private Transform m_Target;

	/// <summary>
	/// True when the target's world position must be mapped into UI space through WorldToUI; set
	/// only when Show runs with a target.
	/// </summary>
	private bool m_IsConvertPosition;

	private Vector3 m_vOffset = Vector3.zero;

	private UISprite m_spBalloon;

	/// <summary>
	/// Called once and then cleared, when a new message replaces this one or when the balloon is
	/// hidden.
	/// </summary>
	public SpeechBalloon.SpeechBalloonEvent OnComplete;

	/// <summary>
	/// True while a CoHide timer is pending, so that OnDisable still runs Hide if the object is
	/// switched off first.
	/// </summary>
	private bool m_IsReservedHide;

	private void Awake()
	{
		this.m_Transform = base.transform;
		this.m_lblSpeech = this.m_Transform.Find("Root/Label").GetComponent<UILabel>();
		this.m_spBalloon = this.m_Transform.Find("Root/Sprite").GetComponent<UISprite>();
		this.m_GameObject = base.gameObject;
		// Starts hidden; only Show activates it.
		this.m_GameObject.SetActive(false);
	}

	public void Show(int stringID, float duration, Vector3 Offset, Transform target, SpeechBalloon.TailDiretion tail = SpeechBalloon.TailDiretion.None)
	{
		// Target and offset are stored before delegating. The other overload keeps whatever target
		// was set last.
		this.m_Target = target;
		this.m_vOffset = Offset;
		this.Show(stringID, duration, tail);
	}

	public void Show(int stringID, float duration, SpeechBalloon.TailDiretion tail)
	{
		// If balloons are turned off in settings, or stringID is 0, nothing changes and OnComplete
		// is not called.
		if (!MonoSingleton<SettingManager>.Instance.SpeechBalloon)
		{
			return;
		}
		if (stringID == 0)
		{
			return;
		}
		if (this.OnComplete != null)
		{
			this.OnComplete();
			this.OnComplete = null;
		}
		if (this.m_Target != null)
		{
			// Targets on the champion or minimon layers live in world space and need converting;
			// other targets are used as UI positions directly.
			if (this.m_Target.gameObject.layer == Constants.ChampLayer || this.m_Target.gameObject.layer == Constants.MinimonLayer)
			{
				this.m_IsConvertPosition = true;
			}
			else
			{
				this.m_IsConvertPosition = false;
			}
		}
		this.m_IsReservedHide = false;
		this.m_GameObject.SetActive(true);
		this.m_lblSpeech.text = MonoSingleton<UIManager>.Instance.GetUIString(stringID, Constants.Language.Count);
		switch (tail)
		{
		case SpeechBalloon.TailDiretion.Bottom:
			this.m_spBalloon.spriteName = "talkbox_02";
			this.m_spBalloon.flip = UIBasicSprite.Flip.Nothing;
			break;
		case SpeechBalloon.TailDiretion.Top:
			this.m_spBalloon.spriteName = "talkbox_02";
			this.m_spBalloon.flip = UIBasicSprite.Flip.Vertically;
			break;
		case SpeechBalloon.TailDiretion.Right:
			this.m_spBalloon.spriteName = "talkbox_01";
			// talkbox_01 is drawn with its tail on the left, so Right flips it horizontally.
			this.m_spBalloon.flip = UIBasicSprite.Flip.Horizontally;
			break;
		case SpeechBalloon.TailDiretion.Left:
			this.m_spBalloon.spriteName = "talkbox_01";
			this.m_spBalloon.flip = UIBasicSprite.Flip.Nothing;
			break;
		}
		// Earlier CoHide coroutines are stopped, so only this message's own timer hides it.
		base.StopAllCoroutines();
		base.StartCoroutine(this.CoHide(duration));
	}

	private void LateUpdate()
	{
		// LateUpdate runs after targets have moved in Update, so the balloon follows the current
		// frame's position.
		if (this.m_Target == null)
		{
			return;
		}
		if (this.m_IsConvertPosition)
		{
			Vector3 worldPosition = this.m_Target.TransformPoint(this.m_vOffset);
			this.m_Transform.position = MonoSingleton<UIManager>.Instance.WorldToUI(worldPosition);
		}
		else
		{
			Vector3 position = this.m_Target.TransformPoint(this.m_vOffset);
			// For targets already in UI space, z is set to 0 so the balloon stays on the UI plane.
			position.z = 0f;
			this.m_Transform.position = position;
		}
	}

	public void Hide()
	{
		// The flag is cleared before SetActive(false). The OnDisable that this triggers then sees
		// false and does not call Hide again.
		this.m_IsReservedHide = false;
		if (this.OnComplete != null)
		{
			this.OnComplete();
			this.OnComplete = null;
		}
		this.m_GameObject.SetActive(false);
	}

	private IEnumerator CoHide(float duration)
	{
		// Deactivating the object stops this coroutine, which is why the flag lets OnDisable
		// finish the hide.
		this.m_IsReservedHide = true;
		yield return new WaitForSeconds(duration);
		this.Hide();
		yield break;
	}

	private void OnDisable()
	{
		if (this.m_IsReservedHide)
		{
			this.Hide();
		}
	}
}
