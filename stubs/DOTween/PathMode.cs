// Stand-in for DOTween's DG.Tweening.PathMode: how a path tween orients its target.
namespace DG.Tweening
{
    public enum PathMode
    {
    }
}
