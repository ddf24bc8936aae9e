// Not an engine type: the device the engine stand-in pretends to run on. The example and the tests
// set it; Input, Screen and Application answer from it. EngineLoop.Reset puts back the defaults:
// nothing pressed, a 1280x720 screen, a Windows player (the game ships as a Windows PC client).
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandIn
{
    public static class Device
    {
        /// <summary>Keys held down (Input.GetKey).</summary>
        public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        /// <summary>Axis values by name (Input.GetAxis), e.g. "Mouse X": the mouse's move this frame.</summary>
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        /// <summary>Pointer position in pixels from the bottom left (Input.mousePosition).</summary>
        public static Vector3 mousePosition;
        /// <summary>Buttons held: 0 left, 1 right, 2 middle. A press of 0 sends OnMouseDown/OnMouseUp.</summary>
        public static readonly bool[] mouseButtons = new bool[3];
        /// <summary>Fingers on the screen (Input.touchCount, Input.GetTouch).</summary>
        public static readonly List<Touch> touches = new List<Touch>();
        public static int screenWidth;
        public static int screenHeight;
        public static RuntimePlatform platform;
        public static bool isEditor;
        /// <summary>Set by Application.Quit; the example's loop stops on it.</summary>
        public static bool quitRequested;

        static Device()
        {
            Reset();
        }

        internal static void Reset()
        {
            keys.Clear();
            axes.Clear();
            mousePosition = Vector3.zero;
            for (int i = 0; i < mouseButtons.Length; i++) mouseButtons[i] = false;
            touches.Clear();
            screenWidth = 1280;
            screenHeight = 720;
            platform = RuntimePlatform.WindowsPlayer;
            isEditor = false;
            quitRequested = false;
        }
    }
}
