/*
 * Connects the application to scales through the NewMahakScale library and shows what they send,
 * either over the network to an entered server IP on port 5000 or over a serial port.
 * btnConnection_Click builds the shared scale object and subscribes three events. Sale packets go
 * through AppendSale_ReceiveHandler into gridDailySale, found scales are added to cmbScales and
 * unlock the controls, and found IPs fill cmbIPs. Each handler that touches a control checks
 * InvokeRequired and re-posts itself with BeginInvoke, so the control is only changed on its own
 * thread. Commands are sent only to a listed scale that reports itself active, and closing the
 * form disposes the scale object and the order form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using MahakScale;
using NewDLL;

namespace BrameZa
{
    public partial class FrmMahak : Form
    {
        public SqlConnection myConnection;
        private const byte NUMBER_OF_LINES_IN_ONE_PACKET = 10;
        private string _uScaleDate;      
        private int numberOfLines = 0;        
        private MahakScale.MahakScale.UpdatingStates state = MahakScale.MahakScale.UpdatingStates.Initialize;
        private string fileName = "";
        private byte[] dataLineBytes;
        private string _uSerialNumber = "";
        private int _uProgramIndex = 0;
        private int _uProgramVer = 0;
        private int _uPacketIndex = 0;
        private int lineIndex = 0;
        private System.IO.StreamReader reader = null;
        private string dataLine = "";
        /// <summary>
        /// Static, so one connection object is shared by every FrmMahak instance.
        /// btnConnection_Click replaces it on each connect, and the event handlers and
        /// btnSendCommand_Click read its mahakScales array by scale ID.
        /// </summary>
        public static NewMahakScale mahakScale;
        private int percent = 0;
        private bool isNewProtocol = false;

        /// <summary>
        /// Order form created on load in restaurant mode and disposed when this form closes. It is
        /// a field of this form, separate from the FrmSefareshTable.frm1 that AppendSaleToGrid
        /// writes sale rows into.
        /// </summary>
        FrmSefareshTable frm1;

        private System.ComponentModel.IContainer components = null;

        private CheckBox chkStore;
        private Button button4;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private Label lblBarcode;
        private CheckBox chbPlaneAddress;
        private ComboBox cmbBarcode;
        private TextBox textBox16;
        private Label label10;
        private TextBox textBox15;
        private TextBox textBox14;
        private TextBox textBox13;
        private TextBox textBox12;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox9;
        private Label label9;
        private ComboBox cmbKey;
        private PictureBox pictureBox2;
        private TextBox textBox8;
        private Label label8;
        private TextBox textBox7;
        private Label label7;
        private CheckBox checkBox7;
        private CheckBox chkLock;
        private TextBox textBox6;
        private Label label6;
        private TextBox textBox5;
        private Label label5;
        private TextBox textBox4;
        private Label label4;
        private TextBox textBox3;
        private Label label3;
        private TextBox textBox2;
        private Label label2;
        private TextBox textBox1;
        private Label label1;
        private GroupBox gbImportImage;
        private ListView listView1;
        private ColumnHeader logTime;
        private ColumnHeader Data;
        private Label labelVersion;
        private ComboBox cmbCommands;
        private CheckBox chkID;
        private Label label12;
        private Label label14;
        private RadioButton rbNewVersion;
        private Button btnDisconect;
        private Panel panel1;
        private Button btnSendCommand;
        private CheckBox chkMemory;
        private GroupBox groupBox7;
        private ComboBox cmbBaudRate;
        private Button btnExit;
        private ComboBox cmbScales;
        private Button btnConnection;
        private ComboBox cmbPort;
        private RadioButton rbLAN;
        private RadioButton rbSerial;
        private CheckBox chkDevision;
        private CheckBox chkDate;
        private CheckBox chkBaudrate;
        private GroupBox groupBox2;
        private DataGridView gridDailySale;
        private Label label13;
        private ComboBox cmbIPs;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn IP;
        private DataGridViewTextBoxColumn Memory;
        private DataGridViewTextBoxColumn Factornumber;
        private DataGridViewTextBoxColumn VazniOrTedadi;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Weight;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn ScaleID;
        private DataGridViewTextBoxColumn Count;
        private DataGridViewTextBoxColumn itemNumber;
        private DataGridViewTextBoxColumn serialNumber;
        private DataGridViewTextBoxColumn NameHash;
        private DataGridViewTextBoxColumn Vazki;
        private CheckBox cbIsDllWithSale;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button5;
        private ComboBox txtServerIP;
        private Panel panel2;
        private Panel lblConect;

        public string EndMessage { get; set; }
        public string ShopName { get; set; }
        public string Model { get; set; }
        public string Version { get; set; }
        public string ModelName { get; set; }
        public string Version1 { get; set; }
        public string Serial { get; set; }
        public string SIndex { get; set; }
        public string FactorNo { get; set; }
        public string MemoryCount { get; set; }

        public FrmMahak()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Receives the library's sale-packet event. Any exception from filling the grid is shown
        /// to the user, and true is returned in every case.
        /// </summary>
        bool AppendSale_ReceiveHandler(List<object[]> result)
        {
            try
            {
                AppendSaleToGrid(ref result);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Moves each sale record from result into a new grid row, marshalling to the grid's thread
        /// first when needed. The list is consumed: i stays 0 and RemoveAt(0) shifts the next
        /// record forward, so the loop ends when the list is empty. Each record needs at least 15
        /// values. A shorter one throws and the message is shown; rows added before it remain in
        /// the grid, while it and later records stay in the list.
        /// </summary>
        private void AppendSaleToGrid(ref List<object[]> result)
        {
            try
            {
                if (this.gridDailySale.InvokeRequired)
                {
                    // Re-posts the same call to the grid's thread and returns at once, so the list
                    // is processed later on that thread.
                    this.gridDailySale.BeginInvoke(new AppendSaleToGridHandler
                        (AppendSaleToGrid), new object[] { result });
                }
                else
                {
                    // Switches the display from the command log to the sales grid.
                    gridDailySale.Visible = true;
                    listView1.Visible = false;
                    int i = 0;
                    while (i < result.Count)
                    {
                        var row = new object[15];
                        row[0] = result[i][0];
                        // Value 1 is a time string cut down to hours and minutes by convertTime5.
                        // The other 14 values are copied unchanged into the same positions.
                        row[1] = this.convertTime5(result[i][1].ToString());
                        row[2] = result[i][2];
                        row[3] = result[i][3];
                        row[4] = result[i][4];
                        row[5] = result[i][5];
                        row[6] = result[i][6];
                        row[7] = result[i][7];
                        row[8] = result[i][8];
                        row[9] = result[i][9];
                        row[10] = result[i][10];
                        row[11] = result[i][11];
                        row[12] = result[i][12];
                        row[13] = result[i][13];
                        row[14] = result[i][14];

                        // In restaurant mode, values 3 and 7 of the sale are also added to the
                        // grid of the order form on screen (FrmSefareshTable.frm1), when one is open.
                        if (VarPublic.StrSoftName == "RES" && FrmSefareshTable.frm1 != null)
                        {
                            FrmSefareshTable.frm1.AddRowGridFromScale(result[i][3].ToString(), result[i][7].ToString());
                        }

                        gridDailySale.Rows.Add(row);
                        // Removing the record that was just copied is what advances the loop.
                        result.RemoveAt(i);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Raised when the library finds a scale. The IP of the scale with this Id is added to
        /// cmbScales and the controls are enabled, which also resets the wait cursor set during a
        /// LAN connect.
        /// </summary>
        void FindScale_ReceiveHandler(object result, Int32 Id)
        {
            //ترازوی جدید
            MahakScale.MahakScale newMahakScale = mahakScale.mahakScales[Id];
            String addressScale = newMahakScale.addressIPport;
            System.Net.Sockets.NetworkStream NetWorkStreamScale = mahakScale.mahakScales[Id].netWorkStream;
            ActiveControl();
            AppendComboScales(mahakScale.mahakScales[Id].addressIP);
        }

        /// <summary>
        /// Copies the library's discovered IP list into cmbIPs and skips empty slots.
        /// isActiveEventIP is cleared afterwards, so a repeated event adds nothing until the flag
        /// is set again.
        /// </summary>
        private void FindIP_ReceiveHandler(object result)
        {
            if (mahakScale.isActiveEventIP)
            {
                for (int addressIP = 0; addressIP < mahakScale.IPs.Length; addressIP++)
                {
                    if (mahakScale.IPs[addressIP] != null)
                    {
                        AppendComboIPs(mahakScale.IPs[addressIP]);
                    }
                }
                mahakScale.isActiveEventIP = false;
            }
        }

        /// <summary>
        /// Unlocks the scale, command and grid controls once a scale is connected. btnConnection is
        /// turned off here rather than on, so the connect button cannot be pressed again after a
        /// scale is listed.
        /// </summary>
        private void ActiveControl()
        {
            if (this.btnConnection.InvokeRequired)//وقتی اجرا رو داشته باشه
            {
                this.btnConnection.BeginInvoke(new ActiveControls(ActiveControl));
            }
            else
            {
                this.Cursor = Cursors.Default;
                btnConnection.Enabled = false;
                cmbScales.Enabled = true;
                cmbCommands.Enabled = true;
                btnSendCommand.Enabled = true;
                groupBox2.Enabled = true;
                groupBox1.Enabled = true;
                listView1.Enabled = true;
            }
        }

        /// <summary>
        /// Counterpart of ActiveControl: shows the wait cursor and locks the same set of controls,
        /// including btnConnection.
        /// </summary>
        private void DeActiveControl()
        {
            if (this.btnConnection.InvokeRequired)//وقتی اجرا رو داشته باشه
            {
                this.btnConnection.BeginInvoke(new DeActiveControls(DeActiveControl));
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                btnConnection.Enabled = false;
                cmbScales.Enabled = false;
                cmbCommands.Enabled = false;
                btnSendCommand.Enabled = false;
                groupBox2.Enabled = false;
                groupBox1.Enabled = false;
                listView1.Enabled = false;
            }
        }

        /// <summary>
        /// Adds a discovered IP to cmbIPs, posting the call through BeginInvoke when InvokeRequired
        /// is true.
        /// </summary>
        private void AppendComboIPs(String addressIP)
        {
            if (this.cmbScales.InvokeRequired)//وقتی اجرا رو داشته باشه
            {
                this.cmbScales.BeginInvoke(new AppendComboHandler(AppendComboIPs), new object[] { addressIP });
            }
            else
            {
                cmbIPs.Items.Add(addressIP);
            }
        }

        /// <summary>
        /// Adds a scale entry to cmbScales. Any exception from the add is discarded, so the calling
        /// event handler or click handler carries on.
        /// </summary>
        private void AppendComboScales(String addressScale)
        {
            if (this.cmbScales.InvokeRequired)//وقتی اجرا رو داشته باشه
            {
                this.cmbScales.BeginInvoke(new AppendComboScalesHandler(AppendComboScales), new object[] { addressScale });
            }
            else
            {
                try
                {
                    cmbScales.Items.Add(addressScale);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Starts with all scale, command and grid controls locked; ActiveControl unlocks them once
        /// a scale is connected.
        /// </summary>
        private void TestDLL_Load(object sender, EventArgs e)
        {
            cmbScales.Enabled = false;
            cmbCommands.Enabled = false;
            btnSendCommand.Enabled = false;
            groupBox2.Enabled = false;
            groupBox1.Enabled = false;
            listView1.Enabled = false;
            listView1.View = View.Details;

            // The order form is only created here, not shown; testDLL_FormClosing disposes it.
            if (VarPublic.StrSoftName == "RES")
            {
                frm1 = new FrmSefareshTable();
            }
        }
                
        /// <summary>
        /// Connects over the selected transport. LAN: any previous scale object is disposed, a new
        /// one is built for the entered IP on port 5000 and its events are subscribed, and the
        /// controls are unlocked later by FindScale_ReceiveHandler. Serial: the baud rate is parsed
        /// and the object is built for the chosen port. AddScaleBySerialPort then decides whether
        /// the port entry is listed and the controls are unlocked, or the object is disposed.
        /// </summary>
        private void btnConnection_Click(object sender, EventArgs e)
        {
            var isDllWithSale = cbIsDllWithSale.Checked;
            
            if (this.rbLAN.Checked)
            {
                if (txtServerIP.Text.Trim() == "")
                {
                    MessageBox.Show("IP وارد نشده است");
                }
                else
                {
                    try
                    {
                        if (mahakScale != null)
                            mahakScale.Dispose();
                        mahakScale = new NewMahakScale(true, txtServerIP.Text.Trim().ToString(), 5000, "", 0, rbNewVersion.Checked, isDllWithSale, true, true);
                        mahakScale.ReceiveSalePacketEvent += new NewDLL.NewMahakScale.ReceiveSalePacketDelegate(AppendSale_ReceiveHandler);
                        mahakScale.FindScaleEvent += new NewMahakScale.FindScaleDelegate(FindScale_ReceiveHandler);
                        mahakScale.FindIPEvent += new NewMahakScale.FindIPDelegate(FindIP_ReceiveHandler);
                        this.Cursor = Cursors.WaitCursor;
                        // The DLL version must begin with MN, compared without case; otherwise a
                        // mismatch message is shown and the form closes. A version shorter than
                        // two characters makes Substring throw, and the catch below shows that
                        // message.
                        string dllVersion = mahakScale.GetDllVersion();
                        if (dllVersion.Substring(0, 2).ToUpper() == "MN")
                        {
                            label12.Text = dllVersion;
                            label12.Visible = true;
                        }
                        else
                        {
                            MessageBox.Show("کتابخانه مغایرت دارد", "توجه");
                            this.Close();
                        }
                        labelVersion.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else if (this.rbSerial.Checked)
            {
                if (this.cmbPort.SelectedIndex == -1)
                {
                    MessageBox.Show("پورت ترازو مشخص نشده است");
                }
                else
                {
                    isNewProtocol = rbNewVersion.Checked;
                    // cmbBaudRate.Text must be a whole number, otherwise the message is shown and
                    // nothing is connected.
                    int baudRate;
                    try
                    {
                        baudRate = Convert.ToInt32(this.cmbBaudRate.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // Same constructor as the LAN branch, with the network arguments empty and the
                    // port name and baud rate filled in.
                    mahakScale = new NewMahakScale(false, "", 0, this.cmbPort.SelectedItem.ToString(), baudRate, rbNewVersion.Checked, isDllWithSale, true, true);
                    mahakScale.ReceiveSalePacketEvent += new NewMahakScale.ReceiveSalePacketDelegate(AppendSale_ReceiveHandler);
                    mahakScale.FindScaleEvent += new NewMahakScale.FindScaleDelegate(FindScale_ReceiveHandler);
                    mahakScale.FindIPEvent += new NewMahakScale.FindIPDelegate(FindIP_ReceiveHandler);
                    string dllVersion = mahakScale.GetDllVersion();
                    if (dllVersion.Substring(0, 2).ToUpper() == "MN")
                    {
                        label12.Text = dllVersion;
                        label12.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("کتابخانه مغایرت دارد", "توجه");
                        this.Close();
                    }
                    labelVersion.Visible = true;
                    // On failure the new object is disposed but stays assigned to mahakScale.
                    if (!mahakScale.AddScaleBySerialPort)
                    {
                        MessageBox.Show("ترازو فعال نشد");
                        mahakScale.Dispose();
                    }
                    else
                    {
                        // Serial scales are listed under a text label plus the port name, not an
                        // IP. For that reason btnSendCommand_Click takes their ID from cmbPort
                        // instead of parsing this entry.
                        AppendComboScales("متصل با کابل" + cmbPort.SelectedItem.ToString());
                        ActiveControl();
                    }
                }
            }
            else
            {
                MessageBox.Show(" IP را وارد کنید باید پورت ترازو یا ");

            }
        }

        /// <summary>
        /// Cuts a colon-separated time string down to h:m with no zero padding. Hours are the text
        /// before the first colon. Minutes are read only when a second colon follows them, and
        /// seconds and milliseconds only when a third colon exists; those two are parsed but left
        /// out of the result. Example: 9:05:30:120 gives 9:5, while 14:30 gives 14:0 because 30 is
        /// not followed by a colon. Text without a colon, or with a non-numeric part, returns
        /// Error.
        /// </summary>
        private string convertTime5(string strTime)
        {
            string result = "error";
            int hh = 0, min = 0, sec = 0, mil = 0;
            try
            {
                string storeVar = strTime;
                storeVar = strTime.Substring(0, strTime.IndexOf(":"));
                hh = int.Parse(storeVar);
                strTime = strTime.Substring(strTime.IndexOf(":") + 1);

                if (strTime.IndexOf(":") >= 0)
                {
                    storeVar = strTime.Substring(0, strTime.IndexOf(":"));
                    min = int.Parse(storeVar);
                    strTime = strTime.Substring(strTime.IndexOf(":") + 1);
                    if (strTime.IndexOf(":") > 0)
                    {
                        storeVar = strTime.Substring(0, strTime.IndexOf(":"));
                        sec = int.Parse(storeVar);
                        strTime = strTime.Substring(strTime.IndexOf(":") + 1);
                        storeVar = strTime;
                        mil = int.Parse(storeVar);
                    }
                }
                result = hh.ToString() + ":" + min.ToString();
                return result;
            }
            catch { return "Error"; }
        }

        /// <summary>
        /// Each disposal sits in its own try and its exception is ignored. A missing scale object
        /// or order form (never connected, or not in restaurant mode) therefore stops neither the
        /// other disposals nor the closing.
        /// </summary>
        private void testDLL_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                mahakScale.Dispose();
            }
            catch (Exception ex)
            {
            }
            try
            {
                mahakScale.Dispose();
            }
            catch (Exception ex)
            {
            }
            try
            {
                frm1.Dispose();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends the selected command to the selected scale and reads the reply on a separate
        /// thread. Found-scale mode and the switch to the command log are set before validation, so
        /// they happen even when no scale or command is chosen.
        /// </summary>
        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            mahakScale.isInFoundScaleMode = true;

            gridDailySale.Visible = false;
            listView1.Visible = true;
            Int32 scaleID = 0;
            if (cmbScales.SelectedIndex == -1 || cmbCommands.SelectedIndex == -1)
            {
                MessageBox.Show("ترازو یا دستور  انتخاب نشده است", "پیام خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The scale ID indexes mahakScales. For serial it is the port's combo index plus
                // one; for LAN it is the last byte of the selected IP, so an address ending in .25
                // gives 25.
                if (this.rbSerial.Checked)
                    scaleID = cmbPort.SelectedIndex + 1;
                else
                    scaleID = System.Net.IPAddress.Parse(cmbScales.SelectedItem.ToString()).GetAddressBytes()[3];

                // && binds tighter than ||. A scale without an IP must have its serial port open,
                // and one with an IP must have its IP port active; only after that is isActive
                // checked.
                if ((mahakScale.mahakScales[scaleID].addressIP.Length == 0 && mahakScale.mahakScales[scaleID].isPortOpen) ||
                    mahakScale.mahakScales[scaleID].addressIP.Length > 0 && mahakScale.mahakScales[scaleID].isActiveIPport)
                {
                    if (!mahakScale.mahakScales[scaleID].isActive)
                        MessageBox.Show("لطفا ابتدا با ترازو ارتباط برقرار نمائید.", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        sendRequest(scaleID);
                        // The lambda captures scaleID, which is not changed after this point, so
                        // the new thread reads the same ID that sendRequest used.
                        System.Threading.Thread reciveThread = new System.Threading.Thread(() => getResponse(scaleID));
                        reciveThread.Start();
                    }
                }
                else
                    MessageBox.Show("لطفا ابتدا با ترازو ارتباط برقرار نمائید.", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
