using UnityEngine;
using System.Collections;

/*
 * 기능: 	컷씬의 카메라를 관장하는 함수
 */
 
public class CutSceneCamera : MonoBehaviour 
{
	/* 맴버 필드 */
	private GameObject 		m_GameObject;
	private Transform 		m_Transform;
	private Animation 		m_Anim;
	
	private GameObject 		m_CameraObj;
	private Transform 		m_CameraTransform;
	private Animation 		m_CameraAnim;
	
	private Transform 		m_FadeInOutTransform;
	private GameObject 		m_FadeInOutObj;
	private TweenAlpha 		m_FadeInOutTweenAlpha;
	
	private Camera			m_Camera;
	
	/* 함수 개체 */
	public Camera Camera{
		get{ return m_Camera; }
	}
	
	/* 맴버 함수 */
	void Awake() {
		
		/*
		 * 예외처리:
		 * CutSceneManager가 null인 경우 또는, 
		 * CutSceneManager로 이미 할당된 CutSceneCamera가 있을 경우
		 * Destroy(gameObject); 해줌.
		 */
		if(CutSceneManager.instance == null || CutSceneManager.instance.CutSceneCamera != null) {
			
			// Only the first camera registered with a live manager survives; any later or orphan
			// instance removes itself before touching the manager.
			Destroy(gameObject);
			return;
		}
		
		// 매니저에 연결
		CutSceneManager.instance.CutSceneCamera = this;
		
		// 변수를 초기화함
		m_Transform = transform;
		m_GameObject = gameObject;
		m_Anim = animation;

		// Requires a child named "Camera"; without it the next line throws and the camera stays
		// registered half-initialised.
		m_CameraTransform = m_Transform.Find("Camera");
		m_CameraObj = m_CameraTransform.gameObject;
		m_CameraAnim = m_CameraObj.animation;
		m_Camera = m_GameObject.GetComponentInChildren<Camera>();
		
		// The fade object is optional; when absent both fade coroutines exit at once and never
		// notify the manager.
		m_FadeInOutTransform = m_Transform.Find("Camera/FadeInOut");
		
		// FadeInOut 오브젝트가 있는 경우에만 값을 할당함 (프렐팹 공유 관련 예외처리)
		if(m_FadeInOutTransform != null){
			m_FadeInOutObj = m_FadeInOutTransform.gameObject;
			m_FadeInOutTweenAlpha = m_FadeInOutTransform.GetComponent<TweenAlpha>();
		}
	}

	void OnDestroy() {
	}
	
	/*
	 * @Method:	StartFadeIn()
	 * @Param:	duration: FadeIn 으로 밝아지는데 걸리는 시간
	 * @기능:	컷씬의 처음 시작부분에서 Fade In (화면이 점차 밝아짐) 효과를 줌. 
	 * @사용법:	Animation Event에 넣어서 씀.
	 * 			(컷신 시작 3초동안 FadeIn 효과 내고 싶으면, StartFadeIn(3f); 을 Event 에 넣으면 됨.)
	 */
	public void StartFadeIn(float duration) {
		StartCoroutine(CoFadeIn(duration));
	}
	
	/*
	 * @Method:	CoFadeIn()
	 * @Param:	duration: FadeIn 으로 밝아지는데 걸리는 시간
	 * @기능:	컷씬의 처음 시작부분에서 Fade In (화면이 점차 밝아짐) 효과를 줌. 
	 */
	IEnumerator CoFadeIn(float duration) {
		
		if(m_FadeInOutObj == null || m_FadeInOutTweenAlpha == null)
			yield break;
		
		// FadeInOut 인스턴스를 활성화 시킴
		m_FadeInOutObj.SetActive(true);
		// Alpha값 초기화
		Material mat = m_FadeInOutTransform.renderer.material;
		Color oriColor = mat.color;
		// Forcing the material fully opaque first avoids a one-frame flash of the scene before the
		// tween applies alpha 1.
		oriColor.a = 1f;
		mat.color = oriColor;
		// 알파값을 1->0으로 점차 줄어들게 만들어서 서서히 밝아지게 함.
		m_FadeInOutTweenAlpha.ResetToBeginning();
		m_FadeInOutTweenAlpha.from = 1f;
		m_FadeInOutTweenAlpha.to = 0f;
		m_FadeInOutTweenAlpha.duration = duration;
		m_FadeInOutTweenAlpha.ignoreTimeScale = false;
		// Scaled time, so the fade stalls while timeScale is 0; the WaitForSeconds below waits on
		// scaled time too and stays in step.
		m_FadeInOutTweenAlpha.Play(true);
		
		// duration 만큼 기다림
		yield return new WaitForSeconds(duration);
		
		// 매니저에게 FadeIn 트윈이 종료됐음을 알림
		CutSceneManager.instance.OnFadeInEnd();
	}
	
	/*
	 * @Method:	StartFadeInOut()
	 * @기능:	컷씬 중간 부분에서 강조하고싶은 부분에 Fade In -> Out이 일어나는 효과를 줌
	 * @사용법:	Animation Event에 넣어서 씀.
	 * 			(컷씬 도중에 FadeInOut 효과를 주고싶으면, StartFadeInOut();을 Event에 넣으면 됨.)
	 */
	public void StartFadeInOut() {
		StartCoroutine(CoFadeInOut());
	}
	
