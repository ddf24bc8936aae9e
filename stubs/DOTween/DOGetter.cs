// Stand-in for DOTween's DG.Tweening.Core.DOGetter<T> and DOSetter<T>: how a tween reads and writes its value.
namespace DG.Tweening.Core
{
    public delegate T DOGetter<T>();
    public delegate void DOSetter<T>(T pNewValue);
}
