/*
 * Runs the example's entry point with console output captured and checks the whole text, including
 * the newlines and the empty Enemy list.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    [Fact]
    public void ExampleRunsAllThreeJobs()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(test).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("Player: TICK TICK SPAWNED; Enemy: \nScreen: AutoRotation, landscape left True\n", output.ToString());
    }
}
