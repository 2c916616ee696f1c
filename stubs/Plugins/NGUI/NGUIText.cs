// Stand-in for NGUI's NGUIText (Unity asset-store UI plugin): the shared print settings a label
// hands over, and the markup rules of label text ([RRGGBB] colours, [-], [b], [i], [u], [s],
// [c], [sub], [sup], [url=...]). There is no font data here: no glyph or symbol is ever found.
using System.Globalization;
using UnityEngine;

public static class NGUIText
{
    public enum Alignment
    {
        Automatic,
        Left,
        Center,
        Right,
        Justified,
    }

    public enum SymbolStyle
    {
        None,
        Normal,
        Colored,
    }

    public class GlyphInfo
    {
        public Vector2 v0;
        public Vector2 v1;
        public Vector2 u0;
        public Vector2 u1;
        public Vector2 u2;
        public Vector2 u3;
        public float advance;
        public int channel;
    }

    public static UIFont bitmapFont;
    public static int fontSize = 16;
    public static float fontScale = 1f;
    public static float pixelDensity = 1f;
    public static float finalSize;
    public static float finalSpacingX;
    public static float finalLineHeight;
    public static int rectWidth = 1000000;
    public static int rectHeight = 1000000;
    public static Alignment alignment = Alignment.Left;
    public static SymbolStyle symbolStyle = SymbolStyle.Normal;
    public static bool encoding;
    public static bool useSymbols;
    public static bool premultiply;
    public static bool gradient;
    public static Color tint = Color.white;
    public static Color gradientTop = Color.white;
    public static Color gradientBottom = Color.white;

    public static void Prepare(string text) { }

    public static GlyphInfo GetGlyph(int ch, int prev) { return null; }

    public static BMSymbol GetSymbol(string text, int index, int textLength) { return null; }

    /// <summary>Without glyph widths no line is ever too long, so the text comes back as it is.</summary>
    public static bool WrapText(string text, out string finalText)
    {
        finalText = text ?? string.Empty;
        return true;
    }

    /// <summary>Shifts one printed line (vertices from start on) to the alignment inside rectWidth.</summary>
    public static void Align(BetterList<Vector3> verts, int start, float lineWidth)
    {
        float offset = 0f;
        if (alignment == Alignment.Center) offset = (rectWidth - lineWidth) * 0.5f;
        else if (alignment == Alignment.Right) offset = rectWidth - lineWidth;
        for (int i = start; i < verts.size; ++i) verts.buffer[i].x += offset;
    }

    /// <summary>Removes every markup tag, keeping the plain text.</summary>
    public static string StripSymbols(string text)
    {
        if (text == null) return null;
        System.Text.StringBuilder plain = new System.Text.StringBuilder(text.Length);
        int sub = 0;
        bool bold = false, italic = false, underline = false, strike = false, ignoreColor = false;
        for (int i = 0; i < text.Length;)
        {
            if (!ParseSymbol(text, ref i, null, false, ref sub, ref bold, ref italic, ref underline, ref strike, ref ignoreColor))
            {
                plain.Append(text[i]);
                ++i;
            }
        }
        return plain.ToString();
    }

    /// <summary>
    /// Reads the tag that starts at index, if any: moves index past it, applies it to the flags and
    /// the colour stack (a colour tag pushes, [-] pops), and returns true.
    /// </summary>
    public static bool ParseSymbol(string text, ref int index, BetterList<Color> colors, bool premultiply,
        ref int sub, ref bool bold, ref bool italic, ref bool underline, ref bool strike, ref bool ignoreColor)
    {
        if (index >= text.Length || text[index] != '[') return false;
        int close = text.IndexOf(']', index);
        if (close < 0) return false;
        string tag = text.Substring(index + 1, close - index - 1);

        switch (tag)
        {
            case "-": if (colors != null && colors.size > 1) colors.RemoveAt(colors.size - 1); break;
            case "b": bold = true; break;
            case "/b": bold = false; break;
            case "i": italic = true; break;
            case "/i": italic = false; break;
            case "u": underline = true; break;
            case "/u": underline = false; break;
            case "s": strike = true; break;
            case "/s": strike = false; break;
            case "c": ignoreColor = true; break;
            case "/c": ignoreColor = false; break;
            case "sub": sub = 1; break;
            case "sup": sub = 2; break;
            case "/sub":
            case "/sup": sub = 0; break;
            case "/url": break;
            default:
                if (tag.StartsWith("url=")) break;
                uint rgba;
                if ((tag.Length != 6 && tag.Length != 8) || !uint.TryParse(tag, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgba)) return false;
                if (tag.Length == 6) rgba = (rgba << 8) | 0xFF;
                Color c = new Color((rgba >> 24) / 255f, ((rgba >> 16) & 0xFF) / 255f, ((rgba >> 8) & 0xFF) / 255f, (rgba & 0xFF) / 255f);
                if (colors != null)
                {
                    if (tag.Length == 6 && colors.size > 0) c.a = colors[colors.size - 1].a;
                    if (premultiply && c.a != 1f) c = Color.Lerp(Color.clear, c, c.a);
                    colors.Add(c);
                }
                break;
        }
        index = close + 1;
        return true;
    }
}
