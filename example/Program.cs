/*
 * Builds a Serilog logger that passes every level, Verbose upward, to the IikoSink, then logs
 * sample events, one with an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

logger.Information("{Plugin} started", Consts.PluginName);
logger.Debug("Order {Number} opened", 42);
logger.Warning("Printer paper low");
logger.Error(new InvalidOperationException("printer offline"), "Receipt for order {Number} failed", 42);
