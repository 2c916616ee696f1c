/*
 * Caches decks and characters added one at a time, then answers which character serials a deck
 * holds and whether a serial is in a deck. AddCharacter sorts each character into champion or
 * minimon storage by the actor type ActorManager reports for its Id, keeping it both in a list,
 * which Sort reorders, and in a dictionary keyed by Serial. Init creates the dictionaries, so it
 * must run before AddCharacter, Clear or the Get lookups; Clear empties everything for reuse.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Google.ProtocolBuffers;

public class VisitManager : MonoSingleton<VisitManager>
{
    #region ivar

    /// <summary>
    /// Created in Init rather than here, so they stay null until Init runs.
    /// </summary>
    private Dictionary<UInt64, AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> m_mapChamp = null;
    private Dictionary<UInt64, AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> m_mapMinimon = null;

    private List<AC.S_DECK> m_listDeck = new List<AC.S_DECK>();
    private List<AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> m_listChamp = new List<AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER>();
    private List<AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> m_listMinimon = new List<AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER>();
    #endregion

    #region property

    public List<AC.S_DECK> DeckList
    {
        get { return m_listDeck; }
    }

    /// <summary>
    /// The setter replaces only the list; the dictionary keeps its entries, while AddCharacter and
    /// Sort then work on the new list.
    /// </summary>
    public List<AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> ChampList
    {
        get { return m_listChamp; }
        set { m_listChamp = value; }
    }

    public List<AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> MinimonList
    {
        get { return m_listMinimon; }
        set { m_listMinimon = value; }
    }

    public UInt32 TargetGuid
    {
        get;
        set;
    }

    /// <summary>
    /// Set to 1 by Init; IsEquiped uses it when asked about team 0.
    /// </summary>
    public UInt32 DelegateTeamNum
    {
        get;
        set;
    }

    public UInt32 HaveDeckCount
    {
        get
        {
            // Counts stored decks, including any that share a DeckNo.
            return (UInt32)DeckList.Count;
        }
    }

    #endregion

    #region context

    public override void Init()
    {
        base.Init();

        m_mapChamp = new Dictionary<ulong, AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER>();
        m_mapMinimon = new Dictionary<ulong, AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER>();
        DelegateTeamNum = 1;
    }

    public void Clear()
    {
        m_listDeck.Clear();
        // Clears through the properties, so a list assigned via ChampList or MinimonList is the
        // one emptied.
        ChampList.Clear();
        MinimonList.Clear();

        m_mapChamp.Clear();
        m_mapMinimon.Clear();
    }

    public void AddDeck(AC.S_DECK deck)
    {
        if (deck == null)
        {
            return;
        }

        m_listDeck.Add(deck);
    }

    public void AddCharacter(AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER character)
    {
        if (character == null)
        {
            return;
        }

        // A character whose Id has no actor info, or whose type is neither Champ nor Minimon, is
        // dropped without notice.
        var unit = MonoSingleton<ActorManager>.Instance.GetActorInfo((int)character.Id);
        if (unit == null)
        {
            return;
        }

        if (unit.ActorMainType == Constants.ActorMainType.Champ)
        {
            m_listChamp.Add(character);
            // A Serial already present makes Dictionary.Add throw after the list Add, so the list
            // keeps the duplicate.
            m_mapChamp.Add(character.Serial, character);
        }
        else if (unit.ActorMainType == Constants.ActorMainType.Minimon)
        {
            m_listMinimon.Add(character);
            m_mapMinimon.Add(character.Serial, character);
        }
    }

    /// <summary>
    /// The first deck with a matching DeckNo decides; 0 means no deck has that number.
    /// </summary>
    public UInt64 GetChampSerial(UInt32 iTeam)
    {
        UInt64 iSerial = 0;
        for (int iDeck = 0; iDeck < m_listDeck.Count; ++iDeck)
        {
            if (m_listDeck[iDeck].DeckNo == iTeam)
            {
                return m_listDeck[iDeck].ChampSerial;
            }
        }
        return iSerial;
    }

    public AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER GetChamp(UInt64 serial)
    {
        AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER v;
        // TryGetValue sets v to null when the serial is absent, so this returns null then.
        m_mapChamp.TryGetValue(serial, out v);
        return v;
    }

    public AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER GetMinimon(UInt64 serial)
    {
        AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER v;
        m_mapMinimon.TryGetValue(serial, out v);
        return v;
    }

    /// <summary>
    /// Slots 0, 1 and 2 give the three minimon serials; a deck that matches with any other slot is
    /// passed over and the scan continues, and no hit returns 0.
    /// </summary>
    public UInt64 GetMinimonSerial(UInt32 iTeam, Int32 iSlot)
    {
        UInt64 iSerial = 0;
        for (int iDeck = 0; iDeck < m_listDeck.Count; ++iDeck)
        {
            if (m_listDeck[iDeck].DeckNo == iTeam)
            {
                switch (iSlot)
                {
                    case 0:
                        return m_listDeck[iDeck].MiniMon1Serial;

                    case 1:
                        return m_listDeck[iDeck].MiniMon2Serial;

                    case 2:
                        return m_listDeck[iDeck].MiniMon3Serial;
                }
            }
        }
        return iSerial;
    }

    /// <summary>
    /// Returns the DeckNo of the last deck holding the serial unless a deck numbered
    /// AccountManager's DelegateTeamNumber holds it, which stops the scan; e.g. serial in decks 1
    /// then 3: delegate 1 gives 1, delegate 2 gives 3, and no deck gives 0.
    /// </summary>
    public UInt32 GetEquipedTeamNum(UInt64 serial)
    {
        UInt32 iTeam = 0;
        for (int iDeck = 0; iDeck < m_listDeck.Count; ++iDeck)
        {
            if (serial == m_listDeck[iDeck].ChampSerial ||
                serial == m_listDeck[iDeck].MiniMon1Serial ||
                serial == m_listDeck[iDeck].MiniMon2Serial ||
                serial == m_listDeck[iDeck].MiniMon3Serial)
            {
                iTeam = m_listDeck[iDeck].DeckNo;
                if (m_listDeck[iDeck].DeckNo == MonoSingleton<AccountManager>.Instance.DelegateTeamNumber)
                    break;
            }
        }
        return iTeam;
    }
    public bool IsEquiped(UInt64 serial)
    {
        // Checks every deck whatever its number, stopping at the first slot that matches.
        for (int iDeck = 0; iDeck < m_listDeck.Count; ++iDeck)
        {
            if (serial == m_listDeck[iDeck].ChampSerial)
            {
                return true;
            }

            if (serial == m_listDeck[iDeck].MiniMon1Serial)
            {
                return true;
            }

            if (serial == m_listDeck[iDeck].MiniMon2Serial)
            {
                return true;
            }

            if (serial == m_listDeck[iDeck].MiniMon3Serial)
            {
                return true;
            }
        }
        return false;
    }
    public bool IsEquiped(UInt64 serial, UInt32 iTeam)
    {
        // Team 0 falls back to this manager's DelegateTeamNum, not AccountManager's
        // DelegateTeamNumber.
        if (iTeam == 0)
        {
            iTeam = DelegateTeamNum;
        }
        for (int iDeck = 0; iDeck < m_listDeck.Count; ++iDeck)
        {
            // Every deck with this number is checked, so duplicate DeckNo entries are all
            // searched.
            if (m_listDeck[iDeck].DeckNo == iTeam)
            {
                if (serial == m_listDeck[iDeck].ChampSerial)
                {
                    return true;
                }

                if (serial == m_listDeck[iDeck].MiniMon1Serial)
                {
                    return true;
                }

                if (serial == m_listDeck[iDeck].MiniMon2Serial)
                {
                    return true;
                }

                if (serial == m_listDeck[iDeck].MiniMon3Serial)
                {
                    return true;
                }
            }
        }
        return false;
    }

    // Sorting, true : 오름차순, false : 내림차순
    public void Sort(Constants.ActorMainType actorMainType, Constants.SortType sortType, bool ascending)
    {
        // Any actorMainType other than Champ or Minimon leaves list null, so a listed sortType
        // then throws NullReferenceException; a sortType without a case leaves both lists
        // unchanged.
        List<AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> list = null;
        if (actorMainType == Constants.ActorMainType.Champ)
        {
            list = m_listChamp;
        }
        else if (actorMainType == Constants.ActorMainType.Minimon)
        {
            list = m_listMinimon;
        }

        switch (sortType)
        {
            case Constants.SortType.Attribute:
                if (ascending)
                {
                    // List.Sort is not stable, so characters that compare equal may change
                    // relative order between calls.
                    list.Sort(Sorter.SortCharacterAttribute_Ascending);
                }
                else
                {
                    list.Sort(Sorter.SortCharacterAttribute_Descending);
                }

                break;
            case Constants.SortType.Grade:
                if (ascending)
                {
                    list.Sort(Sorter.SortCharacterGrade_Ascending);
                }
                else
                {
                    list.Sort(Sorter.SortCharacterGrade_Descending);
                }

                break;
            case Constants.SortType.Level:
                if (ascending)
                {
                    list.Sort(Sorter.SortCharacterLevel_Ascending);
                }
                else
                {
                    list.Sort(Sorter.SortCharacterLevel_Descending);
                }

                break;
            case Constants.SortType.Reinforcement:
                if (ascending)
                {
                    list.Sort(Sorter.SortCharacterReinforcement_Ascending);
                }
                else
                {
                    list.Sort(Sorter.SortCharacterReinforcement_Descending);
                }

                break;
        }
    }
    #endregion
}
