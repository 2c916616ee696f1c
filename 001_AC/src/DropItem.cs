/*
 * Pickup that appears at a randomized spot near a given position and, after a wait, is either
 * collected on the spot or flies toward the champion, speeding up and shrinking as it closes in.
 * Collection reports the stored amount through the OnEat callback for three item types, clears the
 * callback, plays the attached sound, hides the renderers and shadow, and hands the item to
 * ItemManager for removal. Drop relies on the renderers, transform and original scale cached in
 * Awake, so it must run after Awake.
 */
using UnityEngine;
using System.Collections;
public class DropItem : MonoBehaviour
{
    private Renderer[] m_Renderers = null;
    private FS_ShadowSimple m_Shadow = null;
    private Transform m_Transform = null;
    private uint m_Amount = 0;
    private float m_DropWaitTime = 0f;

    private ItemInfo m_ItemInfo = new ItemInfo();

    private bool m_MoveToChamp = true;

    /// <summary>
    /// Captured once in Awake and restored on every Drop, because the fly-in in DropProcess shrinks
    /// the transform.
    /// </summary>
    private Vector3 m_vOriScale = Vector3.zero;

    public delegate void DropItemEvent(uint value);
    public DropItemEvent OnEat = null;

    public Animation Anim = null;

    public ItemInfo ItemInfo
    {
        get
        {
            return m_ItemInfo;
        }
        set
        {
            m_ItemInfo = value;
        }
    }

    #region UnityEvents................
    void Awake()
    {
        if (m_Shadow == null)
        {
            m_Shadow = GetComponentInChildren<FS_ShadowSimple>();
        }

        m_Renderers = GetComponentsInChildren<Renderer>();
        m_Transform = transform;
        m_vOriScale = m_Transform.localScale;
    }

    void OnDisable()
    {
        if (Anim != null)
        {
            Anim.enabled = false;
        }
    }
    #endregion

    /// <summary>
    /// Resets the scale, renderers and shadow that a previous Eat changed, so a pooled item can be
    /// dropped again. The x and z offsets are each uniform in [-dropPosRange, dropPosRange] and y
    /// is kept; with the default 3 the item lands up to 3 units away on each axis.
    /// </summary>
    public void Drop(Vector3 pos, uint amount, DropItemEvent onEat, bool moveToChamp = true, float dropPosRange = 3.0f, float dropWaitTime = 1.5f)
    {
        m_Amount = amount;
        m_DropWaitTime = dropWaitTime;
        OnEat = onEat;
        m_MoveToChamp = moveToChamp;
        gameObject.SetActive(true);

        if(Anim != null)
        {
            Anim.enabled = true;
        }
        m_Transform.localScale = m_vOriScale;

        for (int i = 0; i < m_Renderers.GetLength(0); i++)
        {
            if(m_Renderers[i] != null)
            {
                m_Renderers[i].enabled = true;
            }
        }

        pos.x += Random.Range(dropPosRange * -1.0f, dropPosRange);
        pos.z += Random.Range(dropPosRange * -1.0f, dropPosRange);
        m_Transform.position = pos;

        if (m_Shadow != null)
        {
            m_Shadow.enabled = true;
        }

        StartCoroutine(DropProcess());
    }

    private IEnumerator DropProcess()
    {
        yield return new WaitForSeconds(m_DropWaitTime);

        if (!m_MoveToChamp)
        {
            // Without the fly-in, the item is collected where it lies as soon as the wait ends.
            Eat(ActorManager.Instance.Champ, m_Transform.position + ActorManager.Instance.Champ.MarkerOffset);
        }
        else
        {
            bool eat = false;
            // Speed grows by 7 per second of game delta time, so after 2 seconds of flight it has
            // reached 28.
            float speed = 14.0f;

            float startSqrMagnitude = (ActorManager.Instance.Champ.Transform.position - m_Transform.position).sqrMagnitude;

            while (!eat)
            {
                Vector3 dirBefore = ActorManager.Instance.Champ.Transform.position - m_Transform.position;
                dirBefore.Normalize();

                speed += TimeManager.Instance.GetDeltaTime() * 7.0f;
                m_Transform.position += dirBefore * TimeManager.Instance.GetDeltaTime() * speed;

                Vector3 dirAfter = ActorManager.Instance.Champ.Transform.position - m_Transform.position;

                // A negative dot product means this step carried the item past the champion, since
                // the direction flipped, so that is treated as arrival.
                if (Vector3.Dot(dirBefore, dirAfter) < 0.0f)
                {
                    Eat(ActorManager.Instance.Champ, ActorManager.Instance.Champ.MarkerBone.position + ActorManager.Instance.Champ.MarkerOffset);
                    eat = true;
                }
                else
                {
                    // Remaining squared distance over the starting one, clamped to [0.4, 1]; at
                    // half the distance the ratio is 0.25, which clamps to 0.4.
                    float scaleRate = dirAfter.sqrMagnitude / startSqrMagnitude;
                    m_Transform.localScale = m_vOriScale * Mathf.Clamp(scaleRate, 0.4f, 1.0f);
                }

                yield return null;
            }
        }
    }

    public void Eat(Champ champ, Vector3 pos)
    {
        switch (m_ItemInfo.Type)
        {
            case ItemManager.Type.GameMoney:
                if(OnEat != null)
                {
                    OnEat(m_Amount);
                }
            break;

            case ItemManager.Type.Cube:
                if (OnEat != null)
                {
                    OnEat(m_Amount);
                }
            break;

            case ItemManager.Type.PCube:
                if (OnEat != null)
                {
                    OnEat(m_Amount);
                }
            break;

            default:
                break;
        }
        // Cleared so that a repeated Eat before the next Drop cannot report the amount twice.
        OnEat = null;

        audio.Play();

        for (int i = 0; i < m_Renderers.GetLength(0); i++)
        {
            if (m_Renderers[i] != null)
            {
                m_Renderers[i].enabled = false;
            }
        }

        if (m_Shadow != null)
        {
            m_Shadow.enabled = false;
        }

        ItemManager.Instance.RemoveDropedItem(this, audio.clip.length);
    }

    void OnDestroy()
    {
        OnEat = null;
    }
}
