/// <summary>
/// Adds nothing to GBaseLoader; it loads exactly as its base class does.
/// </summary>
public class GSceneLoader : GBaseLoader
{
}
