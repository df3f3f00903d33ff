using DevComponents.DotNetBar;

namespace BrameZa
{
    partial class FrmSelectMiz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
     private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPerv = new DevComponents.DotNetBar.ButtonX();
            this.btn30 = new DevComponents.DotNetBar.ButtonX();
            this.btn20 = new DevComponents.DotNetBar.ButtonX();
            this.btn10 = new DevComponents.DotNetBar.ButtonX();
            this.btn28 = new DevComponents.DotNetBar.ButtonX();
            this.btn18 = new DevComponents.DotNetBar.ButtonX();
            this.btn08 = new DevComponents.DotNetBar.ButtonX();
            this.btn26 = new DevComponents.DotNetBar.ButtonX();
            this.btn16 = new DevComponents.DotNetBar.ButtonX();
            this.btn06 = new DevComponents.DotNetBar.ButtonX();
            this.btn24 = new DevComponents.DotNetBar.ButtonX();
            this.btn14 = new DevComponents.DotNetBar.ButtonX();
            this.btn04 = new DevComponents.DotNetBar.ButtonX();
            this.btn22 = new DevComponents.DotNetBar.ButtonX();
            this.btn12 = new DevComponents.DotNetBar.ButtonX();
            this.btn02 = new DevComponents.DotNetBar.ButtonX();
            this.btn29 = new DevComponents.DotNetBar.ButtonX();
            this.btn19 = new DevComponents.DotNetBar.ButtonX();
            this.btn09 = new DevComponents.DotNetBar.ButtonX();
            this.btn27 = new DevComponents.DotNetBar.ButtonX();
            this.btn17 = new DevComponents.DotNetBar.ButtonX();
            this.btn07 = new DevComponents.DotNetBar.ButtonX();
            this.btn25 = new DevComponents.DotNetBar.ButtonX();
            this.btn15 = new DevComponents.DotNetBar.ButtonX();
            this.btn05 = new DevComponents.DotNetBar.ButtonX();
            this.btn23 = new DevComponents.DotNetBar.ButtonX();
            this.btn13 = new DevComponents.DotNetBar.ButtonX();
            this.btn03 = new DevComponents.DotNetBar.ButtonX();
            this.btn21 = new DevComponents.DotNetBar.ButtonX();
            this.btn11 = new DevComponents.DotNetBar.ButtonX();
            this.btn01 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblBusy = new DevComponents.DotNetBar.LabelX();
            this.lblRezerv = new DevComponents.DotNetBar.LabelX();
            this.lblFree = new DevComponents.DotNetBar.LabelX();
            this.btnGroup04 = new DevComponents.DotNetBar.ButtonX();
            this.btnGroup03 = new DevComponents.DotNetBar.ButtonX();
            this.btnGroup02 = new DevComponents.DotNetBar.ButtonX();
            this.btnGroup01 = new DevComponents.DotNetBar.ButtonX();
            this.grpTextBox = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtMiz15 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz30 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz44 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz29 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz42 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz27 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz09 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz24 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz39 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz43 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz28 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz41 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz26 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz08 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz23 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz38 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz06 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz21 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz36 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz05 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz20 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz35 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz25 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz40 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz07 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz22 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz37 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz03 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz18 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz33 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz04 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz19 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz34 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz02 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz17 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz32 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz01 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMiz31 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdMizSelect = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMizNumber = new DevComponents.DotNetBar.LabelX();
            this.lblMizName = new DevComponents.DotNetBar.LabelX();
            this.lblDesc = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.grpTextBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Orange;
            this.groupPanel1.Controls.Add(this.btnNext);
            this.groupPanel1.Controls.Add(this.btnPerv);
            this.groupPanel1.Controls.Add(this.btn30);
            this.groupPanel1.Controls.Add(this.btn20);
            this.groupPanel1.Controls.Add(this.btn10);
            this.groupPanel1.Controls.Add(this.btn28);
            this.groupPanel1.Controls.Add(this.btn18);
            this.groupPanel1.Controls.Add(this.btn08);
            this.groupPanel1.Controls.Add(this.btn26);
            this.groupPanel1.Controls.Add(this.btn16);
            this.groupPanel1.Controls.Add(this.btn06);
            this.groupPanel1.Controls.Add(this.btn24);
            this.groupPanel1.Controls.Add(this.btn14);
            this.groupPanel1.Controls.Add(this.btn04);
            this.groupPanel1.Controls.Add(this.btn22);
            this.groupPanel1.Controls.Add(this.btn12);
            this.groupPanel1.Controls.Add(this.btn02);
            this.groupPanel1.Controls.Add(this.btn29);
            this.groupPanel1.Controls.Add(this.btn19);
            this.groupPanel1.Controls.Add(this.btn09);
            this.groupPanel1.Controls.Add(this.btn27);
            this.groupPanel1.Controls.Add(this.btn17);
            this.groupPanel1.Controls.Add(this.btn07);
            this.groupPanel1.Controls.Add(this.btn25);
            this.groupPanel1.Controls.Add(this.btn15);
            this.groupPanel1.Controls.Add(this.btn05);
            this.groupPanel1.Controls.Add(this.btn23);
            this.groupPanel1.Controls.Add(this.btn13);
            this.groupPanel1.Controls.Add(this.btn03);
            this.groupPanel1.Controls.Add(this.btn21);
            this.groupPanel1.Controls.Add(this.btn11);
            this.groupPanel1.Controls.Add(this.btn01);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(3, 50);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(976, 435);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(192)))), ((int)(((byte)(143)))));
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(72)))), ((int)(((byte)(6)))));
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(61)))), ((int)(((byte)(6)))));
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(488, 393);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(478, 32);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnNext.TabIndex = 30;
            this.btnNext.Text = "صفحه بعد";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPerv
            // 
            this.btnPerv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPerv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPerv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPerv.Enabled = false;
            this.btnPerv.Location = new System.Drawing.Point(4, 394);
            this.btnPerv.Name = "btnPerv";
            this.btnPerv.Size = new System.Drawing.Size(478, 32);
            this.btnPerv.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnPerv.TabIndex = 31;
            this.btnPerv.Text = "صفحه قبل";
            this.btnPerv.Click += new System.EventHandler(this.btnPerv_Click);
            // 
            // btn30
            // 
            this.btn30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn30.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn30.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn30.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn30.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn30.Location = new System.Drawing.Point(876, 263);
            this.btn30.Name = "btn30";
            this.btn30.Size = new System.Drawing.Size(91, 124);
            this.btn30.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn30.TabIndex = 29;
            this.btn30.Text = "30";
            this.btn30.Visible = false;
            this.btn30.Click += new System.EventHandler(this.btn30_Click);
            // 
            // btn20
            // 
            this.btn20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn20.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn20.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn20.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn20.Location = new System.Drawing.Point(876, 133);
            this.btn20.Name = "btn20";
            this.btn20.Size = new System.Drawing.Size(91, 124);
            this.btn20.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn20.TabIndex = 19;
            this.btn20.Text = "20";
            this.btn20.Visible = false;
            this.btn20.Click += new System.EventHandler(this.btn20_Click);
            // 
            // btn10
            // 
            this.btn10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn10.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn10.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn10.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn10.Location = new System.Drawing.Point(876, 3);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(91, 124);
            this.btn10.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn10.TabIndex = 9;
            this.btn10.Text = "10";
            this.btn10.Visible = false;
            this.btn10.Click += new System.EventHandler(this.btn10_Click);
            // 
            // btn28
            // 
            this.btn28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn28.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn28.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn28.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn28.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn28.Location = new System.Drawing.Point(682, 263);
            this.btn28.Name = "btn28";
            this.btn28.Size = new System.Drawing.Size(91, 124);
            this.btn28.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn28.TabIndex = 27;
            this.btn28.Text = "28";
            this.btn28.Visible = false;
            this.btn28.Click += new System.EventHandler(this.btn28_Click);
            // 
            // btn18
            // 
            this.btn18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn18.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn18.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn18.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn18.Location = new System.Drawing.Point(682, 133);
            this.btn18.Name = "btn18";
            this.btn18.Size = new System.Drawing.Size(91, 124);
            this.btn18.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn18.TabIndex = 17;
            this.btn18.Text = "18";
            this.btn18.Visible = false;
            this.btn18.Click += new System.EventHandler(this.btn18_Click);
            // 
            // btn08
            // 
            this.btn08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn08.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn08.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn08.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn08.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn08.Location = new System.Drawing.Point(682, 3);
            this.btn08.Name = "btn08";
            this.btn08.Size = new System.Drawing.Size(91, 124);
            this.btn08.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn08.TabIndex = 7;
            this.btn08.Text = "8";
            this.btn08.Visible = false;
            this.btn08.Click += new System.EventHandler(this.btn08_Click);
            // 
            // btn26
            // 
            this.btn26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn26.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn26.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn26.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn26.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn26.Location = new System.Drawing.Point(488, 263);
            this.btn26.Name = "btn26";
            this.btn26.Size = new System.Drawing.Size(91, 124);
            this.btn26.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn26.TabIndex = 25;
            this.btn26.Text = "26";
            this.btn26.Visible = false;
            this.btn26.Click += new System.EventHandler(this.btn26_Click);
            // 
            // btn16
            // 
            this.btn16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn16.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn16.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn16.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn16.Location = new System.Drawing.Point(488, 133);
            this.btn16.Name = "btn16";
            this.btn16.Size = new System.Drawing.Size(91, 124);
            this.btn16.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn16.TabIndex = 15;
            this.btn16.Text = "16";
            this.btn16.Visible = false;
            this.btn16.Click += new System.EventHandler(this.btn16_Click);
            // 
            // btn06
            // 
            this.btn06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn06.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn06.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn06.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn06.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn06.Location = new System.Drawing.Point(488, 3);
            this.btn06.Name = "btn06";
            this.btn06.Size = new System.Drawing.Size(91, 124);
            this.btn06.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn06.TabIndex = 5;
            this.btn06.Text = "6";
            this.btn06.Visible = false;
            this.btn06.Click += new System.EventHandler(this.btn06_Click);
            // 
            // btn24
            // 
            this.btn24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn24.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn24.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn24.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn24.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn24.Location = new System.Drawing.Point(294, 263);
            this.btn24.Name = "btn24";
            this.btn24.Size = new System.Drawing.Size(91, 124);
            this.btn24.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn24.TabIndex = 23;
            this.btn24.Text = "24";
            this.btn24.Visible = false;
            this.btn24.Click += new System.EventHandler(this.btn24_Click);
            // 
            // btn14
            // 
            this.btn14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn14.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn14.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn14.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn14.Location = new System.Drawing.Point(294, 133);
            this.btn14.Name = "btn14";
            this.btn14.Size = new System.Drawing.Size(91, 124);
            this.btn14.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn14.TabIndex = 13;
            this.btn14.Text = "14";
            this.btn14.Visible = false;
            this.btn14.Click += new System.EventHandler(this.btn14_Click);
            // 
            // btn04
            // 
            this.btn04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn04.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn04.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn04.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn04.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn04.Location = new System.Drawing.Point(294, 3);
            this.btn04.Name = "btn04";
            this.btn04.Size = new System.Drawing.Size(91, 124);
            this.btn04.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn04.TabIndex = 3;
            this.btn04.Text = "4";
            this.btn04.Visible = false;
            this.btn04.Click += new System.EventHandler(this.btn04_Click);
            // 
            // btn22
            // 
            this.btn22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn22.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn22.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn22.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn22.Location = new System.Drawing.Point(100, 263);
            this.btn22.Name = "btn22";
            this.btn22.Size = new System.Drawing.Size(91, 124);
            this.btn22.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn22.TabIndex = 21;
            this.btn22.Text = "22";
            this.btn22.Visible = false;
            this.btn22.Click += new System.EventHandler(this.btn22_Click);
            // 
            // btn12
            // 
            this.btn12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn12.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn12.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn12.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn12.Location = new System.Drawing.Point(100, 133);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(91, 124);
            this.btn12.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn12.TabIndex = 11;
            this.btn12.Text = "12";
            this.btn12.Visible = false;
            this.btn12.Click += new System.EventHandler(this.btn12_Click);
            // 
            // btn02
            // 
            this.btn02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn02.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn02.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn02.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn02.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn02.Location = new System.Drawing.Point(100, 3);
            this.btn02.Name = "btn02";
            this.btn02.Size = new System.Drawing.Size(91, 124);
            this.btn02.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn02.TabIndex = 1;
            this.btn02.Text = "2";
            this.btn02.Visible = false;
            this.btn02.Click += new System.EventHandler(this.btn02_Click);
            // 
            // btn29
            // 
            this.btn29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn29.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn29.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn29.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn29.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn29.Location = new System.Drawing.Point(779, 263);
            this.btn29.Name = "btn29";
            this.btn29.Size = new System.Drawing.Size(91, 124);
            this.btn29.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn29.TabIndex = 28;
            this.btn29.Text = "29";
            this.btn29.Visible = false;
            this.btn29.Click += new System.EventHandler(this.btn29_Click);
            // 
            // btn19
            // 
            this.btn19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn19.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn19.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn19.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn19.Location = new System.Drawing.Point(779, 133);
            this.btn19.Name = "btn19";
            this.btn19.Size = new System.Drawing.Size(91, 124);
            this.btn19.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn19.TabIndex = 18;
            this.btn19.Text = "19";
            this.btn19.Visible = false;
            this.btn19.Click += new System.EventHandler(this.btn19_Click);
            // 
            // btn09
            // 
            this.btn09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn09.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn09.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn09.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn09.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn09.Location = new System.Drawing.Point(779, 3);
            this.btn09.Name = "btn09";
            this.btn09.Size = new System.Drawing.Size(91, 124);
            this.btn09.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn09.TabIndex = 8;
            this.btn09.Text = "9";
            this.btn09.Visible = false;
            this.btn09.Click += new System.EventHandler(this.btn09_Click);
            // 
            // btn27
            // 
            this.btn27.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn27.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn27.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn27.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn27.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn27.Location = new System.Drawing.Point(585, 263);
            this.btn27.Name = "btn27";
            this.btn27.Size = new System.Drawing.Size(91, 124);
            this.btn27.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn27.TabIndex = 26;
            this.btn27.Text = "27";
            this.btn27.Visible = false;
            this.btn27.Click += new System.EventHandler(this.btn27_Click);
            // 
            // btn17
            // 
            this.btn17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn17.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn17.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn17.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn17.Location = new System.Drawing.Point(585, 133);
            this.btn17.Name = "btn17";
            this.btn17.Size = new System.Drawing.Size(91, 124);
            this.btn17.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn17.TabIndex = 16;
            this.btn17.Text = "17";
            this.btn17.Visible = false;
            this.btn17.Click += new System.EventHandler(this.btn17_Click);
            // 
            // btn07
            // 
            this.btn07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn07.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn07.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn07.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn07.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn07.Location = new System.Drawing.Point(585, 3);
            this.btn07.Name = "btn07";
            this.btn07.Size = new System.Drawing.Size(91, 124);
            this.btn07.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn07.TabIndex = 6;
            this.btn07.Text = "7";
            this.btn07.Visible = false;
            this.btn07.Click += new System.EventHandler(this.btn07_Click);
            // 
            // btn25
            // 
            this.btn25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn25.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn25.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn25.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn25.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn25.Location = new System.Drawing.Point(391, 263);
            this.btn25.Name = "btn25";
            this.btn25.Size = new System.Drawing.Size(91, 124);
            this.btn25.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn25.TabIndex = 24;
            this.btn25.Text = "25";
            this.btn25.Visible = false;
            this.btn25.Click += new System.EventHandler(this.btn25_Click);
            // 
            // btn15
            // 
            this.btn15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn15.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn15.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn15.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn15.Location = new System.Drawing.Point(391, 133);
            this.btn15.Name = "btn15";
            this.btn15.Size = new System.Drawing.Size(91, 124);
            this.btn15.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn15.TabIndex = 14;
            this.btn15.Text = "15";
            this.btn15.Visible = false;
            this.btn15.Click += new System.EventHandler(this.btn15_Click);
            // 
            // btn05
            // 
            this.btn05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn05.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn05.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn05.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn05.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn05.Location = new System.Drawing.Point(391, 3);
            this.btn05.Name = "btn05";
            this.btn05.Size = new System.Drawing.Size(91, 124);
            this.btn05.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn05.TabIndex = 4;
            this.btn05.Text = "5";
            this.btn05.Visible = false;
            this.btn05.Click += new System.EventHandler(this.btn05_Click);
            // 
            // btn23
            // 
            this.btn23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn23.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn23.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn23.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn23.Location = new System.Drawing.Point(197, 263);
            this.btn23.Name = "btn23";
            this.btn23.Size = new System.Drawing.Size(91, 124);
            this.btn23.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn23.TabIndex = 22;
            this.btn23.Text = "23";
            this.btn23.Visible = false;
            this.btn23.Click += new System.EventHandler(this.btn23_Click);
            // 
            // btn13
            // 
            this.btn13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn13.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn13.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn13.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn13.Location = new System.Drawing.Point(197, 133);
            this.btn13.Name = "btn13";
            this.btn13.Size = new System.Drawing.Size(91, 124);
            this.btn13.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn13.TabIndex = 12;
            this.btn13.Text = "13";
            this.btn13.Visible = false;
            this.btn13.Click += new System.EventHandler(this.btn13_Click);
            // 
            // btn03
            // 
            this.btn03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn03.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn03.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn03.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn03.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn03.Location = new System.Drawing.Point(197, 3);
            this.btn03.Name = "btn03";
            this.btn03.Size = new System.Drawing.Size(91, 124);
            this.btn03.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn03.TabIndex = 2;
            this.btn03.Text = "3";
            this.btn03.Visible = false;
            this.btn03.Click += new System.EventHandler(this.btn03_Click);
            // 
            // btn21
            // 
            this.btn21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn21.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn21.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn21.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn21.Location = new System.Drawing.Point(3, 263);
            this.btn21.Name = "btn21";
            this.btn21.Size = new System.Drawing.Size(91, 124);
            this.btn21.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn21.TabIndex = 20;
            this.btn21.Text = "21";
            this.btn21.Visible = false;
            this.btn21.Click += new System.EventHandler(this.btn21_Click);
            // 
            // btn11
            // 
            this.btn11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn11.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn11.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn11.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn11.Location = new System.Drawing.Point(3, 133);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(91, 124);
            this.btn11.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btn11.TabIndex = 10;
            this.btn11.Text = "11";
            this.btn11.Visible = false;
            this.btn11.Click += new System.EventHandler(this.btn11_Click);
            // 
            // btn01
            // 
            this.btn01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn01.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn01.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn01.Image = global::BrameZa.Properties.Resources.images__1_;
            this.btn01.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn01.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn01.Location = new System.Drawing.Point(3, 3);
            this.btn01.Name = "btn01";
            this.btn01.Size = new System.Drawing.Size(91, 124);
            this.btn01.TabIndex = 0;
            this.btn01.Text = "1";
            this.btn01.Visible = false;
            this.btn01.Click += new System.EventHandler(this.btn01_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Gold;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Yellow;
            this.groupPanel2.Controls.Add(this.lblBusy);
            this.groupPanel2.Controls.Add(this.lblRezerv);
            this.groupPanel2.Controls.Add(this.lblFree);
            this.groupPanel2.Controls.Add(this.btnGroup04);
            this.groupPanel2.Controls.Add(this.btnGroup03);
            this.groupPanel2.Controls.Add(this.btnGroup02);
            this.groupPanel2.Controls.Add(this.btnGroup01);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(3, 5);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(976, 40);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(178)))));
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(217)))), ((int)(((byte)(69)))));
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(147)))), ((int)(((byte)(17)))));
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(0)))));
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 0;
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
            this.lblBusy.Location = new System.Drawing.Point(4, 2);
            this.lblBusy.Name = "lblBusy";
            this.lblBusy.Size = new System.Drawing.Size(88, 31);
            this.lblBusy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.lblBusy.TabIndex = 45;
            this.lblBusy.Text = "اشغال";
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
            this.lblRezerv.Location = new System.Drawing.Point(95, 2);
            this.lblRezerv.Name = "lblRezerv";
            this.lblRezerv.Size = new System.Drawing.Size(88, 31);
            this.lblRezerv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.lblRezerv.TabIndex = 46;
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
            this.lblFree.Location = new System.Drawing.Point(186, 2);
            this.lblFree.Name = "lblFree";
            this.lblFree.Size = new System.Drawing.Size(88, 31);
            this.lblFree.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.lblFree.TabIndex = 47;
            this.lblFree.Text = "آزاد";
            this.lblFree.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnGroup04
            // 
            this.btnGroup04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGroup04.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroup04.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGroup04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroup04.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGroup04.Location = new System.Drawing.Point(297, 2);
            this.btnGroup04.Name = "btnGroup04";
            this.btnGroup04.Size = new System.Drawing.Size(163, 31);
            this.btnGroup04.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnGroup04.TabIndex = 3;
            this.btnGroup04.Visible = false;
            this.btnGroup04.Click += new System.EventHandler(this.btnGroup04_Click);
            // 
            // btnGroup03
            // 
            this.btnGroup03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGroup03.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroup03.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGroup03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroup03.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGroup03.Location = new System.Drawing.Point(466, 2);
            this.btnGroup03.Name = "btnGroup03";
            this.btnGroup03.Size = new System.Drawing.Size(163, 31);
            this.btnGroup03.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnGroup03.TabIndex = 2;
            this.btnGroup03.Visible = false;
            this.btnGroup03.Click += new System.EventHandler(this.btnGroup03_Click);
            // 
            // btnGroup02
            // 
            this.btnGroup02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGroup02.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroup02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGroup02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroup02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGroup02.Location = new System.Drawing.Point(635, 2);
            this.btnGroup02.Name = "btnGroup02";
            this.btnGroup02.Size = new System.Drawing.Size(163, 31);
            this.btnGroup02.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnGroup02.TabIndex = 1;
            this.btnGroup02.Visible = false;
            this.btnGroup02.Click += new System.EventHandler(this.btnGroup02_Click);
            // 
            // btnGroup01
            // 
            this.btnGroup01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGroup01.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroup01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGroup01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroup01.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGroup01.Location = new System.Drawing.Point(804, 2);
            this.btnGroup01.Name = "btnGroup01";
            this.btnGroup01.Size = new System.Drawing.Size(163, 31);
            this.btnGroup01.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.btnGroup01.TabIndex = 0;
            this.btnGroup01.Visible = false;
            this.btnGroup01.Click += new System.EventHandler(this.btnGroup01_Click);
            // 
            // grpTextBox
            // 
            this.grpTextBox.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTextBox.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpTextBox.Controls.Add(this.txtMiz15);
            this.grpTextBox.Controls.Add(this.txtMiz30);
            this.grpTextBox.Controls.Add(this.txtMiz14);
            this.grpTextBox.Controls.Add(this.txtMiz44);
            this.grpTextBox.Controls.Add(this.txtMiz29);
            this.grpTextBox.Controls.Add(this.txtMiz12);
            this.grpTextBox.Controls.Add(this.txtMiz42);
            this.grpTextBox.Controls.Add(this.txtMiz27);
            this.grpTextBox.Controls.Add(this.txtMiz09);
            this.grpTextBox.Controls.Add(this.txtMiz24);
            this.grpTextBox.Controls.Add(this.txtMiz39);
            this.grpTextBox.Controls.Add(this.txtMiz13);
            this.grpTextBox.Controls.Add(this.txtMiz43);
            this.grpTextBox.Controls.Add(this.txtMiz28);
            this.grpTextBox.Controls.Add(this.txtMiz11);
            this.grpTextBox.Controls.Add(this.txtMiz41);
            this.grpTextBox.Controls.Add(this.txtMiz26);
            this.grpTextBox.Controls.Add(this.txtMiz08);
            this.grpTextBox.Controls.Add(this.txtMiz23);
            this.grpTextBox.Controls.Add(this.txtMiz38);
            this.grpTextBox.Controls.Add(this.txtMiz06);
            this.grpTextBox.Controls.Add(this.txtMiz21);
            this.grpTextBox.Controls.Add(this.txtMiz36);
            this.grpTextBox.Controls.Add(this.txtMiz05);
            this.grpTextBox.Controls.Add(this.txtMiz20);
            this.grpTextBox.Controls.Add(this.txtMiz35);
            this.grpTextBox.Controls.Add(this.txtMiz10);
            this.grpTextBox.Controls.Add(this.txtMiz25);
            this.grpTextBox.Controls.Add(this.txtMiz40);
            this.grpTextBox.Controls.Add(this.txtMiz07);
            this.grpTextBox.Controls.Add(this.txtMiz22);
            this.grpTextBox.Controls.Add(this.txtMiz37);
            this.grpTextBox.Controls.Add(this.txtMiz03);
            this.grpTextBox.Controls.Add(this.txtMiz18);
            this.grpTextBox.Controls.Add(this.txtMiz33);
            this.grpTextBox.Controls.Add(this.txtMiz04);
            this.grpTextBox.Controls.Add(this.txtMiz19);
            this.grpTextBox.Controls.Add(this.txtMiz34);
            this.grpTextBox.Controls.Add(this.txtMiz02);
            this.grpTextBox.Controls.Add(this.txtMiz17);
            this.grpTextBox.Controls.Add(this.txtMiz32);
            this.grpTextBox.Controls.Add(this.txtMiz01);
            this.grpTextBox.Controls.Add(this.txtMiz16);
            this.grpTextBox.Controls.Add(this.txtMiz31);
            this.grpTextBox.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpTextBox.Location = new System.Drawing.Point(1010, 5);
            this.grpTextBox.Name = "grpTextBox";
            this.grpTextBox.Size = new System.Drawing.Size(124, 475);
            // 
            // 
            // 
            this.grpTextBox.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpTextBox.Style.BackColorGradientAngle = 90;
            this.grpTextBox.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpTextBox.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderBottomWidth = 1;
            this.grpTextBox.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpTextBox.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderLeftWidth = 1;
            this.grpTextBox.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderRightWidth = 1;
            this.grpTextBox.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderTopWidth = 1;
            this.grpTextBox.Style.CornerDiameter = 4;
            this.grpTextBox.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpTextBox.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpTextBox.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpTextBox.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpTextBox.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpTextBox.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTextBox.TabIndex = 41;
            this.grpTextBox.Text = "groupPanel1";
            // 
            // txtMiz15
            // 
            // 
            // 
            // 
            this.txtMiz15.Border.Class = "TextBoxBorder";
            this.txtMiz15.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz15.Location = new System.Drawing.Point(9, 415);
            this.txtMiz15.Name = "txtMiz15";
            this.txtMiz15.PreventEnterBeep = true;
            this.txtMiz15.Size = new System.Drawing.Size(28, 27);
            this.txtMiz15.TabIndex = 0;
            // 
            // txtMiz30
            // 
            // 
            // 
            // 
            this.txtMiz30.Border.Class = "TextBoxBorder";
            this.txtMiz30.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz30.Location = new System.Drawing.Point(43, 415);
            this.txtMiz30.Name = "txtMiz30";
            this.txtMiz30.PreventEnterBeep = true;
            this.txtMiz30.Size = new System.Drawing.Size(28, 27);
            this.txtMiz30.TabIndex = 0;
            // 
            // txtMiz14
            // 
            // 
            // 
            // 
            this.txtMiz14.Border.Class = "TextBoxBorder";
            this.txtMiz14.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz14.Location = new System.Drawing.Point(9, 387);
            this.txtMiz14.Name = "txtMiz14";
            this.txtMiz14.PreventEnterBeep = true;
            this.txtMiz14.Size = new System.Drawing.Size(28, 27);
            this.txtMiz14.TabIndex = 0;
            // 
            // txtMiz44
            // 
            // 
            // 
            // 
            this.txtMiz44.Border.Class = "TextBoxBorder";
            this.txtMiz44.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz44.Location = new System.Drawing.Point(77, 387);
            this.txtMiz44.Name = "txtMiz44";
            this.txtMiz44.PreventEnterBeep = true;
            this.txtMiz44.Size = new System.Drawing.Size(28, 27);
            this.txtMiz44.TabIndex = 0;
            // 
            // txtMiz29
            // 
            // 
            // 
            // 
            this.txtMiz29.Border.Class = "TextBoxBorder";
            this.txtMiz29.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz29.Location = new System.Drawing.Point(43, 387);
            this.txtMiz29.Name = "txtMiz29";
            this.txtMiz29.PreventEnterBeep = true;
            this.txtMiz29.Size = new System.Drawing.Size(28, 27);
            this.txtMiz29.TabIndex = 0;
            // 
            // txtMiz12
            // 
            // 
            // 
            // 
            this.txtMiz12.Border.Class = "TextBoxBorder";
            this.txtMiz12.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz12.Location = new System.Drawing.Point(9, 330);
            this.txtMiz12.Name = "txtMiz12";
            this.txtMiz12.PreventEnterBeep = true;
            this.txtMiz12.Size = new System.Drawing.Size(28, 27);
            this.txtMiz12.TabIndex = 0;
            // 
            // txtMiz42
            // 
            // 
            // 
            // 
            this.txtMiz42.Border.Class = "TextBoxBorder";
            this.txtMiz42.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz42.Location = new System.Drawing.Point(77, 330);
            this.txtMiz42.Name = "txtMiz42";
            this.txtMiz42.PreventEnterBeep = true;
            this.txtMiz42.Size = new System.Drawing.Size(28, 27);
            this.txtMiz42.TabIndex = 0;
            // 
            // txtMiz27
            // 
            // 
            // 
            // 
            this.txtMiz27.Border.Class = "TextBoxBorder";
            this.txtMiz27.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz27.Location = new System.Drawing.Point(43, 330);
            this.txtMiz27.Name = "txtMiz27";
            this.txtMiz27.PreventEnterBeep = true;
            this.txtMiz27.Size = new System.Drawing.Size(28, 27);
            this.txtMiz27.TabIndex = 0;
            // 
            // txtMiz09
            // 
            // 
            // 
            // 
            this.txtMiz09.Border.Class = "TextBoxBorder";
            this.txtMiz09.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz09.Location = new System.Drawing.Point(9, 244);
            this.txtMiz09.Name = "txtMiz09";
            this.txtMiz09.PreventEnterBeep = true;
            this.txtMiz09.Size = new System.Drawing.Size(28, 27);
            this.txtMiz09.TabIndex = 0;
            // 
            // txtMiz24
            // 
            // 
            // 
            // 
            this.txtMiz24.Border.Class = "TextBoxBorder";
            this.txtMiz24.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz24.Location = new System.Drawing.Point(43, 244);
            this.txtMiz24.Name = "txtMiz24";
            this.txtMiz24.PreventEnterBeep = true;
            this.txtMiz24.Size = new System.Drawing.Size(28, 27);
            this.txtMiz24.TabIndex = 0;
            // 
            // txtMiz39
            // 
            // 
            // 
            // 
            this.txtMiz39.Border.Class = "TextBoxBorder";
            this.txtMiz39.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz39.Location = new System.Drawing.Point(77, 244);
            this.txtMiz39.Name = "txtMiz39";
            this.txtMiz39.PreventEnterBeep = true;
            this.txtMiz39.Size = new System.Drawing.Size(28, 27);
            this.txtMiz39.TabIndex = 0;
            // 
            // txtMiz13
            // 
            // 
            // 
            // 
            this.txtMiz13.Border.Class = "TextBoxBorder";
            this.txtMiz13.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz13.Location = new System.Drawing.Point(9, 359);
            this.txtMiz13.Name = "txtMiz13";
            this.txtMiz13.PreventEnterBeep = true;
            this.txtMiz13.Size = new System.Drawing.Size(28, 27);
            this.txtMiz13.TabIndex = 0;
            // 
            // txtMiz43
            // 
            // 
            // 
            // 
            this.txtMiz43.Border.Class = "TextBoxBorder";
            this.txtMiz43.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz43.Location = new System.Drawing.Point(77, 359);
            this.txtMiz43.Name = "txtMiz43";
            this.txtMiz43.PreventEnterBeep = true;
            this.txtMiz43.Size = new System.Drawing.Size(28, 27);
            this.txtMiz43.TabIndex = 0;
            // 
            // txtMiz28
            // 
            // 
            // 
            // 
            this.txtMiz28.Border.Class = "TextBoxBorder";
            this.txtMiz28.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz28.Location = new System.Drawing.Point(43, 359);
            this.txtMiz28.Name = "txtMiz28";
            this.txtMiz28.PreventEnterBeep = true;
            this.txtMiz28.Size = new System.Drawing.Size(28, 27);
            this.txtMiz28.TabIndex = 0;
            // 
            // txtMiz11
            // 
            // 
            // 
            // 
            this.txtMiz11.Border.Class = "TextBoxBorder";
            this.txtMiz11.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz11.Location = new System.Drawing.Point(9, 301);
            this.txtMiz11.Name = "txtMiz11";
            this.txtMiz11.PreventEnterBeep = true;
            this.txtMiz11.Size = new System.Drawing.Size(28, 27);
            this.txtMiz11.TabIndex = 0;
            // 
            // txtMiz41
            // 
            // 
            // 
            // 
            this.txtMiz41.Border.Class = "TextBoxBorder";
            this.txtMiz41.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz41.Location = new System.Drawing.Point(77, 301);
            this.txtMiz41.Name = "txtMiz41";
            this.txtMiz41.PreventEnterBeep = true;
            this.txtMiz41.Size = new System.Drawing.Size(28, 27);
            this.txtMiz41.TabIndex = 0;
            // 
            // txtMiz26
            // 
            // 
            // 
            // 
            this.txtMiz26.Border.Class = "TextBoxBorder";
            this.txtMiz26.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz26.Location = new System.Drawing.Point(43, 301);
            this.txtMiz26.Name = "txtMiz26";
            this.txtMiz26.PreventEnterBeep = true;
            this.txtMiz26.Size = new System.Drawing.Size(28, 27);
            this.txtMiz26.TabIndex = 0;
            // 
            // txtMiz08
            // 
            // 
            // 
            // 
            this.txtMiz08.Border.Class = "TextBoxBorder";
            this.txtMiz08.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz08.Location = new System.Drawing.Point(9, 215);
            this.txtMiz08.Name = "txtMiz08";
            this.txtMiz08.PreventEnterBeep = true;
            this.txtMiz08.Size = new System.Drawing.Size(28, 27);
            this.txtMiz08.TabIndex = 0;
            // 
            // txtMiz23
            // 
            // 
            // 
            // 
            this.txtMiz23.Border.Class = "TextBoxBorder";
            this.txtMiz23.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz23.Location = new System.Drawing.Point(43, 215);
            this.txtMiz23.Name = "txtMiz23";
            this.txtMiz23.PreventEnterBeep = true;
            this.txtMiz23.Size = new System.Drawing.Size(28, 27);
            this.txtMiz23.TabIndex = 0;
            // 
            // txtMiz38
            // 
            // 
            // 
            // 
            this.txtMiz38.Border.Class = "TextBoxBorder";
            this.txtMiz38.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz38.Location = new System.Drawing.Point(77, 215);
            this.txtMiz38.Name = "txtMiz38";
            this.txtMiz38.PreventEnterBeep = true;
            this.txtMiz38.Size = new System.Drawing.Size(28, 27);
            this.txtMiz38.TabIndex = 0;
            // 
            // txtMiz06
            // 
            // 
            // 
            // 
            this.txtMiz06.Border.Class = "TextBoxBorder";
            this.txtMiz06.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz06.Location = new System.Drawing.Point(9, 157);
            this.txtMiz06.Name = "txtMiz06";
            this.txtMiz06.PreventEnterBeep = true;
            this.txtMiz06.Size = new System.Drawing.Size(28, 27);
            this.txtMiz06.TabIndex = 0;
            // 
            // txtMiz21
            // 
            // 
            // 
            // 
            this.txtMiz21.Border.Class = "TextBoxBorder";
            this.txtMiz21.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz21.Location = new System.Drawing.Point(43, 157);
            this.txtMiz21.Name = "txtMiz21";
            this.txtMiz21.PreventEnterBeep = true;
            this.txtMiz21.Size = new System.Drawing.Size(28, 27);
            this.txtMiz21.TabIndex = 0;
            // 
            // txtMiz36
            // 
            // 
            // 
            // 
            this.txtMiz36.Border.Class = "TextBoxBorder";
            this.txtMiz36.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz36.Location = new System.Drawing.Point(77, 157);
            this.txtMiz36.Name = "txtMiz36";
            this.txtMiz36.PreventEnterBeep = true;
            this.txtMiz36.Size = new System.Drawing.Size(28, 27);
            this.txtMiz36.TabIndex = 0;
            // 
            // txtMiz05
            // 
            // 
            // 
            // 
            this.txtMiz05.Border.Class = "TextBoxBorder";
            this.txtMiz05.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz05.Location = new System.Drawing.Point(9, 128);
            this.txtMiz05.Name = "txtMiz05";
            this.txtMiz05.PreventEnterBeep = true;
            this.txtMiz05.Size = new System.Drawing.Size(28, 27);
            this.txtMiz05.TabIndex = 0;
            // 
            // txtMiz20
            // 
            // 
            // 
            // 
            this.txtMiz20.Border.Class = "TextBoxBorder";
            this.txtMiz20.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz20.Location = new System.Drawing.Point(43, 128);
            this.txtMiz20.Name = "txtMiz20";
            this.txtMiz20.PreventEnterBeep = true;
            this.txtMiz20.Size = new System.Drawing.Size(28, 27);
            this.txtMiz20.TabIndex = 0;
            // 
            // txtMiz35
            // 
            // 
            // 
            // 
            this.txtMiz35.Border.Class = "TextBoxBorder";
            this.txtMiz35.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz35.Location = new System.Drawing.Point(77, 128);
            this.txtMiz35.Name = "txtMiz35";
            this.txtMiz35.PreventEnterBeep = true;
            this.txtMiz35.Size = new System.Drawing.Size(28, 27);
            this.txtMiz35.TabIndex = 0;
            // 
            // txtMiz10
            // 
            // 
            // 
            // 
            this.txtMiz10.Border.Class = "TextBoxBorder";
            this.txtMiz10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz10.Location = new System.Drawing.Point(9, 273);
            this.txtMiz10.Name = "txtMiz10";
            this.txtMiz10.PreventEnterBeep = true;
            this.txtMiz10.Size = new System.Drawing.Size(28, 27);
            this.txtMiz10.TabIndex = 0;
            // 
            // txtMiz25
            // 
            // 
            // 
            // 
            this.txtMiz25.Border.Class = "TextBoxBorder";
            this.txtMiz25.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz25.Location = new System.Drawing.Point(43, 273);
            this.txtMiz25.Name = "txtMiz25";
            this.txtMiz25.PreventEnterBeep = true;
            this.txtMiz25.Size = new System.Drawing.Size(28, 27);
            this.txtMiz25.TabIndex = 0;
            // 
            // txtMiz40
            // 
            // 
            // 
            // 
            this.txtMiz40.Border.Class = "TextBoxBorder";
            this.txtMiz40.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz40.Location = new System.Drawing.Point(77, 273);
            this.txtMiz40.Name = "txtMiz40";
            this.txtMiz40.PreventEnterBeep = true;
            this.txtMiz40.Size = new System.Drawing.Size(28, 27);
            this.txtMiz40.TabIndex = 0;
            // 
            // txtMiz07
            // 
            // 
            // 
            // 
            this.txtMiz07.Border.Class = "TextBoxBorder";
            this.txtMiz07.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz07.Location = new System.Drawing.Point(9, 186);
            this.txtMiz07.Name = "txtMiz07";
            this.txtMiz07.PreventEnterBeep = true;
            this.txtMiz07.Size = new System.Drawing.Size(28, 27);
            this.txtMiz07.TabIndex = 0;
            // 
            // txtMiz22
            // 
            // 
            // 
            // 
            this.txtMiz22.Border.Class = "TextBoxBorder";
            this.txtMiz22.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz22.Location = new System.Drawing.Point(43, 186);
            this.txtMiz22.Name = "txtMiz22";
            this.txtMiz22.PreventEnterBeep = true;
            this.txtMiz22.Size = new System.Drawing.Size(28, 27);
            this.txtMiz22.TabIndex = 0;
            // 
            // txtMiz37
            // 
            // 
            // 
            // 
            this.txtMiz37.Border.Class = "TextBoxBorder";
            this.txtMiz37.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz37.Location = new System.Drawing.Point(77, 186);
            this.txtMiz37.Name = "txtMiz37";
            this.txtMiz37.PreventEnterBeep = true;
            this.txtMiz37.Size = new System.Drawing.Size(28, 27);
            this.txtMiz37.TabIndex = 0;
            // 
            // txtMiz03
            // 
            // 
            // 
            // 
            this.txtMiz03.Border.Class = "TextBoxBorder";
            this.txtMiz03.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz03.Location = new System.Drawing.Point(9, 70);
            this.txtMiz03.Name = "txtMiz03";
            this.txtMiz03.PreventEnterBeep = true;
            this.txtMiz03.Size = new System.Drawing.Size(28, 27);
            this.txtMiz03.TabIndex = 0;
            // 
            // txtMiz18
            // 
            // 
            // 
            // 
            this.txtMiz18.Border.Class = "TextBoxBorder";
            this.txtMiz18.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz18.Location = new System.Drawing.Point(43, 70);
            this.txtMiz18.Name = "txtMiz18";
            this.txtMiz18.PreventEnterBeep = true;
            this.txtMiz18.Size = new System.Drawing.Size(28, 27);
            this.txtMiz18.TabIndex = 0;
            // 
            // txtMiz33
            // 
            // 
            // 
            // 
            this.txtMiz33.Border.Class = "TextBoxBorder";
            this.txtMiz33.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz33.Location = new System.Drawing.Point(77, 70);
            this.txtMiz33.Name = "txtMiz33";
            this.txtMiz33.PreventEnterBeep = true;
            this.txtMiz33.Size = new System.Drawing.Size(28, 27);
            this.txtMiz33.TabIndex = 0;
            // 
            // txtMiz04
            // 
            // 
            // 
            // 
            this.txtMiz04.Border.Class = "TextBoxBorder";
            this.txtMiz04.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz04.Location = new System.Drawing.Point(9, 99);
            this.txtMiz04.Name = "txtMiz04";
            this.txtMiz04.PreventEnterBeep = true;
            this.txtMiz04.Size = new System.Drawing.Size(28, 27);
            this.txtMiz04.TabIndex = 0;
            // 
            // txtMiz19
            // 
            // 
            // 
            // 
            this.txtMiz19.Border.Class = "TextBoxBorder";
            this.txtMiz19.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz19.Location = new System.Drawing.Point(43, 99);
            this.txtMiz19.Name = "txtMiz19";
            this.txtMiz19.PreventEnterBeep = true;
            this.txtMiz19.Size = new System.Drawing.Size(28, 27);
            this.txtMiz19.TabIndex = 0;
            // 
            // txtMiz34
            // 
            // 
            // 
            // 
            this.txtMiz34.Border.Class = "TextBoxBorder";
            this.txtMiz34.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz34.Location = new System.Drawing.Point(77, 99);
            this.txtMiz34.Name = "txtMiz34";
            this.txtMiz34.PreventEnterBeep = true;
            this.txtMiz34.Size = new System.Drawing.Size(28, 27);
            this.txtMiz34.TabIndex = 0;
            // 
            // txtMiz02
            // 
            // 
            // 
            // 
            this.txtMiz02.Border.Class = "TextBoxBorder";
            this.txtMiz02.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz02.Location = new System.Drawing.Point(9, 41);
            this.txtMiz02.Name = "txtMiz02";
            this.txtMiz02.PreventEnterBeep = true;
            this.txtMiz02.Size = new System.Drawing.Size(28, 27);
            this.txtMiz02.TabIndex = 0;
            // 
            // txtMiz17
            // 
            // 
            // 
            // 
            this.txtMiz17.Border.Class = "TextBoxBorder";
            this.txtMiz17.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz17.Location = new System.Drawing.Point(43, 41);
            this.txtMiz17.Name = "txtMiz17";
            this.txtMiz17.PreventEnterBeep = true;
            this.txtMiz17.Size = new System.Drawing.Size(28, 27);
            this.txtMiz17.TabIndex = 0;
            // 
            // txtMiz32
            // 
            // 
            // 
            // 
            this.txtMiz32.Border.Class = "TextBoxBorder";
            this.txtMiz32.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz32.Location = new System.Drawing.Point(77, 41);
            this.txtMiz32.Name = "txtMiz32";
            this.txtMiz32.PreventEnterBeep = true;
            this.txtMiz32.Size = new System.Drawing.Size(28, 27);
            this.txtMiz32.TabIndex = 0;
            // 
            // txtMiz01
            // 
            // 
            // 
            // 
            this.txtMiz01.Border.Class = "TextBoxBorder";
            this.txtMiz01.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz01.Location = new System.Drawing.Point(9, 12);
            this.txtMiz01.Name = "txtMiz01";
            this.txtMiz01.PreventEnterBeep = true;
            this.txtMiz01.Size = new System.Drawing.Size(28, 27);
            this.txtMiz01.TabIndex = 0;
            // 
            // txtMiz16
            // 
            // 
            // 
            // 
            this.txtMiz16.Border.Class = "TextBoxBorder";
            this.txtMiz16.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz16.Location = new System.Drawing.Point(43, 12);
            this.txtMiz16.Name = "txtMiz16";
            this.txtMiz16.PreventEnterBeep = true;
            this.txtMiz16.Size = new System.Drawing.Size(28, 27);
            this.txtMiz16.TabIndex = 0;
            // 
            // txtMiz31
            // 
            // 
            // 
            // 
            this.txtMiz31.Border.Class = "TextBoxBorder";
            this.txtMiz31.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMiz31.Location = new System.Drawing.Point(77, 12);
            this.txtMiz31.Name = "txtMiz31";
            this.txtMiz31.PreventEnterBeep = true;
            this.txtMiz31.Size = new System.Drawing.Size(28, 27);
            this.txtMiz31.TabIndex = 0;
            // 
            // txtIdMizSelect
            // 
            // 
            // 
            // 
            this.txtIdMizSelect.Border.Class = "TextBoxBorder";
            this.txtIdMizSelect.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdMizSelect.FocusHighlightEnabled = true;
            this.txtIdMizSelect.Location = new System.Drawing.Point(5, 491);
            this.txtIdMizSelect.Name = "txtIdMizSelect";
            this.txtIdMizSelect.Size = new System.Drawing.Size(24, 27);
            this.txtIdMizSelect.TabIndex = 45;
            this.txtIdMizSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.lblMizNumber.Location = new System.Drawing.Point(31, 491);
            this.lblMizNumber.Name = "lblMizNumber";
            this.lblMizNumber.Size = new System.Drawing.Size(39, 27);
            this.lblMizNumber.TabIndex = 43;
            this.lblMizNumber.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this.lblMizName.Location = new System.Drawing.Point(74, 491);
            this.lblMizName.Name = "lblMizName";
            this.lblMizName.Size = new System.Drawing.Size(150, 27);
            this.lblMizName.TabIndex = 44;
            this.lblMizName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblDesc
            // 
            this.lblDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDesc.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDesc.Location = new System.Drawing.Point(230, 491);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(358, 27);
            this.lblDesc.TabIndex = 46;
            this.lblDesc.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmSelectMiz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(983, 489);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtIdMizSelect);
            this.Controls.Add(this.lblMizNumber);
            this.Controls.Add(this.lblMizName);
            this.Controls.Add(this.grpTextBox);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectMiz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب میز - تخت - آلاچیق";
            this.Load += new System.EventHandler(this.FrmSelectMiz_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.grpTextBox.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private ButtonX btnNext;
        private ButtonX btnPerv;
        private ButtonX btn30;
        private ButtonX btn20;
        private ButtonX btn10;
        private ButtonX btn28;
        private ButtonX btn18;
        private ButtonX btn08;
        private ButtonX btn26;
        private ButtonX btn16;
        private ButtonX btn06;
        private ButtonX btn24;
        private ButtonX btn14;
        private ButtonX btn04;
        private ButtonX btn22;
        private ButtonX btn12;
        private ButtonX btn02;
        private ButtonX btn29;
        private ButtonX btn19;
        private ButtonX btn09;
        private ButtonX btn27;
        private ButtonX btn17;
        private ButtonX btn07;
        private ButtonX btn25;
        private ButtonX btn15;
        private ButtonX btn05;
        private ButtonX btn23;
        private ButtonX btn13;
        private ButtonX btn03;
        private ButtonX btn21;
        private ButtonX btn11;
        private ButtonX btn01;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private ButtonX btnGroup04;
        private ButtonX btnGroup03;
        private ButtonX btnGroup02;
        private ButtonX btnGroup01;
        private DevComponents.DotNetBar.Controls.GroupPanel grpTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz30;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz44;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz29;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz42;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz27;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz09;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz24;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz39;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz43;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz28;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz41;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz08;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz38;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz06;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz36;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz05;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz35;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz25;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz40;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz07;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz37;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz03;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz33;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz04;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz34;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz02;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz32;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz01;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMiz31;
        private LabelX lblBusy;
        private LabelX lblRezerv;
        private LabelX lblFree;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdMizSelect;
        private LabelX lblMizNumber;
        private LabelX lblMizName;
        private LabelX lblDesc;
    }
}
