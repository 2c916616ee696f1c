/*
 * Provides static comparison functions for item, stone, mail, friend, ranking, guild, achievement
 * and shop lists; each takes two entries and returns -1 or 1 for their order, or 0 when either
 * entry is null. Most item and stone comparers first collect per-entry flags (locked, equipped,
 * new) from manager singletons and pick one sort value. They then hand these to the shared
 * SortItem cascade, which ranks by the flags, then the value, then prototype id and serial.
 * Because the flags are read at compare time, the order depends on manager state when the sort
 * runs. Each _Ascending and _Descending pair differs only in the ascending flag it forwards. The
 * list comparers near the end compare one or two fields directly.
 */
using System;
using WelviVik;
using AC;
using UnityEngine;


public partial class Sorter
{
	// 둥둥삼항
	private static int SortItem(bool blockA, bool blockB, bool newA, bool newB, uint valueA, uint valueB, ulong idA, ulong idB, uint protoIDA, uint protoIDB, bool ascending)
	{
		// Forwards with both equip flags false, so the equip step always ties and comparison falls
		// straight through to the new flags; the evolution stone, S_ITEM and mail comparers use
		// this form.
		return SortItem(blockA, blockB, false, false, newA, newB, valueA, valueB, idA, idB, protoIDA, protoIDB, ascending);
	}

	// 셋둥둥삼항
	private static int SortItem(bool blockA, bool blockB, bool equipA, bool equipB, bool newA, bool newB, uint valueA, uint valueB, ulong idA, ulong idB, uint protoIDA, uint protoIDB, bool ascending)
	{
		// Keys are checked in a fixed priority: lock flag, equip flag, new flag, value, protoID,
		// then id, and each level is consulted only when every earlier one ties.
		if (blockA == blockB)
		{
			if (equipA == equipB)
			{
				if (newA == newB)
				{
					// With ascending true, a smaller valueA returns 1 and places A after B, so
					// larger values come first; ascending false flips this. Example: valueA 3,
					// valueB 5, ascending true gives 1, so the 5 entry is listed before the 3
					// entry.
					if (valueA < valueB)
					{
						if (ascending)
							return 1;
						return -1;
					}
					else if (valueA == valueB)
					{
						// Equal values fall back to protoID in increasing order whatever the
						// ascending flag says.
						if (protoIDA < protoIDB)
						{
							return -1;
						}
						else if (protoIDA == protoIDB)
						{
							// Same prototype: the lower id goes first, and matching ids give 1, so
							// this cascade does not itself return 0.
							if (idA < idB)
								return -1;
							return 1;
						}
						return 1;
					}
					else
					{
						if(ascending)
							return -1;
						return 1;
					}
				}
				else
				{
					// Differing new flags: the new entry goes first.
					if (newA)
						return -1;
					return 1;
				}
			}
			else
			{
				// Differing equip flags: the equipped entry goes first.
				if (equipA)
					return -1;
				return 1;
			}
		}
		else
		{
			// Differing lock flags decide before anything else, and the unlocked entry goes first.
			if (blockA)
				return 1;
			return -1;
		}
	}

