using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Restaurant
{
    // Against SqlServerStandIn: the order form in grid mode, the delivery total's rounding, the courier's
    // role from FrmPerson to the order form's courier list, and a table's empty capacity.
    public class OrderAndDeliveryTests : IDisposable
    {
        private readonly SqlServerStandIn sql = new SqlServerStandIn();
        private readonly SqlConnection conBefore = VarPublic.conPublic;
        private readonly int callFormRes = VarPublic.CallFormRes, tedadViewCall = VarPublic.TedadViewCall;
        private readonly bool errAction = VarPublic.FlagErrAction;
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;

        public OrderAndDeliveryTests()
        {
            VarPublic.StrConnection = sql.ConnectionString;
            VarPublic.conPublic = new SqlConnection(sql.ConnectionString);   // the connection the login opens
            VarPublic.conPublic.Open();
        }

        public void Dispose()
        {
            VarPublic.conPublic.Close();
            VarPublic.conPublic = conBefore;
            VarPublic.CallFormRes = callFormRes;
            VarPublic.TedadViewCall = tedadViewCall;
            VarPublic.FlagErrAction = errAction;
            FrmSefareshTable.frm1 = openOrder;
            sql.Dispose();
        }

        // NoServerStep.Run (closes the modal windows a step opens, keeps the errors it lets go) on the stand-in's connection.
        internal static List<Exception> Run(Action step)
        {
            var errors = new List<Exception>();
            string con = VarPublic.StrConnection;
            NoServerStep.Run(() => { VarPublic.StrConnection = con; step(); }, errors);
            return errors;
        }

        // R:mnuSabtSefaresh's grid mode (CallFormRes 1): at the place of the menu groups and items the grids are the
        // visible controls, not the button panels; a group row lists its items and a click on an item adds it to the order.
        [Fact]
        public void GridModeShowsGroupsAndItemsAndAnItemClickAddsIt()
        {
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) },
                new object[] { 3, "پیتزا", 1 });
            sql.Answer("From Res_tblGhaza", new object[] { "IdGhaza", typeof(int), "CodeMenu", typeof(int), "NameGhaza", typeof(string),
                "NamayeshMenu", typeof(bool), "OlaviyatGhaza", typeof(int), "BarCode", typeof(string), "MablaghGhaza", typeof(int),
                "MablaghGhaza2", typeof(int), "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool),
                "chkNoMaliyat", typeof(bool) },
                new object[] { 11, 3, "پیتزا مخصوص", false, 1, "", 250000, 0, "آشپزخانه", 0, false, false });
            VarPublic.CallFormRes = 1;
            var frm = new FrmSefareshTable();
            try
            {
                var errors = Run(() => frm.Show());
                var groups = Ctl<DataGridView>(frm, "GridDasteh");
                var items = Ctl<DataGridView>(frm, "GridList");
                Assert.Equal("", string.Join("\n", errors));
                foreach (var grid in new[] { groups, items })
                    Assert.Equal(grid.Name, frm.GetChildAtPoint(new Point(grid.Left + grid.Width / 2, grid.Top + grid.Height / 2), GetChildAtPointSkip.Invisible).Name);
                Assert.False(Ctl<Control>(frm, "grpTextBox").Visible);
                Assert.Equal("پیتزا", groups.Rows[0].Cells["TypeMenu"].Value);
                groups.CurrentCell = groups.Rows[0].Cells["TypeMenu"];
                Run(() => Raise(frm, "GridDasteh_Click"));
                Assert.Equal("پیتزا مخصوص", items.Rows[0].Cells["NameGhaza"].Value);
                items.CurrentCell = items.Rows[0].Cells["NameGhaza"];
                Run(() => Call(frm, "GridList_CellMouseClick", items, new DataGridViewCellMouseEventArgs(2, 0, 5, 5,
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))));
                var order = Ctl<DataGridView>(frm, "GridFactor");
                Assert.Equal("11", order.Rows[0].Cells[3].Value);
                Assert.Equal("پیتزا مخصوص", order.Rows[0].Cells["NameMenu"].Value);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // A route chosen by its code (Enter in txtCodeMasir) totals its price, rounded by the step FrmSetSoft saved in
        // tbl_SetPeykTaxi: 127800 to 130000 with "10000"; with no settings row FrmSetSoft's "1000", up to 128000.
        [Theory]
        [InlineData("10000", "130,000")]
        [InlineData(null, "128,000")]
        public void DeliveryTotalsARouteWithTheSavedRounding(string round, string total)
        {
            if (round != null)
                sql.Answer("From tbl_SetPeykTaxi", new object[] { "chkBallon", typeof(bool), "txtTedadCaller", typeof(int),
                    "cmbDorehNumFactor", typeof(string), "txtNumFactor", typeof(int), "txtRound", typeof(string) },
                    new object[] { false, 10, "", 1, round });
            object[] masir = { "IdMasir", typeof(int), "CodeMasir", typeof(int), "txtName", typeof(string), "CurMasir", typeof(int),
                "chkTarh", typeof(bool), "chkZoj", typeof(bool), "CurVizheh", typeof(int), "CurArzan", typeof(int) };
            object[] route = { 1, 5, "میدان آزادی", 127800, false, false, 127800, 127800 };
            sql.Answer("From tbl_Masir", masir, route);
            sql.Answer("From tbl_masir", masir, route);
            var frm = new frmSabtPeyk();
            try
            {
                Run(() => frm.Show());   // the lists after the settings find no columns in the stand-in's empty answers
                Ctl<Control>(frm, "txtCodeMasir").Text = "5";
                Run(() => Call(frm, "txtCodeMasir_KeyDown", null, new KeyEventArgs(Keys.Return)));
                Assert.Equal(total, Ctl<Control>(frm, "txtCurSum").Text);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // FrmPerson saves a courier with its role and percent; the role chosen is the one the order form's courier list
        // (FrmSefareshTable.FillPeyk) asks tbl_Driver for, so the courier is offered there.
        [Fact]
        public void CourierSavedWithItsRoleIsOfferedByTheOrderForm()
        {
            sql.Answer("As T(cmbSemat)", new object[] { "cmbSemat", typeof(string) }, new object[] { "پیک موتوری" }, new object[] { "راننده" });
            sql.Answer("From tbl_Driver Where 1 = 1", new object[] { "CodeDriver", typeof(int), "CodeDriver1", typeof(int), "NameDriver", typeof(string),
                "MobileDriver", typeof(string), "cmbSemat", typeof(string), "DarsadDriver", typeof(int), "chkRaked", typeof(bool) });
            var frm = new FrmPerson();
            try
            {
                Run(() => frm.Show());
                var rows = Ctl<TableRowsEdit>(frm, "Rows");
                rows.Boxes["CodeDriver"].Text = "7";
                rows.Boxes["NameDriver"].Text = "رضا";
                var role = (ComboBox)rows.Boxes["cmbSemat"];
                role.SelectedIndex = role.FindStringExact("پیک موتوری");
                rows.Boxes["DarsadDriver"].Text = "10";
                string saved = (string)role.SelectedValue;
                Run(() => rows.btnSave_Click(null, EventArgs.Empty));
                string insert = sql.Statements.Single(t => t.Contains("Insert Into tbl_Driver"));
                Assert.Contains("cmbSemat,DarsadDriver", insert);
                Assert.Contains(saved, insert);
                Assert.Contains("@p4 nvarchar(2)", insert);   // the percent "10"
                sql.Answer("cmbSemat =N'" + saved + "'", new object[] { "CodeDriver", typeof(int), "NameDriver", typeof(string) }, new object[] { 7, "رضا" });
                using (var order = new FrmSefareshTable())
                {
                    Call(order, "FillPeyk");
                    Assert.Equal("رضا", Ctl<Control>(order, "btnPeyk01").Text);
                }
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // FrmMiz saves a table whose capacity is left empty with capacity 0 (an int parameter; a NULL goes as nvarchar),
        // which FrmSelectMiz converts with Convert.ToInt32.
        [Fact]
        public void EmptyCapacityIsSavedAsZero()
        {
            sql.Answer("From Res_Item Where ItemFound = 2", new object[] { "StrDesc", typeof(string) }, new object[] { "سالن ۱" });
            sql.Answer("From Res_Miz Where 1 = 1", new object[] { "IdMiz", typeof(int), "txtNumberMiz", typeof(int),
                "cmbGroup", typeof(string), "txtZarfiyat", typeof(int) });
            var frm = new FrmMiz();
            try
            {
                Run(() => frm.Show());
                var rows = Ctl<TableRowsEdit>(frm, "Rows");
                rows.Boxes["txtNumberMiz"].Text = "4";
                ((ComboBox)rows.Boxes["cmbGroup"]).SelectedIndex = 0;
                Run(() => rows.btnSave_Click(null, EventArgs.Empty));
                string insert = sql.Statements.Single(t => t.Contains("Insert Into Res_Miz"));
                Assert.Contains("Insert Into Res_Miz(txtNumberMiz,cmbGroup,txtZarfiyat)", insert);
                Assert.Contains("@p2 int", insert);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }
    }
}
