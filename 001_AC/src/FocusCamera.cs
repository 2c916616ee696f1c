/*
 * Drives a temporary close-up camera that zooms in on an actor, used for skill and boss-kill
 * moments. StartFocus picks timing and zoom values by the target's main type, then FocusProcess
 * runs delay, approach, hold and return in order: it slows time, dims the scene through the main
 * camera's fade tween and moves the target onto the focus layer. CameraApproachProcess,
 * CameraChaseProcess and CameraReturnProcess move this camera, and LateUpdate copies its pose onto
 * the main camera while MoveStop is set. StopAllProcess cancels a running focus and puts the
 * shared state back.
 */
using UnityEngine;
using System.Collections;

public class FocusCamera : MonoBehaviour {
	public enum FocusKind {
		None = 0,
		Skill,
		BossKill,
	}
	
	/// <summary>
	/// None while idle; StopAllProcess only resets the time scale when this is not None.
	/// </summary>
	private FocusKind 		m_Kind;
	private Camera 			m_Camera;
	private InGameCamera	m_scInGameCamera;
	private Transform 		m_Transform;
	/// <summary>
	/// When true, waits and tweens run on unscaled time, so the slowed time scale does not stretch
	/// the focus.
	/// </summary>
	public  bool			RealTime = true;

	//충실하는 카메라
	public float						ApproachRate = 1.0f;
	public float						ApproachTime = 0.3f;
	public float						ReturnTime = 0.3f;
	public float						FadeOutAlphaTargetValue = 0.7f;
	public float						ApproachRate_Minimon = 1.0f;
	public float						ApproachTime_Minimon = 0.3f;
	public float						ReturnTime_Minimon = 0.3f;
	public float						FadeOutAlphaTargetValue_Minimon = 0.7f;
	public float						ApproachRate_MonsterKill = 1.0f;
	public float						ApproachTime_MonsterKill = 0.3f;
	public float						ReturnTime_MonsterKill = 0.3f;
	public float						FadeOutTime_MonsterKill = 0.3f;
	public float						FadeInTime_MonsterKill = 0.3f;
	public float						FadeOutAlphaTargetValue_MonsterKill = 0.7f;
	//Setting에서 인게임 줌이 Off 되었을때 Zoom값
	public float						ApproachRate_Off = 0.8f;

	public	TweenPosition		MoveTween;
	public	bool				m_bTweenFinish = false;

	public	float				BossKillDelay;
	public	float				BossKillLength = 1.0f;
	public	float				BossKillTimeScale = 0.3f;

	// 현재 진행중인 FocusCameraProcess의 값으로 초기화된다.
	private	float				m_ApproachRate = 1.0f;
	private	float				m_ApproachTime = 0.3f;
	private	float				m_ReturnTime = 0.3f;
	private	float				m_FadeOutAlphaTargetValue = 0.7f;
	private	float				m_FadeOutTime = 0.3f;
	private	float				m_FadeInTime = 0.3f;

	/// <summary>
	/// int.MaxValue means no layer has been saved, so StopAllProcess will not restore one.
	/// </summary>
	private int					m_TargetOriLayer= int.MaxValue;
	private Actor				m_Target = null;
	/// <summary>
	/// Speed saved before the return doubles the main camera's move speed, so a cancel can restore
	/// it.
	/// </summary>
	private	float				m_CameraMoveSpeedBeforeReturn = 0.0f;
	private	bool				m_IsCameraMoveSpeedBoosted = false;
	/// <summary>
	/// Set from StartFocus; while true, a new StartFocus call is ignored instead of replacing the
	/// current focus.
	/// </summary>
	private	bool				m_IsCanNotCancel = false;
	private	bool				m_IsFlash = false;

	public	GameObject			FlashObj;
	public	TweenAlpha			FlashTween;

	public Transform CachedTransform
	{
		get { return m_Transform; }
	}
	
	public Actor Target
	{
		get { return m_Target; }
	}
	
	public static FocusCamera instance = null;
	/// <summary>
	/// Keeps a single instance and destroys any later duplicates. This camera starts disabled and
	/// copies the main camera's field of view so both frame the scene alike.
	/// </summary>
	void Awake()
	{
		if(instance != null)
		{
			if(MonoSingleton<LogManager>.Instance != null)
			{
			}
			GameObject.Destroy(gameObject);
			return;
		}
		
		instance = this;
		m_Transform = transform;
		m_Camera = GetComponent<Camera>();
		m_Camera.enabled = false;
		m_scInGameCamera = Camera.main.GetComponent< InGameCamera >();
		if(m_scInGameCamera != null)
		{
			m_Camera.fieldOfView = m_scInGameCamera.Camera.fieldOfView;
		}

		FlashObj.SetActive(false);
	}

