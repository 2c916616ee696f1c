using System;
using System.Collections.Generic;
using UnityEngine;

public class EventCommand
{
    public int TextID;
    public int SpeakerID;
    public int[]    CharacterID;
    public Constants.EventPortraitEmotionType[] CharacterEmotion;
    public Constants.EventWindowPositionType PositionType;
}

public class EventInfo
{
    #region Column
    public enum Column
    {
        ID = 0,
        TextID = 1,
        SpeakerID = 2,
        LeftCharacterID = 3,
        LeftCharacterEmotion = 4,
        CenterCharacterID = 5,
        CenterCharacterEmotion = 6,
        RightCharacterID = 7,
        RightCharacterEmotion = 8,
        Position = 9,

        ColumnCount
    }
    #endregion

    public int ID;
    public List<EventCommand>   Commands = new List<EventCommand>();
   
    public EventInfo(string[] arrInfo)
    {
        ID = Convert.ToInt32(arrInfo[0]);
        AddCommand(arrInfo);
    }
    
    public void AddCommand(string[] arrInfo)
    {
        EventCommand cmd = new EventCommand();
        cmd.CharacterID = new int[3];
        cmd.CharacterEmotion = new Constants.EventPortraitEmotionType[3];

        cmd.TextID = Convert.ToInt32(arrInfo[(int)Column.TextID]);
        cmd.SpeakerID = Convert.ToInt32(arrInfo[(int)Column.SpeakerID]);
        cmd.CharacterID[0] = Convert.ToInt32(arrInfo[(int)Column.LeftCharacterID]);
        cmd.CharacterEmotion[0] = (Constants.EventPortraitEmotionType)Convert.ToInt32(arrInfo[(int)Column.LeftCharacterEmotion]);
        cmd.CharacterID[1] = Convert.ToInt32(arrInfo[(int)Column.CenterCharacterID]);
        cmd.CharacterEmotion[1] = (Constants.EventPortraitEmotionType)Convert.ToInt32(arrInfo[(int)Column.CenterCharacterEmotion]);
        cmd.CharacterID[2] = Convert.ToInt32(arrInfo[(int)Column.RightCharacterID]);
        cmd.CharacterEmotion[2] = (Constants.EventPortraitEmotionType)Convert.ToInt32(arrInfo[(int)Column.RightCharacterEmotion]);
        cmd.PositionType = (Constants.EventWindowPositionType)Convert.ToInt32(arrInfo[(int)Column.Position]);
        
        Commands.Add(cmd);
    }
}

public class EventManager : MonoSingleton<EventManager>
{
    public ServerEventManager ServerEventManager = new ServerEventManager();

    private Dictionary<int, EventInfo>  m_mapEventInfo;

	public delegate void OnFinishTriggerAction();
	public OnFinishTriggerAction OnFinishEvent = null;
	
	public delegate void OnNextCommand(int index);
	private OnNextCommand m_OnNextCommand = null;
	
    public override void Init()
    {
        base.Init();

        m_mapEventInfo = new Dictionary<int, EventInfo>();

        LoadEventTable("EventTable.bytes");

        GameManager.OnChangeLevel += OnChangeLevel;
    }
	
	void OnDestroy()
	{
        GameManager.OnChangeLevel -= OnChangeLevel;

		OnFinishEvent = null;
		m_OnNextCommand = null;
	}

    private void LoadEventTable(string path)
    {
        m_mapEventInfo = new Dictionary<int, EventInfo>();

        List<string[]> list = SQLiteManager.Instance.ReadSQLiteFile(path, false);
        for (int i = list.Count, j = 0; j < i; ++j)
        {
            string[] strColumn = list[j];
            if (strColumn.Length != (int)(EventInfo.Column.ColumnCount))
            {
                continue;
            }

            EventInfo info = GetEventInfo(Convert.ToInt32(strColumn[(int)EventInfo.Column.ID]));
            if (info == null)
            {
                info = new EventInfo(strColumn);

                m_mapEventInfo.Add(info.ID, info);
            }
            else
            {
                info.AddCommand(strColumn);
            }
        }
    }

    public EventInfo GetEventInfo(int id)
    {
        EventInfo val = null;
        m_mapEventInfo.TryGetValue(id, out val);       
        return val;
    }


	public void StartEvent(int id, bool canSkip = true, bool timeStop = true, OnFinishTriggerAction onFinishTriggerAction = null, OnNextCommand onNextCommand = null, bool hideUI = true)
	{
		EventInfo info = GetEventInfo(id);
		if (info == null) {
#if !LIVE
			Debug.LogError("Error - Non-existant EventInfo ID : " + id);
#endif
			return;
		}

        EventWindow wnd = UIManager.Instance.EventWindow;
        if (wnd == null)
		{
			return;
		}

		if (timeStop) {
			GameManager.Instance.PauseTime();
		}
		else {
			InGameSceneManager inGameSceneManager = GameManager.Instance.InGameSceneManager();
			if (inGameSceneManager!=null)
			{
				inGameSceneManager.Pause();
			}
		}
		
		OnFinishEvent = onFinishTriggerAction;
		m_OnNextCommand = onNextCommand;

		if ( hideUI )
		{
			UIManager.Instance.HideInGameUI();
		}

		wnd.StartEvent(info, canSkip);
	}
	
	void OnChangeLevel(string sceneName)
	{
		OnFinishEvent = null;
	}

	public void OnEventWindowNextCommand(int commandID)
	{
		if (m_OnNextCommand != null)
		{
			m_OnNextCommand(commandID);
		}
	}
	
	public void FinishEvent()
	{
		UIManager.Instance.ShowInGameUI();
		
		if (GameManager.Instance.IsPause())
		{
			GameManager.Instance.Resume();
		}
		else
		{
			InGameSceneManager inGameSceneManager = GameManager.Instance.InGameSceneManager();
			if (inGameSceneManager!=null)
			{
				inGameSceneManager.Resume();
			}
		}

		if (OnFinishEvent != null)
		{
			OnFinishEvent();
		}
	}
}
