/*
 * Shows the overlay used while battles repeat automatically. Open first checks BattleManager's
 * repeat flag and closes at once if it is off. Otherwise it fills four labels as current/max pairs
 * from the actor, item and account managers. The battery-saving screen's on/off state lives in
 * UIManager.BatterySavingInRepeatMode, so the choice is kept between openings of this window.
 * Cancel asks for confirmation through the shared popup, which calls OnCancelYes by name to end
 * repeat mode and close.
 */
using UnityEngine;

public class RepeatWindow : BaseWindow   
{
    private UISprite m_sprBatterySavingScreen;

    private UIButton m_btnBatterySaving;

    private UILabel m_lblCharacterCount;

    private UILabel m_lblItemCount;

    private UILabel m_lblHolywater;

    private UILabel m_lblScale;

    private GameObject m_goCharacterCount;

    private GameObject m_goItemCount;

    /// <summary>
    /// Caches child widgets by hierarchy path. Each Find result is used immediately, so renaming a
    /// child in the prefab throws here.
    /// </summary>
    protected override void Init()
    {
        base.Init();

        m_sprBatterySavingScreen = transform.Find("SpriteBatterySaving").GetComponent<UISprite>();
        m_btnBatterySaving = transform.Find("ButtonBatterySaving/Root/SpriteButton").GetComponent<UIButton>();
        m_lblCharacterCount = transform.Find("InvenCharacter/LabelNumb").GetComponent<UILabel>();
        m_lblItemCount = transform.Find("InvenItem/LabelNumb").GetComponent<UILabel>();
        m_lblHolywater = transform.Find("InvenHolyWater/LabelNumb").GetComponent<UILabel>();
        m_lblScale = transform.Find("InvenScalesWater/LabelNumb").GetComponent<UILabel>();
        m_goCharacterCount = transform.Find("InvenCharacter").gameObject;
        m_goItemCount = transform.Find("InvenItem").gameObject;
    }

    /// <summary>
    /// The base Open runs only in repeat mode; otherwise Close is called without a preceding Open.
    /// </summary>
    public override void Open()
    {
        if(BattleManager.Instance.Repeat)
        {
            base.Open();

            // Reapplies the stored flag so that, on every open, the overlay and the button sprite
            // match it.
            SetBatterySavingMove(UIManager.Instance.BatterySavingInRepeatMode);
            SetCharacterCount();
            SetItemCount();
            SetHolyWaterCount();
            SetScaleCount();
        }
        else
        {
            Close();
        }
    }

    private void SetCharacterCount()
    {
        // The character and item counters appear only in stage or goblin mode and their whole
        // groups are hidden otherwise. The holy water and scale labels are updated on every open.
        if (StageManager.Instance.IsStage() || StageManager.Instance.IsGoblinMode())
        {
            m_goCharacterCount.SetActive(true);
            // Shows owned characters over inventory capacity, e.g. 12 characters with 50 slots
            // gives "12/50".
            m_lblCharacterCount.text = string.Format("{0}/{1}", ActorManager.Instance.GetCharacterCount(), AccountManager.Instance.CharacterInventoryCount);
        }
        else
        {
            m_goCharacterCount.SetActive(false);
        }
    }

    private void SetItemCount()
    {
        if (StageManager.Instance.IsStage() || StageManager.Instance.IsGoblinMode())
        {
            m_goItemCount.SetActive(true);
            m_lblItemCount.text = string.Format("{0}/{1}", ItemManager.Instance.HaveItemList.Count, AccountManager.Instance.EquipmentInventoryCount);
        }
        else
        {
            m_goItemCount.SetActive(false);
        }
    }

    private void SetHolyWaterCount()
    {
        m_lblHolywater.text = string.Format("{0}/{1}", AccountManager.Instance.Stamina, AccountManager.Instance.MaxStamina);
    }

    private void SetScaleCount()
    {
        m_lblScale.text = string.Format("{0}/{1}", AccountManager.Instance.Ticket, AccountManager.Instance.MaxTicket);
    }

    /// <summary>
    /// Writes the flag to UIManager first and reads it back, so the overlay and the button sprite
    /// always follow the shared value.
    /// </summary>
    void SetBatterySavingMove(bool saving)
    {
        UIManager.Instance.BatterySavingInRepeatMode = saving;
        m_sprBatterySavingScreen.gameObject.SetActive(UIManager.Instance.BatterySavingInRepeatMode);
        
        if(UIManager.Instance.BatterySavingInRepeatMode)
        {
            m_btnBatterySaving.normalSprite = "repeat_button_3";
        }
        else
        {
            m_btnBatterySaving.normalSprite = "repeat_button_3_1";
        }
    }

    /// <summary>
    /// Toggles from the overlay's activeSelf rather than the UIManager flag. The two agree because
    /// SetBatterySavingMove always sets them together.
    /// </summary>
    private void ToggleBatterySavingMove()
    {
        SetBatterySavingMove(!(m_sprBatterySavingScreen.gameObject.activeSelf));
    } 
    
    #region 버튼 Click 이벤트들.
    /// <summary>
    /// The popup gets this GameObject and the method name "OnCancelYes" and invokes it by name on
    /// Yes, so renaming that method silently breaks cancelling.
    /// </summary>
    public void OnClickCancel()
    {
        /*cancel
        */
        UIManager.Instance.PopupWindow.Open(
            UIManager.Instance.GetUIString(StringTableId.UI_Repeat_CancelNotice, Constants.Language.Count),
            PopupWindow.PopupType.YesNo,
            this.gameObject, "OnCancelYes");
    }

    public void OnClickChangeBatteryMode()
    {
        ToggleBatterySavingMove();
    }
    #endregion

    #region 윈도우 콜백들.
    /// <summary>
    /// Turns repeat off and unblocks AutoWindow before closing.
    /// </summary>
    void OnCancelYes() {
        BattleManager.Instance.SetRepeat(false);
        UIManager.Instance.AutoWindow.SetBlock(false);
        Close();
    }
    #endregion
}
