/*
 * Drives one skin cell of the housing window. SetInfo fills the cell from an item id and shows
 * buttons based on whether the player owns that skin and whether it is the current skin. The click
 * handlers put the chosen skin into HousingManager.SelectedItem and then pass control to
 * HousingWindow or ShopWindow.
 */
using UnityEngine;

public class SkinGrid : GridBase
{
    string LogTag = "GridBase : {0}";
    
    private UILabel		m_lblName = null;
    private UILabel		m_lblOpts = null;
    
    private UIButton	m_btnEqup = null;
    private UIButton	m_btnBuy = null;
    private UIButton	m_btnUnEq = null;
    
    private UISprite	m_sprBack = null;
    private UISprite	m_sprLock = null;
    
    private uint		m_ID;
    
    private bool bInit = false; 
    
    void Awake()
    {
        // The flag keeps the child lookups from running twice.
        if( false == bInit )
        {
            Initialize();
        }
    }
    
    void Initialize()
    {
        // The child objects are found by these exact names, so renaming them in the prefab breaks
        // the lookup.
        m_lblName = transform.Find( "LabelName" ).gameObject.GetComponent<UILabel>();
        m_lblOpts = transform.Find( "LabelOption" ).gameObject.GetComponent<UILabel>();
        
        m_btnEqup = transform.Find( "ButtonEquip" ).gameObject.GetComponent<UIButton>();
        m_btnUnEq = transform.Find( "ButtonReturn" ).gameObject.GetComponent<UIButton>();
        
        m_sprBack = transform.Find( "SpriteSkin" ).gameObject.GetComponent<UISprite>();
        m_sprLock = transform.Find( "Lock" ).gameObject.GetComponent<UISprite>();
        
        m_btnBuy = transform.Find( "ButtonBuy" ).gameObject.GetComponent<UIButton>();
        
        bInit = true;
    }
    
    public void SetInfo( uint iID )
    {
        var info = MonoSingleton<ItemManager>.Instance.GetItemInfo( iID );
        if( null == info )
        {
            return;
        }
        
        // The id is kept only after its item info is found, so the click handlers act on the last
        // valid id.
        m_ID = iID;
        
        m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString( info.Name, Constants.Language.Count );
        m_lblOpts.text = string.Format( MonoSingleton<UIManager>.Instance.GetItemOptionString( info.Option01 ), info.Value01 );

        m_sprBack.spriteName = info.ThumbnailIcon + "_L";
        
        bool bShow = MonoSingleton<HousingManager>.Instance.IsHaveSkin( iID );
        
        // An owned skin shows Equip when it is not the current skin and Return when it is. A skin
        // the player does not own shows Buy and the lock. CurrentSkin must not be null here.
        m_btnEqup.gameObject.SetActive( bShow && !(iID == MonoSingleton<HousingManager>.Instance.CurrentSkin.Id));
        m_btnUnEq.gameObject.SetActive( bShow &&  (iID == MonoSingleton<HousingManager>.Instance.CurrentSkin.Id));
        
        m_btnBuy.gameObject.SetActive( !bShow );
        m_sprLock.gameObject.SetActive( !bShow );
    }
    
    public void OnClickEquip()
    {
        // Uses the owned skin with this id, so nothing happens when the player does not own it.
        var item = MonoSingleton<HousingManager>.Instance.GetSkin( m_ID );
        if( null == item )
        {
            return;
        }
        
        MonoSingleton<HousingManager>.Instance.SelectedItem = item;
        MonoSingleton<UIManager>.Instance.HousingWindow.OnClickHousingEquip();
    }
    
    public void OnClickUnEquip()
    {
        var item = MonoSingleton<HousingManager>.Instance.GetSkin( m_ID );
        if( null == item )
        {
            return;
        }
        
        MonoSingleton<HousingManager>.Instance.SelectedItem = item;
        MonoSingleton<UIManager>.Instance.HousingWindow.OnClickHousingUnEquip();
    }
    
    public void OnClickBuy()
    {
        // Opens the shop on its housing tab only when the shop is closed. If it is already open,
        // nothing changes.
        if( false == MonoSingleton<UIManager>.Instance.ShopWindow.IsOpen() )
        {
            MonoSingleton<UIManager>.Instance.ShopWindow.Open();
            MonoSingleton<UIManager>.Instance.ShopWindow.OnClickHousingTab();
        }
    }
    
    public void OnClickPreview()
    {
        // Builds an item with serial 0 and this cell's id, so a skin the player does not own can
        // still be selected for preview.
        var item = MonoSingleton<HousingManager>.Instance.GetDefaultItem();
        item.Id = m_ID;
        MonoSingleton<HousingManager>.Instance.SelectedItem = item;
        
        MonoSingleton<UIManager>.Instance.HousingWindow.OnClickPreviewSkin();
    }
}
