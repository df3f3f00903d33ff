// Stand-in helper: the one way the SMS stand-ins (stubs/Kavenegar, stubs/HiroSms) reach the local SMS-panel
// stand-in (SmsPanelServer.cs). Compiled into each of them by a link in its project file.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;

namespace SmsPanel
{
    internal static class SmsPanelClient
    {
        // The setting that points the SMS code at the panel: SMSPANEL_URL (environment), else appSettings "SmsPanelUrl".
        public static string Address =>
            Environment.GetEnvironmentVariable("SMSPANEL_URL") ?? ConfigurationManager.AppSettings["SmsPanelUrl"] ?? "http://127.0.0.1:8575/";

        // Posts name/value pairs to the panel; returns the reply's lines. A refusal throws a WebException with the reply.
        public static string[] Call(string path, params string[] nameValues)
        {
            var fields = new NameValueCollection();
            for (int i = 0; i < nameValues.Length; i += 2)
                fields.Add(nameValues[i], nameValues[i + 1] ?? "");
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                return Encoding.UTF8.GetString(web.UploadValues(new Uri(new Uri(Address), path), fields)).Split('\n');
        }

        // The panel's reply text to a refused request, or null where no reply came.
        public static string Refusal(WebException exp, out int status)
        {
            var resp = exp.Response as HttpWebResponse;
            status = resp == null ? 0 : (int)resp.StatusCode;
            if (resp == null)
                return null;
            using (var r = new System.IO.StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                return r.ReadToEnd();
        }
    }
}
