// Stand-in for NGUI's NGUITools and NGUIMath helpers (Unity asset-store UI plugin): the few
// calls the game makes, done for real.
using UnityEngine;

public static class NGUITools
{
    /// <summary>Puts the object and everything under it on the layer.</summary>
    public static void SetLayer(GameObject go, int layer)
    {
        if (go == null) return;
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; ++i) SetLayer(t.GetChild(i).gameObject, layer);
    }

    /// <summary>Premultiplies the colour by its alpha.</summary>
    public static Color ApplyPMA(Color c)
    {
        if (c.a != 1f)
        {
            c.r *= c.a;
            c.g *= c.a;
            c.b *= c.a;
        }
        return c;
    }
}

public static class NGUIMath
{
    /// <summary>Turns a rect in texture coordinates (0 to 1, origin bottom left) into pixels from the top left.</summary>
    public static Rect ConvertToPixels(Rect rect, int width, int height, bool round)
    {
        float xMin = rect.xMin * width;
        float xMax = rect.xMax * width;
        float yMin = (1f - rect.yMax) * height;
        float yMax = (1f - rect.yMin) * height;
        if (round)
        {
            xMin = Mathf.RoundToInt(xMin);
            xMax = Mathf.RoundToInt(xMax);
            yMin = Mathf.RoundToInt(yMin);
            yMax = Mathf.RoundToInt(yMax);
        }
        return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
    }
}
