/*
 * Adds a Serilog extension that lets logger setup route events through IikoSink, with an optional
 * format provider.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            // Returns the parent LoggerConfiguration, so further setup calls can be chained.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
