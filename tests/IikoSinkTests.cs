/*
 * Tests IikoSink by capturing what the till log prints to standard output and comparing it with
 * expected text.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    /// <summary>
    /// Swaps standard output for a StringWriter while the logger runs, restores it in finally even
    /// if logging throws, and turns platform line endings into \n.
    /// </summary>
    private static string TillLog(Action<ILogger> log, IFormatProvider? formatProvider = null)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Replace(Environment.NewLine, "\n");
    }

    [Fact]
    public void EachEventReachesTheTillLogAtItsMappedLevel()
    {
        var log = TillLog(logger =>
        {
            logger.Information("Order {Number} paid", 42);
            logger.Error(new InvalidOperationException("printer offline"), "Receipt failed");
            logger.Error("Sync failed");
            logger.Fatal("Fatal");
            logger.Warning("Warning");
            logger.Debug("Debug");
            logger.Verbose("Verbose");
        });

        // Expected mapping: Information becomes Info, Error becomes Error with the exception on
        // the next line, and Fatal, Warning, Debug and Verbose all become Warn.
        Assert.Equal(
            "Info: Order 42 paid\n" +
            "Error: Receipt failed\nSystem.InvalidOperationException: printer offline\n" +
            "Error: Sync failed\n" +
            "Warn: Fatal\nWarn: Warning\nWarn: Debug\nWarn: Verbose\n",
            log);
    }

    [Fact]
    public void ValuesRenderWithTheGivenFormatProvider()
    {
        var log = TillLog(logger => logger.Information("Total {Total}", 1.5), new CultureInfo("de-DE"));

        // Under de-DE the double 1.5 takes a comma as its decimal separator, so it renders as 1,5.
        Assert.Equal("Info: Total 1,5\n", log);
    }
}
