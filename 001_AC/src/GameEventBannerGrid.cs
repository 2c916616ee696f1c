/*
 * Grid cell for an event banner. On first use it caches its texture widget, then downloads the
 * banner image from the given path and keeps the link that a click opens in the browser.
 */
using UnityEngine;

public class GameEventBannerGrid : GridBase
{
	private UITexture m_Tex;

	private bool m_bLoad;

	private string m_link;

	private void OnLoad()
	{
		m_Tex = base.transform.Find("PackageImg").GetComponent<UITexture>();
		m_bLoad = true;
	}

	public void SetInfo(PromotionManager.BannerInfo bannerInfo)
	{
		if (!m_bLoad)
		{
			OnLoad();
		}
		// An empty path keeps the earlier texture and link of a reused cell.
		if (!string.IsNullOrEmpty(bannerInfo.Path))
		{
			MonoSingleton<UIManager>.Instance.DownloadWebTextureOnUIManager(bannerInfo.Path, m_Tex);
			m_link = bannerInfo.Link;
		}
	}

	public void OnClickBanner()
	{
		Application.OpenURL(m_link);
	}
}
