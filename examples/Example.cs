/*
 * Builds a Serilog logger that writes only to the plug-in log sink, then logs one information
 * event and one error event.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Error(new InvalidOperationException("Order not found"), "Could not close order {Number}", 42);
