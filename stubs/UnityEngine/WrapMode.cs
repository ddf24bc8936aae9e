// Stand-in for UnityEngine.WrapMode: how a curve is read before its first key and after its last.
namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8
    }
}
