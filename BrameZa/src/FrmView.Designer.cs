using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace BrameZa
{
    partial class FrmView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl5 = new DevComponents.DotNetBar.LabelX();
            this.btnAshkhas = new DevComponents.DotNetBar.ButtonX();
            this.lbl4 = new DevComponents.DotNetBar.LabelX();
            this.lbl3 = new DevComponents.DotNetBar.LabelX();
            this.lbl2 = new DevComponents.DotNetBar.LabelX();
            this.lbl1 = new DevComponents.DotNetBar.LabelX();
            this.txtSearch5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearch4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearch3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearch2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearch1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkOnlyUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(3, 70);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(953, 401);
            this.GridView.TabIndex = 1;
            this.GridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            this.GridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyDown);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbl5);
            this.groupPanel1.Controls.Add(this.btnAshkhas);
            this.groupPanel1.Controls.Add(this.lbl4);
            this.groupPanel1.Controls.Add(this.lbl3);
            this.groupPanel1.Controls.Add(this.lbl2);
            this.groupPanel1.Controls.Add(this.lbl1);
            this.groupPanel1.Controls.Add(this.txtSearch5);
            this.groupPanel1.Controls.Add(this.txtSearch4);
            this.groupPanel1.Controls.Add(this.txtSearch3);
            this.groupPanel1.Controls.Add(this.txtSearch2);
            this.groupPanel1.Controls.Add(this.txtSearch1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(4, 5);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(952, 59);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // lbl5
            // 
            this.lbl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl5.Location = new System.Drawing.Point(172, -3);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(123, 20);
            this.lbl5.TabIndex = 1;
            this.lbl5.Text = "lbl";
            this.lbl5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl5.Visible = false;
            // 
            // btnAshkhas
            // 
            this.btnAshkhas.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAshkhas.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAshkhas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAshkhas.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAshkhas.Image = global::BrameZa.Properties.Resources.user11_50;
            this.btnAshkhas.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnAshkhas.Location = new System.Drawing.Point(5, 4);
            this.btnAshkhas.Name = "btnAshkhas";
            this.btnAshkhas.Size = new System.Drawing.Size(97, 45);
            this.btnAshkhas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAshkhas.TabIndex = 5;
            this.btnAshkhas.Text = "تعریف اشخاص";
            this.btnAshkhas.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAshkhas.Visible = false;
            this.btnAshkhas.Click += new System.EventHandler(this.btnAshkhas_Click);
            // 
            // lbl4
            // 
            this.lbl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl4.Location = new System.Drawing.Point(299, -3);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(156, 20);
            this.lbl4.TabIndex = 1;
            this.lbl4.Text = "lbl";
            this.lbl4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl4.Visible = false;
            // 
            // lbl3
            // 
            this.lbl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl3.Location = new System.Drawing.Point(461, -3);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(156, 20);
            this.lbl3.TabIndex = 1;
            this.lbl3.Text = "lbl";
            this.lbl3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl3.Visible = false;
            // 
            // lbl2
            // 
            this.lbl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl2.Location = new System.Drawing.Point(623, -3);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(156, 20);
            this.lbl2.TabIndex = 1;
            this.lbl2.Text = "lbl";
            this.lbl2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl2.Visible = false;
            // 
            // lbl1
            // 
            this.lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl1.Location = new System.Drawing.Point(785, -3);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(156, 20);
            this.lbl1.TabIndex = 1;
            this.lbl1.Text = "lbl";
            this.lbl1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl1.Visible = false;
            // 
            // txtSearch5
            // 
            this.txtSearch5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtSearch5.Border.Class = "TextBoxBorder";
            this.txtSearch5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch5.FocusHighlightEnabled = true;
            this.txtSearch5.Location = new System.Drawing.Point(169, 20);
            this.txtSearch5.Name = "txtSearch5";
            this.txtSearch5.PreventEnterBeep = true;
            this.txtSearch5.Size = new System.Drawing.Size(124, 30);
            this.txtSearch5.TabIndex = 4;
            this.txtSearch5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch5.Visible = false;
            this.txtSearch5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch1_KeyDown);
            // 
            // txtSearch4
            // 
            this.txtSearch4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtSearch4.Border.Class = "TextBoxBorder";
            this.txtSearch4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch4.FocusHighlightEnabled = true;
            this.txtSearch4.Location = new System.Drawing.Point(299, 20);
            this.txtSearch4.Name = "txtSearch4";
            this.txtSearch4.PreventEnterBeep = true;
            this.txtSearch4.Size = new System.Drawing.Size(156, 30);
            this.txtSearch4.TabIndex = 3;
            this.txtSearch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch4.Visible = false;
            this.txtSearch4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch1_KeyDown);
            // 
            // txtSearch3
            // 
            this.txtSearch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtSearch3.Border.Class = "TextBoxBorder";
            this.txtSearch3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch3.FocusHighlightEnabled = true;
            this.txtSearch3.Location = new System.Drawing.Point(461, 20);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.PreventEnterBeep = true;
            this.txtSearch3.Size = new System.Drawing.Size(156, 30);
            this.txtSearch3.TabIndex = 2;
            this.txtSearch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch3.Visible = false;
            this.txtSearch3.TextChanged += new System.EventHandler(this.txtSearch1_TextChanged);
            this.txtSearch3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch1_KeyDown);
            // 
            // txtSearch2
            // 
            this.txtSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtSearch2.Border.Class = "TextBoxBorder";
            this.txtSearch2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch2.FocusHighlightEnabled = true;
            this.txtSearch2.Location = new System.Drawing.Point(623, 20);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.PreventEnterBeep = true;
            this.txtSearch2.Size = new System.Drawing.Size(156, 30);
            this.txtSearch2.TabIndex = 1;
            this.txtSearch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch2.Visible = false;
            this.txtSearch2.TextChanged += new System.EventHandler(this.txtSearch1_TextChanged);
            this.txtSearch2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch1_KeyDown);
            // 
            // txtSearch1
            // 
            this.txtSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtSearch1.Border.Class = "TextBoxBorder";
            this.txtSearch1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch1.FocusHighlightEnabled = true;
            this.txtSearch1.Location = new System.Drawing.Point(785, 20);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.PreventEnterBeep = true;
            this.txtSearch1.Size = new System.Drawing.Size(156, 30);
            this.txtSearch1.TabIndex = 0;
            this.txtSearch1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch1.Visible = false;
            this.txtSearch1.TextChanged += new System.EventHandler(this.txtSearch1_TextChanged);
            this.txtSearch1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch1_KeyDown);
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblDesc.Border.Class = "TextBoxBorder";
            this.lblDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDesc.Location = new System.Drawing.Point(699, 1);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.PreventEnterBeep = true;
            this.lblDesc.Size = new System.Drawing.Size(243, 30);
            this.lblDesc.TabIndex = 4;
            this.lblDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch1_KeyDown);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.chkOnlyUser);
            this.groupPanel2.Controls.Add(this.btnSelect);
            this.groupPanel2.Controls.Add(this.lblDesc);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(3, 477);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(953, 40);
            // 
            // 
            // 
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 2;
            // 
            // chkOnlyUser
            // 
            this.chkOnlyUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOnlyUser.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkOnlyUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlyUser.Location = new System.Drawing.Point(530, 8);
            this.chkOnlyUser.Name = "chkOnlyUser";
            this.chkOnlyUser.Size = new System.Drawing.Size(163, 23);
            this.chkOnlyUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOnlyUser.TabIndex = 5;
            this.chkOnlyUser.Text = "فقط کاربر جاری";
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelect.Image = global::BrameZa.Properties.Resources.wucltux_dll_10_09;
            this.btnSelect.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSelect.Location = new System.Drawing.Point(6, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(97, 29);
            this.btnSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // FrmView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 519);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmView";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم جستجو و انتخاب";
            this.Load += new System.EventHandler(this.FrmView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private DataGridViewX GridView;
        private GroupPanel groupPanel1;
        private LabelX lbl5;
        private LabelX lbl4;
        private LabelX lbl3;
        private LabelX lbl2;
        private LabelX lbl1;
        private TextBoxX lblDesc;
        private TextBoxX txtSearch4;
        private TextBoxX txtSearch3;
        private TextBoxX txtSearch2;
        private TextBoxX txtSearch1;
        private GroupPanel groupPanel2;
        private ButtonX btnSelect;
        private TextBoxX txtSearch5;
        private CheckBoxX chkOnlyUser;
        private ButtonX btnAshkhas;
    }
}
