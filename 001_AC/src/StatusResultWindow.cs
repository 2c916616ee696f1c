/*
 * Shows the result of upgrading a character. Init looks up labels and sprites under Root once, and
 * SetResult then fills them from two CharacterInfoWrapper objects and opens a character card at a
 * marker transform. In reinforcement mode the main labels show the selected card's stats and an
 * extra AfterStat group shows the new card's stats; otherwise the AfterStat group is hidden and
 * the main labels show the new card. Skill icons and the grade and attribute sprites come from the
 * new card. The character given to SetResult is kept for OnClickOK, which moves the shared
 * StatusWindow to its next mode and closes both windows.
 */
using UnityEngine;

public class StatusResultWindow : BaseWindow
{
    private Minimon m_Minimon;

    private UILabel m_lblTitle;

    /// <summary>
    /// AwakeNewLabel fills all seven slots of this array, one for each RESULT_LABEL_ index constant
    /// below.
    /// </summary>
    private UILabel[] m_alblNewPoint = new UILabel[RESULT_LABEL_COUNT];
    /// <summary>
    /// AwakeAddLabel never assigns RESULT_LABEL_NAME (0) or RESULT_LABEL_LEVEL (2), so those slots
    /// stay null and any loop over this array must skip nulls.
    /// </summary>
    private UILabel[] m_alblAddPoint = new UILabel[RESULT_LABEL_COUNT];

    /// <summary>
    /// UISprites under Root/AfterStat, shown and hidden together with the add labels.
    /// </summary>
    private UISprite[] m_asprReinforce;
    private UISprite m_sprAfterGrade;
    private const int RESULT_LABEL_NAME = 0;
    private const int RESULT_LABEL_REINFORCE = 1;
    private const int RESULT_LABEL_LEVEL = 2;
    private const int RESULT_LABEL_ATTACK = 3;
    private const int RESULT_LABEL_DEFENSE = 4;
    private const int RESULT_LABEL_HP = 5;
    private const int RESULT_LABEL_BP = 6;
    private const int RESULT_LABEL_COUNT = 7;

    /// <summary>
    /// Init fills only the rank (0) and resist (1) slots. Skill icons use the separate m_sprSkill
    /// fields, so slots 2 to 4 stay null.
    /// </summary>
    private UISprite[] m_asprResult = new UISprite[RESULT_SPRITE_COUNT];
    private UnityEngine.Transform m_tranCharCardPosition;
    private const int RESULT_SPRITE_RANK = 0;
    private const int RESULT_SPRITE_RESIST = 1;
    private const int RESULT_SPRITE_SKILL1 = 2;
    private const int RESULT_SPRITE_SKILL2 = 3;
    private const int RESULT_SPRITE_SKILL3 = 4;
    private const int RESULT_SPRITE_COUNT = 5;

    private UISprite m_sprSkill0;
    private UISprite m_sprSkill1;
    private UISprite m_sprSkill2;
    private UISprite m_sprUSkill;

    /// <summary>
    /// Character passed to the last SetResult call. OnClickOK reads its Id, so SetResult must run
    /// before OK is clicked.
    /// </summary>
    private CharacterInfoWrapper m_CardCharacter;

    private string LogTag = "StatusResultWindow : {0}";

    protected override void Init()
    {
        base.Init();
        // Every lookup uses a fixed path under this transform. If a child is missing, Find returns
        // null and the chained GetComponent call throws, so the prefab hierarchy must match these
        // paths.
        m_lblTitle = transform.Find("Root/LabelTitle").GetComponent<UILabel>();

		AwakeNewLabel();
		AwakeAddLabel();
		
        // GetComponentsInChildren with no argument skips objects inactive at this moment, so only
        // sprites active during Init are toggled later.
        m_asprReinforce = transform.Find("Root/AfterStat").GetComponentsInChildren<UISprite>();
        m_sprAfterGrade = transform.Find("Root/AfterStat/SpriteRankAfter").GetComponent<UISprite>();

        m_asprResult[RESULT_SPRITE_RANK] = transform.Find("Root/SpriteRank").GetComponent<UISprite>();
        m_asprResult[RESULT_SPRITE_RESIST] = transform.Find("Root/SpriteResist").GetComponent<UISprite>();

        m_sprSkill0 = transform.Find("Root/Skill0/SpriteSkill1").GetComponent<UISprite>();
        m_sprSkill1 = transform.Find("Root/Skill1/SpriteSkill1").GetComponent<UISprite>();
        m_sprSkill2 = transform.Find("Root/Skill2/SpriteSkill2").GetComponent<UISprite>();
        m_sprUSkill = transform.Find("Root/Skill3/SpriteSkill3").GetComponent<UISprite>();
        m_tranCharCardPosition = transform.Find("Root/CharacterCardWindowPos").transform;
    }