	/// <summary>
	/// Housing items: the equip flag comes from HousingManager, the sort value is the item's
	/// EquipPosition, Serial is the final tie-break and Id the prototype key.
	/// </summary>
	public static int SortItemKind_Ascending(P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM b)
	{
		// A null entry compares as 0 against anything.
		if (a == null || b == null)
			return 0;
		ItemInfo infoa = MonoSingleton<ItemManager>.Instance.GetItemInfo(a.Id);		//index가 아닌 id로 찾는다
		ItemInfo infob = MonoSingleton<ItemManager>.Instance.GetItemInfo(b.Id);		//index가 아닌 id로 찾는다

		// An Id with no ItemInfo also compares as 0, before any flag is read.
		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<HousingManager>.Instance.IsEquip(a.Serial);
		bool equipb = MonoSingleton<HousingManager>.Instance.IsEquip(b.Serial);

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, equipa, equipb, newa, newb, (uint)infoa.EquipPosition, (uint)infob.EquipPosition, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	/// <summary>
	/// Same as the ascending form except ascending is false, so smaller EquipPosition values go
	/// first among entries whose flags tie.
	/// </summary>
	public static int SortItemKind_Descending(P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM b)
	{
		if (a == null || b == null)
			return 0;
		ItemInfo infoa = MonoSingleton<ItemManager>.Instance.GetItemInfo(a.Id);		//index가 아닌 id로 찾는다
		ItemInfo infob = MonoSingleton<ItemManager>.Instance.GetItemInfo(b.Id);		//index가 아닌 id로 찾는다

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<HousingManager>.Instance.IsEquip(a.Serial);
		bool equipb = MonoSingleton<HousingManager>.Instance.IsEquip(b.Serial);

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, equipa, equipb, newa, newb, (uint)infoa.EquipPosition, (uint)infob.EquipPosition, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	/// <summary>
	/// Soul stones read new and locked flags from SoulStoneManager by Serial and sort by
	/// SoulStoneGrade.
	/// </summary>
	public static int SortSoulGrade_Ascending(P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE a, P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE b)
	{
		if (a == null || b == null)
			return 0;
		SoulStoneInfo infoa = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(a.Id);
		SoulStoneInfo infob = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<SoulStoneManager>.Instance.IsNew(a.Serial);
		bool newb = MonoSingleton<SoulStoneManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<SoulStoneManager>.Instance.IsBlock(a.Serial);
		bool blockb = MonoSingleton<SoulStoneManager>.Instance.IsBlock(b.Serial);

		// A SoulStoneStatus of 0 is passed as the equip flag, so stones with status 0 come before
		// other stones with the same lock state.
		bool equipa = infoa.SoulStoneStatus == 0;
		bool equipb = infob.SoulStoneStatus == 0;

		return SortItem(blocka, blockb, equipa, equipb, newa, newb, (uint)infoa.SoulStoneGrade, (uint)infob.SoulStoneGrade, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	/// <summary>
	/// Descending twin: smaller grades first among stones whose flags tie.
	/// </summary>
	public static int SortSoulGrade_Descending(P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE a, P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE b)
	{
		if (a == null || b == null)
			return 0;
		SoulStoneInfo infoa = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(a.Id);
		SoulStoneInfo infob = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<SoulStoneManager>.Instance.IsNew(a.Serial);
		bool newb = MonoSingleton<SoulStoneManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<SoulStoneManager>.Instance.IsBlock(a.Serial);
		bool blockb = MonoSingleton<SoulStoneManager>.Instance.IsBlock(b.Serial);

		bool equipa = infoa.SoulStoneStatus == 0;
		bool equipb = infob.SoulStoneStatus == 0;

		return SortItem(blocka, blockb, equipa, equipb, newa, newb, (uint)infoa.SoulStoneGrade, (uint)infob.SoulStoneGrade, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	/// <summary>
	/// Same shape as the grade comparer, but the value is AttributeType.
	/// </summary>
	public static int SortSoulAttribute_Ascending(P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE a, P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE b)
	{
		if (a == null || b == null)
			return 0;
		SoulStoneInfo infoa = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(a.Id);
		SoulStoneInfo infob = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<SoulStoneManager>.Instance.IsNew(a.Serial);
		bool newb = MonoSingleton<SoulStoneManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<SoulStoneManager>.Instance.IsBlock(a.Serial);
		bool blockb = MonoSingleton<SoulStoneManager>.Instance.IsBlock(b.Serial);

		bool equipa = infoa.SoulStoneStatus == 0;
		bool equipb = infob.SoulStoneStatus == 0;

		return SortItem(blocka, blockb, equipa, equipb, newa, newb, (uint)infoa.AttributeType, (uint)infob.AttributeType, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	public static int SortSoulAttribute_Descending(P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE a, P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE b)
	{
		if (a == null || b == null)
			return 0;
		SoulStoneInfo infoa = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(a.Id);
		SoulStoneInfo infob = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<SoulStoneManager>.Instance.IsNew(a.Serial);
		bool newb = MonoSingleton<SoulStoneManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<SoulStoneManager>.Instance.IsBlock(a.Serial);
		bool blockb = MonoSingleton<SoulStoneManager>.Instance.IsBlock(b.Serial);

		bool equipa = infoa.SoulStoneStatus == 0;
		bool equipb = infob.SoulStoneStatus == 0;

		return SortItem(blocka, blockb, equipa, equipb, newa, newb, (uint)infoa.AttributeType, (uint)infob.AttributeType, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	/// <summary>
	/// Evolution stones use the overload without equip flags, cast Id to int for the info lookup,
	/// and use Id rather than a serial for the new and locked flags.
	/// </summary>
	public static int SortEvolGrade_Ascending(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE a, P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE b)
	{
		if (a == null || b == null)
			return 0;
		EvoStoneInfo infoa = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)a.Id);
		EvoStoneInfo infob = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<EvoStoneManager>.Instance.IsNew(a.Id);
		bool newb = MonoSingleton<EvoStoneManager>.Instance.IsNew(b.Id);
		bool blocka = MonoSingleton<EvoStoneManager>.Instance.IsBlock(a.Id);
		bool blockb = MonoSingleton<EvoStoneManager>.Instance.IsBlock(b.Id);

		// Both ids are passed as 0, so after Grade only Id, given as protoID, separates two
		// stones.
		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Grade, (uint)infob.Grade, 0, 0, a.Id, b.Id, true);
	}

	public static int SortEvolGrade_Descending(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE a, P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE b)
	{
		if (a == null || b == null)
			return 0;
		EvoStoneInfo infoa = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)a.Id);
		EvoStoneInfo infob = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<EvoStoneManager>.Instance.IsNew(a.Id);
		bool newb = MonoSingleton<EvoStoneManager>.Instance.IsNew(b.Id);
		bool blocka = MonoSingleton<EvoStoneManager>.Instance.IsBlock(a.Id);
		bool blockb = MonoSingleton<EvoStoneManager>.Instance.IsBlock(b.Id);

		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Grade, (uint)infob.Grade, 0, 0, a.Id, b.Id, false);
	}

	/// <summary>
	/// Same as the evolution grade comparer, with Attribute as the value.
	/// </summary>
	public static int SortEvolAttribute_Ascending(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE a, P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE b)
	{
		if (a == null || b == null)
			return 0;
		EvoStoneInfo infoa = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)a.Id);
		EvoStoneInfo infob = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<EvoStoneManager>.Instance.IsNew(a.Id);
		bool newb = MonoSingleton<EvoStoneManager>.Instance.IsNew(b.Id);
		bool blocka = MonoSingleton<EvoStoneManager>.Instance.IsBlock(a.Id);
		bool blockb = MonoSingleton<EvoStoneManager>.Instance.IsBlock(b.Id);

		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Attribute, (uint)infob.Attribute, 0, 0, a.Id, b.Id, true);
	}

	public static int SortEvolAttribute_Descending(P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE a, P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE b)
	{
		if (a == null || b == null)
			return 0;
		EvoStoneInfo infoa = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)a.Id);
		EvoStoneInfo infob = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<EvoStoneManager>.Instance.IsNew(a.Id);
		bool newb = MonoSingleton<EvoStoneManager>.Instance.IsNew(b.Id);
		bool blocka = MonoSingleton<EvoStoneManager>.Instance.IsBlock(a.Id);
		bool blockb = MonoSingleton<EvoStoneManager>.Instance.IsBlock(b.Id);

		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Attribute, (uint)infob.Attribute, 0, 0, a.Id, b.Id, false);
	}

	// 장비아이템 sort --- 등급이 최우선이다! 
	public static int SortItemGrade_Ascending(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM b)
	{
		// Equipment items use the overload without equip flags, so lock and new flags still
		// outrank Grade.
		if (a == null || b == null)
			return 0;
		ItemInfo infoa = MonoSingleton<ItemManager>.Instance.GetItemInfo(a.Id);		//index가 아닌 id로 찾는다
		ItemInfo infob = MonoSingleton<ItemManager>.Instance.GetItemInfo(b.Id);		//index가 아닌 id로 찾는다

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Grade, (uint)infob.Grade, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	/// <summary>
	/// Descending twin: lower grades first among items whose flags tie.
	/// </summary>
	public static int SortItemGrade_Descending(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM b)
	{
		if (a == null || b == null)
			return 0;
		ItemInfo infoa = MonoSingleton<ItemManager>.Instance.GetItemInfo(a.Id);		//index가 아닌 id로 찾는다
		ItemInfo infob = MonoSingleton<ItemManager>.Instance.GetItemInfo(b.Id);		//index가 아닌 id로 찾는다

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Grade, (uint)infob.Grade, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	/// <summary>
	/// The value compared is ItemInfo.Type.
	/// </summary>
	public static int SortItemAttribute_Ascending(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM b)
	{
		if (a == null || b == null)
			return 0;
		ItemInfo infoa = MonoSingleton<ItemManager>.Instance.GetItemInfo(a.Id);		//index가 아닌 id로 찾는다
		ItemInfo infob = MonoSingleton<ItemManager>.Instance.GetItemInfo(b.Id);		//index가 아닌 id로 찾는다

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Type, (uint)infob.Type, a.Serial, b.Serial, a.Id, b.Id, true);
	}
	public static int SortItemAttribute_Descending(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM b)
	{
		if (a == null || b == null)
			return 0;
		ItemInfo infoa = MonoSingleton<ItemManager>.Instance.GetItemInfo(a.Id);		//index가 아닌 id로 찾는다
		ItemInfo infob = MonoSingleton<ItemManager>.Instance.GetItemInfo(b.Id);		//index가 아닌 id로 찾는다

		if (infoa == null || infob == null)
			return 0;

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, newa, newb, (uint)infoa.Type, (uint)infob.Type, a.Serial, b.Serial, a.Id, b.Id, false);
	}
	

	/// <summary>
	/// The value is ELv, read straight from the record, so no ItemInfo lookup is made and an Id
	/// without info is still compared.
	/// </summary>
	public static int SortItemReinforce_Ascending(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM b)
	{
		if (a == null || b == null)
			return 0;

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);//비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, newa, newb, a.ELv, b.ELv, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	/// <summary>
	/// Descending twin: lower ELv first among items whose flags tie.
	/// </summary>
	public static int SortItemReinforce_Descending(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM a, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM b)
	{
		if (a == null || b == null)
			return 0;

		bool newa = MonoSingleton<ItemManager>.Instance.IsNew(a.Serial);//비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool newb = MonoSingleton<ItemManager>.Instance.IsNew(b.Serial);
		bool blocka = MonoSingleton<ItemManager>.Instance.IsBlock(a.Serial);	// 비고: P_ACCOUNT_LOGIN_ACK.Types.S_ITEM 고유id를 파라미터
		bool blockb = MonoSingleton<ItemManager>.Instance.IsBlock(b.Serial);
		return SortItem(blocka, blockb, newa, newb, a.ELv, b.ELv, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	public static int SortMail(P_MAIL_LIST_ACK.Types.S_MAIL a, P_MAIL_LIST_ACK.Types.S_MAIL b)
	{
		if (a == null || b == null)
			return 0;
		// Mail has no lock or new state here, so arrival time is the first key that can differ.
		bool newa = false;
		bool newb = false;
		// ArrivalTime becomes a DateTime, whose Ticks (100 ns units) are divided by 100,000,000 to
		// get ten-second units, then cast to uint. With ascending true the larger value goes
		// first, then lower AttachId, then lower Serial.
		return SortItem(false, false, newa, newb, (uint)(MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(a.ArrivalTime).Ticks / (100000000)), (uint)(MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(b.ArrivalTime).Ticks / (100000000)), a.Serial, b.Serial, a.AttachId, b.AttachId, true);
	}

	// 친구추천 분류
	public static int SortHelper(AC.S_FRIEND a, AC.S_FRIEND b)
	{
		if (a == null || b == null)
			return 0;
		// These are the times since each friend last played.
		TimeSpan sinceLastPlayA = DateTime.UtcNow - MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(a.LastPlayTime);
		TimeSpan sinceLastPlayB = DateTime.UtcNow - MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(b.LastPlayTime);
		// A friend whose time since last play has reached UseFriendCooltime goes before one still
		// inside it; when both have reached it, the higher LeaderLv goes first.
		if (sinceLastPlayB >= MonoSingleton<FriendManager>.Instance.UseFriendCooltime)
		{
			if (sinceLastPlayA >= MonoSingleton<FriendManager>.Instance.UseFriendCooltime)
			{
				if (b.LeaderLv < a.LeaderLv)
					return -1;
				return 1;
			}
			return 1;
		}
		else if (sinceLastPlayA >= MonoSingleton<FriendManager>.Instance.UseFriendCooltime)
		{
			return -1;
		}
		else
		{
			// Both still inside the cooldown: the one idle longer goes first. Example: A idle 2 h
			// and B idle 1 h gives sinceLastPlayB < sinceLastPlayA, so -1 and A is listed first.
			if (sinceLastPlayB < sinceLastPlayA)
				return -1;
			return 1;
		}
	}

	// 랭킹 내림차순
	public static int SortRanker(WelviVik.S_RANKER a, WelviVik.S_RANKER b)
	{
		if (a == null || b == null)
			return 0;
		// Higher Point first; equal points return 1.
		if (a.Point > b.Point)
			return -1;
		return 1;
	}

	// 길드랭킹 정렬
	public static int SortGuildRank(AC.S_GUILD_RANK a, AC.S_GUILD_RANK b)
	{
		if (a == null || b == null)
			return 0;
		// Lower Rank number first; equal ranks return 1.
		if (a.Rank < b.Rank)
			return -1;
		return 1;
	}

	// 길드 레이드 랭킹 정렬
	public static int SortGuildMemberByRaidPoint(AC.S_GUILD_MEMBER a, AC.S_GUILD_MEMBER b)
	{
		if (a == null || b == null)
			return 0;
		// Higher RaidPoint first; equal points return 1.
		if (a.RaidPoint > b.RaidPoint)
			return -1;
		return 1;
	}

	public static int SortAchievement(P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT a, P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT b)
	{
		if (a == null || b == null)
			return 0;
		AchievementInfo infoa = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(a.Id);
		AchievementInfo infob = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(b.Id);

		bool atainableA = MonoSingleton<AchievementManager>.Instance.IsComplete(infoa, a.Count);
		bool atainableB = MonoSingleton<AchievementManager>.Instance.IsComplete(infob, b.Count);

		// Completed achievements go before incomplete ones; within each group the lower Id goes
		// first.
		if (atainableA != atainableB)
		{
			if (atainableA)
				return -1;
			return 1;
		}

		if (a.Id < b.Id)
			return -1;
		return 1;
	}

	/// <summary>
	/// 상점 아이템 정렬(슬롯 순서대로)
	/// </summary>
	public static int SortShopItem(ShopInfo a, ShopInfo b)
	{
		if (a == null || b == null)
			return 0;
		// Lower SlotIndex first; equal slots return 1.
		if (a.SlotIndex < b.SlotIndex)
			return -1;
		return 1;
	}

	public static int SortGuildMember(AC.S_GUILD_MEMBER a , AC.S_GUILD_MEMBER b )
	{
		if (a == null || b == null)
			return 0;
		// A master goes before any non-master regardless of Point.
		if (a.Grade == WelviVik.EMemberGrade.EMG_MASTER && b.Grade != WelviVik.EMemberGrade.EMG_MASTER)
			return -1;
		if (b.Grade == WelviVik.EMemberGrade.EMG_MASTER && a.Grade != WelviVik.EMemberGrade.EMG_MASTER)
			return 1;
		// Two masters or two non-masters: higher Point first, and equal points fall back to
		// string.Compare on Nick, which returns 0 for equal nicknames.
		if (a.Point == b.Point)
			return string.Compare(a.Nick, b.Nick);
		else if (a.Point > b.Point)
			return -1;
		return 1;
	}
}
