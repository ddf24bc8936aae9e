// Stand-in for UnityEngine.AI.NavMesh, with its before-update callback: the navigation mesh is the
// walkable areas declared in UnityStandIn.NavMeshAreas, all of the default area type (0).
using UnityStandIn;

namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();

        public const int AllAreas = -1;

        /// <summary>The point of the mesh nearest sourcePosition within maxDistance, if any.</summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = default(NavMeshHit);
            float best = maxDistance;
            bool found = false;
            if ((areaMask & 1) == 0) return false;
            foreach (var area in NavMeshAreas.areas)
            {
                var p = new Vector3(System.Math.Clamp(sourcePosition.x, area.xz.x, area.xz.x + area.xz.width), area.y,
                    System.Math.Clamp(sourcePosition.z, area.xz.y, area.xz.y + area.xz.height));
                float d = (p - sourcePosition).magnitude;
                if (d <= best)
                {
                    best = d;
                    hit = new NavMeshHit { position = p };
                    found = true;
                }
            }
            return found;
        }

        /// <summary>The point on an area's border nearest sourcePosition, if there is an area.</summary>
        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
        {
            hit = default(NavMeshHit);
            float best = float.PositiveInfinity;
            if ((areaMask & 1) == 0) return false;
            foreach (var area in NavMeshAreas.areas)
            {
                float x0 = area.xz.x, x1 = area.xz.x + area.xz.width, z0 = area.xz.y, z1 = area.xz.y + area.xz.height;
                float x = System.Math.Clamp(sourcePosition.x, x0, x1), z = System.Math.Clamp(sourcePosition.z, z0, z1);
                foreach (var p in new[] { new Vector3(x0, area.y, z), new Vector3(x1, area.y, z), new Vector3(x, area.y, z0), new Vector3(x, area.y, z1) })
                {
                    float d = (p - sourcePosition).magnitude;
                    if (d < best)
                    {
                        best = d;
                        hit = new NavMeshHit { position = p };
                    }
                }
            }
            return best < float.PositiveInfinity;
        }
    }
}
