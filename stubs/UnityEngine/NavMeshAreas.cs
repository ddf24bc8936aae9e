// Not an engine type: the baked navigation mesh that UnityEngine.AI.NavMesh answers from, as flat
// walkable rectangles a test or the example declares. EngineLoop.Reset removes them.
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandIn
{
    public static class NavMeshAreas
    {
        internal static readonly List<(Rect xz, float y)> areas = new List<(Rect xz, float y)>();

        /// <summary>A walkable rectangle at height y; xz.x and xz.y are its lowest world x and z.</summary>
        public static void Add(Rect xz, float y)
        {
            areas.Add((xz, y));
        }
    }
}
