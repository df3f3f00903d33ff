/*
 * Opens reports from the sales main window, Program.MainWindow("SALE"), while logged in against
 * SqlServerStandIn, and checks the statements and grids they produce. The constructor runs before
 * each test: it opens the shared public connection and answers the user's access row, and Dispose
 * closes SqlServerStandIn afterwards. A window opened modally from a menu is driven by an
 * Application.Idle handler, which finds it, marks it through Tag, runs its button and closes it.
 * Report windows come from ComboBoxReselectTests.Opens and are driven directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Store
{
    // The sales window's stock items beside the invoice (the rial documents' FIFO and final tally, the stock
    // documents report), logged in against SqlServerStandIn.
    public class StockReportsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own login.
        /// </summary>
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();

        public StockReportsTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
            // Answers the user's access row before any window asks for it.
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
        }

        public void Dispose() => sql.Dispose();

        // S:mnuGhatee (FrmGhateeRiali), "rial documents": a purchase return of item 7 enters the FIFO at item 7's purchase
        // price (7,000), not at that of whatever item is first in the FIFO (item 5, 9,999: the lookup left out the code).
        [Fact]
        public void PurchaseReturnTakesItsOwnItemsPriceFromTheFifo()
        {
            // The purchase return line: id 31 in voucher 30, item 7, quantity 2.
            sql.Answer("BargashtMS = 1", SqlServerStandIn.Cols("idSharhSanadMS R_idSanadMS", typeof(int))
                .Concat(SqlServerStandIn.Cols("CodeKalaMS TeadadMS", typeof(double))).Concat(SqlServerStandIn.Cols("DateTeadadMS", typeof(string))).ToArray(),
                new object[] { 31, 30, 7.0, 2.0, "1403/02/10" });
            var list = SqlServerStandIn.Cols("IdResidStore", typeof(int)).Concat(SqlServerStandIn.Cols("txtDateSanad txtNumberSanad cmbAnbar txtNameF NumberNameSanad", typeof(string))).ToArray();
            sql.Answer("From Store_SanadResid ", list);
            sql.Answer("From Store_SanadMasraf ", list);
            var fifo = SqlServerStandIn.Cols("IdFIFO", typeof(int)).Concat(SqlServerStandIn.Cols("CodeKala CurKharidVahed", typeof(double))).ToArray();
            // The lookup by CodeKala gives item 7 at 7000, while the one by FlagEnd alone gives
            // item 5 at 9999. Only a lookup that names the item yields 7000.
            sql.Answer("From Store_FIFO Where CodeKala", fifo, new object[] { 2, 7.0, 7000.0 });
            sql.Answer("From Store_FIFO Where FlagEnd", fifo, new object[] { 1, 5.0, 9999.0 });
            Form master = Program.MainWindow("SALE");
            // FrmPayam windows open before the run are kept, so only the ones this run adds are
            // closed.
            var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
            bool opened = false;
            EventHandler user = (s, e) =>
            {
                // Idle fires again and again; a null Tag marks a window not yet handled, and
                // setting it keeps btnCalc from running twice.
                foreach (var f in Application.OpenForms.OfType<FrmGhateeRiali>().Where(f => f.Tag == null).ToArray())
                {
                    opened = true;
                    f.Tag = "done";
                    Ctl<CheckBox>(f, "optRiali").Checked = true;
                    Raise(f, "btnCalc_Click");
                    f.Close();
                }
            };
            Application.Idle += user;
            // The menu click stays inside the modal window's loop until the Idle handler closes
            // it. yes: true answers any confirmation with yes.
            try { FormDriver.ReadMessage(() => Raise(master, "mnuGhatee_Click"), yes: true); }
            finally
            {
                Application.Idle -= user;
                foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
                master.Dispose();
            }
            Assert.True(opened);
            string insert = sql.Statements.Single(t => t.Contains("Insert Into Store_FIFO"));
            // The price is read as 8 bytes from the insert and turned into a double. 7000 is item
            // 7's price, while 9999 would be item 5's.
            Assert.Equal(7000, BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(insert, "@CurKharidVahed", 8), 0));
        }

        // S:mnuRepRiali (FrmRepKala), the documents report for item 7 with issues included: it lists item 7's issue only
        // and its out-total is that issue's value (the issue query had no item condition, so item 9's issue came too).
        [Fact]
        public void DocumentsReportForOneItemListsThatItemsIssuesOnly()
        {
            // One receipt line: 10 at 1000, for 10000.
            sql.Answer("FROM Store_SanadResid INNER JOIN", SqlServerStandIn.Cols("txtDateSanad txtNumberSanad txtNameF DescKala", typeof(string))
                .Concat(SqlServerStandIn.Cols("TedadAsli CurVahed CurTotal", typeof(double))).ToArray(),
                new object[] { "1403/02/01", "1", "پخش", "ماست", 10.0, 1000.0, 10000.0 });
            var issues = SqlServerStandIn.Cols("txtDateSanad txtNumberSanad txtNameF DescKala", typeof(string))
                .Concat(SqlServerStandIn.Cols("TedadAsli CurVahedOut CurTotalOut", typeof(double))).ToArray();
            // The issue query filtered on CodeKalaMS answers only item 7's issue of 4 at 1000. An
            // unfiltered issue query would also bring the second item's 5 at 3000, making the
            // out-total 4000 + 15000 = 19000 instead of 4000.
            sql.Answer("CodeKalaMS = @CodeKala", issues, new object[] { "1403/02/05", "2", "فروش", "ماست", 4.0, 1000.0, 4000.0 });
            sql.Answer("FROM Store_SanadMasraf INNER JOIN", issues, new object[] { "1403/02/05", "2", "فروش", "ماست", 4.0, 1000.0, 4000.0 },
                new object[] { "1403/02/06", "3", "فروش", "پنیر", 5.0, 3000.0, 15000.0 });
            Form master = Program.MainWindow("SALE");
            var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmRepKala>(sql, master, "mnuRepRiali_Click");
            try
            {
                Ctl<Control>(frm, "txtCodeKala").Text = "7";
                Ctl<CheckBox>(frm, "chkHavleh").Checked = true;
                Tests.Restaurant.OrderAndDeliveryTests.Run(() => Raise(frm, "btnRefresh_Click"));
                var grid = Ctl<DataGridView>(frm, "GridView");
                // Exactly two rows must be listed, the receipt and item 7's issue.
                Assert.Equal(new[] { "ماست", "ماست" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DescKala"].Value.ToString()));
                Assert.Equal(4000, Convert.ToDouble(Ctl<Control>(frm, "lblSum02").Text));
            }
            finally
            {
                Tests.Restaurant.OrderAndDeliveryTests.Run(() => frm.Close());
                master.Dispose();
            }
        }

        // S:mnuGhatee (FrmGhateeRiali), "show final tally documents": its button, captioned "undo final tally documents",
        // puts the listed receipts and issues back to temporary (it did nothing).
        [Fact]
        public void UndoFinalTallyButtonPutsTheDocumentsBackToTemporary()
        {
            var list = SqlServerStandIn.Cols("IdResidStore", typeof(int)).Concat(SqlServerStandIn.Cols("txtDateSanad txtNumberSanad cmbAnbar txtNameF NumberNameSanad", typeof(string))).ToArray();
            // One receipt, id 4, is listed, and the issue list is empty.
            sql.Answer("From Store_SanadResid ", list, new object[] { 4, "1403/02/01", "1", "مرکزی", "پخش", "2" });
            sql.Answer("From Store_SanadMasraf ", list);
            Form master = Program.MainWindow("SALE");
            var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
            string caption = null;
            EventHandler user = (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<FrmGhateeRiali>().Where(f => f.Tag == null).ToArray())
                {
                    f.Tag = "done";
                    // With this option ticked, btnCalc's caption is read before the click, so the
                    // check below covers the caption the user sees.
                    Ctl<CheckBox>(f, "optViewGhateeTedadi").Checked = true;
                    caption = Ctl<Control>(f, "btnCalc").Text;
                    Raise(f, "btnCalc_Click");
                    f.Close();
                }
            };
            Application.Idle += user;
            try { FormDriver.ReadMessage(() => Raise(master, "mnuGhatee_Click"), yes: true); }
            finally
            {
                Application.Idle -= user;
                foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
                master.Dispose();
            }
            Assert.Equal("برگشت از قطعی اسناد تعدادی", caption);
            // Both tables must be set back to FlagGhateeTedadi = 0, and the receipts' update must
            // also carry the temporary status text.
            Assert.Contains(sql.Statements, t => t.Contains("Update Store_SanadResid Set FlagGhateeTedadi = 0") && t.Contains("ثبت موقت"));
            Assert.Contains(sql.Statements, t => t.Contains("Update Store_SanadMasraf Set FlagGhateeTedadi = 0"));
        }

        // S:mnuRepRiali (FrmRepKala), the documents report with receipts but without "opening balance" ticked (both load
        // the same receipts): the receipts' in-price columns stay shown (they were hidden unless both were ticked).
        [Fact]
        public void ReceiptsWithoutOpeningBalanceKeepTheirInPrices()
        {
            sql.Answer("FROM Store_SanadResid INNER JOIN", SqlServerStandIn.Cols("txtDateSanad txtNumberSanad txtNameF DescKala", typeof(string))
                .Concat(SqlServerStandIn.Cols("TedadAsli CurVahed CurTotal", typeof(double))).ToArray(),
                new object[] { "1403/02/01", "1", "پخش", "ماست", 10.0, 1000.0, 10000.0 });
            Form master = Program.MainWindow("SALE");
            var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmRepKala>(sql, master, "mnuRepRiali_Click");
            try
            {
                // Opening balance is unticked while receipts stay included. One receipt row must
                // show, with both price columns visible.
                Ctl<CheckBox>(frm, "chkEbteda").Checked = false;
                Tests.Restaurant.OrderAndDeliveryTests.Run(() => Raise(frm, "btnRefresh_Click"));
                var grid = Ctl<DataGridView>(frm, "GridView");
                Assert.Equal(1, grid.RowCount);
                Assert.True(grid.Columns["CurVahed"].Visible && grid.Columns["CurTotal"].Visible);
            }
            finally
            {
                Tests.Restaurant.OrderAndDeliveryTests.Run(() => frm.Close());
                master.Dispose();
            }
        }
    }
}
