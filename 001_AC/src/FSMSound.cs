/*
 * Plays a state's sound once per animation loop, once the looped time passes StartTime. It picks
 * the clip that matches the language setting. The played flag re-arms when the time goes
 * backwards, just as in FSMEffect. The start callback fires when playback triggers, even if sound
 * effects are muted.
 */
using UnityEngine;

[System.Serializable]
public class FSMSound
{
	public bool PlaySound = false;
	public float StartTime = 0.0f;
	
	public AudioClip Sound;
	public AudioClip Sound_KR;
	public AudioClip Sound_JP;
	public AudioClip Sound_CH;
	
	public float Volume = 1.0f;
	
	AudioSource m_AudioSource = null;
	
	bool m_bPlayed = false;
	
	public delegate void FSMSoundEvent();
	FSMSoundEvent OnPlayStart = null;
	
	public void Init(AudioSource audioSource, FSMSoundEvent onPlayStart)
	{
		Reset();
		m_AudioSource = audioSource;
		OnPlayStart = onPlayStart;
	}
	
	public void Clear()
	{
		Sound = null;
		Sound_KR = null;
		Sound_JP = null;
		Sound_CH = null;
		m_AudioSource = null;
		OnPlayStart = null;
	}

	AudioClip GetSound()
	{
		AudioClip playSound = null;
		// Chinese traditional and simplified share one clip. Any missing localized clip falls back
		// to Sound.
		switch(MonoSingleton<SettingManager>.Instance.Language)
		{
		case Constants.Language.Japanese:
			playSound = Sound_JP;
			break;
		case Constants.Language.Chinese_TC:
		case Constants.Language.Chinese_SC:
			playSound = Sound_CH;
			break;
		case Constants.Language.Korean:
			playSound = Sound_KR;
			break;
		default:
			playSound = Sound;
			break;
		}
		
		if(playSound == null)
		{
			playSound = Sound;
		}
		return playSound;
	}
	
	float m_fLastAnimationTime = float.NegativeInfinity;
	public void Update(float fAnimationTime)
	{
		// Returning here also skips time tracking, so a disabled sound keeps no loop history.
		if(PlaySound == false)
			return;
		
		if(fAnimationTime > StartTime && m_bPlayed == false)
		{
			m_bPlayed = true;
			
			// Audio plays only with a positive SFX volume and SFX switched on. The callback below
			// runs either way.
			if(MonoSingleton<SoundManager>.Instance.SFXVolume > 0.0f)
			{
				if (MonoSingleton<SoundManager>.Instance.SFX == true)
				{
					AudioClip playSound = GetSound();
					if(playSound != null)
					{
						m_AudioSource.clip = playSound;
						m_AudioSource.volume = Volume;
						m_AudioSource.Play();
					}
				}
			}
			if(OnPlayStart != null)
			{
				OnPlayStart();
			}
		}
		
		if(m_fLastAnimationTime > fAnimationTime)
		{
			Reset();
		}
		else
		{
			m_fLastAnimationTime = fAnimationTime;
		}
	}
	
	void Reset()
	{
		m_bPlayed = false;
		m_fLastAnimationTime = float.NegativeInfinity;
	}
}
