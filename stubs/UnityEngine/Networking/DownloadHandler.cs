// Stand-in for UnityEngine.Networking.DownloadHandler, where a UnityWebRequest puts the body it
// received.
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        volatile byte[] _data;

        internal void Receive(byte[] bytes)
        {
            _data = bytes;
        }

        /// <summary>Null until the body has arrived.</summary>
        public byte[] data { get { return _data; } }

        public string text { get { return _data == null ? null : Encoding.UTF8.GetString(_data); } }
    }
}
