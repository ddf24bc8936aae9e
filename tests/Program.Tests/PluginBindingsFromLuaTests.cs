/*
 * Registers a Lua function on a MediaPlayer's Events from Lua and fires the event from C#. It then
 * removes the listener through the player the event handed over and fires the event again, so a
 * count of 1 shows the removal took effect.
 */
using LuaInterface;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The plug-in types that the game's wraps hand to Lua, used as scripts use them.
public class PluginBindingsFromLuaTests
{
    [Fact]
    public void LuaListenerOnTheMediaPlayersEventsRunsUntilItIsRemoved()
    {
        EngineLoop.Reset();
        var player = new GameObject("video").AddComponent<MediaPlayer>();
        using (LuaState lua = LuaTestState.Start())
        {
            LuaTestState.Run(lua, @"
                heard = { calls = 0 }
                function onEvent(p, kind, code) heard.calls = heard.calls + 1 heard.player = p end
                a.Events:AddListener(onEvent)", player);
            // default fills the event kind and the code; only the player argument is checked.
            player.Events.Invoke(player, default, default);
            // The listener is removed through heard.player, the same object the event passed in,
            // which shows that removal works on the player as Lua received it.
            lua.DoString("heard.player.Events:RemoveListener(onEvent)");
            player.Events.Invoke(player, default, default);
            LuaTable heard = lua.GetTable("heard");
            Assert.Equal(1.0, heard["calls"]);
            Assert.Same(player, heard["player"]);
        }
    }
}
