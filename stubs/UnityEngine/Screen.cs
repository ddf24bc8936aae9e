// Stand-in for UnityEngine.Screen: the screen size set in UnityStandIn.Device.
using UnityStandIn;

namespace UnityEngine
{
    public sealed class Screen
    {
        public static int width { get { return Device.screenWidth; } }
        public static int height { get { return Device.screenHeight; } }
    }
}
