/*
 * Shows the invoice total and lets the user either pay it on a card terminal or cancel, and hands
 * the outcome back through VarPublic fields. The constructor fills the label and sets the cancel
 * flag before the user can act. That means only the approved-payment branch of btnPoz_Click clears
 * the flag. Every path through the card handler ends by closing the dialog, so the caller tells
 * the outcomes apart only by the flag and the account fields.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using PosBankLib.BLL;
using PosBankLib.Class;

namespace BrameZa
{
    /// <summary>
    /// The stand's payment dialog (FrmStandMenu.Payment.cs:42). The caller passes the total in
    /// VarPublic.ValCurFactor and reads back FlagCancelDaryaft and the card terminal's account
    /// (IdBankForPoz, ValCodePoz, StrNamePoz); the stand books the payment itself (InsertRecInBank).
    /// </summary>
    public partial class FrmStandSelectType : Form
    {
        private Label lblCurFactor;
        private Button btnPoz;
        private Button btnCancel;

        public FrmStandSelectType()
        {
            InitializeComponent();
            // The "#,0" format groups thousands and drops decimals, so 1250000 shows as 1,250,000
            // with the culture's group separator.
            lblCurFactor.Text = VarPublic.ValCurFactor.ToString("#,0");
            // Closing the dialog any way but a paid card payment cancels the save.
            VarPublic.FlagCancelDaryaft = true;
        }

        // The first open POS account, as frmSendAmountToPos.FindHesab reads it (CodeHesab is both
        // the terminal code and the account). No account or no approval: the message, and the save stays cancelled.
        private void btnPoz_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select * From KhaHesab Where chkPoz = 1 And HesabMasdod = 0", cn))
                {
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first row the reader returns is used, and the query has no
                        // ORDER BY, so with several open POS accounts the one chosen is whichever
                        // comes back first.
                        if (dr.Read())
                        {
                            // The amount goes to the account's reader as FrmSendToPoz sends it (USB); only an
                            // approved payment is handed back.
                            PosConfig Pos = new PosConfig();
                            Pos.IpAddress = dr["IP"].ToString();
                            Pos.TerminalId = dr["TerminalId"].ToString();
                            string Result = "";
                            // The cast to long drops any fraction of the total, so 1500.75 is sent
                            // as 1500; Result is filled by reference and shown to the user only
                            // when the call returns false.
                            if (Pos.SendToPos(FrmSendToPoz.BankOf(dr["DefaultBank"].ToString(), default(CommonType.BankType)), CommonType.MediaType.Usb,
                                    (long)VarPublic.ValCurFactor, Convert.ToInt32(dr["TimeOut"]), dr["TextOnBill"].ToString(), Pos.IpAddress,
                                    Pos.TerminalId, dr["PosId"].ToString(), dr["PortNumber"].ToString(), dr["AcceptorId"].ToString(), ref Result))
                            {
                                VarPublic.IdBankForPoz = Convert.ToInt32(dr["CodeHesab"]);
                                VarPublic.ValCodePoz = VarPublic.IdBankForPoz;
                                VarPublic.StrNamePoz = dr["NamePozH"].ToString();
                                // The flag is cleared last, after all three account fields are
                                // written, so the caller never sees a cleared flag with stale
                                // account data.
                                VarPublic.FlagCancelDaryaft = false;
                            }
                            else
                            {
                                FrmMessage Fm = new FrmMessage();
                                Fm.lblMessage.Text = "پرداخت با شکست مواجه شد" + Environment.NewLine + Result;
                                Fm.picAlarm.Visible = true; Fm.btnOk.Visible = true; Fm.ShowDialog();
                            }
                        }
                        else
                        {
                            FrmMessage Fm = new FrmMessage();
                            Fm.lblMessage.Text = "حساب بانکی پوز برای دریافت کارتی تعریف نشده است";
                            Fm.picAlarm.Visible = true; Fm.btnOk.Visible = true; Fm.ShowDialog();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; after the message the dialog still closes with
                // the flag left true.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is not touched, so it stays true from the constructor and the caller treats
            // the dialog as cancelled.
            this.Close();
        }

        /// <summary>
        /// RightToLeftLayout mirrors these x positions, so btnPoz (x 204, width 184, client width
        /// 400) appears at x 12 on the left and btnCancel on the right.
        /// </summary>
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