    public override void Close()
    {
        base.Close();
    }

    //  강화 결과 라벨
    private void AwakeAddLabel()
    {
        m_alblAddPoint[RESULT_LABEL_REINFORCE] = transform.Find("Root/AfterStat/LabelReinforcementAfter").GetComponent<UILabel>();
        m_alblAddPoint[RESULT_LABEL_ATTACK] = transform.Find("Root/AfterStat/LabelAttackAfter").GetComponent<UILabel>();
        m_alblAddPoint[RESULT_LABEL_DEFENSE] = transform.Find("Root/AfterStat/LabelDefenseAfter").GetComponent<UILabel>();
        m_alblAddPoint[RESULT_LABEL_HP] = transform.Find("Root/AfterStat/LabelHPAfter").GetComponent<UILabel>();
        m_alblAddPoint[RESULT_LABEL_BP] = transform.Find("Root/AfterStat/LabelAPAfter").GetComponent<UILabel>();
    }

    // 승급 결과 라벨
    private void AwakeNewLabel()
    {
        m_alblNewPoint[RESULT_LABEL_NAME] = transform.Find("Root/LabelName").GetComponent<UILabel>();
        m_alblNewPoint[RESULT_LABEL_REINFORCE] = transform.Find("Root/LabelReinforcement").GetComponent<UILabel>();
        m_alblNewPoint[RESULT_LABEL_LEVEL] = transform.Find("Root/LabelLevel").GetComponent<UILabel>();
        m_alblNewPoint[RESULT_LABEL_ATTACK] = transform.Find("Root/LabelAttack").GetComponent<UILabel>();
        m_alblNewPoint[RESULT_LABEL_DEFENSE] = transform.Find("Root/LabelDefense").GetComponent<UILabel>();
        m_alblNewPoint[RESULT_LABEL_HP] = transform.Find("Root/LabelHP").GetComponent<UILabel>();
        m_alblNewPoint[RESULT_LABEL_BP] = transform.Find("Root/LabelAP").GetComponent<UILabel>();
    }
    
	/// <summary>
	/// strTitle goes straight into the title label. bReinforce decides which card the main labels
	/// describe and whether the AfterStat group is visible. newObject is loaded into the card
	/// window at m_tranCharCardPosition and remembered for OnClickOK.
	/// </summary>
	public void SetResult(CharacterInfoWrapper newObject, CharacterInfoWrapper selectedObject, string strTitle, bool bReinforce = false)
	{
        m_lblTitle.text = strTitle;
		
		// Visibility is set first. SetResultNewCard fills the AfterStat labels even when they are
		// hidden.
		SetAddPointActive(bReinforce);
        SetResultNewCard(newObject, selectedObject, bReinforce);

        UIManager.Instance.StatusWindow.Block.SetActive(false);

        CardParam _param = new CardParam();
        _param.Character = newObject;
        _param.Position = m_tranCharCardPosition;
        CardWindowManager.Instance.LoadCard(_param);
        _param = null;
        m_CardCharacter = newObject;
    }
	
	// 강화
	private void SetAddPointActive(bool bFlag)
    {
        for (int i = 0; i < RESULT_LABEL_COUNT; i++)
        {
            // This skips the NAME and LEVEL slots, which AwakeAddLabel never assigns.
            if (null != m_alblAddPoint[i])
            {
                m_alblAddPoint[i].gameObject.SetActive(bFlag);
            }
        }

		for( int i = 0; i < m_asprReinforce.GetLength(0); i ++)
		{
			m_asprReinforce[i].gameObject.SetActive( bFlag );
		}
	}

