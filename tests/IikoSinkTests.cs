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
            Console.SetOut(output);
            var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")).CreateLogger();

            logger.Error(new InvalidOperationException("boom"), "Failed at {Sum}", 1.5);
            logger.Error("No printer");
            logger.Information("Order closed");
            logger.Debug("Cache warm");

            Assert.Equal(new[]
            {
                "ERROR Failed at 1,5 System.InvalidOperationException: boom",
                "ERROR No printer",
                "INFO Order closed",
                "WARN Cache warm",
                ""
            }, output.ToString().Split(Environment.NewLine));
        }
    }
}
