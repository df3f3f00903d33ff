using System;
using System.Linq;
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
    // The optics jobs (OpticFrmMaster's items), each opened from the main window after the login's connection to
    // SqlServerStandIn, as a new user drives them.
    public class OpticLensAndReadySmsTests
    {
        // O:mnuSubCurSefaresh (OpticFrmRepDaryafti), report 4: a bifocal lens in the second slot is listed with the right
        // eye's cylinder beside the right eye's sphere, then the left eye's beside the left eye's, as the same lens in the
        // first slot is.
        [Fact]
        public void BifocalLensOfTheSecondSlotShowsTheRightEyesCylinder()
        {
            Assert.Equal(new[] { "-1.00 -0.50", "-2.00 -1.25" }, Report4SphereAndCylinder("", "", "عدسی دو دید", "دو دید"));
        }

        // O:mnuSubCurSefaresh (OpticFrmRepDaryafti), report 4: a bifocal lens in the first slot is listed with the right
        // eye's sphere and cylinder, then the left eye's.
        [Fact]
        public void BifocalLensOfTheFirstSlotShowsBothEyes()
        {
            Assert.Equal(new[] { "-1.00 -0.50", "-2.00 -1.25" }, Report4SphereAndCylinder("عدسی دو دید", "دو دید", "", ""));
        }

        // Report 4 of OpticFrmRepDaryafti for one receipt with the given first and second lens slots (right eye -1.00/-0.50,
        // left eye -2.00/-1.25 for distance): each listed row's sphere and cylinder.
        private static string[] Report4SphereAndCylinder(string adasi1, string typeDid1, string adasi2, string typeDid2)
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("from SecUserMaster Where UserOff = 0", new object[] { "MasterID", typeof(int), "UserNameSecu", typeof(string) });
                sql.Answer("SELECT txtNumberS, txtDateS, cmbAdasi1", Cols("txtNumberS txtDateS cmbAdasi1 cmbTypeDid1 cmbAdasi2 cmbTypeDid2 cmbAdasi3 cmbTypeDid3 " +
                    "SPH_D_R SPH_D_L SPH_N_R SPH_N_L CYL_D_R CYL_D_L CYL_N_R CYL_N_L ADD_DN", typeof(string)),
                    new object[] { "40", "1403/05/01", adasi1, typeDid1, adasi2, typeDid2, "", "", "-1.00", "-2.00", "0.00", "0.00", "-0.50", "-1.25", "0.00", "0.00", "+2.00" });
                Form master = Program.MainWindow("OPTIC");
                var frm = Opens<OpticFrmRepDaryafti>(sql, master, "mnuSubCurSefaresh_Click");
                try
                {
                    var reports = Ctl<DataGridView>(frm, "GridRepName");
                    reports.CurrentCell = reports.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "4").Cells[1];
                    Run(() => Raise(frm, "GridRepName_Click"));
                    return Ctl<DataGridView>(frm, "GridRepRiz").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SPH"].Value + " " + r.Cells["CYL"].Value).ToArray();
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // O:mnuAmadeh (OpticFrmAmadeh) with automatic marking off: the order picked from the list is marked ready and its
        // SMS greets that order's customer by name.
        [Fact]
        public void ReadySmsOfAnOrderPickedFromTheListGreetsItsCustomer()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("select txtIdS, txtNumberS", new object[] { "txtIdS", typeof(int), "txtNumberS", typeof(int), "txtNameM", typeof(string),
                    "txtMobile", typeof(string), "FlagSendSMS", typeof(bool) }, new object[] { 12, 40, "علی رضایی", "09120000000", false });
                sql.Answer("From Opt_tbl_SmsSet", Cols("c0 c1 txtDescSMS", typeof(string)), new object[] { "1", "1", "عینک شما آماده است" });
                Form master = Program.MainWindow("OPTIC");
                var frm = Opens<OpticFrmAmadeh>(sql, master, "mnuAmadeh_Click");
                try
                {
                    Ctl<CheckBox>(frm, "chkAmadeh").Checked = false;
                    var orders = Ctl<DataGridView>(frm, "GridView");
                    orders.CurrentCell = orders.Rows[0].Cells[1];
                    Run(() => Raise(frm, "GridView_Click"));
                    Run(() => Raise(frm, "btnAmadeh_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update Opt_tbl_Fish Set FlagAmadeh = 1"));
                    Assert.Contains("آقا/خانم علی رضایی عینک شما آماده است", sql.Statements.Single(t => t.Contains("Insert Into Sms_SendSave")));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }
    }
}
