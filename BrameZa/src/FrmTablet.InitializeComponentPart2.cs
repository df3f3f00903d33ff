// The second designer piece that the first commit lacks (InitializeComponent calls Part2 to Part5; Part2 is
// in no file). Written from the controls the other pieces create but never place or wire: the order list
// page's grid and buttons, the invoice page's panel, the settings page; laid out plainly. The hidden
// text boxes of grpTextBox keep their defaults (FrmTablet_Load hides the group).
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    partial class FrmTablet
    {
        /// <summary>
        /// Places the order-list grid with its four buttons in one row at y 410, fills the invoice
        /// tab panel, and builds the settings tab; each panel and its tab item point to each other
        /// through TabItem and AttachedControl.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // GridViewFactor
            this.GridViewFactor.AllowUserToAddRows = false;
            this.GridViewFactor.AllowUserToDeleteRows = false;
            this.GridViewFactor.Location = new Point(4, 4);
            this.GridViewFactor.Name = "GridViewFactor";
            this.GridViewFactor.ReadOnly = true;
            this.GridViewFactor.RowHeadersWidth = 20;
            this.GridViewFactor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridViewFactor.Size = new Size(362, 400);
            this.GridViewFactor.TabIndex = 0;
            this.GridViewFactor.Click += new System.EventHandler(this.GridViewFactor_Click);
            // btnNew
            this.btnNew.Location = new Point(277, 410);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(88, 55);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "سفارش جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnCancel
            this.btnCancel.Location = new Point(185, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(88, 55);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // btnRefresh
            this.btnRefresh.Location = new Point(93, 410);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(88, 55);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // btnHide1
            this.btnHide1.Location = new Point(1, 410);
            this.btnHide1.Name = "btnHide1";
            this.btnHide1.Size = new Size(88, 55);
            this.btnHide1.TabIndex = 4;
            this.btnHide1.Text = "خروج";
            this.btnHide1.Click += new System.EventHandler(this.btnHide1_Click);
            // tabItem1
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "فاکتورها";
            this.tabItem1.Click += new System.EventHandler(this.tabItem1_Click);
            // tabControlPanel4
            this.tabControlPanel4.Controls.Add(this.GridFactor);
            this.tabControlPanel4.Controls.Add(this.btnAddToMiz);
            this.tabControlPanel4.Controls.Add(this.btnSave);
            this.tabControlPanel4.Controls.Add(this.btnDelRadif);
            this.tabControlPanel4.Controls.Add(this.btnPlus);
            this.tabControlPanel4.Controls.Add(this.btnMins);
            this.tabControlPanel4.Controls.Add(this.StrGroupChap);
            this.tabControlPanel4.Controls.Add(this.TedadNafar);
            this.tabControlPanel4.Controls.Add(this.labelX6);
            this.tabControlPanel4.Controls.Add(this.TimeFactor);
            this.tabControlPanel4.Controls.Add(this.DateFactor);
            this.tabControlPanel4.Controls.Add(this.lblSumFactor);
            this.tabControlPanel4.Controls.Add(this.txtIdMizSelect);
            this.tabControlPanel4.Controls.Add(this.lblMizNumber);
            this.tabControlPanel4.Controls.Add(this.lblMizName);
            this.tabControlPanel4.Dock = DockStyle.Fill;
            this.tabControlPanel4.Location = new Point(0, 29);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Size = new Size(370, 499);
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // StrGroupChap
            this.StrGroupChap.DropDownStyle = ComboBoxStyle.DropDownList;
            this.StrGroupChap.Visible = false;
            this.StrGroupChap.Location = new Point(4, 442);
            this.StrGroupChap.Name = "StrGroupChap";
            this.StrGroupChap.Size = new Size(98, 28);
            this.StrGroupChap.TabIndex = 44;
            // TedadNafar
            this.TedadNafar.Location = new Point(108, 442);
            this.TedadNafar.Name = "TedadNafar";
            // tabControlPanel5
            this.tabControlPanel5.Controls.Add(this.btnPrinter);
            this.tabControlPanel5.Dock = DockStyle.Fill;
            this.tabControlPanel5.Location = new Point(0, 29);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Size = new Size(370, 499);
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.Set;
            // btnPrinter
            this.btnPrinter.Location = new Point(216, 8);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new Size(150, 48);
            this.btnPrinter.TabIndex = 0;
            this.btnPrinter.Text = "تنظیمات چاپگر";
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // Set
            this.Set.AttachedControl = this.tabControlPanel5;
            this.Set.Name = "Set";
            this.Set.Text = "تنظیمات";
        }
    }
}
