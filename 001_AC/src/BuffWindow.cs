/*
 * Shows up to ten buff slots and opens a tooltip when a slot is clicked. The slots are filled
 * first from the buff manager's sorted buffs, then from valid server events. Init finds the BuffUI
 * children and starts a coroutine that rebuilds the slots now and every ten seconds; OnEnable
 * restarts it, because disabling the object stops it. Each slot gets its entry through
 * BuffUI.SetInfo, and clicking calls back into OnClickBuff with that slot, which reads the stored
 * buff or server event back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 화면 우측 상단에 버프 관리
/// </summary>
[Author("Jane Doe", When = "2015/02/24")]
public class BuffWindow : BaseWindow
{
    /// <summary>
    /// Holds the slots in Buff01..Buff10 order; RefreshWindow indexes it by slot number, so it must
    /// hold at least ten entries.
    /// </summary>
    List<BuffUI>             m_listBuffUI;

    string LogTag = "BuffWindow : {0}";

    /// <summary>
    /// 초기화
    /// </summary>
    protected override void Init ()
    {
        base.Init();

        //0..10
        m_listBuffUI = new List<BuffUI>();
        for (int i = 0; i < 10; ++i)
        {
            // Child names use two digits. For i=8 the check is 9<10, giving Buff09; for i=9 it is
            // 10<10, which fails, giving Buff10 with no leading zero.
            if ((i + 1) < 10 )
                m_listBuffUI.Add(transform.Find(string.Format("Buff0{0}",i+1)).GetComponent<BuffUI>());
            else
                m_listBuffUI.Add(transform.Find(string.Format("Buff{0}",i+1)).GetComponent<BuffUI>());
        }

        // Stopping first keeps a single refresh loop running if Init runs again.
        StopCoroutine("CoRefreshWindow");
        StartCoroutine("CoRefreshWindow");
    }

    /// <summary>
    /// 활성화
    /// </summary>
    public void OnEnable()
    {
        // The slot list is built only in Init, so the loop is restarted only once m_Init is set.
        if (m_Init)
        {
            StopCoroutine("CoRefreshWindow");
            StartCoroutine("CoRefreshWindow");
        }
    }

    IEnumerator CoRefreshWindow()
    {
        RefreshWindow();

        WaitForSeconds wait = new WaitForSeconds (10.0f);
        while (true)
        {
            yield return wait;

            RefreshWindow();
        }
    }

    ///버프 클릭시 상세정보 팝업
    public void OnClickBuff(BuffUI buff)
    {
        if (null == buff)
            return;

        SkillInfo btnInfo = null;
        
        // A slot holds either a buff or a server event; Buff is checked first.
        if (null == buff.Buff)
            btnInfo = SkillManager.Instance.GetSkillInfo(buff.ServerBuff);
        else
            btnInfo = SkillManager.Instance.GetSkillInfo(buff.Buff);

        ToolTipParam param = new ToolTipParam();

        param.Thumbnail = btnInfo.Icon;
        param.Altlas = btnInfo.IconAtlas;
        
        // A server event gets a name formatted with its Value and no end date, DateTime.MinValue.
        if (null == buff.Buff)
        {
            param.Name = string.Format( UIManager.Instance.GetUIString(btnInfo.NameID,Constants.Language.Count), buff.ServerBuff.Value);
            param.Date = System.DateTime.MinValue;
            switch (buff.ServerBuff.Type)
            {
            // A stamina sale fills the shared server-event description with its own text formatted
            // with Value, plus the difficulty and continent names. The two sale types below use
            // only their own text with Value, and other types leave Value out.
            case WelviVik.EEventType.EET_STAGE_STAMINA_SALE:
                param.Description = string.Format( UIManager.Instance.GetUIString(StringTableId.UI_SeverEvent_Description,Constants.Language.Count), 
                                                   string.Format(UIManager.Instance.GetUIString(btnInfo.Description,Constants.Language.Count), buff.ServerBuff.Value),
                                                   UIManager.Instance.GetStringDifficulty((Constants.StageDifficulty)(int)buff.ServerBuff.DiffiCulty),
                                                   UIManager.Instance.GetStringContinent((Constants.ContinentType)(int)buff.ServerBuff.Chapter));
                break;
            case WelviVik.EEventType.EET_DAILY_STAGE_SALE:
                    param.Description = string.Format( UIManager.Instance.GetUIString(btnInfo.Description,Constants.Language.Count), buff.ServerBuff.Value);
                break;
            case WelviVik.EEventType.EET_CHAR_ENCHANT_SALE:
                param.Description = string.Format( UIManager.Instance.GetUIString(btnInfo.Description,Constants.Language.Count), buff.ServerBuff.Value);
                break;
            default:
                param.Description = string.Format( UIManager.Instance.GetUIString(StringTableId.UI_SeverEvent_Description,Constants.Language.Count), 
                                                   UIManager.Instance.GetUIString(btnInfo.Description,Constants.Language.Count),
                                                   UIManager.Instance.GetStringDifficulty((Constants.StageDifficulty)(int)buff.ServerBuff.DiffiCulty),
                                                   UIManager.Instance.GetStringContinent((Constants.ContinentType)(int)buff.ServerBuff.Chapter));
                break;
            }
        }
        else
        {
            param.Description = UIManager.Instance.GetUIString(btnInfo.Description,Constants.Language.Count);
            param.Name = UIManager.Instance.GetUIString(btnInfo.NameID,Constants.Language.Count);
            // A buff shows its own strings and an end date converted from the Unix timestamp
            // EndTime.
            param.Date = TimeManager.Instance.UnixTimeStampToDateTime(buff.Buff.EndTime);
        }
        
        param.Mode = ToolTipManager.MODE.SKILL;
        UIManager.Instance.ToolTipManager.Load(param);
    }

    public void RefreshWindow()
    {
        int nIdx = 0;

        for (int i = 0; i < m_listBuffUI.Count; ++i)
        {
            // All slots are hidden first, so any slot this pass does not fill stays hidden.
            m_listBuffUI[i].gameObject.SetActive( false );
        }

        {
            List<AC.S_BUFF> buffList = BuffManager.Instance.SortedBuffList;

            //버프리스트 리셋
            for (int i = 0; i < buffList.Count; i++)
            {
                // Once ten slots are taken, the rest of the list is skipped.
                if (nIdx >= 10)
                    continue;

                //필터
                if (null == buffList[i])
                    continue;

                // A buff is skipped when the current server time is already past its end time.
                if (TimeManager.Instance.GetCurrentServerTime().Ticks >
                    TimeManager.Instance.UnixTimeStampToDateTime(buffList[i].EndTime).Ticks)
                    continue;

                m_listBuffUI[nIdx].SetInfo(buffList[i]);
                m_listBuffUI[nIdx].gameObject.SetActive( true );
                ++nIdx;
            }
        }

        {
            // Server events come after the buffs and take only the slots left over. With 7 active
            // buffs and 5 valid events, only 3 events are shown.
            List<ServerEventManager.ServerEvent> buffList = EventManager.Instance.ServerEventManager.SortedSeverEvent;
                                                            
            //버프리스트 리셋
            for (int i = 0; i < buffList.Count; i++)
            {
                if (nIdx >= 10)
                    continue;

                // Validity is checked by the loop index i, passed to the event manager.
                if (!EventManager.Instance.ServerEventManager.CheckValidEvent(i))
                    continue;

                m_listBuffUI[nIdx].SetInfo(buffList[i]);
                m_listBuffUI[nIdx].gameObject.SetActive( true );
                ++nIdx;
            }
        }
    }
}
