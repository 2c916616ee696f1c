/*
 * Keeps server notice entries both in a list and in a dictionary keyed by Id, opens the UI
 * manager's notice window, stores one close callback, and asks DalvoFen to show numbered notice
 * views. AddNotice fills both collections, MakeNoticeList rebuilds the list from the dictionary,
 * RemoveNotice trims only the list, and RemoveAll clears both.
 */
using System;
using System.Collections.Generic;

// Protobuf
using AC;

// UnityEngine
using UnityEngine;

public class NoticeManager : MonoSingleton<NoticeManager>
{
    public const Int32 MaxSeltariaNoticeCount = 5;  // 5개

    public delegate void CloseCallback();                     // KOR: 콜백 처리. 
    private CloseCallback m_CloseEventCallBack = null;        // KOR: 함수 받는 곳.

    private string LogTag = "NoticeManager : {0}";

    // 내부 리스트, 내부 Map
    private List<AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE> m_lisNotice = new List<AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE>();
    private Dictionary<UInt32, AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE> m_mapNotice = new Dictionary<UInt32, AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE>();

    public List<AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE> SortedNoticeList
    {
        get { return m_lisNotice; }
    }

    /// <summary>
    /// Returns null until SetCloseCallBack runs, and again after SetCloseCallBackClear.
    /// </summary>
    public CloseCallback CBClose
    {
        get
        {
            if (m_CloseEventCallBack == null)
                return null;

            return m_CloseEventCallBack;
        }
    }


    public override void Init()
    {
        base.Init();
    }

    public void AddNotice(AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE noticeObject)
    {
        if (noticeObject == null)
            return;

        m_lisNotice.Add(noticeObject);
        // A repeated Id makes Dictionary.Add throw after the list has already taken the entry, so
        // the list then holds one more item than the dictionary.
        m_mapNotice.Add(noticeObject.Id, noticeObject);
    }

    public void MakeNoticeList()
    {
        // KOR : 리스트에 맵의 데이터를 넣어준다.
        m_lisNotice.Clear();
        // The list takes the dictionary's enumeration order, which is not guaranteed to match the
        // order of AddNotice calls.
        m_lisNotice.AddRange(m_mapNotice.Values);
    }

    public void RemoveNotice()
    {
        // Only the last list item goes; the dictionary keeps it, so a later MakeNoticeList brings
        // it back.
        if (m_lisNotice.Count > 0)
            m_lisNotice.RemoveAt(m_lisNotice.Count - 1);
    }

    public void OpenNotice()
    {
        // Does nothing when the window is missing, and never reopens a window that is already
        // open.
        if (MonoSingleton<UIManager>.Instance.NoticeWindow != null)
        {
            if (MonoSingleton<UIManager>.Instance.NoticeWindow.IsOpen() == false)
            {
                MonoSingleton<UIManager>.Instance.NoticeWindow.Open();
            }
        }
    }
    
    public void RemoveAll()
    {
        m_lisNotice.Clear();
        m_mapNotice.Clear();
    }

    public void SetCloseCallBackClear()
    {
        m_CloseEventCallBack = null;
    }

    public void SetCloseCallBack(CloseCallback func)
    {
        m_CloseEventCallBack = new CloseCallback(func);
    }

    public void OpenSeltariaNotice(string path)
    {
		string strNoticePath = string.Empty;
        // Counts down from MaxSeltariaNoticeCount to 1, so notice path_5_ is shown first; with path
        // "evt" and language "en" the first is "evt_5_en".
        for (Int32 l_index = MaxSeltariaNoticeCount; l_index > 0; l_index--)
        {
            strNoticePath = string.Format("{0}_{1}_", path, l_index) + MonoSingleton<UIManager>.Instance.GetCurrentLanguage;
            Seltaria.DalvoFen.Instance.ShowNoticeView(strNoticePath, false);
        }
    }
}
