/*
 * Opens an AssetBundle from a file path, passing the value of GResManager's MajiaOffSet as the
 * byte offset. An async load polls an AssetBundleCreateRequest from OnTick until it is done, while
 * a sync load finishes inside Load. Both paths call Close, then InvokeLoadComplete, which caches
 * the bundle, and then Dispose when auto-dispose is set.
 */
using UnityEngine;

/// <summary>
/// AssetBundle加载器.
/// </summary>
public class GAssetBundleFromFileLoader : GBaseLoader
{
    private AssetBundleCreateRequest _createRequest;

    public override float Progress
    {
        get
        {
            if(_createRequest == null)
            {
                return 0f;
            }
            return _createRequest.progress;
        }
    }

    public override bool IsFinished
    {
        get
        {
            if (_createRequest == null)
            {
                // With no request, only a synchronous load that produced a bundle counts as
                // finished; a sync load that returned null, or a load never started, reports
                // false.
                return !_isAsync && _assetBundle != null;
            }
            return _createRequest.isDone;
        }
    }

    public override object Content
    {
        get
        {
            if (!IsFinished)
            {
                return null;
            }

            if (_isAsync)
            {
                return _createRequest.assetBundle;
            }
            else
            {
                return _assetBundle;
            }
        }
    }

    public override void Load()
    {
        if (_url == null || _url == string.Empty)
        {
            return;
        }

        _progress = 0f;
        _loadTime = 0f;


        // An existing request means Load already ran, so a repeat call is ignored.
        if (_createRequest != null)
        {
            return;
        }
        if (_isAsync)
        {
            _createRequest = AssetBundle.LoadFromFileAsync(_url, 0, GResManager.GetInstance().MajiaOffSet());

            if (_createRequest != null)
            {
                _startLoadStamp = Time.time;
                _isLoading = true;
            }

            TickRunner.GetInstance().AddTicker(this,-1);
        }
        else
        {
            _assetBundle = AssetBundle.LoadFromFile(_url, 0, GResManager.GetInstance().MajiaOffSet());
            if (_assetBundle != null)
            {
                _startLoadStamp = Time.time;
                _isLoading = true;
            }
            // Completion is raised even when LoadFromFile returned null, so listeners must check
            // the bundle themselves.
            Close();
            InvokeLoadComplete();
            if (_autoDispose)
            {
                Dispose();
            }
        }
    }

    public override void Close()
    {
        if (!_isLoading)
        {
            return;
        }
        _isLoading = false;
        TickRunner.GetInstance().RemoveTicker(this);
    }

    public override void OnTick()
    {
        if(_createRequest == null)
        {
            return;
        }
        _loadTime = Time.time - _startLoadStamp;
        // Progress events fire only when the request's value changes, not on every tick.
        if (_createRequest.progress != _progress)
        {
            _progress = _createRequest.progress;
            this.InvokeLoadProgress();
        }
        if (_createRequest.isDone)
        {
            Close();
            InvokeLoadComplete();
            if (_autoDispose)
            {
                Dispose();
            }
        }
    }

    public override void OnLateTick()
    {

    }

    protected override void InvokeLoadComplete()
    {
        if (_isAsync)
        {
            // Copies the request's bundle into _assetBundle before listeners run, so they read the
            // bundle the same way in both modes.
            _assetBundle = (AssetBundle)Content;
        }

        base.InvokeLoadComplete();
    }

    public override void Dispose()
    {
        _createRequest = null;
        base.Dispose();
    }

}
