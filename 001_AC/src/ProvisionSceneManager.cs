/*
 * Marks the scene as PROVISION before the base Awake runs.
 */
using UnityEngine;

public class ProvisionSceneManager : BaseSceneManager
{
    protected override void Awake()
    {
        m_SceneType = SceneType.PROVISION;
        base.Awake();
    }
}
