using UnityEngine;

/// <summary>
/// Star reward button of a stage list row: the reward icon and amount, with a mark for a reward
/// that can be claimed and one for a reward already taken. A click claims a claimable reward.
/// </summary>
public class StageRewardReceive : MonoBehaviour
{
	public enum RewardType
	{
		Default,
		Receivable,
		Received,
	}

	/// <summary>
	/// What the button shows, filled by the row before SetInfo.
	/// </summary>
	public class RewardParam
	{
		public string Atlas;
		public string SpriteName;
		public uint Amount;
		public uint AchievementID;
		public RewardType Option = RewardType.Default;
		public WelviVik.ERewardType Type = WelviVik.ERewardType.ERT_NONE;

		public void SetAtlas(string atlas) { Atlas = atlas; }
		public void SetSpriteName(string spriteName) { SpriteName = spriteName; }
		public void SetAmount(uint amount) { Amount = amount; }
		public void SetAchievementID(uint achievementID) { AchievementID = achievementID; }
		public void SetOption(RewardType option) { Option = option; }
		public void SetType(WelviVik.ERewardType type) { Type = type; }
	}

	private UISprite m_sprThumb;
	private UILabel m_lblCount;
	private GameObject m_goReceivable;
	private GameObject m_goReceived;
	private RewardParam m_Param;

	void Awake()
	{
		m_sprThumb = transform.Find("Thumb").GetComponent<UISprite>();
		m_lblCount = transform.Find("LabelCount").GetComponent<UILabel>();
		m_goReceivable = transform.Find("Receivable").gameObject;
		m_goReceived = transform.Find("Received").gameObject;
	}

	public void SetInfo(RewardParam param)
	{
		m_Param = param;
		gameObject.SetActive(true);

		m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(param.Atlas);
		m_sprThumb.spriteName = param.SpriteName;
		m_lblCount.text = string.Format("x{0}", param.Amount);

		m_goReceivable.SetActive(param.Option == RewardType.Receivable);
		m_goReceived.SetActive(param.Option == RewardType.Received);
	}

	public void OnClick()
	{
		if (m_Param == null || m_Param.Option != RewardType.Receivable)
		{
			return;
		}

		MonoSingleton<NetworkManager>.Instance.RequestAchievementReward((uint)MonoSingleton<AccountManager>.Instance.Guid, m_Param.AchievementID);
	}
}
