/*
 * Shows the single reward card at the end of a stage and sets up the buttons for what to do next.
 * ResponseReward stores a reward type and id. Open checks whether the current stage is a story
 * stage: in a story stage it hides the return button and waits for OnClickCard, and otherwise it
 * starts the flip at once. SelectProcess plays the flip animation and calls FlipCard 0.05 seconds
 * later, which reads the stored reward, fills the card through SetRewardInfo and picks the visible
 * buttons. The reward must therefore be stored before FlipCard runs. In repeat battles outside
 * story mode, RepeatProcess counts down three seconds and restarts the stage.
 */
using UnityEngine;
using System.Collections;
using static Constants;
using WelviVik;

public class SingleRewardWindow : BaseWindow
{
	/// <summary>
	/// Root of the appearing card; its "Root" child carries the FlipSelect animation.
	/// </summary>
	GameObject cardObject = null;

	/// <summary>
	/// Card back, deactivated when the reward face is loaded.
	/// </summary>
	GameObject backCardObject = null;

	GameObject returnButton = null;

	GameObject retryButton = null;

	GameObject NextButton = null;

	GameObject PrevButton = null;

	CharacterCardWindow appearCharacterCardWindow = null;

	ItemCardWindow appearItemCardWindow = null;

	/// <summary>
	/// Set only by ResponseReward; ERT_NONE outside story mode makes FlipCard show the
	/// inventory-full label instead of a card.
	/// </summary>
	WelviVik.ERewardType rewardType = WelviVik.ERewardType.ERT_NONE;

	/// <summary>
	/// Meaning depends on rewardType in SetRewardInfo: actor id for characters, amount for gacha
	/// and currency types, stone id for evolution stones, item id otherwise.
	/// </summary>
	uint rewardValue = 0;

	GameObject InventoryFull = null;

	GameObject AppearPost = null;

	/// <summary>
	/// Chosen on every Open from the current stage, and it decides whether the flip starts
	/// automatically or on click.
	/// </summary>
	bool bStoryMode = false;

	#region UnityFunctions

	protected override void Init()
	{
		base.Init();

		// Paths must match the prefab hierarchy; if Find returns null, the following .gameObject
		// or GetComponent call throws.
		cardObject = transform.Find("Card/AppearCard").gameObject;
		backCardObject = transform.Find("Card/AppearCard/Root/Card_Back").gameObject;
		appearCharacterCardWindow = transform.Find("Card/AppearCard/Root/CharacterCardWindow").GetComponent<CharacterCardWindow>();
		appearItemCardWindow = transform.Find("Card/AppearCard/Root/ItemCardWindow").GetComponent<ItemCardWindow>();

		returnButton = transform.Find("RewardChestRoot/Button Return").gameObject;
		retryButton = transform.Find("RewardChestRoot/Button Retry").gameObject;
		NextButton = transform.Find("RewardChestRoot/Button NextStage").gameObject;
		PrevButton = transform.Find("RewardChestRoot/Button PrevStage").gameObject;
		InventoryFull = transform.Find("LabelInvenFull").gameObject;
		AppearPost = transform.Find("LabelPost").gameObject;
	}

	#endregion UnityFunction

	#region BaseWindow Functions.

	public override void Open()
	{
		base.Open();
        bStoryMode = StageManager.Instance.IsStoryStage(StageManager.Instance.CurrentBaseStageInfo);

		// Both labels may still be active from an earlier FlipCard, so they are cleared on each
		// open.
		InventoryFull.SetActive(false);
		AppearPost.SetActive(false);
		if (bStoryMode)
		{
			returnButton.SetActive(false);
		}
		else
		{
			StartCoroutine(SelectProcess());
		}
	}

	#endregion BaseWindow Functions.

