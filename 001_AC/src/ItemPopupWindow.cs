/*
 * Shows a popup describing one equipment item. Init caches the ItemUI child, a name label and
 * three stat labels, indexed through the OPTION enum. SetItemInfo then fills the icon through the
 * child ItemGrid, the name with the type name appended, and up to two option lines from the item
 * table.
 */
using UnityEngine;

public class ItemPopupWindow : BaseWindow 
{
    private enum OPTION
    {
        OPTION_1,
        OPTION_2,
        OPTION_3,

        COUNT,
    }

    private GameObject m_IUItem;
    private UILabel m_lblItemName;
    private UILabel[] m_lblItemInfo;

    protected override void Init()
    {
        base.Init();
        m_IUItem = transform.Find("ItemUI").gameObject;
        m_lblItemName = transform.Find("LabelStatusName").GetComponent<UILabel>();
        // COUNT sizes the array, so adding an OPTION before COUNT also needs a matching label
        // lookup below.
        m_lblItemInfo = new UILabel[ (int)OPTION.COUNT ];
        m_lblItemInfo[(int)OPTION.OPTION_1] = transform.Find("LabelStat1").GetComponent<UILabel>();
        m_lblItemInfo[(int)OPTION.OPTION_2] = transform.Find("LabelStat2").GetComponent<UILabel>();
        m_lblItemInfo[(int)OPTION.OPTION_3] = transform.Find("LabelStat3").GetComponent<UILabel>();
    }

    public void SetItemInfo(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObject)
    {
        if(null == itemObject)
            return;

        // The icon is filled through ItemGrid's single-item overload, which leaves the grid's
        // overlays untouched.
        ItemGrid iG = m_IUItem.GetComponentInChildren<ItemGrid>();
        iG.SetItemInfo(itemObject);
        
        ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObject.Id);
        // Item name and type name are joined with no separator between them.
        m_lblItemName.text = string.Format("{0}{1}", MonoSingleton<UIManager>.Instance.GetUIString(info.Name), MonoSingleton<UIManager>.Instance.GetUIString(GetIdItemType(info.Type)));

        // GetItemOptionString supplies a format string whose placeholder receives the stat value.
        // An option of None empties its line, so labels from a previous item never linger.
        if ( info.Option01 != ItemManager.Option.None ) 
            m_lblItemInfo[(int)OPTION.OPTION_1].text = string.Format( MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option01), MonoSingleton<StatManager>.Instance.GetItemStat( info.Value01 ) );
        else
            m_lblItemInfo[(int)OPTION.OPTION_1].text = string.Empty;
        
        if ( info.Option02 != ItemManager.Option.None )
            m_lblItemInfo[(int)OPTION.OPTION_2].text = string.Format( MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option02), MonoSingleton<StatManager>.Instance.GetItemStat( info.Value02 ) );
        else
            m_lblItemInfo[(int)OPTION.OPTION_2].text = string.Empty;

        // The third line is always cleared here.
        m_lblItemInfo[(int)OPTION.OPTION_3].text = string.Empty;
    }

    public void OnClickClose()
    {
    }

    /// <summary>
    /// Maps an item type to a string table id for the type name. Every type not listed falls back
    /// to UI_EX.
    /// </summary>
    private int GetIdItemType(ItemManager.Type type)
    {
        switch(type)
        {
            case ItemManager.Type.Weapon:           return (int)StringTableId.UI_Weapon;       //무기
            case ItemManager.Type.Armor:            return (int)StringTableId.UI_Armor;       //방어구
            case ItemManager.Type.Accessory:        return (int)StringTableId.UI_Accessory;       //장신구
            case ItemManager.Type.Housing:          return (int)StringTableId.UI_Housing;       //생활용품
            default :                               return (int)StringTableId.UI_EX;       //잡템
        }
    }
}//end class
