using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.ControlBehaviour.ComboBoxReselectTests;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Optic
{
    // The optics order form (O:mnuGhabz, OpticFrmFish) as an optician fills it, against SqlServerStandIn.
    public class OpticOrderTests
    {
        // Leaves a box as moving the focus away does: its Leave event with the handlers the form wired to it.
        private static void Leave(Control box) =>
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });

        // O:mnuGhabz: a lens picked in slot 3 and an extra charge typed in its txtCurAdd3 (the box after the discount):
        // leaving the box puts the extra into the lens's price and the remaining, as slots 1 and 2 do.
        [Fact]
        public void ThirdSlotExtraChargeGoesIntoLensPriceAndRemaining()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("FROM Opt_tbl_Dr", Cols("txtIdDr txtNameDr txtCodeOlaviyat", typeof(string)), new object[] { "1", "دکتر", "1" });
                sql.Answer("FROM Opt_tbl_Item", Cols("IdItem DescItem ItemFound", typeof(string)), new object[] { "1", "نقدی", "3" });
                // Store_tbl_Kala by position: 3 description, 10 price, 23 minimum price.
                var kala = Enumerable.Range(0, 24).SelectMany(i => new object[] { "c" + i, i == 10 || i == 23 ? typeof(double) : typeof(string) }).ToArray();
                var lens = Enumerable.Range(0, 24).Select(i => i == 3 ? "عدسی طبی" : i == 10 ? 800000.0 : i == 23 ? (object)0.0 : "").ToArray();
                sql.Answer("from Store_tbl_Kala", kala, lens);
                Form master = Program.MainWindow("OPTIC");
                var frm = Opens<OpticFrmFish>(sql, master, "mnuGhabz_Click");
                try
                {
                    Run(() => Raise(frm, "cmbAdasi3_Enter"));
                    var items = Ctl<DataGridView>(frm, "GridItemView");
                    items.CurrentCell = items.Rows[0].Cells[3];
                    Run(() => Raise(frm, "GridItemView_Click"));
                    var add = Ctl<Control>(frm, "txtCurAdd3");
                    add.Text = "50000";
                    Run(() => Leave(add));
                    Assert.Equal(850000d.ToString("#,#"), Ctl<Control>(frm, "txtCurA3").Text);
                    Assert.Equal(850000d.ToString("#,#"), Ctl<Control>(frm, "txtCurMandeh").Text);
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // O:mnuGhabz: an addition that cancels the distance sphere gives a near sphere of 0 (not the near sphere typed
        // before), and the near side takes the distance cylinder and axis; ADD_DN is the right eye's addition, ADD_DN_L the left's.
        [Theory]
        [InlineData("ADD_DN", "R")]
        [InlineData("ADD_DN_L", "L")]
        public void AdditionCancellingTheSphereGivesZeroNearSphereWithTheCylinder(string addition, string eye)
        {
            var frm = new OpticFrmFish();
            try
            {
                Ctl<Control>(frm, "SPH_D_" + eye).Text = "-2.00";
                Ctl<Control>(frm, "CYL_D_" + eye).Text = "-0.75";
                Ctl<Control>(frm, "AXIS_D_" + eye).Text = "90";
                Ctl<Control>(frm, "SPH_N_" + eye).Text = "+1.00";
                var add = Ctl<Control>(frm, addition);
                add.Text = "+2.00";
                Leave(add);
                Assert.Equal("0.00", Ctl<Control>(frm, "SPH_N_" + eye).Text);
                Assert.Equal("-0.75", Ctl<Control>(frm, "CYL_N_" + eye).Text);
                Assert.Equal("90", Ctl<Control>(frm, "AXIS_N_" + eye).Text);
            }
            finally { frm.Dispose(); }
        }
    }
}
