// Stand-in for DOTween's DG.Tweening.Plugins.Options.Vector3ArrayOptions: the options of a tween
// through several Vector3 points.
namespace DG.Tweening.Plugins.Options
{
    public struct Vector3ArrayOptions
    {
    }
}
