// Stand-in for UnityEngine.jvalue, one JNI call argument. With no Java VM nothing reads it; it has
// no fields here.
// The engine's name is lower case.
#pragma warning disable CS8981
namespace UnityEngine
{
    public struct jvalue
    {
    }
}
