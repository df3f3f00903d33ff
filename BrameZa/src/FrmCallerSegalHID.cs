/*
 * Runs a caller ID screen on top of the CIDR device functions and records incoming calls in the
 * database. Load reads the city-code settings and shows today's rows from tbl_CallerSave in the
 * grid. Shown then registers CIDR_Event as the device callback, so the settings are in place
 * before any event arrives. A line-0 event builds one PhoneButton per line; later events update
 * that line's button and the log lists. A caller ID event cleans the number, looks up the
 * customer, copies the result into VarPublic.StrCallerSendToForms for other forms, inserts a row
 * and reloads the grid.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MarketPanel.BackupRestore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmCallerSegalHID : Form
    {
        /// <summary>
        /// Holds the most recent notification popup; ShowLoadAlert replaces it with a new instance
        /// on each call.
        /// </summary>
        AlertCustom m_AlertOnLoad = null;
        /// <summary>
        /// Name of the last matched customer, written during the caller ID lookup and read by
        /// ShowLoadAlert; it is reset to empty for every new call.
        /// </summary>
        String StrNameCaller = "";
        /// <summary>
        /// Loaded from the chkNotifcation column of tbl_CallerSet; when true, each customer match
        /// on an incoming call shows a popup.
        /// </summary>
        bool ViewBallon = false;
        /// <summary>
        /// Static so the delegate handed to native code stays reachable for the life of the
        /// process; a delegate that is only local can be collected while the native side still
        /// calls it.
        /// </summary>
        private static CIDR.Callback callback_pin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCode;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGood;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBlack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.PanelEx pnlMosharek;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLog;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridCaller;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNum1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCity1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btnTest;
        private Button buttonGetInfo;
        private ListBox listBoxDescription;
        private ListBox listBoxLog;
        private DevComponents.DotNetBar.PanelEx pnlView;
        /// <summary>
        /// One button per device line, so line N is always at index N-1; CIDR_Event and
        /// phone_DoubleClick both rely on this.
        /// </summary>
        private List<PhoneButton> myPhones = new List<PhoneButton>();
        private Panel panelPhones;
        /// <summary>
        /// Line number currently playing, or 0 when none is, used to clear the highlight on the
        /// previous button.
        /// </summary>
        int lastPlay = 0;
        private Button btnView;

        public FrmCallerSegalHID()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebinds the grid to a fresh table of calls saved under today's Persian date, newest
        /// IdCaller first, and is called again after each insert.
        /// </summary>
        private void DataForm()
        {
            String StrDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = VarPublic.StrConnection;
            conn.Open();
            SqlCommand Comd = new SqlCommand();
            String Sqlstr = "";
            Sqlstr = "select * from tbl_CallerSave Where DateTamas = @DateTamas Order By IdCaller DESC";
            Comd = new SqlCommand(Sqlstr, conn);
            Comd.Parameters.AddWithValue("@DateTamas", StrDate);

            SqlDataAdapter SDA = new SqlDataAdapter();
            DataTable DT = new DataTable();
            SDA.SelectCommand = Comd;
            SDA.Fill(DT);

            BindingSource BS = new BindingSource();
            BS.DataSource = DT;
            GridCaller.DataSource = BS;

            int ColCount = GridCaller.ColumnCount;
            // Columns come from select * and are picked by position, so reordering
            // tbl_CallerSave's columns changes which ones show; only positions 1, 2, 3, 5, 8 and 9
            // stay visible.
            for (int i = 0; i < ColCount; i++)
                switch (i)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 5:
                    case 8:
                    case 9:
                        break;
                    default:
                        GridCaller.Columns[i].Visible = false;
                        break;
                }
            // These headers read date, time, line, number, full name and address; they assume the
            // visible positions above.
            GridCaller.Columns[1].HeaderText = "تاریخ";
            GridCaller.Columns[2].HeaderText = "زمان";
            GridCaller.Columns[3].HeaderText = "خط";
            GridCaller.Columns[5].HeaderText = "شماره";
            GridCaller.Columns[8].HeaderText = "نام و نام خانوادگی";
            GridCaller.Columns[9].HeaderText = "آدرس";

            GridCaller.Columns[1].Width = 90;
            GridCaller.Columns[2].Width = 90;
            GridCaller.Columns[3].Width = 40;
            GridCaller.Columns[5].Width = 150;
            GridCaller.Columns[8].Width = 200;
            GridCaller.Columns[9].Width = 400;
            // Close the connection.  -or- use a 'using' block.
            conn.Close();
        }
        private void Form1_Shown(object sender, EventArgs e)
        {
            string ver;
            int max_line;
            // CIDR_GetInfo returns the DLL version and line count; a false result means the native
            // library could not be used.
            if (!CIDR.CIDR_GetInfo(out ver, out max_line))
            {
                MessageBox.Show("Failed to load DLL!");
                Close();
            }
            AddLog("DLL Info: " + ver);

            // Setup CIDR Callback
            callback_pin = new CIDR.Callback(CIDR_Event);
            // The static field is what keeps the delegate alive, and KeepAlive only guarantees
            // reachability up to this point.
            GC.KeepAlive(callback_pin);
            CIDR.CIDR_RegisterEvent(callback_pin, 5);
        }
        public void AddLog(string msg)
        {
            // Each entry is prefixed with the time to the millisecond, such as 14:03:07.250.
            string timestr = DateTime.Now.ToString("HH:mm:ss.fff");
            listBoxLog.Items.Add(timestr + " " + msg);
            // Selecting the last item scrolls the list so the newest entry is visible.
            listBoxLog.SelectedIndex = listBoxLog.Items.Count - 1;
        }
        public void AddDescription(string msg)
        {
            string timestr = DateTime.Now.ToString("HH:mm:ss.fff");
            listBoxDescription.Items.Add(timestr + " " + msg);
            listBoxDescription.SelectedIndex = listBoxDescription.Items.Count - 1;
        }
        // CIDR Callback Function
        public void CIDR_Event(int line, string msg)
        {
            // Every raw event is logged before it is parsed, so malformed messages can still be
            // seen in the log list.
            AddLog(line.ToString() + ": " + msg);

            if (line == 0)
            {
                // DLL Init
                // get ver and line cnt
                string ver;
                int max_line;
                CIDR.CIDR_GetInfo(out ver, out max_line);

                // Create TelButton
                for (int i = myPhones.Count; i < max_line; i++)
                {
                    // TelName must keep the form "Line N", because phone_DoubleClick reads the
                    // number back from the text after its fourth character.
                    PhoneButton btnPhone = new PhoneButton
                    {
                        Parent = panelPhones,
                        Visible = true,
                        TelName = "Line " + (i + 1).ToString(),
                        TelState = LineState.NotInitialized,
                        TelSave = SaveState.AutoSave,
                        BackColor = SystemColors.Control
                    };
                    btnPhone.DoubleClick += new EventHandler(phone_DoubleClick);

                    myPhones.Add(btnPhone);
                }
                ReArrangeButtons();
            }
            else
            {
                // Incomming Event
                bool need_save = false;
                // An empty msg would throw here; every branch below indexes myPhones with line -
                // 1, so events for a line need the init event first.
                string char1 = msg.Substring(0, 1);
                string type_name = "";
                if (char1 == "Q")
                {
                    // QUIT
                    myPhones[line - 1].TelState = LineState.DeviceNotAvailable;
                    need_save = true;
                    type_name = "Device Disconnected, so Line " + line.ToString() + "is not available";
                    AddDescription(type_name);
                }
                else if (char1 == "X")
                {
                    // CONNECTION LOSE
                    myPhones[line - 1].TelState = LineState.Disconnected;
                    need_save = true;
                    type_name = "Line " + line.ToString() + " Disconnected";
                    AddDescription(type_name);
                }
                else if (char1 == "F")
                {
                    // OFF HOOK
                    myPhones[line - 1].TelState = LineState.HookedOff;
                    if (myPhones[line - 1].TelSave == SaveState.AutoSave)
                        SaveCall(line);
                    type_name = "Line " + line.ToString() + " Hooked Off";
                    AddDescription(type_name);
                }
                else if (char1 == "N")
                {
                    // ON HOOK
                    int pDpos = msg.IndexOf("D");
                    // The message looks like N<seconds>D<digits>; "N12D0912" gives ontime 12 and
                    // dialed "0912".
                    int ontime = Convert.ToInt32(msg.Substring(1, pDpos - 1));
                    string dialed = msg.Substring(pDpos + 1);

                    myPhones[line - 1].TelState = LineState.HookedOn;
                    need_save = true;
                    type_name = "Line " + line.ToString() + " Hooked On after " + ontime.ToString() + " seconds; Dialed Numbers: " + dialed;
                    AddDescription(type_name);
                }
                else if (char1 == "C")
                {
                    // RING & CID

                    #region Set Var For Save

                    int pComma = msg.IndexOf(",");
                    // The message looks like C<number>,<MMDDhhmm>; "C02112345678,03151430" gives
                    // number "02112345678" and dt "03151430".
                    string number = msg.Substring(1, pComma - 1);
                    string dt = msg.Substring(pComma + 1);

                    // Eight digits become "03/15 14:30"; any other length, or all zeros, is shown
                    // as unknown.
                    if (dt.Length == 8 && !dt.Contains("00000000"))
                    {
                        string month = dt.Substring(0, 2);
                        string day = dt.Substring(2, 2);
                        string hour = dt.Substring(4, 2);
                        string minute = dt.Substring(6, 2);
                        dt = month + "/" + day + " " + hour + ":" + minute;
                    }
                    else
                    {
                        dt = "unknown";
                    }
                    AddDescription("Line " + line.ToString() + " Received Call From " + number + " @ " + dt);

                    #endregion

                    string NameMosharek = "";
                    string AddressMosharek = "";

                    int cityLen = 0;
                    //For Format number
                    cityLen = txtCity1.Text.Length;
                    // When the number starts with the city code typed in txtCity1, that prefix is
                    // removed: with "021", "02112345678" becomes "12345678".
                    string numberCity = number.Length >= cityLen ? number.Substring(0, cityLen) : "";
                    if (numberCity == txtCity1.Text)
                    {
                        number = number.Substring(cityLen);
                    }
                    // The country-code checks run in this order on the already stripped number,
                    // and each one tests the result of the one before it.
                    if (VarPublic.Left(number, 2) == "98")
                    {
                        number = VarPublic.Right(number, number.Length - 2);
                    }
                    if (VarPublic.Left(number, 3) == "+98")
                    {
                        number = VarPublic.Right(number, number.Length - 3);
                    }
                    //If number Is 021XXXXXXXX
                    if (VarPublic.Left(number, 4) == "9821")
                    {
                        number = VarPublic.Right(number, number.Length - 4);
                    }
                    // For example, "00989121234567" has 14 characters and starts with "0098"; its
                    // last ten digits become "09121234567".
                    if (number.Length == 14)
                    {
                        if (VarPublic.Left(number, 4) == "0098")
                        {
                            number = VarPublic.Right(number, 10);
                            number = "0" + number;
                        }
                    }
                    else if (number.Length == 12)
                    {
                        if (VarPublic.Left(number, 2) == "98")
                        {
                            number = VarPublic.Right(number, 10);
                            number = "0" + number;
                        }
                        if (VarPublic.Left(number, 2) == "00")
                        {
                            number = VarPublic.Right(number, 10);
                            number = "0" + number;
                        }
                    }
                    StrNameCaller = "";
                    // This stays 0 when no customer matches, and the row is saved with code 0 and
                    // empty name and address. A withheld number, or one that was only the city
                    // prefix, is empty here and looks no customer up, as FrmCallerTLineHID does.
                    double PriceCode = 0;
                    if (number != "")
                    using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
                    {
                        conn.Open();
                        String Sqlstr = "";
                        // The LIKE with % on both sides finds any customer whose phone or mobile
                        // contains the number. Several rows can match, and the last one read sets
                        // the fields saved below.
                        Sqlstr = "select * from tbl_Moshtarek Where (Telphone Like '%' + @Number + '%' OR Mobile Like '%' + @Number + '%')";

                        using (SqlCommand Comd = new SqlCommand(Sqlstr, conn))
                        {
                            Comd.Parameters.AddWithValue("@Number", number);
                            SqlDataReader Dr = Comd.ExecuteReader();
                            if (Dr.HasRows)
                            {
                                while (Dr.Read())
                                {
                                    PriceCode = Convert.ToDouble(Dr["CodeMoshtarek"]);
                                    NameMosharek = Dr["NameMoshtarek"].ToString();
                                    StrNameCaller = Dr["NameMoshtarek"].ToString();
                                    AddressMosharek = Dr["Address"].ToString();
                                    // The popup is raised inside the loop, so several matching
                                    // customers raise several popups, each with the name read so
                                    // far.
                                    if (ViewBallon)
                                        ShowLoadAlert();
                                }
                            }
                            Dr.Close();
                        }
                    }
                    String StrDate, StrTime;
                    // The date uses the same Persian conversion as DataForm's query, so the new
                    // row appears in the grid refresh below.
                    StrDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                    StrTime = DateTime.Now.Hour.ToString();
                    // Hour and minute are zero-padded to build "HH:mm"; 9:05 becomes "09:05".
                    if (StrTime.Length == 1) StrTime = "0" + StrTime;
                    StrTime += ":";
                    String StrMinute = DateTime.Now.Minute.ToString();
                    if (StrMinute.Length == 1) StrMinute = "0" + StrMinute;
                    StrTime += StrMinute;

                    String SQLstr;
                    SQLstr = "";
                    SQLstr = "INSERT INTO tbl_CallerSave(DateTamas,TimeTamas,LineNum,TelNumber,CodeMoshtarek,NameMoshtarek,AddressMoshtarek,UserSabt,FlagRead,FlagSabt) "
                    + "VALUES (@DateTamas,@TimeTamas,@LineNum,@TelNumber,@CodeMoshtarek,@NameMoshtarek,@AddressMoshtarek,@UserSabt,@FlagRead,@FlagSabt)";

                    //All Data In VarPublic For Send To Another Forms
                    VarPublic.StrCallerSendToForms[0] = (line).ToString();//Line
                    // The slot order is line, time, date, number, name, address, customer code;
                    // forms that read this array depend on it.
                    VarPublic.StrCallerSendToForms[1] = StrTime;
                    VarPublic.StrCallerSendToForms[2] = StrDate;
                    VarPublic.StrCallerSendToForms[3] = number;
                    VarPublic.StrCallerSendToForms[4] = StrNameCaller;
                    VarPublic.StrCallerSendToForms[5] = AddressMosharek;
                    VarPublic.StrCallerSendToForms[6] = PriceCode.ToString();

                    using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
                    using (SqlCommand cmd = new SqlCommand(SQLstr))
                    {
                        cmd.Connection = conn;
                        cmd.Parameters.AddWithValue("@DateTamas", StrDate);
                        cmd.Parameters.AddWithValue("@TimeTamas", StrTime);
                        cmd.Parameters.AddWithValue("@LineNum", line);
                        cmd.Parameters.AddWithValue("@TelNumber", number);
                        cmd.Parameters.AddWithValue("@CodeMoshtarek", PriceCode);
                        cmd.Parameters.AddWithValue("@NameMoshtarek", StrNameCaller);
                        cmd.Parameters.AddWithValue("@AddressMoshtarek", AddressMosharek);
                        cmd.Parameters.AddWithValue("@UserSabt", VarPublic.StrUserName);
                        // Both flags start false for every newly saved call.
                        cmd.Parameters.AddWithValue("@FlagRead", false);
                        cmd.Parameters.AddWithValue("@FlagSabt", false);

                        try
                        {
                            conn.Open();
                            cmd.ExecuteNonQuery();
                            conn.Close();

                            // The grid is reloaded only after a successful insert; a SqlException
                            // is shown in a message box, and other exception types are not caught
                            // here.
                            DataForm();
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(Environment.NewLine + ex.ToString());
                        }
                    }

                }
                else if (char1 == "D")
                {
                    // DTMF Key
                    string key = msg.Substring(1, 1);// msg[1]
                    // The key is the single character after the D.
                    AddDescription("Line " + line.ToString() + " Pressed Key: " + key);
                }
                else if (char1 == "R")
                {
                    // Ring
                    int ontime = Convert.ToInt32(msg.Substring(1));
                    // The text after R must be all digits, or Convert.ToInt32 throws.
                    AddDescription("Line " + line.ToString() + " Ring " + ontime.ToString() + " started");
                }

                // Auto save log
                if (need_save && myPhones[line - 1].TelSave == SaveState.AutoSave)
                {
                    // Only quit, disconnect and on-hook events set need_save, and only lines in
                    // AutoSave mode are saved here.
                    CIDR.CIDR_SaveLine(line, "", "");
                }
            }
        }
        public void SaveCall(int line)
        {
            // The file goes into a subfolder of the application directory, named with a
            // yyyy-MM-dd-HH-mm-ss stamp and the line in brackets, such as "... [3].mp3".
            string filename = AppDomain.CurrentDomain.BaseDirectory + "تماسها\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + " [" + line.ToString() + "].mp3";
            CIDR.CIDR_SaveLine(line, filename, "");
        }
        /// <summary>
        /// Splits the panel width evenly among the buttons, leaving a 5-pixel margin on every side
        /// of each one.
        /// </summary>
        public void ReArrangeButtons()
        {
            int cnt = myPhones.Count;

            // Returning early avoids dividing by zero before the init event has created any
            // buttons.
            if (cnt == 0) return;

            // Layout
            int btnwid = panelPhones.ClientRectangle.Width / cnt;
            int elemwid = btnwid - 10;
            int left = (btnwid - elemwid) / 2;

            int btnhei = panelPhones.ClientRectangle.Height - 10;
            int elemtop = (panelPhones.ClientRectangle.Height - btnhei) / 2;

            for (int i = 0; i < cnt; i++)
            {
                myPhones[i].SetBounds(left, elemtop, elemwid, btnhei);
                left += btnwid;
            }
        }
        private void phone_DoubleClick(object sender, EventArgs e)
        {
            // The previous highlight is cleared first, so at most one button is coloured even when
            // playback of the new line fails.
            if (lastPlay != 0) myPhones[lastPlay - 1].BackColor = SystemColors.Control;
            if (sender is PhoneButton)
            {
                //play this button
                int line_num = Convert.ToInt32(((PhoneButton)sender).TelName.Substring(4).Trim());// Line 1 -> 1
                // A nonzero return from CIDR_PlayLine is treated as success.
                bool result = CIDR.CIDR_PlayLine(line_num) != 0;
                AddDescription("Playing Line " + line_num.ToString() + ": " + (result ? "OK" : "Failed"));
                if (result)
                {
                    myPhones[line_num - 1].BackColor = Color.Aqua;
                    lastPlay = line_num;
                }
            }
            else
            {
                //Stop
                CIDR.CIDR_PlayLine(0);
                lastPlay = 0;
                AddDescription("Stop Playing");
            }
        }

        private void panelPhones_Resize(object sender, EventArgs e)
        {
            // Keeps the buttons sized to the panel, which is anchored to stretch with the form's
            // width.
            ReArrangeButtons();
        }
        private void buttonGetInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show(CIDR.CIDR_InfoStr());
        }
        private void btnTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The panel is toggled by its size, not by the check state, so each change flips it
        /// between 0x0 and 500 wide by 456 high.
        /// </summary>
        private void chkLog_CheckedChanged(object sender, EventArgs e)
        {
            if (pnlView.Height != 0)
            {
                pnlView.Height = 0;
                pnlView.Width = 0;
            }
            else
            {
                pnlView.BringToFront();
                pnlView.Height = 456;
                pnlView.Width = 500;
            }
        }

        /// <summary>
        /// Runs before Shown, so the city code and notification setting are loaded before the
        /// device callback is registered.
        /// </summary>
        private void FrmCallerSegal_Load(object sender, EventArgs e)
        {
            DataForm();
            pnlMosharek.Visible = false;

            using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                String Sqlstr = "";
                Sqlstr = "select * from tbl_CallerSet";

                using (SqlCommand Comd = new SqlCommand(Sqlstr, conn))
                {
                    SqlDataReader Dr = Comd.ExecuteReader();
                    // Only the first settings row is read; GetString at ordinals 11 and 13 throws
                    // if those columns are null or not strings.
                    if (Dr.Read())
                    {
                        txtCity1.Text = Dr.GetString(11);
                        txtNum1.Text = Dr.GetString(13);
                        ViewBallon = (bool)Dr["chkNotifcation"];
                    }
                    Dr.Close();
                }
            }
            // A zero size hides the log panel until chkLog is toggled.
            pnlView.Height = 0;
            pnlView.Width = 0;
        }

        private void btnTest_Click_1(object sender, EventArgs e)
        {
            // Shows the popup with whatever StrNameCaller currently holds, which is empty if no
            // customer has matched yet.
            ShowLoadAlert();
        }
        private void ShowLoadAlert()
        {
            m_AlertOnLoad = new AlertCustom();
            m_AlertOnLoad.lblName.Text = StrNameCaller;
            // The working area of the screen holding this form sets the position, so the popup
            // sits in its bottom-right corner above the taskbar.
            Rectangle r = Screen.GetWorkingArea(this);
            m_AlertOnLoad.Location = new Point(r.Right - m_AlertOnLoad.Width, r.Bottom - m_AlertOnLoad.Height);
            // Set auto-close....
            m_AlertOnLoad.AutoClose = true;
            m_AlertOnLoad.AutoCloseTimeOut = 10;
            m_AlertOnLoad.AlertAnimation = eAlertAnimation.BottomToTop;
            m_AlertOnLoad.AlertAnimationDuration = 300;
            // Call show passing explicit false for the focus...
            m_AlertOnLoad.Show(false);
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal FrmCaller.
            FrmCaller frmC = new FrmCaller();
            frmC.Show();
        }
    }
}
