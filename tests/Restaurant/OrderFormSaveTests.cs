using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.Restaurant
{
    // Against SqlServerStandIn, logged in as FrmLogin connects: the order form as R:mnuSabtSefaresh opens it
    // (CallFormRes 1), its save with the payment step, its order list and a courier given from that list.
    public class OrderFormSaveTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly int callFormRes = VarPublic.CallFormRes;
        private readonly string licence = VarPublic.SoftLicens;
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;
        private FrmSefareshTable frm;

        public OrderFormSaveTests()
        {
            // The connection must come up, so a failure shows here rather than as a later,
            // unrelated assertion.
            Assert.True(VarPublic.ClassConnectionPublic());
            VarPublic.SoftLicens = "Professional";
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
            // The year's settings row with chkVajeh (the payment step after a save) on.
            sql.Answer("From Res_SetSoft", new object[] { "chkZamanEjbari", typeof(bool), "chkRound", typeof(bool), "txtRound", typeof(int),
                "chkCalcService", typeof(bool), "txtDarsadService", typeof(double), "chkCalcMaliyat", typeof(bool), "txtDarsadMaliyat", typeof(double),
                "chkVajeh", typeof(bool), "chkSabtNew", typeof(bool), "chkCodeDefault", typeof(bool), "txtCodeDefault", typeof(double),
                "chkBedBes", typeof(bool), "chkNoSaleNoCode", typeof(bool), "cmbTypeNumberFactor", typeof(string), "txtStartNumberFactor", typeof(int),
                "chkBastehBandi", typeof(bool), "chkHamle", typeof(bool), "CurBastehBandi", typeof(double), "CurHamle", typeof(double) },
                new object[] { false, false, 0, false, 0d, false, 0d, true, true, false, 0d, false, false, "روزانه", 1, false, false, 0d, 0d });
            // The menu group 3 and its item 11, which grid mode lists.
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) },
                new object[] { 3, "پیتزا", 1 });
            // Item 11 of group 3 at 250,000, the only row GridList shows after the group click.
            sql.Answer("From Res_tblGhaza", new object[] { "IdGhaza", typeof(int), "CodeMenu", typeof(int), "NameGhaza", typeof(string),
                "NamayeshMenu", typeof(bool), "OlaviyatGhaza", typeof(int), "BarCode", typeof(string), "MablaghGhaza", typeof(int),
                "MablaghGhaza2", typeof(int), "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool),
                "chkNoMaliyat", typeof(bool) },
                new object[] { 11, 3, "پیتزا مخصوص", false, 1, "", 250000, 0, "آشپزخانه", 0, false, false });
        }

        public void Dispose()
        {
            if (frm != null) Run(() => frm.Close());
            VarPublic.CallFormRes = callFormRes;
            VarPublic.SoftLicens = licence;
            FrmSefareshTable.frm1 = openOrder;
            sql.Dispose();
        }

        private void Open()
        {
            // Set before the form is built, matching how R:mnuSabtSefaresh opens it.
            VarPublic.CallFormRes = 1;
            frm = new FrmSefareshTable();
            // Show runs through Run, and its error list must be empty, so failures during load
            // surface here.
            Assert.Equal("", string.Join("\n", Run(() => frm.Show())));
        }

        // The saved order 57 as Res_Sefaresh lists it.
        private void AnswerSavedOrder()
        {
            string[] text = { "DateFactor", "TimeFactor", "NameMoshtari", "NamePeyk", "TimeRaftPeyk", "MizFactor", "PagerFactor", "TelMoshtari",
                "MobileMoshtari", "AddressMoshtari", "GroupWorkChap", "UserNewName" };
            string[] number = { "NumberFactor", "SumCurMenuTotal", "CurColFactor", "CurOther", "CurPoz", "CurNaghad", "CurBed", "CurBes" };
            // Keyed on the query's CurOther alias; values line up by position. Order 57 is
            // unsettled and open, then come twelve text columns, then NumberFactor 3 and totals of
            // 250,000.
            sql.Answer("AS CurOther From Res_Sefaresh", new object[] { "IdSefaresh", typeof(int), "ChkTasvieh", typeof(bool), "FlagCloseFactor", typeof(bool) }
                .Concat(text.SelectMany(c => new object[] { c, typeof(string) })).Concat(number.SelectMany(c => new object[] { c, typeof(double) })).ToArray(),
                new object[] { 57, false, false, "1403/05/01", "12:00", "بدون اشتراک", "", "", "", "", "", "", "", "آشپزخانه", "مدیر",
                    3d, 250000d, 250000d, 0d, 0d, 0d, 0d, 0d });
        }

        // With chkVajeh on, a saved order (one item from its group in the grid) opens the payment step, stores what it
        // got, and the form is blank for the next order.
        [Fact]
        public void OrderSavedWithThePaymentStepIsSavedOnceAndTheFormIsBlank()
        {
            // The insert returns id 57, the same order the list answer names, so the payment step
            // works on the order just saved.
            sql.Answer("SCOPE_IDENTITY", new object[] { "Id", typeof(int) }, new object[] { 57 });
            AnswerSavedOrder();   // the payment step lists the orders again
            Open();
            var groups = Ctl<DataGridView>(frm, "GridDasteh");
            var items = Ctl<DataGridView>(frm, "GridList");
            groups.CurrentCell = groups.Rows[0].Cells["TypeMenu"];
            Run(() => Raise(frm, "GridDasteh_Click"));
            items.CurrentCell = items.Rows[0].Cells["NameGhaza"];
            // The event args name column 2, row 0, matching the current cell set above.
            Run(() => Call(frm, "GridList_CellMouseClick", items, new DataGridViewCellMouseEventArgs(2, 0, 5, 5,
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))));
            // There is one line before the save.
            Assert.Equal(1, Ctl<DataGridView>(frm, "GridFactor").RowCount);
            var errors = Run(() => Raise(frm, "btnSave_Click"));
            Assert.Equal("", string.Join("\n", errors));
            // There is exactly one insert and one payment update, so the payment step does not
            // save the order a second time.
            Assert.Single(sql.Statements, t => t.Contains("INSERT INTO Res_Sefaresh("));
            Assert.Single(sql.Statements, t => t.Contains("Update Res_Sefaresh Set CurNaghad"));
            // An empty grid and an empty IdSefaresh leave the form ready for a new order rather
            // than an edit of 57.
            Assert.Equal(0, Ctl<DataGridView>(frm, "GridFactor").RowCount);
            Assert.Equal("", Ctl<Control>(frm, "IdSefaresh").Text);
        }

        // btnFactor's first press lists the saved orders in the order list it shows.
        [Fact]
        public void FirstPressOfTheOrderListListsTheSavedOrders()
        {
            AnswerSavedOrder();
            Open();
            Run(() => Raise(frm, "btnFactor_Click"));
            Assert.True(Ctl<Control>(frm, "grpView").Visible);
            // Order 57 from the answer is the first listed row, so that first press both showed
            // and filled the list.
            Assert.Equal(57, Ctl<DataGridView>(frm, "GridViewFactor").Rows[0].Cells["IdSefaresh"].Value);
        }

        // A listed order's courier menu shows the couriers; pressing one stores it on the order and closes the panel.
        [Fact]
        public void CourierChosenForAListedOrderIsStoredAndItsPanelCloses()
        {
            AnswerSavedOrder();
            // Couriers are looked up by role; the single answer becomes btnPeyk01's caption.
            sql.Answer("cmbSemat =N'پیک موتوری'", new object[] { "CodeDriver", typeof(int), "NameDriver", typeof(string) }, new object[] { 7, "رضا" });
            Open();
            var list = Ctl<DataGridView>(frm, "GridViewFactor");
            // Refresh loads order 57 into the list, so MenuPeyk has a current order to act on.
            Run(() => Raise(frm, "btnRefresh_Click"));
            list.CurrentCell = list.Rows[0].Cells["NumberFactor"];
            Run(() => Raise(frm, "MenuPeyk_Click"));
            var peyk = Ctl<Button>(frm, "btnPeyk01");
            Assert.Equal("رضا", peyk.Text);
            var errors = Run(() => Raise(frm, "btnPeyk01_Click"));
            Assert.Equal("", string.Join("\n", errors));
            // The update must name the chosen courier, and Single also rules out a repeated write.
            string update = sql.Statements.Single(t => t.Contains("Update Res_Sefaresh Set CodePeyk"));
            Assert.Contains("رضا", update);
            Assert.False(Ctl<Control>(frm, "grpPayk").Visible);
        }
    }
}
