using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.Restaurant
{
    // The restaurant order form as R:mnuSabtSefaresh opens it, logged in against SqlServerStandIn.
    public class OrderFormAmountsTests : IDisposable
    {
        private readonly SqlServerStandIn sql = LoggedIn();
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;
        private readonly int callFormRes = VarPublic.CallFormRes;
        private readonly string licence = VarPublic.SoftLicens;
        private readonly Form master = Program.MainWindow("RES");
        private FrmSefareshTable order;

        public OrderFormAmountsTests()
        {
            VarPublic.SoftLicens = "Professional";
        }

        public void Dispose()
        {
            if (order != null) Run(() => order.Close());
            master.Dispose();
            FrmSefareshTable.frm1 = openOrder;
            VarPublic.CallFormRes = callFormRes;
            VarPublic.SoftLicens = licence;
            sql.Dispose();
        }

        // The order form from the main window, with the menu groups it lists (none).
        private void Open()
        {
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) });
            order = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmSefareshTable>(sql, master, "mnuSabtSefaresh_Click");
        }

        // The line of a weighed item read from a scale barcode (prefix 20, item 12301, weight 01.250) costs its weight times
        // the price: 1.25 × 80,000 = 100,000, not the price of one.
        [Fact]
        public void ScaleBarcodeLineCostsItsWeightTimesThePrice()
        {
            sql.Answer("From com_SetTarazo", new object[] { "idTarazo", typeof(int), "chkTarazo", typeof(bool), "txtPishTarazo", typeof(int),
                "txtCodeKalaTarazo", typeof(int), "txtVaznTarazo", typeof(int), "txtTedadAsharTarazo", typeof(int), "txtAddTarazo", typeof(int),
                "txtTarazoCurTedad", typeof(int), "txtCodeTarazoTotal", typeof(string), "chkTarazoTotal", typeof(bool),
                "txtCodeKalaMontakhab", typeof(double), "lblNameMontakhab", typeof(string), "cmbVahedCurTarazo", typeof(string) },
                new object[] { 1, true, 20, 5, 5, 3, 0, 10, "888888", false, 0.0, "", "ریال" });
            sql.Answer("Where BarCode=@BarCode", new object[] { "IdGhaza", typeof(int), "NameGhaza", typeof(string), "MablaghGhaza", typeof(int),
                "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool), "chkNoMaliyat", typeof(bool) },
                new object[] { 12301, "پنیر", 80000, "آشپزخانه", 0, false, false });
            Open();
            var barcode = Ctl<Control>(order, "txtBarcode");
            barcode.Text = "201230101250";
            Run(() => Call(order, "txtBarcode_KeyDown", barcode, new KeyEventArgs(Keys.Return)));
            var line = Ctl<DataGridView>(order, "GridFactor").Rows[0];
            Assert.Equal(1.25, Convert.ToDouble(line.Cells["TedadSefaresh"].Value));
            Assert.Equal(100000, Convert.ToDouble(line.Cells["CurMenuTotal"].Value));
            Assert.Equal("100,000", Ctl<Control>(order, "txtCurFactor").Text);
        }

        // The year's Res_SetSoft row as FrmSetRes saves it: daily numbering, the delivery (chkHamle, CurHamle) and packaging
        // (chkBastehBandi, CurBastehBandi) charges on; a packaging amount of 0 charges each item's MablaghBaste.
        private void AnswerSettings(double packaging = 15000d)
        {
            sql.Answer("From Res_SetSoft", new object[] { "chkZamanEjbari", typeof(bool), "chkRound", typeof(bool), "txtRound", typeof(int),
                "chkCalcService", typeof(bool), "txtDarsadService", typeof(double), "chkCalcMaliyat", typeof(bool), "txtDarsadMaliyat", typeof(double),
                "chkVajeh", typeof(bool), "chkSabtNew", typeof(bool), "chkCodeDefault", typeof(bool), "txtCodeDefault", typeof(double),
                "chkBedBes", typeof(bool), "chkNoSaleNoCode", typeof(bool), "cmbTypeNumberFactor", typeof(string), "txtStartNumberFactor", typeof(int),
                "chkBastehBandi", typeof(bool), "chkHamle", typeof(bool), "CurBastehBandi", typeof(double), "CurHamle", typeof(double) },
                new object[] { false, false, 0, false, 0d, false, 0d, false, false, false, 0d, false, false, "روزانه", 1, true, true, packaging, 50000d });
        }

        // An item typed by its barcode.
        private void AddItem()
        {
            sql.Answer("Where BarCode=@BarCode", new object[] { "IdGhaza", typeof(int), "NameGhaza", typeof(string), "MablaghGhaza", typeof(int),
                "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool), "chkNoMaliyat", typeof(bool) },
                new object[] { 11, "پیتزا مخصوص", 250000, "آشپزخانه", 0, false, false });
            var barcode = Ctl<Control>(order, "txtBarcode");
            barcode.Text = "5001";
            Run(() => Call(order, "txtBarcode_KeyDown", barcode, new KeyEventArgs(Keys.Return)));
        }

        private static double Amount(string request, string parameter) => BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(request, parameter, 8), 0);

        // The delivery print group (btnPrint01 "پیک", Ctrl+F1), whose tbl_SetPrinterGroup row takes the delivery and packaging
        // charges, saves the order with the charges of the restaurant settings.
        [Fact]
        public void DeliveryGroupSavesTheOrderWithTheSetDeliveryAndPackagingCharges()
        {
            AnswerSettings();
            sql.Answer("From tbl_SetPrinterGroup", new object[] { "chkMaliyat", typeof(bool), "chkService", typeof(bool), "chkCurBastehBandi", typeof(bool),
                "chkFormDaryaft", typeof(bool), "chkHamle", typeof(bool) }, new object[] { false, false, true, false, true });
            sql.Answer("SCOPE_IDENTITY", new object[] { "Id", typeof(int) }, new object[] { 57 });
            Open();
            AddItem();
            Run(() => Raise(order, "btnPrint01_Click"));   // then "no printer set for the user"
            string insert = sql.Statements.Single(t => t.Contains("INSERT INTO Res_Sefaresh("));
            Assert.Equal(50000, Amount(insert, "@CurHamle"));
            Assert.Equal(15000, Amount(insert, "@CurPakage"));
            Assert.Equal(315000, Amount(insert, "@CurMandeh"));
        }
        // A saved order (two lines: 2 × 50,000 and 1 × 50,000) opened from the order list, a 10% discount typed, and its
        // second line deleted: the discount is 10% of the line left, 10,000, not of the deleted line too.
        [Fact]
        public void DiscountOfAnOpenedOrderLeavesOutADeletedLine()
        {
            var lines = OpenSavedOrder();
            Assert.Equal(2, lines.RowCount);
            Ctl<Control>(order, "txtDarsadTakhfif").Text = "10";
            lines.CurrentCell = lines.Rows[1].Cells["NameMenu"];
            Run(() => Raise(order, "btnDelRadif_Click"));
            Assert.False(lines.Rows[1].Visible);
            Assert.Equal("10,000", Ctl<Control>(order, "CurTakhfif").Text);
            Assert.Equal("90,000", Ctl<Control>(order, "txtCurFactor").Text);
        }

        // The saved order 57 (two lines: 2 × 50,000 of item 11 and 1 × 50,000 of item 12) opened from the order list.
        private DataGridView OpenSavedOrder()
        {
            string[] text = { "DateFactor", "TimeFactor", "NameMoshtari", "NamePeyk", "TimeRaftPeyk", "MizFactor", "PagerFactor", "TelMoshtari",
                "MobileMoshtari", "AddressMoshtari", "GroupWorkChap", "UserNewName", "ZamanSefaresh", "CodeMoshtari", "NameGirandeh", "DescFactor", "TedadNafar" };
            string[] number = { "NumberFactor", "SumCurMenuTotal", "CurColFactor", "CurOther", "CurPoz", "CurNaghad", "CurBed", "CurBes",
                "IdMiz", "CurServies", "CurHamle", "CurPakage", "CurSayerAdd", "CurMaliyat", "CurTakhfif", "CurClub" };
            sql.Answer("From Res_SefareshSub", new object[] { "IdSefareshSub", typeof(int), "R_IdSefaresh", typeof(int), "Radif", typeof(int),
                "IdMenu", typeof(int), "NameMenu", typeof(string), "TedadSefaresh", typeof(double), "CurMenu", typeof(double), "CurMenuTotal", typeof(double),
                "DescSub", typeof(string), "MahalChap", typeof(string) },
                new object[] { 301, 57, 1, 11, "کباب", 2d, 50000d, 100000d, "", "آشپزخانه" },
                new object[] { 302, 57, 2, 12, "نوشابه", 1d, 50000d, 50000d, "", "آشپزخانه" });
            sql.Answer("From Res_Sefaresh", new object[] { "IdSefaresh", typeof(int), "ChkTasvieh", typeof(bool), "FlagCloseFactor", typeof(bool) }
                .Concat(text.SelectMany(c => new object[] { c, typeof(string) })).Concat(number.SelectMany(c => new object[] { c, typeof(double) })).ToArray(),
                new object[] { 57, false, false, "1403/05/01", "12:00", "بدون اشتراک", "", "", "", "", "", "", "", "آشپزخانه", "مدیر", "", "0", "", "", "",
                    3d, 150000d, 150000d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d });
            Open();
            Run(() => Raise(order, "btnFactor_Click"));
            var list = Ctl<DataGridView>(order, "GridViewFactor");
            list.CurrentCell = list.Rows[0].Cells["NumberFactor"];
            Run(() => Raise(order, "GridViewFactor_Click"));
            return Ctl<DataGridView>(order, "GridFactor");
        }

        // The saved order with its second line deleted, printed with the delivery print group, whose packaging is charged
        // per item (MablaghBaste 5,000): the order is saved with the packaging of the line left, 2 × 5,000 = 10,000.
        [Fact]
        public void PackagingOfAnOpenedOrderLeavesOutADeletedLine()
        {
            AnswerSettings(0d);
            sql.Answer("From tbl_SetPrinterGroup", new object[] { "chkMaliyat", typeof(bool), "chkService", typeof(bool), "chkCurBastehBandi", typeof(bool),
                "chkFormDaryaft", typeof(bool), "chkHamle", typeof(bool) }, new object[] { false, false, true, false, false });
            sql.Answer("Select MablaghBaste From Res_tblGhaza", new object[] { "MablaghBaste", typeof(double) }, new object[] { 5000d });
            var lines = OpenSavedOrder();
            lines.CurrentCell = lines.Rows[1].Cells["NameMenu"];
            Run(() => Raise(order, "btnDelRadif_Click"));
            Run(() => Raise(order, "btnPrint01_Click"));   // then "no printer set for the user"
            string update = sql.Statements.Single(t => t.Contains("Update Res_Sefaresh Set DateFactor"));
            Assert.Equal(10000, Amount(update, "@CurPakage"));
        }
    }
}
