/*
 * Logs in through FrmLogin against SqlServerStandIn, with answers set up for the user, the year
 * and Res_TasbitDate. It checks that VarPublic.StrDateTasbit takes the stored working date, or
 * DatePersianToday.DateSabtData() when the stored value is empty. StrSoftName NO makes the login
 * stop at the message that the software is not named, after the date has already been read. The
 * shared VarPublic values, the connection and IdUser are restored in finally.
 */
using BrameZa;
using Tests.Support;
using Xunit;

namespace Tests.Start
{
    // The login against SqlServerStandIn: the working date FrmTasbitDate fixed in Res_TasbitDate survives the next start.
    public class LoginWorkingDateTests
    {
        [Theory]
        [InlineData("1403/05/20", "1403/05/20")]
        [InlineData("", null)]   // nothing fixed: today
        public void LoginTakesTheFixedWorkingDate(string stored, string expected)
        {
            using (var sql = new SqlServerStandIn())
            {
                // The password 1 and UserOff false match what the form is given below, so the
                // login passes the user check.
                sql.Answer("From SecUserMaster", new object[] { "MasterID", typeof(int), "PasswordSecu", typeof(string), "UserOff", typeof(bool) },
                    new object[] { 3, "1", false });
                sql.Answer("From SecYearTotal", new object[] { "YearAccount", typeof(int), "StartDate", typeof(string), "EndDate", typeof(string) },
                    new object[] { 1403, "1403/01/01", "1403/12/29" });
                sql.Answer("From Res_TasbitDate", new object[] { "DateTasbit", typeof(string) }, new object[] { stored });
                string softName = VarPublic.StrSoftName, dateTasbit = VarPublic.StrDateTasbit;
                VarPublic.StrSoftName = "NO";   // no main window opens
                var frm = new FrmLogin();
                try
                {
                    frm.Show();
                    frm.txtServerName.Text = sql.Server;
                    frm.txtDataBaseName.Text = "BrameZa";
                    frm.txtLoginType.Text = "SQL Server Authentication";
                    frm.txtSqlUser.Text = "sa";
                    frm.txtUserName.Text = "مدیر";
                    frm.txtPassword.Text = "1";
                    Assert.Equal("نرم افزار در فایل SoftSetting.txt مشخص نشده است", LoginTests.ClickAndReadMessage(frm.btnLogin));
                    // A null expected stands for today, computed when the assertion runs.
                    Assert.Equal(expected ?? DatePersianToday.DateSabtData(), VarPublic.StrDateTasbit);
                }
                finally
                {
                    VarPublic.conPublic?.Close();
                    VarPublic.IdUser = 0;
                    VarPublic.StrSoftName = softName;
                    VarPublic.StrDateTasbit = dateTasbit;
                    frm.Close();
                }
            }
        }
    }
}
