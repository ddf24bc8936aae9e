// Stand-in for UnityEngine.ScriptableObject, a data asset class.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
