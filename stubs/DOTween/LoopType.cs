// Stand-in for DOTween's DG.Tweening.LoopType: how a looping tween restarts.
namespace DG.Tweening
{
    public enum LoopType
    {
    }
}
