// Stand-in for UnityEngine.AI.NavMesh, with its before-update callback: the navigation mesh is the
// walkable areas declared in UnityStandIn.NavMeshAreas, all of the default area type (0).
using UnityStandIn;

namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();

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
    }
}
