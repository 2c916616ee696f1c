using UnityEngine;

/*
 * 기능: 컷씬에 등장하는 애니메이션을 관리하는 클래스
 */
public class CutSceneActor : MonoBehaviour 
{
	/* 멤버 변수 */
	private int 			m_ID;
	public int 				ActorID;
	private Transform 		m_Transform;
	private TweenPosition 	m_TweenPos;
	private TweenRotation 	m_TweenRot;
	
	public Animation 		Anim;
	/// <summary>
	/// Seeded from Anim.clip in Awake, so asking to play the clip that is already current does
	/// nothing until another name has been played.
	/// </summary>
	private string 			m_CurrentAnimationName = string.Empty;
	public string 			DefaultAnimationName = string.Empty;
	public bool 			IsAutoPlayDefaultAnimation;
	
	public Vector3			SpeechBalloonOffset = Vector3.zero;
	
	/* 함수 개체 */
	public int ID{
		get{ return m_ID; }
		set{ m_ID = value; }
	}
	public Transform Transform{
		get{ return m_Transform; }
	}
	
	/* 멤버 함수 */
	void Awake() 
	{
		// 변수 초기화
		m_Transform = transform;
		m_TweenPos = m_Transform.GetComponent<TweenPosition>();
		m_TweenRot = m_Transform.GetComponent<TweenRotation>();
		// Anim must be assigned and have a default clip, or Awake throws here.
		m_CurrentAnimationName = Anim.clip.name;
	}
	
	/// <summary>
	/// 지정한 이름의 애니메이션을 재생하는 함수 + 재생이 끝난 후, 디폴트 애니메이션이 있으면 재생해주는 작업까지 함
	/// </summary>
	/// <param name="animName">지정한 이름의 애니메이션</param>
	public void AnimationPlay(string animName, bool crossFade, string defaultAnimName = null) 
	{
		// OnAnimationEnd()를 invoke하고 있는 상태일 경우, 함수호출을 취소
		if(m_CurrentAnimationName != animName && IsInvoking("OnAnimationEnd")) CancelInvoke("OnAnimationEnd");
		
		// 디폴트 애니메이션 이름이 notNUll인 경우, 변수를 바꿔줌
		if(!string.IsNullOrEmpty(defaultAnimName))
			this.DefaultAnimationName = defaultAnimName;
		
		// 인자로 들어온 이름의 애니메이션을 Play 해줌
		if(m_CurrentAnimationName != animName)
		{
			// The name guard above means replaying the current animation neither restarts it nor
			// re-arms the end callback.
			if (crossFade)
				Anim.CrossFade(animName);
			else
				Anim.Play(animName);
			// The default animation schedules no end callback, so it never reports to the manager
			// or chains again; any other clip fires OnAnimationEnd after its clip length, e.g. a
			// 2.5s clip reports at 2.5s.
			if(DefaultAnimationName != animName)
				Invoke("OnAnimationEnd", Anim[animName].length);
			
			m_CurrentAnimationName = animName;
		}
	}
	
	/// <summary>
	///  애니메이션이 종료됨을 알리는 함수
	/// </summary>
	public void OnAnimationEnd() 
	{
		// CutSceneManager에게 재생이 끝났음을 알림
		if(CutSceneManager.instance != null)
			CutSceneManager.instance.OnFinishAnimationActor(m_ID);
		
		// 현재 재생된 애니메이션이 루프형인지 검사함 (루프형이 아닐 경우만 뒤에 있는 코드를 수행)
		if(Anim[m_CurrentAnimationName].wrapMode != WrapMode.Loop)
		{
			// 디폴트 애니메이션 이름이 존재하는지 검사함
			if(!string.IsNullOrEmpty(DefaultAnimationName))
				AnimationPlay(DefaultAnimationName, true);
		}
	}
	
	/// <summary>
	/// 액터의 이동을 관장하는 함수
	/// </summary>
	/// <param name="targetPos">이동시킬 목표지점 좌표</param>
	/// <param name="duration">목표좌표로 이동하는데 걸리는 시간</param>
	public void Move(Vector3 targetPos, float duration) 
	{
		// 예외처리: 만약 TweenPosition 키프레임 정보가 없을 경우, 함수를 종료
		if(m_TweenPos == null) return;
		
		// 현재 위치에서 정해진 시간까지 목표좌표로 이동시킴.
		Vector3 fromPos = m_Transform.localPosition;
		// Resetting before changing from/to keeps a tween still running from a previous Move from
		// continuing its old path.
		m_TweenPos.ResetToBeginning();
		// Tween runs on scaled time, so pausing with timeScale 0 also pauses the movement.
		m_TweenPos.ignoreTimeScale = false;
		// Starts from the current local position, so a Move issued mid-tween continues from
		// wherever the actor is now.
		m_TweenPos.from = fromPos;
		m_TweenPos.to = targetPos;
		m_TweenPos.duration = duration;
		m_TweenPos.Play(true);
	}
	
