using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Services
{
    // FrmKhadamatFactor (K:btnFactor) against SqlServerStandIn, its list tab not shown: the search by number and the
    // cancel reload the invoice list themselves.
    public class ServicesInvoiceListTests
    {
        /// <summary>
        /// Name and type pairs for the invoice list's 13 columns, kept in the order that Invoice
        /// gives its values.
        /// </summary>
        private static readonly object[] ListColumns = { "FactorID", typeof(int), "FactorDate", typeof(string), "FactorNumber", typeof(int),
            "FactorTime", typeof(string), "CustomerCode", typeof(int), "CustomerName", typeof(string), "CustomerMobile", typeof(string),
            "FactorCur", typeof(long), "CurOther", typeof(long), "FactorCurMandeh", typeof(long), "CurPoz", typeof(long),
            "CurNaghad", typeof(long), "ChkTasvieh", typeof(int) };

        /// <summary>
        /// One value per ListColumns entry. The long literals match the typeof(long) columns, so a
        /// row fits a table built from ListColumns.
        /// </summary>
        private static object[] Invoice(int id, int number) => new object[] { id, "1403/05/01", number, "10:00", 0, "", "", 1000L, 0L, 0L, 0L, 0L, 0 };

        // The user's rights (SecurityUser.AccSecurity) are read on VarPublic.conPublic, the connection the login opens.
        private static void LogIn(SqlServerStandIn sql)
        {
            // Gives full access, so the rights check lets the handlers through.
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
            VarPublic.conPublic = new SqlConnection(sql.ConnectionString);
            VarPublic.conPublic.Open();
        }

        [Fact]
        public void SearchByNumberSendsTheListQueryAndOpensThatInvoice()
        {
            SqlConnection conBefore = VarPublic.conPublic;
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                LogIn(sql);
                // The number search gets only invoice 44, number 4.
                sql.Answer("And FactorNumber = @Num", ListColumns, Invoice(44, 4));
                var frm = new FrmKhadamatFactor();
                try
                {
                    // the list as an earlier reload left it: invoice 5 on top
                    var old = new DataTable();
                    // Step 2: entry i is a name and i + 1 is its type.
                    for (int i = 0; i < ListColumns.Length; i += 2) old.Columns.Add((string)ListColumns[i], (Type)ListColumns[i + 1]);
                    old.Rows.Add(Invoice(55, 5));
                    old.Rows.Add(Invoice(44, 4));
                    // With 55 on top, a form that opened the old first row would set IdRecFactor
                    // to 55. Only the reloaded list yields 44.
                    Ctl<DataGridViewX>(frm, "GridViewFactor").DataSource = old;
                    Ctl<TextBoxX>(frm, "txtFindFactor").Text = "4";
                    ReadMessage(() => Raise(frm, "btnFactor_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("From Service_FactorMake_up Where (FactorDate Between") && t.Contains("And FactorNumber = @Num"));
                    // The id read from the reloaded list proves that list was used.
                    Assert.Equal(44, Ctl<int>(frm, "IdRecFactor"));
                }
                finally
                {
                    frm.Dispose();
                    VarPublic.conPublic.Close();
                    VarPublic.conPublic = conBefore;
                }
            }
        }

        [Fact]
        public void CancelReloadsTheList()
        {
            SqlConnection conBefore = VarPublic.conPublic;
            // The message answer is shared state, so it is restored for later tests.
            int answer = VarPublic.ValReturnMsg;
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                LogIn(sql);
                // Columns with no rows: the reload returns an empty list.
                sql.Answer("From Service_FactorMake_up Where (FactorDate Between", ListColumns);
                // Records the FrmPayam forms already open, so the finally block closes only the
                // ones this test opened.
                var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
                var frm = new FrmKhadamatFactor();
                try
                {
                    Ctl<TextBoxX>(frm, "IdSefaresh").Text = "44";
                    // Answers yes to the confirmation, so the cancel goes on to its update.
                    ReadMessage(() => Raise(frm, "btnCancel_Click"), yes: true);
                    int cancel = sql.Statements.FindIndex(t => t.Contains("Update Service_FactorMake_up Set FlagDel = 1"));
                    // Takes the last list query, so a list load that came before the cancel
                    // doesn't count.
                    int list = sql.Statements.FindLastIndex(t => t.Contains("From Service_FactorMake_up Where (FactorDate Between"));
                    Assert.True(cancel >= 0, "cancel sent");
                    // Order of statements: the list must be queried after the FlagDel update.
                    Assert.True(list > cancel, "list reloaded after the cancel");
                }
                finally
                {
                    frm.Dispose();
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
                    VarPublic.conPublic.Close();
                    VarPublic.conPublic = conBefore;
                    VarPublic.ValReturnMsg = answer;
                }
            }
        }
    }
}
