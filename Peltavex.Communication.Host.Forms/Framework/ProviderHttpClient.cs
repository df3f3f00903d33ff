using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Text;

namespace Peltavex.Framework.Services.Communication
{
    /// <summary>
    /// Talks to an SMS panel's web service at the base URL the user saved for the provider:
    /// POST {base}/send (account, password, from, to, text) answers one message id per line,
    /// {base}/credit (account, password) answers the remaining credit. A refusal comes back as
    /// an HTTP error with the panel's reason as text.
    /// </summary>
    public class ProviderHttpClient
    {
        private readonly string _baseUrl;

        public ProviderHttpClient(string baseUrl)
        {
            _baseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
        }

        public string Send(string account, string password, string from, string to, string text)
        {
            return Call("send", "account", account, "password", password, "from", from, "to", to, "text", text)[0].Trim();
        }

        public decimal GetCredit(string account, string password)
        {
            return decimal.Parse(Call("credit", "account", account, "password", password)[0].Trim(), CultureInfo.InvariantCulture);
        }

        private string[] Call(string path, params string[] nameValues)
        {
            var fields = new NameValueCollection();
            for (int i = 0; i < nameValues.Length; i += 2)
                fields.Add(nameValues[i], nameValues[i + 1] ?? string.Empty);
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                return Encoding.UTF8.GetString(web.UploadValues(new Uri(new Uri(_baseUrl), path), fields)).Split('\n');
        }

        /// <summary>The panel's reason for a refused request, or null where no answer came at all.</summary>
        public static string Refusal(WebException exception)
        {
            var response = exception.Response as HttpWebResponse;
            if (response == null)
                return null;
            using (var reader = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return ((int)response.StatusCode) + " " + reader.ReadToEnd();
        }
    }
}
