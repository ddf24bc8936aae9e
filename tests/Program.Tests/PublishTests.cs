using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using LuaFramework;
using LuaInterface;
using Steamworks;
using UnityEngine;
using UnityStandIn;
using Xunit;

// Publisher logins: the kernel's InitPublishProxy logs in through the adapter the app config names. The
// launchers' stand-ins read the process's own environment and command line, so those runs are the
// example (the kernel's start) as a child process with the launcher's variables and arguments; it
// quits the player after EXAMPLE_FRAMES frames (2 unless a test's variables say otherwise).
public class PublishTests : IDisposable
{
    /// <summary>
    /// Each callback records its call in Platform.calls and prints a "lua: ..." line for the
    /// child-run tests to find. Data replaces the "--pay" marker with the pay field, so the pay
    /// code runs inside OnLoginSuccess and only after a login.
    /// </summary>
    const string LoginScript = @"
        Platform = { calls = {} }
        function Platform.OnInitSuccess() table.insert(Platform.calls, 'init') print('lua: init') end
        function Platform.OnLoginSuccess(data) table.insert(Platform.calls, 'login ' .. data) print('lua: login ' .. data)
            --pay
        end
        function Platform.OnChargeEventCall(result) table.insert(Platform.calls, 'charge ' .. result) end
        function Main() end";

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder, which Dispose
    /// deletes recursively.
    /// </summary>
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "publish-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Saved so Dispose can undo the Console.SetOut(log) done by Boot and the guard test.
    /// </summary>
    readonly TextWriter console = Console.Out;
    readonly StringWriter log = new StringWriter();
    // What the login script does once logged in (the game's pay calls).
    string pay = "";

    /// <summary>
    /// Every test creates dataPath, through Data or directly, before Dispose runs. Directory.Delete
    /// needs it, because it throws on a missing directory.
    /// </summary>
    public void Dispose()
    {
        Console.SetOut(console);
        // Clears the variable Boot sets, so a later in-process kernel does not read this test's
        // deleted folder.
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        EngineLoop.Reset();
        AndroidDevice.Reset();
        Directory.Delete(dataPath, true);
    }

