/*
 * Sets up a test scene from the actors already placed in it and drives them with debug keys. Start
 * gives every Actor default character info and makes the first Champ the ActorManager champ. It
 * then starts each actor, marks it undying, points the main camera at champs, registers Minimon
 * markers and champ slots, and gives monsters a huge HP pool. Update is skipped while the chat
 * window is open. Otherwise it maps keys and input buttons to attacks, skills, status changes and
 * time control on all cached actors.
 */
using UnityEngine;

public class TestSceneManager : BaseSceneManager
{
    /// <summary>
    /// Captured once in Start; Update acts only on this snapshot.
    /// </summary>
    private Actor[] m_Actors;            // 캐릭터들
    /// <summary>
    /// Handed to ActorManager.SetAIUpdateCycle at the end of Start and set in the Inspector.
    /// </summary>
    public float AIUpdateCycle = 0.5f;


    protected override void Awake()
    {
        m_SceneType = SceneType.TEST;
        base.Awake();
    }

    protected override void Start()
    {
        base.Start();

        MonoSingleton<TimeManager>.Instance.IsGameTime = true;
        MonoSingleton<EffectManager>.Instance.InitEffects();

        m_Actors = GameObject.FindObjectsOfType<Actor>();
        bool bChampFound = false;
        for (int i = 0; i < m_Actors.GetLength(0); i++)
        {
            Actor actor = m_Actors[i];
            // The ID is the negated instance ID cast to ulong: an instance ID of -5000 gives 5000,
            // while 1234 gives -1234, which wraps to 18446744073709550382.
            actor.CharacterInfo = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo((ulong)-actor.gameObject.GetInstanceID(), 10001);

            // Only the first Champ found becomes ActorManager.Champ; actors after it still get
            // their default info.
            if (!bChampFound && actor.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
            {
                MonoSingleton<ActorManager>.Instance.Champ = (Champ)actor;
                MonoSingleton<ActorManager>.Instance.Champ.SetCamera();
                bChampFound = true;
            }
        }

        //각 캐릭터 스타트 시켜줌.
        int nMinimonCount = 0;
        // This second pass runs after the Champ is chosen, so a Minimon placed before the Champ in
        // the array still finds ActorManager.Champ when it registers.
        for (int i = 0; i < m_Actors.GetLength(0); i++)
        {
            Actor actor = m_Actors[i];

            actor.StartGame(actor.transform);
            actor.BattleInfo.SetInfo(actor.ActorInfo, actor, 1);
            actor.BattleInfo.Undying = true;
            
            // Runs for every Champ in the array, not only the one chosen as ActorManager.Champ.
            if (actor.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
            {
                // 챔프의 경우 카메라를 세팅해 줌.
                InGameCamera inGameCamera = Camera.main.GetComponent<InGameCamera>();
                if (inGameCamera != null)
                {
                    inGameCamera.SetTarget(actor.Transform, true);
                }
            }

            Minimon minimon = actor.GetComponent<Minimon>();
            if (minimon != null)
            {
                if (string.IsNullOrEmpty(minimon.MarkerBoneName) == false)
                {
                    Transform cachedTransform = minimon.GetBone(minimon.MarkerBoneName);
                    if (cachedTransform != null)
                    {
                        MonoSingleton<UIManager>.Instance.CharacterMarkerWindow.SetMinimon1Marker(cachedTransform, minimon.MarkerOffset, minimon.ActorInfo.Category);
                    }
                }

                // Slots count up in array order over Minimons only: three Minimons take slots 0, 1
                // and 2. With no Champ, the marker is still set but no slot is used.
                if(MonoSingleton<ActorManager>.Instance.Champ != null)
                    MonoSingleton<ActorManager>.Instance.Champ.SetMinimon(nMinimonCount++, minimon);
            }

            Monster monster = actor.GetComponent<Monster>();
            if (monster != null)
            {
                monster.SetMaxHP(10000000);
                monster.SetHP(10000000);
            }
        }
        MonoSingleton<ActorManager>.Instance.SetAIUpdateCycle(AIUpdateCycle);

        MonoSingleton<SoundManager>.Instance.LoadInGame();
    }

    private void Update()
    {
        // While chat is open, no key below is handled, Return included.
        if (MonoSingleton<UIManager>.Instance.ChatWindow != null && MonoSingleton<UIManager>.Instance.ChatWindow.IsOpen())
        {
            return;
        }

        // Return opens chat; from the next frame the early return above blocks the other keys.
        if (Input.GetKeyUp(KeyCode.Return))
        {
            MonoSingleton<UIManager>.Instance.ChatWindow.Open();
            MonoSingleton<UIManager>.Instance.ChatWindow.OnEnter();
        }

        if (Input.GetKeyDown(KeyCode.Alpha8))
        {
            // Alpha8 spawns a buff effect for each actor that has a "Marker_Bone" bone, parents it
            // under UIManager.DynamicRoot and anchors its widget to that bone.
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                Transform boneTransform = m_Actors[i].GetBone("Marker_Bone");
                if (boneTransform != null)
                {
                    GameObject effectObject = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/Buff/Buff_AllAttribute_Increase", true) as GameObject;
                    if (effectObject != null)
                    {
                        effectObject.transform.parent = MonoSingleton<UIManager>.Instance.DynamicRoot;
                        effectObject.transform.localScale = Vector3.one;
                        UIWidget uiWidget = effectObject.GetComponent<UIWidget>();
                        uiWidget.SetAnchor(boneTransform);
                        Animation animationComp = effectObject.GetComponentInChildren<Animation>();
                        // The effect is destroyed after its clip length; without an Animation
                        // child it gets no timed destroy here.
                        if (animationComp != null)
                        {
                            GameObject.Destroy(effectObject, animationComp.clip.length);
                        }
                    }
                }
            }
        }

        if (Input.GetKeyDown(KeyCode.O))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                m_Actors[i].SendFSMEvent(FSMEventID.EVENT_REST);
            }
        }

