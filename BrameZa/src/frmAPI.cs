/*
 * Polls an online-sale website for new orders and lets the user configure and view that link. On
 * load, settings are read from the tblOnlineSet table into the settings panel controls. If online
 * sales are enabled, a ping decides which timer starts: timerFactorNew, which polls the site, or
 * timerInternet, which retries the ping every 10 seconds until it succeeds and then hands over to
 * timerFactorNew. A poll that reports new orders raises a desktop alert with a sound, and coloured
 * status panels show the state of the internet and of the site. The send-request button fetches
 * the order list as JSON into the grid, and the settings panel reads the table before it is shown
 * and writes it back on save.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net;
using System.Management;
using System.Collections.Specialized;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using System.Drawing;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Media;

namespace BrameZa
{
    public partial class frmAPI : Form
    {
        #region اقدامات اولیه
        
        /// <summary>
        /// Holds the most recently raised alert; each poll that finds new orders replaces it with a
        /// fresh instance.
        /// </summary>
        private AlertNewFactorWeb m_AlertOnLoad = null;
        public frmAPI()
        {
            InitializeComponent();
        }

        #endregion
        #region Variable



        /// <summary>
        /// Target type for the JSON order list. Jil fills these properties by member name, so
        /// renaming one stops that value from arriving; every field is kept as a string.
        /// </summary>
        public class FcatorWeb
        {
            public string idFactor { get; set; }
            public string NumberFactor { get; set; }
            public string R_mobileMoshtari { get; set; }
            public string R_nameMoshtari { get; set; }
            public string darsadT { get; set; }
            public string cutT { get; set; }
            public string darsadM { get; set; }
            public string curM { get; set; }
            public string curHamle { get; set; }
            public string curBasteBandi { get; set; }
            public string curSayer { get; set; }
            public string dateFactor { get; set; }
            public string timeFactor { get; set; }
        }


        #endregion

        #region  api
        /// <summary>
        /// Asks the site how many new orders exist and raises the alert when the count is above
        /// zero. A reply of "0" raises nothing but still turns the site panel green.
        /// </summary>
        private void CheckNewFactor()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection ReqPost = new NameValueCollection();
                    ReqPost["NewFactor"] = "New";
                    // These ServicePointManager settings are static, so they apply to every later
                    // request in the process and not only to this client.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    string address = txtAddress.Text + "/api/get-new-factor";
                    byte[] b = client.UploadValues(address, "POST", ReqPost);
                    string responsebody = Encoding.UTF8.GetString(b);
                    // The body must be a plain integer; an empty or non-numeric reply throws
                    // FormatException and falls to the general catch below, which stops polling.
                    if (Convert.ToInt32(responsebody) > 0)
                    {
                        FlagNoInternet = false;
                        ShowLoadAlert();
                    }
                    // Reached only when the request and the parse both succeeded, so the site
                    // panel turns green.
                    pnlNoOnline.Style.BackColor1.Color = Color.YellowGreen;
                    pnlNoOnline.Style.BackColor2.Color = Color.White;
                    pnlNoOnline.Style.ForeColor.Color = Color.Black;
                    pnlNoOnline.Text = "ارتباط با سایت فروش آنلاین برقرار می باشد";
                    pnlNoOnline.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // For this exception code the internet panel is refreshed by a ping, and the site
                // panel goes red. timerFactorNew is left running, so the poll is retried on the
                // next 30-second tick.
                if (ex.HResult == -2146233079)
                {
                    CheckForInternetConnection();
                    // CheckForInternetConnection updates the internet panel. The site is
                    // unreachable either way, so the red site panel and this message are shown.
                    {
                        FlagNoInternet = true;
                        pnlNoOnline.Style.BackColor1.Color = Color.Red;
                        pnlNoOnline.Style.BackColor2.Color = Color.OrangeRed;
                        pnlNoOnline.Style.ForeColor.Color = Color.White;
                        pnlNoOnline.Text = "ارتباط با سایت فروش آنلاین برقرار نمی باشد";
                        pnlNoOnline.Visible = true;
                        MessageBox.Show("ارتباط با سایت فروش آنلاین برقرار نمی باشد", "هشدار نرم افزار بی نظیر");
                    }
                }
                else
                {
                    // For any other failure, including a bad reply body or an error while raising
                    // the alert, polling stops and stays stopped until timerInternet or a form
                    // reload starts timerFactorNew again.
                    FlagNoInternet = true;
                    pnlNoOnline.Style.BackColor1.Color = Color.Red;
                    pnlNoOnline.Style.BackColor2.Color = Color.OrangeRed;
                    pnlNoOnline.Style.ForeColor.Color = Color.White;
                    pnlNoOnline.Text = "اشکالی نامشخصی در خواندن اطلاعات از سایت ";
                    pnlNoOnline.Visible = true;
                    timerFactorNew.Stop();
                    MessageBox.Show(ex.Message, "");
                }
            }
            
        }
        #endregion
        /// <summary>
        /// Manually fetches orders: the same count request as the poll, then, when the count is
        /// positive, the item request whose JSON rows are appended to the grid.
        /// </summary>
        private void btnSendRequest_Click(object sender, EventArgs e)
        {


           // Only the "RES" value of VarPublic.StrSoftName runs the fetch.
           if(VarPublic.StrSoftName=="RES")
            {
                try
                {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection ReqPost = new NameValueCollection();
                    ReqPost["NewFactor"] = "New";
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                   

                    string address = txtAddress.Text + "/api/get-new-factor";
                    byte[] b = client.UploadValues(address, "POST", ReqPost);
                    string responsebody = Encoding.UTF8.GetString(b);

                    // With a count of 0 the grid and txtData are left unchanged.
                    if(Convert.ToInt32(responsebody)>0)
                    {

                        // The same collection is reused, so this second POST carries both
                        // NewFactor and ItemFactor.
                        ReqPost["ItemFactor"] = "New";
                        address = txtAddress.Text + "/api/get-item-factor";
                        b = client.UploadValues(address, "POST", ReqPost);
                        responsebody = Encoding.UTF8.GetString(b);

                        // A malformed body makes JisonToObject show its message and rethrow. That
                        // exception is not in the filter below, so it leaves this handler.
                        FcatorWeb[] ListFactor = JisonToObject<FcatorWeb[]>(responsebody);
                        string dataCurBasteBandi = "";
                        string dataCurHamle = "";
                        string dataCure_M = "";
                        string dataCurSayer = "";
                        string dataCur_T = "";
                        string dataDarsad_M = "";
                        string dataDarsad_T = "";
                        string dataidFactor = "";
                        string dataNumberFactor = "";
                        string dataR_mobileMoshtari = "";
                        string dataR_nameMoshtari = "";
                        string datadateFactor = "";
                        string datasTimeFactor = "";
                        string datasistem_name = "";


                        foreach (FcatorWeb item in ListFactor)
                        {
                            dataCurBasteBandi = item.curBasteBandi;
                            dataCurHamle = item.curHamle;
                            dataCure_M = item.curM;
                            dataCurSayer = item.curSayer;
                            dataCur_T = item.cutT;
                            dataDarsad_M = item.darsadM;
                            dataDarsad_T = item.darsadT;
                            dataidFactor = item.idFactor;
                            dataNumberFactor = item.NumberFactor;
                            dataR_mobileMoshtari = item.R_mobileMoshtari;
                            dataR_nameMoshtari = item.R_nameMoshtari;
                            datadateFactor = item.dateFactor;
                            datasTimeFactor = item.timeFactor;
                            datasistem_name = "";
                            
                            // Values go into the grid by position across its 16 columns. The
                            // seventh entry is the empty datasistem_name, which lands in the
                            // CurTotal column, and the last two fill the view and print button
                            // columns.
                            string[] str = new string[] {
                    dataidFactor,datadateFactor,datasTimeFactor,dataR_nameMoshtari,dataR_mobileMoshtari,dataNumberFactor,
                    datasistem_name,dataCurBasteBandi,dataCurHamle,dataCure_M,dataCurSayer,dataCur_T,dataDarsad_M,dataDarsad_T,"",""
                    };
                            // Rows are appended without clearing the grid, so a second click adds
                            // the same orders again.
                            GridView.Rows.Add(str);

                        }
                        txtData.Text = responsebody;


                        }

                }
                }
                catch (Exception ex) when (ex is WebException || ex is FormatException || ex is OverflowException)
                {
                    // Only web, format and overflow errors are reported here.
                    MessageBox.Show(ex.Message, "هشدار نرم افزار بی نظیر");
                }
            }

            if (VarPublic.StrSoftName == "KHOSH")
            {
                using (WebClient client = new WebClient())
                {

                }
            }

        }

        /// <summary>
        /// Deserializes with Jil. On failure it shows the message and rethrows with the original
        /// stack, so callers still see the exception.
        /// </summary>
        private static T JisonToObject<T>(string jisonData)
        {
            try
            {
                return Jil.JSON.Deserialize<T>(jisonData);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        #region Parameters

        /// <summary>
        /// Loads the settings row into the panel controls and records in FlagRecIsExist whether a
        /// row was found.
        /// </summary>
        private void ReadData()
        {
            SqlDataReader DbRoll = null;
            string StrSql = "Select * From tblOnlineSet";
            try
            {
                using (SqlCommand CmdSql = new SqlCommand(StrSql,VarPublic.conPublic))
                {
                    // Reset before reading so that an empty table leaves the flag false for
                    // SetApi.
                    FlagRecIsExist = false;
                    DbRoll = CmdSql.ExecuteReader();
                    if (DbRoll.HasRows)
                    {
                        // Every row is applied in turn, so if the table holds several rows the
                        // last one wins.
                        while (DbRoll.Read())
                        {
                            FlagRecIsExist = true;
                            chkSaleOnline.Checked= Convert.ToBoolean(DbRoll["chkSaleOnline"]);
                            chkAlarmWin.Checked = Convert.ToBoolean(DbRoll["chkAlarmWin"]);
                            chkAlarmSound.Checked = Convert.ToBoolean(DbRoll["chkAlarmSound"]);
                            chkSynceCustom.Checked = Convert.ToBoolean(DbRoll["chkSynceCustom"]);
                            chkSynceMenu.Checked = Convert.ToBoolean(DbRoll["chkSynceMenu"]);
                            chkMojodi.Checked = Convert.ToBoolean(DbRoll["chkMojodi"]);
                            txtSoundLong.Text = DbRoll["txtSoundLong"].ToString();
                            txtAddress.Text = DbRoll["txtAddress"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the reader even when the query failed. Only SqlException is caught; any
                // other error, such as a failed Convert.ToBoolean, leaves the method after this
                // runs.
                DbRoll?.Close();
            }
        }

        /// <summary>
        /// Makes sure a settings row exists before the panel is shown, then fills the controls from
        /// it.
        /// </summary>
        private void SetApi()
        {
            ReadData();
            if (!FlagRecIsExist)
            {
                // The default row turns on online sale, the Windows alert and the sound alarm,
                // turns the three sync options off, and stores 100 with an empty address. The
                // second ReadData then replaces the address box's designer text with that empty
                // string.
                VarPublic.UpdateRecord($"Insert Into tblOnlineSet" +
                   $"(chkSaleOnline, chkAlarmWin, chkAlarmSound, chkSynceCustom, chkSynceMenu, chkMojodi, txtSoundLong, txtAddress) " +
                   $"Values(1, 1, 1, 0, 0, 0, 100, '')");
                ReadData();
            }
        }

        #endregion

        /// <summary>
        /// The designer sets no interval, so the first tick uses the Timer default of 100 ms. Every
        /// tick after this assignment comes 30000 ms apart.
        /// </summary>
        private void timerFactorNew_Tick(object sender, EventArgs e)
        {
            CheckNewFactor();
            timerFactorNew.Interval = 30000;


        }

        /// <summary>
        /// Shows the new-order alert and plays the sound. It is reached only from CheckNewFactor,
        /// inside its try.
        /// </summary>
        private void ShowLoadAlert()
        {
            m_AlertOnLoad = new AlertNewFactorWeb();
            Rectangle rec = Screen.GetWorkingArea(this);
            // Anchors the alert to the bottom-right corner of the working area of the screen that
            // holds this form.
            m_AlertOnLoad.Location = new Point(rec.Right - m_AlertOnLoad.Width, rec.Bottom - m_AlertOnLoad.Height);
            m_AlertOnLoad.AutoClose = true;
            m_AlertOnLoad.AutoCloseTimeOut = 100;
            m_AlertOnLoad.AlertAnimation = eAlertAnimation.BottomToTop;
            m_AlertOnLoad.AlertAnimationDuration = 300;
            m_AlertOnLoad.Show(false);
            // Play loads the file first; if OnLineSound.wav is missing from the startup folder,
            // the exception lands in CheckNewFactor's general catch and polling stops.
            SoundPlayer player = new SoundPlayer(Application.StartupPath + "\\OnLineSound.wav");
            player.Play();
        }




        #region دکمه های تاریخ
        /// <summary>
        /// Sets both ends of the range to today. Load clicks this, so the range starts on the
        /// current day.
        /// </summary>
        private void btnToDay_Click(object sender, EventArgs e)
        {
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
        }

        /// <summary>
        /// Fills the range with the current month: day 01 to an end day set by the month number.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            string DateSamsi = DatePersianToday.MiladiToSamsi(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 1);
            txtDateFactorAz.Text = VarPublic.Left(DateSamsi, 8) + "01";
            string day = "30";
            // Months 01–06 end on 31, months 07–11 end on 30 and month 12 ends on 29; for example,
            // month 04 gives 01 to 31.
            if (Convert.ToInt32(VarPublic.Mid(DateSamsi, 5, 2)) < 7)
                day = "31";
            if (Convert.ToInt32(VarPublic.Mid(DateSamsi, 5, 2)) == 12)
                day = "29";
            txtDateFactorTa.Text = VarPublic.Left(DateSamsi, 8) + day;
        }

        /// <summary>
        /// Uses the financial year bounds held in VarPublic.
        /// </summary>
        private void btnYear_Click(object sender, EventArgs e)
        {
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
        }

        #endregion

        /// <summary>
        /// Toggles the settings panel. While it is open the grid and the filter panel are disabled,
        /// so only the settings can be edited.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            if (pnlSet.Visible)
            {
                pnlSet.Visible = false;
                GridView.Enabled = true;
                pnlFilter.Enabled = true;
            }
            else
            {
                pnlSet.Visible = true;
                GridView.Enabled = false;
                pnlFilter.Enabled = false;
                // Each opening reloads from the table, so unsaved edits from an earlier opening
                // are lost.
                SetApi();
            }
        }

        /// <summary>
        /// Saves the panel back to tblOnlineSet. The save button lives inside pnlSet, and opening
        /// that panel runs SetApi, so a row already exists to update.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // The update has no WHERE clause and so writes every row. Apostrophes in the address
            // are doubled to keep the SQL literal intact, and a non-numeric display time throws
            // before UpdateRecord runs, so nothing is saved.
            VarPublic.UpdateRecord($"Update tblOnlineSet Set" +
                $" chkSaleOnline = {(chkSaleOnline.Checked?1:0)}" +
                $", chkAlarmWin = {(chkAlarmWin.Checked ? 1 : 0)}" +
                $", chkAlarmSound = {(chkAlarmSound.Checked ? 1 : 0)}" +
                $", chkSynceCustom = {(chkSynceCustom.Checked ? 1 : 0)}" +
                $", chkSynceMenu = {(chkSynceMenu.Checked ? 1 : 0)}" +
                $", chkMojodi = {(chkMojodi.Checked ? 1 : 0)}" +
                $", txtSoundLong = {Convert.ToInt32(txtSoundLong.Text)}" +
                $", txtAddress = '{txtAddress.Text.Replace("'", "''")}'");
            pnlSet.Visible = false;
            pnlFilter.Enabled = true;
            GridView.Enabled = true;
            var frmPayam = new FrmPayam();
            frmPayam.Show();
        }

        /// <summary>
        /// Pings google.com with a fixed 1000 ms timeout and colours the internet panel.
        /// </summary>
        private bool CheckForInternetConnection(int timeoutMs = 10000, string url = null)
        {
            try
            {
                Ping pingSender = new Ping();
                string host = "google.com";
                byte[] buffer = new byte[32];
                int timeout = 1000;
                PingOptions pingOptions = new PingOptions();
                // The panel turns green whenever Send returns without throwing. The return value
                // separately reports whether the reply status was Success, so a timed-out reply
                // gives a green panel and false.
                PingReply reply = pingSender.Send(host, timeout, buffer, pingOptions);
                FlagNoInternet = false;
                pnlInternet.Style.BackColor1.Color = Color.YellowGreen;
                pnlInternet.Style.BackColor2.Color = Color.White;
                pnlInternet.Style.ForeColor.Color = Color.Black;
                pnlInternet.Text = "اتصال اینترنت برقرار می باشد";
                pnlInternet.Visible = true;
                return reply.Status == System.Net.NetworkInformation.IPStatus.Success;
            }
            catch (Exception)
            {
                FlagNoInternet = true;
                pnlInternet.Style.BackColor1.Color = Color.Red;
                pnlInternet.Style.BackColor2.Color = Color.OrangeRed;
                pnlInternet.Style.ForeColor.Color = Color.White;
                pnlInternet.Text = "اتصال اینترنت برقرار نمی باشد";
                pnlInternet.Visible = true;
                return false;
            }
        }

        /// <summary>
        /// Retries the ping every tick until it succeeds, then stops itself and starts polling.
        /// </summary>
        private void timerInternet_Tick(object sender, EventArgs e)
        {
            if (CheckForInternetConnection())
            {
                timerInternet.Stop();
                timerFactorNew.Enabled = true;
                timerFactorNew.Start();
            }
        }

        private string StrLinkWeb = "";
        private bool ViewBallon = false;
        /// <summary>
        /// Set by the connection and site checks.
        /// </summary>
        private bool FlagNoInternet = false;
        /// <summary>
        /// Written by ReadData and read by SetApi right after it.
        /// </summary>
        private bool FlagRecIsExist = false;

        /// <summary>
        /// Load order: restyle the buttons, read the settings, choose a timer from the sale setting
        /// and the ping, then preset the date range.
        /// </summary>
        private void frmAPI_Load(object sender, EventArgs e)
        {

            // These colour tables come from the global renderer, so the mouse-over colours change
            // for every button that uses them, not only for this form.
            Office2007ColorTable ct = ((Office2007Renderer)GlobalManager.Renderer).ColorTable;

            Office2007ButtonItemColorTable red = ct.ButtonItemColors[0];
            red.MouseOver.TopBackground = new LinearGradientColorTable(Color.Red);
            red.MouseOver.BottomBackground = new LinearGradientColorTable(Color.Yellow);
            red.MouseOver.OuterBorder = new LinearGradientColorTable(Color.Green);
            red.MouseOver.InnerBorder = new LinearGradientColorTable(Color.Gold);

            // This table is the BlueWithBackground one that the buttons on this form use.
            Office2007ButtonItemColorTable green = ct.ButtonItemColors[Enum.GetName(typeof(eButtonColor), eButtonColor.BlueWithBackground)];
            green.MouseOver.TopBackground = new LinearGradientColorTable(Color.Green);
            green.MouseOver.BottomBackground = new LinearGradientColorTable(Color.Gold);
            green.MouseOver.OuterBorder = new LinearGradientColorTable(Color.BlueViolet);
            green.MouseOver.InnerBorder = new LinearGradientColorTable(Color.BurlyWood);
            green.MouseOver.Text = Color.Red;

            // Settings are read before the check below so that chkSaleOnline reflects the stored
            // value.
            ReadData();
            if (chkSaleOnline.Checked)
            {

                if (CheckForInternetConnection())
                {
                    timerFactorNew.Enabled = true;
                    timerFactorNew.Start();
                }
                else
                {
                    // When the ping fails, timerInternet takes over and starts timerFactorNew once
                    // a ping succeeds.
                    timerInternet.Interval = 10000;
                    timerInternet.Enabled = true;
                    timerInternet.Start();
                    FlagNoInternet = true;
                }
            }
            else
            {
                // With online sales off no timer starts, and only the designer's "not active"
                // panel is shown.
                pnlNoOnline.Visible = true;
            }
            btnToDay.PerformClick();
        }
    }

}
