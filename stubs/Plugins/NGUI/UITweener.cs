// Stand-in for NGUI's tweens (Unity asset-store UI plugin): UITweener and TweenPosition,
// TweenAlpha, TweenScale, TweenRotation, TweenColor. An enabled tween moves its factor from 0 to 1
// (or back) over duration, after delay, sets its value on its object each frame, and when it ends
// disables itself and runs its onFinished delegates.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Play sets the direction and restarts the delay; each Update then advances the factor by frame
/// time over duration and hands it to Sample, which eases it and passes it to the subclass's
/// OnUpdate. ResetToBeginning reads the present direction, so it comes after Play, as in
/// TweenColor.Begin.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
    }

    public static UITweener current;

    public Method method = Method.Linear;
    public float delay;
    public float duration = 1f;
    public bool ignoreTimeScale = true;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private float mFactor;
    private float mDirection = 1f;
    private float mDelayLeft;

    protected virtual void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= delta;
            if (mDelayLeft > 0f) return;
            delta = -mDelayLeft;
            mDelayLeft = 0f;
        }

        mFactor = duration > 0f ? Mathf.Clamp01(mFactor + mDirection * delta / duration) : (mDirection > 0f ? 1f : 0f);
        bool finished = mDirection > 0f ? mFactor >= 1f : mFactor <= 0f;
        Sample(mFactor, finished);
        if (!finished) return;

        // Every tween here stops after one pass; NGUI's UITweener can also loop or ping-pong by
        // its style.
        enabled = false;
        EventDelegate.Execute(onFinished, ref current, this);
    }

    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        mDelayLeft = delay;
        enabled = true;
    }

    public void PlayForward() { Play(true); }

    public void ResetToBeginning()
    {
        mFactor = mDirection > 0f ? 0f : 1f;
        mDelayLeft = delay;
        Sample(mFactor, false);
    }

    /// <summary>Sets the value for a factor from 0 to 1, eased by method.</summary>
    public void Sample(float factor, bool isFinished)
    {
        float eased = Mathf.Clamp01(factor);
        if (method == Method.EaseIn) eased = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - eased));
        else if (method == Method.EaseOut) eased = Mathf.Sin(0.5f * Mathf.PI * eased);
        else if (method == Method.EaseInOut) eased = eased - Mathf.Sin(2f * Mathf.PI * eased) / (2f * Mathf.PI);
        OnUpdate(eased, isFinished);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localPosition = from + (to - from) * factor;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localScale = from + (to - from) * factor;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localRotation = Quaternion.Euler(from + (to - from) * factor);
    }
}

/// <summary>Sets the alpha of the widget or, failing that, the panel on its object.</summary>
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        float value = from + (to - from) * factor;
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = value;
        else
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null) panel.alpha = value;
        }
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.color = Color.Lerp(from, to, factor);
    }

    /// <summary>Tweens the object's widget from its present colour to color over duration.</summary>
    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor tween = go.GetComponent<TweenColor>();
        if (tween == null) tween = go.AddComponent<TweenColor>();
        UIWidget widget = go.GetComponent<UIWidget>();
        tween.from = widget != null ? widget.color : color;
        tween.to = color;
        tween.duration = duration;
        tween.Play(true);
        tween.ResetToBeginning();
        if (duration <= 0f)
        {
            tween.Sample(1f, true);
            tween.enabled = false;
        }
        return tween;
    }
}