	/// <summary>
	/// Stops every coroutine and undoes the focus. With no target it returns after the speed and
	/// time-scale resets, leaving the camera and fade untouched. With restoration false the fade
	/// alpha is kept, so the next StartFadeInOut starts from the current dimming.
	/// </summary>
	public void StopAllProcess(bool restoration = true)
	{
		StopAllCoroutines();
		if(m_IsCameraMoveSpeedBoosted && m_scInGameCamera != null)
			m_scInGameCamera.CameraMoveSpeed = m_CameraMoveSpeedBeforeReturn;
		m_IsCameraMoveSpeedBoosted = false;
		if(m_Kind != FocusKind.None)
		{
			m_Kind = FocusKind.None;
			MonoSingleton<TimeManager>.Instance.ReturnToStandardTimeScale();
		}
		
		if(m_Target != null)
		{	
			if(m_TargetOriLayer != int.MaxValue)
				Util.SetLayerOnAll(m_Target.GameObject, m_TargetOriLayer);
		
			m_Target = null;
			m_TargetOriLayer = int.MaxValue;
			m_scInGameCamera.Camera.cullingMask |= 1 << Constants.FocusLayerIndex;
		}
		else return;

		if(m_scInGameCamera != null)
		{
			m_scInGameCamera.MoveStop = false;
			m_scInGameCamera.FadeInOutObject.SetActive(false);
			if(restoration)
			{
				Color col = m_scInGameCamera.FadeInOutMaterial.color;
				col.a = 0.0f;
				m_scInGameCamera.FadeInOutMaterial.color = col;
			}
			m_scInGameCamera.CameraTweenPosition.enabled = false;
			m_scInGameCamera.FadeInOutTweenAlpha.enabled = false;
		}
		MoveTween.enabled = false;
		m_Camera.enabled = false;


		m_IsCanNotCancel = false;
		m_bTweenFinish = false;
		FS_ShadowManager.Manager().gameObject.SetActive(true);
	}

	void OnDestroy ()
	{
		instance = null;
		m_scInGameCamera = null;
		m_Target = null;
	}

	/// <summary>
	/// Called when a focus replaces another, so the fade is not reset to zero.
	/// </summary>
	void OnTargetChange()
	{
		StopAllProcess(false);
	}

