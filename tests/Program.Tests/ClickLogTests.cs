using System.IO;
using System.Threading;
using UnityEngine;
using UnityStandIn;
using Xunit;

// Click logging from the boot: the kernel makes the resource and click managers, and the launch
// click goes to the stats server only when the config turns logging on.
public class ClickLogTests : ResTestBase
{
    public ClickLogTests() : base(null)
    {
    }

    void Boot(TestServer stats, bool enabled)
    {
        EngineLoop.Reset();
        File.WriteAllText(Path.Combine(streaming, "AppConfig.json"), "{ \"LaunchClickEnabled\": " + (enabled ? "true" : "false")
            + ", \"LaunchClickUrl\": \"" + stats.Url + "click?pid={0}&gid={1}\", \"PcGid\": \"77\", \"PcPid\": \"5\" }");
        new GameObject("ApplicationKernel").AddComponent<ApplicationKernel>();
        EngineLoop.Step(0.02f);
    }

    [Fact]
    public void LaunchClickReachesTheStatsServerOnlyWhenEnabled()
    {
        using (var stats = new TestServer())
        {
            Boot(stats, false);
            Assert.Same(ApplicationKernel.staticGameObject.GetComponent<GResManager>(), ApplicationKernel.GetResManager());
            Assert.NotNull(ApplicationKernel.GetClickManager());
            Thread.Sleep(100);
            EngineLoop.Step(0.02f);
            Assert.Empty(stats.Requests);

            Boot(stats, true);
            TestKit.StepUntil(() => stats.Requests.Count == 1);
            Assert.Equal("GET /click?pid=5&gid=77&version=1&type=1&param=||", stats.Requests[0]);
        }
    }
}
