/*
 * Holds the scene's lists of trigger objects and trigger obstacles and its map of event cameras,
 * and forwards game events to them. Trigger objects and obstacles add themselves. Actor deaths and
 * monster group removals arrive through ActorManager's static events, which are subscribed in Init
 * and removed in OnDestroy. Stage time and stage clear or fail arrive through TimeCheck,
 * OnStageClear and OnStageFail. A trigger object can drop out of the list while it handles an
 * event, so the forward loops check whether slot i changed and step back so the entry that moved
 * into it is not skipped.
 */
using System.Collections.Generic;

public class TriggerManager : MonoSingleton<TriggerManager>
{
	private List<TriggerObject> m_listTriggerObject = new List<TriggerObject>();
	private List<TriggerObstacle> m_listTriggerObstacles = new List<TriggerObstacle>();
	private Dictionary<int, EventCamera> m_mapEventCamera = new Dictionary<int, EventCamera>();

	public delegate void OnShowTriggerObstacle();

	/// <summary>
	/// Invoked after every ShowTriggerObstacle call, even when no obstacle had the given ID.
	/// </summary>
	public OnShowTriggerObstacle m_OnShowTriggerObstacle;
	
	public override void Init()
	{
		base.Init();
		
		ActorManager.OnActorDie += OnActorDie;
		ActorManager.OnMonsterGroupRemove += OnMonsterGroupRemove;
	}
	
	public void InitTriggerObjects()
	{
		for (int i = 0; i < m_listTriggerObject.Count; ++i)
		{
			// Init returns true when its conditions held at once and actions ran. If those actions
			// all finished, the object already removed itself, so the index steps back to visit
			// the next entry, which has moved into this slot. If it stayed in the list, the
			// repeated Init returns false because the object is already marked initialised.
			if (m_listTriggerObject[i].Init() == true)
				--i;
		}
	}
	
	void OnDestroy()
	{
		ActorManager.OnActorDie -= OnActorDie;
		ActorManager.OnMonsterGroupRemove -= OnMonsterGroupRemove;
		m_OnShowTriggerObstacle = null;
	}
	
	public void Clear()
	{
		m_listTriggerObject.Clear();
		m_listTriggerObstacles.Clear();
		m_mapEventCamera.Clear();
	}
	
	public void AddEventCamera(EventCamera eventCamera)
	{
		// Dictionary.Add throws if two event cameras share an ID.
		m_mapEventCamera.Add(eventCamera.ID, eventCamera);
	}
	
	public void SetActivateEventCamera(int ID, bool isActive)
	{
		EventCamera eventCamera = null;
		// An ID with no registered camera is silently ignored.
		if (m_mapEventCamera.TryGetValue(ID, out eventCamera) == true)
		{
			eventCamera.SetActivate(isActive);
		}
	}
	
	public void AddTriggerObject(TriggerObject triggerObject)
	{
		m_listTriggerObject.Add(triggerObject);
	}
	
	public void RemoveTriggerObject(TriggerObject triggerObject)
	{
		m_listTriggerObject.Remove(triggerObject);
	}
	
	public void AddTriggerObstacle(TriggerObstacle triggerObstacle)
	{
		m_listTriggerObstacles.Add(triggerObstacle);
	}
	
	public void RemoveTriggerObstacle(int triggerObstacleID)
	{
		// The loop runs backwards so that removing an entry does not shift entries still to be
		// visited. Every obstacle with the ID is removed, not just the first.
		for (int i = m_listTriggerObstacles.Count-1; i >= 0; --i)
		{
			if (m_listTriggerObstacles[i].ID == triggerObstacleID)
			{
				m_listTriggerObstacles[i].Remove();
				m_listTriggerObstacles.Remove(m_listTriggerObstacles[i]);
			}
		}
	}
	
	public void ShowTriggerObstacle(int triggerObstacleID)
	{
		for (int i = m_listTriggerObstacles.Count-1; i >= 0; --i)
		{
			if (m_listTriggerObstacles[i].ID == triggerObstacleID)
			{
				m_listTriggerObstacles[i].Show();
			}
		}
		
		if (m_OnShowTriggerObstacle != null)
		{
			m_OnShowTriggerObstacle();
		}
	}
	
	public void HideTriggerObstacle(int triggerObstacleID)
	{
		for (int i = m_listTriggerObstacles.Count-1; i >= 0; --i)
		{
			if (m_listTriggerObstacles[i].ID == triggerObstacleID)
			{
				m_listTriggerObstacles[i].Hide();
			}
		}
	}

	public void OnActorDie(Actor actor)
	{
		if (actor == null)
			return;
		
		for (int i = 0; i < m_listTriggerObject.Count; ++i)
		{
			TriggerObject triggerObject = m_listTriggerObject[i];
			triggerObject.DieActor(actor);
			// If DieActor made the trigger finish and unregister itself, the next object now sits
			// at index i, so i is stepped back to process it.
			if (i < m_listTriggerObject.Count && m_listTriggerObject[i] != triggerObject)
				--i;
		}
	}
	
	public void OnMonsterGroupRemove(MonsterGroup monsterGroup)
	{
		if (monsterGroup == null)
			return;
		
		for (int i = 0; i < m_listTriggerObject.Count; ++i)
		{
			TriggerObject triggerObject = m_listTriggerObject[i];
			triggerObject.RemoveMonsterGroup(monsterGroup);
			if (i < m_listTriggerObject.Count && m_listTriggerObject[i] != triggerObject)
				--i;
		}
	}
	
	public void TimeCheck(float inGameAccumTime)
	{
		for (int i = 0; i < m_listTriggerObject.Count; ++i)
		{
			m_listTriggerObject[i].TimeCheck(inGameAccumTime);
		}
	}

	public bool OnStageClear()
	{
		// Returns true if any trigger had a matching stage-end condition, whether or not its
		// actions finished.
		bool ret = false;
		for (int i = 0; i < m_listTriggerObject.Count; ++i)
		{
			TriggerObject triggerObject = m_listTriggerObject[i];
			if (triggerObject.StageFinish(true) == true)
			{
				ret = true;
			}
			if (i < m_listTriggerObject.Count && m_listTriggerObject[i] != triggerObject)
				--i;
		}
		return ret;
	}
	
	public bool OnStageFail()
	{
		bool ret = false;
		for (int i = 0; i < m_listTriggerObject.Count; ++i)
		{
			TriggerObject triggerObject = m_listTriggerObject[i];
			if (triggerObject.StageFinish(false) == true)
			{
				ret = true;
			}
			if (i < m_listTriggerObject.Count && m_listTriggerObject[i] != triggerObject)
				--i;
		}
		return ret;
	}
}
