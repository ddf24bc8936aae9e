// Stand-in for UnityEngine.Collider: a shape that Physics raycasts and mouse presses hit.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        /// <summary>Distance along the ray (direction of length 1) to where it enters the shape.</summary>
        internal virtual bool Intersect(Ray ray, out float distance)
        {
            distance = 0f;
            return false;
        }
    }
}
