/*
 * Loads every asset in an already opened AssetBundle. In async mode, Load starts one
 * LoadAllAssetsAsync request and registers a ticker. GetAllAssets then filters that request's
 * results by type. In sync mode, Load only resets counters, and each GetAllAssets call loads
 * synchronously.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// AssetBundle加载器.
/// </summary>
public class GAllAssetLoader : GAssetLoader
{

    public override object Content
    {
        get
        {
            return null;
        }
    }

    public override void Load()
    {
        if (assetBundle == null)
        {
            return;
        }

        _progress = 0f;
        _loadTime = 0f;


        if (_bundleRequest != null)
        {
            return;
        }
        if (isAsync)
        {
            _bundleRequest = assetBundle.LoadAllAssetsAsync();

            if (_bundleRequest != null)
            {
                _startLoadStamp = Time.time;
                _isLoading = true;
            }

            TickRunner.GetInstance().AddTicker(this,-1);
        }
       
    }

    public T[] GetAllAssets<T>() where T : UnityEngine.Object
    {
        if (isAsync)
        {
            if (!IsFinished)
            {
                return null;
            }

            if (_bundleRequest.allAssets == null)
            {
                return null;
            }

            // OfType drops assets that are not of type T, so an empty match gives an empty array
            // rather than null.
            return _bundleRequest.allAssets.OfType<T>().ToArray();
        }

        return assetBundle.LoadAllAssets<T>();
    }

}
