// Stand-in for the Google Play Games plugin for Unity (a sign-in and achievements service): it is
// set up and activated as the game asks, but nobody is ever signed in, so achievement calls report
// failure and no achievement is found.
using System;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled;

        public static PlayGamesPlatform Instance { get; private set; }

        private PlayGamesPlatform(PlayGamesClientConfiguration configuration) { }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            Instance = new PlayGamesPlatform(configuration);
        }

        public static PlayGamesPlatform Activate()
        {
            if (Instance == null) Instance = new PlayGamesPlatform(new PlayGamesClientConfiguration());
            return Instance;
        }

        public void SignOut() { }

        public void IncrementAchievement(string achievementId, int steps, Action<bool> callback)
        {
            if (callback != null) callback(false);
        }

        public Achievement GetAchievement(string achievementId) { return null; }
    }
}

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration(); }
        }
    }

    public class Achievement
    {
    }
}
