using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The start form. Tab 0 logs in, tab 1 holds the connection read from ConfigDatabase.txt,
    /// tab 2 backs up the database. After a good login it hides and opens the main window of the
    /// product; the masters end the program when they close. With VarPublic.FlagOnlyBackup set
    /// (the masters' backup button) no main window opens.
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // Same file and line order as ZendeTec reads: server, database, login type, user, password.
            string StrPath = Application.StartupPath + @"\ConfigDatabase.txt";
            if (File.Exists(StrPath) == false)
                return;
            string[] StrLines = File.ReadAllLines(StrPath);
            TextBox[] txtLines = { txtServerName, txtDataBaseName, txtLoginType, txtSqlUser, txtSqlPass };
            for (int i = 0; i < txtLines.Length && i < StrLines.Length; i++)
                txtLines[i].Text = StrLines[i];
        }

        /// <summary>
        /// Builds VarPublic.StrConnection from tab 1, as ZendeTec builds it from the same file.
        /// Returns false when no server is named (no ConfigDatabase.txt).
        /// </summary>
        private bool SetConnection()
        {
            if (txtServerName.Text == "")
            {
                ShowMessage("فایل پیکربندی اتصال به دیتابیس پیدا نشده است");
                return false;
            }
            VarPublic.StrServerName = txtServerName.Text;
            VarPublic.StrDataBaseName = txtDataBaseName.Text;
            VarPublic.StrSqlUser = txtSqlUser.Text;
            VarPublic.StrSqlPass = txtSqlPass.Text;
            VarPublic.StrConnection = ConnectionString(txtServerName.Text, txtDataBaseName.Text, txtLoginType.Text, txtSqlUser.Text, txtSqlPass.Text);
            return true;
        }

        /// <summary>
        /// The connection string of the five lines of ConfigDatabase.txt: SQL Server authentication
        /// with the user and password, otherwise Windows authentication (as ZendeTec builds it).
        /// MultipleActiveResultSets is on: the jobs run commands on a connection while a reader is open on it.
        /// </summary>
        internal static string ConnectionString(string StrServer, string StrDataBase, string StrLoginType, string StrUser, string StrPass)
        {
            if (StrLoginType == "SQL Server Authentication")
                return "Data Source=" + StrServer + ";Initial Catalog=" + StrDataBase + ";User ID=" + StrUser + ";Password=" + StrPass + ";MultipleActiveResultSets=True";
            return "Server=" + StrServer + ";Database=" + StrDataBase + "; Trusted_Connection = True;MultipleActiveResultSets=True";
        }

        private void ShowMessage(string StrMessage)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = StrMessage;
            frm.picAlarm.Visible = true;
            frm.btnOk.Visible = true;
            frm.ShowDialog();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text == "")
            {
                ShowMessage("نام کاربر را وارد نمایید");
                txtUserName.Focus();
                return;
            }
            if (SetConnection() == false)
                return;
            if (VarPublic.ClassConnectionPublic() == false)
            {
                ShowMessage("ارتباط با سرور بانک اطلاعاتی برقرار نشد" + Environment.NewLine + VarPublic.StrServerName);
                return;
            }

            // The user as FrmUser saves it in SecUserMaster, then the latest fiscal year of SecYearTotal
            // (FrmSaleMaliManage adds the years), then the working date FrmTasbitDate fixed in Res_TasbitDate.
            string StrDateFixed = "";
            try
            {
                int IdUser = 0;
                using (SqlCommand cmd = new SqlCommand("Select MasterID, PasswordSecu, UserOff From SecUserMaster Where UserNameSecu = @UserNameSecu", VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@UserNameSecu", txtUserName.Text);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read() && reader["PasswordSecu"].ToString() == txtPassword.Text && !(reader["UserOff"] is bool && (bool)reader["UserOff"]))
                            IdUser = Convert.ToInt32(reader["MasterID"]);
                    }
                }
                if (IdUser == 0)
                {
                    ShowMessage("نام کاربر یا کلمه عبور اشتباه است");
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    return;
                }
                VarPublic.IdUser = IdUser;
                VarPublic.StrUserName = txtUserName.Text;
                VarPublic.StrUserPass = txtPassword.Text;

                using (SqlCommand cmd = new SqlCommand("Select Top 1 YearAccount, StartDate, EndDate From SecYearTotal Order By YearAccount DESC", VarPublic.conPublic))
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        VarPublic.SaleMali = Convert.ToInt32(reader["YearAccount"]);
                        VarPublic.StratDateSal = reader["StartDate"].ToString();
                        VarPublic.EndDateSal = reader["EndDate"].ToString();
                    }
                }
                using (SqlCommand cmd = new SqlCommand("Select Top 1 DateTasbit From Res_TasbitDate", VarPublic.conPublic))
                {
                    object x = cmd.ExecuteScalar();
                    if (x != null && x != DBNull.Value) StrDateFixed = x.ToString().Trim();
                }
            }
            catch (SqlException ex)
            {
                ShowMessage(ex.Message);
                return;
            }
            VarPublic.StrDateTasbit = StrDateFixed != "" ? StrDateFixed : DatePersianToday.DateSabtData();

            ReadSoftSetting();
            Form frmMain = Program.MainWindow(VarPublic.StrSoftName);
            if (frmMain == null)
            {
                ShowMessage("نرم افزار در فایل SoftSetting.txt مشخص نشده است");
                return;
            }
            Hide();
            frmMain.FormClosed += frmMain_FormClosed;
            frmMain.Show();
        }

        // Not every main window ends the program when it closes (FrmMasterKhadamat has no FormClosed).
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (VarPublic.FlagChangeYear != true)
                Close();
        }

        /// <summary>
        /// The product: line 1 of SoftSetting.txt beside the .exe is VarPublic.StrSoftName (RES, KHOSH,
        /// KARVASH, CARPET, ARAYESH, KHADAMAT, OPTIC, SALE, PAYK, TAXI, AMLAK), line 2 VarPublic.ValCodeSoft.
        /// </summary>
        public static void ReadSoftSetting()
        {
            string StrPath = Application.StartupPath + @"\SoftSetting.txt";
            if (File.Exists(StrPath) == false)
                return;
            string[] StrLines = File.ReadAllLines(StrPath);
            if (StrLines.Length > 0)
                VarPublic.StrSoftName = StrLines[0].Trim();
            if (StrLines.Length > 1)
                VarPublic.ValCodeSoft = Convert.ToInt32(StrLines[1].Trim());
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fdlg = new FolderBrowserDialog();
            if (fdlg.ShowDialog() == DialogResult.OK)
                txtPath.Text = fdlg.SelectedPath;
        }

        /// <summary>
        /// BACKUP DATABASE into the chosen folder, as FrmDeleteData does before deleting. The server
        /// writes the file, so the folder is taken on the database machine.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (txtPath.Text == "")
            {
                ShowMessage("مسیر ذخیره پشتیبان را انتخاب نمایید");
                return;
            }
            if (VarPublic.StrConnection == null && SetConnection() == false)
                return;
            string strLocation = txtPath.Text + "\\" + VarPublic.StrDataBaseName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak";
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Backup database @dbName to disk=@location", con))
                {
                    cmd.Parameters.AddWithValue("@dbName", VarPublic.StrDataBaseName);
                    cmd.Parameters.AddWithValue("@location", strLocation);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ShowMessage("خطا در پشتیبان گیری از اطلاعات" + Environment.NewLine + ex.Message);
                return;
            }
            FrmPayam frm = new FrmPayam();
            frm.Show();
            if (VarPublic.FlagOnlyBackup)
                Close();
        }
    }
}
