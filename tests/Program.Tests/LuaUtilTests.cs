/*
 * Drives LuaUtil through LuaTestState.Run, which passes C# objects in as a, b and c and collects
 * every value handed to add. Near then compares those values with the expected list to three
 * decimal places. Each test gets a reset engine loop and a freshly bound Lua state, and Dispose
 * tears both down.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityStandIn;
using Xunit;

// LuaUtil from Lua, as the scripts call it.
public class LuaUtilTests : IDisposable
{
    readonly LuaState lua;

    public LuaUtilTests()
    {
        EngineLoop.Reset();
        lua = LuaTestState.Start();
    }

    public void Dispose()
    {
        lua.Dispose();
        EngineLoop.Reset();
    }

    static void Near(double[] expected, object[] actual)
    {
        Assert.Equal(expected.Length, actual.Length);
        // Values come back from Lua as boxed numbers, so each one is converted to double before
        // the comparison.
        for (int i = 0; i < expected.Length; i++) Assert.Equal(expected[i], Convert.ToDouble(actual[i]), 3);
    }

    [Fact]
    public void TransformsAsFloatsAndNothingForANilOrDestroyedTarget()
    {
        var root = new GameObject("root");
        root.transform.position = new Vector3(10f, 0f, 0f);
        root.transform.localScale = new Vector3(2f, 2f, 2f);
        var child = new GameObject("child");
        child.transform.SetParent(root.transform, false);
        var panel = new GameObject("panel", typeof(RectTransform));
        var dead = new GameObject("dead");
        dead.transform.position = new Vector3(1f, 1f, 1f);
        lua.DoString("function keep(go) kept = go end");
        // Handing dead to Lua before Destroy leaves it in the global kept, so the calls below get
        // a destroyed object rather than nil.
        lua.GetFunction("keep").Call(dead);
        UnityEngine.Object.Destroy(dead);

        // Worked example: child sits under root, which is at (10,0,0) with scale 2, so world
        // (1,2,3) gives local ((1-10)/2, 2/2, 3/2) = (-4.5, 1, 1.5). The nil target and the
        // destroyed target each give three zeros.
        Near(new double[] { -4.5, 1, 1.5, 0, 90, 0, 2, 2, 2, 30, 40, 0, 0, 0, 0, 0, 0 }, LuaTestState.Run(lua, @"
            LuaUtil.SetObjPos(a, 1, 2, 3) add(LuaUtil.GetObjLocalPos(a))
            LuaUtil.SetObjEulerAnglesY(b, 90) add(LuaUtil.GetObjEulerAngles(a))
            add(LuaUtil.GetTsfLossyScale(b))
            LuaUtil.SetSizeDelta(c, 30, 40) add(LuaUtil.GetSize(c))
            LuaUtil.SetObjPos(nil, 1, 1, 1) add(LuaUtil.GetObjPos(nil))
            LuaUtil.SetObjPosX(kept, 5) add(LuaUtil.GetObjPos(kept))", child, child.transform, panel.transform));
        // The destroyed object keeps its x of 1, so SetObjPosX changed nothing on it.
        Assert.Equal(1f, dead.transform.position.x);
    }

    [Fact]
    public void WorldPointMapsToTheScreenThroughTheCamera()
    {
        var cam = new GameObject("Camera", typeof(Camera));
        cam.transform.position = new Vector3(0f, 0f, -10f);
        var target = new GameObject("target");
        target.transform.position = new Vector3(1f, 0f, 0f);
        lua.DoString("function keep(go) kept = go end");
        lua.GetFunction("keep").Call(target);
        // The camera is 10 units back with a 30° half-angle on a 1280 by 720 screen, so the
        // half-width at the target is 10·tan(30°)·1280/720 ≈ 10.26 units, and x = 640·(1 +
        // 1/10.26) ≈ 702.4.
        double x = 640 * (1 + 1 / (10 * Math.Tan(Math.PI / 6) * 1280 / 720));

        // The origin lands at the screen centre (640, 360) with depth 10. The target object has no
        // Camera, so passing it in the camera's place gives three zeros.
        Near(new[] { x, 360, 10, 640, 360, 10, 0, 0, 0 }, LuaTestState.Run(lua, @"
            add(LuaUtil.WorldToScreenPointByTransform(a, b))
            add(LuaUtil.WorldToScreenPointByPos(c, 0, 0, 0))
            add(LuaUtil.WorldToScreenPointByTransform(kept, b))", cam, target.transform, cam.GetComponent<Camera>()));
    }

    [Fact]
    public void GroundHeightComesFromTheNavMeshUnderTheRayHit()
    {
        var ground = new GameObject("ground").AddComponent<BoxCollider>();
        ground.center = new Vector3(0f, -0.5f, 0f);
        ground.size = new Vector3(20f, 1f, 20f);
        // The top face of the ground box is at y = 0 across -10..10, while the nav mesh area
        // covers only -5..5 in x and z, at height 0.2.
        NavMeshAreas.Add(new Rect(-5f, -5f, 10f, 10f), 0.2f);

        // Inside the area with 1 as the last argument, the height is 0.2. With 2 as the last
        // argument, outside the area, or off the ground, the given y of 10 comes back. CheckPoint
        // gives true with 0.2 inside the area and false with 10 outside it.
        Near(new double[] { 0.2, 10, 10, 10, 1, 0.2, 0, 10 }, LuaTestState.Run(lua, @"
            add(LuaUtil.GetSceneHeight(1, 10, 1, 1))
            add(LuaUtil.GetSceneHeight(1, 10, 1, 2))
            add(LuaUtil.GetSceneHeight(8, 10, 8, 1))
            add(LuaUtil.GetSceneHeight(30, 10, 0, -1))
            local ok, y = LuaUtil.CheckPoint(1, 10, 1, 1) add(ok and 1 or 0, y)
            ok, y = LuaUtil.CheckPoint(8, 10, 8, 1) add(ok and 1 or 0, y)"));
    }

    [Fact]
    public void PointerIsTheMouseOnWindowsAndASingleTouchElsewhere()
    {
        Device.mousePosition = new Vector3(300f, 200f, 0f);
        Device.touches.Add(new Touch { position = new Vector2(50f, 60f) });
        // The first call runs on the default platform, which reads the mouse position and ignores
        // the touch.
        var windows = LuaTestState.Run(lua, "add(LuaUtil.GetCurrentTouchPos())");
        Device.platform = RuntimePlatform.Android;
        var android = LuaTestState.Run(lua, "add(LuaUtil.GetCurrentTouchPos())");
        Device.touches.Add(new Touch());
        // On Android with two touches the result is (0,0), so only a lone touch gives a position
        // there.
        var twoFingers = LuaTestState.Run(lua, "add(LuaUtil.GetCurrentTouchPos())");

        Near(new double[] { 300, 200, 50, 60, 0, 0 }, new[] { windows[0], windows[1], android[0], android[1], twoFingers[0], twoFingers[1] });
    }
}
