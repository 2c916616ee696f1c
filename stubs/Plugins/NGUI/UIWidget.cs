// Stand-in for NGUI's UIWidget (Unity asset-store UI plugin): the base of every widget. It holds
// colour, size, pivot and anchor; nothing is drawn, so OnFill adds no geometry.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    public Color color = Color.white;
    public Pivot pivot = Pivot.Center;
    public int width = 100;
    public int height = 100;

    /// <summary>The transform this widget follows and the edge offsets from it (left, bottom, right, top).</summary>
    public Transform anchorTarget;
    public int anchorLeft, anchorBottom, anchorRight, anchorTop;

    public Transform cachedTransform { get { return transform; } }

    public float alpha
    {
        get { return color.a; }
        set { Color c = color; c.a = value; color = c; }
    }

    public float finalAlpha { get { return color.a; } }

    public virtual Material material { get { return null; } }

    protected virtual void Awake() { }

    public virtual void MakePixelPerfect() { }

    /// <summary>Would have the widget drawn again; nothing is drawn.</summary>
    public void MarkAsChanged() { }

    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }

    public void SetAnchor(GameObject go) { SetAnchor(go, 0, 0, 0, 0); }

    public void SetAnchor(Transform t) { SetAnchor(t != null ? t.gameObject : null, 0, 0, 0, 0); }

    public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
    {
        anchorTarget = go != null ? go.transform : null;
        anchorLeft = left;
        anchorBottom = bottom;
        anchorRight = right;
        anchorTop = top;
    }
}
