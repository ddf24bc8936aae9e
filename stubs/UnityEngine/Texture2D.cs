// Stand-in for UnityEngine.Texture2D, a 2D texture. No pixels are kept: LoadImage takes the size
// from a PNG header and refuses anything else.
namespace UnityEngine
{
    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            _width = width;
            _height = height;
        }

        /// <summary>
        /// Reads width and height from the PNG signature and IHDR chunk (big-endian at bytes 16 and
        /// 20). False, with the size unchanged, for data that is not a PNG.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            byte[] signature = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
            if (data == null || data.Length < 24) return false;
            for (int i = 0; i < signature.Length; i++)
            {
                if (data[i] != signature[i]) return false;
            }
            _width = BigEndian(data, 16);
            _height = BigEndian(data, 20);
            return true;
        }

        static int BigEndian(byte[] data, int at)
        {
            return (data[at] << 24) | (data[at + 1] << 16) | (data[at + 2] << 8) | data[at + 3];
        }
    }
}
