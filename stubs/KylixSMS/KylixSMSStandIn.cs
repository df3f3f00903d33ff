// Stand-in for the KylixSMS GSM-modem control: KylixSMSClass is a COM class that Mono cannot
// create (it needs ole32.dll), so this plain class serves the KylixSMS interface instead. There is
// no modem: Connect and SendSMS only keep state (1 = done, 0 = not done), sent messages stay in
// Sent, device readings are empty, and an incoming SMS arrives only when Receive is called. The
// events run through the interop's own EventProvider and sink helpers, created the way the
// runtime does for a COM object: from the ComEventInterface attribute, with this object as the
// connection-point container.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace KYLIXSMSLib
{
    public class KylixSMSStandIn : KylixSMS, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        private readonly Dictionary<int, _DKylixSMSEvents> _sinks = new Dictionary<int, _DKylixSMSEvents>();
        private int _nextCookie;
        private int _received;
        private _DKylixSMSEvents_Event _events;

        public bool Connected { get; private set; }

        /// <summary>Number and text of each SMS that SendSMS accepted.</summary>
        public List<KeyValuePair<string, string>> Sent { get; } = new List<KeyValuePair<string, string>>();

        private _DKylixSMSEvents_Event Events
        {
            get
            {
                if (_events == null)
                {
                    var attribute = (ComEventInterfaceAttribute)typeof(_DKylixSMSEvents_Event)
                        .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
                    _events = (_DKylixSMSEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                }
                return _events;
            }
        }

        /// <summary>The network side: an SMS from Number arrives and NewSMSReceived is raised.</summary>
        public void Receive(string number, string text)
        {
            _received++;
            DateTime now = DateTime.Now;
            int isUnicode = 0;
            foreach (char c in text)
                if (c > 127)
                    isUnicode = 1;
            foreach (_DKylixSMSEvents sink in new List<_DKylixSMSEvents>(_sinks.Values))
                sink.NewSMSReceived(1, _received, now.ToString("yyyy/MM/dd"), now.ToString("HH:mm:ss"), number, text, isUnicode, 0);
        }

        public int Connect() { Connected = true; return 1; }
        public int Disconnect() { Connected = false; return 1; }
        public int CheckConnection() { return Connected ? 1 : 0; }

        public int SendSMS(string Number, string Text)
        {
            if (!Connected)
                return 0;
            Sent.Add(new KeyValuePair<string, string>(Number, Text));
            return 1;
        }

        // No modem behind the stand-in: nothing to report, and nothing else is done.
        public string GetManufacturer() { return ""; }
        public string GetModel() { return ""; }
        public string GetFirmware() { return ""; }
        public string GetIMEI() { return ""; }
        public string GetHardware() { return ""; }
        public string GetTime() { return ""; }
        public int SetTime(string Time) { return 0; }
        public int GetBatteryLevel() { return 0; }
        public int GetSignalLevel() { return 0; }
        public string GetSMSCNumber() { return ""; }
        public int SetSMSCNumber(string Number) { return 0; }
        public int AnswerCall() { return 0; }
        public int EndCall() { return 0; }
        public string Command(string Command, string ExitString, int Timeout) { return ""; }
        public int SendDTMF(string DTMF) { return 0; }
        public int DialCall(string Number) { return 0; }
        public int DeleteSMS(int Folder, int Location) { return 0; }
        public int GetSMSBusy(int SMSMemory) { return 0; }
        public int GetSMSCapacity(int SMSMemory) { return 0; }
        public string GetSMSFolderInfo(int Folder) { return ""; }
        public int ReadAllSMS(int IsFirst) { return 0; }
        public int CheckNewEvent() { return 0; }
        public int GetLastError(int ShowErrorBox) { return 0; }
        public string GetNetworkInfo() { return ""; }
        public int SendWAPPush(string Number, string Text, string URL) { return 0; }
        public string CountSMSText(string Text) { return ""; }
        public int ReplyUSSD(string Command) { return 0; }
        public int EndUSSD() { return 0; }
        public int DialUSSD(string Command) { return 0; }
        public void AboutBox() { }

        public event _DKylixSMSEvents_NewSMSReceivedEventHandler NewSMSReceived
        {
            add { Events.NewSMSReceived += value; }
            remove { Release(() => Events.NewSMSReceived -= value); }
        }

        public event _DKylixSMSEvents_NewDeliveryReportEventHandler NewDeliveryReport
        {
            add { Events.NewDeliveryReport += value; }
            remove { Release(() => Events.NewDeliveryReport -= value); }
        }

        public event _DKylixSMSEvents_NewUSSDEventHandler NewUSSD
        {
            add { Events.NewUSSD += value; }
            remove { Release(() => Events.NewUSSD -= value); }
        }

        public event _DKylixSMSEvents_NewCallEventHandler NewCall
        {
            add { Events.NewCall += value; }
            remove { Release(() => Events.NewCall -= value); }
        }

        /// <summary>
        /// The EventProvider releases its connection point as a COM object after the last remove;
        /// this one is a managed object, so that release throws ArgumentException after the sink
        /// is already unadvised.
        /// </summary>
        private static void Release(Action remove)
        {
            try { remove(); }
            catch (ArgumentException) { }
        }

        public void Dispose()
        {
            (_events as IDisposable)?.Dispose();
        }

        void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_DKylixSMSEvents).GUID ? this : null;
        }

        void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        void IConnectionPoint.Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++_nextCookie;
            _sinks.Add(pdwCookie, (_DKylixSMSEvents)pUnkSink);
        }

        void IConnectionPoint.Unadvise(int dwCookie)
        {
            _sinks.Remove(dwCookie);
        }

        void IConnectionPoint.GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DKylixSMSEvents).GUID;
        }

        void IConnectionPoint.GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        void IConnectionPoint.EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
