/*
 * Shows a floating combat number at a world position and hides itself when its tweens end. Three
 * DetailUI sets, found under the Champ, Minimon and Monster children, each hold Normal, Critical,
 * Miss and optional Heal parts with their labels and tweeners. ShowDamage, ShowMiss and ShowHeal
 * choose a set by actor type, hide the other two sets, play the chosen set's tweens and schedule
 * Finish after the returned duration. Finish deactivates the object and passes it to the callback
 * given to Init. Start hides every part and the object itself.
 */
using UnityEngine;

public class DamageUI : MonoBehaviour
{
    /// <summary>
    /// Holds one visual set. Each Show method turns on only the matching part's children and
    /// returns that part's tween duration for scheduling.
    /// </summary>
    private class DetailUI
    {
        Transform m_tranNormal;
        Transform m_tranCritical;
        Transform m_tranMiss;
        Transform m_tranHeal = null;

        UILabel m_lblNormal;
        UILabel m_lblCritical;
        UILabel m_lblHeal = null;

        UITweener[] m_aNormalTweener = null;
        UITweener[] m_aCriticalTweener = null;
        UITweener[] m_aMissTweener = null;
        UITweener[] m_aHealTweener = null;

        public void Init(Transform root)
        {
            // With a null root, every field keeps its initial null value.
            if (null == root)
            {
                return;
            }

            m_tranNormal = root.FindChild("Normal");
            m_tranCritical = root.FindChild("Critical");
            // Heal is optional: its label is looked up only when the Heal child exists, and
            // ShowHeal returns 0 when it does not.
            m_tranHeal = root.FindChild("Heal");
            m_tranMiss = root.FindChild("Miss");

            UIManager.FindTweener(m_tranNormal, ref m_aNormalTweener, null, false);
            UIManager.FindTweener(m_tranCritical, ref m_aCriticalTweener, null, false);
            UIManager.FindTweener(m_tranMiss, ref m_aMissTweener, null, false);
            UIManager.FindTweener(m_tranHeal, ref m_aHealTweener, null, false);

            m_lblNormal = m_tranNormal.FindChild("Label").GetComponent<UILabel>();
            m_lblCritical = m_tranCritical.FindChild("Label").GetComponent<UILabel>();
            if (m_tranHeal != null)
            {
                m_lblHeal = m_tranHeal.FindChild("Label").GetComponent<UILabel>();
            }
        }

        public void SetActive(bool active)
        {
            SetActiveChild(active, active, active, active);
        }

        /// <summary>
        /// Toggles only the children of each part, not the part transforms themselves.
        /// </summary>
        public void SetActiveChild(bool normalActive, bool cirticalActive, bool missActive, bool healActive)
        {
            int iCount = m_tranNormal.childCount;
            for (int i = 0; i < iCount; ++i)
            {
                m_tranNormal.GetChild(i).gameObject.SetActive(normalActive);
            }

            iCount = m_tranCritical.childCount;
            for (int i = 0; i < iCount; ++i)
            {
                m_tranCritical.GetChild(i).gameObject.SetActive(cirticalActive);
            }

            iCount = m_tranMiss.childCount;
            for (int i = 0; i < iCount; ++i)
            {
                m_tranMiss.GetChild(i).gameObject.SetActive(missActive);
            }

            if (m_tranHeal != null)
            {
                iCount = m_tranHeal.childCount;
                for (int i = 0; i < iCount; ++i)
                {
                    m_tranHeal.GetChild(i).gameObject.SetActive(healActive);
                }
            }
        }

        public float ShowDamage(int damage, bool critical)
        {
            // The SetActiveChild call below narrows this at once, so only the critical part or the
            // normal part stays shown.
            SetActive(true);

            float duration = 0;

            if (critical)
            {
                SetActiveChild(false, true, false, false);
                // The duration is whatever TweenPlay returns for that part's tweeners; the outer
                // class uses it as the delay before Finish.
                duration = UIManager.TweenPlay(m_aCriticalTweener);
                m_lblCritical.text = damage.ToString();
            }
            else
            {
                SetActiveChild(true, false, false, false);
                duration = UIManager.TweenPlay(m_aNormalTweener);
                m_lblNormal.text = damage.ToString();
            }

            return duration;
        }

        public float ShowMiss()
        {
            SetActiveChild(false, false, true, false);

            return UIManager.TweenPlay(m_aMissTweener);
        }

        public float ShowHeal(int heal)
        {
            if (m_tranHeal == null)
            {
                // A zero duration makes the outer ShowHeal schedule Finish with no delay.
                return 0.0f;
            }

            if (m_lblHeal == null)
            {
                return 0.0f;
            }

            SetActiveChild(false, false, false, true);

            m_lblHeal.text = heal.ToString();

            return UIManager.TweenPlay(m_aHealTweener);
        }
    }

    DetailUI m_ChampDetailUI = null;
    DetailUI m_MinimonDetailUI = null;
    DetailUI m_MonsterDetailUI = null;

    public delegate void DamageUIEvent();
    public delegate void OnFinish(DamageUI damageUI);

    /// <summary>
    /// Set by Init; Finish calls it with this instance after hiding the object.
    /// </summary>
    OnFinish m_fnFinish;
    GameObject m_GameObject;

