/*
 * Wraps Google Play Games for the achievement features. Init configures and activates the Play
 * Games platform so that the Unity Social calls below go through it. FindGooglePlayGames shows a
 * window found under the UI manager's event list window and wires its button to OnClickGPGS. That
 * handler signs in, then opens the achievements UI on success or shows a retry popup on failure.
 * IncrementAchievement and UnlockAchievement report progress by achievement id string.
 */
using UnityEngine;

using System;

using GooglePlayGames;
using GooglePlayGames.BasicApi;


public class GPGSManager : MonoSingleton<GPGSManager> {

	/// <summary>
	/// Name of the child object looked up under EventListWindow's transform by FindGooglePlayGames.
	/// </summary>
	string FindWindow = "GooglePlayAchievementWindow";

	public enum AchievementID{
		CompleteAdventure,
		DefeatMonsters,
		DefeatLandBosses,
		WinArena,
		LoseArena,
		Evolved,
		CharactersObtained,
		EquipmentsObtained,
		GoldObtained,
		CoOpPointSent,
		StarsAccumulatedAchievement,
	}

	/// <summary>
	/// InitializeInstance must run before Activate, and both must run before any Social call here,
	/// so the calls use the Play Games platform.
	/// </summary>
	public override void Init(){
		base.Init();

		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
		PlayGamesPlatform.InitializeInstance(config);
		PlayGamesPlatform.Activate();
	}

	/// <summary>
	/// The callback receives whether authentication succeeded; with the null default, the result is
	/// ignored.
	/// </summary>
	public void SignIn(System.Action<bool> callback = null){
		Social.localUser.Authenticate(callback);

	}

	public void SignOut(){
		PlayGamesPlatform.Instance.SignOut();

	}

	// 해당 Window를 띄워 줌.
	public void FindGooglePlayGames(){
		GameObject window = MonoSingleton<UIManager>.Instance.EventListWindow.transform.Find(FindWindow).gameObject;

		if(window == null){
			return;
		}

		window.SetActive(true);

		UIButton windowUIButton = window.transform.GetComponentInChildren<UIButton>();
		if(windowUIButton == null){
			return;
		}
		// NGUI's EventDelegate binds the handler by method name, so OnClickGPGS must stay public
		// and keep that exact name.
		EventDelegate.Add(windowUIButton.onClick, new EventDelegate(this, "OnClickGPGS"));
	}

	public void OnClickGPGS(){
		SignIn(OnGPGSSignIn);
	}

	private void OnGPGSSignIn(bool isSuccess){
		if(isSuccess){
			Social.ShowAchievementsUI();

		}else{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_TryAgain_AfterFewSec, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
		}
	}

	/// <summary>
	/// The step is added to the achievement's current step count; ids are raw strings, not
	/// AchievementID values.
	/// </summary>
	public void IncrementAchievement(string id, int step)
	{
		PlayGamesPlatform.Instance.IncrementAchievement(id, step, (bool success) => {
			Achievement achivement = PlayGamesPlatform.Instance.GetAchievement(id);
		});
	}

	public void UnlockAchievement(string id)
	{
		// Reporting 100 percent progress unlocks the achievement in one call.
		Social.ReportProgress(id, 100.0f, (bool success) => {
			Achievement achivement = PlayGamesPlatform.Instance.GetAchievement(id);
		});
	}
}
