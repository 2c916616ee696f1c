/*
 * Spawns actors at configured nodes on Awake and records each one in a TargetInfo slot, then
 * answers lookups of the current or an indexed target. The defense list is used when it is
 * non-empty; otherwise the offense list is used. Later calls keep the slots up to date as actors
 * appear or ride on other spawned objects. GetTarget can send a "Spawn" message to a slot's object
 * to make its actor appear. The static instance points at this component from Awake until
 * OnDestroy.
 */
using UnityEngine;
using AC;

/// <summary>
/// 소환할 수 있는 오브젝트 정보
/// </summary>
public class SpawnRoot : MonoBehaviour
{
    public delegate void OnTargetChangeEvent(int curTargetIndex);

	/// <summary>
	/// 루트 오브젝트에서 스폰 순서대로 담는곳
	/// 끝자락에 Actor가 붙어있으면 Actor를 끄집어 내고, Actor가 없으면 인덱스 오브젝트를 넣어준다.
	/// 소환 후 Root에 관한 타겟팅 요청이 올 경우는 자식 Actor를 입력한다.
	/// 찾을 때 못찾는다면 넣어준다.
	/// </summary>
	public TargetInfo[]			TargetInfos;
	public ObjectSpawnInfo[]	DefenseSpawnInfos;
	public ObjectSpawnInfo[]	OffenseSpawnInfos;

	/// <summary>
	/// 현재 타겟팅 하고 있는 인덱스
	/// </summary>
	private int			m_iCurrentTargetIndex;
	/// <summary>
	/// 현재 타겟팅 하고 있는 인덱스
	/// </summary>
	public	int CurrentTargetIndex
	{
		get { return m_iCurrentTargetIndex; }
		set 
		{
			// Setting the same index again does not fire OnTargetChange.
			if ((m_iCurrentTargetIndex != value))
			{
				m_iCurrentTargetIndex = value;
                if (OnTargetChange != null) OnTargetChange(m_iCurrentTargetIndex);
			}
		}
	}

	public void SetTarget(Actor target)
	{
		if (target == null)
		{
			return;
		}

		// Fills only the first slot that has no target; the break keeps one call from filling more
		// than one slot.
		for(int i = 0; i < TargetInfos.Length; ++i)
		{
			if (TargetInfos[i].target == null)
			{
				TargetInfos[i].target = target;
				break;
			}
		}
	}
    public OnTargetChangeEvent OnTargetChange;
    public static SpawnRoot instance = null;

    void Awake()
    {
        instance = this;

        LoadActors();
    }

    void OnDestroy()
    {
        OnTargetChange = null;
        instance = null;
    }

    public void LoadActors()
    {
        if (DefenseSpawnInfos != null && DefenseSpawnInfos.Length > 0)
            LoadActors(ref DefenseSpawnInfos);
        else if (OffenseSpawnInfos != null && OffenseSpawnInfos.Length > 0)
            LoadActors(ref OffenseSpawnInfos);
    }

    private void LoadActors(ref ObjectSpawnInfo[] infoArray)
    {
        if (infoArray != null && infoArray.Length > 0)
        {
            // The array matches the spawn list's length and is replaced on each call, so slots
            // whose actor info is missing or whose actor was not created stay null.
            TargetInfos = new TargetInfo[infoArray.Length];
            ActorInfo info = null;
            for (int i = 0; i < infoArray.Length; ++i)
            {
                if (infoArray[i] == null)
                    continue;

                info = MonoSingleton<ActorManager>.Instance.GetActorInfo(infoArray[i].ID);
                if (info == null)
                    continue;

                Actor oActor = MonoSingleton<ActorManager>.Instance.CreateActor(info, Vector3.zero, Quaternion.identity, 0);
                if (oActor != null)
                {
                    // Parented to the spawn node with zeroed local position and rotation, so the
                    // actor sits exactly on the node.
                    oActor.transform.parent = infoArray[i].SpawnNode;
                    oActor.transform.localPosition = Vector3.zero;
                    oActor.transform.localRotation = Quaternion.identity;
                    oActor.StartGame(null);

                    TargetInfos[i] = new TargetInfo();
                    TargetInfos[i].targetObj = oActor.gameObject;
                    TargetInfos[i].target = oActor;
                }
            }
        }

    }

	public bool IsTarget(Actor actor)
	{
		if (TargetInfos == null)
		{
			return false;
		}

		for(int i = 0; i < TargetInfos.Length; ++i)
		{
			if (TargetInfos[i] == null)
			{
				continue;
			}

			// Matches either the stored actor itself or, when only the object is known, its game
			// object.
			if (actor == TargetInfos[i].target)
			{
				return true;
			}
			else if (actor.gameObject == TargetInfos[i].targetObj)
			{
				return true;
			}
		}

		return false;
	}

	public void InputTargetInfo(Actor actor)
	{
		if (TargetInfos == null)
		{
			return;
		}

		for(int i = 0; i < TargetInfos.Length; ++i)
		{
			if (TargetInfos[i] == null)
			{
				continue;
			}

			if (TargetInfos[i].targetObj == actor.gameObject)
			{
				TargetInfos[i].target = actor;
				break;
			}
			// 소환된 Actor가... 다른 소환물에 올라갈 때
			else if (actor.transform.parent != null && TargetInfos[i].targetObj == actor.transform.parent.gameObject)
			{
                // The old object is kept, so a later actor parented to it still finds this slot
                // through the next branch.
                TargetInfos[i].preTargetObj = TargetInfos[i].targetObj;
				TargetInfos[i].targetObj = actor.gameObject;
				TargetInfos[i].target = actor;
				break;
			}
            else if (actor.transform.parent != null && TargetInfos[i].preTargetObj == actor.transform.parent.gameObject)
            {
                // Unlike the branches above, this one has no break, so every slot whose previous
                // object is the parent gets updated.
                TargetInfos[i].targetObj = actor.gameObject;
                TargetInfos[i].target = actor;
            }
		}
	}

	public void SendSpawn(bool hide)
	{
		TargetInfos[m_iCurrentTargetIndex].targetObj.SendMessage("Spawn", hide);
	}

	public T GetCurrentTarget<T>() where T : Component
	{
		return GetTarget<T>(m_iCurrentTargetIndex);
	}

	public T GetTarget<T>(int index = 0) where T : Component
	{
		if (TargetInfos == null)
		{
			return null;
		}

		if (0 <= index && index < TargetInfos.Length)
		{
			if (TargetInfos[index] == null)
			{
				return null;
			}

			if (TargetInfos[index].target != null)
			{
				return TargetInfos[index].target as T;
			}
			else if (TargetInfos[index].targetObj == null)
			{
				return null;
			}

			T component = TargetInfos[index].targetObj.GetComponent<T>();
			if (component == null)
			{
				// With no component and no children, the object is asked to spawn its child.
				// SendMessage runs the handler immediately, so the child count is checked again
				// right after.
				if (TargetInfos[index].targetObj.transform.childCount == 0)
				{
					TargetInfos[index].targetObj.SendMessage("Spawn", true);
				}
			
				if (TargetInfos[index].targetObj.transform.childCount == 0)
				{
					return null;
				}

				// Send Message Spawn
				// 자식에 Actor가 붙게 됩니다.
				if (TargetInfos[index].target != null)
				{
					// The Spawn handler may have filled target in the meantime, so that value
					// takes precedence over searching the first child.
					return TargetInfos[index].target as T;
				}

				Transform target = TargetInfos[index].targetObj.transform.GetChild(0);
				if (target != null)
					component = target.GetComponent<T>();
			}

			return component;
		}

		return null;
	}
}
