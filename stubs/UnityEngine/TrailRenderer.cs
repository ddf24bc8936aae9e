// Stand-in for UnityEngine.TrailRenderer: a renderer of a trail behind a moving object (a renderer:
// plain).
namespace UnityEngine
{
    public class TrailRenderer : Renderer
    {
    }
}
