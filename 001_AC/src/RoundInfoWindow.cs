/*
 * Shows a round number and theme banner for one of two modes and closes itself when that mode's
 * animation has had time to play. Each mode has its own root, labels and clip length, kept in
 * arrays indexed by Kind, with Kind.Count as the size.
 */
using UnityEngine;
using System.Collections;
using AC;

public class RoundInfoWindow : BaseWindow 
{
    public enum Kind
    {
        InfinityWar = 0,
        GuildRaid = 1,

        Count,
    }

    /// <summary>
    /// Kind.Count is 2. A new Kind also needs its slots filled in Init, or SetInfo and Close reach
    /// null entries.
    /// </summary>
    private GameObject[] m_Root = new GameObject[(int)Kind.Count];

    private UILabel[] m_Round = new UILabel[(int)Kind.Count];
    private UILabel[] m_Theme = new UILabel[(int)Kind.Count];

    private float[] m_AnimationTime = new float[(int)Kind.Count];

    protected override void Init()
    {
        base.Init();
        
        Transform tr = this.transform;

        m_Root[(int)Kind.InfinityWar] = tr.Find("Root").gameObject;

        m_Round[(int)Kind.InfinityWar] = tr.Find("Root/Label").GetComponent<UILabel>();
        m_Theme[(int)Kind.InfinityWar] = tr.Find("Root/LabelTheme").GetComponent<UILabel>();

        // The clip length is read once here and used as the display time, e.g. a 2.5 s clip closes
        // the window 2.5 s after SetInfo.
        m_AnimationTime[(int)Kind.InfinityWar] = tr.Find("Root").GetComponent<Animation>().clip.length;

        //--------------------------------------------------------------------------

        m_Root[(int)Kind.GuildRaid] = tr.Find("Root2").gameObject;

        m_Round[(int)Kind.GuildRaid] = tr.Find("Root2/Label").GetComponent<UILabel>();
        m_Theme[(int)Kind.GuildRaid] = tr.Find("Root2/LabelTheme").GetComponent<UILabel>();

        m_AnimationTime[(int)Kind.GuildRaid] = tr.Find("Root2").GetComponent<Animation>().clip.length;
    }

    public void SetInfo(int round, string theme, Kind kind = Kind.InfinityWar)
    {
        // Opens the window before filling the labels.
        Open();

        int activeIndex = (int)kind;

        // Only the root of the chosen kind stays active.
        for (int count = (int) Kind.Count, i = 0; i < count; ++i) 
        {
            if (i == activeIndex) 
            {
                m_Root[i].SetActive(true);
            }
            else 
            {
                m_Root[i].SetActive(false);
            }
        }

        m_Round[activeIndex].text = round.ToString();
        m_Theme[activeIndex].text = theme;

        // Each SetInfo starts a new timer, and one started earlier still calls Close when it runs
        // out.
        StartCoroutine(ClosingProcess(m_AnimationTime[activeIndex]));
    }

    /// <summary>
    /// Hides both roots as well as closing the window.
    /// </summary>
    public override void Close()
    {
        base.Close();

        for (int count = (int) Kind.Count, i = 0; i < count; ++i) 
        {
            m_Root[i].SetActive(false);
        }
    }

    IEnumerator ClosingProcess(float time)
    {
        yield return new WaitForSeconds(time);

        Close();
    }
}
