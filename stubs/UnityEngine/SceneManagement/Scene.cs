// Stand-in for UnityEngine.SceneManagement.Scene, a value naming a loaded scene.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
    }
}
