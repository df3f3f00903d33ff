using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;

namespace BrameZa
{
    partial class FrmStandMenu
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStandMenu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDasteh01 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh02 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh03 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh04 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh05 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh06 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh07 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu01 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu04 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu07 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu10 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu13 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu16 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu19 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu02 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu05 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu08 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu11 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu14 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu17 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu20 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu03 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu06 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu09 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu12 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu15 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu18 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu21 = new DevComponents.DotNetBar.ButtonX();
            this.grpTextBox = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtD24 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD23 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD22 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD21 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD20 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD19 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD18 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD15 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD09 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD17 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD08 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD06 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD05 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD07 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD03 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD04 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD02 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD01 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnPardakht = new DevComponents.DotNetBar.ButtonX();
            this.lblCurFactor = new DevComponents.DotNetBar.PanelEx();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.GridFactor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdSefareshSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_IdSefaresh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadSefaresh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurMenuTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadGhablEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MahalChap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DarsadTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTakhfifT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkNoTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkNoMaliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelGrid = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.btnPlusGrid = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.btnMinGrid = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.picSelect = new System.Windows.Forms.PictureBox();
            this.pnlTextBox = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurHamle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDarsadTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurMaliyat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurSayerAdd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurServies = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurRound = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurPakage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSumTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridFactorTotal = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdKarvashSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id_Khadamat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameKhadamat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalCur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_IdGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_NameGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsKala = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DescRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NamePer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurPorsant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DarsadPorsant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChkJayezeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpTextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).BeginInit();
            this.pnlTextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDasteh01
            // 
            this.btnDasteh01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDasteh01.BackColor = System.Drawing.Color.Gray;
            this.btnDasteh01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDasteh01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDasteh01.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDasteh01.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnDasteh01.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDasteh01.Location = new System.Drawing.Point(809, 58);
            this.btnDasteh01.Name = "btnDasteh01";
            this.btnDasteh01.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnDasteh01.Size = new System.Drawing.Size(220, 167);
            this.btnDasteh01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDasteh01.TabIndex = 6;
            this.btnDasteh01.TextColor = System.Drawing.Color.Black;
            this.btnDasteh01.Visible = false;
            this.btnDasteh01.Click += new System.EventHandler(this.btnDasteh01_Click);
            // 
            // btnDasteh02
            // 
            this.btnDasteh02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDasteh02.BackColor = System.Drawing.Color.Gray;
            this.btnDasteh02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDasteh02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDasteh02.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDasteh02.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnDasteh02.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDasteh02.Location = new System.Drawing.Point(812, 231);
            this.btnDasteh02.Name = "btnDasteh02";
            this.btnDasteh02.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnDasteh02.Size = new System.Drawing.Size(220, 167);
            this.btnDasteh02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDasteh02.TabIndex = 6;
            this.btnDasteh02.TextColor = System.Drawing.Color.Black;
            this.btnDasteh02.Visible = false;
            this.btnDasteh02.Click += new System.EventHandler(this.btnDasteh02_Click);
            // 
            // btnDasteh03
            // 
            this.btnDasteh03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDasteh03.BackColor = System.Drawing.Color.Gray;
            this.btnDasteh03.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDasteh03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDasteh03.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDasteh03.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnDasteh03.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDasteh03.Location = new System.Drawing.Point(812, 404);
            this.btnDasteh03.Name = "btnDasteh03";
            this.btnDasteh03.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnDasteh03.Size = new System.Drawing.Size(220, 167);
            this.btnDasteh03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDasteh03.TabIndex = 6;
            this.btnDasteh03.TextColor = System.Drawing.Color.Black;
            this.btnDasteh03.Visible = false;
            this.btnDasteh03.Click += new System.EventHandler(this.btnDasteh03_Click);
            // 
            // btnDasteh04
            // 
            this.btnDasteh04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDasteh04.BackColor = System.Drawing.Color.Gray;
            this.btnDasteh04.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDasteh04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDasteh04.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDasteh04.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnDasteh04.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDasteh04.Location = new System.Drawing.Point(812, 577);
            this.btnDasteh04.Name = "btnDasteh04";
            this.btnDasteh04.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnDasteh04.Size = new System.Drawing.Size(220, 167);
            this.btnDasteh04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDasteh04.TabIndex = 6;
            this.btnDasteh04.TextColor = System.Drawing.Color.Black;
            this.btnDasteh04.Visible = false;
            this.btnDasteh04.Click += new System.EventHandler(this.btnDasteh04_Click);
            // 
            // btnDasteh05
            // 
            this.btnDasteh05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDasteh05.BackColor = System.Drawing.Color.Gray;
            this.btnDasteh05.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDasteh05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDasteh05.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDasteh05.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnDasteh05.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDasteh05.Location = new System.Drawing.Point(812, 750);
            this.btnDasteh05.Name = "btnDasteh05";
            this.btnDasteh05.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnDasteh05.Size = new System.Drawing.Size(220, 167);
            this.btnDasteh05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDasteh05.TabIndex = 6;
            this.btnDasteh05.TextColor = System.Drawing.Color.Black;
            this.btnDasteh05.Visible = false;
            this.btnDasteh05.Click += new System.EventHandler(this.btnDasteh05_Click);
            // 
            // btnDasteh06
            // 
            this.btnDasteh06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDasteh06.BackColor = System.Drawing.Color.Gray;
            this.btnDasteh06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDasteh06.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDasteh06.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnDasteh06.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDasteh06.Location = new System.Drawing.Point(812, 923);
            this.btnDasteh06.Name = "btnDasteh06";
            this.btnDasteh06.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnDasteh06.Size = new System.Drawing.Size(220, 167);
            this.btnDasteh06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDasteh06.TabIndex = 6;
            this.btnDasteh06.TextColor = System.Drawing.Color.Black;
            this.btnDasteh06.Visible = false;
            this.btnDasteh06.Click += new System.EventHandler(this.btnDasteh06_Click);
            // 
            // btnDasteh07
            // 
            this.btnDasteh07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDasteh07.BackColor = System.Drawing.Color.Gray;
            this.btnDasteh07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDasteh07.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDasteh07.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnDasteh07.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDasteh07.Location = new System.Drawing.Point(812, 1096);
            this.btnDasteh07.Name = "btnDasteh07";
            this.btnDasteh07.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnDasteh07.Size = new System.Drawing.Size(220, 167);
            this.btnDasteh07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDasteh07.TabIndex = 6;
            this.btnDasteh07.TextColor = System.Drawing.Color.Black;
            this.btnDasteh07.Visible = false;
            this.btnDasteh07.Click += new System.EventHandler(this.btnDasteh07_Click);
            // 
            // btnMenu01
            // 
            this.btnMenu01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu01.BackColor = System.Drawing.Color.Gray;
            this.btnMenu01.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu01.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu01.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu01.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu01.Location = new System.Drawing.Point(535, 58);
            this.btnMenu01.Name = "btnMenu01";
            this.btnMenu01.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu01.Size = new System.Drawing.Size(240, 167);
            this.btnMenu01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu01.TabIndex = 6;
            this.btnMenu01.TextColor = System.Drawing.Color.Black;
            this.btnMenu01.Visible = false;
            this.btnMenu01.Click += new System.EventHandler(this.btnMenu01_Click);
            // 
            // btnMenu04
            // 
            this.btnMenu04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu04.BackColor = System.Drawing.Color.Gray;
            this.btnMenu04.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu04.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu04.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu04.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu04.Location = new System.Drawing.Point(535, 231);
            this.btnMenu04.Name = "btnMenu04";
            this.btnMenu04.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu04.Size = new System.Drawing.Size(240, 167);
            this.btnMenu04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu04.TabIndex = 6;
            this.btnMenu04.TextColor = System.Drawing.Color.Black;
            this.btnMenu04.Visible = false;
            this.btnMenu04.Click += new System.EventHandler(this.btnMenu04_Click);
            // 
            // btnMenu07
            // 
            this.btnMenu07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu07.BackColor = System.Drawing.Color.Gray;
            this.btnMenu07.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu07.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu07.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu07.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu07.Location = new System.Drawing.Point(535, 404);
            this.btnMenu07.Name = "btnMenu07";
            this.btnMenu07.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu07.Size = new System.Drawing.Size(240, 167);
            this.btnMenu07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu07.TabIndex = 6;
            this.btnMenu07.TextColor = System.Drawing.Color.Black;
            this.btnMenu07.Visible = false;
            this.btnMenu07.Click += new System.EventHandler(this.btnMenu07_Click);
            // 
            // btnMenu10
            // 
            this.btnMenu10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu10.BackColor = System.Drawing.Color.Gray;
            this.btnMenu10.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu10.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu10.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu10.Location = new System.Drawing.Point(535, 577);
            this.btnMenu10.Name = "btnMenu10";
            this.btnMenu10.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu10.Size = new System.Drawing.Size(240, 167);
            this.btnMenu10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu10.TabIndex = 6;
            this.btnMenu10.TextColor = System.Drawing.Color.Black;
            this.btnMenu10.Visible = false;
            this.btnMenu10.Click += new System.EventHandler(this.btnMenu10_Click);
            // 
            // btnMenu13
            // 
            this.btnMenu13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu13.BackColor = System.Drawing.Color.Gray;
            this.btnMenu13.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu13.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu13.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu13.Location = new System.Drawing.Point(535, 750);
            this.btnMenu13.Name = "btnMenu13";
            this.btnMenu13.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu13.Size = new System.Drawing.Size(240, 167);
            this.btnMenu13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu13.TabIndex = 6;
            this.btnMenu13.TextColor = System.Drawing.Color.Black;
            this.btnMenu13.Visible = false;
            this.btnMenu13.Click += new System.EventHandler(this.btnMenu13_Click);
            // 
            // btnMenu16
            // 
            this.btnMenu16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu16.BackColor = System.Drawing.Color.Gray;
            this.btnMenu16.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu16.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu16.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu16.Location = new System.Drawing.Point(535, 923);
            this.btnMenu16.Name = "btnMenu16";
            this.btnMenu16.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu16.Size = new System.Drawing.Size(240, 167);
            this.btnMenu16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu16.TabIndex = 6;
            this.btnMenu16.TextColor = System.Drawing.Color.Black;
            this.btnMenu16.Visible = false;
            this.btnMenu16.Click += new System.EventHandler(this.btnMenu16_Click);
            // 
            // btnMenu19
            // 
            this.btnMenu19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu19.BackColor = System.Drawing.Color.Gray;
            this.btnMenu19.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu19.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu19.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu19.Location = new System.Drawing.Point(535, 1096);
            this.btnMenu19.Name = "btnMenu19";
            this.btnMenu19.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu19.Size = new System.Drawing.Size(240, 167);
            this.btnMenu19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu19.TabIndex = 6;
            this.btnMenu19.TextColor = System.Drawing.Color.Black;
            this.btnMenu19.Visible = false;
            this.btnMenu19.Click += new System.EventHandler(this.btnMenu19_Click);
            // 
            // btnMenu02
            // 
            this.btnMenu02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu02.BackColor = System.Drawing.Color.Gray;
            this.btnMenu02.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu02.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu02.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu02.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu02.Location = new System.Drawing.Point(289, 58);
            this.btnMenu02.Name = "btnMenu02";
            this.btnMenu02.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu02.Size = new System.Drawing.Size(240, 167);
            this.btnMenu02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu02.TabIndex = 6;
            this.btnMenu02.TextColor = System.Drawing.Color.Black;
            this.btnMenu02.Visible = false;
            this.btnMenu02.Click += new System.EventHandler(this.btnMenu02_Click);
            // 
            // btnMenu05
            // 
            this.btnMenu05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu05.BackColor = System.Drawing.Color.Gray;
            this.btnMenu05.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu05.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu05.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu05.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu05.Location = new System.Drawing.Point(289, 231);
            this.btnMenu05.Name = "btnMenu05";
            this.btnMenu05.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu05.Size = new System.Drawing.Size(240, 167);
            this.btnMenu05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu05.TabIndex = 6;
            this.btnMenu05.TextColor = System.Drawing.Color.Black;
            this.btnMenu05.Visible = false;
            this.btnMenu05.Click += new System.EventHandler(this.btnMenu05_Click);
            // 
            // btnMenu08
            // 
            this.btnMenu08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu08.BackColor = System.Drawing.Color.Gray;
            this.btnMenu08.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu08.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu08.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu08.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu08.Location = new System.Drawing.Point(289, 404);
            this.btnMenu08.Name = "btnMenu08";
            this.btnMenu08.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu08.Size = new System.Drawing.Size(240, 167);
            this.btnMenu08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu08.TabIndex = 6;
            this.btnMenu08.TextColor = System.Drawing.Color.Black;
            this.btnMenu08.Visible = false;
            this.btnMenu08.Click += new System.EventHandler(this.btnMenu08_Click);
            // 
            // btnMenu11
            // 
            this.btnMenu11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu11.BackColor = System.Drawing.Color.Gray;
            this.btnMenu11.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu11.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu11.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu11.Location = new System.Drawing.Point(289, 577);
            this.btnMenu11.Name = "btnMenu11";
            this.btnMenu11.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu11.Size = new System.Drawing.Size(240, 167);
            this.btnMenu11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu11.TabIndex = 6;
            this.btnMenu11.TextColor = System.Drawing.Color.Black;
            this.btnMenu11.Visible = false;
            this.btnMenu11.Click += new System.EventHandler(this.btnMenu11_Click);
            // 
            // btnMenu14
            // 
            this.btnMenu14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu14.BackColor = System.Drawing.Color.Gray;
            this.btnMenu14.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu14.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu14.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu14.Location = new System.Drawing.Point(289, 750);
            this.btnMenu14.Name = "btnMenu14";
            this.btnMenu14.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu14.Size = new System.Drawing.Size(240, 167);
            this.btnMenu14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu14.TabIndex = 6;
            this.btnMenu14.TextColor = System.Drawing.Color.Black;
            this.btnMenu14.Visible = false;
            this.btnMenu14.Click += new System.EventHandler(this.btnMenu14_Click);
            // 
            // btnMenu17
            // 
            this.btnMenu17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu17.BackColor = System.Drawing.Color.Gray;
            this.btnMenu17.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu17.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu17.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu17.Location = new System.Drawing.Point(289, 923);
            this.btnMenu17.Name = "btnMenu17";
            this.btnMenu17.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu17.Size = new System.Drawing.Size(240, 167);
            this.btnMenu17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu17.TabIndex = 6;
            this.btnMenu17.TextColor = System.Drawing.Color.Black;
            this.btnMenu17.Visible = false;
            this.btnMenu17.Click += new System.EventHandler(this.btnMenu17_Click);
            // 
            // btnMenu20
            // 
            this.btnMenu20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu20.BackColor = System.Drawing.Color.Gray;
            this.btnMenu20.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu20.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu20.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu20.Location = new System.Drawing.Point(289, 1096);
            this.btnMenu20.Name = "btnMenu20";
            this.btnMenu20.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu20.Size = new System.Drawing.Size(240, 167);
            this.btnMenu20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu20.TabIndex = 6;
            this.btnMenu20.TextColor = System.Drawing.Color.Black;
            this.btnMenu20.Visible = false;
            this.btnMenu20.Click += new System.EventHandler(this.btnMenu20_Click);
            // 
            // btnMenu03
            // 
            this.btnMenu03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu03.BackColor = System.Drawing.Color.Gray;
            this.btnMenu03.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu03.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu03.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu03.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu03.Location = new System.Drawing.Point(45, 58);
            this.btnMenu03.Name = "btnMenu03";
            this.btnMenu03.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu03.Size = new System.Drawing.Size(240, 167);
            this.btnMenu03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu03.TabIndex = 6;
            this.btnMenu03.TextColor = System.Drawing.Color.Black;
            this.btnMenu03.Visible = false;
            this.btnMenu03.Click += new System.EventHandler(this.btnMenu03_Click);
            // 
            // btnMenu06
            // 
            this.btnMenu06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu06.BackColor = System.Drawing.Color.Gray;
            this.btnMenu06.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu06.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu06.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu06.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu06.Location = new System.Drawing.Point(45, 231);
            this.btnMenu06.Name = "btnMenu06";
            this.btnMenu06.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu06.Size = new System.Drawing.Size(240, 167);
            this.btnMenu06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu06.TabIndex = 6;
            this.btnMenu06.TextColor = System.Drawing.Color.Black;
            this.btnMenu06.Visible = false;
            this.btnMenu06.Click += new System.EventHandler(this.btnMenu06_Click);
            // 
            // btnMenu09
            // 
            this.btnMenu09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu09.BackColor = System.Drawing.Color.Gray;
            this.btnMenu09.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu09.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu09.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu09.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu09.Location = new System.Drawing.Point(45, 404);
            this.btnMenu09.Name = "btnMenu09";
            this.btnMenu09.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu09.Size = new System.Drawing.Size(240, 167);
            this.btnMenu09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu09.TabIndex = 6;
            this.btnMenu09.TextColor = System.Drawing.Color.Black;
            this.btnMenu09.Visible = false;
            this.btnMenu09.Click += new System.EventHandler(this.btnMenu09_Click);
            // 
            // btnMenu12
            // 
            this.btnMenu12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu12.BackColor = System.Drawing.Color.Gray;
            this.btnMenu12.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu12.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu12.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu12.Location = new System.Drawing.Point(45, 577);
            this.btnMenu12.Name = "btnMenu12";
            this.btnMenu12.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu12.Size = new System.Drawing.Size(240, 167);
            this.btnMenu12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu12.TabIndex = 6;
            this.btnMenu12.TextColor = System.Drawing.Color.Black;
            this.btnMenu12.Visible = false;
            this.btnMenu12.Click += new System.EventHandler(this.btnMenu12_Click);
            // 
            // btnMenu15
            // 
            this.btnMenu15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu15.BackColor = System.Drawing.Color.Gray;
            this.btnMenu15.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu15.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu15.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu15.Location = new System.Drawing.Point(45, 750);
            this.btnMenu15.Name = "btnMenu15";
            this.btnMenu15.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu15.Size = new System.Drawing.Size(240, 167);
            this.btnMenu15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu15.TabIndex = 6;
            this.btnMenu15.TextColor = System.Drawing.Color.Black;
            this.btnMenu15.Visible = false;
            this.btnMenu15.Click += new System.EventHandler(this.btnMenu15_Click);
            // 
            // btnMenu18
            // 
            this.btnMenu18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu18.BackColor = System.Drawing.Color.Gray;
            this.btnMenu18.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu18.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu18.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu18.Location = new System.Drawing.Point(45, 923);
            this.btnMenu18.Name = "btnMenu18";
            this.btnMenu18.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu18.Size = new System.Drawing.Size(240, 167);
            this.btnMenu18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu18.TabIndex = 6;
            this.btnMenu18.TextColor = System.Drawing.Color.Black;
            this.btnMenu18.Visible = false;
            this.btnMenu18.Click += new System.EventHandler(this.btnMenu18_Click);
            // 
            // btnMenu21
            // 
            this.btnMenu21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu21.BackColor = System.Drawing.Color.Gray;
            this.btnMenu21.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnMenu21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu21.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu21.ImageFixedSize = new System.Drawing.Size(200, 100);
            this.btnMenu21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMenu21.Location = new System.Drawing.Point(45, 1096);
            this.btnMenu21.Name = "btnMenu21";
            this.btnMenu21.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnMenu21.Size = new System.Drawing.Size(240, 167);
            this.btnMenu21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu21.TabIndex = 6;
            this.btnMenu21.TextColor = System.Drawing.Color.Black;
            this.btnMenu21.Visible = false;
            this.btnMenu21.Click += new System.EventHandler(this.btnMenu21_Click);
            // 
            // grpTextBox
            // 
            this.grpTextBox.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTextBox.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpTextBox.Controls.Add(this.txtD24);
            this.grpTextBox.Controls.Add(this.txtD23);
            this.grpTextBox.Controls.Add(this.txtD22);
            this.grpTextBox.Controls.Add(this.txtD21);
            this.grpTextBox.Controls.Add(this.txtD20);
            this.grpTextBox.Controls.Add(this.txtD19);
            this.grpTextBox.Controls.Add(this.txtD18);
            this.grpTextBox.Controls.Add(this.txtD15);
            this.grpTextBox.Controls.Add(this.txtD12);
            this.grpTextBox.Controls.Add(this.txtD09);
            this.grpTextBox.Controls.Add(this.txtD17);
            this.grpTextBox.Controls.Add(this.txtD14);
            this.grpTextBox.Controls.Add(this.txtD11);
            this.grpTextBox.Controls.Add(this.txtD08);
            this.grpTextBox.Controls.Add(this.txtD06);
            this.grpTextBox.Controls.Add(this.txtD05);
            this.grpTextBox.Controls.Add(this.txtD16);
            this.grpTextBox.Controls.Add(this.txtD13);
            this.grpTextBox.Controls.Add(this.txtD10);
            this.grpTextBox.Controls.Add(this.txtD07);
            this.grpTextBox.Controls.Add(this.txtD03);
            this.grpTextBox.Controls.Add(this.txtD04);
            this.grpTextBox.Controls.Add(this.txtD02);
            this.grpTextBox.Controls.Add(this.txtD01);
            this.grpTextBox.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpTextBox.Location = new System.Drawing.Point(5, 1267);
            this.grpTextBox.Name = "grpTextBox";
            this.grpTextBox.Size = new System.Drawing.Size(96, 57);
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
            this.grpTextBox.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.grpTextBox.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpTextBox.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpTextBox.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTextBox.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTextBox.TabIndex = 21;
            this.grpTextBox.Text = "groupPanel1";
            this.grpTextBox.Visible = false;
            // 
            // txtD24
            // 
            this.txtD24.Border.Class = "TextBoxBorder";
            this.txtD24.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD24.Location = new System.Drawing.Point(34, 341);
            this.txtD24.Name = "txtD24";
            this.txtD24.PreventEnterBeep = true;
            this.txtD24.Size = new System.Drawing.Size(28, 32);
            this.txtD24.TabIndex = 0;
            // 
            // txtD23
            // 
            this.txtD23.Border.Class = "TextBoxBorder";
            this.txtD23.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD23.Location = new System.Drawing.Point(34, 310);
            this.txtD23.Name = "txtD23";
            this.txtD23.PreventEnterBeep = true;
            this.txtD23.Size = new System.Drawing.Size(28, 32);
            this.txtD23.TabIndex = 0;
            // 
            // txtD22
            // 
            this.txtD22.Border.Class = "TextBoxBorder";
            this.txtD22.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD22.Location = new System.Drawing.Point(34, 280);
            this.txtD22.Name = "txtD22";
            this.txtD22.PreventEnterBeep = true;
            this.txtD22.Size = new System.Drawing.Size(28, 32);
            this.txtD22.TabIndex = 0;
            // 
            // txtD21
            // 
            this.txtD21.Border.Class = "TextBoxBorder";
            this.txtD21.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD21.Location = new System.Drawing.Point(34, 247);
            this.txtD21.Name = "txtD21";
            this.txtD21.PreventEnterBeep = true;
            this.txtD21.Size = new System.Drawing.Size(28, 32);
            this.txtD21.TabIndex = 0;
            // 
            // txtD20
            // 
            this.txtD20.Border.Class = "TextBoxBorder";
            this.txtD20.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD20.Location = new System.Drawing.Point(34, 216);
            this.txtD20.Name = "txtD20";
            this.txtD20.PreventEnterBeep = true;
            this.txtD20.Size = new System.Drawing.Size(28, 32);
            this.txtD20.TabIndex = 0;
            // 
            // txtD19
            // 
            this.txtD19.Border.Class = "TextBoxBorder";
            this.txtD19.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD19.Location = new System.Drawing.Point(34, 186);
            this.txtD19.Name = "txtD19";
            this.txtD19.PreventEnterBeep = true;
            this.txtD19.Size = new System.Drawing.Size(28, 32);
            this.txtD19.TabIndex = 0;
            // 
            // txtD18
            // 
            this.txtD18.Border.Class = "TextBoxBorder";
            this.txtD18.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD18.Location = new System.Drawing.Point(34, 153);
            this.txtD18.Name = "txtD18";
            this.txtD18.PreventEnterBeep = true;
            this.txtD18.Size = new System.Drawing.Size(28, 32);
            this.txtD18.TabIndex = 0;
            // 
            // txtD15
            // 
            this.txtD15.Border.Class = "TextBoxBorder";
            this.txtD15.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD15.Location = new System.Drawing.Point(34, 61);
            this.txtD15.Name = "txtD15";
            this.txtD15.PreventEnterBeep = true;
            this.txtD15.Size = new System.Drawing.Size(28, 32);
            this.txtD15.TabIndex = 0;
            // 
            // txtD12
            // 
            this.txtD12.Border.Class = "TextBoxBorder";
            this.txtD12.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD12.Location = new System.Drawing.Point(0, 341);
            this.txtD12.Name = "txtD12";
            this.txtD12.PreventEnterBeep = true;
            this.txtD12.Size = new System.Drawing.Size(28, 32);
            this.txtD12.TabIndex = 0;
            // 
            // txtD09
            // 
            this.txtD09.Border.Class = "TextBoxBorder";
            this.txtD09.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD09.Location = new System.Drawing.Point(0, 247);
            this.txtD09.Name = "txtD09";
            this.txtD09.PreventEnterBeep = true;
            this.txtD09.Size = new System.Drawing.Size(28, 32);
            this.txtD09.TabIndex = 0;
            // 
            // txtD17
            // 
            this.txtD17.Border.Class = "TextBoxBorder";
            this.txtD17.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD17.Location = new System.Drawing.Point(34, 122);
            this.txtD17.Name = "txtD17";
            this.txtD17.PreventEnterBeep = true;
            this.txtD17.Size = new System.Drawing.Size(28, 32);
            this.txtD17.TabIndex = 0;
            // 
            // txtD14
            // 
            this.txtD14.Border.Class = "TextBoxBorder";
            this.txtD14.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD14.Location = new System.Drawing.Point(34, 30);
            this.txtD14.Name = "txtD14";
            this.txtD14.PreventEnterBeep = true;
            this.txtD14.Size = new System.Drawing.Size(28, 32);
            this.txtD14.TabIndex = 0;
            // 
            // txtD11
            // 
            this.txtD11.Border.Class = "TextBoxBorder";
            this.txtD11.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD11.Location = new System.Drawing.Point(0, 310);
            this.txtD11.Name = "txtD11";
            this.txtD11.PreventEnterBeep = true;
            this.txtD11.Size = new System.Drawing.Size(28, 32);
            this.txtD11.TabIndex = 0;
            // 
            // txtD08
            // 
            this.txtD08.Border.Class = "TextBoxBorder";
            this.txtD08.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD08.Location = new System.Drawing.Point(0, 216);
            this.txtD08.Name = "txtD08";
            this.txtD08.PreventEnterBeep = true;
            this.txtD08.Size = new System.Drawing.Size(28, 32);
            this.txtD08.TabIndex = 0;
            // 
            // txtD06
            // 
            this.txtD06.Border.Class = "TextBoxBorder";
            this.txtD06.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD06.Location = new System.Drawing.Point(0, 153);
            this.txtD06.Name = "txtD06";
            this.txtD06.PreventEnterBeep = true;
            this.txtD06.Size = new System.Drawing.Size(28, 32);
            this.txtD06.TabIndex = 0;
            // 
            // txtD05
            // 
            this.txtD05.Border.Class = "TextBoxBorder";
            this.txtD05.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD05.Location = new System.Drawing.Point(0, 122);
            this.txtD05.Name = "txtD05";
            this.txtD05.PreventEnterBeep = true;
            this.txtD05.Size = new System.Drawing.Size(28, 32);
            this.txtD05.TabIndex = 0;
            // 
            // txtD16
            // 
            this.txtD16.Border.Class = "TextBoxBorder";
            this.txtD16.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD16.Location = new System.Drawing.Point(34, 92);
            this.txtD16.Name = "txtD16";
            this.txtD16.PreventEnterBeep = true;
            this.txtD16.Size = new System.Drawing.Size(28, 32);
            this.txtD16.TabIndex = 0;
            // 
            // txtD13
            // 
            this.txtD13.Border.Class = "TextBoxBorder";
            this.txtD13.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD13.Location = new System.Drawing.Point(34, 0);
            this.txtD13.Name = "txtD13";
            this.txtD13.PreventEnterBeep = true;
            this.txtD13.Size = new System.Drawing.Size(28, 32);
            this.txtD13.TabIndex = 0;
            // 
            // txtD10
            // 
            this.txtD10.Border.Class = "TextBoxBorder";
            this.txtD10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD10.Location = new System.Drawing.Point(0, 280);
            this.txtD10.Name = "txtD10";
            this.txtD10.PreventEnterBeep = true;
            this.txtD10.Size = new System.Drawing.Size(28, 32);
            this.txtD10.TabIndex = 0;
            // 
            // txtD07
            // 
            this.txtD07.Border.Class = "TextBoxBorder";
            this.txtD07.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD07.Location = new System.Drawing.Point(0, 186);
            this.txtD07.Name = "txtD07";
            this.txtD07.PreventEnterBeep = true;
            this.txtD07.Size = new System.Drawing.Size(28, 32);
            this.txtD07.TabIndex = 0;
            // 
            // txtD03
            // 
            this.txtD03.Border.Class = "TextBoxBorder";
            this.txtD03.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD03.Location = new System.Drawing.Point(0, 62);
            this.txtD03.Name = "txtD03";
            this.txtD03.PreventEnterBeep = true;
            this.txtD03.Size = new System.Drawing.Size(28, 32);
            this.txtD03.TabIndex = 0;
            // 
            // txtD04
            // 
            this.txtD04.Border.Class = "TextBoxBorder";
            this.txtD04.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD04.Location = new System.Drawing.Point(0, 92);
            this.txtD04.Name = "txtD04";
            this.txtD04.PreventEnterBeep = true;
            this.txtD04.Size = new System.Drawing.Size(28, 32);
            this.txtD04.TabIndex = 0;
            // 
            // txtD02
            // 
            this.txtD02.Border.Class = "TextBoxBorder";
            this.txtD02.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD02.Location = new System.Drawing.Point(0, 31);
            this.txtD02.Name = "txtD02";
            this.txtD02.PreventEnterBeep = true;
            this.txtD02.Size = new System.Drawing.Size(28, 32);
            this.txtD02.TabIndex = 0;
            // 
            // txtD01
            // 
            this.txtD01.Border.Class = "TextBoxBorder";
            this.txtD01.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD01.Location = new System.Drawing.Point(0, 1);
            this.txtD01.Name = "txtD01";
            this.txtD01.PreventEnterBeep = true;
            this.txtD01.Size = new System.Drawing.Size(28, 32);
            this.txtD01.TabIndex = 0;
            // 
            // btnPardakht
            // 
            this.btnPardakht.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPardakht.BackColor = System.Drawing.Color.Gray;
            this.btnPardakht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPardakht.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPardakht.Image = global::BrameZa.Properties.Resources._1T;
            this.btnPardakht.ImageFixedSize = new System.Drawing.Size(150, 120);
            this.btnPardakht.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPardakht.Location = new System.Drawing.Point(48, 1396);
            this.btnPardakht.Name = "btnPardakht";
            this.btnPardakht.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnPardakht.Size = new System.Drawing.Size(228, 290);
            this.btnPardakht.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPardakht.TabIndex = 6;
            this.btnPardakht.Text = "پرداخت و ثبت نهایی فاکتور";
            this.btnPardakht.Click += new System.EventHandler(this.btnPardakht_Click);
            // 
            // lblCurFactor
            // 
            this.lblCurFactor.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblCurFactor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCurFactor.DisabledBackColor = System.Drawing.Color.Empty;
            this.lblCurFactor.Font = new System.Drawing.Font("B Titr", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurFactor.Location = new System.Drawing.Point(48, 1337);
            this.lblCurFactor.Name = "lblCurFactor";
            this.lblCurFactor.Size = new System.Drawing.Size(228, 50);
            this.lblCurFactor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblCurFactor.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblCurFactor.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lblCurFactor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblCurFactor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblCurFactor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblCurFactor.Style.GradientAngle = 90;
            this.lblCurFactor.TabIndex = 22;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.Gray;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.Image = global::BrameZa.Properties.Resources.exit2T;
            this.btnCancel.ImageFixedSize = new System.Drawing.Size(150, 120);
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.Location = new System.Drawing.Point(48, 1692);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(20);
            this.btnCancel.Size = new System.Drawing.Size(228, 167);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "منصرف شدم";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GridFactor
            // 
            this.GridFactor.AllowUserToAddRows = false;
            this.GridFactor.AllowUserToDeleteRows = false;
            this.GridFactor.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GridFactor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridFactor.ColumnHeadersHeight = 30;
            this.GridFactor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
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
            this.chkNoMaliyat,
            this.btnDelGrid,
            this.btnPlusGrid,
            this.btnMinGrid});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridFactor.DefaultCellStyle = dataGridViewCellStyle5;
            this.GridFactor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridFactor.Location = new System.Drawing.Point(282, 1337);
            this.GridFactor.Name = "GridFactor";
            this.GridFactor.RowHeadersVisible = false;
            this.GridFactor.RowHeadersWidth = 25;
            this.GridFactor.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridFactor.RowTemplate.Height = 40;
            this.GridFactor.Size = new System.Drawing.Size(747, 522);
            this.GridFactor.TabIndex = 23;
            this.GridFactor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFactor_CellClick);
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
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NameMenu.DefaultCellStyle = dataGridViewCellStyle6;
            this.NameMenu.HeaderText = "نام منو";
            this.NameMenu.Name = "NameMenu";
            this.NameMenu.ReadOnly = true;
            this.NameMenu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NameMenu.Width = 290;
            // 
            // TedadSefaresh
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TedadSefaresh.DefaultCellStyle = dataGridViewCellStyle7;
            this.TedadSefaresh.HeaderText = "مقدار";
            this.TedadSefaresh.Name = "TedadSefaresh";
            this.TedadSefaresh.Width = 50;
            // 
            // CurMenu
            // 
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.CurMenu.DefaultCellStyle = dataGridViewCellStyle8;
            this.CurMenu.HeaderText = "فی واحد";
            this.CurMenu.Name = "CurMenu";
            this.CurMenu.ReadOnly = true;
            this.CurMenu.Width = 110;
            // 
            // CurMenuTotal
            // 
            this.CurMenuTotal.HeaderText = "مبلغ کل";
            this.CurMenuTotal.Name = "CurMenuTotal";
            this.CurMenuTotal.ReadOnly = true;
            this.CurMenuTotal.Width = 130;
            // 
            // DescSub
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DescSub.DefaultCellStyle = dataGridViewCellStyle9;
            this.DescSub.HeaderText = "توضیح";
            this.DescSub.Name = "DescSub";
            this.DescSub.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DescSub.Visible = false;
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
            // btnDelGrid
            // 
            this.btnDelGrid.HeaderText = "";
            this.btnDelGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnDelGrid.Image")));
            this.btnDelGrid.ImageFixedSize = new System.Drawing.Size(25, 30);
            this.btnDelGrid.Name = "btnDelGrid";
            this.btnDelGrid.Text = null;
            this.btnDelGrid.Width = 50;
            // 
            // btnPlusGrid
            // 
            this.btnPlusGrid.HeaderText = "";
            this.btnPlusGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnPlusGrid.Image")));
            this.btnPlusGrid.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnPlusGrid.Name = "btnPlusGrid";
            this.btnPlusGrid.Text = null;
            this.btnPlusGrid.Width = 50;
            // 
            // btnMinGrid
            // 
            this.btnMinGrid.HeaderText = "";
            this.btnMinGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnMinGrid.Image")));
            this.btnMinGrid.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnMinGrid.Name = "btnMinGrid";
            this.btnMinGrid.Text = null;
            this.btnMinGrid.Width = 50;
            // 
            // picSelect
            // 
            this.picSelect.BackColor = System.Drawing.Color.Red;
            this.picSelect.Location = new System.Drawing.Point(781, 231);
            this.picSelect.Name = "picSelect";
            this.picSelect.Size = new System.Drawing.Size(23, 167);
            this.picSelect.TabIndex = 24;
            this.picSelect.TabStop = false;
            this.picSelect.Visible = false;
            // 
            // pnlTextBox
            // 
            this.pnlTextBox.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTextBox.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTextBox.Controls.Add(this.textBoxX4);
            this.pnlTextBox.Controls.Add(this.CurTakhfif);
            this.pnlTextBox.Controls.Add(this.CurHamle);
            this.pnlTextBox.Controls.Add(this.textBoxX3);
            this.pnlTextBox.Controls.Add(this.txtDarsadTakhfif);
            this.pnlTextBox.Controls.Add(this.CurMaliyat);
            this.pnlTextBox.Controls.Add(this.txtCurFactor);
            this.pnlTextBox.Controls.Add(this.CurSayerAdd);
            this.pnlTextBox.Controls.Add(this.CurServies);
            this.pnlTextBox.Controls.Add(this.CurRound);
            this.pnlTextBox.Controls.Add(this.CurPakage);
            this.pnlTextBox.Controls.Add(this.txtSumTedad);
            this.pnlTextBox.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlTextBox.Location = new System.Drawing.Point(188, 1267);
            this.pnlTextBox.Name = "pnlTextBox";
            this.pnlTextBox.Size = new System.Drawing.Size(120, 58);
            this.pnlTextBox.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTextBox.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTextBox.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlTextBox.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTextBox.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTextBox.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTextBox.Style.GradientAngle = 90;
            this.pnlTextBox.TabIndex = 25;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(311, 158);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.PreventEnterBeep = true;
            this.textBoxX4.Size = new System.Drawing.Size(100, 32);
            this.textBoxX4.TabIndex = 0;
            // 
            // CurTakhfif
            // 
            this.CurTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurTakhfif.Location = new System.Drawing.Point(190, 158);
            this.CurTakhfif.Name = "CurTakhfif";
            this.CurTakhfif.PreventEnterBeep = true;
            this.CurTakhfif.Size = new System.Drawing.Size(100, 26);
            this.CurTakhfif.TabIndex = 0;
            // 
            // CurHamle
            // 
            this.CurHamle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurHamle.Location = new System.Drawing.Point(60, 158);
            this.CurHamle.Name = "CurHamle";
            this.CurHamle.PreventEnterBeep = true;
            this.CurHamle.Size = new System.Drawing.Size(100, 26);
            this.CurHamle.TabIndex = 0;
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(311, 120);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.PreventEnterBeep = true;
            this.textBoxX3.Size = new System.Drawing.Size(100, 32);
            this.textBoxX3.TabIndex = 0;
            // 
            // txtDarsadTakhfif
            // 
            this.txtDarsadTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDarsadTakhfif.Location = new System.Drawing.Point(190, 120);
            this.txtDarsadTakhfif.Name = "txtDarsadTakhfif";
            this.txtDarsadTakhfif.PreventEnterBeep = true;
            this.txtDarsadTakhfif.Size = new System.Drawing.Size(100, 26);
            this.txtDarsadTakhfif.TabIndex = 0;
            // 
            // CurMaliyat
            // 
            this.CurMaliyat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurMaliyat.Location = new System.Drawing.Point(60, 120);
            this.CurMaliyat.Name = "CurMaliyat";
            this.CurMaliyat.PreventEnterBeep = true;
            this.CurMaliyat.Size = new System.Drawing.Size(100, 26);
            this.CurMaliyat.TabIndex = 0;
            // 
            // txtCurFactor
            // 
            this.txtCurFactor.Border.Class = "TextBoxBorder";
            this.txtCurFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurFactor.Location = new System.Drawing.Point(311, 82);
            this.txtCurFactor.Name = "txtCurFactor";
            this.txtCurFactor.PreventEnterBeep = true;
            this.txtCurFactor.Size = new System.Drawing.Size(100, 32);
            this.txtCurFactor.TabIndex = 0;
            // 
            // CurSayerAdd
            // 
            this.CurSayerAdd.Border.Class = "TextBoxBorder";
            this.CurSayerAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurSayerAdd.Location = new System.Drawing.Point(190, 82);
            this.CurSayerAdd.Name = "CurSayerAdd";
            this.CurSayerAdd.PreventEnterBeep = true;
            this.CurSayerAdd.Size = new System.Drawing.Size(100, 32);
            this.CurSayerAdd.TabIndex = 0;
            // 
            // CurServies
            // 
            this.CurServies.Border.Class = "TextBoxBorder";
            this.CurServies.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurServies.Location = new System.Drawing.Point(60, 82);
            this.CurServies.Name = "CurServies";
            this.CurServies.PreventEnterBeep = true;
            this.CurServies.Size = new System.Drawing.Size(100, 32);
            this.CurServies.TabIndex = 0;
            // 
            // CurRound
            // 
            this.CurRound.Border.Class = "TextBoxBorder";
            this.CurRound.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurRound.Location = new System.Drawing.Point(311, 44);
            this.CurRound.Name = "CurRound";
            this.CurRound.PreventEnterBeep = true;
            this.CurRound.Size = new System.Drawing.Size(100, 32);
            this.CurRound.TabIndex = 0;
            // 
            // CurPakage
            // 
            this.CurPakage.Border.Class = "TextBoxBorder";
            this.CurPakage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurPakage.Location = new System.Drawing.Point(190, 44);
            this.CurPakage.Name = "CurPakage";
            this.CurPakage.PreventEnterBeep = true;
            this.CurPakage.Size = new System.Drawing.Size(100, 32);
            this.CurPakage.TabIndex = 0;
            // 
            // txtSumTedad
            // 
            this.txtSumTedad.Border.Class = "TextBoxBorder";
            this.txtSumTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSumTedad.Location = new System.Drawing.Point(60, 44);
            this.txtSumTedad.Name = "txtSumTedad";
            this.txtSumTedad.PreventEnterBeep = true;
            this.txtSumTedad.Size = new System.Drawing.Size(100, 32);
            this.txtSumTedad.TabIndex = 0;
            // 
            // GridFactorTotal
            // 
            this.GridFactorTotal.AllowUserToAddRows = false;
            this.GridFactorTotal.AllowUserToDeleteRows = false;
            this.GridFactorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.GridFactorTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridFactorTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdKarvashSub,
            this.Id_Khadamat,
            this.NameKhadamat,
            this.TedadMenu,
            this.dataGridViewTextBoxColumn1,
            this.TotalCur,
            this.R_IdGroup,
            this.R_NameGroup,
            this.IsKala,
            this.dataGridViewCheckBoxColumn1,
            this.DescRow,
            this.IdPer,
            this.NamePer,
            this.CurPorsant,
            this.DarsadPorsant,
            this.ChkJayezeh});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFactorTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.GridFactorTotal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridFactorTotal.Location = new System.Drawing.Point(282, 1337);
            this.GridFactorTotal.Name = "GridFactorTotal";
            this.GridFactorTotal.RowHeadersWidth = 25;
            this.GridFactorTotal.Size = new System.Drawing.Size(747, 522);
            this.GridFactorTotal.TabIndex = 26;
            this.GridFactorTotal.Visible = false;
            // 
            // IdKarvashSub
            // 
            this.IdKarvashSub.HeaderText = "IdKarvashSub";
            this.IdKarvashSub.Name = "IdKarvashSub";
            this.IdKarvashSub.ReadOnly = true;
            this.IdKarvashSub.Visible = false;
            // 
            // Id_Khadamat
            // 
            this.Id_Khadamat.HeaderText = "Id_Khadamat";
            this.Id_Khadamat.Name = "Id_Khadamat";
            this.Id_Khadamat.Visible = false;
            // 
            // NameKhadamat
            // 
            this.NameKhadamat.HeaderText = "شرح خدمات";
            this.NameKhadamat.Name = "NameKhadamat";
            this.NameKhadamat.Width = 200;
            // 
            // TedadMenu
            // 
            this.TedadMenu.HeaderText = "تعداد";
            this.TedadMenu.Name = "TedadMenu";
            this.TedadMenu.ReadOnly = true;
            this.TedadMenu.Width = 60;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "مبلغ واحد";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // TotalCur
            // 
            this.TotalCur.HeaderText = "مبلغ کل";
            this.TotalCur.Name = "TotalCur";
            this.TotalCur.ReadOnly = true;
            // 
            // R_IdGroup
            // 
            this.R_IdGroup.HeaderText = "R_IdGroup";
            this.R_IdGroup.Name = "R_IdGroup";
            this.R_IdGroup.Visible = false;
            // 
            // R_NameGroup
            // 
            this.R_NameGroup.HeaderText = "دسته بندی";
            this.R_NameGroup.Name = "R_NameGroup";
            this.R_NameGroup.Visible = false;
            // 
            // IsKala
            // 
            this.IsKala.HeaderText = "IsKala";
            this.IsKala.Name = "IsKala";
            this.IsKala.Visible = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "FlagDel";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Visible = false;
            // 
            // DescRow
            // 
            this.DescRow.HeaderText = "توضیحات";
            this.DescRow.Name = "DescRow";
            this.DescRow.Width = 250;
            // 
            // IdPer
            // 
            this.IdPer.HeaderText = "IdPer";
            this.IdPer.Name = "IdPer";
            this.IdPer.Visible = false;
            // 
            // NamePer
            // 
            this.NamePer.HeaderText = "انجام دهنده";
            this.NamePer.Name = "NamePer";
            this.NamePer.Visible = false;
            // 
            // CurPorsant
            // 
            this.CurPorsant.HeaderText = "CurPorsant";
            this.CurPorsant.Name = "CurPorsant";
            this.CurPorsant.Visible = false;
            // 
            // DarsadPorsant
            // 
            this.DarsadPorsant.HeaderText = "DarsadPorsant";
            this.DarsadPorsant.Name = "DarsadPorsant";
            this.DarsadPorsant.Visible = false;
            // 
            // ChkJayezeh
            // 
            this.ChkJayezeh.HeaderText = "ChkJayezeh";
            this.ChkJayezeh.Name = "ChkJayezeh";
            this.ChkJayezeh.Visible = false;
            // 
            // FrmStandMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::BrameZa.Properties.Resources.Start01;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1080, 1901);
            this.Controls.Add(this.GridFactorTotal);
            this.Controls.Add(this.pnlTextBox);
            this.Controls.Add(this.picSelect);
            this.Controls.Add(this.GridFactor);
            this.Controls.Add(this.lblCurFactor);
            this.Controls.Add(this.grpTextBox);
            this.Controls.Add(this.btnMenu21);
            this.Controls.Add(this.btnMenu20);
            this.Controls.Add(this.btnMenu19);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPardakht);
            this.Controls.Add(this.btnDasteh07);
            this.Controls.Add(this.btnMenu18);
            this.Controls.Add(this.btnMenu17);
            this.Controls.Add(this.btnMenu16);
            this.Controls.Add(this.btnDasteh06);
            this.Controls.Add(this.btnMenu15);
            this.Controls.Add(this.btnMenu14);
            this.Controls.Add(this.btnMenu13);
            this.Controls.Add(this.btnDasteh05);
            this.Controls.Add(this.btnMenu12);
            this.Controls.Add(this.btnMenu11);
            this.Controls.Add(this.btnMenu10);
            this.Controls.Add(this.btnDasteh04);
            this.Controls.Add(this.btnMenu09);
            this.Controls.Add(this.btnMenu08);
            this.Controls.Add(this.btnMenu07);
            this.Controls.Add(this.btnDasteh03);
            this.Controls.Add(this.btnMenu06);
            this.Controls.Add(this.btnMenu05);
            this.Controls.Add(this.btnMenu04);
            this.Controls.Add(this.btnDasteh02);
            this.Controls.Add(this.btnMenu03);
            this.Controls.Add(this.btnMenu02);
            this.Controls.Add(this.btnMenu01);
            this.Controls.Add(this.btnDasteh01);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmStandMenu";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Load += new System.EventHandler(this.FrmStandMenu_Load);
            this.grpTextBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).EndInit();
            this.pnlTextBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorTotal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ButtonX btnDasteh01;
        private ButtonX btnDasteh02;
        private ButtonX btnDasteh03;
        private ButtonX btnDasteh04;
        private ButtonX btnDasteh05;
        private ButtonX btnDasteh06;
        private ButtonX btnDasteh07;
        private ButtonX btnMenu01;
        private ButtonX btnMenu04;
        private ButtonX btnMenu07;
        private ButtonX btnMenu10;
        private ButtonX btnMenu13;
        private ButtonX btnMenu16;
        private ButtonX btnMenu19;
        private ButtonX btnMenu02;
        private ButtonX btnMenu05;
        private ButtonX btnMenu08;
        private ButtonX btnMenu11;
        private ButtonX btnMenu14;
        private ButtonX btnMenu17;
        private ButtonX btnMenu20;
        private ButtonX btnMenu03;
        private ButtonX btnMenu06;
        private ButtonX btnMenu09;
        private ButtonX btnMenu12;
        private ButtonX btnMenu15;
        private ButtonX btnMenu18;
        private ButtonX btnMenu21;
        private GroupPanel grpTextBox;
        private TextBoxX txtD24;
        private TextBoxX txtD23;
        private TextBoxX txtD22;
        private TextBoxX txtD21;
        private TextBoxX txtD20;
        private TextBoxX txtD19;
        private TextBoxX txtD18;
        private TextBoxX txtD15;
        private TextBoxX txtD12;
        private TextBoxX txtD09;
        private TextBoxX txtD17;
        private TextBoxX txtD14;
        private TextBoxX txtD11;
        private TextBoxX txtD08;
        private TextBoxX txtD06;
        private TextBoxX txtD05;
        private TextBoxX txtD16;
        private TextBoxX txtD13;
        private TextBoxX txtD10;
        private TextBoxX txtD07;
        private TextBoxX txtD03;
        private TextBoxX txtD04;
        private TextBoxX txtD02;
        private TextBoxX txtD01;
        private ButtonX btnPardakht;
        private PanelEx lblCurFactor;
        private ButtonX btnCancel;
        private DataGridViewX GridFactor;
        private System.Windows.Forms.PictureBox picSelect;
        private PanelEx pnlTextBox;
        private TextBoxX textBoxX4;
        private TextBoxX CurTakhfif;
        private TextBoxX CurHamle;
        private TextBoxX textBoxX3;
        private TextBoxX txtDarsadTakhfif;
        private TextBoxX CurMaliyat;
        private TextBoxX txtCurFactor;
        private TextBoxX CurSayerAdd;
        private TextBoxX CurServies;
        private TextBoxX CurRound;
        private TextBoxX CurPakage;
        private TextBoxX txtSumTedad;
        private DataGridViewX GridFactorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSefareshSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdSefaresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadSefaresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMenuTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadGhablEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MahalChap;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTakhfifT;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkNoTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkNoMaliyat;
        private DataGridViewButtonXColumn btnDelGrid;
        private DataGridViewButtonXColumn btnPlusGrid;
        private DataGridViewButtonXColumn btnMinGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdKarvashSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id_Khadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameKhadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalCur;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NameGroup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsKala;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn NamePer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurPorsant;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadPorsant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChkJayezeh;
    }
}
