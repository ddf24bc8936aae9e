// Stand-in for UnityEngine.UI.GridLayoutGroup: a layout group that places its children in a grid.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint
        {
        }
    }
}
