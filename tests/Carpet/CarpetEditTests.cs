/*
 * Edits a saved carpet invoice through FrmCarpetFactor. The test answers the settings, the invoice
 * list and the invoice lines on SqlServerStandIn, then opens the invoice from the list. It ticks
 * the first line for removal, adds a line and saves. The assertions look in sql.Statements for the
 * delete mark on the removed line and a single insert for the new one, so the removed row must not
 * stop the save from reaching the line after it.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Carpet
{
    // A saved carpet invoice (FrmCarpetFactor) edited after the login, against SqlServerStandIn.
    public class CarpetEditTests
    {

        // A saved carpet invoice of two lines opened from the list: the first line ticked for removal and a line added
        // after it. The save marks the removed line deleted and still inserts the added one.
        [Fact]
        public void CarpetEditSavesTheLineAfterARemovedOne()
        {
            using (var sql = LoggedIn())
            {
                // The invoice settings are answered as strings.
                sql.Answer("From Res_SetSoft", Cols("cmbTypeNumberFactor txtStartNumberFactor chkCalcMaliyat txtDarsadMaliyat", typeof(string)), new object[] { "سالانه", "1", "False", "0" });
                // The 42 invoice columns, all answered as strings.
                string[] head = ("IdFactorCarpet CarpetDateSabt CarpetDateFactor CarpetTimeFactor CarpetNumberFactor CarpetCodeMoshtari CarpetNameMoshtari CarpetTel CarPetMobile " +
                    "CarpetAddress CarpetMantagheh CarpetDesc CarpetBardashtCode CarpetBardashtName MashinBardasht CarpetBardashtDate CarpetTahvilCode CarpetTahvilName MashinTahvil " +
                    "CarpetTahvilDate chkTamas DescTamas chkBardasht chkAnjam chkTahvil chkDel CurItems CurHamle CurBastehbandi CurAfzayesh DescAfzayesh CurMaliyat CutTotalAdd " +
                    "CurTakhfif CurKosorat DescKosorat CurTotal CurMandeh CarpetAmadehDate CurNaghad CurPoz CurPish").Split(' ');
                // Each column gets a default: flags (names starting "chk") get "False", amounts
                // (names starting "Cu", which includes CutTotalAdd) get "0", and all other text is
                // empty.
                object[] invoice = head.Select(c => c.StartsWith("chk") ? (object)"False" : c.StartsWith("Cu") ? "0" : "").ToArray();
                // Index 0 is the id 12 that the lines point to through R_IdFactor; 2 is the
                // invoice date, 4 the number 5, 5 the customer code 7 and 6 the name.
                invoice[0] = "12"; invoice[2] = "1403/05/01"; invoice[4] = "5"; invoice[5] = "7"; invoice[6] = "Ali";
                sql.Answer("Select * From CarpetFactor ", Cols(string.Join(" ", head), typeof(string)), invoice);
                // The line columns are written out as name and type pairs.
                object[] sub = { "IdFactorSub", typeof(int), "R_IdFactor", typeof(int), "Radif", typeof(int), "CodeKhadamat", typeof(int), "NameKhadamat", typeof(string),
                    "Tedad", typeof(double), "FiVahed", typeof(double), "FiTotal", typeof(double), "DescRadif", typeof(string), "CodeGroup", typeof(int), "chkDel", typeof(bool), "Metrazh", typeof(double) };
                // Two lines of invoice 12, with ids 81 and 82.
                sql.Answer("From CarpetFactorSub", sub, new object[] { 81, 12, 1, 7, "فرش", 1.0, 100000.0, 600000.0, "", 3, false, 6.0 },
                    new object[] { 82, 12, 2, 8, "موکت", 1.0, 100000.0, 600000.0, "", 3, false, 6.0 });
                var frm = new FrmCarpetFactor();
                try
                {
                    // DoEvents runs the messages queued by Show inside the same ReadMessage step.
                    ReadMessage(() => { frm.Show(); Application.DoEvents(); });
                    var list = Ctl<DataGridView>(frm, "GridView");
                    list.CurrentCell = list.Rows[0].Cells["CarpetNameMoshtari"];   // the user's click on the invoice
                    ReadMessage(() => Raise(frm, "GridView_Click"));
                    var lines = Ctl<DataGridView>(frm, "GridFactor");
                    // The first line, id 81, is ticked for deletion.
                    lines.Rows[0].Cells["FlagDel"].Value = true;
                    Raise(frm, "Add_Click");
                    // Add_Click appends a row; rows 0 and 1 hold the saved lines, so the new line
                    // is row 2. Values are written as strings: Metraj 2 at Fi 100000 gives FiCol
                    // 200000.
                    foreach (var cell in new[] { "CodeKhadamat 9", "NameKhadamat پادری", "Vahed 1", "Metraj 2", "Fi 100000", "FiCol 200000", "CodeGroup 3" })
                        lines.Rows[2].Cells[cell.Split(' ')[0]].Value = cell.Split(' ')[1];

                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    // The ticked line is marked deleted by its id; it is not removed from the
                    // table.
                    Assert.Contains(sql.Statements, t => t.Contains("Update CarpetFactorSub Set chkDel = 1 Where IdFactorSub = 81"));
                    // Exactly one insert shows that the added line, which comes after the removed
                    // one, was saved once.
                    Assert.Single(sql.Statements, t => t.Contains("Insert Into CarpetFactorSub"));
                }
                finally { frm.Dispose(); }
            }
        }
    }
}
