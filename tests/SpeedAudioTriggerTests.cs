/*
 * Feeds trigger settings to the example program as arguments and player speeds as console input,
 * then counts the "play" lines written by the stubbed audio.
 */
using System;
using System.IO;
using Xunit;

public class SpeedAudioTriggerTests {
    [Theory]
    [InlineData("", "100 0\n200 -200\n200 200", 1)]
    [InlineData("onlyOnce=false", "239 0\n240 0\n240 0", 2)]
    [InlineData("resetOnLeave=true", "300 0\n300 0", 2)]
    [InlineData("event=", "300 0", 0)]
    [InlineData("onlyOnce=false mode=HorizontalAbs", "300 0\n-300 0\n0 300", 2)]
    [InlineData("onlyOnce=false mode=VerticalAbs", "0 300\n0 -300\n300 0", 2)]
    [InlineData("onlyOnce=false mode=Right", "300 0\n300 0\n-300 0", 2)]
    [InlineData("onlyOnce=false mode=Left", "-300 0\n-300 0\n300 0", 2)]
    [InlineData("onlyOnce=false mode=Up", "0 -300\n0 -300\n0 300", 2)]
    [InlineData("onlyOnce=false mode=Down", "0 300\n0 300\n0 -300", 2)]
    public void PlaysOnFastEntries(string settings, string speeds, int plays) {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(speeds));
        // Trim drops the trailing space left by empty settings, since an empty argument has no "="
        // and would make the program read a missing value.
        Program.Main($"RennoRen/SpeedAudioTrigger event=event:/x {settings}".Trim().Split(' '));
        Assert.Contains("RennoRenModule Verbose", output.ToString());
        // Splitting on "play " yields one more piece than calls, so two plays give three pieces.
        Assert.Equal(plays, output.ToString().Split("play ").Length - 1);
    }
}
