using System;
using System.IO;

namespace Lib
{
    /// <summary>Reports an exception: appends it to Error.log in the program folder and, in a program with a user, shows it.</summary>
    public static partial class Error
    {
        /// <summary>false in programs without a user (the web-shop service): the error is only logged.</summary>
        public static bool ShowMessages = true;

        public static void Handle(string message, Exception ex)
        {
            var text = (message ?? "") + (string.IsNullOrEmpty(message) || ex == null ? "" : "\r\n") + (ex == null ? "" : ex.Message);
            try
            {
                File.AppendAllText(Path.Combine(Util.AppPath, "Error.log"), DateTime.Now.ToString("s") + " " + text + "\r\n" + (ex == null ? "" : ex.ToString()) + "\r\n");
            }
            catch (Exception)
            {
            }
            if (ShowMessages)
                MsgLib.ShowMessage(MsgLib.MsgType.Error, text);
        }
    }
}
