/*
 * Fills one VIP grade row: a grade label, three daily reward labels and fifteen permanent bonus
 * labels. Awake binds the labels by child name. The VipInfo overload writes one line for each
 * nonzero bonus and packs these lines into the top labels. The int overload blanks every reward
 * label and sets only the grade.
 */
using UnityEngine;

public class VipRewardGrid : GridBase {

    /// <summary>
    /// These sizes set the label array lengths and the child-name suffixes 1..N that Awake looks
    /// up.
    /// </summary>
    public const int MaxDailyBonus = 3;
    public const int MaxForeverBonus = 15;

    UILabel m_lblVIP = null;
    UILabel[] m_lblDailyRewardList = new UILabel[MaxDailyBonus];
    UILabel[] m_lblForeverRewardList = new UILabel[MaxForeverBonus];

    void Awake() {
        m_lblVIP = transform.Find("LabelVIP").GetComponent<UILabel>();

        // Child names are numbered from 1, so index i binds "LabelDailyReward{i+1}". Index 0 binds
        // LabelDailyReward1.
        for (int i = 0; i < MaxDailyBonus; ++i)
    		m_lblDailyRewardList[i] = transform.Find(string.Format("LabelDailyReward{0}", i + 1)).GetComponent<UILabel>();
		
		for (int i = 0; i < MaxForeverBonus; ++i)
			m_lblForeverRewardList[i] = transform.Find(string.Format("LabelContinueReward{0}", i + 1)).GetComponent<UILabel>();
    }

    public void SetInfo(VipInfo info) {
        System.Collections.Generic.List<string> makeString = new System.Collections.Generic.List<string>();

        m_lblVIP.text = string.Format("VIP{0}", info.Grade);

        // All fifteen labels are blanked first so that nothing from a previously shown grade is
        // left in the slots below the new lines.
        for (int i = 0; i < MaxForeverBonus; ++i)
            m_lblForeverRewardList[i].text = string.Empty;
        // The checks run in a fixed order, Option1 through Option15, and a zero value skips its
        // line. With exactly fifteen checks the list holds at most MaxForeverBonus entries, so the
        // copy loop below stays in range.
        if (info.MaxStamina != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option1), info.MaxStamina));
        if (info.MaxTickets != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option2), info.MaxTickets));
        if (info.Sale_StageShopPrice != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option3), info.Sale_StageShopPrice));
        if (info.Get_SoulStone_BonusRate != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option4), info.Get_SoulStone_BonusRate));
        if (info.Get_CharacterReinforce_BonusRate != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option5), info.Get_CharacterReinforce_BonusRate));
        // The displayed value is not the raw option number. It is used as an index into the battle
        // speed list, and the speed stored there is shown.
        if (info.Open_GameSpeedOption != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option6), MonoSingleton<BattleManager>.Instance.ListRapidPlaySpeed[info.Open_GameSpeedOption]));
        if (info.Get_Adventure_BonusGold != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option7), info.Get_Adventure_BonusGold));
        if (info.Get_HeroTower_BonusGold != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option8), info.Get_HeroTower_BonusGold));
        if (info.Enter_TreasureRoom_BonusRate != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option9), info.Enter_TreasureRoom_BonusRate));
        if (info.Get_Abyss_Complete_TimeBonus != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option10), info.Get_Abyss_Complete_TimeBonus));
        if (info.Expand_CharacterInventory != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option11), info.Expand_CharacterInventory));
        if (info.Expand_ItemInventory != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option12), info.Expand_ItemInventory));
        if (info.Get_Guild_Exp_Bonus != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option13), info.Get_Guild_Exp_Bonus));
        if (info.Get_Helper_TimeBonus != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option14), info.Get_Helper_TimeBonus));
        if (info.Get_Abyss_ChallengeBonusCount != 0)
            makeString.Add(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Vip_Option15), info.Get_Abyss_ChallengeBonusCount));
        
        // Lines fill from the top with no gaps. For example, if only MaxStamina and MaxTickets are
        // nonzero, labels 0 and 1 get text and the other thirteen stay blank.
        for (int i = 0; i < makeString.Count; ++i)
            m_lblForeverRewardList[i].text = makeString[i];
    }

    /// <summary>
    /// Used for grade 0, which has no VipInfo. It resets both label arrays and shows only the grade
    /// text.
    /// </summary>
    public void SetInfo(int VipValue) {
        m_lblVIP.text = string.Format("VIP{0}", VipValue);

        for (int i = 0; i < m_lblDailyRewardList.Length; ++i)
            m_lblDailyRewardList[i].text = string.Empty;

        for (int i = 0; i < m_lblForeverRewardList.Length; ++i)
            m_lblForeverRewardList[i].text = string.Empty;
    }
}
