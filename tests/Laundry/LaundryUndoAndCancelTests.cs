using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Laundry
{
    // The laundry invoice (FrmLaundryFactor, K:btnFactor for KHOSH) against SqlServerStandIn.
    public class LaundryUndoAndCancelTests : IDisposable
    {
        private readonly string softName = VarPublic.StrSoftName;

        public void Dispose()
        {
            VarPublic.StrSoftName = softName;
        }

        // K:btnFactor (KHOSH): the invoice list holds invoice 12 of 50,000 (balance, cash, card and delivery as given); it is picked.
        internal static FrmLaundryFactor OpenWithInvoice(SqlServerStandIn sql, Form master, string mandeh, string naghad, string poz = "0", string tahvil = "False")
        {
            VarPublic.StrSoftName = "KHOSH";
            sql.Answer("From Res_SetSoft", Cols("chkCalcMaliyat chkTakhfif", typeof(bool)).Concat(Cols("txtDarsadMaliyat txtTakhfif", typeof(double)))
                .Concat(Cols("txtTedadRoz", typeof(int))).ToArray(), new object[] { false, false, 0.0, 0.0, 2 });
            sql.Answer("SELECT * FROM Laundry_Factor ", Cols("FactorID FactorNumber FactorDate CustomerName CustomerMobile FactorCur FactorCurMandeh FlagDel CurPoz CurNaghad ChkTasvieh chkTahvil", typeof(string)),
                new object[] { "12", "5", "1403/05/01", "Ali", "", "50000", mandeh, "False", poz, naghad, mandeh == "0" ? "True" : "False", tahvil });
            sql.Answer("Select * From Laundry_Factor Where FactorID", Cols("FactorID FactorNumber FactorDate FactorTime CustomerCode CustomerName " +
                "CustomerAddress CustomerTel CustomerMobile FactorDesc FactorCurEzafat FactorCurMaliyat FactorCurTakhfif FactorCurPardakhti DateFactorTahvil CurBed CurBes CurNaghad CurPoz", typeof(string)),
                new object[] { "12", "5", "1403/05/01", "10:00", "3", "Ali", "", "", "", "", "0", "0", "0", poz, "", "0", "0", naghad, poz });
            sql.Answer("Select * From Laundry_FactorSub Where R_IdFactor", Cols("IdFactorSub R_Id_Khadamat NameKhadamat Tedad CurVahed CurTotal CurTakhfif " +
                "R_IdGroup NameGroup TedadLabel TedadCover R_chkOnlyOneRow R_IdFactor R_Num_Factor R_Date_Factor DescColor DescOther FlagAmadeh", typeof(string)),
                new object[] { "71", "7", "پیراهن", "1", "50000", "50000", "0", "3", "شستشو", "1", "1", "False", "12", "5", "1403/05/01", "", "", "True" });
            var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmLaundryFactor>(sql, master, "btnFactor_Click");
            Run(() => Raise(frm, "btnRefresh_Click"));
            var list = Ctl<DataGridView>(frm, "GridViewFactor");
            list.CurrentCell = list.Rows[0].Cells["FactorNumber"];
            Run(() => Raise(frm, "GridViewFactor_Click"));
            return frm;
        }

        // A settled invoice (paid 50,000 in cash) is un-settled: what was paid in cash and by card goes back to 0 with
        // the balance, as the carpet's undo does; the next settle adds its payment to these, so the old cash would be
        // counted twice and the invoice never settle.
        [Fact]
        public void LaundryUndoSettleClearsWhatWasPaid()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Form master = Program.MainWindow("KHOSH");
                var frm = OpenWithInvoice(sql, master, "0", "50000");
                try
                {
                    Run(() => Raise(frm, "btnTahvilTasviyeh_Click"));
                    sql.Statements.Clear();
                    ReadMessage(() => Raise(frm, "btnDelTasviyeh_Click"), true);
                    string undo = sql.Statements.Single(t => t.Contains("Update Laundry_Factor Set ChkTasvieh = 0"));
                    Assert.Contains("CurNaghad = 0", undo);
                    Assert.Contains("CurPoz = 0", undo);
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // An invoice is cancelled: the cancel's user and date are written with its FlagDel, as the summary report
        // (report 5) counts the cancelled invoices of a period by DateDel.
        [Fact]
        public void LaundryCancelRecordsItsDate()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Form master = Program.MainWindow("KHOSH");
                var frm = OpenWithInvoice(sql, master, "50000", "0");
                try
                {
                    sql.Statements.Clear();
                    ReadMessage(() => Raise(frm, "btnCancel_Click"), true);
                    Assert.Contains(sql.Statements, t => t.Contains("Update Laundry_Factor Set FlagDel = 1 Where FactorID = 12"));
                    Assert.Contains(sql.Statements, t => t.Contains("DateDel = @DateDel") && t.Contains(DatePersianToday.DateSabtData()));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }
    }
}
