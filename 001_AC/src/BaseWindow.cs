/*
 * Base for UI windows. Init runs once, guarded by m_Init, from Awake or from the first Open, and
 * overrides must call base.Init so the flag is set. Open and Close change the active state and,
 * when FloatingUI is set, add the window to or remove it from UIManager's floating UI list. Show
 * and Hide change only the active state, and IsOpen reports activeSelf.
 */
using UnityEngine;

public class BaseWindow : MonoBehaviour
{
    public bool FloatingUI = false;

    protected bool m_Init = false;

    protected Constants.Language m_Language;

    protected virtual void Awake()
    {
        if (!m_Init)
            Init();
    }

    public virtual void Open()
    {
        gameObject.SetActive(true);

        if (FloatingUI)
            MonoSingleton<UIManager>.Instance.AddFloatingUI(this);

        if (!m_Init)
            Init();
    }


    public virtual void Close()
    {
        gameObject.SetActive(false);

        if (FloatingUI)
            MonoSingleton<UIManager>.Instance.RemoveFloatingUI(this);
    }

    public bool IsOpen()
    {
        return gameObject.activeSelf;
    }

    protected virtual void Init()
    {
        m_Init = true;
    }

    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }
}
