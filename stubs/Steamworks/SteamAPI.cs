// Stand-in for Steamworks.NET's SteamAPI (the Steam client API): a sign-in service, plain.
// Init needs a licence for the App ID on the signed-in Steam account; there is none here, so it
// refuses.
namespace Steamworks
{
    public static class SteamAPI
    {
        // No relaunch through a Steam client: the game goes on in this process.
        public static bool RestartAppIfNecessary(AppId_t unOwnAppID)
        {
            return false;
        }

        public static bool Init()
        {
            return false;
        }

        public static void RunCallbacks()
        {
        }

        public static void Shutdown()
        {
        }
    }
}
