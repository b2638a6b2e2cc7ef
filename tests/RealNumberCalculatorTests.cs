/*
 * Tests the service end to end: each test opens the real host, calls it through a client channel,
 * and compares results.
 */
using System;
using System.IO;
using System.ServiceModel;
using CalculatorService;
using Xunit;

public class RealNumberCalculatorTests
{
    // Opens the program's host and makes the calls as a client would.
    static double[] Call(params Func<IRealNumber, double>[] calls)
    {
        using (Program.Open())
        {
            var client = new ChannelFactory<IRealNumber>(new BasicHttpBinding(), Program.Address).CreateChannel();
            // Every call runs here, before the host is disposed.
            return Array.ConvertAll(calls, call => call(client));
        }
    }

    [Fact]
    public void ServesAndLogsTheFiveOperations()
    {
        var log = new StringWriter();
        // Host and client share this process, so the service's console log lands in this writer.
        Console.SetOut(log);
        Assert.Equal(new[] { 5.5, -1.5, 7, 2 / 3.5, 2 },
            Call(c => c.Add(2, 3.5), c => c.Subtract(2, 3.5), c => c.Multiply(2, 3.5), c => c.Divide(2, 3.5), c => c.Mod(2, 3.5)));
        Assert.Equal(Array.ConvertAll(new[] { "Add", "Subtract", "Multiply", "Divide", "Mod" }, name => "Invoked RealNumberCalculator Operation: " + name),
            log.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ZeroDivisorsGiveInfinityOrNaNNotFaults()
    {
        // Expects IEEE results rather than faults, and a remainder that takes the dividend's sign:
        // -7 mod 3 gives -1.
        Assert.Equal(new[] { double.PositiveInfinity, double.NaN, -1, double.NaN },
            Call(c => c.Divide(5, 0), c => c.Divide(0, 0), c => c.Mod(-7, 3), c => c.Mod(4, 0)));
    }
}
