/*
 * Keeps the client's list of active timed buffs. It adds and replaces buffs by type and drops each
 * one once its end time has passed server time. Init must run first: it creates the list and
 * starts a coroutine that, every ten seconds, compares each buff's Unix end time with the
 * TimeManager's server clock. AddBuff replaces any buff of the same type and stores the new one
 * only if its end is still ahead. The other members query the list by type or map a buff type to a
 * skill id.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BuffManager : MonoSingleton<BuffManager>
{
    public enum TYPE
    {
        DEFAULT,
        EXP,
        ATTACK,
        GOLD,
        MINIMON,
        EQUIPMENT,
        COUNT
    };


    private List<AC.S_BUFF> m_listBuff;
    /// <summary>
    /// Returns the live list itself, so callers see later additions and removals.
    /// </summary>
    public List<AC.S_BUFF> SortedBuffList
    {
        get
        {
            return m_listBuff;
        }
    }

    public override void Init()
    {
        base.Init();

        // The list exists only after Init, and every other member reads it, so calling them
        // earlier fails.
        m_listBuff = new List<AC.S_BUFF>();
        StartCoroutine(CheckBuffLife());
    }

    IEnumerator CheckBuffLife()
    {
        WaitForSeconds wait = new WaitForSeconds(10.0f);

        while (true)
        {
            if (MonoSingleton<TimeManager>.Instance == null)
            {
                yield return wait;
                continue;
            }

            DateTime serverDate = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();
            // The loop stops after it removes one expired buff, so any other expired buffs wait
            // for the next ten-second pass.
            for (int i = 0; i < m_listBuff.Count; )
            {
                DateTime eventEndDate = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(m_listBuff[i].EndTime);
                // A negative tick difference means the end date is already behind the current
                // server time.
                if ((eventEndDate.Ticks - serverDate.Ticks) < 0)
                {
                    m_listBuff.RemoveAt(i);
                    break;
                }
                ++i;
            }


            yield return wait;
        }
    }


    /// <summary>
    /// Buff types not listed here give 0. For EXP, a value of exactly 50 gives 80016 and any other
    /// value gives 80018.
    /// </summary>
    public int GetBuffSkillId(WelviVik.EBuffType type, uint value)
    {
        int skillid = 0;
        switch (type)
        {
            case WelviVik.EBuffType.EBT_EXP:
                {
                    if (value == 50)
                        skillid = 80016;
                    else
                        skillid = 80018;
                }
                break;
            case WelviVik.EBuffType.EBT_GOLD:
                {
                    skillid = 80020;
                }
                break;
            case WelviVik.EBuffType.EBT_ATTACK:
                {
                    skillid = 80026;
                }
                break;
            case WelviVik.EBuffType.EBT_MINIMON_REWARD:
                {
                    skillid = 80022;
                }
                break;
            case WelviVik.EBuffType.EBT_ITEM_REWARD:
                {
                    skillid = 80024;
                }
                break;
            default:
                break;
        }

        return skillid;
    }

    public void RemoveBuff(WelviVik.EBuffType type)
    {
        for (int i = 0; i < m_listBuff.Count; ++i)
        {
            if (m_listBuff[i].Type == type)
            {
                m_listBuff.RemoveAt(i);
            }
        }
    }

    public void AddBuff(AC.S_BUFF buff)
    {
        // Dropping the old buff first keeps at most one buff per type, as long as every addition
        // goes through here.
        RemoveBuff(buff.Type);

        // A buff whose end time is at or before the current server time, taken as a Unix
        // timestamp, is never stored.
        if (MonoSingleton<TimeManager>.Instance.DateTimeToUnixTimeStamp(MonoSingleton<TimeManager>.Instance.GetCurrentServerTime()) < buff.EndTime)
        {
            m_listBuff.Add(buff);
        }
    }

    public void ClearMyBuff()
    {
       m_listBuff.Clear(); 
    }

    public bool HasRapidPlay()
    {
        for (int i = 0; i < m_listBuff.Count; ++i)
        {
            if (m_listBuff[i].Type == WelviVik.EBuffType.EBT_GAME_SPEED)
            {
                return true;
            }
        }

        return false;
    }

}
