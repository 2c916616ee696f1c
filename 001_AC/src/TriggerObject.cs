/*
 * A scene component that runs a list of actions once its conditions are met. The object registers
 * with TriggerManager in Awake. Init, reached through TriggerManager.InitTriggerObjects, primes
 * the conditions. After that, collider events, actor deaths, monster group removal, stage end and
 * time checks set the InCondition flags, and each change calls ConditionCheck, which combines the
 * flags with Or or And. ExecuteActions runs actions in order from CurActionIndex and pauses at any
 * action that finishes later; a callback or coroutine resumes it. After the last action the object
 * unregisters and destroys its GameObject.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[RequireComponent(typeof(BoxCollider))]
public class TriggerObject : MonoBehaviour {

	[System.Serializable]
	public class TriggerCondition
	{
		public Constants.TriggerConditionType ConditionType;
		public int Value1;
		[HideInInspector]
		public bool InCondition;
	}

	[System.Serializable]
	public class TriggerAction
	{
		public Constants.TriggerActionType ActionType;
		public int Value1;
		public float ValueFloat;
		public string ValueString;
		public GameObject ActionTarget;
	}

	public Constants.TriggerConditionCheckType ConditionCheckType = Constants.TriggerConditionCheckType.Or;
	public TriggerCondition[] Conditions;
	public TriggerAction[] Actions;
	/// <summary>
	/// The index of the next action to run. It persists between calls, so a paused sequence resumes
	/// where it stopped, and it only ever increases.
	/// </summary>
	int CurActionIndex = 0;
	bool m_IsInited = false;
	/// <summary>
	/// Serials of monsters captured at Init by AllKill and MonsterKill conditions alike. The
	/// AllKill condition is set when DieActor removes the last serial.
	/// </summary>
	private List<System.UInt64> m_listActorID = new List<System.UInt64>();
	/// <summary>
	/// float.MaxValue stands for no TimeLimit condition, so TimeCheck never passes the comparison.
	/// </summary>
	private float m_TimeLimit = float.MaxValue;
	
	void Awake()
	{
		MonoSingleton<TriggerManager>.Instance.AddTriggerObject(this);
	}
	
	void OnDestroy()
	{
		Conditions = null;
		Actions = null;
		
		if (ReferenceEquals(m_listActorID, null) == false) {
			m_listActorID.Clear();
			m_listActorID = null;
		}
	}

	public bool Init()
	{
		// Init runs only once. A second call returns false, which InitTriggerObjects relies on
		// when it revisits a slot.
		if (m_IsInited)
			return false;

		m_IsInited = true;
		bool useTriggerCollider = false;
		
		for (int i = 0; i < Conditions.GetLength(0); i++)
		{
			switch (Conditions[i].ConditionType)
			{
				case Constants.TriggerConditionType.Enter:
				case Constants.TriggerConditionType.Stay:
				case Constants.TriggerConditionType.Exit:
					useTriggerCollider = true;
					break;
				case Constants.TriggerConditionType.AllKill:
				{
					BoxCollider boxCollider = GetComponent<BoxCollider>();
					if (boxCollider == null)
						break;
					
					// The box centre is the collider's center offset added to the world position.
					// The rotation below maps the object's forward onto world forward, so
					// IsInBoxCollider can test offsets in the box's own axes.
					Vector3 basePosition = boxCollider.center + this.transform.position;
					Quaternion baseRotation = Quaternion.FromToRotation(this.transform.forward, Vector3.forward);
					Vector3 haftSize = boxCollider.size * 0.5f;
					
					// Only monsters standing inside the box at Init time are tracked; monsters
					// spawned later are not added.
					for (int j = 0; j < MonoSingleton<ActorManager>.Instance.Monsters.Count; ++j)
					{
						Actor actor = MonoSingleton<ActorManager>.Instance.Monsters[j];
						if (actor.ActorInfo.ActorMainType == Constants.ActorMainType.Monster
						    && IsInBoxCollider(basePosition, baseRotation, actor.Transform.position, haftSize) == true)
						{
							m_listActorID.Add(actor.CharacterInfo.Serial);
						}
					}
				}
					break;
				case Constants.TriggerConditionType.MonsterKill:
					for (int j = 0; j < MonoSingleton<ActorManager>.Instance.Monsters.Count; ++j)
					{
						Actor actor = MonoSingleton<ActorManager>.Instance.Monsters[j];
						if (actor.ActorInfo.ActorMainType == Constants.ActorMainType.Monster && actor.ID == Conditions[i].Value1)
						{
							m_listActorID.Add(actor.CharacterInfo.Serial);
						}
					}
					break;
				case Constants.TriggerConditionType.TimeLimit:
						// Value1 is an int, so the limit is a whole number. When there are several
						// TimeLimit conditions, the last one wins.
						m_TimeLimit = Conditions[i].Value1;
					break;
				case Constants.TriggerConditionType.WorldBossTryCount:
                    // A Value1 of 0 is satisfied when the world boss has not been tried yet, and
                    // any other value when it has been tried at least once. Outside world boss
                    // stages the flag stays false.
                    if (MonoSingleton<StageManager>.Instance.IsWorldBoss(MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo.StageType) == true)
                    {
                        bool isSatisfied = false;
                        if (Conditions[i].Value1 == 0 && MonoSingleton<StageManager>.Instance.WorldBossInfo.TryCount == 0)
                        {
                            isSatisfied = true;
                        }
                        else if (Conditions[i].Value1 != 0 && MonoSingleton<StageManager>.Instance.WorldBossInfo.TryCount > 0)
                        {
                            isSatisfied = true;
                        }
                        if (isSatisfied == true)
                        {
                            Conditions[i].InCondition = true;
                        }
                    }
					break;
				case Constants.TriggerConditionType.StageClearStatus:
                    // A Value1 of 0 matches a stage not yet cleared and 1 matches a cleared one.
                    // Any other value, or a non-stage type, never matches.
                    if (MonoSingleton<StageManager>.Instance.IsStage(MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo.StageType) == true)
                    {
                        StageInfo currentStageInfo = MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo as StageInfo;
                        bool isSatisfied = false;
                        if (Conditions[i].Value1 == 0 && currentStageInfo.ClearType != StageManager.ClearType.Clear)
                        {
                            isSatisfied = true;
                        }
                        else if (Conditions[i].Value1 == 1 && currentStageInfo.ClearType == StageManager.ClearType.Clear)
                        {
                            isSatisfied = true;
                        }
                        if (isSatisfied == true)
                        {
                            Conditions[i].InCondition = true;
                        }
                    }
					break;
				case Constants.TriggerConditionType.OnStart:
					Conditions[i].InCondition = true;
					break;
				// KillMonsterGroup needs no setup here; RemoveMonsterGroup sets its flag later.
				case Constants.TriggerConditionType.KillMonsterGroup:
					break;
			}
		}
		
		// Without an Enter, Stay or Exit condition the collider is disabled, so physics events
		// never reach this trigger. Otherwise the collider is forced to be a trigger.
		if (useTriggerCollider == false)
		{
			collider.enabled = false;
		}
		else
		{
			collider.isTrigger = true;
		}
		
		// OnStart, or a world boss or stage status that is already satisfied, can make this check
		// pass, so actions may run inside Init itself.
		return ConditionCheck();	
	}

	void OnTriggerEnter(Collider other)
	{
		for (int i = 0; i < Conditions.GetLength(0); i++)
		{
			// A collider without a Champ ends the whole handler at once; only champions affect
			// these conditions.
			Champ champ = other.GetComponent<Champ>();
			if (champ == null)
				return;

			if (Conditions[i].ConditionType == Constants.TriggerConditionType.Enter)
			{
				// An Enter flag is kept only if it completed the check, otherwise it is cleared at
				// once, so a momentary entry does not linger for a later And check. Stay instead
				// remains set until OnTriggerExit clears it.
				Conditions[i].InCondition = true;
				if (ConditionCheck() == false)
				{
					Conditions[i].InCondition = false;
				}
			}
			else if (Conditions[i].ConditionType == Constants.TriggerConditionType.Stay)
			{
				Conditions[i].InCondition = true;
				ConditionCheck();
			}
		}
	}

	void OnTriggerExit(Collider other)
	{
		for (int i = 0; i < Conditions.GetLength(0); i++)
		{
			Champ champ = other.GetComponent<Champ>();
			if (champ == null)
				return;

			if (Conditions[i].ConditionType == Constants.TriggerConditionType.Stay)
			{
				Conditions[i].InCondition = false;
			}
			else if (Conditions[i].ConditionType == Constants.TriggerConditionType.Exit)
			{
				Conditions[i].InCondition = true;
				if (ConditionCheck() == false)
				{
					Conditions[i].InCondition = false;
				}
			}
		}
	}
	
	public void DieActor(Actor actor)
	{
		// AllKill fires only on the death that empties the tracked list; a serial that was not
		// tracked changes nothing.
		if (m_listActorID.Count > 0)
		{
			if (m_listActorID.Remove(actor.CharacterInfo.Serial) == true && m_listActorID.Count == 0)
			{
				for (int i = 0; i < Conditions.GetLength(0); i++)
				{
					if (Conditions[i].ConditionType == Constants.TriggerConditionType.AllKill)
					{
						Conditions[i].InCondition = true;
						ConditionCheck();
						break;
					}
				}
			}
		}
		
		// MonsterKill matches on monster ID, so the death of any monster with that ID sets the
		// flag, even one that was not captured at Init.
		for (int i = 0; i < Conditions.GetLength(0); i++)
		{
			if (Conditions[i].ConditionType == Constants.TriggerConditionType.MonsterKill
			    && Conditions[i].Value1 == actor.ID)
			{
				Conditions[i].InCondition = true;
				ConditionCheck();
				break;
			}
		}
	}
	
	public void RemoveMonsterGroup(MonsterGroup monsterGroup)
	{
		for (int i = 0; i < Conditions.Length; ++i)
		{
			if (Conditions[i].ConditionType == Constants.TriggerConditionType.KillMonsterGroup
				&& Conditions[i].Value1 == monsterGroup.ID)
			{
				Conditions[i].InCondition = true;
				ConditionCheck();
				break;
			}
		}
	}
	
	public bool StageFinish(bool isWin)
	{
		// Returns true when the trigger has a StageClear condition (on a win) or a StageFail
		// condition (on a loss), whether or not its actions then ran.
		bool ret = false;
		
		for (int i = 0; i < Conditions.GetLength(0); i++)
		{
			if (Conditions[i].ConditionType == Constants.TriggerConditionType.StageClear && isWin)
			{
				Conditions[i].InCondition = true;
				ConditionCheck();
				ret = true;
			}
			else if (Conditions[i].ConditionType == Constants.TriggerConditionType.StageFail && isWin == false)
			{
				Conditions[i].InCondition = true;
				ConditionCheck();
				ret = true;
			}
		}
		
		return ret;
	}
	
	public void TimeCheck(float inGameAccumTime)
	{
		// The comparison is strict: with a limit of 60, a time of exactly 60 does not fire, while
		// 60.1 does.
		if (inGameAccumTime > m_TimeLimit)
		{
			for (int i = 0; i < Conditions.GetLength(0); i++)
			{
				if (Conditions[i].ConditionType == Constants.TriggerConditionType.TimeLimit)
				{
					Conditions[i].InCondition = true;
					ConditionCheck();
					break;
				}
			}
		}
	}

	private bool ConditionCheck()
	{
		// Or passes on any set flag. And needs every flag set, so an empty Conditions array makes
		// And pass and Or fail.
		if (ConditionCheckType == Constants.TriggerConditionCheckType.Or)
		{
			for (int i = 0; i < Conditions.GetLength(0); i++)
			{
				if (Conditions[i].InCondition)
				{
					ExecuteActions();
					return true;
				}
			}
		}
		else if (ConditionCheckType == Constants.TriggerConditionCheckType.And)
		{
			bool inCondition = true;

			for (int i = 0; i < Conditions.GetLength(0); i++)
			{
				if (Conditions[i].InCondition == false)
				{
					inCondition = false;
				}
			}
			
			if (inCondition == true)
			{
				ExecuteActions();
				return true;
			}
		}
		return false;
	}

	private void ExecuteActions()
	{
		while( CurActionIndex < Actions.GetLength(0) )
		{
			// A false return means the action handed control to a callback or coroutine. That
			// action already advanced CurActionIndex, so the resume call starts at the action
			// after it.
			if (ExecuteAction(CurActionIndex) == false)
			{
				break;
			}

			++CurActionIndex;
		}
		
		if (CurActionIndex >= Actions.GetLength(0))
		{
			// Reached only after the last action. Unregistering happens before Destroy, which
			// Unity defers to the end of the frame, so TriggerManager's loops see the list shrink
			// immediately, and their step-back checks depend on that.
			MonoSingleton<TriggerManager>.Instance.RemoveTriggerObject(this);
			Destroy(gameObject);
		}
	}

	private bool ExecuteAction(int index)
	{
		TriggerAction triggerAction = Actions[index];
		bool isActionDone = true;

		switch (triggerAction.ActionType)
		{
		case Constants.TriggerActionType.SetActiveGameObject:
			// A Value1 of 0 deactivates the target, and any other value activates it.
			triggerAction.ActionTarget.SetActive((triggerAction.Value1 == 0) ? false : true );
			break;
		
		case Constants.TriggerActionType.Event:
			// A ValueFloat of 0 passes true as StartEvent's second argument; any other value
			// passes false.
			MonoSingleton<EventManager>.Instance.StartEvent(triggerAction.Value1, (triggerAction.ValueFloat == 0) ? true : false );
			break;
		
		case Constants.TriggerActionType.EventNonPause:
			// The index is advanced before the event starts because the finish callback re-enters
			// ExecuteActions and must resume after this action.
			++CurActionIndex;
			isActionDone = false;
			MonoSingleton<EventManager>.Instance.StartEvent(triggerAction.Value1, (triggerAction.ValueFloat == 0) ? true : false, false, new EventManager.OnFinishTriggerAction(OnFinishTriggerAction));
			break;
			
		case Constants.TriggerActionType.DestroyTriggerObstacle:
			MonoSingleton<TriggerManager>.Instance.RemoveTriggerObstacle(triggerAction.Value1);
			break;
			
		case Constants.TriggerActionType.DisplayBossAppearance:
			InGameSceneManager sceneMgr = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<InGameSceneManager>();
			if (sceneMgr != null)
			{
                // A nonzero Value1 waits for the boss display to finish before continuing; 0
                // continues at once without a callback.
                if (triggerAction.Value1 != 0)
                {
					++CurActionIndex;
					isActionDone = false;
					sceneMgr.DisplayBossAppearance(triggerAction.ValueString, new InGameSceneManager.OnFinishTriggerAction(OnFinishTriggerAction));
                }
                else
                {
				    sceneMgr.DisplayBossAppearance(triggerAction.ValueString);
                }
			}
			break;
			
		case Constants.TriggerActionType.HideTriggerObstacle:
			MonoSingleton<TriggerManager>.Instance.HideTriggerObstacle(triggerAction.Value1);
			break;
			
		case Constants.TriggerActionType.ShowTriggerObstacle:
			MonoSingleton<TriggerManager>.Instance.ShowTriggerObstacle(triggerAction.Value1);
			break;
			
		case Constants.TriggerActionType.Spawn:
			if (triggerAction.ActionTarget != null)
			{
				SpawnRoot spawnRoot = triggerAction.ActionTarget.GetComponent<SpawnRoot>();
				if (spawnRoot == null)
				{
					// Without a SpawnRoot the target receives a Spawn message. In both paths a
					// Value1 of 1 passes true and anything else passes false.
					triggerAction.ActionTarget.SendMessage("Spawn", (triggerAction.Value1 == 1) ? true : false );
				}
				else
				{
					spawnRoot.SendSpawn((triggerAction.Value1 == 1) ? true : false);
				}
			}
			break;
			
		case Constants.TriggerActionType.SightCheckOn:
			if (triggerAction.ActionTarget != null)
			{
				triggerAction.ActionTarget.SendMessage("SightCheckOn");
			}
			break;
			
		case Constants.TriggerActionType.SightCheckOff:
			if (triggerAction.ActionTarget != null)
			{
				triggerAction.ActionTarget.SendMessage("SightCheckOff");
			}
			break;

		case Constants.TriggerActionType.ChangeTarget:
			// This reads SpawnRoot's static instance, not ActionTarget.
			SpawnRoot.instance.CurrentTargetIndex = triggerAction.Value1;
			break;
			
		case Constants.TriggerActionType.NoDisplayBossAppearance:
			InGameSceneManager sceneMgr2 = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<InGameSceneManager>();
			if (sceneMgr2 != null)
			{
				sceneMgr2.NoDisplayBossAppearance();
			}
			break;
			
		case Constants.TriggerActionType.WaitTime:
			++CurActionIndex;
			isActionDone = false;
			// A Value1 of 0 pauses the scene for the length of the wait.
			StartCoroutine(WaitTime(triggerAction.ValueFloat, (triggerAction.Value1 == 0) ? true : false));
			break;
		
		case Constants.TriggerActionType.CanStartBattle:
			Monster monster = MonoSingleton<ActorManager>.Instance.GetMonsterByID(triggerAction.Value1);
			if (monster != null)
			{
				// CanTargetSetting becomes true when ValueFloat is 0 and false otherwise; an
				// unknown monster ID does nothing.
				monster.CanTargetSetting = ((triggerAction.ValueFloat == 0) ? true : false );
			}
			break;

		case Constants.TriggerActionType.AppearChamp:
			InGameSceneManager sceneMgr3 = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<InGameSceneManager>();
			if (sceneMgr3 != null)
			{
				++CurActionIndex;
				isActionDone = false;
				sceneMgr3.DisplayChampAppear(triggerAction.ValueString, new InGameSceneManager.OnFinishTriggerAction(OnFinishTriggerAction));
			}
			break;
		case Constants.TriggerActionType.SendMessage:
			// ValueString has the form "objectName,methodName". Anything other than exactly two
			// parts is ignored, and a missing object skips the message.
			string[] strArray = triggerAction.ValueString.Split(',');
			if (strArray.Length == 2)
			{
				GameObject go = GameObject.Find(strArray[0]);
				if (go != null)
				{
					go.SendMessage(strArray[1]);
				}
			}
			break;
		case Constants.TriggerActionType.EventCameraActive:
			MonoSingleton<TriggerManager>.Instance.SetActivateEventCamera(triggerAction.Value1, true);
			break;
		case Constants.TriggerActionType.EventCameraDeactive:
			MonoSingleton<TriggerManager>.Instance.SetActivateEventCamera(triggerAction.Value1, false);
			break;
		case Constants.TriggerActionType.Pause:
			var inGameScene1 = MonoSingleton<GameManager>.Instance.InGameSceneManager();
			if (ReferenceEquals(inGameScene1, null) == false) {
				inGameScene1.Pause();
			}
			break;
		case Constants.TriggerActionType.Resume:
			var inGameScene2 = MonoSingleton<GameManager>.Instance.InGameSceneManager();
			if (ReferenceEquals(inGameScene2, null) == false) {
				inGameScene2.Resume();
			}
			break;
		}
		
		return isActionDone;
	}
	
	private IEnumerator WaitTime(float time, bool pauseChamp)
	{
        // A zero or negative time skips the wait and resumes the sequence on the next frame.
        if (time <= 0)
        {
            yield return null;
            ExecuteActions();
            yield break;
        }

		InGameSceneManager inGameSceneManager = MonoSingleton<GameManager>.Instance.InGameSceneManager();
		if (inGameSceneManager != null)
		{
			// Game clear is blocked for the whole wait and allowed again afterwards. Pause and
			// Resume are paired only when pauseChamp is true.
			inGameSceneManager.CanGameClear = false;
			if (pauseChamp == true)
			{
				inGameSceneManager.Pause();
			}
		}

		// WaitForSeconds follows Time.timeScale, so the real duration changes if the time scale
		// changes.
		yield return new WaitForSeconds(time);

		if (inGameSceneManager != null)
		{
			inGameSceneManager.CanGameClear = true;
			if (pauseChamp == true)
			{
				inGameSceneManager.Resume();
			}
		}
		
		ExecuteActions();
	}
	
	private void OnFinishTriggerAction()
	{
		// Unity's overloaded comparison makes this false once the component is destroyed, so a
		// callback arriving after destruction does nothing.
		if (this != null)
		{
			ExecuteActions();
		}
	}

	private bool IsInBoxCollider(Vector3 basePosition, Quaternion baseRotation, Vector3 position, Vector3 halfSize)
	{
		// The offset from the box centre is rotated into box axes and compared with the half
		// extents on each axis. For example, half size (1,1,1) with a rotated offset of
		// (0.5,0,1.2) fails on z.
		Vector3 from = position - basePosition;
		Vector3 r = baseRotation * from;
		
		if (halfSize.x >= Mathf.Abs(r.x) && halfSize.y >= Mathf.Abs(r.y) && halfSize.z >= Mathf.Abs(r.z))
		{
			return true;
		}
		
		return false;
	}
}
