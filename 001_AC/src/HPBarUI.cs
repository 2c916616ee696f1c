/*
 * Shows a world-space HP bar as a UI slider. Init parents the bar under the shared HP bar root and
 * either anchors it to a given widget or stores a target transform and offset, which LateUpdate
 * converts to UI position every frame. The bar starts closed and only opens once SetHP gets a
 * value strictly between 0 and 1.
 */
using UnityEngine;

public class HPBarUI : BaseWindow
{
    public static Color ChampHPBarColor = new Color(0.74f, 0.91f, 0.0f);
    public static Color EnemyHPBarColor = new Color(0.7f, 0.13f, 0.13f);

    private UISlider m_slHP;

    private Transform m_Transform;

    private Transform m_Target;
    private Vector3 m_vOffset = Vector3.zero;

    private bool m_bOpen;
    private bool m_NeedUpdate;

    private float m_HpRatioOffset;



    public void Init(Transform targetTransform, Vector3 offset, Color color,
        GameObject anchor = null, int left = 0, int right = 0, int bottom = 0, int top = 0 )
    {
        m_Transform = transform;

        m_slHP = m_Transform.FindChild( "slider" ).GetComponent<UISlider>();
        m_slHP.foregroundWidget.color = color;

        m_Transform.parent = UIManager.Instance.HPBarRoot.transform;
        m_Transform.localScale = Vector3.one;

        if ( anchor != null )
        {
            m_slHP.backgroundWidget.SetAnchor( anchor, left, bottom, right, top );
        }
        else
        {
            m_NeedUpdate = true;

            m_Target = targetTransform;
            m_vOffset = offset;
        }


        // Starts hidden; SetHP opens it later.
        Close();
    }

    public void SetHP( float fHPRatio )
    {
        // An offset of 1 or more pins the bar full. Otherwise the offset is added to the ratio,
        // e.g. ratio 0.5 with offset 0.2 shows 0.7.
        if( m_HpRatioOffset >= 1.0f )
        {
            m_slHP.value = 1.0f;
        }
        else
        {
            m_slHP.value = fHPRatio + m_HpRatioOffset;
        }

        // A full or empty bar does not open the window; m_bOpen keeps Open from running more than
        // once.
        if (m_slHP.value > 0.0f && m_slHP.value < 1.0f && !m_bOpen)
        {
            Open();
            m_bOpen = true;
        }
    }

    public void SetHpRatioOffset( float offset )
    {
        m_HpRatioOffset = offset;
    }

    void LateUpdate()
    {
        // Only bars created without an anchor follow a target.
        if ( !m_NeedUpdate ) return;

        if ( m_Target == null ) return;

        if ( m_slHP != null )
        {
            m_Transform.position = UIManager.Instance.WorldToUI( m_Target.position + m_vOffset );
        }
    }
}
