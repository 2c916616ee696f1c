/*
 * Indexes a state's serialized transitions by event ID. Init must run before FindTransition, and
 * FSMState.Init calls it. When event IDs repeat, the first transition is kept. Unknown events
 * return null.
 */
using UnityEngine;
using System.Collections.Generic;

public class FSMTransitionSet : MonoBehaviour
{
	public FSMTransition[] Transitions;
	
	Dictionary<FSMEventID, FSMTransition> m_mapTransitions = new Dictionary<FSMEventID, FSMTransition>();
	
	public void Init()
	{
		int count = Transitions.GetLength(0);
		for(int i = 0 ; i < count ; i++)
		{
			AddTransition(Transitions[i]);
		}
	}
	
	public void OnDestroy()
	{
		Transitions = null;
		
		if(m_mapTransitions != null)
		{
            m_mapTransitions.Clear();
            m_mapTransitions = null;
		}
	}
	
	public void AddTransition(FSMTransition transition)
	{
		if(m_mapTransitions.ContainsKey(transition.EventID) == true )
		{
			return;
		}
		
        m_mapTransitions.Add(transition.EventID, transition);
    }
	
	public FSMTransition FindTransition(FSMEventID eEventID)
	{
		FSMTransition transition = null;
		
		m_mapTransitions.TryGetValue(eEventID, out transition);
        return transition;
    }
}
