namespace BrameZa
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components = null;

        public DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        internal System.Windows.Forms.TextBox txtUserName;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.Button btnLogin;
        internal System.Windows.Forms.Button btnExit;
        internal System.Windows.Forms.TextBox txtServerName;
        internal System.Windows.Forms.TextBox txtDataBaseName;
        internal System.Windows.Forms.TextBox txtLoginType;
        internal System.Windows.Forms.TextBox txtSqlUser;
        internal System.Windows.Forms.TextBox txtSqlPass;
        internal System.Windows.Forms.TextBox txtPath;
        internal System.Windows.Forms.Button btnPath;
        internal System.Windows.Forms.Button btnBackup;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Adds a caption and its box in one row of a tab page, right to left.
        private static void AddRow(System.Windows.Forms.Control page, int row, string caption, System.Windows.Forms.Control box)
        {
            System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
            lbl.Text = caption;
            lbl.Location = new System.Drawing.Point(250, 20 + row * 34);
            lbl.Size = new System.Drawing.Size(120, 24);
            box.Location = new System.Drawing.Point(20, 18 + row * 34);
            box.Size = new System.Drawing.Size(220, 24);
            page.Controls.Add(lbl);
            page.Controls.Add(box);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.txtDataBaseName = new System.Windows.Forms.TextBox();
            this.txtLoginType = new System.Windows.Forms.TextBox();
            this.txtSqlUser = new System.Windows.Forms.TextBox();
            this.txtSqlPass = new System.Windows.Forms.TextBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnPath = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tabControlPanel1: login
            // 
            AddRow(this.tabControlPanel1, 0, "نام کاربر", this.txtUserName);
            AddRow(this.tabControlPanel1, 1, "کلمه عبور", this.txtPassword);
            this.txtUserName.Name = "txtUserName";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnLogin.Location = new System.Drawing.Point(140, 100);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 30);
            this.btnLogin.Text = "ورود";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnExit.Location = new System.Drawing.Point(20, 100);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.tabControlPanel1.Controls.Add(this.btnLogin);
            this.tabControlPanel1.Controls.Add(this.btnExit);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabControlPanel2: the connection of ConfigDatabase.txt
            // 
            AddRow(this.tabControlPanel2, 0, "نام سرور", this.txtServerName);
            AddRow(this.tabControlPanel2, 1, "نام بانک اطلاعاتی", this.txtDataBaseName);
            AddRow(this.tabControlPanel2, 2, "نوع ورود", this.txtLoginType);
            AddRow(this.tabControlPanel2, 3, "کاربر SQL", this.txtSqlUser);
            AddRow(this.tabControlPanel2, 4, "کلمه عبور SQL", this.txtSqlPass);
            this.txtServerName.Name = "txtServerName";
            this.txtDataBaseName.Name = "txtDataBaseName";
            this.txtLoginType.Name = "txtLoginType";
            this.txtSqlUser.Name = "txtSqlUser";
            this.txtSqlPass.Name = "txtSqlPass";
            this.txtSqlPass.UseSystemPasswordChar = true;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabControlPanel3: backup
            // 
            AddRow(this.tabControlPanel3, 0, "مسیر پشتیبان", this.txtPath);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.btnPath.Location = new System.Drawing.Point(140, 60);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(100, 30);
            this.btnPath.Text = "انتخاب مسیر";
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            this.btnBackup.Location = new System.Drawing.Point(20, 60);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(100, 30);
            this.btnBackup.Text = "پشتیبان گیری";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.tabControlPanel3.Controls.Add(this.btnPath);
            this.tabControlPanel3.Controls.Add(this.btnBackup);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem1, tabItem2, tabItem3
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "ورود به نرم افزار";
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "تنظیمات اتصال";
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "پشتیبان گیری";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.SelectedTabIndex = 0;
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود به نرم افزار";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
        }
    }
}
