// Stand-in for UnityEngine.QualitySettings: the rendering quality settings.
namespace UnityEngine
{
    public class QualitySettings : Object
    {
    }
}
