/*
 * Plays a scenario sequence by instantiating a prefab under Root and runs the caller's callback
 * when OnEnd is called. OnEnd is called by ScenarioDirectionEnd, or at once if loading fails. Only
 * one sequence object is kept, and opening another destroys the previous one.
 */
using UnityEngine;

public class ScenarioDirectionWindow : BaseWindow
{
    public delegate void ScenarioDirectionWindowEvent();

    private Transform m_Root;

    private GameObject m_goScenarioDirectionObj;

    private ScenarioDirectionWindowEvent OnDirectionEnd;

    private bool m_IsHideOnDirectionEnd = true;

    private void OnDestroy()
    {
        OnDirectionEnd = null;
    }
	
    protected override void Init()
    {
        base.Init();

        m_Root = transform.Find("Root");

        // FloatingUI is turned off only when the scene at Init time is the loading scene.
        if (GameManager.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOADING)
            FloatingUI = true;
        else
            FloatingUI = false;
    }
    
    public void Open(string directionPath, bool isHideOnDirectionEnd, ScenarioDirectionWindowEvent onDirectionEnd = null)
    {
        base.Open();

        if(m_goScenarioDirectionObj != null)
            Destroy(m_goScenarioDirectionObj);

        m_IsHideOnDirectionEnd = isHideOnDirectionEnd;
        OnDirectionEnd = onDirectionEnd;

        m_goScenarioDirectionObj = ResourceManager.Instance.InstantiateResource(directionPath) as GameObject;

        if(m_goScenarioDirectionObj == null)
        {
            // A failed load ends straight away, so the callback still runs and the window may
            // close.
            OnEnd();
            return;
        }

        // Scale and position are saved before reparenting and restored after, because setting
        // parent keeps the world transform and would change the local values.
        Vector3 scale = m_goScenarioDirectionObj.transform.localScale;
        Vector3 position = m_goScenarioDirectionObj.transform.localPosition;

        m_goScenarioDirectionObj.transform.parent = m_Root;

        m_goScenarioDirectionObj.transform.localScale = scale;
        m_goScenarioDirectionObj.transform.localPosition = position;
    }

    public override void Close()
    {
        base.Close();

        // In the loading scene the sequence object and unused assets are left in place.
        if(GameManager.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOADING)
        {
            if (m_goScenarioDirectionObj != null)
            {
                Destroy(m_goScenarioDirectionObj);
                m_goScenarioDirectionObj = null;
            }

            Resources.UnloadUnusedAssets();
        }
    }

    public void OnEnd()
    {
        // The callback runs before the optional Close.
        if (OnDirectionEnd != null)
            OnDirectionEnd();

        if(m_IsHideOnDirectionEnd)
            Close();
    }
}
