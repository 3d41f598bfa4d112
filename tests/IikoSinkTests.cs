using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static readonly String NewLine = Environment.NewLine;

        // What the stand-in writes while a logger built with WriteTo.IikoSink logs.
        private static String Write(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            return output.ToString();
        }

        [Fact]
        public void RendersWithFormatProvider()
        {
            // German culture renders 1.5 as 1,5, which shows that the provider reaches message
            // rendering.
            Assert.Equal("INFO 1,5" + NewLine, Write(new CultureInfo("de-DE"), log => log.Information("{Value}", 1.5)));
        }

        [Fact]
        public void RoutesByLevel()
        {
            var exception = new InvalidOperationException("boom");
            Assert.Equal("ERROR a" + NewLine + exception + NewLine, Write(null, log => log.Error(exception, "a")));
            Assert.Equal("ERROR b" + NewLine, Write(null, log => log.Error("b")));
            Assert.Equal("INFO c" + NewLine, Write(null, log => log.Information("c")));
            // Warning drops the exception and Debug comes out as INFO.
            Assert.Equal("WARN d" + NewLine + "INFO e" + NewLine, Write(null, log => { log.Warning(exception, "d"); log.Debug("e"); }));
            // Fatal, like Error, maps to ERROR and adds the exception line.
            Assert.Equal("ERROR f" + NewLine + exception + NewLine, Write(null, log => log.Fatal(exception, "f")));
        }
    }
}
