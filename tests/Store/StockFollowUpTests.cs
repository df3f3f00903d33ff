using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Store.StoreDocumentTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Store
{
    // Live stock as the stock rebuild counts it: an issue line's edit moves stock by the change, a receipt line's gift
    // quantity counts with it, a line removed in a receipt's edit gives its stock back; the customer-return invoice with
    // manual numbering is saved under the typed number.
    public class StockFollowUpTests : IDisposable
    {
        // The forms below set many VarPublic fields (the receipt's payment step, the return flag ...): all are given back.
        private readonly VarPublicSnapshot varPublic = new VarPublicSnapshot();

        public void Dispose()
        {
            varPublic.Restore();
        }

        private static readonly object[] Header = { "IdResidStore", typeof(string), "txtNumberSanad", typeof(string), "txtDateSanad", typeof(string),
            "cmbVazeyat", typeof(string), "cmbAnbar", typeof(string), "txtCodeAnbar", typeof(string), "txtCodeF", typeof(string),
            "txtNameF", typeof(string), "txtCodeKh", typeof(string), "txtNameKh", typeof(string), "txtDesc", typeof(string),
            "txtCurKala", typeof(string), "txtMaliyat", typeof(string), "txtHamle", typeof(string), "txtTakhfif", typeof(string),
            "txtCurTotal", typeof(string), "c16", typeof(string), "c17", typeof(string), "c18", typeof(string), "c19", typeof(string),
            "FlagPardakht", typeof(bool), "c21", typeof(string), "c22", typeof(string), "FlagSanadBargasht", typeof(bool) };

        private static readonly object[] Lines = { "idResidSub", typeof(string), "CodeKala", typeof(string), "DescKala", typeof(string),
            "TedadEnter", typeof(string), "CurVahed", typeof(string), "CurTotal", typeof(string), "VahedAsli", typeof(string),
            "TedadEshantion", typeof(string), "CurMaliyat", typeof(string) };

        // The receipt form (or return form, bargasht) whose saved voucher 9 has one line: 5 units of item 101 and 1 gift;
        // 10 in stock for the line's removal (the stand-in sends no float, so the stock label's sum is left empty).
        private static StoreFrmSanadResid Shown(SqlServerStandIn sql, bool bargasht)
        {
            VarPublic.StrConnection = sql.ConnectionString;
            VarPublic.CallFormAnbar = bargasht ? 3 : 2;
            VarPublic.StratDateSal = "1390/01/01";
            VarPublic.EndDateSal = "1499/12/29";
            sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
            sql.Answer("From Store_SanadResid Where IdResidStore", Header, new object[] { "9", "5", "1403/01/10", "ثبت موقت", "انبار مرکزی",
                "1", "7", "", "0", "", "", "5000", "0", "0", "0", "5000", "", "", "", "", false, "", "", bargasht });
            sql.Answer("From Store_SanadResidSub Where R_Id_Resid", Lines, new object[] { "31", "101", "کالا", "5", "1000", "5000", "عدد", "1", "0" });
            sql.Answer("Sum(Tedad)", new object[] { "SumTedad", typeof(int) }, new object[] { DBNull.Value });
            sql.Answer("From Store_Mojodi Where CodeKala", new object[] { "Tedad", typeof(int) }, new object[] { 10 });
            return StoreDocumentTests.Shown(new StoreFrmSanadResid());
        }

        // Opens the saved voucher as btnViewSanad does.
        private static StoreFrmSanadResid Opened(StoreFrmSanadResid frm)
        {
            ReadMessage(() => Call(frm, "ViewFactor", 9));
            Set(frm, "FlagNewRec", false);
            return frm;
        }

        private static void ClickCell(StoreFrmSanadResid frm, int column)
        {
            Call(frm, "GridFactor_CellMouseClick", Ctl<DataGridViewX>(frm, "GridFactor"),
                new DataGridViewCellMouseEventArgs(column, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        // The issue voucher passes MeghdarSabtEdit as old minus new: an issue line raised from 10 to 14 (-4) takes 4 more off,
        // a return line adds 4 more.
        [Theory]
        [InlineData(false, -4)]
        [InlineData(true, 4)]
        public void EditedIssueLineMovesStockByTheChange(bool bargasht, double change)
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("Select BarGhashtMS", new object[] { "BarGhashtMS", typeof(bool) }, new object[] { bargasht });
                ClassSabtStore.SabtEditItemMasraf(1, 14, 14, 14, 0, 0, 0, 0, 31, 1, 101, -4, "");
                Assert.Equal(change, Float(sql, "@Tedad"));
            }
        }

        // A receipt line of 5 units and 1 gift adds 6 to the stock; a return line of them takes 6 off, its delete gives the 6
        // back.
        [Fact]
        public void GiftQuantityCountsInTheStockOfNewAndDeletedLines()
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            using (var sql = new SqlServerStandIn())
            {
                sql.Answer("Max(txtNumberSanad)", new object[] { "MaxtxtNumberSanad", typeof(int) }, new object[] { 4 });
                VarPublic.StrConnection = sql.ConnectionString;
                ClassSabtStore.SabtNewItemResid(1, 5, 1, 101, "کالا", "عدد", "", 5, 5, 5, 1, 1000, 5000, 0, "ثبت موقت", 2, 1);
                Assert.Equal(6, Float(sql, "@Tedad"));
                using (var frm = Shown(sql, true))
                {
                    Ctl<TextBoxX>(frm, "txtCodeF").Text = "7";
                    ReadMessage(() => Call(frm, "AddRowGrid", "101", "کالا", "5", "1000", "0", "عدد", "1", "0", "0"));
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into Store_SanadResidSub("));
                    Assert.Equal(-6, Float(sql, "@Tedad"));

                    Opened(frm);
                    ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                    Assert.Equal(6, Float(sql, "@Tedad"));
                }
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) f.Close();
        }

        // A line removed during a receipt's edit gives back its saved 5 and 1 gift (a return's line takes them again), also
        // when it was edited to 8 before its removal; the removed line is not rewritten.
        [Theory]
        [InlineData(false, false, -6)]
        [InlineData(true, false, 6)]
        [InlineData(false, true, -6)]
        [InlineData(true, true, 6)]
        public void LineRemovedInAReceiptEditGivesItsStockBack(bool bargasht, bool editedFirst, double change)
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            using (var sql = new SqlServerStandIn())
            using (var frm = Opened(Shown(sql, bargasht)))
            {
                if (editedFirst)
                {
                    ClickCell(frm, 10);
                    Ctl<TextBoxX>(frm, "txtTedad").Text = "8";
                    ReadMessage(() => Raise(frm, "btnSaveRow_Click"));
                }
                ReadMessage(() => ClickCell(frm, 11), yes: true);
                Assert.False(Ctl<DataGridViewX>(frm, "GridFactor").Rows[0].Visible);
                sql.Statements.Clear();
                ReadMessage(() => Raise(frm, "btnSave_Click"));
                Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM Store_SanadResidSub"));
                Assert.DoesNotContain(sql.Statements, t => t.Contains("Update Store_SanadResidSub"));
                Assert.Equal(change, Float(sql, "@Tedad"));
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) f.Close();
        }

        // Runs the action, answers yes to the program's question and closes every other window it opens (the payment step).
        private static void AnswerYes(Action action)
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray())
                {
                    var msg = f as FrmMessage;
                    if (msg != null && msg.btnYes.Visible) msg.btnYes.PerformClick();
                    else f.Close();
                }
            };
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
        }

        [Fact]
        public void ManuallyNumberedCustomerReturnIsSavedUnderTheTypedNumber()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
                sql.Answer("INSERT INTO Sale_tbl_Factor(", new object[] { "Id", typeof(int) }, new object[] { 12 });
                // FlagNumberSystem stays false, as the settings' chkNumFactor off leaves it.
                using (var frm = new SaleFrmFactorBarcode())
                {
                    ReadMessage(() => Raise(frm, "btnNew_Click"));
                    var anbar = Ctl<ComboBox>(frm, "cmbNameAnbar");
                    anbar.Items.Add("انبار مرکزی");
                    ReadMessage(() => anbar.Text = "انبار مرکزی");
                    ReadMessage(() => Call(frm, "AddRowGrid", "101", "کالا 101", "2", "1000", "0", "0", "0", "0", "", "0"));
                    Ctl<TextBoxX>(frm, "txtCodeKh").Text = "5";
                    Ctl<TextBoxX>(frm, "txtNumFactor").Text = "4918";
                    AnswerYes(() => Raise(frm, "btnMarjoee_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO Sale_tbl_Factor(") && t.Contains("4918"));
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Max(txtNumFactor)"));
                }
            }
        }
    }
}
