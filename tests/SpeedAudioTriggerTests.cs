using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class SpeedAudioTriggerTests {
    [Theory]
    [InlineData("", "100 0\n300 0\n300 0", 1)]
    [InlineData("onlyOnce=false", "300 0\n300 0", 2)]
    [InlineData("resetOnLeave=true", "300 0\n300 0", 2)]
    [InlineData("event=", "300 0", 0)]
    [InlineData("mode=HorizontalAbs", "0 300\n-300 0", 1)]
    [InlineData("mode=VerticalAbs", "300 0\n0 -300", 1)]
    [InlineData("mode=Right", "-300 0\n0 300\n300 0", 1)]
    [InlineData("mode=Left", "300 0\n0 300\n-300 0", 1)]
    [InlineData("mode=Up", "0 300\n300 0\n0 -300", 1)]
    [InlineData("mode=Down", "0 -300\n300 0\n0 300", 1)]
    public void PlaysOnFastEntries(string settings, string speeds, int plays) {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(speeds));
        Program.Main(("RennoRen/SpeedAudioTrigger event=event:/x " + settings).Split(' ', StringSplitOptions.RemoveEmptyEntries));
        Assert.Contains("RennoRenModule log level Verbose", output.ToString());
        Assert.Equal(plays, Regex.Matches(output.ToString(), "play event:/x").Count);
    }
}
