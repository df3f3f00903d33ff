using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Atf.UI;

namespace BrameZa
{
    public partial class FrmTaghvimKari : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaghvimKari));
            this.gridTaghvim = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlFilter = new DevComponents.DotNetBar.PanelEx();
            this.btnYear = new DevComponents.DotNetBar.ButtonX();
            this.OptDate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optPer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnMonth = new DevComponents.DotNetBar.ButtonX();
            this.btnToDay = new DevComponents.DotNetBar.ButtonX();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.lblDateTa = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.pnlNoTaghvim = new DevComponents.DotNetBar.PanelEx();
            this.btnCreateTaghvim = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gridTaghvimSub = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlData = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtdescRoz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkHoliday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlTabData = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.timeTa = new System.Windows.Forms.DateTimePicker();
            this.timeAz = new System.Windows.Forms.DateTimePicker();
            this.NameMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_r_idTaghvim = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDate = new Atf.UI.DateTimeSelector();
            this.txt_idTaghvimSub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkCancel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDescCancel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurPish = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNamePer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lblRoz = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnPer = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectMoshtarak = new DevComponents.DotNetBar.ButtonX();
            this.btnEsterak = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.pnlMenu = new DevComponents.DotNetBar.PanelEx();
            this.GridKhadamat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtSearchKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.pnlRepet = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRepetSave = new DevComponents.DotNetBar.ButtonX();
            this.cmbWeek = new System.Windows.Forms.ComboBox();
            this.optWeek = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optMonth = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dateEnd = new Atf.UI.DateTimeSelector();
            this.dateStart = new Atf.UI.DateTimeSelector();
            this.optRoz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtMonth = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtRoz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.pnlMove = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkMove = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDelAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblDesc = new DevComponents.DotNetBar.PanelEx();
            this.lblMoveAll = new DevComponents.DotNetBar.LabelX();
            this.lblDelAll = new DevComponents.DotNetBar.LabelX();
            this.txtMoveDescAll = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtDescDelAll = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.btnMoveAll = new DevComponents.DotNetBar.ButtonX();
            this.btnDelOne = new DevComponents.DotNetBar.ButtonX();
            this.btnDelAll = new DevComponents.DotNetBar.ButtonX();
            this.btnMoveOne = new DevComponents.DotNetBar.ButtonX();
            this.btnHideMenu = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveData = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnMove = new DevComponents.DotNetBar.ButtonX();
            this.btnRepet = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtTedadEnteghal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaghvim)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlNoTaghvim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaghvimSub)).BeginInit();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabData)).BeginInit();
            this.pnlTabData.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridKhadamat)).BeginInit();
            this.pnlRepet.SuspendLayout();
            this.pnlMove.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridTaghvim
            // 
            this.gridTaghvim.AllowUserToAddRows = false;
            this.gridTaghvim.AllowUserToDeleteRows = false;
            this.gridTaghvim.AllowUserToOrderColumns = true;
            this.gridTaghvim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTaghvim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTaghvim.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridTaghvim.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridTaghvim.Location = new System.Drawing.Point(519, 103);
            this.gridTaghvim.Name = "gridTaghvim";
            this.gridTaghvim.ReadOnly = true;
            this.gridTaghvim.RowHeadersWidth = 25;
            this.gridTaghvim.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTaghvim.Size = new System.Drawing.Size(521, 613);
            this.gridTaghvim.TabIndex = 0;
            this.gridTaghvim.Click += new System.EventHandler(this.gridTaghvim_Click);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Controls.Add(this.btnYear);
            this.pnlFilter.Controls.Add(this.OptDate);
            this.pnlFilter.Controls.Add(this.optPer);
            this.pnlFilter.Controls.Add(this.btnMonth);
            this.pnlFilter.Controls.Add(this.btnToDay);
            this.pnlFilter.Controls.Add(this.txtDateFactorTa);
            this.pnlFilter.Controls.Add(this.txtDateFactorAz);
            this.pnlFilter.Controls.Add(this.lblDateTa);
            this.pnlFilter.Controls.Add(this.labelX9);
            this.pnlFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlFilter.Location = new System.Drawing.Point(519, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(521, 60);
            this.pnlFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlFilter.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlFilter.Style.GradientAngle = 90;
            this.pnlFilter.TabIndex = 3;
            // 
            // btnYear
            // 
            this.btnYear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYear.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnYear.Location = new System.Drawing.Point(288, 4);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(46, 52);
            this.btnYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYear.TabIndex = 47;
            this.btnYear.Text = "سال مالی";
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // OptDate
            // 
            this.OptDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OptDate.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.OptDate.Checked = true;
            this.OptDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OptDate.CheckValue = "Y";
            this.OptDate.Location = new System.Drawing.Point(103, 5);
            this.OptDate.Name = "OptDate";
            this.OptDate.Size = new System.Drawing.Size(163, 23);
            this.OptDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OptDate.TabIndex = 11;
            this.OptDate.Text = "براساس تقویم";
            this.OptDate.CheckedChanged += new System.EventHandler(this.OptDate_CheckedChanged);
            // 
            // optPer
            // 
            this.optPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optPer.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optPer.Location = new System.Drawing.Point(103, 31);
            this.optPer.Name = "optPer";
            this.optPer.Size = new System.Drawing.Size(163, 23);
            this.optPer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optPer.TabIndex = 11;
            this.optPer.Text = "براساس پرسنل";
            this.optPer.CheckedChanged += new System.EventHandler(this.optPer_CheckedChanged);
            // 
            // btnMonth
            // 
            this.btnMonth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonth.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMonth.Location = new System.Drawing.Point(338, 33);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(41, 23);
            this.btnMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMonth.TabIndex = 48;
            this.btnMonth.Text = "ماه جاری";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnToDay
            // 
            this.btnToDay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToDay.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnToDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToDay.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnToDay.Location = new System.Drawing.Point(338, 4);
            this.btnToDay.Name = "btnToDay";
            this.btnToDay.Size = new System.Drawing.Size(41, 23);
            this.btnToDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnToDay.TabIndex = 49;
            this.btnToDay.Text = "امروز";
            this.btnToDay.Click += new System.EventHandler(this.btnToDay_Click);
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorTa.Location = new System.Drawing.Point(383, 31);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorTa.TabIndex = 43;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorAz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorAz.Location = new System.Drawing.Point(383, 3);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorAz.TabIndex = 44;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // lblDateTa
            // 
            this.lblDateTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateTa.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDateTa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDateTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateTa.Location = new System.Drawing.Point(479, 34);
            this.lblDateTa.Name = "lblDateTa";
            this.lblDateTa.Size = new System.Drawing.Size(37, 19);
            this.lblDateTa.TabIndex = 45;
            this.lblDateTa.Text = "تا تاریخ";
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX9.Location = new System.Drawing.Point(479, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(37, 23);
            this.labelX9.TabIndex = 46;
            this.labelX9.Text = "از تاریخ";
            // 
            // pnlNoTaghvim
            // 
            this.pnlNoTaghvim.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlNoTaghvim.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.pnlNoTaghvim.Controls.Add(this.btnCreateTaghvim);
            this.pnlNoTaghvim.Controls.Add(this.labelX1);
            this.pnlNoTaghvim.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlNoTaghvim.Location = new System.Drawing.Point(528, 112);
            this.pnlNoTaghvim.Name = "pnlNoTaghvim";
            this.pnlNoTaghvim.Size = new System.Drawing.Size(501, 307);
            this.pnlNoTaghvim.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlNoTaghvim.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlNoTaghvim.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlNoTaghvim.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlNoTaghvim.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlNoTaghvim.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlNoTaghvim.Style.GradientAngle = 90;
            this.pnlNoTaghvim.TabIndex = 0;
            this.pnlNoTaghvim.Visible = false;
            // 
            // btnCreateTaghvim
            // 
            this.btnCreateTaghvim.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreateTaghvim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateTaghvim.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCreateTaghvim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateTaghvim.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCreateTaghvim.Location = new System.Drawing.Point(22, 197);
            this.btnCreateTaghvim.Name = "btnCreateTaghvim";
            this.btnCreateTaghvim.Size = new System.Drawing.Size(461, 80);
            this.btnCreateTaghvim.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCreateTaghvim.TabIndex = 48;
            this.btnCreateTaghvim.Text = "ایجاد تقویم سال جاری";
            this.btnCreateTaghvim.Click += new System.EventHandler(this.btnCreateTaghvim_Click);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("B Yekan", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(12, 25);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(486, 132);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "سال مالی جاری فاقد تقویم سالیانه می باشد\r\nبرای ایجاد تقویم، کلید زیر را انتخاب نم" +
    "ایید";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.WordWrap = true;
            // 
            // gridTaghvimSub
            // 
            this.gridTaghvimSub.AllowUserToAddRows = false;
            this.gridTaghvimSub.AllowUserToDeleteRows = false;
            this.gridTaghvimSub.AllowUserToOrderColumns = true;
            this.gridTaghvimSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTaghvimSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTaghvimSub.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridTaghvimSub.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridTaghvimSub.Location = new System.Drawing.Point(2, 319);
            this.gridTaghvimSub.Name = "gridTaghvimSub";
            this.gridTaghvimSub.ReadOnly = true;
            this.gridTaghvimSub.RowHeadersWidth = 25;
            this.gridTaghvimSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTaghvimSub.Size = new System.Drawing.Size(511, 396);
            this.gridTaghvimSub.TabIndex = 0;
            this.gridTaghvimSub.Click += new System.EventHandler(this.gridTaghvimSub_Click);
            // 
            // pnlData
            // 
            this.pnlData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlData.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlData.Controls.Add(this.labelX2);
            this.pnlData.Controls.Add(this.txtdescRoz);
            this.pnlData.Controls.Add(this.chkHoliday);
            this.pnlData.Controls.Add(this.btnSaveData);
            this.pnlData.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlData.Location = new System.Drawing.Point(519, 67);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(521, 34);
            this.pnlData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlData.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlData.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlData.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlData.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlData.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlData.Style.GradientAngle = 90;
            this.pnlData.TabIndex = 5;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(340, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 20);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "توضیحات";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtdescRoz
            // 
            this.txtdescRoz.Border.Class = "TextBoxBorder";
            this.txtdescRoz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdescRoz.FocusHighlightEnabled = true;
            this.txtdescRoz.Location = new System.Drawing.Point(37, 3);
            this.txtdescRoz.Name = "txtdescRoz";
            this.txtdescRoz.PreventEnterBeep = true;
            this.txtdescRoz.Size = new System.Drawing.Size(297, 27);
            this.txtdescRoz.TabIndex = 12;
            // 
            // chkHoliday
            // 
            this.chkHoliday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHoliday.Location = new System.Drawing.Point(413, 3);
            this.chkHoliday.Name = "chkHoliday";
            this.chkHoliday.Size = new System.Drawing.Size(100, 23);
            this.chkHoliday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHoliday.TabIndex = 11;
            this.chkHoliday.Text = "روز تعطیل";
            // 
            // pnlTabData
            // 
            this.pnlTabData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.pnlTabData.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.pnlTabData.ControlBox.MenuBox.Name = "";
            // 
            this.pnlTabData.ControlBox.Name = "";
            this.pnlTabData.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.pnlTabData.ControlBox.CloseBox,
            this.pnlTabData.ControlBox.MenuBox});
            this.pnlTabData.Controls.Add(this.superTabControlPanel1);
            this.pnlTabData.Controls.Add(this.superTabControlPanel2);
            this.pnlTabData.Enabled = false;
            this.pnlTabData.Location = new System.Drawing.Point(2, 4);
            this.pnlTabData.Name = "pnlTabData";
            this.pnlTabData.ReorderTabsEnabled = true;
            this.pnlTabData.SelectedTabFont = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlTabData.SelectedTabIndex = 0;
            this.pnlTabData.Size = new System.Drawing.Size(511, 311);
            this.pnlTabData.TabFont = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlTabData.TabIndex = 6;
            this.pnlTabData.Tabs.Add(this.superTabItem1);
            this.pnlTabData.Tabs.Add(this.superTabItem2);
            this.pnlTabData.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.btnMove);
            this.superTabControlPanel1.Controls.Add(this.btnRepet);
            this.superTabControlPanel1.Controls.Add(this.timeTa);
            this.superTabControlPanel1.Controls.Add(this.timeAz);
            this.superTabControlPanel1.Controls.Add(this.NameMoshtari);
            this.superTabControlPanel1.Controls.Add(this.labelX6);
            this.superTabControlPanel1.Controls.Add(this.txt_r_idTaghvim);
            this.superTabControlPanel1.Controls.Add(this.txtDate);
            this.superTabControlPanel1.Controls.Add(this.txt_idTaghvimSub);
            this.superTabControlPanel1.Controls.Add(this.CodeMoshtari);
            this.superTabControlPanel1.Controls.Add(this.btnNew);
            this.superTabControlPanel1.Controls.Add(this.txtDesc);
            this.superTabControlPanel1.Controls.Add(this.chkCancel);
            this.superTabControlPanel1.Controls.Add(this.txtDescCancel);
            this.superTabControlPanel1.Controls.Add(this.txtCurPish);
            this.superTabControlPanel1.Controls.Add(this.txtKhadamat);
            this.superTabControlPanel1.Controls.Add(this.txtNamePer);
            this.superTabControlPanel1.Controls.Add(this.btnSave);
            this.superTabControlPanel1.Controls.Add(this.labelX8);
            this.superTabControlPanel1.Controls.Add(this.labelX5);
            this.superTabControlPanel1.Controls.Add(this.txtPer);
            this.superTabControlPanel1.Controls.Add(this.labelX7);
            this.superTabControlPanel1.Controls.Add(this.lblRoz);
            this.superTabControlPanel1.Controls.Add(this.labelX11);
            this.superTabControlPanel1.Controls.Add(this.labelX10);
            this.superTabControlPanel1.Controls.Add(this.labelX12);
            this.superTabControlPanel1.Controls.Add(this.labelX4);
            this.superTabControlPanel1.Controls.Add(this.labelX3);
            this.superTabControlPanel1.Controls.Add(this.btnPer);
            this.superTabControlPanel1.Controls.Add(this.btnSelectMoshtarak);
            this.superTabControlPanel1.Controls.Add(this.btnEsterak);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(511, 279);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // timeTa
            // 
            this.timeTa.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.timeTa.CalendarFont = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.timeTa.Location = new System.Drawing.Point(11, 12);
            this.timeTa.Name = "timeTa";
            this.timeTa.Size = new System.Drawing.Size(64, 27);
            this.timeTa.TabIndex = 24;
            this.timeTa.Value = new System.DateTime(2024, 5, 31, 13, 1, 0, 0);
            // 
            // timeAz
            // 
            this.timeAz.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.timeAz.CalendarFont = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.timeAz.Location = new System.Drawing.Point(112, 12);
            this.timeAz.Name = "timeAz";
            this.timeAz.Size = new System.Drawing.Size(64, 27);
            this.timeAz.TabIndex = 24;
            this.timeAz.Value = new System.DateTime(2024, 5, 31, 13, 1, 0, 0);
            // 
            // NameMoshtari
            // 
            this.NameMoshtari.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.NameMoshtari.Border.Class = "TextBoxBorder";
            this.NameMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameMoshtari.Enabled = false;
            this.NameMoshtari.FocusHighlightEnabled = true;
            this.NameMoshtari.Location = new System.Drawing.Point(10, 51);
            this.NameMoshtari.Name = "NameMoshtari";
            this.NameMoshtari.Size = new System.Drawing.Size(291, 27);
            this.NameMoshtari.TabIndex = 23;
            this.NameMoshtari.WatermarkText = "نام";
            // 
            // labelX6
            // 
            this.labelX6.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(307, 55);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(33, 23);
            this.labelX6.TabIndex = 22;
            this.labelX6.Text = "نام";
            // 
            // txt_r_idTaghvim
            // 
            this.txt_r_idTaghvim.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txt_r_idTaghvim.Border.Class = "TextBoxBorder";
            this.txt_r_idTaghvim.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_r_idTaghvim.Enabled = false;
            this.txt_r_idTaghvim.FocusHighlightEnabled = true;
            this.txt_r_idTaghvim.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_r_idTaghvim.ForeColor = System.Drawing.Color.Red;
            this.txt_r_idTaghvim.Location = new System.Drawing.Point(469, 181);
            this.txt_r_idTaghvim.Name = "txt_r_idTaghvim";
            this.txt_r_idTaghvim.Size = new System.Drawing.Size(35, 32);
            this.txt_r_idTaghvim.TabIndex = 21;
            this.txt_r_idTaghvim.Leave += new System.EventHandler(this.CodeMoshtari_Leave);
            // 
            // txtDate
            // 
            this.txtDate.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txtDate.Enabled = false;
            this.txtDate.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDate.Location = new System.Drawing.Point(319, 8);
            this.txtDate.Name = "txtDate";
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(120, 31);
            this.txtDate.TabIndex = 44;
            this.txtDate.UsePersianFormat = true;
            this.txtDate.ValueChanged += new System.EventHandler(this.txtDate_ValueChanged);
            this.txtDate.RegionChanged += new System.EventHandler(this.txtDate_RegionChanged);
            this.txtDate.Leave += new System.EventHandler(this.txtDate_Leave);
            // 
            // txt_idTaghvimSub
            // 
            this.txt_idTaghvimSub.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txt_idTaghvimSub.Border.Class = "TextBoxBorder";
            this.txt_idTaghvimSub.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_idTaghvimSub.Enabled = false;
            this.txt_idTaghvimSub.FocusHighlightEnabled = true;
            this.txt_idTaghvimSub.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_idTaghvimSub.ForeColor = System.Drawing.Color.Red;
            this.txt_idTaghvimSub.Location = new System.Drawing.Point(469, 219);
            this.txt_idTaghvimSub.Name = "txt_idTaghvimSub";
            this.txt_idTaghvimSub.Size = new System.Drawing.Size(35, 32);
            this.txt_idTaghvimSub.TabIndex = 21;
            this.txt_idTaghvimSub.Leave += new System.EventHandler(this.CodeMoshtari_Leave);
            // 
            // CodeMoshtari
            // 
            this.CodeMoshtari.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.CodeMoshtari.Border.Class = "TextBoxBorder";
            this.CodeMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeMoshtari.FocusHighlightEnabled = true;
            this.CodeMoshtari.Location = new System.Drawing.Point(372, 51);
            this.CodeMoshtari.Name = "CodeMoshtari";
            this.CodeMoshtari.Size = new System.Drawing.Size(67, 27);
            this.CodeMoshtari.TabIndex = 21;
            this.CodeMoshtari.WatermarkText = "کد";
            this.CodeMoshtari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.CodeMoshtari.Leave += new System.EventHandler(this.CodeMoshtari_Leave);
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.Border.Class = "TextBoxBorder";
            this.txtDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDesc.FocusHighlightEnabled = true;
            this.txtDesc.Location = new System.Drawing.Point(10, 150);
            this.txtDesc.MaxLength = 250;
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(429, 59);
            this.txtDesc.TabIndex = 17;
            this.txtDesc.WatermarkText = "توضیحات";
            // 
            // chkCancel
            // 
            this.chkCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.chkCancel.BackColor = System.Drawing.Color.Transparent;
            this.chkCancel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCancel.Location = new System.Drawing.Point(339, 215);
            this.chkCancel.Name = "chkCancel";
            this.chkCancel.Size = new System.Drawing.Size(100, 23);
            this.chkCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCancel.TabIndex = 11;
            this.chkCancel.Text = "کنسل شد";
            // 
            // txtDescCancel
            // 
            this.txtDescCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescCancel.Border.Class = "TextBoxBorder";
            this.txtDescCancel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescCancel.FocusHighlightEnabled = true;
            this.txtDescCancel.Location = new System.Drawing.Point(10, 215);
            this.txtDescCancel.MaxLength = 250;
            this.txtDescCancel.Name = "txtDescCancel";
            this.txtDescCancel.Size = new System.Drawing.Size(323, 27);
            this.txtDescCancel.TabIndex = 17;
            this.txtDescCancel.WatermarkText = "شرح کنسل";
            // 
            // txtCurPish
            // 
            this.txtCurPish.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurPish.Border.Class = "TextBoxBorder";
            this.txtCurPish.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurPish.FocusHighlightEnabled = true;
            this.txtCurPish.Location = new System.Drawing.Point(10, 117);
            this.txtCurPish.MaxLength = 150;
            this.txtCurPish.Name = "txtCurPish";
            this.txtCurPish.Size = new System.Drawing.Size(116, 27);
            this.txtCurPish.TabIndex = 17;
            this.txtCurPish.WatermarkText = "بیعانه دریافتی";
            this.txtCurPish.TextChanged += new System.EventHandler(this.txtCurPish_TextChanged);
            this.txtCurPish.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            // 
            // txtKhadamat
            // 
            this.txtKhadamat.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txtKhadamat.Border.Class = "TextBoxBorder";
            this.txtKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKhadamat.FocusHighlightEnabled = true;
            this.txtKhadamat.Location = new System.Drawing.Point(182, 117);
            this.txtKhadamat.MaxLength = 150;
            this.txtKhadamat.Name = "txtKhadamat";
            this.txtKhadamat.Size = new System.Drawing.Size(257, 27);
            this.txtKhadamat.TabIndex = 17;
            this.txtKhadamat.WatermarkText = "نام خدمات";
            // 
            // txtNamePer
            // 
            this.txtNamePer.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txtNamePer.Border.Class = "TextBoxBorder";
            this.txtNamePer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNamePer.Enabled = false;
            this.txtNamePer.FocusHighlightEnabled = true;
            this.txtNamePer.Location = new System.Drawing.Point(10, 84);
            this.txtNamePer.Name = "txtNamePer";
            this.txtNamePer.Size = new System.Drawing.Size(291, 27);
            this.txtNamePer.TabIndex = 17;
            this.txtNamePer.WatermarkText = "نام";
            // 
            // labelX8
            // 
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX8.Location = new System.Drawing.Point(442, 152);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 23);
            this.labelX8.TabIndex = 18;
            this.labelX8.Text = "توضیحات";
            // 
            // labelX5
            // 
            this.labelX5.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.Location = new System.Drawing.Point(132, 119);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(37, 23);
            this.labelX5.TabIndex = 18;
            this.labelX5.Text = "بیعانه";
            // 
            // txtPer
            // 
            this.txtPer.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.txtPer.Border.Class = "TextBoxBorder";
            this.txtPer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPer.FocusHighlightEnabled = true;
            this.txtPer.Location = new System.Drawing.Point(372, 84);
            this.txtPer.Name = "txtPer";
            this.txtPer.Size = new System.Drawing.Size(67, 27);
            this.txtPer.TabIndex = 15;
            this.txtPer.WatermarkText = "کد";
            this.txtPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.txtPer.Leave += new System.EventHandler(this.txtPer_Leave);
            // 
            // labelX7
            // 
            this.labelX7.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX7.Location = new System.Drawing.Point(442, 119);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(65, 23);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "خدمات";
            // 
            // lblRoz
            // 
            this.lblRoz.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblRoz.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblRoz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRoz.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRoz.ForeColor = System.Drawing.Color.Red;
            this.lblRoz.Location = new System.Drawing.Point(210, 9);
            this.lblRoz.Name = "lblRoz";
            this.lblRoz.Size = new System.Drawing.Size(105, 30);
            this.lblRoz.TabIndex = 18;
            // 
            // labelX11
            // 
            this.labelX11.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX11.Location = new System.Drawing.Point(84, 14);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(22, 23);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "تا";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX10.Location = new System.Drawing.Point(182, 15);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(22, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "از";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX12.Location = new System.Drawing.Point(442, 12);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(65, 23);
            this.labelX12.TabIndex = 18;
            this.labelX12.Text = "تاریخ کار";
            // 
            // labelX4
            // 
            this.labelX4.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX4.Location = new System.Drawing.Point(442, 86);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 23);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "خدمات دهنده";
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(307, 86);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(33, 23);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "نام";
            // 
            // btnPer
            // 
            this.btnPer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPer.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.btnPer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPer.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPer.Location = new System.Drawing.Point(346, 84);
            this.btnPer.Name = "btnPer";
            this.btnPer.Size = new System.Drawing.Size(23, 27);
            this.btnPer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPer.TabIndex = 16;
            this.btnPer.Text = "...";
            this.btnPer.Tooltip = "جستجو در اشتراک Ctrl+A";
            this.btnPer.Click += new System.EventHandler(this.btnPer_Click);
            // 
            // btnSelectMoshtarak
            // 
            this.btnSelectMoshtarak.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectMoshtarak.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectMoshtarak.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectMoshtarak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMoshtarak.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSelectMoshtarak.Location = new System.Drawing.Point(346, 51);
            this.btnSelectMoshtarak.Name = "btnSelectMoshtarak";
            this.btnSelectMoshtarak.Size = new System.Drawing.Size(23, 27);
            this.btnSelectMoshtarak.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectMoshtarak.TabIndex = 16;
            this.btnSelectMoshtarak.Text = "...";
            this.btnSelectMoshtarak.Tooltip = "جستجو در اشتراک Ctrl+A";
            this.btnSelectMoshtarak.Click += new System.EventHandler(this.btnSelectMoshtarak_Click);
            // 
            // btnEsterak
            // 
            this.btnEsterak.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEsterak.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsterak.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnEsterak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEsterak.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnEsterak.Location = new System.Drawing.Point(442, 51);
            this.btnEsterak.Name = "btnEsterak";
            this.btnEsterak.Size = new System.Drawing.Size(65, 27);
            this.btnEsterak.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEsterak.TabIndex = 19;
            this.btnEsterak.Text = "مشتری";
            this.btnEsterak.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnEsterak.Tooltip = "فراخوانی فرم ثبت اشخاص و اشتراکCtrl+M";
            this.btnEsterak.Click += new System.EventHandler(this.btnEsterak_Click);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "خدماتی";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(511, 279);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "تالار";
            // 
            // pnlMenu
            // 
            this.pnlMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMenu.Controls.Add(this.GridKhadamat);
            this.pnlMenu.Controls.Add(this.btnHideMenu);
            this.pnlMenu.Controls.Add(this.txtSearchKhadamat);
            this.pnlMenu.Controls.Add(this.labelX28);
            this.pnlMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlMenu.Location = new System.Drawing.Point(10, 321);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(130, 150);
            this.pnlMenu.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMenu.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMenu.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMenu.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMenu.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMenu.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMenu.Style.GradientAngle = 90;
            this.pnlMenu.TabIndex = 9;
            // 
            // GridKhadamat
            // 
            this.GridKhadamat.AllowUserToAddRows = false;
            this.GridKhadamat.AllowUserToDeleteRows = false;
            this.GridKhadamat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridKhadamat.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridKhadamat.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridKhadamat.Location = new System.Drawing.Point(3, 33);
            this.GridKhadamat.Name = "GridKhadamat";
            this.GridKhadamat.ReadOnly = true;
            this.GridKhadamat.RowHeadersWidth = 25;
            this.GridKhadamat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridKhadamat.Size = new System.Drawing.Size(326, 325);
            this.GridKhadamat.TabIndex = 0;
            this.GridKhadamat.DoubleClick += new System.EventHandler(this.GridKhadamat_DoubleClick);
            // 
            // txtSearchKhadamat
            // 
            this.txtSearchKhadamat.Border.Class = "TextBoxBorder";
            this.txtSearchKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchKhadamat.FocusHighlightEnabled = true;
            this.txtSearchKhadamat.Location = new System.Drawing.Point(35, 3);
            this.txtSearchKhadamat.Name = "txtSearchKhadamat";
            this.txtSearchKhadamat.PreventEnterBeep = true;
            this.txtSearchKhadamat.Size = new System.Drawing.Size(240, 27);
            this.txtSearchKhadamat.TabIndex = 5;
            this.txtSearchKhadamat.TextChanged += new System.EventHandler(this.txtSearchKhadamat_TextChanged);
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(284, 4);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(33, 23);
            this.labelX28.TabIndex = 45;
            this.labelX28.Text = "فیلتر";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pnlRepet
            // 
            this.pnlRepet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRepet.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnlRepet.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRepet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlRepet.Controls.Add(this.btnRepetSave);
            this.pnlRepet.Controls.Add(this.cmbWeek);
            this.pnlRepet.Controls.Add(this.optWeek);
            this.pnlRepet.Controls.Add(this.optMonth);
            this.pnlRepet.Controls.Add(this.dateEnd);
            this.pnlRepet.Controls.Add(this.dateStart);
            this.pnlRepet.Controls.Add(this.optRoz);
            this.pnlRepet.Controls.Add(this.labelX17);
            this.pnlRepet.Controls.Add(this.txtMonth);
            this.pnlRepet.Controls.Add(this.labelX16);
            this.pnlRepet.Controls.Add(this.txtRoz);
            this.pnlRepet.Controls.Add(this.labelX15);
            this.pnlRepet.Controls.Add(this.labelX14);
            this.pnlRepet.Controls.Add(this.labelX13);
            this.pnlRepet.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlRepet.Location = new System.Drawing.Point(12, 477);
            this.pnlRepet.Name = "pnlRepet";
            this.pnlRepet.Size = new System.Drawing.Size(173, 120);
            this.pnlRepet.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlRepet.Style.BackColorGradientAngle = 90;
            this.pnlRepet.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlRepet.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlRepet.Style.BorderBottomWidth = 1;
            this.pnlRepet.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlRepet.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlRepet.Style.BorderLeftWidth = 1;
            this.pnlRepet.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlRepet.Style.BorderRightWidth = 1;
            this.pnlRepet.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlRepet.Style.BorderTopWidth = 1;
            this.pnlRepet.Style.CornerDiameter = 4;
            this.pnlRepet.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlRepet.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlRepet.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRepet.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlRepet.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnlRepet.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlRepet.TabIndex = 10;
            this.pnlRepet.Text = "مدیریت تکرار سرویس";
            this.pnlRepet.Visible = false;
            // 
            // btnRepetSave
            // 
            this.btnRepetSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepetSave.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRepetSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepetSave.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRepetSave.Location = new System.Drawing.Point(3, 235);
            this.btnRepetSave.Name = "btnRepetSave";
            this.btnRepetSave.Size = new System.Drawing.Size(194, 46);
            this.btnRepetSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepetSave.TabIndex = 48;
            this.btnRepetSave.Text = "ثبت عملیات";
            this.btnRepetSave.Click += new System.EventHandler(this.btnRepetSave_Click);
            // 
            // cmbWeek
            // 
            this.cmbWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeek.Enabled = false;
            this.cmbWeek.FormattingEnabled = true;
            this.cmbWeek.Items.AddRange(new object[] {
            "شنبه",
            "یکشنبه",
            "دوشنبه",
            "سه شنبه",
            "چهارشنبه",
            "پنجشنبه",
            "جمعه"});
            this.cmbWeek.Location = new System.Drawing.Point(294, 97);
            this.cmbWeek.Name = "cmbWeek";
            this.cmbWeek.Size = new System.Drawing.Size(98, 28);
            this.cmbWeek.TabIndex = 22;
            // 
            // optWeek
            // 
            this.optWeek.BackColor = System.Drawing.Color.Transparent;
            this.optWeek.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optWeek.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optWeek.Location = new System.Drawing.Point(394, 98);
            this.optWeek.Name = "optWeek";
            this.optWeek.Size = new System.Drawing.Size(85, 23);
            this.optWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optWeek.TabIndex = 0;
            this.optWeek.Text = "هر هفته روز";
            this.optWeek.CheckedChanged += new System.EventHandler(this.optWeek_CheckedChanged);
            // 
            // optMonth
            // 
            this.optMonth.BackColor = System.Drawing.Color.Transparent;
            this.optMonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optMonth.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optMonth.Location = new System.Drawing.Point(435, 148);
            this.optMonth.Name = "optMonth";
            this.optMonth.Size = new System.Drawing.Size(44, 23);
            this.optMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optMonth.TabIndex = 0;
            this.optMonth.Text = "روز";
            this.optMonth.CheckedChanged += new System.EventHandler(this.optMonth_CheckedChanged);
            // 
            // dateEnd
            // 
            this.dateEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEnd.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEnd.Location = new System.Drawing.Point(-141, 8);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateEnd.Size = new System.Drawing.Size(90, 25);
            this.dateEnd.TabIndex = 43;
            this.dateEnd.UsePersianFormat = true;
            // 
            // dateStart
            // 
            this.dateStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateStart.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateStart.Location = new System.Drawing.Point(23, 8);
            this.dateStart.Name = "dateStart";
            this.dateStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateStart.Size = new System.Drawing.Size(90, 25);
            this.dateStart.TabIndex = 44;
            this.dateStart.UsePersianFormat = true;
            // 
            // optRoz
            // 
            this.optRoz.BackColor = System.Drawing.Color.Transparent;
            this.optRoz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optRoz.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optRoz.Location = new System.Drawing.Point(446, 57);
            this.optRoz.Name = "optRoz";
            this.optRoz.Size = new System.Drawing.Size(33, 23);
            this.optRoz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optRoz.TabIndex = 0;
            this.optRoz.Text = "هر ";
            this.optRoz.CheckedChanged += new System.EventHandler(this.optRoz_CheckedChanged);
            // 
            // labelX17
            // 
            this.labelX17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX17.Location = new System.Drawing.Point(-45, 11);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(37, 19);
            this.labelX17.TabIndex = 45;
            this.labelX17.Text = "تا تاریخ";
            // 
            // txtMonth
            // 
            this.txtMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonth.Border.Class = "TextBoxBorder";
            this.txtMonth.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMonth.Enabled = false;
            this.txtMonth.FocusHighlightEnabled = true;
            this.txtMonth.Location = new System.Drawing.Point(67, 148);
            this.txtMonth.MaxLength = 2;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size(46, 27);
            this.txtMonth.TabIndex = 21;
            this.txtMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX16
            // 
            this.labelX16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX16.Location = new System.Drawing.Point(119, 9);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(37, 23);
            this.labelX16.TabIndex = 46;
            this.labelX16.Text = "از تاریخ";
            // 
            // txtRoz
            // 
            this.txtRoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoz.Border.Class = "TextBoxBorder";
            this.txtRoz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRoz.Enabled = false;
            this.txtRoz.FocusHighlightEnabled = true;
            this.txtRoz.Location = new System.Drawing.Point(67, 53);
            this.txtRoz.MaxLength = 3;
            this.txtRoz.Name = "txtRoz";
            this.txtRoz.Size = new System.Drawing.Size(46, 27);
            this.txtRoz.TabIndex = 21;
            this.txtRoz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX15
            // 
            this.labelX15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX15.Location = new System.Drawing.Point(-130, 152);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(191, 23);
            this.labelX15.TabIndex = 18;
            this.labelX15.Text = "هر ماه تکرار شود";
            // 
            // labelX14
            // 
            this.labelX14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX14.Location = new System.Drawing.Point(-224, 98);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(191, 23);
            this.labelX14.TabIndex = 18;
            this.labelX14.Text = " تکرار شود";
            // 
            // labelX13
            // 
            this.labelX13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX13.Location = new System.Drawing.Point(-130, 57);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(191, 23);
            this.labelX13.TabIndex = 18;
            this.labelX13.Text = "روز یکبار تکرار شود";
            // 
            // pnlMove
            // 
            this.pnlMove.BackColor = System.Drawing.Color.Red;
            this.pnlMove.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMove.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlMove.Controls.Add(this.chkMove);
            this.pnlMove.Controls.Add(this.chkDelAll);
            this.pnlMove.Controls.Add(this.lblDesc);
            this.pnlMove.Controls.Add(this.btnMoveAll);
            this.pnlMove.Controls.Add(this.btnDelOne);
            this.pnlMove.Controls.Add(this.btnDelAll);
            this.pnlMove.Controls.Add(this.btnMoveOne);
            this.pnlMove.Controls.Add(this.lblMoveAll);
            this.pnlMove.Controls.Add(this.lblDelAll);
            this.pnlMove.Controls.Add(this.txtTedadEnteghal);
            this.pnlMove.Controls.Add(this.labelX21);
            this.pnlMove.Controls.Add(this.labelX20);
            this.pnlMove.Controls.Add(this.txtMoveDescAll);
            this.pnlMove.Controls.Add(this.labelX19);
            this.pnlMove.Controls.Add(this.txtDescDelAll);
            this.pnlMove.Controls.Add(this.labelX18);
            this.pnlMove.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlMove.Location = new System.Drawing.Point(10, 321);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(498, 391);
            this.pnlMove.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMove.Style.BackColorGradientAngle = 90;
            this.pnlMove.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMove.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMove.Style.BorderBottomWidth = 1;
            this.pnlMove.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMove.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMove.Style.BorderLeftWidth = 1;
            this.pnlMove.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMove.Style.BorderRightWidth = 1;
            this.pnlMove.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMove.Style.BorderTopWidth = 1;
            this.pnlMove.Style.CornerDiameter = 4;
            this.pnlMove.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlMove.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlMove.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMove.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlMove.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnlMove.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlMove.TabIndex = 11;
            this.pnlMove.Text = "انتقال و حذف تکرار سرویس";
            // 
            // chkMove
            // 
            this.chkMove.BackColor = System.Drawing.Color.Transparent;
            this.chkMove.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMove.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkMove.Location = new System.Drawing.Point(366, 151);
            this.chkMove.Name = "chkMove";
            this.chkMove.Size = new System.Drawing.Size(115, 23);
            this.chkMove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMove.TabIndex = 1;
            this.chkMove.Text = "انجام عملیات انتقال";
            this.chkMove.CheckedChanged += new System.EventHandler(this.chkMove_CheckedChanged);
            // 
            // chkDelAll
            // 
            this.chkDelAll.BackColor = System.Drawing.Color.Transparent;
            this.chkDelAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDelAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDelAll.Location = new System.Drawing.Point(366, 48);
            this.chkDelAll.Name = "chkDelAll";
            this.chkDelAll.Size = new System.Drawing.Size(115, 23);
            this.chkDelAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDelAll.TabIndex = 1;
            this.chkDelAll.Text = "انجام عملیات حذف";
            this.chkDelAll.CheckedChanged += new System.EventHandler(this.chkDelAll_CheckedChanged);
            // 
            // lblDesc
            // 
            this.lblDesc.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblDesc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDesc.DisabledBackColor = System.Drawing.Color.Empty;
            this.lblDesc.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDesc.Location = new System.Drawing.Point(5, 3);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(476, 34);
            this.lblDesc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblDesc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblDesc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lblDesc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblDesc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblDesc.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblDesc.Style.GradientAngle = 90;
            this.lblDesc.Style.WordWrap = true;
            this.lblDesc.TabIndex = 0;
            // 
            // lblMoveAll
            // 
            this.lblMoveAll.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoveAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblMoveAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoveAll.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMoveAll.Location = new System.Drawing.Point(171, 218);
            this.lblMoveAll.Name = "lblMoveAll";
            this.lblMoveAll.Size = new System.Drawing.Size(310, 23);
            this.lblMoveAll.TabIndex = 18;
            this.lblMoveAll.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblDelAll
            // 
            this.lblDelAll.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblDelAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDelAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDelAll.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDelAll.Location = new System.Drawing.Point(171, 77);
            this.lblDelAll.Name = "lblDelAll";
            this.lblDelAll.Size = new System.Drawing.Size(310, 23);
            this.lblDelAll.TabIndex = 18;
            this.lblDelAll.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMoveDescAll
            // 
            this.txtMoveDescAll.Border.Class = "TextBoxBorder";
            this.txtMoveDescAll.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMoveDescAll.FocusHighlightEnabled = true;
            this.txtMoveDescAll.Location = new System.Drawing.Point(4, 253);
            this.txtMoveDescAll.MaxLength = 250;
            this.txtMoveDescAll.Name = "txtMoveDescAll";
            this.txtMoveDescAll.Size = new System.Drawing.Size(354, 27);
            this.txtMoveDescAll.TabIndex = 17;
            this.txtMoveDescAll.WatermarkText = "شرح انتقال";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX19.Location = new System.Drawing.Point(364, 257);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(115, 23);
            this.labelX19.TabIndex = 18;
            this.labelX19.Text = "شرح انتقال سرویس ها";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDescDelAll
            // 
            this.txtDescDelAll.Border.Class = "TextBoxBorder";
            this.txtDescDelAll.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescDelAll.FocusHighlightEnabled = true;
            this.txtDescDelAll.Location = new System.Drawing.Point(4, 110);
            this.txtDescDelAll.MaxLength = 250;
            this.txtDescDelAll.Name = "txtDescDelAll";
            this.txtDescDelAll.Size = new System.Drawing.Size(354, 27);
            this.txtDescDelAll.TabIndex = 17;
            this.txtDescDelAll.WatermarkText = "شرح حذف سرویس";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX18.Location = new System.Drawing.Point(366, 114);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(115, 23);
            this.labelX18.TabIndex = 18;
            this.labelX18.Text = "شرح حذف سرویس ها";
            // 
            // btnMoveAll
            // 
            this.btnMoveAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMoveAll.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMoveAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveAll.Enabled = false;
            this.btnMoveAll.Image = BrameZa.Properties.Resources.Folder_Open_icon;
            this.btnMoveAll.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnMoveAll.Location = new System.Drawing.Point(4, 213);
            this.btnMoveAll.Name = "btnMoveAll";
            this.btnMoveAll.Size = new System.Drawing.Size(147, 32);
            this.btnMoveAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMoveAll.TabIndex = 10;
            this.btnMoveAll.Text = "انتقال همه سرویس";
            // 
            // btnDelOne
            // 
            this.btnDelOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelOne.BackColor = System.Drawing.Color.Transparent;
            this.btnDelOne.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelOne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelOne.Enabled = false;
            this.btnDelOne.Image = BrameZa.Properties.Resources.del5T;
            this.btnDelOne.ImageFixedSize = new System.Drawing.Size(20, 28);
            this.btnDelOne.Location = new System.Drawing.Point(4, 39);
            this.btnDelOne.Name = "btnDelOne";
            this.btnDelOne.Size = new System.Drawing.Size(147, 32);
            this.btnDelOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelOne.TabIndex = 10;
            this.btnDelOne.Text = "حذف سرویس انتخابی";
            this.btnDelOne.Click += new System.EventHandler(this.btnDelOne_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDelAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelAll.Enabled = false;
            this.btnDelAll.Image = BrameZa.Properties.Resources.del4T;
            this.btnDelAll.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnDelAll.Location = new System.Drawing.Point(4, 74);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(147, 32);
            this.btnDelAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelAll.TabIndex = 10;
            this.btnDelAll.Text = "حذف همه سرویس";
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnMoveOne
            // 
            this.btnMoveOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMoveOne.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveOne.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMoveOne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveOne.Enabled = false;
            this.btnMoveOne.Image = BrameZa.Properties.Resources.next11T;
            this.btnMoveOne.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnMoveOne.Location = new System.Drawing.Point(5, 175);
            this.btnMoveOne.Name = "btnMoveOne";
            this.btnMoveOne.Size = new System.Drawing.Size(146, 32);
            this.btnMoveOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMoveOne.TabIndex = 10;
            this.btnMoveOne.Text = "انتقال سرویس انتخابی";
            this.btnMoveOne.Click += new System.EventHandler(this.btnMoveOne_Click);
            // 
            // btnHideMenu
            // 
            this.btnHideMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHideMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHideMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideMenu.Image = BrameZa.Properties.Resources._1119;
            this.btnHideMenu.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnHideMenu.Location = new System.Drawing.Point(3, 3);
            this.btnHideMenu.Name = "btnHideMenu";
            this.btnHideMenu.Size = new System.Drawing.Size(26, 27);
            this.btnHideMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHideMenu.TabIndex = 52;
            this.btnHideMenu.Tooltip = "خروج از فرم جاری Esc";
            this.btnHideMenu.Click += new System.EventHandler(this.btnHideMenu_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveData.Image")));
            this.btnSaveData.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnSaveData.Location = new System.Drawing.Point(3, 3);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(28, 27);
            this.btnSaveData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveData.TabIndex = 10;
            this.btnSaveData.Tooltip = "ذخیره مشترک با اطلاعات وارد شدهCtrl+S";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = BrameZa.Properties.Resources.wsecedit_dll_05_13;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(94, 53);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnRefresh.TabIndex = 50;
            this.btnRefresh.Text = "نمایش";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnMove
            // 
            this.btnMove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMove.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMove.Enabled = false;
            this.btnMove.Image = BrameZa.Properties.Resources.Change7T;
            this.btnMove.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnMove.Location = new System.Drawing.Point(160, 246);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(141, 28);
            this.btnMove.TabIndex = 50;
            this.btnMove.Text = "انتقال و حذف";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnRepet
            // 
            this.btnRepet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRepet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnRepet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepet.Enabled = false;
            this.btnRepet.Image = BrameZa.Properties.Resources.Move02T;
            this.btnRepet.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnRepet.Location = new System.Drawing.Point(12, 246);
            this.btnRepet.Name = "btnRepet";
            this.btnRepet.Size = new System.Drawing.Size(141, 28);
            this.btnRepet.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnRepet.TabIndex = 50;
            this.btnRepet.Text = "تکرار سرویس";
            this.btnRepet.Click += new System.EventHandler(this.btnRepet_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = BrameZa.Properties.Resources.new1;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnNew.Location = new System.Drawing.Point(407, 241);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(32, 32);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 20;
            this.btnNew.Tooltip = "ایجاد سرویس جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnSave.Location = new System.Drawing.Point(355, 241);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(32, 32);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 10;
            this.btnSave.Tooltip = "ذخیره مشترک با اطلاعات وارد شدهCtrl+S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX20.Location = new System.Drawing.Point(363, 290);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(115, 23);
            this.labelX20.TabIndex = 18;
            this.labelX20.Text = "انتقال به";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTedadEnteghal
            // 
            this.txtTedadEnteghal.Border.Class = "TextBoxBorder";
            this.txtTedadEnteghal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedadEnteghal.FocusHighlightEnabled = true;
            this.txtTedadEnteghal.Location = new System.Drawing.Point(308, 286);
            this.txtTedadEnteghal.MaxLength = 250;
            this.txtTedadEnteghal.Name = "txtTedadEnteghal";
            this.txtTedadEnteghal.Size = new System.Drawing.Size(49, 27);
            this.txtTedadEnteghal.TabIndex = 17;
            this.txtTedadEnteghal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTedadEnteghal.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtTedadEnteghal.WatermarkText = " روز";
            this.txtTedadEnteghal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedadEnteghal_KeyPress);
            // 
            // labelX21
            // 
            this.labelX21.Anchor = System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX21.Location = new System.Drawing.Point(216, 290);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(86, 23);
            this.labelX21.TabIndex = 18;
            this.labelX21.Text = "روز بعد";
            // 
            // FrmTaghvimKari
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1044, 719);
            this.Controls.Add(this.pnlMove);
            this.Controls.Add(this.pnlRepet);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlNoTaghvim);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.gridTaghvimSub);
            this.Controls.Add(this.gridTaghvim);
            this.Controls.Add(this.pnlTabData);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTaghvimKari";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقویم کاری";
            this.Load += new System.EventHandler(this.FrmTaghvimKari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridTaghvim)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlNoTaghvim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTaghvimSub)).EndInit();
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabData)).EndInit();
            this.pnlTabData.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridKhadamat)).EndInit();
            this.pnlRepet.ResumeLayout(false);
            this.pnlRepet.PerformLayout();
            this.pnlMove.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
