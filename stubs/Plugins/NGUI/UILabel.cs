// Stand-in for NGUI's UILabel (Unity asset-store UI plugin): holds its text, font settings and
// effect; nothing is drawn, and the printed size is measured in characters of fontSize.
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
    }

    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeFreely,
        ResizeHeight,
    }

    public string text = string.Empty;
    public UIFont bitmapFont;
    public Font trueTypeFont;
    public int fontSize = 16;
    public int spacingX;
    public int spacingY;
    public int maxLineCount;
    public Overflow overflowMethod = Overflow.ShrinkContent;
    public Effect effectStyle = Effect.None;
    public Color effectColor = Color.black;
    public Vector2 effectDistance = Vector2.one;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public bool applyGradient;
    public bool supportEncoding = true;

    public Object ambigiousFont
    {
        get { return bitmapFont != null ? (Object)bitmapFont : trueTypeFont; }
    }

    public string processedText { get { return text; } }

    /// <summary>Longest line times fontSize wide, line count times the line height high.</summary>
    public Vector2 printedSize
    {
        get
        {
            if (string.IsNullOrEmpty(text)) return Vector2.zero;
            string[] lines = NGUIText.StripSymbols(text).Split('\n');
            int longest = 0;
            foreach (string line in lines) longest = Mathf.Max(longest, line.Length);
            return new Vector2(longest * (fontSize + spacingX), lines.Length * (fontSize + spacingY));
        }
    }

    /// <summary>Hands this label's settings to NGUIText, as printing it would.</summary>
    public void UpdateNGUIText()
    {
        NGUIText.fontSize = fontSize;
        NGUIText.fontScale = 1f;
        NGUIText.finalSize = fontSize;
        NGUIText.finalSpacingX = spacingX;
        NGUIText.finalLineHeight = fontSize + spacingY;
        NGUIText.rectWidth = width;
        NGUIText.rectHeight = height;
        NGUIText.bitmapFont = bitmapFont;
        NGUIText.encoding = supportEncoding;
        NGUIText.tint = color;
        NGUIText.gradient = applyGradient;
        NGUIText.gradientTop = gradientTop;
        NGUIText.gradientBottom = gradientBottom;
        NGUIText.alignment = NGUIText.Alignment.Left;
        NGUIText.premultiply = bitmapFont != null && bitmapFont.premultipliedAlphaShader;
    }

    /// <summary>Moves the vertices from start on by the pivot's offset and returns that offset.</summary>
    public Vector2 ApplyOffset(BetterList<Vector3> verts, int start)
    {
        int column = (int)pivot % 3;
        int row = (int)pivot / 3;
        Vector2 offset = new Vector2(-column * 0.5f * width, row * 0.5f * height);
        for (int i = start; i < verts.size; ++i)
        {
            verts.buffer[i].x += offset.x;
            verts.buffer[i].y += offset.y;
        }
        return offset;
    }
}
