/*
 * Opens the right card window for a CardParam and remembers the param shown in a character or item
 * card. LoadCard first resets the previously stored param. It then picks a window by reward type,
 * by evolution stone, or by whether a character or item source is present, and closes both card
 * windows before opening a character or item card. OnClose later runs the close callback of
 * whichever param is stored. Awake creates an empty param so that Character and OnClose have an
 * object to read before any card is loaded.
 */
using UnityEngine;
using AC; // welvivik

public class CardWindowManager : MonoSingleton<CardWindowManager>
{
    private const string TAG = "CardWindowManager : {0}";
    
    CardParam m_CardParam = null;

    public CardParam CardParam
    {
        get { return m_CardParam; }
    }

    public CharacterInfoWrapper Character
    {
        get { return m_CardParam.Character; }
    }

    public void Awake()
    {
        m_CardParam = new CardParam();
    }

    public void LoadCard(CardParam param)
    {
        if (param == null)
        {
            return;
        }

        // Clears the previous card's param before the new one is read. If param is the same object
        // as CardParam, this wipes its fields, so callers should pass a separate instance.
        ResetParam();

        // Reward-type cards open the item card window in its money layout. This switch only
        // breaks, so a param that also has Character or Item set continues to the checks below and
        // is replaced by that card.
        switch (param.MoneyType)
        {
            //item (gacha)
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

            //minimon (gacha)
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

            //character(gacha)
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

			//champ(gacha)
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_4:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_5:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_6:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_1_5:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_2_6:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_3_6:

            //stone (human)
            case WelviVik.ERewardType.ERT_GOLD:
                case WelviVik.ERewardType.ERT_GEM:

            case WelviVik.ERewardType.ERT_FRIEND_POINT:
            case WelviVik.ERewardType.ERT_STAMINA:
            case WelviVik.ERewardType.ERT_TICKET:
            case WelviVik.ERewardType.ERT_NORMAL_CUBE:
            case WelviVik.ERewardType.ERT_PREMIUM_CUBE:
            case WelviVik.ERewardType.ERT_UNIQUE_CUBE:

            //character (human)
            case WelviVik.ERewardType.ERT_NATURE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_ICE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_DARK_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_LIGHT_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_FIRE_CHARACTER_GACHA_3_6:
            case WelviVik.ERewardType.ERT_LOW_SOULSTONE:
            case WelviVik.ERewardType.ERT_MID_SOULSTONE:
            case WelviVik.ERewardType.ERT_HIGH_SOULSTONE:

            //item (human)
            case WelviVik.ERewardType.ERT_WEAPON_ITEM_GACHA_3_6:
            case WelviVik.ERewardType.ERT_ARMOR_ITEM_GACHA_3_6:
            
            //premiun
			case WelviVik.ERewardType.ERT_MUTANT_GACHA:

			//housing
			case WelviVik.ERewardType.ERT_STORY_PAGE:
				MonoSingleton<UIManager>.Instance.ItemCardWindow.Open();
				MonoSingleton<UIManager>.Instance.ItemCardWindow.LoadMoneyCard(param);
				break;

            default:
                break;
        }

        // Evolution stones get their own item card layout and return at once, skipping the
        // character and item branches. Like the reward-type path, this leaves m_CardParam holding
        // the previous param, whose close callback ResetParam just cleared.
        switch(param.MoneyType)
        {
            case WelviVik.ERewardType.ERT_EVOLUTIONSTONE:
				{
					MonoSingleton<UIManager>.Instance.ItemCardWindow.Open();
					MonoSingleton<UIManager>.Instance.ItemCardWindow.LoadEvolutionStoneCard(param);
				}
                return;
            
            default:
                break;
        }

        // The character branch wins when both a character and an item are present. A missing
        // ActorInfo is looked up from Character.Id; the lookup can return null, and the card is
        // still loaded.
        if (param.Character != null || param.ActorInfo != null)
        {
            if (param.ActorInfo == null)
            {
                ActorInfo actor = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)param.Character.Id);
                param.ActorInfo = actor;
            }

            // info is read before the two Close calls and written back after them, so the card
            // gets this actor even if closing a window changes param.ActorInfo.
            ActorInfo info = param.ActorInfo;

            if (MonoSingleton<UIManager>.Instance.ItemCardWindow.IsOpen())
			{
				MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
			}

			if( MonoSingleton<UIManager>.Instance.CharacterCardWindow.IsOpen() )
			{
				MonoSingleton<UIManager>.Instance.CharacterCardWindow.Close();	
			}
				
			param.ActorInfo = info;

			MonoSingleton<UIManager>.Instance.CharacterCardWindow.Open();

            // Stored before LoadCard so that OnClose runs this param's close callback.
            m_CardParam = param;
            MonoSingleton<UIManager>.Instance.CharacterCardWindow.LoadCard(param);
        }
        else if (param.Item != null || param.ItemInfo != null)
        {
            // Same pattern for items: a missing ItemInfo is resolved from Item.Id, both windows
            // are closed, and the item card is opened before it is loaded.
            if (param.ItemInfo == null)
            {
                ItemInfo item = MonoSingleton<ItemManager>.Instance.GetItemInfo(param.Item.Id);
                param.ItemInfo = item;
            }

			if (MonoSingleton<UIManager>.Instance.ItemCardWindow.IsOpen())
			{
				MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
			}

			if( MonoSingleton<UIManager>.Instance.CharacterCardWindow.IsOpen() )
			{
				MonoSingleton<UIManager>.Instance.CharacterCardWindow.Close();	
			}
            
			MonoSingleton<UIManager>.Instance.ItemCardWindow.Open();

            m_CardParam = param;
            MonoSingleton<UIManager>.Instance.ItemCardWindow.LoadCard(param);
        }
    }

    /// <summary>
    /// Runs the close callback of the param last stored by the character or item branch of
    /// LoadCard; nothing happens when no callback was set.
    /// </summary>
    public void OnClose()
    {
        if (m_CardParam != null && m_CardParam.CBClose != null)
        {
            m_CardParam.CBClose.Invoke();
        }
    }

    public void ResetParam()
    {
        if (m_CardParam != null)
        {
            m_CardParam.Init();
        }
    }
}