	// 스킬 아이콘 표시
	private void SetSkillInfo( ActorInfo actorInfo)
	{
		// All four icons follow the same rule: an ID of 0 hides the icon, and any other ID takes
		// its atlas and sprite name from the skill table. If a nonzero ID has no SkillInfo, the
		// method returns at once and leaves that icon and all later ones as they were. For
		// example, a missing SkillID1 entry also leaves the SkillID2 and USkillID icons unchanged.
		if (actorInfo.Attack1ID != 0) 
		{
			SkillInfo skillInfo1 = SkillManager.Instance.GetSkillInfo(actorInfo.Attack1ID, true);

			if (skillInfo1 == null)
				return;
			
			m_sprSkill0.atlas = UIManager.Instance.GetAtlas(skillInfo1.IconAtlas);
			m_sprSkill0.spriteName = skillInfo1.Icon;
			m_sprSkill0.gameObject.SetActive(true);
		}
		else
		{
			m_sprSkill0.gameObject.SetActive(false);
		}
		
		if (actorInfo.SkillID1 != 0) {
			SkillInfo skillInfo2 = SkillManager.Instance.GetSkillInfo(actorInfo.SkillID1, true);
			
			if (skillInfo2 == null)
				return;
			
			m_sprSkill1.atlas = UIManager.Instance.GetAtlas(skillInfo2.IconAtlas);
			m_sprSkill1.spriteName = skillInfo2.Icon;
			
			m_sprSkill1.gameObject.SetActive(true);
		}
		else
		{
			m_sprSkill1.gameObject.SetActive(false);
		}
		
		if ( actorInfo.SkillID2 != 0) {
			SkillInfo skillInfo3 = SkillManager.Instance.GetSkillInfo(actorInfo.SkillID2, true);
			
			if (skillInfo3 == null)
				return;
			
			m_sprSkill2.atlas = UIManager.Instance.GetAtlas(skillInfo3.IconAtlas);
			m_sprSkill2.spriteName = skillInfo3.Icon;
			
			m_sprSkill2.gameObject.SetActive(true);
		}
		else
		{
			m_sprSkill2.gameObject.SetActive(false);
		}

		if ( actorInfo.USkillID != 0) 
		{
			SkillInfo skillInfo4 = SkillManager.Instance.GetSkillInfo(actorInfo.USkillID, true);
			
			if (skillInfo4 == null)
				return;
			
			m_sprUSkill.atlas = UIManager.Instance.GetAtlas(skillInfo4.IconAtlas);
			m_sprUSkill.spriteName = skillInfo4.Icon;
			
			m_sprUSkill.gameObject.SetActive(true);
		}
		else
		{
			m_sprUSkill.gameObject.SetActive(false);
		}
	}
    
