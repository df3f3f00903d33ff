namespace BrameZa
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    
    public partial class FrmTablet
    {
        private void InitializeComponentPart3()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTablet));
			this.TedadNafar.Size = new System.Drawing.Size(57, 28);
			this.TedadNafar.TabIndex = 43;
			// 
			// txtIdMizSelect
			// 
			// 
			// 
			// 
			this.txtIdMizSelect.Border.Class = "TextBoxBorder";
			this.txtIdMizSelect.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtIdMizSelect.FocusHighlightEnabled = true;
			this.txtIdMizSelect.Location = new System.Drawing.Point(144, 471);
			this.txtIdMizSelect.Name = "txtIdMizSelect";
			this.txtIdMizSelect.Size = new System.Drawing.Size(24, 26);
			this.txtIdMizSelect.TabIndex = 42;
			this.txtIdMizSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelX6
			// 
			// 
			// 
			// 
			this.labelX6.BackColor = System.Drawing.Color.Transparent;
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new System.Drawing.Point(168, 444);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(39, 21);
			this.labelX6.TabIndex = 41;
			this.labelX6.Text = " نفرات";
			// 
			// TimeFactor
			// 
			this.TimeFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.TimeFactor.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.TimeFactor.BackgroundStyle.BorderBottomWidth = 1;
			this.TimeFactor.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.TimeFactor.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.TimeFactor.BackgroundStyle.BorderLeftWidth = 1;
			this.TimeFactor.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.TimeFactor.BackgroundStyle.BorderRightWidth = 1;
			this.TimeFactor.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.TimeFactor.BackgroundStyle.BorderTopWidth = 1;
			this.TimeFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.TimeFactor.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.TimeFactor.Location = new System.Drawing.Point(213, 442);
			this.TimeFactor.Name = "TimeFactor";
			this.TimeFactor.Size = new System.Drawing.Size(53, 27);
			this.TimeFactor.TabIndex = 40;
			this.TimeFactor.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lblMizNumber
			// 
			this.lblMizNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.lblMizNumber.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizNumber.BackgroundStyle.BorderBottomWidth = 1;
			this.lblMizNumber.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblMizNumber.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizNumber.BackgroundStyle.BorderLeftWidth = 1;
			this.lblMizNumber.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizNumber.BackgroundStyle.BorderRightWidth = 1;
			this.lblMizNumber.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizNumber.BackgroundStyle.BorderTopWidth = 1;
			this.lblMizNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblMizNumber.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblMizNumber.Location = new System.Drawing.Point(170, 471);
			this.lblMizNumber.Name = "lblMizNumber";
			this.lblMizNumber.Size = new System.Drawing.Size(39, 27);
			this.lblMizNumber.TabIndex = 40;
			this.lblMizNumber.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// DateFactor
			// 
			this.DateFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.DateFactor.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.DateFactor.BackgroundStyle.BorderBottomWidth = 1;
			this.DateFactor.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.DateFactor.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.DateFactor.BackgroundStyle.BorderLeftWidth = 1;
			this.DateFactor.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.DateFactor.BackgroundStyle.BorderRightWidth = 1;
			this.DateFactor.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.DateFactor.BackgroundStyle.BorderTopWidth = 1;
			this.DateFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DateFactor.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.DateFactor.Location = new System.Drawing.Point(269, 442);
			this.DateFactor.Name = "DateFactor";
			this.DateFactor.Size = new System.Drawing.Size(93, 27);
			this.DateFactor.TabIndex = 40;
			// 
			// lblMizName
			// 
			this.lblMizName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.lblMizName.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizName.BackgroundStyle.BorderBottomWidth = 1;
			this.lblMizName.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblMizName.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizName.BackgroundStyle.BorderLeftWidth = 1;
			this.lblMizName.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizName.BackgroundStyle.BorderRightWidth = 1;
			this.lblMizName.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblMizName.BackgroundStyle.BorderTopWidth = 1;
			this.lblMizName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblMizName.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblMizName.Location = new System.Drawing.Point(213, 471);
			this.lblMizName.Name = "lblMizName";
			this.lblMizName.Size = new System.Drawing.Size(150, 27);
			this.lblMizName.TabIndex = 40;
			this.lblMizName.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lblSumFactor
			// 
			this.lblSumFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.lblSumFactor.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblSumFactor.BackgroundStyle.BorderBottomWidth = 1;
			this.lblSumFactor.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblSumFactor.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblSumFactor.BackgroundStyle.BorderLeftWidth = 1;
			this.lblSumFactor.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblSumFactor.BackgroundStyle.BorderRightWidth = 1;
			this.lblSumFactor.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblSumFactor.BackgroundStyle.BorderTopWidth = 1;
			this.lblSumFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblSumFactor.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblSumFactor.Location = new System.Drawing.Point(4, 471);
			this.lblSumFactor.Name = "lblSumFactor";
			this.lblSumFactor.Size = new System.Drawing.Size(101, 27);
			this.lblSumFactor.TabIndex = 40;
			this.lblSumFactor.Text = "0";
			// 
			// btnMins
			// 
			this.btnMins.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnMins.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnMins.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMins.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnMins.ImageFixedSize = new System.Drawing.Size(22, 22);
			this.btnMins.Location = new System.Drawing.Point(315, 389);
			this.btnMins.Name = "btnMins";
			this.btnMins.Size = new System.Drawing.Size(48, 48);
			this.btnMins.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnMins.TabIndex = 5;
			this.btnMins.Text = "-";
			this.btnMins.Tooltip = "کاهش یک عددی سفارش انتخاب شده";
			this.btnMins.Click += new System.EventHandler(this.btnMins_Click);
			// 
			// btnPlus
			// 
			this.btnPlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPlus.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnPlus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPlus.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnPlus.ImageFixedSize = new System.Drawing.Size(22, 22);
			this.btnPlus.Location = new System.Drawing.Point(261, 389);
			this.btnPlus.Name = "btnPlus";
			this.btnPlus.Size = new System.Drawing.Size(48, 48);
			this.btnPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnPlus.TabIndex = 4;
			this.btnPlus.Text = "+";
			this.btnPlus.Tooltip = "افزایش یک عددی سفارش انتخاب شده";
			this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// GridFactor
			// 
			this.GridFactor.AllowUserToAddRows = false;
			this.GridFactor.AllowUserToDeleteRows = false;
			this.GridFactor.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.GridFactor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.GridFactor.ColumnHeadersHeight = 28;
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
			dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GridFactor.DefaultCellStyle = dataGridViewCellStyle2;
			this.GridFactor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.GridFactor.Location = new System.Drawing.Point(4, 0);
			this.GridFactor.Name = "GridFactor";
			this.GridFactor.RowHeadersWidth = 20;
			this.GridFactor.Size = new System.Drawing.Size(359, 386);
			this.GridFactor.TabIndex = 1;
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
			dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
			this.TedadSefaresh.DefaultCellStyle = dataGridViewCellStyle4;
			this.TedadSefaresh.HeaderText = "تعداد";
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
			// btnAddToMiz
			// 
			this.btnAddToMiz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnAddToMiz.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnAddToMiz.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAddToMiz.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnAddToMiz.Image = global::BrameZa.Properties.Resources.Order07;
			this.btnAddToMiz.ImageFixedSize = new System.Drawing.Size(32, 32);
			this.btnAddToMiz.Location = new System.Drawing.Point(4, 389);
			this.btnAddToMiz.Name = "btnAddToMiz";
			this.btnAddToMiz.Size = new System.Drawing.Size(101, 48);
			this.btnAddToMiz.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnAddToMiz.TabIndex = 37;
			this.btnAddToMiz.Text = "اضافه کن به فاکتور باز میز انتخابی";
			this.btnAddToMiz.Tooltip = "ثبت فاکتور جاری بدون ارسال به پرینتر F4";
			this.btnAddToMiz.Click += new System.EventHandler(this.btnAddToMiz_Click);
			// 
			// btnSave
			// 
			this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
			this.btnSave.Location = new System.Drawing.Point(111, 389);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(90, 48);
			this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnSave.TabIndex = 37;
			this.btnSave.Text = "ثبت فاکتور جدید";
			this.btnSave.Tooltip = "ثبت فاکتور جاری بدون ارسال به پرینتر F4";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnDelRadif
			// 
			this.btnDelRadif.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDelRadif.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnDelRadif.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDelRadif.Image = global::BrameZa.Properties.Resources._10752;
			this.btnDelRadif.ImageFixedSize = new System.Drawing.Size(22, 22);
			this.btnDelRadif.Location = new System.Drawing.Point(207, 389);
			this.btnDelRadif.Name = "btnDelRadif";
			this.btnDelRadif.Size = new System.Drawing.Size(48, 48);
			this.btnDelRadif.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnDelRadif.TabIndex = 3;
			this.btnDelRadif.Tooltip = "حذف سفارش انتخاب شده";
			this.btnDelRadif.Click += new System.EventHandler(this.btnDelRadif_Click);
			// 
			// tabItem4
			// 
			this.tabItem4.AttachedControl = this.tabControlPanel4;
			this.tabItem4.Name = "tabItem4";
			this.tabItem4.Text = "فاکتور";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Controls.Add(this.btnGroup04);
			this.tabControlPanel2.Controls.Add(this.btnGroup03);
			this.tabControlPanel2.Controls.Add(this.btnGroup02);
			this.tabControlPanel2.Controls.Add(this.btnGroup01);
			this.tabControlPanel2.Controls.Add(this.lblDesc);
			this.tabControlPanel2.Controls.Add(this.lblBusy);
			this.tabControlPanel2.Controls.Add(this.lblRezerv);
			this.tabControlPanel2.Controls.Add(this.lblFree);
			this.tabControlPanel2.Controls.Add(this.btn43);
			this.tabControlPanel2.Controls.Add(this.btn39);
			this.tabControlPanel2.Controls.Add(this.btn35);
			this.tabControlPanel2.Controls.Add(this.btn31);
			this.tabControlPanel2.Controls.Add(this.btn27);
			this.tabControlPanel2.Controls.Add(this.btn23);
			this.tabControlPanel2.Controls.Add(this.btn19);
			this.tabControlPanel2.Controls.Add(this.btn15);
			this.tabControlPanel2.Controls.Add(this.btn11);
			this.tabControlPanel2.Controls.Add(this.btn07);
			this.tabControlPanel2.Controls.Add(this.btn03);
			this.tabControlPanel2.Controls.Add(this.btn41);
			this.tabControlPanel2.Controls.Add(this.btn37);
			this.tabControlPanel2.Controls.Add(this.btn33);
			this.tabControlPanel2.Controls.Add(this.btn29);
			this.tabControlPanel2.Controls.Add(this.btn25);
			this.tabControlPanel2.Controls.Add(this.btn21);
			this.tabControlPanel2.Controls.Add(this.btn17);
			this.tabControlPanel2.Controls.Add(this.btn13);
			this.tabControlPanel2.Controls.Add(this.btn09);
			this.tabControlPanel2.Controls.Add(this.btn05);
			this.tabControlPanel2.Controls.Add(this.btn01);
			this.tabControlPanel2.Controls.Add(this.btn44);
			this.tabControlPanel2.Controls.Add(this.btn42);
			this.tabControlPanel2.Controls.Add(this.btn40);
			this.tabControlPanel2.Controls.Add(this.btn38);
			this.tabControlPanel2.Controls.Add(this.btn36);
			this.tabControlPanel2.Controls.Add(this.btn34);
			this.tabControlPanel2.Controls.Add(this.btn32);
			this.tabControlPanel2.Controls.Add(this.btn30);
			this.tabControlPanel2.Controls.Add(this.btn28);
			this.tabControlPanel2.Controls.Add(this.btn26);
			this.tabControlPanel2.Controls.Add(this.btn24);
			this.tabControlPanel2.Controls.Add(this.btn22);
			this.tabControlPanel2.Controls.Add(this.btn20);
			this.tabControlPanel2.Controls.Add(this.btn18);
			this.tabControlPanel2.Controls.Add(this.btn16);
			this.tabControlPanel2.Controls.Add(this.btn14);
			this.tabControlPanel2.Controls.Add(this.btn12);
			this.tabControlPanel2.Controls.Add(this.btn10);
			this.tabControlPanel2.Controls.Add(this.btn08);
			this.tabControlPanel2.Controls.Add(this.btn06);
			this.tabControlPanel2.Controls.Add(this.btn04);
			this.tabControlPanel2.Controls.Add(this.btn02);
			this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel2.Location = new System.Drawing.Point(0, 29);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel2.Size = new System.Drawing.Size(370, 499);
			// 
			// 
			// 
			this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
			this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
			this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
			this.tabControlPanel2.Style.GradientAngle = 90;
			this.tabControlPanel2.TabIndex = 2;
			this.tabControlPanel2.TabItem = this.tabItem2;
			// 
			// btnGroup04
			// 
			this.btnGroup04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGroup04.BackColor = System.Drawing.SystemColors.Control;
			this.btnGroup04.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnGroup04.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGroup04.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnGroup04.Location = new System.Drawing.Point(2, -3);
			this.btnGroup04.Name = "btnGroup04";
			this.btnGroup04.Size = new System.Drawing.Size(89, 26);
			this.btnGroup04.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnGroup04.TabIndex = 40;
			this.btnGroup04.Visible = false;
			this.btnGroup04.Click += new System.EventHandler(this.btnGroup04_Click);
			// 
			// btnGroup03
			// 
			this.btnGroup03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGroup03.BackColor = System.Drawing.SystemColors.Control;
			this.btnGroup03.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnGroup03.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGroup03.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnGroup03.Location = new System.Drawing.Point(93, -2);
			this.btnGroup03.Name = "btnGroup03";
			this.btnGroup03.Size = new System.Drawing.Size(89, 26);
			this.btnGroup03.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnGroup03.TabIndex = 40;
			this.btnGroup03.Visible = false;
			this.btnGroup03.Click += new System.EventHandler(this.btnGroup03_Click);
			// 
			// btnGroup02
			// 
			this.btnGroup02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGroup02.BackColor = System.Drawing.SystemColors.Control;
			this.btnGroup02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnGroup02.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGroup02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnGroup02.Location = new System.Drawing.Point(184, -2);
			this.btnGroup02.Name = "btnGroup02";
			this.btnGroup02.Size = new System.Drawing.Size(89, 26);
			this.btnGroup02.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnGroup02.TabIndex = 40;
			this.btnGroup02.Visible = false;
			this.btnGroup02.Click += new System.EventHandler(this.btnGroup02_Click);
			// 
			// btnGroup01
			// 
			this.btnGroup01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGroup01.BackColor = System.Drawing.SystemColors.Control;
			this.btnGroup01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnGroup01.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGroup01.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnGroup01.Location = new System.Drawing.Point(275, -2);
			this.btnGroup01.Name = "btnGroup01";
			this.btnGroup01.Size = new System.Drawing.Size(89, 26);
			this.btnGroup01.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btnGroup01.TabIndex = 40;
			this.btnGroup01.Visible = false;
			this.btnGroup01.Click += new System.EventHandler(this.btnGroup01_Click);
			// 
			// lblDesc
			// 
			this.lblDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			// 
			// 
			// 
			this.lblDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblDesc.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblDesc.Location = new System.Drawing.Point(5, 26);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(358, 19);
			this.lblDesc.TabIndex = 39;
			this.lblDesc.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lblBusy
			// 
			this.lblBusy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.lblBusy.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblBusy.BackgroundStyle.BorderBottomWidth = 1;
			this.lblBusy.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblBusy.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblBusy.BackgroundStyle.BorderLeftWidth = 1;
			this.lblBusy.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblBusy.BackgroundStyle.BorderRightWidth = 1;
			this.lblBusy.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblBusy.BackgroundStyle.BorderTopWidth = 1;
			this.lblBusy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblBusy.Location = new System.Drawing.Point(93, 478);
			this.lblBusy.Name = "lblBusy";
			this.lblBusy.Size = new System.Drawing.Size(88, 19);
			this.lblBusy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.lblBusy.TabIndex = 39;
			this.lblBusy.Text = "اشغا ل";
			this.lblBusy.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lblRezerv
			// 
			this.lblRezerv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.lblRezerv.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblRezerv.BackgroundStyle.BorderBottomWidth = 1;
			this.lblRezerv.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblRezerv.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblRezerv.BackgroundStyle.BorderLeftWidth = 1;
			this.lblRezerv.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblRezerv.BackgroundStyle.BorderRightWidth = 1;
			this.lblRezerv.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblRezerv.BackgroundStyle.BorderTopWidth = 1;
			this.lblRezerv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblRezerv.Location = new System.Drawing.Point(184, 478);
			this.lblRezerv.Name = "lblRezerv";
			this.lblRezerv.Size = new System.Drawing.Size(88, 19);
			this.lblRezerv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.lblRezerv.TabIndex = 39;
			this.lblRezerv.Text = "رزرو";
			this.lblRezerv.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lblFree
			// 
			this.lblFree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			// 
			// 
			// 
			this.lblFree.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblFree.BackgroundStyle.BorderBottomWidth = 1;
			this.lblFree.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblFree.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblFree.BackgroundStyle.BorderLeftWidth = 1;
			this.lblFree.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblFree.BackgroundStyle.BorderRightWidth = 1;
			this.lblFree.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblFree.BackgroundStyle.BorderTopWidth = 1;
			this.lblFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblFree.Location = new System.Drawing.Point(275, 478);
			this.lblFree.Name = "lblFree";
			this.lblFree.Size = new System.Drawing.Size(88, 19);
			this.lblFree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.lblFree.TabIndex = 39;
			this.lblFree.Text = "آزاد";
			this.lblFree.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// btn43
			// 
			this.btn43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn43.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn43.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn43.Location = new System.Drawing.Point(93, 437);
			this.btn43.Name = "btn43";
			this.btn43.Size = new System.Drawing.Size(91, 39);
			this.btn43.TabIndex = 38;
			this.btn43.UseVisualStyleBackColor = false;
			this.btn43.Visible = false;
			this.btn43.Click += new System.EventHandler(this.btn43_Click);
			// 
			// btn39
			// 
			this.btn39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn39.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn39.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn39.Location = new System.Drawing.Point(93, 397);
			this.btn39.Name = "btn39";
			this.btn39.Size = new System.Drawing.Size(91, 39);
			this.btn39.TabIndex = 38;
			this.btn39.UseVisualStyleBackColor = false;
			this.btn39.Visible = false;
			this.btn39.Click += new System.EventHandler(this.btn39_Click);
			// 
			// btn35
			// 
			this.btn35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn35.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn35.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn35.Location = new System.Drawing.Point(93, 358);
			this.btn35.Name = "btn35";
			this.btn35.Size = new System.Drawing.Size(91, 39);
			this.btn35.TabIndex = 38;
			this.btn35.UseVisualStyleBackColor = false;
			this.btn35.Visible = false;
			this.btn35.Click += new System.EventHandler(this.btn35_Click);
			// 
			// btn31
			// 
			this.btn31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn31.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn31.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn31.Location = new System.Drawing.Point(93, 319);
			this.btn31.Name = "btn31";
			this.btn31.Size = new System.Drawing.Size(91, 39);
			this.btn31.TabIndex = 38;
			this.btn31.UseVisualStyleBackColor = false;
			this.btn31.Visible = false;
			this.btn31.Click += new System.EventHandler(this.btn31_Click);
			// 
			// btn27
			// 
			this.btn27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn27.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn27.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn27.Location = new System.Drawing.Point(93, 280);
			this.btn27.Name = "btn27";
			this.btn27.Size = new System.Drawing.Size(91, 39);
			this.btn27.TabIndex = 38;
			this.btn27.UseVisualStyleBackColor = false;
			this.btn27.Visible = false;
			this.btn27.Click += new System.EventHandler(this.btn27_Click);
			// 
			// btn23
			// 
			this.btn23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn23.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn23.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn23.Location = new System.Drawing.Point(93, 241);
			this.btn23.Name = "btn23";
			this.btn23.Size = new System.Drawing.Size(91, 39);
			this.btn23.TabIndex = 38;
			this.btn23.UseVisualStyleBackColor = false;
			this.btn23.Visible = false;
			this.btn23.Click += new System.EventHandler(this.btn23_Click);
			// 
			// btn19
			// 
			this.btn19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn19.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn19.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn19.Location = new System.Drawing.Point(93, 202);
			this.btn19.Name = "btn19";
			this.btn19.Size = new System.Drawing.Size(91, 39);
			this.btn19.TabIndex = 38;
			this.btn19.UseVisualStyleBackColor = false;
			this.btn19.Visible = false;
			this.btn19.Click += new System.EventHandler(this.btn19_Click);
			// 
			// btn15
			// 
			this.btn15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn15.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn15.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn15.Location = new System.Drawing.Point(93, 163);
			this.btn15.Name = "btn15";
			this.btn15.Size = new System.Drawing.Size(91, 39);
			this.btn15.TabIndex = 38;
			this.btn15.UseVisualStyleBackColor = false;
			this.btn15.Visible = false;
			this.btn15.Click += new System.EventHandler(this.btn15_Click);
			// 
			// btn11
			// 
			this.btn11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn11.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn11.Location = new System.Drawing.Point(93, 124);
			this.btn11.Name = "btn11";
			this.btn11.Size = new System.Drawing.Size(91, 39);
			this.btn11.TabIndex = 38;
			this.btn11.UseVisualStyleBackColor = false;
			this.btn11.Visible = false;
			this.btn11.Click += new System.EventHandler(this.btn11_Click);
			// 
			// btn07
			// 
			this.btn07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn07.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn07.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn07.Location = new System.Drawing.Point(93, 85);
			this.btn07.Name = "btn07";
			this.btn07.Size = new System.Drawing.Size(91, 39);
			this.btn07.TabIndex = 38;
			this.btn07.UseVisualStyleBackColor = false;
			this.btn07.Visible = false;
			this.btn07.Click += new System.EventHandler(this.btn07_Click);
			// 
			// btn03
			// 
			this.btn03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn03.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn03.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn03.Location = new System.Drawing.Point(93, 46);
			this.btn03.Name = "btn03";
			this.btn03.Size = new System.Drawing.Size(91, 39);
			this.btn03.TabIndex = 38;
			this.btn03.UseVisualStyleBackColor = false;
			this.btn03.Visible = false;
			this.btn03.Click += new System.EventHandler(this.btn03_Click);
			// 
			// btn41
			// 
			this.btn41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn41.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn41.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn41.Location = new System.Drawing.Point(275, 437);
			this.btn41.Name = "btn41";
			this.btn41.Size = new System.Drawing.Size(91, 39);
			this.btn41.TabIndex = 38;
			this.btn41.UseVisualStyleBackColor = false;
			this.btn41.Visible = false;
			this.btn41.Click += new System.EventHandler(this.btn41_Click);
			// 
			// btn37
			// 
			this.btn37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn37.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn37.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn37.Location = new System.Drawing.Point(275, 397);
			this.btn37.Name = "btn37";
			this.btn37.Size = new System.Drawing.Size(91, 39);
			this.btn37.TabIndex = 38;
			this.btn37.UseVisualStyleBackColor = false;
			this.btn37.Visible = false;
			this.btn37.Click += new System.EventHandler(this.btn37_Click);
			// 
			// btn33
			// 
			this.btn33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn33.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn33.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn33.Location = new System.Drawing.Point(275, 358);
			this.btn33.Name = "btn33";
			this.btn33.Size = new System.Drawing.Size(91, 39);
			this.btn33.TabIndex = 38;
			this.btn33.UseVisualStyleBackColor = false;
			this.btn33.Visible = false;
			this.btn33.Click += new System.EventHandler(this.btn33_Click);
			// 
			// btn29
			// 
			this.btn29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn29.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn29.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn29.Location = new System.Drawing.Point(275, 319);
			this.btn29.Name = "btn29";
			this.btn29.Size = new System.Drawing.Size(91, 39);
			this.btn29.TabIndex = 38;
			this.btn29.UseVisualStyleBackColor = false;
			this.btn29.Visible = false;
			this.btn29.Click += new System.EventHandler(this.btn29_Click);
			// 
			// btn25
			// 
			this.btn25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn25.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn25.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn25.Location = new System.Drawing.Point(275, 280);
			this.btn25.Name = "btn25";
			this.btn25.Size = new System.Drawing.Size(91, 39);
			this.btn25.TabIndex = 38;
			this.btn25.UseVisualStyleBackColor = false;
			this.btn25.Visible = false;
			this.btn25.Click += new System.EventHandler(this.btn25_Click);
			// 
			// btn21
			// 
			this.btn21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn21.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn21.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn21.Location = new System.Drawing.Point(275, 241);
			this.btn21.Name = "btn21";
			this.btn21.Size = new System.Drawing.Size(91, 39);
			this.btn21.TabIndex = 38;
			this.btn21.UseVisualStyleBackColor = false;
			this.btn21.Visible = false;
			this.btn21.Click += new System.EventHandler(this.btn21_Click);
			// 
			// btn17
			// 
			this.btn17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn17.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn17.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn17.Location = new System.Drawing.Point(275, 202);
			this.btn17.Name = "btn17";
			this.btn17.Size = new System.Drawing.Size(91, 39);
			this.btn17.TabIndex = 38;
			this.btn17.UseVisualStyleBackColor = false;
			this.btn17.Visible = false;
			this.btn17.Click += new System.EventHandler(this.btn17_Click);
			// 
			// btn13
			// 
			this.btn13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn13.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn13.Location = new System.Drawing.Point(275, 163);
			this.btn13.Name = "btn13";
			this.btn13.Size = new System.Drawing.Size(91, 39);
			this.btn13.TabIndex = 38;
			this.btn13.UseVisualStyleBackColor = false;
			this.btn13.Visible = false;
			this.btn13.Click += new System.EventHandler(this.btn13_Click);
			// 
			// btn09
			// 
			this.btn09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn09.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn09.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn09.Location = new System.Drawing.Point(275, 124);
			this.btn09.Name = "btn09";
			this.btn09.Size = new System.Drawing.Size(91, 39);
			this.btn09.TabIndex = 38;
			this.btn09.UseVisualStyleBackColor = false;
			this.btn09.Visible = false;
			this.btn09.Click += new System.EventHandler(this.btn09_Click);
			// 
			// btn05
			// 
			this.btn05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn05.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn05.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn05.Location = new System.Drawing.Point(275, 85);
			this.btn05.Name = "btn05";
			this.btn05.Size = new System.Drawing.Size(91, 39);
			this.btn05.TabIndex = 38;
			this.btn05.UseVisualStyleBackColor = false;
			this.btn05.Visible = false;
			this.btn05.Click += new System.EventHandler(this.btn05_Click);
			// 
			// btn01
			// 
			this.btn01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn01.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn01.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn01.Location = new System.Drawing.Point(275, 46);
			this.btn01.Name = "btn01";
			this.btn01.Size = new System.Drawing.Size(91, 39);
			this.btn01.TabIndex = 38;
			this.btn01.UseVisualStyleBackColor = false;
			this.btn01.Visible = false;
			this.btn01.Click += new System.EventHandler(this.btn01_Click);
			// 
			// btn44
			// 
			this.btn44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn44.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn44.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn44.Location = new System.Drawing.Point(2, 437);
			this.btn44.Name = "btn44";
			this.btn44.Size = new System.Drawing.Size(91, 39);
			this.btn44.TabIndex = 38;
			this.btn44.UseVisualStyleBackColor = false;
			this.btn44.Visible = false;
			this.btn44.Click += new System.EventHandler(this.btn44_Click);
			// 
			// btn42
			// 
			this.btn42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn42.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn42.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn42.Location = new System.Drawing.Point(184, 437);
			this.btn42.Name = "btn42";
			this.btn42.Size = new System.Drawing.Size(91, 39);
			this.btn42.TabIndex = 38;
			this.btn42.UseVisualStyleBackColor = false;
			this.btn42.Visible = false;
			this.btn42.Click += new System.EventHandler(this.btn42_Click);
			// 
			// btn40
			// 
			this.btn40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn40.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn40.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn40.Location = new System.Drawing.Point(2, 397);
			this.btn40.Name = "btn40";
			this.btn40.Size = new System.Drawing.Size(91, 39);
			this.btn40.TabIndex = 38;
			this.btn40.UseVisualStyleBackColor = false;
			this.btn40.Visible = false;
			this.btn40.Click += new System.EventHandler(this.btn40_Click);
			// 
			// btn38
			// 
			this.btn38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn38.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn38.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn38.Location = new System.Drawing.Point(184, 397);
			this.btn38.Name = "btn38";
			this.btn38.Size = new System.Drawing.Size(91, 39);
			this.btn38.TabIndex = 38;
			this.btn38.UseVisualStyleBackColor = false;
			this.btn38.Visible = false;
			this.btn38.Click += new System.EventHandler(this.btn38_Click);
			// 
			// btn36
			// 
			this.btn36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn36.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn36.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn36.Location = new System.Drawing.Point(2, 358);
			this.btn36.Name = "btn36";
			this.btn36.Size = new System.Drawing.Size(91, 39);
			this.btn36.TabIndex = 38;
			this.btn36.UseVisualStyleBackColor = false;
			this.btn36.Visible = false;
			this.btn36.Click += new System.EventHandler(this.btn36_Click);
			// 
			// btn34
			// 
			this.btn34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btn34.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn34.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btn34.Location = new System.Drawing.Point(184, 358);
			this.btn34.Name = "btn34";
			this.btn34.Size = new System.Drawing.Size(91, 39);
			this.btn34.TabIndex = 38;
			this.btn34.UseVisualStyleBackColor = false;
			this.btn34.Visible = false;
		}
    }
}
