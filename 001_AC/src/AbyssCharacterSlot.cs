/*
 * Shows one character in an abyss team slot through a child CharacterUI found at Awake, and treats
 * that child's active state as whether the slot is occupied. Equip and SetInfo activate the child
 * with a character, UnEquip clears and hides it, and a click on an occupied slot hands the
 * character to the mission detail window's LeaveChamp.
 */
using UnityEngine;
using AC;

public class AbyssCharacterSlot : MonoBehaviour
{
    private CharacterUI m_CharacterUI;

    public int SlotIndex = 0;

    public CharacterInfoWrapper CharacterObject
    {
        get
        {
            if (null == m_CharacterUI)
            {
                return null;
            }

            return m_CharacterUI.CharacterInfo;
        }
    }

    void Awake()
    {
        if (m_CharacterUI == null)
        {
            m_CharacterUI = transform.FindChild("CharacterUI").GetComponent<CharacterUI>();
        }
    }

    public void Equip(CharacterInfoWrapper characterObject)
    {
        if (m_CharacterUI == null)
            return;

        // The child is activated before SetInfo's checks, so a null character or one without actor
        // info still leaves the slot reading as occupied.
        m_CharacterUI.gameObject.SetActive(true);
 
        SetInfo(characterObject);
    }

    public void UnEquip()
    {
        if (m_CharacterUI == null)
            return;

        m_CharacterUI.removeInfo();
        m_CharacterUI.gameObject.SetActive(false);
    }

    public void SetInfo(CharacterInfoWrapper characterObject)
    {
        if (characterObject == null)
            return;

        ActorInfo actor_info = ActorManager.Instance.GetActorInfo((uint)characterObject.Id);
        if(actor_info == null)
            return;

        m_CharacterUI.gameObject.SetActive(true);
        m_CharacterUI.SetCharacterInfo(characterObject, 0);
    }

    public void OnClick()
    {
        if (m_CharacterUI.gameObject.activeSelf)
        {
            UIManager.Instance.StageWindow.AbyssWindow.AbyssMissionDetailWindow.LeaveChamp(CharacterObject);
        }
    }

    // 아무 캐릭터가 없는 슬롯인지 확인
    public bool IsEmpty()
    {
        // Without a CharacterUI the slot reports not empty, and IsEquiped then still returns false
        // because CharacterObject is null.
        if (null == m_CharacterUI)
        {
            return false;
        }

        return !m_CharacterUI.gameObject.activeSelf;
    }

    // 해당 캐릭터가 끼어있는지 확인
    public bool IsEquiped(ulong iID)
    {
        if (IsEmpty() == false)
        {
            if (CharacterObject != null)
            {
                if (CharacterObject.Serial == iID)
                {
                    return true;
                }
            }
        }
        return false;
    }


}
