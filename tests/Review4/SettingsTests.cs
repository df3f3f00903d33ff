using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.FormAccess;
using static Tests.Issue24.MarsConnectionTests;
using static Tests.Issue25.OrderAndDeliveryTests;

namespace Tests.Review4
{
    // Settings forms saved as a user saves them, logged in against SqlServerStandIn; then the row they wrote is read back
    // by its readers.
    public class SettingsTests
    {
        // R:btnSetTarazo: the first opening writes the default com_SetTarazo row; the next opening shows that row.
        [Fact]
        public void ScaleSettingsShowTheRowTheyWrote()
        {
            using (var sql = LoggedIn())
            {
                var first = new BrameZa.Public.FrmSetTarazo();
                Assert.Empty(Run(() => first.Show()));
                first.Close();
                Assert.Contains(sql.Statements, s => s.Contains("Insert Into com_SetTarazo"));
                sql.Answer("From com_SetTarazo", new object[] { "idTarazo", typeof(int), "chkTarazo", typeof(bool), "txtPishTarazo", typeof(int),
                    "txtCodeKalaTarazo", typeof(int), "txtVaznTarazo", typeof(int), "txtTedadAsharTarazo", typeof(int), "txtAddTarazo", typeof(int),
                    "txtTarazoCurTedad", typeof(int), "txtCodeTarazoTotal", typeof(string), "chkTarazoTotal", typeof(bool),
                    "txtCodeKalaMontakhab", typeof(double), "lblNameMontakhab", typeof(string), "cmbVahedCurTarazo", typeof(string) },
                    new object[] { 1, false, 20, 5, 5, 3, 0, 10, "888888", false, 0.0, "", "ریال" });
                var frm = new BrameZa.Public.FrmSetTarazo();
                try
                {
                    Assert.Empty(Run(() => frm.Show()));
                    Assert.Equal("20", Ctl<Control>(frm, "txtPishTarazo").Text);
                    Assert.Equal("888888", Ctl<Control>(frm, "txtCodeTarazoTotal").Text);
                }
                finally { frm.Close(); }
            }
        }
    }
}
