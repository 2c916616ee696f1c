/*
 * Plays a clip loaded from ClipPath when the component starts and on each later re-enable,
 * registering it with SoundManager on first load. A missing AudioSource is created; destruction
 * stops it and detaches the clip.
 */
using UnityEngine;

public class ManagedSoundPlayer : MonoBehaviour
{
	public AudioSource Source;
	public float Volume = 1.0f;
	
    private bool m_IsStarted;
    
    public string ClipPath = string.Empty;

    private void Awake()
    {
		if (Source == null)
		{
			Source = gameObject.AddComponent<AudioSource>();
			Source.playOnAwake = false;
			Source.loop = false;
			// Volume only reaches a source created here, not one assigned beforehand.
			Source.volume = Volume;
		}
    }

    private void Start()
    {
        m_IsStarted = true;

        if (LoadClip())
		{
			Source.Play();
		}
    }
	
	private bool LoadClip()
	{
        // Once a clip is set, re-enables replay it without loading or registering again.
        if (Source.clip != null)
            return true;

        if (string.IsNullOrEmpty(ClipPath))
        {
			enabled = false;
            return false;
        }

        var managedSoundClip = MonoSingleton<ResourceManager>.Instance.LoadAudio(ClipPath, true);
        if (managedSoundClip == null)
        {
			enabled = false;
            return false;
        }

        // A refused registration leaves the clip unset and the component enabled, so the next
        // enable tries again.
        if (false == MonoSingleton<SoundManager>.Instance.RegistManagedSound(ClipPath, managedSoundClip.length))
        {
           // 등록 실패(중복 설정이다.)
           return false;
        }

        Source.clip = managedSoundClip;
        
        // 로딩 성공
        return true;
	}

    private void OnEnable()
    {
        // OnEnable runs before Start on first activation; this gate keeps the clip from playing
        // twice.
        if (m_IsStarted == false)
            return ;

        if (LoadClip())
		{
			Source.Play();
		}
    }

    private void OnDisable()
    {
    }

    private void Update()
	{
       if (!Source.isPlaying)
		{
		}
	}

    private void OnDestroy()
    {
		if (Source != null)
		{
			Source.Stop();
			Source.clip = null;
		}
    }
}
