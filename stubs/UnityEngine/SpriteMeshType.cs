// Stand-in for UnityEngine.SpriteMeshType, how a sprite's mesh is made.
namespace UnityEngine
{
    public enum SpriteMeshType
    {
        FullRect = 0,
        Tight = 1
    }
}
