using UnityEngine;
using AC;

/// <summary>
/// One reward chest: closed until Open swaps it to the open state, which shows a character or an
/// item reward.
/// </summary>
public class RewardChest : MonoBehaviour 
{
    /// <summary>
    /// 닫혀있는 상자
    /// </summary>
    private GameObject m_ChestIdle;

    /// <summary>
    /// 열려있는 상자
    /// </summary>
    private GameObject m_ChestOpen;

    /// <summary>
    /// 닫혀있는 상자버튼
    /// </summary>
    private UIButton m_Button;

    /// <summary>
    /// 흑정령 그리드
    /// </summary>
    private CharacterGrid m_CharacterGrid;

    /// <summary>
    /// 아이템 그리드
    /// </summary>
    private ItemUI m_ItemUI;
    
    /// <summary>
    /// 흑정령 그리드
    /// </summary>
    private GameObject m_RewardMinimon;

    /// <summary>
    /// 아이템 보상
    /// </summary>
    private GameObject m_RewardItem;

    private void Awake()
    {
        m_ChestIdle = transform.FindChild("ChestIdle").gameObject;
        m_ChestOpen = transform.FindChild("ChestOpen").gameObject;
        m_Button = transform.Find("ChestIdle/Button").GetComponent<UIButton>();
        m_CharacterGrid = transform.Find("ChestOpen/RewardMinimon/Root/CharacterGrid").GetComponent<CharacterGrid>();
        m_ItemUI = transform.Find("ChestOpen/RewardItem/Root/ItemUI").GetComponent<ItemUI>();
        m_RewardMinimon = transform.Find("ChestOpen/RewardMinimon").gameObject;
        m_RewardItem = transform.Find("ChestOpen/RewardItem").gameObject;
    }

    /// <summary>
    /// 상자를 여는 함수
    /// </summary>
    public void Open()
    {
        // Only the active states are swapped; the reward content is made visible separately by
        // SetInfo.
        m_ChestIdle.SetActive(false);
        m_ChestOpen.SetActive(true);
    }

    /// <summary>
    /// 캐릭터 정보를 설정하는 함수
    /// </summary>
    /// <param name="rewardCharacter">캐릭터</param>
    public void SetInfo(CharacterInfoWrapper rewardCharacter)
    {
        // Only the character part is turned on here; the item part keeps whatever state it had.
        m_RewardMinimon.SetActive(true);
        m_CharacterGrid.SetCharacterInfo(rewardCharacter);
    }

    /// <summary>
    /// 아이템 정보를 세팅하는 함수
    /// </summary>
    /// <param name="rewardItem">아이템</param>
    public void SetInfo(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM rewardItem)
    {
        m_RewardItem.SetActive(true);
        m_ItemUI.SetItemInfo(rewardItem);
    }

    /// <summary>
    /// 버튼을 비활성화 하는 함수
    /// </summary>
    public void Disable()
    {
        // Disables only the UIButton component, so the closed chest stays visible but can no
        // longer be clicked.
        m_Button.enabled = false;
    }
}
