namespace BrameZa
{
    partial class FrmAnalizData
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
            this.btnCalc = new System.Windows.Forms.Button();
            this.GridList = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTedad = new System.Windows.Forms.TextBox();
            this.cmbGharardad = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCurJaygozin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDasteh = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbMenu = new System.Windows.Forms.ComboBox();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCurOld = new System.Windows.Forms.TextBox();
            this.grdView = new System.Windows.Forms.DataGridView();
            this.btnView = new System.Windows.Forms.Button();
            this.lblTedad = new DevComponents.DotNetBar.LabelX();
            this.GridTedad = new System.Windows.Forms.DataGridView();
            this.IdDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadKasr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTedad)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCalc
            // 
            this.btnCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalc.Location = new System.Drawing.Point(6, 207);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(90, 35);
            this.btnCalc.TabIndex = 0;
            this.btnCalc.Text = "اعمال";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToDeleteRows = false;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridList.Location = new System.Drawing.Point(572, 4);
            this.GridList.Name = "GridList";
            this.GridList.RowHeadersWidth = 25;
            this.GridList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridList.Size = new System.Drawing.Size(447, 504);
            this.GridList.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(377, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "سقف تعداد برای تغییر قیمت";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(377, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "قرارداد جایگزین";
            // 
            // txtTedad
            // 
            this.txtTedad.Location = new System.Drawing.Point(305, 47);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.Size = new System.Drawing.Size(66, 27);
            this.txtTedad.TabIndex = 3;
            // 
            // cmbGharardad
            // 
            this.cmbGharardad.FormattingEnabled = true;
            this.cmbGharardad.Location = new System.Drawing.Point(92, 148);
            this.cmbGharardad.Name = "cmbGharardad";
            this.cmbGharardad.Size = new System.Drawing.Size(279, 28);
            this.cmbGharardad.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(377, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "مبلغ جایگزین";
            // 
            // txtCurJaygozin
            // 
            this.txtCurJaygozin.Location = new System.Drawing.Point(263, 182);
            this.txtCurJaygozin.Name = "txtCurJaygozin";
            this.txtCurJaygozin.Size = new System.Drawing.Size(108, 27);
            this.txtCurJaygozin.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(377, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "تعیین دسته بندی منو";
            // 
            // cmbDasteh
            // 
            this.cmbDasteh.FormattingEnabled = true;
            this.cmbDasteh.Location = new System.Drawing.Point(92, 80);
            this.cmbDasteh.Name = "cmbDasteh";
            this.cmbDasteh.Size = new System.Drawing.Size(279, 28);
            this.cmbDasteh.TabIndex = 4;
            this.cmbDasteh.SelectedIndexChanged += new System.EventHandler(this.cmbDasteh_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(377, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "انتخاب منو";
            // 
            // cmbMenu
            // 
            this.cmbMenu.FormattingEnabled = true;
            this.cmbMenu.Location = new System.Drawing.Point(92, 114);
            this.cmbMenu.Name = "cmbMenu";
            this.cmbMenu.Size = new System.Drawing.Size(279, 28);
            this.cmbMenu.TabIndex = 4;
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorTa.Location = new System.Drawing.Point(92, 13);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateFactorTa.TabIndex = 20;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(377, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 20);
            this.label6.TabIndex = 2;
            this.label6.Text = "از تاریخ";
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorAz.Location = new System.Drawing.Point(263, 12);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateFactorAz.TabIndex = 20;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(228, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "تا";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(377, 218);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 20);
            this.label8.TabIndex = 2;
            this.label8.Text = "مبلغ قبلی";
            // 
            // txtCurOld
            // 
            this.txtCurOld.Location = new System.Drawing.Point(263, 215);
            this.txtCurOld.Name = "txtCurOld";
            this.txtCurOld.Size = new System.Drawing.Size(108, 27);
            this.txtCurOld.TabIndex = 3;
            // 
            // grdView
            // 
            this.grdView.AllowUserToAddRows = false;
            this.grdView.AllowUserToDeleteRows = false;
            this.grdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdView.Location = new System.Drawing.Point(6, 248);
            this.grdView.Name = "grdView";
            this.grdView.RowHeadersWidth = 25;
            this.grdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdView.Size = new System.Drawing.Size(561, 461);
            this.grdView.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.Location = new System.Drawing.Point(142, 207);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(98, 35);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "نمایش";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblTedad
            // 
            this.lblTedad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTedad.Location = new System.Drawing.Point(6, 47);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(293, 23);
            this.lblTedad.TabIndex = 21;
            // 
            // GridTedad
            // 
            this.GridTedad.AllowUserToAddRows = false;
            this.GridTedad.AllowUserToDeleteRows = false;
            this.GridTedad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridTedad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdDesc,
            this.Name,
            this.Tedad,
            this.TedadKasr});
            this.GridTedad.Location = new System.Drawing.Point(572, 510);
            this.GridTedad.Name = "GridTedad";
            this.GridTedad.RowHeadersWidth = 25;
            this.GridTedad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridTedad.Size = new System.Drawing.Size(447, 199);
            this.GridTedad.TabIndex = 1;
            // 
            // IdDesc
            // 
            this.IdDesc.HeaderText = "ID";
            this.IdDesc.Name = "IdDesc";
            this.IdDesc.Visible = false;
            this.IdDesc.Width = 40;
            // 
            // Name
            // 
            this.Name.HeaderText = "نام مجموعه";
            this.Name.Name = "Name";
            this.Name.Width = 200;
            // 
            // Tedad
            // 
            this.Tedad.HeaderText = "تعداد";
            this.Tedad.Name = "Tedad";
            this.Tedad.Width = 80;
            // 
            // TedadKasr
            // 
            this.TedadKasr.HeaderText = "تعداد اعمال";
            this.TedadKasr.Name = "TedadKasr";
            // 
            // FrmAnalizData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 712);
            this.Controls.Add(this.lblTedad);
            this.Controls.Add(this.txtDateFactorAz);
            this.Controls.Add(this.txtDateFactorTa);
            this.Controls.Add(this.cmbMenu);
            this.Controls.Add(this.cmbDasteh);
            this.Controls.Add(this.cmbGharardad);
            this.Controls.Add(this.txtCurOld);
            this.Controls.Add(this.txtCurJaygozin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTedad);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GridTedad);
            this.Controls.Add(this.grdView);
            this.Controls.Add(this.GridList);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnCalc);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم آنالیز دیتا";
            this.Load += new System.EventHandler(this.FrmAnalizData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTedad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.DataGridView GridList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTedad;
        private System.Windows.Forms.ComboBox cmbGharardad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCurJaygozin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDasteh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbMenu;
        private Atf.UI.DateTimeSelector txtDateFactorTa;
        private System.Windows.Forms.Label label6;
        private Atf.UI.DateTimeSelector txtDateFactorAz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCurOld;
        private System.Windows.Forms.DataGridView grdView;
        private System.Windows.Forms.Button btnView;
        private DevComponents.DotNetBar.LabelX lblTedad;
        private System.Windows.Forms.DataGridView GridTedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdDesc;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadKasr;
    }
}
