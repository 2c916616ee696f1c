/// <summary>
/// Numbers the client sends the game server. The platform goes in P_ACCOUNT_LOGIN_REQ's
/// RecommendUpdateVersion (LobbySceneManager sends the same platform).
/// </summary>
public static class ProtoTypes
{
	public enum PLATFORM_TYPE
	{
		PLATFORM_TYPE_ANDROID = 1,
	}
}
