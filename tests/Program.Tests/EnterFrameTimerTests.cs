using System.Collections.Generic;
using UnityStandIn;
using Xunit;

// J1: millisecond timers polled each frame through TickRunner.
public class EnterFrameTimerTests
{
    public EnterFrameTimerTests()
    {
        EngineLoop.Reset();
    }

    [Fact]
    public void RepeatsThenStopsAndTimeOutFiresOnce()
    {
        var fires = new List<int>();
        var timer = new EnterFrameTimer(100, 3);
        timer.onTimer = () => fires.Add(UnityEngine.Time.frameCount);
        timer.Start();
        int timeOuts = 0;
        EnterFrameTimer.SetTimeOut(100, () => timeOuts++);
        for (int i = 0; i < 8; i++) EngineLoop.Step(0.125f);
        // 125, 250 and 375 ms each pass one more whole delay; then the timer has stopped.
        Assert.Equal(new[] { 1, 2, 3 }, fires);
        Assert.False(timer.Running);
        Assert.Equal(1, timeOuts);
    }
}
