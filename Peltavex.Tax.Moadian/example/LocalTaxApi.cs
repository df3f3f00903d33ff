// Local stand-in of the tax system's nonce service for the example and the tests: an
// HttpListener on 127.0.0.1 that answers GET /api/v2/nonce. A failing one answers 500.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Peltavex.Tax.Moadian.Example
{
    /// <summary>
    /// Starts listening in its constructor and serves requests on a background task until Dispose
    /// closes the listener. Each instance gets its own free port.
    /// </summary>
    public sealed class LocalTaxApi : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly bool _failing;

        public LocalTaxApi(bool failing = false)
        {
            _failing = failing;
            // Binding to port 0 makes the operating system pick a free port. The probe is then
            // stopped so that HttpListener can claim the port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = $"http://127.0.0.1:{port}";
            // HttpListener accepts only prefixes that end in a slash.
            _listener.Prefixes.Add(BaseUrl + "/");
            _listener.Start();
            // Serve runs on the thread pool without being awaited, so the constructor returns as
            // soon as the listener is started.
            Task.Run(Serve);
        }

        public string BaseUrl { get; }

        /// <summary>Body sent with a successful nonce reply; {0} is the nonce, {1} the expiry.</summary>
        public string NonceBody { get; set; } = "{{\"nonce\":\"{0}\",\"expDate\":\"{1}\"}}";

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // GetContextAsync throws once the listener is closed, and returning here ends the
                // loop.
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }

                string body;
                var request = context.Request;
                if (_failing)
                {
                    context.Response.StatusCode = 500;
                    body = "internal error";
                }
                else if (request.Url.AbsolutePath == "/api/v2/nonce" && int.TryParse(request.QueryString["timeToLive"], out int ttl))
                {
                    // The nonce is 32 hex digits without hyphens. The expiry is local time plus
                    // ttl seconds, in the "s" pattern yyyy-MM-ddTHH:mm:ss with no offset. Because
                    // of string.Format, literal braces in NonceBody must be doubled.
                    body = string.Format(NonceBody, Guid.NewGuid().ToString("N"), DateTime.Now.AddSeconds(ttl).ToString("s"));
                }
                else
                {
                    context.Response.StatusCode = 404;
                    body = "not found";
                }

                byte[] bytes = Encoding.UTF8.GetBytes(body);
                // The content type is JSON even for the plain error texts. The status stays 200
                // where it was not set.
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            // Closing makes IsListening false and makes the pending GetContextAsync throw, which
            // ends Serve.
            _listener.Close();
        }
    }
}
