using UnityEngine;
using UnityStandIn;
using Xunit;

// Avatar rotation: a press that begins on the avatar's collider and a drag turn it about Y.
public class AvatarFreeRotateTests
{
    public AvatarFreeRotateTests()
    {
        EngineLoop.Reset();
    }

    [Fact]
    public void DragThatBeginsOnTheAvatarTurnsIt()
    {
        var camera = new GameObject("camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0f, 1f, -10f);
        var avatar = new GameObject("avatar").AddComponent<AvatarFreeRotate>().transform;
        EngineLoop.Step(0.1f);

        // A press beside the avatar, then a drag: nothing turns.
        Device.mousePosition = new Vector3(10f, 10f, 0f);
        Device.mouseButtons[0] = true;
        Device.axes["Mouse X"] = 1f;
        EngineLoop.Step(0.1f);
        Assert.Equal(0f, avatar.eulerAngles.y, 3);
        Device.mouseButtons[0] = false;
        EngineLoop.Step(0.1f);

        // A press on its collider (the screen's centre), dragging 1 unit right: -10 degrees a frame.
        Device.mousePosition = new Vector3(640f, 360f, 0f);
        Device.mouseButtons[0] = true;
        EngineLoop.Step(0.1f);
        EngineLoop.Step(0.1f);
        Assert.Equal(340f, avatar.eulerAngles.y, 3);
        Device.mouseButtons[0] = false;
        EngineLoop.Step(0.1f);
        Assert.Equal(340f, avatar.eulerAngles.y, 3);

        // On a phone one moving finger turns it 0.6 degrees a pixel.
        Device.platform = RuntimePlatform.Android;
        Device.mouseButtons[0] = true;
        Device.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(-10f, 0f) });
        EngineLoop.Step(0.1f);
        Assert.Equal(346f, avatar.eulerAngles.y, 3);
    }
}
