using UnityEngine;

/// <summary>
/// Collection book: one tab a continent (plus the champions), pages of fourteen slots, and a page
/// reward that can be claimed once every character of the page is mastered. A slot click opens
/// the info page of that character over the other half of the book.
/// </summary>
public class CollectionWindow : BaseWindow
{
	public const int SlotCount = 14;

	CollectionUI[] m_Slots = new CollectionUI[SlotCount];
	GameObject[] m_goTabSelect = new GameObject[(int)CollectionManager.Category.count];
	UILabel m_lblPage = null;
	UILabel m_lblMaster = null;
	GameObject m_goReward = null;

	Transform m_InfoPage = null;
	UILabel m_lblInfoName = null;
	UILabel m_lblInfoDescription = null;
	UISprite m_sprInfoThumb = null;
	CharVariationPopup m_CharVariationPopup = null;

	CollectionManager.Category m_Category = CollectionManager.Category.champ;
	int m_Page = 1;
	CollectionInfo m_PageInfo = null;

	/// <summary>
	/// The character whose info page is shown; CharVariationPopup lists its evolution set.
	/// </summary>
	public ActorInfo SelectedInfo { get; private set; }

	protected override void Init()
	{
		base.Init();

		for (int i = 0; i < SlotCount; ++i)
		{
			m_Slots[i] = transform.Find(string.Format("Root/Book/Slot{0}", i + 1)).GetComponent<CollectionUI>();
		}
		for (int i = (int)CollectionManager.Category.champ; i < (int)CollectionManager.Category.count; ++i)
		{
			m_goTabSelect[i] = transform.Find(string.Format("Root/Tab{0}/Select", i)).gameObject;
		}
		m_lblPage = transform.Find("Root/Book/LabelPage").GetComponent<UILabel>();
		m_lblMaster = transform.Find("Root/Book/LabelMaster").GetComponent<UILabel>();
		m_goReward = transform.Find("Root/Book/ButtonReward").gameObject;

		m_InfoPage = transform.Find("Root/InfoPage");
		m_lblInfoName = m_InfoPage.Find("LabelName").GetComponent<UILabel>();
		m_lblInfoDescription = m_InfoPage.Find("LabelDescription").GetComponent<UILabel>();
		m_sprInfoThumb = m_InfoPage.Find("Thumb").GetComponent<UISprite>();
		m_CharVariationPopup = transform.Find("CharVariationPopup").GetComponent<CharVariationPopup>();
	}

	public override void Open()
	{
		base.Open();

		MonoSingleton<NetworkManager>.Instance.RequestCharacterCollectionRewardList();
		ShowPage(m_Category, m_Page);
	}

	/// <summary>
	/// A page missing from the table keeps the page shown now.
	/// </summary>
	void ShowPage(CollectionManager.Category category, int page)
	{
		CollectionInfo pageInfo = MonoSingleton<CollectionManager>.Instance.GetCollectionInfo(category, page);
		if (pageInfo == null)
			return;

		m_Category = category;
		m_Page = page;
		m_PageInfo = pageInfo;
		m_InfoPage.gameObject.SetActive(false);

		for (int i = (int)CollectionManager.Category.champ; i < (int)CollectionManager.Category.count; ++i)
		{
			m_goTabSelect[i].SetActive(i == (int)category);
		}

		for (int i = 0; i < SlotCount; ++i)
		{
			ActorInfo actorInfo = (pageInfo.SortedIdList[i] == 0) ? null : MonoSingleton<ActorManager>.Instance.GetActorInfo(pageInfo.SortedIdList[i]);
			m_Slots[i].gameObject.SetActive(actorInfo != null);
			m_Slots[i].SetInfo(actorInfo, i);
		}

		m_lblPage.text = string.Format("{0}/{1}", page, GetPageCount(category));
		m_lblMaster.text = string.Format("{0}/{1}", MonoSingleton<CollectionManager>.Instance.GetMasterCount(category, page), SlotCount);
		RefreshReward();
	}

	void RefreshReward()
	{
		m_goReward.SetActive(m_PageInfo != null
			&& MonoSingleton<CollectionManager>.Instance.IsPageAllMaster(m_Category, m_Page)
			&& !MonoSingleton<CollectionManager>.Instance.MyCollectRewardList.Contains((uint)m_PageInfo.ID));
	}

	int GetPageCount(CollectionManager.Category category)
	{
		int count = 0;
		while (MonoSingleton<CollectionManager>.Instance.GetCollectionInfo(category, count + 1) != null)
		{
			++count;
		}
		return count;
	}

	/// <summary>
	/// rightSide is set for a slot on the right half of the book; the info page then covers the
	/// left half, and the other way round.
	/// </summary>
	public void SetInfoPage(ActorInfo actorInfo, bool rightSide)
	{
		if (actorInfo == null)
			return;

		SelectedInfo = actorInfo;

		Vector3 pos = m_InfoPage.localPosition;
		pos.x = rightSide ? -Mathf.Abs(pos.x) : Mathf.Abs(pos.x);
		m_InfoPage.localPosition = pos;

		m_lblInfoName.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name);
		m_lblInfoDescription.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Description);
		m_sprInfoThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
		m_sprInfoThumb.spriteName = actorInfo.ThumbnailIcon;
		m_InfoPage.gameObject.SetActive(true);
	}

	public void OnClickTab1() { ShowPage(CollectionManager.Category.champ, 1); }
	public void OnClickTab2() { ShowPage(CollectionManager.Category.ermenia, 1); }
	public void OnClickTab3() { ShowPage(CollectionManager.Category.ignistar, 1); }
	public void OnClickTab4() { ShowPage(CollectionManager.Category.temis, 1); }
	public void OnClickTab5() { ShowPage(CollectionManager.Category.talima, 1); }
	public void OnClickTab6() { ShowPage(CollectionManager.Category.kalston, 1); }

	public void OnClickPrevPage() { ShowPage(m_Category, m_Page - 1); }
	public void OnClickNextPage() { ShowPage(m_Category, m_Page + 1); }

	public void OnClickReward()
	{
		if (m_PageInfo == null)
			return;

		MonoSingleton<NetworkManager>.Instance.RequestCharacterCollectionRewardReceive((uint)m_PageInfo.ID);
	}

	public void OnClickVariation()
	{
		if (SelectedInfo != null)
			m_CharVariationPopup.Open();
	}
}
