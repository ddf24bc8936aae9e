// Stand-in for DOTween's DG.Tweening.DOTween: the tween engine's settings and global controls.
namespace DG.Tweening
{
    public class DOTween
    {
    }
}