    /// <summary>The program's data with the login script, the app config naming the platform.</summary>
    void Data(string platform)
    {
        // Copies the Data tree from the build output, keeping relative paths. Overwrite is on
        // because one test may call Run several times into the same folder.
        foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Data"), "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(dataPath, Path.GetRelativePath(Path.Combine(AppContext.BaseDirectory, "Data"), file));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(file, to, true);
        }
        string config = Path.Combine(dataPath, "StreamingAssets", "AppConfig.json");
        JsonNode json = JsonNode.Parse(File.ReadAllText(config));
        // Only the platform key (spelled as the config spells it) changes; the rest of
        // AppConfig.json stays as copied.
        json["PcPlatfrom"] = platform;
        File.WriteAllText(config, json.ToJsonString());
        // Rewritten on every call with the current pay text, so a test must set pay before it
        // calls Run.
        File.WriteAllText(Path.Combine(dataPath, "Lua", "Main.lua"), LoginScript.Replace("--pay", pay));
    }

    /// <summary>Runs the example with the platform, the launcher's variables and arguments; its output.</summary>
    string Run(string platform, string[] env, params string[] args)
    {
        // The child finds this data through UNITY_DATA_PATH, so it must be in place before the
        // process starts.
        Data(platform);
        var start = new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, "example"))
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = dataPath,
        };
        foreach (string arg in args) start.ArgumentList.Add(arg);
        start.Environment["UNITY_DATA_PATH"] = dataPath;
        start.Environment["UNITY_PERSISTENT_DATA_PATH"] = Path.Combine(dataPath, "persistent");
        // Set before the env loop so a test's own pair overrides it; the Tencent test asks for 40.
        start.Environment["EXAMPLE_FRAMES"] = "2";
        // env holds name and value pairs: {"STUB_XL_AUTH", "3"} sets one variable.
        for (int i = 0; i < env.Length; i += 2) start.Environment[env[i]] = env[i + 1];
        using (Process child = Process.Start(start))
        {
            // Stderr is read asynchronously while stdout is read to its end, so neither pipe can
            // fill up and stall the child. Stderr's text is appended after stdout's.
            var stderr = child.StandardError.ReadToEndAsync();
            string output = child.StandardOutput.ReadToEnd();
            Assert.True(child.WaitForExit(30000));
            return output + stderr.Result;
        }
    }

    /// <summary>
    /// Only gives the pairs an array form; Env() is an empty array and sets no variables.
    /// </summary>
    static string[] Env(params string[] pairs)
    {
        return pairs;
    }

    [Fact]
    public void LauncherLoginsReachLuaInTheirFormats()
    {
        const string Params = "uid=7&time=100&sign=ab&skey=k&type=call&exts=&is_adult=1";
        // With the same parameters, Wan360 passes uid, time, sign and skey joined by commas. Btwf
        // also passes type, the empty exts (hence the two commas) and is_adult.
        Assert.Contains("lua: login 7,100,ab,k\n", Run("PCSdkWan360", Env("STUB_360_PARAMS", Params)));
        Assert.Contains("lua: login 7,100,ab,k,call,,1\n", Run("PCSdkBtwf", Env("STUB_360_PARAMS", Params)));
        Assert.Contains("lua: login 0,tok\n", Run("PCSdkWan360Cloud", Env("STUB_360CLOUD_TOKEN", "tok")));
        // Thunder's key=value arguments reach Lua as their values in argument order.
        string thunder = Run("PCSdkThunder", Env(), "authKey=a", "userId=u", "ext=e", "xlData=x");
        Assert.Contains("lua: login a,u,e,x\n", thunder);
        Assert.Contains("lua: login TOKEN\n", Run("PCSdkShunwang", Env(), "TOKEN"));
        Assert.Contains("lua: login 7\n", Run("PCSdkBtWfClient", Env(), "7"));

        // Not started by a launcher: 360's init fails and nothing is reported; the cloud SDK's error
        // code leads the login data; a second argument is not a Shunwang login.
        string no360 = Run("PCSdkWan360", Env());
        Assert.Contains("GameEngine_Init_f key=YOUR_GAME_KEY", no360);
        Assert.DoesNotContain("lua:", no360);
        // With no token, the cloud SDK's code is -1 and the token after the comma is empty.
        Assert.Contains("lua: login -1,\n", Run("PCSdkWan360Cloud", Env()));
        string two = Run("PCSdkShunwang", Env(), "tok", "tok2");
        Assert.Contains("lua: init", two);
        Assert.DoesNotContain("lua: login", two);
    }

    [Fact]
    public void PayCallsFromLuaReachTheLaunchersAndAnswerUnpaid()
    {
        pay = "PCSdkWan360.recharge('7', 'k', '6', 'r1', 'p1', 'x', 'pk') PCSdkWan360.anyRecharge('7', 'k', '6')";
        string wan360 = Run("PCSdkWan360", Env("STUB_360_PARAMS", "uid=7&time=100&sign=ab&skey=k"));
        Assert.Contains("360GameEngine: BShowMiniPayWndSales_f userid=7 skey=k amount=6", wan360);
        Assert.Contains("rid=r1 pid=p1 extscp=x paykey=pk; pay window closed: not paid", wan360);
        Assert.Contains("360GameEngine: BShowIapPayWnd_f userid=7 skey=k amount=6", wan360);

        pay = "PCSdkBtwf.recharge('7', 'k', '6', 'r1', 'p1', 'x', 'pk')";
        string btwf = Run("PCSdkBtwf", Env("STUB_360_PARAMS", "uid=7&time=100&sign=ab&skey=k"), "2");
        Assert.Contains("360GameEngine: BShowMiniPayWnd_f userid=7 skey=k amount=6", btwf);
        Assert.Contains("rid=r1 pid=p1 extscp=x paykey=pk; pay window closed: not paid", btwf);

        // The value recharge returns is printed by the script, so "lua: paid 0" shows what came
        // back to Lua.
        pay = "print('lua: paid ' .. PCSdkWan360Cloud.recharge('http://127.0.0.1/pay'))";
        string cloud = Run("PCSdkWan360Cloud", Env("STUB_360CLOUD_TOKEN", "tok"));
        Assert.Contains("360GameCloudSdk: GoPayUrl http://127.0.0.1/pay", cloud);
        Assert.Contains("lua: paid 0", cloud);

        pay = "PCSdkThunder.open_payurl('http://127.0.0.1/pay', 'u') print('lua: auth ' .. PCSdkThunder.user_auth('g', 'u'))";
        string thunder = Run("PCSdkThunder", Env("STUB_XL_AUTH", "3"), "authKey=a", "userId=u", "ext=e", "xlData=x");
        Assert.Contains("XLGameLauncher: XL_OpenPayUrl url=http://127.0.0.1/pay uid=u", thunder);
        Assert.Contains("lua: auth 3", thunder);
    }

    [Fact]
    public void FlashLaunchersLogInNotifyTheirWindowAndRunTheLogoutHelper()
    {
        string flash = Run("PCSdkFlash", Env(), "--winid=77", "--tokenLogin=tk", "--source=s", "--fcext=f", "--fileparam=p");
        // Fields the launcher does not supply keep their zero or empty defaults; the five
        // arguments follow as strings.
        Assert.Contains("lua: login {\"server_id\":0,\"time\":0,\"uid\":0,\"back_url\":\"\",\"bind_mobile\":\"\",\"callback_info\":\"\",\"gkey\":\"\",\"is_adult\":\"\",\"platform\":\"\",\"sign\":\"\",\"type\":\"\",\"vip_level\":\"\",\"winid\":\"77\",\"tokenLogin\":\"tk\",\"source\":\"s\",\"fcext\":\"f\",\"fileparam\":\"p\"}\n", flash);
        // start() once the window is up: SYNCTOKEN around SHOWWND with no text; final() at quit:
        // SHOWWND with "1", then the helper beside the program.
        string[] messages = flash.Split('\n').Where(l => l.StartsWith("user32:") || l.StartsWith("lwsj_main.exe")).Select(WithoutPointer).ToArray();
        Assert.Equal(new[] {
            "user32: SendMessageA hwnd=77 WM_COPYDATA wParam=0 dwData=2 cbData=1032",
            "user32: WM_COPYDATA data dwMsgID=1 sarr= dwData=0",
            "user32: SendMessageA hwnd=77 WM_COPYDATA wParam=0 dwData=1 cbData=1032",
            "user32: WM_COPYDATA data dwMsgID=1 sarr=1 dwData=1",
            "lwsj_main.exe {type:1}" }, messages);
        // The login reaches Lua before the first window message (dwData=2) is sent.
        Assert.True(flash.IndexOf("lua: login") < flash.IndexOf("dwData=2"));

        // Missing arguments (--source, --fcext, --fileparam) become empty strings in the login
        // JSON.
        string direct = Run("PCSdkFlashDirect", Env(), "--token=T", "--winid=5", "--tokenLogin=tk");
        Assert.Contains("lua: login {\"token\":\"T\",\"winid\":\"5\",\"tokenLogin\":\"tk\",\"source\":\"\",\"fcext\":\"\",\"fileparam\":\"\"}\n", direct);
        Assert.Contains("hwnd=5 WM_COPYDATA wParam=0 dwData=1 cbData=1032", direct);
        // The log text and the helper's line appear with nothing between them.
        Assert.Contains("PCSdkFlash Start 3lwsj_main.exe {type:1}", direct);
    }

    /// <summary>
    /// Cuts everything from " lpData=" on, so "user32: X lpData=0x1" becomes "user32: X"; lines
    /// without it pass unchanged.
    /// </summary>
    static string WithoutPointer(string line)
    {
        int pointer = line.IndexOf(" lpData=");
        return pointer < 0 ? line : line.Substring(0, pointer);
    }

    [Fact]
    public void TencentLogsInFromItsArgumentsAndSaysGoodbyeToTheHall()
    {
        // Port 0 lets the system choose a free port. It is read back and passed to the child as
        // "port<n>".
        var hall = new TcpListener(IPAddress.Loopback, 0);
        hall.Start();
        int port = ((IPEndPoint)hall.LocalEndpoint).Port;
        var heard = new List<string>();
        // Plays the hall: it accepts one client and records the request path, then each text
        // frame, until the close frame.
        var server = new Thread(() =>
        {
            try
            {
                using TcpClient client = hall.AcceptTcpClient();
                NetworkStream stream = client.GetStream();
                string request = "";
                while (!request.EndsWith("\r\n\r\n")) request += (char)stream.ReadByte();
                // The request line's second token is the path, for example "/websocket/abc".
                heard.Add(request.Split(' ')[1]);
                // Substring(18) skips the 18 characters of "Sec-WebSocket-Key:".
                string key = request.Split("\r\n").First(l => l.StartsWith("Sec-WebSocket-Key:")).Substring(18).Trim();
                // The accept value is the base64 SHA-1 of the key plus the WebSocket protocol's
                // fixed GUID, which the client checks before opening.
                string accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
                stream.Write(answer, 0, answer.Length);
                WebSocket socket = WebSocket.CreateFromStream(stream, true, null, TimeSpan.FromSeconds(30));
                var buffer = new byte[4096];
                while (true)
                {
                    // Assumes each message fits whole in one 4096-byte receive.
                    WebSocketReceiveResult frame = socket.ReceiveAsync(buffer, CancellationToken.None).Result;
                    if (frame.MessageType == WebSocketMessageType.Close) break;
                    heard.Add(Encoding.UTF8.GetString(buffer, 0, frame.Count));
                }
                heard.Add("closed");
            }
            catch (Exception e)
            {
                // A failure is recorded in place of "closed", so it shows up in the comparison of
                // heard.
                heard.Add(e.Message);
            }
        });
        server.Start();

        // The game pays once the hall's socket is open: some frames after the login (each file
        // request answers on a later frame).
        pay = @"local frames = 0
            local function later()
                frames = frames + 1
                if frames < 15 then
                    Gear.GWebManager.GetInstance():RequestTextAsync('file://' .. LuaFramework.Util.AppContentPath() .. '/AppConfig.json', later)
                else
                    PCSdkTencent.pay('p1')
                end
            end
            later()";
        // 40 frames leave room for the 15 chained requests, the pay and the quit.
        string output = Run("PCSdkTencent", Env("EXAMPLE_FRAMES", "40"), "port" + port, "id=abc", "key=k", "pfkey=pf");
        // The thread ends once the child closes its socket at quit; heard is read only after this
        // join.
        Assert.True(server.Join(10000));
        hall.Stop();
        Assert.Contains("lua: login abc,k,pf\n", output);
        // In order: the upgrade path, the pay message, the game_exit sent at quit, then the close.
        Assert.Equal(new[] { "/websocket/abc", "{ \"cmd\":\"pay\", \"param\":\"p1\"}", "{\"cmd\":\"game_exit\"}", "closed" }, heard);

        // Without the launcher's port and openid init is withheld and nobody logs in.
        pay = "";
        string alone = Run("PCSdkTencent", Env(), "id=abc");
        Assert.DoesNotContain("lua:", alone);
    }

    /// <summary>Boots the kernel in this process with the platform; the Lua login script's calls.</summary>
    LuaTable Boot(string platform)
    {
        // Clears any earlier kernel's loop state before a new kernel is added.
        EngineLoop.Reset();
        Data(platform);
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", dataPath);
        Console.SetOut(log);
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        // Two frames of 0.1 s each. The returned table is the live Platform.calls, so calls made
        // later (as at 264) show up in it.
        EngineLoop.Step(0.1f);
        EngineLoop.Step(0.1f);
        return LuaHelper.GetLuaManager().GetMainLuaState().GetTable("Platform.calls");
    }

    [Fact]
    public void ThePlatformPicksTheAdapterAndSteamRefusesWithoutALicence()
    {
        // No publisher (an empty or unknown name): init succeeds and login is silent.
        Assert.Equal(new object[] { "init" }, Boot("").ToArray());
        Assert.Equal(new object[] { "init" }, Boot("PCSdkNoBody").ToArray());

        // Steam: SteamAPI.Init is refused and logged; no init, no login, and a micro-transaction
        // result reaches nobody. The per-frame update and the quit hook then do nothing.
        LuaTable calls = Boot("PCSdkSteam");
        // An authorized result, which must reach no one while Steam is uninitialized.
        Callback<MicroTxnAuthorizationResponse_t>.Dispatch(new MicroTxnAuthorizationResponse_t { m_unAppID = 480, m_ulOrderID = 1, m_bAuthorized = 1 });
        EngineLoop.Step(0.1f);
        EngineLoop.Quit();
        Assert.Empty(calls.ToArray());
        Assert.Contains("SteamAPI_Init() failed", log.ToString());
        Assert.DoesNotContain("OnChargeEventCall", log.ToString());

        // What an adapter reports goes on to Lua and the log.
        ApplicationKernel.GetPublishManager().OnChargeEventCall("480#1#True");
        Assert.Equal(new object[] { "charge 480#1#True" }, calls.ToArray());
        Assert.Contains("PublishManager.OnChargeEventCall 480#1#True", log.ToString());

        // Android: the publisher SDK's Java side on the current activity.
        var called = new List<string>();
        foreach (string method in new[] { "init", "onSdkInit", "login" })
        {
            AndroidDevice.SetMethod(AndroidDevice.currentActivity, method, a => { called.Add(method); return null; });
        }
        EngineLoop.Reset();
        Device.platform = RuntimePlatform.Android;
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        EngineLoop.Step(0.1f);
        // Only init is called until the SDK reports success; OnInitSuccess then calls onSdkInit
        // and login.
        Assert.Equal(new[] { "init" }, called);
        ApplicationKernel.GetPublishManager().OnInitSuccess();
        Assert.Equal(new[] { "init", "onSdkInit", "login" }, called);
    }

    [Fact]
    public void AdaptersFromLuaKeepTheirGuardsBeforeInit()
    {
        // No kernel is started here, so each adapter is used in the state it has before any init.
        Console.SetOut(log);
        Directory.CreateDirectory(dataPath);
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"
                PCSdkTencent.pay('p1')
                result = { id = tostring(PCSdkSteam.GetSteamId()), ok = PCSdkSteam.m_bInitialized, auth = PCSdkThunder.user_auth('g', 'u'), windows = 0 }
                -- The user32 stand-in's one window (this process's) reaches the Lua function, which stops the search.
                result.enum = PCSdkWan360.EnumWindows(function(hwnd, p) result.windows = result.windows + 1 result.p = p return false end, 77)");
            LuaTable result = lua.GetTable("result");
            // EnumWindows returns false because the callback returned false after the one window;
            // p carries the 77 through.
            Assert.Equal((false, 1L, 77L), (result["enum"], Convert.ToInt64(result["windows"]), Convert.ToInt64(result["p"])));
            Assert.Equal("nil", result["id"]);
            Assert.Equal(false, result["ok"]);
            Assert.Equal(0L, Convert.ToInt64(result["auth"]));
        }
        // The text checked here comes from the calls in the script above, all made before any
        // init.
        Assert.Contains("连接已断开，消息发送失败", log.ToString());
    }
}
