using UnityEngine;
using System;
using System.Collections.Generic;
using Seltaria;

/// <summary>
/// 유료 상품과 패키지 프로모션 관리자.
/// 상품 목록은 SDK(GetCashProducts)에서 받고 상품 이름의 앞부분으로 나눈다.
/// "shop_" 은 상점 크리스탈 탭, 종류 이름 + "_" (special_, starter_, oneplus_ ...) 은 그 종류의 패키지 창,
/// "daily_" 는 매일 보상을 주는 월정액 상품이다.
/// </summary>
public class PromotionManager : MonoSingleton<PromotionManager>
{
	/// <summary>
	/// 매일 크리스탈 프로모션의 번호(P_PROMOTION_RECV_DAILY_GEM_REQ.PromotionSN).
	/// </summary>
	public const string KeyDailyGem = "1";
	const string ShopPrefix = "shop_";
	const string DailyPrefix = "daily_";
	const string WindowPath = "UI/PromotionWindow";

	public enum Type
	{
		Special = 0,
		Starter,
		OnePlus,
		Basic,
		Limited,
		Others1,
		Others2,
		Others3,
		Others4,
		Count,
	}

	public class BannerInfo
	{
		public string Path;
		public string Link;
	}

	List<ProductInfo>			m_listProduct = new List<ProductInfo>();
	List<ProductInfo>			m_listShopItem = new List<ProductInfo>();
	Dictionary<Type, Promotion>	m_mapPromotion = new Dictionary<Type, Promotion>();
	List<BannerInfo>			m_listBanner = new List<BannerInfo>();
	List<PromotionWindow>		m_listWindow = new List<PromotionWindow>();
	HashSet<string>				m_setLimitReached = new HashSet<string>();

	public List<ProductInfo> SortedListShopItems { get { return m_listShopItem; } }
	public List<BannerInfo> SortedEventBannerList { get { return m_listBanner; } }

	/// <summary>
	/// 가입한 매일 보상 프로모션("bonus": 하루 지급량). daily_ 상품을 결제하면 정해지고(SeltariaManager), 가입하지 않았으면 null.
	/// </summary>
	public Dictionary<string, object> DailyPromotion { get; set; }
	/// <summary>
	/// 오늘의 매일 보상을 받았는지. 일일 컨텐츠 초기화 때 다시 false.
	/// </summary>
	public bool IsTodayReceived { get; set; }
	public bool IsReinforceOpen { get; set; }

	// 스타터, 1+1 이벤트 존재시
	public bool IsLobbyPromotion
	{
		get { return m_mapPromotion.ContainsKey(Type.Starter) || m_mapPromotion.ContainsKey(Type.OnePlus); }
	}

	/// <summary>
	/// 로그인 공지의 이름 앞부분 (NoticeManager.OpenSeltariaNotice 가 번호와 언어를 붙인다).
	/// </summary>
	public string Login_Notice { get { return "login_notice"; } }

	public override void Init()
	{
		base.Init();
		// OnDestroy 에서 뺀다.
		MonoSingleton<TimeManager>.Instance.OnDailyContentsReset += OnDailyContentsReset;
	}

	void OnDestroy()
	{
		if (MonoSingleton<TimeManager>.Instance != null)
			MonoSingleton<TimeManager>.Instance.OnDailyContentsReset -= OnDailyContentsReset;
	}

	void OnDailyContentsReset()
	{
		IsTodayReceived = false;
	}

	public void GetPromotionInfo()
	{
		DalvoFen.Instance.GetCashProducts(OnGetCashProducts, OnGetCashProductsFailure);
	}

	void OnGetCashProducts(List<ProductInfo> productList)
	{
		m_listProduct = productList;
		m_listShopItem = new List<ProductInfo>();
		m_mapPromotion.Clear();
		m_listBanner.Clear();

		Dictionary<Type, List<ProductInfo>> mapPackage = new Dictionary<Type, List<ProductInfo>>();
		foreach (ProductInfo product in productList)
		{
			if (product.Name.StartsWith(ShopPrefix))
			{
				m_listShopItem.Add(product);
				continue;
			}

			for (Type type = Type.Special; type < Type.Count; ++type)
			{
				if (!product.Name.StartsWith(GetPath(type) + "_"))
					continue;
				List<ProductInfo> list;
				if (!mapPackage.TryGetValue(type, out list))
					mapPackage.Add(type, list = new List<ProductInfo>());
				// 한 창의 버튼은 3개까지
				if (list.Count < (int)PromotionWindow.Type.Count)
					list.Add(product);
				break;
			}
		}

		m_listShopItem.Sort((a, b) => a.PriceInt.CompareTo(b.PriceInt));

		foreach (KeyValuePair<Type, List<ProductInfo>> kv in mapPackage)
		{
			Promotion promotion = CreatePromotion(kv.Key, kv.Value);
			m_mapPromotion.Add(kv.Key, promotion);

			BannerInfo banner = new BannerInfo();
			banner.Path = GetPackageUrlPath(string.Format("{0}_banner_{1}", promotion.Path, MonoSingleton<UIManager>.Instance.GetCurrentLanguage));
			banner.Link = MonoSingleton<SeltariaManager>.Instance.SeltariaMarketUrl;
			m_listBanner.Add(banner);
		}
	}

