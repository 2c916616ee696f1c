/*
 * Notice viewer that shows the last entry of NoticeManager's sorted list. Confirming records a
 * per-notice skip when the checkmark is on, removes a notice and refreshes, so expired or skipped
 * notices are passed over until one can be shown or the list is empty, at which point the window
 * closes and fires NoticeManager's close callback once.
 */
using UnityEngine;
using AC;

public class NoticeWindow : BaseWindow 
{
    private UILabel m_lblNotice;
	private AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE CurrentNoticeObject;

	private string LogTag = "NoticeWindow : {0}";

    protected override void Init()
    {
        base.Init();
        m_lblNotice = GameObject.Find ("SubPanel/NoticeLabel").GetComponent<UILabel>();
    }

    public override void Open ()
    {
        base.Open ();
		RefreshWindow();
    }

    public override void Close ()
    {
        base.Close ();
    }
	
	public void SetNoticeUrl(string path)
	{
	}
	
	public void SetNotice(string strNotice)
	{
		if(null == m_lblNotice)
		{
            m_lblNotice = GameObject.Find ("NoticeLabel").GetComponent<UILabel>(); 
		}
        m_lblNotice.text = strNotice;
	}
	
	public void RefreshWindow()
	{
		int NoticeCount = NoticeManager.Instance.SortedNoticeList.Count;
		GameObject NoticeToggle = transform.Find("Toggle/Checkmark").gameObject;
		// The checkmark is reset before any auto-skip below, so notices skipped here never get a
		// pass-day entry recorded.
		NoticeToggle.SetActive(false);

		if(NoticeCount > 0)
		{
			CurrentNoticeObject = NoticeManager.Instance.SortedNoticeList [NoticeCount - 1];

			if(SettingManager.Instance.IsNoticePassDay((int)CurrentNoticeObject.Id) == true)
			{
				// OnClickConfirm calls back into this method, so skipping repeats for each
				// following notice.
				OnClickConfirm();
				return;
			}
			
			if(CurrentNoticeObject.EndTime < TimeManager.Instance.DateTimeToUnixTimeStamp(System.DateTime.UtcNow))
			{
				OnClickConfirm();
				return;
			}
			
            string strNotice = CurrentNoticeObject.Content;
			if(string.IsNullOrEmpty(strNotice) == true)
			{
				// Empty content keeps the label's previous text.
				return;
			}
			SetNotice(strNotice);
		}
		else
		{
			Close();
			
			if(NoticeManager.Instance.CBClose != null)
			{
				NoticeManager.Instance.CBClose();
				// Cleared after firing so the callback runs only once.
				NoticeManager.Instance.SetCloseCallBackClear();
			}
		}
	}
	
	public void OnClickPassNotice()
	{
		GameObject NoticeToggle = transform.Find("Toggle/Checkmark").gameObject;
		TweenAlpha check = NoticeToggle.transform.GetComponent<TweenAlpha>();
		
		check.from = 1f;
		
		if(NoticeToggle.gameObject.activeSelf == true)
		{
			NoticeToggle.SetActive(false);
			// The tween always starts at full alpha and ends visible or transparent to match the
			// new checkmark state.
			check.to = 0f;
		}
		else
		{
			NoticeToggle.SetActive(true);
			check.to = 1f;
		}
	}
	
	public void OnClickConfirm()
	{
		GameObject NoticeToggle = transform.Find("Toggle/Checkmark").gameObject;
		if(NoticeToggle.activeSelf == true && CurrentNoticeObject != null)
		{
			SettingManager.Instance.SetNoticePassDay((int)CurrentNoticeObject.Id);
		}

		NoticeManager.Instance.RemoveNotice();

		RefreshWindow();
	}
	
	public void OnClickDetailInfo()
	{
		
		int NoticeCount = NoticeManager.Instance.SortedNoticeList.Count;
		if (NoticeCount > 0) 
		{
			string strPath = NoticeManager.Instance.SortedNoticeList [NoticeCount - 1].URL;

			// Only URLs containing this prefix are opened.
			if (strPath.Contains ("http://")) 
			{
				Application.OpenURL (strPath);
			}
		}
	}
}
