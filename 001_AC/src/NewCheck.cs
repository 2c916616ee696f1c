/*
 * Tracks which items are flagged as new in a list compared by Equals. Add appends, duplicates
 * included; Remove drops every equal entry; IsNew tests membership; all three ignore null items.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

public class NewCheck<T> {
    // MemberVariable ----------------------------------

    private List<T> m_listNewObject;

    string LogTag = "[NewCheck] - {0}";
    // Methods ---------------------------

    public List<T> NewList
    {
        // Returns the live list, not a copy, so changes made by callers affect IsNew.
        get { return m_listNewObject; }
    }

    public NewCheck()
    {
        m_listNewObject = new List<T>();
    }

    public void Add(T _item)
    {
        if(_item == null)
        {
            return;
        }
        m_listNewObject.Add(_item);
    }

    public void Remove(T _item)
    {
        if(_item == null)
        {
            return;
        }

        int count = m_listNewObject.Count;
        // Walking backwards keeps RemoveAt from shifting entries not yet visited, so removing a
        // from [a, b, a] leaves [b].
        for(int i = count - 1; i >= 0; i--)
        {
            if (m_listNewObject[i].Equals(_item))
            {
                m_listNewObject.RemoveAt(i);
            }
        }
    }

    public bool IsNew(T _item)
    {
        if (_item == null)
        {
            return false;
        }
        
        int count = m_listNewObject.Count;
        for (int i = 0; i < count; i++)
        {
            if (m_listNewObject[i].Equals(_item))
            {
                return true;
            }
        }

        return false;
    }

    public void Clear()
    {
        if(m_listNewObject == null)
        {
            return;
        }
        m_listNewObject.Clear();
    }
}
