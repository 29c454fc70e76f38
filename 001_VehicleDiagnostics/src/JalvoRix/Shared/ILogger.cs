/*
 * Declares the logging contract: log categories, plain logging, JavaScript event logging, and
 * performance timing that starts a measurement and then measures against it.
 */
namespace JalvoRix.Shared
{
    /// <summary>
    /// Performance and VCI have negative values while Info is 0, so default(LogType) is Info.
    /// </summary>
    public enum LogType
    {
        Performance = -2,
        VCI = -1,
        Info = 0,
        Error = 1,
        Sensors = 2,
        Callback = 3,
        Battery = 4,
        JavaScript = 5,
        VCI_Update = 6
    }

    public interface ILogger
    {
        bool Enabled { get; set; }

        void Log(string msg, LogType type);

        void Log(string msg);

        void LogJavaScriptEvent(string msg);

        bool PerformanceEnabled { get; set; }

        void PerformanceSetStart();

        void PerformanceMeasure(string taskName);

        void PerformanceMeasure();

        bool SaveSessionLogsToLocalStorage { get; set; }
      }
}
