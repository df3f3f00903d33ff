// Stand-in for the Hiro SMS web-service proxy (ZendeTec.sms.Send): only what ZendeTec calls.
// User and password are the panel account; the work is done by the local SMS-panel stand-in (stubs/SmsPanel).
// As the form reads the service (FrmSendSmsWeb.ShowErr), a reply of 20 or less is an error code:
// 0 wrong user or password, 1 not enough credit, 7 empty text, 9 no receiver.
using System.Linq;
using System.Net;
using SmsPanel;

namespace ZendeTec.sms
{
    public class Send
    {
        public string[] SendSMS(string from, string[] to, string text, string expire, string user, string pass)
        {
            try
            {
                return SmsPanelClient.Call("send", "account", user, "password", pass, "from", from, "to", string.Join(",", to), "text", text);
            }
            catch (WebException exp)
            {
                string refusal = SmsPanelClient.Refusal(exp, out int status);
                if (refusal == null)
                    throw;
                return new[] { status == 401 ? "0" : status == 402 ? "1" : refusal == "no text" ? "7" : refusal == "no receiver" ? "9" : "11" };
            }
        }

        public string GetCredit(string user, string pass)
        {
            return SmsPanelClient.Call("credit", "account", user, "password", pass)[0];
        }

        public string[] GetStatus(string user, string pass, string[] packIds)
        {
            return SmsPanelClient.Call("status", "account", user, "password", pass, "id", string.Join(",", packIds));
        }

        public string[] SendMultiSMS(string[] from, string[] to, string[] bodies, string[] types, string user, string pass)
        {
            return to.Select((receiver, i) => SendSMS(from[i], new[] { receiver }, bodies[i], "0", user, pass)[0]).ToArray();
        }
    }
}
