public class GLoaderQueue
{
    public delegate void OnLoadCompleteDelegate();
    public delegate void OnLoadProgressDelegate(float progress);
    public delegate void OnLoadErrorDelegate(GBaseLoader loader);
}