	/// <summary>
	/// Skill focus is refused for enemies; BossKill allows them. A cancelable running focus is
	/// stopped first. A Skill focus only starts if the target's FSM has a current state, whose
	/// FocusDelay, FocusLength and FocusTimeScale set the timing.
	/// </summary>
	public void StartFocus(Actor target, FocusKind kind = FocusKind.Skill, bool IsCanNotCancel = false)
	{
		if(m_Target != null)
		{
			if(m_IsCanNotCancel == true)
				return;
			else
				OnTargetChange();
		}

		if(target == null || (kind != FocusKind.BossKill && target.IsEnemy == true))
			return;
		
		if(m_scInGameCamera == null)
			return;

		if(m_scInGameCamera.Animation.isPlaying)
			return;

		m_IsCanNotCancel = IsCanNotCancel;

		FlashObj.SetActive(false);
		// Champ and Minimon fall back to ApproachRate_Off when in-game zoom is off; every other
		// type uses the MonsterKill values and shows the flash.
		if(target.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
			if(MonoSingleton<SettingManager>.Instance.InGameZoomInOut == false)
				m_ApproachRate = ApproachRate_Off;
			else
				m_ApproachRate = ApproachRate;

			m_ApproachTime = ApproachTime;
			m_ReturnTime = ReturnTime;
			m_FadeOutTime = m_ApproachTime;
			m_FadeInTime = m_ReturnTime;
			m_FadeOutAlphaTargetValue	= FadeOutAlphaTargetValue;
			m_IsFlash = false;
		}
		else if(target.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
		{
			if(MonoSingleton<SettingManager>.Instance.InGameZoomInOut == false)
				m_ApproachRate = ApproachRate_Off;
			else
				m_ApproachRate = ApproachRate_Minimon;

			m_ApproachTime = ApproachTime_Minimon;
			m_ReturnTime = ReturnTime_Minimon;
			m_FadeOutTime = ApproachTime_Minimon;
			m_FadeInTime = ReturnTime_Minimon;
			m_FadeOutAlphaTargetValue	= FadeOutAlphaTargetValue_Minimon;
			m_IsFlash = false;
		}
		else
		{
			m_ApproachRate = ApproachRate_MonsterKill;
			m_ApproachTime = ApproachTime_MonsterKill;
			m_ReturnTime = ReturnTime_MonsterKill;
			m_FadeOutTime = FadeOutTime_MonsterKill;
			m_FadeInTime = FadeInTime_MonsterKill;
			m_FadeOutAlphaTargetValue	= FadeOutAlphaTargetValue_MonsterKill;	
			m_IsFlash = true;
		}
		
		if(kind == FocusKind.Skill)
		{
			FSMState currentState = target.FSMManager.CurrentState;
			if(currentState != null)
			{
				StartCoroutine(FocusProcess(target, target.CenterFxBone, 
				                            currentState.FocusDelay, currentState.FocusLength, currentState.FocusTimeScale,
				                            m_scInGameCamera.CurrentDistance * m_ApproachRate, kind));
			}
		}
		else if(kind == FocusKind.BossKill)
		{
			StartCoroutine(FocusProcess(target, target.CenterFxBone,  
			                            BossKillDelay, BossKillLength, BossKillTimeScale,
			                            m_scInGameCamera.CurrentDistance * m_ApproachRate, kind));
		}
	}
	
	/// <summary>
	/// While MoveStop is set, the main camera is forced to this camera's pose each frame after
	/// other updates.
	/// </summary>
	void LateUpdate()
	{
		if(m_scInGameCamera == null)
			return;

		if(m_scInGameCamera.MoveStop == true)
		{
			m_scInGameCamera.CachedTransform.position = m_Transform.position;
			m_scInGameCamera.CachedTransform.rotation = m_Transform.rotation;
		}
	}
	
	public void OnTweenFinish()
	{
		m_bTweenFinish = true;
	}
	
	/// <summary>
	/// Runs delay, then approach over m_ApproachTime, hold for length, then return over
	/// m_ReturnTime, and finally restores layer, culling mask, shadows and time scale.
	/// </summary>
	IEnumerator FocusProcess(Actor target, Transform targetTransform, 
	                         float delay, float length, float timeScale,
	                         Vector3 offset, FocusKind kind) 
	{
		if(delay + length + m_ApproachTime + m_ReturnTime > 2)
		{
		}
		m_Target = target;
		m_Kind = kind;

		if(delay > 0.0f)
			yield return new WaitForSeconds(delay);
		
		FS_ShadowManager.Manager().gameObject.SetActive(false);
		// Flips the focus-layer bit in the main camera's mask; the end of this method and
		// StopAllProcess set it back with |=.
		m_scInGameCamera.Camera.cullingMask ^= 1 << (Constants.FocusLayerIndex);
		m_Camera.enabled = true;
		
		m_scInGameCamera.MoveStop = true;
		
		Vector3 oriPos = m_scInGameCamera.CachedTransform.position;
		m_Transform.localPosition = oriPos;
		m_Transform.localRotation = m_scInGameCamera.CachedTransform.rotation;
		
		m_TargetOriLayer = target.GameObject.layer;
		Util.SetLayerOnAll(target.GameObject, Constants.FocusLayerIndex);
		
		StartCoroutine(CameraApproachProcess(oriPos, targetTransform, offset, length));
		StartFadeInOut(m_FadeOutAlphaTargetValue, m_FadeOutTime);

		// A time scale of zero or less falls back to 0.3.
		MonoSingleton<TimeManager>.Instance.StandardTimeScale = timeScale <= 0.0f ? 0.3f : timeScale;
		
		if(RealTime)
			yield return StartCoroutine(Util.WaitForRealSeconds(m_ApproachTime));
		else
			yield return new WaitForSeconds(m_ApproachTime);

		if(m_IsFlash)
		{
			FlashObj.SetActive(true);
			FlashTween.ResetToBeginning();		
			FlashTween.PlayForward();
		}

		if(RealTime)
			yield return StartCoroutine(Util.WaitForRealSeconds(length));
		else
			yield return new WaitForSeconds(length);

		StartCoroutine(CameraReturnProcess(m_Transform.localPosition, m_ReturnTime));

		StartFadeInOut(0.0f, m_FadeInTime);

		// Cleared before the return so LateUpdate stops overriding the main camera while it tweens
		// back.
		m_scInGameCamera.MoveStop = false;

		if(RealTime)
			yield return StartCoroutine(Util.WaitForRealSeconds(m_ReturnTime));
		else
			yield return new WaitForSeconds(m_ReturnTime);

		MonoSingleton<TimeManager>.Instance.ReturnToStandardTimeScale();
		Util.SetLayerOnAll(target.GameObject, m_TargetOriLayer);

		m_Target = null;
		m_IsCanNotCancel = false;
		
		m_TargetOriLayer = int.MaxValue;
		m_scInGameCamera.Camera.cullingMask |= 1 << (Constants.FocusLayerIndex);
		m_Camera.enabled = false;
		FS_ShadowManager.Manager().gameObject.SetActive(true);
		m_Kind = FocusKind.None;
		FlashObj.SetActive(false);
	}

	/// <summary>
	/// Reparents the main camera's rig to TransTarget without moving the camera, tweens it back,
	/// and keeps this camera on it until OnTweenFinish fires.
	/// </summary>
	IEnumerator CameraReturnProcess(Vector3 from, float length)
	{
		TweenPosition inGameCameraTween = m_scInGameCamera.CameraTweenPosition;
		if(inGameCameraTween == null)
			yield break;
		
		Vector3 tempPos = m_scInGameCamera.CachedTransform.position;
		m_scInGameCamera.CachedTransform.parent.position = m_scInGameCamera.TransTarget.position;
		m_scInGameCamera.CachedTransform.position = tempPos;
		
		m_bTweenFinish = false;
		m_scInGameCamera.ReturnToOriPos(RealTime, length, OnTweenFinish);

		// Uses the saved speed if already boosted so doubling does not compound, e.g. speed 3
		// becomes 6 and is restored to 3.
		float CameraParentMoveSpeed = m_IsCameraMoveSpeedBoosted ? m_CameraMoveSpeedBeforeReturn : m_scInGameCamera.CameraMoveSpeed;
		m_CameraMoveSpeedBeforeReturn = CameraParentMoveSpeed;
		m_IsCameraMoveSpeedBoosted = true;
		m_scInGameCamera.CameraMoveSpeed = CameraParentMoveSpeed * 2.0f;

		while(!m_bTweenFinish)
		{
			CachedTransform.position = m_scInGameCamera.CachedTransform.position;
			yield return null;
		}
		
		m_scInGameCamera.FadeInOutObject.SetActive(false);
		m_scInGameCamera.CameraMoveSpeed = CameraParentMoveSpeed;
		m_IsCameraMoveSpeedBoosted = false;
	}

	/// <summary>
	/// Tweens from the main camera's position toward the target plus offset, updating the end point
	/// each frame so a moving target is still reached; then chases for length seconds.
	/// </summary>
	IEnumerator CameraApproachProcess(Vector3 from, Transform targetTransform, Vector3 toOffset, float length)
	{
		m_bTweenFinish = false;
		MoveTween.ResetToBeginning();
		MoveTween.ignoreTimeScale	= RealTime;
		MoveTween.from 				= from;
		MoveTween.to 				= targetTransform.position + toOffset;
		MoveTween.duration 			= m_ApproachTime;
		MoveTween.Play(true);

		// Shares m_bTweenFinish with the return; both reset it before waiting for OnTweenFinish.
		while(!m_bTweenFinish)
		{
			MoveTween.to = targetTransform.position + toOffset;
			yield return null;
		}

		StartCoroutine(CameraChaseProcess(targetTransform, toOffset, length));
	}

	IEnumerator CameraChaseProcess(Transform targetTransform, Vector3 toOffset, float length)
	{
		// Deadline is measured on the same clock, real or scaled, that RealTime selects.
		float endTime = 0.0f;
		if(RealTime)
			endTime = MonoSingleton<TimeManager>.Instance.GetRealTime() + length;
		else
			endTime = MonoSingleton<TimeManager>.Instance.GetTime() + length;

		while(true)
		{
			if(RealTime && endTime <= MonoSingleton<TimeManager>.Instance.GetRealTime())
				break;

			if(!RealTime && endTime <= MonoSingleton<TimeManager>.Instance.GetTime())
				break;

			//지형지물에 카메라가 걸려 위치가 실시간으로 바뀌는 현상 방지
			m_Transform.localPosition = targetTransform.position + toOffset;

			yield return null;
		}
	}

	private void OnTweenAlphaFinish()
	{
	}

	/// <summary>
	/// Fades the main camera's fade material from its current alpha to toAlpha over length seconds;
	/// returns false without fading when no fade tween exists.
	/// </summary>
	bool StartFadeInOut(float toAlpha, float length)
	{
		if(m_scInGameCamera == null || m_scInGameCamera.FadeInOutTweenAlpha == null)
			return false;

		m_scInGameCamera.FadeInOutObject.SetActive(true);

		float from = m_scInGameCamera.FadeInOutMaterial.color.a;
		m_scInGameCamera.FadeInOutTweenAlpha.ResetToBeginning();
		m_scInGameCamera.FadeInOutTweenAlpha.ignoreTimeScale	= RealTime;
		m_scInGameCamera.FadeInOutTweenAlpha.from = from;
		m_scInGameCamera.FadeInOutTweenAlpha.to = toAlpha;
		m_scInGameCamera.FadeInOutTweenAlpha.duration = length;
		m_scInGameCamera.FadeInOutTweenAlpha.AddOnFinished(OnTweenAlphaFinish);
		m_scInGameCamera.FadeInOutTweenAlpha.Play(true);

		return true;
	}
}
