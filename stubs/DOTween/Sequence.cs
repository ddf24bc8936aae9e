// Stand-in for DOTween's DG.Tweening.Sequence: tweens run one after another or together.
namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        Sequence()
            : base(0f, null)
        {
        }
    }
}
