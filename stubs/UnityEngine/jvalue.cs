// Stand-in for UnityEngine.jvalue, one JNI call argument. With no Java VM nothing reads it; it has
// no fields here.
namespace UnityEngine
{
    public struct jvalue
    {
    }
}
