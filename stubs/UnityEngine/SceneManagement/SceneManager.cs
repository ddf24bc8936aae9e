// Stand-in for UnityEngine.SceneManagement.SceneManager: loading and switching scenes.
namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
    }
}
