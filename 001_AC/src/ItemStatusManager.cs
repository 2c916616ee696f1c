/*
 * Builds an ItemStatus for a login character. Each equipped weapon, armor and accessory adds its
 * two option bonuses, scaled through StatManager by that slot's enhancement level. An equipped
 * soul stone then adds one stat picked by its type. An id of 0 marks an empty slot and is skipped.
 * The output is always a fresh instance, which stays all zero when character is null.
 */
using AC;

public class ItemStatusManager
{	
	public void GetItemStatus(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER character, out ItemStatus itemStatus)
	{
		itemStatus = new ItemStatus();
		if (character == null)
		{
			return;
		}

		ItemInfo itemInfo = null;

		if (character.WeaponId != 0)
		{
			itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(character.WeaponId);
			// The option value is cast to an int and used as the Status index. If both options
			// name the same slot, their bonuses stack, and an index outside 0–45 throws.
			itemStatus.Status[(int)(itemInfo.Option01)] += MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value01, character.WeaponELv);
			itemStatus.Status[(int)itemInfo.Option02] += MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value02, character.WeaponELv);
		}

		if (character.ArmorId != 0)
		{
			itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(character.ArmorId);
			itemStatus.Status[(int)itemInfo.Option01] += MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value01, character.ArmorELv);
			itemStatus.Status[(int)itemInfo.Option02] += MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value02, character.ArmorELv);
		}

		if (character.AccessoryId != 0)
		{
			itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(character.AccessoryId);
			itemStatus.Status[(int)itemInfo.Option01] += MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value01, character.AccessoryELv);
			itemStatus.Status[(int)itemInfo.Option02] += MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value02, character.AccessoryELv);
		}

		if (character.SoulStoneId != 0)
		{
			SoulStoneInfo soulstone = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(character.SoulStoneId);
			// A StatusType other than 1, 2 or 3 adds nothing.
			switch (soulstone.StatusType)
			{
			case 1:
				itemStatus.ATTACK += soulstone.Attack;
				break;
			case 2:
				itemStatus.HP += soulstone.Hp;
				break;
			case 3:
				itemStatus.DEFENSE += soulstone.Defense;
				break;
			}
		}
	}
}
