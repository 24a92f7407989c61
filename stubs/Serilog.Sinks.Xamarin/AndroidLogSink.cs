// Stand-in for the Serilog.Sinks.Xamarin package (not served by NuGet): the AndroidLog sink.
// Each event is rendered with the output template and written to the Android log at its level,
// tagged with its SourceContext (the logger's category), if any.
using System.IO;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting;
using Serilog.Formatting.Display;
using AndroidLog = Android.Util.Log;

namespace Serilog
{
    public static class LoggerConfigurationXamarinExtensions
    {
        private const string DefaultAndroidLogOutputTemplate = "[{Level}] {Message:l}{NewLine:l}{Exception:l}";

        public static LoggerConfiguration AndroidLog(this LoggerSinkConfiguration sinkConfiguration,
            LogEventLevel restrictedToMinimumLevel = LevelAlias.Minimum,
            string outputTemplate = DefaultAndroidLogOutputTemplate)
        {
            return sinkConfiguration.Sink(new AndroidLogSink(new MessageTemplateTextFormatter(outputTemplate)), restrictedToMinimumLevel);
        }
    }

    internal sealed class AndroidLogSink : ILogEventSink
    {
        private readonly ITextFormatter _formatter;

        public AndroidLogSink(ITextFormatter formatter)
        {
            _formatter = formatter;
        }

        public void Emit(LogEvent logEvent)
        {
            using var writer = new StringWriter();
            _formatter.Format(logEvent, writer);
            var message = writer.ToString().TrimEnd('\r', '\n');
            var tag = logEvent.Properties.TryGetValue(Constants.SourceContextPropertyName, out var context)
                ? context.ToString("l", null)
                : string.Empty;

            switch (logEvent.Level)
            {
                case LogEventLevel.Verbose:
                    AndroidLog.Verbose(tag, message);
                    break;
                case LogEventLevel.Debug:
                    AndroidLog.Debug(tag, message);
                    break;
                case LogEventLevel.Information:
                    AndroidLog.Info(tag, message);
                    break;
                case LogEventLevel.Warning:
                    AndroidLog.Warn(tag, message);
                    break;
                default:
                    AndroidLog.Error(tag, message);
                    break;
            }
        }
    }
}
