/*
 * Routes COM connection-point events from a KylixSMS control to .NET delegates and declares the
 * control's dispatch methods. The event provider wraps the control's IConnectionPointContainer and
 * finds the event connection point only when the first handler is added. Each added handler gets
 * its own sink object, advised on that connection point with its own cookie. Incoming COM calls
 * reach every advised sink, and each sink forwards only the event whose delegate it holds.
 * Removing the last sink unadvises it and releases the connection point, so the next add starts
 * over from Init. KylixSMSClass exposes the control's methods through COM by their dispatch IDs.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace KYLIXSMSLib
{
    /// <summary>
    /// COM calls this sink object through _DKylixSMSEvents. FHidden keeps the type out of
    /// type-library browsers, and ClassInterfaceType.None stops an automatic class interface from
    /// being generated, so COM sees only the event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DKylixSMSEvents_SinkHelper : _DKylixSMSEvents
    {
        /// <summary>
        /// The four delegate slots are public so the event provider can fill them. The provider
        /// sets exactly one of them per sink, so each sink answers a single event kind.
        /// </summary>
        public _DKylixSMSEvents_NewSMSReceivedEventHandler m_NewSMSReceivedDelegate;
        public _DKylixSMSEvents_NewDeliveryReportEventHandler m_NewDeliveryReportDelegate;
        public _DKylixSMSEvents_NewUSSDEventHandler m_NewUSSDDelegate;
        public _DKylixSMSEvents_NewCallEventHandler m_NewCallDelegate;
        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise. Unadvise needs this value to
        /// detach this particular sink, so it must stay unchanged while the sink is registered.
        /// </summary>
        public int m_dwCookie;

        public void NewSMSReceived(
          [MarshalAs(UnmanagedType.I4), In] int Folder,
          [MarshalAs(UnmanagedType.I4), In] int Location,
          [MarshalAs(UnmanagedType.BStr), In] string Date,
          [MarshalAs(UnmanagedType.BStr), In] string Time,
          [MarshalAs(UnmanagedType.BStr), In] string Number,
          [MarshalAs(UnmanagedType.BStr), In] string Text,
          [MarshalAs(UnmanagedType.I4), In] int IsUnicode,
          [MarshalAs(UnmanagedType.I4), In] int IsConcatenatedSMS)
        {
            // Every sink on the connection point receives every event, but only the sink created
            // for NewSMSReceived has this delegate set. All other sinks skip the call here, so
            // each handler runs once per event.
            if (m_NewSMSReceivedDelegate != null)
                m_NewSMSReceivedDelegate(Folder, Location, Date, Time, Number, Text, IsUnicode, IsConcatenatedSMS);
        }

        public void NewDeliveryReport(
          [MarshalAs(UnmanagedType.I4), In] int Folder,
          [MarshalAs(UnmanagedType.I4), In] int Location,
          [MarshalAs(UnmanagedType.BStr), In] string Date,
          [MarshalAs(UnmanagedType.BStr), In] string Time,
          [MarshalAs(UnmanagedType.I4), In] int DeliveryStatus,
          [MarshalAs(UnmanagedType.I4), In] int Result)
        {
            // A null check like the one in NewSMSReceived means only sinks registered for delivery
            // reports forward this call; the rest ignore it.
            if (m_NewDeliveryReportDelegate != null)
                m_NewDeliveryReportDelegate(Folder, Location, Date, Time, DeliveryStatus, Result);
        }

        public void NewUSSD([MarshalAs(UnmanagedType.BStr), In] string USSDStatus)
        {
            // USSD sinks forward the status string unchanged; sinks for other events leave it
            // unhandled.
            if (m_NewUSSDDelegate != null)
                m_NewUSSDDelegate(USSDStatus);
        }

        public void NewCall([MarshalAs(UnmanagedType.BStr), In] string Number, [MarshalAs(UnmanagedType.I4), In] int IsStart)
        {
            // IsStart arrives as a plain int and is passed through as-is, without being converted
            // to bool.
            if (m_NewCallDelegate != null)
                m_NewCallDelegate(Number, IsStart);
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. Cookie and
        /// delegates start empty until the provider advises the sink and assigns one handler.
        /// </summary>
        internal _DKylixSMSEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NewSMSReceivedDelegate = null;
            m_NewDeliveryReportDelegate = null;
            m_NewUSSDDelegate = null;
            m_NewCallDelegate = null;
        }
    }

    internal sealed partial class _DKylixSMSEvents_EventProvider : _DKylixSMSEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init uses it to look up the event connection point each
        /// time the provider becomes active again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per added handler, in the order they were added. The field is null before the
        /// first add and again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value marks the provider as inactive. Each add_ method tests it to decide whether
        /// Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and creates a new, empty sink
        /// list. Callers hold the provider lock, and it runs only when m_ConnectionPoint is null,
        /// so an existing list is never replaced while it still holds sinks.
        /// </summary>
        private void Init()
        {
            // Builds the interface ID requested from the container directly from these sixteen
            // bytes, so they must stay exactly as written.
            System.Guid _Guid = new System.Guid(new byte[]
            {
         176,
         144,
         240,
         159,
         105,
         147,
         45,
         73,
         145,
         118,
         64,
         178,
         3,
         204,
         176,
         98
            });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            m_ConnectionPointContainer.FindConnectionPoint(ref _Guid, out ppCP);
            m_ConnectionPoint = ppCP;
            // The list is created together with the connection point. The two fields therefore
            // become non-null as a pair and, on the last removal, return to null as a pair.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribing creates a fresh sink and advises it separately, so adding the same handler
        /// twice creates two connections and the handler runs twice per event.
        /// </summary>
        public void add_NewSMSReceived(_DKylixSMSEvents_NewSMSReceivedEventHandler handler)
        {
            lock (this)
            {
                // Runs the lazy setup on the first add, or on the first add after the last handler
                // was removed.
                if (m_ConnectionPoint == null)
                    Init();
                _DKylixSMSEvents_SinkHelper eventSinkHelper = new _DKylixSMSEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the sink is never added to the list, so no unmatched cookie is
                // left behind.
                m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_NewSMSReceivedDelegate = handler;
                // The sink is kept in the list so a later remove can find its cookie and call
                // Unadvise.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Finds the first sink whose NewSMSReceived delegate equals the handler, then removes and
        /// unadvises only that one sink. If no sink matches, or the handler is null, nothing
        /// changes.
        /// </summary>
        public void remove_NewSMSReceived(_DKylixSMSEvents_NewSMSReceivedEventHandler handler)
        {
            lock (this)
            {
                // A null list means no handler is registered, either because none was ever added
                // or because the last one was removed.
                if (m_aEventSinkHelpers == null)
                    return;
                // count is read before any removal. The loop breaks right after the single
                // RemoveAt, so it never reads an index shifted by that removal.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                do
                {
                    _DKylixSMSEvents_SinkHelper eventSinkHelper = (_DKylixSMSEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate Equals compares target and method, so a new delegate wrapping the
                    // same method on the same object still matches. Sinks for other events have
                    // this field null and are skipped.
                    if (eventSinkHelper.m_NewSMSReceivedDelegate != null && eventSinkHelper.m_NewSMSReceivedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // A count of 1 means the list held only this sink. For example, with three
                        // sinks and a match at index 1, the sink is removed and the connection
                        // point stays. With one sink, the connection point is released.
                        if (count <= 1)
                        {
                            // Releases the runtime callable wrapper's reference to the connection
                            // point once no sinks are left on it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Clearing both fields puts the provider back in its initial state, so
                            // the next add calls Init again.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                            break;
                    }
                    else
                        ++index;
                }
                while (index < count);
            }
        }

        /// <summary>
        /// Works like add_NewSMSReceived but fills only the delivery-report slot of the new sink.
        /// </summary>
        public void add_NewDeliveryReport(_DKylixSMSEvents_NewDeliveryReportEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKylixSMSEvents_SinkHelper eventSinkHelper = new _DKylixSMSEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_NewDeliveryReportDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Works like remove_NewSMSReceived. It checks only delivery-report delegates, so a handler
        /// registered for another event with an equal delegate is not affected.
        /// </summary>
        public void remove_NewDeliveryReport(_DKylixSMSEvents_NewDeliveryReportEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                do
                {
                    _DKylixSMSEvents_SinkHelper eventSinkHelper = (_DKylixSMSEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_NewDeliveryReportDelegate != null && eventSinkHelper.m_NewDeliveryReportDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                            break;
                    }
                    else
                        ++index;
                }
                while (index < count);
            }
        }

        /// <summary>
        /// Each USSD subscription gets its own sink and cookie on the shared connection point.
        /// </summary>
        public void add_NewUSSD(_DKylixSMSEvents_NewUSSDEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKylixSMSEvents_SinkHelper eventSinkHelper = new _DKylixSMSEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_NewUSSDDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Only the first matching USSD sink is removed per call. A handler added twice needs two
        /// removals before it stops running.
        /// </summary>
        public void remove_NewUSSD(_DKylixSMSEvents_NewUSSDEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                do
                {
                    _DKylixSMSEvents_SinkHelper eventSinkHelper = (_DKylixSMSEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_NewUSSDDelegate != null && eventSinkHelper.m_NewUSSDDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                            break;
                    }
                    else
                        ++index;
                }
                while (index < count);
            }
        }

        /// <summary>
        /// Fills the call slot of a new sink after Advise and keeps that sink for a later
        /// remove_NewCall.
        /// </summary>
        public void add_NewCall(_DKylixSMSEvents_NewCallEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKylixSMSEvents_SinkHelper eventSinkHelper = new _DKylixSMSEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_NewCallDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removing the last remaining sink here also tears down the connection point, even if
        /// sinks for other events were removed earlier.
        /// </summary>
        public void remove_NewCall(_DKylixSMSEvents_NewCallEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                do
                {
                    _DKylixSMSEvents_SinkHelper eventSinkHelper = (_DKylixSMSEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_NewCallDelegate != null && eventSinkHelper.m_NewCallDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                            break;
                    }
                    else
                        ++index;
                }
                while (index < count);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException at construction time if the object passed in does
        /// not implement IConnectionPointContainer. No connection point is looked up until the
        /// first handler is added.
        /// </summary>
        public _DKylixSMSEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the finalizer logic directly, then SuppressFinalize stops the garbage collector
        /// from running it a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("6DAC66E0-CBF5-40A6-BA87-33A6EA9EFC62")]
    [ComSourceInterfaces("KYLIXSMSLib._DKylixSMSEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class KylixSMSClass : _DKylixSMS, KylixSMS, _DKylixSMSEvents_Event
    {
        /// <summary>
        /// These members are COM-imported extern methods with no managed body; each call goes to
        /// the control by its DispId. PreserveSig means the native return value comes back as-is
        /// rather than being turned into an exception, so the int results must be checked by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int Connect();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Disconnect();

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CheckConnection();

        /// <summary>
        /// String results are marshaled as BSTR and arrive as managed strings; the same applies to
        /// every getter that returns a string.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetManufacturer();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetModel();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirmware();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIMEI();

        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHardware();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTime();

        /// <summary>
        /// String arguments marked BStr are copied into BSTRs for the call. Only [In] is declared,
        /// so the control's changes to them do not come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern int SetTime([MarshalAs(UnmanagedType.BStr), In] string Time);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetBatteryLevel();

        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSignalLevel();

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSMSCNumber();

        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSMSCNumber([MarshalAs(UnmanagedType.BStr), In] string Number);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern int SendSMS([MarshalAs(UnmanagedType.BStr), In] string Number, [MarshalAs(UnmanagedType.BStr), In] string Text);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AnswerCall();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern int EndCall();

        /// <summary>
        /// Three inputs are passed: two BSTR strings and Timeout as a plain native int. The reply
        /// comes back as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Command([MarshalAs(UnmanagedType.BStr), In] string Command, [MarshalAs(UnmanagedType.BStr), In] string ExitString, [In] int Timeout);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern int SendDTMF([MarshalAs(UnmanagedType.BStr), In] string DTMF);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DialCall([MarshalAs(UnmanagedType.BStr), In] string Number);

        /// <summary>
        /// Folder and Location are the same kind of int values that NewSMSReceived and
        /// NewDeliveryReport report to handlers.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeleteSMS([In] int Folder, [In] int Location);

        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSMSBusy([In] int SMSMemory);

        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSMSCapacity([In] int SMSMemory);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSMSFolderInfo([In] int Folder);

        /// <summary>
        /// IsFirst is passed as a raw int; the control gives it meaning, and no conversion to bool
        /// happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int ReadAllSMS([In] int IsFirst);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CheckNewEvent();

        /// <summary>
        /// ShowErrorBox is an int flag passed straight to the control along with the call.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetLastError([In] int ShowErrorBox);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNetworkInfo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern int SendWAPPush([MarshalAs(UnmanagedType.BStr), In] string Number, [MarshalAs(UnmanagedType.BStr), In] string Text, [MarshalAs(UnmanagedType.BStr), In] string URL);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CountSMSText([MarshalAs(UnmanagedType.BStr), In] string Text);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ReplyUSSD([MarshalAs(UnmanagedType.BStr), In] string Command);

        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EndUSSD();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern int DialUSSD([MarshalAs(UnmanagedType.BStr), In] string Command);

        /// <summary>
        /// -552 is the standard OLE dispatch ID for an ActiveX control's About box, so this member
        /// uses that ID instead of the library's numbered sequence.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
}
