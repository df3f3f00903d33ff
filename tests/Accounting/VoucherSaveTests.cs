/*
 * One test opens FrmSanad from the main window's accounting menu and saves two new vouchers one
 * after the other in the same window, against a SqlServerStandIn. For each voucher it fills the
 * header and one line, adds the line and saves. It then counts the header inserts that carry the
 * voucher type. The statics it changes are kept first and put back in finally.
 */
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Accounting
{
    // FrmSanad as the accounting item R:btnSanad opens it, against SqlServerStandIn.
    public class VoucherSaveTests
    {
        // Two vouchers saved one after the other in one window: after the first save btnNew shows the first type again
        // (BlankObject empties the box, then btnNew sets its index), so the second is saved with its type too.
        [Fact]
        public void SecondVoucherInOneWindowIsSavedWithItsType()
        {
            string start = VarPublic.StratDateSal, end = VarPublic.EndDateSal;
            int idSanad = VarAcc.IdSanadAcc, answer = VarPublic.ValReturnMsg;
            VarPublic.StratDateSal = "1403/01/01";
            VarPublic.EndDateSal = "1403/12/29";
            // An id of 0 makes the window open on a new voucher instead of loading one.
            VarAcc.IdSanadAcc = 0;
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // SandNaghes is true, so the single one-sided line of 100 may be saved once the
                // question is answered yes.
                sql.Answer("From AccSettingAcc", new object[] { "SandNaghes", typeof(bool), "SanadNumber", typeof(bool), "NumMovDaily", typeof(bool),
                    "SanadDate", typeof(bool), "DescSanad", typeof(bool), "DescRadifSanad", typeof(bool), "chkMorakab", typeof(bool) },
                    new object[] { true, false, false, false, false, false, false });
                sql.Answer("From AccTypeSanad", new object[] { "CodeTypeSanad", typeof(int), "DescTypeSanad", typeof(string) }, new object[] { 1, "عمومی" });
                sql.Answer("from AccCodeCol", new object[] { "Col", typeof(string), "DescriptionCol", typeof(string) }, new object[] { "101", "دارایی" });
                sql.Answer("From AccCodeMoeen Where R_Col", new object[] { "DescriptionMoeen", typeof(string) }, new object[] { "صندوق" });
                // Each header insert is answered with a single value, 42, taken as the new
                // voucher's id.
                sql.Answer("Insert Into AccMaster", new object[] { "", typeof(int) }, new object[] { 42 });
                Form master = Program.MainWindow("RES");
                FrmSanad frm = null;
                try
                {
                    // Voucher windows already open are left out, so Single finds only the one this
                    // menu click opens.
                    FrmSanad[] before = Application.OpenForms.OfType<FrmSanad>().ToArray();
                    ReadMessage(() => Raise(master, "btnSanad_Click"));
                    frm = Application.OpenForms.OfType<FrmSanad>().Except(before).Single();
                    // The loop runs once per voucher: the first pass saves it, and the second
                    // shows whether the window is ready again with its type.
                    foreach (string desc in new[] { "خرید", "فروش" })
                    {
                        Ctl<Control>(frm, "DateSanad").Text = "1403/05/01";
                        Ctl<Control>(frm, "DescriptionSanad").Text = desc;
                        Ctl<Control>(frm, "txtCodeColSanad").Text = "101";
                        Ctl<Control>(frm, "txtCodeMoeenSanad").Text = "1";
                        // Enter on the subsidiary box looks up 101 and 1 in the answered code
                        // lists before the line is added.
                        ReadMessage(() => Call(frm, "txtCodeMoeenSanad_KeyDown", null, new KeyEventArgs(Keys.Return)));
                        Ctl<Control>(frm, "txtDescRadif").Text = desc;
                        Ctl<Control>(frm, "txtBedehkar").Text = "100";
                        Assert.Null(ReadMessage(() => Raise(frm, "btnSaveItem_Click")));
                        // yes: true answers the unbalanced-voucher question so the save goes on.
                        ReadMessage(() => Raise(frm, "btnSave_Click"), yes: true);
                    }
                    // Both inserts must carry the type from AccTypeSanad; a missing type on the
                    // second would leave the count at 1.
                    Assert.Equal(2, sql.Statements.Count(t => t.Contains("Insert Into AccMaster") && t.Contains("عمومی")));
                }
                finally
                {
                    frm?.Close();
                    master.Dispose();
                    VarPublic.StratDateSal = start;
                    VarPublic.EndDateSal = end;
                    VarAcc.IdSanadAcc = idSanad;
                    VarPublic.ValReturnMsg = answer;
                }
            }
        }
    }
}
