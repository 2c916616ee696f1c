/*
 * Settings popup with three check marks for StageManager's auto-stop options: full characters,
 * full items and full level. Open copies the current flags into the marks. Each click toggles one
 * flag on StageManager and then reads it back, so a mark shows StageManager's value rather than a
 * local copy.
 */
using UnityEngine;

public class StageAutoSettingWindow : BaseWindow
{
    private UISprite            m_sprCheck1;
    private UISprite            m_sprCheck2;
    private UISprite            m_sprCheck3;



    protected override void Init()
    {
        base.Init();

        m_sprCheck1             = transform.Find("Root/ToggleOption01/Select/Check").GetComponent<UISprite>();
        m_sprCheck2             = transform.Find("Root/ToggleOption02/Select/Check").GetComponent<UISprite>();
        m_sprCheck3             = transform.Find("Root/ToggleOption03/Select/Check").GetComponent<UISprite>();
    }

    public override void Open()
    {
        base.Open ();

        // Synced on each open from StageManager, which holds the flags.
        m_sprCheck1.gameObject.SetActive( MonoSingleton<StageManager>.Instance.IsAutoStopCharacterFull());
        m_sprCheck2.gameObject.SetActive( MonoSingleton<StageManager>.Instance.IsAutoStopItemFull());
        m_sprCheck3.gameObject.SetActive( MonoSingleton<StageManager>.Instance.IsAutoStopLevelFull());
    }

    
    public void OnClickOK()
    {
        Close();
    }

    public void OnClickCharacterFull()
    {
        // Toggles first and then reads back, so the mark follows StageManager's value. The other
        // two handlers work the same way.
        MonoSingleton<StageManager>.Instance.ToggleAutoStopCharacterFull();
        m_sprCheck1.gameObject.SetActive( MonoSingleton<StageManager>.Instance.IsAutoStopCharacterFull());
    }
    public void OnClickItemFull()
    {
        MonoSingleton<StageManager>.Instance.ToggleAutoStopItemFull();
        m_sprCheck2.gameObject.SetActive( MonoSingleton<StageManager>.Instance.IsAutoStopItemFull());
    }
    public void OnClickLevelFull()
    {
        MonoSingleton<StageManager>.Instance.ToggleAutoStopLevelFull();
        m_sprCheck3.gameObject.SetActive( MonoSingleton<StageManager>.Instance.IsAutoStopLevelFull());
    }
}
