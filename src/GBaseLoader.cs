public class GBaseLoader
{
    public delegate void OnLoadCompleteDelegate(GBaseLoader loader);
    public delegate void OnLoadProgressDelegate(GBaseLoader loader);
    public delegate void OnLoadErrorDelegate(GBaseLoader loader);
}
