/*
 * Grid cell that finds its child Label on Awake and sets its text, ignoring null or empty strings.
 */
using UnityEngine;

public class SoulStonePassiveGrid : GridBase
{
    UILabel m_lblName;

    public void Awake()
    {
        m_lblName = transform.Find("Label").GetComponent<UILabel>();
    }

    public void SetInfo(string txt)
    {
        if (string.IsNullOrEmpty(txt))
            return;

        m_lblName.text = txt;
    }
}
