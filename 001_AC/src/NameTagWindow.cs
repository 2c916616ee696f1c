/*
 * Lobby overlay holding name tags over the champ and three minimon slots, labels for ten housing
 * items, a selection marker, the team level and the "new" badges of lobby menus. Init finds every
 * widget and anchors the tags to scene objects, so the other methods depend on it having run.
 * Gift-mail and shop-gacha bubbles hide themselves after five seconds through named coroutines,
 * and a gift bubble requested while the window is closed is held until the lobby camera finishes
 * moving to center.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class NameTagWindow : BaseWindow
{
	
	/// <summary>
	/// Per-slot widgets; index 0 is the champ and 1–3 are Minimon1–3, matching the
	/// CharacterSlotType casts used elsewhere.
	/// </summary>
	private UISprite [] m_spNameRoots = new UISprite[4];
	private Translator [] m_Names = new Translator[4];
	private Translator [] m_Levels = new Translator[4];
	private UILabel [] m_Reinforce = new UILabel[4];
	
	private UILabel m_lblSelectedHousingItem;
	private UISprite m_sprSelectedHousingItem;
	private GameObject m_HousingSelectMarker;
	private UISprite m_sprSelectedHousingItemRoot;
	private UILabel [] m_HousingLabels = new UILabel[10];
	private UISprite[] m_sprGrade = new UISprite[4];
	private Translator m_lblTeamLevel;
	
	/// <summary>
	/// Sized 14 in Init but only six HousingManager.TYPE entries get objects, so the rest stay
	/// null.
	/// </summary>
	private GameObject [] m_arrNew;

	/// <summary>
	/// Indexed by ItemManager's equip-position index, covering the ten EquipPosition values from
	/// Collection onward.
	/// </summary>
	private GameObject [] m_HousingGameObjects = new GameObject[10];
	
	private GameObject m_HaveGiftObject;
	private GameObject m_HaveShopObject;
	private UILabel m_lblHaveGiftMail;
	private UILabel m_lblHaveShopGacha;

	/// <summary>
	/// Set when a gift bubble is asked for while the window is closed; cleared only once the bubble
	/// is actually shown.
	/// </summary>
	private bool m_ReservedGiftMailArriveShow;
	
	protected override void Init()
    {
		base.Init();

		m_Names[0] = transform.Find("Champ/LabelCharName").GetComponent<Translator>();
		m_Levels[0] = transform.Find("Champ/LabelLv").GetComponent<Translator>();
		m_sprGrade[0] = transform.Find("Champ/GradeStar").GetComponent<UISprite>();
		m_Reinforce [0] = transform.Find("Champ/LabelReinforcement").GetComponent<UILabel>();

		m_Names[1] = transform.Find("Minimon1/LabelCharName").GetComponent<Translator>();
		m_Levels[1] = transform.Find("Minimon1/LabelLv").GetComponent<Translator>();
		m_sprGrade[1] = transform.Find ("Minimon1/GradeStar").GetComponent<UISprite>();
		m_Reinforce [1] = transform.Find("Minimon1/LabelReinforcement").GetComponent<UILabel>();

		m_Names[2] = transform.Find("Minimon2/LabelCharName").GetComponent<Translator>();
		m_Levels[2] = transform.Find("Minimon2/LabelLv").GetComponent<Translator>();
		m_sprGrade[2] = transform.Find ("Minimon2/GradeStar").GetComponent<UISprite>();
		m_Reinforce [2] = transform.Find("Minimon2/LabelReinforcement").GetComponent<UILabel>();

		m_Names[3] = transform.Find("Minimon3/LabelCharName").GetComponent<Translator>();
		m_Levels[3] = transform.Find("Minimon3/LabelLv").GetComponent<Translator>();
		m_sprGrade[3] = transform.Find ("Minimon3/GradeStar").GetComponent<UISprite>();
		m_Reinforce [3] = transform.Find("Minimon3/LabelReinforcement").GetComponent<UILabel>();

		m_arrNew = new GameObject[14];

		m_arrNew[(int)HousingManager.TYPE.achievement] = transform.Find("Achievement/New").gameObject;
		m_arrNew[(int)HousingManager.TYPE.team] = transform.Find("TeamManager/New").gameObject;
		m_arrNew[(int)HousingManager.TYPE.friend] = transform.Find("Friend/New").gameObject;
		m_arrNew[(int)HousingManager.TYPE.mail] = transform.Find("Mail/New").gameObject;
		m_arrNew[(int)HousingManager.TYPE.housing] = transform.Find("Housing/New").gameObject;
		m_arrNew[(int)HousingManager.TYPE.shop] = transform.Find("Shop/New").gameObject;

		m_spNameRoots[0] = transform.Find("Champ").GetComponent<UISprite>();
		// Each tag root follows a scene object of the matching name, so the tags track the
		// characters in the lobby.
		m_spNameRoots[0].SetAnchor(GameObject.Find("ChampPosition"));
		m_spNameRoots[1] = transform.Find("Minimon1").GetComponent<UISprite>();
		m_spNameRoots[1].SetAnchor(GameObject.Find("Minimon1Position"));
		m_spNameRoots[2] = transform.Find("Minimon2").GetComponent<UISprite>();
		m_spNameRoots[2].SetAnchor(GameObject.Find("Minimon2Position"));
		m_spNameRoots[3] = transform.Find("Minimon3").GetComponent<UISprite>();
		m_spNameRoots[3].SetAnchor(GameObject.Find("Minimon3Position"));

		// Child objects are named after the ten EquipPosition values from Collection onward, so the
		// enum's text must match the hierarchy names.
		for(int i = 0;i < 10; ++i)
		{
			string name = string.Format("{0}",ItemManager.EquipPosition.Collection+i);
			Transform t = transform.Find(name);

			if(t == null)
			{
				Debug.LogError("NameTagWindow.Init() - Not exist housing item = " + name);
				continue;
			}
			m_HousingGameObjects[i] = t.gameObject;
			m_HousingLabels[i] = m_HousingGameObjects[i].transform.Find("Label").GetComponent<UILabel>();
		
			// Only the Mail and Shop children carry a TalkBoxUI bubble, used by SetGiftMailArrive
			// and SetGachaShopArrive.
			if(name.Equals("Mail"))
			{
				m_HaveGiftObject = t.Find("TalkBoxUI").gameObject;
				m_lblHaveGiftMail = t.Find("TalkBoxUI/Root/Label").GetComponent<UILabel>();
			}

			if(name.Equals("Shop"))
			{
				m_HaveShopObject = t.Find("TalkBoxUI").gameObject;
				m_lblHaveShopGacha = t.Find("TalkBoxUI/Root/Label").GetComponent<UILabel>();
			}
		}

		m_lblSelectedHousingItem = transform.Find("HousingSelectMarker/Label").GetComponent<UILabel>();
		m_sprSelectedHousingItem = transform.Find("HousingSelectMarker/IconItem").GetComponent<UISprite>();
		m_HousingSelectMarker = transform.Find ("HousingSelectMarker").gameObject;
		m_sprSelectedHousingItemRoot = transform.Find ("HousingSelectMarker/SellectIcon").GetComponent<UISprite>();

		m_lblTeamLevel = transform.Find ("LabelTeamLV").GetComponent<Translator>();

		// Minimon tags start hidden and become visible through SetNameTag or
		// SetActivateAllNameTag; the champ tag is left as laid out.
		HideHousingSelectMarker();
		this.SetActiveNameTag(Constants.CharacterSlotType.Minimon1,false);
		this.SetActiveNameTag(Constants.CharacterSlotType.Minimon2,false);
		this.SetActiveNameTag(Constants.CharacterSlotType.Minimon3,false);

		SetAllNew();

		// The event is reached through the type, so the handler stays registered past this window
		// unless OnDestroy removes it.
		LobbyCamera.OnMovoToCenterFinish +=OnMovoToCenterFinish;
	}

	void  OnDestroy()
	{
		LobbyCamera.OnMovoToCenterFinish -=OnMovoToCenterFinish;
	}

	public void SetNameTag(Constants.CharacterSlotType slotType,int nameID,uint level,Constants.RankType rankType,Constants.MutationType mutationType,uint reinf,uint characterID)
	{
		// Activates the slot first, so the tag shows even when the actor lookup below fails.
		this.SetActiveNameTag(slotType,true);

		m_Names[(int)slotType].SetStringID(nameID);
		m_Levels[(int)slotType].SetStringID(StringTableId.UI_Level_Lv,level);
		
		int nGradeNum = (int) rankType;
		string strColor = mutationType == Constants.MutationType.Mutation? "pink":"yellow";
		// For example rank value 3 with a mutation gives "grade_star3_pink"; any non-mutation type
		// gives the yellow set.
		m_sprGrade[(int)slotType].spriteName = string.Format("grade_star{0}_{1}", nGradeNum, strColor);
		m_sprGrade[(int)slotType].MakePixelPerfect();

		ActorInfo ai = ActorManager.Instance.GetActorInfo(characterID);
		// Without actor info the reinforcement label keeps its previous text and stays active from
		// the call above.
		if(ai == null )
			return;
		
		m_Reinforce[(int)slotType].text = UIManager.Instance.GetReinforcementString((int)reinf,ai.MaxReinforceLevel,true);
		// A reinforcement of zero hides the label instead of showing an empty value.
		m_Reinforce[(int)slotType].gameObject.SetActive(reinf == 0? false : true);
	}
	
	public override void Close()
	{
		// The string overload is needed because these coroutines were started by name; stopping by
		// name only reaches coroutines started that way.
		StopCoroutine("RemoveGiftMailArrive");
		StopCoroutine("RemoveShopGachaArrive");
		// Hides the gift bubble and clears its text; a hide request is never deferred, unlike a
		// show request.
		SetGiftMailArrive(false);
		m_HaveShopObject.SetActive(false);
		
		base.Close();
	}

	public void SetGachaShopArrive(bool bActive)
	{
		if(IsOpen() == false)
			return;
		
		m_HaveShopObject.SetActive(bActive);
		
		m_lblHaveShopGacha.text = bActive ? UIManager.Instance.GetUIString(StringTableId.UI_ShopHaveFreeGacha,Constants.Language.Count) : string.Empty;
		
		// Each call starts its own five-second timer, whether showing or hiding; calls while
		// closed are dropped above rather than reserved.
		StartCoroutine("RemoveShopGachaArrive");
	}	
	
	IEnumerator RemoveShopGachaArrive()
	{
		yield return new WaitForSeconds(5f);
		m_HaveShopObject.SetActive(false);
	}

	
	public void SetGiftMailArrive(bool bActive)
	{
		// A show request while closed is reserved and replayed by OnMovoToCenterFinish; hide
		// requests always apply immediately.
		if(IsOpen() == false && bActive == true)
		{
			m_ReservedGiftMailArriveShow = true;
			return;
		}
		else
		{
			if(bActive == true)
				m_ReservedGiftMailArriveShow = false;
		}
		
		m_HaveGiftObject.SetActive(bActive);

		m_lblHaveGiftMail.text = bActive ? UIManager.Instance.GetUIString(StringTableId.UI_Push_Accept_Reward,Constants.Language.Count) : string.Empty;

		if(bActive == true)
		{
			// Hiding starts no timer, so RemoveGiftMailArrive calling back here with false ends
			// the cycle.
			StartCoroutine("RemoveGiftMailArrive");
		}
	}

	void OnMovoToCenterFinish()
	{
		if(m_ReservedGiftMailArriveShow == true)
		{
			SetGiftMailArrive(true);
		}
	}
	
	IEnumerator RemoveGiftMailArrive()
	{
		yield return new WaitForSeconds(5f);
		SetGiftMailArrive(false);
	}
	
	public void SetActiveNameTag(Constants.CharacterSlotType slotType,bool active)
	{
		m_Names[(int)slotType].gameObject.SetActive(active);
		m_Levels[(int)slotType].gameObject.SetActive(active);		
		m_sprGrade[(int)slotType].gameObject.SetActive(active);
		m_Reinforce[(int)slotType].gameObject.SetActive(active);
	}

	public void SetActivateAllNameTag(bool active)
	{
		if(ActorManager.Instance.Champ!=null)
			this.SetActiveNameTag(Constants.CharacterSlotType.Champ,active);
		else
			this.SetActiveNameTag(Constants.CharacterSlotType.Champ,false);
		
		// Walks slots 1–3; Minimons is zero-based, so slot Minimon2 (value 2) reads Minimons[1].
		// An empty slot is hidden whatever active says.
		for(Constants.CharacterSlotType i=Constants.CharacterSlotType.Minimon1; (int)i<4; i=(Constants.CharacterSlotType)((int)i+1)) 
		{
			if(ActorManager.Instance.Minimons[(int)(i-1)]!=null)
				this.SetActiveNameTag(i,active);
			else
				this.SetActiveNameTag(i,false);
		}
	}
	

	public void SetHousingNameTag(Transform transform,ItemManager.EquipPosition equipPosition)
	{
		// The parameter shadows the component's own transform; a null target leaves the label's
		// anchor unchanged.
		if(transform == null)
		{
			return;
		}
		
		int index = ItemManager.Instance.EquipPositionToIndex(equipPosition);
		
		m_HousingLabels[index].SetAnchor(transform);
	}
	public void SetActivateAllHousingNameTag(bool active)
	{
		for (int i=0; i<10; ++i) 
		{
			// Converts each index to an equip position and back in SetActivateHousingNameTag, so
			// all ten entries of m_HousingGameObjects are visited.
			this.SetActivateHousingNameTag(ItemManager.Instance.IndexToEquipPosition(i),active);
		}
	}
	
	public void SetActivateHousingNameTag(ItemManager.EquipPosition equipPosition,bool active)
	{
		int index = ItemManager.Instance.EquipPositionToIndex(equipPosition);
		m_HousingGameObjects[index].SetActive(active);
	}

	public void ShowHousingSelectMarker(ItemManager.EquipPosition housingItemType)
	{
		// Skin has no marker; other types fall back to the default item when nothing is equipped,
		// and with neither the marker keeps its current state.
		if(housingItemType == ItemManager.EquipPosition.Skin)
			return;
		
		ItemInfo itemInfo = HousingManager.Instance.GetEquipItemInfo(housingItemType);
		
		if(itemInfo == null)
		{
			itemInfo = HousingManager.Instance.GetItemDefaultInfo(housingItemType);
		}
		
		if(itemInfo == null)
			return;
		
		m_HousingSelectMarker.SetActive(true);
		m_lblSelectedHousingItem.text = UIManager.Instance.GetUIString(itemInfo.Name,Constants.Language.Count);
		m_sprSelectedHousingItem.spriteName = ItemManager.Instance.GetIconSpriteName(housingItemType);
		LobbySceneManager lobby = GameManager.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		
		// Anchors the icon around the lobby's position object for this item type, with offsets
		// -50, -50, 50, 50 widening it past that object on each side.
		m_sprSelectedHousingItemRoot.SetAnchor(lobby.GetHousingItemPosition(housingItemType).gameObject,-50,-50,50,50);		
	}
	
	public void HideHousingSelectMarker()
	{
		m_HousingSelectMarker.SetActive(false);
	}

	public void RefreshWindow()
	{
		// Recomputes every badge from manager state, then the team level label.
		SetAllNew();
		
		m_lblTeamLevel.SetStringID(StringTableId.UI_Team_Level,ActorManager.Instance.TeamManager.GetTeamLevel());
	}

	public void SetNew(HousingManager.TYPE type,bool isNew)
	{
		// Only types whose object Init found can be passed: achievement, team, friend, mail,
		// housing or shop.
		m_arrNew[(int)type].SetActive(isNew);
	}
	
	public void RefreshFriendNew()
	{
		if(FriendManager.Instance.Inviters.Count > 0)
		{
			SetNew(HousingManager.TYPE.friend, true);
		}
		else
		{
			SetNew(HousingManager.TYPE.friend, false);
		}
	}
	
	void SetAllNew()
	{
		// Achievements count as new if either category is; mail, team and housing follow their
		// counts. The shop badge is not set here.
		if(AchievementManager.Instance.IsNew(Constants.AchievementCategory.Normal) == true || 
		   AchievementManager.Instance.IsNew(Constants.AchievementCategory.Daily) == true )
		{
			SetNew(HousingManager.TYPE.achievement, true);
		}
		else
		{
			SetNew(HousingManager.TYPE.achievement, false);
		}
		
		if(PostManager.Instance.MailCount > 0)
		{
			SetNew(HousingManager.TYPE.mail, true);
		}
		else
		{
			SetNew(HousingManager.TYPE.mail, false);
		}
		
		RefreshFriendNew();
		
		if(ActorManager.Instance.SortedListNewChampID.Count > 0  || ActorManager.Instance.SortedListNewMinimID.Count > 0)
		{
			SetNew(HousingManager.TYPE.team, true);
		}
		else
		{
			SetNew(HousingManager.TYPE.team, false);
		}
		
		if(HousingManager.Instance.SortedNewList.Count > 0)
		{
			SetNew(HousingManager.TYPE.housing,true);
		}
		else
		{
			SetNew(HousingManager.TYPE.housing,false);
		}
	}
	
	void ClearNew()
	{
		for(int i = 0; i < 14; ++i)
		{
			if(m_arrNew[i] == null)
			{
				continue;
			}
			m_arrNew[i].SetActive(false);
		}
	}
}
