/*
 * Gives this object an AudioSource, loads a clip by path in Start and plays it. It can optionally
 * register the source as the current scene's BGM source. Two coroutines fade the volume in or out
 * over about three seconds.
 */
using UnityEngine;
using System.Collections;

public class AudioPlayer : MonoBehaviour
{
    public bool SetBGM = false;

    public AudioSource Source = null;
    public bool PlayOnAwake = true;
    public bool Loop = true;

    public float Volume = 1.0f;

    public string clipPath = string.Empty;

    void Awake()
    {
        // PlayOnAwake, Loop and Volume are applied only when the source is created here; a Source
        // assigned in the inspector keeps its own settings.
        if (Source == null)
        {
            Source = gameObject.AddComponent<AudioSource>();

            Source.playOnAwake = PlayOnAwake;
            Source.loop = Loop;
            Source.volume = Volume;
        }
    }

    void Start()
    {
        if (SetBGM)
        {
            GameManager.Instance.CurrentScene.SetBGMAudioSource(Source);
        }

        if (string.IsNullOrEmpty(clipPath))
            return;

        AudioClip clip = ResourceManager.Instance.LoadAudio(clipPath, true);

        if (clip == null)
            return;

        Source.clip = clip;

        // The clip is only set at this point, so playback is started here, gated on the source's
        // playOnAwake flag.
        if (Source.playOnAwake)
            Source.Play();
    }

    void PlayFadeIn()
    {
        if (Source == null)
            return;

        Source.volume = 0;
        Source.Play();
        StartCoroutine("FadeInProcess");
    }

    IEnumerator FadeInProcess()
    {
        while (Source.volume < 1.0)
        {
            // Volume rises by a third per second of delta time, so going from 0 to 1 takes about
            // three seconds.
            Source.volume += TimeManager.Instance.GetDeltaTime() / 3.0f;

            yield return null;
        }

        // Snaps to exactly 1, because the last step can overshoot.
        Source.volume = 1.0f;
    }

    void PlayFadeOut()
    {
        if (Source == null)
            return;

        StartCoroutine("FadeOutProcess");
    }

    IEnumerator FadeOutProcess()
    {
        while (Source.volume > 0)
        {
            Source.volume -= TimeManager.Instance.GetDeltaTime() / 3.0f;

            yield return null;
        }

        Source.Stop();
    }

    void OnDestroy()
    {
        if (Source != null)
        {
            Source.Stop();
            Source.clip = null;
        }
    }
}
