// The rest of the KylixSMS interop, written from its callers in Interop.KYLIXSMSLib.cs: the
// control's interfaces, the event interface and delegates, the class's events and the
// EventProvider's Finalize. The control's interface GUID and event DispIds are not in the given
// code and are left out; the events IID is the one Init builds.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace KYLIXSMSLib
{
    /// <summary>
    /// Calls on this interface go through IDispatch using the DispId on each method, so each number
    /// must match the control's own. Reordering or renaming members here changes nothing at run
    /// time, but a wrong DispId reaches a different member or none at all.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DKylixSMS
    {
        [DispId(27)] [PreserveSig] int Connect();
        [DispId(28)] [PreserveSig] int Disconnect();
        [DispId(29)] [PreserveSig] int CheckConnection();
        [DispId(30)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetManufacturer();
        [DispId(31)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetModel();
        [DispId(32)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetFirmware();
        [DispId(33)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetIMEI();
        [DispId(34)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetHardware();
        [DispId(35)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetTime();
        [DispId(36)] [PreserveSig] int SetTime([MarshalAs(UnmanagedType.BStr), In] string Time);
        [DispId(37)] [PreserveSig] int GetBatteryLevel();
        [DispId(38)] [PreserveSig] int GetSignalLevel();
        [DispId(39)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetSMSCNumber();
        [DispId(40)] [PreserveSig] int SetSMSCNumber([MarshalAs(UnmanagedType.BStr), In] string Number);
        [DispId(41)] [PreserveSig] int SendSMS([MarshalAs(UnmanagedType.BStr), In] string Number, [MarshalAs(UnmanagedType.BStr), In] string Text);
        [DispId(42)] [PreserveSig] int AnswerCall();
        [DispId(43)] [PreserveSig] int EndCall();
        [DispId(44)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string Command([MarshalAs(UnmanagedType.BStr), In] string Command, [MarshalAs(UnmanagedType.BStr), In] string ExitString, [In] int Timeout);
        [DispId(45)] [PreserveSig] int SendDTMF([MarshalAs(UnmanagedType.BStr), In] string DTMF);
        [DispId(46)] [PreserveSig] int DialCall([MarshalAs(UnmanagedType.BStr), In] string Number);
        [DispId(47)] [PreserveSig] int DeleteSMS([In] int Folder, [In] int Location);
        [DispId(48)] [PreserveSig] int GetSMSBusy([In] int SMSMemory);
        [DispId(49)] [PreserveSig] int GetSMSCapacity([In] int SMSMemory);
        [DispId(50)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetSMSFolderInfo([In] int Folder);
        [DispId(51)] [PreserveSig] int ReadAllSMS([In] int IsFirst);
        [DispId(52)] [PreserveSig] int CheckNewEvent();
        [DispId(53)] [PreserveSig] int GetLastError([In] int ShowErrorBox);
        [DispId(54)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string GetNetworkInfo();
        [DispId(55)] [PreserveSig] int SendWAPPush([MarshalAs(UnmanagedType.BStr), In] string Number, [MarshalAs(UnmanagedType.BStr), In] string Text, [MarshalAs(UnmanagedType.BStr), In] string URL);
        [DispId(56)] [PreserveSig] [return: MarshalAs(UnmanagedType.BStr)] string CountSMSText([MarshalAs(UnmanagedType.BStr), In] string Text);
        [DispId(57)] [PreserveSig] int ReplyUSSD([MarshalAs(UnmanagedType.BStr), In] string Command);
        [DispId(58)] [PreserveSig] int EndUSSD();
        [DispId(59)] [PreserveSig] int DialUSSD([MarshalAs(UnmanagedType.BStr), In] string Command);
        /// <summary>
        /// -552 is the standard OLE dispatch id for an ActiveX control's About box
        /// (DISPID_ABOUTBOX), which is why it sits apart from the 27–59 run.
        /// </summary>
        [DispId(-552)] [PreserveSig] void AboutBox();
    }

    /// <summary>The control's own interface: its methods and its events.</summary>
    public interface KylixSMS : _DKylixSMS, _DKylixSMSEvents_Event
    {
    }

    /// <summary>The outgoing (event) interface that the sinks implement.</summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("9FF090B0-9369-492D-9176-40B203CCB062")]
    public interface _DKylixSMSEvents
    {
        /// <summary>
        /// Arguments arrive marshaled as 32-bit integers and BSTR strings. IsUnicode and
        /// IsConcatenatedSMS come as int, not bool, so handlers test them as numbers.
        /// </summary>
        void NewSMSReceived(
          [MarshalAs(UnmanagedType.I4), In] int Folder,
          [MarshalAs(UnmanagedType.I4), In] int Location,
          [MarshalAs(UnmanagedType.BStr), In] string Date,
          [MarshalAs(UnmanagedType.BStr), In] string Time,
          [MarshalAs(UnmanagedType.BStr), In] string Number,
          [MarshalAs(UnmanagedType.BStr), In] string Text,
          [MarshalAs(UnmanagedType.I4), In] int IsUnicode,
          [MarshalAs(UnmanagedType.I4), In] int IsConcatenatedSMS);

        /// <summary>
        /// Starts with the same Folder, Location, Date and Time arguments as NewSMSReceived and
        /// ends with two ints. The matching delegate below must list them in the same order and
        /// with the same types.
        /// </summary>
        void NewDeliveryReport(
          [MarshalAs(UnmanagedType.I4), In] int Folder,
          [MarshalAs(UnmanagedType.I4), In] int Location,
          [MarshalAs(UnmanagedType.BStr), In] string Date,
          [MarshalAs(UnmanagedType.BStr), In] string Time,
          [MarshalAs(UnmanagedType.I4), In] int DeliveryStatus,
          [MarshalAs(UnmanagedType.I4), In] int Result);

        /// <summary>
        /// The USSD status arrives as a single BSTR, with no folder or location.
        /// </summary>
        void NewUSSD([MarshalAs(UnmanagedType.BStr), In] string USSDStatus);

        /// <summary>
        /// Like the flags of NewSMSReceived, IsStart is passed as an int.
        /// </summary>
        void NewCall([MarshalAs(UnmanagedType.BStr), In] string Number, [MarshalAs(UnmanagedType.I4), In] int IsStart);
    }

    /// <summary>The events as .NET events; on a COM object the runtime serves them through the EventProvider.</summary>
    [ComEventInterface(typeof(_DKylixSMSEvents), typeof(_DKylixSMSEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DKylixSMSEvents_Event
    {
        /// <summary>
        /// Each event is typed by one of the delegates below, whose parameter list copies the
        /// matching _DKylixSMSEvents method exactly, so changing one side alone breaks the pairing.
        /// </summary>
        event _DKylixSMSEvents_NewSMSReceivedEventHandler NewSMSReceived;
        event _DKylixSMSEvents_NewDeliveryReportEventHandler NewDeliveryReport;
        event _DKylixSMSEvents_NewUSSDEventHandler NewUSSD;
        event _DKylixSMSEvents_NewCallEventHandler NewCall;
    }

    /// <summary>
    /// Like the other three delegates, this is ComVisible(false), so none of them is exported to
    /// COM; they serve only .NET subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DKylixSMSEvents_NewSMSReceivedEventHandler(int Folder, int Location, string Date, string Time, string Number, string Text, int IsUnicode, int IsConcatenatedSMS);

    [ComVisible(false)]
    public delegate void _DKylixSMSEvents_NewDeliveryReportEventHandler(int Folder, int Location, string Date, string Time, int DeliveryStatus, int Result);

    [ComVisible(false)]
    public delegate void _DKylixSMSEvents_NewUSSDEventHandler(string USSDStatus);

    [ComVisible(false)]
    public delegate void _DKylixSMSEvents_NewCallEventHandler(string Number, int IsStart);

    public partial class KylixSMSClass
    {
        /// <summary>
        /// Declared extern with no accessors, so KylixSMSClass keeps no handler list of its own for
        /// these events.
        /// </summary>
        public virtual extern event _DKylixSMSEvents_NewSMSReceivedEventHandler NewSMSReceived;
        public virtual extern event _DKylixSMSEvents_NewDeliveryReportEventHandler NewDeliveryReport;
        public virtual extern event _DKylixSMSEvents_NewUSSDEventHandler NewUSSD;
        public virtual extern event _DKylixSMSEvents_NewCallEventHandler NewCall;
    }

    internal sealed partial class _DKylixSMSEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so these events are reachable only through a
        /// _DKylixSMSEvents_Event reference. Each accessor just hands the handler to this class's
        /// add_NewSMSReceived or remove_NewSMSReceived.
        /// </summary>
        event _DKylixSMSEvents_NewSMSReceivedEventHandler _DKylixSMSEvents_Event.NewSMSReceived
        {
            add { add_NewSMSReceived(value); }
            remove { remove_NewSMSReceived(value); }
        }

        /// <summary>
        /// Same forwarding for delivery reports, to add_NewDeliveryReport and
        /// remove_NewDeliveryReport.
        /// </summary>
        event _DKylixSMSEvents_NewDeliveryReportEventHandler _DKylixSMSEvents_Event.NewDeliveryReport
        {
            add { add_NewDeliveryReport(value); }
            remove { remove_NewDeliveryReport(value); }
        }

        /// <summary>
        /// Same forwarding for USSD, to add_NewUSSD and remove_NewUSSD.
        /// </summary>
        event _DKylixSMSEvents_NewUSSDEventHandler _DKylixSMSEvents_Event.NewUSSD
        {
            add { add_NewUSSD(value); }
            remove { remove_NewUSSD(value); }
        }

        /// <summary>
        /// Same forwarding for calls, to add_NewCall and remove_NewCall.
        /// </summary>
        event _DKylixSMSEvents_NewCallEventHandler _DKylixSMSEvents_Event.NewCall
        {
            add { add_NewCall(value); }
            remove { remove_NewCall(value); }
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Dispose calls it;
        /// an error on the way out is dropped.
        /// </summary>
        public void Finalize()
        {
            // Locks on the provider instance itself, so the teardown does not interleave with
            // other code that locks the same object.
            lock (this)
            {
                try
                {
                    // No connection point means nothing was ever connected, so there is nothing to
                    // unadvise or release.
                    if (m_ConnectionPoint == null)
                        return;
                    // Each sink is unadvised by the cookie it received when advised. The catch
                    // sits outside the loop, so an exception from one Unadvise skips the remaining
                    // sinks and the release below.
                    foreach (_DKylixSMSEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    // Releases this wrapper's reference to the connection point once every sink
                    // has been unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
