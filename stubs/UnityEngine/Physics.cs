// Stand-in for UnityEngine.Physics: raycasts against the enabled colliders of the active objects
// in the stand-in scene (box colliders only); no physics engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Physics
    {
        /// <summary>The nearest hit within maxDistance on the layers in layerMask.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            var hits = RaycastAll(new Ray(origin, direction), maxDistance, layerMask);
            hitInfo = default(RaycastHit);
            foreach (var hit in hits)
            {
                if (hitInfo.collider == null || hit.distance < hitInfo.distance) hitInfo = hit;
            }
            return hitInfo.collider != null;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            var hits = new List<RaycastHit>();
            foreach (var go in GameObject.scene)
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (var c in go.components)
                {
                    float distance;
                    if (c is Collider collider && collider.enabled && collider.Intersect(ray, out distance) && distance <= maxDistance)
                    {
                        hits.Add(new RaycastHit { point = ray.origin + ray.direction * distance, distance = distance, collider = collider });
                    }
                }
            }
            return hits.ToArray();
        }
    }
}
