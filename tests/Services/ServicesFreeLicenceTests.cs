/*
 * Checks the services invoice under the free licence. The invoice count for the year is answered
 * as one more than VarPublic.TedadFactorFree, so a save shows the limit message and no Insert
 * statement is run. The connection, product name and licence are globals shared by every test, so
 * each is kept first and put back in the finally.
 */
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Services.NoServerForms;
using static Tests.Support.FormAccess;

namespace Tests.Services
{
    // The services invoice on the free licence: a new invoice is refused once the year holds more than
    // TedadFactorFree invoices, and nothing is written.
    public class ServicesFreeLicenceTests
    {
        [Fact]
        public void FreeLicenceRefusesTheInvoiceOverTheLimit()
        {
            string oldCon = VarPublic.StrConnection, oldSoft = VarPublic.StrSoftName, oldLic = VarPublic.SoftLicens;
            using (var sql = new SqlServerStandIn())
            {
                // The count query returns TedadFactorFree + 1, one past the limit, as a single int
                // column named N.
                sql.Answer("Count(FactorNumber) From Service_FactorMake_up", new object[] { "N", typeof(int) }, new object[] { VarPublic.TedadFactorFree + 1 });
                VarPublic.StrConnection = sql.ConnectionString;
                VarPublic.StrSoftName = "KHADAMAT";
                VarPublic.SoftLicens = "Free";
                try
                {
                    var frm = new FrmKhadamatFactor();
                    // btnNew readies an empty invoice before a service line is picked, so the save
                    // reaches the licence check rather than the empty-lines message.
                    Raise(frm, "btnNew_Click");
                    PickService(frm, "250000", "PorsantKhadamat", "0");

                    // The message is the free-edition text followed by the limit; only its start
                    // is compared.
                    Assert.StartsWith(" در نسخه رایگان نرم افزار بیش از " + VarPublic.TedadFactorFree, ReadMessage(() => Raise(frm, "btnSave_Click")));
                    // No Insert Into statement reaches the connection, so neither the header nor
                    // the line is written.
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into"));
                    frm.Dispose();
                }
                finally
                {
                    VarPublic.StrConnection = oldCon;
                    VarPublic.StrSoftName = oldSoft;
                    VarPublic.SoftLicens = oldLic;
                }
            }
        }
    }
}
