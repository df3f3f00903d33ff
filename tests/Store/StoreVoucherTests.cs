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
    // S:mnuResid's purchase receipt (StoreFrmSanadResid) tried as a storekeeper would against SqlServerStandIn: the total of a
    // receipt whose discount is typed after its lines, a saved line edited twice, a saved line's gift edited.
    public class StoreVoucherTests : IDisposable
    {
        private readonly VarPublicSnapshot varPublic = new VarPublicSnapshot();
        private readonly Form[] before = Application.OpenForms.Cast<Form>().ToArray();
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) f.Close();
            sql.Dispose();
            varPublic.Restore();
        }

        private static readonly object[] Header = SqlServerStandIn.Cols("IdResidStore txtNumberSanad txtDateSanad cmbVazeyat cmbAnbar txtCodeAnbar " +
            "txtCodeF txtNameF txtCodeKh txtNameKh txtDesc txtCurKala txtMaliyat txtHamle txtTakhfif txtCurTotal c16 c17 c18 c19", typeof(string))
            .Concat(new object[] { "FlagPardakht", typeof(bool) }).Concat(SqlServerStandIn.Cols("c21 c22", typeof(string)))
            .Concat(new object[] { "FlagSanadBargasht", typeof(bool) }).ToArray();

        // The receipt form as the sales window's receipt item opens it; saved receipt 9 has one line: 5 of item 101 at 1,000
        // and 1 gift; 10 of the item in stock.
        private StoreFrmSanadResid Receipt()
        {
            VarPublic.SaleMali = 1403;
            VarPublic.StratDateSal = "1390/01/01";
            VarPublic.EndDateSal = "1499/12/29";
            sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
            sql.Answer("Max(txtNumberSanad)", new object[] { "MaxtxtNumberSanad", typeof(int) }, new object[] { 4 });
            sql.Answer("Insert Into Store_SanadResid(", new object[] { "Id", typeof(int) }, new object[] { 9 });
            sql.Answer("From Store_SanadResid Where IdResidStore", Header, new object[] { "9", "5", "1403/01/10", "ثبت موقت", "انبار مرکزی",
                "1", "7", "", "0", "", "", "5000", "0", "0", "0", "5000", "", "", "", "", false, "", "", false });
            sql.Answer("From Store_SanadResidSub Where R_Id_Resid", SqlServerStandIn.Cols("idResidSub CodeKala DescKala TedadEnter CurVahed CurTotal " +
                "VahedAsli TedadEshantion CurMaliyat", typeof(string)), new object[] { "31", "101", "کالا", "5", "1000", "5000", "عدد", "1", "0" });
            sql.Answer("From Store_tbl_Kala Where CodeKala", new object[] { "IdKala", typeof(int), "c1", typeof(string), "CodeKala", typeof(double),
                "txtDescKala", typeof(string), "cmbVahedAsli", typeof(string), "txtAshar", typeof(int), "txtCurForosh", typeof(string) },
                new object[] { 1, "", 101.0, "کالا", "عدد", 0, "3000" });
            sql.Answer("Sum(Tedad)", new object[] { "SumTedad", typeof(double) }, new object[] { 10.0 });
            Form master = Program.MainWindow("SALE");
            try { return Tests.ControlBehaviour.ComboBoxReselectTests.Opens<StoreFrmSanadResid>(sql, master, "mnuResid_Click"); }
            finally { master.Dispose(); }
        }

        private static void EditLine(StoreFrmSanadResid frm, string tedad, string eshantion)
        {
            Assert.Null(ReadMessage(() => Call(frm, "GridFactor_CellMouseClick", Ctl<DataGridViewX>(frm, "GridFactor"),
                new DataGridViewCellMouseEventArgs(10, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)))));
            Ctl<TextBoxX>(frm, "txtTedad").Text = tedad;
            Ctl<TextBoxX>(frm, "txtTedadEshan").Text = eshantion;
            Assert.Null(ReadMessage(() => Raise(frm, "btnSaveRow_Click")));
        }

        // A discount typed after the lines (4 at 2,500 and 900 tax, less 400) is taken off the saved total and the
        // supplier's payable: 10,500, not the 10,900 the total box held before the discount.
        [Fact]
        public void DiscountTypedAfterTheLinesIsTakenOffTheSavedTotal()
        {
            var frm = Receipt();
            Ctl<TextBoxX>(frm, "txtCodeF").Text = "7";
            Assert.Null(ReadMessage(() => Call(frm, "AddRowGrid", "101", "کالا", "4", "2500", "0", "عدد", "0", "900", "0")));
            Ctl<TextBoxX>(frm, "txtTakhfif").Text = "400";
            ReadMessage(() => Raise(frm, "btnSave_Click"));
            Assert.Equal(10500, Float(sql, "@txtCurTotal"));
            Assert.Equal(10500, Float(sql, "@CurPardakhtani"));
        }

        // The saved line of 5 edited to 8 and then to 10 before the save adds 5 to the stock, not only the second edit's 2.
        [Fact]
        public void SavedLineEditedTwiceMovesStockByBothEdits()
        {
            var frm = Receipt();
            ReadMessage(() => Call(frm, "ViewFactor", 9));
            EditLine(frm, "8", "1");
            EditLine(frm, "10", "1");
            sql.Statements.Clear();
            ReadMessage(() => Raise(frm, "btnSave_Click"));
            Assert.Equal(10, Float(sql, "@TedadEnter"));
            Assert.Equal(5, Float(sql, "@Tedad"));
        }

        // The saved line's gift edited from 1 to 3 is saved and its 2 more added to the stock (the gift counts in stock).
        [Fact]
        public void SavedLinesGiftEditIsSavedWithItsStock()
        {
            var frm = Receipt();
            ReadMessage(() => Call(frm, "ViewFactor", 9));
            EditLine(frm, "5", "3");
            sql.Statements.Clear();
            ReadMessage(() => Raise(frm, "btnSave_Click"));
            Assert.Equal(3, Float(sql, "@TedadEshantion"));
            Assert.Equal(2, Float(sql, "@Tedad"));
        }
    }
}
