/*
 * Shows a timed text announcement: SetInfo opens the window, sets the label and starts a coroutine
 * that closes the window once the root animation clip's length has passed.
 */
using UnityEngine;
using System.Collections;

public class AnnouncementWindow : BaseWindow {
    UILabel m_lblAnnounce = null;

    // animation
    Animation m_Ani;
    [HideInInspector]
    public float Duration;

    protected override void Init()
    {
        base.Init();

        m_lblAnnounce = transform.Find("Root/Label").GetComponent<UILabel>();
        m_Ani = transform.Find("Root").GetComponent<Animation>();
    }

    public void SetInfo(string contents)
    {
        // Null or empty text returns before Open, so the window stays as it was.
        if (string.IsNullOrEmpty(contents))
        {
            return;
        }

        Open();

        m_lblAnnounce.text = contents;

        StartCoroutine(ShowAnnouncement());
    }

    IEnumerator ShowAnnouncement()
    {
        // The wait equals the clip length, e.g. a 2.5-second clip keeps the text up for 2.5
        // seconds.
        yield return new WaitForSeconds(m_Ani.clip.length);

        Close();
    }
}
