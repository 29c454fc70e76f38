/*
 * Holds one log entry whose display text is fixed when the entry is created; its ToString form is
 * the line written when the log is saved.
 */
using System;
using System.Text.Json.Serialization;

namespace JalvoRix.Views
{
    public class LogEvent
    {
        public LogEvent()
        {
            eventTime = DateTime.Now;
            // displayTime is set only here, so later changes to eventTime leave it unchanged.
            displayTime = eventTime.ToString();
        }

        public DateTime eventTime { get; set; }
        public string message { get; set; }
        public string category { get; set; }

        public string displayTime { get; set; }

        public override string ToString()
        {
            return $"{displayTime} {category}: {message}";
        }
    }
}
