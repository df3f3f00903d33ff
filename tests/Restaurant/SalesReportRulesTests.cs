/*
 * Drives FrmRepForoshArayesh's print and close-the-books handlers through FormAccess and checks
 * the message each one shows. LastMessage captures that message. The third test gives
 * VarPublic.conPublic an unopened connection and checks that no Update Res_Sefaresh statement is
 * sent.
 */
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;

namespace Tests.Restaurant
{
    // The sales report's rules that run before any query: printing needs rows, closing the books needs a
    // user and refuses invoices already closed.
    public class SalesReportRulesTests
    {
        /// <summary>
        /// Returns the label text of the last FrmMessage found, or null when the step shows none.
        /// Every FrmMessage found is closed so the step can return.
        /// </summary>
        static string LastMessage(System.Action step)
        {
            string text = null;
            // Idle fires in any message loop the step enters and once more through DoEvents, so a
            // message is caught whether the step waits on it or not.
            System.EventHandler idle = (s, e) =>
            {
                foreach (FrmMessage f in Application.OpenForms.OfType<FrmMessage>().ToArray()) { text = f.lblMessage.Text; f.Close(); }
            };
            Application.Idle += idle;
            try { step(); Application.DoEvents(); }
            finally { Application.Idle -= idle; }
            return text;
        }

        [Fact]
        public void PrintingAnEmptyReportShowsThatNothingIsToPrint()
        {
            var frm = new FrmRepForoshArayesh();
            FormAccess.Set(frm, "RepNum", 1);
            Assert.Equal("اطلاعاتی برای ارسال به چاپگر یافت نشد", LastMessage(() => FormAccess.Raise(frm, "btnPrinter_Click")));
            frm.Dispose();
        }

        [Fact]
        public void ClosingTheBooksNeedsAUserAndOpenInvoices()
        {
            var frm = new FrmRepForoshArayesh();
            // FlagErrAction is a shared static. It is cleared first so the check after the click
            // proves this click set it, and cleared again before the form is disposed.
            VarPublic.FlagErrAction = false;
            Assert.Equal("ابتدا نام کاربر را مشخص نمایید", LastMessage(() => FormAccess.Raise(frm, "btnClose_Click")));
            Assert.True(VarPublic.FlagErrAction);
            FormAccess.Ctl<ComboBox>(frm, "cmbTasviyeh").Text = "بسته شده";
            Assert.Equal("فاکتورهای نمایش داده شده قبلا بسته شده اند", LastMessage(() => FormAccess.Raise(frm, "btnClose_Click")));
            VarPublic.FlagErrAction = false;
            frm.Dispose();
        }

        [Fact]
        public void ClosingTheBooksStopsWhenTheLastClosingNumberCannotBeRead()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                var conBefore = VarPublic.conPublic;
                // The connection is left closed so reading the last closing number fails and the
                // close stops before any update.
                VarPublic.conPublic = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection);   // not opened
                var frm = new FrmRepForoshArayesh();
                try
                {
                    // A user is set so the click gets past the user check to the number lookup.
                    // The confirmation is answered yes.
                    FormAccess.Ctl<ComboBox>(frm, "cmbKarbar").Text = "مدیر";
                    Assert.Equal("اشکالی در به یافتن بزرگترین عدد وارده به وجود آمده است",
                        FormDriver.ReadMessage(() => FormAccess.Raise(frm, "btnClose_Click"), yes: true));
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Update Res_Sefaresh"));
                }
                finally
                {
                    // Restored in finally so later tests get the logged-in connection back.
                    VarPublic.conPublic = conBefore;
                    frm.Dispose();
                }
            }
        }
    }
}
