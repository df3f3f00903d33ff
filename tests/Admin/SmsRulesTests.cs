/*
 * Checks the text that InsertSms.InsertSmsSql queues for each set of SMS settings. Settings writes
 * the private static fields that a settings load would fill. Queue then calls InsertSmsSql with
 * StrConnection on NoServer and returns its result, along with the text of the one command it
 * added to AccessSmsQueue.Commands, if any. Each test sets every field it relies on first, because
 * the statics keep their values from one test to the next.
 */
using System;
using System.Linq;
using System.Reflection;
using BrameZa;
using Xunit;

namespace Tests.Admin
{
    // The SMS texts InsertSms builds from the ResSmsSet templates, and the queue each send method
    // takes. Without the server the settings keep their last values, set here as a load would.
    public class SmsRulesTests
    {
        private static void Settings(bool on, bool eshterak, string ravesh, string descMoshtarak = "", string descPeyk = "",
            bool curFactor = false, bool nameRes = false, string companyName = "", string companyTel = "")
        {
            // The fields are private statics of InsertSms, so they are written through reflection
            // with a null target.
            Action<string, object> set = (name, value) =>
                typeof(InsertSms).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
            set("FlagchkSmsOn", on);
            set("FlagchkSmsEshterak", eshterak);
            set("FlagchkSmsPeyk", false);
            set("FlagchkCurFactor", curFactor);
            set("FlagchkNameRes", nameRes);
            set("StrRaveshErsaleSMS", ravesh);
            set("StrtxtDescMoshtarak", descMoshtarak);
            set("StrtxtDescPeyk", descPeyk);
            set("StrtxtDescThanks", "");
            set("StrBasetxtName", companyName);
            set("StrBasetxtTel", companyTel);
        }

        // Queues through InsertSmsSql (its settings loads fail on the absent server and show a
        // message box, closed here); returns its answer and the text queued, if any.
        private static Tuple<bool, string> Queue(string desc, string name, string code, int kind, string cur = "")
        {
            string oldCon = VarPublic.StrConnection;
            VarPublic.StrConnection = AdminRulesTests.NoServer;
            // Commands queued by earlier calls are skipped, so only this call's command is
            // checked.
            int before = AccessSmsQueue.Commands.Count;
            bool ok = false;
            try
            {
                AdminJobTests.Opened(() => ok = InsertSms.InsertSmsSql("09120000000", desc, false, name, code, kind, cur, new[] { "", "", "", "" }));
            }
            finally
            {
                VarPublic.StrConnection = oldCon;
            }
            var queued = AccessSmsQueue.Commands.Skip(before).ToList();
            // A call queues at most one SMS: its key is the insert SQL, value 0 is the number and
            // value 1 is the text.
            Assert.True(queued.Count <= 1);
            if (queued.Count == 1)
            {
                Assert.StartsWith("Insert Into tbl_SMS_One", queued[0].Key);
                Assert.Equal("09120000000", queued[0].Value[0]);
            }
            // A null text means nothing was queued.
            return Tuple.Create(ok, queued.Count == 1 ? (string)queued[0].Value[1] : null);
        }

        [Fact]
        public void SubscriptionTextFillsTheTemplateOrFallsBack()
        {
            // Kind 1 fills {a} with the name and {b} with the code, here "علی" and "15".
            Settings(true, true, "پنل اکسس", descMoshtarak: "{a} عزیز، کد شما {b}");
            Assert.Equal(Tuple.Create(true, "علی عزیز، کد شما 15"), Queue("", "علی", "15", 1));

            // With an empty template the fixed text is used, with the code on its own line between
            // two newlines.
            Settings(true, true, "پنل اکسس");
            Assert.Equal("مشترک گرامی با تشکر از اینکه ما را انتخاب کرده اید کد اشتراک شما " + Environment.NewLine + "15" + Environment.NewLine + " می باشد",
                Queue("", "علی", "15", 1).Item2);
        }

        [Fact]
        public void CourierTextAddsAmountAndCompanyLine()
        {
            // Kind 7 uses the courier template. It adds the amount line because curFactor is on,
            // and the company name and phone lines because nameRes is on.
            Settings(true, true, "پنل اکسس", descPeyk: "{a} ({b})", curFactor: true, nameRes: true, companyName: "رستوران", companyTel: "021");
            Assert.Equal("علی (15)" + Environment.NewLine + " مبلغ فاکتور:250,000" + Environment.NewLine + "رستوران" + Environment.NewLine + "021",
                Queue("", "علی", "15", 7, "250,000").Item2);
        }

        [Fact]
        public void SendingOffQueuesTheTextAsGiven()
        {
            // With sending off, the given text is queued unchanged and the template is ignored.
            Settings(false, true, "پنل اکسس", descMoshtarak: "{a}");
            Assert.Equal("متن آزاد", Queue("متن آزاد", "علی", "15", 1).Item2);
        }

        [Fact]
        public void UnknownSendMethodQueuesNothing()
        {
            // An empty send method queues nothing, and InsertSmsSql returns false.
            Settings(true, true, "");
            Assert.Equal(Tuple.Create(false, (string)null), Queue("متن", "علی", "15", 1));
        }
    }
}
