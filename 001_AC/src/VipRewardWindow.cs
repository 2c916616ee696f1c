/*
 * Shows VIP progress for a chosen grade and the bonuses of that grade. Opening or refreshing takes
 * the grade from the account's VIP value, and the Prev/Next buttons step it between 0 and the size
 * of the sorted VIP list. Each step redraws the progress labels and reloads the one-row scroll
 * view, which fills a VipRewardGrid.
 */
using UnityEngine;

public class VipRewardWindow : BaseWindow {

    UILabel m_lblLevel = null;
    UILabel m_lblNextLevel = null;
    UILabel m_lblExp = null;

    UILabel m_lblLevelUp = null;

    UISlider m_sldExp = null;

    CustomScrollView m_ScrollView = null;

    /// <summary>
    /// The grade currently shown. It can run from 0 to SortedVipList.Count.
    /// </summary>
    int m_Grade = 0;

    public bool IsLevelUp = false;

    protected override void Init() {
        base.Init();

        m_lblLevel = transform.Find("LabelLV").GetComponent<UILabel>();
        m_lblNextLevel = transform.Find("LabelLVNext").GetComponent<UILabel>();
        m_lblExp = transform.Find("LabelLVEXP").GetComponent<UILabel>();
		m_sldExp = transform.Find("EXPGageBar").GetComponent<UISlider>();
        m_ScrollView = transform.Find("Scroll View").GetComponent<CustomScrollView>();
        m_lblLevelUp = transform.Find("LabelVIP").GetComponent<UILabel>();
    }
    
    public override void Open() {
        // IsLevelUp only picks the position for this one Open and is then reset, so the next Open
        // uses the normal position unless it is set again.
        if (IsLevelUp) {
            this.transform.localPosition = new Vector3(-350.0f, 280.0f);
        }
        else {
            this.transform.localPosition = new Vector3(-200.0f, 320.0f);
        }
        IsLevelUp = false;

        base.Open();

        RefreshWIndow();
    }

    /// <summary>
    /// RefreshWIndow hides this label, and Open calls RefreshWIndow, so this must be called after
    /// Open for the label to stay visible.
    /// </summary>
    public void SetLevelUp() {
        m_lblLevelUp.gameObject.SetActive(true);
    }

    public void RefreshWIndow() {
        m_Grade = (int)MonoSingleton<UIManager>.Instance.VipManager.GetVipGrade((uint)MonoSingleton<AccountManager>.Instance.Vip);

        SetGrade();

        SetVipContents();

        m_lblLevelUp.gameObject.SetActive(false);
    }

    private void SetVipContents() {
        // A single list item is enough because ChangeVipInfo draws the whole current grade into
        // it.
        m_ScrollView.Init(1, ChangeVipInfo);
    }

    private void ChangeVipInfo(UIListItem item, int index) {
        VipRewardGrid grid = item.Target.GetComponent<VipRewardGrid>();

        // Grade 0 has no VipInfo to look up, so the row is only blanked.
        if (m_Grade == 0) {
            grid.SetInfo(0);
            return;
        }

        VipInfo info = MonoSingleton<UIManager>.Instance.VipManager.GetVipInfo(m_Grade);

        grid.SetInfo(info);
    }

    private void SetGrade() {
        m_lblLevel.text = "VIP" + m_Grade;
        m_lblNextLevel.text = "VIP" + (m_Grade + 1);

        // SortedVipList[m_Grade] gives the target price for the next grade. At the top grade
        // (m_Grade == Count) that index would be out of range, so the last entry is used and the
        // next-grade label is blanked. Example: with a VIP value of 1200 and a price of 2000, the
        // label reads "1200K/2000K" and the slider is set to 0.6.
        if (m_Grade != MonoSingleton<UIManager>.Instance.VipManager.SortedVipList.Count) {
            m_lblExp.text = string.Format("{0}K/{1}K", MonoSingleton<AccountManager>.Instance.Vip, MonoSingleton<UIManager>.Instance.VipManager.SortedVipList[m_Grade].Price);
            m_sldExp.value = (float)MonoSingleton<AccountManager>.Instance.Vip / MonoSingleton<UIManager>.Instance.VipManager.SortedVipList[m_Grade].Price;
        }
        else {
            m_lblNextLevel.text = string.Empty;
            m_lblExp.text = string.Format("{0}K/{1}K", MonoSingleton<AccountManager>.Instance.Vip, MonoSingleton<UIManager>.Instance.VipManager.SortedVipList[m_Grade - 1].Price);
            m_sldExp.value = (float)MonoSingleton<AccountManager>.Instance.Vip / MonoSingleton<UIManager>.Instance.VipManager.SortedVipList[m_Grade - 1].Price;
        }
    }

    public void OnClickPrev() {
        --m_Grade;

        if (m_Grade < 0)
            m_Grade = 0;

        SetGrade();
        SetVipContents();
    }

    public void OnClickNext() {
        ++m_Grade;

        // Count is an allowed value here and stands for the top grade, which SetGrade handles on
        // its own branch.
        if (m_Grade > MonoSingleton<UIManager>.Instance.VipManager.SortedVipList.Count)
            m_Grade = MonoSingleton<UIManager>.Instance.VipManager.SortedVipList.Count;

        SetGrade();
        SetVipContents();
    }

    public void OnClickClose() {
        Close();

        // When the VIP list was opened from the account window, that window goes back to its
        // detail mode.
        if (MonoSingleton<UIManager>.Instance.AccountWindow.IsOpen() && MonoSingleton<UIManager>.Instance.AccountWindow.CurrentMode == AccountWindow.Mode.VipRewardList)
            MonoSingleton<UIManager>.Instance.AccountWindow.ChangeMode(AccountWindow.Mode.AccountDetail);
    }
}
