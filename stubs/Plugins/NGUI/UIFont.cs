// Stand-in for NGUI's UIFont and BMSymbol (Unity asset-store UI plugin): a font asset that holds
// its dynamic font and texture settings; it has no glyph data.
using UnityEngine;

public class UIFont : MonoBehaviour
{
    public Font dynamicFont;
    public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
    public int texWidth = 1;
    public int texHeight = 1;

    public bool premultipliedAlphaShader { get { return false; } }

    public bool packedFontShader { get { return false; } }
}

/// <summary>An inline image that a run of characters in label text stands for.</summary>
public class BMSymbol
{
    public string sequence = string.Empty;
    public int offsetX;
    public int offsetY;
    public int width;
    public int height;
    public int advance;
    public Rect uvRect;

    public int length { get { return sequence.Length; } }
}
