// Stand-in for UnityEngine.Resources: loading from the Resources folders.
namespace UnityEngine
{
    public class Resources
    {
    }
}