	/// <summary>
	/// Closes both card windows first, then opens and loads only the one that matches the type, so
	/// one card face is shown at a time.
	/// </summary>
	void SetRewardInfo(WelviVik.ERewardType rewardType, uint value)
	{
		CardParam cardParam = new CardParam();
		cardParam.IsXbutton = false;
		cardParam.IsFront = true;
		cardParam.IsXbutton = false;
        cardParam.IsShowLevel1 = true;
		cardParam.IsFloatingUI = false;

		CardWindowManager.Instance.ResetParam();

		appearCharacterCardWindow.Close();
		appearItemCardWindow.Close();

		// For example, ERT_GOLD with value 500 loads a money card showing 500, while an unlisted
		// type with value 500 loads the item whose id is 500.
		switch (rewardType)
		{
			case WelviVik.ERewardType.ERT_CHARACTER:
				cardParam.ActorInfo = ActorManager.Instance.GetActorInfo(value);
				cardParam.ItemInfo = null;
				cardParam.EvoStoneInfo = null;
				cardParam.Amount = 0;

				appearCharacterCardWindow.Open();
				appearCharacterCardWindow.LoadCard(cardParam);
				break;

            case WelviVik.ERewardType.ERT_ITEM_GACHA_1:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_2:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_3:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_4:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_5:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_6:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_3:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_4:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_5:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_2_6:
            case WelviVik.ERewardType.ERT_ITEM_GACHA_3_6:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_2:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_3:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_4:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_5:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_6:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_4:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_5:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_2_6:
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_3_6:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_4:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_5:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_6:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_3:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_4:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_5:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2_6:
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_4:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_5:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_6:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_1_5:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_2_6:
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_3_6:
            case WelviVik.ERewardType.ERT_NATURE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_ICE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_DARK_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_LIGHT_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_FIRE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_WEAPON_ITEM_GACHA_3_6:
            case WelviVik.ERewardType.ERT_ARMOR_ITEM_GACHA_3_6:
            case WelviVik.ERewardType.ERT_MUTANT_GACHA:
                {
					// Every gacha-type reward adds one to the mail count; FlipCard also shows the
					// post label for this range.
					PostManager.Instance.MailCount++;
					cardParam.ActorInfo = null;
					cardParam.ItemInfo = null;
					cardParam.EvoStoneInfo = null;
                    cardParam.MoneyType = rewardType;
                    cardParam.Amount = value;

                    appearItemCardWindow.Open();
                    appearItemCardWindow.LoadMoneyCard(cardParam);
                }
				break; 

			case WelviVik.ERewardType.ERT_GOLD:
			case WelviVik.ERewardType.ERT_GEM:
			case WelviVik.ERewardType.ERT_FRIEND_POINT:
			case WelviVik.ERewardType.ERT_STAMINA:
			case WelviVik.ERewardType.ERT_TICKET:
			case WelviVik.ERewardType.ERT_NORMAL_CUBE:
			case WelviVik.ERewardType.ERT_PREMIUM_CUBE:
			case WelviVik.ERewardType.ERT_UNIQUE_CUBE:
            case WelviVik.ERewardType.ERT_NATURE_WATER:
            case WelviVik.ERewardType.ERT_ICE_WATER:
            case WelviVik.ERewardType.ERT_DARK_WATER:
            case WelviVik.ERewardType.ERT_LIGHT_WATER:
            case WelviVik.ERewardType.ERT_FIRE_WATER:
            case WelviVik.ERewardType.ERT_LOW_SOULSTONE:
            case WelviVik.ERewardType.ERT_MID_SOULSTONE:
            case WelviVik.ERewardType.ERT_HIGH_SOULSTONE:
			{
				cardParam.ActorInfo = null;
				cardParam.ItemInfo = null;
				cardParam.EvoStoneInfo = null;
				cardParam.MoneyType = rewardType;
				cardParam.Amount = value;

				appearItemCardWindow.Open();
				appearItemCardWindow.LoadMoneyCard(cardParam);
			}
			break;
			case WelviVik.ERewardType.ERT_EVOLUTIONSTONE:
			{	
				cardParam.ActorInfo = null;
				cardParam.ItemInfo = null;
				// value is cast to int and used as the stone id, and the card always shows an
				// amount of 1.
				cardParam.EvoStoneInfo = EvoStoneManager.Instance.GetEvoStoneInfo((int)value);
				cardParam.MoneyType = rewardType;
				cardParam.Amount = 1;

				appearItemCardWindow.Open();
				appearItemCardWindow.LoadEvolutionStoneCard(cardParam);
			}
				break;
			default:
				cardParam.ActorInfo = null;
				cardParam.ItemInfo = ItemManager.Instance.GetItemInfo(value);
				cardParam.EvoStoneInfo = null;
				cardParam.Amount = 0;
			
				appearItemCardWindow.Open();
				appearItemCardWindow.LoadCard(cardParam);
				break;
		}
	}

	public void ResponseReward(WelviVik.ERewardType rewardType, uint value)
	{
		// Converts the pair to an S_REWARD so both overloads store the reward through the same
		// path.
		ResponseReward( NetworkManager.ConvertToS_REWARD(rewardType, value, 0) );
	}

