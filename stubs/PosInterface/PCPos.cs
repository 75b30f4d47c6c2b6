// Stand-in for PosInterface, the library that drives a PC-POS card reader over a serial port or the LAN.
// The reader is a device that is not here, so this plain stand-in plays the reader: only the members that
// Duty's frmRegOrderPayment and frmRegPayPayment call. A payment runs in the background, as on a reader
// waiting for the card, and its outcome is reported to the handler given; no bank is contacted.
using System;
using System.Threading;

namespace PosInterface
{
    public class PCPos
    {
        static int running, trace;
        string terminal;
        volatile bool stopped;
        Thread worker;

        // Whether a payment is under way on a reader.
        public static bool IsExecutionInProgress
        {
            get { return running > 0; }
        }

        public void InitSerial(string portName, int baudRate)
        {
            terminal = portName + " (" + baudRate + ")";
        }

        public void InitLAN(string ip, int port)
        {
            terminal = ip + ":" + port;
        }

        // Cancels the payment under way; its handler hears it was cancelled.
        public void Stop()
        {
            stopped = true;
            Thread w = worker;
            if (w != null && w != Thread.CurrentThread) w.Join();
        }

        // Starts a payment of amount (whole rials) and returns at once; the outcome goes to handler.
        // The dialogs pass the amount again as description.
        public void DoASyncPayment(string amount, string payerId, string description, DateTime date, MyHandler handler)
        {
            string at = terminal;
            long value;
            if (at == null) { handler.Report("91", "The reader is not set up (InitSerial or InitLAN).", null); return; }
            if (!long.TryParse(amount, out value) || value <= 0) { handler.Report("13", "Invalid amount: " + amount, null); return; }
            if (IsExecutionInProgress) { handler.Report("94", "The reader is busy with another payment.", null); return; }
            stopped = false;
            Interlocked.Increment(ref running);
            worker = new Thread(() =>
            {
                try
                {
                    // The reader waits for the card and the PIN; Stop() cancels meanwhile.
                    for (int i = 0; i < 10 && !stopped; i++) Thread.Sleep(100);
                    if (stopped) handler.Report("17", "Cancelled at " + at + ".", null);
                    else handler.Report("00", "Approved: " + value + " rials at " + at + ", " + date.ToString("yyyy-MM-dd HH:mm:ss") + ".",
                        Interlocked.Increment(ref trace).ToString("D6"));
                }
                finally { Interlocked.Decrement(ref running); }
            }) { IsBackground = true };
            worker.Start();
        }
    }
}
