using System.Collections.Generic;
using KYLIXSMSLib;
using Xunit;

namespace Tests.Libraries
{
    // The modem is the stand-in; the events run through the interop's EventProvider and sink helpers.
    public class KylixSmsTests
    {
        [Fact]
        public void ConnectSendAndReceiveAnSms()
        {
            using (var standIn = new KylixSMSStandIn())
            {
                KylixSMS modem = standIn;
                var received = new List<string>();
                modem.NewSMSReceived += (folder, location, date, time, number, text, isUnicode, isConcatenated) =>
                    received.Add(number + ":" + text + ":" + isUnicode);

                Assert.Equal(1, modem.Connect());
                Assert.Equal(1, modem.SendSMS("09120000000", "سلام"));
                standIn.Receive("09120000000", "جواب");

                Assert.Equal(new KeyValuePair<string, string>("09120000000", "سلام"), Assert.Single(standIn.Sent));
                Assert.Equal(new[] { "09120000000:جواب:1" }, received);
            }
        }

        [Fact]
        public void EachAddIsOneSubscriptionAndEachRemoveDropsOne()
        {
            using (var standIn = new KylixSMSStandIn())
            {
                KylixSMS modem = standIn;
                int sms = 0, calls = 0;
                _DKylixSMSEvents_NewSMSReceivedEventHandler onSms = (f, l, d, t, n, x, u, c) => sms++;
                modem.NewCall += (number, isStart) => calls++;
                modem.NewSMSReceived += onSms;
                modem.NewSMSReceived += onSms;

                standIn.Receive("0912", "a");
                Assert.Equal(2, sms);

                modem.NewSMSReceived -= onSms;
                standIn.Receive("0912", "b");
                Assert.Equal(3, sms);

                modem.NewSMSReceived -= onSms;
                modem.NewSMSReceived -= onSms;
                standIn.Receive("0912", "c");
                Assert.Equal(3, sms);
                Assert.Equal(0, calls);
            }
        }

        [Fact]
        public void DisposeUnadvisesEveryHandler()
        {
            var standIn = new KylixSMSStandIn();
            int sms = 0;
            standIn.NewSMSReceived += (f, l, d, t, n, x, u, c) => sms++;
            standIn.NewSMSReceived += (f, l, d, t, n, x, u, c) => sms++;
            standIn.Dispose();
            standIn.Receive("0912", "a");
            Assert.Equal(0, sms);
        }
    }
}
