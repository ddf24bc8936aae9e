using System.Collections.Generic;
using UnityStandIn;
using Xunit;

// Millisecond timers polled each frame through TickRunner.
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

        // A slow frame that passes more delays than fires remain ends the repeats at the count.
        int lateFires = 0, lateCompletes = 0;
        var late = new EnterFrameTimer(100, 2);
        late.onTimer = () => lateFires++;
        late.onComplete = () => lateCompletes++;
        late.Start();
        EngineLoop.Step(0.5f);
        Assert.Equal(2, lateFires);
        Assert.Equal(1, lateCompletes);
    }
}
