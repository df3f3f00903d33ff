using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using Tests.Support;
using Xunit;

namespace Tests.Restaurant
{
    // One test per job, opening the form as its caller does: FrmMasterRes's items check the user's access on the
    // server first (SecurityUser.AccSecurity), which is not reachable here.
    public class RestaurantJobsTests
    {
        // btnSerfaresh03 (FrmMasterRes.MenuButtons.cs:132): new FrmTablet().Show(). The form is built with its five
        // pages (the invoice page holds the order grid); Load reaches for the halls and the print groups and
        // shows each server error, then FillGridDasteh's query (which catches nothing) fails on the server.
        [Fact]
        public void TabletOrderingOpensAndReachesTheServer()
        {
            FrmTablet frm = new FrmTablet();
            var tabs = FormAccess.Ctl<DevComponents.DotNetBar.TabControl>(frm, "tabControl1");
            Assert.Equal(5, tabs.Tabs.Count);
            Assert.Same(FormAccess.Ctl<Control>(frm, "tabControlPanel4"), FormAccess.Ctl<Control>(frm, "GridFactor").Parent);
            var errors = new System.Collections.Generic.List<System.Exception>();
            var shown = NoServerStep.Run(() => frm.Show(), errors);
            try
            {
                Assert.True(frm.Visible);
                Assert.Equal(2, shown.Count);
                Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(errors));
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // btnMenuSub (FrmMasterRes.MenuButtons.cs:1026) opens FrmMenuSub by new FrmMenuSub().Show() (FrmMenu is opened
        // through tolMenu in tests/Jobs/JobTests). Its Load reads the server first.
        [Fact]
        public void RecipeFormOpensAndReachesTheServer()
        {
            var frm = new FrmMenuSub();
            var errors = new System.Collections.Generic.List<System.Exception>();
            NoServerStep.Run(() => frm.Show(), errors);
            try
            {
                Assert.True(frm.Visible);
                Assert.IsType<System.Data.SqlClient.SqlException>(errors[0]);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // FrmKarTolidi (production jobs) is opened by nothing and no item names it: opened directly.
        [Fact]
        public void ProductionJobsFormOpens()
        {
            var frm = new FrmKarTolidi();
            NoServerStep.Run(() => frm.Show());
            try { Assert.True(frm.Visible); }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // FrmSefareshTable.btnPager_Click: the pager dialog; with no settings read every pager stays
        // disabled, and closing without a choice leaves StrNumberPager empty.
        [Fact]
        public void PagerDialogWithoutSettingsOffersNoPager()
        {
            VarPublic.StrNumberPager = "";
            FrmSelectPager frm = new FrmSelectPager();
            NoServerStep.Run(() => frm.ShowDialog());
            Assert.False(FormAccess.Ctl<Control>(frm, "btn01").Enabled);
            Assert.Equal("", VarPublic.StrNumberPager);
        }

        // FrmSefareshTable.btnMiz_Click: the table dialog; closing it without a choice leaves the table empty.
        [Fact]
        public void TableDialogClosedWithoutChoiceLeavesNoTable()
        {
            VarPublic.lblMizName = VarPublic.lblMizNumber = VarPublic.txtIdMizSelect = "";
            var shown = NoServerStep.Run(() => new FrmSelectMiz().ShowDialog());
            Assert.Contains("FrmSelectMiz", shown);
            Assert.Equal("", VarPublic.txtIdMizSelect);
        }

        // A table tap hands back the hall, the table number and its id; a busy table means adding to its
        // open order, a free one a new order.
        [Fact]
        public void TableTapHandsBackTheTableAndWhetherItIsBusy()
        {
            var frm = new FrmSelectMiz();
            FormAccess.Ctl<Control>(frm, "lblDesc").Text = "Hall";
            FormAccess.Ctl<Control>(frm, "btn01").Text = "4";
            FormAccess.Ctl<Control>(frm, "txtMiz01").Text = "21";
            FormAccess.Ctl<Control>(frm, "btn01").BackColor = FormAccess.Ctl<Control>(frm, "lblFree").BackColor;
            FormAccess.Raise(frm, "btn01_Click");
            Assert.Equal("Hall", VarPublic.lblMizName);
            Assert.Equal("4", VarPublic.lblMizNumber);
            Assert.Equal("21", VarPublic.txtIdMizSelect);
            Assert.False(VarPublic.FlagAddToMiz);
            FormAccess.Ctl<Control>(frm, "btn02").BackColor = FormAccess.Ctl<Control>(frm, "lblBusy").BackColor;
            FormAccess.Raise(frm, "btn02_Click");
            Assert.True(VarPublic.FlagAddToMiz);
            frm.Dispose();
        }
    }
}

namespace Tests.Restaurant
{
    // btnRepRes, btnRepPeyk, btnRepTaghirFactor (FrmMasterRes.MenuButtons.cs:79/713/733) and btnManageSazmani
    // (FrmMasterRes.AccountingButtons.cs:445): VarPublic.CallFormRep 1 to 4, then new FrmRepForoshArayesh().Show().
    public class SalesReportJobsTests
    {
        [Theory]
        [InlineData(1, 1)]
        [InlineData(2, 6)]
        [InlineData(3, 5)]
        [InlineData(4, 12)]
        public void SalesReportsOpenWithTheReportsOfTheirItem(int callFormRep, int firstReport)
        {
            VarPublic.CallFormRep = callFormRep;
            VarPublic.StrDateTasbit = "1403/05/01";
            var frm = new FrmRepForoshArayesh();
            NoServerStep.Run(() => frm.Show());
            try
            {
                Assert.True(frm.Visible);
                var list = FormAccess.Ctl<System.Windows.Forms.DataGridView>(frm, "GridRepName");
                Assert.Equal(firstReport, System.Convert.ToInt32(list.Rows[0].Cells["RepNumber"].Value));
                Assert.Equal("1403/05/01", FormAccess.Ctl<System.Windows.Forms.Control>(frm, "txtDateFactorAz").Text);
            }
            finally { frm.Close(); }
        }
    }
}
