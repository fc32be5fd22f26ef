/*
 * Forwards Serilog events to the iiko Front API plugin log by rendering each message with the
 * optional format provider and mapping its level to Error, Info or Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider? _formatProvider;

        public IikoSink(IFormatProvider? formatProvider)
        {
            _formatProvider = formatProvider;
        }
        public void Emit(LogEvent logEvent)
        {
            var logMessage = logEvent.RenderMessage(_formatProvider);

            // An Error event that carries an exception passes it along. Every level other than
            // Error and Information, including Fatal and Debug, is written as Warn.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(logMessage, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(logMessage);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(logMessage);
            }
            else
            {
                PluginContext.Log.Warn(logMessage);
            }
        }
    }
}
