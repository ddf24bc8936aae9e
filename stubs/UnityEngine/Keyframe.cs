// Stand-in for UnityEngine.Keyframe: one key of an AnimationCurve (flat tangents).
namespace UnityEngine
{
    public struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
    }
}
