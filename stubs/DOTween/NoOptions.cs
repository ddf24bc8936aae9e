// Stand-in for DOTween's DG.Tweening.Plugins.Options.NoOptions: the options of a tween that has none.
namespace DG.Tweening.Plugins.Options
{
    public struct NoOptions
    {
    }
}
