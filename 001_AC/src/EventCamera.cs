/*
 * A scene camera that takes over from the in-game camera on demand. Awake registers it with the
 * TriggerManager and hides it, or destroys the object when no camera is assigned. SetActivate
 * swaps which of the two cameras renders and moves the MainCamera tag to match.
 */
using UnityEngine;
using System;

public class EventCamera : MonoBehaviour
{
	public int ID = 0;
	public Camera ThisCamera = null;
    GameObject m_GameObject = null;
    /// <summary>
    /// The tag set in the scene, restored when this camera is switched off.
    /// </summary>
    string m_OriTag = string.Empty;

	void Awake()
    {
        this.m_GameObject = this.gameObject;
        this.m_OriTag = this.m_GameObject.tag;

        if (ThisCamera == null)
		{
			UnityEngine.Object.Destroy(this.m_GameObject);
			return;
		}  

        MonoSingleton<TriggerManager>.Instance.AddEventCamera(this);

        m_GameObject.SetActive(false);
    }

    public void SetActivate(bool isActive)
    {
        InGameSceneManager inGameSceneManaher = MonoSingleton<GameManager>.Instance.InGameSceneManager();
        
        // With no in-game scene or camera, nothing changes, including the tag.
        if (inGameSceneManaher == null)
		{
            return;
        }

        InGameCamera _InGameCamera = inGameSceneManaher.InGameCamera;
        if (_InGameCamera == null)
		{
            return;
        }

        // Unity's Camera.main finds cameras by the MainCamera tag, so while active this camera is
        // the one it returns.
        if (isActive)
            m_GameObject.tag = "MainCamera";
        else
            m_GameObject.tag = this.m_OriTag;

        if (isActive && FocusCamera.instance != null)
        {
            FocusCamera.instance.StopAllProcess(true);
        }

        _InGameCamera.Camera.enabled = !isActive;
        m_GameObject.SetActive(isActive);
    }
}
