/*
 * Compares characters for the hero, experience and synthesis lists, and reorders the material list
 * held by the status window's inventory. One family of comparers takes server S_CHARACTER records,
 * passes false for lock and new, and reads formation from VisitManager. The other takes
 * CharacterInfoWrapper and reads formation, new and lock state from ActorManager. Both collect
 * keys and pass them to SortCharacter, which ranks lock, equip, new, the chosen value, a mutation
 * flag, protoID and serial in that order. The MoveToEnd helpers work on an already sorted
 * SortedMaterialList and push matching characters to the back while keeping their relative order.
 */
using WelviVik;
using AC;
using UnityEngine;


public partial class Sorter
{
	// 三項比較
	// blockA > blockB, equipA > equipB, newA > newB, A > B, id > id
	// A<B -1, A==B 0, A>B 1
	private static int SortCharacter(bool blockA, bool blockB, bool equipA, bool equipB, bool newA, bool newB, bool mutA, bool mutB, uint valueA, uint valueB, ulong idA, ulong idB, uint protoIDA, uint protoIDB, bool ascending)
	{
		// Same cascade as SortItem in the items partial, with one extra step: once values tie, the
		// mut flags are compared before protoID. A locked entry returns 1 and goes after an
		// unlocked one, ahead of every other key.
		if (blockA == blockB)
		{
			if (equipA == equipB)
			{
				if (newA == newB)
				{
					// Ascending true puts larger values first: valueA 2 and valueB 4 returns 1, so
					// the 4 entry comes first.
					if (valueA < valueB)
					{
						if (ascending)
							return 1;
						return -1;
					}
					else if (valueA == valueB)
					{
						// Reached only when values are equal, so the mutation flag orders
						// characters inside one rank or level and never overrides the value.
						if (mutA == mutB)
						{
							if (protoIDA < protoIDB)
							{
								return -1;
							}
							else if (protoIDA == protoIDB)
							{
								// Final tie-break is the lower serial; identical serials give 1,
								// so this cascade does not return 0 itself.
								if (idA < idB)
									return -1;
								return 1;
							}
							return 1;
						}
						else
						{
							// Differing mut flags: the entry with mut true goes first.
							if (mutA)
								return -1;
							return 1;
						}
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
			if (blockA)
				return 1;
			return -1;
		}
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterAttribute_Ascending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		// A null record compares as 0, and so does a record whose Id has no ActorInfo.
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;

		// Formation is checked against VisitManager's DelegateTeamNum as it stands at sort time.
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		// Lock, new and mutation keys are all false for these records, so formation is the only
		// flag that can outrank AttributeType.
		bool newa = false;
		bool newb = false;
		return SortCharacter(false, false, equipa, equipb, newa, newb, false, false, (uint)infoa.AttributeType, (uint)infob.AttributeType, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterAttribute_Descending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		// Descending twin: smaller AttributeType first among characters whose formation flags tie.
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool newa = false;
		bool newb = false;
		return SortCharacter(false, false, equipa, equipb, newa, newb, false, false, (uint)infoa.AttributeType, (uint)infob.AttributeType, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterGrade_Ascending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool newa = false;
		bool newb = false;
		// Sorts by RankType. The mut flag is true for Mutation actors, so within one rank mutated
		// characters go first.
		return SortCharacter(false, false, equipa, equipb, newa, newb, infoa.MutationType==Constants.MutationType.Mutation?true:false, infob.MutationType == Constants.MutationType.Mutation?true:false, (uint)infoa.RankType, (uint)infob.RankType, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterGrade_Descending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool newa = false;
		bool newb = false;
		// The descending twin inverts the mut flag (true for non-Mutation), so within one rank
		// non-mutated characters go first, mirroring the reversed rank order.
		return SortCharacter(false, false, equipa, equipb, newa, newb, infoa.MutationType != Constants.MutationType.Mutation ? true : false, infob.MutationType != Constants.MutationType.Mutation ? true : false, (uint)infoa.RankType, (uint)infob.RankType, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterLevel_Ascending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool newa = false;
		bool newb = false;
		// Lv comes straight from the record; the ActorInfo lookups above serve only the null
		// check.
		return SortCharacter(false, false, equipa, equipb, newa, newb, false, false, a.Lv, b.Lv, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterLevel_Descending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool newa = false;
		bool newb = false;
		return SortCharacter(false, false, equipa, equipb, newa, newb, false, false, a.Lv, b.Lv, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterReinforcement_Ascending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool newa = false;
		bool newb = false;
		// ELv is the sort value; as with level, the info lookup serves only the null check.
		return SortCharacter(false, false, equipa, equipb, newa, newb, false, false, a.ELv, b.ELv, a.Serial, b.Serial, a.Id, b.Id, true);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterReinforcement_Descending(P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER a, P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo(a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo(b.Id);

		if (infoa == null || infob == null)
			return 0;
		
		bool equipa = MonoSingleton<VisitManager>.Instance.IsEquiped(a.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool equipb = MonoSingleton<VisitManager>.Instance.IsEquiped(b.Serial, MonoSingleton<VisitManager>.Instance.DelegateTeamNum);	// 편성여부
		bool newa = false;
		bool newb = false;
		return SortCharacter(false, false, equipa, equipb, newa, newb, false, false, a.ELv, b.ELv, a.Serial, b.Serial, a.Id, b.Id, false);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterAttribute_Ascending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		// Id is cast to uint for the lookup and again for the protoID key.
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		// Formation comes from ActorManager's TeamManager with AccountManager's
		// DelegateTeamNumber, not from VisitManager as in the S_CHARACTER family.
		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		// One new-flag check is used for both entries, chosen by a's ActorMainType alone: Champ
		// uses IsChampNew, any other type IsMinimNew.
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		// Lock state comes from ActorManager by Serial, and locked characters sink below unlocked
		// ones.
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, false, false, (uint)infoa.AttributeType, (uint)infob.AttributeType, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, true);
	}
	
	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterAttribute_Descending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		// Descending twin of the wrapper attribute comparer: smaller AttributeType first once
		// flags tie.
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, false, false, (uint)infoa.AttributeType, (uint)infob.AttributeType, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, false);
	}
	
	/// <summary>
	/// 소영웅 -> 대영웅 -> 진화 
	/// </summary>
	public static int SortCharacter_Simple(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;


		// Ignores lock, formation and new flags: higher RankType first, then Mutation before a
		// differing type, then higher Lv.
		if (infoa.RankType == infob.RankType)
		{
			if (infoa.MutationType == infob.MutationType)
			{
				// Unlike the cascades, equal levels here return 0.
				if (a.Lv == b.Lv)
					return 0;
				else if (a.Lv > b.Lv)
					return -1;
				return 1;
			}
			else
			{
				if (infoa.MutationType == Constants.MutationType.Mutation)
					return -1;
				return 1;
			}
		}
		else
		{
			if (infoa.RankType > infob.RankType)
				return -1;
			return 1;
		}
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterGrade_Ascending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		// Wrapper grade order: RankType value, with mutated characters first inside a rank.
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, infoa.MutationType==Constants.MutationType.Mutation?true:false, infob.MutationType == Constants.MutationType.Mutation?true:false, (uint)infoa.RankType, (uint)infob.RankType, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, true);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterGrade_Descending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		// The inverted mut flag puts non-mutated characters first inside a rank.
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, infoa.MutationType != Constants.MutationType.Mutation ? true : false, infob.MutationType != Constants.MutationType.Mutation ? true : false, (uint)infoa.RankType, (uint)infob.RankType, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, false);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterLevel_Ascending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		// Lv is cast to uint to fit SortCharacter's value parameters.
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, false, false, (uint)a.Lv, (uint)b.Lv, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, true);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterLevel_Descending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		// Descending twin: lower Lv first among characters whose flags tie.
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, false, false, (uint)a.Lv, (uint)b.Lv, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, false);
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterReinforcement_Ascending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		// ELv is cast to uint and compared after the lock, formation and new flags.
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, false, false, (uint)a.ELv, (uint)b.ELv, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, true);
	}

	public static int SortCharacterAbyssPower(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		// Orders by AbyssManager.CalculatePower alone, with no lock, formation or new flags
		// involved.
		int pa = AbyssManager.CalculatePower(a);
		int pb = AbyssManager.CalculatePower(b);
		// Higher power first; equal power returns 0. Example: 120 against 90 returns -1, so the
		// 120 character is listed first.
		if (pa == pb)
			return 0;
		else if (pa > pb)
			return -1;
		return 1;
	}

	// 영웅전, 경험치, 합성 (캐릭터에 대한 속성 sort)
	public static int SortCharacterReinforcement_Descending(CharacterInfoWrapper a, CharacterInfoWrapper b)
	{
		if (a == null || b == null)
			return 0;
		ActorInfo infoa = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)a.Id);
		ActorInfo infob = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)b.Id);

		if (infoa == null || infob == null)
			return 0;

		bool equipa = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(a.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool equipb = MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(b.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);	// 편성여부
		bool newa = false;
		bool newb = false;
		if (infoa.ActorMainType == Constants.ActorMainType.Champ)
		{
			newa = MonoSingleton<ActorManager>.Instance.IsChampNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsChampNew(b.Serial);	// 신규획득
		}
		else
		{
			newa = MonoSingleton<ActorManager>.Instance.IsMinimNew(a.Serial);	// 신규획득
			newb = MonoSingleton<ActorManager>.Instance.IsMinimNew(b.Serial);	// 신규획득
		}
		bool blocka = MonoSingleton<ActorManager>.Instance.IsBlock(a.Serial);	// 잠금여부
		bool blockb = MonoSingleton<ActorManager>.Instance.IsBlock(b.Serial);   // 잠금여부
		// Descending twin: lower ELv first among characters whose flags tie.
		return SortCharacter(blocka, blockb, equipa, equipb, newa, newb, false, false, (uint)a.ELv, (uint)b.ELv, a.Serial, b.Serial, (uint)a.Id, (uint)b.Id, false);
	}

	// 재료 목록(상태창 인벤토리)에서 조건에 맞는 캐릭터를 순서를 지키며 뒤로 보낸다.
	private static void MoveToEnd(System.Predicate<CharacterInfoWrapper> match)
	{
		// Works in place on the status window's SortedMaterialList, so it must run after that list
		// is sorted; sorting again afterwards would undo the move.
		System.Collections.Generic.List<CharacterInfoWrapper> list = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SortedMaterialList;
		// FindAll keeps the matching characters in their current order.
		System.Collections.Generic.List<CharacterInfoWrapper> moved = list.FindAll(match);
		// RemoveAll drops those same characters and leaves the rest in their order.
		list.RemoveAll(match);
		// Appending gives a stable partition. Example: [A,B,C,D] with B and D matching becomes
		// [A,C,B,D].
		list.AddRange(moved);
	}

	// 편성중인 캐릭터는 뒤로
	public static void FilterActorTeam()
	{
		// Uses the one-argument IsEquiped, unlike the comparers, which pass a delegate team
		// number.
		MoveToEnd(x => MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(x.Serial));
	}

	// 어비스에 나간 캐릭터는 뒤로
	public static void FilterActorAbyss()
	{
		// Characters that AbyssManager.IsUsedChamp reports by Serial are moved to the back.
		MoveToEnd(x => MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(x.Serial));
	}

	// 잠긴 캐릭터는 맨 뒤로
	public static void SortActorMoveToEnd()
	{
		// Each MoveToEnd call puts its matches after everything moved earlier, so running this
		// after the filters leaves locked characters at the very end.
		MoveToEnd(x => MonoSingleton<ActorManager>.Instance.IsBlock(x.Serial));
	}
}
