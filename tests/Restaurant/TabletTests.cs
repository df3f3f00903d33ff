using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Restaurant
{
    // The restaurant's table service: the cashier's tablet order form (R:btnSerfaresh03) and the tablet manager that
    // turns the waiters' tablet orders (Res_TabletTemp) into invoices and kitchen tickets.
    public class TabletTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly string date = VarPublic.StrDateTasbit;
        private readonly Form master = Program.MainWindow("RES");
        private readonly System.Collections.Generic.List<Form> before = Application.OpenForms.Cast<Form>().ToList();

        public TabletTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
            VarPublic.StrDateTasbit = "1403/05/01";
        }

        public void Dispose()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) Run(() => f.Close());
            master.Dispose();
            VarPublic.StrDateTasbit = date;
            sql.Dispose();
        }

        // The settings of the year with a 10% service charge, one hall, one category with one item, tables 4 and 5
        // (5 free) and one printer of the cashier that previews every item.
        private FrmTablet OpenTablet()
        {
            TabletOpenTableTests.AnswerTablet(sql, 10, openTable: false);
            var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmTablet>(sql, master, "btnSerfaresh03_Click");
            Run(() => Raise(frm, "btnGroup01_Click"));
            return frm;
        }

        private static void OrderOneItem(FrmTablet frm)
        {
            Run(() => Raise(frm, "btnDasteh01_Click"));
            Run(() => Raise(frm, "btnMenu01_Click"));
            Run(() => Raise(frm, "btnSaveItem_Click"));
        }

        private Form[] Previews() => Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.GetType().Name == "StiViewerForm").ToArray();

        // The first order after the form opens, service charge on: the ticket's payable total is the invoice's, the
        // items plus 10% service (275,000 as saved in CurMandeh), not the items alone.
        [Fact]
        public void FirstOrderTicketCarriesTheServiceCharge()
        {
            var frm = OpenTablet();
            Run(() => Raise(frm, "btn02_Click"));   // table 5, free
            OrderOneItem(frm);
            Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "btnSave_Click"))));
            var vars = Previews().Single().Controls.Find("Variables", true)[0].Controls.OfType<ListView>().Single();
            Assert.Contains(vars.Items.Cast<ListViewItem>(), i => i.Text == "CurPardakhti" && i.SubItems[1].Text == "275,000");
        }

        // After an order is saved the form starts a new one with no table: an order then saved without a table being
        // tapped is refused, not booked on the last order's table (under a blank table name).
        [Fact]
        public void OrderAfterASaveAsksForItsTable()
        {
            var frm = OpenTablet();
            Run(() => Raise(frm, "btn02_Click"));
            OrderOneItem(frm);
            Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "btnSave_Click"))));
            OrderOneItem(frm);
            lock (sql.Statements) sql.Statements.Clear();
            Assert.Equal("میز سفارش انتخاب نشده است", FormDriver.ReadMessage(() => Raise(frm, "btnSave_Click")));
            lock (sql.Statements) Assert.DoesNotContain(sql.Statements, t => t.Contains("INSERT INTO Res_Sefaresh"));
        }

        // A waiter's tablet order of three items on table 4, the waiter's printers: the kitchen's (no copies this time)
        // and the bar's. The bar's ticket numbers its one item (the cola) by its place in the order, 2.
        [Fact]
        public void TabletManagerNumbersATicketsLinesByTheirPlaceInTheOrder()
        {
            sql.Answer("From Res_SetSoft", new object[] { "cmbTypeNumberFactor", typeof(string), "txtStartNumberFactor", typeof(int) }, new object[] { "روزانه", 1 });
            sql.Answer("Max(NumberFactor)", new object[] { "MaxNumberFactor", typeof(int) }, new object[] { 3 });
            sql.Answer("SCOPE_IDENTITY", new object[] { "Id", typeof(int) }, new object[] { 58 });
            sql.Answer("FROM Res_TabletTemp", new object[] { "IdRec", typeof(int), "R_Id_User", typeof(int), "R_Id_Menu", typeof(int), "R_Id_Miz", typeof(int), "Tedad", typeof(double), "DescMenu", typeof(string) },
                new object[] { 1, 9, 11, 12, 2.0, "" }, new object[] { 2, 9, 21, 12, 1.0, "" }, new object[] { 3, 9, 12, 12, 1.0, "" });
            sql.Answer("From SecUserMaster", Cols("UserNameSecu", typeof(string)), new object[] { "مریم" });
            sql.Answer("From Res_Miz Where IdMiz", new object[] { "cmbGroup", typeof(string), "txtNumberMiz", typeof(int) }, new object[] { "سالن", 4 });
            sql.Answer("From tbl_SetPrinterGroup", Cols("chkMaliyat chkService chkCurBastehBandi chkFormDaryaft chkHamle", typeof(bool)), new object[] { false, false, false, false, false });
            sql.Answer("From tbl_SetPrinter Where cmbUser", new object[] { "cmbGroup", typeof(string), "cmbGroupChap", typeof(string), "txtPath", typeof(string),
                "cmbPrinter", typeof(string), "txtTedad", typeof(int), "chkSendPrinter", typeof(bool) },
                new object[] { "سالن", "آشپزخانه", "", "", 0, false }, new object[] { "سالن", "بار", "", "", 1, false });
            object[] item = { "IdGhaza", typeof(int), "NameGhaza", typeof(string), "MablaghGhaza", typeof(int), "GroupChap", typeof(string) };
            sql.Answer("Where IdGhaza = 11", item, new object[] { 11, "پیتزا", 250000, "آشپزخانه" });
            sql.Answer("Where IdGhaza = 21", item, new object[] { 21, "نوشابه", 30000, "بار" });
            sql.Answer("Where IdGhaza = 12", item, new object[] { 12, "سالاد", 50000, "آشپزخانه" });
            using (var manager = new FrmManageTabletAndroid())
            {
                Assert.Equal("", string.Join("\n", Run(() => Raise(manager, "timerPrint_Tick"))));
                var grid = (DataGridView)Previews().Single().Controls.Find("grid", true)[0];
                Assert.Equal("2 | 21 | نوشابه", string.Join(" | ", ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single().ItemArray.Take(3)));
            }
        }
    }
}
