/*
 * Declares three enums with explicit integer values for tutorial data: conditions that complete an
 * action, named events used as conditions, and detail conditions for a start.
 */
using UnityEngine;

/// <summary>
/// Condition_None is 0, so an uninitialised field of this type reads as None; renumbering a member
/// changes what any stored integer maps to.
/// </summary>
public enum TutorialAction_CompleteCondition
{
	Condition_None = 0,
		Condition_Time = 1,
		Condition_PortraitStep = 2,
		Condition_PortraitComplete = 3,
		Condition_GuideClick = 4,
		Condition_Popup_Yes = 5,
		Condition_BattleStart = 6,
		Condition_Message = 7,
		Condition_MonsterDamaged = 8,
		Condition_StageRewardSelectComplete = 9,
		Condition_EnterLobby = 10,
		Condition_ClearStage = 11,
		Condition_CompleteTutorial = 12,
		Condition_ResponseMailList = 13,
		Condition_CharacterCardLoad = 14,
		Condition_TriggerEnter = 15,
		Condition_ItemCardLoad = 16,
		Condition_ChampBPMax = 17,
}

public enum TutorialCondition_Event
{
	Event_EnterLobby = 0,
		Event_InGameBattleStart = 1,
		Event_VisitMyHouse = 2,
		Event_OpenStatusDetailWindow = 3,
		Event_OpenFriendsWindow = 4,
		Event_OpenGuildWindow = 5,
		Event_OpenCollectionWindow = 6,
		Event_OpenStatusDetailWindow_Champ = 7,
		Event_OpenStageInfoWindow = 8,
		Event_OpenStageListWindow = 9,
		Event_OpenTeamStatusWindow = 10,
}


/// <summary>
/// Numbering starts at 0 with DetailCondition_AccountLevel, so that member is this enum's default
/// value.
/// </summary>
public enum TutorialStart_DetailCondition
{
	DetailCondition_AccountLevel = 0,
		DetailCondition_HaveHousingItem = 1,
		DetailCondition_PossibleEvolution = 2,
		DetailCondition_HaveEquipItem = 3,
}
