// Stand-in for UnityEngine.Networking.UploadHandler, the body a UnityWebRequest sends, with its
// content type.
namespace UnityEngine.Networking
{
    public class UploadHandler
    {
        public byte[] data { get; protected set; }
        public string contentType;
    }
}
