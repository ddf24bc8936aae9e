// Stand-in for UnityEngine.Random: one shared, seeded random state.
namespace UnityEngine
{
    public sealed class Random
    {
        internal static System.Random state = new System.Random(0);

        public static void InitState(int seed)
        {
            state = new System.Random(seed);
        }

        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)state.NextDouble() * (max - min);
        }

        /// <summary>An int from min up to, not including, max (min when max is not above it).</summary>
        public static int Range(int min, int max)
        {
            return max > min ? state.Next(min, max) : min;
        }
    }
}
