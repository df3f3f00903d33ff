using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZendeTec
{
    [DesignerGenerated()]
    public partial class FrmSendSmsWeb : Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            btnSendH = new Button();
            btnSendH.Click += new EventHandler(Button1_Click);
            btnEtebar = new Button();
            btnEtebar.Click += new EventHandler(Button2_Click);
            Button3 = new Button();
            Button3.Click += new EventHandler(Button3_Click);
            Button4 = new Button();
            Button4.Click += new EventHandler(Button4_Click);
            GridListSms = new DataGridViewX();
            grpMaster = new GroupPanel();
            var withEventsField_btnConect = new ButtonX();
            withEventsField_btnConect.Click += new EventHandler(btnConect_Click);
            btnConect = withEventsField_btnConect;
            cmbSendMarkaz = new ComboBox();
            linkLabel2 = new LinkLabel();
            linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            linkLabel1 = new LinkLabel();
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            labelX4 = new LabelX();
            var withEventsField_btnEtebarNew = new ButtonX();
            withEventsField_btnEtebarNew.Click += new EventHandler(btnEtebarNew_Click);
            btnEtebarNew = withEventsField_btnEtebarNew;
            var withEventsField_txtEtebar = new TextBoxX();
            withEventsField_txtEtebar.TextChanged += new EventHandler(txtEtebar_TextChanged);
            txtEtebar = withEventsField_txtEtebar;
            txtPassword = new TextBoxX();
            UserName = new TextBoxX();
            lblMandeh = new LabelX();
            labelX2 = new LabelX();
            txtNumberPanel = new TextBoxX();
            labelX5 = new LabelX();
            labelX1 = new LabelX();
            txtSearch = new TextBoxX();
            optErsalDel = new RadioButton();
            optErsalDel.CheckedChanged += new EventHandler(optErsalDel_CheckedChanged);
            optErsalYes = new RadioButton();
            optErsalYes.CheckedChanged += new EventHandler(optErsalYes_CheckedChanged);
            optErsalNo = new RadioButton();
            var withEventsField_btnDelAll = new ButtonX();
            withEventsField_btnDelAll.Click += new EventHandler(btnDelAll_Click);
            btnDelAll = withEventsField_btnDelAll;
            var withEventsField_btnStop = new ButtonX();
            withEventsField_btnStop.Click += new EventHandler(btnStop_Click);
            btnStop = withEventsField_btnStop;
            var withEventsField_btnDel = new ButtonX();
            withEventsField_btnDel.Click += new EventHandler(btnDel_Click);
            btnDel = withEventsField_btnDel;
            var withEventsField_btnSend = new ButtonX();
            withEventsField_btnSend.Click += new EventHandler(btnSend_Click);
            btnSend = withEventsField_btnSend;
            var withEventsField_timerSendOne = new Timer(components);
            withEventsField_timerSendOne.Tick += new EventHandler(timerSendOne_Tick);
            timerSendOne = withEventsField_timerSendOne;
            var withEventsField_timerEtebar = new Timer(components);
            withEventsField_timerEtebar.Tick += new EventHandler(timerEtebar_Tick);
            timerEtebar = withEventsField_timerEtebar;
            var withEventsField_timerInternetchk = new Timer(components);
            withEventsField_timerInternetchk.Tick += new EventHandler(timerInternetchk_Tick);
            timerInternetchk = withEventsField_timerInternetchk;
            txtNumberKhadamat = new TextBoxX();
            chkNoInternetChecked = new CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)GridListSms).BeginInit();
            grpMaster.SuspendLayout();
            SuspendLayout();
            // 
            // btnSendH
            // 
            btnSendH.Location = new Point(358, 25);
            btnSendH.Name = "btnSendH";
            btnSendH.Size = new Size(48, 23);
            btnSendH.TabIndex = 1;
            btnSendH.Text = "sendsms";
            btnSendH.UseVisualStyleBackColor = true;
            btnSendH.Visible = false;
            // 
            // btnEtebar
            // 
            btnEtebar.Location = new Point(728, 22);
            btnEtebar.Name = "btnEtebar";
            btnEtebar.Size = new Size(48, 23);
            btnEtebar.TabIndex = 2;
            btnEtebar.Text = "getcredit";
            btnEtebar.UseVisualStyleBackColor = true;
            btnEtebar.Visible = false;
            // 
            // Button3
            // 
            Button3.Location = new Point(718, -3);
            Button3.Name = "Button3";
            Button3.Size = new Size(60, 23);
            Button3.TabIndex = 3;
            Button3.Text = "getstatus";
            Button3.UseVisualStyleBackColor = true;
            Button3.Visible = false;
            // 
            // Button4
            // 
            Button4.Location = new Point(358, 3);
            Button4.Name = "Button4";
            Button4.Size = new Size(50, 23);
            Button4.TabIndex = 4;
            Button4.Text = "sendmultisms";
            Button4.UseVisualStyleBackColor = true;
            Button4.Visible = false;
            // 
            // GridListSms
            // 
            GridListSms.AllowUserToAddRows = false;
            GridListSms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new Font("B Yekan", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            GridListSms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            GridListSms.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            GridListSms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            GridListSms.DefaultCellStyle = dataGridViewCellStyle2;
            GridListSms.GridColor = Color.FromArgb(208, 215, 229);
            GridListSms.Location = new Point(4, 144);
            GridListSms.Name = "GridListSms";
            GridListSms.ReadOnly = true;
            GridListSms.RowHeadersWidth = 25;
            GridListSms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridListSms.Size = new Size(926, 350);
            GridListSms.TabIndex = 5;
            // 
            // grpMaster
            // 
            grpMaster.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            grpMaster.BackColor = Color.Transparent;
            grpMaster.CanvasColor = SystemColors.Control;
            grpMaster.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            grpMaster.Controls.Add(chkNoInternetChecked);
            grpMaster.Controls.Add(txtNumberKhadamat);
            grpMaster.Controls.Add(btnConect);
            grpMaster.Controls.Add(cmbSendMarkaz);
            grpMaster.Controls.Add(linkLabel2);
            grpMaster.Controls.Add(linkLabel1);
            grpMaster.Controls.Add(labelX4);
            grpMaster.Controls.Add(btnEtebarNew);
            grpMaster.Controls.Add(txtEtebar);
            grpMaster.Controls.Add(txtPassword);
            grpMaster.Controls.Add(UserName);
            grpMaster.Controls.Add(lblMandeh);
            grpMaster.Controls.Add(labelX2);
            grpMaster.Controls.Add(txtNumberPanel);
            grpMaster.Controls.Add(labelX5);
            grpMaster.Controls.Add(labelX1);
            grpMaster.Controls.Add(txtSearch);
            grpMaster.Controls.Add(optErsalDel);
            grpMaster.Controls.Add(optErsalYes);
            grpMaster.Controls.Add(optErsalNo);
            grpMaster.Controls.Add(btnDelAll);
            grpMaster.Controls.Add(btnStop);
            grpMaster.Controls.Add(btnDel);
            grpMaster.Controls.Add(btnSend);
            grpMaster.Controls.Add(btnSendH);
            grpMaster.Controls.Add(Button4);
            grpMaster.Controls.Add(btnEtebar);
            grpMaster.Controls.Add(Button3);
            grpMaster.DisabledBackColor = Color.Empty;
            grpMaster.Location = new Point(4, 1);
            grpMaster.Name = "grpMaster";
            grpMaster.Size = new Size(926, 137);
            // 
            // 
            // 
            grpMaster.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            grpMaster.Style.BackColorGradientAngle = 90;
            grpMaster.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            grpMaster.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpMaster.Style.BorderBottomWidth = 1;
            grpMaster.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            grpMaster.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpMaster.Style.BorderLeftWidth = 1;
            grpMaster.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpMaster.Style.BorderRightWidth = 1;
            grpMaster.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpMaster.Style.BorderTopWidth = 1;
            grpMaster.Style.CornerDiameter = 4;
            grpMaster.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            grpMaster.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            grpMaster.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            grpMaster.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            grpMaster.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            grpMaster.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            grpMaster.TabIndex = 6;
            grpMaster.Text = "ارسال پیامک";
            // 
            // btnConect
            // 
            btnConect.AccessibleRole = AccessibleRole.PushButton;
            btnConect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnConect.Location = new Point(439, 84);
            btnConect.Name = "btnConect";
            btnConect.Size = new Size(75, 26);
            btnConect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnConect.TabIndex = 29;
            btnConect.Text = "اتصال به مرکز";
            btnConect.Visible = false;
            // 
            // cmbSendMarkaz
            // 
            cmbSendMarkaz.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSendMarkaz.FormattingEnabled = true;
            cmbSendMarkaz.Items.AddRange(new object[] { "هیرو", "کاوه نگار" });
            cmbSendMarkaz.Location = new Point(520, 84);
            cmbSendMarkaz.Name = "cmbSendMarkaz";
            cmbSendMarkaz.Size = new Size(134, 26);
            cmbSendMarkaz.TabIndex = 28;
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.BackColor = Color.FromArgb(0, 192, 0);
            linkLabel2.Font = new Font("B Yekan", 12f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            linkLabel2.LinkBehavior = LinkBehavior.AlwaysUnderline;
            linkLabel2.LinkColor = Color.White;
            linkLabel2.Location = new Point(5, 87);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(182, 24);
            linkLabel2.TabIndex = 27;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "http://203.0.113.75:80";
            // 
            // linkLabel1
            // 
            linkLabel1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            linkLabel1.AutoSize = true;
            linkLabel1.BackColor = Color.Blue;
            linkLabel1.Font = new Font("B Yekan", 12f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            linkLabel1.LinkBehavior = LinkBehavior.AlwaysUnderline;
            linkLabel1.LinkColor = Color.White;
            linkLabel1.Location = new Point(758, 87);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(156, 24);
            linkLabel1.TabIndex = 26;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "www.vendor.example";
            // 
            // labelX4
            // 
            labelX4.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            labelX4.Location = new Point(231, 90);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(86, 21);
            labelX4.TabIndex = 25;
            labelX4.Text = "ورود به پنل پیامک";
            labelX4.WordWrap = true;
            // 
            // btnEtebarNew
            // 
            btnEtebarNew.AccessibleRole = AccessibleRole.PushButton;
            btnEtebarNew.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            btnEtebarNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnEtebarNew.Cursor = Cursors.Hand;
            btnEtebarNew.Location = new Point(412, 25);
            btnEtebarNew.Name = "btnEtebarNew";
            btnEtebarNew.Size = new Size(102, 23);
            btnEtebarNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnEtebarNew.TabIndex = 13;
            btnEtebarNew.Text = "اعلام مانده اعتبار";
            btnEtebarNew.TextColor = Color.Red;
            // 
            // txtEtebar
            // 
            txtEtebar.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            txtEtebar.BackColor = Color.FromArgb(192, 255, 192);
            // 
            // 
            // 
            txtEtebar.Border.Class = "TextBoxBorder";
            txtEtebar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtEtebar.Enabled = false;
            txtEtebar.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            txtEtebar.Location = new Point(412, 53);
            txtEtebar.Name = "txtEtebar";
            txtEtebar.PreventEnterBeep = true;
            txtEtebar.ReadOnly = true;
            txtEtebar.Size = new Size(102, 22);
            txtEtebar.TabIndex = 12;
            txtEtebar.TextAlign = HorizontalAlignment.Center;
            // 
            // txtPassword
            // 
            txtPassword.BackColor = Color.White;
            // 
            // 
            // 
            txtPassword.Border.Class = "TextBoxBorder";
            txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPassword.Enabled = false;
            txtPassword.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            txtPassword.Location = new Point(433, 3);
            txtPassword.Name = "txtPassword";
            txtPassword.PreventEnterBeep = true;
            txtPassword.ReadOnly = true;
            txtPassword.Size = new Size(81, 21);
            txtPassword.TabIndex = 9;
            // 
            // UserName
            // 
            UserName.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            UserName.BackColor = Color.White;
            // 
            // 
            // 
            UserName.Border.Class = "TextBoxBorder";
            UserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            UserName.Enabled = false;
            UserName.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            UserName.Location = new Point(520, 7);
            UserName.Name = "UserName";
            UserName.PreventEnterBeep = true;
            UserName.ReadOnly = true;
            UserName.Size = new Size(146, 21);
            UserName.TabIndex = 9;
            // 
            // lblMandeh
            // 
            lblMandeh.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            lblMandeh.BackColor = Color.Transparent;
            // 
            // 
            // 
            lblMandeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblMandeh.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            lblMandeh.Location = new Point(358, 54);
            lblMandeh.Name = "lblMandeh";
            lblMandeh.Size = new Size(49, 21);
            lblMandeh.TabIndex = 7;
            lblMandeh.Text = "پیامک";
            // 
            // labelX2
            // 
            labelX2.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            labelX2.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            labelX2.Location = new Point(672, 7);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(50, 21);
            labelX2.TabIndex = 7;
            labelX2.Text = "نام کاربری";
            // 
            // txtNumberPanel
            // 
            txtNumberPanel.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            txtNumberPanel.BackColor = Color.White;
            // 
            // 
            // 
            txtNumberPanel.Border.Class = "TextBoxBorder";
            txtNumberPanel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtNumberPanel.Enabled = false;
            txtNumberPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            txtNumberPanel.Location = new Point(520, 31);
            txtNumberPanel.Name = "txtNumberPanel";
            txtNumberPanel.PreventEnterBeep = true;
            txtNumberPanel.ReadOnly = true;
            txtNumberPanel.Size = new Size(146, 21);
            txtNumberPanel.TabIndex = 10;
            // 
            // labelX5
            // 
            labelX5.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            labelX5.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            labelX5.Location = new Point(648, 88);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(98, 19);
            labelX5.TabIndex = 8;
            labelX5.Text = "انتخاب مرکز ارسال";
            // 
            // labelX1
            // 
            labelX1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            labelX1.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            labelX1.Location = new Point(672, 32);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(74, 19);
            labelX1.TabIndex = 8;
            labelX1.Text = "شماره ارسالی";
            // 
            // txtSearch
            // 
            txtSearch.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            // 
            // 
            // 
            txtSearch.Border.Class = "TextBoxBorder";
            txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtSearch.Location = new Point(520, 54);
            txtSearch.Name = "txtSearch";
            txtSearch.PreventEnterBeep = true;
            txtSearch.Size = new Size(226, 26);
            txtSearch.TabIndex = 6;
            txtSearch.WatermarkText = "جستجو و فیلتر";
            // 
            // optErsalDel
            // 
            optErsalDel.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            optErsalDel.AutoSize = true;
            optErsalDel.BackColor = Color.Transparent;
            optErsalDel.Location = new Point(786, 53);
            optErsalDel.Name = "optErsalDel";
            optErsalDel.Size = new Size(122, 22);
            optErsalDel.TabIndex = 5;
            optErsalDel.Text = "پیامک های حذف شده";
            optErsalDel.UseVisualStyleBackColor = false;
            // 
            // optErsalYes
            // 
            optErsalYes.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            optErsalYes.AutoSize = true;
            optErsalYes.BackColor = Color.Transparent;
            optErsalYes.Location = new Point(780, 28);
            optErsalYes.Name = "optErsalYes";
            optErsalYes.Size = new Size(128, 22);
            optErsalYes.TabIndex = 5;
            optErsalYes.Text = "پیامک های ارسال شده";
            optErsalYes.UseVisualStyleBackColor = false;
            // 
            // optErsalNo
            // 
            optErsalNo.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            optErsalNo.AutoSize = true;
            optErsalNo.BackColor = Color.Transparent;
            optErsalNo.Checked = true;
            optErsalNo.Location = new Point(777, 3);
            optErsalNo.Name = "optErsalNo";
            optErsalNo.Size = new Size(131, 22);
            optErsalNo.TabIndex = 5;
            optErsalNo.TabStop = true;
            optErsalNo.Text = "پیامک های ارسال نشده";
            optErsalNo.UseVisualStyleBackColor = false;
            optErsalNo.CheckedChanged += new EventHandler(optErsalNo_CheckedChanged);
            // 
            // btnDelAll
            // 
            btnDelAll.AccessibleRole = AccessibleRole.PushButton;
            btnDelAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDelAll.Cursor = Cursors.Hand;
            btnDelAll.Image = global::My.Resources.Resources.folder_full_delete_icon;
            btnDelAll.ImageFixedSize = new Size(48, 48);
            btnDelAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnDelAll.Location = new Point(244, 5);
            btnDelAll.Name = "btnDelAll";
            btnDelAll.Size = new Size(108, 70);
            btnDelAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDelAll.TabIndex = 0;
            btnDelAll.Text = "حذف همه پیامک ها";
            // 
            // btnStop
            // 
            btnStop.AccessibleRole = AccessibleRole.PushButton;
            btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnStop.Cursor = Cursors.Hand;
            btnStop.Image = global::My.Resources.Resources.stop1;
            btnStop.ImageFixedSize = new Size(48, 48);
            btnStop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnStop.Location = new Point(80, 5);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(69, 70);
            btnStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnStop.TabIndex = 0;
            btnStop.Text = "توقف ارسال";
            // 
            // btnDel
            // 
            btnDel.AccessibleRole = AccessibleRole.PushButton;
            btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDel.Cursor = Cursors.Hand;
            btnDel.Image = global::My.Resources.Resources.Cancel02T;
            btnDel.ImageFixedSize = new Size(48, 48);
            btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnDel.Location = new Point(169, 5);
            btnDel.Name = "btnDel";
            btnDel.Size = new Size(69, 70);
            btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDel.TabIndex = 0;
            btnDel.Text = "حذف پیامک";
            // 
            // btnSend
            // 
            btnSend.AccessibleRole = AccessibleRole.PushButton;
            btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSend.Cursor = Cursors.Hand;
            btnSend.Image = global::My.Resources.Resources.start01;
            btnSend.ImageFixedSize = new Size(48, 48);
            btnSend.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnSend.Location = new Point(5, 5);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(69, 70);
            btnSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSend.TabIndex = 0;
            btnSend.Text = "شروع ارسال";
            // 
            // timerSendOne
            // 
            timerSendOne.Interval = 1000;
            // 
            // timerEtebar
            // 
            timerEtebar.Interval = 10000;
            // 
            // timerInternetchk
            // 
            timerInternetchk.Interval = 5000;
            // 
            // txtNumberKhadamat
            // 
            txtNumberKhadamat.BackColor = Color.White;
            // 
            // 
            // 
            txtNumberKhadamat.Border.Class = "TextBoxBorder";
            txtNumberKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtNumberKhadamat.Enabled = false;
            txtNumberKhadamat.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            txtNumberKhadamat.Location = new Point(358, 53);
            txtNumberKhadamat.Name = "txtNumberKhadamat";
            txtNumberKhadamat.PreventEnterBeep = true;
            txtNumberKhadamat.ReadOnly = true;
            txtNumberKhadamat.Size = new Size(26, 21);
            txtNumberKhadamat.TabIndex = 30;
            // 
            // chkNoInternetChecked
            // 
            // 
            // 
            // 
            chkNoInternetChecked.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkNoInternetChecked.Location = new System.Drawing.Point(404, 78);
            chkNoInternetChecked.Name = "chkNoInternetChecked";
            chkNoInternetChecked.Size = new System.Drawing.Size(110, 19);
            chkNoInternetChecked.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkNoInternetChecked.TabIndex = 31;
            chkNoInternetChecked.Text = "عدم بررسی اینترنت";
            // 
            // FrmSendSmsWeb
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(933, 496);
            Controls.Add(grpMaster);
            Controls.Add(GridListSms);
            Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            Name = "FrmSendSmsWeb";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "فرم ارسال پیامک وب سرویس";
            Load += new EventHandler(FrmSendSmsWeb_Load);
            ((System.ComponentModel.ISupportInitialize)GridListSms).EndInit();
            grpMaster.ResumeLayout(false);
            grpMaster.PerformLayout();
            ResumeLayout(false);
        }

        internal Button btnSendH;
        internal Button btnEtebar;
        internal Button Button3;
        internal Button Button4;
        private DataGridViewX GridListSms;
        private GroupPanel grpMaster;
        private ButtonX btnSend;
        private ButtonX btnDelAll;
        private ButtonX btnDel;
        private TextBoxX txtSearch;
        private RadioButton optErsalDel;
        private RadioButton optErsalYes;
        private RadioButton optErsalNo;
        private ButtonX btnStop;
        private TextBoxX txtEtebar;
        private TextBoxX UserName;
        private LabelX labelX2;
        private TextBoxX txtNumberPanel;
        private LabelX labelX1;
        private Timer timerSendOne;
        private ButtonX btnEtebarNew;
        private TextBoxX txtPassword;
        private LabelX lblMandeh;
        private Timer timerEtebar;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel1;
        private LabelX labelX4;
        private ComboBox cmbSendMarkaz;
        private LabelX labelX5;
        private ButtonX btnConect;
        private Timer timerInternetchk;
        private CheckBoxX chkNoInternetChecked;
        private TextBoxX txtNumberKhadamat;
    }
}
