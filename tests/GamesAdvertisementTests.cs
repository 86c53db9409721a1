/*
 * Runs the program's entry point with slot 5, beyond both two-item lists, and checks the captured
 * output: the second game and link, then the first.
 */
using System;
using System.IO;
using Xunit;

public class GamesAdvertisementTests
{
    [Fact]
    public void SlotPastTheEndShowsTheLastGameThenTheFirst()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        typeof(GamesAdvertisementBanner).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "5" } });
        Assert.Equal("Banner shows puzzle\nOpenURL market://details?id=puzzle\nBanner shows racing\nOpenURL market://details?id=racing\n", output.ToString());
    }
}
