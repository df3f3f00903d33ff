/*
 * Checks that the KylixSMSStandIn, used through the interop's KylixSMS interface, keeps one
 * subscription for each += and drops one for each -=. It also checks that Dispose removes every
 * handler, so later messages reach none.
 */
using KYLIXSMSLib;
using Xunit;

namespace Tests.Libraries
{
    // The interop's EventProvider and sink helpers, with the modem stand-in as connection point.
    public class KylixSmsTests
    {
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
                // The same delegate added twice counts as two subscriptions, so one message raises
                // the counter by 2.
                modem.NewSMSReceived += onSms;

                standIn.Receive("0912", "a");
                Assert.Equal(2, sms);

                modem.NewSMSReceived -= onSms;
                standIn.Receive("0912", "b");
                Assert.Equal(3, sms);

                // The first of these removals drops the last subscription. The second finds
                // nothing to remove, so the count stays at 3.
                modem.NewSMSReceived -= onSms;
                modem.NewSMSReceived -= onSms;
                standIn.Receive("0912", "c");
                Assert.Equal(3, sms);
                // NewCall had a handler, but no call was ever raised.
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
