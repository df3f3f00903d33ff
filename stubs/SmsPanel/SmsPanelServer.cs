// Stand-in for the outside SMS panels that the program sends through (Kavenegar, the Hiro web service):
// one small local server on this machine. It takes sends, gives each message an id, keeps each account's
// credit and reports a message's status. Nothing leaves the machine.
//
// Address: SMSPANEL_URL (environment), else appSettings "SmsPanelUrl", else http://127.0.0.1:8575/.
// Start:   mono build/SmsPanel/SmsPanel.exe [address] [starting credit]   (Enter or Ctrl+C stops it)
//
// HTTP API (parameters in the query string or as a form-encoded POST body; replies are plain UTF-8 text):
//   POST /send     account, password, from, to (comma-separated numbers), text
//                  -> one message id per receiver, one per line. Each message costs 1 credit.
//                  errors: 400 "no text" / "no receiver", 401 "no account" / "wrong password",
//                          402 "not enough credit"
//   GET  /credit   account, password          -> the account's remaining credit
//   GET  /status   id (comma-separated ids)    -> one line per id: "sent" or "unknown"
//   GET  /messages                            -> every message taken: id, account, from, to, text (tab-separated)
// An account is opened on first use with the starting credit (default 1000) and the password given then.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace SmsPanel
{
    public class SmsPanelServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly long startCredit;
        private readonly Dictionary<string, long> credit = new Dictionary<string, long>();
        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        public readonly List<string[]> Messages = new List<string[]>();
        private long nextId = 100000;

        public SmsPanelServer(string address, long startCredit = 1000)
        {
            listener.Prefixes.Add(address.EndsWith("/") ? address : address + "/");
            this.startCredit = startCredit;
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(Next, null);
        }

        private void Next(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = listener.EndGetContext(ar);
                listener.BeginGetContext(Next, null);
            }
            catch (Exception)
            {
                return;
            }
            try { Serve(ctx); } catch (Exception) { }
        }

        public void Stop() => listener.Close();

        private void Serve(HttpListenerContext ctx)
        {
            NameValueCollection q = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
            if (ctx.Request.HasEntityBody)
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    q.Add(HttpUtility.ParseQueryString(r.ReadToEnd()));
            int status = 200;
            string reply;
            lock (this)
                reply = Answer(ctx.Request.Url.AbsolutePath.Trim('/'), q, ref status);
            byte[] body = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private string Answer(string path, NameValueCollection q, ref int status)
        {
            if (path == "status")
                return string.Join("\n", (q["id"] ?? "").Split(',').Select(id => Messages.Any(m => m[0] == id) ? "sent" : "unknown"));
            if (path == "messages")
                return string.Join("\n", Messages.Select(m => string.Join("\t", m)));
            string account = q["account"] ?? "", password = q["password"] ?? "";
            if (account == "") { status = 401; return "no account"; }
            if (!passwords.ContainsKey(account)) { passwords[account] = password; credit[account] = startCredit; }
            if (passwords[account] != password) { status = 401; return "wrong password"; }
            if (path == "credit")
                return credit[account].ToString();
            if (path != "send") { status = 404; return "unknown request"; }
            string[] to = (q["to"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if ((q["text"] ?? "") == "") { status = 400; return "no text"; }
            if (to.Length == 0) { status = 400; return "no receiver"; }
            if (credit[account] < to.Length) { status = 402; return "not enough credit"; }
            credit[account] -= to.Length;
            var ids = new List<string>();
            foreach (string receiver in to)
            {
                ids.Add((nextId++).ToString());
                Messages.Add(new[] { ids.Last(), account, q["from"] ?? "", receiver, q["text"] });
            }
            return string.Join("\n", ids);
        }

        static void Main(string[] args)
        {
            var server = new SmsPanelServer(args.Length > 0 ? args[0] : SmsPanelClient.Address, args.Length > 1 ? long.Parse(args[1]) : 1000);
            server.Start();
            Console.WriteLine("SMS panel stand-in listening on " + (args.Length > 0 ? args[0] : SmsPanelClient.Address));
            if (Console.In.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
        }
    }
}
