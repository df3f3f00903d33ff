using System.Collections.Generic;
using BrameZa;
using Tests.AreaB;
using Xunit;

namespace Tests.Start
{
    // The login against SqlStandIn: the working date FrmTasbitDate fixed in Res_TasbitDate survives the next start.
    public class LoginWorkingDateTests
    {
        private static KeyValuePair<string, object> C(string name, object value) { return new KeyValuePair<string, object>(name, value); }

        [Theory]
        [InlineData("1403/05/20", "1403/05/20")]
        [InlineData("", null)]   // nothing fixed: today
        public void LoginTakesTheFixedWorkingDate(string stored, string expected)
        {
            using (var sql = new SqlStandIn())
            {
                sql.Rows["From SecUserMaster"] = new[] { C("MasterID", 3), C("PasswordSecu", "1"), C("UserOff", false) };
                sql.Rows["From SecYearTotal"] = new[] { C("YearAccount", 1403), C("StartDate", "1403/01/01"), C("EndDate", "1403/12/29") };
                sql.Rows["From Res_TasbitDate"] = new[] { C("DateTasbit", stored) };
                VarPublic.StrSoftName = "NO";   // no main window opens
                var frm = new FrmLogin();
                frm.Show();
                frm.txtServerName.Text = sql.Server;
                frm.txtDataBaseName.Text = "BrameZa";
                frm.txtLoginType.Text = "SQL Server Authentication";
                frm.txtSqlUser.Text = "sa";
                frm.txtUserName.Text = "مدیر";
                frm.txtPassword.Text = "1";
                Assert.Equal("نرم افزار در فایل SoftSetting.txt مشخص نشده است", LoginTests.ClickAndReadMessage(frm.btnLogin));
                Assert.Equal(expected ?? DatePersianToday.DateSabtData(), VarPublic.StrDateTasbit);
                VarPublic.conPublic.Close();
                VarPublic.IdUser = 0;
                frm.Close();
            }
        }
    }
}
