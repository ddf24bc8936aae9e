using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityStandIn;

/// <summary>
/// What the loader and resource tests share: bundle files in the stand-in's format, a PNG header,
/// frames stepped until something happens, and a web server on 127.0.0.1.
/// </summary>
public static class TestKit
{
    /// <summary>A zip of the entries (path, text or byte[]) after offset bytes of padding.</summary>
    public static string Bundle(string file, int offset, params (string path, object data)[] entries)
    {
        var zip = new MemoryStream();
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
        {
            foreach (var (path, data) in entries)
            {
                using (var s = archive.CreateEntry(path).Open())
                {
                    byte[] bytes = data as byte[] ?? Encoding.UTF8.GetBytes((string)data);
                    s.Write(bytes, 0, bytes.Length);
                }
            }
        }
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        var all = new byte[offset + zip.Length];
        zip.ToArray().CopyTo(all, offset);
        File.WriteAllBytes(file, all);
        return file;
    }

    public static byte[] Png(int width, int height)
    {
        var png = new byte[24];
        new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }.CopyTo(png, 0);
        png[19] = (byte)width;
        png[23] = (byte)height;
        return png;
    }

    /// <summary>Steps frames until done() (web transfers run in the background), at most 5 s.</summary>
    public static void StepUntil(Func<bool> done)
    {
        var deadline = DateTime.Now.AddSeconds(5);
        while (!done())
        {
            if (DateTime.Now > deadline) throw new TimeoutException();
            EngineLoop.Step(0.02f);
            Thread.Sleep(2);
        }
    }

    public static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }
}

/// <summary>
/// An HTTP server on 127.0.0.1 at a free port: answers each path from Routes (404 otherwise) and
/// keeps every request it got as "METHOD path?query|content-type|body".
/// </summary>
public sealed class TestServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    public readonly string Url;
    public readonly Dictionary<string, byte[]> Routes = new Dictionary<string, byte[]>();
    public readonly List<string> Requests = new List<string>();

    public TestServer()
    {
        Url = "http://127.0.0.1:" + TestKit.FreePort() + "/";
        listener.Prefixes.Add(Url);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        try
        {
            while (true)
            {
                var c = listener.GetContext();
                string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                lock (Requests) Requests.Add(c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery + "|" + c.Request.ContentType + "|" + body);
                byte[] answer;
                if (!Routes.TryGetValue(c.Request.Url.AbsolutePath, out answer)) c.Response.StatusCode = 404;
                else c.Response.OutputStream.Write(answer, 0, answer.Length);
                c.Response.Close();
            }
        }
        catch (HttpListenerException) { }
        catch (ObjectDisposedException) { }
    }

    public void Dispose()
    {
        listener.Close();
    }
}
