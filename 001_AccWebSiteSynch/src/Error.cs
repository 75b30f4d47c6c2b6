using System;

namespace AccWebSiteSynch
{
    /// <summary>
    /// Records an exception of the service without UI (it runs hidden from a timer): the error text
    /// goes to the settings store (read back by IWebActions.ReadError) and to the trace.
    /// </summary>
    public static class Error
    {
        public static void Handle(string message, Exception ex)
        {
            var e = ex is AggregateException && ex.InnerException != null ? ex.InnerException : ex;
            string text = (message == "" ? "" : message + ": ") + e.Message;
            try { Regedit.SetError(text); } catch { }
            System.Diagnostics.Trace.WriteLine(DateTime.Now + " " + e);
        }
    }
}
