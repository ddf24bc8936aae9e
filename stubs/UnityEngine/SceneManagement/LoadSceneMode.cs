// Stand-in for UnityEngine.SceneManagement.LoadSceneMode: load a scene alone or on top of the others.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }
}
