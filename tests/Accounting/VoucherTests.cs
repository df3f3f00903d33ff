using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Accounting
{
    // FrmSanad against SqlServerStandIn: the delete of a voucher and the balance flag its save writes.
    public class VoucherTests
    {
        // The value of a bit parameter in the last request that sends it (name, status, BITN, lengths 1 and 1, value).
        private static bool? Bit(SqlServerStandIn sql, string name)
        {
            // The key is the parameter name followed by the fixed marker chars the comment above
            // describes. The last request holding it is used, and null means no request sent it.
            string key = name + "\u6800\u0101", text = sql.Statements.LastOrDefault(t => t.Contains(key));
            // The char right after the key carries the value in its low byte; nonzero counts as
            // true.
            return text == null ? (bool?)null : (text[text.IndexOf(key) + key.Length] & 0xFF) != 0;
        }

        [Fact]
        public void DeleteSendsTheHeaderDeleteAfterItsRows()
        {
            // ValReturnMsg is static and holds the answer to the last question, so it is put back
            // in finally.
            int answer = VarPublic.ValReturnMsg;
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                var frm = new FrmSanad();
                try
                {
                    Ctl<ComboBoxEx>(frm, "NameSanad").Items.Add("عمومی");   // btnNew, after the delete, picks the first type
                    Ctl<TextBoxX>(frm, "IdSanad").Text = "42";
                    // The delete asks for confirmation first, and yes lets it go on to the
                    // statements.
                    ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                    // FindIndex gives -1 when a statement was never sent.
                    int rows = sql.Statements.FindIndex(t => t.Contains("DELETE FROM AccSubMaster WHERE R_IdSanad = 42"));
                    int header = sql.Statements.FindIndex(t => t.Contains("DELETE FROM AccMaster WHERE IdSanad = 42"));
                    Assert.True(rows >= 0, "rows delete sent");
                    // Header greater than rows also fails when the header delete is missing, since
                    // -1 is never greater than 0 or more.
                    Assert.True(header > rows, "header delete sent after the rows");
                }
                finally
                {
                    frm.Dispose();
                    VarPublic.ValReturnMsg = answer;
                }
            }
        }

        // An edited voucher saved through btnSave: its balance goes to SanadIsMovazeneh (unbalanced only after the
        // user's yes); the approval flag ChkOkSanad is not part of the save.
        [Theory]
        [InlineData("0", true)]
        [InlineData("100", false)]
        public void SaveWritesTheBalanceToSanadIsMovazeneh(string mandeh, bool balanced)
        {
            string start = VarPublic.StratDateSal, end = VarPublic.EndDateSal;
            int answer = VarPublic.ValReturnMsg;
            VarPublic.StratDateSal = "1403/01/01";
            VarPublic.EndDateSal = "1403/12/29";
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // SandNaghes true allows an unbalanced voucher after the yes, so both cases reach
                // the update.
                sql.Answer("From AccSettingAcc", new object[] { "SandNaghes", typeof(bool), "SanadNumber", typeof(bool), "NumMovDaily", typeof(bool),
                    "SanadDate", typeof(bool), "DescSanad", typeof(bool), "DescRadifSanad", typeof(bool), "chkMorakab", typeof(bool) },
                    new object[] { true, false, false, false, false, false, false });
                sql.Answer("From AccTypeSanad", new object[] { "CodeTypeSanad", typeof(int) }, new object[] { 1 });
                var frm = new FrmSanad();
                try
                {
                    var type = Ctl<ComboBoxEx>(frm, "NameSanad");
                    type.Items.Add("عمومی");
                    // A type is selected so the save does not stop on a missing voucher type.
                    type.SelectedIndex = 0;
                    Ctl<Atf.UI.DateTimeSelector>(frm, "DateSanad").Text = "1403/05/01";
                    Ctl<TextBoxX>(frm, "txtDateSanadForCompare").Text = "1403/05/01";
                    Ctl<ComboBoxEx>(frm, "NoeSabt").Text = "موقت";
                    Ctl<TextBoxX>(frm, "DescriptionSanad").Text = "شرح";
                    Ctl<TextBoxX>(frm, "IdSanad").Text = "42";
                    Ctl<TextBoxX>(frm, "NumberSanad").Text = "7";
                    // Mandeh is the balance the save reads: "0" must write true, and "100" must
                    // write false.
                    Ctl<TextBoxX>(frm, "Mandeh").Text = mandeh;
                    var grid = Ctl<DataGridViewX>(frm, "GridSanad");
                    DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                    row.Cells["IdSanadSub"].Value = "9";   // a saved row, not edited
                    row.Cells["Bedehkar"].Value = "100";
                    row.Cells["Bestankar"].Value = "0";
                    row.Cells["FlagEditRow"].Value = "";
                    // FlagNewRec false makes the save update the existing header instead of
                    // inserting a new one.
                    Set(frm, "FlagNewRec", false);
                    // yes answers the unbalanced question in the "100" case, so that save is
                    // written too.
                    ReadMessage(() => Raise(frm, "btnSave_Click"), yes: true);
                    Assert.Contains(sql.Statements, t => t.Contains("Update AccMaster Set") && t.Contains("SanadIsMovazeneh=@SanadIsMovazeneh"));
                    Assert.Equal(balanced, Bit(sql, "@SanadIsMovazeneh"));
                    // No statement may name ChkOkSanad, so approval is left to a separate step.
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("ChkOkSanad"));
                }
                finally
                {
                    frm.Dispose();
                    VarPublic.StratDateSal = start;
                    VarPublic.EndDateSal = end;
                    VarPublic.ValReturnMsg = answer;
                }
            }
        }
    }
}