	/*
	 * @Method:	CoFadeInOut()
	 * @기능:	컷씬 중간 부분에서 강조하고싶은 부분에 Fade In -> Out이 일어나는 효과를 줌
	 */
	IEnumerator CoFadeInOut() {
		
		// tweenAlpha 컴포넌트를 찾지 못하면 NUll Exception Error가 발생할 수 있어 리턴함.
		if(m_FadeInOutObj == null || m_FadeInOutTweenAlpha == null)
			yield break;
		
		// Total run is 3 seconds: 1s to black, 1s held black, 1s back to clear.
		m_FadeInOutObj.SetActive(true);
		// 알파값을 0->1로 점차 확실하게 만들어서 Fade In 효과를 줌
		m_FadeInOutTweenAlpha.ResetToBeginning();
		m_FadeInOutTweenAlpha.from = 0f;
		m_FadeInOutTweenAlpha.to = 1f;
		m_FadeInOutTweenAlpha.duration = 1f;
		m_FadeInOutTweenAlpha.ignoreTimeScale = false;
		m_FadeInOutTweenAlpha.Play(true);
		// At this point the screen is fully black, so the manager is told here to do its cut while
		// nothing is visible.
		yield return new WaitForSeconds(1f);
		// FadeIn 이 종료될때, 매니저에게 메시지 전달
		CutSceneManager.instance.OnFadeOutEnd();

		// Holds the black screen one second before clearing.
		yield return new WaitForSeconds(1f);
		
		// 알파값을 1->0으로 점차 줄어들게 만들어서 Fade Out 효과를 줌
		m_FadeInOutTweenAlpha.ResetToBeginning();
		m_FadeInOutTweenAlpha.from = 1f;
		m_FadeInOutTweenAlpha.to = 0f;
		m_FadeInOutTweenAlpha.duration = 1f;
		m_FadeInOutTweenAlpha.ignoreTimeScale = false;
		m_FadeInOutTweenAlpha.Play(true);
		// Reports the end through OnFadeInEnd, the same callback as StartFadeIn, so the manager
		// cannot tell the two apart.
		yield return new WaitForSeconds(1f);
		
		// Fade Out 이 종료될 때, 매니저에게 메시지를 보냄.
		CutSceneManager.instance.OnFadeInEnd();
	}
	
	/*
	 * @Method:	StartRootAnimation()
	 * @Param: 	String: 애니메이션 이름
	 * @Param:	boolean: 서서히 전환 다른 애니메이션 상태로 넘어가는 Cross Fade 기능의 사용 여부
	 * @기능:	컷신 카메라 본체 애니메이션 실행
	 */
	public void StartRootAnimation(string animationName, bool crossFade) {
		
		// 재생할 animation 이름이 없으면 함수를 종료함
		if(string.IsNullOrEmpty(animationName))
			return;
		
		// Play the degined animation.
		if(crossFade)
			m_Anim.CrossFade(animationName);
		else
			m_Anim.Play(animationName);
		
		// 애니메이션 클립의 길이 + @ 초 만큼 있다가 매니저에게 종료 메시지를 보냄.
		Invoke("OnRootAnimationEnd", m_Anim[animationName].length + 0.05f);
	}
	
	/// <summary>
	/// Fires 0.05s after the clip length, e.g. a 4s clip reports at 4.05s, so the last frame has
	/// been applied first; StartRootAnimation does not cancel a pending call, so two starts report
	/// twice.
	/// </summary>
	private void OnRootAnimationEnd() {
		CutSceneManager.instance.OnCameraRootAnimationEnd();
	}
	
	/*
	 * @Method:	AnimationStop()
	 * @기능:	멈추는 기능
	 * @사용법:	Animation가 Play 상태일 때, Animation Event에서 구현해줘야함.
	 */
	public void AnimationStop() {
		m_Anim.Stop();
	}
	
	/*
	 * @Method:	CameraTransformInit();
	 * @기능:	카메라의 Local Tansform 값을 초기화
	 * @이유:	Cut 씬 Camera를 원점에서 움직이도록 하기 위함.
	 */
	public void CameraTransformInit() {
		// Stopping first keeps the root animation from writing the camera back over the reset
		// values on the next frame.
		AnimationStop();
		m_CameraTransform.localPosition = Vector3.zero;
		m_CameraTransform.localRotation = Quaternion.identity;
	}
	
	/*
	 * @Method:	Warp()
	 * @Param:	이동할 노드 하나
	 * @기능:	지정한 노드 위치로 카메라 트랜스폼을 프리셋
	 */
	public void Warp(Transform targetNode) {
		// The child camera offset is cleared so the view sits exactly on the node; the node's
		// local values are copied, so it should share the rig's parent space.
		CameraTransformInit();
		m_Transform.localPosition = targetNode.localPosition;
		m_Transform.localRotation = targetNode.localRotation;
	}
} // class
