/*
 * Runs the ControllerForcePower program against the file-backed WMI stub and checks its console
 * output and the instance files it writes. Console output is swapped for a buffer on each run and
 * restored at the end.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ControllerForcePowerTests
{
    private static string Run(string argument)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Main takes a string[], so that array is wrapped in an object[] of invoke arguments.
        Assembly.Load("ControllerForcePower").EntryPoint.Invoke(null, new object[] { new[] { argument } });
        return output.ToString();
    }

    [Fact]
    public void SetsForcePowerOnEveryControllerOnlyForOneOrZero()
    {
        var console = Console.Out;
        // The stub resolves wmi relative to the current directory, so each test gets a fresh
        // random folder.
        Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName);
        try
        {
            // No class folder exists yet, so the stub's Directory.GetFiles throws.
            Assert.StartsWith("An error occurred while trying to execute the WMI method: ", Run("1"));
            Directory.CreateDirectory("wmi/root/WMI/MTBT_ForcePower");
            var controllers = new[] { "wmi/root/WMI/MTBT_ForcePower/TBT0", "wmi/root/WMI/MTBT_ForcePower/TBT1" };
            foreach (var controller in controllers)
                File.WriteAllText(controller, "");
            Assert.Equal("", Run("1"));
            Assert.Equal("Set 1 to set force power and 0 to unset it" + Environment.NewLine, Run("2"));
            // Data=1 shows the run with 2 left the files as the first run wrote them.
            foreach (var controller in controllers)
                Assert.Equal("SetForcePower Data=1", File.ReadAllText(controller));
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
