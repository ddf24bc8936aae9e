/*
 * Passes a NotIgnoreRayCast and an AvatarFreeRotate into a Lua function, reads the flag, and sets
 * the avatar size from a Lua table. It then checks that the size lands on the GameObject's
 * BoxCollider and that the flag cannot be assigned from Lua.
 */
using LuaInterface;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The raycast flag and the avatar rotation from Lua, through their wraps.
public class SceneComponentsFromLuaTests
{
    [Fact]
    public void LuaReadsTheRaycastFlagAndSetsTheAvatarBox()
    {
        EngineLoop.Reset();
        var go = new GameObject("model");
        go.AddComponent<NotIgnoreRayCast>();
        var avatar = go.AddComponent<AvatarFreeRotate>();
        using (LuaState lua = LuaTestState.Start())
        {
            lua.DoString(@"
                function run(flag, avatar)
                    avatar.size = { x = 2, y = 4, z = 1 }
                    result = { flag = flag.IsNotIgnoreRayCast, y = avatar.size.y,
                               readOnly = pcall(function() flag.IsNotIgnoreRayCast = false end) }
                end");
            lua.GetFunction("run").Call(go.GetComponent<NotIgnoreRayCast>(), avatar);
            LuaTable result = lua.GetTable("result");
            Assert.Equal(true, result["flag"]);
            Assert.Equal(4.0, result["y"]);
            // pcall returns false because assigning the flag raises a Lua error, so the property
            // is read-only from Lua.
            Assert.Equal(false, result["readOnly"]);
            // The Lua table {x, y, z} became a Vector3 and was written to the BoxCollider on the
            // same object.
            Assert.Equal(new Vector3(2f, 4f, 1f), go.GetComponent<BoxCollider>().size);
        }
    }
}