	/// <summary>
	/// Returns without change if either wrapper is null, so the labels keep any earlier result.
	/// Stats come from ActorManager's default character info for each serial and id, with only Lv
	/// and ELv copied from the passed objects. BattleInfo.SetStat therefore works from base data at
	/// those two levels.
	/// </summary>
	private void SetResultNewCard( CharacterInfoWrapper newObject, CharacterInfoWrapper selObject, bool bReinforce )
    {
        if (newObject == null || selObject == null)
        {
            return;
        }

        CharacterInfoWrapper _defaultInven = ActorManager.Instance.GetDefaultCharacterInfo(newObject.Serial, newObject.Id);
        CharacterInfoWrapper _defaultSelInven = ActorManager.Instance.GetDefaultCharacterInfo(selObject.Serial, selObject.Id);
        _defaultInven.Lv = newObject.Lv;
        _defaultInven.ELv = newObject.ELv;
        _defaultSelInven.Lv = selObject.Lv;
        _defaultSelInven.ELv = selObject.ELv;
        
        ActorInfo actorInfoNew = ActorManager.Instance.GetActorInfo(newObject.Id);
        ActorInfo actorInfoSelect = ActorManager.Instance.GetActorInfo(selObject.Id);

        BattleInfo _battleInfoSelect = new BattleInfo();
        _battleInfoSelect.SetStat(actorInfoSelect, _defaultSelInven);
        BattleInfo _battleInfoNew = new BattleInfo();
        _battleInfoNew.SetStat(actorInfoNew, _defaultInven);
		
		if( actorInfoNew == null || actorInfoSelect == null )
			return;

        // In reinforcement mode the main column shows the selected card before the change and the
        // AfterStat column shows the new card. For example, a selected card at ELv 2 and a new
        // card at ELv 3 show the ELv 2 stats in the main column and the ELv 3 stats in AfterStat.
        // Otherwise the main column shows the new card alone.
        if (bReinforce)
        {
            m_alblNewPoint[RESULT_LABEL_NAME].text = UIManager.Instance.GetUIString(actorInfoSelect.Name, Constants.Language.Count);
            m_alblNewPoint[RESULT_LABEL_REINFORCE].text = UIManager.Instance.GetReinforcementString((int)selObject.ELv, actorInfoSelect.MaxReinforceLevel, false);
            m_alblNewPoint[RESULT_LABEL_LEVEL].text = selObject.Lv.ToString();
            m_alblNewPoint[RESULT_LABEL_ATTACK].text = _battleInfoSelect.Damage.ToString();
            m_alblNewPoint[RESULT_LABEL_DEFENSE].text = _battleInfoSelect.Defense.ToString();
            m_alblNewPoint[RESULT_LABEL_HP].text = _battleInfoSelect.HP.ToString();
            m_alblNewPoint[RESULT_LABEL_BP].text = _battleInfoSelect.BPIncreasePower.ToString();
        }
        else
        {
            m_alblNewPoint[RESULT_LABEL_NAME].text = UIManager.Instance.GetUIString(actorInfoNew.Name, Constants.Language.Count);
            m_alblNewPoint[RESULT_LABEL_REINFORCE].text = UIManager.Instance.GetReinforcementString((int)newObject.ELv, actorInfoNew.MaxReinforceLevel, true);
            m_alblNewPoint[RESULT_LABEL_LEVEL].text = newObject.Lv.ToString();
            m_alblNewPoint[RESULT_LABEL_ATTACK].text = _battleInfoNew.Damage.ToString();
            m_alblNewPoint[RESULT_LABEL_DEFENSE].text = _battleInfoNew.Defense.ToString();
            m_alblNewPoint[RESULT_LABEL_HP].text = _battleInfoNew.HP.ToString();
            m_alblNewPoint[RESULT_LABEL_BP].text = _battleInfoNew.BPIncreasePower.ToString();
        }
        // These labels are written in both modes; outside reinforcement mode SetAddPointActive has
        // already hidden them.
        m_alblAddPoint[RESULT_LABEL_REINFORCE].text = UIManager.Instance.GetReinforcementString((int)newObject.ELv, actorInfoNew.MaxReinforceLevel, true);
        m_alblAddPoint[RESULT_LABEL_ATTACK].text = _battleInfoNew.Damage.ToString();
        m_alblAddPoint[RESULT_LABEL_DEFENSE].text = _battleInfoNew.Defense.ToString();
        m_alblAddPoint[RESULT_LABEL_HP].text = _battleInfoNew.HP.ToString();
        m_alblAddPoint[RESULT_LABEL_BP].text = _battleInfoNew.BPIncreasePower.ToString();
		
		// The grade sprite is changed by name, so MakePixelPerfect resizes it to the new sprite's
		// native size. The after-grade sprite below gets the same grade.
		m_asprResult[RESULT_SPRITE_RANK].spriteName = UIManager.Instance.GetGradeSpriteName( actorInfoNew );
        m_asprResult[RESULT_SPRITE_RANK].MakePixelPerfect();
		m_asprResult[RESULT_SPRITE_RESIST].spriteName = UIManager.Instance.GetAttributeSpriteName(actorInfoNew.AttributeType);

        m_sprAfterGrade.spriteName = UIManager.Instance.GetGradeSpriteName(actorInfoNew);
        m_sprAfterGrade.MakePixelPerfect();
        SetSkillInfo(actorInfoNew);
    }
    
