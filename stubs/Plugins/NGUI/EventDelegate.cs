// Stand-in for NGUI's EventDelegate (Unity asset-store UI plugin): a callback held either as a
// delegate or as a method name on a MonoBehaviour, kept in lists that widgets execute.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    private MonoBehaviour mTarget;
    private string mMethodName;
    private Callback mCallback;

    public EventDelegate(Callback call) { mCallback = call; }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    public void Execute()
    {
        if (mCallback != null)
        {
            mCallback();
        }
        else if (mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            System.Reflection.MethodInfo method = mTarget.GetType().GetMethod(mMethodName,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (method != null) method.Invoke(mTarget, null);
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate del = new EventDelegate(callback);
        Add(list, del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        if (list != null && ev != null) list.Add(ev);
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        // A copy, so a callback may add to or clear the list it is run from.
        foreach (EventDelegate del in list.ToArray()) del.Execute();
    }

    /// <summary>Executes the list with sender as the widget's current (X.current) while it runs.</summary>
    internal static void Execute<T>(List<EventDelegate> list, ref T current, T sender)
    {
        T previous = current;
        current = sender;
        try { Execute(list); }
        finally { current = previous; }
    }
}
