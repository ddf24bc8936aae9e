// Stand-in for DOTween's DG.Tweening.PathType: how a path tween joins its waypoints.
namespace DG.Tweening
{
    public enum PathType
    {
    }
}
