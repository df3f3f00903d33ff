// Stand-in for the Sadr POS scale library: ConnectToScale opens the serial port the scale is on and nothing
// more; the scale's protocol is not rebuilt, so no weight, result or confirm event is ever raised.
using System;
using System.IO.Ports;

namespace SadrPosScale
{
    public class PosScaleDevice
    {
        private readonly SerialPort port;

        public PosScaleDevice(string portName, int baudRate) { port = new SerialPort(portName, baudRate); }

        public event EventHandler DeviceConnected;
        public event EventHandler DeviceDisconnected;
        public event EventHandler<ResultEventArgs> ResultEvent;
        public event EventHandler<WeightEventArgs> WeightEvent;
        public event EventHandler SendCommandConfirm;

        /// <summary>Opens the port (throws as SerialPort.Open does when the port is missing).</summary>
        public void ConnectToScale() { port.Open(); }
    }

    public class WeightEventArgs : EventArgs { }

    public class ResultEventArgs : EventArgs { }
}
