using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    partial class FrmSelectPager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            this.groupPanel1.SuspendLayout();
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
            this.groupPanel1.Location = new System.Drawing.Point(2, 3);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(488, 393);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(478, 32);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "صفحه بعد";
            // 
            // btnPerv
            // 
            this.btnPerv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPerv.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnPerv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPerv.Enabled = false;
            this.btnPerv.Location = new System.Drawing.Point(4, 394);
            this.btnPerv.Name = "btnPerv";
            this.btnPerv.Size = new System.Drawing.Size(478, 32);
            this.btnPerv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPerv.TabIndex = 1;
            this.btnPerv.Text = "صفحه قبل";
            // 
            // btn30
            // 
            this.btn30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn30.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn30.Enabled = false;
            this.btn30.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn30.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn30.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn30.Location = new System.Drawing.Point(876, 263);
            this.btn30.Name = "btn30";
            this.btn30.Size = new System.Drawing.Size(91, 124);
            this.btn30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn30.TabIndex = 0;
            this.btn30.Text = "30";
            this.btn30.Click += new System.EventHandler(this.btn30_Click);
            // 
            // btn20
            // 
            this.btn20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn20.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn20.Enabled = false;
            this.btn20.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn20.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn20.Location = new System.Drawing.Point(876, 133);
            this.btn20.Name = "btn20";
            this.btn20.Size = new System.Drawing.Size(91, 124);
            this.btn20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn20.TabIndex = 0;
            this.btn20.Text = "20";
            this.btn20.Click += new System.EventHandler(this.btn20_Click);
            // 
            // btn10
            // 
            this.btn10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn10.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn10.Enabled = false;
            this.btn10.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn10.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn10.Location = new System.Drawing.Point(876, 3);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(91, 124);
            this.btn10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn10.TabIndex = 0;
            this.btn10.Text = "10";
            this.btn10.Click += new System.EventHandler(this.btn10_Click);
            // 
            // btn28
            // 
            this.btn28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn28.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn28.Enabled = false;
            this.btn28.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn28.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn28.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn28.Location = new System.Drawing.Point(682, 263);
            this.btn28.Name = "btn28";
            this.btn28.Size = new System.Drawing.Size(91, 124);
            this.btn28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn28.TabIndex = 0;
            this.btn28.Text = "28";
            this.btn28.Click += new System.EventHandler(this.btn28_Click);
            // 
            // btn18
            // 
            this.btn18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn18.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn18.Enabled = false;
            this.btn18.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn18.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn18.Location = new System.Drawing.Point(682, 133);
            this.btn18.Name = "btn18";
            this.btn18.Size = new System.Drawing.Size(91, 124);
            this.btn18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn18.TabIndex = 0;
            this.btn18.Text = "18";
            this.btn18.Click += new System.EventHandler(this.btn18_Click);
            // 
            // btn08
            // 
            this.btn08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn08.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn08.Enabled = false;
            this.btn08.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn08.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn08.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn08.Location = new System.Drawing.Point(682, 3);
            this.btn08.Name = "btn08";
            this.btn08.Size = new System.Drawing.Size(91, 124);
            this.btn08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn08.TabIndex = 0;
            this.btn08.Text = "8";
            this.btn08.Click += new System.EventHandler(this.btn08_Click);
            // 
            // btn26
            // 
            this.btn26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn26.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn26.Enabled = false;
            this.btn26.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn26.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn26.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn26.Location = new System.Drawing.Point(488, 263);
            this.btn26.Name = "btn26";
            this.btn26.Size = new System.Drawing.Size(91, 124);
            this.btn26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn26.TabIndex = 0;
            this.btn26.Text = "26";
            this.btn26.Click += new System.EventHandler(this.btn26_Click);
            // 
            // btn16
            // 
            this.btn16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn16.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn16.Enabled = false;
            this.btn16.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn16.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn16.Location = new System.Drawing.Point(488, 133);
            this.btn16.Name = "btn16";
            this.btn16.Size = new System.Drawing.Size(91, 124);
            this.btn16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn16.TabIndex = 0;
            this.btn16.Text = "16";
            this.btn16.Click += new System.EventHandler(this.btn16_Click);
            // 
            // btn06
            // 
            this.btn06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn06.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn06.Enabled = false;
            this.btn06.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn06.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn06.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn06.Location = new System.Drawing.Point(488, 3);
            this.btn06.Name = "btn06";
            this.btn06.Size = new System.Drawing.Size(91, 124);
            this.btn06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn06.TabIndex = 0;
            this.btn06.Text = "6";
            this.btn06.Click += new System.EventHandler(this.btn06_Click);
            // 
            // btn24
            // 
            this.btn24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn24.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn24.Enabled = false;
            this.btn24.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn24.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn24.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn24.Location = new System.Drawing.Point(294, 263);
            this.btn24.Name = "btn24";
            this.btn24.Size = new System.Drawing.Size(91, 124);
            this.btn24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn24.TabIndex = 0;
            this.btn24.Text = "24";
            this.btn24.Click += new System.EventHandler(this.btn24_Click);
            // 
            // btn14
            // 
            this.btn14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn14.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn14.Enabled = false;
            this.btn14.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn14.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn14.Location = new System.Drawing.Point(294, 133);
            this.btn14.Name = "btn14";
            this.btn14.Size = new System.Drawing.Size(91, 124);
            this.btn14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn14.TabIndex = 0;
            this.btn14.Text = "14";
            this.btn14.Click += new System.EventHandler(this.btn14_Click);
            // 
            // btn04
            // 
            this.btn04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn04.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn04.Enabled = false;
            this.btn04.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn04.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn04.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn04.Location = new System.Drawing.Point(294, 3);
            this.btn04.Name = "btn04";
            this.btn04.Size = new System.Drawing.Size(91, 124);
            this.btn04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn04.TabIndex = 0;
            this.btn04.Text = "4";
            this.btn04.Click += new System.EventHandler(this.btn04_Click);
            // 
            // btn22
            // 
            this.btn22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn22.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn22.Enabled = false;
            this.btn22.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn22.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn22.Location = new System.Drawing.Point(100, 263);
            this.btn22.Name = "btn22";
            this.btn22.Size = new System.Drawing.Size(91, 124);
            this.btn22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn22.TabIndex = 0;
            this.btn22.Text = "22";
            this.btn22.Click += new System.EventHandler(this.btn22_Click);
            // 
            // btn12
            // 
            this.btn12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn12.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn12.Enabled = false;
            this.btn12.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn12.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn12.Location = new System.Drawing.Point(100, 133);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(91, 124);
            this.btn12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn12.TabIndex = 0;
            this.btn12.Text = "12";
            this.btn12.Click += new System.EventHandler(this.btn12_Click);
            // 
            // btn02
            // 
            this.btn02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn02.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn02.Enabled = false;
            this.btn02.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn02.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn02.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn02.Location = new System.Drawing.Point(100, 3);
            this.btn02.Name = "btn02";
            this.btn02.Size = new System.Drawing.Size(91, 124);
            this.btn02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn02.TabIndex = 0;
            this.btn02.Text = "2";
            this.btn02.Click += new System.EventHandler(this.btn02_Click);
            // 
            // btn29
            // 
            this.btn29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn29.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn29.Enabled = false;
            this.btn29.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn29.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn29.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn29.Location = new System.Drawing.Point(779, 263);
            this.btn29.Name = "btn29";
            this.btn29.Size = new System.Drawing.Size(91, 124);
            this.btn29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn29.TabIndex = 0;
            this.btn29.Text = "29";
            this.btn29.Click += new System.EventHandler(this.btn29_Click);
            // 
            // btn19
            // 
            this.btn19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn19.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn19.Enabled = false;
            this.btn19.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn19.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn19.Location = new System.Drawing.Point(779, 133);
            this.btn19.Name = "btn19";
            this.btn19.Size = new System.Drawing.Size(91, 124);
            this.btn19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn19.TabIndex = 0;
            this.btn19.Text = "19";
            this.btn19.Click += new System.EventHandler(this.btn19_Click);
            // 
            // btn09
            // 
            this.btn09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn09.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn09.Enabled = false;
            this.btn09.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn09.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn09.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn09.Location = new System.Drawing.Point(779, 3);
            this.btn09.Name = "btn09";
            this.btn09.Size = new System.Drawing.Size(91, 124);
            this.btn09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn09.TabIndex = 0;
            this.btn09.Text = "9";
            this.btn09.Click += new System.EventHandler(this.btn09_Click);
            // 
            // btn27
            // 
            this.btn27.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn27.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn27.Enabled = false;
            this.btn27.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn27.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn27.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn27.Location = new System.Drawing.Point(585, 263);
            this.btn27.Name = "btn27";
            this.btn27.Size = new System.Drawing.Size(91, 124);
            this.btn27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn27.TabIndex = 0;
            this.btn27.Text = "27";
            this.btn27.Click += new System.EventHandler(this.btn27_Click);
            // 
            // btn17
            // 
            this.btn17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn17.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn17.Enabled = false;
            this.btn17.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn17.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn17.Location = new System.Drawing.Point(585, 133);
            this.btn17.Name = "btn17";
            this.btn17.Size = new System.Drawing.Size(91, 124);
            this.btn17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn17.TabIndex = 0;
            this.btn17.Text = "17";
            this.btn17.Click += new System.EventHandler(this.btn17_Click);
            // 
            // btn07
            // 
            this.btn07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn07.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn07.Enabled = false;
            this.btn07.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn07.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn07.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn07.Location = new System.Drawing.Point(585, 3);
            this.btn07.Name = "btn07";
            this.btn07.Size = new System.Drawing.Size(91, 124);
            this.btn07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn07.TabIndex = 0;
            this.btn07.Text = "7";
            this.btn07.Click += new System.EventHandler(this.btn07_Click);
            // 
            // btn25
            // 
            this.btn25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn25.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn25.Enabled = false;
            this.btn25.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn25.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn25.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn25.Location = new System.Drawing.Point(391, 263);
            this.btn25.Name = "btn25";
            this.btn25.Size = new System.Drawing.Size(91, 124);
            this.btn25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn25.TabIndex = 0;
            this.btn25.Text = "25";
            this.btn25.Click += new System.EventHandler(this.btn25_Click);
            // 
            // btn15
            // 
            this.btn15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn15.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn15.Enabled = false;
            this.btn15.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn15.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn15.Location = new System.Drawing.Point(391, 133);
            this.btn15.Name = "btn15";
            this.btn15.Size = new System.Drawing.Size(91, 124);
            this.btn15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn15.TabIndex = 0;
            this.btn15.Text = "15";
            this.btn15.Click += new System.EventHandler(this.btn15_Click);
            // 
            // btn05
            // 
            this.btn05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn05.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn05.Enabled = false;
            this.btn05.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn05.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn05.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn05.Location = new System.Drawing.Point(391, 3);
            this.btn05.Name = "btn05";
            this.btn05.Size = new System.Drawing.Size(91, 124);
            this.btn05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn05.TabIndex = 0;
            this.btn05.Text = "5";
            this.btn05.Click += new System.EventHandler(this.btn05_Click);
            // 
            // btn23
            // 
            this.btn23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn23.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn23.Enabled = false;
            this.btn23.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn23.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn23.Location = new System.Drawing.Point(197, 263);
            this.btn23.Name = "btn23";
            this.btn23.Size = new System.Drawing.Size(91, 124);
            this.btn23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn23.TabIndex = 0;
            this.btn23.Text = "23";
            this.btn23.Click += new System.EventHandler(this.btn23_Click);
            // 
            // btn13
            // 
            this.btn13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn13.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn13.Enabled = false;
            this.btn13.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn13.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn13.Location = new System.Drawing.Point(197, 133);
            this.btn13.Name = "btn13";
            this.btn13.Size = new System.Drawing.Size(91, 124);
            this.btn13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn13.TabIndex = 0;
            this.btn13.Text = "13";
            this.btn13.Click += new System.EventHandler(this.btn13_Click);
            // 
            // btn03
            // 
            this.btn03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn03.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn03.Enabled = false;
            this.btn03.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn03.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn03.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn03.Location = new System.Drawing.Point(197, 3);
            this.btn03.Name = "btn03";
            this.btn03.Size = new System.Drawing.Size(91, 124);
            this.btn03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn03.TabIndex = 0;
            this.btn03.Text = "3";
            this.btn03.Click += new System.EventHandler(this.btn03_Click);
            // 
            // btn21
            // 
            this.btn21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn21.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn21.Enabled = false;
            this.btn21.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn21.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn21.Location = new System.Drawing.Point(3, 263);
            this.btn21.Name = "btn21";
            this.btn21.Size = new System.Drawing.Size(91, 124);
            this.btn21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn21.TabIndex = 0;
            this.btn21.Text = "21";
            this.btn21.Click += new System.EventHandler(this.btn21_Click);
            // 
            // btn11
            // 
            this.btn11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn11.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn11.Enabled = false;
            this.btn11.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn11.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn11.Location = new System.Drawing.Point(3, 133);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(91, 124);
            this.btn11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn11.TabIndex = 0;
            this.btn11.Text = "11";
            this.btn11.Click += new System.EventHandler(this.btn11_Click);
            // 
            // btn01
            // 
            this.btn01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn01.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn01.Enabled = false;
            this.btn01.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn01.Image = global::BrameZa.Properties.Resources.Pager04;
            this.btn01.ImageFixedSize = new System.Drawing.Size(82, 82);
            this.btn01.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn01.Location = new System.Drawing.Point(3, 3);
            this.btn01.Name = "btn01";
            this.btn01.Size = new System.Drawing.Size(91, 124);
            this.btn01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn01.TabIndex = 0;
            this.btn01.Text = "1";
            this.btn01.Click += new System.EventHandler(this.btn01_Click);
            // 
            // FrmSelectPager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(983, 443);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPager";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب پیجر";
            this.Load += new System.EventHandler(this.FrmSelectPager_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btn01;
        private DevComponents.DotNetBar.ButtonX btn10;
        private DevComponents.DotNetBar.ButtonX btn08;
        private DevComponents.DotNetBar.ButtonX btn06;
        private DevComponents.DotNetBar.ButtonX btn04;
        private DevComponents.DotNetBar.ButtonX btn02;
        private DevComponents.DotNetBar.ButtonX btn09;
        private DevComponents.DotNetBar.ButtonX btn07;
        private DevComponents.DotNetBar.ButtonX btn05;
        private DevComponents.DotNetBar.ButtonX btn03;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnPerv;
        private DevComponents.DotNetBar.ButtonX btn30;
        private DevComponents.DotNetBar.ButtonX btn20;
        private DevComponents.DotNetBar.ButtonX btn28;
        private DevComponents.DotNetBar.ButtonX btn18;
        private DevComponents.DotNetBar.ButtonX btn26;
        private DevComponents.DotNetBar.ButtonX btn16;
        private DevComponents.DotNetBar.ButtonX btn24;
        private DevComponents.DotNetBar.ButtonX btn14;
        private DevComponents.DotNetBar.ButtonX btn22;
        private DevComponents.DotNetBar.ButtonX btn12;
        private DevComponents.DotNetBar.ButtonX btn29;
        private DevComponents.DotNetBar.ButtonX btn19;
        private DevComponents.DotNetBar.ButtonX btn27;
        private DevComponents.DotNetBar.ButtonX btn17;
        private DevComponents.DotNetBar.ButtonX btn25;
        private DevComponents.DotNetBar.ButtonX btn15;
        private DevComponents.DotNetBar.ButtonX btn23;
        private DevComponents.DotNetBar.ButtonX btn13;
        private DevComponents.DotNetBar.ButtonX btn21;
        private DevComponents.DotNetBar.ButtonX btn11;

    }
}
