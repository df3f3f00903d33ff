/*
 * Opens the order form directly in grid mode against canned settings and an empty group list, then
 * checks the order list's right-click menu. The constructor queues settings and no menu groups.
 * AnswerSavedOrder adds order 57 with its one line, so btnFactor has a row to list. Dispose closes
 * the form and restores the static slot, CallFormRes and the licence.
 */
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
    // The restaurant order form as R:mnuSabtSefaresh opens it (grid mode), logged in against SqlServerStandIn
    // (the stand, R:btnSerfaresh04, is in StandTests).
    public class OrderFormTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly int callFormRes = VarPublic.CallFormRes;
        private readonly string licence = VarPublic.SoftLicens;
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;
        private FrmSefareshTable frm;

        public OrderFormTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
            VarPublic.SoftLicens = "Professional";
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
            // chkVajeh off and chkSabtNew on, daily numbering from 1, and no packaging or delivery
            // charges.
            sql.Answer("From Res_SetSoft", new object[] { "chkZamanEjbari", typeof(bool), "chkRound", typeof(bool), "txtRound", typeof(int),
                "chkCalcService", typeof(bool), "txtDarsadService", typeof(double), "chkCalcMaliyat", typeof(bool), "txtDarsadMaliyat", typeof(double),
                "chkVajeh", typeof(bool), "chkSabtNew", typeof(bool), "chkCodeDefault", typeof(bool), "txtCodeDefault", typeof(double),
                "chkBedBes", typeof(bool), "chkNoSaleNoCode", typeof(bool), "cmbTypeNumberFactor", typeof(string), "txtStartNumberFactor", typeof(int),
                "chkBastehBandi", typeof(bool), "chkHamle", typeof(bool), "CurBastehBandi", typeof(double), "CurHamle", typeof(double) },
                new object[] { false, false, 0, false, 0d, false, 0d, false, true, false, 0d, false, false, "روزانه", 1, false, false, 0d, 0d });
            // Columns with no rows, so the form loads with no menu groups.
            sql.Answer("COUNT(dbo.Res_tblGhaza.IdGhaza)", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) });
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
            VarPublic.CallFormRes = 1;
            frm = new FrmSefareshTable();
            Assert.Equal("", string.Join("\n", Run(() => frm.Show())));
        }

        // The saved order 57 (one line, two of item 11) as Res_Sefaresh lists and holds it.
        private void AnswerSavedOrder()
        {
            string[] text = { "DateFactor", "TimeFactor", "NameMoshtari", "NamePeyk", "TimeRaftPeyk", "MizFactor", "PagerFactor", "TelMoshtari",
                "MobileMoshtari", "AddressMoshtari", "GroupWorkChap", "UserNewName", "ZamanSefaresh", "CodeMoshtari", "NameGirandeh", "DescFactor", "TedadNafar" };
            string[] number = { "NumberFactor", "SumCurMenuTotal", "CurColFactor", "CurOther", "CurPoz", "CurNaghad", "CurBed", "CurBes",
                "IdMiz", "CurServies", "CurHamle", "CurPakage", "CurSayerAdd", "CurMaliyat", "CurTakhfif", "CurClub" };
            // One line: 2 × 250,000 = 500,000, the total the order row below carries.
            sql.Answer("From Res_SefareshSub", new object[] { "IdSefareshSub", typeof(int), "R_IdSefaresh", typeof(int), "Radif", typeof(int),
                "IdMenu", typeof(int), "NameMenu", typeof(string), "TedadSefaresh", typeof(double), "CurMenu", typeof(double), "CurMenuTotal", typeof(double),
                "DescSub", typeof(string), "MahalChap", typeof(string) },
                new object[] { 301, 57, 1, 11, "پیتزا مخصوص", 2d, 250000d, 500000d, "", "آشپزخانه" });
            // Values line up with the columns by position: order 57 unsettled and open, seventeen
            // text columns, then NumberFactor 3 and totals of 500,000.
            sql.Answer("From Res_Sefaresh", new object[] { "IdSefaresh", typeof(int), "ChkTasvieh", typeof(bool), "FlagCloseFactor", typeof(bool) }
                .Concat(text.SelectMany(c => new object[] { c, typeof(string) })).Concat(number.SelectMany(c => new object[] { c, typeof(double) })).ToArray(),
                new object[] { 57, false, false, "1403/05/01", "12:00", "بدون اشتراک", "", "", "", "", "", "", "", "آشپزخانه", "مدیر", "", "0", "", "", "",
                    3d, 500000d, 500000d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d });
        }

        // A right click on a listed order shows the order list's menu; its courier item opens the courier panel.
        [Fact]
        public void RightClickOnAListedOrderShowsItsMenu()
        {
            AnswerSavedOrder();
            Open();
            Run(() => Raise(frm, "btnFactor_Click"));
            // Fetched before the click so that finally can close it even when an assertion fails;
            // otherwise the menu could stay open into the next test.
            var menu = Ctl<ContextMenuStrip>(frm, "contextMenuStrip");
            try
            {
                // The handler is called directly with a null sender. Column 3, row 0 and the right
                // button are what it receives.
                Run(() => Call(frm, "GridViewFactor_CellMouseUp", null, new DataGridViewCellMouseEventArgs(3, 0, 5, 5,
                    new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0))));
                // Single fails if the courier item is missing or appears twice.
                var peyk = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "تعیین پیک");
                Assert.Equal("", string.Join("\n", Run(() => peyk.PerformClick())));
                // The courier item's click shows grpPayk without raising any error.
                Assert.True(Ctl<Control>(frm, "grpPayk").Visible);
            }
            finally { menu.Close(); }
        }
    }
}
