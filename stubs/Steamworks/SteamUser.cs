// Stand-in for Steamworks.NET's SteamUser: no Steam client, so no one is signed in.
namespace Steamworks
{
    public static class SteamUser
    {
        public static bool BLoggedOn()
        {
            return false;
        }

        public static CSteamID GetSteamID()
        {
            return new CSteamID();
        }
    }
}
