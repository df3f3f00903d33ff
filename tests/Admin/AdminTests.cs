/*
 * Drives the administration forms end to end after LoggedIn. Each test registers result sets on
 * SqlServerStandIn with sql.Answer, opens the form, sets controls and raises handlers through
 * FormDriver. It then looks in sql.Statements for the SQL that reached the server, and ReadMessage
 * wraps each step that can show a message box. The class saves the VarPublic statics it changes
 * when it is constructed and restores them in Dispose. xUnit calls Dispose after every test on
 * that test's own instance, so tests do not see each other's user, year or product code.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Admin
{
    // The administration jobs after the login, against SqlServerStandIn: users and their rights, the
    // password, the fiscal year, backup, deleting data and the working calendar reach the database.
    public class AdminTests : IDisposable
    {
        /// <summary>
        /// Captured from the statics at construction, before the test body changes them.
        /// </summary>
        private readonly string userName = VarPublic.StrUserName, dataBase = VarPublic.StrDataBaseName, userPass = VarPublic.StrUserPass;
        private readonly int codeSoft = VarPublic.ValCodeSoft, saleMali = VarPublic.SaleMali, idUser = VarPublic.IdUser;

        public void Dispose()
        {
            VarPublic.StrUserName = userName;
            VarPublic.StrDataBaseName = dataBase;
            VarPublic.StrUserPass = userPass;
            VarPublic.ValCodeSoft = codeSoft;
            VarPublic.SaleMali = saleMali;
            VarPublic.IdUser = idUser;
        }

        /// <summary>
        /// Columns are given as name and type pairs. UserCols is MasterID, two strings, then four
        /// flags; the last flag, chkTablet, is answered with DBNull in the first test and false in
        /// the second.
        /// </summary>
        static readonly object[] UserCols = Cols("MasterID", typeof(int)).Concat(Cols("UserNameSecu PasswordSecu", typeof(string)))
            .Concat(Cols("UserOff UserNoChangePas UserAdminSecu chkTablet", typeof(bool))).ToArray();

        /// <summary>
        /// Eight rights columns. RightCols.Skip(4) drops the first two pairs (IdSubUser and
        /// R_MasterID) and leaves six columns, which match the six values answered for
        /// SecMasterSub.
        /// </summary>
        static readonly object[] RightCols = Cols("IdSubUser R_MasterID CodeSoftWare", typeof(int)).Concat(Cols("NameSoftWare", typeof(string)))
            .Concat(Cols("CodAmaliyat", typeof(int))).Concat(Cols("NameAmaliyat TypeAccess", typeof(string))).Concat(Cols("CodeRadifView", typeof(int))).ToArray();

        // FrmUser lists the users; clicking one lists its rights, and a right changed in the grid is saved by its row id.
        [Fact]
        public void UserRightChangedInTheGridIsSaved()
        {
            using (var sql = LoggedIn())
            {
                // Product 2 is the product whose rights are edited, and the logged-in name is
                // fixed for the save handler's checks.
                VarPublic.ValCodeSoft = 2;
                VarPublic.StrUserName = "مدیر";
                // Row 9 in product 2 answers this lookup, and the same id 9 comes back as
                // IdSubUser of the right listed for user 4.
                sql.Answer("From SecUserMasterSub Where CodeSoftWare", Cols("IdSubUser", typeof(int)), new object[] { 9 });
                sql.Answer("from SecUserMasterSub Where R_MasterID", RightCols, new object[] { 9, 4, 2, "رستوران", 86, "کاربران", "دسترسی کامل", 1 });
                sql.Answer("from SecUserMaster ", UserCols, new object[] { 4, "صندوقدار", "2", false, false, false, DBNull.Value });
                var frm = new FrmUser();
                try
                {
                    ReadMessage(() => frm.Show());
                    var users = Ctl<DataGridView>(frm, "GridUser");
                    // The click handler works from the current row, so the cell is made current
                    // before the click is raised.
                    users.CurrentCell = users.Rows[0].Cells["UserNameSecu"];
                    // GridUser_MouseClick takes MouseEventArgs, so it is called with a left click
                    // instead of being raised with EventArgs.
                    ReadMessage(() => Call(frm, "GridUser_MouseClick", users, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                    var rights = Ctl<DataGridView>(frm, "GridAccess");
                    Assert.Equal("کاربران", rights.Rows[0].Cells["NameAmaliyat"].Value);
                    // The new value is written straight into the cell, as the grid would hold it
                    // after the user's choice.
                    rights.Rows[0].Cells["TypeAccess"].Value = "عدم دسترسي";
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    // One save writes both the user row, which carries the name, and the right,
                    // which carries the new access text.
                    Assert.Contains(sql.Statements, t => t.Contains("Update SecUserMaster Set") && t.Contains("صندوقدار"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update SecUserMasterSub Set TypeAccess") && t.Contains("عدم دسترسي"));
                }
                finally { frm.Dispose(); }
            }
        }

        // A user with no rights in the product yet is given the product's default list (SecMasterSub) when clicked.
        [Fact]
        public void UserWithoutRightsGetsTheProductDefaults()
        {
            using (var sql = LoggedIn())
            {
                VarPublic.ValCodeSoft = 5;
                // Only the default list for product 5 is answered; Assert.Single shows that its
                // one right is inserted for the user exactly once.
                sql.Answer("From SecMasterSub Where CodeSoftWare = 5", RightCols.Skip(4).ToArray(), new object[] { 5, "فروشگاهی", 8, "ثبت فاکتور", "دسترسی کامل", 3 });
                sql.Answer("from SecUserMaster ", UserCols, new object[] { 4, "صندوقدار", "2", false, false, false, false });
                var frm = new FrmUser();
                try
                {
                    ReadMessage(() => frm.Show());
                    var users = Ctl<DataGridView>(frm, "GridUser");
                    users.CurrentCell = users.Rows[0].Cells["UserNameSecu"];
                    ReadMessage(() => Call(frm, "GridUser_MouseClick", users, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                    Assert.Single(sql.Statements, t => t.Contains("Insert Into SecUserMasterSub") && t.Contains("ثبت فاکتور"));
                }
                finally { frm.Dispose(); }
            }
        }

        // FrmUserPass: the old password checked, the new one stored for the logged-in user and kept for this run.
        [Fact]
        public void PasswordChangeIsStored()
        {
            using (var sql = LoggedIn())
            {
                // FrmUserPass uses the shared connection, so it is opened first and must succeed.
                Assert.True(VarPublic.ClassConnectionPublic());
                VarPublic.IdUser = 4;
                // The old password typed below must equal this stored one, and UserNoChangePas
                // answered false lets the user change it.
                VarPublic.StrUserPass = "1";
                sql.Answer("Select UserNoChangePas", Cols("UserNoChangePas", typeof(bool)), new object[] { false });
                var frm = new FrmUserPass();
                ReadMessage(() => frm.Show());
                Ctl<TextBox>(frm, "txtPassOld").Text = "1";
                Ctl<TextBox>(frm, "txtPasswordSecu").Text = "22";
                Ctl<TextBox>(frm, "txtPasswordSecu2").Text = "22";
                ReadMessage(() => Raise(frm, "btnSave_Click"));
                Assert.Contains(sql.Statements, t => t.Contains("Update SecUserMaster Set PasswordSecu=@PasswordSecu Where MasterID=@MasterID"));
                // The new password replaces the stored one for the rest of the run, and the form
                // is hidden after a successful save.
                Assert.Equal("22", VarPublic.StrUserPass);
                Assert.False(frm.Visible);
            }
        }

        // R:btnChangeYear: the year picked in FrmChangeYear becomes the year in use, and the main window shows it.
        [Fact]
        public void ChangeYearFromTheMainWindow()
        {
            using (var sql = LoggedIn())
            {
                VarPublic.SaleMali = 1403;
                // The first answer fills the year list; the second is the row of the chosen year,
                // from which the end date 1402/12/29 is taken.
                sql.Answer("From SecYearTotal Order", Cols("YearAccount", typeof(int)), new object[] { 1402 }, new object[] { 1403 });
                sql.Answer("From SecYearTotal Where", Cols("YearAccount", typeof(int)).Concat(Cols("StartDate EndDate", typeof(string))).ToArray(),
                    new object[] { 1402, "1402/01/01", "1402/12/29" });
                Form master = Program.MainWindow("RES");
                // FrmChangeYear is modal, so the test acts on it from Application.Idle, which
                // fires while its message loop waits; the handler does nothing until the box is
                // open.
                EventHandler pick = (s, e) =>
                {
                    var year = Application.OpenForms.OfType<FrmChangeYear>().FirstOrDefault();
                    if (year == null) return;
                    Ctl<ComboBox>(year, "cmbYear").SelectedItem = "1402";
                    Ctl<Button>(year, "btnOk").PerformClick();
                };
                Application.Idle += pick;
                try { ReadMessage(() => Raise(master, "btnChangeYear_Click")); }
                finally
                {
                    // Removing the handler in finally keeps it from driving forms in later tests.
                    Application.Idle -= pick;
                    master.Dispose();
                }
                Assert.Equal(1402, VarPublic.SaleMali);
                Assert.Equal("1402/12/29", VarPublic.EndDateSal);
                Assert.Equal("1402", Ctl<Control>(master, "lblSaleMali").Text);
            }
        }

        // FrmDeleteData: after Yes the database is backed up first, then the checked groups are deleted.
        [Fact]
        public void DeleteDataBacksUpThenDeletesTheCheckedTables()
        {
            using (var sql = LoggedIn())
            {
                VarPublic.StrDataBaseName = "BrameZa";
                var frm = new FrmDeleteData();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<CheckBoxX>(frm, "chkHazineh").Checked = true;
                    // Only chkHazineh is checked; answering Yes lets the handler go on to the
                    // backup and the deletion.
                    ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                    // Comparing the positions of the two statements proves the order: the delete
                    // must come after the backup.
                    int backup = sql.Statements.FindIndex(t => t.Contains("Backup database @dbName to disk=@location"));
                    Assert.True(backup >= 0);
                    Assert.True(sql.Statements.FindIndex(t => t.Contains("DELETE FROM tbl_Hazineh")) > backup);
                }
                finally { frm.Dispose(); }
            }
        }

        // R:btnBackup opens the login on its backup tab only; the backup goes to the chosen folder and the window closes.
        [Fact]
        public void BackupFromTheMainWindow()
        {
            using (var sql = LoggedIn())
            {
                VarPublic.StrDataBaseName = "BrameZa";
                Form master = Program.MainWindow("RES");
                bool backupTab = false;
                EventHandler backup = (s, e) =>
                {
                    // Only a FrmLogin opened as a dialog is taken, so any other login window is
                    // left alone.
                    var login = Application.OpenForms.OfType<FrmLogin>().FirstOrDefault(f => f.Modal);
                    if (login == null) return;
                    // The backup tab is index 2 and its path box must be visible there; the flag
                    // is asserted after the window has closed.
                    backupTab = login.tabControl1.SelectedTabIndex == 2 && login.txtPath.Visible;
                    login.txtPath.Text = @"D:\Backup";
                    login.btnBackup.PerformClick();
                };
                Application.Idle += backup;
                try { ReadMessage(() => Raise(master, "btnBackup_Click")); }
                finally
                {
                    Application.Idle -= backup;
                    master.Dispose();
                }
                Assert.True(backupTab);
                // The backup file goes into the folder typed, under a name that starts with the
                // database name and an underscore.
                Assert.Contains(sql.Statements, t => t.Contains("Backup database @dbName to disk=@location") && t.Contains(@"D:\Backup\BrameZa_"));
                // FlagOnlyBackup must be false again once the backup is done.
                Assert.False(VarPublic.FlagOnlyBackup);
            }
        }

        // K:btnTaghvim: a year with no calendar offers to create it (a row per day), then a visit is saved on a day.
        [Fact]
        public void CalendarCreatedThenAVisitSaved()
        {
            using (var sql = LoggedIn())
            {
                Assert.True(VarPublic.ClassConnectionPublic());
                VarPublic.SaleMali = 1403;
                // A count of 0 means the year has no calendar yet, so the form offers to create
                // one.
                sql.Answer("Select Count(*) From ComTaghvimKari", Cols("c", typeof(int)), new object[] { 0 });
                // The visits table is answered with its columns and no rows, so the chosen day
                // starts empty.
                sql.Answer("From ComTaghvimKariSub", Cols("idTaghvimSub r_idTaghvim", typeof(int)).Concat(Cols("r_codeMoshtari", typeof(double)))
                    .Concat(Cols("r_nameMoshtari HourAz HourTa r_khadamat r_NamePer", typeof(string))).ToArray());
                // One day row, 1403/01/01, is enough to click on in the grid.
                sql.Answer("From ComTaghvimKari", Cols("idTaghvim yearTaghvim", typeof(int)).Concat(Cols("rozTaghvimMiladi rozTaghvimShamsi nameRoz", typeof(string)))
                    .Concat(Cols("isFriday isHoliday", typeof(bool))).Concat(Cols("descHoliday descRoz", typeof(string))).ToArray(),
                    new object[] { 1, 1403, "03/20/2024", "1403/01/01", "چهارشنبه", false, true, "", "نوروز" });
                // Customer code 12 is looked up when CodeMoshtari loses focus, and the name found
                // is saved with the visit.
                sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek CodeMoshtarek", typeof(int)).Concat(Cols("Tel NameMoshtarek", typeof(string))).ToArray(),
                    new object[] { 1, 12, "", "علی" });
                var frm = new FrmTaghvimKari();
                try
                {
                    ReadMessage(() => frm.Show());
                    ReadMessage(() => Raise(frm, "btnCreateTaghvim_Click"), yes: true);
                    // 1403 is a leap year (its Esfand has 30 days), so creating its calendar
                    // inserts 366 day rows.
                    Assert.Equal(366, sql.Statements.Count(t => t.Contains("INSERT INTO [ComTaghvimKari]")));
                    var days = Ctl<DataGridView>(frm, "gridTaghvim");
                    days.CurrentCell = days.Rows[0].Cells["rozTaghvimShamsi"];
                    ReadMessage(() => Raise(frm, "gridTaghvim_Click"));
                    Ctl<Control>(frm, "CodeMoshtari").Text = "12";
                    ReadMessage(() => Raise(frm, "CodeMoshtari_Leave"));
                    Ctl<Control>(frm, "txtKhadamat").Text = "رنگ مو";
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into ComTaghvimKariSub") && t.Contains("علی") && t.Contains("رنگ مو"));
                }
                finally { frm.Dispose(); }
            }
        }

        // The login refuses a user FrmUser marked disabled (UserOff), whatever the password.
        [Fact]
        public void LoginRefusesADisabledUser()
        {
            // A plain SqlServerStandIn is used instead of LoggedIn, since the login itself is
            // under test. IdUser starts at 0 so the test can see whether the login set a user.
            using (var sql = new SqlServerStandIn())
            {
                // The stored password matches the one typed, so only UserOff true can cause the
                // refusal.
                sql.Answer("From SecUserMaster", Cols("MasterID", typeof(int)).Concat(Cols("PasswordSecu", typeof(string))).Concat(Cols("UserOff", typeof(bool))).ToArray(),
                    new object[] { 3, "1", true });
                VarPublic.IdUser = 0;
                var frm = new FrmLogin();
                try
                {
                    frm.Show();
                    frm.txtServerName.Text = sql.Server;
                    frm.txtDataBaseName.Text = "BrameZa";
                    frm.txtLoginType.Text = "SQL Server Authentication";
                    frm.txtSqlUser.Text = "sa";
                    frm.txtUserName.Text = "صندوقدار";
                    frm.txtPassword.Text = "1";
                    Assert.Equal("نام کاربر یا کلمه عبور اشتباه است", ReadMessage(() => frm.btnLogin.PerformClick()));
                    Assert.Equal(0, VarPublic.IdUser);
                    // The login stays open; Close in finally also disposes it, because it was
                    // shown modeless.
                    Assert.True(frm.Visible);
                }
                finally { frm.Close(); }
            }
        }
    }
}
