/*
 * Bridges the app's shared JalvoRix.Shared.ILogger interface onto a Microsoft.Extensions.Logging
 * logger. Every message is written at Information level, with any log type appended as text; the
 * Enabled and performance flags are not consulted here.
 */
using Microsoft.Extensions.Logging;
using JalvoRix.Shared;

namespace JalvoRix.Util
{
    public class VcommLoggingAdapter : JalvoRix.Shared.ILogger
    {
        private readonly ILogger<VcommLoggingAdapter> _logger;

        public bool Enabled { get; set; }
        public bool PerformanceEnabled { get; set; }
        public bool SaveSessionLogsToLocalStorage { get; set; }

        public VcommLoggingAdapter(ILogger<VcommLoggingAdapter> logger)
        {
            _logger = logger;
        }

        public void PerformanceSetStart()
        {
            //  Does not currently implement Performance Measure calls
        }

        public void PerformanceMeasure(string taskName)
        {
            //  Does not currently implement Performance Measure calls
        }
        public void PerformanceMeasure()
        {
            //  Does not currently implement Performance Measure calls
        }

        public void Log(string msg, LogType type)
        {
            // The log type is added as a text suffix rather than mapped to a log level.
            _logger.LogInformation(msg + " LogType: " + type.ToString());
        }

        public void Log(string msg)
        {
            _logger.LogInformation(msg);
        }

        public void LogJavaScriptEvent(string msg)
        {
            _logger.LogInformation(msg + " LogType: JavaScriptEvent");
        }
    }
}
