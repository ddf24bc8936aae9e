// Stand-in for UnityEngine.Networking.UnityWebRequest, handed on to HttpClient; a file:// URL reads
// the file instead. The transfer runs on a background task and the game polls isDone each frame.
// A connection that fails, a timeout or a missing file is a network error; a status of 400 or
// more is an HTTP error (its body is still downloaded).
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        Task task;
        long received;
        long expected = -1;

        public string url;
        public string method;
        public UploadHandler uploadHandler;
        public DownloadHandler downloadHandler;
        /// <summary>Seconds; 0 waits as long as the transfer takes.</summary>
        public int timeout;

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public static UnityWebRequest Get(string url)
        {
            return new UnityWebRequest(url, "GET") { downloadHandler = new DownloadHandlerBuffer() };
        }

        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public bool isDone { get { return task != null && task.IsCompleted; } }
        public ulong downloadedBytes { get { return (ulong)Interlocked.Read(ref received); } }

        public float downloadProgress
        {
            get
            {
                if (isDone) return 1f;
                long total = Interlocked.Read(ref expected);
                return total > 0 ? (float)Interlocked.Read(ref received) / total : 0f;
            }
        }

        /// <summary>
        /// Unlike Unity, which throws InvalidOperationException when a request is sent a second
        /// time, this stub starts another transfer and replaces the task that isDone watches.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            task = Task.Run(Transfer);
            return new UnityWebRequestAsyncOperation(this);
        }

        async Task Transfer()
        {
            try
            {
                if (timeout > 0) cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
                var uri = new Uri(url);
                if (uri.IsFile)
                {
                    byte[] bytes = File.ReadAllBytes(uri.LocalPath);
                    received = bytes.Length;
                    responseCode = 200;
                    downloadHandler?.Receive(bytes);
                    return;
                }
                var message = new HttpRequestMessage(new HttpMethod(method), uri);
                if (uploadHandler != null)
                {
                    message.Content = new ByteArrayContent(uploadHandler.data);
                    if (uploadHandler.contentType != null) message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(uploadHandler.contentType);
                }
                using (var response = await client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                {
                    responseCode = (long)response.StatusCode;
                    Interlocked.Exchange(ref expected, response.Content.Headers.ContentLength ?? -1);
                    var data = new MemoryStream();
                    using (var body = await response.Content.ReadAsStreamAsync(cancel.Token))
                    {
                        byte[] buffer = new byte[16 * 1024];
                        int n;
                        while ((n = await body.ReadAsync(buffer, 0, buffer.Length, cancel.Token)) > 0)
                        {
                            data.Write(buffer, 0, n);
                            Interlocked.Add(ref received, n);
                        }
                    }
                    downloadHandler?.Receive(data.ToArray());
                    if (responseCode >= 400)
                    {
                        isHttpError = true;
                        error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                isNetworkError = true;
                error = cancel.IsCancellationRequested && timeout > 0 ? "Request timeout" : "Request aborted";
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e is FileNotFoundException || e is DirectoryNotFoundException ? "Cannot find file: " + url : "Cannot connect to destination host: " + e.Message;
            }
        }

        public void Abort()
        {
            cancel.Cancel();
        }

        /// <summary>
        /// This stub only cancels the transfer, while Unity's Dispose also disposes the attached
        /// upload and download handlers by default.
        /// </summary>
        public void Dispose()
        {
            cancel.Cancel();
        }
    }
}
