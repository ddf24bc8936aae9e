// Stand-in for DOTween's DG.Tweening.Plugins.Options.FloatOptions: the options of a float tween.
namespace DG.Tweening.Plugins.Options
{
    public struct FloatOptions
    {
    }
}
