using UnityEngine;

/// <summary>
/// 버프 세부 정보
/// </summary>
[Author("Jane Doe", When = "2015/02/25")]
public class BuffUI : MonoBehaviour
{
    UISprite                        m_sprBuff;

    AC.S_BUFF                       m_Buff;
    ServerEventManager.ServerEvent  m_ServerBuff;

    string LogTag = "BuffUI : {0}";

    public AC.S_BUFF Buff
    {
        get {return m_Buff;}
    }

    public ServerEventManager.ServerEvent ServerBuff
    {
        get {return m_ServerBuff;}
    }

    void Awake()
    {
        // Keeps a sprite already set before Awake instead of looking it up again.
        if ( null == m_sprBuff )
        {
            m_sprBuff = transform.GetComponent<UISprite>();
        }
    }

    /// <summary>
    /// 후에 아이콘 교체 되었을 시를 대비하여 OnLoad에서 초기화
    /// </summary>
    private void OnLoad()
    {
        m_sprBuff = transform.GetComponent<UISprite>();
    }

    /// <summary>
    /// 버프 클릭시 상세 정보 팝업
    /// </summary>
    public void OnClickUI()
    {
        UIManager.Instance.BuffWindow.OnClickBuff(this);
    }

    /// <summary>
    /// C2S_INFO*.proto 버프 정보 설정
    /// </summary>
    public void SetInfo(AC.S_BUFF buff)
    {
        // A null buff leaves the slot's previous data and icon untouched.
        if ( null == buff )
            return;

        m_Buff = buff;
        SkillInfo info = SkillManager.Instance.GetSkillInfo(buff);

        // The buff is stored even when no skill info exists, in which case the icon keeps its
        // previous sprite.
        if(null == info)
            return;

        if (null == m_sprBuff)
            OnLoad();
        
        m_sprBuff.atlas = UIManager.Instance.GetAtlas(info.IconAtlas);
        m_sprBuff.spriteName = info.Icon;

    }

    public void SetInfo(ServerEventManager.ServerEvent buff)
    {
        // Unlike the buff overload this stores null as is, with no early return. The slot's old
        // buff is dropped, so a click reports the server event.
        m_Buff = null;
        m_ServerBuff = buff;
        SkillInfo info = SkillManager.Instance.GetSkillInfo(buff);

        if (null == info)
            return;

        if (null == m_sprBuff)
            OnLoad();

        m_sprBuff.atlas = UIManager.Instance.GetAtlas(info.IconAtlas);
        m_sprBuff.spriteName = info.Icon;

    }

}
