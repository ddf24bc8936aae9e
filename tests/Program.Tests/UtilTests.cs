/*
 * Calls LuaFramework.Util from Lua the way the scripts do and checks returned values and side
 * effects. LuaTestState.Run executes a chunk with the given arguments. The values the chunk hands
 * to add come back in order as got. The first two tests use a per-test Lua state closed in
 * Dispose. The last test boots the kernel from a temporary Main.lua and runs against the kernel's
 * main state, and Dispose clears the variables and folder that test set up.
 */
using System;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityStandIn;
using Xunit;

// LuaFramework.Util from Lua, as the scripts call it.
public class UtilTests : IDisposable
{
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "util-" + Guid.NewGuid().ToString("N"));
    readonly LuaState lua = LuaTestState.Start();

    public UtilTests()
    {
        EngineLoop.Reset();
    }

    public void Dispose()
    {
        lua.Dispose();
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        EngineLoop.Reset();
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
    }

    static GameObject Node(string name, GameObject parent)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    [Fact]
    public void ChildPeerDeepSearchAndChildrenSwitchedExceptOne()
    {
        var root = new GameObject("root");
        var a = Node("a", root);
        var b = Node("b", root);
        var inner = Node("inner", b);
        var inner2 = Node("inner2", b);
        var deep = Node("deep", inner);

        // The three arguments bind in order as a = root.transform, b = root and c =
        // inner.transform. Child follows a path below its node, Peer finds a sibling, and
        // FindChildDeep searches at any depth. Child(a, 'deep') gives nil because deep is not a
        // direct path, and Peer of the parentless root gives nil. SetChildrenActive then turns all
        // children off, and back on except for b, which stays off.
        var got = LuaTestState.Run(lua, @"local Util = LuaFramework.Util
            add(Util.Child(b, 'b/inner'), Util.Peer(c, 'inner2'), Util.FindChildDeep(a, 'deep'))
            add(Util.Child(a, 'deep') == nil, Util.Peer(a, 'b') == nil)
            Util.SetChildrenActive(a, false)
            Util.SetChildrenActive(a, true, Util.FindChildDeep(a, 'b'))", root.transform, root, inner.transform);

        Assert.Equal(new object[] { inner, inner2, deep.transform, true, true }, got);
        Assert.True(a.activeSelf);
        Assert.False(b.activeSelf);
    }

    [Fact]
    public void ConvertersHashAndColours()
    {
        var got = LuaTestState.Run(lua, @"local Util = LuaFramework.Util
            add(Util.Int('42'), Util.Int(2.6), Util.Float('1.5'), Util.Long(-7))
            add(Util.md5('hello'), Util.ColorToHtmlString({ r = 1, g = 0.5, b = 0, a = 1 }))
            local c = Util.HtmlStringToColor('#80FF00', { r = 0, g = 0, b = 1, a = 1 })
            local d = Util.HtmlStringToColor('not a colour', { r = 0, g = 0, b = 1, a = 0.5 })
            add(c.r, c.g, c.b, c.a, d.r, d.g, d.b, d.a)");

        // Int rounds 2.6 up to 3 rather than truncating, and every number comes back from Lua as a
        // double. ColorToHtmlString writes the components as uppercase hex with alpha last.
        Assert.Equal(new object[] { 42.0, 3.0, 1.5, -7.0, "5d41402abc4b2a76b9719d911017c592", "#FF8000FF" }, got[..6]);
        double[] colours = Array.ConvertAll(got[6..], Convert.ToDouble);
        // '#80FF00' parses to r 128/255, g 1, b 0 and keeps alpha 1. An unparsable string returns
        // the fallback colour unchanged, (0, 0, 1, 0.5).
        Assert.Equal(new[] { 128 / 255.0, 1, 0, 1, 0, 0, 1, 0.5 }, colours, (x, y) => Math.Abs(x - y) < 1e-4);
    }

    [Fact]
    public void CallAndCallMethodReachTheKernelsLuaState()
    {
        Directory.CreateDirectory(Path.Combine(dataPath, "Lua"));
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", dataPath);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(dataPath, "PersistentData"));
        File.WriteAllText(Path.Combine(dataPath, "Lua", "Main.lua"), @"
            Game = { calls = {} }
            function Game.Add(a, b) Game.calls[#Game.calls + 1] = a + b return a + b, 'sum' end
            function Game.Say(text) Game.calls[#Game.calls + 1] = text end
            function Game.Fail() error('broken') end
            function Main() end");
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        EngineLoop.Step(0.1f);
        LuaState main = LuaHelper.GetLuaManager().GetMainLuaState();

        // Call and CallLuaFunction run Game.Add and Game.Say for their side effects. Call on a
        // missing function adds nothing and does not stop the chunk, so calls ends as 5, "hi", 9.
        // CallMethod returns all results as one array, {9, "sum"}. An error inside the Lua
        // function comes out of CallMethod, where pcall catches it with its message.
        var got = LuaTestState.Run(main, @"local Util = LuaFramework.Util
            Util.Call('Game', 'Add', 2, 3)
            Util.CallLuaFunction('Game', 'Say', 'hi')
            Util.Call('Game', 'Missing')
            add(Util.CallMethod('Game', 'Add', 4, 5), pcall(Util.CallMethod, 'Game', 'Fail'))");

        // Non-string entries are converted to double so the comparison does not depend on the
        // numeric type they arrive as.
        Assert.Equal(new object[] { 5.0, "hi", 9.0 }, Array.ConvertAll(main.GetTable("Game.calls").ToArray(), o => o is string ? o : Convert.ToDouble(o)));
        Assert.Equal(new object[] { 9.0, "sum" }, (object[])got[0]);
        Assert.Equal(false, got[1]);
        Assert.Contains("broken", (string)got[2]);
    }
}
