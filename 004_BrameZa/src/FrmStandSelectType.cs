using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The stand's payment dialog (FrmStandMenu.4.cs:42). The caller passes the total in
    /// VarPublic.ValCurFactor and reads back FlagCancelDaryaft and the card terminal's values
    /// (ValCurDaryaftPoz, ValCodePoz, StrNamePoz), which frmSendAmountToPos sets.
    /// </summary>
    public partial class FrmStandSelectType : Form
    {
        private Label lblCurFactor;
        private Button btnPoz;
        private Button btnCancel;

        public FrmStandSelectType()
        {
            InitializeComponent();
            lblCurFactor.Text = VarPublic.ValCurFactor.ToString("#,0");
            // Closing the dialog any way but a paid card payment cancels the save.
            VarPublic.FlagCancelDaryaft = true;
        }

        private void btnPoz_Click(object sender, EventArgs e)
        {
            VarPublic.PozIsOkForCur = false;
            VarPublic.IdBankForPoz = 0;
            frmSendAmountToPos fm = new frmSendAmountToPos();
            fm.ShowDialog();
            VarPublic.FlagCancelDaryaft = !VarPublic.PozIsOkForCur;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblCurFactor = new Label();
            this.btnPoz = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblCurFactor.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblCurFactor.Location = new System.Drawing.Point(12, 12);
            this.lblCurFactor.Name = "lblCurFactor";
            this.lblCurFactor.Size = new System.Drawing.Size(376, 50);
            this.lblCurFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPoz.Location = new System.Drawing.Point(204, 80);
            this.btnPoz.Name = "btnPoz";
            this.btnPoz.Size = new System.Drawing.Size(184, 60);
            this.btnPoz.Text = "پرداخت با کارت";
            this.btnPoz.Click += new EventHandler(this.btnPoz_Click);
            this.btnCancel.Location = new System.Drawing.Point(12, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(184, 60);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(400, 155);
            this.Controls.Add(this.lblCurFactor);
            this.Controls.Add(this.btnPoz);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmStandSelectType";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نوع پرداخت";
            this.ResumeLayout(false);
        }
    }
}
