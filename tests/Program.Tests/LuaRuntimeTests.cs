using System;
using Gear;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaRuntimeTests : IDisposable
{
    readonly LuaState lua = LuaTestState.Start();

    public void Dispose()
    {
        lua.Dispose();
    }

    [Fact]
    public void EnumsReachLuaAsValuesAndComeBackAsTheEnum()
    {
        lua.DoString(@"
            local P = Gear.BundlePackageLocation
            result = { pkg = P.PACKAGE_1, same = P.IntToEnum(2) == P.PACKAGE_1, name = tostring(P.CDN),
                storage = Gear.BundleStorageLocation.CDN, readOnly = pcall(function() P.NET = 3 end) }");
        LuaTable result = lua.GetTable("result");
        Assert.Equal(BundlePackageLocation.PACKAGE_1, result["pkg"]);
        Assert.Equal(BundleStorageLocation.CDN, result["storage"]);
        Assert.Equal(true, result["same"]);
        Assert.Equal(false, result["readOnly"]);
    }

    [Fact]
    public void ErrorsReachLuaAsCatchableErrorsAndLuaErrorsReachCSharp()
    {
        lua.BeginModule(null);
        lua.RegFunction("fail", ThrowingWrap);
        lua.EndModule();
        lua.DoString(@"
            local ok2, thrown = pcall(fail)
            result = { ok2 = ok2, thrown = thrown }
            function boom() error('boom from Lua') end");
        LuaTable result = lua.GetTable("result");
        Assert.Equal(false, result["ok2"]);
        Assert.Contains("bad state in C#", (string)result["thrown"]);

        LuaException e = Assert.Throws<LuaException>(() => lua.GetFunction("boom").Call());
        Assert.Contains("boom from Lua", e.Message);
        // the state goes on after every error
        lua.DoString("result = { after = Gear.BundlePackageLocation.NET ~= nil }");
        Assert.Equal(true, lua.GetTable("result")["after"]);
    }

    [Fact]
    public void ChineseTextRoundTripsAsUtf8()
    {
        lua.DoString("function greet(name) result = { text = name .. '，你好', bytes = #name } end");
        lua.GetFunction("greet").Call("世界");
        LuaTable result = lua.GetTable("result");
        Assert.Equal("世界，你好", result["text"]);
        Assert.Equal(6.0, result["bytes"]);
    }

    static bool Call(LuaFunction func, params object[] args)
    {
        func.BeginPCall();
        foreach (object a in args) func.Push(a);
        func.PCall();
        bool r = func.CheckBoolean();
        func.EndPCall();
        return r;
    }

    // Shaped like a generated wrap: the C# exception is handed to Lua by toluaL_exception.
    static int ThrowingWrap(IntPtr L)
    {
        try
        {
            throw new InvalidOperationException("bad state in C#");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
