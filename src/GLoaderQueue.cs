using System.Collections.Generic;

/// <summary>
/// Runs loaders in the order they were added, at most maxConnection at a time: when one finishes
/// the next waiting one starts. OnLoadProgress gets the queue's progress whenever it changes,
/// OnLoadError each loader that fails (the others go on), and OnLoadComplete fires once every
/// loader has finished without error.
/// </summary>
public class GLoaderQueue
{
    public delegate void OnLoadCompleteDelegate();
    public delegate void OnLoadProgressDelegate(float progress);
    public delegate void OnLoadErrorDelegate(GBaseLoader loader);

    public int maxConnection = 1;
    public OnLoadCompleteDelegate OnLoadComplete;
    public OnLoadProgressDelegate OnLoadProgress;
    public OnLoadErrorDelegate OnLoadError;

    private readonly List<GBaseLoader> _waiting = new List<GBaseLoader>();
    private readonly List<GBaseLoader> _loading = new List<GBaseLoader>();
    private int _loadedCount;
    private int _totalCount;
    private ulong _finishedBytes;

    /// <summary>
    /// Finished loaders over all loaders added, 0 for an empty queue.
    /// </summary>
    public float LoadRate { get { return _totalCount == 0 ? 0f : (float)_loadedCount / _totalCount; } }

    /// <summary>
    /// Like LoadRate, with the running loaders counted by their own progress.
    /// </summary>
    public float Progress
    {
        get
        {
            if (_totalCount == 0)
            {
                return 0f;
            }
            float done = _loadedCount;
            foreach (GBaseLoader loader in _loading)
            {
                done += loader.Progress;
            }
            return done / _totalCount;
        }
    }

    /// <summary>
    /// Bytes loaded so far by the finished and the running loaders.
    /// </summary>
    public float ProgressByteSize
    {
        get
        {
            ulong bytes = _finishedBytes;
            foreach (GBaseLoader loader in _loading)
            {
                bytes += loader.LoadedBytes;
            }
            return bytes;
        }
    }

    public int CurrentLoadedCount { get { return _loadedCount; } }

    public int TotalLoadCount { get { return _totalCount; } }

    public void AddLoader(GBaseLoader loader)
    {
        _waiting.Add(loader);
        _totalCount++;
    }

    public void AddLoaderAndLoad(GBaseLoader loader)
    {
        AddLoader(loader);
        Load();
    }

    /// <summary>
    /// Starts waiting loaders until maxConnection are running.
    /// </summary>
    public void Load()
    {
        while (_waiting.Count > 0 && _loading.Count < maxConnection)
        {
            GBaseLoader loader = _waiting[0];
            _waiting.RemoveAt(0);
            _loading.Add(loader);
            loader.OnLoadComplete += OnItemComplete;
            loader.OnLoadProgress += OnItemProgress;
            loader.OnLoadError += OnItemError;
            loader.Load();
        }
    }

    /// <summary>
    /// Stops and disposes every loader not yet finished, and drops the listeners.
    /// </summary>
    public void Dispose()
    {
        foreach (GBaseLoader loader in _loading.ToArray())
        {
            loader.Dispose();
        }
        foreach (GBaseLoader loader in _waiting)
        {
            loader.Dispose();
        }
        _loading.Clear();
        _waiting.Clear();
        OnLoadComplete = null;
        OnLoadProgress = null;
        OnLoadError = null;
    }

    private void OnItemProgress(GBaseLoader loader)
    {
        if (OnLoadProgress != null)
        {
            OnLoadProgress(Progress);
        }
    }

    private void OnItemComplete(GBaseLoader loader)
    {
        if (!_loading.Remove(loader))
        {
            return;
        }
        _loadedCount++;
        _finishedBytes += loader.LoadedBytes;
        OnItemProgress(loader);
        Load();
        if (_loadedCount == _totalCount && OnLoadComplete != null)
        {
            OnLoadComplete();
        }
    }

    private void OnItemError(GBaseLoader loader)
    {
        if (!_loading.Remove(loader))
        {
            return;
        }
        if (OnLoadError != null)
        {
            OnLoadError(loader);
        }
        Load();
    }
}
