/*
 * Runs Program.Main with console output captured and compares the whole log, including the
 * checkworking messages, against the expected text.
 */
using System;
using System.IO;
using Xunit;

public class CheckWorkingTests
{
    [Fact]
    public void RoofOpensIgnoresCallsWhileMovingAndShuts()
    {
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main();
        Assert.Equal("Flag start call\nCalled \n1 s: roof folded True, on the open cover False\nCalled \n5 s: roof folded True, on the open cover True\nCalled \n8 s: roof folded False, on the open cover False\n", output.ToString());
    }
}
