// Stand-in for UnityEngine.AnimationState: one clip of an Animation, under its name (plain).
namespace UnityEngine
{
    public sealed class AnimationState
    {
        public string name { get; set; }

        public AnimationClip clip { get; set; }
    }
}
