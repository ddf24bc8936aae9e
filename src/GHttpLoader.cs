using System.Text;
using UnityEngine.Networking;

/// <summary>
/// A text loader that sends Method (GET when empty) with Data as a UTF-8 body of ContentType, and
/// gives up after TimeOut seconds (0 waits as long as it takes).
/// </summary>
public class GHttpLoader : GTextLoader
{
    public string Data;
    public string Method;
    public string ContentType;
    public int TimeOut;

    protected override UnityWebRequest CreateRequest(string url)
    {
        UnityWebRequest request = new UnityWebRequest(url, string.IsNullOrEmpty(Method) ? "GET" : Method.ToUpperInvariant());
        if (!string.IsNullOrEmpty(Data))
        {
            request.uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(Data));
            request.uploadHandler.contentType = ContentType;
        }
        request.downloadHandler = new DownloadHandlerBuffer();
        request.timeout = TimeOut;
        return request;
    }
}
