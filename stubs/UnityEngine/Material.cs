// Stand-in for UnityEngine.Material, a holder of render settings.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
