/*
 * Builds and sends the request that starts a story-mode stage. The packet carries the stage id,
 * the chosen friend's guid and nickname, six instant item ids, and an id, level and ELv for the
 * leader, the champion and three minimons. Each parameter is copied into its matching packet field
 * one to one. The team number is not a parameter; it is read from AccountManager when the request
 * is built.
 */
using UnityEngine;
using AC;
using AvoEx; 
public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestStoryModeStageStart(uint guid, uint stageId, uint friendGuid, uint itmeID1, uint itmeID2, uint itmeID3, uint itmeID4, uint itmeID5, uint itmeID6,
	                              	uint leaderId, uint leaderLv, uint leaderELv, 
	                              	uint champId, uint champLv, uint champELv,
	                              	uint minimon1Id, uint minimon1Lv, uint minimon1ELv, 
	                              	uint minimon2Id, uint minimon2Lv, uint minimon2ELv, 
	                              	uint minimon3Id, uint minimon3Lv, uint minimon3ELv, string friend_nick)
	{
		var packet = P_STORY_STAGE_START_REQ.CreateBuilder();

		packet.SetGuid(guid);
		packet.SetStageId(stageId);
		packet.SetFriendGuid(friendGuid);
		packet.SetFriendNick(friend_nick);
		// itmeID1 to itmeID6 fill instant item slots 1 to 6 in order, so callers must keep that
		// slot order when passing items.
		packet.SetInstantItemId1(itmeID1);
		packet.SetInstantItemId2(itmeID2);
		packet.SetInstantItemId3(itmeID3);
		packet.SetInstantItemId4(itmeID4);
		packet.SetInstantItemId5(itmeID5);
		packet.SetInstantItemId6(itmeID6);
		packet.SetLeaderId(leaderId);
		packet.SetLeaderLv(leaderLv);
		packet.SetLeaderELv(leaderELv);
		packet.SetChampId(champId);
		packet.SetChampLv(champLv);
		packet.SetChampELv(champELv);
		packet.SetMinimon1Id(minimon1Id);
		packet.SetMinimon1Lv(minimon1Lv);
		packet.SetMinimon1ELv(minimon1ELv);
		packet.SetMinimon2Id(minimon2Id);
		packet.SetMinimon2Lv(minimon2Lv);
		packet.SetMinimon2ELv(minimon2ELv);
		packet.SetMinimon3Id(minimon3Id);
		packet.SetMinimon3Lv(minimon3Lv);
		packet.SetMinimon3ELv(minimon3ELv);
		// DelegateTeamNumber is read at this moment, so the team sent is whichever one is set when
		// this method runs.
		packet.SetTeamNo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

		var request = packet.Build();
		SendPacket<P_STORY_STAGE_START_REQ, P_STORY_STAGE_START_REQ.Builder>(request, EPacketID.PID_STORY_STAGE_START_REQ, false);
	}
}
