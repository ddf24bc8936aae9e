// Stand-in for Steamworks.NET's CSteamID (a Steam account ID).
namespace Steamworks
{
    public struct CSteamID
    {
        public ulong m_SteamID;
    }
}
