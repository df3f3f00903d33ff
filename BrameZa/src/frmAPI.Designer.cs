namespace BrameZa
{
    partial class frmAPI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAPI));
            this.btnSendRequest = new DevComponents.DotNetBar.ButtonX();
            this.txtData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timerFactorNew = new System.Windows.Forms.Timer(this.components);
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameMoshtari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobileMoshtari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumberFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurBasteBandi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurHamle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurMaliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurSayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DarsadMaliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DarsadTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnViewItem = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.btnPrint = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.pnlFilter = new DevComponents.DotNetBar.PanelEx();
            this.pnlInternet = new DevComponents.DotNetBar.PanelEx();
            this.pnlNoOnline = new DevComponents.DotNetBar.PanelEx();
            this.btnYear = new DevComponents.DotNetBar.ButtonX();
            this.btnMonth = new DevComponents.DotNetBar.ButtonX();
            this.btnToDay = new DevComponents.DotNetBar.ButtonX();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnlSet = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtSoundLong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkMojodi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSynceMenu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSynceCustom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlarmSound = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlarmWin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSaleOnline = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.timerInternet = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSendRequest
            // 
            this.btnSendRequest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendRequest.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSendRequest.Location = new System.Drawing.Point(53, 5);
            this.btnSendRequest.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSendRequest.Name = "btnSendRequest";
            this.btnSendRequest.Size = new System.Drawing.Size(133, 28);
            this.btnSendRequest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSendRequest.TabIndex = 0;
            this.btnSendRequest.Text = "SendRequest";
            this.btnSendRequest.Click += new System.EventHandler(this.btnSendRequest_Click);
            // 
            // txtData
            // 
            this.txtData.Border.Class = "TextBoxBorder";
            this.txtData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtData.Location = new System.Drawing.Point(194, 5);
            this.txtData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtData.Multiline = true;
            this.txtData.Name = "txtData";
            this.txtData.PreventEnterBeep = true;
            this.txtData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtData.Size = new System.Drawing.Size(261, 39);
            this.txtData.TabIndex = 1;
            // 
            // timerFactorNew
            // 
            this.timerFactorNew.Tick += new System.EventHandler(this.timerFactorNew_Tick);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdFactor,
            this.DateFactor,
            this.TimeFactor,
            this.NameMoshtari,
            this.MobileMoshtari,
            this.NumberFactor,
            this.CurTotal,
            this.CurBasteBandi,
            this.CurHamle,
            this.CurMaliyat,
            this.CurSayer,
            this.CurTakhfif,
            this.DarsadMaliyat,
            this.DarsadTakhfif,
            this.btnViewItem,
            this.btnPrint});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(1, 82);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.Size = new System.Drawing.Size(894, 329);
            this.GridView.TabIndex = 2;
            // 
            // IdFactor
            // 
            this.IdFactor.HeaderText = "IdFactor";
            this.IdFactor.Name = "IdFactor";
            this.IdFactor.ReadOnly = true;
            this.IdFactor.Visible = false;
            // 
            // DateFactor
            // 
            this.DateFactor.HeaderText = "تاریخ";
            this.DateFactor.Name = "DateFactor";
            this.DateFactor.ReadOnly = true;
            // 
            // TimeFactor
            // 
            this.TimeFactor.HeaderText = "زمان";
            this.TimeFactor.Name = "TimeFactor";
            this.TimeFactor.ReadOnly = true;
            this.TimeFactor.Width = 70;
            // 
            // NameMoshtari
            // 
            this.NameMoshtari.HeaderText = "نام مشتری";
            this.NameMoshtari.Name = "NameMoshtari";
            this.NameMoshtari.ReadOnly = true;
            this.NameMoshtari.Width = 180;
            // 
            // MobileMoshtari
            // 
            this.MobileMoshtari.HeaderText = "شماره همراه";
            this.MobileMoshtari.Name = "MobileMoshtari";
            this.MobileMoshtari.ReadOnly = true;
            this.MobileMoshtari.Width = 120;
            // 
            // NumberFactor
            // 
            this.NumberFactor.HeaderText = "شماره فاکتور";
            this.NumberFactor.Name = "NumberFactor";
            this.NumberFactor.ReadOnly = true;
            // 
            // CurTotal
            // 
            this.CurTotal.HeaderText = "مبلغ کل";
            this.CurTotal.Name = "CurTotal";
            this.CurTotal.ReadOnly = true;
            this.CurTotal.Width = 120;
            // 
            // CurBasteBandi
            // 
            this.CurBasteBandi.HeaderText = "بسته بندی";
            this.CurBasteBandi.Name = "CurBasteBandi";
            this.CurBasteBandi.ReadOnly = true;
            this.CurBasteBandi.Visible = false;
            // 
            // CurHamle
            // 
            this.CurHamle.HeaderText = "حمل";
            this.CurHamle.Name = "CurHamle";
            this.CurHamle.ReadOnly = true;
            this.CurHamle.Visible = false;
            // 
            // CurMaliyat
            // 
            this.CurMaliyat.HeaderText = "مالیات";
            this.CurMaliyat.Name = "CurMaliyat";
            this.CurMaliyat.ReadOnly = true;
            this.CurMaliyat.Visible = false;
            // 
            // CurSayer
            // 
            this.CurSayer.HeaderText = "سایر";
            this.CurSayer.Name = "CurSayer";
            this.CurSayer.ReadOnly = true;
            this.CurSayer.Visible = false;
            // 
            // CurTakhfif
            // 
            this.CurTakhfif.HeaderText = "تخفیف";
            this.CurTakhfif.Name = "CurTakhfif";
            this.CurTakhfif.ReadOnly = true;
            this.CurTakhfif.Visible = false;
            // 
            // DarsadMaliyat
            // 
            this.DarsadMaliyat.HeaderText = "درصدمالیات";
            this.DarsadMaliyat.Name = "DarsadMaliyat";
            this.DarsadMaliyat.ReadOnly = true;
            this.DarsadMaliyat.Visible = false;
            // 
            // DarsadTakhfif
            // 
            this.DarsadTakhfif.HeaderText = "درصدتخفیف";
            this.DarsadTakhfif.Name = "DarsadTakhfif";
            this.DarsadTakhfif.ReadOnly = true;
            this.DarsadTakhfif.Visible = false;
            // 
            // btnViewItem
            // 
            this.btnViewItem.HeaderText = "جزئیات";
            this.btnViewItem.Image = ((System.Drawing.Image)(resources.GetObject("btnViewItem.Image")));
            this.btnViewItem.Name = "btnViewItem";
            this.btnViewItem.ReadOnly = true;
            this.btnViewItem.Text = "جزئیات";
            this.btnViewItem.UseColumnTextForButtonValue = true;
            this.btnViewItem.Width = 60;
            // 
            // btnPrint
            // 
            this.btnPrint.HeaderText = "چاپ";
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(12, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ReadOnly = true;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseColumnTextForButtonValue = true;
            this.btnPrint.Width = 60;
            // 
            // pnlFilter
            // 
            this.pnlFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter.Controls.Add(this.pnlInternet);
            this.pnlFilter.Controls.Add(this.pnlNoOnline);
            this.pnlFilter.Controls.Add(this.btnYear);
            this.pnlFilter.Controls.Add(this.btnMonth);
            this.pnlFilter.Controls.Add(this.btnToDay);
            this.pnlFilter.Controls.Add(this.txtDateFactorTa);
            this.pnlFilter.Controls.Add(this.txtDateFactorAz);
            this.pnlFilter.Controls.Add(this.labelX5);
            this.pnlFilter.Controls.Add(this.labelX9);
            this.pnlFilter.Controls.Add(this.btnSendRequest);
            this.pnlFilter.Controls.Add(this.txtData);
            this.pnlFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlFilter.Location = new System.Drawing.Point(99, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(796, 74);
            this.pnlFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlFilter.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlFilter.Style.GradientAngle = 90;
            this.pnlFilter.TabIndex = 3;
            // 
            // pnlInternet
            // 
            this.pnlInternet.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlInternet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlInternet.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlInternet.Location = new System.Drawing.Point(246, 47);
            this.pnlInternet.Name = "pnlInternet";
            this.pnlInternet.Size = new System.Drawing.Size(235, 24);
            this.pnlInternet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlInternet.Style.BackColor1.Color = System.Drawing.Color.Red;
            this.pnlInternet.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnlInternet.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlInternet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlInternet.Style.ForeColor.Color = System.Drawing.Color.White;
            this.pnlInternet.Style.GradientAngle = 90;
            this.pnlInternet.TabIndex = 46;
            this.pnlInternet.Text = "اتصال اینترنت برقرار نمی باشد";
            this.pnlInternet.Visible = false;
            // 
            // pnlNoOnline
            // 
            this.pnlNoOnline.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlNoOnline.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlNoOnline.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlNoOnline.Location = new System.Drawing.Point(5, 47);
            this.pnlNoOnline.Name = "pnlNoOnline";
            this.pnlNoOnline.Size = new System.Drawing.Size(235, 24);
            this.pnlNoOnline.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlNoOnline.Style.BackColor1.Color = System.Drawing.Color.Red;
            this.pnlNoOnline.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnlNoOnline.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlNoOnline.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlNoOnline.Style.ForeColor.Color = System.Drawing.Color.White;
            this.pnlNoOnline.Style.GradientAngle = 90;
            this.pnlNoOnline.TabIndex = 46;
            this.pnlNoOnline.Text = "سیستم فروش آنلاین فعال نمی باشد";
            this.pnlNoOnline.Visible = false;
            // 
            // btnYear
            // 
            this.btnYear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYear.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnYear.Location = new System.Drawing.Point(555, 9);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(46, 24);
            this.btnYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYear.TabIndex = 43;
            this.btnYear.Text = "سال مالی";
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonth.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMonth.Location = new System.Drawing.Point(555, 38);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(46, 23);
            this.btnMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMonth.TabIndex = 44;
            this.btnMonth.Text = "ماه جاری";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnToDay
            // 
            this.btnToDay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToDay.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnToDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToDay.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnToDay.Location = new System.Drawing.Point(606, 9);
            this.btnToDay.Name = "btnToDay";
            this.btnToDay.Size = new System.Drawing.Size(46, 52);
            this.btnToDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnToDay.TabIndex = 45;
            this.btnToDay.Text = "امروز";
            this.btnToDay.Click += new System.EventHandler(this.btnToDay_Click);
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorTa.Location = new System.Drawing.Point(656, 36);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorTa.TabIndex = 37;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorAz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorAz.Location = new System.Drawing.Point(656, 8);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorAz.TabIndex = 38;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // labelX5
            // 
            this.labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.Location = new System.Drawing.Point(752, 39);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(37, 19);
            this.labelX5.TabIndex = 39;
            this.labelX5.Text = "تا تاریخ";
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX9.Location = new System.Drawing.Point(752, 9);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(37, 23);
            this.labelX9.TabIndex = 40;
            this.labelX9.Text = "از تاریخ";
            // 
            // btnSet
            // 
            this.btnSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSet.Image = global::BrameZa.Properties.Resources.images__13_;
            this.btnSet.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnSet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSet.Location = new System.Drawing.Point(5, 4);
            this.btnSet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(90, 74);
            this.btnSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSet.TabIndex = 0;
            this.btnSet.Text = "تنظیمات";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // pnlSet
            // 
            this.pnlSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlSet.Controls.Add(this.btnSave);
            this.pnlSet.Controls.Add(this.txtAddress);
            this.pnlSet.Controls.Add(this.labelX2);
            this.pnlSet.Controls.Add(this.txtSoundLong);
            this.pnlSet.Controls.Add(this.labelX1);
            this.pnlSet.Controls.Add(this.chkMojodi);
            this.pnlSet.Controls.Add(this.chkSynceMenu);
            this.pnlSet.Controls.Add(this.chkSynceCustom);
            this.pnlSet.Controls.Add(this.chkAlarmSound);
            this.pnlSet.Controls.Add(this.chkAlarmWin);
            this.pnlSet.Controls.Add(this.chkSaleOnline);
            this.pnlSet.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlSet.Location = new System.Drawing.Point(5, 82);
            this.pnlSet.Name = "pnlSet";
            this.pnlSet.Size = new System.Drawing.Size(451, 231);
            this.pnlSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSet.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlSet.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlSet.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlSet.Style.GradientAngle = 90;
            this.pnlSet.TabIndex = 47;
            this.pnlSet.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(7, 191);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(37, 37);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 8;
            this.btnSave.Tooltip = "ثبت تغییرات اعمال شده";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Location = new System.Drawing.Point(64, 195);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(235, 27);
            this.txtAddress.TabIndex = 2;
            this.txtAddress.Text = "www.onlinesale.example";
            this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(305, 195);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(134, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "آدرس سایت فروش آنلاین";
            // 
            // txtSoundLong
            // 
            this.txtSoundLong.Border.Class = "TextBoxBorder";
            this.txtSoundLong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSoundLong.Location = new System.Drawing.Point(66, 67);
            this.txtSoundLong.Name = "txtSoundLong";
            this.txtSoundLong.PreventEnterBeep = true;
            this.txtSoundLong.Size = new System.Drawing.Size(51, 27);
            this.txtSoundLong.TabIndex = 2;
            this.txtSoundLong.Text = "100";
            this.txtSoundLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(114, 70);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(113, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "زمان نمایش به ثانیه";
            // 
            // chkMojodi
            // 
            this.chkMojodi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMojodi.Location = new System.Drawing.Point(85, 157);
            this.chkMojodi.Name = "chkMojodi";
            this.chkMojodi.Size = new System.Drawing.Size(356, 23);
            this.chkMojodi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMojodi.TabIndex = 0;
            this.chkMojodi.Text = "یکسان سازی موجودی فعال شود";
            // 
            // chkSynceMenu
            // 
            this.chkSynceMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSynceMenu.Location = new System.Drawing.Point(85, 128);
            this.chkSynceMenu.Name = "chkSynceMenu";
            this.chkSynceMenu.Size = new System.Drawing.Size(356, 23);
            this.chkSynceMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSynceMenu.TabIndex = 0;
            this.chkSynceMenu.Text = "یکسان سازی بخش منو و یا کالاهای بخش فروش فعال شود";
            // 
            // chkSynceCustom
            // 
            this.chkSynceCustom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSynceCustom.Location = new System.Drawing.Point(147, 99);
            this.chkSynceCustom.Name = "chkSynceCustom";
            this.chkSynceCustom.Size = new System.Drawing.Size(294, 23);
            this.chkSynceCustom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSynceCustom.TabIndex = 0;
            this.chkSynceCustom.Text = "یکسان سازی بخش مشترکین فعال شود";
            // 
            // chkAlarmSound
            // 
            this.chkAlarmSound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlarmSound.Location = new System.Drawing.Point(147, 70);
            this.chkAlarmSound.Name = "chkAlarmSound";
            this.chkAlarmSound.Size = new System.Drawing.Size(294, 23);
            this.chkAlarmSound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAlarmSound.TabIndex = 0;
            this.chkAlarmSound.Text = "آلارم صوتی فاکتور جدید فعال شود";
            // 
            // chkAlarmWin
            // 
            this.chkAlarmWin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlarmWin.Location = new System.Drawing.Point(207, 41);
            this.chkAlarmWin.Name = "chkAlarmWin";
            this.chkAlarmWin.Size = new System.Drawing.Size(234, 23);
            this.chkAlarmWin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAlarmWin.TabIndex = 0;
            this.chkAlarmWin.Text = "اعلام فاکتور جدید در بخش اعلان ویندوز";
            // 
            // chkSaleOnline
            // 
            this.chkSaleOnline.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSaleOnline.Location = new System.Drawing.Point(147, 15);
            this.chkSaleOnline.Name = "chkSaleOnline";
            this.chkSaleOnline.Size = new System.Drawing.Size(294, 23);
            this.chkSaleOnline.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSaleOnline.TabIndex = 0;
            this.chkSaleOnline.Text = "سیستم فروش آنلاین فعال شود";
            // 
            // timerInternet
            // 
            this.timerInternet.Interval = 10000;
            this.timerInternet.Tick += new System.EventHandler(this.timerInternet_Tick);
            // 
            // frmAPI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(901, 423);
            this.Controls.Add(this.pnlSet);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.btnSet);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "frmAPI";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فرم مدیریت سفارش آنلاین بی نظیر";
            this.Load += new System.EventHandler(this.frmAPI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlSet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnSendRequest;
        private DevComponents.DotNetBar.Controls.TextBoxX txtData;
        private System.Windows.Forms.Timer timerFactorNew;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.PanelEx pnlFilter;
        private Atf.UI.DateTimeSelector txtDateFactorTa;
        private Atf.UI.DateTimeSelector txtDateFactorAz;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnYear;
        private DevComponents.DotNetBar.ButtonX btnMonth;
        private DevComponents.DotNetBar.ButtonX btnToDay;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.PanelEx pnlSet;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSynceMenu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSynceCustom;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlarmSound;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlarmWin;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSaleOnline;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSoundLong;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMojodi;
        private DevComponents.DotNetBar.PanelEx pnlNoOnline;
        private DevComponents.DotNetBar.PanelEx pnlInternet;
        private System.Windows.Forms.Timer timerInternet;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameMoshtari;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobileMoshtari;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumberFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurBasteBandi;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurHamle;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMaliyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurSayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadMaliyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadTakhfif;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnViewItem;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnPrint;
    }
}
