// Stand-in for the PosInterface handler the dialogs pass to PCPos.DoASyncPayment (see PCPos.cs): the reader
// reports the outcome of the payment to it. It is in the global namespace because frmRegOrderPayment uses
// it unqualified from namespace Duty without importing PosInterface.
public class MyHandler
{
    // "00" when approved; null until the reader has answered.
    public string ResponseCode { get; private set; }
    public string Message { get; private set; }
    public string TraceNumber { get; private set; }

    internal void Report(string responseCode, string message, string traceNumber)
    {
        ResponseCode = responseCode;
        Message = message;
        TraceNumber = traceNumber;
    }
}
