/*
 * Swaps the dynamic font behind a shared UIFont to match the selected language. LoadFont takes a
 * given UIFont or searches the UI root's labels for one, then loads that language's font from the
 * Font folder and assigns it. The cached UIFont is cleared when the login scene is entered and on
 * destroy, which lets a FontFinder hand over its font again. ChangeLanguage runs the load with a
 * search.
 */
using UnityEngine;

public class FontManager : MonoSingleton<FontManager>
{
	private const string m_Font_FolderName = "Font/";
	private const string m_FontName_Korean = "NotoSansCJKkr-Medium";
	private const string m_FontName_Japanese = "NotoSansCJKjp-Medium";
	private const string m_FontName_ChineseT = "NotoSansCJKtc-Medium";

	private UIFont m_UIFont = null;
	private Font   m_OriFont = null;

	/// <summary>
	/// 폰트가 로드(변경)가 완전히 되었을때 호출되는 이벤트
	/// </summary>
	public static EventLoadFontComplete OnLoadFontComplete = null;
	public delegate void EventLoadFontComplete();
	
	string m_CurrentFontName = string.Empty;

	public UIFont UIFont
	{
		get { return m_UIFont; }
	}
		
	public override void Init()
	{
		base.Init();

		GameManager.OnChangeLevel += new GameManager.OnChangeLevelEvent(OnChangeLevel);
	}

	void OnChangeLevel(string sceneName)
	{
		if(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOGIN)
			m_UIFont = null;
	}

	public void ChangeLanguage()
	{
		// Switching is skipped when no scene is set and in the login scene, where the download runs.
		if (MonoSingleton<GameManager>.Instance.CurrentScene != null &&
			MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOGIN)
			LoadFont(null);
	}

	void OnDestroy()
	{
		m_UIFont = null;

		GameManager.OnChangeLevel -= new GameManager.OnChangeLevelEvent(OnChangeLevel);
	}

	/// <summary>
	/// Japanese and traditional Chinese get their own fonts; every other language, including the
	/// default case, uses the Korean font.
	/// </summary>
	private string GetPath()
	{
		switch (MonoSingleton<SettingManager>.Instance.Language)
		{
		case Constants.Language.Japanese:
			return m_FontName_Japanese;
		case Constants.Language.Chinese_TC:
			return m_FontName_ChineseT;
		case Constants.Language.Korean:
		case Constants.Language.English:
		case Constants.Language.Chinese_SC:
		default:
			return m_FontName_Korean;
		}
	}

	/// <summary>
	/// Takes the first label under the UI root whose bitmap font has a dynamic font; if none
	/// matches, the cached font is left as it was.
	/// </summary>
	private void FindFont()
	{
		if( MonoSingleton<UIManager>.Instance == null ||
		    MonoSingleton<UIManager>.Instance.Root == null )
			return;

		UILabel[] ulabels = MonoSingleton<UIManager>.Instance.Root.GetComponentsInChildren<UILabel>();

		for( int i = 0; i < ulabels.Length; ++i )
		{
			if( ulabels[i].bitmapFont != null && ulabels[i].bitmapFont.dynamicFont != null )
			{
				m_UIFont = ulabels[i].bitmapFont;
				break;
			}
		}
	}

	public void LoadFont(UIFont uiFont = null)
	{
		string szFontName = GetPath();

		if(string.IsNullOrEmpty(szFontName))
			return;

		if( uiFont != null )
		{
			m_UIFont	= uiFont;
		}
		else
		{
			FindFont();
		}

		if( m_UIFont == null )
			return;
		
		// The wanted font is already in place, so nothing is reloaded.
		if(m_UIFont.dynamicFont != null && m_UIFont.dynamicFont.name == szFontName)
			return;

		Font font = MonoSingleton<ResourceManager>.Instance.LoadFont(string.Format("{0}{1}", m_Font_FolderName, szFontName), true);
		
		if(font != null)
		{
			// The font is set on the cached UIFont object itself, so labels holding that same
			// object see the change.
			m_UIFont.dynamicFont = font;
		}
	}
}
