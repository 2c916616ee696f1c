/*
 * A popup that only closes itself from its close button.
 */
using UnityEngine;

public class GuildRaidRewardInfoPopup : BaseWindow  {

	public void OnClickClose()
	{
		Close();
	}
}