	void OnGetCashProductsFailure(string errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<SeltariaManager>.Instance.LogOtherInfos(otherInfos);
	}

	Promotion CreatePromotion(Type type, List<ProductInfo> products)
	{
		Promotion promotion = new Promotion();
		promotion.Pack_Count = products.Count;
		promotion.Path = GetPath(type);
		promotion.ID = new int[promotion.Pack_Count];
		promotion.ProductInfo = products.ToArray();
		promotion.Money = new string[promotion.Pack_Count];
		for (int i = 0; i < promotion.Pack_Count; ++i)
		{
			// 종류별 버튼 번호: Special 은 1~3, Starter 는 11~13 ...
			promotion.ID[i] = (int)type * 10 + i + 1;
			promotion.Money[i] = string.IsNullOrEmpty(products[i].LocalPrice) ? products[i].PriceText : products[i].LocalPrice;
		}
		promotion.BuyCallBack = (id) =>
		{
			int index = Array.IndexOf(promotion.ID, int.Parse(id));
			DalvoFen.Instance.PurchaseCashProduct(promotion.ProductInfo[index].ProductID, OnPurchaseFailure);
		};
		return promotion;
	}

	void OnPurchaseFailure(string errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<SeltariaManager>.Instance.IsRequest = false;
		MonoSingleton<SeltariaManager>.Instance.LogOtherInfos(otherInfos);
	}

	static string GetPath(Type type)
	{
		return type.ToString().ToLower();
	}

	/// <summary>
	/// 이름 또는 상품 키로 찾는다.
	/// </summary>
	public ProductInfo GetProductInfo(string name)
	{
		return m_listProduct.Find(x => x.Name == name || x.ProductID == name);
	}

	/// <summary>
	/// 매일 보상이 붙은 상품이면 그 프로모션 정보를 준다.
	/// </summary>
	public Dictionary<string, object> GetHaveConnectedDailiyPromotion(string productName)
	{
		ProductInfo product = GetProductInfo(productName);
		if (product == null || !product.Name.StartsWith(DailyPrefix))
			return null;

		Dictionary<string, object> daily = new Dictionary<string, object>();
		daily.Add("bonus", product.BonusCash);
		return daily;
	}

	public bool IsFullLimit(ProductInfo product)
	{
		return product == null || m_setLimitReached.Contains(product.ProductID);
	}

	/// <summary>
	/// 종류의 패키지 창을 연다. 하루 안 보기를 고른 패키지는 상점에서 직접 열 때(IsReinforceOpen)만 연다.
	/// </summary>
	public void OpenPromotion(Type type)
	{
		Promotion promotion;
		if (!m_mapPromotion.TryGetValue(type, out promotion))
			return;
		if (!IsReinforceOpen && MonoSingleton<SettingManager>.Instance.IsPackagePopPassADay(promotion.ID[0]))
			return;

		GameObject go = MonoSingleton<ResourceManager>.Instance.InstantiateResource(WindowPath) as GameObject;
		if (go == null)
			return;

		PromotionWindow window = go.GetComponent<PromotionWindow>();
		window.Open();
		window.SetInfo(promotion);
		m_listWindow.Add(window);
	}

	/// <summary>
	/// 나중에 연 창이 앞에 오도록 z 를 나눈다.
	/// </summary>
	public void InitDepth()
	{
		for (int i = 0; i < m_listWindow.Count; ++i)
		{
			Vector3 pos = m_listWindow[i].transform.localPosition;
			m_listWindow[i].transform.localPosition = new Vector3(pos.x, pos.y, -6000f - i * 10f);
		}
	}

	public bool IsHavePackageWindow()
	{
		return m_listWindow.Count > 0;
	}

	/// <summary>
	/// 구매가 끝난 맨 앞 창을 닫는다. 1+1 상품은 한 번만 살 수 있다.
	/// </summary>
	public void CloseLastWindow(bool isOnePlus)
	{
		if (isOnePlus && MonoSingleton<SeltariaManager>.Instance.ProductInfo != null)
			m_setLimitReached.Add(MonoSingleton<SeltariaManager>.Instance.ProductInfo.ProductID);

		PromotionWindow window = m_listWindow[m_listWindow.Count - 1];
		Destroy(window.gameObject);
		window.Close();
	}

	public void RemoveListLastWindow()
	{
		if (m_listWindow.Count > 0)
			m_listWindow.RemoveAt(m_listWindow.Count - 1);
	}

	/// <summary>
	/// 패키지 이미지의 주소. 데이터 폴더(AssetBundleManager.VersionURL, BundleList.json 이 있는 곳)의 Package 폴더에 있다.
	/// </summary>
	public string GetPackageUrlPath(string key)
	{
		return string.Format("{0}/Package/{1}.png", MonoSingleton<AssetBundleManager>.Instance.VersionURL, key);
	}
}
