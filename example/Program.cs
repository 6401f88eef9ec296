/*
 * Builds a Serilog logger that writes through the IikoSink extension and logs one entry at each of
 * four levels.
 */
using System;
using Plugin.Extension;
using Serilog;

// The Debug minimum lets the first entry through.
var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();

logger.Debug("Loading {Plugin}", Consts.PluginName);
logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Order {OrderId} has no guest", 42);
logger.Error(new InvalidOperationException("Printer is offline"), "Receipt was not printed");
