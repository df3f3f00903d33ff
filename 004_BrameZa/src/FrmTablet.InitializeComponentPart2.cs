namespace BrameZa
{
    public partial class FrmTablet
    {
        /// <summary>
        /// Written for the build: InitializeComponent calls this part, which the first commit does
        /// not hold. It sets up what no other part does: the names of the hidden value boxes, the
        /// buttons and list of the orders tab, the order tab's controls (tab "فاکتور") and the
        /// settings tab (print group and printer), wired to the handlers that exist.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.txtMiz13.Name = "txtMiz13";
            this.txtMiz43.Name = "txtMiz43";
            this.txtMiz28.Name = "txtMiz28";
            this.txtMCur28.Name = "txtMCur28";
            this.txtMID28.Name = "txtMID28";
            this.txtMiz11.Name = "txtMiz11";
            this.txtMiz41.Name = "txtMiz41";
            this.txtMiz26.Name = "txtMiz26";
            this.txtMCur26.Name = "txtMCur26";
            this.txtMID26.Name = "txtMID26";
            this.txtD11.Name = "txtD11";
            this.txtMiz08.Name = "txtMiz08";
            this.txtMiz23.Name = "txtMiz23";
            this.txtMiz38.Name = "txtMiz38";
            this.txtMCur23.Name = "txtMCur23";
            this.txtMID23.Name = "txtMID23";
            this.txtMiz06.Name = "txtMiz06";
            this.txtMiz21.Name = "txtMiz21";
            this.txtMiz36.Name = "txtMiz36";
            this.txtMCur21.Name = "txtMCur21";
            this.txtMID21.Name = "txtMID21";
            this.txtMiz05.Name = "txtMiz05";
            this.txtMiz20.Name = "txtMiz20";
            this.txtMiz35.Name = "txtMiz35";
            this.txtD16.Name = "txtD16";
            this.txtD13.Name = "txtD13";
            this.txtMiz10.Name = "txtMiz10";
            this.txtMiz25.Name = "txtMiz25";
            this.txtMiz40.Name = "txtMiz40";
            this.txtMCur25.Name = "txtMCur25";
            this.txtMID25.Name = "txtMID25";
            this.txtMiz07.Name = "txtMiz07";
            this.txtMiz22.Name = "txtMiz22";
            this.txtMiz37.Name = "txtMiz37";
            this.txtMCur22.Name = "txtMCur22";
            this.txtMID22.Name = "txtMID22";
            this.txtMiz03.Name = "txtMiz03";
            this.txtMiz18.Name = "txtMiz18";
            this.txtMiz33.Name = "txtMiz33";
            this.txtMiz04.Name = "txtMiz04";
            this.txtMiz19.Name = "txtMiz19";
            this.txtMiz34.Name = "txtMiz34";
            this.txtMiz02.Name = "txtMiz02";
            this.txtMiz17.Name = "txtMiz17";
            this.txtMiz32.Name = "txtMiz32";
            this.txtMiz01.Name = "txtMiz01";
            this.txtMiz16.Name = "txtMiz16";
            this.txtMiz31.Name = "txtMiz31";
            this.GridViewFactor.Location = new System.Drawing.Point(3, 3);
            this.GridViewFactor.Name = "GridViewFactor";
            this.GridViewFactor.Size = new System.Drawing.Size(362, 420);
            this.GridViewFactor.Click += new System.EventHandler(this.GridViewFactor_Click);
            this.btnRefresh.Location = new System.Drawing.Point(275, 430);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(88, 38);
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnNew.Location = new System.Drawing.Point(183, 430);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 38);
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnCancel.Location = new System.Drawing.Point(93, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 38);
            this.btnCancel.Text = "ابطال";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnHide1.Location = new System.Drawing.Point(3, 430);
            this.btnHide1.Name = "btnHide1";
            this.btnHide1.Size = new System.Drawing.Size(86, 38);
            this.btnHide1.Text = "خروج";
            this.btnHide1.Click += new System.EventHandler(this.btnHide1_Click);
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "فاکتورها";
            this.tabItem1.Click += new System.EventHandler(this.tabItem1_Click);
            this.tabControlPanel4.Controls.Add(this.TedadNafar);
            this.tabControlPanel4.Controls.Add(this.txtIdMizSelect);
            this.tabControlPanel4.Controls.Add(this.labelX6);
            this.tabControlPanel4.Controls.Add(this.TimeFactor);
            this.tabControlPanel4.Controls.Add(this.lblMizNumber);
            this.tabControlPanel4.Controls.Add(this.DateFactor);
            this.tabControlPanel4.Controls.Add(this.lblMizName);
            this.tabControlPanel4.Controls.Add(this.lblSumFactor);
            this.tabControlPanel4.Controls.Add(this.btnMins);
            this.tabControlPanel4.Controls.Add(this.btnPlus);
            this.tabControlPanel4.Controls.Add(this.GridFactor);
            this.tabControlPanel4.Controls.Add(this.btnAddToMiz);
            this.tabControlPanel4.Controls.Add(this.btnSave);
            this.tabControlPanel4.Controls.Add(this.btnDelRadif);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem4;
            this.tabControlPanel5.Controls.Add(this.StrGroupChap);
            this.tabControlPanel5.Controls.Add(this.btnPrinter);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.Set;
            this.Set.AttachedControl = this.tabControlPanel5;
            this.Set.Name = "Set";
            this.Set.Text = "تنظیمات";
            this.StrGroupChap.Location = new System.Drawing.Point(10, 10);
            this.StrGroupChap.Name = "StrGroupChap";
            this.StrGroupChap.Size = new System.Drawing.Size(250, 26);
            this.btnPrinter.Location = new System.Drawing.Point(10, 45);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(120, 38);
            this.btnPrinter.Text = "چاپگر";
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
        }
    }
}
