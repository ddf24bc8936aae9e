/*
 * Starts an ApplicationKernel over a temporary data folder whose Main.lua defines a Platform
 * table, where each function appends a line to a global list named got. Each test attaches
 * GlZfWebView or WindowWebView to a Browser, drives it with simulated page messages and page
 * calls, and reads got back from the kernel's main Lua state. From got it checks which Platform
 * functions the page reached and with what arguments. The constructor and Dispose reset
 * EngineLoop, the environment variables and Console.Out, so each test begins with a new kernel and
 * folder.
 */
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;
using ZenFulcrum.EmbeddedBrowser;

// The local web platform page in the embedded browser reaches the game's Lua (the kernel's
// state) and the functions the views register for it.
public class WebViewTests : IDisposable
{
    /// <summary>
    /// A new folder per test instance keeps the tests from sharing files.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "webview-" + Guid.NewGuid().ToString("N"));
    readonly TextWriter console = Console.Out;

    public WebViewTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(Path.Combine(root, "Lua"));
        // Main.lua below sits under this root, and the kernel is expected to load it from here.
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", root);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(root, "persistent"));
        // The integer conversion makes an Id of 42 read as "order 42". DoMessage prefers a title
        // and falls back to the command name.
        File.WriteAllText(Path.Combine(root, "Lua", "Main.lua"), @"
            got = {}
            Platform = {}
            function Platform.DoPayOrder(id) table.insert(got, 'order ' .. math.tointeger(id)) end
            function Platform.DoMessage(t) table.insert(got, 'message ' .. (t.title or t.Cmd)) end
            function Platform.AccessToken(id) table.insert(got, 'token ' .. id) end
            function Main() end");
        // Silences the kernel's console output; Dispose restores the saved writer.
        Console.SetOut(TextWriter.Null);
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        // One step lets the kernel start and run Main.lua before any view exists.
        EngineLoop.Step(0.1f);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        EngineLoop.Reset();
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        Directory.Delete(root, true);
    }

    // GlZfWebView sits on the Browser's own object (800x600); WindowWebView on a GUI prefab whose
    // parent holds the Browser and a "content" RawImage.
    static Browser WebView(string view)
    {
        var go = new GameObject("browser", typeof(RectTransform));
        ((RectTransform)go.transform).sizeDelta = new Vector2(800, 600);
        Browser browser = go.AddComponent<Browser>();
        if (view == "GlZfWebView")
        {
            go.AddComponent<GlZfWebView>();
        }
        else
        {
            var content = new GameObject("content", typeof(RectTransform));
            content.AddComponent<RawImage>();
            content.transform.SetParent(go.transform);
            var prefab = new GameObject("prefab", typeof(RectTransform));
            prefab.transform.SetParent(go.transform);
            prefab.AddComponent<WindowWebView>();
        }
        // Runs the view's start-up so the Browser is wired to Lua before the test sends messages.
        EngineLoop.Step(0.1f);
        return browser;
    }

    [Theory]
    [InlineData("GlZfWebView", "DoPayOrder")]
    [InlineData("WindowWebView", "DoOrder")]
    public void PageMessagesReachThePlatformFunctionsInLua(string view, string payCommand)
    {
        Browser browser = WebView(view);
        // The same Platform.DoPayOrder is reached by DoPayOrder in one view and by DoOrder in the
        // other.
        browser.PageMessage("%%Cmd%%:%%" + payCommand + "%%,%%Id%%:42");
        // A second quoting form; the expected "message invite" shows the Params title reaching
        // DoMessage.
        browser.PageMessage(@"\x27Cmd\x27:\x27share\x27,\x27Params\x27:{\x27title\x27:\x27invite\x27}");
        browser.PageMessage("%%Cmd%%:%%close%%");

        Assert.Equal(new object[] { "order 42", "message invite", "message close" }, Got());
        Assert.EndsWith(@"\webplatform\", browser.PageDomain);
    }

    [Theory]
    [InlineData("GlZfWebView")]
    [InlineData("WindowWebView")]
    public void PageStoresAndReadsValuesAndPicksATokenForLuaOnTheNextFrame(string view)
    {
        Browser browser = WebView(view);
        // With a value the call stores it and returns null; with only a key it reads the value
        // back.
        Assert.Null(browser.PageCall("localLoad", "volume", "7"));
        Assert.Equal("7", browser.PageCall("localSave", "volume"));

        // The token call is deferred, so got stays empty until the next step. The 5.0 shows as
        // "token 5".
        browser.PageCall("AccessToken", 5.0);
        Assert.Empty(Got());
        EngineLoop.Step(0.1f);
        Assert.Equal(new object[] { "token 5" }, Got());
    }

    [Theory]
    [InlineData("GlZfWebView")]
    [InlineData("WindowWebView")]
    public void PageMessagesReachLuaOnceAfterTheViewIsShownAgain(string view)
    {
        Browser browser = WebView(view);
        // Deactivating and reactivating re-runs the view's enable logic. The single expected entry
        // shows the handler is not registered twice.
        browser.gameObject.SetActive(false);
        browser.gameObject.SetActive(true);
        browser.PageMessage("%%Cmd%%:%%close%%");

        Assert.Equal(new object[] { "message close" }, Got());
    }

    [Fact]
    public void WindowWebViewContentTakesItsParentsSize()
    {
        Browser browser = WebView("WindowWebView");
        Assert.Equal(new Vector2(800, 600), ((RectTransform)browser.transform.Find("content")).sizeDelta);
    }

    static object[] Got()
    {
        // got is a Lua array, and ToArray yields its values in insertion order for the
        // comparisons.
        return LuaFramework.LuaHelper.GetLuaManager().GetMainLuaState().GetTable("got").ToArray();
    }
}
