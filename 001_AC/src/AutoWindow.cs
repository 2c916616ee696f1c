/*
 * Shows which of three auto-battle modes is active and requests the next mode on click. Outside
 * the test scene, OnClick first checks that auto play is unlocked, then respects Lock, and then
 * ToggleAuto asks BattleManager for the next mode. ToggleAuto does not change the display; only
 * SetAuto updates m_Auto and shows the matching indicator. SetBlock toggles a blocking object.
 */
using UnityEngine;

public class AutoWindow : BaseWindow
{    
    private GameObject m_goManual;
    private GameObject m_goSemiAuto;
    private GameObject m_goAuto;
    private GameObject m_BlockObject;
    /// <summary>
    /// The mode currently shown; ToggleAuto reads it to choose the next mode.
    /// </summary>
    private Constants.AutoType m_Auto = Constants.AutoType.Manual;

    /// <summary>
    /// When true, clicks are ignored; it is checked after the unlock test, so the not-open popup
    /// still appears while Lock is set.
    /// </summary>
    public bool Lock
    {
        set;
        get;
    }

    protected override void Init()
    {
        base.Init();
        m_goManual = transform.Find("AutoStop").gameObject;
        m_goSemiAuto = transform.Find("AutoPlay").gameObject;
        m_goAuto = transform.Find("AutoSKILL").gameObject;
        m_BlockObject = transform.Find("Block").gameObject;
    }

    public void OnClick()
    {
        if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.TEST)
        {
            if (!MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.AutoGame))
            {
                MonoSingleton<UIManager>.Instance.ShowPopNotOpen(Constants.AccountReward.AutoGame);
                return;
            }
        }

        if (Lock) return;
        ToggleAuto();
    }

    /// <summary>
    /// Cycles Manual to SemiAuto to Auto and back to Manual through BattleManager.
    /// </summary>
    public void ToggleAuto()
    {
        switch (m_Auto)
        {
            case Constants.AutoType.Manual:
                MonoSingleton<BattleManager>.Instance.SetAuto(Constants.AutoType.SemiAuto);
                break;
            case Constants.AutoType.SemiAuto:
                MonoSingleton<BattleManager>.Instance.SetAuto(Constants.AutoType.Auto);
                break;
            case Constants.AutoType.Auto:
                MonoSingleton<BattleManager>.Instance.SetAuto(Constants.AutoType.Manual);
                break;
        }
    }

    /// <summary>
    /// Runs Init first when needed, because Awake does not run until the object has been active.
    /// </summary>
    public void SetAuto(Constants.AutoType auto)
    {
        if (!m_Init)
            Init();

        m_Auto = auto;

        // Exactly one of the three indicator objects is left active.
        switch (m_Auto)
        {
            case Constants.AutoType.Manual:
                m_goManual.SetActive(true);
                m_goSemiAuto.SetActive(false);
                m_goAuto.SetActive(false);
                break;
            case Constants.AutoType.SemiAuto:
                m_goManual.SetActive(false);
                m_goSemiAuto.SetActive(true);
                m_goAuto.SetActive(false);
                break;
            case Constants.AutoType.Auto:
                m_goManual.SetActive(false);
                m_goSemiAuto.SetActive(false);
                m_goAuto.SetActive(true);
                break;
        }
    }

    public void SetBlock(bool block)
    {
        if (!m_Init)
            Init();

        m_BlockObject.SetActive(block);
    }
}
