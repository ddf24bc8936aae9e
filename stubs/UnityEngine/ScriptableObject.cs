// Stand-in for UnityEngine.ScriptableObject, a data asset class.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return System.Activator.CreateInstance<T>();
        }
    }
}
