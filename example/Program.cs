/*
 * Builds a verbose Serilog logger that writes through IikoSink to the host's plugin log, then logs
 * four events at different levels.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Order {Number} opened", 42);
log.Warning("Printer is offline");
log.Error(new InvalidOperationException("Terminal is busy"), "Payment failed");
