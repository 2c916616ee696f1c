/*
 * A list cell that shows one character portrait with overlay markers, and sends clicks on it to
 * whichever window its Kind names. Awake caches the child components, so it must run before any
 * setter. SetCharacterInfo(GridParam) loads either an owned character or a visited user's
 * character into CharacterUI. It then colours and labels the team badge and writes the name,
 * toggles each overlay from the GridParam mode bits, and finally calls CheckBlock. CheckBlock
 * decides whether the block overlay covers the cell for the current lobby status window mode.
 * OnClick only acts in the lobby scene; OnClickBlock shows a "cannot use" popup.
 */
using UnityEngine;

using AC;

public class CharacterGrid : GridBase
{
	/// <summary>
	/// Chooses which open window OnClick hands CharacterObject to.
	/// </summary>
	public enum UseKind{
		UseKind_StatusWindow = 0,	// 상태창의 동료슬롯.
		UseKind_Abyss = 1,
		UseKind_GuildRaid = 2,
	}
	
	UISprite	m_sprSelect;
	UISprite	m_sprNew;	
	UISprite	m_sprEquip;
    UISprite m_sprMaster;
	GameObject m_goAbyss;
	private string LogTag = "CharacterGrid :{0}";
	UILabel		m_lblEquip;
	UILabel 	m_lblName;
	CharacterUI	m_CharacterUI;

	/// <summary>
	/// Overlay that only CheckBlock turns on; it marks the cell as not selectable in the current
	/// status window mode.
	/// </summary>
	GameObject m_objBlock = null;

	public UseKind Kind = UseKind.UseKind_StatusWindow;

	/// <summary>
	/// Read through CharacterUI, so it reflects whatever the last SetCharacterInfo call loaded.
	/// </summary>
	public CharacterInfoWrapper CharacterObject{
		get{ return m_CharacterUI.CharacterInfo; }
	}

    public P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER UserDetail {
        get { return m_CharacterUI.PUserDetail; }
    }
	
    /// <summary>
    /// Each lookup expects the named child under this transform; a missing child leaves FindChild
    /// null and GetComponent throws. The master sprite is hidden here and nothing in this class
    /// shows it again.
    /// </summary>
    void Awake()
    {
        m_CharacterUI = transform.FindChild("CharacterUI").GetComponent<CharacterUI>();
        m_sprSelect = transform.FindChild("SpriteSelect").GetComponent<UISprite>();
		m_sprNew = transform.FindChild("New").GetComponent<UISprite>();
        m_sprEquip = transform.FindChild("SpriteEquip").GetComponent<UISprite>();
        m_sprMaster = transform.FindChild("CharacterUI/SpriteMaster").GetComponent<UISprite>();
        m_lblEquip = transform.Find("SpriteEquip/LabelTeam").GetComponent<UILabel>();
		m_lblName = transform.FindChild("NameTag/LabelName").GetComponent<UILabel>();
		m_goAbyss = transform.FindChild("SpriteAbyss").gameObject;
		m_objBlock = transform.Find("Block").gameObject;

        m_sprMaster.gameObject.SetActive(false);
    }
	/// <summary>
	/// Matches by Serial; returns false when there is no CharacterUI or it holds no CharacterInfo.
	/// </summary>
	public bool IsSameCharacter(ulong iID)
	{
		if(null == m_CharacterUI)
		{
			return false;
		}

        if (m_CharacterUI.CharacterInfo == null) {
            return false;
        }

        if (m_CharacterUI.CharacterInfo.Serial == iID) {
            return true;
        }

		return false;
	}

    // 캐릭터 정보 셋팅
    public void SetCharacterInfo(CharacterInfoWrapper characterObject) {
		m_CharacterUI.SetCharacterInfo(characterObject, 0);
        HideEquipUI();
        HideSelectUI();
        HideNewUI();
    }


