// Start-up and the quarry patch, through the real class constructor.
using System.Runtime.CompilerServices;
using QuarryYayoCompat;
using Xunit;
using YayoAnimation;
using YayoAnimation.Data;

public class CompatTests
{
    [Fact]
    public void StartupPatchesQuarryJob()
    {
        var output = new System.IO.StringWriter();
        // Redirect before the class constructor runs, because the stub log writes to the console
        // and a class constructor runs at most once per process.
        System.Console.SetOut(output);
        RuntimeHelpers.RunClassConstructor(typeof(QuarryYayoCompatMain).TypeHandle);
        Assert.Contains("Initialized successfully", output.ToString());

        var quarry = new PawnDrawData();
        // The stub returns false for any name but "Mine", so true here must come from the start-up
        // patch.
        Assert.True(AnimationCore.AniStanding("QRY_MineQuarry", quarry));
        Assert.Equal("QRY_MineQuarry", quarry.jobName);
        var mine = new PawnDrawData();
        AnimationCore.AniStanding("Mine", mine);
        Assert.Equal("Mine", mine.jobName);
        // Other unknown jobs still return false.
        Assert.False(AnimationCore.AniStanding("Sow", new PawnDrawData()));
    }
}
