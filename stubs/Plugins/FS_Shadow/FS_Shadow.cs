// Stand-in for the FS_Shadow plugin (Unity asset-store blob shadows): FS_ShadowSimple holds its
// settings and FS_ShadowManager is the one manager object; no shadow is drawn.
using UnityEngine;

public class FS_ShadowSimple : MonoBehaviour
{
    public bool doVisibilityCulling;
    public Material shadowMaterial;
}

public class FS_ShadowManager : MonoBehaviour
{
    private static FS_ShadowManager sManager;

    /// <summary>The manager, made on its own object when there is none.</summary>
    public static FS_ShadowManager Manager()
    {
        if (sManager == null) sManager = new GameObject("FS_ShadowManager").AddComponent<FS_ShadowManager>();
        return sManager;
    }
}
