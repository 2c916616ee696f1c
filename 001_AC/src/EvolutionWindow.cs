/*
 * Drives the evolution screen, where a main character is paired with either a sacrifice character
 * or an evolution stone, and the paired evolution request is sent to the server once an animation
 * finishes. SetMain must run before either SetSub overload, because both read m_StdObject. A
 * chosen stone has its local Count lowered by one while it is selected. Every path that drops the
 * stone (removeSub, the character SetSub, Close, RequestEvolveMinimon) adds that one back.
 * OnClickEvolution checks gold and the delegate champion, then opens a confirmation popup that
 * names OnPlayAnimation. Update polls the animations to send the request or report mutation
 * completion.
 */
using UnityEngine;
using System;
using AC;

public class EvolutionWindow : BaseWindow
{
    /// <summary>
    /// Indexed by the Type enum; Init fills only the Point, Success, SuccessRate, Cost, CostValue
    /// and Title slots, so Default and ResultName stay null.
    /// </summary>
    private UILabel[] m_lblText;
    private UIButton[] m_btnEvolutions;
    private CharacterUI m_StdUI;
    private CharacterUI m_SubUI;
    private CharacterInfoWrapper m_StdObject;
    private CharacterInfoWrapper m_SubObject;
    private CharacterInfoWrapper m_MutObject;
    /// <summary>
    /// Stone currently selected as the second ingredient; while non-null, one unit of its Count is
    /// held back locally.
    /// </summary>
    private P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE m_EvoStone;

    private Animation[] m_StickAni;
    private Animation[] m_EvolutionAni;
    private Animation m_MutationAni;
    private Transform m_BackBlack;
    private Transform m_Mutantation;
    private Transform m_Result;
    /// <summary>
    /// Set by OnPlayAnimation and polled each frame by Update, which sends the evolve request once
    /// the "RootAni" animation stops.
    /// </summary>
    private bool bAniPlay;
    /// <summary>
    /// Set by OnPlayAnimationMutation and polled by Update to call EvolutionComplete with
    /// m_MutObject when the mutation animation stops.
    /// </summary>
    private bool bAniPlayMutant;

    private UISprite m_sprResultThumb;
    private UISprite m_sprResultGrade;
    private UISprite m_sprRandomMark;
    private UILabel m_lblResultName;

    private Transform m_Tip;

	private UILabel m_lblVipSale;
	private GameObject m_ObjVip;

    private string LogTag = "[EvolutionWindow] : {0}";

    /// <summary>
    /// Slot indices into m_lblText; Count is used only to size that array.
    /// </summary>
    public enum Type
    {
        Default = 0,
        Title,
        Success,
        SuccessRate,
        Cost,
        CostValue,
        Point,
        ResultName,
        Count,
    }

    public EvolutionWindow()
        : base()
    {

    }

    public CharacterUI MainUI
    {
        get { return m_StdUI; }
    }

    protected override void Init()
    {
        base.Init();

        // GetComponents returns every UIButton on this one object, and they are toggled together
        // through SetActiveButtons.
        m_btnEvolutions = this.transform.FindChild("Root/ButtonEvolution").GetComponents<UIButton>();

        m_StdUI = transform.Find("RootAni/SlotMain/MainUI").GetComponent<CharacterUI>();
        m_SubUI = transform.Find("RootAni/SlotSub/SubUI").GetComponent<CharacterUI>();

        m_BackBlack = transform.Find("RootAni/BG_Black").GetComponent<Transform>();
        m_Mutantation = transform.Find("RootAniMutant").GetComponent<Transform>();

        m_Result = transform.Find("RootAni/SlotResult");

        // GetComponentsInChildren also includes components on the searched object itself, so an
        // Animation on "Root" or "RootAni" is in these arrays. Update relies on this by looking
        // for the entry named "RootAni".
        m_StickAni = transform.Find("Root").gameObject.GetComponentsInChildren<Animation>();
        m_EvolutionAni = transform.Find("RootAni").gameObject.GetComponentsInChildren<Animation>();
        m_MutationAni = transform.Find("RootAniMutant").gameObject.GetComponent<Animation>();

        m_lblText = new UILabel[(int)Type.Count];

		m_lblText[(int)Type.Point]         = transform.Find("Root/LabelPoint").GetComponent<UILabel>();

        m_sprResultThumb = transform.Find("RootAni/SlotResult/SpriteChamp").GetComponent<UISprite>();
        m_sprResultGrade = transform.Find("RootAni/SlotResult/SpriteGrade").GetComponent<UISprite>();
        m_sprRandomMark = transform.Find("RootAni/SlotResult/SpriteRandon").GetComponent<UISprite>();
        m_lblResultName = transform.Find("RootAni/SlotResult/LabelChamp").GetComponent<UILabel>();

        m_Tip = transform.Find("Tip");

        // The tip object is hidden on init; nothing else in this class shows it.
        m_Tip.gameObject.SetActive(false);

		m_ObjVip = transform.Find("Root/VIP").gameObject;
		m_lblVipSale = transform.Find("Root/VIP/VIPSale/LabelSale").GetComponent<UILabel>();

		m_lblText[(int)Type.Success] = transform.Find("Root/LabelSuccess").GetComponent<UILabel>();
		m_lblText[(int)Type.SuccessRate] = transform.Find("Root/LabelSuccessRate").GetComponent<UILabel>(); 
		m_lblText[(int)Type.Cost] = transform.Find("Root/LabelCost").GetComponent<UILabel>(); 
		m_lblText[(int)Type.CostValue] = transform.Find("Root/LabelCostValue").GetComponent<UILabel>(); 
		m_lblText[(int)Type.Title] = transform.Find("Root/Sprite/Label").GetComponent<UILabel>();
    }

