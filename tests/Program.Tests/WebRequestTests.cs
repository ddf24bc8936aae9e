/*
 * Drives GWebManager's text, texture, sprite and HTTP requests from a Lua script against a local
 * TestServer, then steps the engine until the Lua callbacks have filled the global table r. The
 * first test checks that each request arrives with the expected method, content type and body, and
 * that each result reaches its callback. The second test checks that failed requests hand their
 * loader to onError and are logged, and that the shared success callback is never called. Routes
 * are set before run, because run starts every request at once.
 */
using System.Text;
using Gear;
using LuaInterface;
using UnityEngine;
using Xunit;

// Text, texture, sprite and HTTP requests through GWebManager, from Lua as scripts call it,
// with Lua functions as the callbacks.
public class WebRequestTests : ResTestBase
{
    [Fact]
    public void RequestsReachTheServerAndResultsReachTheCallbacks()
    {
        using (var server = new TestServer())
        using (LuaState lua = LuaTestState.Start())
        {
            server.Routes["/notice"] = Encoding.UTF8.GetBytes("hello");
            server.Routes["/post"] = Encoding.UTF8.GetBytes("ok");
            // A 3x5 PNG, so the texture below must be 3x5 and the sprite rect must be (0,0,3,5).
            server.Routes["/face.png"] = TestKit.Png(3, 5);
            // Both the lowercase 'post' and the uppercase 'POST' are expected to arrive as POST.
            // The last call has no callback, so its only trace is the fifth entry in
            // server.Requests.
            lua.DoString(@"r = {} function run(url)
                local web = Gear.GWebManager.GetInstance()
                web:RequestTextAsync(url .. 'notice', function(s) r.text = s end)
                web:RequestTextureAsync(url .. 'face.png', function(t) r.texture = t end)
                web:RequestSpriteAsync(url .. 'face.png', function(s) r.sprite = s end)
                web:RequestHttpAsync(url .. 'post', '{}', 'post', 'application/json', 5, function(s) r.posted = s end)
                web:RequestHttpAsync(url .. 'post', 'a=1', 'POST', 'text/plain', 5)
            end");
            // server.Url ends with a slash, since the script appends 'notice' to it directly.
            lua.GetFunction("run").Call(server.Url);
            LuaTable r = lua.GetTable("r");
            // The count of five covers the callbackless POST, whose completion nothing else shows.
            TestKit.StepUntil(() => r["text"] != null && r["posted"] != null && r["texture"] != null && r["sprite"] != null && server.Requests.Count == 5);
            Assert.Equal("hello", r["text"]);
            Assert.Equal("ok", r["posted"]);
            // Each entry reads "METHOD path|content type|body"; a GET sends neither of the last
            // two, so both fields are empty.
            Assert.Contains("GET /notice||", server.Requests);
            Assert.Contains("POST /post|application/json|{}", server.Requests);
            Assert.Contains("POST /post|text/plain|a=1", server.Requests);
            var texture = (Texture2D)r["texture"];
            Assert.Equal((3, 5), (texture.width, texture.height));
            Assert.Equal(new Rect(0, 0, 3, 5), ((Sprite)r["sprite"]).rect);
        }
    }

    [Fact]
    public void FailuresAreLoggedAndHandTheLoaderToOnError()
    {
        using (var server = new TestServer())
        using (LuaState lua = LuaTestState.Start())
        {
            server.Routes["/text"] = Encoding.UTF8.GetBytes("not an image");
            // Nothing listens on a free port, so this request is refused rather than answered.
            string refused = "http://127.0.0.1:" + TestKit.FreePort() + "/";
            // text serves as the success callback for four failing requests and only counts calls.
            // The texture callback has no onError and gets nil for bytes that are not an image.
            lua.DoString(@"r = { calls = 0 } function run(url, refused)
                local web = Gear.GWebManager.GetInstance()
                local function text() r.calls = r.calls + 1 end
                web:RequestTextAsync(url .. 'missing', text, function(l) r.missing = l end)
                web:RequestHttpAsync(refused, '', 'GET', '', 5, text, function(l) r.down = l end)
                web:RequestTextureAsync(url .. 'text', function(t) r.nullTexture = t == nil end)
                web:RequestSpriteAsync(url .. 'text', text)
                -- A script that gives no onError still gets the failure logged.
                web:RequestTextAsync(url .. 'gone')
            end");
            lua.GetFunction("run").Call(server.Url, refused);
            LuaTable r = lua.GetTable("r");
            // The 'gone' request has no callbacks, so its log line is the only thing to wait on.
            TestKit.StepUntil(() => r["missing"] != null && r["down"] != null && r["nullTexture"] != null && log.ToString().Contains("gone failed"));
            // The sprite request shows nothing in r, so the loop waits for both /text requests to
            // reach the server.
            TestKit.StepUntil(() => server.Requests.FindAll(q => q.Contains("/text")).Count == 2);
            // The sleep and the extra step give the sprite response time to be handled, so a wrong
            // success call would show in r.calls.
            System.Threading.Thread.Sleep(50);
            UnityStandIn.EngineLoop.Step(0.02f);

            Assert.Equal(server.Url + "missing", ((GBaseLoader)r["missing"]).Url);
            Assert.Equal(refused, ((GBaseLoader)r["down"]).Url);
            Assert.Equal(true, r["nullTexture"]);
            // Convert.ToInt64 keeps the comparison independent of the numeric type Lua hands back.
            Assert.Equal(0L, System.Convert.ToInt64(r["calls"]));
            Assert.Contains("RequestTextAsync " + server.Url + "missing failed", log.ToString());
            Assert.Contains("RequestHttpAsync " + refused + " failed", log.ToString());
        }
    }
}
