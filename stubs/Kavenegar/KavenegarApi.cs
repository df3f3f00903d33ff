// Stand-in for the Kavenegar SMS SDK: only what ZendeTec calls. The api key is the panel account;
// the work is done by the local SMS-panel stand-in (stubs/SmsPanel).
using System.Net;
using Kavenegar.Exceptions;
using Kavenegar.Models;
using SmsPanel;

namespace Kavenegar
{
    public class KavenegarApi
    {
        private readonly string apikey;

        public KavenegarApi(string apikey)
        {
            this.apikey = apikey;
        }

        public SendResult Send(string sender, string receptor, string message)
        {
            return new SendResult { Messageid = long.Parse(Call("send", "from", sender, "to", receptor, "text", message)) };
        }

        public AccountInfoResult AccountInfo()
        {
            return new AccountInfoResult { RemainCredit = long.Parse(Call("credit")) };
        }

        private string Call(string path, params string[] fields)
        {
            try
            {
                var all = new string[fields.Length + 2];
                all[0] = "account";
                all[1] = apikey;
                fields.CopyTo(all, 2);
                return SmsPanelClient.Call(path, all)[0];
            }
            catch (WebException exp)
            {
                string refusal = SmsPanelClient.Refusal(exp, out int status);
                if (refusal == null)
                    throw new HttpException(exp.Message);
                throw new ApiException(refusal);
            }
        }
    }
}

namespace Kavenegar.Models
{
    public class SendResult
    {
        public long Messageid { get; set; }
    }

    public class AccountInfoResult
    {
        public long RemainCredit { get; set; }
    }
}

namespace Kavenegar.Exceptions
{
    public class KavenegarException : System.Exception
    {
        public KavenegarException(string message) : base(message) { }
    }

    // The panel refused the request (its reply text).
    public class ApiException : KavenegarException
    {
        public ApiException(string message) : base(message) { }
    }

    // The panel could not be reached.
    public class HttpException : KavenegarException
    {
        public HttpException(string message) : base(message) { }
    }
}
