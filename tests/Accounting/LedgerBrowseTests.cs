/*
 * One test shows the ledger browse window against a SqlServerStandIn. It clicks the report list,
 * which shows the first level's column totals, then moves to the second level. It checks that the
 * subsidiary query is filtered on the column of the current first-level row, and that the second
 * panel shows that row's totals.
 */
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
        [Fact]
        public void GoesFromTheGeneralLevelToTheNextWithItsTotals()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // One report is offered, so the click on GridExpName always selects it.
                sql.Answer("from AccExpName", new object[] { "IdExp", typeof(int), "Olaviyat", typeof(int), "NameExp", typeof(string) },
                    new object[] { 1, 1, "دفتر کل" });
                // Two levels, ranked by IndexSelect, give the order the report walks through:
                // general first, subsidiary after it.
                sql.Answer("From AccExpSub", new object[] { "Radif", typeof(int), "IndexSelect", typeof(int), "NameSelect", typeof(string) },
                    new object[] { 0, 1, "کل" }, new object[] { 1, 2, "معین" });
                // General rows: column 11 with debit 1200 and credit 300, column 12 with debit 200
                // and credit 700.
                sql.Answer("SELECT AccCodeCol.Col,", new object[] { "Col", typeof(string), "DescriptionCol", typeof(string),
                    "SumBed", typeof(long), "SumBes", typeof(long), "Mande", typeof(long) },
                    new object[] { "11", "صندوق", 1200L, 300L, 900L }, new object[] { "12", "بانک", 200L, 700L, -500L });
                // Subsidiary answer for column 11: one account whose totals equal that column's
                // 1200 and 300.
                sql.Answer("SELECT dbo.AccCodeMoeen.Moeen,", new object[] { "Moeen", typeof(string), "Col", typeof(string), "DescriptionCol", typeof(string),
                    "DescriptionMoeen", typeof(string), "SumBed", typeof(long), "SumBes", typeof(long), "Mande", typeof(long) },
                    new object[] { "1101", "11", "صندوق", "صندوق مرکزی", 1200L, 300L, 900L });
                var frm = new FrmRepNarMain();
                try
                {
                    ReadMessage(() => frm.Show());
                    Raise(frm, "GridExpName_Click");
                    Assert.True(Ctl<PanelEx>(frm, "pnl1").Visible);
                    // lblBes1 sums the credit column over both general rows: 300 + 700 = 1000. N0
                    // formats it with the current culture, as the form does.
                    Assert.Equal(1000.ToString("N0"), Ctl<TextBoxX>(frm, "lblBes1").Text);

                    Raise(frm, "btnNext_Click");
                    // btnNext uses the current general row, the first one, so the subsidiary query
                    // must filter on column 11.
                    Assert.Contains(sql.Statements, t => t.Contains("SELECT dbo.AccCodeMoeen.Moeen,") && t.Contains("And (CodeColSanad = '11')"));
                    Assert.True(Ctl<PanelEx>(frm, "pnl2").Visible);
                    // The second panel's totals come from the single subsidiary row: 1200 debit
                    // and 300 credit.
                    Assert.Equal(1200.ToString("N0"), Ctl<TextBoxX>(frm, "lblBed2").Text);
                    Assert.Equal(300.ToString("N0"), Ctl<TextBoxX>(frm, "lblBes2").Text);
                }
                finally { frm.Close(); }
            }
        }
    }
}