    private void Awake()
    {
        // Cached so the show and finish paths do not fetch the gameObject property on every call.
        m_GameObject = gameObject;

        m_ChampDetailUI = new DetailUI();
        m_MinimonDetailUI = new DetailUI();
        m_MonsterDetailUI = new DetailUI();

        m_ChampDetailUI.Init(transform.Find("Champ"));
        m_MinimonDetailUI.Init(transform.Find("Minimon"));
        m_MonsterDetailUI.Init(transform.Find("Monster"));
    }

    private void OnDestroy()
    {
        // Drops any Finish call still pending from a show call.
        CancelInvoke(FinishCallbackName);
    }

    private void Start()
    {
        m_ChampDetailUI.SetActiveChild(false, false, false, false);
        m_MinimonDetailUI.SetActiveChild(false, false, false, false);
        m_MonsterDetailUI.SetActiveChild(false, false, false, false);

        m_GameObject.SetActive(false);
    }


    /// <summary>
    /// Invoke and CancelInvoke find the method by this string, so it must match the name of Finish
    /// below.
    /// </summary>
    private const string FinishCallbackName = "Finish";

    /// <summary>
    /// Fired by Invoke once per show call, after the tween duration has passed.
    /// </summary>
    private void Finish()
    {
        m_GameObject.SetActive(false);

        if (m_fnFinish != null)
        {
            m_fnFinish(this);
        }
    }

    public void Init(Transform parentTransform, OnFinish onFinish)
    {
        // Assigning transform.parent keeps the world scale, so the local scale is set back to one
        // afterwards.
        transform.parent = parentTransform;
        transform.localScale = Vector3.one;
        m_fnFinish = onFinish;
    }

    public void ShowDamage(Vector3 vPos, int iDamage, bool bCritical, Constants.ActorMainType attackerType)
    {
        m_GameObject.SetActive(true);

        float duration = 0;

        switch (attackerType)
        {
            // Only the attacker's set is shown; the other two are switched off so that a reused
            // instance shows nothing left over from an earlier call.
            case Constants.ActorMainType.Champ:
                duration = m_ChampDetailUI.ShowDamage(iDamage, bCritical);
                m_MinimonDetailUI.SetActive(false);
                m_MonsterDetailUI.SetActive(false);
                break;

            case Constants.ActorMainType.Minimon:
                m_ChampDetailUI.SetActive(false);
                duration = m_MinimonDetailUI.ShowDamage(iDamage, bCritical);
                m_MonsterDetailUI.SetActive(false);
                break;

            case Constants.ActorMainType.Monster:
                m_ChampDetailUI.SetActive(false);
                m_MinimonDetailUI.SetActive(false);
                duration = m_MonsterDetailUI.ShowDamage(iDamage, bCritical);
                break;

            // Unknown types return before the position is set or Finish is scheduled.
            default:
                return;
        }

        transform.position = vPos;

        // Cancelling first means a repeat call restarts the timer, instead of letting an earlier
        // Finish hide the new number early.
        CancelInvoke(FinishCallbackName);
        Invoke(FinishCallbackName, duration);
    }

    /// <summary>
    /// Follows the same flow as ShowDamage, but uses the miss part of the chosen set.
    /// </summary>
    public void ShowMiss(Vector3 vPos, Constants.ActorMainType attackerType)
    {
        m_GameObject.SetActive(true);

        float duration = 0;

        switch (attackerType)
        {
            case Constants.ActorMainType.Champ:
                duration = m_ChampDetailUI.ShowMiss();
                m_MinimonDetailUI.SetActive(false);
                m_MonsterDetailUI.SetActive(false);
                break;

            case Constants.ActorMainType.Minimon:
                m_ChampDetailUI.SetActive(false);
                duration = m_MinimonDetailUI.ShowMiss();
                m_MonsterDetailUI.SetActive(false);
                break;

            case Constants.ActorMainType.Monster:
                m_ChampDetailUI.SetActive(false);
                m_MinimonDetailUI.SetActive(false);
                duration = m_MonsterDetailUI.ShowMiss();
                break;

            default:
                return;
        }

        transform.position = vPos;

        CancelInvoke(FinishCallbackName);
        Invoke(FinishCallbackName, duration);
    }

    public void ShowHeal(Vector3 vPos, int heal, Constants.ActorMainType actorType)
    {
        m_GameObject.SetActive(true);

        float duration = 0;

        switch (actorType)
        {
            // Champ and Minimon heals both use the Champ set, and the Minimon set is hidden along
            // with the Monster set.
            case Constants.ActorMainType.Champ:
            case Constants.ActorMainType.Minimon:
                duration = m_ChampDetailUI.ShowHeal(heal);
                m_MinimonDetailUI.SetActive(false);
                m_MonsterDetailUI.SetActive(false);
                break;

            case Constants.ActorMainType.Monster:
                m_ChampDetailUI.SetActive(false);
                m_MinimonDetailUI.SetActive(false);
                duration = m_MonsterDetailUI.ShowHeal(heal);
                break;

            default:
                return;
        }

        transform.position = vPos;

        CancelInvoke(FinishCallbackName);
        Invoke(FinishCallbackName, duration);
    }
};
