/*
 * When enabled, tells ScenarioDirectionWindow that the scenario sequence has reached its end.
 */
using UnityEngine;

public class ScenarioDirectionEnd : MonoBehaviour {

    void OnEnable()
    {
        UIManager.Instance.ScenarioDirectionWindow.OnEnd();
    }
}
