using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Settings
{
    // A setting chosen in the settings form that a main window opens, then the form that reads it acting on it.
    public class ScaleBarcodeSettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so these capture the static values before the test
        /// runs; Dispose puts them back for later tests.
        /// </summary>
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;
        private readonly int callFormRes = VarPublic.CallFormRes;

        public void Dispose()
        {
            FrmSefareshTable.frm1 = openOrder;
            VarPublic.CallFormRes = callFormRes;
        }

        // R:btnSetTarazo then R:mnuSabtSefaresh: the scale barcode layout saved in FrmSetTarazo (com_SetTarazo) is how the
        // order form reads a scale barcode: prefix 20, item code 12301, weight 01250 (1.250) looks up item 12301.
        [Fact]
        public void ScaleSettingsSavedInFrmSetTarazoReadTheOrdersScaleBarcode()
        {
            using (var sql = LoggedIn())
            {
                Assert.True(VarPublic.ClassConnectionPublic());
                object[] columns = { "idTarazo", typeof(int), "chkTarazo", typeof(bool), "txtPishTarazo", typeof(int), "txtCodeKalaTarazo", typeof(int),
                    "txtVaznTarazo", typeof(int), "txtTedadAsharTarazo", typeof(int), "txtAddTarazo", typeof(int), "txtTarazoCurTedad", typeof(int),
                    "txtCodeTarazoTotal", typeof(string), "chkTarazoTotal", typeof(bool), "txtCodeKalaMontakhab", typeof(double),
                    "lblNameMontakhab", typeof(string), "cmbVahedCurTarazo", typeof(string) };
                Form master = Program.MainWindow("RES");
                FrmSefareshTable order = null;
                Form scale = null;
                try
                {
                    // The forms open before the click, so the new FrmSetTarazo is the one form not
                    // among them; Single throws if none or several appear.
                    var before = Application.OpenForms.Cast<Form>().ToArray();
                    Run(() => Raise(master, "btnSetTarazo_Click"));
                    scale = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f) && f is BrameZa.Public.FrmSetTarazo);
                    ((CheckBox)Ctl<Control>(scale, "chkTarazo")).Checked = true;
                    Ctl<Control>(scale, "txtPishTarazo").Text = "20";
                    Run(() => Raise(scale, "btnSave_Click"));
                    // The save must write the typed prefix 20 into com_SetTarazo.
                    Assert.Contains(sql.Statements, s => s.Contains("Update com_SetTarazo") && s.Contains("20"));

                    // The row the order form reads carries prefix 20 and lengths 5 and 5, which
                    // split the 12-digit barcode as 20, 12301 and 01250.
                    sql.Answer("From com_SetTarazo", columns, new object[] { 1, true, 20, 5, 5, 3, 0, 10, "888888", false, 0.0, "", "ریال" });
                    order = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmSefareshTable>(sql, master, "mnuSabtSefaresh_Click");
                    var barcode = Ctl<Control>(order, "txtBarcode");
                    barcode.Text = "201230101250";
                    // Return in txtBarcode is what starts the barcode read.
                    Run(() => Call(order, "txtBarcode_KeyDown", barcode, new KeyEventArgs(Keys.Return)));
                    Assert.Contains("12301", sql.Statements.Last(s => s.Contains("From Res_tblGhaza Where BarCode")));
                    // The whole barcode must not be the lookup key, only its item-code part.
                    Assert.DoesNotContain("201230101250", sql.Statements.Last(s => s.Contains("From Res_tblGhaza Where BarCode")));
                }
                finally
                {
                    // The order form is closed through Run, as it was opened; the scale form is
                    // closed directly.
                    if (order != null) Run(() => order.Close());
                    scale?.Close();
                    master.Dispose();
                }
            }
        }
    }
}
