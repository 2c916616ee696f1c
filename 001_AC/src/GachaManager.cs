/*
 * Records the outcome of a summon and opens the summon window to play its animation. Each single
 * loader builds a local object from a server serial and id and registers it with its owning
 * manager. It then sets Mode and RankType, which the public properties expose alongside the result
 * object, and starts the animation. If the status window is open, its inventory grids are
 * refreshed. Multi-character summons collect characters through repeated AddGachaSet calls, show
 * them with LoadGachaSet and reset them with ClearGachaSet.
 */
using UnityEngine;
using System.Collections.Generic;

using AC;

[Author("Alex Doe", When = "2015/02/24")]
public class GachaManager : MonoSingleton<GachaManager> {

    /// <summary>
    /// Count follows the six real modes and equals 6.
    /// </summary>
    public enum MODE
    {
        Chars = 0,
        Chars_Special,
        Items,
        Items_Special,
        House,
        House_Sepcial,
        Count
    }

    /// <summary>
    /// Every loader below overwrites this default.
    /// </summary>
    MODE m_Mode = MODE.Chars_Special;

    Constants.RankType m_GachaRank;
    CharacterInfoWrapper m_CardObject;
    P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_ItemObject;

    P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM m_HousingObject;

    /// <summary>
    /// Grows with each AddGachaSet call until ClearGachaSet empties it.
    /// </summary>
    List<CharacterInfoWrapper> m_listCharacter = new List<CharacterInfoWrapper>();

    string LogTag = "GachaManager : {0}";

    public MODE Mode
    {
        get { return m_Mode; }
        set { m_Mode = value; }
    }

    public Constants.RankType RankType
    {
        get { return m_GachaRank; }
    }

    public CharacterInfoWrapper Character
    {
        get { return m_CardObject; }
    }

    public P_ACCOUNT_LOGIN_ACK.Types.S_ITEM ItemObject
    {
        get { return m_ItemObject; }
    }

    public P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM HousingObject
    {
        get { return m_HousingObject; }
    }

    public List<CharacterInfoWrapper> GachaSetCharacterList
    {
        get { return m_listCharacter; }
    }

    /// <summary>
    /// chracter_special Gacha
    ///(캐릭터 소환)
    /// </summary>
    /// <param name="serial">Serial.</param>
    /// <param name="characterID">Character index.</param>
    public void LoadGacha(ulong serial, uint characterID)
    {
        // The character, its new flag and its collection book entry are all registered before the
        // actor lookup. If GetActorInfo returns null, the character stays owned but no window
        // opens.
        m_CardObject = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(serial, characterID);

        MonoSingleton<ActorManager>.Instance.AddCharacter(m_CardObject);
        MonoSingleton<ActorManager>.Instance.AddNew(m_CardObject);

        P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK book = MonoSingleton<CollectionManager>.Instance.GetDefaultBookObject(characterID);
        MonoSingleton<CollectionManager>.Instance.AddMyCollection(book);

        ActorInfo actor = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_CardObject.Id);
        if (actor == null)
            return;

        // Mode and rank are set after Open and before StartGachaAni, so they hold the new values
        // when the animation starts.
        MonoSingleton<UIManager>.Instance.GachaWindow.Open();
        m_Mode = MODE.Chars_Special;
        m_GachaRank = actor.RankType;
        MonoSingleton<UIManager>.Instance.GachaWindow.StartGachaAni();

        // Only an existing, open status window is refreshed, so its grid shows the new character.
        if (MonoSingleton<UIManager>.Instance.StatusWindow != null && MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen() == true)
        {
            MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(true);
        }
    }

    public void LoadItemGacha(ulong serial, uint itemID)
    {
        // The item is validated before AddItem. An unknown id therefore registers nothing and
        // opens no window, though m_ItemObject already holds the new object.
        m_ItemObject = MonoSingleton<ItemManager>.Instance.GetDefaultItem();
        m_ItemObject.Serial = serial;
        m_ItemObject.Id = itemID;

        ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(m_ItemObject.Id);
        if (itemInfo == null)
            return;

        MonoSingleton<ItemManager>.Instance.AddItem(m_ItemObject);
        MonoSingleton<ItemManager>.Instance.AddNew(m_ItemObject.Serial);

        MonoSingleton<UIManager>.Instance.GachaWindow.Open();
        m_Mode = MODE.Items_Special;
        // The item grade maps straight onto the rank enum by integer value; for example, grade 3
        // becomes the RankType whose value is 3.
        m_GachaRank = (Constants.RankType)itemInfo.Grade;
        MonoSingleton<UIManager>.Instance.GachaWindow.StartGachaAni();

        if (MonoSingleton<UIManager>.Instance.StatusWindow != null && MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen() == true)
        {
            MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(true);
        }
    }

    /// <summary>
    /// Housing Gacha
    /// (하우징 소환)
    /// </summary>
    /// <param name="itemObj"></param>
    /// <param name="mode"></param>
    public void LoadGacha(MODE mode, P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM itemObj)
    {
        // The window opens and the mode is set even when itemObj is null. In that case the method
        // returns with no animation and keeps the previous m_HousingObject.
        MonoSingleton<UIManager>.Instance.GachaWindow.Open();
        m_Mode = mode;
        // The object cast makes this a plain reference check, skipping any overloaded equality
        // operator on the message type.
        if ((object)itemObj == null)
            return;

        m_HousingObject = itemObj;
        // Housing results always use the Star1 rank.
        m_GachaRank = Constants.RankType.Star1;

        MonoSingleton<UIManager>.Instance.GachaWindow.StartGachaAni();
    }

    /// <summary>
    /// Opens no window. Call it once per character, then call LoadGachaSet to show the accumulated
    /// list.
    /// </summary>
    public void AddGachaSet(ulong serial, uint id)
    {
        CharacterInfoWrapper character = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(serial, id);
        m_listCharacter.Add(character);

        MonoSingleton<ActorManager>.Instance.AddCharacter(character);
        MonoSingleton<ActorManager>.Instance.AddNew(character);

        if (MonoSingleton<UIManager>.Instance.StatusWindow != null && MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen() == true)
        {
            MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.RefreshGrids(true);
        }
    }

    public void LoadGachaSet()
    {
        MonoSingleton<UIManager>.Instance.GachaSetWindow.Open();
    }

    /// <summary>
    /// Only the display list is emptied; the characters stay registered with ActorManager.
    /// </summary>
    public void ClearGachaSet()
    {
        m_listCharacter.Clear();
    }
}
