using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using System;
using DevComponents.DotNetBar.Controls;
namespace BrameZa
{
    partial class OpticFrmFish
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrameZa.OpticFrmFish));
          this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
          this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
          this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
          this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
          this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
          this.tabControlPanel2.Style.GradientAngle = 90;
          this.tabControlPanel2.TabIndex = 2;
          this.tabControlPanel2.TabItem = this.tabItem2;
          // 
          // btnClear2
          // 
          this.btnClear2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnClear2.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
          this.btnClear2.Cursor = System.Windows.Forms.Cursors.Hand;
          this.btnClear2.Image = global::BrameZa.Properties.Resources._18;
          this.btnClear2.ImageFixedSize = new System.Drawing.Size(32, 32);
          this.btnClear2.Location = new System.Drawing.Point(7, 133);
          this.btnClear2.Name = "btnClear2";
          this.btnClear2.Size = new System.Drawing.Size(40, 38);
          this.btnClear2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btnClear2.TabIndex = 10;
          this.btnClear2.Tooltip = "پاک کردن محتویات باکس های مربوط به سفارش دو";
          this.btnClear2.Click += new System.EventHandler(this.btnClear2_Click);
          // 
          // txtCurAdd2
          // 
          this.txtCurAdd2.Border.Class = "TextBoxBorder";
          this.txtCurAdd2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCurAdd2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtCurAdd2.Location = new System.Drawing.Point(147, 135);
          this.txtCurAdd2.Name = "txtCurAdd2";
          this.txtCurAdd2.PreventEnterBeep = true;
          this.txtCurAdd2.Size = new System.Drawing.Size(129, 27);
          this.txtCurAdd2.TabIndex = 9;
          this.txtCurAdd2.TextChanged += new System.EventHandler(this.txtCurAdd2_TextChanged);
          this.txtCurAdd2.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtCurAdd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurAdd2_KeyDown);
          this.txtCurAdd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          this.txtCurAdd2.Leave += new System.EventHandler(this.txtCurTA2_Leave);
          // 
          // labelX69
          // 
          this.labelX69.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX69.Location = new System.Drawing.Point(281, 133);
          this.labelX69.Name = "labelX69";
          this.labelX69.Size = new System.Drawing.Size(71, 23);
          this.labelX69.TabIndex = 8;
          this.labelX69.Text = "سایر اضافات";
          // 
          // cmbTypeDid2
          // 
          this.cmbTypeDid2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cmbTypeDid2.FormattingEnabled = true;
          this.cmbTypeDid2.Items.AddRange(new object[] {
            "دور",
            "نزدیک",
            "دو دید"});
          this.cmbTypeDid2.Location = new System.Drawing.Point(147, 166);
          this.cmbTypeDid2.Name = "cmbTypeDid2";
          this.cmbTypeDid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
          this.cmbTypeDid2.Size = new System.Drawing.Size(128, 28);
          this.cmbTypeDid2.TabIndex = 6;
          this.cmbTypeDid2.Enter += new System.EventHandler(this.cmbFram1_Enter);
          this.cmbTypeDid2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeDid2_KeyDown);
          // 
          // labelX66
          // 
          this.labelX66.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX66.Location = new System.Drawing.Point(299, 170);
          this.labelX66.Name = "labelX66";
          this.labelX66.Size = new System.Drawing.Size(49, 23);
          this.labelX66.TabIndex = 7;
          this.labelX66.Text = "نوع دید";
          // 
          // lblCurF2
          // 
          this.lblCurF2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
          // 
          // 
          // 
          this.lblCurF2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurF2.BackgroundStyle.BorderBottomWidth = 1;
          this.lblCurF2.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
          this.lblCurF2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurF2.BackgroundStyle.BorderLeftWidth = 1;
          this.lblCurF2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurF2.BackgroundStyle.BorderRightWidth = 1;
          this.lblCurF2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurF2.BackgroundStyle.BorderTopWidth = 1;
          this.lblCurF2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.lblCurF2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.lblCurF2.Location = new System.Drawing.Point(4, 1);
          this.lblCurF2.Name = "lblCurF2";
          this.lblCurF2.Size = new System.Drawing.Size(99, 30);
          this.lblCurF2.TabIndex = 5;
          this.lblCurF2.Text = "0";
          // 
          // lblCurA2
          // 
          this.lblCurA2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
          // 
          // 
          // 
          this.lblCurA2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurA2.BackgroundStyle.BorderBottomWidth = 1;
          this.lblCurA2.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
          this.lblCurA2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurA2.BackgroundStyle.BorderLeftWidth = 1;
          this.lblCurA2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurA2.BackgroundStyle.BorderRightWidth = 1;
          this.lblCurA2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.lblCurA2.BackgroundStyle.BorderTopWidth = 1;
          this.lblCurA2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.lblCurA2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.lblCurA2.Location = new System.Drawing.Point(4, 68);
          this.lblCurA2.Name = "lblCurA2";
          this.lblCurA2.Size = new System.Drawing.Size(99, 30);
          this.lblCurA2.TabIndex = 5;
          this.lblCurA2.Text = "0";
          // 
          // labelX50
          // 
          this.labelX50.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX50.Location = new System.Drawing.Point(274, 68);
          this.labelX50.Name = "labelX50";
          this.labelX50.Size = new System.Drawing.Size(75, 23);
          this.labelX50.TabIndex = 2;
          this.labelX50.Text = "عدسی/لنز دوم";
          // 
          // txtCurTF2
          // 
          this.txtCurTF2.Border.Class = "TextBoxBorder";
          this.txtCurTF2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCurTF2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtCurTF2.Location = new System.Drawing.Point(146, 34);
          this.txtCurTF2.Name = "txtCurTF2";
          this.txtCurTF2.PreventEnterBeep = true;
          this.txtCurTF2.Size = new System.Drawing.Size(95, 27);
          this.txtCurTF2.TabIndex = 2;
          this.txtCurTF2.TextChanged += new System.EventHandler(this.txtCurTF2_TextChanged);
          this.txtCurTF2.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtCurTF2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurTF2_KeyDown);
          this.txtCurTF2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          this.txtCurTF2.Leave += new System.EventHandler(this.txtCurTF2_Leave);
          // 
          // labelX49
          // 
          this.labelX49.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX49.Location = new System.Drawing.Point(106, 103);
          this.labelX49.Name = "labelX49";
          this.labelX49.Size = new System.Drawing.Size(34, 23);
          this.labelX49.TabIndex = 2;
          this.labelX49.Text = "مبلغ";
          // 
          // txtCurTA2
          // 
          this.txtCurTA2.Border.Class = "TextBoxBorder";
          this.txtCurTA2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCurTA2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtCurTA2.Location = new System.Drawing.Point(146, 103);
          this.txtCurTA2.Name = "txtCurTA2";
          this.txtCurTA2.PreventEnterBeep = true;
          this.txtCurTA2.Size = new System.Drawing.Size(95, 27);
          this.txtCurTA2.TabIndex = 5;
          this.txtCurTA2.TextChanged += new System.EventHandler(this.txtCurTA2_TextChanged);
          this.txtCurTA2.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtCurTA2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurTA2_KeyDown);
          this.txtCurTA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          this.txtCurTA2.Leave += new System.EventHandler(this.txtCurTA2_Leave);
          // 
          // labelX52
          // 
          this.labelX52.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX52.Location = new System.Drawing.Point(274, 0);
          this.labelX52.Name = "labelX52";
          this.labelX52.Size = new System.Drawing.Size(75, 23);
          this.labelX52.TabIndex = 2;
          this.labelX52.Text = "نام فریم دوم";
          // 
          // txtDF2
          // 
          this.txtDF2.Border.Class = "TextBoxBorder";
          this.txtDF2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtDF2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtDF2.Location = new System.Drawing.Point(243, 34);
          this.txtDF2.Name = "txtDF2";
          this.txtDF2.PreventEnterBeep = true;
          this.txtDF2.Size = new System.Drawing.Size(32, 27);
          this.txtDF2.TabIndex = 1;
          this.txtDF2.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtDF2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDF2_KeyDown);
          this.txtDF2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          this.txtDF2.Leave += new System.EventHandler(this.txtDF2_Leave);
          // 
          // labelX48
          // 
          this.labelX48.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX48.Location = new System.Drawing.Point(294, 103);
          this.labelX48.Name = "labelX48";
          this.labelX48.Size = new System.Drawing.Size(54, 23);
          this.labelX48.TabIndex = 2;
          this.labelX48.Text = "تخفیف";
          // 
          // txtDA2
          // 
          this.txtDA2.Border.Class = "TextBoxBorder";
          this.txtDA2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtDA2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtDA2.Location = new System.Drawing.Point(243, 103);
          this.txtDA2.Name = "txtDA2";
          this.txtDA2.PreventEnterBeep = true;
          this.txtDA2.Size = new System.Drawing.Size(32, 27);
          this.txtDA2.TabIndex = 4;
          this.txtDA2.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtDA2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDA2_KeyDown);
          this.txtDA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          this.txtDA2.Leave += new System.EventHandler(this.txtDA2_Leave);
          // 
          // labelX53
          // 
          this.labelX53.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX53.Location = new System.Drawing.Point(106, 35);
          this.labelX53.Name = "labelX53";
          this.labelX53.Size = new System.Drawing.Size(34, 23);
          this.labelX53.TabIndex = 2;
          this.labelX53.Text = "مبلغ";
          // 
          // cmbFram2
          // 
          this.cmbFram2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.cmbFram2.FormattingEnabled = true;
          this.cmbFram2.Location = new System.Drawing.Point(106, 1);
          this.cmbFram2.Name = "cmbFram2";
          this.cmbFram2.Size = new System.Drawing.Size(169, 28);
          this.cmbFram2.TabIndex = 0;
          this.cmbFram2.TextChanged += new System.EventHandler(this.cmbFram2_TextChanged);
          this.cmbFram2.Enter += new System.EventHandler(this.cmbFram2_Enter);
          this.cmbFram2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFram2_KeyDown);
          this.cmbFram2.Leave += new System.EventHandler(this.txtCurTF2_Leave);
          // 
          // labelX54
          // 
          this.labelX54.BackColor = System.Drawing.Color.Transparent;
          // 
          // 
          // 
          this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX54.Location = new System.Drawing.Point(294, 34);
          this.labelX54.Name = "labelX54";
          this.labelX54.Size = new System.Drawing.Size(54, 23);
          this.labelX54.TabIndex = 2;
          this.labelX54.Text = "تخفیف";
          // 
          // cmbAdasi2
          // 
          this.cmbAdasi2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.cmbAdasi2.FormattingEnabled = true;
          this.cmbAdasi2.Location = new System.Drawing.Point(106, 67);
          this.cmbAdasi2.Name = "cmbAdasi2";
          this.cmbAdasi2.Size = new System.Drawing.Size(169, 28);
          this.cmbAdasi2.TabIndex = 3;
          this.cmbAdasi2.TextChanged += new System.EventHandler(this.cmbAdasi2_TextChanged);
          this.cmbAdasi2.Enter += new System.EventHandler(this.cmbAdasi2_Enter);
          this.cmbAdasi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAdasi2_KeyDown);
          this.cmbAdasi2.Leave += new System.EventHandler(this.txtCurTA2_Leave);
          // 
          // txtCurA2
          // 
          this.txtCurA2.Border.Class = "TextBoxBorder";
          this.txtCurA2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCurA2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.txtCurA2.Enabled = false;
          this.txtCurA2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtCurA2.Location = new System.Drawing.Point(4, 103);
          this.txtCurA2.Name = "txtCurA2";
          this.txtCurA2.PreventEnterBeep = true;
          this.txtCurA2.Size = new System.Drawing.Size(99, 27);
          this.txtCurA2.TabIndex = 3;
          // 
          // txtCurF2
          // 
          this.txtCurF2.Border.Class = "TextBoxBorder";
          this.txtCurF2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCurF2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.txtCurF2.Enabled = false;
          this.txtCurF2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtCurF2.Location = new System.Drawing.Point(4, 35);
          this.txtCurF2.Name = "txtCurF2";
          this.txtCurF2.PreventEnterBeep = true;
          this.txtCurF2.Size = new System.Drawing.Size(99, 27);
          this.txtCurF2.TabIndex = 3;
          // 
          // tabItem2
          // 
          this.tabItem2.AttachedControl = this.tabControlPanel2;
          this.tabItem2.Name = "tabItem2";
          this.tabItem2.Text = "سفارش دوم";
          this.tabItem2.Click += new System.EventHandler(this.tabItem2_Click);
          // 
          // cmbDr
          // 
          this.cmbDr.FormattingEnabled = true;
          this.cmbDr.Items.AddRange(new object[] {
            "زن",
            "مرد"});
          this.cmbDr.Location = new System.Drawing.Point(10, 342);
          this.cmbDr.Name = "cmbDr";
          this.cmbDr.Size = new System.Drawing.Size(271, 28);
          this.cmbDr.TabIndex = 3;
          this.cmbDr.Enter += new System.EventHandler(this.cmbFram1_Enter);
          this.cmbDr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDr_KeyDown);
          // 
          // labelX39
          // 
          // 
          // 
          // 
          this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX39.Location = new System.Drawing.Point(288, 342);
          this.labelX39.Name = "labelX39";
          this.labelX39.Size = new System.Drawing.Size(75, 23);
          this.labelX39.TabIndex = 15;
          this.labelX39.Text = "نام پزشک";
          // 
          // btnExit
          // 
          this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
          this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
          this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
          this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
          this.btnExit.Location = new System.Drawing.Point(5, 477);
          this.btnExit.Name = "btnExit";
          this.btnExit.Size = new System.Drawing.Size(47, 53);
          this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btnExit.TabIndex = 14;
          this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
          this.btnExit.Enter += new System.EventHandler(this.txtDF1_Enter);
          // 
          // txtCurTakhfif
          // 
          this.txtCurTakhfif.Border.Class = "TextBoxBorder";
          this.txtCurTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCurTakhfif.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
          this.txtCurTakhfif.Enabled = false;
          this.txtCurTakhfif.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtCurTakhfif.Location = new System.Drawing.Point(10, 272);
          this.txtCurTakhfif.Name = "txtCurTakhfif";
          this.txtCurTakhfif.PreventEnterBeep = true;
          this.txtCurTakhfif.Size = new System.Drawing.Size(106, 30);
          this.txtCurTakhfif.TabIndex = 3;
          this.txtCurTakhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          // 
          // txtCurSumDaryafti
          // 
          this.txtCurSumDaryafti.Border.Class = "TextBoxBorder";
          this.txtCurSumDaryafti.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCurSumDaryafti.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
          this.txtCurSumDaryafti.Enabled = false;
          this.txtCurSumDaryafti.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtCurSumDaryafti.Location = new System.Drawing.Point(176, 305);
          this.txtCurSumDaryafti.Name = "txtCurSumDaryafti";
          this.txtCurSumDaryafti.PreventEnterBeep = true;
          this.txtCurSumDaryafti.Size = new System.Drawing.Size(108, 30);
          this.txtCurSumDaryafti.TabIndex = 3;
          this.txtCurSumDaryafti.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          // 
          // btnDel
          // 
          this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
          this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
          this.btnDel.Enabled = false;
          this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
          this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
          this.btnDel.Location = new System.Drawing.Point(206, 477);
          this.btnDel.Name = "btnDel";
          this.btnDel.Size = new System.Drawing.Size(47, 53);
          this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btnDel.TabIndex = 13;
          this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
          this.btnDel.Enter += new System.EventHandler(this.txtDF1_Enter);
          // 
          // btnPrintK
          // 
          this.btnPrintK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnPrintK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnPrintK.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
          this.btnPrintK.Cursor = System.Windows.Forms.Cursors.Hand;
          this.btnPrintK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.btnPrintK.Image = global::BrameZa.Properties.Resources.printer_icon;
          this.btnPrintK.ImageFixedSize = new System.Drawing.Size(32, 32);
          this.btnPrintK.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
          this.btnPrintK.Location = new System.Drawing.Point(57, 477);
          this.btnPrintK.Name = "btnPrintK";
          this.btnPrintK.Size = new System.Drawing.Size(66, 53);
          this.btnPrintK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btnPrintK.TabIndex = 11;
          this.btnPrintK.Text = "پرینت کارگاه";
          this.btnPrintK.Tooltip = "پرینت کارگاه";
          this.btnPrintK.Click += new System.EventHandler(this.btnPrintK_Click);
          this.btnPrintK.Enter += new System.EventHandler(this.txtDF1_Enter);
          // 
          // labelX63
          // 
          // 
          // 
          // 
          this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX63.Location = new System.Drawing.Point(122, 273);
          this.labelX63.Name = "labelX63";
          this.labelX63.Size = new System.Drawing.Size(48, 23);
          this.labelX63.TabIndex = 2;
          this.labelX63.Text = "تخفیف";
          // 
          // labelX64
          // 
          // 
          // 
          // 
          this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX64.Location = new System.Drawing.Point(289, 306);
          this.labelX64.Name = "labelX64";
          this.labelX64.Size = new System.Drawing.Size(65, 23);
          this.labelX64.TabIndex = 2;
          this.labelX64.Text = "جمع دریافتی";
          // 
          // btnPrintM
          // 
          this.btnPrintM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnPrintM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnPrintM.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
          this.btnPrintM.Cursor = System.Windows.Forms.Cursors.Hand;
          this.btnPrintM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.btnPrintM.Image = global::BrameZa.Properties.Resources.Actions_document_print_icon;
          this.btnPrintM.ImageFixedSize = new System.Drawing.Size(32, 32);
          this.btnPrintM.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
          this.btnPrintM.Location = new System.Drawing.Point(128, 477);
          this.btnPrintM.Name = "btnPrintM";
          this.btnPrintM.Size = new System.Drawing.Size(73, 53);
          this.btnPrintM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btnPrintM.TabIndex = 11;
          this.btnPrintM.Text = "پرینت مشتری";
          this.btnPrintM.Tooltip = "پرینت مشتری";
          this.btnPrintM.Click += new System.EventHandler(this.btnPrintM_Click);
          this.btnPrintM.Enter += new System.EventHandler(this.txtDF1_Enter);
          // 
          // btnSave
          // 
          this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
          this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
          this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
          this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
          this.btnSave.Location = new System.Drawing.Point(258, 477);
          this.btnSave.Name = "btnSave";
          this.btnSave.Size = new System.Drawing.Size(47, 53);
          this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btnSave.TabIndex = 10;
          this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
          this.btnSave.Enter += new System.EventHandler(this.txtDF1_Enter);
          // 
          // btnNew
          // 
          this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
          this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
          this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
          this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
          this.btnNew.Location = new System.Drawing.Point(310, 477);
          this.btnNew.Name = "btnNew";
          this.btnNew.Size = new System.Drawing.Size(47, 53);
          this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
          this.btnNew.TabIndex = 12;
          this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
          this.btnNew.Enter += new System.EventHandler(this.txtDF1_Enter);
          // 
          // cmbGender
          // 
          this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cmbGender.FormattingEnabled = true;
          this.cmbGender.Items.AddRange(new object[] {
            "زن",
            "مرد"});
          this.cmbGender.Location = new System.Drawing.Point(128, 408);
          this.cmbGender.Name = "cmbGender";
          this.cmbGender.Size = new System.Drawing.Size(154, 28);
          this.cmbGender.TabIndex = 6;
          this.cmbGender.Enter += new System.EventHandler(this.cmbFram1_Enter);
          this.cmbGender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGender_KeyDown);
          // 
          // txtMobile
          // 
          this.txtMobile.Border.Class = "TextBoxBorder";
          this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtMobile.Location = new System.Drawing.Point(152, 442);
          this.txtMobile.MaxLength = 20;
          this.txtMobile.Name = "txtMobile";
          this.txtMobile.PreventEnterBeep = true;
          this.txtMobile.Size = new System.Drawing.Size(130, 27);
          this.txtMobile.TabIndex = 8;
          // 
          // 
          // 
          this.txtMobile.WatermarkText = "موبایل";
          this.txtMobile.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
          this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          // 
          // txtTel
          // 
          this.txtTel.Border.Class = "TextBoxBorder";
          this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtTel.Location = new System.Drawing.Point(8, 442);
          this.txtTel.MaxLength = 20;
          this.txtTel.Name = "txtTel";
          this.txtTel.PreventEnterBeep = true;
          this.txtTel.Size = new System.Drawing.Size(138, 27);
          this.txtTel.TabIndex = 9;
          // 
          // 
          // 
          this.txtTel.WatermarkText = "تلفن";
          this.txtTel.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTel_KeyDown);
          this.txtTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          // 
          // txtAge
          // 
          this.txtAge.Border.Class = "TextBoxBorder";
          this.txtAge.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtAge.Location = new System.Drawing.Point(9, 409);
          this.txtAge.Name = "txtAge";
          this.txtAge.PreventEnterBeep = true;
          this.txtAge.Size = new System.Drawing.Size(62, 27);
          this.txtAge.TabIndex = 7;
          this.txtAge.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtAge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAge_KeyDown);
          this.txtAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          // 
          // txtCodeM
          // 
          this.txtCodeM.Border.Class = "TextBoxBorder";
          this.txtCodeM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtCodeM.Location = new System.Drawing.Point(219, 374);
          this.txtCodeM.Name = "txtCodeM";
          this.txtCodeM.PreventEnterBeep = true;
          this.txtCodeM.Size = new System.Drawing.Size(62, 27);
          this.txtCodeM.TabIndex = 4;
          this.txtCodeM.Enter += new System.EventHandler(this.txtDF1_Enter);
          this.txtCodeM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeM_KeyDown);
          this.txtCodeM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          this.txtCodeM.Leave += new System.EventHandler(this.txtCodeM_Leave);
          // 
          // labelX45
          // 
          // 
          // 
          // 
          this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX45.Location = new System.Drawing.Point(287, 442);
          this.labelX45.Name = "labelX45";
          this.labelX45.Size = new System.Drawing.Size(76, 23);
          this.labelX45.TabIndex = 2;
          this.labelX45.Text = "موبایل و تلفن";
          // 
          // labelX46
          // 
          // 
          // 
          // 
          this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX46.Location = new System.Drawing.Point(77, 409);
          this.labelX46.Name = "labelX46";
          this.labelX46.Size = new System.Drawing.Size(31, 23);
          this.labelX46.TabIndex = 2;
          this.labelX46.Text = "سن";
          // 
          // labelX44
          // 
          // 
          // 
          // 
          this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.labelX44.Location = new System.Drawing.Point(283, 376);
          this.labelX44.Name = "labelX44";
          this.labelX44.Size = new System.Drawing.Size(80, 23);
          this.labelX44.TabIndex = 2;
          this.labelX44.Text = "کد و نام مشتری";
          // 
          // txtIdS
          // 
          this.txtIdS.Border.Class = "TextBoxBorder";
          this.txtIdS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtIdS.Location = new System.Drawing.Point(152, 3);
          this.txtIdS.Name = "txtIdS";
          this.txtIdS.PreventEnterBeep = true;
          this.txtIdS.Size = new System.Drawing.Size(26, 27);
          this.txtIdS.TabIndex = 3;
          // 
          // GridView
          // 
          this.GridView.AllowUserToAddRows = false;
          this.GridView.AllowUserToDeleteRows = false;
          this.GridView.AllowUserToOrderColumns = true;
          this.GridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
          this.GridView.ColumnHeadersHeight = 25;
          this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
          this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
          dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
          dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
          dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
          dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
          dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
          dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
          this.GridView.DefaultCellStyle = dataGridViewCellStyle2;
          this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
          this.GridView.Location = new System.Drawing.Point(5, 91);
          this.GridView.Name = "GridView";
          this.GridView.ReadOnly = true;
          this.GridView.RowHeadersWidth = 20;
          this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
          this.GridView.Size = new System.Drawing.Size(313, 448);
          this.GridView.TabIndex = 4;
          this.GridView.Click += new System.EventHandler(this.GridView_Click);
          // 
          // Column1
          // 
          this.Column1.HeaderText = "Column1";
          this.Column1.Name = "Column1";
          this.Column1.ReadOnly = true;
          // 
          // txtSearchNum
          // 
          this.txtSearchNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.txtSearchNum.Border.Class = "TextBoxBorder";
          this.txtSearchNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtSearchNum.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.txtSearchNum.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtSearchNum.Location = new System.Drawing.Point(226, 3);
          this.txtSearchNum.Name = "txtSearchNum";
          this.txtSearchNum.PreventEnterBeep = true;
          this.txtSearchNum.Size = new System.Drawing.Size(76, 24);
          this.txtSearchNum.TabIndex = 0;
          // 
          // 
          // 
          this.txtSearchNum.WatermarkText = "فیلتر ش فیش";
          this.txtSearchNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchNum_KeyDown);
          this.txtSearchNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          // 
          // txtSearchName
          // 
          this.txtSearchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
          this.txtSearchName.Border.Class = "TextBoxBorder";
          this.txtSearchName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtSearchName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.txtSearchName.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtSearchName.Location = new System.Drawing.Point(90, 3);
          this.txtSearchName.Name = "txtSearchName";
          this.txtSearchName.PreventEnterBeep = true;
          this.txtSearchName.Size = new System.Drawing.Size(130, 24);
          this.txtSearchName.TabIndex = 0;
          // 
          // 
          // 
          this.txtSearchName.WatermarkText = "جستجوی نام";
          this.txtSearchName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchNum_KeyDown);
          // 
          // txtSearchTel
          // 
          this.txtSearchTel.Border.Class = "TextBoxBorder";
          this.txtSearchTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.txtSearchTel.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.txtSearchTel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
          this.txtSearchTel.Location = new System.Drawing.Point(3, 3);
          this.txtSearchTel.Name = "txtSearchTel";
          this.txtSearchTel.PreventEnterBeep = true;
          this.txtSearchTel.Size = new System.Drawing.Size(81, 24);
          this.txtSearchTel.TabIndex = 0;
          // 
          // 
          // 
          this.txtSearchTel.WatermarkText = "جستجو تلفن";
          this.txtSearchTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchNum_KeyDown);
          this.txtSearchTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
          // 
          // stiReport1
          // 
          this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
          this.stiReport1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
          this.stiReport1.ReportAlias = "Report";
          this.stiReport1.ReportGuid = "56a02a5bd32c4b1da3c14692e5cf2769";
          this.stiReport1.ReportName = "Report";
          this.stiReport1.ReportSource = resources.GetString("stiReport1.ReportSource");
          this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
          this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
          this.stiReport1.UseProgressInThread = false;
          // 
          // groupPanel1
          // 
          this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
          this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.groupPanel1.Controls.Add(this.txtDateTa);
          this.groupPanel1.Controls.Add(this.txtDateAz);
          this.groupPanel1.Controls.Add(this.lblCount);
          this.groupPanel1.Controls.Add(this.chkAmadeh);
          this.groupPanel1.Controls.Add(this.chkMoalagh);
          this.groupPanel1.Controls.Add(this.chkTahvili);
          this.groupPanel1.Controls.Add(this.chkToDay);
          this.groupPanel1.Controls.Add(this.txtSearchName);
          this.groupPanel1.Controls.Add(this.txtSearchNum);
          this.groupPanel1.Controls.Add(this.txtSearchTel);
          this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
          this.groupPanel1.Location = new System.Drawing.Point(6, 4);
          this.groupPanel1.Name = "groupPanel1";
          this.groupPanel1.Size = new System.Drawing.Size(312, 81);
          // 
          // 
          // 
          this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
          this.groupPanel1.Style.BackColorGradientAngle = 90;
          this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
          this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.groupPanel1.Style.BorderBottomWidth = 1;
          this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.groupPanel1.Style.BorderLeftWidth = 1;
          this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.groupPanel1.Style.BorderRightWidth = 1;
          this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
          this.groupPanel1.Style.BorderTopWidth = 1;
          this.groupPanel1.Style.CornerDiameter = 4;
          this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
          this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
          this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
          this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
          // 
          // 
          // 
          this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          // 
          // 
          // 
          this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
        #endregion
    }
}
