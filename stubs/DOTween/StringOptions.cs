// Stand-in for DOTween's DG.Tweening.Plugins.Options.StringOptions: the options of a text tween.
namespace DG.Tweening.Plugins.Options
{
    public struct StringOptions
    {
    }
}
