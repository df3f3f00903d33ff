using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.CallerId
{
    // What a caller-ID call leads to, against SqlServerStandIn: the call the form's caller timer lists,
    // double-clicked, fills the customer for the order.
    public class CallerTests : IDisposable
    {
        private readonly SqlServerStandIn sql = new SqlServerStandIn();
        private readonly SqlConnection conBefore = VarPublic.conPublic;
        private readonly bool viewTableCaller = VarPublic.FlagViewTableCaller;
        private readonly string[] callerSend = (string[])VarPublic.StrCallerSendToForms.Clone();

        public CallerTests()
        {
            VarPublic.StrConnection = sql.ConnectionString;
            VarPublic.conPublic = new SqlConnection(sql.ConnectionString);   // the connection the login opens
            VarPublic.conPublic.Open();
            VarPublic.FlagViewTableCaller = true;
        }

        public void Dispose()
        {
            VarPublic.conPublic.Close();
            VarPublic.conPublic = conBefore;
            VarPublic.FlagViewTableCaller = viewTableCaller;
            callerSend.CopyTo(VarPublic.StrCallerSendToForms, 0);
            sql.Dispose();
        }

        private static List<Exception> Run(Action step) => Tests.Restaurant.OrderAndDeliveryTests.Run(step);

        // The delivery window (frmSabtPeyk): a call from an unknown number (code 0, as the caller form FrmCallerSegalHID
        // writes line, time, date, number, name, address, code) double-clicked starts a new invoice with the number in
        // the mobile box, for the new customer's registration; the code box's Leave, run as the focus moves on to the
        // name, no longer clears it.
        [Fact]
        public void DeliveryCallFromAnUnknownNumberKeepsTheNumberForTheNewCustomer()
        {
            sql.Answer("From tbl_Moshtarek", new object[] { "IdMoshtarek", typeof(int), "SaleMali", typeof(int), "CodeMoshtarek", typeof(int),
                "NameMoshtarek", typeof(string), "Telphone", typeof(string), "Mobile", typeof(string), "Address", typeof(string) });
            sql.Answer("From tbl_Masir", new object[] { "IdMasir", typeof(int), "CodeMasir", typeof(int), "txtName", typeof(string), "CurMasir", typeof(int),
                "chkTarh", typeof(bool), "chkZoj", typeof(bool), "CurVizheh", typeof(int), "CurArzan", typeof(int) });
            var frm = new frmSabtPeyk();
            try
            {
                Run(() => frm.Show());   // the other lists find no columns in the stand-in's empty answers
                new[] { "1", "12:00", "1403/05/01", "09122222222", "", "", "0" }.CopyTo(VarPublic.StrCallerSendToForms, 0);
                Run(() => Raise(frm, "timerCaller_Tick"));
                var calls = Ctl<DataGridView>(frm, "GridCaller");
                calls.CurrentCell = calls.Rows[0].Cells["Column2"];
                Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "GridCaller_DoubleClick"))));
                Assert.Equal("0", Ctl<Control>(frm, "txtCode").Text);
                Assert.Equal("09122222222", Ctl<Control>(frm, "txtMobile").Text);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }
    }
}
