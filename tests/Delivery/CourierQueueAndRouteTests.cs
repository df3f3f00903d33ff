using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Delivery
{
    // The delivery window (frmSabtPeyk), against SqlServerStandIn: its lists hold the rows read, no blank new row.
    public class CourierQueueAndRouteTests : IDisposable
    {
        private readonly SqlServerStandIn sql = new SqlServerStandIn();
        private readonly SqlConnection conBefore = VarPublic.conPublic;
        private readonly int tedadViewCall = VarPublic.TedadViewCall;

        public CourierQueueAndRouteTests()
        {
            VarPublic.StrConnection = sql.ConnectionString;
            VarPublic.conPublic = new SqlConnection(sql.ConnectionString);   // the connection the login opens
            VarPublic.conPublic.Open();
        }

        public void Dispose()
        {
            VarPublic.conPublic.Close();
            VarPublic.conPublic = conBefore;
            VarPublic.TedadViewCall = tedadViewCall;
            sql.Dispose();
        }

        private static List<Exception> Run(Action step) => Tests.Restaurant.OrderAndDeliveryTests.Run(step);

        // The couriers' queue (tab "نوبت پیک ها"): sending out the waiting courier marks its row gone and numbers the rows
        // left in the queue (CalcRadifNumber) by their place, one UPDATE per courier row and none for a blank row.
        [Fact]
        public void SendingOutAQueuedCourierRenumbersTheQueue()
        {
            sql.Answer("From tbl_SetPeykTaxi", new object[] { "chkBallon", typeof(bool), "txtTedadCaller", typeof(int),
                "cmbDorehNumFactor", typeof(string), "txtNumFactor", typeof(int), "txtRound", typeof(string) },
                new object[] { false, 10, "روزانه", 1, "1000" });
            sql.Answer("From tbl_EntezarDriver", new object[] { "IdEntezarN", typeof(int), "CodeDriver", typeof(int), "NameDriver", typeof(string),
                "DateEntezar", typeof(string), "TimeEntezar", typeof(string), "FlagRaft", typeof(bool), "FlagExit", typeof(bool),
                "TimeRaft", typeof(string), "Radif", typeof(int) }, new object[] { 4, 7, "رضا", "1403/01/01", "10:00", false, false, "", 3 });
            sql.Answer("From tbl_Driver", new object[] { "IdDriver", typeof(int), "CodeDriver", typeof(int), "NameDriver", typeof(string),
                "chkTarhCar", typeof(bool), "chkZojCar", typeof(bool), "DateEnter", typeof(string), "MobileDriver", typeof(string),
                "PathSound", typeof(string), "txtSadereh", typeof(string), "txtNameFater", typeof(string), "CodeMelliDriver", typeof(string),
                "NumberKartBank", typeof(string), "DarsadDriver", typeof(int), "PelakCar", typeof(string), "chkRaked", typeof(bool) },
                new object[] { 1, 7, "رضا", false, false, "", "0912", "", "", "", "", "", 10, "", false });
            var frm = new frmSabtPeyk();
            try
            {
                Run(() => frm.Show());   // the order lists find no columns in the stand-in's empty answers
                Run(() => Ctl<TabControl>(frm, "tabControl").SelectedIndex = 4);
                var queue = Ctl<DataGridView>(frm, "GridNobat");
                Assert.Equal(1, queue.RowCount);
                queue.CurrentCell = queue.Rows[0].Cells["NameDriver"];
                sql.Statements.Clear();
                var errors = Run(() => Raise(frm, "btnSetPayk_Click"));
                Assert.Equal("", string.Join("\n", errors));
                Assert.Single(sql.Statements, t => t.Contains("Update tbl_EntezarDriver Set FlagRaft"));
                Assert.Single(sql.Statements, t => t.Contains("Update tbl_EntezarDriver Set Radif"));
                Assert.Contains(sql.Statements, t => t.Contains("Update tbl_EntezarDriver Set Radif = 1 Where IdEntezarN = 4"));
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // A route not yet in tbl_Masir: Enter in the route name finds no row in the route list and sets code 0 and
        // price 0, the state in which the route key (btnSavePeyk) registers the new route.
        [Fact]
        public void UnknownRouteNameGivesCodeZeroForANewRoute()
        {
            sql.Answer("From tbl_Masir", new object[] { "IdMasir", typeof(int), "CodeMasir", typeof(int), "txtName", typeof(string), "CurMasir", typeof(int),
                "chkTarh", typeof(bool), "chkZoj", typeof(bool), "CurVizheh", typeof(int), "CurArzan", typeof(int) });
            var frm = new frmSabtPeyk();
            try
            {
                Run(() => frm.Show());
                var errors = Run(() =>
                {
                    Ctl<Control>(frm, "txtNameMasir").Text = "شهرک غرب";
                    Call(frm, "txtNameMasir_KeyDown", null, new KeyEventArgs(Keys.Return));
                });
                Assert.Equal("", string.Join("\n", errors));
                Assert.Equal("0", Ctl<Control>(frm, "txtCodeMasir").Text);
                Assert.Equal("0", Ctl<Control>(frm, "txtCurAsli").Text);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }
    }
}
