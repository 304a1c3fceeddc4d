// Stand-in for the Google Play Games plug-in (GooglePlayGames, GooglePlayGames.BasicApi), as used by
// MyGoogleAPI and GooglePlayManager. No game service here: the platform only starts up; sign-in,
// scores and achievements go through the UnityEngine.Social stand-in (stubs/UnityEngine/Social.cs),
// and SignOut signs its local player out. Called members only.
namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesPlatform
    {
        private static PlayGamesPlatform instance;

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get { return instance ?? (instance = new PlayGamesPlatform()); }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            instance = new PlayGamesPlatform();
        }

        public static PlayGamesPlatform Activate()
        {
            return Instance;
        }

        public void SignOut()
        {
            UnityEngine.Social.SignOutLocalUser();
        }
    }
}