    public void SetMain(CharacterInfoWrapper characterObject)
    {
        if (characterObject == null)
        {
            return;
        }

		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
        if (actorInfo == null)
        {
            return;
        }

        ActorInfo evActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(actorInfo.EvolutionGeneralID);

        // GetEvolutionCost returning int.MaxValue leaves the window unchanged: nothing is stored
        // or shown.
        int price = MonoSingleton<UIManager>.Instance.GetEvolutionCost(actorInfo);
        if (price == int.MaxValue)
        {
            return;
        }

        m_lblText[(int)Type.SuccessRate].text = "0%";
        // The "#,0" format groups thousands, so a price of 12500 shows as "12,500" in a culture
        // that uses commas.
        m_lblText[(int)Type.CostValue].text = string.Format("{0:#,0}", price);
		m_lblText[(int)Type.Point].text = "0%";

        // Without a sub ingredient the outcome is shown as random; the preview only shows the
        // evolved character's thumbnail and grade.
        m_sprRandomMark.gameObject.SetActive(true);
        m_lblResultName.text = string.Empty;

        m_sprResultThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(evActorInfo.AtlasThumbnail);
        m_sprResultThumb.spriteName = evActorInfo.ThumbnailIcon;
        m_sprResultGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(evActorInfo);
        m_sprResultGrade.MakePixelPerfect();

        m_StdObject = characterObject;

        m_StdUI.SetCharacterInfo(characterObject);
        
        m_StdUI.gameObject.SetActive(true);
        m_Result.gameObject.SetActive(true);
    }

    public void SetSub(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE stoneObject)
    {
        if (stoneObject == null)
        {
            return;
        }

        // An already selected stone is released first, which also returns its reserved unit, hides
        // the sub slot and clears the inventory selection.
        if (m_EvoStone != null)
        {
            removeSub();
        }

        if (m_SubObject != null)
        {
            m_SubObject = null;
        }

        // A stone with no units left is not selected. Because the earlier release already ran, the
        // sub slot ends up empty.
        if (stoneObject.Count == 0)
        {
            return;
        }

        // Reserves one unit locally. For example, Count 3 becomes 2 while selected, and goes back
        // to 3 when the stone is released or the request is sent.
        stoneObject.Count--;

        m_SubUI.gameObject.SetActive(true);
		m_SubUI.SetEvoStoneInfo(stoneObject);
		m_lblText[(int)Type.SuccessRate].text = "100%";

		// Depends on SetMain having stored m_StdObject.
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_StdObject.Id);
        if (actorInfo == null)
        {
            return;
        }
		ActorInfo evActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(actorInfo.EvolutionGeneralID);
		
		m_EvoStone = stoneObject;

		// A stone evolution has a fixed result, so the random mark is hidden and the evolved
		// character's name is shown instead.
		m_sprRandomMark.gameObject.SetActive(false);
		m_lblResultName.text = MonoSingleton<UIManager>.Instance.GetUIString(evActorInfo.Name);
		
		MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnEvolutions, true);

    }

    public void SetSub(CharacterInfoWrapper characterObject)
    {
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_StdObject.Id);
        if (actorInfo == null)
        {
            return;
        }
        ActorInfo subActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
        if (subActorInfo == null)
        {
            return;
        }
        
		// The sacrifice is accepted only if its rank type matches the main character and it is at
		// max level and at least at its maximum reinforce level. Otherwise a popup is shown and
		// nothing changes.
		if (actorInfo.RankType != subActorInfo.RankType || 
            !MonoSingleton<ActorManager>.Instance.IsMaxLevel(characterObject, subActorInfo) ||
            characterObject.ELv < subActorInfo.MaxReinforceLevel)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(
			    MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SameAsTwoMinimon),
				PopupWindow.PopupType.OK,
				null,
                null,
				null,
                null,
				"symbol_system");
			return;
		}

        // Switching from a stone to a character returns the stone's reserved unit so it is not
        // lost.
        if (m_EvoStone != null)
        {
            m_EvoStone.Count++;
            m_EvoStone = null;
        }

        m_SubUI.gameObject.SetActive(true);
        
        m_SubObject = characterObject;

        m_SubUI.SetCharacterInfo(characterObject);

        m_lblText[(int)Type.SuccessRate].text = "100%";

        // A character sacrifice makes the result random again, so the name preview is cleared.
        m_sprRandomMark.gameObject.SetActive(true);
        m_lblResultName.text = string.Empty;

		MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnEvolutions, true);
    }

    /// <summary>
    /// Named as the handler in the OnClickEvolution confirmation popups. The status window block is
    /// switched on here before the animations start.
    /// </summary>
    public void OnPlayAnimation()
    {
        bAniPlay = true;
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(true);
        for (int i = 0; i < m_StickAni.GetLength(0); i++)
        {
            m_StickAni[i].Play();
        }
        for (int i = 0; i < m_EvolutionAni.GetLength(0); i++)
        {
            m_EvolutionAni[i].Play();
        }
    }

	public void OnPlayAnimationMutation(CharacterInfoWrapper charObj)
	{
        m_MutObject = charObj;
		m_Mutantation.gameObject.SetActive(true);
		m_MutationAni.Play();
		bAniPlayMutant = true;
	}

    private void Update()
    {
        if (bAniPlay)
        {
            for (int i = 0; i < m_EvolutionAni.GetLength(0); i++)
            {
                // Component.name is the GameObject name. Only the animation on the "RootAni"
                // object decides when the evolve request is sent, and the flag is cleared so it is
                // sent once.
                if ("RootAni" == m_EvolutionAni[i].name && !m_EvolutionAni[i].isPlaying)
                {
                    RequestEvolveMinimon();
                    bAniPlay = false;
                }
            }
        }
        if (bAniPlayMutant && !m_MutationAni.isPlaying)
        {
			// m_MutObject is the character passed to OnPlayAnimationMutation, handed to the status
			// window when its animation ends.
			MonoSingleton<UIManager>.Instance.StatusWindow.EvolutionComplete(m_MutObject);
			bAniPlayMutant = false;
        }
    }

    /// <summary>
    /// Sampling each clip at time 0 resets every animated object to its first-frame pose, so the
    /// next opening starts from the initial layout.
    /// </summary>
    public void SetRewindAnimation()
    {
        for (int i = 0; i < m_EvolutionAni.GetLength(0); i++)
        {
            m_EvolutionAni[i].gameObject.SampleAnimation(m_EvolutionAni[i].clip, 0.0f);
        }
        for (int i = 0; i < m_StickAni.GetLength(0); i++)
        {
            m_StickAni[i].gameObject.SampleAnimation(m_StickAni[i].clip, 0.0f);
        }
		m_MutationAni.gameObject.SampleAnimation(m_MutationAni.clip, 0.0f);
        m_Mutantation.gameObject.SetActive(false);
    }

    public void RequestEvolveMinimon()
    {
        // Without a stone this is a compound request; a missing sub character is sent as serial 0.
        if (m_EvoStone == null)
        {
            MonoSingleton<NetworkManager>.Instance.RequestCompoundCharacter(
                m_StdObject.Serial,
                m_SubObject != null ? m_SubObject.Serial : 0);
        }
        else
        {
            // Adds back the unit reserved in SetSub before the request is sent, so the local count
            // matches its value before selection.
            m_EvoStone.Count++;
            
            MonoSingleton<NetworkManager>.Instance.RequestEvolveCharacter(
                m_StdObject.Serial,
                m_SubObject != null ? m_SubObject.Serial : 0,
                (uint)(m_EvoStone != null ? ((int)m_EvoStone.Id) : 0));
            
            // Clearing the stone stops Close or removeSub from adding the unit back a second time.
            m_EvoStone = null;
        }
    }

    public override void Open()
    {
        base.Open();

        // Both slots start hidden and the evolve buttons disabled. Only the SetSub overloads
        // enable the buttons again.
        m_StdUI.gameObject.SetActive(false);
        m_SubUI.gameObject.SetActive(false);

        MonoSingleton<UIManager>.Instance.SetActiveButtons(m_btnEvolutions, false);
    }

    public override void Close()
    {
        // If Init has not run, m_StickAni is null and Close returns before base.Close.
        if (m_StickAni == null)
        {
            return;
        }

        // Returns the reserved stone unit if the window closes without sending a request.
        if (m_EvoStone != null)
        {
            m_EvoStone.Count++;
            m_EvoStone = null;
        }
        
        SetRewindAnimation();

        base.Close();
    }

    /// <summary>
    /// Empties the sub slot, shows the result as random again and resets the success rate to 0%. It
    /// also clears the inventory's selected sub object and refreshes the grids so the released
    /// ingredient is listed again. The evolve buttons are left in their current state.
    /// </summary>
    public void removeSub()
    {
        m_SubUI.gameObject.SetActive(false);

        m_sprRandomMark.gameObject.SetActive(true);
        m_lblResultName.text = string.Empty;

        m_SubObject = null;
        
        if (m_EvoStone != null)
        {
            m_EvoStone.Count++;
            m_EvoStone = null;
        }
        
        m_lblText[(int)Type.SuccessRate].text = "0%";

        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSubObject = null;
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(false);
    }

    public void OnClickEvolution()
    {
        // At least one ingredient, character or stone, is needed alongside the main character.
        if (m_StdObject == null || (m_SubObject == null && m_EvoStone == null))
        {
            return;
        }


		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_StdObject.Id);
        if (actorInfo == null)
        {
            return;
        }

        if (MonoSingleton<AccountManager>.Instance.Gold < MonoSingleton<UIManager>.Instance.GetEvolutionCost(actorInfo))
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_LackMoney),
                        PopupWindow.PopupType.OK,
                        null,
                        null,
                        null,
                        null,
                        "symbol_system");
            return;
        }

        // The account's delegate champion cannot be evolved.
        if (MonoSingleton<AccountManager>.Instance.DelegateChampSerial == m_StdObject.Serial)
        {
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(
				MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_CannotEvolDelegate),
				PopupWindow.PopupType.OK,
				null,
				null,
				null,
				null,
				"symbol_system");
			return;
        }

        // Saves the inventory scroll position for the current inventory type before the popup
        // opens.
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryWindows.SetScrollValue(
            MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.CurrentType);
        // A character sacrifice on a main character ranked below Star3 gets the random-make
        // confirmation.
        if ((int)actorInfo.RankType < (int)Constants.RankType.Star3 && m_SubObject != null)
        {
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(
				MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MakeRandom_Minimon),
				PopupWindow.PopupType.YesNo,
				this.gameObject,
				"OnPlayAnimation",
                null,
                null,
				"symbol_system");
        }
        else if(m_SubObject == null)
        {
			// Reaching this branch means the guard above found a stone, so m_EvoStone is non-null
			// here.
			ActorInfo nextActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(actorInfo.EvolutionGeneralID);
            if (nextActorInfo == null)
            {
                return;
            }

            EvoStoneInfo evoStoneInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)m_EvoStone.Id);
            if (evoStoneInfo == null)
            {
                return;
            }

            // Legendary stones use their own confirmation text. Both texts are formatted with the
            // next character's rank number and localized name.
            if (evoStoneInfo.Grade == ItemManager.Grade.Legendary)
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(
					string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Confirm_EvolutionWithEvoStone), (int)nextActorInfo.RankType, MonoSingleton<UIManager>.Instance.GetUIString(nextActorInfo.Name)),
                    PopupWindow.PopupType.YesNo,
                    gameObject,
                    "OnPlayAnimation",
                    null,
                    null,
                    "symbol_system");
            }
            else
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                    string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StaticEvolutionConfirm), (int)nextActorInfo.RankType, MonoSingleton<UIManager>.Instance.GetUIString(nextActorInfo.Name)),
                    PopupWindow.PopupType.YesNo,
                    gameObject,
                    "OnPlayAnimation",
                    null,
                    null,
                    "symbol_system");
            }
        }
        else
        {
			// Remaining case: a character sacrifice with a main character of rank Star3 or higher.
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(
            MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MakeRandom_AreUOK),
			PopupWindow.PopupType.YesNo,
			this.gameObject,
			"OnPlayAnimation",
            null,
            null,
			"symbol_system");
        }
    }
}
