using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Rendered before routing, so every branch sends the same formatted text.
            var value = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal keep their exception; Debug and Verbose go to Info. Warn gets the
            // text alone, so an exception attached to a Warning is dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(value, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(value);
            else if (logEvent.Level <= LogEventLevel.Information)
                PluginContext.Log.Info(value);
            else
                PluginContext.Log.Warn(value);
        }
    }
}
