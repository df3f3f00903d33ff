// The designer part that the first commit lacks, written from the controls and handlers that the
// other pieces use; laid out plainly (a flow of the controls in their panels).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    partial class FrmMahak
    {
        /// <summary>
        /// Creates every control, stacks the group boxes and panels down a scrolling right-to-left
        /// form, adds the sale grid's columns and wires the button, combo and form events, keeping
        /// layout suspended until the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkStore = new CheckBox();
            this.button4 = new Button();
            this.pictureBox1 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.lblBarcode = new Label();
            this.chbPlaneAddress = new CheckBox();
            this.cmbBarcode = new ComboBox();
            this.textBox16 = new TextBox();
            this.label10 = new Label();
            this.textBox15 = new TextBox();
            this.textBox14 = new TextBox();
            this.textBox13 = new TextBox();
            this.textBox12 = new TextBox();
            this.textBox10 = new TextBox();
            this.textBox11 = new TextBox();
            this.textBox9 = new TextBox();
            this.label9 = new Label();
            this.cmbKey = new ComboBox();
            this.pictureBox2 = new PictureBox();
            this.textBox8 = new TextBox();
            this.label8 = new Label();
            this.textBox7 = new TextBox();
            this.label7 = new Label();
            this.checkBox7 = new CheckBox();
            this.chkLock = new CheckBox();
            this.textBox6 = new TextBox();
            this.label6 = new Label();
            this.textBox5 = new TextBox();
            this.label5 = new Label();
            this.textBox4 = new TextBox();
            this.label4 = new Label();
            this.textBox3 = new TextBox();
            this.label3 = new Label();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.gbImportImage = new GroupBox();
            this.listView1 = new ListView();
            this.labelVersion = new Label();
            this.cmbCommands = new ComboBox();
            this.chkID = new CheckBox();
            this.label12 = new Label();
            this.label14 = new Label();
            this.rbNewVersion = new RadioButton();
            this.btnDisconect = new Button();
            this.panel1 = new Panel();
            this.btnSendCommand = new Button();
            this.chkMemory = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.cmbBaudRate = new ComboBox();
            this.btnExit = new Button();
            this.cmbScales = new ComboBox();
            this.btnConnection = new Button();
            this.cmbPort = new ComboBox();
            this.rbLAN = new RadioButton();
            this.rbSerial = new RadioButton();
            this.chkDevision = new CheckBox();
            this.chkDate = new CheckBox();
            this.chkBaudrate = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.gridDailySale = new DataGridView();
            this.label13 = new Label();
            this.cmbIPs = new ComboBox();
            this.cbIsDllWithSale = new CheckBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button5 = new Button();
            this.txtServerIP = new ComboBox();
            this.panel2 = new Panel();
            this.lblConect = new Panel();
            this.logTime = new ColumnHeader();
            this.Data = new ColumnHeader();
            this.Date = new DataGridViewTextBoxColumn();
            this.Time = new DataGridViewTextBoxColumn();
            this.IP = new DataGridViewTextBoxColumn();
            this.Memory = new DataGridViewTextBoxColumn();
            this.Factornumber = new DataGridViewTextBoxColumn();
            this.VazniOrTedadi = new DataGridViewTextBoxColumn();
            this.UnitPrice = new DataGridViewTextBoxColumn();
            this.Weight = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.ScaleID = new DataGridViewTextBoxColumn();
            this.Count = new DataGridViewTextBoxColumn();
            this.itemNumber = new DataGridViewTextBoxColumn();
            this.serialNumber = new DataGridViewTextBoxColumn();
            this.NameHash = new DataGridViewTextBoxColumn();
            this.Vazki = new DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // chkStore
            // 
            this.chkStore.Name = "chkStore";
            this.chkStore.Location = new Point(646, 24);
            this.chkStore.Size = new Size(150, 24);
            this.chkStore.Text = "فروشگاه";
            this.groupBox1.Controls.Add(this.chkStore);
            // 
            // button4
            // 
            this.button4.Name = "button4";
            this.button4.Location = new Point(676, 24);
            this.button4.Size = new Size(120, 32);
            this.button4.Text = "";
            this.panel1.Controls.Add(this.button4);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new Point(696, 24);
            this.pictureBox1.Size = new Size(100, 100);
            this.gbImportImage.Controls.Add(this.pictureBox1);
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Size = new Size(804, 316);
            this.Controls.Add(this.groupBox1);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Location = new Point(530, 24);
            this.lblBarcode.Size = new Size(110, 24);
            this.lblBarcode.Text = "نوع بارکد";
            this.groupBox1.Controls.Add(this.lblBarcode);
            // 
            // chbPlaneAddress
            // 
            this.chbPlaneAddress.Name = "chbPlaneAddress";
            this.chbPlaneAddress.Location = new Point(374, 24);
            this.chbPlaneAddress.Size = new Size(150, 24);
            this.chbPlaneAddress.Text = "";
            this.groupBox1.Controls.Add(this.chbPlaneAddress);
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Location = new Point(198, 24);
            this.cmbBarcode.Size = new Size(170, 26);
            this.groupBox1.Controls.Add(this.cmbBarcode);
            // 
            // textBox16
            // 
            this.textBox16.Name = "textBox16";
            this.textBox16.Location = new Point(22, 24);
            this.textBox16.Size = new Size(170, 26);
            this.groupBox1.Controls.Add(this.textBox16);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new Point(686, 88);
            this.label10.Size = new Size(110, 24);
            this.label10.Text = "";
            this.groupBox1.Controls.Add(this.label10);
            // 
            // textBox15
            // 
            this.textBox15.Name = "textBox15";
            this.textBox15.Location = new Point(510, 88);
            this.textBox15.Size = new Size(170, 26);
            this.groupBox1.Controls.Add(this.textBox15);
            // 
            // textBox14
            // 
            this.textBox14.Name = "textBox14";
            this.textBox14.Location = new Point(334, 88);
            this.textBox14.Size = new Size(170, 26);
            this.groupBox1.Controls.Add(this.textBox14);
            // 
            // textBox13
            // 
            this.textBox13.Name = "textBox13";
            this.textBox13.Location = new Point(158, 88);
            this.textBox13.Size = new Size(170, 26);
            this.groupBox1.Controls.Add(this.textBox13);
            // 
            // textBox12
            // 
            this.textBox12.Name = "textBox12";
            this.textBox12.Location = new Point(426, 50);
            this.textBox12.Size = new Size(45, 26);
            this.groupBox1.Controls.Add(this.textBox12);
            // 
            // textBox10
            // 
            this.textBox10.Name = "textBox10";
            this.textBox10.Location = new Point(511, 50);
            this.textBox10.Size = new Size(32, 26);
            this.groupBox1.Controls.Add(this.textBox10);
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Location = new Point(475, 50);
            this.textBox11.Size = new Size(32, 26);
            this.groupBox1.Controls.Add(this.textBox11);
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            this.textBox9.Location = new Point(542, 152);
            this.textBox9.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox9);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new Point(686, 152);
            this.label9.Size = new Size(110, 24);
            this.label9.Text = "";
            this.groupBox1.Controls.Add(this.label9);
            // 
            // cmbKey
            // 
            this.cmbKey.Name = "cmbKey";
            this.cmbKey.Location = new Point(542, 120);
            this.cmbKey.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.cmbKey);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Location = new Point(590, 24);
            this.pictureBox2.Size = new Size(100, 100);
            this.gbImportImage.Controls.Add(this.pictureBox2);
            // 
            // textBox8
            // 
            this.textBox8.Name = "textBox8";
            this.textBox8.Location = new Point(284, 152);
            this.textBox8.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox8);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new Point(428, 152);
            this.label8.Size = new Size(110, 24);
            this.label8.Text = "";
            this.groupBox1.Controls.Add(this.label8);
            // 
            // textBox7
            // 
            this.textBox7.Name = "textBox7";
            this.textBox7.Location = new Point(26, 152);
            this.textBox7.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox7);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new Point(170, 152);
            this.label7.Size = new Size(110, 24);
            this.label7.Text = "";
            this.groupBox1.Controls.Add(this.label7);
            // 
            // checkBox7
            // 
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Location = new Point(530, 184);
            this.checkBox7.Size = new Size(150, 24);
            this.checkBox7.Text = "بارکد فعال";
            this.groupBox1.Controls.Add(this.checkBox7);
            // 
            // chkLock
            // 
            this.chkLock.Name = "chkLock";
            this.chkLock.Location = new Point(374, 184);
            this.chkLock.Size = new Size(150, 24);
            this.chkLock.Text = "";
            this.groupBox1.Controls.Add(this.chkLock);
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Location = new Point(26, 184);
            this.textBox6.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox6);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new Point(170, 184);
            this.label6.Size = new Size(110, 24);
            this.label6.Text = "";
            this.groupBox1.Controls.Add(this.label6);
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Location = new Point(542, 216);
            this.textBox5.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox5);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new Point(686, 216);
            this.label5.Size = new Size(110, 24);
            this.label5.Text = "";
            this.groupBox1.Controls.Add(this.label5);
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Location = new Point(284, 216);
            this.textBox4.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox4);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new Point(428, 216);
            this.label4.Size = new Size(110, 24);
            this.label4.Text = "";
            this.groupBox1.Controls.Add(this.label4);
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            this.textBox3.Location = new Point(26, 216);
            this.textBox3.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox3);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new Point(170, 216);
            this.label3.Size = new Size(110, 24);
            this.label3.Text = "";
            this.groupBox1.Controls.Add(this.label3);
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new Point(542, 248);
            this.textBox2.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox2);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new Point(686, 248);
            this.label2.Size = new Size(110, 24);
            this.label2.Text = "";
            this.groupBox1.Controls.Add(this.label2);
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new Point(284, 248);
            this.textBox1.Size = new Size(140, 26);
            this.groupBox1.Controls.Add(this.textBox1);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new Point(428, 248);
            this.label1.Size = new Size(110, 24);
            this.label1.Text = "";
            this.groupBox1.Controls.Add(this.label1);
            // 
            // gbImportImage
            // 
            this.gbImportImage.Name = "gbImportImage";
            this.gbImportImage.Location = new Point(8, 330);
            this.gbImportImage.Size = new Size(804, 136);
            this.Controls.Add(this.gbImportImage);
            // 
            // listView1
            // 
            this.listView1.Name = "listView1";
            this.listView1.Location = new Point(36, 24);
            this.listView1.Size = new Size(760, 160);
            this.listView1.View = View.Details;
            this.logTime.Text = "logTime";
            this.logTime.Width = 150;
            this.listView1.Columns.Add(this.logTime);
            this.Data.Text = "Data";
            this.Data.Width = 150;
            this.listView1.Columns.Add(this.Data);
            this.panel2.Controls.Add(this.listView1);
            // 
            // labelVersion
            // 
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Location = new Point(686, 24);
            this.labelVersion.Size = new Size(110, 24);
            this.labelVersion.Text = "نسخه کتابخانه";
            this.groupBox7.Controls.Add(this.labelVersion);
            // 
            // cmbCommands
            // 
            this.cmbCommands.Name = "cmbCommands";
            this.cmbCommands.Location = new Point(500, 24);
            this.cmbCommands.Size = new Size(170, 26);
            this.cmbCommands.SelectedIndexChanged += new EventHandler(this.cmbCommands_SelectedIndexChanged);
            this.panel1.Controls.Add(this.cmbCommands);
            // 
            // chkID
            // 
            this.chkID.Name = "chkID";
            this.chkID.Location = new Point(646, 280);
            this.chkID.Size = new Size(150, 24);
            this.chkID.Text = "شناسه";
            this.groupBox1.Controls.Add(this.chkID);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new Point(570, 24);
            this.label12.Size = new Size(110, 24);
            this.label12.Text = "";
            this.groupBox7.Controls.Add(this.label12);
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new Point(454, 24);
            this.label14.Size = new Size(110, 24);
            this.label14.Text = "";
            this.groupBox7.Controls.Add(this.label14);
            // 
            // rbNewVersion
            // 
            this.rbNewVersion.Name = "rbNewVersion";
            this.rbNewVersion.Location = new Point(298, 24);
            this.rbNewVersion.Size = new Size(150, 24);
            this.rbNewVersion.Text = "پروتکل جدید";
            this.groupBox7.Controls.Add(this.rbNewVersion);
            // 
            // btnDisconect
            // 
            this.btnDisconect.Name = "btnDisconect";
            this.btnDisconect.Location = new Point(172, 24);
            this.btnDisconect.Size = new Size(120, 32);
            this.btnDisconect.Text = "قطع اتصال";
            this.btnDisconect.Click += new EventHandler(this.btnDisconect_Click);
            this.groupBox7.Controls.Add(this.btnDisconect);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Location = new Point(8, 472);
            this.panel1.Size = new Size(804, 106);
            this.Controls.Add(this.panel1);
            // 
            // btnSendCommand
            // 
            this.btnSendCommand.Name = "btnSendCommand";
            this.btnSendCommand.Location = new Point(374, 24);
            this.btnSendCommand.Size = new Size(120, 32);
            this.btnSendCommand.Text = "ارسال فرمان";
            this.btnSendCommand.Click += new EventHandler(this.btnSendCommand_Click);
            this.panel1.Controls.Add(this.btnSendCommand);
            // 
            // chkMemory
            // 
            this.chkMemory.Name = "chkMemory";
            this.chkMemory.Location = new Point(490, 280);
            this.chkMemory.Size = new Size(150, 24);
            this.chkMemory.Text = "حافظه";
            this.groupBox1.Controls.Add(this.chkMemory);
            // 
            // groupBox7
            // 
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Location = new Point(8, 584);
            this.groupBox7.Size = new Size(804, 174);
            this.Controls.Add(this.groupBox7);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Location = new Point(626, 62);
            this.cmbBaudRate.Size = new Size(170, 26);
            this.groupBox7.Controls.Add(this.cmbBaudRate);
            // 
            // btnExit
            // 
            this.btnExit.Name = "btnExit";
            this.btnExit.Location = new Point(248, 24);
            this.btnExit.Size = new Size(120, 32);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.panel1.Controls.Add(this.btnExit);
            // 
            // cmbScales
            // 
            this.cmbScales.Name = "cmbScales";
            this.cmbScales.Location = new Point(450, 62);
            this.cmbScales.Size = new Size(170, 26);
            this.cmbScales.SelectedIndexChanged += new EventHandler(this.cmbScales_SelectedIndexChanged);
            this.groupBox7.Controls.Add(this.cmbScales);
            // 
            // btnConnection
            // 
            this.btnConnection.Name = "btnConnection";
            this.btnConnection.Location = new Point(324, 62);
            this.btnConnection.Size = new Size(120, 32);
            this.btnConnection.Text = "اتصال";
            this.btnConnection.Click += new EventHandler(this.btnConnection_Click);
            this.groupBox7.Controls.Add(this.btnConnection);
            // 
            // cmbPort
            // 
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Location = new Point(148, 62);
            this.cmbPort.Size = new Size(170, 26);
            this.groupBox7.Controls.Add(this.cmbPort);
            // 
            // rbLAN
            // 
            this.rbLAN.Name = "rbLAN";
            this.rbLAN.Location = new Point(646, 100);
            this.rbLAN.Size = new Size(150, 24);
            this.rbLAN.Text = "شبکه";
            this.rbLAN.CheckedChanged += new EventHandler(this.rbLAN_CheckedChanged);
            this.groupBox7.Controls.Add(this.rbLAN);
            // 
            // rbSerial
            // 
            this.rbSerial.Name = "rbSerial";
            this.rbSerial.Location = new Point(490, 100);
            this.rbSerial.Size = new Size(150, 24);
            this.rbSerial.Text = "سریال";
            this.rbSerial.CheckedChanged += new EventHandler(this.rbSerial_CheckedChanged);
            this.groupBox7.Controls.Add(this.rbSerial);
            // 
            // chkDevision
            // 
            this.chkDevision.Name = "chkDevision";
            this.chkDevision.Location = new Point(334, 280);
            this.chkDevision.Size = new Size(150, 24);
            this.chkDevision.Text = "تقسیم بندی";
            this.groupBox1.Controls.Add(this.chkDevision);
            // 
            // chkDate
            // 
            this.chkDate.Name = "chkDate";
            this.chkDate.Location = new Point(178, 280);
            this.chkDate.Size = new Size(150, 24);
            this.chkDate.Text = "تاریخ";
            this.groupBox1.Controls.Add(this.chkDate);
            // 
            // chkBaudrate
            // 
            this.chkBaudrate.Name = "chkBaudrate";
            this.chkBaudrate.Location = new Point(22, 280);
            this.chkBaudrate.Size = new Size(150, 24);
            this.chkBaudrate.Text = "سرعت ارتباط";
            this.groupBox1.Controls.Add(this.chkBaudrate);
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new Point(8, 764);
            this.groupBox2.Size = new Size(804, 256);
            this.Controls.Add(this.groupBox2);
            // 
            // gridDailySale
            // 
            this.gridDailySale.Name = "gridDailySale";
            this.gridDailySale.Location = new Point(36, 24);
            this.gridDailySale.Size = new Size(760, 220);
            this.gridDailySale.AllowUserToAddRows = false;
            this.Date.Name = "Date";
            this.Date.HeaderText = "تاریخ";
            this.gridDailySale.Columns.Add(this.Date);
            this.Time.Name = "Time";
            this.Time.HeaderText = "ساعت";
            this.gridDailySale.Columns.Add(this.Time);
            this.IP.Name = "IP";
            this.IP.HeaderText = "آی پی";
            this.gridDailySale.Columns.Add(this.IP);
            this.Memory.Name = "Memory";
            this.Memory.HeaderText = "حافظه";
            this.gridDailySale.Columns.Add(this.Memory);
            this.Factornumber.Name = "Factornumber";
            this.Factornumber.HeaderText = "شماره فاکتور";
            this.gridDailySale.Columns.Add(this.Factornumber);
            this.VazniOrTedadi.Name = "VazniOrTedadi";
            this.VazniOrTedadi.HeaderText = "وزنی یا تعدادی";
            this.gridDailySale.Columns.Add(this.VazniOrTedadi);
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.HeaderText = "قیمت واحد";
            this.gridDailySale.Columns.Add(this.UnitPrice);
            this.Weight.Name = "Weight";
            this.Weight.HeaderText = "وزن";
            this.gridDailySale.Columns.Add(this.Weight);
            this.price.Name = "price";
            this.price.HeaderText = "مبلغ";
            this.gridDailySale.Columns.Add(this.price);
            this.ScaleID.Name = "ScaleID";
            this.ScaleID.HeaderText = "شماره ترازو";
            this.gridDailySale.Columns.Add(this.ScaleID);
            this.Count.Name = "Count";
            this.Count.HeaderText = "تعداد";
            this.gridDailySale.Columns.Add(this.Count);
            this.itemNumber.Name = "itemNumber";
            this.itemNumber.HeaderText = "شماره کالا";
            this.gridDailySale.Columns.Add(this.itemNumber);
            this.serialNumber.Name = "serialNumber";
            this.serialNumber.HeaderText = "شماره سریال";
            this.gridDailySale.Columns.Add(this.serialNumber);
            this.NameHash.Name = "NameHash";
            this.NameHash.HeaderText = "هش نام";
            this.gridDailySale.Columns.Add(this.NameHash);
            this.Vazki.Name = "Vazki";
            this.Vazki.HeaderText = "وزنی";
            this.gridDailySale.Columns.Add(this.Vazki);
            this.groupBox2.Controls.Add(this.gridDailySale);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new Point(374, 100);
            this.label13.Size = new Size(110, 24);
            this.label13.Text = "آدرس ترازوها";
            this.groupBox7.Controls.Add(this.label13);
            // 
            // cmbIPs
            // 
            this.cmbIPs.Name = "cmbIPs";
            this.cmbIPs.Location = new Point(198, 100);
            this.cmbIPs.Size = new Size(170, 26);
            this.groupBox7.Controls.Add(this.cmbIPs);
            // 
            // cbIsDllWithSale
            // 
            this.cbIsDllWithSale.Name = "cbIsDllWithSale";
            this.cbIsDllWithSale.Location = new Point(42, 100);
            this.cbIsDllWithSale.Size = new Size(150, 24);
            this.cbIsDllWithSale.Text = "کتابخانه با فروش";
            this.groupBox7.Controls.Add(this.cbIsDllWithSale);
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Location = new Point(122, 24);
            this.button1.Size = new Size(120, 32);
            this.button1.Text = "ذخیره لاگ";
            this.button1.Click += new EventHandler(this.Button1_Click_1);
            this.panel1.Controls.Add(this.button1);
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Location = new Point(676, 62);
            this.button2.Size = new Size(120, 32);
            this.button2.Text = "به روز رسانی ترازو";
            this.button2.Click += new EventHandler(this.Button2_Click);
            this.panel1.Controls.Add(this.button2);
            // 
            // button3
            // 
            this.button3.Name = "button3";
            this.button3.Location = new Point(550, 62);
            this.button3.Size = new Size(120, 32);
            this.button3.Text = "فروش پردازش شد";
            this.button3.Click += new EventHandler(this.Button3_Click);
            this.panel1.Controls.Add(this.button3);
            // 
            // button5
            // 
            this.button5.Name = "button5";
            this.button5.Location = new Point(424, 62);
            this.button5.Size = new Size(120, 32);
            this.button5.Text = "فروش پردازش نشد";
            this.button5.Click += new EventHandler(this.Button5_Click);
            this.panel1.Controls.Add(this.button5);
            // 
            // txtServerIP
            // 
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.Location = new Point(626, 132);
            this.txtServerIP.Size = new Size(170, 26);
            this.groupBox7.Controls.Add(this.txtServerIP);
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Location = new Point(8, 1026);
            this.panel2.Size = new Size(804, 196);
            this.Controls.Add(this.panel2);
            // 
            // lblConect
            // 
            this.lblConect.Name = "lblConect";
            this.lblConect.Location = new Point(590, 132);
            this.lblConect.Size = new Size(30, 30);
            this.groupBox7.Controls.Add(this.lblConect);
            // 
            // FrmMahak
            // 
            this.ClientSize = new Size(820, 1234);
            this.AutoScroll = true;
            this.Font = new Font("Tahoma", 9F);
            this.Name = "FrmMahak";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات ارسال اطلاعات از ترازو";
            this.Load += new EventHandler(this.TestDLL_Load);
            this.FormClosing += new FormClosingEventHandler(this.testDLL_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
