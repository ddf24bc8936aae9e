using System.Text;
using Gear;
using LuaInterface;
using UnityEngine;
using Xunit;

// B1-B3: text, texture, sprite and HTTP requests through GWebManager, from Lua as scripts call it
// (callbacks from C# until the delegate factory is in the build).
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
            server.Routes["/face.png"] = TestKit.Png(3, 5);
            lua.DoString(@"function run(url)
                local web = Gear.GWebManager.GetInstance()
                web:RequestTextAsync(url .. 'notice')
                web:RequestHttpAsync(url .. 'post', 'a=1', 'POST', 'text/plain', 5)
            end");
            lua.GetFunction("run").Call(server.Url);
            TestKit.StepUntil(() => server.Requests.Count == 2);
            Assert.Contains("GET /notice||", server.Requests);
            Assert.Contains("POST /post|text/plain|a=1", server.Requests);

            string text = null, posted = null;
            Texture2D texture = null;
            Sprite sprite = null;
            var web = GWebManager.GetInstance();
            web.RequestTextAsync(server.Url + "notice", s => text = s);
            web.RequestTextureAsync(server.Url + "face.png", t => texture = t);
            web.RequestSpriteAsync(server.Url + "face.png", s => sprite = s);
            web.RequestHttpAsync(server.Url + "post", "{}", "post", "application/json", 5, s => posted = s);
            TestKit.StepUntil(() => text != null && posted != null && texture != null && sprite != null);
            Assert.Equal("hello", text);
            Assert.Equal("ok", posted);
            Assert.Contains("POST /post|application/json|{}", server.Requests);
            Assert.Equal((3, 5), (texture.width, texture.height));
            Assert.Equal(new Rect(0, 0, 3, 5), sprite.rect);
        }
    }

    [Fact]
    public void FailuresAreLoggedAndHandTheLoaderToOnError()
    {
        using (var server = new TestServer())
        using (LuaState lua = LuaTestState.Start())
        {
            server.Routes["/text"] = Encoding.UTF8.GetBytes("not an image");
            string refused = "http://127.0.0.1:" + TestKit.FreePort() + "/";
            var web = GWebManager.GetInstance();
            GBaseLoader missing = null, down = null;
            bool nullTexture = false, spriteCalled = false;
            web.RequestTextAsync(server.Url + "missing", s => Assert.Fail("no text"), l => missing = l);
            web.RequestHttpAsync(refused, "", "GET", "", 5, s => Assert.Fail("no text"), l => down = l);
            web.RequestTextureAsync(server.Url + "text", t => nullTexture = t == null);
            web.RequestSpriteAsync(server.Url + "text", s => spriteCalled = true);
            // A script that gives no onError still gets the failure logged.
            lua.DoString("function run(url) Gear.GWebManager.GetInstance():RequestTextAsync(url) end");
            lua.GetFunction("run").Call(server.Url + "gone");
            TestKit.StepUntil(() => missing != null && down != null && nullTexture && log.ToString().Contains("gone failed"));
            TestKit.StepUntil(() => server.Requests.FindAll(r => r.Contains("/text")).Count == 2);
            System.Threading.Thread.Sleep(50);
            UnityStandIn.EngineLoop.Step(0.02f);

            Assert.Equal(server.Url + "missing", missing.Url);
            Assert.Contains("RequestTextAsync " + server.Url + "missing failed", log.ToString());
            Assert.Contains("RequestHttpAsync " + refused + " failed", log.ToString());
            Assert.False(spriteCalled);
        }
    }
}
