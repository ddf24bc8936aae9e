/// <summary>
/// An empty class: it declares no fields, methods or nested types.
/// </summary>
public class UICustomTextGradient
{
}
