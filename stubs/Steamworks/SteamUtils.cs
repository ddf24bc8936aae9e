// Stand-in for Steamworks.NET's SteamUtils: no Steam client runs a game here, so no app ID is known.
namespace Steamworks
{
    public static class SteamUtils
    {
        public static AppId_t GetAppID()
        {
            return AppId_t.Invalid;
        }
    }
}