	/// <summary>
	/// Character takes precedence over UserDetail. When neither is set, or the actor lookup fails,
	/// the method returns before the name, overlays and block state are touched, so a reused cell
	/// keeps its previous state.
	/// </summary>
	public void SetCharacterInfo(GridParam param) {
		if (param == null) {
			return;
		}

		byte mode = GridParam.DEFAULT;
        ActorInfo actor = null;
        if (param.Character != null) {
            m_CharacterUI.SetCharacterInfo(param.Character, 0);
			// Masking isolates one bit: Mode 0x13 & 0x10 gives 0x10, so recommend is shown; Mode
			// 0x03 gives 0, so it is not.
			mode = (byte)(param.Mode & GridParam.RECOMMEND);
			m_CharacterUI.SetRecommend((mode == GridParam.RECOMMEND ? true : false));
            actor = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)param.Character.Id);
            // The badge is yellow when the character's equipped team equals the account's delegate
            // team, otherwise purple (0x9a, 0, 0x54). The same team number also picks the badge
            // letter.
            m_sprEquip.color = (MonoSingleton<AccountManager>.Instance.DelegateTeamNumber == MonoSingleton<ActorManager>.Instance.TeamManager.GetEquipedTeamNum(param.Character.Serial)) ?
			    Color.yellow : new Color(0x9a / 255f, 0, 0x54 / 255f);
            m_lblEquip.text = GetTeamString(MonoSingleton<ActorManager>.Instance.TeamManager.GetEquipedTeamNum(param.Character.Serial));
         }
		else if (param.UserDetail != null) {
            m_CharacterUI.SetCharacterInfo(param.UserDetail);
            actor = MonoSingleton<ActorManager>.Instance.GetActorInfo(param.UserDetail.Id);
            m_sprEquip.color = (MonoSingleton<VisitManager>.Instance.DelegateTeamNum == MonoSingleton<VisitManager>.Instance.GetEquipedTeamNum(param.UserDetail.Serial)) ? 
			    Color.yellow : new Color(0x9a / 255f, 0, 0x54 / 255f); ;
            m_lblEquip.text = GetTeamString(MonoSingleton<VisitManager>.Instance.GetEquipedTeamNum(param.UserDetail.Serial));
        }

        if (actor == null) {
            return;
        }


		if (null != m_lblName)
		{
			m_lblName.text = MonoSingleton<UIManager>.Instance.GetFontColorEachGrade(actor) 
				+ MonoSingleton<UIManager>.Instance.GetUIString( actor.Shortname );
		}

		// Each flag is tested on its own, so bits combine: Mode 0x06 shows the equip and new
		// overlays and hides select.
		mode = (byte)(param.Mode & GridParam.SELECT);
        if (mode == GridParam.SELECT) {
            ShowSelectUI();
		}
		else {
            HideSelectUI();
		}


		mode = (byte)(param.Mode & GridParam.EQUIP);
        if (mode == GridParam.EQUIP) {
            ShowEquipUI();
		}
		else {
            HideEquipUI();
		}


        mode = (byte)(param.Mode & GridParam.NEW);
        if (mode == GridParam.NEW) {
            ShowNewUI();
        }
        else {
            HideNewUI();
        }
		
		// The DELEGATE check runs after the EQUIP check and uses the same sprite. A set DELEGATE
		// bit therefore shows the badge even when EQUIP is clear, and a clear DELEGATE bit leaves
		// the EQUIP result alone.
		mode = (byte)(param.Mode & GridParam.DELEGATE);
		if(mode == GridParam.DELEGATE){
			ShowDelegateUI();
		}
		else{
			HideDelegateUI();				
		}

		mode = (byte)(param.Mode & GridParam.ABYSS);
		if (mode == GridParam.ABYSS) {
			ShowAbyssUI();
		}
		else{
			HideAbyssUI();
		}

		// Runs last, after the character and the overlays are set.
		CheckBlock(param);
    }

	/// <summary>
	/// The block is cleared first, so every early return leaves the cell clickable. Only the lobby
	/// scene with an open status window can block. Only the Reinforcement, Compound/Evolution and
	/// SoulStoneMake modes ever set the block; every other mode leaves it off.
	/// </summary>
	public void CheckBlock(GridParam param)
	{
		m_objBlock.SetActive(false);
		if(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOBBY)
			return;
		if(MonoSingleton<UIManager>.Instance.StatusWindow == null ||
		   MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen() == false)
		{
			return;
		}

		switch(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.Mode)
		{
		case StatusWindow.Mode.Default:
			break;
		case StatusWindow.Mode.DetailInfo:
			break;
		case StatusWindow.Mode.JoinTeam:
			break;
		case StatusWindow.Mode.PopupStory:
			break;
		case StatusWindow.Mode.CompareCharacter:
			break;
		case StatusWindow.Mode.CompareItem:
			break;
		// Blocks the selected character's own cell and any cell whose RankType is above the
		// selected one's. For example, a selected rank below the grid character's rank blocks that
		// cell.
		case StatusWindow.Mode.Reinforcement:
			if(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject == null)
				return;
			if(param.Character == null)
				return;
			// 실질적으로 동료에 대한 강화
			ActorInfo selectChar = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id);
			if(selectChar == null)
				return;
			ActorInfo gridChar = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)param.Character.Id);
			if(gridChar == null)
				return;
			// 선택한 캐릭터는 버튼 활성화
			if(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Serial == param.Character.Serial)
			{
				m_objBlock.SetActive(true);
			}
			else if(selectChar.RankType < gridChar.RankType) // 선택한 캐릭터의 랭크 > 그리드의 캐릭터
			{ // 클릭 불가 처리
				m_objBlock.SetActive(true);
			}
			break;
		case StatusWindow.Mode.ItemReinforcement:
			break;
		// Compound falls through to Evolution. The selected cell and cells of a different rank are
		// blocked. A same-rank cell stays open only when it is at max level and its ELv equals
		// MaxReinforceLevel.
		case StatusWindow.Mode.Compound:	// 실질적으로 동료에 대한 진화
		case StatusWindow.Mode.Evolution:
			if(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject == null)
				return;
			if(param.Character == null)
				return;
			selectChar = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id);
			if(selectChar == null)
				return;
			gridChar = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)param.Character.Id);
			if(gridChar == null)
				return;
			// 선택한 캐릭터는 버튼 활성화
			if(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Serial == param.Character.Serial)
			{
				m_objBlock.SetActive(true);
			}
			else if(selectChar.RankType != gridChar.RankType) // 선택한 캐릭터의 랭크 != 그리드의 캐릭터
			{ // 클릭 불가 처리
				m_objBlock.SetActive(true);
			}
			else if(MonoSingleton<ActorManager>.Instance.IsMaxLevel(param.Character, gridChar) == true 
			        && param.Character.ELv == gridChar.MaxReinforceLevel)
			{
				// 클릭 가능
			}
			else
			{ // 클릭 불가 처리
				m_objBlock.SetActive(true);
			}
			break;
		case StatusWindow.Mode.EvolutionMutant:
			break;
		case StatusWindow.Mode.Transcendence:
			break;
		case StatusWindow.Mode.Disassemble:
			break;
		case StatusWindow.Mode.SoulStone:
			break;
		// The attribute check and the grade check can each only turn the block on, so failing
		// either one blocks the cell. Grade1 needs Star4, Grade2 needs Star5, and Grade3 or Grade4
		// need Star6. Any other grade leaves only the attribute result.
		case StatusWindow.Mode.SoulStoneMake:
			if(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject == null)
				return;
			if(param.Character == null)
				return;
			SoulStoneInfo soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);
			if(soulStoneInfo == null)
				return;
			gridChar = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)param.Character.Id);
			if(gridChar == null)
				return;
			if(soulStoneInfo.AttributeType != gridChar.AttributeType)
			{ // 클릭 불가 처리
				m_objBlock.SetActive(true);
			}

			switch(soulStoneInfo.SoulStoneGrade)
			{
			case Constants.SoulStoneType.Grade1:
				if(gridChar.RankType != Constants.RankType.Star4)
				{
					m_objBlock.SetActive(true);
				}
				break;
			case Constants.SoulStoneType.Grade2:
				if(gridChar.RankType != Constants.RankType.Star5)
				{
					m_objBlock.SetActive(true);
				}
				break;
			case Constants.SoulStoneType.Grade3:
			case Constants.SoulStoneType.Grade4:
				if(gridChar.RankType != Constants.RankType.Star6)
				{
					m_objBlock.SetActive(true);
				}
				break;
			}			
			break;
		case StatusWindow.Mode.EvolutionStone:
			break;
		case StatusWindow.Mode.Cube:
			break;
		}

	}

	// 셀 클릭되었음을 알림
	public void OnClick() {
		if(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOBBY)
			return;

		switch(Kind)
		{
		case UseKind.UseKind_StatusWindow:
			{
				if(MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen())
				{
					// 여기에서 상태창 쓰는 것들은 다 추가해줌 
					MonoSingleton<UIManager>.Instance.StatusWindow.SelectCharacter(CharacterObject);
					MonoSingleton<UIManager>.Instance.StatusWindow.SetToggleAniFoward(false);
				}
			}
			break;
		case UseKind.UseKind_Abyss:
			{
				if(MonoSingleton<UIManager>.Instance.StageWindow.AbyssWindow.AbyssMissionDetailWindow.IsOpen())
				{
					MonoSingleton<UIManager>.Instance.StageWindow.AbyssWindow.AbyssMissionDetailWindow.JoinChamp(CharacterObject);
				}
			}
			break;
		case UseKind.UseKind_GuildRaid:
			{
				if(MonoSingleton<UIManager>.Instance.StageWindow.GuildRaidReadyWindow.IsOpen())
				{
					MonoSingleton<UIManager>.Instance.StageWindow.GuildRaidReadyWindow.JoinCharacter(CharacterObject);
				}
			}
			break;
		}
	}
	
	public void ShowEquipUI(){
		m_sprEquip.gameObject.SetActive(true);
	}
	
	public void HideEquipUI(){
		m_sprEquip.gameObject.SetActive(false);
	}

	public void ShowAbyssUI()
	{
		m_goAbyss.SetActive(true);
	}
	
	public void HideAbyssUI()
	{
		m_goAbyss.SetActive(false);
	}
	
	public void ShowSelectUI(){
		m_sprSelect.gameObject.SetActive(true);
	}
	public void HideSelectUI(){
		m_sprSelect.gameObject.SetActive(false);
	}

	public void SetActive(bool bActive) {
		gameObject.SetActive(bActive);
	}

    public void ShowNewUI()
    {
		m_sprNew.gameObject.SetActive(true);
    }

    public void HideNewUI()
    {
		m_sprNew.gameObject.SetActive(false);
    }

	/// <summary>
	/// Reuses the equip sprite rather than a separate delegate marker.
	/// </summary>
	public void ShowDelegateUI(){
		m_sprEquip.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Has an empty body, so a clear DELEGATE bit never hides anything.
	/// </summary>
	public void HideDelegateUI(){
	}
	
	
	public bool IsActive(){
		return gameObject.activeSelf;
	}
	
	

    /// <summary>
    /// Team 1 to 4 map to A to D; any other value, including 0, yields "E".
    /// </summary>
    string GetTeamString(uint iTeam) {
        return (iTeam == 1) ? "A" : (iTeam == 2) ? "B" : (iTeam == 3) ? "C" : (iTeam == 4) ? "D" : "E";
    }


	/// <summary>
	/// Opens an OK popup with the UI_Cannot_Usethis string and the "symbol_system" icon; its
	/// callbacks are all null.
	/// </summary>
	public void OnClickBlock()
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(
			MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Cannot_Usethis), 
			PopupWindow.PopupType.OK, 
			null, null, null, null, 
			"symbol_system", string.Empty);
	}
}
