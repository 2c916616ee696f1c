/*
 * Keeps the player's decks and answers queries about them. Each deck is a numbered team with one
 * champ serial and three minimon serials, where 0 marks an empty slot. Lookups scan the list by
 * DeckNo, and the current team is the deck matching CurrentTeamID. The equip helpers edit copies
 * of the deck for AccountManager's delegate team number. AddDeck may create the in-game team and
 * ChangeDeck notifies OnChangeDeck. GetTeamLevel and GetTeamBattleInfo turn a deck into a weighted
 * level or battle stats through ActorManager and StatManager.
 */
using System.Collections.Generic;
using UnityEngine;
using AC;

public class TeamManager
{
    private string LogTag = "TeamManager : {0}";

    // 서버 팀 번호
    public uint ServerTeamID { get; set; }

    // 현재 팀 번호
    public uint CurrentTeamID { get; private set; }

    public delegate void TeamManagerEvent();
    /// <summary>
    /// Raised by ChangeDeck after its loop, even when no deck with that number was found.
    /// </summary>
    public TeamManagerEvent OnChangeDeck;

    // 출전 번호
    private List<S_DECK> m_listDeck = new List<S_DECK>();
    /// <summary>
    /// Returns the backing list itself, not a copy.
    /// </summary>
    public List<S_DECK> DeckList { get { return m_listDeck; } }

    // 현재 출정 중인 팀
    public S_DECK CurrentDeck
    {
        // Returns the first deck whose number equals CurrentTeamID, or null when none does, for
        // example before any deck is added.
        get
        {
            for (int i = 0; i < m_listDeck.Count; i++)
            {
                if (m_listDeck[i].DeckNo == CurrentTeamID)
                {
                    return m_listDeck[i];
                }
            }
            return null;
        }
    }

