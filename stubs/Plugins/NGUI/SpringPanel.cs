// Stand-in for NGUI's SpringPanel, UIPlayAnimation and AnimationOrTween (Unity asset-store UI
// plugin). SpringPanel eases its object's local position to a target and then calls onFinished;
// UIPlayAnimation only keeps its direction, as no animation clip plays headless.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target;
    public float strength = 10f;
    public OnFinished onFinished;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel spring = go.GetComponent<SpringPanel>();
        if (spring == null) spring = go.AddComponent<SpringPanel>();
        spring.target = pos;
        spring.strength = strength;
        spring.onFinished = null;
        spring.enabled = true;
        return spring;
    }

    protected virtual void Update()
    {
        Transform t = transform;
        Vector3 next = Vector3.Lerp(t.localPosition, target, 1f - Mathf.Exp(-strength * Time.unscaledDeltaTime));
        bool arrived = (next - target).sqrMagnitude < 0.0001f;
        t.localPosition = arrived ? target : next;
        if (!arrived) return;
        enabled = false;
        if (onFinished != null) onFinished();
    }
}

public class UIPlayAnimation : MonoBehaviour
{
    public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;

    /// <summary>Would play the clip forward or back; there is no clip to play.</summary>
    public void Play(bool forward) { }
}

namespace AnimationOrTween
{
    public enum Direction
    {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
}
