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
    // The order form as the restaurant window opens it, logged in against SqlServerStandIn, with two menu
    // groups (one item; three items).
    public class OrderFormGridTests : IDisposable
    {
        /// <summary>
        /// Taken before any test runs, so that Dispose can restore the mode and the open-order
        /// reference that the menu click overwrites.
        /// </summary>
        private readonly int callFormRes = VarPublic.CallFormRes;
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;
        private readonly SqlServerStandIn sql = LoggedIn();
        private readonly Form master = Program.MainWindow("RES");

        public OrderFormGridTests()
        {
            VarPublic.ClassConnectionPublic();
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) },
                new object[] { 5, "نوشیدنی", 1 }, new object[] { 6, "پیتزا", 3 });
            // One column schema for both groups: name and type pairs, in the same order as each
            // row's values.
            object[] items = { "IdGhaza", typeof(int), "CodeMenu", typeof(int), "NameGhaza", typeof(string), "NamayeshMenu", typeof(bool),
                "OlaviyatGhaza", typeof(int), "BarCode", typeof(string), "MablaghGhaza", typeof(int), "MablaghGhaza2", typeof(int),
                "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool), "chkNoMaliyat", typeof(bool) };
            sql.Answer("CodeMenu = 5", items, new object[] { 51, 5, "دوغ", false, 1, "", 30000, 0, "1", 0, false, false });
            // Group 6's three items have priorities 1 to 3, which gives the item list a row 2 to
            // click.
            sql.Answer("CodeMenu = 6", items, new object[] { 61, 6, "پیتزا مخصوص", false, 1, "", 250000, 0, "1", 0, false, false },
                new object[] { 62, 6, "پیتزا سبزیجات", false, 2, "", 200000, 0, "1", 0, false, false },
                new object[] { 63, 6, "پیتزا قارچ", false, 3, "", 220000, 0, "1", 0, false, false });
        }

        public void Dispose()
        {
            // frm1 is read again here because opening the form replaced it; the value saved in
            // openOrder is what goes back at the end.
            var frm = FrmSefareshTable.frm1;
            if (frm != null) Run(() => frm.Close());
            master.Dispose();
            VarPublic.CallFormRes = callFormRes;
            FrmSefareshTable.frm1 = openOrder;
            sql.Dispose();
        }

        // Grid mode (R:mnuSabtSefaresh): an item clicked in row 3 (Mono's grid scrolls sideways past the hidden columns),
        // then another group chosen: its items are listed with no exception.
        [Fact]
        public void AnotherGroupAfterAnItemInRowThreeListsItsItems()
        {
            Run(() => Raise(master, "mnuSabtSefaresh_Click"));
            var frm = FrmSefareshTable.frm1;
            var groups = Ctl<DataGridView>(frm, "GridDasteh");
            var list = Ctl<DataGridView>(frm, "GridList");
            // Group 6 in row 1 is chosen so that the item list has three rows.
            groups.CurrentCell = groups.Rows[1].Cells["TypeMenu"];
            Run(() => Raise(frm, "GridDasteh_Click"));
            list.CurrentCell = list.Rows[2].Cells["NameGhaza"];
            // Column 2, row 2: the third item of group 6, the row the test is about.
            Run(() => Call(frm, "GridList_CellMouseClick", list, new DataGridViewCellMouseEventArgs(2, 2, 5, 5,
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))));
            // Switching back to group 5 is the step under test; Run's result, joined as text, must
            // be empty, so the handler reported nothing.
            groups.CurrentCell = groups.Rows[0].Cells["TypeMenu"];
            Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "GridDasteh_Click"))));
            // Group 5 has only one item, so the list must hold exactly that item and no rows left
            // over from group 6.
            Assert.Equal(new object[] { "دوغ" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NameGhaza"].Value));
        }

        // Grid mode: a click on a column header of the item list (row index -1) adds no item to the order.
        [Fact]
        public void ItemListHeaderClickAddsNoItem()
        {
            Run(() => Raise(master, "mnuSabtSefaresh_Click"));
            var frm = FrmSefareshTable.frm1;
            var groups = Ctl<DataGridView>(frm, "GridDasteh");
            var list = Ctl<DataGridView>(frm, "GridList");
            groups.CurrentCell = groups.Rows[1].Cells["TypeMenu"];
            Run(() => Raise(frm, "GridDasteh_Click"));
            list.CurrentCell = list.Rows[0].Cells["NameGhaza"];
            // A row index of -1 is a column header, not an item.
            Assert.Equal("", string.Join("\n", Run(() => Call(frm, "GridList_CellMouseClick", list, new DataGridViewCellMouseEventArgs(2, -1, 5, 5,
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))))));
            // GridFactor holds the order lines, so zero rows means the click added nothing.
            Assert.Equal(0, Ctl<DataGridView>(frm, "GridFactor").RowCount);
        }

        // Buttons mode (R:buttonItem15): the menu panel shows, but no menu button before a group is chosen.
        [Fact]
        public void ButtonsModeShowsNoMenuButtonBeforeAGroup()
        {
            // This menu item opens the form in buttons mode rather than grid mode.
            Run(() => Raise(master, "buttonItem15_Click"));
            var menu = Ctl<Control>(FrmSefareshTable.frm1, "grpMenu");
            Assert.True(menu.Visible);
            // Only visible btnMenu buttons count, so buttons that exist but are hidden do not fail
            // the test.
            Assert.Empty(menu.Controls.Cast<Control>().Where(c => c.Name.StartsWith("btnMenu") && c.Visible).Select(c => c.Name));
        }
    }
}
