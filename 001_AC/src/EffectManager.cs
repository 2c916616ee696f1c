using System;
using System.Collections.Generic;
using UnityEngine;


public class EffectManager : MonoSingleton<EffectManager>
{
    #region 변수

    private Transform   m_tranEffectRoot = null;
    private Transform   m_CommonEffectRoot = null;
    private Transform   m_OtherEffectRoot = null;

    private const string    EffectRootName = "_Effect Root";
    private const string    CommonEffectRootName = "_CommonEffect Root";
    private const string    OtherEffectRootName = "_OtherEffect Root";

    private GameObject[]                                   m_CommonEffectResource = new GameObject[2];
    private List<CommonEffectInfo>                         m_listCommonEffectInfo = new List<CommonEffectInfo>();
    private ObjectPool<GameObject>[]                       m_plCommonEffect = new ObjectPool<GameObject>[2];

    private const uint  MaxPlayCommonEffectPerFrame = 3;
    private uint        m_PlayCommonEffectCount = 0;

    private List<GameObject> m_listFSMEffect = new List<GameObject>();
    #endregion

    #region 프로퍼티
    public Transform CommonEffectRoot
    {
        get { return m_CommonEffectRoot; }
    }
    public Transform OtherEffectRoot
    {
        get { return m_OtherEffectRoot; }
    }
    #endregion

    #region 공용
    public override void Init()
    {
        base.Init();

        GameManager.OnChangeLevel += OnChangeLevel;

        GameObject goEffectRoot = new GameObject(EffectRootName);
        m_tranEffectRoot = goEffectRoot.transform;
        m_tranEffectRoot.parent = GameManager.Instance.ContainerRoot;

        GameObject goCommonEffectRoot = new GameObject(CommonEffectRootName);
        m_CommonEffectRoot = goCommonEffectRoot.transform;
        m_CommonEffectRoot.parent = m_tranEffectRoot;

        GameObject goOtherEffectRoot = new GameObject(OtherEffectRootName);
        m_OtherEffectRoot = goOtherEffectRoot.transform;
        m_OtherEffectRoot.parent = m_tranEffectRoot;

        LoadCommonEffectTable("CommonEffectTable.bytes");
    }

    private void LoadCommonEffectTable(string filename)
    {
        List<string[]> list = SQLiteManager.Instance.ReadSQLiteFile(filename, false);

        for (int i = 0; i < list.Count; i++)
        {
            string[] strColumn = list[i];
            if (strColumn.Length != 5)
            {
                continue;
            }

            CommonEffectInfo commonEffectInfo = new CommonEffectInfo(strColumn);
            m_listCommonEffectInfo.Add(commonEffectInfo);
        }
    }

    public CommonEffectInfo GetCommonEffectInfo(int id)
    {
        CommonEffectInfo commonEffectInfo = m_listCommonEffectInfo.Find(delegate(CommonEffectInfo x)
        {
            return x.ID == id;
        });

        if (commonEffectInfo == null) {
#if !LIVE
            Debug.LogError("Error - Non-existant CommonEffectInfo ID : " + id);
#endif
        }

        return commonEffectInfo;
    }
    #endregion

    #region 스킬 이펙트 초기화

    public void InitEffects()
    {
        InitOtherEffects();
        InitCommonEffects();
    }

    private void InitOtherEffects()
    {
        ResourceManager.Instance.Load("Effect/Common/Fx_Mon_Recall_2");

        if (ActorManager.Instance.Champ != null && ActorManager.Instance.Champ.FriendObject != null)
        {
            ResourceManager.Instance.Load("Effect/Common/FX_FriendChange");
        }
    }

    private void InitCommonEffects()
    {
        m_CommonEffectResource[(int)Constants.CommonEffectType.Wound] = ResourceManager.Instance.Load("Effect/Common/FX_Wound", false);
        m_CommonEffectResource[(int)Constants.CommonEffectType.Wound_Critical] = ResourceManager.Instance.Load("Effect/Common/FX_Wound_Critical", false);

        m_plCommonEffect[(int)Constants.CommonEffectType.Wound] = new ObjectPool<GameObject>(25, CreateWoundEffect);
        m_plCommonEffect[(int)Constants.CommonEffectType.Wound_Critical] = new ObjectPool<GameObject>(15, CreateWoundCriticalEffect);

        LoadCommonEffectInfoResource();
    }

    private void LoadCommonEffectInfoResource()
    {
        if (m_listCommonEffectInfo != null)
        {
            for (int i = 0, iMax = m_listCommonEffectInfo.Count; i < iMax; ++i)
            {
                m_listCommonEffectInfo[i].Load();
            }
        }
    }

    private void ClearCommonEffectInfoResource()
    {
        if (m_listCommonEffectInfo != null)
        {
            for (int i = 0, iMax = m_listCommonEffectInfo.Count; i < iMax; ++i)
            {
                m_listCommonEffectInfo[i].Resource = null;
            }
        }
    }
    #endregion

    #region 스킬 이펙트 정리
    public void ClearCommonEffects(bool RecreateCommonEffectRoot = true)
    {
        for (int i = 0, iMax = 2; i < iMax; ++i)
        {
            m_CommonEffectResource[i] = null;
            m_plCommonEffect[i] = null;
        }

        if (RecreateCommonEffectRoot && m_CommonEffectRoot != null && m_CommonEffectRoot.childCount > 0)
        {
            GameObject.Destroy(m_CommonEffectRoot.gameObject);

            GameObject goCommonEffectRoot = new GameObject(CommonEffectRootName);
            m_CommonEffectRoot = goCommonEffectRoot.transform;
            m_CommonEffectRoot.parent = m_tranEffectRoot;
        }

        ClearCommonEffectInfoResource();   
    }

