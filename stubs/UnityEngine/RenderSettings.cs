// Stand-in for UnityEngine.RenderSettings: the scene's fog and ambient settings.
namespace UnityEngine
{
    public class RenderSettings : Object
    {
    }
}
