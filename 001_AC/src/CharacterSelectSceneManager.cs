/*
 * Scene controller for character selection. Awake builds the intro cutscene and the UI root. When
 * the cutscene completes, CharacterSelectStart activates the camera, loads RuntimeLoadingOnAwake,
 * initialises triggers and seats every CutSceneActor. After that, Update turns a click on a
 * champion into a selection and a camera zoom, and OnExpandFinish fills the selection window.
 * CameraReturnStart zooms back and OnReturnFinish clears the selection. OnSelectChampComplete
 * plays a final animation and moves to the lobby.
 */
using UnityEngine;
using System.Collections;

public class CharacterSelectSceneManager : BaseSceneManager
{
    /// <summary>
    /// Assigned only through the write-only property and used for zoom in and out. Activation uses
    /// the static CharacterSelectCamera.instance instead.
    /// </summary>
    private CharacterSelectCamera m_CharacterSelectCamera;
    /// <summary>
    /// Null means no champion is selected. While it is set, clicks are ignored.
    /// </summary>
    private CutSceneActor m_SelectChamp;

    /// <summary>
    /// Write-only property that assigns the camera used for zoom in and out.
    /// </summary>
    [HideInInspector]
    public CharacterSelectCamera CharacterSelectCamera { set { m_CharacterSelectCamera = value; } }

    protected override void Awake()
    {
        // Set before the GameManager call below. base.Awake is not called, so the registration and
        // time stop are repeated here, and RuntimeLoadingOnAwake is deferred to
        // CharacterSelectStart.
        m_SceneType = SceneType.CHARACTERSELECT;

        MonoSingleton<GameManager>.CreateInstance();
        MonoSingleton<GameManager>.Instance.CurrentScene = this;
        MonoSingleton<GameManager>.Instance.SetStartSceneType(m_SceneType);

        MonoSingleton<TimeManager>.Instance.IsGameTime = false;
        MonoSingleton<TimeManager>.Instance.ResetGameTime();

        MonoSingleton<ResourceManager>.Instance.InstantiateResource("Prefabs/CutScene/CutSceneManager_CharacterSelect");
        MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/UI Root (2D)_CharacterSelect");
    }

    protected override void Start()
    {
        base.Start();

        // Subscribes with +=, so CharacterSelectStart runs once the cutscene completes.
        CutSceneManager.instance.OnCutSceneComplete += CharacterSelectStart;
    }

    /// <summary>
    /// Stays false until the cutscene ends, which keeps Update from handling clicks.
    /// </summary>
    bool m_IsStart = false;
    CutSceneActor[] m_listChamp;

    public void CharacterSelectStart()
    {
        MonoSingleton<AnalyticsManager>.Instance.SetFirstTimeExperience("Prologue Complete", null);

        m_IsStart = true;

        // 카메라 활성화
        if (CharacterSelectCamera.instance != null)
        {
            CharacterSelectCamera.instance.Activate();
        }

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

        // These triggers are cleared again in OnDestroy.
        MonoSingleton<TriggerManager>.Instance.InitTriggerObjects();

        // Idle 모션을 위한 챔프 검색..
        StartCoroutine(FindChamps());
    }

    /// <summary>
    /// Waits one frame so the objects just instantiated can run Start. It then sets every active
    /// CutSceneActor to auto-play its default animation, starting with Sit_01.
    /// </summary>
    IEnumerator FindChamps()
    {
        yield return null;

        m_listChamp = GameObject.FindObjectsOfType<CutSceneActor>();

        if(m_listChamp != null)
        {
            for(int i = 0;i<m_listChamp.Length;i++)
            {
                m_listChamp[i].IsAutoPlayDefaultAnimation = true;
                m_listChamp[i].AnimationPlay("Sit_01", false, "Sit_01");
            }
        }
    }

    void OnDestroy()
    {
        MonoSingleton<TriggerManager>.Instance.Clear();

        m_SelectChamp = null;
    }

    void Update()
    {
        // 컷씬이 종료되기전까지는 카메라 Update는 없다.
        if (m_IsStart == false)
            return;

        // A selection starts only on left-button release, with no champion selected and the
        // pointer not over the UI.
        if (m_SelectChamp == null && Input.GetMouseButtonUp(0) && UICamera.isOverUI == false)
        {
            // 챔프 선택 윈도우가 활성화 상태가 아닌 경우 예외처리
            if (MonoSingleton<UIManager>.Instance.CharacterSelectWindow == null ||
                MonoSingleton<UIManager>.Instance.CharacterSelectWindow.gameObject.activeInHierarchy == false)
            {
                return;
            }

            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            if (Physics.Raycast(ray, out hit) == true)
            {
                // Only hits on the champion layer count. The hit object must carry a
                // CutSceneActor, because its ActorID drives the zoom target.
                if (hit.collider.gameObject.layer == Constants.ChampLayer)
                {
                    m_SelectChamp = hit.collider.GetComponent<CutSceneActor>();
                    m_SelectChamp.AnimationPlay("Choice_01", true, "Wait_02");
                    m_CharacterSelectCamera.ExpandStart(m_SelectChamp.ActorID, OnExpandFinish);
                }
            }
        }
    }

    // Camera 축소 효과 시작
    public void CameraReturnStart()
    {
        // Expects a selected champion, which is set from a click until OnReturnFinish clears it.
        m_SelectChamp.AnimationPlay("Return_01", true, "Sit_01");
        m_CharacterSelectCamera.ReturnStart(OnReturnFinish);
    }

    // Camera 확대효과 완료시 호출
    public void OnExpandFinish()
    {
        // The window is filled only if a champion is still selected when the zoom ends.
        if(m_SelectChamp != null)
            MonoSingleton<UIManager>.Instance.CharacterSelectWindow.SetInfo(MonoSingleton<ActorManager>.Instance.GetActorInfo(m_SelectChamp.ActorID));
    }

    // Camera 축소효과 완료시 호출
    public void OnReturnFinish()
    {
        m_SelectChamp = null;
    }

    public void OnSelectChampComplete()
    {
        MonoSingleton<AnalyticsManager>.Instance.SetFirstTimeExperience("Character Select Complete", null);

        StartCoroutine(SelectChampCompleteProcess());
    }

    private IEnumerator SelectChampCompleteProcess()
    {
        // With no selection, the lobby loads at once. Otherwise Choice_02 plays and the change
        // waits 2 seconds of scaled time.
        if (m_SelectChamp == null)
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None, false);
        }
        else
        {
            m_SelectChamp.AnimationPlay("Choice_02", true);
            yield return new WaitForSeconds(2f);
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None, false);
        }
    }

    public void CharacterSelectReady()
    {
        MonoSingleton<UIManager>.Instance.CharacterSelectWindow.Open();
    }
}
