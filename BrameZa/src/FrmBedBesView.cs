/*
 * Shows the three shared VarPublic strings read-only and lets the user accept or drop the balance;
 * the only shared state it writes is StrSelect03.
 */
using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Shows a customer's balance before an invoice (FrmSefareshTable.OrderRows.cs:143,
    /// FrmLaundryFactor.CustomerItems.cs:65, FrmKarwashFactor.CustomerLookup.cs:230). CalcBedBes leaves the amount in
    /// VarPublic.StrSelect01 and "بدهکار"/"بستانکار" in StrSelect03, the caller the name in
    /// StrSelect02. The caller keeps the balance while StrSelect03 is not empty after the dialog,
    /// so btnCancel empties it.
    /// </summary>
    public partial class FrmBedBesView : Form
    {
        private Label lblName;
        private Label lblCur;
        private Label lblType;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Reads VarPublic once, during construction, so the caller must set all three strings
        /// before creating the form; later changes do not reach the labels.
        /// </summary>
        public FrmBedBesView()
        {
            InitializeComponent();
            lblName.Text = VarPublic.StrSelect02;
            lblCur.Text = VarPublic.StrSelect01;
            lblType.Text = VarPublic.StrSelect03;
        }

        /// <summary>
        /// Closing here leaves StrSelect03 as the caller set it, which the caller takes as
        /// acceptance.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect03 = "";
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblCur = new Label();
            this.lblType = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(376, 25);
            this.lblCur.Location = new System.Drawing.Point(12, 42);
            this.lblCur.Name = "lblCur";
            this.lblCur.Size = new System.Drawing.Size(376, 25);
            this.lblType.Location = new System.Drawing.Point(12, 72);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(376, 25);
            this.btnOk.Location = new System.Drawing.Point(204, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(184, 35);
            this.btnOk.Text = "محاسبه در فاکتور";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(12, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(184, 35);
            this.btnCancel.Text = "عدم محاسبه";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(400, 155);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCur);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmBedBesView";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بدهکار - بستانکار";
            this.ResumeLayout(false);
        }
    }
}
