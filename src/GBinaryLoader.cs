using System;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Reads the bytes at Url: a web address, a file:// address or a plain file path. Content is the
/// byte[] once finished. Asynchronous loads are polled each frame; a synchronous load waits for
/// the bytes inside Load. A network or HTTP error calls the error listeners instead.
/// </summary>
public class GBinaryLoader : GBaseLoader
{
    protected UnityWebRequest _request;
    protected byte[] _bytes;

    public override object Content { get { return _bytes; } }

    public override bool IsFinished { get { return _bytes != null; } }

    public override ulong LoadedBytes { get { return _request == null ? 0 : _request.downloadedBytes; } }

    public override void Load()
    {
        if (string.IsNullOrEmpty(_url) || _request != null)
        {
            return;
        }
        _progress = 0f;
        _bytes = null;
        // A path without a scheme is a local file.
        string url = _url.Contains("://") ? _url : new Uri(Path.GetFullPath(_url)).AbsoluteUri;
        _request = CreateRequest(url);
        _request.SendWebRequest();
        base.Load();
        if (!_isAsync)
        {
            while (!_request.isDone)
            {
                System.Threading.Thread.Sleep(1);
            }
            OnTick();
        }
    }

    /// <summary>
    /// The request Load sends; a GET by default.
    /// </summary>
    protected virtual UnityWebRequest CreateRequest(string url)
    {
        return UnityWebRequest.Get(url);
    }

    public override void OnTick()
    {
        if (_request == null)
        {
            return;
        }
        _loadTime = Time.time - _startLoadStamp;
        if (_request.downloadProgress != _progress)
        {
            _progress = _request.downloadProgress;
            InvokeLoadProgress();
        }
        if (!_request.isDone)
        {
            return;
        }
        Close();
        if (_request.isNetworkError || _request.isHttpError)
        {
            Debug.LogWarning(string.Format("{0}: {1}", _url, _request.error));
            InvokeLoadError();
        }
        else
        {
            _bytes = _request.downloadHandler.data;
            InvokeLoadComplete();
        }
        if (_autoDispose)
        {
            Dispose();
        }
    }

    public override void Dispose()
    {
        if (_request != null)
        {
            _request.Dispose();
            _request = null;
        }
        _bytes = null;
        base.Dispose();
    }
}
