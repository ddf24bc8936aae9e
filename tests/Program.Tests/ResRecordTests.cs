using System;
using System.IO;
using Gear;
using ResRecordTool;
using Xunit;

public class ResRecordTests : IDisposable
{
    readonly string oldDir = Directory.GetCurrentDirectory();
    readonly string dir = Path.Combine(Path.GetTempPath(), "resrecord-" + Guid.NewGuid().ToString("N"));

    public ResRecordTests()
    {
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
    }

    public void Dispose()
    {
        GResRecordManager.IsRecord = false;
        Directory.SetCurrentDirectory(oldDir);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void RecordsBundlesPerPackageAndReadsThemBack()
    {
        GResRecordManager.IsRecord = true;
        var manager = new GResRecordManager();
        manager.Init();
        manager.SetPackge(BundlePackageLocation.PACKAGE_2);
        manager.SavePath("ui_main", "Assets/UI/Main.prefab", new[] { "atlas_common", "" });
        manager.SetPackge(BundlePackageLocation.BASIC);
        manager.SavePath("ui_login", "Assets/UI/Login.prefab", new[] { "atlas_common" });
        // a larger package than the one a bundle already has is ignored
        manager.SetPackge(BundlePackageLocation.PACKAGE_5);
        manager.SavePath("ui_login", "Assets/UI/Login2.prefab", null);
        manager.Save();

        var again = new GResRecordManager();
        again.Init();
        Assert.Equal((int)BundlePackageLocation.PACKAGE_2, again.GetPackge("ui_main"));
        Assert.Equal((int)BundlePackageLocation.BASIC, again.GetPackge("ui_login"));
        Assert.Equal((int)BundlePackageLocation.BASIC, again.GetPackge("atlas_common"));
        Assert.Equal(-1, again.GetPackge("unknown"));
        Assert.Contains("ui_login|1|0|Assets/UI/Login.prefab,Assets/UI/Login2.prefab",
            File.ReadAllLines("TempRecord/packgeRecord.text"));
    }

    [Fact]
    public void WithRecordingOffNothingIsSaved()
    {
        GResRecordManager.IsRecord = false;
        var manager = new GResRecordManager();
        manager.Init();
        manager.SetPackge(BundlePackageLocation.PACKAGE_1);
        manager.SavePath("ui_main", "Assets/UI/Main.prefab", null);
        manager.Save();
        Assert.False(File.Exists("TempRecord/packgeRecord.text"));
        // SavePath records in memory all the same
        Assert.Equal((int)BundlePackageLocation.NET, manager.GetPackge("ui_main"));
    }
}
