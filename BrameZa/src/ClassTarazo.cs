/*
 * Connects to a scale through PosScaleDevice, passing the static PortNames string and the number
 * 9600. Connect calls ConnectToScale first and only then attaches the five event handlers, so any
 * event raised during ConnectToScale reaches none of them. Each handler body is empty, so weights
 * and results arrive but nothing acts on them.
 */
using System;
using SadrPosScale;

namespace BrameZa
{
    class ClassTarazo
    {
        /// <summary>
        /// Static, so one port setting is shared by every ClassTarazo instance and must be set
        /// before Connect.
        /// </summary>
        public static string PortNames = string.Empty;
        public PosScaleDevice PosScale = null;

        public void Connect()
        {
            try
            {
                // If the constructor throws, PosScale stays null. If ConnectToScale throws, none
                // of the handlers below get attached. In both cases the error goes on to the caller.
                PosScale = new PosScaleDevice(PortNames, 9600);
                PosScale.ConnectToScale();
                PosScale.DeviceConnected += MainForm_DeviceConnected;
                PosScale.DeviceDisconnected += MainForm_DeviceDisconnect;
                PosScale.ResultEvent += MainForm_ResultEvent;
                PosScale.WeightEvent += MainForm_WeightEvent;
                PosScale.SendCommandConfirm += MainForm_SendCommandConfirm;
            }
            catch
            {
                throw;
                
            }
        }


        private void MainForm_SendCommandConfirm(object sender, EventArgs e)
        {
        }

        private void MainForm_WeightEvent(object sender, WeightEventArgs e)
        {
        }

        private void MainForm_ResultEvent(object sender, ResultEventArgs e)
        {
        }

        private void MainForm_DeviceDisconnect(object sender, EventArgs e)
        {
        }

        private void MainForm_DeviceConnected(object sender, EventArgs e)
        {
        }
    }
}