	public void ResponseReward(AC.S_REWARD reward)
	{
		// A null reward stores ERT_NONE and 0, which outside story mode ends in the inventory-full
		// label.
		if (reward == null)
		{
			rewardType = WelviVik.ERewardType.ERT_NONE;
			rewardValue = 0;
		}
		else
		{
			rewardType = reward.Type;
			rewardValue = reward.Id;
		}
	}

	public void OnClickCard()
	{
		// Clicks do nothing outside story mode, where Open has already started the flip; in story
		// mode each click starts the flip again.
		if (bStoryMode)
		{
			//flip card.
			StartCoroutine( SelectProcess() );
		}
	}

	public void OnClickLobby()
	{
		GameManager.Instance.ChangeLobbyScene(SceneChangeReason.None);
	}

	public void OnClickReplay()
	{
		//repeat stage.
		StageManager.Instance.RequestReplayStage();
	}

    public void OnClickPrevStage()
    {
        StageManager.Instance.RequestStartPrevStage();
    }

    public void OnClickNextStage()
    {
        StageManager.Instance.RequestStartNextStage();
    }

	IEnumerator SelectProcess()
	{
		cardObject.transform.FindChild("Root").animation.Play("FlipSelect");
		// Short delay so the flip animation is under way before the face is swapped.
		yield return new WaitForSeconds(0.05f);
		FlipCard();
	}

	void FlipCard()
	{
		// Both card windows are set to unit scale before one of them is loaded.
		appearCharacterCardWindow.transform.localScale = Vector3.one;
		appearItemCardWindow.transform.localScale = Vector3.one;

		if (bStoryMode)
		{
			backCardObject.SetActive(false);
			SetRewardInfo(rewardType, rewardValue);
		}
		else
		{
			if (rewardType == ERewardType.ERT_NONE)
			{
				InventoryFull.SetActive(true);
			}
			else
			{
				backCardObject.SetActive(false);
				SetRewardInfo(rewardType, rewardValue);
			}

			// Repeat is only checked outside story mode, so story stages never start the automatic
			// restart here.
			if (BattleManager.Instance.Repeat)
			{
				StartCoroutine(RepeatProcess());
			}
		}

		// Relies on the numeric order of ERewardType, so any value declared between these two also
		// shows the post label.
		if (
			(rewardType >= ERewardType.ERT_ITEM_GACHA_1 && rewardType <= ERewardType.ERT_MUTANT_GACHA)
		)
		{
			AppearPost.SetActive(true);
		}

		// Shown after every flip, including story mode where Open hid it.
		returnButton.SetActive(true);
		StageType stageType = StageManager.Instance.CurrentBaseStageInfo.StageType;
		// Only InfinityWar changes the next, previous and retry buttons; other stage types leave
		// them in their current state.
		switch (stageType)
		{
		case StageType.InfinityWar:
			// During repeat the three buttons are hidden because RepeatProcess will restart the
			// stage by itself.
			if (BattleManager.Instance.Repeat == true)
			{
				NextButton.SetActive(false);
				PrevButton.SetActive(false);
				retryButton.SetActive(false);
			}
			else
			{
				NextButton.SetActive(StageManager.Instance.HasNextInfinityWarStage() == true);
				PrevButton.SetActive(StageManager.Instance.HasPrevInfinityWarStage() == true);
				retryButton.SetActive(true);
			}
			break;
		}
	}

	/// <summary>
	/// Subtracts TimeManager's delta from 3 seconds each frame and stops once the value drops below
	/// zero. At about 0.0167 s per frame that is roughly 180 frames. The countdown window is
	/// updated only if it exists.
	/// </summary>
	IEnumerator RepeatProcess()
	{
		if (UIManager.Instance.RepeatRemainTimeWindow != null)
		{
			UIManager.Instance.RepeatRemainTimeWindow.Open();
		}
		float remainTime = 3.0f;
		while (remainTime >= 0.0f)
		{
			remainTime -= TimeManager.Instance.GetDeltaTime();
			if (UIManager.Instance.RepeatRemainTimeWindow != null)
			{
				UIManager.Instance.RepeatRemainTimeWindow.SetRemainTime(remainTime);
			}
			yield return null;
		}
		
		// InfinityWar repeats through RepeatTower, and every other stage type through
		// RequestRepeatStage.
		if (StageManager.Instance.CurrentBaseStageInfo.StageType == StageType.InfinityWar)
		{
			StageManager.Instance.RepeatTower();
		}
		else
		{
			StageManager.Instance.RequestRepeatStage();
		}
	}
}
