/*
 * Holds serialized camera shake settings and applies them once, when the time passed to Update
 * reaches StartTime. Init must run first to find the CameraShake component and its camera's
 * Animation, and to reset the one-shot flag. Clear drops both references, so later Updates do
 * nothing until Init runs again.
 */
using System;
using UnityEngine;

[Serializable]
public class FSMCameraShake
{
	private Thinksquirrel.Utilities.CameraShake m_CameraShake = null;
    private Animation                           m_CameraAnim = null;
	
	public bool         Shake = false;
	public float        StartTime = 0;
	public int          ShakeNumber = 2;
	public Vector3      ShakeAmount = Vector3.one;
	public Vector3      RotationAmount = Vector3.zero;
	public float        Distance = 0.1f;
	public float        Speed = 50;
	public float        Decay = 0.1f;
	
	private bool        m_bShaked = false;
	
	public void Init()
	{
		m_bShaked = false;
		
		// Only the first CameraShake component is used; an empty array leaves the field null.
		var cameraShakes = Thinksquirrel.Utilities.CameraShake.GetComponents();
		m_CameraShake = cameraShakes.Length > 0 ? cameraShakes[0] : null;
        if(m_CameraShake != null)
        {
            m_CameraAnim = m_CameraShake.camera.animation;
        }
	}
	
	public void Clear()
	{
        m_CameraShake = null;
        m_CameraAnim = null;
	}
	
	public void Update(float fTime)
	{
		if (m_bShaked)
		{
			return;
		}
		
		// Before StartTime is reached the call returns without setting the flag, so the shake can
		// still fire on a later call.
		if (StartTime > fTime)
		{
			return;
		}

        if (m_CameraShake != null)
        {
            // The flag is set before the animation check, so a shake skipped because the camera
            // animation is playing is not tried again until Init.
            m_bShaked = true;

            if (m_CameraAnim != null && m_CameraAnim.isPlaying)
            {
                return;
            }

            m_CameraShake.numberOfShakes = ShakeNumber;
            m_CameraShake.shakeAmount = ShakeAmount;
            m_CameraShake.rotationAmount = RotationAmount;
            m_CameraShake.distance = Distance;
            m_CameraShake.speed = Speed;
            m_CameraShake.decay = Decay;

            m_CameraShake.Shake();
        }
   }
}
