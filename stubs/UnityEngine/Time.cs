// Stand-in for UnityEngine.Time: the clock that the frame step (UnityStandIn.EngineLoop) advances.
// There is no time scale, so scaled and unscaled time are the same, and real time is the sum of
// the steps.
namespace UnityEngine
{
    public class Time
    {
        internal static float _time;
        internal static float _deltaTime;
        internal static int _frameCount;

        public static float time { get { return _time; } }
        public static float deltaTime { get { return _deltaTime; } }
        public static float unscaledDeltaTime { get { return _deltaTime; } }
        public static float realtimeSinceStartup { get { return _time; } }
        public static int frameCount { get { return _frameCount; } }
    }
}
