// Stand-in for Steamworks.NET's SteamClient and its warning hook delegate: no Steam client sends
// warnings here, so the hook is never called.
using System.Text;

namespace Steamworks
{
    public delegate void SteamAPIWarningMessageHook_t(int nSeverity, StringBuilder pchDebugText);

    public static class SteamClient
    {
        public static void SetWarningMessageHook(SteamAPIWarningMessageHook_t pFunction)
        {
        }
    }
}
