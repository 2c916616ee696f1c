// Stand-in for NGUI's sprite widgets and atlas (Unity asset-store UI plugin): UIBasicSprite,
// UISprite, UITexture, UIAtlas and UISpriteData hold what they are given; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIBasicSprite : UIWidget
{
    public enum Flip
    {
        Nothing,
        Horizontally,
        Vertically,
        Both,
    }

    public Flip flip = Flip.Nothing;
    public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite
{
    public UIAtlas atlas;
    public string spriteName;

    public override Material material
    {
        get { return atlas != null ? atlas.spriteMaterial : null; }
    }

    /// <summary>Sizes the widget to its sprite's pixels, where the atlas has that sprite.</summary>
    public override void MakePixelPerfect()
    {
        UISpriteData data = atlas != null ? atlas.GetSprite(spriteName) : null;
        if (data == null) return;
        width = data.width;
        height = data.height;
    }
}

public class UITexture : UIBasicSprite
{
    public Texture mainTexture;
}

public class UIAtlas : MonoBehaviour
{
    public Material spriteMaterial;
    public List<UISpriteData> spriteList = new List<UISpriteData>();

    public UISpriteData GetSprite(string name)
    {
        return spriteList.Find(s => s.name == name);
    }
}

public class UISpriteData
{
    public string name = "Sprite";
    public int x;
    public int y;
    public int width;
    public int height;
}
