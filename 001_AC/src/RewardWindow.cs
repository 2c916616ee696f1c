/*
 * Collects reward entries through AddReward and lists them in a scroll view when opened. Entries
 * stay until ClearRewards is called, so reopening without clearing shows the old rewards again
 * along with any new ones.
 */
using UnityEngine;
using System.Collections.Generic;
using AC;

public class RewardWindow : BaseWindow
{
    /// <summary>
    /// For evolution-stone rewards RewardGrid reads Count as a stone id rather than a quantity.
    /// </summary>
    public struct RewardInfo
    {
        public WelviVik.ERewardType Type;
        public uint Count;

        public RewardInfo(WelviVik.ERewardType type, uint count)
        {
            Type = type;
            Count = count;
        }
    }

    private CustomScrollView m_csvReward;

    private List<RewardInfo> m_listReward = new List<RewardInfo>();

    protected override void Init()
    {
        base.Init();

        m_csvReward = transform.Find("Root/ScrollView").GetComponent<CustomScrollView>();
    }

    public void AddReward(WelviVik.ERewardType type, uint count)
    {
        // Drops entries with no type or a zero count, so the list never holds empty rows.
        if (type == WelviVik.ERewardType.ERT_NONE || count == 0)
            return;
        
        m_listReward.Add(new RewardInfo(type, count));
    }

    public void ClearRewards()
    {
        m_listReward.Clear();
    }

    public override void Open()
    {
        base.Open();

        // Builds one cell per stored reward and scrolls back to the start.
        m_csvReward.Init(m_listReward.Count, new CustomScrollView.ChangeIndexDelegate(ChangeRewardGrid));

        m_csvReward.ResetPosition();
    }

    public void ChangeRewardGrid(UIListItem item, int index)
    {
        // Skips any index outside the list the cells were built from.
        if (index < 0 || index >= m_listReward.Count)
            return;

        RewardGrid grid = item.Target.GetComponent<RewardGrid>();

        grid.SetInfo(m_listReward[index]);
    }

    public void OnClickOK()
    {
        Close();
    }
}
