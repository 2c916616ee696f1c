/*
 * Base MonoBehaviour for per-scene controllers. Awake registers the object with the GameManager as
 * the current scene, instantiates the paths listed in RuntimeLoadingOnAwake, and stops and resets
 * game time. Start then takes the object's own AudioSource as background music, turns fog off in
 * low-spec mode and tells the UIManager which scene is active. If the GameManager holds a change
 * reason for this scene type, Start shows the matching OK popup and then clears that reason.
 * Derived classes must set m_SceneType before these run, because both methods pass it on to the
 * managers.
 */
using UnityEngine;

public class BaseSceneManager : MonoBehaviour
{
    /// <summary>
    /// SCENE_COUNT is placed last, so its value (10) equals the number of real scene entries, INTRO
    /// (0) through CUTSCENE (9).
    /// </summary>
    public enum SceneType
    {
        INTRO = 0,
        PROVISION,
        LOGIN,
        LOADING,
        LOBBY,
        INGAME,
        TEST,
        CHARACTERSELECT,
        TEST_ARENA,
        CUTSCENE,

        SCENE_COUNT,
    }

    /// <summary>
    /// The base class never assigns this, so it stays INTRO (0) unless a derived Awake sets it
    /// first.
    /// </summary>
    protected SceneType m_SceneType;
    protected AudioSource m_BGMAudioSource;

    protected char[] m_ChatSeperator = new char[] { ' ' };

    /// <summary>
    /// Resource paths instantiated in Awake; null or empty entries are skipped.
    /// </summary>
    public string[] RuntimeLoadingOnAwake;

    public SceneType sceneType
    {
        get { return m_SceneType; }
    }

    public AudioSource BGMAudioSource
    {
        get { return m_BGMAudioSource; }
    }

    /// <summary>
    /// A null source is ignored and leaves any previous source in place. ignoreListenerVolume means
    /// only the volume set here applies, not AudioListener.volume. With BGM disabled, the source is
    /// still kept but muted at 0.
    /// </summary>
    public void SetBGMAudioSource(AudioSource source)
    {
        if (source == null)
        {
            return;
        }

        m_BGMAudioSource = source;
        m_BGMAudioSource.ignoreListenerVolume = true;
        if (MonoSingleton<SoundManager>.Instance.BGM == true)
        {
            m_BGMAudioSource.volume = MonoSingleton<SoundManager>.Instance.BGMVolume;
        }
        else
        {
            m_BGMAudioSource.volume = 0;
        }
    }

    protected virtual void Awake()
    {
        // The GameManager must exist before the next two lines use its Instance.
        MonoSingleton<GameManager>.CreateInstance();
        MonoSingleton<GameManager>.Instance.CurrentScene = this;
        MonoSingleton<GameManager>.Instance.SetStartSceneType(m_SceneType);

        // Nothing is instantiated when there is no ResourceManager instance or the array is
        // unassigned.
        if (MonoSingleton<ResourceManager>.Instance != null && RuntimeLoadingOnAwake != null)
        {
            for (int nIndex = 0; nIndex < RuntimeLoadingOnAwake.Length; ++nIndex)
            {
                if (string.IsNullOrEmpty(RuntimeLoadingOnAwake[nIndex]) == true)
                {
                    continue;
                }

                MonoSingleton<ResourceManager>.Instance.InstantiateResource(RuntimeLoadingOnAwake[nIndex]);
            }
        }

        // NOTE : 인게임씬에서 UI 이펙트가 NGUI와 같은 속도로 진행해 보이게하기 위해서는
        // 시간을 반드시 정지 상태로 만들어줘야함. Flow - UIManager.
        MonoSingleton<TimeManager>.Instance.IsGameTime = false;
        MonoSingleton<TimeManager>.Instance.ResetGameTime();
    }

    /// <summary>
    /// Called by name from the popups opened in Start, on both OK and close, to restore never-sleep
    /// after the popup allowed the system setting.
    /// </summary>
    void OnStageChangeReasonPopupClose()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    protected virtual void Start()
    {
        // Start runs after every Awake. If the GameObject has no AudioSource, GetComponent returns
        // null, SetBGMAudioSource ignores it and no BGM source is kept.
        SetBGMAudioSource(gameObject.GetComponent<AudioSource>());

        if (MonoSingleton<SettingManager>.Instance.LowSpecMode == true)
        {
            RenderSettings.fog = false;
        }

        MonoSingleton<UIManager>.Instance.ChangeScene(m_SceneType);

        // Each listed reason does the same three things with a different string: it lets the
        // screen sleep, opens an OK popup and routes both callbacks to
        // OnStageChangeReasonPopupClose. Any other reason, such as None, shows nothing.
        switch (MonoSingleton<GameManager>.Instance.GetSceneChangeReason(m_SceneType))
        {
            case Constants.SceneChangeReason.NeedGold:
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Repeat_NeedGold),
                                                                   PopupWindow.PopupType.OK, gameObject, "OnStageChangeReasonPopupClose", "OnStageChangeReasonPopupClose", null, "symbol_system");
                break;

            case Constants.SceneChangeReason.NeedHolyWater:
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Repeat_NeedHolyWater),
                                                                   PopupWindow.PopupType.OK, gameObject, "OnStageChangeReasonPopupClose", "OnStageChangeReasonPopupClose", null, "symbol_system");
                break;

            case Constants.SceneChangeReason.NeedScale:
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Repeat_NeedScale),
                                                                   PopupWindow.PopupType.OK, gameObject, "OnStageChangeReasonPopupClose", "OnStageChangeReasonPopupClose", null, "symbol_system");
                break;

            case Constants.SceneChangeReason.StageFail:
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Repeat_StageFail),
                                                                   PopupWindow.PopupType.OK, gameObject, "OnStageChangeReasonPopupClose", "OnStageChangeReasonPopupClose", null, "symbol_system");
                break;

            case Constants.SceneChangeReason.CharacterInventoryFull:
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Repeat_CharacterInventoryFull),
                                                                   PopupWindow.PopupType.OK, gameObject, "OnStageChangeReasonPopupClose", "OnStageChangeReasonPopupClose", null, "symbol_system");
                break;

            case Constants.SceneChangeReason.ItemInventoryFull:
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Repeat_ItemInventoryFull),
                                                                   PopupWindow.PopupType.OK, gameObject, "OnStageChangeReasonPopupClose", "OnStageChangeReasonPopupClose", null, "symbol_system");
                break;

            case Constants.SceneChangeReason.MaxLevelReached:
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Repeat_MaxLevelReached),
                                                                   PopupWindow.PopupType.OK, gameObject, "OnStageChangeReasonPopupClose", "OnStageChangeReasonPopupClose", null, "symbol_system");
                break;
        }

        // The reason is cleared whether or not a popup opened, so it is acted on only once.
        MonoSingleton<GameManager>.Instance.ResetSceneChangeReason(m_SceneType);
    }

    //! 디버그용 텍스트를 파싱한다.
    public virtual bool ParseChatText(string text)
    {
        // The base implementation accepts no text and returns false; subclasses override it.
        return false;
    }

    /// <summary>
    /// Empty hook that subclasses may override.
    /// </summary>
    public virtual void NetworkReady()
    { 
    }
}
