/*
 * Checks how controls sit inside several forms: which container holds each field, which popup lies
 * over what, what may overlap, and what stays enabled after a form locks itself. Controls are
 * reached by name with Ctl, and handlers are run with Raise or Call. Tests that need no database
 * call NoServer, while the others point VarPublic.StrConnection at a SqlServerStandIn. OnTopOf is
 * the shared check for a popup lying over another control.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Store;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Start
{
    // The written designers: each field stands in the container that the form's code shows, hides, locks or moves.
    public class ContainerTests
    {
        /// <summary>
        /// True when popup is a direct child of the form and comes before covered in the form's
        /// Controls collection. In Windows Forms the lower child index is drawn on top, so index 0
        /// covers all the others. covered must also be a child of frm, otherwise GetChildIndex
        /// throws.
        /// </summary>
        private static bool OnTopOf(Form frm, Control popup, Control covered)
        {
            return popup.Parent == frm && frm.Controls.GetChildIndex(popup) < frm.Controls.GetChildIndex(covered);
        }

        [Fact]
        public void VoucherLockedWithoutSettingsDisablesItsFields()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;   // AccSettingAcc has no row for the year
                var frm = new FrmSanad();
                // With no settings row, SetSanad shows a message starting with this text.
                // ReadMessage closes that message and returns its text, and the loop below checks
                // the entry fields left disabled.
                Assert.StartsWith("تنظیمات صدور سند", ReadMessage(() => Call(frm, "SetSanad")));
                foreach (string field in new[] { "NumberSanad", "DateSanad", "NameSanad", "DescriptionSanad", "GridSanad",
                             "txtCodeColSanad", "txtCodeMoeenSanad", "txtBedehkar", "txtBestankar", "txtDescRadif", "btnSaveItem" })
                    Assert.False(Ctl<Control>(frm, field).Enabled, field);
                // btnClose stays enabled, so a locked voucher can still be left.
                Assert.True(Ctl<Control>(frm, "btnClose").Enabled);
            }
        }

        [Fact]
        public void VoucherReplacePanelOpensOnTopBelowTheRowDescription()
        {
            NoServer();
            var frm = new FrmSanad();
            Raise(frm, "btnReplaceView_Click");
            var pnl = Ctl<Control>(frm, "pnlReplace");
            var grp = Ctl<Control>(frm, "grpChangeItem");
            Assert.Same(grp, Ctl<Control>(frm, "txtDescRadif").Parent);
            Assert.Same(pnl, Ctl<Control>(frm, "txtReplace").Parent);
            // txtDescRadif's Left is relative to grpChangeItem, so the panel's x is the group's
            // left plus the box's offset. For example, a group at 10 with the box at 300 inside it
            // puts the panel at 310, right under the group's bottom edge.
            Assert.Equal(new Point(grp.Left + Ctl<Control>(frm, "txtDescRadif").Left, grp.Bottom), pnl.Location);
            // The panel must also end within the client width, so it is not cut off on the right.
            Assert.True(OnTopOf(frm, pnl, Ctl<Control>(frm, "groupPanel4")) && pnl.Right <= frm.ClientSize.Width);
            Assert.True(OnTopOf(frm, Ctl<Control>(frm, "grpCode"), Ctl<Control>(frm, "groupPanel2")));
            Assert.Same(Ctl<Control>(frm, "grpCode"), Ctl<Control>(frm, "GridCode").Parent);
        }

        [Fact]
        public void ReviewReportShowsOneLevelBelowTheFilters()
        {
            NoServer();
            // Shown comes from StoreDocumentTests. Because the form is shown, the finally block
            // closes it.
            var frm = StoreDocumentTests.Shown(new FrmRepNarMain());
            try
            {
                // FillHesab places pnl0 as every level's Fill places its panel: over pnlMeghyas, not over the filters
                Call(frm, "FillHesab");
                var pnl0 = Ctl<Control>(frm, "pnl0");
                var filters = Ctl<Control>(frm, "groupPanel2");
                Assert.True(Ctl<Control>(frm, "GridHesab").Visible && OnTopOf(frm, pnl0, Ctl<Control>(frm, "pnlMeghyas")));
                Assert.True(filters.Contains(Ctl<Control>(frm, "txtCodeSh2")) && !pnl0.Bounds.IntersectsWith(filters.Bounds));
                Assert.True(pnl0.Bottom <= frm.ClientSize.Height);
                // Back from level position 1 to position 0, whose level type is 7 (the vouchers)
                Ctl<int[]>(frm, "TedadSatehRep")[0] = 7;
                // CountJari 1 is the current level position, so btnPrv steps back to position 0,
                // whose type was just set to 7.
                Set(frm, "CountJari", 1);
                ReadMessage(() => Raise(frm, "btnPrv_Click"));
                Assert.True(Ctl<Control>(frm, "GridSanad").Visible);
                // Of pnl0 to pnl7, only the panel of level type 7 may stay visible.
                Assert.Equal(new[] { "pnl7" }, Enumerable.Range(0, 8).Select(i => "pnl" + i).Where(n => Ctl<Control>(frm, n).Visible));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ItemBarcodePopupHoldsItsFieldAndTheLockedEntryDisablesTheItemFields()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // The item list is answered with columns but no rows, so the form loads an empty
                // store.
                sql.Answer("from Store_tbl_Kala", new object[] { "IdKala", typeof(int), "cmbType", typeof(string), "CodeKala", typeof(int), "txtDescKala", typeof(string) });
                var frm = new StoreFrmKala();
                try
                {
                    ReadMessage(() => frm.Show());   // the Load locks the entry area
                    var txt = Ctl<Control>(frm, "txtBarCodeAdd");
                    // The add-barcode button toggles its popup: the first click shows it over
                    // grpTotal, and the second hides it.
                    Raise(frm, "btnAddBarcode_Click");
                    Assert.True(txt.Visible && OnTopOf(frm, txt.Parent, Ctl<Control>(frm, "grpTotal")));
                    Raise(frm, "btnAddBarcode_Click");
                    Assert.False(txt.Visible);
                    Raise(frm, "btnEshantiyon_Click");
                    Assert.True(Ctl<Control>(frm, "txtBarCodeEshan").Visible);
                    foreach (string field in new[] { "txtCodeKala", "txtDescKala", "txtCurForosh", "txtBarCode", "btnAddBarcode" })
                        Assert.False(Ctl<Control>(frm, field).Enabled, field);
                    Assert.True(Ctl<Control>(frm, "btnNew").Enabled && Ctl<Control>(frm, "cmbType").Enabled && Ctl<Control>(frm, "GridView").Enabled);
                }
                finally { frm.Close(); }
            }
        }

        [Fact]
        public void CustomerAddressPanelLiesOnTopAndStaysEnabled()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("From tbl_MoshtarekSubAddress", new object[] { "IdSubMoshtarek", typeof(int), "R_IdMoshtarek", typeof(int), "AddressSend", typeof(string) });
                var frm = new FrmCompany();
                var pnl = Ctl<Control>(frm, "pnlAddress");
                Ctl<Control>(frm, "txtIdMoshtarek").Text = "5";   // a customer is chosen
                // Opening the address panel must disable the master areas under it while the
                // panel's own fields stay enabled, as the loops below check.
                Raise(frm, "btnAddressSend_Click");
                foreach (string box in new[] { "pnlMaster", "GridList", "groupPanel1" })
                    Assert.True(!Ctl<Control>(frm, box).Enabled && OnTopOf(frm, pnl, Ctl<Control>(frm, box)), box);
                Assert.True(pnl.Bounds.IntersectsWith(Ctl<Control>(frm, "pnlMaster").Bounds) && pnl.Right <= frm.ClientSize.Width);
                foreach (string field in new[] { "txtAddressSend", "GridAddress", "btnSabtAddress", "btnBargasht" })
                    Assert.True(Ctl<Control>(frm, field).Enabled, field);
                // btnBargasht closes the panel and gives the master fields back, as the enabled
                // txtName shows.
                Raise(frm, "btnBargasht_Click");
                Assert.True(Ctl<Control>(frm, "txtName").Enabled);
            }
        }

        [Fact]
        public void DeliveryCallsListDoesNotCoverTheOrders()
        {
            NoServer();
            var frm = new frmSabtPeyk();
            var page = Ctl<Control>(frm, "GridService").Parent;
            // The form is never shown, so the page is sized and laid out by hand. At 900 by 500, a
            // GridService taller than 300 and clear of GridCaller shows that the calls list does
            // not squeeze or cover the orders.
            page.Size = new Size(900, 500);
            page.PerformLayout();
            Assert.False(Ctl<Control>(frm, "GridService").Bounds.IntersectsWith(Ctl<Control>(frm, "GridCaller").Bounds));
            Assert.True(Ctl<Control>(frm, "GridService").Height > 300);
            Assert.True(OnTopOf(frm, Ctl<Control>(frm, "pnlAddress"), Ctl<Control>(frm, "pnlMaster")));
        }

        /// <summary>
        /// Each command text, trailing space included, is added as the last item and selected. None
        /// of the three date boxes may then overlap any other control in its parent.
        /// </summary>
        [Theory]
        [InlineData("1041 ")]
        [InlineData("1032 ")]
        public void ScaleDateBoxesDoNotOverlap(string command)
        {
            var frm = new FrmMahak();
            var cmb = Ctl<ComboBox>(frm, "cmbCommands");
            cmb.Items.Add(command);
            cmb.SelectedIndex = cmb.Items.Count - 1;
            Control[] parts = { Ctl<Control>(frm, "textBox12"), Ctl<Control>(frm, "textBox11"), Ctl<Control>(frm, "textBox10") };
            foreach (Control part in parts)
                foreach (Control other in part.Parent.Controls)
                    Assert.False(other != part && part.Bounds.IntersectsWith(other.Bounds), part.Name + " covers " + other.Name);
        }
    }
}
