/*
 * Exercises JProxy and IosProxy from Lua against AndroidDevice, whose SetMethod attaches a C#
 * delegate to a Java method name on the current activity. Dispose resets AndroidDevice so that
 * methods set in one test never reach the next.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The mobile bridges from Lua: the Android bridge reaches the current activity's Java methods;
// the iOS bridge of a build with no iOS SDK.
public class MobileBridgeTests : IDisposable
{
    public void Dispose()
    {
        AndroidDevice.Reset();
    }

    [Fact]
    public void LuaCallsTheCurrentActivityThroughJProxy()
    {
        var calls = new List<object[]>();
        AndroidJavaObject activity = AndroidDevice.currentActivity;
        AndroidDevice.SetMethod(activity, "showToast", args => { calls.Add(args); return null; });
        // Lua numbers arrive as doubles, so the delegate casts both before adding them; the int it
        // returns reaches Lua as 42.
        AndroidDevice.SetMethod(activity, "sum", args => (int)((double)args[0] + (double)args[1]));
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"
                local activity = JProxy.GetCurrentActivity()
                result = {}
                result.player = JProxy.GetStatic(JProxy.GetJavaClass('com.unity3d.player.UnityPlayer'), 'currentActivity') == activity
                JProxy.Call(activity, 'showToast', { 'paid', 3 })
                result.sum = JProxy.Invoke(activity, 'sum', { 40, 2 })
                JProxy.Call(nil, 'showToast', { 'never' })
                result.none = tostring(JProxy.GetStatic(nil, 'x')) .. tostring(JProxy.Get(nil, 'x')) .. JProxy.Invoke(nil, 'sum', {})");
            LuaTable result = lua.GetTable("result");
            Assert.Equal(true, result["player"]);
            // Only the first showToast call is recorded, because the call on a nil object does
            // nothing. The 3 arrives as 3.0 because it crossed into Lua as a number.
            Assert.Equal(new object[] { "paid", 3.0 }, Assert.Single(calls));
            Assert.Equal(42.0, result["sum"]);
            // GetStatic and Get on nil each give nil, which tostring turns into "nil", and Invoke
            // on nil gives 0, so the joined string reads "nilnil0".
            Assert.Equal("nilnil0", result["none"]);
        }
    }

    [Fact]
    public void IosProxyGivesTheHostBack()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString("result = { host = IosProxy.getIPv6('cdn.example.org') }");
            // The host comes back unchanged.
            Assert.Equal("cdn.example.org", lua.GetTable("result")["host"]);
        }
    }
}
