// Stand-in for NGUI's UIPanel and UIRoot (Unity asset-store UI plugin): a panel holds its depth,
// alpha and clip offset, and the root marks the top of a UI hierarchy; nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public int depth;
    public float alpha = 1f;
    public Vector2 clipOffset;
}

public class UIRoot : MonoBehaviour
{
}
