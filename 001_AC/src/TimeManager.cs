/*
 * A singleton component that keeps Unity's time scale, a game clock, a server clock offset and a
 * daily reset time. The effective Time.timeScale is a requested scale multiplied by
 * m_TimeScaleRate. While the timed coroutine started by SetTimeScale(scale, duration) runs, it
 * blocks non-forced scale changes and then restores the standard scale. Server-relative times add
 * the offset stored by SetServerTime, which stays zero until that is called. The daily reset time
 * is seeded by the first SetDailyContentsResetTime call; later calls, ResetDailyContents and
 * CheckDailyContents advance it, fire OnDailyContentsReset or ask the network layer to check it.
 */
using UnityEngine;
using System.Collections;

public class TimeManager : MonoSingleton<TimeManager> 
{
    public delegate void TimeManagerEvent();
    
    private bool m_IsTimeProcessing = false;

    /// <summary>
    /// Seconds that the server clock is ahead of local UTC (negative if behind).
    /// </summary>
    private double m_ServerDiffTime = 0f;

    private System.DateTime m_UnixTimeStampOrigin = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
    public System.DateTime UnixTimeStampOrigin
    {
        get { return m_UnixTimeStampOrigin; }
    }

    /// <summary>
    /// MinValue marks that no reset time has been received yet.
    /// </summary>
    private System.DateTime m_DailyContentsResetTime = System.DateTime.MinValue;
    public TimeManagerEvent OnDailyContentsReset = null;
    
    private float m_GameTime = 0f;
    private float m_GameDeltaTime = 0f;

    private bool m_IsGameTime = false;

    private float m_StandardTimeScale = 1f;               // 스킬에서 감소한 배율로 설정하기때문에 원래 배율을 유지해줘야 한다.  default = 1f
    public float StandardTimeScale
    { 
        get { return m_StandardTimeScale; }
        set 
        {
            m_StandardTimeScale = value;
            // Goes through the non-forced path, so while a timed scale process runs the new value
            // is stored but only applied when that process restores it.
            SetTimeScale(m_StandardTimeScale);
        }
    }
    
    private float m_TimeScaleRate = 1f;
    public float TimeScaleRate { get { return m_TimeScaleRate; } }

    public float GetTime()
    {
        return UnityEngine.Time.time;
    }

    public float GetDeltaTime()
    {
        return UnityEngine.Time.deltaTime;
    }

    public float GetTimeScale()
    {
        return UnityEngine.Time.timeScale;
    }

    /// <summary>
    /// TimeScale에 크게 영향을 받지 않는 실시간 Time
    /// </summary>
    /// <returns>The real time.</returns>
    public float GetRealTime()
    {
        return UnityEngine.Time.realtimeSinceStartup;
    }

    public float GetGameTime()
    {
        return m_GameTime;
    }

    public float GetGameDeltaTime()
    {
        return m_GameDeltaTime;
    }

    public void ResetGameTime()
    {
        m_GameTime = 0f;
    }

    public bool IsGameTime
    {
        get { return m_IsGameTime; }
        set
        {
            m_IsGameTime = value;
        }
    }

    public void ReturnToStandardTimeScale()
    {
        if (m_IsTimeProcessing == true)
        {
            CancelTimeScaleProcess();
        }

        m_StandardTimeScale = 1f;
        // Applies 1 times the current rate, so with a rate of 2 the engine runs at 2.
        SetTimeScale(m_StandardTimeScale, true);
    }

    public void SetTimeScaleRate(float rate = 1f, bool refreshTimeScale = true)
    {
        m_TimeScaleRate = rate;
        if (refreshTimeScale == true)
        {
            SetTimeScale(m_StandardTimeScale);
        }
    }

    public void SetTimeScale(float scale, bool force = false, bool ignoreTimeScaleRate = false)
    {
        if (force == true || m_IsTimeProcessing == false)
        {
            // Example: scale 0.5 with rate 2 gives timeScale 1; with ignoreTimeScaleRate it gives
            // 0.5.
            UnityEngine.Time.timeScale = scale * (ignoreTimeScaleRate ? 1f : m_TimeScaleRate);
        }
    }

    public void SetTimeScale(float scale, float duration)
    {
        if (m_IsTimeProcessing == true)
        {
            CancelTimeScaleProcess();
        }

        StartCoroutine(SetTimeScaleProcess(scale, duration));
    }

    public void CancelTimeScaleProcess()
    {
        StopCoroutine("SetTimeScaleProcess");
        m_IsTimeProcessing = false;
    }

    private IEnumerator SetTimeScaleProcess(float scale, float duration)
    {
        m_IsTimeProcessing = true;
        // Forced because m_IsTimeProcessing is already true and would otherwise block this call.
        SetTimeScale(scale, true);

        // WaitForSeconds counts scaled time, so multiplying by scale makes the wait about duration
        // real seconds when the rate is 1: scale 0.5, duration 2 waits 1 scaled second, which
        // takes 2 real seconds.
        yield return new WaitForSeconds(duration * scale);

        // If the process was cancelled during the wait, the routine ends without restoring,
        // leaving whatever scale the canceller set.
        if (m_IsTimeProcessing == false)
        {
            yield break;
        }

        SetTimeScale(m_StandardTimeScale, true);
        m_IsTimeProcessing = false;
    }

    public void SetServerTime(uint timeStamp)
    {
        System.DateTime serverTime = UnixTimeStampToDateTime(timeStamp);
        System.TimeSpan diff = serverTime - System.DateTime.UtcNow;
        m_ServerDiffTime = diff.TotalSeconds;
    }

