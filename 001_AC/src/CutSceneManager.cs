/*
 * Plays a cutscene as an ordered list of actions set in the inspector. Execution walks Actions
 * from m_CurrentIndex, runs each enabled step, and then asks ConditionCheck whether that step is
 * already done. When it is not, the walk stops on that step and resumes only when a matching
 * callback (timer, coroutine, camera, actor, UI or button) calls NextExecution. Each step's
 * arguments come from a comma-separated value string that ParsingValue splits. Setting
 * m_CurrentIndex to int.MaxValue marks the scene finished. CutSceneComplete then raises
 * OnCutSceneComplete and destroys the manager's GameObject together with its children.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CutSceneManager : MonoBehaviour
{
	//***************************
	//Inspector & Internal Value Declaration
#region Value Declaration
	public static CutSceneManager instance = null;

	/// <summary>
	/// Steps run in array order. Each holds its kind, its comma-separated arguments and the
	/// condition it must meet before the next step starts.
	/// </summary>
	public CutSceneAction[] Actions = null;
	
	/// <summary>
	/// Index of the step being run or waited on. It becomes int.MaxValue once the walk passes the
	/// last step or Skip runs.
	/// </summary>
	int m_CurrentIndex;
	
	GameObject m_GameObject;
	Transform m_Transform;
	Transform m_SceneRoot;
	CutSceneCamera m_Camera;
	/// <summary>
	/// Becomes true one frame after Start's first Execution. Condition_PreparationComplete
	/// completes at once only after that.
	/// </summary>
	bool m_IsStarted = false;
	public CutSceneCamera CutSceneCamera
	{
		get { return m_Camera; }
		set { m_Camera = value; }
	}
	
	//Event
	public delegate void CutSceneManagerEvent();
	
	//컷씬 종료시 이벤트
	public CutSceneManagerEvent OnCutSceneComplete = null;

	/// <summary>
	/// Actors spawned by Action_CreateActor, keyed by the ID given in the step. The other actor
	/// steps look them up by that ID.
	/// </summary>
	public Dictionary<int, CutSceneActor> m_mapActor = new Dictionary<int, CutSceneActor>();
	
	Transform m_CameraPathRoot;
	/// <summary>
	/// Path animator currently playing. It is kept so ClearCameraPathAnimator can stop it and
	/// remove the finish handler.
	/// </summary>
	CameraPathAnimator m_CameraPathAnimator;
	#endregion

	//***************************
	//Local Value Declaration
#region Local Value Declaration

	public enum CutSceneActionKind
	{
		//인게임 액션
		Action_None = 0,

		/// <summary>
		/// Unity serializes enum fields by their integer value, so renumbering these would change
		/// the kind of steps already saved in Actions.
		/// </summary>
		Action_CreateResource = 1,
		Action_Activate = 2,

		Action_CameraRootAnimation = 3,
		Action_CameraFadeInOut = 4,

		Action_CreateActor = 5,
		Action_ActorWarp = 6,
		Action_ActorMove = 7,
		Action_ActorRotation = 8,

		Action_CameraWarp = 9,

		Action_SpeechBalloon = 10,

		Action_SendMessage = 11,

		Action_ActorAnimation = 12,

		Action_CreateEffect = 13,

		Action_ScenarioDirection = 14,

		Action_CameraActivate = 15,
		Action_CameraDeactivate = 16,

		Action_CameraFadeIn = 17,

		Action_CameraPathStart = 18,
	}

	[System.Serializable]
	public class CutSceneAction
	{
		public CutSceneActionKind Action = CutSceneActionKind.Action_None;

		public CutSceneAction_CompleteCondition CompleteCondition = CutSceneAction_CompleteCondition.Condition_None;

		public bool Enable = true;

		/// <summary>
		/// When false, the step is skipped while the current scene's type is CUTSCENE. It still
		/// runs in any other scene.
		/// </summary>
		public bool ExecutionOnReplay = true;

		/// <summary>
		/// Comma-separated arguments whose layout depends on Action; Execution(CutSceneAction)
		/// reads them.
		/// </summary>
		public string value = string.Empty;
		
		/// <summary>
		/// Argument for CompleteCondition: seconds for Condition_WaitTime, or the awaited actor ID
		/// for the actor-end conditions.
		/// </summary>
		public string completeValue = string.Empty;

		public string Comment = string.Empty;
		
		//Run Time Value
		[System.NonSerialized]
		public bool isComplete = false;
	}

#endregion

	//***************************
	//Base Method
#region Base Method
	void Awake()
	{
		// Ensures a GameManager exists, since Execution may read its current scene type.
		MonoSingleton<GameManager>.CreateInstance();		
		m_Transform = transform;
		m_GameObject = gameObject;

		m_CameraPathRoot = m_Transform.Find("CameraPathRoot");
		m_SceneRoot = GameObject.Find("SceneRoot").transform;

		// A second manager destroys itself and never becomes instance. The lookups above have
		// still run on it.
		if(instance != null)
		{
			Destroy(m_GameObject);
			return;
		}
		
		instance = this;
	}
	//------------------------------------
	IEnumerator Start()
	{
		// Runs steps up to the first one that waits. One frame later it marks preparation done and
		// releases a step waiting on Condition_PreparationComplete.
		Execution();
		yield return null;
		m_IsStarted = true;
		OnPreparationComplete();
	}
	//------------------------------------
	void OnDestroy()
	{
		// Drops all subscribers. Only the live manager clears instance, so a duplicate destroyed
		// in Awake leaves it in place.
		OnCutSceneComplete = null;

		if(instance == this)
			instance = null;
	}
	#endregion

	//***************************
	//Cut Scene Manage Method
#region Cut Scene Manage Method
	void NextExecution()
	{
		// Moves past the step whose callback just fired, then resumes the walk.
		m_CurrentIndex++;
		
		Execution();
	}
	//------------------------------------
	void Execution()
	{
		// With no steps, or with the index already past the end, the cutscene finishes at once.
		if(Actions == null)
		{
			CutSceneComplete();
			return;
		}
		
		int count = Actions.Length;
		
		if(count == 0 || count <= m_CurrentIndex )
		{
			CutSceneComplete();
			return;
		}

		while( m_CurrentIndex < count )
		{
			// Disabled steps, and steps barred by ExecutionOnReplay in a CUTSCENE scene, are
			// passed over without running or waiting.
			if(Actions[m_CurrentIndex].Enable)
			{
				if(Actions[m_CurrentIndex].ExecutionOnReplay || MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.CUTSCENE)
				{
					Execution(Actions[m_CurrentIndex]);
					// A step that is not yet complete stops the walk with m_CurrentIndex still on
					// it, because every callback checks Actions[m_CurrentIndex] to decide whether
					// to advance. Example: with steps [None, WaitTime "2", None], step 0 runs,
					// step 1 starts and the walk stops at index 1. Two seconds later OnWaitTimeEnd
					// sees WaitTime there, NextExecution moves to index 2, step 2 runs and the
					// walk ends.
					if ( !ConditionCheck(Actions[m_CurrentIndex]) )
						break;
				}
			}
			m_CurrentIndex++;
		}
		
		if(count <= m_CurrentIndex)
		{
			// Marks the scene finished so that late callbacks and Skip return without touching
			// Actions.
			m_CurrentIndex = int.MaxValue;
			
			CutSceneComplete();
			return;
		}
	}
	//------------------------------------
	public void Skip()
	{
		// Calls after the first do nothing, so this path raises OnCutSceneComplete at most once.
		if(m_CurrentIndex == int.MaxValue)
		{
			return;
		}
		
		m_CurrentIndex = int.MaxValue;
		
		CutSceneComplete();
	}
	//------------------------------------
	private void CreateResource(string resourcePath, bool attachToRoot)
	{
		// Objects that are not GameObjects are ignored.
		Object resource = MonoSingleton<ResourceManager>.Instance.InstantiateResource( resourcePath );
		GameObject target = resource as GameObject;
		
		if(target == null)
			return;
		
		// A parented object is destroyed together with the manager when CutSceneComplete destroys
		// it.
		if(attachToRoot)
			target.transform.parent = this.m_Transform;
	}
	//------------------------------------
	private void CameraActivate( bool isActive )
	{
		// m_Camera must be set through CutSceneCamera before a CameraActivate or CameraDeactivate
		// step runs.
		m_Camera.Camera.enabled = isActive;
	}
	//------------------------------------
	private CameraPathAnimator FindPathAnimator(string pathName)
	{
		// Returns null when the manager has no CameraPathRoot child, and CameraPathStart then does
		// nothing.
		if(m_CameraPathRoot == null)
			return null;
		
		CameraPathAnimator resource = m_CameraPathRoot.Find(pathName).GetComponent<CameraPathAnimator>();
		
		if(resource == null)
			return null;

		return resource;
	}
	//------------------------------------
	void CameraPathStart( string pathName, string cameraViewTarget = null )
	{
		m_CameraPathAnimator = FindPathAnimator(pathName);
		
		if(m_CameraPathAnimator == null)
			return;
		
		if(!string.IsNullOrEmpty(cameraViewTarget))
		{
			// With a target name, the path camera is turned to face that child of the manager.
			m_CameraPathAnimator.orientationMode = CameraPathAnimator.orientationModes.target;
			m_CameraPathAnimator.orientationTarget = m_Transform.Find(cameraViewTarget);
		}
		
		// The handler is removed again in ClearCameraPathAnimator, which runs when the path
		// finishes or the cutscene completes.
		m_CameraPathAnimator.AnimationFinishedEvent += OnCameraPathFinish;
		m_CameraPathAnimator.Play();
	}
	//------------------------------------
	private void ShowScenarioDirection(string directionPath)
	{
		// OnEndDirection is passed as the close callback. It advances a step waiting on
		// Condition_ScenarioDirectionEnd.
		MonoSingleton<UIManager>.Instance.ScenarioDirectionWindow.Open(directionPath, true, OnEndDirection);
	}
	//------------------------------------
	private void CreateEffect(string resourcePath, string targetNodeName, bool attachToTargetNode)
	{
		Object resource = MonoSingleton<ResourceManager>.Instance.InstantiateResource( resourcePath );
		GameObject target = resource as GameObject;
		
		if(target == null)
			return;
		
		Transform targetNode = m_Transform.Find(targetNodeName);
		
		if(targetNode == null)
			return;
		
		if(attachToTargetNode)
		{
			// Assigning parent keeps the world placement, so the prefab's own local offset is
			// saved and restored to make it relative to the node. Without attaching, the node's
			// local position and rotation are copied onto the effect and its parent is left as it
			// was.
			Vector3 		localPosition = target.transform.localPosition;
			Quaternion 		localRotation = target.transform.localRotation;
			
			target.transform.parent = targetNode;
			
			target.transform.localPosition = localPosition;
			target.transform.localRotation = localRotation;
		}
		else
		{
			target.transform.localPosition = targetNode.localPosition;
			target.transform.localRotation = targetNode.localRotation;
		}
	}
	//------------------------------------
	private CutSceneActor GetActor( int id )
	{
		// Returns null for an unknown ID, or for an actor whose object was destroyed, since
		// Unity's == treats destroyed objects as null.
		if(this.m_mapActor == null)
			return null;

		CutSceneActor actor;
		if(!this.m_mapActor.TryGetValue(id, out actor))
			return null;

		if(actor == null)
		{
			return null;
		}

		return actor;
	}
	//------------------------------------
	private void SpeechBalloon( int actorID, int stringID, float duration, int tail = 0 )
	{
		CutSceneActor actor = GetActor( actorID );
		
		if(actor == null)
			return;
			
		SpeechBalloon speechBalloon = actor.ShowSpeechBalloon( stringID, duration, tail );

		if(speechBalloon != null)
		{
			// CutSceneUI hides the balloon when the cutscene completes. The positioned overload
			// below does not add it.
			if(speechBalloon.gameObject.GetComponent<CutSceneUI>() == null)
				speechBalloon.gameObject.AddComponent<CutSceneUI>();
		}
	}
	//------------------------------------
	private void SpeechBalloon( int actorID, int stringID, float duration, float x, float y, float z, int tail = 0 )
	{
		CutSceneActor actor = GetActor( actorID );
		
		if(actor == null)
			return;

		actor.ShowSpeechBalloon( stringID, duration, x, y, z, tail );
	}
	//------------------------------------
	private void ActorWarp( int actorID, string targetNodeName )
	{
		CutSceneActor actor = GetActor(actorID);
		
		if(actor == null)
			return;
		
		Transform targetNode = m_Transform.Find(targetNodeName);
		
		if(targetNode == null)
			return;
		
		// Copies the node's local position but its world rotation.
		Transform transform = actor.Transform;
		transform.localPosition = targetNode.localPosition;
		transform.rotation = targetNode.rotation;		
	}
	//------------------------------------
	private void ActorMove( int actorID, string targetNodeName, float duration )
	{
		CutSceneActor actor = GetActor(actorID);
		
		if(actor == null)
			return;
		
		Transform targetNode = m_Transform.Find(targetNodeName);
		
		if(targetNode == null)
			return;
		
		// Passes the node's local position, not its world position.
		actor.Move( targetNode.localPosition, duration );
	}
	//------------------------------------
	private void ActorAnimation( int actorID, string animName, bool crossFade )
	{
		CutSceneActor actor = GetActor(actorID);
		
		if(actor == null)
			return;
		
		actor.AnimationPlay(animName, crossFade);
	}
	//------------------------------------
	private void ActorRotation( int actorID, string targetNodeName, float duration )
	{
		CutSceneActor actor = GetActor(actorID);
		
		if(actor == null)
			return;
		
		Transform targetNode = m_Transform.Find(targetNodeName);
		
		if(targetNode == null)
			return;
		
		// Passes the node's world rotation as Euler angles.
		actor.Rotation( targetNode.rotation.eulerAngles, duration );
		
	}
	//------------------------------------
	private void CreateActor( string resourcePath, int id )
	{
		// Execution passes ID 0 when the step gives no ID, and such steps create nothing.
		if(id == 0)
			return;
		
		Object resource = MonoSingleton<ResourceManager>.Instance.InstantiateResource( resourcePath );
		GameObject actorObject = resource as GameObject;
		
		if(actorObject == null)
			return;
		
		CutSceneActor actor = actorObject.GetComponent<CutSceneActor>();
		
		if(actor == null)
		{
			// A prefab without a CutSceneActor is destroyed, so no unregistered object is left in
			// the scene.
			Destroy(actorObject);
			return;
		}
		
		actorObject.transform.parent = m_Transform;
		actor.ID = id;
		// Dictionary.Add throws on a repeated key, so each actor ID can be created only once per
		// cutscene.
		this.m_mapActor.Add(id, actor);
	}
	//------------------------------------
	private void CameraWarp( string targetNodeName )
	{
		if(m_Camera == null)
			return;
		
		Transform targetNode = m_Transform.Find(targetNodeName);
		
		if(targetNode == null)
			return;
		
		m_Camera.Warp(targetNode);
	}
	//------------------------------------
	private Transform FindTargetTransform(string targetPath, string findRootName)
	{
		// The search root is the manager when findRootName is null or empty, UIManager's root for
		// "UIRoot", and otherwise the first scene object with that name. The method returns null
		// when that root is missing. Example: the Activate arguments "Panel/Button,false,UIRoot"
		// resolve Panel/Button under the UI root.
		Transform rootNode = null;
		
		if(string.IsNullOrEmpty(findRootName))
		{
			rootNode = m_Transform;
		}
		else if( findRootName == "UIRoot")
		{
			rootNode = MonoSingleton<UIManager>.Instance.Root;
		}
		else
		{
			GameObject rootObject = GameObject.Find(findRootName);
			
			if(rootObject != null)
				rootNode = rootObject.transform;
		}
		
		if(rootNode == null)
			return null;
		
		return rootNode.Find(targetPath);
	}
	//------------------------------------
	private void SendMessage(string targetPath, string message, string findRootName)
	{
		Transform targetNode = FindTargetTransform(targetPath, findRootName);
		
		if(targetNode == null)
			return;
		
		targetNode.SendMessage( message );
	}
	//------------------------------------
	private void Activate(string targetPath, bool active, string findRootName)
	{
		Transform targetNode = FindTargetTransform(targetPath, findRootName);
		
		if(targetNode == null)
			return;
		
		targetNode.gameObject.SetActive( active );
	}
	//------------------------------------
	void Execution ( CutSceneAction action )
	{
		// Each case splits action.value at commas. ParsingValue returns null for an empty value,
		// so kinds that read value[0] need a non-empty value.
		switch(action.Action)
		{
			case CutSceneActionKind.Action_CreateResource:
			{
				string[] value = ParsingValue(action.value);
				bool attachToRoot = true;
				
				// Only the exact text "false" turns attachment off. "False" keeps it on.
				if(value.Length > 1 && value[1] == "false")
				   attachToRoot = false;
				
				CreateResource( value[0], attachToRoot);
			}
			break;
			
			case CutSceneActionKind.Action_CreateEffect:
			{
				string[] value = ParsingValue(action.value);
				string targetNodeName = string.Empty;
				bool attachToTargetNode = true;
				
				// Format is path[,node[,false]].
				if(value.Length > 1)
					targetNodeName = value[1];
				
				if(value.Length > 2 && value[2] == "false")
					attachToTargetNode = false;
				
				CreateEffect( value[0], targetNodeName, attachToTargetNode);
			}
			break;
			
			case CutSceneActionKind.Action_ScenarioDirection:
			{
				ShowScenarioDirection( action.value );
			}
			break;
			
			case CutSceneActionKind.Action_CameraActivate:
			{
				CameraActivate( true );
			}
			break;
			
			case CutSceneActionKind.Action_CameraDeactivate:
			{
				CameraActivate( false );
			}
			break;
			
			case CutSceneActionKind.Action_CreateActor:
			{
				string[] value = ParsingValue(action.value);

				int actorID = 0;
				// Format is path,id. A missing ID stays 0, which CreateActor ignores.
				if(value.Length > 1)
					actorID = System.Convert.ToInt32(value[1]);
				
				CreateActor( value[0], actorID );
			}
			break;
			
			case CutSceneActionKind.Action_ActorWarp:
			{
				string[] value = ParsingValue(action.value);
				int actorID = 0;
				if(value.Length > 1)
					actorID = System.Convert.ToInt32(value[1]);
				
				// The order here is node name first, actor ID second.
				ActorWarp( actorID, value[0] );
			}
			break;
			
			case CutSceneActionKind.Action_ActorMove:
			{
				string[] value = ParsingValue(action.value);
				int actorID = 0;
				float duration = 0;
				if(value.Length > 1)
					actorID = System.Convert.ToInt32(value[1]);
				// Floats use the invariant culture, so "1.5" parses the same under every system
				// locale. Example: "Spot,3,1.5" moves actor 3 toward Spot over 1.5.
				if(value.Length > 2)
					duration = System.Convert.ToSingle(value[2], System.Globalization.CultureInfo.InvariantCulture);
				
				ActorMove( actorID, value[0], duration );
			}
			break;
			
			case CutSceneActionKind.Action_ActorRotation:
			{
				string[] value = ParsingValue(action.value);
				int actorID = 0;
				float duration = 0;
				if(value.Length > 1)
					actorID = System.Convert.ToInt32(value[1]);
				if(value.Length > 2)
					duration = System.Convert.ToSingle(value[2], System.Globalization.CultureInfo.InvariantCulture);
				
				ActorRotation( actorID, value[0], duration );
			}
			break;
			
			case CutSceneActionKind.Action_ActorAnimation:
			{
				string[] value = ParsingValue(action.value);
				int actorID = 0;
				if(value.Length > 1)
					actorID = System.Convert.ToInt32(value[1]);
				
				bool isCrossFade = true;
				// Convert.ToBoolean accepts true or false in any letter case and throws on other
				// text. Without a third field the animation cross-fades.
				if(value.Length > 2)
					isCrossFade = System.Convert.ToBoolean(value[2]);
				
				ActorAnimation( actorID, value[0], isCrossFade );
			}
			break;
			
			case CutSceneActionKind.Action_Activate:
			{
				string[] value = ParsingValue(action.value);
				bool active = true;
				string findRootName = null;
				// Format is path[,false[,root]], and the root follows FindTargetTransform's rules.
				if(value.Length > 1 && value[1] == "false")
					active = false;
				if(value.Length > 2)
					findRootName = value[2];
				
				Activate( value[0], active, findRootName );
			}
			break;
			
			case CutSceneActionKind.Action_SendMessage:
			{
				string[] value = ParsingValue(action.value);
				string message = string.Empty;
				string findRootName = null;
				// Format is path[,method[,root]]. The method name is sent to the found object.
				if(value.Length > 1)
					message = value[1];
				if(value.Length > 2)
					findRootName = value[2];
				
				SendMessage( value[0], message, findRootName );
			}
			break;
			
			case CutSceneActionKind.Action_CameraRootAnimation:
			{
				string[] value = ParsingValue(action.value);
				bool active = true;
				// Format is name[,bool], and m_Camera must already be set.
				if(value.Length > 1)
					active = System.Convert.ToBoolean(value[1]);

				m_Camera.StartRootAnimation(value[0], active);
			}
			break;
			
			case CutSceneActionKind.Action_CameraFadeInOut:
			{
				m_Camera.StartFadeInOut();
			}
			break;

			case CutSceneActionKind.Action_CameraFadeIn:
			{
				// value is the fade time in seconds. An empty value keeps 1 second.
				float fadeTime = 1f;
				
				if(!string.IsNullOrEmpty(action.value))
					fadeTime = System.Convert.ToSingle(action.value, System.Globalization.CultureInfo.InvariantCulture);
				
				m_Camera.StartFadeIn(fadeTime);				
			}
			break;

			case CutSceneActionKind.Action_CameraPathStart:
			{
				string[] value = ParsingValue(action.value);
				string pathName = string.Empty;
				// Format is pathName[,targetNode]. An empty target leaves the animator's
				// orientation mode unchanged.
				if(value.Length > 0)
					pathName = value[0];
				
				string targetName = string.Empty;
				if(value.Length > 1)
					targetName = value[1];
				
				CameraPathStart(pathName, targetName);				
			}
			break;

			case CutSceneActionKind.Action_CameraWarp:
			{
				CameraWarp( action.value );
			}
			break;
			
			case CutSceneActionKind.Action_SpeechBalloon:
			{
				string[] value = ParsingValue(action.value);
				
				// The actor ID is the first field here, unlike in the other actor steps.
				int actorID = System.Convert.ToInt32(value[0]);
				int stringID = 0;
				if(value.Length > 1)
					stringID = System.Convert.ToInt32(value[1]);

				float duration = 1f;
				if(value.Length > 2)
					duration = System.Convert.ToSingle(value[2], System.Globalization.CultureInfo.InvariantCulture);
					
				// Six or more fields select the positioned balloon:
				// actor,string,duration,x,y,z[,tail]. Example: "2,100,3,0,1.5,0,1" (7 fields)
				// shows string 100 for actor 2 for 3 seconds at (0,1.5,0) with tail 1. With fewer
				// fields the fourth field is the tail: "2,100,3,1" gives tail 1, and a fifth field
				// is ignored.
				if(value.Length > 5)
				{
					int tail = 0;
					if(value.Length > 6)
						tail = System.Convert.ToInt32(value[6]);
					
					SpeechBalloon( actorID, stringID, duration, System.Convert.ToSingle(value[3], System.Globalization.CultureInfo.InvariantCulture), System.Convert.ToSingle(value[4], System.Globalization.CultureInfo.InvariantCulture), System.Convert.ToSingle(value[5], System.Globalization.CultureInfo.InvariantCulture), tail );
				}
				else
				{
					int tail = 0;
					if(value.Length > 3)
						tail = System.Convert.ToInt32(value[3]);
					SpeechBalloon( actorID, stringID, duration, tail );
				}
			}
			break;
		}
	}
	//------------------------------------
	bool ConditionCheck( CutSceneAction action )
	{
		// Returns true when the step counts as done at once, so Execution runs the next step in
		// the same call. Returning false leaves the walk parked until a callback advances it.
		bool isComplete = false;
		switch(action.CompleteCondition)
		{
			case CutSceneAction_CompleteCondition.Condition_None:
				isComplete = true;
				break;
			case CutSceneAction_CompleteCondition.Condition_WaitTime:
			{
				string[] value= ParsingValue(action.completeValue);
				
				// Only the first field of completeValue is read, as seconds.
				float waitTime = System.Convert.ToSingle(value[0], System.Globalization.CultureInfo.InvariantCulture);
				
				// A wait time of zero or less completes the step at once.
				if(waitTime > 0)
				{
					Invoke("OnWaitTimeEnd", waitTime);
					isComplete = false;
				}
				else
					isComplete = true;
			}
				break;

			case CutSceneAction_CompleteCondition.Condition_WaitOneFrame:
			{
				// The step advances one frame later through OnWaitOnFrameEnd.
				StartCoroutine(OnWaitOnFrameEnd());
				isComplete = false;
			}
			break;

			case CutSceneAction_CompleteCondition.Condition_PreparationComplete:
			{
				// Before Start has waited its frame this stays false, and Start's
				// OnPreparationComplete call advances the step. Once started, the step completes
				// at once.
				if ( m_IsStarted == true )
					isComplete = true;
			}
			break;

			case CutSceneAction_CompleteCondition.Condition_CameraRootAnimationEnd:
			case CutSceneAction_CompleteCondition.Condition_CameraFadeOutEnd:
			case CutSceneAction_CompleteCondition.Condition_CameraFadeInEnd:
			case CutSceneAction_CompleteCondition.Condition_ActorMoveEnd:
			case CutSceneAction_CompleteCondition.Condition_ActorRotationEnd:
			case CutSceneAction_CompleteCondition.Condition_ActorAnimationEnd:
			case CutSceneAction_CompleteCondition.Condition_ScenarioDirectionEnd:
			case CutSceneAction_CompleteCondition.Condition_CameraPathFinish:
			case CutSceneAction_CompleteCondition.Condition_ClickButton:
				// These wait for the matching callback, which advances only if this step is still
				// the current one.
				isComplete = false;
				break;

			default:
				isComplete = true;
				break;
		}
		
		return isComplete;
	}
	//------------------------------------
	void OnWaitTimeEnd( )
	{
		// Returns once the cutscene has ended, so a pending Invoke does not index Actions. The
		// other callbacks below make the same check.
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_WaitTime)
			NextExecution();
	}
	//------------------------------------
	IEnumerator OnWaitOnFrameEnd( )
	{
		if(m_CurrentIndex == int.MaxValue)
			yield break;

		yield return null;

		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_WaitOneFrame)
			NextExecution();
	}
	//------------------------------------
	public void OnCameraRootAnimationEnd( )
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_CameraRootAnimationEnd)
			NextExecution();
	}
	//------------------------------------
	string[] ParsingValue( string value )
	{
		// Returns null, not an empty array, for a null or empty value.
		if(string.IsNullOrEmpty(value))
			return null;
		
		return value.Split(',');
	}
	//------------------------------------
	void CutSceneComplete()
	{
		// Subscribers run before the animator is cleared and the manager's object is destroyed
		// along with its child actors and objects.
		if(OnCutSceneComplete != null)
			OnCutSceneComplete();
		
		ClearCameraPathAnimator();
		Destroy(m_GameObject);
	}
	#endregion

	//***************************
	//Re Invoke Method
#region Re Invoke Method
	//------------------------------------
	public void OnEndDirection()
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_ScenarioDirectionEnd)
			NextExecution();
	}
	//------------------------------------
	public void OnFadeOutEnd()
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_CameraFadeOutEnd)
			NextExecution();
	}
	
	//------------------------------------
	public void OnFadeInEnd()
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_CameraFadeInEnd)
			NextExecution();
	}
	//------------------------------------
	public void OnFinishMoveActor(int id)
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_ActorMoveEnd)
		{
			// completeValue holds the awaited actor ID, so finishes from other actors are ignored.
			if(id == System.Convert.ToInt32(Actions[m_CurrentIndex].completeValue))
				NextExecution();
		}
	}
	//------------------------------------
	public void OnFinishRotationActor(int id)
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_ActorRotationEnd)
		{
			if(id == System.Convert.ToInt32(Actions[m_CurrentIndex].completeValue))
				NextExecution();
		}
	}
	//------------------------------------
	public void OnFinishAnimationActor(int id)
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_ActorAnimationEnd)
		{
			if(id == System.Convert.ToInt32(Actions[m_CurrentIndex].completeValue))
				NextExecution();
		}
	}
	//------------------------------------
	public void OnPreparationComplete()
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_PreparationComplete)
		{
			NextExecution();
		}
	}
	//------------------------------------
	public void OnClickButton()
	{
		if(m_CurrentIndex == int.MaxValue)
			return;
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_ClickButton)
			NextExecution();
	}
	//------------------------------------
	public void OnCameraPathFinish()
	{
		if(m_CurrentIndex == int.MaxValue)
		{
			ClearCameraPathAnimator();
			return;
		}
		
		// Clears the animator before advancing, so that a camera path started by the next steps is
		// kept.
		ClearCameraPathAnimator();
		
		if(Actions[m_CurrentIndex].CompleteCondition == CutSceneAction_CompleteCondition.Condition_CameraPathFinish)
			NextExecution();
	}
	//------------------------------------
	private void ClearCameraPathAnimator()
	{
		// Stops playback, drops the look-at target and unsubscribes, so a finished or abandoned
		// path no longer calls OnCameraPathFinish.
		if(m_CameraPathAnimator != null)
		{
			m_CameraPathAnimator.Stop();
			
			m_CameraPathAnimator.orientationTarget = null;
			
			m_CameraPathAnimator.AnimationFinishedEvent -= OnCameraPathFinish;
			
			m_CameraPathAnimator = null;
		}
	}

	//액션 완료 조건
	public enum CutSceneAction_CompleteCondition
	{
		/// <summary>
		/// Stored by integer value in serialized steps, like CutSceneActionKind.
		/// </summary>
		Condition_None = 0,
		Condition_WaitTime = 1,
		Condition_CameraRootAnimationEnd = 2,
		Condition_CameraFadeOutEnd = 3,
		Condition_CameraFadeInEnd = 4,
		Condition_ActorMoveEnd = 5,
		Condition_ActorRotationEnd = 6,
		Condition_ActorAnimationEnd = 7,
		Condition_ScenarioDirectionEnd = 8,
		Condition_PreparationComplete = 9,

		Condition_WaitOneFrame = 10,
		Condition_CameraPathFinish = 11,
		Condition_ClickButton = 12,
	}

#endregion
}
