// Stand-in for UnityEngine.Input: answers from the device state that the example or a test sets
// in UnityStandIn.Device.
using UnityStandIn;

namespace UnityEngine
{
    public class Input
    {
        public static bool GetKey(KeyCode key)
        {
            return Device.keys.Contains(key);
        }

        /// <summary>The axis value set for this name ("Mouse X", "Horizontal", ...), else 0.</summary>
        public static float GetAxis(string axisName)
        {
            float value;
            return Device.axes.TryGetValue(axisName, out value) ? value : 0f;
        }

        public static Vector3 mousePosition { get { return Device.mousePosition; } }

        public static int touchCount { get { return Device.touches.Count; } }

        public static Touch GetTouch(int index)
        {
            return Device.touches[index];
        }
    }
}