	/// <summary>
	/// 액터의 회전을 관장하는 함수 (주의사항: Move와 달리 localRotation이 아닌, rotaion 기준으로 설정함!)
	/// </summary>
	/// <param name="targetRotation"> 회전시킬 목표 회전값</param>
	/// <param name="duration">목표좌표로 회전하는데 걸리는 시간</param>
	public void Rotation(Vector3 targetRotation, float duration) 
	{
		// 예외처리: 만약 TweenRotation 키프레임 정보가 없을 경우, 함수를 종료
		if(m_TweenRot == null) return;
		
		// 현재 회전값에서 정해진 시간까지 목표회전값으로 회전시킴.
		Vector3 fromRotation = m_Transform.rotation.eulerAngles;
		m_TweenRot.ResetToBeginning();
		m_TweenRot.ignoreTimeScale = false;
		// From is read from world rotation while TweenRotation writes local rotation; they only
		// match when the parent has no rotation.
		m_TweenRot.from = fromRotation;
		m_TweenRot.to = targetRotation;
		m_TweenRot.duration = duration;
		m_TweenRot.Play(true);
	}
	
	/// <summary>
	/// UIManager에서 꺼진 상태의 말풍선을 하나 가져와 사용함
	/// </summary>
	/// <param name="stringID">보여줄 문자열에 해당하는 고유번호</param>
	/// <param name="duration">보여주고 있을 시간. duration 동안만 보여주고 사라짐</param>
	public SpeechBalloon ShowSpeechBalloon(int stringID, float duration, int tail) 
	{
		// 펙토리에서 불값 상태의 말풍선 인스턴트를 가져옴
		SpeechBalloon speech = UIManager.Instance.FindOffSpeechBalloon();
		// 예외처리: NULL 체크
		if(speech == null) return null;
		// 펙토리에 등록된 말풍선 오브젝트를 여기서 셋팅함
		speech.Show(stringID, duration, SpeechBalloonOffset, m_Transform, (SpeechBalloon.TailDiretion)tail); 
		// 말풍선 오브젝트를 리턴함
		return speech;
	}
	
	/// <summary>
	/// UIManager에서 꺼진 상태의 말풍선을 하나 가져와 사용함
	/// </summary>
	/// <param name="stringID">보여줄 문자열에 해당하는 고유번호</param>
	/// <param name="duration">보여주고 있을 시간. duration 동안만 보여주고 사라짐</param>
	public void ShowSpeechBalloon(int stringID, float duration, float x, float y, float z, int tail) 
	{
		// 펙토리에서 불값 상태의 말풍선 인스턴트를 가져옴
		SpeechBalloon speech = UIManager.Instance.FindOffSpeechBalloon();
		// 예외처리: NULL 체크
		if(speech == null) return;
		// 펙토리에 등록된 말풍선 오브젝트를 여기서 셋팅함
		speech.Show(stringID, duration, new Vector3(x, y, z), m_Transform, (SpeechBalloon.TailDiretion)tail); 
	}
	
	/// <summary>
	/// Actor가 이동이 끝났을 때. 매니저에게 끝을 알림. (Animation Event 에 들어감)
	/// </summary>
	public void OnFinishMove() {
		// The manager may already be gone when the scene unloads, so the report is skipped instead
		// of throwing.
		if(CutSceneManager.instance != null)
			CutSceneManager.instance.OnFinishMoveActor(m_ID);
	}
	
	/// <summary>
	/// 액터의 회전이 끝났을 때. 매니저에게 끝을 알림. (Animation Event 에 들어감)
	/// </summary>
	public void OnFinishRotation() {
		// Same guard as OnFinishMove; the ID reported is m_ID, not ActorID.
		if(CutSceneManager.instance != null)
			CutSceneManager.instance.OnFinishRotationActor(m_ID);
	}
}
