/*
 * Pairs a named clip with the throttling state that AudioInfo.Play checks and updates and that
 * SoundManager winds back when playback ends.
 */
using UnityEngine;

public class AudioClipInfo
{
    public string ClipName = string.Empty;
    public AudioClip Clip;

    public int MaxPlayCount = 3;
    public bool EnablePlaySameTime;
    public float LastPlayTime;
    public int CurPlayCount;

    public AudioClipInfo(string _clipName, AudioClip _clip, int _maxPlayCount, bool _enablePlaySameTime)
    {
        ClipName = _clipName;
        Clip = _clip;
        MaxPlayCount = _maxPlayCount;
        EnablePlaySameTime = _enablePlaySameTime;
    }
}
