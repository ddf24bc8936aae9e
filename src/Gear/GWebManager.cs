/*
 * Wraps the loader classes behind one shared GWebManager. Each Request method creates a fresh
 * loader, copies the request settings onto it, hooks its completion and error delegates to the
 * caller's callbacks and then calls Load. Results reach the caller only through those callbacks,
 * first converted into the requested form (text, Texture2D or Sprite). Every failure is logged
 * with its URL before the caller's error callback receives the failed loader. The manager keeps no
 * state besides its singleton instance, so no two calls share a loader.
 */
using UnityEngine;

namespace Gear
{
    public class GWebManager
    {
        private static GWebManager _instance;

        /// <summary>
        /// Creates the instance on the first call and returns that same one afterwards. The class
        /// also has the implicit public constructor, so further instances can still be made with
        /// new.
        /// </summary>
        public static GWebManager GetInstance()
        {
            if(_instance == null)
            {
                _instance = new GWebManager();
            }

            return _instance;
        }

        //Delegate
        public delegate void OnRequestTextCompleteDelegate( string data );
        //Delegate
        public delegate void OnRequestTextErrorDelegate( GBaseLoader loader );

        //Delegate
        public delegate void OnRequestTextureCompleteDelegate(Texture2D data);
        //Delegate
        public delegate void OnRequestTextureErrorDelegate(GBaseLoader loader);

        //Delegate
        public delegate void OnRequestSpriteCompleteDelegate(Sprite data);


        /// <summary>
        /// 请求文本
        /// </summary>
        /// <param name="url">Url.</param>
        /// <param name="onComplete">On complete.</param>
        /// <param name="onError">On error.</param>
        public void RequestTextAsync( string url, OnRequestTextCompleteDelegate onComplete = null, OnRequestTextErrorDelegate onError = null )
        {
            GTextLoader loader = new GTextLoader();
            loader.Url = url;
            // The handler ignores its parameter and reads Text from the captured loader, which is
            // the same object this delegate is attached to.
            loader.OnLoadComplete=new GBaseLoader.OnLoadCompleteDelegate(delegate(GBaseLoader _loader) {
                if( onComplete != null )
                {
                    onComplete( loader.Text );
                }
            });
            loader.OnLoadError= new GBaseLoader.OnLoadErrorDelegate(delegate(GBaseLoader _loader) {
                // The failure is logged even when no onError is given, so it shows up without a
                // callback.
                GDebug.LogError( "RequestTextAsync {0} failed", _loader.Url );
                if( onError != null )
                {
                    onError( _loader );
                }
            });
            loader.Load();
        }


        public void RequestSpriteAsync( string url, OnRequestSpriteCompleteDelegate onComplete = null, OnRequestTextureErrorDelegate onError = null )
        {
            GTextureLoader loader = new GTextureLoader();
            loader.Url = url;
            loader.OnLoadComplete = new GBaseLoader.OnLoadCompleteDelegate(delegate (GBaseLoader _loader) {
                // A sprite is built only when the loader produced a texture. If the texture is
                // null, neither onComplete nor onError runs.
                if (onComplete != null && loader.texture != null)
                {
                    // The rectangle covers the whole texture and the pivot (0.5, 0.5) is its
                    // centre. For example, a 256x128 texture gives a sprite from (0,0) to
                    // (256,128) pivoted at pixel (128,64).
                    Sprite sp = Sprite.Create(loader.texture, new Rect(0, 0, loader.texture.width, loader.texture.height), new Vector2(0.5f, 0.5f));
                    onComplete(sp);
                }
            });
            // Errors reuse the texture error delegate type, because sprite requests go through the
            // same texture loader.
            loader.OnLoadError = new GBaseLoader.OnLoadErrorDelegate(delegate (GBaseLoader _loader) {
                GDebug.LogError("RequestSpriteAsync {0} failed", _loader.Url);
                if (onError != null)
                {
                    onError(_loader);
                }
            });
            loader.Load();
        }

        /// <summary>
        /// 请求图片
        /// </summary>
        /// <param name="url">Url.</param>
        /// <param name="onComplete">On complete.</param>
        /// <param name="onError">On error.</param>
        public void RequestTextureAsync( string url, OnRequestTextureCompleteDelegate onComplete = null, OnRequestTextureErrorDelegate onError = null )
        {
            GTextureLoader loader = new GTextureLoader();
            loader.Url = url;
            loader.OnLoadComplete=new GBaseLoader.OnLoadCompleteDelegate(delegate(GBaseLoader _loader) {
                if( onComplete != null )
                {
                    // Unlike RequestSpriteAsync, this passes the texture on without a null check.
                    onComplete( loader.texture );
                }
            });
            loader.OnLoadError= new GBaseLoader.OnLoadErrorDelegate(delegate(GBaseLoader _loader) {
                GDebug.LogError( "RequestTextureAsync {0} failed", _loader.Url );
                if( onError != null )
                {
                    onError( _loader );
                }
            });
            loader.Load();
        }

        /// <summary>
        /// WWW Post 方法
        /// </summary>
        /// <param name="url">Url.</param>
        /// <param name="data">Data.</param>
        /// <param name="method">Method.</param>
        /// <param name="onComplete">On complete.</param>
        /// <param name="onError">On error.</param>
        public void RequestHttpAsync( string url, string data, string method, string contentType, int timeout, OnRequestTextCompleteDelegate onComplete = null, OnRequestTextErrorDelegate onError = null )
        {
            GHttpLoader loader = new GHttpLoader();
            loader.Url = url;
            loader.Data = data;
            loader.Method = method;
            loader.ContentType = contentType;
            // All request settings are assigned before Load. The timeout is passed through
            // unchanged, in whatever unit GHttpLoader reads it.
            loader.TimeOut = timeout;
            loader.OnLoadComplete = new GBaseLoader.OnLoadCompleteDelegate(delegate(GBaseLoader _loader) {
                if( onComplete != null )
                {
                    // The response body is handed over as text, using the same delegate types as
                    // RequestTextAsync.
                    onComplete( loader.Text );
                }
            });
            loader.OnLoadError = new GBaseLoader.OnLoadErrorDelegate(delegate(GBaseLoader _loader) {
                GDebug.LogError( "RequestHttpAsync {0} failed", _loader.Url );
                if( onError != null )
                {
                    onError( _loader );
                }
            });
            loader.Load();
        }
    }
}
