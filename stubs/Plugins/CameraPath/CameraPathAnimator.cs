// Stand-in for the Camera Path plugin's CameraPathAnimator (Unity asset-store camera animation):
// holds its orientation settings; its path has no points, so a Play ends on the next frame and
// raises AnimationFinishedEvent then.
using UnityEngine;

public class CameraPathAnimator : MonoBehaviour
{
    public enum orientationModes
    {
        custom,
        target,
        followpath,
        none,
    }

    public delegate void AnimationFinishedEventHandler();

    public event AnimationFinishedEventHandler AnimationFinishedEvent;

    public orientationModes orientationMode = orientationModes.custom;
    public Transform orientationTarget;

    private bool mPlaying;

    public void Play() { mPlaying = true; }

    public void Stop() { mPlaying = false; }

    protected virtual void Update()
    {
        if (!mPlaying) return;
        mPlaying = false;
        if (AnimationFinishedEvent != null) AnimationFinishedEvent();
    }
}
