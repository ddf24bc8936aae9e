using UnityEngine;

/// <summary>
/// Loads the asset named Name, of AssetType, from an opened assetBundle. Asynchronous loads go
/// through the bundle's request and finish on a later frame; a synchronous load finishes inside
/// Load. Content is the asset, or null when the bundle has no such asset. Subclasses load other
/// sets of assets through _bundleRequest.
/// </summary>
public class GAssetLoader : GBaseLoader
{
    protected AssetBundleRequest _bundleRequest;
    protected Object _asset;

    public System.Type AssetType = typeof(Object);

    /// <summary>
    /// The same bundle as the base AssetBundle, settable.
    /// </summary>
    public AssetBundle assetBundle { get { return _assetBundle; } set { _assetBundle = value; } }

    /// <summary>
    /// The same flag as the base IsAsync.
    /// </summary>
    public bool isAsync { get { return _isAsync; } set { _isAsync = value; } }

    public override bool IsFinished
    {
        get { return isAsync ? _bundleRequest != null && _bundleRequest.isDone : _asset != null; }
    }

    public override object Content
    {
        get
        {
            if (!IsFinished)
            {
                return null;
            }
            return isAsync ? _bundleRequest.asset : _asset;
        }
    }

    public override void Load()
    {
        if (assetBundle == null || _bundleRequest != null)
        {
            return;
        }
        _progress = 0f;
        if (isAsync)
        {
            _bundleRequest = assetBundle.LoadAssetAsync(Name, AssetType);
            base.Load();
        }
        else
        {
            _asset = assetBundle.LoadAsset(Name, AssetType);
            _progress = 1f;
            InvokeLoadComplete();
            if (_autoDispose)
            {
                Dispose();
            }
        }
    }

    public override void OnTick()
    {
        if (_bundleRequest == null || !_isLoading)
        {
            return;
        }
        _loadTime = Time.time - _startLoadStamp;
        if (_bundleRequest.progress != _progress)
        {
            _progress = _bundleRequest.progress;
            InvokeLoadProgress();
        }
        if (_bundleRequest.isDone)
        {
            Close();
            InvokeLoadComplete();
            if (_autoDispose)
            {
                Dispose();
            }
        }
    }

    public override void Dispose()
    {
        _bundleRequest = null;
        _asset = null;
        base.Dispose();
    }
}
