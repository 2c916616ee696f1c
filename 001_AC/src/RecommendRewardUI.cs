/*
 * Fills one row of a reward list with a threshold label, a reward amount, a reward icon and one of
 * four claim states. A row can be filled from either a Facebook invite reward or an achievement.
 * Child widgets are found by name in OnLoadUI, guarded by bLoad, so SetInfo works even when called
 * before Awake. Only achievement rows store an id, which the accept button sends with the account
 * guid to request the reward.
 */
using UnityEngine;

class RecommendRewardUI : GridBase {

	public enum Status{
		Status_Completed,
		Status_InProgress,
		Status_CanComplete,
		Status_OutProgress,
	}

	private UILabel m_lblPoint;
	private UILabel m_lblCount;
	private UISprite m_sprIcon;
	private UISprite m_sprRecv;
	private UISprite m_sprDisable;
	private UIButton m_btAccept;

	private uint m_Id;

	/// <summary>
	/// Set once the child widgets are cached, so Awake and SetInfo do not look them up twice.
	/// </summary>
	private bool bLoad = false;

	private string LogTag = "RecommendRewardUI : {0}";

	public void Awake(){
		if(!bLoad)
			OnLoadUI();
	}

	private void OnLoadUI(){
		// Each named child must exist in the row's prefab, because GetComponent is called directly
		// on the Find result.
		m_lblPoint = transform.Find("LabelPoint").GetComponent<UILabel>();
		m_lblCount = transform.Find("LabelName").GetComponent<UILabel>();
		m_sprIcon =transform.Find("Thum_Item").GetComponent<UISprite>();
		m_sprRecv = transform.Find("Aachieve").GetComponent<UISprite>();
		m_sprDisable = transform.Find("Disable").GetComponent<UISprite>();
		m_btAccept = transform.Find("ButtonAccept").GetComponent<UIButton>();

		bLoad = true;
	}

	public void OnClickComplete(){
		// m_Id is set only by the AchievementInfo overload of SetInfo.
		MonoSingleton<NetworkManager>.Instance.RequestAchievementReward((uint)MonoSingleton<AccountManager>.Instance.Guid, m_Id);
	}

	/// <summary>
	/// Each state shows at most one of the received sprite, the accept button and the disable
	/// overlay. InProgress hides all three.
	/// </summary>
	private void SetUIStatus(Status status){
		switch(status){
		case Status.Status_Completed:
			m_sprRecv.gameObject.SetActive(true);
			m_btAccept.gameObject.SetActive(false);
			m_sprDisable.gameObject.SetActive(false);
			break;
		case Status.Status_InProgress:
			m_sprRecv.gameObject.SetActive(false);
			m_btAccept.gameObject.SetActive(false);
			m_sprDisable.gameObject.SetActive(false);
			break;
		case Status.Status_CanComplete:
			m_sprRecv.gameObject.SetActive(false);
			m_btAccept.gameObject.SetActive(true);
			m_sprDisable.gameObject.SetActive(false);
			break;
		case Status.Status_OutProgress:
			m_sprRecv.gameObject.SetActive(false);
			m_btAccept.gameObject.SetActive(false);
			m_sprDisable.gameObject.SetActive(true);
			break;
		}
	}

	public void SetInfo(FacebookRewardInfo info, Status status){
		if(!bLoad)
			OnLoadUI();

		if(info == null)
			return;

		// For invite rows, the Count label shows the reward amount and the Point label shows the
		// required invite count. m_Id is left unchanged.
		m_lblCount.text = info.RewardValue.ToString();
		m_lblPoint.text = info.InviteNum.ToString();
		m_sprIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName((WelviVik.ERewardType)info.RewardType, uint.MaxValue));
		m_sprIcon.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName((WelviVik.ERewardType)info.RewardType, uint.MaxValue);
		SetUIStatus(status);
	}

	public void SetInfo(AchievementInfo info, Status status){
		if(!bLoad)
			OnLoadUI();

		if(info == null)
			return;

		// For achievement rows, the id is kept for OnClickComplete. The labels show the first
		// reward's value and the completion target.
		m_Id = info.ID;
		m_lblCount.text = info.Reward1Value.ToString();
		m_lblPoint.text = info.CompleteValue.ToString();
		m_sprIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(MonoSingleton<UIManager>.Instance.GetRewardAtlasName(info.Reward1Type, uint.MaxValue));
		m_sprIcon.spriteName = MonoSingleton<UIManager>.Instance.GetRewardSpriteName(info.Reward1Type, uint.MaxValue);
		SetUIStatus(status);
	}
}
