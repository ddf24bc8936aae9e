/// <summary>
/// Holds no data; CDragOnCard creates a new one each time a drag ends.
/// </summary>
public class DragPosition
{
}
