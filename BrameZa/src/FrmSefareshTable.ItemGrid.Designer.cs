namespace BrameZa
{
    partial class FrmSefareshTable
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSefareshTable));
            this.MobileMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MobileMoshtari_KeyDown);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TelMoshtari.Border.Class = "TextBoxBorder";
            this.TelMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TelMoshtari.FocusHighlightEnabled = true;
            this.TelMoshtari.Location = new System.Drawing.Point(350, 89);
            this.TelMoshtari.Name = "TelMoshtari";
            this.TelMoshtari.Size = new System.Drawing.Size(94, 27);
            this.TelMoshtari.TabIndex = 5;
            this.TelMoshtari.TextChanged += new System.EventHandler(this.TelMoshtari_TextChanged);
            this.TelMoshtari.Enter += new System.EventHandler(this.TelMoshtari_Enter);
            this.TelMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelMoshtari_KeyDown);
            // 
            // TedadNafar
            // 
            this.TedadNafar.Border.Class = "TextBoxBorder";
            this.TedadNafar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TedadNafar.FocusHighlightEnabled = true;
            this.TedadNafar.Location = new System.Drawing.Point(81, 30);
            this.TedadNafar.Name = "TedadNafar";
            this.TedadNafar.Size = new System.Drawing.Size(52, 27);
            this.TedadNafar.TabIndex = 11;
            this.TedadNafar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadNafar.Enter += new System.EventHandler(this.TedadNafar_Enter);
            this.TedadNafar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TedadNafar_KeyDown);
            // 
            // DescFactor
            // 
            this.DescFactor.Border.Class = "TextBoxBorder";
            this.DescFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DescFactor.FocusHighlightEnabled = true;
            this.DescFactor.Location = new System.Drawing.Point(61, 146);
            this.DescFactor.Multiline = true;
            this.DescFactor.Name = "DescFactor";
            this.DescFactor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescFactor.Size = new System.Drawing.Size(383, 27);
            this.DescFactor.TabIndex = 10;
            this.DescFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DescFactor_KeyDown);
            // 
            // AddressMoshtari
            // 
            this.AddressMoshtari.Border.Class = "TextBoxBorder";
            this.AddressMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AddressMoshtari.FocusHighlightEnabled = true;
            this.AddressMoshtari.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddressMoshtari.Location = new System.Drawing.Point(61, 118);
            this.AddressMoshtari.Multiline = true;
            this.AddressMoshtari.Name = "AddressMoshtari";
            this.AddressMoshtari.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AddressMoshtari.Size = new System.Drawing.Size(383, 27);
            this.AddressMoshtari.TabIndex = 8;
            this.AddressMoshtari.Enter += new System.EventHandler(this.NameMoshtari_Enter);
            this.AddressMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddressMoshtari_KeyDown);
            this.AddressMoshtari.MouseLeave += new System.EventHandler(this.AddressMoshtari_MouseLeave);
            this.AddressMoshtari.MouseHover += new System.EventHandler(this.AddressMoshtari_MouseHover);
            // 
            // NameGirandeh
            // 
            this.NameGirandeh.Border.Class = "TextBoxBorder";
            this.NameGirandeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameGirandeh.Location = new System.Drawing.Point(241, 59);
            this.NameGirandeh.Name = "NameGirandeh";
            this.NameGirandeh.Size = new System.Drawing.Size(203, 27);
            this.NameGirandeh.TabIndex = 4;
            this.NameGirandeh.WatermarkText = "تحویل گیرنده";
            this.NameGirandeh.Enter += new System.EventHandler(this.NameGirandeh_Enter);
            this.NameGirandeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameGirandeh_KeyDown);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(139, 89);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(66, 23);
            this.labelX12.TabIndex = 4;
            this.labelX12.Text = "زمان سفارش";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(139, 59);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(66, 23);
            this.labelX11.TabIndex = 4;
            this.labelX11.Text = "میز/تخت";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(139, 30);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(61, 23);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "تعداد نفرات";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(268, 1);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(63, 23);
            this.labelX8.TabIndex = 4;
            this.labelX8.Text = "شماره فاکتور";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(459, 118);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(51, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "آدرس";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(459, 1);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(51, 23);
            this.labelX7.TabIndex = 4;
            this.labelX7.Text = "تاریخ";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(459, 89);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(51, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "تلفن";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(459, 63);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(51, 23);
            this.labelX10.TabIndex = 4;
            this.labelX10.Text = "گیرنده";
            // 
            // btnSelectMoshtarak
            // 
            this.btnSelectMoshtarak.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectMoshtarak.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectMoshtarak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMoshtarak.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSelectMoshtarak.Location = new System.Drawing.Point(355, 31);
            this.btnSelectMoshtarak.Name = "btnSelectMoshtarak";
            this.btnSelectMoshtarak.Size = new System.Drawing.Size(27, 27);
            this.btnSelectMoshtarak.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectMoshtarak.TabIndex = 2;
            this.btnSelectMoshtarak.Text = "...";
            this.btnSelectMoshtarak.Tooltip = "جستجو در اشتراک Ctrl+A";
            this.btnSelectMoshtarak.Click += new System.EventHandler(this.btnSelectMoshtarak_Click);
            // 
            // btnErase
            // 
            this.btnErase.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnErase.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnErase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErase.Image = ((System.Drawing.Image)(resources.GetObject("btnErase.Image")));
            this.btnErase.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnErase.Location = new System.Drawing.Point(211, 59);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(27, 27);
            this.btnErase.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnErase.TabIndex = 9;
            this.btnErase.Tooltip = "پاک کردن باکس های مربوط به مشتریCtrl+E";
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            this.btnErase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnErase_KeyDown);
            // 
            // btnDesc
            // 
            this.btnDesc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDesc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDesc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesc.Image = ((System.Drawing.Image)(resources.GetObject("btnDesc.Image")));
            this.btnDesc.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnDesc.Location = new System.Drawing.Point(32, 146);
            this.btnDesc.Name = "btnDesc";
            this.btnDesc.Size = new System.Drawing.Size(27, 27);
            this.btnDesc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDesc.TabIndex = 9;
            this.btnDesc.Tooltip = "ذخیره مشترک با اطلاعات وارد شدهCtrl+S";
            this.btnDesc.Click += new System.EventHandler(this.btnDesc_Click);
            this.btnDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSaveMoshtarak_KeyDown);
            // 
            // btnClub
            // 
            this.btnClub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClub.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClub.Image = global::BrameZa.Properties.Resources.club01T;
            this.btnClub.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnClub.Location = new System.Drawing.Point(2, 118);
            this.btnClub.Name = "btnClub";
            this.btnClub.Size = new System.Drawing.Size(27, 55);
            this.btnClub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClub.TabIndex = 9;
            this.btnClub.Tooltip = "فراخوانی مدیریت باشگاه مشتریان";
            this.btnClub.Click += new System.EventHandler(this.btnClub_Click);
            this.btnClub.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSaveMoshtarak_KeyDown);
            // 
            // btnSaveMoshtarak
            // 
            this.btnSaveMoshtarak.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveMoshtarak.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveMoshtarak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveMoshtarak.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMoshtarak.Image")));
            this.btnSaveMoshtarak.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnSaveMoshtarak.Location = new System.Drawing.Point(32, 118);
            this.btnSaveMoshtarak.Name = "btnSaveMoshtarak";
            this.btnSaveMoshtarak.Size = new System.Drawing.Size(27, 27);
            this.btnSaveMoshtarak.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveMoshtarak.TabIndex = 9;
            this.btnSaveMoshtarak.Tooltip = "ذخیره مشترک با اطلاعات وارد شدهCtrl+S";
            this.btnSaveMoshtarak.Click += new System.EventHandler(this.btnSaveMoshtarak_Click);
            this.btnSaveMoshtarak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSaveMoshtarak_KeyDown);
            // 
            // btnAddDesc
            // 
            this.btnAddDesc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAddDesc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDesc.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnAddDesc.Location = new System.Drawing.Point(447, 146);
            this.btnAddDesc.Name = "btnAddDesc";
            this.btnAddDesc.Size = new System.Drawing.Size(65, 27);
            this.btnAddDesc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddDesc.TabIndex = 14;
            this.btnAddDesc.Text = "توضیحات";
            this.btnAddDesc.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAddDesc.Tooltip = "فراخوانی فرم ثبت اشخاص و اشتراکCtrl+M";
            this.btnAddDesc.Click += new System.EventHandler(this.btnAddDesc_Click);
            // 
            // btnMobile
            // 
            this.btnMobile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMobile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnMobile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMobile.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMobile.Location = new System.Drawing.Point(308, 89);
            this.btnMobile.Name = "btnMobile";
            this.btnMobile.Size = new System.Drawing.Size(41, 27);
            this.btnMobile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMobile.TabIndex = 14;
            this.btnMobile.Text = "موبایل";
            this.btnMobile.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnMobile.Tooltip = "فراخوانی بخش ارتباط با باشگاه مشتریان";
            this.btnMobile.Click += new System.EventHandler(this.btnMobile_Click);
            // 
            // btnEsterak
            // 
            this.btnEsterak.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEsterak.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnEsterak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEsterak.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnEsterak.Location = new System.Drawing.Point(447, 31);
            this.btnEsterak.Name = "btnEsterak";
            this.btnEsterak.Size = new System.Drawing.Size(65, 27);
            this.btnEsterak.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEsterak.TabIndex = 14;
            this.btnEsterak.Text = "مشتری";
            this.btnEsterak.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnEsterak.Tooltip = "فراخوانی فرم ثبت اشخاص و اشتراکCtrl+M";
            this.btnEsterak.Click += new System.EventHandler(this.btnEsterak_Click);
            // 
            // btnPager
            // 
            this.btnPager.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPager.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPager.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPager.Location = new System.Drawing.Point(2, 0);
            this.btnPager.Name = "btnPager";
            this.btnPager.Size = new System.Drawing.Size(73, 27);
            this.btnPager.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPager.TabIndex = 14;
            this.btnPager.Text = "پیجر";
            this.btnPager.Tooltip = "انتخاب و مدیریت پیجرهاCtrl+P";
            this.btnPager.Click += new System.EventHandler(this.btnPager_Click);
            this.btnPager.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPager_KeyDown);
            // 
            // btnCalcTime
            // 
            this.btnCalcTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCalcTime.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCalcTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalcTime.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCalcTime.Location = new System.Drawing.Point(137, 0);
            this.btnCalcTime.Name = "btnCalcTime";
            this.btnCalcTime.Size = new System.Drawing.Size(66, 27);
            this.btnCalcTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCalcTime.TabIndex = 13;
            this.btnCalcTime.Text = "زمان فاکتور";
            this.btnCalcTime.Tooltip = "محاسبه زمان ثبت فاکتور تاکنون";
            this.btnCalcTime.Click += new System.EventHandler(this.btnCalcTime_Click);
            this.btnCalcTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnMiz
            // 
            this.btnMiz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMiz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMiz.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMiz.Location = new System.Drawing.Point(2, 30);
            this.btnMiz.Name = "btnMiz";
            this.btnMiz.Size = new System.Drawing.Size(73, 27);
            this.btnMiz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMiz.TabIndex = 13;
            this.btnMiz.Text = "میز-تخت";
            this.btnMiz.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnMiz.Click += new System.EventHandler(this.btnMiz_Click);
            this.btnMiz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // grpItem
            // 
            this.grpItem.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpItem.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpItem.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Yellow;
            this.grpItem.Controls.Add(this.txtkartNumber);
            this.grpItem.Controls.Add(this.lblDataInLength);
            this.grpItem.Controls.Add(this.lblSmsOn);
            this.grpItem.Controls.Add(this.lblStatusCom);
            this.grpItem.Controls.Add(this.GridFactor);
            this.grpItem.Controls.Add(this.btnFont);
            this.grpItem.Controls.Add(this.btnMins);
            this.grpItem.Controls.Add(this.btnBedBes);
            this.grpItem.Controls.Add(this.btnPlus);
            this.grpItem.Controls.Add(this.btnDelRadif);
            this.grpItem.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpItem.Location = new System.Drawing.Point(3, 185);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(520, 239);
            // 
            // 
            // 
            this.grpItem.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpItem.Style.BackColorGradientAngle = 90;
            this.grpItem.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpItem.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItem.Style.BorderBottomWidth = 1;
            this.grpItem.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpItem.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItem.Style.BorderLeftWidth = 1;
            this.grpItem.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItem.Style.BorderRightWidth = 1;
            this.grpItem.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpItem.Style.BorderTopWidth = 1;
            this.grpItem.Style.CornerDiameter = 4;
            this.grpItem.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpItem.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpItem.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpItem.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpItem.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpItem.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpItem.TabIndex = 2;
            this.grpItem.MouseLeave += new System.EventHandler(this.grpItem_MouseLeave);
            // 
            // txtkartNumber
            // 
            this.txtkartNumber.Location = new System.Drawing.Point(105, 41);
            this.txtkartNumber.Name = "txtkartNumber";
            this.txtkartNumber.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtkartNumber.Size = new System.Drawing.Size(150, 27);
            this.txtkartNumber.TabIndex = 5;
            // 
            // lblDataInLength
            // 
            // 
            // 
            // 
            this.lblDataInLength.BackgroundStyle.BackColor = System.Drawing.Color.LightSalmon;
            this.lblDataInLength.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDataInLength.BackgroundStyle.BorderBottomWidth = 1;
            this.lblDataInLength.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDataInLength.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDataInLength.BackgroundStyle.BorderLeftWidth = 1;
            this.lblDataInLength.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDataInLength.BackgroundStyle.BorderRightWidth = 1;
            this.lblDataInLength.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDataInLength.BackgroundStyle.BorderTopWidth = 1;
            this.lblDataInLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDataInLength.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDataInLength.Location = new System.Drawing.Point(15, 154);
            this.lblDataInLength.Name = "lblDataInLength";
            this.lblDataInLength.Size = new System.Drawing.Size(19, 19);
            this.lblDataInLength.TabIndex = 4;
            this.lblDataInLength.Text = "00";
            this.lblDataInLength.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDataInLength.Visible = false;
            // 
            // lblSmsOn
            // 
            // 
            // 
            // 
            this.lblSmsOn.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(255)))), ((int)(((byte)(132)))));
            this.lblSmsOn.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSmsOn.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSmsOn.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSmsOn.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderRightWidth = 1;
            this.lblSmsOn.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderTopWidth = 1;
            this.lblSmsOn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmsOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSmsOn.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSmsOn.Location = new System.Drawing.Point(1, 175);
            this.lblSmsOn.Name = "lblSmsOn";
            this.lblSmsOn.Size = new System.Drawing.Size(32, 27);
            this.lblSmsOn.TabIndex = 4;
            this.lblSmsOn.Text = "SMS";
            this.lblSmsOn.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolTip1.SetToolTip(this.lblSmsOn, "سیستم ارسال پیامک فعال می باشد\r\nو برای هر گونه فعالیتی که در تنطیمات مربوطه مجوز" +
        " برای آن صادر شده باشد پیامک ارسال خواهد شد\r\n");
            this.lblSmsOn.Visible = false;
            this.lblSmsOn.Click += new System.EventHandler(this.lblSmsOn_Click);
            // 
            // lblStatusCom
            // 
            // 
            // 
            // 
            this.lblStatusCom.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(255)))), ((int)(((byte)(132)))));
            this.lblStatusCom.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblStatusCom.BackgroundStyle.BorderBottomWidth = 1;
            this.lblStatusCom.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblStatusCom.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblStatusCom.BackgroundStyle.BorderLeftWidth = 1;
            this.lblStatusCom.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblStatusCom.BackgroundStyle.BorderRightWidth = 1;
            this.lblStatusCom.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblStatusCom.BackgroundStyle.BorderTopWidth = 1;
            this.lblStatusCom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatusCom.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStatusCom.Location = new System.Drawing.Point(1, 154);
            this.lblStatusCom.Name = "lblStatusCom";
            this.lblStatusCom.Size = new System.Drawing.Size(19, 19);
            this.lblStatusCom.TabIndex = 4;
            this.lblStatusCom.Text = "OFF";
            this.lblStatusCom.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblStatusCom.Visible = false;
            // 
            // GridFactor
            // 
            this.GridFactor.AllowUserToAddRows = false;
            this.GridFactor.AllowUserToDeleteRows = false;
            this.GridFactor.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GridFactor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridFactor.ColumnHeadersHeight = 27;
            this.GridFactor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdSefareshSub,
            this.R_IdSefaresh,
            this.Radif,
            this.IdMenu,
            this.NameMenu,
            this.TedadSefaresh,
            this.CurMenu,
            this.CurMenuTotal,
            this.DescSub,
            this.FlagDel,
            this.FlagEdit,
            this.TedadGhablEdit,
            this.MahalChap,
            this.DarsadTakhfif,
            this.CurTakhfifT,
            this.chkNoTakhfif,
            this.chkNoMaliyat});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridFactor.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridFactor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridFactor.Location = new System.Drawing.Point(37, 3);
            this.GridFactor.Name = "GridFactor";
            this.GridFactor.RowHeadersWidth = 20;
            this.GridFactor.RowTemplate.Height = 25;
            this.GridFactor.Size = new System.Drawing.Size(475, 230);
            this.GridFactor.TabIndex = 0;
            this.GridFactor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFactor_CellClick);
            this.GridFactor.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFactor_CellEndEdit);
            this.GridFactor.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFactor_CellMouseLeave);
            this.GridFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridFactor_KeyDown);
            // 
            // IdSefareshSub
            // 
            this.IdSefareshSub.HeaderText = "IdSefareshSub";
            this.IdSefareshSub.Name = "IdSefareshSub";
            this.IdSefareshSub.Visible = false;
            // 
            // R_IdSefaresh
            // 
            this.R_IdSefaresh.HeaderText = "R_IdSefaresh";
            this.R_IdSefaresh.Name = "R_IdSefaresh";
            this.R_IdSefaresh.Visible = false;
            // 
            // Radif
            // 
            this.Radif.HeaderText = "Radif";
            this.Radif.Name = "Radif";
            this.Radif.Visible = false;
            // 
            // IdMenu
            // 
            this.IdMenu.HeaderText = "IdMenu";
            this.IdMenu.Name = "IdMenu";
            this.IdMenu.Visible = false;
            // 
            // NameMenu
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NameMenu.DefaultCellStyle = dataGridViewCellStyle3;
            this.NameMenu.HeaderText = "نام منو";
            this.NameMenu.Name = "NameMenu";
            this.NameMenu.ReadOnly = true;
            this.NameMenu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NameMenu.Width = 180;
            // 
            // TedadSefaresh
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TedadSefaresh.DefaultCellStyle = dataGridViewCellStyle4;
            this.TedadSefaresh.HeaderText = "مقدار";
            this.TedadSefaresh.Name = "TedadSefaresh";
            this.TedadSefaresh.Width = 50;
            // 
            // CurMenu
            // 
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.CurMenu.DefaultCellStyle = dataGridViewCellStyle5;
            this.CurMenu.HeaderText = "فی واحد";
            this.CurMenu.Name = "CurMenu";
            this.CurMenu.ReadOnly = true;
            this.CurMenu.Width = 70;
            // 
            // CurMenuTotal
            // 
            this.CurMenuTotal.HeaderText = "مبلغ کل";
            this.CurMenuTotal.Name = "CurMenuTotal";
            this.CurMenuTotal.ReadOnly = true;
            this.CurMenuTotal.Width = 80;
            // 
            // DescSub
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DescSub.DefaultCellStyle = dataGridViewCellStyle6;
            this.DescSub.HeaderText = "توضیح";
            this.DescSub.Name = "DescSub";
            this.DescSub.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DescSub.Width = 200;
            // 
            // FlagDel
            // 
            this.FlagDel.HeaderText = "FlagDel";
            this.FlagDel.Name = "FlagDel";
            this.FlagDel.Visible = false;
            // 
            // FlagEdit
            // 
            this.FlagEdit.HeaderText = "FlagEdit";
            this.FlagEdit.Name = "FlagEdit";
            this.FlagEdit.Visible = false;
            // 
            // TedadGhablEdit
            // 
            this.TedadGhablEdit.HeaderText = "TedadGhablEdit";
            this.TedadGhablEdit.Name = "TedadGhablEdit";
            this.TedadGhablEdit.Visible = false;
            // 
            // MahalChap
            // 
            this.MahalChap.HeaderText = "محل چاپ";
            this.MahalChap.Name = "MahalChap";
            this.MahalChap.Visible = false;
            // 
            // DarsadTakhfif
            // 
            this.DarsadTakhfif.HeaderText = "درصدتخفیف";
            this.DarsadTakhfif.Name = "DarsadTakhfif";
            this.DarsadTakhfif.Visible = false;
            // 
            // CurTakhfifT
            // 
            this.CurTakhfifT.HeaderText = "مبلغ تخفیف";
            this.CurTakhfifT.Name = "CurTakhfifT";
            this.CurTakhfifT.Visible = false;
            // 
            // chkNoTakhfif
            // 
            this.chkNoTakhfif.HeaderText = "کالای بدون تخفیف";
            this.chkNoTakhfif.Name = "chkNoTakhfif";
            this.chkNoTakhfif.Visible = false;
            // 
            // chkNoMaliyat
            // 
            this.chkNoMaliyat.HeaderText = "کالای بدون مالیات";
            this.chkNoMaliyat.Name = "chkNoMaliyat";
            this.chkNoMaliyat.Visible = false;
            // 
            // btnFont
            // 
            this.btnFont.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFont.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFont.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFont.Image = global::BrameZa.Properties.Resources.harf01;
            this.btnFont.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnFont.Location = new System.Drawing.Point(2, 116);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(32, 32);
            this.btnFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFont.TabIndex = 2;
            this.btnFont.Tooltip = "مدیریت فونت در فرم جاری";
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnFont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMins_KeyDown);
            // 
            // btnMins
            // 
            this.btnMins.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMins.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMins.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMins.Image = global::BrameZa.Properties.Resources.minus;
            this.btnMins.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnMins.Location = new System.Drawing.Point(2, 79);
            this.btnMins.Name = "btnMins";
            this.btnMins.Size = new System.Drawing.Size(32, 32);
            this.btnMins.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMins.TabIndex = 2;
            this.btnMins.Tooltip = "کاهش یک عددی سفارش انتخاب شده";
            this.btnMins.Click += new System.EventHandler(this.btnMins_Click);
            this.btnMins.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMins_KeyDown);
            // 
            // btnBedBes
            // 
            this.btnBedBes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBedBes.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBedBes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBedBes.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBedBes.Image = ((System.Drawing.Image)(resources.GetObject("btnBedBes.Image")));
            this.btnBedBes.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnBedBes.Location = new System.Drawing.Point(2, 201);
            this.btnBedBes.Name = "btnBedBes";
            this.btnBedBes.Size = new System.Drawing.Size(32, 32);
            this.btnBedBes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBedBes.TabIndex = 1;
            this.btnBedBes.Tooltip = "نمایش فرم بدهکاری و بستانکاری اشخاص";
            this.btnBedBes.Click += new System.EventHandler(this.btnBedBes_Click);
            this.btnBedBes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPlus
            // 
            this.btnPlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlus.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPlus.Image = global::BrameZa.Properties.Resources.Plus006;
            this.btnPlus.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnPlus.Location = new System.Drawing.Point(2, 41);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(32, 32);
            this.btnPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPlus.TabIndex = 1;
            this.btnPlus.Tooltip = "افزایش یک عددی سفارش انتخاب شده";
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            this.btnPlus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnDelRadif
            // 
            this.btnDelRadif.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelRadif.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelRadif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelRadif.Image = ((System.Drawing.Image)(resources.GetObject("btnDelRadif.Image")));
            this.btnDelRadif.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnDelRadif.Location = new System.Drawing.Point(2, 3);
            this.btnDelRadif.Name = "btnDelRadif";
            this.btnDelRadif.Size = new System.Drawing.Size(32, 32);
            this.btnDelRadif.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelRadif.TabIndex = 0;
            this.btnDelRadif.Tooltip = "حذف سفارش انتخاب شده";
            this.btnDelRadif.Click += new System.EventHandler(this.btnDelRadif_Click);
            this.btnDelRadif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnDelRadif_KeyDown);
            // 
            // GridDasteh
            // 
            this.GridDasteh.AllowUserToAddRows = false;
            this.GridDasteh.AllowUserToDeleteRows = false;
            this.GridDasteh.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GridDasteh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.GridDasteh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridDasteh.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridDasteh.DefaultCellStyle = dataGridViewCellStyle8;
            this.GridDasteh.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridDasteh.Location = new System.Drawing.Point(829, 3);
            this.GridDasteh.Name = "GridDasteh";
            this.GridDasteh.ReadOnly = true;
            this.GridDasteh.RowHeadersVisible = false;
            this.GridDasteh.RowHeadersWidth = 25;
            this.GridDasteh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridDasteh.Size = new System.Drawing.Size(176, 356);
            this.GridDasteh.TabIndex = 0;
            this.GridDasteh.Click += new System.EventHandler(this.GridDasteh_Click);
            this.GridDasteh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDasteh_KeyDown);
            this.GridDasteh.MouseEnter += new System.EventHandler(this.GridList_MouseEnter);
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToDeleteRows = false;
            this.GridList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.GridList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridList.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridList.DefaultCellStyle = dataGridViewCellStyle10;
            this.GridList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridList.Location = new System.Drawing.Point(526, 3);
            this.GridList.Name = "GridList";
            this.GridList.ReadOnly = true;
            this.GridList.RowHeadersVisible = false;
            this.GridList.RowHeadersWidth = 25;
            this.GridList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridList.Size = new System.Drawing.Size(299, 358);
            this.GridList.TabIndex = 1;
            this.GridList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridList_CellMouseClick);
            this.GridList.Click += new System.EventHandler(this.GridList_Click);
            this.GridList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridList_KeyDown);
            this.GridList.MouseEnter += new System.EventHandler(this.GridList_MouseEnter);
            // 
            // GridDesc
            // 
            this.GridDesc.AllowUserToAddRows = false;
            this.GridDesc.AllowUserToDeleteRows = false;
            this.GridDesc.AllowUserToOrderColumns = true;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GridDesc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.GridDesc.ColumnHeadersHeight = 20;
            this.GridDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridDesc.ColumnHeadersVisible = false;
            this.GridDesc.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridDesc.DefaultCellStyle = dataGridViewCellStyle12;
            this.GridDesc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridDesc.Location = new System.Drawing.Point(687, 358);
            this.GridDesc.Name = "GridDesc";
            this.GridDesc.ReadOnly = true;
            this.GridDesc.RowHeadersVisible = false;
            this.GridDesc.RowHeadersWidth = 25;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridDesc.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.GridDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridDesc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridDesc.Size = new System.Drawing.Size(209, 167);
            this.GridDesc.TabIndex = 3;
            this.GridDesc.Visible = false;
            this.GridDesc.Click += new System.EventHandler(this.GridDesc_Click);
            this.GridDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDesc_KeyDown);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Yellow;
            this.groupPanel3.Controls.Add(this.txtFindFactor);
            this.groupPanel3.Controls.Add(this.btnNext);
            this.groupPanel3.Controls.Add(this.btnPrev);
            this.groupPanel3.Controls.Add(this.btnFactor);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.Controls.Add(this.labelX15);
            this.groupPanel3.Controls.Add(this.txtCurFactorGhabli);
            this.groupPanel3.Controls.Add(this.txtSumTedad);
            this.groupPanel3.Controls.Add(this.txtCurFactor);
            this.groupPanel3.Controls.Add(this.btnOtherCur);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(3, 517);
            this.groupPanel3.Name = "groupPanel3";
        }
    }
}
