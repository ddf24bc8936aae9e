// Stand-in for UnityEngine.SkinnedMeshRenderer (a renderer: plain): the bones its mesh is skinned
// to and the bone they hang from.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; } = new Transform[0];

        public Transform rootBone { get; set; }
    }
}
