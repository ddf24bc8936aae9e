/// <summary>
/// An empty class: it declares no fields or methods at all.
/// </summary>
public class AspectRatioController
{
}
