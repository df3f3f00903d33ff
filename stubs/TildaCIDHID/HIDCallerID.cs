// Stand-in for the Tilda USB caller ID library (TildaCIDHID): no USB device is looked for, so the device is
// never found and no call is reported; MsgResult says so.
using System;

namespace TildaCIDHID
{
    using TildaCIDHID.Public;

    public class HIDCallerID : IDisposable
    {
        public delegate void HIDEvent();
        public delegate void HIDDataRawEvent(string data);
        public delegate void HIDDataReceivedEvent(CalllogDetail calllog);

        public event HIDEvent HIDConnect;
        public event HIDEvent HIDDisConnect;
        public event HIDEvent HIDStandby;
        public event HIDDataRawEvent HIDDataRaw;
        public event HIDDataReceivedEvent HIDDataReceived;

        public string MsgResult { get; private set; } = "";

        /// <summary>Looks for no device: raises HIDDisConnect with MsgResult telling that none was found.</summary>
        public void tryFindDevice(IntPtr windowHandle)
        {
            MsgResult = "Caller ID device not found (stand-in of TildaCIDHID).";
            HIDDisConnect?.Invoke();
        }

        public void OnDeviceChange(int msg, IntPtr wParam, IntPtr lParam, out bool handled) { handled = false; }

        public void Dispose() { }
    }
}

namespace TildaCIDHID.Public
{
    /// <summary>One call record as the device reports it.</summary>
    public class CalllogDetail
    {
        public int LineNumber { get; set; }
        public string Number { get; set; } = "";
        public string DialNumber { get; set; } = "";
        public string DigitDialNumber { get; set; } = "";
        public string Rings { get; set; } = "";
        public string Status { get; set; } = "";
        public string Time { get; set; } = "";
        public int Duration { get; set; } = -1;
        public bool Hookon { get; set; }
        public bool Hookoff { get; set; }
        public string sUpdateFileds { get; set; } = "";
    }
}
