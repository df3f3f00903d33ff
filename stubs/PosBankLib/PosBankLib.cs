// Stand-in for PosBankLib (bank card terminals): the terminals' protocols are not rebuilt, so SendToPos
// reaches no terminal and never approves a payment.
namespace PosBankLib.Class
{
    public class CommonType
    {
        public enum BankType { Saman, Parsian, Melli, Keshavarzi, Pasargad, Mellat, Refah, FanavaEasypay, BankMeli, IranKish, Asanpardakht, BMI, Behpardakht }

        public enum MediaType { Usb, ZipCom, Lan }
    }
}

namespace PosBankLib.BLL
{
    using PosBankLib.Class;

    public class PosConfig
    {
        public string IpAddress { get; set; }
        public string TerminalId { get; set; }

        /// <summary>Returns false: no terminal is reached; result tells so.</summary>
        public bool SendToPos(CommonType.BankType bank, CommonType.MediaType media, long amount, int timeOut, string textOnBill,
            string ip, string terminalId, string posId, string portNumber, string acceptorId, ref string result)
        {
            result = "No card terminal is reached (stand-in of PosBankLib).";
            return false;
        }
    }
}
