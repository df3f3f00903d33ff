// Stand-in for the Segal caller ID device's library (the CIDR wrapper of its DLL, with the line buttons and
// states that go with it). No device or DLL is reached: CIDR_GetInfo answers false, no event is ever raised,
// no line is saved or played.
using System.Windows.Forms;

namespace MarketPanel.BackupRestore
{
    public static class CIDR
    {
        public delegate void Callback(int line, string msg);

        public static bool CIDR_GetInfo(out string ver, out int max_line)
        {
            ver = "";
            max_line = 0;
            return false;
        }

        public static void CIDR_RegisterEvent(Callback callback, int option) { }

        public static int CIDR_SaveLine(int line, string fileName, string option) { return 0; }

        public static int CIDR_PlayLine(int line) { return 0; }

        public static string CIDR_InfoStr() { return "Caller ID device not reached (stand-in of the CIDR library)."; }
    }

    public enum LineState { NotInitialized, DeviceNotAvailable, Disconnected, HookedOn, HookedOff }

    public enum SaveState { AutoSave, NoSave }

    /// <summary>A button standing for one telephone line.</summary>
    public class PhoneButton : Button
    {
        public string TelName { get => Text; set => Text = value; }
        public LineState TelState { get; set; }
        public SaveState TelSave { get; set; }
    }
}
