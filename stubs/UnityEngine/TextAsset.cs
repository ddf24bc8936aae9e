// Stand-in for UnityEngine.TextAsset, a text or binary file asset.
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] _bytes;

        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            _bytes = bytes;
        }

        public byte[] bytes { get { return _bytes; } }

        public string text { get { return Encoding.UTF8.GetString(_bytes); } }
    }
}