    void OnDestroy()
    {
        GameManager.OnChangeLevel -= OnChangeLevel;

        ClearCommonEffects(false);
        ClearEffect();
    }
    #endregion

    #region 스킬 이펙트 만들기
    private GameObject CreateWoundEffect(int index)
    {
        return CreateCommonEffect(Constants.CommonEffectType.Wound);
    }

    private GameObject CreateWoundCriticalEffect(int index)
    {
        return CreateCommonEffect(Constants.CommonEffectType.Wound_Critical);
    }

    private GameObject CreateCommonEffect(Constants.CommonEffectType commonEffectType)
    {
        GameObject blueprint = m_CommonEffectResource[(int)commonEffectType];
        if (blueprint == null)
        {
            return null;
        }

        GameObject goCommonEffect = ResourceManager.Instance.InstantiateResource(blueprint) as GameObject;
        if (goCommonEffect == null)
        {
            return null;
        }

        NGUITools.SetLayer(goCommonEffect, LayerMask.NameToLayer("SkillEffect"));

        goCommonEffect.transform.parent = m_CommonEffectRoot;

        goCommonEffect.SetActive(false);

        return goCommonEffect;
    }

    public GameObject ShowEffect(string effectPath, Vector3 pos, Vector3 scale)
    {
        GameObject goEffect = ResourceManager.Instance.InstantiateResource(effectPath) as GameObject;
        if (goEffect == null)
        {
            return null;
        }

        NGUITools.SetLayer(goEffect, LayerMask.NameToLayer("SkillEffect"));

        Transform tr = goEffect.transform;
        tr.parent = m_OtherEffectRoot;
        tr.position = pos;

        ParticleScaler particleScale = goEffect.GetComponent<ParticleScaler>();
        if (particleScale)
        {
            particleScale.SetScale(scale.x);
        }
        else
        {
            tr.localScale = scale;
        }

        return goEffect;
    }
    #endregion

    #region Common 이펙트 보이고, 감추기
    void Update()
    {
        m_PlayCommonEffectCount = 0;
    }

    public GameObject ShowCommonEffect(Constants.CommonEffectType commonEffectType, Transform bone, Transform parent, Vector3 scale)
    {
        if (m_PlayCommonEffectCount >= MaxPlayCommonEffectPerFrame)
        {
            return null;
        }

        GameObject goCommonEffect = m_plCommonEffect[(int)commonEffectType].Spawn(false);
        if (goCommonEffect == null)
        {
            return null;
        }

        if (parent != null)
        {
            goCommonEffect.transform.parent = parent;
            goCommonEffect.transform.localScale = Vector3.one;
        }
        else
        {
            goCommonEffect.transform.localScale = scale;
        }

        if (bone != null)
        {
            goCommonEffect.transform.position = bone.position;
            goCommonEffect.transform.rotation = bone.rotation;
        }
        else
        {
            goCommonEffect.transform.localPosition = Vector3.zero;
            goCommonEffect.transform.localRotation = Quaternion.identity;
        }
        goCommonEffect.SetActive(true);

        ++m_PlayCommonEffectCount;

        return goCommonEffect;
    }

    public void HideCommonEffect(Constants.CommonEffectType commonEffectType, GameObject commonEffect)
    {
        commonEffect.transform.parent = m_CommonEffectRoot;
        commonEffect.SetActive(false);

        if (m_plCommonEffect[(int)commonEffectType] != null)
        {
            m_plCommonEffect[(int)commonEffectType].Despawn(commonEffect, false);
        }
    }

    /// <summary>
    /// FirstScene과 Loading 에서 간혹 Wound Pool에 이펙트가 스폰된 상태로 Null Error가 뜨는 버그 발견됨
    /// </summary>
    public void ResetCommonEffects()
    {
        for (int i = 0; i < 2; ++i)
        {
            if ( null != m_plCommonEffect[i] )
            {
                m_plCommonEffect[i].Reset();
            }
        }
    }
    #endregion

    #region 씬 관련
    void OnChangeLevel(string sceneName)
    {
        if (sceneName.Equals("Loading"))
        {
            ClearCommonEffects(true);
        }

        ClearEffect();

        if (m_OtherEffectRoot != null)
        {
            GameObject.Destroy(m_OtherEffectRoot.gameObject);
            m_OtherEffectRoot = null;
        }

        GameObject goOtherEffectRoot = new GameObject(OtherEffectRootName);
        m_OtherEffectRoot = goOtherEffectRoot.transform;
        m_OtherEffectRoot.parent = m_tranEffectRoot;
    }
    #endregion

    #region 이펙트 스케일 조정
    public void SetEffectScale(GameObject gameObject, Vector3 scale)
    {
        gameObject.transform.localScale = scale;
        SetParticleScale(gameObject, scale);
    }

    public void SetParticleScale(GameObject gameObject, Vector3 scale)
    {
        ParticleScaler[] particleScales = gameObject.GetComponentsInChildren<ParticleScaler>();
        for (int i = 0; i < particleScales.Length; ++i)
        {
            particleScales[i].SetScale(scale.x);
        }
    }
    #endregion

    #region FSM에 의해 생성된 모든 이펙트 클리어
    public void AddEffect(GameObject fsmEffect)
    {
        m_listFSMEffect.Add(fsmEffect);
    }

    public void RemoveEffect(GameObject fsmEffect)
    {
        if (m_listFSMEffect.Remove(fsmEffect) == false)
        {
#if !LIVE
            Debug.LogWarning("There is no effect.");
#endif
        }
    }

    public void ClearEffect()
    {
        for (int i = 0; i < m_listFSMEffect.Count; ++i)
        {
            GameObject.Destroy(m_listFSMEffect[i]);
        }
        m_listFSMEffect.Clear();
    }
    #endregion
}
