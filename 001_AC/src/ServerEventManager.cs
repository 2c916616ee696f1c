/*
 * Holds the events sent by the server and decides which are active now. AddEvent and ClearEvent
 * maintain the list. CheckValidEvent filters an event by chapter and difficulty and by its
 * start/end time; for most types it also checks a weekday flag and three daily hour:minute slots
 * in KST server time. GetBuffValue returns the Value of the first active event of a type, or 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServerEventManager
{
	public class ServerEvent
	{
		public WelviVik.EEventType Type;							
		public uint Value;							
		public uint DiffiCulty;
		public uint Chapter;
		public uint StartTime;
		public uint EndTime;
		public uint StartHour1;
		public uint StartMin1;
		public uint EndHour1;
		public uint EndMin1;
		public uint StartHour2;
		public uint StartMin2;
		public uint EndHour2;
		public uint EndMin2;
		public uint StartHour3;
		public uint StartMin3;
		public uint EndHour3;
		public uint EndMin3;
		
		/// <summary>
		/// Indexed by the day number that GetDayOfWeek returns.
		/// </summary>
		public bool[] IsDayOfWeek = new bool[7];
	}

    private string LogTag = "ServerEventManager : {0}";

    private List<ServerEvent> m_listServerEvent = new List<ServerEvent>();				// 현재 유지되고 있는 이벤트 리스트

	/// <summary>
	/// Returns the live list itself, in the order AddEvent added the events.
	/// </summary>
	public List<ServerEvent> SortedSeverEvent
    {
        get { return m_listServerEvent; }
    }

	public void AddEvent(ServerEvent serverEvent)
    {
		if(serverEvent == null)
			return;
        m_listServerEvent.Add(serverEvent);
	}

	public void ClearEvent()
	{
		m_listServerEvent.Clear();
	}

	public bool CheckValidEvent(int index, Constants.ContinentType continentType = Constants.ContinentType.Default, Constants.StageDifficulty stageDifficulty = Constants.StageDifficulty.Default)
	{
		if(m_listServerEvent == null)
			return false;
		
		// An index at or past the end gives false.
		if(m_listServerEvent.Count <= index)
			return false;
		
		return CheckValidEvent(m_listServerEvent[index], continentType, stageDifficulty);
	}
	
	public bool CheckValidEvent(ServerEvent serverEvent, Constants.ContinentType continentType,  Constants.StageDifficulty stageDifficulty)
    {
		// Chapter 0 matches every continent, and a Default continent skips the check; an event
		// with Chapter 2 fails for continent 3 but passes for Default. Difficulty works the same
		// way.
		if(serverEvent.Chapter != 0)
		{
			if(continentType != Constants.ContinentType.Default && serverEvent.Chapter != (uint)continentType)
				return false;
		}
		
		if(serverEvent.DiffiCulty != 0)
		{
			if(stageDifficulty != Constants.StageDifficulty.Default && serverEvent.DiffiCulty != (uint)stageDifficulty)
				return false;
		}
		
		System.DateTime currentTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();
		System.DateTime startTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(serverEvent.StartTime);
		System.DateTime endTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(serverEvent.EndTime);
		
		// These two sale types need only the start/end window, with both ends inclusive; weekday
		// and slots are ignored.
		if(serverEvent.Type == WelviVik.EEventType.EET_DAILY_STAGE_SALE || serverEvent.Type == WelviVik.EEventType.EET_CHAR_ENCHANT_SALE)
		{
			if(startTime.Ticks > currentTime.Ticks || endTime.Ticks < currentTime.Ticks)
				return false;
			return true;
		}
		
		if(startTime.Ticks > currentTime.Ticks)
			return false;

		if(endTime.Ticks < currentTime.Ticks)
			return false;

		// A day of int.MaxValue from GetDayOfWeek is treated as not active.
		int dayOfTheWeek = MonoSingleton<TimeManager>.Instance.GetDayOfWeek (MonoSingleton<TimeManager>.Instance.GetKSTServerTime ());
		
		if(dayOfTheWeek == int.MaxValue)
			return false;
		
		if(!serverEvent.IsDayOfWeek[dayOfTheWeek])
			return false;
		
		// The event is active if any one of the three slots holds. An all-zero slot (0:00 to 0:00)
		// never matches.
		if(CheckValidDetailTime(serverEvent.StartHour1, serverEvent.StartMin1, serverEvent.EndHour1, serverEvent.EndMin1))
			return true;
		
		if(CheckValidDetailTime(serverEvent.StartHour2, serverEvent.StartMin2, serverEvent.EndHour2, serverEvent.EndMin2))
			return true;
		
		if(CheckValidDetailTime(serverEvent.StartHour3, serverEvent.StartMin3, serverEvent.EndHour3, serverEvent.EndMin3))
			return true;
		
		return false;
	}
	
	/// <summary>
	/// Start is inclusive and end exclusive, in KST hours and minutes. For 9:30–18:00: 9:29 false,
	/// 9:30 true, 17:59 true, 18:00 false. A slot whose end comes before its start matches nothing.
	/// </summary>
	private bool CheckValidDetailTime(uint startHour, uint startMinute, uint endHour,  uint endMinute)
	{
		System.DateTime currentTime = MonoSingleton<TimeManager>.Instance.GetKSTServerTime();

		if (currentTime.Hour < startHour)
		{
			return false;
		}
		else if (currentTime.Hour == startHour)
		{
			if (currentTime.Minute < startMinute)
			{
				return false;
			}
		}

		if (currentTime.Hour > endHour)
		{
			return false;
		}
		else if (currentTime.Hour == endHour)
		{
			if (currentTime.Minute >= endMinute)
			{
				return false;
			}
		}
		
		return true;
	}
	
	public uint GetBuffValue(WelviVik.EEventType type, Constants.ContinentType continent, Constants.StageDifficulty difficulty)
	{
		// The first event in list order that matches wins; later events of the same type are not
		// read.
		for(int index = 0; index < m_listServerEvent.Count; index++)
		{	
			if(m_listServerEvent[index].Type == type && CheckValidEvent(m_listServerEvent[index], continent, difficulty))
			{
				return m_listServerEvent[index].Value;
			}
		}
		return 0;
	}

	public uint GetBuffValue(WelviVik.EEventType type)
	{
		return GetBuffValue(type, Constants.ContinentType.Default, Constants.StageDifficulty.Default);
	}
}
