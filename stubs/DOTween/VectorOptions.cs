// Stand-in for DOTween's DG.Tweening.Plugins.Options.VectorOptions: the options of a vector tween.
namespace DG.Tweening.Plugins.Options
{
    public struct VectorOptions
    {
    }
}