        if (Input.GetKeyDown(KeyCode.P))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                m_Actors[i].FSMManager.SetLobbyIdleState();
            }
        }

        // Champs are skipped. Each button name must exist in the Input Manager, or GetButtonUp
        // throws.
        if (Input.GetButtonUp("Attack"))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                if (m_Actors[i].ActorInfo.ActorMainType != Constants.ActorMainType.Champ)
					m_Actors[i].Attack(FSMEventID.EVENT_ATTACK1);
            }
        }
        if (Input.GetButtonUp("Attack2"))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                if (m_Actors[i].ActorInfo.ActorMainType != Constants.ActorMainType.Champ)
					m_Actors[i].Attack(FSMEventID.EVENT_ATTACK2);
            }
        }
        if (Input.GetButtonUp("Skill1"))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                // Minimons call their own skill method with false; other non-Champ actors get the
                // FSM event, and Champs get nothing.
                if (m_Actors[i].ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
                {
                    (m_Actors[i] as Minimon).Skill1(false);
                }
                else if (m_Actors[i].ActorInfo.ActorMainType != Constants.ActorMainType.Champ)
                    m_Actors[i].SendFSMEvent(FSMEventID.EVENT_SKILL1);
            }
        }
        if (Input.GetButtonUp("Skill2"))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                if (m_Actors[i].ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
                {
                    (m_Actors[i] as Minimon).Skill2(false);
                }
                else if (m_Actors[i].ActorInfo.ActorMainType != Constants.ActorMainType.Champ)
                    m_Actors[i].SendFSMEvent(FSMEventID.EVENT_SKILL2);
            }
        }

        if (Input.GetButtonUp("USkill"))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                if (m_Actors[i].ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
                {
                    (m_Actors[i] as Minimon).USkill(false);
                }
                else if (m_Actors[i].ActorInfo.ActorMainType != Constants.ActorMainType.Champ)
                    m_Actors[i].SendFSMEvent(FSMEventID.EVENT_USKILL);
            }
        }

        // Insert clears cooldowns on every actor, Champs included.
        if (Input.GetKeyUp(KeyCode.Insert))
        {
            for (int i = 0; i < m_Actors.GetLength(0); i++)
            {
                m_Actors[i].SkillRemainCoolTimeClear();
            }
        }
        // Z, X and C hit every actor, Champs included.
        if (Input.GetKeyUp(KeyCode.Z))
        {
            for (int targetIndex = 0; targetIndex < m_Actors.GetLength(0); targetIndex++)
            {
                m_Actors[targetIndex].Wound();
            }
        }
        if (Input.GetKeyUp(KeyCode.X))
        {
            for (int targetIndex = 0; targetIndex < m_Actors.GetLength(0); targetIndex++)
            {
                m_Actors[targetIndex].Stun();
            }
        }

        if (Input.GetKeyUp(KeyCode.C))
        {
            for (int targetIndex = 0; targetIndex < m_Actors.GetLength(0); targetIndex++)
            {
                m_Actors[targetIndex].Die();
            }
        }
        if (Input.GetKeyUp(KeyCode.V))
        {
            for (int targetIndex = 0; targetIndex < m_Actors.GetLength(0); targetIndex++)
            {
                // V sends revive followed by the stun, fear and hard-blow finish events.
                m_Actors[targetIndex].FSMManager.SendFSMEvent(FSMEventID.EVENT_REVIVE);
                m_Actors[targetIndex].FSMManager.SendFSMEvent(FSMEventID.EVENT_STUN_FINISH);
                m_Actors[targetIndex].FSMManager.SendFSMEvent(FSMEventID.EVENT_FEAR_FINISH);
                m_Actors[targetIndex].FSMManager.SendFSMEvent(FSMEventID.EVENT_HARDBLOW_FINISH);
            }
        }

        if (Input.GetKeyUp(KeyCode.B))
        {
            // Nothing in this file sets the time scale back.
            MonoSingleton<TimeManager>.Instance.StandardTimeScale = 0.1f; // 조금 천천히
        }
        if(Input.GetKeyUp(KeyCode.N))
        {
			MonoSingleton<GameManager>.Instance.Resume();
        }

        if (MonoSingleton<GameManager>.Instance.IsPause())
            return;
    }

    /// <summary>
    /// Reports false for every chat text.
    /// </summary>
    public override bool ParseChatText(string text)
    {
        return false;
    }
}
