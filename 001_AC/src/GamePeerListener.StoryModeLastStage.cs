/*
 * Requests the account's last story stage and stores the reply as StoryModeManager's current
 * story, substituting 20000 when the server returns 0. It then refreshes the stage window and sets
 * the request's packet cool to float.MaxValue. A null reply returns before any of this runs.
 */
using UnityEngine;
using AC;
public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestStoryModeLastStage(uint guid)
	{
		var packet = P_STORY_STAGE_LAST_REQ.CreateBuilder();

		packet.SetGuid(guid);

		var request = packet.Build();
		SendPacket<P_STORY_STAGE_LAST_REQ, P_STORY_STAGE_LAST_REQ.Builder>(request, EPacketID.PID_STORY_STAGE_LAST_REQ, false);
	}
	
	//---------------------------------------------------------------
	public void ResponseStoryModeLastStage(Milerex.Network.Packet packet)
	{
		var ack = ReceivePacket<P_STORY_STAGE_LAST_ACK, P_STORY_STAGE_LAST_ACK.Builder>(P_STORY_STAGE_LAST_ACK.CreateBuilder(), packet);

		if (null == ack)
			return;

		MonoSingleton<StageManager>.Instance.StoryModeManager.CurrentStory = ack.StoryStageId;

		// For example, a StoryStageId of 0 becomes 20000, while a nonzero id such as 20005 is kept
		// unchanged.
		if (MonoSingleton<StageManager>.Instance.StoryModeManager.CurrentStory == 0)
		{
			MonoSingleton<StageManager>.Instance.StoryModeManager.CurrentStory = 20000;           // StoryModeStageClearEntryCnt 테이블이 비어 있을 때만 조건 성립, 20000은 첫 스테이지 임
		}
		
		MonoSingleton<UIManager>.Instance.StageWindow.RefreshWindow(true);
		MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_STORY_STAGE_LAST_REQ, float.MaxValue);
	}
}
