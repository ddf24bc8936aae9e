using UnityEngine;

/// <summary>
/// Base of every loader. Set Url (and Name, IsAsync, AutoDispose), set or add the listeners, then
/// call Load. Load registers the loader with TickRunner, so a subclass polls its work in OnTick;
/// Close stops the ticking. A finished loader tells OnLoadComplete, a failed one OnLoadError, and
/// each listener gets the loader itself to read the result from.
/// </summary>
public class GBaseLoader : ITicker
{
    public delegate void OnLoadCompleteDelegate(GBaseLoader loader);
    public delegate void OnLoadProgressDelegate(GBaseLoader loader);
    public delegate void OnLoadErrorDelegate(GBaseLoader loader);

    public OnLoadCompleteDelegate OnLoadComplete;
    public OnLoadProgressDelegate OnLoadProgress;
    public OnLoadErrorDelegate OnLoadError;

    protected string _name;
    protected string _url;
    // Loads are asynchronous unless IsAsync is set to false.
    protected bool _isAsync = true;
    protected bool _autoDispose;
    protected bool _isLoading;
    protected AssetBundle _assetBundle;
    protected float _progress;
    protected float _loadTime;
    protected float _startLoadStamp;

    public string Name { get { return _name; } set { _name = value; } }

    public string Url { get { return _url; } set { _url = value; } }

    public bool IsAsync { get { return _isAsync; } set { _isAsync = value; } }

    /// <summary>
    /// When set, the loader disposes itself after its completion or error listeners have run.
    /// </summary>
    public bool AutoDispose { get { return _autoDispose; } set { _autoDispose = value; } }

    /// <summary>
    /// The bundle a bundle loader has opened.
    /// </summary>
    public AssetBundle AssetBundle { get { return _assetBundle; } }

    public virtual object Content { get { return null; } }

    public virtual float Progress { get { return _progress; } }

    public virtual bool IsFinished { get { return false; } }

    public virtual ulong LoadedBytes { get { return 0; } }

    public virtual void Load()
    {
        _startLoadStamp = Time.time;
        _isLoading = true;
        TickRunner.GetInstance().AddTicker(this, -1);
    }

    public virtual void Close()
    {
        _isLoading = false;
        TickRunner.GetInstance().RemoveTicker(this);
    }

    /// <summary>
    /// Stops the loader and drops its listeners and its result.
    /// </summary>
    public virtual void Dispose()
    {
        Close();
        OnLoadComplete = null;
        OnLoadProgress = null;
        OnLoadError = null;
        _assetBundle = null;
    }

    public virtual void OnTick()
    {
    }

    public virtual void OnLateTick()
    {
    }

    protected virtual void InvokeLoadComplete()
    {
        if (OnLoadComplete != null)
        {
            OnLoadComplete(this);
        }
    }

    protected void InvokeLoadProgress()
    {
        if (OnLoadProgress != null)
        {
            OnLoadProgress(this);
        }
    }

    protected void InvokeLoadError()
    {
        if (OnLoadError != null)
        {
            OnLoadError(this);
        }
    }
}
