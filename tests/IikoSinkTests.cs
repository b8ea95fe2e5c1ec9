/*
 * Checks that Serilog events at each level reach the plug-in log with the right prefix, rendered
 * text and exception. The test captures console output, logs seven events, then compares the
 * captured lines in order.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EachLevelReachesThePluginLog()
        {
            var output = new StringWriter();
            // The plug-in log writes to Console, so redirecting it captures every line the sink
            // emits.
            Console.SetOut(output);
            var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")).CreateLogger();

            // Under de-DE formatting, 1.5 renders as 1,5.
            logger.Error(new InvalidOperationException("boom"), "Failed at {Sum}", 1.5);
            logger.Error("No printer");
            logger.Information("Order closed");
            logger.Debug("Cache warm");
            // Fatal is expected as ERROR, because the plug-in log has no fatal method.
            logger.Fatal(new Exception("disk"), "Shift lost");
            logger.Fatal("Till closed");
            logger.Warning(new TimeoutException("late"), "Retrying");

            // Each unthrown exception prints as type and message, with no stack trace. The
            // trailing empty entry follows the last newline.
            Assert.Equal(new[]
            {
                "ERROR Failed at 1,5 System.InvalidOperationException: boom",
                "ERROR No printer",
                "INFO Order closed",
                "DEBUG Cache warm",
                "ERROR Shift lost System.Exception: disk",
                "ERROR Till closed",
                "WARN Retrying System.TimeoutException: late",
                ""
            }, output.ToString().Split(Environment.NewLine));
        }
    }
}
