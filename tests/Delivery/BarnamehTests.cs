/*
 * Drives FrmBarnameh directly in five ways: its browse-then-new state, the order of the save's
 * field checks, the digit grouping of amount boxes, a save with an emptied charge, and a delete.
 * The checks and formatting need no database. The save and delete run against SqlServerStandIn and
 * are judged by the statements it recorded. LastMessage captures the text of any FrmMessage a step
 * brings up, so each check can be read one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;

namespace Tests.Delivery
{
    // FrmBarnameh (the waybill): nothing in the program opens it, so it is opened directly.
    public class BarnamehTests
    {
        /// <summary>
        /// Runs step, then pumps messages with DoEvents. On idle, it closes every open FrmMessage
        /// and keeps the last label text, so a message shown modally is closed by its own loop's
        /// idle and the step can return. It returns null when no message appeared.
        /// </summary>
        static string LastMessage(System.Action step)
        {
            string text = null;
            System.EventHandler idle = (s, e) =>
            {
                foreach (FrmMessage f in Application.OpenForms.OfType<FrmMessage>().ToArray()) { text = f.lblMessage.Text; f.Close(); }
            };
            Application.Idle += idle;
            // The handler is removed in finally, so it never outlives this call even if the step
            // throws.
            try { step(); Application.DoEvents(); }
            finally { Application.Idle -= idle; }
            return text;
        }

        [Fact]
        public void WaybillOpensBrowsingAndNewOpensItsFields()
        {
            var frm = new FrmBarnameh();
            NoServerStep.Run(() => frm.Show());
            try
            {
                Assert.True(frm.Visible);
                // Before New, the form is only browsing: the field group and Save are disabled.
                Assert.False(FormAccess.Ctl<Control>(frm, "grp2").Enabled);
                Assert.False(FormAccess.Ctl<Control>(frm, "btnSave").Enabled);
                FormAccess.Raise(frm, "btnNew_Click");
                Assert.True(FormAccess.Ctl<Control>(frm, "grp2").Enabled);
                Assert.True(FormAccess.Ctl<Control>(frm, "btnSave").Enabled);
            }
            finally { frm.Close(); }
        }

        // The save's checks, in their order, before anything reaches the database.
        [Fact]
        public void SaveNeedsSenderReceiverTheirPhonesDriverAndFare()
        {
            var frm = new FrmBarnameh();
            // Each call returns the first failed check's message. Filling one more field between
            // calls shows the checks' order.
            System.Func<string> save = () => LastMessage(() => FormAccess.Raise(frm, "btnSave_Click"));
            Assert.Equal("فرستنده را مشخص نمایید", save());
            FormAccess.Ctl<Control>(frm, "txtNameF").Text = "A";
            Assert.Equal("گیرنده را مشخص نمایید", save());
            FormAccess.Ctl<Control>(frm, "txtNameG").Text = "B";
            Assert.Equal("تلفن و یا موبایل فرستنده را مشخص نمایید", save());
            // Only the mobile is given for the sender and only the telephone for the receiver, so
            // either one satisfies the phone check.
            FormAccess.Ctl<Control>(frm, "txtMobileF").Text = "0912";
            Assert.Equal("تلفن و یا موبایل گیرنده را مشخص نمایید", save());
            FormAccess.Ctl<Control>(frm, "txtTelG").Text = "021";
            Assert.Equal("نام راننده اول را مشخص نمایید", save());
            FormAccess.Ctl<Control>(frm, "txtNameDriver1").Text = "C";
            // The fare box is emptied explicitly, so the fare check fails whatever the box starts
            // with.
            FormAccess.Ctl<Control>(frm, "txtCurHamle").Text = "";
            Assert.Equal("کرایه حمل را مشخص نمایید", save());
            // The form was never shown, so it is disposed rather than closed.
            frm.Dispose();
        }

        // Amount boxes group their digits as they are typed; zero stays as typed.
        [Fact]
        public void AmountsAreGroupedAsTyped()
        {
            var frm = new FrmBarnameh();
            var txt = FormAccess.Ctl<Control>(frm, "txtCurHamle");
            txt.Text = "1234567";
            // The expected value uses the same "#,#" format, so the group separator follows the
            // current culture.
            Assert.Equal(1234567d.ToString("#,#"), txt.Text);
            txt.Text = "0";
            // "#,#" turns 0 into an empty string, so this checks that a typed zero is left as "0"
            // rather than reformatted.
            Assert.Equal("0", txt.Text);
            frm.Dispose();
        }

        // A new waybill whose commission box was emptied (an optional charge, as SumFactor counts it) is saved, the charge as
        // 0; the save stopped at the format error of the empty box.
        [Fact]
        public void WaybillWithAnEmptyChargeIsSaved()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // The FrmPayam forms already open are snapshotted, so finally closes only the ones
                // this save opened.
                var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
                var frm = new FrmBarnameh();
                try
                {
                    FormAccess.Raise(frm, "btnNew_Click");
                    // Each entry is "box value" split at the space. "txtCurComision " splits into
                    // the box name and "", which empties the commission box.
                    foreach (string box in new[] { "txtCodeF 1", "txtNameF A", "txtMobileF 0912", "txtCodeG 2", "txtNameG B", "txtTelG 021",
                                 "txCodeDriver1 3", "txtNameDriver1 C", "txtCurHamle 500000", "txtCurComision " })
                        FormAccess.Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
                    Assert.Null(FormDriver.ReadMessage(() => FormAccess.Raise(frm, "btnSave_Click")));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into tbl_Barnameh("));
                    // After the save, the emptied charge box shows 0.
                    Assert.Equal("0", FormAccess.Ctl<Control>(frm, "txtCurComision").Text);
                }
                finally
                {
                    frm.Dispose();
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
                }
            }
        }

        // A loaded waybill deleted (yes to the question) leaves the form: its boxes are emptied.
        [Fact]
        public void DeletedWaybillLeavesTheForm()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                var frm = new FrmBarnameh();
                try
                {
                    FormAccess.Ctl<Control>(frm, "txtidBarnameh").Text = "5";
                    FormAccess.Ctl<Control>(frm, "txtNameF").Text = "A";
                    // yes: true answers the delete question with yes, so the DELETE goes through.
                    FormDriver.ReadMessage(() => FormAccess.Raise(frm, "btnDel_Click"), yes: true);
                    Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM tbl_Barnameh WHERE idBarnameh = 5"));
                    Assert.Equal("", FormAccess.Ctl<Control>(frm, "txtidBarnameh").Text);
                    Assert.Equal("", FormAccess.Ctl<Control>(frm, "txtNameF").Text);
                }
                finally { frm.Dispose(); }
            }
        }
    }
}
