/*
 * A grid cell whose UISprite sits on the same object; SetInfo looks up the atlas by name through
 * UIManager and sets the sprite name.
 */
using UnityEngine;

public class BuffGrid : GridBase
{
    UISprite m_spIcon;

    void Awake()
    {
        m_spIcon = GetComponent<UISprite>();
    }

    public void SetInfo(string atlasName, string spriteName)
    {
        m_spIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(atlasName);
        m_spIcon.spriteName = spriteName;
    }
}
