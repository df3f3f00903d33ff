using BrameZa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Accounting
{
    // FrmRepNarMain (ledger browse) shown against SqlServerStandIn: a report of two levels, general then subsidiary.
    public class LedgerBrowseTests
    {
        /// <summary>
        /// FrmRepNarMain: the saved report clicked shows its general level with the credit total;
        /// Next on row 0 runs the subsidiary level for code 11 with that code's totals.
        /// </summary>
        [Fact]
        public void GoesFromTheGeneralLevelToTheNextWithItsTotals()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // One saved report, whose levels in AccExpSub are index 1 "کل" then index 2
                // "معین".
                sql.Answer("from AccExpName", new object[] { "IdExp", typeof(int), "Olaviyat", typeof(int), "NameExp", typeof(string) },
                    new object[] { 1, 1, "دفتر کل" });
                sql.Answer("From AccExpSub", new object[] { "Radif", typeof(int), "IndexSelect", typeof(int), "NameSelect", typeof(string) },
                    new object[] { 0, 1, "کل" }, new object[] { 1, 2, "معین" });
                // Two general codes. Debit is 1200 and 200 and credit is 300 and 700, so the
                // credit total is 300 + 700 = 1000.
                sql.Answer("SELECT AccCodeCol.Col,", new object[] { "Col", typeof(string), "DescriptionCol", typeof(string),
                    "SumBed", typeof(long), "SumBes", typeof(long), "Mande", typeof(long) },
                    new object[] { "11", "صندوق", 1200L, 300L, 900L }, new object[] { "12", "بانک", 200L, 700L, -500L });
                sql.Answer("SELECT dbo.AccCodeMoeen.Moeen,", new object[] { "Moeen", typeof(string), "Col", typeof(string), "DescriptionCol", typeof(string),
                    "DescriptionMoeen", typeof(string), "SumBed", typeof(long), "SumBes", typeof(long), "Mande", typeof(long) },
                    new object[] { "1101", "11", "صندوق", "صندوق مرکزی", 1200L, 300L, 900L });
                var frm = new FrmRepNarMain();
                try
                {
                    ReadMessage(() => frm.Show());
                    Raise(frm, "GridExpName_Click");
                    Assert.True(Ctl<PanelEx>(frm, "pnl1").Visible);
                    // The expected text is formatted with N0 under the same culture as the form,
                    // not written out as a literal.
                    Assert.Equal(1000.ToString("N0"), Ctl<TextBoxX>(frm, "lblBes1").Text);

                    Raise(frm, "btnNext_Click");
                    // Row 0 is code 11, so the subsidiary query must be filtered on CodeColSanad =
                    // '11'.
                    Assert.Contains(sql.Statements, t => t.Contains("SELECT dbo.AccCodeMoeen.Moeen,") && t.Contains("And (CodeColSanad = '11')"));
                    Assert.True(Ctl<PanelEx>(frm, "pnl2").Visible);
                    // 1200 and 300 are the debit and credit of the single subsidiary row, 1101.
                    Assert.Equal(1200.ToString("N0"), Ctl<TextBoxX>(frm, "lblBed2").Text);
                    Assert.Equal(300.ToString("N0"), Ctl<TextBoxX>(frm, "lblBes2").Text);
                }
                finally { frm.Close(); }
            }
        }

        // FrmRepNarCreat: a new report saved, then Delete answered yes with no report picked: nothing is deleted.
        [Fact]
        public void DeleteRightAfterSavingANewReportDeletesNothing()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // No saved reports for the user: the answer has columns but no rows.
                sql.Answer("from AccExpName Where CodeUser", new object[] { "IdExp", typeof(int), "Olaviyat", typeof(int), "NameExp", typeof(string) });
                sql.Answer("from SecUserMaster", new object[] { "MasterID", typeof(int), "UserNameSecu", typeof(string) }, new object[] { 1, "مدیر" });
                // The new report's id comes back as 5.
                sql.Answer("Select SCOPE_IDENTITY()", new object[] { "Id", typeof(int) }, new object[] { 5 });
                var frm = new FrmRepNarCreat();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<TextBoxX>(frm, "NameExp").Text = "دفتر کل";
                    Ctl<ComboBoxEx>(frm, "cmbSelect01").SelectedIndex = 0;
                    // Null: the save showed no message.
                    Assert.Null(ReadMessage(() => Raise(frm, "btnSave_Click")));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into AccExpName"));
                    // The delete's question is answered yes, yet no DELETE FROM is recorded, since
                    // no report was picked.
                    ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("DELETE FROM"));
                }
                finally { frm.Close(); }
            }
        }

        // FrmRepNarMainSub (the codes of a report's level): with a search listing one of the two saved general codes, Save
        // keeps the other one.
        [Fact]
        public void SavingWhileASearchNarrowsTheListKeepsTheHiddenCodes()
        {
            // Both globals are saved here and restored in finally.
            int mode = VarSodorSanadAcc.CallFormCodeMoror, id = VarSodorSanadAcc.IdRepMoror;
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                VarSodorSanadAcc.CallFormCodeMoror = 1;
                VarSodorSanadAcc.IdRepMoror = 5;
                object[] columns = { "Col", typeof(string), "DescriptionCol", typeof(string) };
                // The search answer holds only code 11, while the full list holds 11 and 12, and
                // the report's saved codes are 11 and 12.
                sql.Answer("DescriptionCol Like", columns, new object[] { "11", "صندوق" });
                sql.Answer("from AccCodeCol", columns, new object[] { "11", "صندوق" }, new object[] { "12", "بانک" });
                sql.Answer("From AccExpCodeCol", new object[] { "CodeCol", typeof(string) }, new object[] { "11" }, new object[] { "12" });
                var frm = new FrmRepNarMainSub();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<TextBoxX>(frm, "txtSearchCode").Text = "صندوق";
                    // The typed search leaves one visible row, 11, so 12 is hidden when Save runs.
                    Assert.Equal(1, Ctl<DataGridViewX>(frm, "GridCode").RowCount);
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into AccExpCodeCol"));
                    // No delete of AccExpCodeCol, so code 12, hidden by the search, stays saved.
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("DELETE FROM AccExpCodeCol"));
                }
                finally
                {
                    // The form may already be disposed after Save, so Close is called only on a
                    // live one.
                    if (!frm.IsDisposed) frm.Close();
                    VarSodorSanadAcc.CallFormCodeMoror = mode;
                    VarSodorSanadAcc.IdRepMoror = id;
                }
            }
        }
    }
}
