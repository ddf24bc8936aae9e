// Stand-in for UnityEngine.Mathf: the float helpers the game uses.
using System;

namespace UnityEngine
{
    public struct Mathf
    {
        public const float Infinity = float.PositiveInfinity;

        public static float Clamp01(float value)
        {
            return value < 0f ? 0f : value > 1f ? 1f : value;
        }

        public static float Floor(float f)
        {
            return MathF.Floor(f);
        }

        public static float Round(float f)
        {
            return MathF.Round(f);
        }

        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }

        public static float Max(float a, float b)
        {
            return a > b ? a : b;
        }

        public static int Max(int a, int b)
        {
            return a > b ? a : b;
        }

        public static float Abs(float f)
        {
            return MathF.Abs(f);
        }

        /// <summary>Goes from 0 up to length and back, over and over, as t grows.</summary>
        public static float PingPong(float t, float length)
        {
            // Unity's Repeat clamps this remainder into the range 0 to twice the length, but this
            // stub leaves it unclamped.
            float r = t - MathF.Floor(t / (length * 2f)) * length * 2f;
            return length - MathF.Abs(r - length);
        }
    }
}
