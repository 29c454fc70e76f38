using Microsoft.Extensions.Logging;
using JalvoRix.Views;
using JalvoRix.Util;
using JalvoRix.Droid;
using System.ComponentModel;

namespace JalvoRix.Util
{
    public class LoggingService : ILogger
    {
        public string Category { get; set; } // Tracks category (e.g., "AGP29", "ProgramLog")

        private static readonly object _logLock = new object();
        /// <summary>
        /// The list is static and shared by all instances, and all instances lock one shared object,
        /// so instances serialize against one another.
        /// </summary>
        private static readonly List<LogEvent> _logs = new List<LogEvent>();
        private IEnumerable<ILogger> _loggers;

        // Static property to access all log messages (to be used in ViewModel)
        public static IReadOnlyList<LogEvent> LogMessages => _logs.AsReadOnly();

        // Event to notify ViewModel about new log messages
        public static event Action<LogEvent> LogMessageAddedEvent;

        public LoggingService(IEnumerable<ILogger> loggers)
        {
            _loggers = loggers;
        }

        public void Log<TState>(
            LogLevel logLevel,
            EventId eventId,
            TState state,
            Exception exception,
            Func<TState, Exception, string> formatter)
        {
            string message = formatter(state, exception);
            string fullMessage = $"[{Category}] {logLevel}: {message}";

            // Ensure _logs is thread-safe
            lock (_logLock)
            {
                var logEvent = new LogEvent
                {
                    category = DataLoggerFilter.GetCategory(Category),
                    eventTime = DateTime.Now,
                    message = message
                };
                // Store log in a static list (so all logs are shown in ViewModel)
                _logs.Add(logEvent);

                // Notify ViewModel if an event is subscribed
                LogMessageAddedEvent?.Invoke(logEvent);

                // Forward message only to custom loggers
                foreach (var logger in _loggers)
                {
                    if (logger.IsEnabled(logLevel))
                    {
                        // Forwarded loggers receive the message already prefixed with the category
                        // and level.
                        logger.Log(logLevel, eventId, state, exception, (s, e) => fullMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Every level except None is accepted, so filtering is left to the forwarded loggers.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

        public IDisposable BeginScope<TState>(TState state) => null;

        // Custom log methods
        public void LogInformation(string message) =>
            Log(LogLevel.Information, default, message, default, (msg, ex) => msg);

        public void LogWarning(string message) =>
            Log(LogLevel.Warning, default, message, default, (msg, ex) => msg);

        public void LogError(string message, Exception ex) =>
            Log(LogLevel.Error, default, message, ex, (msg, e) => $"{msg}: {e?.Message}");
    }

    public class CustomLoggerProvider : ILoggerProvider
    {
        private IEnumerable<ILogger> _loggers;

        public CustomLoggerProvider(IEnumerable<ILogger> loggers)
        {
            _loggers = loggers;
        }

        public ILogger CreateLogger(string categoryName)
        {
            return new LoggingService(_loggers) { Category = categoryName }; // Pass category name
        }

        public void Dispose()
        {
        }
    }
}
