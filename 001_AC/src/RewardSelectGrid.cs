/*
 * One selectable cell of RewardSelectWindow showing the mutation stone for an attribute. SetInfo
 * asks the window for the attribute's stone id, looks up the stone, and shows its icon, name and a
 * selection marker. A click stores this cell's attribute in the window and makes it redraw every
 * cell.
 */
using UnityEngine;

public class RewardSelectGrid : GridBase
{
    /// <summary>
    /// 아이템 UI
    /// </summary>
    private ItemUI m_ItemUI;

    /// <summary>
    /// 캐릭터 UI
    /// </summary>
    private CharacterUI m_CharacterUI;

    /// <summary>
    /// 선택 표시
    /// </summary>
    private UISprite m_sprSelect;

    /// <summary>
    /// 이름
    /// </summary>
    private UILabel m_lblName;

    /// <summary>
    /// 호출한 Type이 무엇인지 알기 위한 변수
    /// </summary>
    private Constants.AttributeType m_uiType;

    private void Awake()
    {
        OnLoad();
    }

    /// <summary>
    /// Called from Awake and again from SetInfo while m_ItemUI is still null, so SetInfo also works
    /// if it runs before Awake.
    /// </summary>
    private void OnLoad()
    {
        m_ItemUI = transform.Find("ItemUI").GetComponent<ItemUI>();
        m_CharacterUI = transform.Find("CharacterUI").GetComponent<CharacterUI>();
        m_sprSelect = transform.Find("Select").GetComponent<UISprite>();
        m_lblName = transform.Find("LabelName").GetComponent<UILabel>();
    }

    /// <summary>
    /// Evolstone 정보 처리
    /// </summary>
    /// <param name="type"></param>
    /// <param name="bSelect"></param>
    public void SetInfo(Constants.AttributeType type, bool bSelect = false)
    {
        if(null == m_ItemUI)
        {
            OnLoad();
        }
        
        // Stored before the lookup, so a click still reports this attribute even when the stone
        // info is missing.
        m_uiType = type;

        var stoneID = MonoSingleton<UIManager>.Instance.RewardSelectWindow.GetAttributeMutStoneId(type);

        EvoStoneInfo info = EvoStoneManager.Instance.GetEvoStoneInfo(stoneID);

        // With no stone info the cell keeps its previous icon, name and marker state.
        if (null == info)
            return;
        
        m_ItemUI.gameObject.SetActive(true);
        m_ItemUI.SetEvolInfo(info);

        m_lblName.gameObject.SetActive(true);
        m_lblName.text = UIManager.Instance.GetUIString(info.Name);

        // The marker is shown only on the cell whose attribute equals the window's
        // SelectedAttribute.
        m_sprSelect.gameObject.SetActive(bSelect);
    }

    /// <summary>
    /// 선택
    /// </summary>
    public void OnClickSelect()
    {
        // RefreshWindow re-inits the whole scroll view, so every cell recomputes its marker, not
        // just this one.
        UIManager.Instance.RewardSelectWindow.SelectedAttribute = m_uiType;
        UIManager.Instance.RewardSelectWindow.RefreshWindow();
    }
}
