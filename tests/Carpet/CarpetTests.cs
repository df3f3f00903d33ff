using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Carpet
{
    // The carpet invoice FrmCarpetFactor (K:btnFactor under CARPET) and its reports FrmRepKhadamat (K:btnRepForosh),
    // opened from the main window against SqlServerStandIn.
    public class CarpetTests : IDisposable
    {
        private readonly string softName = VarPublic.StrSoftName;

        public void Dispose()
        {
            VarPublic.StrSoftName = softName;
        }

        // A new invoice: one carpet of 6 m² at 100,000 (600,000), then a deposit of 200,000 typed and left: the invoice
        // is saved owing 400,000, not the whole 600,000 (the settlement asks for the balance and takes the deposit off
        // again, which left -200,000).
        [Fact]
        public void DepositTypedAfterTheLinesIsTakenOffTheBalance()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "CARPET";
                sql.Answer("From Res_SetSoft", Cols("cmbTypeNumberFactor txtStartNumberFactor chkCalcMaliyat txtDarsadMaliyat", typeof(string)), new object[] { "سالانه", "1", "False", "0" });
                sql.Answer("SELECT SCOPE_IDENTITY()", Cols("Id", typeof(decimal)), new object[] { 41m });
                sql.Answer("Select * From CarpetFactor ", Cols("IdFactorCarpet CarpetDateFactor CarpetNumberFactor CarpetNameMoshtari CarpetTel CarPetMobile CurTotal CurNaghad CurPoz", typeof(string)));
                Form master = Program.MainWindow("CARPET");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmCarpetFactor>(sql, master, "btnFactor_Click");
                var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
                try
                {
                    var lines = Ctl<DataGridView>(frm, "GridFactor");
                    foreach (var cell in new[] { "CodeKhadamat 7", "NameKhadamat فرش", "CodeGroup 3", "Vahed 1", "Metraj 6", "Fi 100000" })
                        lines.Rows[0].Cells[cell.Split(' ')[0]].Value = cell.Split(' ')[1];
                    Call(frm, "GridFactor_CellEndEdit", lines, new DataGridViewCellEventArgs(8, 0));
                    Ctl<Control>(frm, "CarpetCodeMoshtari").Text = "5";
                    var deposit = Ctl<Control>(frm, "CurPish");
                    deposit.Text = "200000";
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(deposit, new object[] { EventArgs.Empty });
                    sql.Statements.Clear();
                    Run(() => Raise(frm, "btnSave_Click"));
                    string insert = sql.Statements.Single(t => t.Contains("Insert Into CarpetFactor("));
                    Assert.Equal(400000d, BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(insert, "@CurMandeh", 8), 0));
                }
                finally
                {
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // A settled invoice (600,000, deposit 200,000, 400,000 paid in cash, nothing due) opened from the list and saved
        // again after passing through the deposit box: it stays settled, with its cash kept (the edit wrote cash and card
        // 0, and the totals put the paid 400,000 back as due).
        [Fact]
        public void SettledInvoiceEditedKeepsWhatWasPaid()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "CARPET";
                sql.Answer("From Res_SetSoft", Cols("cmbTypeNumberFactor txtStartNumberFactor chkCalcMaliyat txtDarsadMaliyat", typeof(string)), new object[] { "سالانه", "1", "False", "0" });
                string[] head = ("IdFactorCarpet CarpetDateSabt CarpetDateFactor CarpetTimeFactor CarpetNumberFactor CarpetCodeMoshtari CarpetNameMoshtari CarpetTel CarPetMobile " +
                    "CarpetAddress CarpetMantagheh CarpetDesc CarpetBardashtCode CarpetBardashtName MashinBardasht CarpetBardashtDate CarpetTahvilCode CarpetTahvilName MashinTahvil " +
                    "CarpetTahvilDate chkTamas DescTamas chkBardasht chkAnjam chkTahvil chkDel CurItems CurHamle CurBastehbandi CurAfzayesh DescAfzayesh CurMaliyat CutTotalAdd " +
                    "CurTakhfif CurKosorat DescKosorat CurTotal CurPish CurMandeh CurNaghad CurPoz CarpetAmadehDate").Split(' ');
                object[] invoice = head.Select(c => c.StartsWith("chk") ? (object)"False" : c.StartsWith("Cu") ? "0" : "").ToArray();
                foreach (var v in new[] { "IdFactorCarpet 12", "CarpetDateFactor 1403/05/01", "CarpetNumberFactor 5", "CarpetCodeMoshtari 7", "CarpetNameMoshtari Ali",
                    "CurItems 600000", "CutTotalAdd 600000", "CurTotal 600000", "CurPish 200000", "CurNaghad 400000" })
                    invoice[Array.IndexOf(head, v.Split(' ')[0])] = v.Split(' ')[1];
                sql.Answer("Select * From CarpetFactor ", Cols(string.Join(" ", head), typeof(string)), invoice);
                object[] sub = { "IdFactorSub", typeof(int), "R_IdFactor", typeof(int), "Radif", typeof(int), "CodeKhadamat", typeof(int), "NameKhadamat", typeof(string),
                    "Tedad", typeof(double), "FiVahed", typeof(double), "FiTotal", typeof(double), "DescRadif", typeof(string), "CodeGroup", typeof(int), "chkDel", typeof(bool), "Metrazh", typeof(double) };
                sql.Answer("From CarpetFactorSub", sub, new object[] { 81, 12, 1, 7, "فرش", 1.0, 100000.0, 600000.0, "", 3, false, 6.0 });
                Form master = Program.MainWindow("CARPET");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmCarpetFactor>(sql, master, "btnFactor_Click");
                var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
                try
                {
                    var list = Ctl<DataGridView>(frm, "GridView");
                    list.CurrentCell = list.Rows[0].Cells["CarpetNameMoshtari"];
                    Run(() => Raise(frm, "GridView_Click"));
                    var deposit = Ctl<Control>(frm, "CurPish");
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(deposit, new object[] { EventArgs.Empty });
                    sql.Statements.Clear();
                    Run(() => Raise(frm, "btnSave_Click"));
                    string update = sql.Statements.Single(t => t.Contains("Update CarpetFactor Set CarpetDateSabt"));
                    Assert.Equal(0d, BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(update, "@CurMandeh", 8), 0));
                    Assert.Equal(400000d, BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(update, "@CurNaghad", 8), 0));
                    Assert.Equal(0d, BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(update, "@CurPoz", 8), 0));
                }
                finally
                {
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // The report form from K:btnRepForosh, the given report picked.
        static FrmRepKhadamat OpenReport(SqlServerStandIn sql, Form master, int report)
        {
            sql.Answer("Select NameDriver From tbl_Driver", Cols("NameDriver", typeof(string)), new object[] { "رضا" });
            sql.Answer("SUM(CarpetFactorSub.Tedad)", Cols("CodeKhadamat NameKhadamat SumTedad SumCur TypeMenu", typeof(string)));
            sql.Answer("CurBastehbandi, CurMandeh FROM CarpetFactor", Cols("IdFactorCarpet CarpetDateFactor CarpetNumberFactor CarpetCodeMoshtari " +
                "CarpetNameMoshtari CarpetBardashtCode CarpetBardashtName MashinBardasht CarpetBardashtDate CarpetTahvilCode CarpetTahvilName " +
                "MashinTahvil CarpetTahvilDate CurHamle CurBastehbandi CurMandeh", typeof(string)));
            return Tests.Salon.SalonTests.PickReport(sql, master, report);
        }

        // Report 3 (pick-ups and deliveries) leaves out cancelled invoices (chkDel 1), as reports 1 and 2 do.
        [Fact]
        public void PickupsAndDeliveriesLeaveOutCancelledInvoices()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "CARPET";
                Form master = Program.MainWindow("CARPET");
                var frm = OpenReport(sql, master, 3);
                try
                {
                    string report = sql.Statements.Last(t => t.Contains("CurBastehbandi, CurMandeh FROM CarpetFactor"));
                    Assert.Contains("chkDel = 0", report);
                }
                finally { Run(() => frm.Close()); master.Dispose(); }
            }
        }

        // Report 2 (count/area per service) leaves out lines removed from their invoice (CarpetFactorSub.chkDel 1), as the
        // invoice and its print do.
        [Fact]
        public void ServiceTotalsLeaveOutRemovedLines()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "CARPET";
                Form master = Program.MainWindow("CARPET");
                var frm = OpenReport(sql, master, 2);
                try
                {
                    string report = sql.Statements.Last(t => t.Contains("SUM(CarpetFactorSub.Tedad)"));
                    Assert.Contains("CarpetFactorSub.chkDel = 0", report);
                }
                finally { Run(() => frm.Close()); master.Dispose(); }
            }
        }
    }
}
