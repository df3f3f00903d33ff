using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Accounting
{
    // FrmSanad on a saved voucher (number 7, id 42, two lines) against SqlServerStandIn, as a user works on it.
    public class VoucherFormTests : IDisposable
    {
        private readonly string start = VarPublic.StratDateSal, end = VarPublic.EndDateSal;
        private readonly int saleMali = VarPublic.SaleMali, idSanad = VarAcc.IdSanadAcc, answer = VarPublic.ValReturnMsg;
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();

        private static readonly string[] LineColumns = { "IdSanadSub", "NumberRadif", "CodeColSanad", "CodeMoeenSanad", "CodeShOne", "CodeShTwo",
            "CodeShThree", "CodeMarkazSanad", "DescRadif", "Bedehkar", "Bestankar", "R_NumberSanad", "CodeTafsiliSanad", "CodeJozeSanad", "Etf",
            "R_NumberGhatee", "TypeData", "DateAsnad", "CodeMarkazTwo", "DateRadif", "CodeTabagheSh1", "CodeTabagheSh2", "CodeTabagheSh3",
            "CodeTabagheMarkaz", "CodeAmel", "NameAmel", "FlagAmel", "NoeSoratHesab", "CodeRelateMaliyat", "CurArz", "chkPass",
            "FlagDelRadif", "NumberSanadRozSub", "FlagCloseSanadSub", "R_Num_Sanad_Sub" };

        private static object[] Line(string id, string desc, string bed, string bes) =>
            LineColumns.Select(c => c == "IdSanadSub" ? id : c == "NumberRadif" ? id.Substring(1) : c == "DescRadif" ? desc : c == "Bedehkar" ? bed
                : c == "Bestankar" ? bes : c == "CodeColSanad" ? "101" : c == "CodeMoeenSanad" ? "0001" : "").ToArray<object>();

        // Voucher number, id and its header's answer.
        private void Header(int number, int id, string date)
        {
            sql.Answer("From dbo.AccMaster Where IdSanad = " + id, Columns(typeof(string), "NumberSanad", "NumberGhatee", "DateSanad", "NoeSabt",
                "NameSanad", "DescriptionSanad", "TedadBeyvast", "YearWork", "UserModifySanad", "UserEndSanad", "UserNewSanad", "UserOk")
                .Concat(Columns(typeof(bool), "IsGhatee", "NoChange")).ToArray(),
                new object[] { number.ToString(), "", date, "موقت", "عمومی", "شرح", "0", "1403", "", "", "مدیر", "", false, false });
        }

        public VoucherFormTests()
        {
            VarPublic.StratDateSal = "1403/01/01";
            VarPublic.EndDateSal = "1403/12/29";
            VarPublic.SaleMali = 1403;
            sql.Answer("From AccSettingAcc", Columns(typeof(bool), "SandNaghes", "SanadNumber", "NumMovDaily", "SanadDate", "DescSanad",
                "DescRadifSanad", "chkMorakab"), new object[] { false, false, false, false, false, false, false });
            sql.Answer("From AccTypeSanad", new object[] { "CodeTypeSanad", typeof(int), "DescTypeSanad", typeof(string) }, new object[] { 1, "عمومی" });
            sql.Answer("From AccMaster Where YearWork", new object[] { "IdSanad", typeof(int), "NumberSanad", typeof(int), "DateSanad", typeof(string),
                "NameSanad", typeof(string), "DescriptionSanad", typeof(string), "NoeSabt", typeof(string) },
                new object[] { 42, 7, "1403/05/01", "عمومی", "شرح", "موقت" });
            Header(7, 42, "1403/05/01");
            sql.Answer("From AccSubMaster Where R_NumberSanad = 7", Columns(typeof(string), LineColumns),
                Line("91", "خرید کالا", "500000", "0"), Line("92", "پرداخت نقدی", "0", "500000"));
        }

        // The code lists; classRows: the classes (floating level or centre) the subsidiary account takes.
        private void Codes(params object[][] classRows)
        {
            sql.Answer("AccCodeMoeenSub", Columns(typeof(string), "R_Col", "Moeen", "R_CodeTabagheh", "DescTabagheh", "R_Sh1"), classRows);
            sql.Answer("AccCodeShOne", Columns(typeof(string), "JozeOne", "DescriptionJozeOne", "R_CodeTabagheh"), new object[] { "000005", "علی", "T1" });
            sql.Answer("AccCodeMarkaz", Columns(typeof(string), "Markaz", "DescriptionMarkaz", "R_CodeTabagheh"), new object[] { "000003", "فروشگاه", "M1" });
            sql.Answer("AccCodeCol", Columns(typeof(string), "Col", "DescriptionCol"), new object[] { "101", "دارایی" });
            sql.Answer("AccCodeMoeen", Columns(typeof(string), "Moeen", "R_Col", "DescriptionMoeen"), new object[] { "0001", "101", "صندوق" });
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FrmSanad || f is FrmSanadManage).ToArray()) ReadMessage(f.Close);
            sql.Dispose();
            VarPublic.StratDateSal = start;
            VarPublic.EndDateSal = end;
            VarPublic.SaleMali = saleMali;
            VarAcc.IdSanadAcc = idSanad;
            VarPublic.ValReturnMsg = answer;
        }

        private static FrmSanad Opened()
        {
            VarAcc.IdSanadAcc = 42;
            var frm = new FrmSanad();
            ReadMessage(frm.Show);
            return frm;
        }

        private static void Click(FrmSanad frm, int column, int row)
        {
            var grid = Ctl<DataGridView>(frm, "GridSanad");
            grid.CurrentCell = grid.Rows[row].Cells["NumberRadif"];
            ReadMessage(() => Call(frm, "GridSanad_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(column, row, 5, 5,
                new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))), yes: true);
        }

        private static void Type(FrmSanad frm, string box, string text, string handler = null)
        {
            Ctl<Control>(frm, box).Focus();
            Ctl<Control>(frm, box).Text = text;
            if (handler != null) Assert.Null(ReadMessage(() => Call(frm, handler, null, new KeyEventArgs(Keys.Return))));
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

        // Gives the window the X input focus, as a desktop's window manager does (Xvfb runs none). Mono's SendKeys sends
        // to the focused control of the window holding it, and drops the keys while no window of the program holds it.
        private static void GiveInputFocus(Form frm)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, frm.Handle, 2, IntPtr.Zero);   // RevertToParent, CurrentTime
            XCloseDisplay(display);
            Application.DoEvents();
        }

        // R:btnViewSanad, a double-click on the voucher; its first line edited (amount and description), its second line deleted
        // and a new line added: the save updates line 91, deletes line 92 and inserts the new line under voucher 42.
        [Fact]
        public void SavedVoucherFromTheListTakesAnEditedDeletedAndNewLine()
        {
            Codes();
            Form master = Program.MainWindow("RES");
            try
            {
                // Other tests may leave voucher windows open: the ones these steps open are taken.
                var open = Application.OpenForms.Cast<Form>().ToList();
                ReadMessage(() => Raise(master, "btnViewSanad_Click"));
                var list = (FrmSanadManage)Application.OpenForms.OfType<FrmSanadManage>().Except(open).Single();
                ReadMessage(() => Call(list, "GridSanad_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));
                var frm = (FrmSanad)Application.OpenForms.OfType<FrmSanad>().Except(open).Single();
                Click(frm, 35, 0);
                Type(frm, "txtBedehkar", "600000");
                Type(frm, "txtDescRadif", "خرید کالا و حمل");
                Assert.Null(ReadMessage(() => Raise(frm, "btnSaveItem_Click")));
                Click(frm, 36, 1);
                Type(frm, "txtCodeColSanad", "101", "txtCodeColSanad_KeyDown");
                Type(frm, "txtCodeMoeenSanad", "1", "txtCodeMoeenSanad_KeyDown");
                Type(frm, "txtDescRadif", "پرداخت از بانک");
                Type(frm, "txtBestankar", "600000");
                Assert.Null(ReadMessage(() => Raise(frm, "btnSaveItem_Click")));
                Assert.Equal("0", Ctl<Control>(frm, "Mandeh").Text);
                Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                string update = sql.Statements.Single(t => t.Contains("Update AccSubMaster"));
                Assert.Contains("خرید کالا و حمل", update);
                Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM AccSubMaster WHERE IdSanadSub = 92"));
                Assert.Contains("پرداخت از بانک", sql.Statements.Single(t => t.Contains("Insert Into AccSubMaster")));
                Assert.Equal("", Ctl<Control>(frm, "NumberSanad").Text);   // saved: the form is ready for a new voucher
            }
            finally { master.Dispose(); }
        }

        // btnNext, btnPrv and the number search (Enter in txtFindSanad) load the voucher they find, its lines with it.
        [Fact]
        public void NextPreviousAndSearchLoadTheirVoucher()
        {
            Codes();
            sql.Answer("NumberSanad > 7", Columns(typeof(int), "IdSanad", "NumberSanad"), new object[] { 43, 8 });
            sql.Answer("NumberSanad < 8", Columns(typeof(int), "IdSanad", "NumberSanad"), new object[] { 42, 7 });
            sql.Answer("Where NumberSanad = 8 And", Columns(typeof(int), "IdSanad", "NumberSanad"), new object[] { 43, 8 });
            Header(8, 43, "1403/05/02");
            sql.Answer("From AccSubMaster Where R_NumberSanad = 8", Columns(typeof(string), LineColumns), Line("93", "فروش", "0", "700000"));
            FrmSanad frm = Opened();
            var grid = Ctl<DataGridView>(frm, "GridSanad");
            Func<string> shown = () => Ctl<Control>(frm, "NumberSanad").Text + ":" + grid.RowCount;
            ReadMessage(() => Raise(frm, "btnNext_Click"));
            Assert.Equal("8:1", shown());
            ReadMessage(() => Raise(frm, "btnPrv_Click"));
            Assert.Equal("7:2", shown());
            Type(frm, "txtFindSanad", "8", "txtFindSanad_KeyDown");
            Assert.Equal("8:1", shown());
        }

        // A line whose subsidiary account takes a floating code and a centre: the floating code typed (padded to 000005) and the
        // centre picked from the list go into the voucher's new line with their classes.
        [Fact]
        public void FloatingCodeTypedAndCentrePickedGoIntoTheLineWithTheirClasses()
        {
            Codes(new object[] { "101", "0002", "T1", "اشخاص", "شناور 1" }, new object[] { "101", "0002", "M1", "مراکز", "مراکز" });
            FrmSanad frm = Opened();
            Type(frm, "txtCodeColSanad", "101", "txtCodeColSanad_KeyDown");
            Type(frm, "txtCodeMoeenSanad", "2", "txtCodeMoeenSanad_KeyDown");
            Assert.Equal("txtCodeShOne", frm.ActiveControl.Name);
            Type(frm, "txtCodeShOne", "5", "txtCodeShOne_KeyDown");
            Assert.Equal("علی", Ctl<Control>(frm, "lblDescSh1").Text);
            var codes = Ctl<DataGridView>(frm, "GridCode");
            codes.CurrentCell = codes.Rows[0].Cells["Markaz"];
            ReadMessage(() => Raise(frm, "GridCode_Click"));
            Type(frm, "txtDescRadif", "فروش نسیه");
            Type(frm, "txtBedehkar", "100");
            Assert.Null(ReadMessage(() => Raise(frm, "btnSaveItem_Click")));
            DataGridViewRow line = Ctl<DataGridView>(frm, "GridSanad").Rows[2];
            Assert.Equal("000005 T1 000003 M1", string.Join(" ", new[] { "CodeShOne", "CodeTabagheSh1", "CodeMarkazSanad", "CodeTabagheMarkaz" }
                .Select(c => line.Cells[c].Value)));
        }

        // A new voucher of two lines: the second clicked for editing, the first deleted, then the edit saved. The edit goes to
        // the line it was loaded from, now the first, and no line is lost.
        [Fact]
        public void LineEditedAfterAnEarlierLineIsDeletedStaysThatLine()
        {
            Codes();
            VarAcc.IdSanadAcc = 0;
            var frm = new FrmSanad();
            ReadMessage(frm.Show);
            foreach (var line in new[] { new[] { "خرید کالا", "txtBedehkar" }, new[] { "پرداخت نقدی", "txtBestankar" } })
            {
                Type(frm, "txtCodeColSanad", "101", "txtCodeColSanad_KeyDown");
                Type(frm, "txtCodeMoeenSanad", "1", "txtCodeMoeenSanad_KeyDown");
                Type(frm, "txtDescRadif", line[0]);
                Type(frm, line[1], "500000");
                Assert.Null(ReadMessage(() => Raise(frm, "btnSaveItem_Click")));
            }
            var grid = Ctl<DataGridView>(frm, "GridSanad");
            Click(frm, 35, 1);
            Type(frm, "txtDescRadif", "پرداخت از بانک");
            Click(frm, 36, 0);
            Assert.Null(ReadMessage(() => Raise(frm, "btnSaveItem_Click")));
            Assert.Equal(new[] { "پرداخت از بانک" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DescRadif"].Value.ToString()));
        }

        // A voucher left unbalanced while the year's settings refuse unbalanced vouchers is not written.
        [Fact]
        public void UnbalancedVoucherIsRefusedWhenTheSettingsForbidIt()
        {
            Codes();
            FrmSanad frm = Opened();
            Click(frm, 36, 1);
            sql.Statements.Clear();
            Assert.Equal("سند غیرموازنه می باشد، امکان ثبت سند غیرموازنه فعال نمی باشد", ReadMessage(() => Raise(frm, "btnSave_Click")));
            Assert.DoesNotContain(sql.Statements, t => t.Contains("AccSubMaster") || t.Contains("Update AccMaster"));
        }

        // Replace ("کالا" by "جنس") changes the line that holds it; a line without it, whose description has Latin capitals,
        // keeps its text and is not marked edited. Every description was lowercased and, so changed, marked edited.
        [Fact]
        public void ReplaceLeavesTheOtherDescriptionsAsTheyAre()
        {
            Codes();
            FrmSanad frm = Opened();
            var grid = Ctl<DataGridView>(frm, "GridSanad");
            grid.Rows[1].Cells["DescRadif"].Value = "پرداخت POS";
            Ctl<Control>(frm, "txtFind").Text = "کالا";
            Ctl<Control>(frm, "txtReplace").Text = "جنس";
            var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
            Raise(frm, "btnReplace_Click");
            foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
            Assert.Equal(new[] { "خرید جنس", "پرداخت POS" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DescRadif"].Value.ToString()));
            Assert.NotEqual(true, grid.Rows[1].Cells["FlagEditRow"].Value);
        }

        // An operator key (minus, plus, equals, star) pressed in an empty amount box is let through by KeyPress and lands in
        // the box; it is cleared. In the credit box, and for equals in the debit box, double.Parse threw on the bare sign.
        [Fact]
        public void OperatorKeyInAnEmptyAmountBoxIsCleared()
        {
            Codes();
            FrmSanad frm = Opened();
            foreach (string box in new[] { "txtBedehkar", "txtBestankar" })
                foreach (char key in "-+=*")
                {
                    Type(frm, box, "");
                    var press = new KeyPressEventArgs(key);
                    Call(frm, box + "_KeyPress", null, press);
                    Assert.False(press.Handled);
                    Type(frm, box, key.ToString());
                    Assert.Equal("", Ctl<Control>(frm, box).Text);
                }
        }

        // F10 in the line's description copies the last line's description and, like F10 in the other line boxes, sends
        // Enter, whose Return moves on to the debit box. It sent F10 again, to the same box, which ran the copy again.
        [Fact]
        public void F10InTheLineDescriptionCopiesTheLastLineAndMovesOnToTheDebit()
        {
            Codes();
            FrmSanad frm = Opened();
            GiveInputFocus(frm);
            Type(frm, "txtDescRadif", "");
            ReadMessage(() => { Call(frm, "txtDescRadif_KeyDown", null, new KeyEventArgs(Keys.F10)); Application.DoEvents(); });
            Assert.Equal("txtBedehkar", frm.ActiveControl.Name);
            Assert.Equal("پرداخت نقدی", Ctl<Control>(frm, "txtDescRadif").Text);
        }
    }
}
