// Stand-in for DOTween's DG.Tweening.UpdateType: in which of the engine's updates a tween runs.
namespace DG.Tweening
{
    public enum UpdateType
    {
        Normal,
        Late,
        Fixed,
        Manual
    }
}
