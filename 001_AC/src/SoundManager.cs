/*
 * Plays one-shot sound effects through a fixed pool of AudioSources added to its own object, and
 * keeps music and effect levels in step with saved settings. PlaySound looks up a clip loaded by
 * LoadInGame and picks a source through GetAudioInfo. On a successful start it runs a coroutine
 * that returns the clip's play slot after the clip's length. Clip entries are dropped on each
 * level change unless the current scene is a loading scene, and pending life checks then find the
 * clip gone. A separate registry marks clip paths as busy for a given time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SoundManager : MonoSingleton<SoundManager>
{
    public enum SoundInterruptType
    {
        Default,
        DontInterrupt,
        Count,
    }

    public class ManagedSoundInfo
    {
        public string ClipPath = string.Empty;
    }

    /// <summary>
    /// Keyed by the short clip name passed to PlaySound; null until Init.
    /// </summary>
    Dictionary<string, AudioClipInfo> m_mapAudioClip;

    List<AudioInfo> m_listAudioInfo;
    /// <summary>
    /// Four sources are created, so at most four effects from this manager play at once.
    /// </summary>
    int m_AudioInfoPoolSize = 4;

    float m_BGMVolume = 1.0f;
    float m_SFXVolume = 1.0f;

    bool m_BGM = true;
    bool m_SFX = true;

    Dictionary<string, ManagedSoundInfo> m_mapManagedSound = new Dictionary<string, ManagedSoundInfo>();

    public float BGMVolume
    {
        set
        {
            // The new level reaches the music source only while BGM is on. When BGM is off the
            // source stays at 0, and the stored level is applied when BGM is turned back on.
            m_BGMVolume = Mathf.Clamp01(value);
            if (MonoSingleton<GameManager>.Instance.CurrentScene != null && m_BGM)
                MonoSingleton<GameManager>.Instance.CurrentScene.BGMAudioSource.volume = m_BGMVolume;
        }
        get { return m_BGMVolume; }
    }

    public float SFXVolume
    {
        set
        {
            m_SFXVolume = Mathf.Clamp01(value);
            // Effects are scaled through the global AudioListener volume, the same value the SFX
            // switch sets to 0.
            if (m_SFX)
                AudioListener.volume = m_SFXVolume;
        }
        get { return m_SFXVolume; }
    }

    public bool BGM
    {
        set
        {
            m_BGM = value;
            if (MonoSingleton<GameManager>.Instance.CurrentScene != null)
            {
                AudioSource audioSource = MonoSingleton<GameManager>.Instance.CurrentScene.BGMAudioSource;
                if (audioSource != null)
                {
                    if (m_BGM)
                        audioSource.volume = m_BGMVolume;
                    else
                        audioSource.volume = 0.0f;
                }
            }
        }
        get { return m_BGM; }
    }

    public bool SFX
    {
        set
        {
            m_SFX = value;
            if (m_SFX)
                AudioListener.volume = m_SFXVolume;
            else
                AudioListener.volume = 0.0f;
        }
        get { return m_SFX; }
    }

    /// <summary>
    /// Returns true and schedules removal after clipLength seconds when the path is new. Returns
    /// false while the same path is still registered.
    /// </summary>
    public bool RegistManagedSound(string clipPath, float clipLength)
    {
        ManagedSoundInfo info;
        if (!m_mapManagedSound.TryGetValue(clipPath, out info))
        {
            info = new ManagedSoundInfo();
            info.ClipPath = clipPath;
            m_mapManagedSound.Add(clipPath, info);

            StartCoroutine(RemoveManagedSound(clipPath, clipLength));

            return true;
        }

        return false;
    }

    IEnumerator RemoveManagedSound(string clipPath, float clipLength)
    {
        yield return new WaitForSeconds(clipLength);

        m_mapManagedSound.Remove(clipPath);
    }

    public override void Init()
    {
        base.Init();

        // 메모리 관리를 위해 추가
        GameManager.OnChangeLevel += OnChangeLevel;

        // Volumes are applied before the on/off flags, and the flags' setters then reapply or mute
        // using those volumes.
        BGMVolume = MonoSingleton<SettingManager>.Instance.BGMVolume;
        SFXVolume = MonoSingleton<SettingManager>.Instance.SFXVolume;

        BGM = MonoSingleton<SettingManager>.Instance.BGM;
        SFX = MonoSingleton<SettingManager>.Instance.SFX;
        
        m_mapAudioClip = new Dictionary<string, AudioClipInfo>();

        // The pool is built once here. Clear only detaches clips, so the sources persist across
        // levels.
        m_listAudioInfo = new List<AudioInfo>();
        CreateAudioSources();
    }

    public void LoadInGame()
    {
        AudioClip clip = MonoSingleton<ResourceManager>.Instance.LoadAudio("Sound/CommonSound/Wound_Monster", false);
        AudioClipInfo info = new AudioClipInfo("Wound_Monster", clip, 3, false);
        // Dictionary.Add throws on an existing name, so this must run only once between Clears.
        m_mapAudioClip.Add("Wound_Monster", info);

        clip = MonoSingleton<ResourceManager>.Instance.LoadAudio("Sound/CommonSound/Wound_PC", false);
        info = new AudioClipInfo("Wound_PC", clip, 3, false);
        m_mapAudioClip.Add("Wound_PC", info);
    }

    void Clear()
    {
        m_mapAudioClip.Clear();

        int iLength = m_listAudioInfo.Count;
        for (int i = 0; i < iLength; i++)
        {
            AudioInfo info = m_listAudioInfo[i];
            if (info == null)
                continue;

            info.m_AudioSource.clip = null;
        }
    }

    void OnDestroy()
    {
        GameManager.OnChangeLevel -= OnChangeLevel;

        m_mapManagedSound.Clear();
        StopAllCoroutines();
    }

    void OnChangeLevel(string sceneName)
    {
        // Clips are kept when the current scene is a loading scene and cleared otherwise.
        if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOADING)
        {
            Clear();
        }
    }

    public void SaveSoundOption()
    {
        MonoSingleton<SettingManager>.Instance.BGMVolume = m_BGMVolume;
        MonoSingleton<SettingManager>.Instance.SFXVolume = m_SFXVolume;

        MonoSingleton<SettingManager>.Instance.BGM = m_BGM;
        MonoSingleton<SettingManager>.Instance.SFX = m_SFX;
    }

    void CreateAudioSources()
    {
        for (int i = 0; i < m_AudioInfoPoolSize; i++)
        {
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.rolloffMode = AudioRolloffMode.Linear;

            AudioInfo audioInfo = new AudioInfo();
            audioInfo.m_AudioSource = audioSource;
            m_listAudioInfo.Add(audioInfo);
        }
    }

    AudioClipInfo GetAudioClip(string name)
    {
        AudioClipInfo clipInfo = null;
        if (m_mapAudioClip.TryGetValue(name, out clipInfo))
        {
            return clipInfo;
        }

        return clipInfo;
    }

    /// <summary>
    /// Order of choice: any idle source, then the oldest source playing a Default sound, then, only
    /// for a DontInterrupt request, the oldest DontInterrupt source. A Default request gets null
    /// when every source is busy with DontInterrupt sounds.
    /// </summary>
    AudioInfo GetAudioInfo(SoundInterruptType soundInterruptType)
    {
        int iLength = m_listAudioInfo.Count;
        // 사용되지 않고 있는 객체 중복 사용 안함
        for (int i = 0; i < iLength; i++)
        {
            if (m_listAudioInfo[i].m_AudioSource.isPlaying == false)
                return m_listAudioInfo[i];
        }

        // 오래된 객체 사용
        AudioInfo normalInfo = GetOldestAudioInfo(SoundInterruptType.Default);
        if (normalInfo != null)
            return normalInfo;

        // 강제로 DontInterrupt의 오래된 객체 사용 (상황에 따라 효과음의 겹침 현상이 발생할 수 있는 부분)
        if (soundInterruptType == SoundInterruptType.DontInterrupt)
            return GetOldestAudioInfo(SoundInterruptType.DontInterrupt);

        return null;
    }

    // 상황에 맞지 않는 오래된 객체를 찾아 사용할 수 있게 한다.
    AudioInfo GetOldestAudioInfo(SoundInterruptType soundInterruptType)
    {
        // Starting at float.MaxValue means a source still carrying its initial start time is never
        // chosen.
        float playStartTime = float.MaxValue;
        AudioInfo oldestAudioInfo = null;
        int iLength = m_listAudioInfo.Count;
        for (int i = 0; i < iLength; i++)
        {
            AudioInfo info = m_listAudioInfo[i];

            if (info.m_SoundInterruptType == soundInterruptType && info.m_PlayStartTime < playStartTime)
            {
                playStartTime = info.m_PlayStartTime;
                oldestAudioInfo = info;
            }
        }
        return oldestAudioInfo;
    }

    // 중복되는 소리인가?
    bool IsDuplication(string audioClipName)
    {
        return false;
    }

    public void PlaySound(string audioClipName, SoundInterruptType soundInterruptType, float volume)
    {
        // Nothing plays, and no play count is taken, when effects are switched off or at zero
        // volume.
        if (m_SFXVolume <= 0.0f || m_SFX == false)
            return;

        // 중복되는 소리는 재생하지 않음.
        if (IsDuplication(audioClipName))
        {
            return;
        }

        AudioClipInfo clipInfo = GetAudioClip(audioClipName);
        // 리소스 없음.
        if (clipInfo == null)
            return;

        AudioInfo audioInfo = GetAudioInfo(soundInterruptType);
        // 재생 가능한 AudioSource 없음.
        if (audioInfo == null)
            return;

        // The life-check coroutine starts only after a successful Play, so each counted start is
        // matched by one later decrement.
        if (audioInfo.Play(clipInfo, soundInterruptType, volume))
            StartCoroutine(AudioLifeCheck(clipInfo));
    }

    IEnumerator AudioLifeCheck(AudioClipInfo clipInfo)
    {
        if (clipInfo == null || clipInfo.Clip == null)
        {
            clipInfo.CurPlayCount--;
            yield break;
        }

        string clipName = clipInfo.ClipName;
        // WaitForSeconds waits in scaled time for the clip's length, and the clip is then looked
        // up again by name.
        yield return new WaitForSeconds(clipInfo.Clip.length);

        clipInfo = GetAudioClip(clipName);
        //Stage 변경되면 초기화되므로 null입니다.
        if (clipInfo == null)
            yield break;
        // This guard keeps the count from going below 0.
        if (clipInfo.CurPlayCount > 0)
            clipInfo.CurPlayCount--;
    }
}
