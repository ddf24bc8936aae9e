// Stand-in for DOTween's DG.Tweening.Ease: the easing curve of a tween.
namespace DG.Tweening
{
    public enum Ease
    {
    }
}
