/*
 * Records one log line with the local time it was created, its text and its kind. ToString prints
 * the time in sortable yyyy-MM-ddTHH:mm:ss form, then the kind's enum name and the text.
 */
using System;

namespace WebSiteSynchService
{
    /// <summary>One line of the service's log (frmSynchBase.frmLog).</summary>
    public class Log
    {
        public enum LogKind { Normal, Finished, Failed }

        public DateTime Time { get; }
        public string Text { get; }
        public LogKind Kind { get; }

        public Log(string text, LogKind kind)
        {
            Time = DateTime.Now;
            Text = text;
            Kind = kind;
        }

        public override string ToString() { return Time.ToString("s") + " " + Kind + " " + Text; }
    }
}
