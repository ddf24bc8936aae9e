// Stand-in for BestHTTP's HTTPRequest and HTTPResponse, as far as a WebSocket exposes them: the
// server's answer to the opening handshake, when it gave one.
namespace BestHTTP
{
    public class HTTPRequest
    {
        public HTTPResponse Response { get; internal set; }
    }

    public class HTTPResponse
    {
        public int StatusCode { get; internal set; }
        public string Message { get; internal set; }
    }
}
