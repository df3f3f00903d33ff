// Example: MoadianApiClient.GetNonceAsync against a local stand-in of the tax API on 127.0.0.1,
// first a working server, then a failing one.
using System;
using Peltavex.Tax.Moadian.Api;
using Peltavex.Tax.Moadian.Models;

namespace Peltavex.Tax.Moadian.Example
{
    internal static class Program
    {
        /// <summary>
        /// Returns 0 when the working server yields a nonce and the failing server makes the call
        /// throw. It returns 1 when the failing call succeeds. An error from the first call is not
        /// caught.
        /// </summary>
        private static int Main()
        {
            using (var server = new LocalTaxApi())
            {
                var client = new MoadianApiClient(new MoadianSettings { BaseUrl = server.BaseUrl });
                // GetAwaiter().GetResult() blocks until the call ends and rethrows the original
                // exception, not an AggregateException.
                NonceResponse nonce = client.GetNonceAsync(30).GetAwaiter().GetResult();
                Console.WriteLine($"{server.BaseUrl}: nonce {nonce.nonce}, expires {nonce.expDate}");
            }

            using (var server = new LocalTaxApi(failing: true))
            {
                var client = new MoadianApiClient(new MoadianSettings { BaseUrl = server.BaseUrl });
                try
                {
                    // No argument is given here, so the client's default value is used.
                    client.GetNonceAsync().GetAwaiter().GetResult();
                    Console.WriteLine("failing server: no error");
                    return 1;
                }
                catch (Exception ex)
                {
                    // Any exception counts as the expected outcome for the failing server.
                    Console.WriteLine($"{server.BaseUrl} (failing): {ex.Message}");
                }
            }

            return 0;
        }
    }
}