    public bool IsHaveDeck(uint nNum)
    {
        for (int i = 0; i < m_listDeck.Count; i++)
        {
            if (m_listDeck[i].DeckNo == nNum)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Builds a deck with the delegate champ and three empty minimon slots; a number already in the
    /// list is appended as a second entry.
    /// </summary>
    public void AddDeck(uint nNum)
    {
        S_DECK.Builder builder = S_DECK.CreateBuilder();

        builder.SetDeckNo(nNum);
        builder.SetChampSerial(AccountManager.Instance.DelegateChampSerial);
        builder.SetMiniMon1Serial((ulong)0);
        builder.SetMiniMon2Serial((ulong)0);
        builder.SetMiniMon3Serial((ulong)0);

        S_DECK updateDeck = builder.Build();

        m_listDeck.Add(updateDeck);
    }


    // TeamList 리셋
    public void ClearMyDeck()
    {
        m_listDeck.Clear();
    }


    public void AddDeck(S_DECK deck)
    {
        m_listDeck.Add(deck);
        // Only a deck matching the current team causes the team to be created in ActorManager.
        if (deck.DeckNo == CurrentTeamID)
        {
            // 인게임 팀설정이 아닌 경우는 생성해 두지 않는다.
            if (GameManager.Instance.StartSceneType != BaseSceneManager.SceneType.INGAME && GameManager.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.INGAME)
                return;
            ActorManager.Instance.CreateTeam(deck);
        }
    }

    public void ChangeDeck(S_DECK deck)
    {
        // A matching deck is removed and the new one appended, so the replaced deck moves to the
        // end of the list.
        for (int i = 0; i < m_listDeck.Count; i++)
        {
            if (m_listDeck[i].DeckNo == deck.DeckNo)
            {
                m_listDeck.RemoveAt(i);
                m_listDeck.Add(deck);
            }
        }

        if (OnChangeDeck != null)
        {
            OnChangeDeck();
        }
    }

    public S_DECK EquipeChamp(ulong Serial)
    {
        // Edits a copy of the delegate team's deck and returns it; the stored list is left as is.
        S_DECK Deck = CloneDeck((int)AccountManager.Instance.DelegateTeamNumber);
        Deck.ChampSerial = Serial;
        return Deck;
    }

    public S_DECK EquipMinimon(ulong Serial, int iSlot)
    {
        S_DECK Deck = CloneDeck((int)AccountManager.Instance.DelegateTeamNumber);

        // Slots 0 to 2 map to the three minimon serials; any other slot returns the copy
        // unchanged.
        switch (iSlot)
        {
            case 0:
                Deck.MiniMon1Serial = Serial;
                break;
            case 1:
                Deck.MiniMon2Serial = Serial;
                break;
            case 2:
                Deck.MiniMon3Serial = Serial;
                break;
        }
        return Deck;
    }

    public uint GetTeamCount()
    {
        return (uint)m_listDeck.Count;
    }

    /// <summary>
    /// Each member's origin level is weighted by its rank, and each product is cast to int
    /// separately, so fractions are dropped per member. Example: a Star4 champ at level 50 gives 27
    /// (from 27.5), and a Star3 minimon at level 40 gives 2 (from 2.8), for a total of 29. Empty
    /// minimon slots add nothing, while the champ is always counted.
    /// </summary>
    public int GetTeamLevel()
    {
        CharacterInfoWrapper Champ = null;
        CharacterInfoWrapper MiniMon1 = null;
        CharacterInfoWrapper MiniMon2 = null;
        CharacterInfoWrapper MiniMon3 = null;

        int Total = 0;

        int champLv = 0;
        int miniMon1Lv = 0;
        int miniMon2Lv = 0;
        int miniMon3Lv = 0;

        ActorInfo info = null;

        //챔프
        Champ = MonoSingleton<ActorManager>.Instance.GetMyChamp(CurrentDeck.ChampSerial);
        info = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)Champ.Id);
        champLv = MonoSingleton<StatManager>.Instance.GetOriginLevel((uint)Champ.Lv, info);
        Total += (int)(champLv * GetChampProportionValue(info));
        //펫1
        if (CurrentDeck.MiniMon1Serial != 0)
        {
            MiniMon1 = MonoSingleton<ActorManager>.Instance.GetMyMinimon(CurrentDeck.MiniMon1Serial);
            info = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MiniMon1.Id);
            miniMon1Lv = MonoSingleton<StatManager>.Instance.GetOriginLevel((uint)MiniMon1.Lv, info);
            Total += (int)(miniMon1Lv * GetMinimonpropertionValue(info));
        }
        //펫2
        if (CurrentDeck.MiniMon2Serial != 0)
        {
            MiniMon2 = MonoSingleton<ActorManager>.Instance.GetMyMinimon(CurrentDeck.MiniMon2Serial);
            info = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MiniMon2.Id);
            miniMon2Lv = MonoSingleton<StatManager>.Instance.GetOriginLevel((uint)MiniMon2.Lv, info);
            Total += (int)(miniMon2Lv * GetMinimonpropertionValue(info));
        }
        //펫3
        if (CurrentDeck.MiniMon3Serial != 0)
        {
            MiniMon3 = MonoSingleton<ActorManager>.Instance.GetMyMinimon(CurrentDeck.MiniMon3Serial);
            info = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MiniMon3.Id);
            miniMon3Lv = MonoSingleton<StatManager>.Instance.GetOriginLevel((uint)MiniMon3.Lv, info);
            Total += (int)(miniMon3Lv * GetMinimonpropertionValue(info));
        }

        return Total;
    }

    float GetChampProportionValue(ActorInfo info)
    {
        float value = 0;
        // Champs below Star4 add 0 to the team level, as does any rank not listed; Star4 weighs
        // 0.55 and Star5 to Star7 weigh 0.6.
        switch (info.RankType)
        {
            case Constants.RankType.Default:
                value = 0.0f;
                break;
            case Constants.RankType.Star1:
                value = 0.0f;
                break;
            case Constants.RankType.Star2:
                value = 0.0f;
                break;
            case Constants.RankType.Star3:
                value = 0.0f;
                break;
            case Constants.RankType.Star4:
                value = 0.55f;
                break;
            case Constants.RankType.Star5:
                value = 0.6f;
                break;
            case Constants.RankType.Star6:
                value = 0.6f;
                break;
            case Constants.RankType.Star7:
                value = 0.6f;
                break;
        }
        return value;
    }
    
    float GetMinimonpropertionValue(ActorInfo info)
    {
        float value = 0;

        switch (info.RankType)
        {
            case Constants.RankType.Default:
                value = 0.0f;
                break;
            case Constants.RankType.Star1:
                value = 0.03f;
                break;
            case Constants.RankType.Star2:
                value = 0.05f;
                break;
            case Constants.RankType.Star3:
                value = 0.07f;
                break;
            case Constants.RankType.Star4:
                value = 0.1f;
                break;
            case Constants.RankType.Star5:
                value = 0.1f;
                break;
            case Constants.RankType.Star6:
                // At Star6, a mutation raises the weight to Star7's 0.15.
                if (info.MutationType == Constants.MutationType.Mutation)
                {
                    value = 0.15f;
                }
                else
                {
                    value = 0.1f;
                }
                break;
            case Constants.RankType.Star7:
                value = 0.15f;
                break;
        }
        return value;
    }


    /// <summary>
    /// CurrentTeamID has a private setter, so outside code changes it through this method.
    /// </summary>
    public void SetCurrentTeamID(uint id)
    {
        CurrentTeamID = id;
    }

    /// <summary>
    /// Returns 0 when no deck has that number or when its champ serial is not among the player's
    /// champs.
    /// </summary>
    public uint GetChampID(uint iTeam)
    {
        uint iValue = 0;
        CharacterInfoWrapper Champ = null;
        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                Champ = MonoSingleton<ActorManager>.Instance.GetMyChamp(m_listDeck[i].ChampSerial);
                if (Champ == null)
                    return iValue;

                return (uint)Champ.Id;
            }
        }
        return iValue;
    }

    public S_DECK GetDeck(uint iTeam)
    {
        // Keeps scanning after a match, so with duplicate numbers the last matching deck wins;
        // returns null when none matches.
        S_DECK iValue = null;

        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                iValue = m_listDeck[i];
            }
        }

        return iValue;
    }

    /// <summary>
    /// Returns the first match's champ serial, or 0 when no deck has that number.
    /// </summary>
    public ulong GetChampSerial(uint iTeam)
    {
        uint iValue = 0;

        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                return m_listDeck[i].ChampSerial;
            }
        }
        return iValue;
    }

    public uint GetMinimonID(uint iTeam, TMConstants.MINIMON_SLOT iSlot)
    {
        uint iValue = 0;
        CharacterInfoWrapper Minimon = null;

        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                // Each slot gives 0 when it is empty or its minimon can't be found. A slot value
                // outside these three cases falls through and also ends with 0.
                switch (iSlot)
                {
                    case TMConstants.MINIMON_SLOT.Slot_1:
                        if (m_listDeck[i].MiniMon1Serial == 0)
                            return iValue;

                        Minimon = MonoSingleton<ActorManager>.Instance.GetMyMinimon(m_listDeck[i].MiniMon1Serial);

                        if (Minimon == null)
                            return iValue;

                        return (uint)Minimon.Id;
                    case TMConstants.MINIMON_SLOT.Slot_2:
                        if (m_listDeck[i].MiniMon2Serial == 0)
                            return iValue;

                        Minimon = MonoSingleton<ActorManager>.Instance.GetMyMinimon(m_listDeck[i].MiniMon2Serial);

                        if (Minimon == null)
                            return iValue;

                        return (uint)Minimon.Id;
                    case TMConstants.MINIMON_SLOT.Slot_3:
                        if (m_listDeck[i].MiniMon3Serial == 0)
                            return iValue;

                        Minimon = MonoSingleton<ActorManager>.Instance.GetMyMinimon(m_listDeck[i].MiniMon3Serial);

                        if (Minimon == null)
                            return iValue;

                        return (uint)Minimon.Id;
                }
            }
        }

        return iValue;
    }

    public ulong GetMinimonSerial(uint iTeam, int iSlot)
    {
        uint iValue = 0;

        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                // Indexes 0 to 2 select the three minimon serials; any other index, or no matching
                // deck, gives 0.
                switch (iSlot)
                {
                    case 0:
                        return m_listDeck[i].MiniMon1Serial;
                    case 1:
                        return m_listDeck[i].MiniMon2Serial;
                    case 2:
                        return m_listDeck[i].MiniMon3Serial;
                }
            }
        }

        return iValue;
    }

    public void ChangeTeam()
    {
        // Builds from CurrentDeck, so the characters created follow CurrentTeamID at the time of
        // the call.
        ActorManager.Instance.CreateTeamCharacter(CurrentDeck);
    }

    public uint GetEquipedTeamNum(ulong serial)
    {
        uint id = 0;

        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            // A serial of 0 also matches any deck with an empty minimon slot.
            if (serial == m_listDeck[i].ChampSerial || serial == m_listDeck[i].MiniMon1Serial ||
                serial == m_listDeck[i].MiniMon2Serial || serial == m_listDeck[i].MiniMon3Serial)
            {
                id = m_listDeck[i].DeckNo;

                // Stops at the delegate team, so a serial in that team reports it. Otherwise the
                // last matching deck's number is returned, or 0 when none matches.
                if (m_listDeck[i].DeckNo == AccountManager.Instance.DelegateTeamNumber)
                    break;
            }
        }

        return id;
    }

    /// <summary>
    /// Checks every deck; serial 0 counts as equipped wherever a minimon slot is empty.
    /// </summary>
    public bool IsEquiped(ulong serial)
    {
        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (serial == m_listDeck[i].ChampSerial)
                return true;
            else if (serial == m_listDeck[i].MiniMon1Serial)
                return true;
            else if (serial == m_listDeck[i].MiniMon2Serial)
                return true;
            else if (serial == m_listDeck[i].MiniMon3Serial)
                return true;
        }
        return false;
    }


    public bool IsEquiped(ulong serial, uint iTeam)
    {
        // Team 0 stands for the delegate team number.
        if (iTeam == 0)
            iTeam = AccountManager.Instance.DelegateTeamNumber;

        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                if (serial == m_listDeck[i].ChampSerial)
                    return true;
                else if (serial == m_listDeck[i].MiniMon1Serial)
                    return true;
                else if (serial == m_listDeck[i].MiniMon2Serial)
                    return true;
                else if (serial == m_listDeck[i].MiniMon3Serial)
                    return true;
            }
        }

        return false;
    }


    /// <summary>
    /// True when a minimon with ID iID sits in one of that team's slots other than iSlot (0 to 2);
    /// the minimon already in iSlot is ignored.
    /// </summary>
    public bool IsSameKind(uint iID, uint iTeam, uint iSlot)
    {
        CharacterInfoWrapper info = null;

        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                if (m_listDeck[i].MiniMon1Serial != 0)
                {
                    info = MonoSingleton<ActorManager>.Instance.GetMyMinimon(m_listDeck[i].MiniMon1Serial);
                    // A filled slot whose serial isn't found among owned minimons ends the check
                    // with false, even if a later slot would match.
                    if (info == null)
                        return false;

                    if ((uint)info.Id == iID && iSlot != 0)
                        return true;
                }
                if (m_listDeck[i].MiniMon2Serial != 0)
                {
                    info = MonoSingleton<ActorManager>.Instance.GetMyMinimon(m_listDeck[i].MiniMon2Serial);
                    if (info == null)
                        return false;

                    if ((uint)info.Id == iID && iSlot != 1)
                        return true;
                }
                if (m_listDeck[i].MiniMon3Serial != 0)
                {
                    info = MonoSingleton<ActorManager>.Instance.GetMyMinimon(m_listDeck[i].MiniMon3Serial);
                    if (info == null)
                        return false;

                    if ((uint)info.Id == iID && iSlot != 2)
                        return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Returns NONE when the team is missing or the serial is not in it.
    /// </summary>
    public TMConstants.EquipPosition GetCharacterEquipPosition(ulong serial, uint iTeam)
    {
        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                if (serial == m_listDeck[i].ChampSerial)
                    return TMConstants.EquipPosition.CHAMP_SLOT;
                else if (serial == m_listDeck[i].MiniMon1Serial)
                    return TMConstants.EquipPosition.PET_1_SLOT;
                else if (serial == m_listDeck[i].MiniMon2Serial)
                    return TMConstants.EquipPosition.PET_2_SLOT;
                else if (serial == m_listDeck[i].MiniMon3Serial)
                    return TMConstants.EquipPosition.PET_3_SLOT;
            }
        }

        return TMConstants.EquipPosition.NONE;
    }


    /// <summary>
    /// Returns 0 to 2 for the three minimon slots and -1 for the champ; it also returns -1 when the
    /// serial isn't in that team.
    /// </summary>
    public int GetCharacterEquipPosition2Int(ulong serial, uint iTeam)
    {
        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                if (serial == m_listDeck[i].ChampSerial)
                    return -1;		// 챔프 무기 장착 슬롯
                else if (serial == m_listDeck[i].MiniMon1Serial)
                    return 0;
                else if (serial == m_listDeck[i].MiniMon2Serial)
                    return 1;
                else if (serial == m_listDeck[i].MiniMon3Serial)
                    return 2;		// 미니몬 무기 장착 슬롯
            }
        }

        return -1;
    }


    /// <summary>
    /// Same check as the two-argument IsEquiped, except that team 0 is not replaced by the delegate
    /// team.
    /// </summary>
    public bool IsTeam(uint iTeam, ulong serial)
    {
        for (int i = 0; i < m_listDeck.Count; ++i)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                if (serial == m_listDeck[i].ChampSerial)
                    return true;
                else if (serial == m_listDeck[i].MiniMon1Serial)
                    return true;
                else if (serial == m_listDeck[i].MiniMon2Serial)
                    return true;
                else if (serial == m_listDeck[i].MiniMon3Serial)
                    return true;
            }
        }
        return false;
    }

    public uint GetPrevTeamNumber(uint teamNumber)
    {
        // Wraps around the team count: with 3 teams, team 1 gives 0, which is below 1, so 3 is
        // returned.
        uint num = teamNumber - 1;

        if (num < 1)
            num = MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamCount();

        return num;
    }

    public uint GetNextTeamNumber(uint teamNumber)
    {
        // With 3 teams, team 3 gives 4, which is above the count, so it wraps to 1; the wrap
        // treats team numbers as running from 1 to the count.
        uint num = teamNumber + 1;

        if (num > MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamCount())
            num = 1;

        return num;
    }

    public string GetTeamName(uint teamNumber)
    {
        // Appends 팀 to the number; for example, 2 gives "2팀".
        return string.Format("{0}팀", teamNumber);
    }


    /// <summary>
    /// Copies the deck's fields into a fresh builder, so the result can be edited without touching
    /// the stored deck. If several decks share the number, the last one wins; if none does, the
    /// builder is built with no field set.
    /// </summary>
    public S_DECK CloneDeck(int iTeam)
    {
        S_DECK.Builder builder = S_DECK.CreateBuilder();

        for (int i = 0; i < m_listDeck.Count; i++)
        {
            if (m_listDeck[i].DeckNo == iTeam)
            {
                builder.SetDeckNo(m_listDeck[i].DeckNo);
                builder.SetChampSerial(m_listDeck[i].ChampSerial);
                builder.SetMiniMon1Serial(m_listDeck[i].MiniMon1Serial);
                builder.SetMiniMon2Serial(m_listDeck[i].MiniMon2Serial);
                builder.SetMiniMon3Serial(m_listDeck[i].MiniMon3Serial);
            }
        }

        return builder.Build();
    }


    /// <summary>
    /// Builds battle stats for a character using the given team's deck. Stats for each found
    /// minimon are built first, then passed with their actor infos into the character's own
    /// SetStat. Returns null when the character or its actor info is missing.
    /// </summary>
    public BattleInfo GetTeamBattleInfo(uint iTeam, CharacterInfoWrapper character)
    {
        if (character == null)
            return null;
        ActorInfo ActInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);

        if (ActInfo == null)
            return null;

        S_DECK deck = MonoSingleton<ActorManager>.Instance.TeamManager.GetDeck(iTeam);
        ActorInfo miniActorInfo = null;
        ActorInfo miniActorInfo2 = null;
        ActorInfo miniActorInfo3 = null;

        BattleInfo miniBattanlInfo = null;
        BattleInfo miniBattanlInfo2 = null;
        BattleInfo miniBattanlInfo3 = null;

        if (deck.MiniMon1Serial != 0)
        {
            CharacterInfoWrapper mini1 = MonoSingleton<ActorManager>.Instance.GetMyMinimon(deck.MiniMon1Serial);

            // A serial not found among owned minimons leaves that slot's infos null, just as an
            // empty slot does.
            if (mini1 != null)
            {
                miniActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)mini1.Id);

                miniBattanlInfo = new BattleInfo();
                miniBattanlInfo.SetStat(miniActorInfo, mini1, null, null, null, null, null, null);
            }
        }

        if (deck.MiniMon2Serial != 0)
        {
            CharacterInfoWrapper mini2 = MonoSingleton<ActorManager>.Instance.GetMyMinimon(deck.MiniMon2Serial);

            if (mini2 != null)
            {
                miniActorInfo2 = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)mini2.Id);

                miniBattanlInfo2 = new BattleInfo();
                miniBattanlInfo2.SetStat(miniActorInfo2, mini2, null, null, null, null, null, null);
            }
        }

        if (deck.MiniMon3Serial != 0)
        {
            CharacterInfoWrapper mini3 = MonoSingleton<ActorManager>.Instance.GetMyMinimon(deck.MiniMon3Serial);

            if (mini3 != null)
            {
                miniActorInfo3 = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)mini3.Id);

                miniBattanlInfo3 = new BattleInfo();
                miniBattanlInfo3.SetStat(miniActorInfo3, mini3, null, null, null, null, null, null);
            }
        }

        BattleInfo battleInfo = new BattleInfo();
        battleInfo.SetStat(ActInfo, character, miniActorInfo, miniActorInfo2, miniActorInfo3, miniBattanlInfo, miniBattanlInfo2, miniBattanlInfo3);

        return battleInfo;
    }
}
