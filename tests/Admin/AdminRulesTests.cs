/*
 * Checks DatePersianToday's conversions in both directions, and how many makers FrmCallerIDSet's
 * load puts in its caller-box list for each licence. StrConnection points at NoServer so that the
 * form's query fails quickly.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Xunit;

namespace Tests.Admin
{
    // Rules of the administration and device jobs that run without SQL Server.
    public class AdminRulesTests
    {
        // A local address where no SQL Server listens: the forms' queries fail at once.
        internal const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=BrameZa;User ID=sa;Password=x;Connect Timeout=1";

        [Fact]
        public void PersianDateFormsAndBackupStamp()
        {
            // 20 March 2024 is 1403/01/01. Mode 1 also stores the compact date in
            // VarPublic.StrDateBackup, so the next assertion depends on this call running first.
            Assert.Equal("1403/01/01", DatePersianToday.MiladiToSamsi(2024, 3, 20, 1));
            Assert.Equal("14030101", VarPublic.StrDateBackup);
            Assert.Equal("چهارشنبه 1 فروردین ", DatePersianToday.MiladiToSamsi(2024, 3, 20, 2));
            // Mode 4 returns the month name only: 20 March 2025 is 1403/12/30, the last day of
            // Esfand. A mode with no case, such as 9, returns an empty string.
            Assert.Equal("اسفند", DatePersianToday.MiladiToSamsi(2025, 3, 20, 4));
            Assert.Equal("", DatePersianToday.MiladiToSamsi(2024, 3, 20, 9));
        }

        [Fact]
        public void PersianDateBackToGregorian()
        {
            Assert.Equal(new DateTime(2024, 3, 20), DatePersianToday.shamsitomiladi("1403/01/01"));
            // 1403 has an Esfand 30, which maps to 20 March 2025; 1402 has only 29 days in Esfand,
            // so its day 30 throws.
            Assert.Equal(new DateTime(2025, 3, 20), DatePersianToday.shamsitomiladi("1403/12/30"));
            Assert.Throws<ArgumentOutOfRangeException>(() => DatePersianToday.shamsitomiladi("1402/12/30"));
        }

        private static int CallerMakersOffered(string licence)
        {
            // Both statics are restored in the finally block, whatever the load did.
            string old = VarPublic.SoftLicens, oldCon = VarPublic.StrConnection;
            VarPublic.SoftLicens = licence;
            VarPublic.StrConnection = NoServer;
            var frm = new FrmCallerIDSet();
            try
            {
                try
                {
                    typeof(FrmCallerIDSet).GetMethod("FrmCallerIDSet_Load", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(frm, new object[] { frm, EventArgs.Empty });
                }
                catch (TargetInvocationException) { } // tbl_CallerSet is read after the lists are filled
                var cmb = (ComboBox)typeof(FrmCallerIDSet).GetField("cmbCompanyName1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // The count is read after the load has thrown, so it shows the lists filled before
                // tbl_CallerSet was read.
                return cmb.Items.Count;
            }
            finally
            {
                frm.Dispose();
                VarPublic.SoftLicens = old;
                VarPublic.StrConnection = oldCon;
            }
        }

        [Fact]
        public void FreeLicenceOffersNoSegalCallerBox()
        {
            // A Free licence offers two makers and a Lock licence offers three.
            Assert.Equal(2, CallerMakersOffered("Free"));
            Assert.Equal(3, CallerMakersOffered("Lock"));
        }
    }
}
