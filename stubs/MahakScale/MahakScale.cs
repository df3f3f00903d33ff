// Stand-in for the Mahak scale library (NewDLL.NewMahakScale and MahakScale.MahakScale): the scales' protocol is
// not rebuilt, so no scale is found or added (mahakScales stays empty), no event is raised and nothing is read.
using System;
using System.Collections.Generic;

namespace NewDLL
{
    public class NewMahakScale : IDisposable
    {
        public delegate bool ReceiveSalePacketDelegate(List<object[]> result);
        public delegate void FindScaleDelegate(object result, int id);
        public delegate void FindIPDelegate(object result);

        public event ReceiveSalePacketDelegate ReceiveSalePacketEvent;
        public event FindScaleDelegate FindScaleEvent;
        public event FindIPDelegate FindIPEvent;

        public MahakScale.MahakScale[] mahakScales = new MahakScale.MahakScale[0];
        public string[] IPs = new string[0];
        public bool isActiveEventIP;
        public bool isInFoundScaleMode;
        /// <summary>Whether the scale on the serial port was added: never, nothing is spoken to.</summary>
        public bool AddScaleBySerialPort { get; private set; }

        public NewMahakScale(bool overNetwork, string ip, int ipPort, string serialPort, int baudRate, bool newVersion, bool withSale, bool a, bool b) { }

        /// <summary>Names this stand-in, not a Mahak library version.</summary>
        public string GetDllVersion() { return "stand-in"; }

        public string[] GetLog() { return new string[0]; }

        public void Dispose() { }
    }
}

namespace MahakScale
{
    /// <summary>One scale. None is ever made by the stand-in; its commands answer false with ErrComment.</summary>
    public partial class MahakScale : IDisposable
    {
        public enum UpdatingStates { Initialize, None, Get_Scale_Info, Get_Firmware_Update, Start_FirmwareUpdate, Firmware_FileContent, Finish }

        public const string NotReached = "No scale is reached (stand-in of the Mahak scale library).";

        public string ErrComment = NotReached;
        public string addressIPport = "";
        public UpdatingStates UpdateState = UpdatingStates.None;

        public void Dispose() { }
    }
}
