/*
 * Runs a timer-driven SMS queue. On load it builds the database connection string from
 * ConfigDatabase.txt, reads the sending method from ResSmsSet and the panel settings from
 * Sms_Base, fills the grid with unsent Sms_SendSave rows and starts sending. Each timerSendOne
 * tick stops the timer and hands every grid row to SendWithKavenegar or SendSms, depending on the
 * method. Each sent row is marked FlagSend = 1 with the returned id and time, FillGrid reloads the
 * queue and the timer resumes. API errors and error replies turn grpMaster red and leave the timer
 * off until start is pressed. timerEtebar refreshes the credit after each fill, and
 * timerInternetchk polls the network while sending waits for a connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Windows.Forms;
using ZendeTec.sms;
using Kavenegar;
using Kavenegar.Exceptions;
using Kavenegar.Models;

namespace ZendeTec
{
    public partial class FrmSendSmsWeb
    {
        private static FrmSendSmsWeb defaultInstance;

        /// <summary>
        /// Creates one shared form the first time it is read and returns that same object until the
        /// form closes.
        /// </summary>
        public static FrmSendSmsWeb Default
        {
            get
            {
                if (defaultInstance is null)
                {
                    defaultInstance = new FrmSendSmsWeb();
                    // The close handler is attached only to instances created through Default.
                    // Once it runs, the next access builds a new form.
                    defaultInstance.FormClosed += defaultInstance_FormClosed;
                }

                return defaultInstance;
            }

            set
            {
                // Assigning a form here attaches no close handler. Assigning null makes the next
                // read build a new form.
                defaultInstance = value;
            }
        }

        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        public FrmSendSmsWeb()
        {
            // This call is required by the designer.
            InitializeComponent();

            // A form created directly becomes the default only when no default exists yet.
            if (defaultInstance is null)
                defaultInstance = this;
        }

        /// <summary>
        /// Password for the non-Kavenegar provider, read from Sms_Base and passed to Send.GetCredit
        /// and Send.SendSMS.
        /// </summary>
        private string StrPassSite = "";
        private string StrSite = "";
        /// <summary>
        /// Sending method read from ResSmsSet. Only the exact Kavenegar combo text selects
        /// KavenegarApi. Any other value, including "", selects the Send-based path in the tick,
        /// credit and link handlers.
        /// </summary>
        private string StrRaveshErsaleSMS = "";
        /// <summary>
        /// API key for KavenegarApi, read from Sms_Base. When the Kavenegar method is chosen, an
        /// empty key stops the load before sending starts.
        /// </summary>
        private string txtApiKey = "";

        /// <summary>
        /// The designer hides this button. It sends a fixed test message and shows each reply line.
        /// </summary>
        public void Button1_Click(object sender, EventArgs e)
        {
            Send s = new Send();
            string[] smsTo = { "09120000000" };
            string smsText = "تست ارسال پسامک هیرو";
            string expiretime = "0";

            string[] result = s.SendSMS("50009002", smsTo, smsText, expiretime, "demo_user", "<password>");
            // An empty reply array shows no message box.
            var loopTo = result.Length - 1;
            for (int i = 0; i <= loopTo; i++)
                MessageBox.Show(result[i]);
        }

        /// <summary>
        /// The designer hides this button. It asks the Send service for credit and writes the raw
        /// reply into txtEtebar, which raises TextChanged and reformats the value.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Send s = new Send();
            string result = s.GetCredit("demo_user", "<password>");
            txtEtebar.Text = result;
            MessageBox.Show(result);
        }

        /// <summary>
        /// The designer hides this button. It queries the status of fixed pack ids and shows each
        /// reply.
        /// </summary>
        public void Button3_Click(object sender, EventArgs e)
        {
            Send s = new Send();
            string[] Packid = { "251424193597647164", "371424193597646425" };
            string[] result = s.GetStatus("test", "123456", Packid);
            var loopTo = result.Length - 1;

            for (int i = 0; i <= loopTo; i++)
                MessageBox.Show(result[i]);
        }

        /// <summary>
        /// The designer hides this button. The four arrays hold two entries each, in matching
        /// positions, and are sent in one SendMultiSMS call. Each reply entry is shown.
        /// </summary>
        public void Button4_Click(object sender, EventArgs e)
        {
            Send s = new Send();
            string[] Recipients = { "09121234567", "09127654321" };
            string[] smsBodys = { "متن پیامک 2", "3 متن پیامک" };
            string[] smsTypes = { "0", "1" };
            string[] smsDalineNums = { "10001234", "30001234" };

            var result = s.SendMultiSMS(smsDalineNums, Recipients, smsBodys, smsTypes, "test", "123456");

            var loopTo = result.Length - 1;
            for (int i = 0; i <= loopTo; i++)
                MessageBox.Show(result[i]);
        }


        /// <summary>
        /// The order matters. The connection string must exist before ResSmsSet is read, and the
        /// method and Sms_Base settings must be loaded before FillGrid and the first send.
        /// </summary>
        private void FrmSendSmsWeb_Load(object sender, EventArgs e)
        {
            try
            {
                txtPassword.Visible = false;

                txtNumberKhadamat.Visible = false;

                string StrLoginType = "";

                // بدست آوردن اطلاعات سرور

                ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, ssl) => ssl == SslPolicyErrors.None;

                // C:\TempSh is the fallback location for ConfigDatabase.txt and is created if
                // missing.
                if (!Directory.Exists(@"C:\TempSh"))
                {
                    Directory.CreateDirectory(@"C:\TempSh");
                }

                // Counts the config lines read. It is shared by both file branches and starts at 1
                // for the server name.
                int i = 1;


                // The file next to the executable takes precedence over the one in C:\TempSh.
                if (File.Exists(Application.StartupPath + @"\ConfigDatabase.txt") == true)
                {
                    try
                    {
                        // FileShare.None makes the open fail if another process holds the file
                        // open. The IOException is caught below.
                        using (var fs = new FileStream(Application.StartupPath + @"\ConfigDatabase.txt", FileMode.Open, FileAccess.Read, FileShare.None))
                        {
                            var streamReader = new StreamReader(fs);
                            // Lines are read in a fixed order: server, database, login type, SQL
                            // user, SQL password. A shorter file leaves the later settings at
                            // their previous values.
                            while (streamReader.EndOfStream == false)
                            {
                                if (i == 1)
                                    VarPublic.StrServerName = streamReader.ReadLine();
                                if (i == 2)
                                    VarPublic.StrDataBaseName = streamReader.ReadLine();

                                if (i == 3)
                                    StrLoginType = streamReader.ReadLine();

                                if (i == 4)
                                    VarPublic.StrSqlUser = streamReader.ReadLine();

                                if (i == 5)
                                {
                                    VarPublic.StrSqlPass = streamReader.ReadLine();
                                }

                                i += 1;
                                if (i > 5)
                                {
                                    break;
                                }
                            }

                            streamReader.Close();
                            fs.Close();
                            // Only this exact text selects SQL authentication. Any other value,
                            // including a missing line, uses Windows integrated security.
                            if (StrLoginType == "SQL Server Authentication")
                            {
                                // Example: lines "srv", "db", "SQL Server Authentication", "u",
                                // "p" give "Data Source=srv;Initial Catalog=db;User
                                // ID=u;Password=p".
                                VarPublic.StrConnection = "Data Source=" + VarPublic.StrServerName + ";Initial Catalog=" + VarPublic.StrDataBaseName + ";User ID=" + VarPublic.StrSqlUser + ";Password=" + VarPublic.StrSqlPass;
                            }
                            else
                            {
                                // Example: "srv", "db" and any other third line give
                                // "Server=srv;Database=db; Trusted_Connection = True".
                                VarPublic.StrConnection = "Server=" + VarPublic.StrServerName + ";Database=" + VarPublic.StrDataBaseName + "; Trusted_Connection = True";
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // This catch does not return, unlike the C:\TempSh branch. The load
                        // continues with whatever connection string VarPublic already held.
                        MessageBox.Show(exp.ToString());
                        Cursor.Current = Cursors.Default;
                    }
                }
                else if (File.Exists(@"C:\TempSh\ConfigDatabase.txt") == true)
                {
                    try
                    {
                        var fs = new FileStream(@"C:\TempSh\ConfigDatabase.txt", FileMode.Open, FileAccess.Read, FileShare.None);
                        var streamReader = new StreamReader(fs);
                        while (streamReader.EndOfStream == false)
                        {
                            if (i == 1)
                                VarPublic.StrServerName = streamReader.ReadLine();
                            if (i == 2)
                                VarPublic.StrDataBaseName = streamReader.ReadLine();
                            if (i == 3)
                                StrLoginType = streamReader.ReadLine();
                            if (i == 4)
                                VarPublic.StrSqlUser = streamReader.ReadLine();
                            if (i == 5)
                            {
                                VarPublic.StrSqlPass = streamReader.ReadLine();
                            }

                            i += 1;
                            if (i > 5)
                            {
                                break;
                            }
                        }

                        streamReader.Close();
                        fs.Close();
                        if (StrLoginType == "SQL Server Authentication")
                        {
                            VarPublic.StrConnection = "Data Source=" + VarPublic.StrServerName + ";Initial Catalog=" + VarPublic.StrDataBaseName + ";User ID=" + VarPublic.StrSqlUser + ";Password=" + VarPublic.StrSqlPass;
                        }
                        else
                        {
                            VarPublic.StrConnection = "Server=" + VarPublic.StrServerName + ";Database=" + VarPublic.StrDataBaseName + "; Trusted_Connection = True";
                        }
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.ToString());
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("فایل پیکربندی اتصال به دیتابیس پیدا نشده است");
                    return;
                }

                // The first query only decides the sending method. The settings come from the
                // second query on a new connection.
                SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
                SqlDataReader rstemp1 = null;
                try
                {
                    using (SqlCommand sqlcom = new SqlCommand("Select * From ResSmsSet", conn))
                    {
                        conn.Open();
                        rstemp1 = sqlcom.ExecuteReader();
                        if (rstemp1.HasRows == true)
                        {
                            // If ResSmsSet has several rows, the last one sets the method. If it
                            // has none, the method stays "" and the non-Kavenegar provider is
                            // used.
                            while (rstemp1.Read())
                            {
                                // cmbRavesh holds the same text as the cmbSendMarkaz items, so it
                                // can be compared with the Kavenegar item text.
                                StrRaveshErsaleSMS = rstemp1["cmbRavesh"].ToString();
                            }
                        }
                    }
                }
                catch (SqlException exp)
                {
                    // After a SqlException the method stays "" and the load still goes on to read
                    // Sms_Base.
                    MessageBox.Show(exp.ErrorCode.ToString() + " " + exp.Message);
                }
                finally
                {
                    if (conn is object)
                        conn.Close();
                    if (rstemp1 is object)
                        rstemp1.Close();
                }


                conn = new SqlConnection();
                SqlDataReader rstemp = null;
                conn.ConnectionString = VarPublic.StrConnection;

                try
                {
                    using (SqlCommand com = new SqlCommand("Select * From Sms_Base", conn))
                    {
                        conn.Open();

                        rstemp = com.ExecuteReader();
                        // If Sms_Base has several rows, the last row's settings are used.
                        while (rstemp.Read())
                        {
                            // These controls and fields feed SendSms, SendWithKavenegar and the
                            // credit refresh. They are read from the form each time those run, not
                            // copied.
                            txtNumberPanel.Text = rstemp["NumberPanel"].ToString();
                            UserName.Text = rstemp["UserName"].ToString();
                            StrPassSite = rstemp["Password"].ToString();
                            StrSite = rstemp["AddressPanel"].ToString();
                            txtNumberKhadamat.Text = rstemp["NumberKhadamati"].ToString();
                            txtApiKey = rstemp["txtApiKey"].ToString();
                        }

                        // Each method needs different settings: the Kavenegar path needs only the
                        // API key, and the other path needs password, user name and panel number.
                        if (StrRaveshErsaleSMS == "کاوه نگار")
                        {
                            linkLabel2.Text = "sms.panel.example";
                            if (txtApiKey == "")
                            {
                                grpMaster.Text = "تنظیمات ارسال پیامک به درستی انجام نشده است";
                                // Returning here also skips the grid fill, the automatic start and
                                // the provider combo setup further down. The finally block still
                                // closes the connection.
                                return;
                            }
                        }
                        else
                        {
                            linkLabel2.Text = "http://203.0.113.75:80";
                            if (StrPassSite == "")
                            {
                                grpMaster.Text = "تنظیمات ارسال پیامک به درستی انجام نشده است";
                                return;
                            }

                            if (UserName.Text == "")
                            {
                                grpMaster.Text = "تنظیمات ارسال پیامک به درستی انجام نشده است";
                                return;
                            }

                            if (txtNumberPanel.Text == "")
                            {
                                grpMaster.Text = "تنظیمات ارسال پیامک به درستی انجام نشده است";
                                return;
                            }
                        }

                        conn.Close();
                        // This fill and the one inside btnSend_Click both run at load. The second
                        // also clears the header color and enables timerSendOne, so the first send
                        // comes one 10-second interval after load.
                        FillGrid();
                        // This replaces the 1000 ms designer interval before sending starts, so
                        // queued rows are sent every 10 seconds.
                        timerSendOne.Interval = 10000;
                        btnSend_Click(btnSend, EventArgs.Empty);
                    }
                }
                catch (SqlException exp)
                {
                    MessageBox.Show(exp.Message);
                }

                finally
                {
                    if (conn is object)
                        conn.Close();
                    if (rstemp is object)
                        rstemp.Close();
                }

                // Also reached after a SqlException in the settings query, so the combo and the
                // credit unit label still match the method read from ResSmsSet.
                if (StrRaveshErsaleSMS == "کاوه نگار")
                {
                    cmbSendMarkaz.Text = "کاوه نگار";
                    lblMandeh.Text = "ریال";
                }
                else
                {
                    cmbSendMarkaz.Text = "هیرو";
                    lblMandeh.Text = "پیامک";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends every grid row through KavenegarApi, one call per row, and marks each row sent in
        /// Sms_SendSave with the message id and time. If the grid is empty, nothing runs and
        /// timerSendOne is not turned back on here.
        /// </summary>
        private void SendWithKavenegar()
        {
            // When chkNoInternetChecked is ticked, the ping is skipped and sending goes straight
            // to the API.
            if (chkNoInternetChecked.Checked is false)
            {
                // With no connection, sending stays paused. timerInternetchk turns timerSendOne
                // back on once a ping succeeds.
                if (CheckForInternetConnection() is false)
                {
                    timerInternetchk.Enabled = true;
                    return;
                }
            }

            long RowsCount = 0L;
            string Message = null;
            RowsCount = GridListSms.RowCount;
            int IdSendNo = 0;
            string Sender = "";
            string Receptor = "";
            int MessageItem = 0;
            if (RowsCount > 0L)
            {
                var loopTo = RowsCount;
                for (int i = 0; i <= loopTo; i++)
                {
                    // A break for the sent or deleted view still reaches the refresh below and
                    // turns timerSendOne on.
                    if (optErsalDel.Checked == true)
                        break;
                    if (optErsalYes.Checked == true)
                        break;
                    // The loop runs to RowsCount inclusive and stops here, so every row from 0 to
                    // RowsCount-1 is sent. For example, with 3 rows, indexes 0, 1 and 2 are sent
                    // and index 3 ends the loop.
                    if (i == RowsCount)
                        break;
                    IdSendNo = int.Parse(GridListSms.Rows[i].Cells["IdSmsSend"].Value.ToString());
                    Sender = GridListSms.Rows[i].Cells["NumberSMS"].Value.ToString();
                    Message = GridListSms.Rows[i].Cells["DescSMS"].Value.ToString();
                    // Service rows use the service number only when one is set. If it is empty,
                    // Receptor keeps the previous row's value, or "" on the first row.
                    if (Convert.ToBoolean(GridListSms.Rows[i].Cells["IsKhadamat"].Value) == true)
                    {
                        if (txtNumberKhadamat.Text != "")
                            Receptor = txtNumberKhadamat.Text;
                    }
                    else
                    {
                        // One panel number is replaced by a fixed line. Any other panel number is
                        // used as it is.
                        if (txtNumberPanel.Text == "2000250450")
                            Receptor = "200080001090";
                        else
                            Receptor = txtNumberPanel.Text;
                    }

                    try
                    {
                        // The names are swapped here. Receptor holds the panel or service line and
                        // goes out as the sender. Sender holds the grid's NumberSMS and is the
                        // destination.
                        string sender = Receptor;
                        string receptor = Sender;
                        string message = Message;
                        // A new client is built for each row with the key read at load.
                        var api = new KavenegarApi(txtApiKey);
                        SendResult result = api.Send(sender, receptor, message);
                        // The provider's message id is stored as an int in IdErsal.
                        MessageItem = Convert.ToInt32(result.Messageid);
                        // Each row opens its own connection for the update and closes it in
                        // finally.
                        SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
                        try
                        {
                            using (SqlCommand com = new SqlCommand("Update Sms_SendSave Set FlagSend = 1, IdErsal=@IdErsal, " + "TimeRaft=@TimeRaft Where IdSmsSend = @IdSmsSend", conn))
                            {
                                conn.Open();
                                com.Parameters.AddWithValue("@IdSmsSend", IdSendNo);
                                com.Parameters.AddWithValue("@IdErsal", MessageItem);
                                com.Parameters.AddWithValue("@TimeRaft", DatePersianToday.DateTimeSabt());
                                com.ExecuteNonQuery();
                            }
                        }
                        catch (SqlException exp)
                        {
                            MessageBox.Show(exp.Message);
                        }
                        finally
                        {
                            if (conn is object)
                                conn.Close();
                        }
                    }
                    catch (ApiException exp)
                    {
                        // On an API error the method returns before FillGrid and leaves
                        // timerSendOne off. Rows sent earlier in this pass are already marked in
                        // the database.
                        timerSendOne.Enabled = false;
                        grpMaster.Text = "Message : " + exp.Message;
                        grpMaster.BackColor = Color.Red;
                        return;
                    }
                    catch (HttpException exp)
                    {
                        // On an HTTP error the loop ends, then the refresh and timer restart below
                        // retry the remaining rows on the next tick.
                        MessageBox.Show("Message : " + exp.Message);
                        break;
                    }
                }

                FillGrid();
                timerSendOne.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads Sms_SendSave for the selected view into a new DataTable, binds it through a
        /// BindingSource, hides and labels columns, and writes the row count into the header. Every
        /// send, delete and view change relies on it to show the current queue.
        /// </summary>
        private void FillGrid()
        {
            SqlConnection con = new SqlConnection(VarPublic.StrConnection);

            try
            {
                con.Open();
                SqlCommand com = new SqlCommand();
                string Qq = "";
                string Wq = "";
                // Unsent rows treat a NULL FlagDel as not deleted. The sent filter does not look
                // at FlagDel.
                if (optErsalNo.Checked == true)
                    Wq = " Where FlagSend = 0 And (FlagDel = 0 OR FlagDel IS NULL)";
                if (optErsalYes.Checked == true)
                    Wq = " Where FlagSend = 1 ";
                if (optErsalDel.Checked == true)
                    Wq = " Where FlagDel = 1 ";

                // The send loops walk the grid from index 0, so queued messages go out in
                // ascending IdSmsSend order.
                Qq = " " + "Select * From Sms_SendSave " + Wq + " Order By IdSmsSend";
                com.CommandText = Qq;
                com.Connection = con;
                var da = new SqlDataAdapter();
                var table = new DataTable();
                da.SelectCommand = com;
                da.Fill(table);
                var bs = new BindingSource();
                bs.DataSource = table;
                GridListSms.DataSource = bs;
                // The header and width lines below need at least five columns in Sms_SendSave.
                int CountColumn = GridListSms.ColumnCount;
                int Id;
                var loopTo = CountColumn - 1;
                // Only columns 1 to 4 are shown, so this depends on the column order of
                // Sms_SendSave.
                for (Id = 0; Id <= loopTo; Id++)
                {
                    if (Id != 1 & Id != 2 & Id != 3 & Id != 4)
                        GridListSms.Columns[Id].Visible = false;
                }

                GridListSms.Columns[1].HeaderText = "شماره";
                GridListSms.Columns[2].HeaderText = "متن ارسالی";
                GridListSms.Columns[3].HeaderText = "تاریخ";
                GridListSms.Columns[4].HeaderText = "زمان";
                GridListSms.Columns[1].Width = 100;
                GridListSms.Columns[2].Width = 500;
                GridListSms.Columns[3].Width = 100;
                GridListSms.Columns[4].Width = 100;
                // Each fill schedules one credit refresh 10 seconds later. The tick handler turns
                // the timer off again.
                timerEtebar.Enabled = true;
                if (optErsalNo.Checked == true)
                    grpMaster.Text = "در حال ارسال پیامک: تعداد پیامک های در صف انتظار " + GridListSms.RowCount.ToString() + " عدد";
                if (optErsalYes.Checked == true)
                    grpMaster.Text = "توقف ارسال پیامک توسط کاربر: تعداد پیامک های ارسال شده تاکنون " + GridListSms.RowCount.ToString() + " عدد";
                if (optErsalDel.Checked == true)
                    grpMaster.Text = "توقف ارسال پیامک توسط کاربر: تعداد پیامک های حذف شده تاکنون " + GridListSms.RowCount.ToString() + " عدد";
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                if (con is object)
                    con.Close();
            }
        }

        /// <summary>
        /// Starts sending on each tick. The provider is chosen from StrRaveshErsaleSMS, which is
        /// read once at load.
        /// </summary>
        private void timerSendOne_Tick(object sender, EventArgs e)
        {
            if (GridListSms.RowCount > 0)
            {
                {
                    // The timer is stopped before the synchronous send so ticks cannot pile up
                    // during it. The send methods turn it back on when they finish.
                    timerSendOne.Enabled = false;
                    if (StrRaveshErsaleSMS == "کاوه نگار")
                        SendWithKavenegar();
                    else
                        SendSms();
                }
            }
            else
            {
                // An empty grid is refreshed on each tick, so new queued messages are picked up
                // without the user doing anything.
                FillGrid();
            }
        }

        /// <summary>
        /// Codes with no case here, such as 3 or 8, get the generic unknown-error text.
        /// </summary>
        private void ShowErr(int ErrNum)
        {
            {
                // The header turns red for every code, including the default case. The sending
                // paths clear it through btnSend_Click or timerInternetchk_Tick.
                grpMaster.BackColor = Color.Red;
                // Example: SendSms receiving the reply "1" shows the insufficient-credit text.
                switch (ErrNum)
                {
                    case 0:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: نام کاربری و یا رمز عبور نادرست است";
                            break;
                        }

                    case 1:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: اعتبار برای ارسال کافی نیست";
                            break;
                        }

                    case 2:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: شماره اختصاصی فرستنده معتبر نیست";
                            break;
                        }

                    case 4:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: امکان ارسال غیرفعال است";
                            break;
                        }

                    case 5:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: پنل کاربری غیرفعال است";
                            break;
                        }

                    case 6:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: پنل کاربری منقضی شده";
                            break;
                        }

                    case 7:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: متن پیام خالی است";
                            break;
                        }

                    case 9:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: هیچ گیرندهای وارد نشده است";
                            break;
                        }

                    case 10:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: محدودیت زمانی ارسال از خطوط عمومی";
                            break;
                        }

                    case 11:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: خطای نامشخص )از طریق بخش پشتیبانی با مدیر سامانه تماس حاصل نمایید(";
                            break;
                        }

                    case 16:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: تعداد آرایه وارد شده بیشتر از 120 عدد است";
                            break;
                        }

                    default:
                        {
                            grpMaster.Text = "ارسال پیامک با خطا موجه شد: خطا ناشناس می باشد";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Sends every grid row through Send.SendSMS with the panel or service number as the
        /// sending line, the row's NumberSMS as the recipient, and the stored user name and
        /// password. Rows whose reply is a message id are marked sent. Any exception from a row
        /// shows two message boxes and the loop moves on to the next row.
        /// </summary>
        private void SendSms()
        {
            long RowsCount = 0L;
            string Message = null;
            RowsCount = GridListSms.RowCount;
            int IdSendNo = 0;
            string Sender = "";
            string login = txtNumberPanel.Text;
            string password = StrPassSite;
            string username = UserName.Text;
            int ReferenceCode = 0;
            if (RowsCount > 0L)
            {
                // The Hiro path checks the view once before the loop. The Kavenegar path checks it
                // on every row.
                if (optErsalDel.Checked == true)
                    return;
                if (optErsalYes.Checked == true)
                    return;
                var loopTo = RowsCount;
                for (int i = 0; i <= loopTo; i++)
                {
                    if (i == RowsCount)
                        break;
                    IdSendNo = int.Parse(GridListSms.Rows[i].Cells["IdSmsSend"].Value.ToString());
                    Sender = GridListSms.Rows[i].Cells["NumberSMS"].Value.ToString();
                    Message = GridListSms.Rows[i].Cells["DescSMS"].Value.ToString();
                    // Service rows use the service number when one is set. If it is empty, login
                    // keeps the value from the previous row, which starts as the panel number.
                    if (Convert.ToBoolean(GridListSms.Rows[i].Cells["IsKhadamat"].Value) == true)
                    {
                        if (txtNumberKhadamat.Text != "")
                            login = txtNumberKhadamat.Text;
                    }
                    else
                    {
                        login = txtNumberPanel.Text;
                    }

                    try
                    {
                        var s = new Send();
                        string[] smsTo = { Sender };
                        string expiretime = "0";
                        // Every entry in the reply array is handled. A reply is parsed and then
                        // either stops sending or marks the row.
                        string[] result = s.SendSMS(login, smsTo, Message, expiretime, username, password);
                        SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
                        foreach (var str in result)
                        {
                            // A reply that is not a number makes Convert.ToInt32 throw, and the
                            // outer catch reports it for this row.
                            ReferenceCode = Convert.ToInt32(str);
                            // Replies up to 20 are error codes and larger values are message ids.
                            // For example, "7" shows the empty-text error, stops sending and skips
                            // the grid refresh. "123456789" is stored in IdErsal.
                            if (ReferenceCode <= 20)
                            {
                                timerSendOne.Enabled = false;
                                ShowErr(ReferenceCode);
                                return;
                            }

                            try
                            {
                                using (SqlCommand com = new SqlCommand("Update Sms_SendSave Set FlagSend = 1, IdErsal=@IdErsal, " + "TimeRaft=@TimeRaft Where IdSmsSend = @IdSmsSend", conn))
                                {
                                    conn.Open();
                                    com.Parameters.AddWithValue("@IdSmsSend", IdSendNo);
                                    com.Parameters.AddWithValue("@IdErsal", ReferenceCode);
                                    com.Parameters.AddWithValue("@TimeRaft", DatePersianToday.DateTimeSabt());
                                    com.ExecuteNonQuery();
                                }

                                // The timer is turned back on after each stored reply, so sending
                                // goes on once this batch finishes.
                                timerSendOne.Enabled = true;
                            }
                            catch (SqlException exp)
                            {
                                MessageBox.Show(exp.Message);
                            }
                            finally
                            {
                                if (conn is object)
                                    conn.Close();
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show("اشکالی در ارسال پیامک به وجود آمده است");
                        MessageBox.Show(exp.Message);
                    }
                }

                // The grid is refreshed after the loop even if some rows failed, so sent rows
                // leave the unsent view.
                FillGrid();
            }
        }

        private bool CheckForInternetConnection(int timeoutMs = 10000, string url = null)
        {
            try
            {
                // The timer is switched off first, and only the exception path turns it back on.
                // Each poll runs one check at a time.
                timerInternetchk.Enabled = false;
                // A DNS or network failure throws and is handled below. A reply that is not
                // successful returns false and leaves the header unchanged.
                var ping = new Ping();
                string hostNameOrAddress = "google.com";
                byte[] buffer = new byte[32];
                // The ping waits at most 1000 ms with a 32-byte zero buffer.
                int timeout = 1000;
                PingOptions pingOptions = new PingOptions();
                PingReply reply = ping.Send(hostNameOrAddress, timeout, buffer, pingOptions);
                // Any reply that is received clears a red header left by an earlier failure, even
                // when its status is not Success.
                grpMaster.BackColor = Color.Transparent;
                return reply.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                {
                    grpMaster.Text = "اتصال اینترنت برقرار نمی باشد";
                    grpMaster.BackColor = Color.Red;
                    timerInternetchk.Enabled = true;
                    return false;
                }
            }
        }

        /// <summary>
        /// Refreshes the credit shown in txtEtebar from the selected provider. txtEtebar's
        /// TextChanged handler then applies the final formatting.
        /// </summary>
        private void btnEtebarNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkNoInternetChecked.Checked is false)
                {
                    if (CheckForInternetConnection() is false)
                    {
                        return;
                    }
                }

                if (StrRaveshErsaleSMS == "کاوه نگار")
                {
                    var Api = new KavenegarApi(txtApiKey);
                    AccountInfoResult resp = Api.AccountInfo();
                    // The Kavenegar credit is shown in rial, which matches the lblMandeh text set
                    // at load.
                    txtEtebar.Text = resp.RemainCredit.ToString();
                    return;
                }
                else
                {
                    try
                    {
                        var s = new Send();
                        var result = s.GetCredit(UserName.Text, StrPassSite);
                        // The credit text is parsed and rounded to a whole number. For example,
                        // "1234.6" is shown as "1,235".
                        double res = double.Parse(result);
                        // N0 already adds group separators. TextChanged parses that text with the
                        // Currency style and formats it again as "#,#".
                        txtEtebar.Text = Convert.ToInt32(res).ToString("N0");
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            catch (KavenegarException exp)
            {
                {
                    // A Kavenegar error while reading credit also stops sending, the same way an
                    // error while sending does.
                    grpMaster.Text = exp.Message;
                    grpMaster.BackColor = Color.Red;
                    timerSendOne.Enabled = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears a red or orange header, reloads the queue and starts the timer. In the sent or
        /// deleted view the send methods exit without sending.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            grpMaster.BackColor = Color.Transparent;
            FillGrid();
            timerSendOne.Enabled = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only the timer is stopped. A send pass already running finishes its rows.
            timerSendOne.Enabled = false;
            grpMaster.BackColor = Color.Orange;
            grpMaster.Text = "توقف ارسال پیامک توسط کاربر: تعداد پیامک های در صف انتظار " + GridListSms.RowCount.ToString() + " عدد";
        }

        private void timerEtebar_Tick(object sender, EventArgs e)
        {
            // One refresh per FillGrid: the timer turns itself off before it triggers the credit
            // button.
            timerEtebar.Enabled = false;
            btnEtebarNew.PerformClick();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (GridListSms.RowCount == 0)
            {
                return;
            }

            // FrmMessage is shown modally, so the answer is read only after the dialog closes.
            var frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف پیامک انتخابی اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            // The row is changed only when the dialog leaves ValReturnMsg at 1.
            if (VarPublic.ValReturnMsg == 1)
            {
                SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
                try
                {
                    using (SqlCommand com = new SqlCommand("Update Sms_SendSave Set FlagDel = 1 " + " Where IdSmsSend=@IdSmsSend", conn))
                    {
                        conn.Open();
                        // The soft delete marks only the current row. The row stays in the table
                        // with FlagDel = 1.
                        com.Parameters.AddWithValue("@IdSmsSend", Convert.ToInt32(GridListSms.CurrentRow.Cells["IdSmsSend"].Value));
                        com.ExecuteNonQuery();
                        FillGrid();
                    }
                }
                catch (SqlException exp)
                {
                    MessageBox.Show(exp.Message);
                }
                finally
                {
                    if (conn is object)
                        conn.Close();
                }
            }
        }

        private void btnDelAll_Click(object sender, EventArgs e)
        {
            if (GridListSms.RowCount == 0)
            {
                return;
            }

            var frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف همه پیامک ها اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // Sending is paused while rows are marked, so the timer cannot send a row that is
                // being deleted.
                timerSendOne.Enabled = false;
                SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
                int i;
                var loopTo = GridListSms.RowCount - 1;
                // One update per visible row. For example, 3 rows give updates for indexes 0, 1
                // and 2.
                for (i = 0; i <= loopTo; i++)
                {
                    // Each row opens and closes the shared connection. A failing row is reported
                    // and the loop continues with the next one.
                    try
                    {
                        using (SqlCommand com = new SqlCommand("Update Sms_SendSave Set FlagDel = 1 " + " Where IdSmsSend=@IdSmsSend", conn))
                        {
                            conn.Open();
                            com.Parameters.AddWithValue("@IdSmsSend", Convert.ToInt32(GridListSms.Rows[i].Cells["IdSmsSend"].Value));
                            com.ExecuteNonQuery();
                        }
                    }
                    catch (SqlException exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                    finally
                    {
                        if (conn is object)
                            conn.Close();
                    }
                }

                // In the unsent view the reload no longer shows the marked rows, because that
                // filter excludes FlagDel = 1.
                FillGrid();
                timerSendOne.Enabled = true;
            }
        }

        private void optErsalYes_CheckedChanged(object sender, EventArgs e)
        {
            if (optErsalYes.Checked == true)
            {
                // Viewing sent or deleted messages stops sending and disables deletion.
                btnStop.PerformClick();
                // FillGrid runs after the stop, so its header text replaces the stop text while
                // the orange color stays.
                FillGrid();
                btnDel.Enabled = false;
                btnDelAll.Enabled = false;
            }
        }

        private void optErsalDel_CheckedChanged(object sender, EventArgs e)
        {
            if (optErsalDel.Checked == true)
            {
                btnStop.PerformClick();
                // Same sequence as the sent view: stop, reload with the deleted filter, then
                // disable both delete buttons.
                FillGrid();
                btnDel.Enabled = false;
                btnDelAll.Enabled = false;
            }
        }

        private void optErsalNo_CheckedChanged(object sender, EventArgs e)
        {
            if (optErsalNo.Checked == true)
            {
                // Going back to unsent messages re-enables deletion but does not restart sending.
                // The start button has to be pressed.
                FillGrid();
                btnDel.Enabled = true;
                btnDelAll.Enabled = true;
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the panel address of the selected provider in the default browser and marks
            // the link visited.
            if (StrRaveshErsaleSMS == "کاوه نگار")
            {
                linkLabel2.LinkVisited = true;
                var sinfo = new System.Diagnostics.ProcessStartInfo("http://sms.panel.example");
                System.Diagnostics.Process.Start(sinfo);
            }
            else
            {
                linkLabel2.LinkVisited = true;
                var sinfo = new System.Diagnostics.ProcessStartInfo("http://203.0.113.75:80");
                System.Diagnostics.Process.Start(sinfo);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a fixed site in the default browser and marks the link visited.
            linkLabel1.LinkVisited = true;
            var sinfo = new System.Diagnostics.ProcessStartInfo("http://www.vendor.example");
            System.Diagnostics.Process.Start(sinfo);
        }

        /// <summary>
        /// The designer hides this button. It runs one Kavenegar pass directly, without the timer
        /// and without checking the selected method.
        /// </summary>
        private void btnConect_Click(object sender, EventArgs e)
        {
            SendWithKavenegar();
        }

        private void txtEtebar_TextChanged(object sender, EventArgs e)
        {
            // "" and "0" are left as they are because the "#,#" format would render zero as empty
            // text.
            if (txtEtebar.Text == "" | txtEtebar.Text == "0")
                return;
            // The Currency style accepts group separators, so "1,235" parses to 1235 and is
            // written back as "1,235". Text that is not a number makes the parse throw.
            decimal inp = decimal.Parse(txtEtebar.Text, NumberStyles.Currency);
            // Assigning text that is already formatted raises no new TextChanged, so this handler
            // does not repeat. Parsing uses the current culture.
            txtEtebar.Text = inp.ToString("#,#");
            txtEtebar.SelectionStart = txtEtebar.Text.Length;
        }

        /// <summary>
        /// Runs every 5 seconds while enabled. It is turned on by a failed check, either in
        /// SendWithKavenegar or in the catch of CheckForInternetConnection.
        /// </summary>
        private void timerInternetchk_Tick(object sender, EventArgs e)
        {
            // Sending resumes only after a successful ping.
            if (CheckForInternetConnection() == true)
            {
                {
                    // Clears the red no-connection header. The next send pass rewrites the header
                    // text through FillGrid.
                    grpMaster.BackColor = Color.Transparent;
                    timerSendOne.Enabled = true;
                }
            }
        }
    }
}
