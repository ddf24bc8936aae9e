/*
 * Checks that CSGlobal.mainPlayer is one slot seen from both Lua and C#. It also checks that a
 * destroyed object read through that slot compares equal to nil in Lua.
 */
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
    public void SceneSlotsAreSharedBetweenLuaAndCSharp()
    {
        var player = new GameObject("player");
        // readPlayer tests identity with rawequal, so no metamethod takes part; gone uses == so a
        // destroyed object can count as nil.
        lua.DoString("function setPlayer(go) CSGlobal.mainPlayer = go end function readPlayer() result = { same = rawequal(CSGlobal.mainPlayer, player), gone = CSGlobal.mainPlayer == nil } end");
        lua.GetFunction("setPlayer").Call(player);
        Assert.Same(player, CSGlobal.mainPlayer);
        lua.DoString("player = CSGlobal.mainPlayer");
        lua.GetFunction("readPlayer").Call();
        Assert.Equal(true, lua.GetTable("result")["same"]);

        UnityEngine.Object.Destroy(player);
        lua.GetFunction("readPlayer").Call();
        Assert.Equal(true, lua.GetTable("result")["gone"]);
        // The slot is static, so it is cleared here to keep this player out of later tests.
        CSGlobal.mainPlayer = null;
    }
}
