using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;

namespace Tests.Restaurant
{
    // The rules of the tablet order form that run without the server: line amounts and discounts, the
    // service charge on the total, and the table taps (order, add to an open table, change of table).
    public class TabletRulesTests
    {
        static DataGridView Grid(FrmTablet frm) { return FormAccess.Ctl<DataGridView>(frm, "GridFactor"); }

        [Fact]
        public void LineTotalDiscountAndMergeOfARepeatedItem()
        {
            var frm = new FrmTablet();
            // 2 x 50,000 with 10% off: the line is 100,000 and its discount 10,000
            FormAccess.Call(frm, "AddRowGrid", "7", "Kabab", "2", "50000", "", "Kitchen", "10", "False", "False");
            var row = Grid(frm).Rows[0];
            Assert.Equal("100,000", row.Cells["CurMenuTotal"].Value);
            Assert.Equal("10000", row.Cells["CurTakhfifT"].Value.ToString());
            // the same item again merges into its row: 3 x 50,000, the new percent over the whole line
            FormAccess.Call(frm, "AddRowGrid", "7", "Kabab", "1", "50000", "", "Kitchen", "20", "False", "False");
            Assert.Equal(1, Grid(frm).Rows.Count);
            Assert.Equal(3d, System.Convert.ToDouble(row.Cells["TedadSefaresh"].Value));
            Assert.Equal("150,000", row.Cells["CurMenuTotal"].Value);
            Assert.Equal("30000", row.Cells["CurTakhfifT"].Value.ToString());
            Assert.Equal("150,000", FormAccess.Ctl<Control>(frm, "lblSumFactor").Text);
            frm.Dispose();
        }

        [Fact]
        public void ServiceChargeIsAddedToTheTotalOnlyWhenSet()
        {
            var frm = new FrmTablet();
            FormAccess.Call(frm, "AddRowGrid", "1", "Soup", "2", "100000", "", "", "", "False", "False");
            Assert.Equal("200,000", FormAccess.Ctl<Control>(frm, "lblSumFactor").Text);
            FormAccess.Set(frm, "FlagCurService", true);
            FormAccess.Set(frm, "DarsadService", 10d);
            FormAccess.Call(frm, "SumFactor");
            Assert.Equal("220,000", FormAccess.Ctl<Control>(frm, "lblSumFactor").Text);
            frm.Dispose();
        }

        // With tax set the total carries it: 200,000 with 9% tax is 218,000 (the tax was taken of zero).
        [Fact]
        public void TaxIsAddedToTheTotalWhenSet()
        {
            var frm = new FrmTablet();
            FormAccess.Set(frm, "FlagMaliyat", true);
            FormAccess.Set(frm, "DarsadMaliyat", 9d);
            FormAccess.Call(frm, "AddRowGrid", "1", "Soup", "2", "100000", "", "", "", "False", "False");
            Assert.Equal("218,000", FormAccess.Ctl<Control>(frm, "lblSumFactor").Text);
            frm.Dispose();
        }

        [Fact]
        public void TableTapsOrderAddToAnOpenTableOrChangeTable()
        {
            var frm = new FrmTablet();
            var btn14 = FormAccess.Ctl<Button>(frm, "btn14");
            var busy = FormAccess.Ctl<Control>(frm, "lblBusy").BackColor;
            var free = FormAccess.Ctl<Control>(frm, "lblFree").BackColor;
            var tabs = FormAccess.Ctl<DevComponents.DotNetBar.TabControl>(frm, "tabControl1");
            FormAccess.Ctl<Control>(frm, "txtMiz14").Text = "12";
            btn14.Text = "3";

            // a free table: a new order on it, the menu page opens, the table shows busy
            btn14.BackColor = free;
            FormAccess.Raise(frm, "btn14_Click");
            Assert.Equal("12", FormAccess.Ctl<Control>(frm, "txtIdMizSelect").Text);
            Assert.Equal("3", FormAccess.Ctl<Control>(frm, "lblMizNumber").Text);
            Assert.True(FormAccess.Ctl<Control>(frm, "btnSave").Enabled);
            Assert.False(FormAccess.Ctl<Control>(frm, "btnAddToMiz").Enabled);
            Assert.Equal(busy, btn14.BackColor);
            Assert.Equal(2, tabs.SelectedTabIndex);

            // the same table again (busy): only adding to its open invoice is offered
            FormAccess.Raise(frm, "btn14_Click");
            Assert.False(FormAccess.Ctl<Control>(frm, "btnSave").Enabled);
            Assert.True(FormAccess.Ctl<Control>(frm, "btnAddToMiz").Enabled);

            // change mode: the first tap takes the source table and shows it free
            tabs.SelectedTabIndex = 0;
            FormAccess.Raise(frm, "btnChangeMiz_Click");
            Assert.Equal(1, tabs.SelectedTabIndex);
            FormAccess.Raise(frm, "btn14_Click");
            Assert.Equal(12, FormAccess.Ctl<int>(frm, "IdMizFirstForChange"));
            Assert.Equal(free, btn14.BackColor);
            Assert.Equal(1, tabs.SelectedTabIndex);

            // the second tap moves the orders (the server error shows) and leaves change mode
            FormAccess.Ctl<Control>(frm, "txtMiz15").Text = "15";
            NoServerStep.Run(() => FormAccess.Raise(frm, "btn15_Click"));
            Assert.False(FormAccess.Ctl<bool>(frm, "FlagChangeMiz"));
            Assert.Equal(0, FormAccess.Ctl<int>(frm, "IdMizFirstForChange"));
            frm.Dispose();
        }
    }
}
