// Stand-in for Steamworks.NET's SteamApps.
namespace Steamworks
{
    public static class SteamApps
    {
        public static string GetCurrentGameLanguage()
        {
            return "english";
        }
    }
}