    /// <summary>
    /// Depends on m_CardCharacter from SetResult. The two checks are independent and can both run
    /// on one click, in this order. A card at its max reinforcement level opens the detail view for
    /// the inventory's selected object. An inventory in Evolution or EvolutionMutant mode returns
    /// the status window to Default on the champion inventory and refreshes the list.
    /// </summary>
    public void OnClickOK()
    {
        ActorInfo actorInfo = ActorManager.Instance.GetActorInfo(m_CardCharacter.Id);

        if (m_CardCharacter.ELv == actorInfo.MaxReinforceLevel)
        {
            UIManager.Instance.StatusWindow.ChangeMode(StatusWindow.Mode.DetailInfo);
            UIManager.Instance.StatusWindow.StatusDetailWindow.SetInfo(UIManager.Instance.StatusWindow.InventoryManager.SelectedObject, false);
        }

        if (UIManager.Instance.StatusWindow.InventoryManager.Mode == StatusWindow.Mode.Evolution
            || UIManager.Instance.StatusWindow.InventoryManager.Mode == StatusWindow.Mode.EvolutionMutant)
        {
            UIManager.Instance.StatusWindow.ChangeMode(StatusWindow.Mode.Default);
            UIManager.Instance.StatusWindow.ChangeInven(TMConstants.INVEN_TYPE.Inven_Champ, false);
            UIManager.Instance.StatusWindow.InventoryWindows.UpdateChampList();
        }

        // Closes the character card that SetResult opened, then this window.
        UIManager.Instance.CharacterCardWindow.Close();
        Close();
    }

    public void UnloadMinimon()
    {
        // Destroys the held Minimon's game object if there is one, then clears the reference, so a
        // second call does nothing.
        if (m_Minimon != null)
        {
            Object.Destroy(m_Minimon.gameObject);
        }

        m_Minimon = null;
    }

    public void OnClickSkill0()
    {
        // Each skill click handler reads the character from CardWindowManager, the card loaded in
        // SetResult, rather than from m_CardCharacter. The handler does nothing if that character
        // or its ActorInfo is missing. Each one opens the tooltip for one of the four skill IDs
        // that SetSkillInfo shows, and only this one passes true as the last argument.
        CharacterInfoWrapper _character = CardWindowManager.Instance.Character;
        if (_character == null) {
			
			return;
		}

        ActorInfo _info = ActorManager.Instance.GetActorInfo(_character.Id);
        if (_info == null) {
			
			return;
		}
        UIManager.Instance.LoadToolTipSkill(_info, _info.Attack1ID, true);
    }

    public void OnClickSkill1()
    {
        CharacterInfoWrapper _character = CardWindowManager.Instance.Character;
        if (_character == null) {
			
			return;
		}

        ActorInfo _info = ActorManager.Instance.GetActorInfo(_character.Id);
        if (_info == null) {
			
			return;
		}
        UIManager.Instance.LoadToolTipSkill(_info, _info.SkillID1, false);
    }

    public void OnClickSkill2()
    {
        CharacterInfoWrapper _character = CardWindowManager.Instance.Character;
        if (_character == null) {
			
			return;
		}

        ActorInfo _info = ActorManager.Instance.GetActorInfo(_character.Id);
        if (_info == null) {
			
			return;
		}
        UIManager.Instance.LoadToolTipSkill(_info, _info.SkillID2, false);
    }

    public void OnclickSkill3()
    {
        CharacterInfoWrapper _character = CardWindowManager.Instance.Character;
        if (_character == null) {
			
			return;
		}

        ActorInfo _info = ActorManager.Instance.GetActorInfo(_character.Id);
        if (_info == null) {
			
			return;
		}
        // Opens the tooltip for USkillID, the skill behind the m_sprUSkill icon.
        UIManager.Instance.LoadToolTipSkill(_info, _info.USkillID, false);
    }
}
