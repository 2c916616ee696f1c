/*
 * Wraps one pooled AudioSource and starts a clip only when that clip's throttle allows it. It
 * records when the clip began and with which interrupt type, and SoundManager uses both to pick a
 * source to reuse.
 */
using UnityEngine;

public class AudioInfo
{
    public AudioSource m_AudioSource;
    public float m_PlayStartTime = float.MaxValue;
    public SoundManager.SoundInterruptType m_SoundInterruptType = SoundManager.SoundInterruptType.Count;

    public AudioInfo()
    {
    }

    public bool Play(AudioClipInfo clipInfo, SoundManager.SoundInterruptType soundInterruptType, float volume = 1.0f)
    {
        if (clipInfo == null || clipInfo.Clip == null)
        {
            return false;
        }

        if (clipInfo.CurPlayCount >= clipInfo.MaxPlayCount)
        {
            return false;
        }

        float ct = Time.time;

        // Time.time is fixed for the length of a frame, so this rejects a second start of the same
        // clip within one frame.
        if (false == clipInfo.EnablePlaySameTime && clipInfo.LastPlayTime == ct)
        {
            return false;
        }

        clipInfo.CurPlayCount++;
        clipInfo.LastPlayTime = ct;

        m_PlayStartTime = MonoSingleton<TimeManager>.Instance.GetTime();
        m_SoundInterruptType = soundInterruptType;
        // Unity ranks priority 0 highest and 256 lowest, so Default sounds rank below
        // DontInterrupt ones when voices run short.
        if (m_SoundInterruptType == SoundManager.SoundInterruptType.Default)
        {
            m_AudioSource.priority = 256;
        }
        else
        {
            m_AudioSource.priority = 128;
        }

        m_AudioSource.clip = clipInfo.Clip;
        m_AudioSource.volume = volume;
        m_AudioSource.Play();

        return true;
    }
}
