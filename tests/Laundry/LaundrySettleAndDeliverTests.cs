/*
 * Settles one laundry invoice in cash and marks it delivered through FrmLaundryFactor, on the
 * logged-in MARS connection from MarsConnectionTests.LoggedIn. Answers cover the form's Load, the
 * invoice list, and the reads of one invoice and its lines by id. The test refreshes the list,
 * picks and reads row 0, then raises the settle-and-deliver handlers in order. Only statements
 * from the final cash key are kept. These must update CurNaghad, insert a cash-box row and set
 * chkTahvil for FactorID 12.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Laundry
{
    // The laundry invoice (FrmLaundryFactor) settled and delivered through its own form on SqlServerStandIn
    // with the login's connection.
    public class LaundrySettleAndDeliverTests
    {

        // A laundry invoice picked from the list (nothing paid yet) is settled in cash with its delivery
        // (btnTahvilTasviyeh, then the cash key): the cash paid is added to what the invoice had, the
        // payment reaches tbl_Sandoq and the invoice is marked delivered.
        [Fact]
        public void LaundryInvoicePickedIsSettledInCashAndDelivered()
        {
            // LoggedIn hands back the server with the shared connection string already set; it is
            // disposed at the end of the using.
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // ClassConnectionPublic must succeed before any form reads through the shared
                // connection.
                Assert.True(VarPublic.ClassConnectionPublic());
                // Cols turns a space-separated list into name/type pairs. Joining three calls
                // gives the bool, double and int columns in that grouped order, so the row's
                // values follow the grouping: false, false, 0.0, 0.0, 2.
                sql.Answer("From Res_SetSoft", Cols("chkCalcMaliyat chkTakhfif", typeof(bool)).Concat(Cols("txtDarsadMaliyat txtTakhfif", typeof(double)))
                    .Concat(Cols("txtTedadRoz", typeof(int))).ToArray(), new object[] { false, false, 0.0, 0.0, 2 });
                sql.Answer("From tbl_Item", Cols("DescItem", typeof(string)), new object[] { "قرمز" });
                sql.Answer("AS CountMenu", Cols("IdMenu TypeMenu CountMenu", typeof(string)), new object[] { "3", "پیراهن", "1" });
                // Every column here is typed string, so numbers and flags are given as text such
                // as "50000" and "False".
                sql.Answer("SELECT * FROM Laundry_Factor ", Cols("FactorID FactorNumber FactorDate CustomerName CustomerMobile FactorCur FactorCurMandeh FlagDel CurPoz CurNaghad ChkTasvieh chkTahvil", typeof(string)),
                    new object[] { "12", "5", "1403/05/01", "Ali", "", "50000", "50000", "False", "0", "0", "False", "False" });
                // The read of one invoice by FactorID. Its CurNaghad and CurPoz of 0 are the
                // starting amounts the cash payment is added to.
                sql.Answer("Select * From Laundry_Factor Where FactorID", Cols("FactorID FactorNumber FactorDate FactorTime CustomerCode CustomerName " +
                    "CustomerAddress CustomerTel CustomerMobile FactorDesc FactorCurEzafat FactorCurMaliyat FactorCurTakhfif FactorCurPardakhti DateFactorTahvil CurBed CurBes CurNaghad CurPoz", typeof(string)),
                    new object[] { "12", "5", "1403/05/01", "10:00", "3", "Ali", "", "", "", "", "0", "0", "0", "0", "", "0", "0", "0", "0" });
                // The invoice's one line, already marked ready with FlagAmadeh "True".
                sql.Answer("Select * From Laundry_FactorSub Where R_IdFactor", Cols("IdFactorSub R_Id_Khadamat NameKhadamat Tedad CurVahed CurTotal CurTakhfif " +
                    "R_IdGroup NameGroup TedadLabel TedadCover R_chkOnlyOneRow R_IdFactor R_Num_Factor R_Date_Factor DescColor DescOther FlagAmadeh", typeof(string)),
                    new object[] { "71", "7", "پیراهن", "1", "50000", "50000", "0", "3", "شستشو", "1", "1", "False", "12", "5", "1403/05/01", "", "", "True" });
                using (var frm = new FrmLaundryFactor())
                {
                    ReadMessage(() => { frm.Show(); Application.DoEvents(); });
                    Raise(frm, "btnRefresh_Click");
                    var list = Ctl<DataGridView>(frm, "GridViewFactor");
                    list.CurrentCell = list.Rows[0].Cells["FactorNumber"];
                    ReadMessage(() => Raise(frm, "GridViewFactor_Click"));
                    Raise(frm, "btnTahvilTasviyeh_Click");
                    Raise(frm, "lblNaghad_Click");   // the whole balance in cash
                    // Cleared right before the cash key, so the assertions see only what that key
                    // sends.
                    sql.Statements.Clear();
                    ReadMessage(() => Raise(frm, "btnNaghad_Click"), true);   // the delivery asked is answered yes
                    Assert.Contains(sql.Statements, t => t.Contains("Update Laundry_Factor Set CurNaghad=@CurNaghad"));
                    Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO tbl_Sandoq"));
                    // 12 is the FactorID of the list row that was picked.
                    Assert.Contains(sql.Statements, t => t.Contains("Update Laundry_Factor Set chkTahvil = 1") && t.Contains("Where FactorID = 12"));
                }
            }
        }
    }
}
