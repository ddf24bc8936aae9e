// Stand-in for DOTween's DG.Tweening.TweenCallback and TweenCallback<T>: callbacks a tween raises.
namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<T>(T value);
}
