// Stand-in for BestHTTP's WebSocket: hands on to System.Net.WebSockets.ClientWebSocket.
// Open connects in the background; the handlers are called on that background task (the
// caller's handlers only log). Send and Close wait until the frame is handed to the socket.
using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP.WebSocket
{
    public delegate void OnWebSocketOpenDelegate(WebSocket webSocket);
    public delegate void OnWebSocketMessageDelegate(WebSocket webSocket, string message);
    public delegate void OnWebSocketClosedDelegate(WebSocket webSocket, UInt16 code, string message);
    public delegate void OnWebSocketErrorDelegate(WebSocket webSocket, Exception ex);

    public sealed class WebSocket
    {
        public OnWebSocketOpenDelegate OnOpen;
        public OnWebSocketMessageDelegate OnMessage;
        public OnWebSocketClosedDelegate OnClosed;
        public OnWebSocketErrorDelegate OnError;

        public HTTPRequest InternalRequest { get; } = new HTTPRequest();

        readonly Uri uri;
        readonly ClientWebSocket socket = new ClientWebSocket();
        readonly object sendLock = new object();

        public WebSocket(Uri uri)
        {
            this.uri = uri;
            socket.Options.CollectHttpResponseDetails = true;
        }

        public bool IsOpen
        {
            get { return socket.State == WebSocketState.Open; }
        }

        public void Open()
        {
            Task.Run(Run);
        }

        public void Send(string message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            lock (sendLock)
                socket.SendAsync(bytes, WebSocketMessageType.Text, true, CancellationToken.None).GetAwaiter().GetResult();
        }

        public void Close()
        {
            lock (sendLock)
                if (socket.State == WebSocketState.Open || socket.State == WebSocketState.CloseReceived)
                    socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None).GetAwaiter().GetResult();
        }

        async Task Run()
        {
            try
            {
                await socket.ConnectAsync(uri, CancellationToken.None);
                OnOpen?.Invoke(this);
                byte[] buffer = new byte[4096];
                var text = new System.IO.MemoryStream();
                while (true)
                {
                    WebSocketReceiveResult result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        Close();
                        OnClosed?.Invoke(this, (UInt16)(result.CloseStatus ?? WebSocketCloseStatus.Empty), result.CloseStatusDescription);
                        return;
                    }
                    text.Write(buffer, 0, result.Count);
                    if (!result.EndOfMessage)
                        continue;
                    if (result.MessageType == WebSocketMessageType.Text)
                        OnMessage?.Invoke(this, Encoding.UTF8.GetString(text.ToArray()));
                    text.SetLength(0);
                }
            }
            catch (Exception ex)
            {
                // This stub fills Response only when the connection fails with a status, and
                // Message is the status enum's name (404 gives "NotFound"), not the reason text
                // the server sent, as BestHTTP gives.
                if (socket.HttpStatusCode != 0)
                    InternalRequest.Response = new HTTPResponse { StatusCode = (int)socket.HttpStatusCode, Message = socket.HttpStatusCode.ToString() };
                OnError?.Invoke(this, ex);
            }
        }
    }
}
