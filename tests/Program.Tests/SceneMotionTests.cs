/*
 * Drives TaroRotate, TaroPingPongPosition, ExpWallMove and FreeCameraControl through
 * EngineLoop.Step, which advances time by the given seconds and moves the components. The
 * constructor resets the loop so every test starts from a fresh loop. Each test sets its fields
 * after AddComponent and before its first step, which is the point where those fields take effect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The scene components, driven by the stand-in's frame step.
public class SceneMotionTests
{
    public SceneMotionTests()
    {
        EngineLoop.Reset();
    }

    [Fact]
    public void RotatesEachGroupBySpeedTimesTime()
    {
        var spinner = new GameObject("spinner").AddComponent<TaroRotate>();
        var a = new GameObject("a").transform;
        var b = new GameObject("b").transform;
        spinner.rotateXYZ = Vector3.up;
        spinner.useGroup = true;
        spinner.groups = new[] { a, b };
        for (int i = 0; i < 3; i++) EngineLoop.Step(0.1f);
        // No factors given: each group turns 3 x 0.1 s x 50 = 15 degrees; the spinner itself not.
        Assert.Equal(15f, a.eulerAngles.y, 3);
        Assert.Equal(15f, b.eulerAngles.y, 3);
        Assert.Equal(0f, spinner.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void SwingsOnTheCurveBackAndForth()
    {
        var bob = new GameObject("bob");
        bob.transform.localPosition = new Vector3(1f, 0f, 0f);
        var swing = bob.AddComponent<TaroPingPongPosition>();
        // Two keys with zero tangents give an eased curve, 3t² − 2t³, so 0.25 maps to 0.15625 and
        // 0.75 maps to 0.84375.
        swing.lerpCurve = new AnimationCurve();
        swing.lerpCurve.AddKey(new Keyframe() { time = 0f, value = 0f });
        swing.lerpCurve.AddKey(new Keyframe() { time = 1f, value = 1f });
        EngineLoop.Step(0.25f);
        // PingPong(0.25) = 0.25 on the eased curve: 0.15625 of the way up.
        Assert.Equal(new Vector3(1f, 0.15625f, 0f), bob.transform.localPosition);
        EngineLoop.Step(1f);
        // At 1.25 s it comes back down through 0.75: 0.84375.
        Assert.Equal(new Vector3(1f, 0.84375f, 0f), bob.transform.localPosition);
        // Twice the speed at 1.375 s reads the curve at PingPong(2.75) = 0.75, not past its end.
        swing.swingSpeed = 2f;
        EngineLoop.Step(0.125f);
        Assert.Equal(new Vector3(1f, 0.84375f, 0f), bob.transform.localPosition);
    }

    [Fact]
    public void MovesAWallPastTheLimitBehindTheRearmost()
    {
        var front = new GameObject("front").transform;
        var rear = new GameObject("rear").transform;
        front.localPosition = new Vector3(690f, 0f, 0f);
        rear.localPosition = new Vector3(-300f, 0f, 0f);
        var mover = new GameObject("walls").AddComponent<ExpWallMove>();
        mover.wallList = new List<Transform> { front, rear };
        mover.wallWidthList = new List<float> { 100f, 120f };
        // The implied speed is 50 units a second along x, and the limit is 700.
        EngineLoop.Step(1f);
        // front reaches 740 > 700 and lands behind rear (-300, width 120) before rear moves.
        Assert.Equal(new Vector3(-420f, 0f, 0f), front.localPosition);
        // rear then moves its own 50 units, from -300 to -250, so the walls are handled in list
        // order.
        Assert.Equal(new Vector3(-250f, 0f, 0f), rear.localPosition);
    }

    [Fact]
    public void BadWallListsLogAnErrorAndMoveNothing()
    {
        var log = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(log);
        // try/finally restores the console even if an assertion fails, so output after this test
        // is not lost.
        try
        {
            var wall = new GameObject("wall").transform;
            // Two widths for one wall.
            var mismatched = new GameObject("a").AddComponent<ExpWallMove>();
            mismatched.wallList = new List<Transform> { wall };
            mismatched.wallWidthList = new List<float> { 100f, 100f };
            // One wall with one matching width, which still counts as a bad list.
            var single = new GameObject("b").AddComponent<ExpWallMove>();
            single.wallList = new List<Transform> { wall };
            single.wallWidthList = new List<float> { 100f };
            EngineLoop.Step(1f);
            // Both components share this wall, so zero shows that neither of them moved it.
            Assert.Equal(Vector3.zero, wall.localPosition);
        }
        finally
        {
            Console.SetOut(stdout);
        }
        // Each bad list logs its own error text.
        Assert.Contains("台子数量 与 宽度 不等", log.ToString());
        Assert.Contains("台子数量错误", log.ToString());
    }

    [Fact]
    public void KeysMoveTheMainCameraAndRaiseTheFlyer()
    {
        var camera = new GameObject("camera");
        // The keys move the object tagged MainCamera, not the flyer's own transform.
        camera.tag = "MainCamera";
        var flyer = new GameObject("flyer").AddComponent<FreeCameraControl>();
        Device.keys.Add(KeyCode.W);
        Device.keys.Add(KeyCode.Space);
        EngineLoop.Step(0.5f);
        // Holding W for 0.5 s moves the camera 2.5 along z, which is 5 units a second.
        Assert.Equal(new Vector3(0f, 0f, 2.5f), camera.transform.position);
        // Space raises the flyer by 1 in 0.5 s, which is 2 units a second.
        Assert.Equal(new Vector3(0f, 1f, 0f), flyer.transform.position);
    }
}
