/*
 * Builds a right-to-left report form with filters, a report list, a result grid and total labels,
 * and wires their events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmRepKhadamat : Form
    {
        /// <summary>
        /// Grid BeginInit and panel SuspendLayout calls bracket all property setup and are closed
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepKhadamat));
            this.GridRepName = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.RepNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFilter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblDesc = new DevComponents.DotNetBar.LabelX();
            this.cmbPer = new System.Windows.Forms.ComboBox();
            this.cmbKarbar = new System.Windows.Forms.ComboBox();
            this.cmbDasteh = new System.Windows.Forms.ComboBox();
            this.cmbShamel = new System.Windows.Forms.ComboBox();
            this.cmbTasviyeh = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnYear = new DevComponents.DotNetBar.ButtonX();
            this.btnMonth = new DevComponents.DotNetBar.ButtonX();
            this.btnToDay = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectKharidar = new DevComponents.DotNetBar.ButtonX();
            this.txtNameKh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPer = new DevComponents.DotNetBar.LabelX();
            this.txtCodeKh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblKarbar = new DevComponents.DotNetBar.LabelX();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.lblDasteh = new DevComponents.DotNetBar.LabelX();
            this.lblShamel = new DevComponents.DotNetBar.LabelX();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.lblTasviyeh = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.GridRep = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRepDesing = new DevComponents.DotNetBar.ButtonX();
            this.lblSum12 = new DevComponents.DotNetBar.LabelX();
            this.lblSum10 = new DevComponents.DotNetBar.LabelX();
            this.lbl12 = new DevComponents.DotNetBar.LabelX();
            this.lblSum09 = new DevComponents.DotNetBar.LabelX();
            this.lblSum07 = new DevComponents.DotNetBar.LabelX();
            this.lblSum06 = new DevComponents.DotNetBar.LabelX();
            this.lbl09 = new DevComponents.DotNetBar.LabelX();
            this.lbl10 = new DevComponents.DotNetBar.LabelX();
            this.lbl07 = new DevComponents.DotNetBar.LabelX();
            this.lblSum11 = new DevComponents.DotNetBar.LabelX();
            this.lbl06 = new DevComponents.DotNetBar.LabelX();
            this.lbl11 = new DevComponents.DotNetBar.LabelX();
            this.lblSum08 = new DevComponents.DotNetBar.LabelX();
            this.lbl08 = new DevComponents.DotNetBar.LabelX();
            this.lblSum05 = new DevComponents.DotNetBar.LabelX();
            this.lbl05 = new DevComponents.DotNetBar.LabelX();
            this.lblSumPorsant = new DevComponents.DotNetBar.LabelX();
            this.lblSumBed = new DevComponents.DotNetBar.LabelX();
            this.lblPorsant = new DevComponents.DotNetBar.LabelX();
            this.lbl14 = new DevComponents.DotNetBar.LabelX();
            this.lblSumAnam = new DevComponents.DotNetBar.LabelX();
            this.lblAnam = new DevComponents.DotNetBar.LabelX();
            this.lblSumBes = new DevComponents.DotNetBar.LabelX();
            this.lbl13 = new DevComponents.DotNetBar.LabelX();
            this.lblSum01 = new DevComponents.DotNetBar.LabelX();
            this.lbl01 = new DevComponents.DotNetBar.LabelX();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.btnPrinter = new DevComponents.DotNetBar.ButtonX();
            this.lblMarkaz = new DevComponents.DotNetBar.LabelX();
            this.cmbMarkaz = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridRepName)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRep)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridRepName
            // 
            this.GridRepName.AllowUserToAddRows = false;
            this.GridRepName.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.GridRepName.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridRepName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRepName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridRepName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RepNumber,
            this.RepName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridRepName.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridRepName.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridRepName.Location = new System.Drawing.Point(608, 3);
            this.GridRepName.Name = "GridRepName";
            this.GridRepName.ReadOnly = true;
            this.GridRepName.RowHeadersVisible = false;
            this.GridRepName.RowHeadersWidth = 25;
            this.GridRepName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridRepName.Size = new System.Drawing.Size(357, 464);
            this.GridRepName.TabIndex = 1;
            this.GridRepName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GridRepName_MouseClick);
            // 
            // RepNumber
            // 
            this.RepNumber.HeaderText = "شماره";
            this.RepNumber.Name = "RepNumber";
            this.RepNumber.ReadOnly = true;
            this.RepNumber.Width = 50;
            // 
            // RepName
            // 
            this.RepName.HeaderText = "نام گزارش";
            this.RepName.Name = "RepName";
            this.RepName.ReadOnly = true;
            this.RepName.Width = 300;
            // 
            // grpFilter
            // 
            this.grpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpFilter.Controls.Add(this.lblDesc);
            this.grpFilter.Controls.Add(this.cmbPer);
            this.grpFilter.Controls.Add(this.cmbMarkaz);
            this.grpFilter.Controls.Add(this.cmbKarbar);
            this.grpFilter.Controls.Add(this.cmbDasteh);
            this.grpFilter.Controls.Add(this.cmbShamel);
            this.grpFilter.Controls.Add(this.cmbTasviyeh);
            this.grpFilter.Controls.Add(this.btnRefresh);
            this.grpFilter.Controls.Add(this.btnYear);
            this.grpFilter.Controls.Add(this.btnMonth);
            this.grpFilter.Controls.Add(this.btnToDay);
            this.grpFilter.Controls.Add(this.btnSelectKharidar);
            this.grpFilter.Controls.Add(this.txtNameKh);
            this.grpFilter.Controls.Add(this.lblPer);
            this.grpFilter.Controls.Add(this.lblMarkaz);
            this.grpFilter.Controls.Add(this.txtCodeKh);
            this.grpFilter.Controls.Add(this.lblKarbar);
            this.grpFilter.Controls.Add(this.txtDateFactorTa);
            this.grpFilter.Controls.Add(this.lblDasteh);
            this.grpFilter.Controls.Add(this.lblShamel);
            this.grpFilter.Controls.Add(this.txtDateFactorAz);
            this.grpFilter.Controls.Add(this.lblTasviyeh);
            this.grpFilter.Controls.Add(this.labelX5);
            this.grpFilter.Controls.Add(this.labelX9);
            this.grpFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpFilter.Location = new System.Drawing.Point(2, 3);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(600, 162);
            this.grpFilter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpFilter.Style.BackColorGradientAngle = 90;
            this.grpFilter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpFilter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderBottomWidth = 1;
            this.grpFilter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpFilter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderLeftWidth = 1;
            this.grpFilter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderRightWidth = 1;
            this.grpFilter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderTopWidth = 1;
            this.grpFilter.Style.CornerDiameter = 4;
            this.grpFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpFilter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpFilter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpFilter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpFilter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpFilter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpFilter.TabIndex = 2;
            // 
            // lblDesc
            // 
            this.lblDesc.BackColor = System.Drawing.Color.LightPink;
            this.lblDesc.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderBottomWidth = 1;
            this.lblDesc.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblDesc.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderLeftWidth = 1;
            this.lblDesc.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderRightWidth = 1;
            this.lblDesc.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderTopWidth = 1;
            this.lblDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDesc.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDesc.Location = new System.Drawing.Point(3, 124);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(398, 28);
            this.lblDesc.TabIndex = 48;
            this.lblDesc.Text = "گزارش انتخابی برای نسخه خریداری شده فعال نمی باشد";
            this.lblDesc.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDesc.Visible = false;
            // 
            // cmbPer
            // 
            this.cmbPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPer.FormattingEnabled = true;
            this.cmbPer.Location = new System.Drawing.Point(137, 93);
            this.cmbPer.Name = "cmbPer";
            this.cmbPer.Size = new System.Drawing.Size(156, 28);
            this.cmbPer.TabIndex = 44;
            this.cmbPer.SelectedIndexChanged += new System.EventHandler(this.cmbPer_SelectedIndexChanged);
            this.cmbPer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPer_KeyDown);
            // 
            // cmbKarbar
            // 
            this.cmbKarbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbKarbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKarbar.FormattingEnabled = true;
            this.cmbKarbar.Location = new System.Drawing.Point(405, 124);
            this.cmbKarbar.Name = "cmbKarbar";
            this.cmbKarbar.Size = new System.Drawing.Size(135, 28);
            this.cmbKarbar.TabIndex = 44;
            this.cmbKarbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKarbar_KeyDown);
            // 
            // cmbDasteh
            // 
            this.cmbDasteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDasteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDasteh.FormattingEnabled = true;
            this.cmbDasteh.Location = new System.Drawing.Point(137, 62);
            this.cmbDasteh.Name = "cmbDasteh";
            this.cmbDasteh.Size = new System.Drawing.Size(156, 28);
            this.cmbDasteh.TabIndex = 44;
            this.cmbDasteh.SelectedIndexChanged += new System.EventHandler(this.cmbDasteh_SelectedIndexChanged);
            this.cmbDasteh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDasteh_KeyDown);
            // 
            // cmbShamel
            // 
            this.cmbShamel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShamel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShamel.FormattingEnabled = true;
            this.cmbShamel.Items.AddRange(new object[] {
            "همه",
            "فقط تحویل شده ها",
            "فقط آماده شده ها",
            "تحویل نشده ها",
            "آماده نشده ها"});
            this.cmbShamel.Location = new System.Drawing.Point(405, 93);
            this.cmbShamel.Name = "cmbShamel";
            this.cmbShamel.Size = new System.Drawing.Size(135, 28);
            this.cmbShamel.TabIndex = 44;
            this.cmbShamel.SelectedIndexChanged += new System.EventHandler(this.cmbShamel_SelectedIndexChanged);
            // 
            // cmbTasviyeh
            // 
            this.cmbTasviyeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTasviyeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasviyeh.FormattingEnabled = true;
            this.cmbTasviyeh.Items.AddRange(new object[] {
            "همه",
            "تسویه شده ها",
            "تسویه نشده ها"});
            this.cmbTasviyeh.Location = new System.Drawing.Point(405, 62);
            this.cmbTasviyeh.Name = "cmbTasviyeh";
            this.cmbTasviyeh.Size = new System.Drawing.Size(135, 28);
            this.cmbTasviyeh.TabIndex = 44;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnRefresh.Location = new System.Drawing.Point(3, 66);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(128, 55);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 43;
            this.btnRefresh.Text = "نمایش اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnYear
            // 
            this.btnYear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYear.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnYear.Location = new System.Drawing.Point(355, 4);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(46, 52);
            this.btnYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYear.TabIndex = 40;
            this.btnYear.Text = "سال مالی";
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonth.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMonth.Location = new System.Drawing.Point(405, 33);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(41, 23);
            this.btnMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMonth.TabIndex = 41;
            this.btnMonth.Text = "ماه جاری";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnToDay
            // 
            this.btnToDay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToDay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnToDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToDay.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnToDay.Location = new System.Drawing.Point(405, 4);
            this.btnToDay.Name = "btnToDay";
            this.btnToDay.Size = new System.Drawing.Size(41, 23);
            this.btnToDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnToDay.TabIndex = 42;
            this.btnToDay.Text = "امروز";
            this.btnToDay.Click += new System.EventHandler(this.btnToDay_Click);
            // 
            // btnSelectKharidar
            // 
            this.btnSelectKharidar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectKharidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectKharidar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectKharidar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectKharidar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelectKharidar.Location = new System.Drawing.Point(297, 4);
            this.btnSelectKharidar.Name = "btnSelectKharidar";
            this.btnSelectKharidar.Size = new System.Drawing.Size(54, 20);
            this.btnSelectKharidar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectKharidar.TabIndex = 39;
            this.btnSelectKharidar.Text = "مشتری";
            this.btnSelectKharidar.Click += new System.EventHandler(this.btnSelectKharidar_Click);
            // 
            // txtNameKh
            // 
            this.txtNameKh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameKh.Border.Class = "TextBoxBorder";
            this.txtNameKh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameKh.Enabled = false;
            this.txtNameKh.FocusHighlightEnabled = true;
            this.txtNameKh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNameKh.Location = new System.Drawing.Point(3, 4);
            this.txtNameKh.Name = "txtNameKh";
            this.txtNameKh.PreventEnterBeep = true;
            this.txtNameKh.Size = new System.Drawing.Size(228, 21);
            this.txtNameKh.TabIndex = 38;
            this.txtNameKh.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNameKh.WatermarkText = "نام";
            // 
            // lblPer
            // 
            this.lblPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPer.BackColor = System.Drawing.Color.Transparent;
            this.lblPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPer.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPer.Location = new System.Drawing.Point(299, 97);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(75, 19);
            this.lblPer.TabIndex = 35;
            this.lblPer.Text = "خدمات دهنده";
            this.lblPer.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCodeKh
            // 
            this.txtCodeKh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeKh.Border.Class = "TextBoxBorder";
            this.txtCodeKh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKh.FocusHighlightEnabled = true;
            this.txtCodeKh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeKh.Location = new System.Drawing.Point(232, 4);
            this.txtCodeKh.Name = "txtCodeKh";
            this.txtCodeKh.PreventEnterBeep = true;
            this.txtCodeKh.Size = new System.Drawing.Size(61, 21);
            this.txtCodeKh.TabIndex = 37;
            this.txtCodeKh.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeKh.WatermarkText = "کد";
            this.txtCodeKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKh_KeyDown);
            this.txtCodeKh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKh_KeyPress);
            this.txtCodeKh.Leave += new System.EventHandler(this.txtCodeKh_Leave);
            // 
            // lblKarbar
            // 
            this.lblKarbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKarbar.BackColor = System.Drawing.Color.Transparent;
            this.lblKarbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblKarbar.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKarbar.Location = new System.Drawing.Point(546, 128);
            this.lblKarbar.Name = "lblKarbar";
            this.lblKarbar.Size = new System.Drawing.Size(41, 19);
            this.lblKarbar.TabIndex = 35;
            this.lblKarbar.Text = "کاربر";
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorTa.Location = new System.Drawing.Point(450, 31);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorTa.TabIndex = 33;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // lblDasteh
            // 
            this.lblDasteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDasteh.BackColor = System.Drawing.Color.Transparent;
            this.lblDasteh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDasteh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDasteh.Location = new System.Drawing.Point(299, 66);
            this.lblDasteh.Name = "lblDasteh";
            this.lblDasteh.Size = new System.Drawing.Size(100, 19);
            this.lblDasteh.TabIndex = 35;
            this.lblDasteh.Text = "دسته بندی";
            this.lblDasteh.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblShamel
            // 
            this.lblShamel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShamel.BackColor = System.Drawing.Color.Transparent;
            this.lblShamel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShamel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShamel.Location = new System.Drawing.Point(546, 97);
            this.lblShamel.Name = "lblShamel";
            this.lblShamel.Size = new System.Drawing.Size(41, 19);
            this.lblShamel.TabIndex = 35;
            this.lblShamel.Text = "شامل";
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorAz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorAz.Location = new System.Drawing.Point(450, 3);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorAz.TabIndex = 34;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // lblTasviyeh
            // 
            this.lblTasviyeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTasviyeh.BackColor = System.Drawing.Color.Transparent;
            this.lblTasviyeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTasviyeh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTasviyeh.Location = new System.Drawing.Point(546, 66);
            this.lblTasviyeh.Name = "lblTasviyeh";
            this.lblTasviyeh.Size = new System.Drawing.Size(41, 19);
            this.lblTasviyeh.TabIndex = 35;
            this.lblTasviyeh.Text = "تسویه";
            // 
            // labelX5
            // 
            this.labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.Location = new System.Drawing.Point(546, 34);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(37, 19);
            this.labelX5.TabIndex = 35;
            this.labelX5.Text = "تا تاریخ";
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX9.Location = new System.Drawing.Point(546, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(37, 23);
            this.labelX9.TabIndex = 36;
            this.labelX9.Text = "از تاریخ";
            // 
            // GridRep
            // 
            this.GridRep.AllowUserToAddRows = false;
            this.GridRep.AllowUserToDeleteRows = false;
            this.GridRep.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GridRep.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridRep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridRep.DefaultCellStyle = dataGridViewCellStyle4;
            this.GridRep.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridRep.Location = new System.Drawing.Point(2, 171);
            this.GridRep.Name = "GridRep";
            this.GridRep.ReadOnly = true;
            this.GridRep.RowHeadersWidth = 25;
            this.GridRep.Size = new System.Drawing.Size(602, 296);
            this.GridRep.TabIndex = 3;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnRepDesing);
            this.groupPanel2.Controls.Add(this.lblSum12);
            this.groupPanel2.Controls.Add(this.lblSum10);
            this.groupPanel2.Controls.Add(this.lbl12);
            this.groupPanel2.Controls.Add(this.lblSum09);
            this.groupPanel2.Controls.Add(this.lblSum07);
            this.groupPanel2.Controls.Add(this.lblSum06);
            this.groupPanel2.Controls.Add(this.lbl09);
            this.groupPanel2.Controls.Add(this.lbl10);
            this.groupPanel2.Controls.Add(this.lbl07);
            this.groupPanel2.Controls.Add(this.lblSum11);
            this.groupPanel2.Controls.Add(this.lbl06);
            this.groupPanel2.Controls.Add(this.lbl11);
            this.groupPanel2.Controls.Add(this.lblSum08);
            this.groupPanel2.Controls.Add(this.lbl08);
            this.groupPanel2.Controls.Add(this.lblSum05);
            this.groupPanel2.Controls.Add(this.lbl05);
            this.groupPanel2.Controls.Add(this.lblSumPorsant);
            this.groupPanel2.Controls.Add(this.lblSumBed);
            this.groupPanel2.Controls.Add(this.lblPorsant);
            this.groupPanel2.Controls.Add(this.lbl14);
            this.groupPanel2.Controls.Add(this.lblSumAnam);
            this.groupPanel2.Controls.Add(this.lblAnam);
            this.groupPanel2.Controls.Add(this.lblSumBes);
            this.groupPanel2.Controls.Add(this.lbl13);
            this.groupPanel2.Controls.Add(this.lblSum01);
            this.groupPanel2.Controls.Add(this.lbl01);
            this.groupPanel2.Controls.Add(this.lblCount);
            this.groupPanel2.Controls.Add(this.btnPrinter);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(2, 472);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(963, 90);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 4;
            // 
            // btnRepDesing
            // 
            this.btnRepDesing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepDesing.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRepDesing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepDesing.Image = global::BrameZa.Properties.Resources.Printer14;
            this.btnRepDesing.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRepDesing.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRepDesing.Location = new System.Drawing.Point(99, 45);
            this.btnRepDesing.Name = "btnRepDesing";
            this.btnRepDesing.Size = new System.Drawing.Size(47, 39);
            this.btnRepDesing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepDesing.TabIndex = 77;
            this.btnRepDesing.Tooltip = "نمایش فایل گزارش در حالت طراحی";
            this.btnRepDesing.Click += new System.EventHandler(this.btnRepDesing_Click);
            // 
            // lblSum12
            // 
            this.lblSum12.BackColor = System.Drawing.Color.LightPink;
            this.lblSum12.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum12.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum12.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum12.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum12.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum12.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum12.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum12.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum12.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum12.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum12.Location = new System.Drawing.Point(156, 61);
            this.lblSum12.Name = "lblSum12";
            this.lblSum12.Size = new System.Drawing.Size(126, 23);
            this.lblSum12.TabIndex = 48;
            // 
            // lblSum10
            // 
            this.lblSum10.BackColor = System.Drawing.Color.LightGreen;
            this.lblSum10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum10.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum10.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum10.Location = new System.Drawing.Point(420, 61);
            this.lblSum10.Name = "lblSum10";
            this.lblSum10.Size = new System.Drawing.Size(126, 23);
            this.lblSum10.TabIndex = 48;
            // 
            // lbl12
            // 
            this.lbl12.BackColor = System.Drawing.Color.Transparent;
            this.lbl12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl12.Location = new System.Drawing.Point(156, 42);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(126, 17);
            this.lbl12.TabIndex = 51;
            this.lbl12.Text = "جمع مانده";
            this.lbl12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSum09
            // 
            this.lblSum09.BackColor = System.Drawing.Color.PaleGreen;
            this.lblSum09.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum09.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum09.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum09.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum09.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum09.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum09.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum09.Location = new System.Drawing.Point(5, 16);
            this.lblSum09.Name = "lblSum09";
            this.lblSum09.Size = new System.Drawing.Size(115, 23);
            this.lblSum09.TabIndex = 48;
            // 
            // lblSum07
            // 
            this.lblSum07.BackColor = System.Drawing.Color.PaleGreen;
            this.lblSum07.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum07.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum07.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum07.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum07.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum07.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum07.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum07.Location = new System.Drawing.Point(223, 16);
            this.lblSum07.Name = "lblSum07";
            this.lblSum07.Size = new System.Drawing.Size(115, 23);
            this.lblSum07.TabIndex = 48;
            // 
            // lblSum06
            // 
            this.lblSum06.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum06.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum06.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum06.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum06.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum06.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum06.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum06.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum06.Location = new System.Drawing.Point(377, 16);
            this.lblSum06.Name = "lblSum06";
            this.lblSum06.Size = new System.Drawing.Size(92, 23);
            this.lblSum06.TabIndex = 48;
            // 
            // lbl09
            // 
            this.lbl09.BackColor = System.Drawing.Color.Transparent;
            this.lbl09.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl09.Location = new System.Drawing.Point(5, -3);
            this.lbl09.Name = "lbl09";
            this.lbl09.Size = new System.Drawing.Size(115, 17);
            this.lbl09.TabIndex = 51;
            this.lbl09.Text = "مبلغ نهایی دریافتی";
            this.lbl09.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl10
            // 
            this.lbl10.BackColor = System.Drawing.Color.Transparent;
            this.lbl10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl10.Location = new System.Drawing.Point(420, 42);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(128, 17);
            this.lbl10.TabIndex = 51;
            this.lbl10.Text = "جمع دریافتی پوز";
            this.lbl10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl07
            // 
            this.lbl07.BackColor = System.Drawing.Color.Transparent;
            this.lbl07.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl07.Location = new System.Drawing.Point(223, -3);
            this.lbl07.Name = "lbl07";
            this.lbl07.Size = new System.Drawing.Size(115, 17);
            this.lbl07.TabIndex = 51;
            this.lbl07.Text = "جمع کل دریافتی ها";
            this.lbl07.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSum11
            // 
            this.lblSum11.BackColor = System.Drawing.Color.LightGreen;
            this.lblSum11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum11.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum11.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum11.Location = new System.Drawing.Point(290, 61);
            this.lblSum11.Name = "lblSum11";
            this.lblSum11.Size = new System.Drawing.Size(126, 23);
            this.lblSum11.TabIndex = 48;
            // 
            // lbl06
            // 
            this.lbl06.BackColor = System.Drawing.Color.Transparent;
            this.lbl06.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl06.Location = new System.Drawing.Point(377, -3);
            this.lbl06.Name = "lbl06";
            this.lbl06.Size = new System.Drawing.Size(94, 17);
            this.lbl06.TabIndex = 51;
            this.lbl06.Text = "جمع مالیات";
            this.lbl06.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl11
            // 
            this.lbl11.BackColor = System.Drawing.Color.Transparent;
            this.lbl11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl11.Location = new System.Drawing.Point(290, 42);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(126, 17);
            this.lbl11.TabIndex = 51;
            this.lbl11.Text = "جمع دریافتی نقد";
            this.lbl11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSum08
            // 
            this.lblSum08.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum08.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum08.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum08.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum08.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum08.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum08.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum08.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum08.Location = new System.Drawing.Point(126, 16);
            this.lblSum08.Name = "lblSum08";
            this.lblSum08.Size = new System.Drawing.Size(92, 23);
            this.lblSum08.TabIndex = 48;
            // 
            // lbl08
            // 
            this.lbl08.BackColor = System.Drawing.Color.Transparent;
            this.lbl08.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl08.Location = new System.Drawing.Point(126, -3);
            this.lbl08.Name = "lbl08";
            this.lbl08.Size = new System.Drawing.Size(94, 17);
            this.lbl08.TabIndex = 51;
            this.lbl08.Text = "جمع تخفیف";
            this.lbl08.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSum05
            // 
            this.lblSum05.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum05.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum05.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum05.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum05.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum05.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum05.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum05.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum05.Location = new System.Drawing.Point(471, 16);
            this.lblSum05.Name = "lblSum05";
            this.lblSum05.Size = new System.Drawing.Size(92, 23);
            this.lblSum05.TabIndex = 48;
            // 
            // lbl05
            // 
            this.lbl05.BackColor = System.Drawing.Color.Transparent;
            this.lbl05.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl05.Location = new System.Drawing.Point(471, -3);
            this.lbl05.Name = "lbl05";
            this.lbl05.Size = new System.Drawing.Size(94, 17);
            this.lbl05.TabIndex = 51;
            this.lbl05.Text = "جمع سایر";
            this.lbl05.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSumPorsant
            // 
            this.lblSumPorsant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSumPorsant.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumPorsant.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSumPorsant.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSumPorsant.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumPorsant.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSumPorsant.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumPorsant.BackgroundStyle.BorderRightWidth = 1;
            this.lblSumPorsant.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumPorsant.BackgroundStyle.BorderTopWidth = 1;
            this.lblSumPorsant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSumPorsant.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumPorsant.Location = new System.Drawing.Point(572, 60);
            this.lblSumPorsant.Name = "lblSumPorsant";
            this.lblSumPorsant.Size = new System.Drawing.Size(92, 23);
            this.lblSumPorsant.TabIndex = 48;
            // 
            // lblSumBed
            // 
            this.lblSumBed.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSumBed.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBed.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSumBed.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSumBed.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBed.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSumBed.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBed.BackgroundStyle.BorderRightWidth = 1;
            this.lblSumBed.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBed.BackgroundStyle.BorderTopWidth = 1;
            this.lblSumBed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSumBed.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumBed.Location = new System.Drawing.Point(765, 60);
            this.lblSumBed.Name = "lblSumBed";
            this.lblSumBed.Size = new System.Drawing.Size(92, 23);
            this.lblSumBed.TabIndex = 48;
            // 
            // lblPorsant
            // 
            this.lblPorsant.BackColor = System.Drawing.Color.Transparent;
            this.lblPorsant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPorsant.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPorsant.Location = new System.Drawing.Point(572, 41);
            this.lblPorsant.Name = "lblPorsant";
            this.lblPorsant.Size = new System.Drawing.Size(94, 17);
            this.lblPorsant.TabIndex = 51;
            this.lblPorsant.Text = "جمع پورسانت";
            this.lblPorsant.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl14
            // 
            this.lbl14.BackColor = System.Drawing.Color.Transparent;
            this.lbl14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl14.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl14.Location = new System.Drawing.Point(765, 41);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(94, 17);
            this.lbl14.TabIndex = 51;
            this.lbl14.Text = "دریافت بستانکاری قبل";
            this.lbl14.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSumAnam
            // 
            this.lblSumAnam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblSumAnam.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumAnam.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSumAnam.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSumAnam.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumAnam.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSumAnam.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumAnam.BackgroundStyle.BorderRightWidth = 1;
            this.lblSumAnam.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumAnam.BackgroundStyle.BorderTopWidth = 1;
            this.lblSumAnam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSumAnam.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumAnam.Location = new System.Drawing.Point(667, 60);
            this.lblSumAnam.Name = "lblSumAnam";
            this.lblSumAnam.Size = new System.Drawing.Size(92, 23);
            this.lblSumAnam.TabIndex = 48;
            // 
            // lblAnam
            // 
            this.lblAnam.BackColor = System.Drawing.Color.Transparent;
            this.lblAnam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAnam.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAnam.Location = new System.Drawing.Point(667, 41);
            this.lblAnam.Name = "lblAnam";
            this.lblAnam.Size = new System.Drawing.Size(94, 17);
            this.lblAnam.TabIndex = 51;
            this.lblAnam.Text = "جمع انعام";
            this.lblAnam.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSumBes
            // 
            this.lblSumBes.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSumBes.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBes.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSumBes.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSumBes.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBes.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSumBes.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBes.BackgroundStyle.BorderRightWidth = 1;
            this.lblSumBes.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumBes.BackgroundStyle.BorderTopWidth = 1;
            this.lblSumBes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSumBes.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumBes.Location = new System.Drawing.Point(860, 60);
            this.lblSumBes.Name = "lblSumBes";
            this.lblSumBes.Size = new System.Drawing.Size(92, 23);
            this.lblSumBes.TabIndex = 48;
            // 
            // lbl13
            // 
            this.lbl13.BackColor = System.Drawing.Color.Transparent;
            this.lbl13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl13.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl13.Location = new System.Drawing.Point(860, 41);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(94, 17);
            this.lbl13.TabIndex = 51;
            this.lbl13.Text = "پرداخت بدهکاری قبل";
            this.lbl13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSum01
            // 
            this.lblSum01.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum01.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum01.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum01.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum01.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum01.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum01.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum01.Location = new System.Drawing.Point(569, 16);
            this.lblSum01.Name = "lblSum01";
            this.lblSum01.Size = new System.Drawing.Size(113, 23);
            this.lblSum01.TabIndex = 48;
            // 
            // lbl01
            // 
            this.lbl01.BackColor = System.Drawing.Color.Transparent;
            this.lbl01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl01.Location = new System.Drawing.Point(569, -3);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(115, 17);
            this.lbl01.TabIndex = 51;
            this.lbl01.Text = "جمع مبلغ فاکتور";
            this.lbl01.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Location = new System.Drawing.Point(768, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(185, 23);
            this.lblCount.TabIndex = 45;
            // 
            // btnPrinter
            // 
            this.btnPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrinter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrinter.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrinter.Image = global::BrameZa.Properties.Resources.Actions_document_print_icon;
            this.btnPrinter.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnPrinter.Location = new System.Drawing.Point(5, 45);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(88, 38);
            this.btnPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrinter.TabIndex = 44;
            this.btnPrinter.Text = "چاپ گزارش";
            this.btnPrinter.Visible = false;
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // 
            // lblMarkaz
            // 
            this.lblMarkaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarkaz.BackColor = System.Drawing.Color.Transparent;
            this.lblMarkaz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMarkaz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMarkaz.Location = new System.Drawing.Point(299, 34);
            this.lblMarkaz.Name = "lblMarkaz";
            this.lblMarkaz.Size = new System.Drawing.Size(52, 19);
            this.lblMarkaz.TabIndex = 35;
            this.lblMarkaz.Text = "تعیین مرکز";
            this.lblMarkaz.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cmbMarkaz
            // 
            this.cmbMarkaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarkaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarkaz.FormattingEnabled = true;
            this.cmbMarkaz.Location = new System.Drawing.Point(137, 31);
            this.cmbMarkaz.Name = "cmbMarkaz";
            this.cmbMarkaz.Size = new System.Drawing.Size(156, 28);
            this.cmbMarkaz.TabIndex = 44;
            this.cmbMarkaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarkaz_KeyDown);
            // 
            // FrmRepKhadamat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(970, 569);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GridRep);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.GridRepName);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRepKhadamat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم گزارش گیری خدمات";
            this.Load += new System.EventHandler(this.FrmRepKhadamat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridRepName)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRep)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
