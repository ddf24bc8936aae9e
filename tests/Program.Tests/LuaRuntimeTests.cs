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
            result = { pkg = P.PACKAGE_1, same = P.IntToEnum(2) == P.PACKAGE_1, name = tostring(P.BASIC),
                storage = Gear.BundleStorageLocation.CDN, readOnly = pcall(function() P.NET = 3 end) }");
        LuaTable result = lua.GetTable("result");
        Assert.Equal(BundlePackageLocation.PACKAGE_1, result["pkg"]);
        Assert.Equal(BundleStorageLocation.CDN, result["storage"]);
        Assert.Equal(true, result["same"]);
        Assert.Equal("BASIC", result["name"]);
        Assert.Equal(false, result["readOnly"]);
    }

    [Fact]
    public void ErrorsReachLuaAsCatchableErrorsAndLuaErrorsReachCSharp()
    {
        lua.BeginModule(null);
        lua.RegFunction("rename", RenameWrap);
        lua.EndModule();
        lua.DoString(@"
            function run(go)
                local ok1, wrongType = pcall(rename, 'not a GameObject')
                local ok2, thrown = pcall(rename, go)
                result = { ok1 = ok1, wrongType = wrongType, ok2 = ok2, thrown = thrown }
            end
            function boom() error('boom from Lua') end");
        lua.GetFunction("run").Call(new GameObject("player"));
        LuaTable result = lua.GetTable("result");
        Assert.Equal(false, result["ok1"]);
        Assert.Contains("GameObject expected, got string", (string)result["wrongType"]);
        Assert.Equal(false, result["ok2"]);
        Assert.Contains("player cannot be renamed", (string)result["thrown"]);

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

    // Shaped like a generated wrap: a wrong argument and a C# exception are both handed to Lua by
    // toluaL_exception.
    static int RenameWrap(IntPtr L)
    {
        try
        {
            GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
            throw new InvalidOperationException(go.name + " cannot be renamed");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
