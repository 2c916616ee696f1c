/*
 * Plays a single cutscene whose prefab path is set in the static CutScenePath before this scene
 * loads, then returns to the lobby when it ends.
 */
using UnityEngine;

public class CutSceneSceneManager : BaseSceneManager
{
    public static string CutScenePath = string.Empty;

    protected override void Awake()
    {
        // This is set before base.Awake, which passes the scene type on to the GameManager.
        m_SceneType = SceneType.CUTSCENE;

        base.Awake();

        if (string.IsNullOrEmpty(CutScenePath))
        {            
            // With no path, the component is disabled and the scene goes straight to the lobby.
            enabled = false;

            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None);
            return;
        }

        MonoSingleton<ResourceManager>.Instance.InstantiateResource(CutScenePath);
        MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/UI Root (2D)_CutScene");
    }

    protected override void Start()
    {
        base.Start();

        // Plain assignment replaces any earlier handlers on the event.
        CutSceneManager.instance.OnCutSceneComplete = OnCutSceneFinish;
    }

    public void OnCutSceneFinish()
    {
        MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None);
    }
}
