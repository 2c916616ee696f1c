/*
 * Lays out up to eleven gacha eggs at fixed points and tracks when all are opened. Open spawns a
 * normal egg at Star3 for each filled slot of the set list, and the button opens every unopened
 * egg. Once RefreshWindow sees all eggs opened it relabels the button to exit, which makes the
 * same button close the window.
 */
using UnityEngine;
using AC;

public class GachaSetWindow : BaseWindow {
	
	public static int MaxGachaSetCount = 11;

	Transform[] GachaPoint;

	UILabel m_lblButton;

	public Transform CardPostion;
	protected override void Init()
	{
		base.Init();

		GachaPoint = new Transform[MaxGachaSetCount];

		for (int i = 0; i < MaxGachaSetCount; ++i) 
		{
			GachaPoint[i] = transform.Find(string.Format("Root/Step02_Select/Position_Eggs/Eggs{0}", i + 1));
		}

		m_lblButton = transform.Find("Root/ButtonSkip/Label").GetComponent<UILabel>();

		CardPostion = transform.Find("Root/CardPosition");
	}
	
	public override void Open()
	{
		base.Open();
		
		InitSetGacha();
	}

	public override void Close()
	{
		// Closing before every egg is opened opens the rest instead and keeps the window up.
		if( !IsAllOpened() )
		{
			OnClickAll();
			return;
		}
			
		// Eggs are destroyed and the manager's set is cleared only after all eggs are opened.
		GachaEggs goEggs = null;

		for (int i = 0; i < MaxGachaSetCount; ++i) 
		{
			goEggs = GachaPoint[i].GetComponentInChildren<GachaEggs>();

			if( null != goEggs )
				Destroy( goEggs.gameObject );
		}

		MonoSingleton<GachaManager>.Instance.ClearGachaSet();

		base.Close();
	}

	public void InitSetGacha()
	{
		CharacterInfoWrapper charInfo = null;
		GachaEggs goEggs		      = null;

		m_lblButton.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Gacha_Select_Egg);

		for (int i = 0; i < MaxGachaSetCount; ++i) 
		{
			charInfo = MonoSingleton<GachaManager>.Instance.GachaSetCharacterList[i];

			// An empty entry leaves its slot without an egg, which IsAllOpened counts as opened.
			if(charInfo == null)
				continue;

			Object pEggCharactor = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/Eggs_Normal") as GameObject;
			
			(pEggCharactor as GameObject).transform.parent = GachaPoint[i];
			(pEggCharactor as GameObject).transform.localPosition = Vector3.zero;
			(pEggCharactor as GameObject).transform.localScale = Vector3.one;

			goEggs = (pEggCharactor as GameObject).transform.GetComponent<GachaEggs>();
			if( null != goEggs )
			{
				goEggs.SetInfo(MonoSingleton<GachaManager>.Instance.GachaSetCharacterList[i]);

				goEggs.SetEggRank(Constants.RankType.Star3);
			}
		}
	}

	public void OnClickAll()
	{
		// The button label doubles as the state: once it reads the exit string, a click closes
		// instead of opening eggs.
		if( m_lblButton.text.Equals(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Gacha_Exit)))
		{
			Close();
		}
		else
		{
			GachaEggs goEggs = null;

			for (int i = 0; i < MaxGachaSetCount; ++i) 
			{
				goEggs = GachaPoint[i].GetComponentInChildren<GachaEggs>();

				// Only unopened eggs are clicked; an upgraded egg that replaced a cracked one is
				// unopened again, so a later click is needed for it.
				if( null != goEggs && !goEggs.IsOpen )
					goEggs.OnClickEggs();
			}
		}
	}

	bool IsAllOpened()
	{
		int nCount = 0;
		GachaEggs goEggs = null;

		for (int i = 0; i < MaxGachaSetCount; ++i) 
		{
			goEggs = GachaPoint[i].GetComponentInChildren<GachaEggs>();

			// An empty slot holds no egg and counts as opened.
			if( null == goEggs || goEggs.IsOpen == true )
			{
				nCount++;
			}
		}

		return nCount == MaxGachaSetCount;
	}

	public void RefreshWindow()
	{
		int nCount = 0;

		GachaEggs goEggs = null;
		
		for (int i = 0; i < MaxGachaSetCount; ++i) 
		{
			goEggs = GachaPoint[i].GetComponentInChildren<GachaEggs>();
			
			if( null != goEggs && goEggs.IsOpen == true )
			{
				nCount++;
			}
		}

		// Each egg calls this after revealing its character, so the label turns to exit when the
		// last egg opens.
		if(IsAllOpened())
		{
			m_lblButton.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Gacha_Exit);
		}
		else
		{
			m_lblButton.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Gacha_Select_Egg);
		}
	}
}
