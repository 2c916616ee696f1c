/*
 * Requests entry-count info for one story stage. On reply it calls ClearEntryCount, adds the
 * returned count when both fields are present, and then tells the stage window to update.
 */
using UnityEngine;
using AC;
public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestStoryModeStageInfo(uint guid, uint stageID)
	{
		var packet = P_STORY_STAGE_INFO_REQ.CreateBuilder();
		
		packet.SetGuid(guid);
		packet.SetStoryStageId(stageID);
		
		var request = packet.Build();
		SendPacket<P_STORY_STAGE_INFO_REQ, P_STORY_STAGE_INFO_REQ.Builder>(request, EPacketID.PID_STORY_STAGE_INFO_REQ, false);
	}
	
	//---------------------------------------------------------------
	public void ResponseStoryModeStageInfo(Milerex.Network.Packet packet)
	{
		var ack = ReceivePacket<P_STORY_STAGE_INFO_ACK, P_STORY_STAGE_INFO_ACK.Builder>(P_STORY_STAGE_INFO_ACK.CreateBuilder(), packet);

		if (null == ack)
			return;
		
		MonoSingleton<StageManager>.Instance.StoryModeManager.ClearEntryCount();

		// If either field is missing, the only effects are the ClearEntryCount call above and the
		// window update below.
		if (ack.HasEntryCount && ack.HasStoryStageId)
		{
			// Both packet values are cast to int for AddEntryCount.
			MonoSingleton<StageManager>.Instance.StoryModeManager.AddEntryCount((int)ack.StoryStageId, (int)ack.EntryCount);
		}
		MonoSingleton<UIManager>.Instance.StageWindow.ResponseStoryModeInfo();
	}
}