    public void SetDailyContentsResetTime(uint timeStamp)
    {
        // Set Reset Time
        if( m_DailyContentsResetTime == System.DateTime.MinValue)
        {
            // The first call only records the time and does not fire the event.
            m_DailyContentsResetTime = UnixTimeStampToDateTime(timeStamp);
        }
        // Refresh Reset Time
        else
        {
            System.DateTime newTime = UnixTimeStampToDateTime(timeStamp);
            // Equal or older timestamps are ignored, so the event fires only when the reset time
            // moves forward.
            if( newTime > m_DailyContentsResetTime)
            {
                m_DailyContentsResetTime = newTime;

                if (OnDailyContentsReset != null)
                    OnDailyContentsReset();
            }
        }
    }

    private void SetDailyContentsResetTimeToTomorrow()
    {
        m_DailyContentsResetTime = m_DailyContentsResetTime.AddDays(1);
    }

    //일일 컨텐츠 리셋까지 남은 시간
    public long GetRemainTimeFromDailyContentsReset()
    {
        // Result is in ticks of 100 ns and turns negative once the reset time has passed; it uses
        // local UTC, not the server offset.
        return (m_DailyContentsResetTime - System.DateTime.UtcNow).Ticks;
    }

    public long GetRemainTimeFromServerTime(uint time)
    {
        System.DateTime targetDate = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(time);
        return GetRemainTimeFromServerTime(targetDate);
    }

    public long GetRemainTimeFromServerTime(System.DateTime date)
    {
        System.DateTime serverTime = GetCurrentServerTime();
        // Positive while date is still ahead of the server-corrected now, in ticks.
        return date.Ticks - serverTime.Ticks;
    }

    //서버와 동기화된 시간 구하기
    public System.DateTime GetCurrentServerTime()
    {
        return System.DateTime.UtcNow.AddSeconds(m_ServerDiffTime);
    }

    public System.DateTime UnixTimeStampToDateTime(uint timeStamp)
    {
        return (m_UnixTimeStampOrigin.AddSeconds(timeStamp));
    }

    public uint DateTimeToUnixTimeStamp(System.DateTime dateTime)
    {
        // The cast drops fractional seconds.
        return (uint)(dateTime - m_UnixTimeStampOrigin).TotalSeconds;
    }

    void OnDestroy()
    {
        OnDailyContentsReset = null;
    }

    void Update() 
    {
        // Game time accumulates scaled deltaTime, so it slows with the time scale; when off, the
        // delta reads 0 but the total is kept.
        if (m_IsGameTime == true)
        {
            m_GameDeltaTime = GetDeltaTime();
            m_GameTime += m_GameDeltaTime;
        }
        else
        {
            m_GameDeltaTime = 0f;
        }
    }

    public void ResetDailyContents()
    {
        // Moves the stored reset exactly one day forward from its previous value, not from now.
        SetDailyContentsResetTimeToTomorrow();

        if (OnDailyContentsReset != null)
        {
           OnDailyContentsReset();
        }
    }

	public System.DateTime GetKST() 
	{
		return System.DateTime.UtcNow.AddHours(9f);			// utc 기준 9시간을 더한다.
	}

    public System.DateTime GetKSTServerTime()
    {
        return System.DateTime.UtcNow.AddHours(9f).AddSeconds(m_ServerDiffTime);			// utc 기준 0시와 서버시간의 차이는 m_ServerDiffTime
    }

    public int GetDayOfWeek(System.DateTime dateTime)
    {
        // The cases match the numeric values of System.DayOfWeek (Sunday 0 to Saturday 6);
        // int.MaxValue is returned only for a value outside that enum.
        int day = int.MaxValue;

        switch (dateTime.DayOfWeek)
        {
            case System.DayOfWeek.Sunday:
                day = 0;
                break;
            case System.DayOfWeek.Monday:
                day = 1;
                break;
            case System.DayOfWeek.Tuesday:
                day = 2;
                break;
            case System.DayOfWeek.Wednesday:
                day = 3;
                break;
            case System.DayOfWeek.Thursday:
                day = 4;
                break;
            case System.DayOfWeek.Friday:
                day = 5;
                break;
            case System.DayOfWeek.Saturday:
                day = 6;
                break;
            default:
                break;
        }

        return day;
    }

    public bool IsTodayInServerTime(uint utcTime)
    {
        // True when the reset time is at most one day after the timestamp: reset at 00:00 tomorrow
        // and a stamp at 10:00 today gives 14 hours, so true; 10:00 yesterday gives 38 hours, so
        // false. Stamps after the reset time also return true.
        if ((m_DailyContentsResetTime - UnixTimeStampToDateTime(utcTime)).Ticks > System.TimeSpan.TicksPerDay)
            return false;
        
        return true;
    }

    public bool IsTodayInServerTime()
    {
        if ((m_DailyContentsResetTime - GetCurrentServerTime()).Ticks > System.TimeSpan.TicksPerDay)
            return false;

        return true;
    }

    public void CheckDailyContents()
    {
        // Fires on every call once the reset time has passed, until a newer reset time is stored.
        if (GetRemainTimeFromDailyContentsReset() < 0f)
        {
            MonoSingleton<NetworkManager>.Instance.RequestDailyContentsIsReseted((uint)MonoSingleton<AccountManager>.Instance.Guid);
        }
    }
}
