/*
 * Lets the user settle an invoice amount through one of up to three card-terminal bank accounts,
 * either by sending to a device or by recording a manual receipt. On load it reads the accounts
 * flagged for terminals from KhaHesab, fills three button slots and keeps each slot's account code
 * and name in hidden text boxes that later handlers read back. Every manual-receipt path goes
 * through InsertRecInBank, which writes a deposit or refund row and leaves the outcome in
 * VarPublic.PozIsOkForCur and VarPublic.ValCurDaryaftPoz. Much of the state is shared through
 * VarPublic, which also carries the amount and the invoice in. When
 * VarPublic.FlagSendDirectShpping asks for it, a one-shot timer presses a slot button on its own
 * shortly after load.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;
using DevComponents.DotNetBar;
using Newtonsoft.Json.Linq;


namespace BrameZa
{
    public partial class KhaPozManage : Form
    {
        #region ProcDialog
        /// <summary>
        /// Escape with no modifier closes the form here, before any control sees the key; returning
        /// true marks the key as handled so it is not also passed to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion //ProcDialog

        public KhaPozManage()
        {
            InitializeComponent();
        }

        #region Flag
        /// <summary>
        /// Payment result read by AmaliyatIsOk; only btnRecive_Click sets it, to true when the
        /// response code is "0" or "000".
        /// </summary>
        private bool FlagPosIsOk = false;
        /// <summary>
        /// Device settings for the chosen account, copied by SendDataToPoz from the txtIndex,
        /// cmbPortSpeed and ComNumber columns of its KhaHesab row.
        /// </summary>
        private Int16 flgWhichRadio = 0;
        private int CompBuyEdit = 0;
        private Int16 CompPortComboBox = 0;
        #endregion //Flag
        #region Var
        /// <summary>
        /// Fields of the last terminal response, filled by btnRecive_Click.
        /// </summary>
        private string StrResponse_Code = "";
        private string StrCard_Number = "";
        private string StrAction_Code = "";
        private string StrRRN = "";
        private string StrTrace_NO = "";
        private string StrTerminal_ID = "";
        private string StrS_N = "";
        private int PosResponseID = 0;
        #endregion //Var 
        private void KhaPozManage_Load(object sender, EventArgs e)
        {
            // The connection type is cached in VarPublic, so the database is queried for it only
            // while it is still empty; later openings of the form reuse the stored value.
            if (VarPublic.StrNoeEtesalPoz == "")
            {

                using (SqlConnection Sql = new SqlConnection(VarPublic.StrConnection))
                {
                    SqlDataReader DR = null;
                    try
                    {
                        string StrQueryDevice = "Select * From KhaHesab Where chkPoz = " + 1;
                        using (var Command = new SqlCommand(StrQueryDevice, Sql))
                        {
                            Sql.Open();
                            DR = Command.ExecuteReader();
                            int i = 0;
                            int IdHesab = 0;
                            // All matching rows are read, but only the first one supplies the
                            // connection type, so the order the database returns decides which
                            // account's setting wins when several differ.
                            while (DR.Read())
                            {
                                i++;
                                if (i == 1)
                                {
                                    IdHesab = Convert.ToInt32(DR["CodeHesab"]);
                                    VarPublic.StrNoeEtesalPoz = DR["cmbNoeSend"].ToString();
                                }
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                    }
                    finally
                    {
                        // Closing the connection before the reader is accepted here; the using
                        // block would dispose the connection in any case.
                        if (Sql != null)
                            Sql.Close();
                        if (DR != null)
                            DR.Close();
                    }
                }
            }
            if (VarPublic.StrNoeEtesalPoz == "پوزبان")
            {
            }

            btnRecive.Visible = false;

            // Resets the selected account so a value left from an earlier payment cannot be
            // recorded by mistake; the receipt handlers set it again before inserting.
            VarPublic.IdBankForPoz = 0;

            // These boxes only hold each slot's account code and name for the click handlers and
            // are never shown.
            txtIdHesab1.Visible = false;
            txtIdHesab2.Visible = false;
            txtIdHesab3.Visible = false;
            txtHesabName1.Visible = false;
            txtHesabName2.Visible = false;
            txtHesabName3.Visible = false;

            #region Show Cur On Btn Exit Form
            // With "#,#" a value of 1250000 shows as 1,250,000, while zero formats as an empty
            // string, leaving only the caption.
            if (VarPublic.FlagSendTarkibi)
            {
                lblCur.Text = "مبلغ:" + VarPublic.ValCurSendToPozTarkibi.ToString("#,#");
            }
            else
            {
                lblCur.Text = "مبلغ:" + VarPublic.ValCurFactor.ToString("#,#");
            }
            #endregion //Show Cur On Btn Exit Form

            #region Load Btn
            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
            {
                SqlDataReader DR = null;
                try
                {
                    // Unlike the query above, closed accounts (HesabMasdod = 1) are left out here,
                    // so the slots show only open terminal accounts.
                    string StrQuery = "Select * From KhaHesab Where chkPoz = 1 And HesabMasdod = 0";
                    using (SqlCommand Comm = new SqlCommand(StrQuery, con))
                    {
                        con.Open();
                        DR = Comm.ExecuteReader();
                        int i = 0;
                        // The counter i maps rows to slots 1 to 3; any fourth or later row is read
                        // but ignored, and with fewer than three rows the remaining buttons keep
                        // the disabled state set in the designer.
                        while (DR.Read())
                        {
                            i++;
                            if (i == 1)
                            {
                                btnPoz01_1.Enabled = true;
                                // The send button of a slot is enabled only when
                                // FlagNoPosBankDevice is set; the picture button and the
                                // manual-receipt button are enabled for every filled slot.
                                if (VarPublic.FlagNoPosBankDevice)
                                    btnPoz01_2.Enabled = true;
                                btnPoz01_3.Enabled = true;
                                // The F-key shown in each caption matches the mapping in
                                // KhaPozManage_KeyDown.
                                btnPoz01_2.Text = "ارسال به " + DR["NamePozH"].ToString() + " - F2";
                                btnPoz01_3.Text = "دریافت دستی از " + DR["NamePozH"].ToString() + " - F3";
                                txtIdHesab1.Text = DR["CodeHesab"].ToString();
                                txtHesabName1.Text = DR["NamePozH"].ToString();
                            }
                            if (i == 2)
                            {
                                btnPoz02_1.Enabled = true;
                                if (VarPublic.FlagNoPosBankDevice)
                                    btnPoz02_2.Enabled = true;
                                btnPoz02_3.Enabled = true;
                                btnPoz02_2.Text = "ارسال به " + DR["NamePozH"].ToString() + " - F4";
                                btnPoz02_3.Text = "دریافت دستی از " + DR["NamePozH"].ToString() + " - F5";
                                txtIdHesab2.Text = DR["CodeHesab"].ToString();
                                txtHesabName2.Text = DR["NamePozH"].ToString();
                            }
                            if (i == 3)
                            {
                                btnPoz03_1.Enabled = true;
                                if (VarPublic.FlagNoPosBankDevice)
                                    btnPoz03_2.Enabled = true;
                                btnPoz03_3.Enabled = true;
                                btnPoz03_2.Text = "ارسال به " + DR["NamePozH"].ToString() + " - F6";
                                btnPoz03_3.Text = "دریافت دستی از " + DR["NamePozH"].ToString() + " - F7";
                                txtIdHesab3.Text = DR["CodeHesab"].ToString();
                                txtHesabName3.Text = DR["NamePozH"].ToString();
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (DR != null)
                        DR.Close();
                }
            }
            #endregion //Load Btn
            // Modes 2, 3, 5 and 6 start the timer so timer1_Tick can press a slot button 500 ms
            // after loading; any other mode leaves the form waiting for the user.
            switch (VarPublic.FlagSendDirectShpping)
            {
                case 2:
                case 3:
                case 5:
                case 6:
                    timer1.Enabled = true;
                    timer1.Interval = 500;
                    break;
                default:
                    timer1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The slot's hidden code box must hold a number; Convert.ToInt32 throws FormatException on
        /// an empty box, which is why these buttons stay disabled for unfilled slots. The slot's
        /// picture button is wired to this same handler in the designer.
        /// </summary>
        private void btnPoz01_2_Click(object sender, EventArgs e)
        {
            SendDataToPoz(Convert.ToInt32(txtIdHesab1.Text));
        }

        private void btnPoz02_2_Click(object sender, EventArgs e)
        {
            SendDataToPoz(Convert.ToInt32(txtIdHesab2.Text));
        }

        private void btnPoz03_2_Click(object sender, EventArgs e)
        {
            SendDataToPoz(Convert.ToInt32(txtIdHesab3.Text));
        }

        private void btnRecive_Click(object sender, EventArgs e)
        {
            // The response variables all start empty and are copied straight into the fields, so
            // the checks below run on empty strings: lblAlarm is set to an empty text and
            // FlagPosIsOk ends false.
            FlagPosIsOk = false;
            String _S_N = "", _TerminalID = "", _tracenumber = "", _rrn = "", __ResponseCode = "", _cardNumber = "", _ActionCode = "", __Error = "";
            StrResponse_Code = __ResponseCode; StrCard_Number = _cardNumber; StrAction_Code = _ActionCode; StrRRN = _rrn; StrTrace_NO = _tracenumber; StrTerminal_ID = _TerminalID; StrS_N = _S_N;
            #region Error Code
            if (__Error == "Cancel Wait-")
                lblAlarm.Text = "تراکنش توسط کاربر لغو گردید";
            else
                lblAlarm.Text = __Error;
            #endregion //Error Code
            #region Tarakonesh moofagh
            if (StrResponse_Code == "0" || StrResponse_Code == "000")
            {
                FlagPosIsOk = true;
            }
            else
            {
                FlagPosIsOk = false;
            }
            #endregion  //Tarakonesh moofagh
        }

        /// <summary>
        /// Manual receipt for slot 2: publishes the account code and name through VarPublic,
        /// records the amount against that account, then closes the form whether or not the insert
        /// succeeded; the outcome is left in VarPublic.PozIsOkForCur.
        /// </summary>
        private void btnPoz02_3_Click(object sender, EventArgs e)
        {
            VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab2.Text);
            VarPublic.StrNamePoz = txtHesabName2.Text;

            VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab2.Text);
            InsertRecInBank();
            this.Close();
        }

        /// <summary>
        /// Manual receipt for slot 1; same steps as the slot 2 handler, using the first slot's
        /// hidden boxes.
        /// </summary>
        private void btnPoz01_3_Click(object sender, EventArgs e)
        {
            VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab1.Text);
            VarPublic.StrNamePoz = txtHesabName1.Text;

            VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab1.Text);
            InsertRecInBank();
            this.Close();
        }

        /// <summary>
        /// Manual receipt for slot 3; same steps as the slot 2 handler, using the third slot's
        /// hidden boxes.
        /// </summary>
        private void btnPoz03_3_Click(object sender, EventArgs e)
        {
            VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab3.Text);
            VarPublic.StrNamePoz = txtHesabName3.Text;

            VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab3.Text);
            InsertRecInBank();
            this.Close();
        }

        /// <summary>
        /// Looks up the account row by its code to load the device settings, shows a wait message,
        /// disables buttons and then branches on the cached connection type. When no row matches,
        /// only an error message is shown and nothing else changes.
        /// </summary>
        private void SendDataToPoz(int IdHesabBank)
        {
            SqlConnection con = null;
            SqlDataReader DR = null;
            string Qry = "";
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // IdHesabBank is an int, so the concatenated text can only be a number.
                    Qry = "Select * From dbo.KhaHesab Where CodeHesab = " + IdHesabBank;
                    using (SqlCommand Com = new SqlCommand(Qry, con))
                    {
                        DR = Com.ExecuteReader();
                        if (DR.HasRows)
                        {
                            // CodeHesab is expected to match one row; if several match, the values
                            // of the last row read are the ones kept.
                            while (DR.Read())
                            {
                                flgWhichRadio = Convert.ToInt16(DR["txtIndex"]);
                                CompBuyEdit = Convert.ToInt32(DR["cmbPortSpeed"]);
                                CompPortComboBox = Convert.ToInt16(DR["ComNumber"]);
                            }
                        }
                        else
                        {
                            lblAlarm.Text = "اشکال در یافتن اطلاعات حساب بانکی رخ داده است";
                            // The finally block below still runs on this return and on the one in
                            // the catch, so the connection and reader are closed on every path.
                            return;
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (DR != null)
                    DR.Close();
            }
            // This point is reached only after the account row was found and read without an
            // SqlException.
            lblAlarm.Text = "لطفا صبر کنيد تا پاسخ از دستگاه دريافت شود";
            btnPoz01_2.Enabled = false;
            btnPoz02_1.Enabled = false;
            btnPoz03_1.Enabled = false;
            if (VarPublic.StrNoeEtesalPoz == "پوزبان")
            {
                double _Amount = 0;
                if (VarPublic.FlagSendTarkibi)
                    _Amount = VarPublic.ValCurSendToPozTarkibi;
                else
                    _Amount = VarPublic.ValCurFactor;
            }
            else if (VarPublic.StrNoeEtesalPoz == "منشور کالر")
            {
                return;
            }
            else if (VarPublic.StrNoeEtesalPoz == "منشور صندوق")
            {
                // For this connection type the slot 1 send button is enabled again right away.
                btnPoz01_2.Enabled = true;
            }
        }

        /// <summary>
        /// When FlagPosIsOk is set, records the payment against slot 1 and closes the form. The
        /// close goes through Invoke so it runs on the UI thread even when this method is called
        /// from another thread; Invoke waits until the close has run and needs the form's handle to
        /// exist.
        /// </summary>
        private void AmaliyatIsOk()
        {
            if (FlagPosIsOk)
            {
                VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab1.Text);
                VarPublic.StrNamePoz = txtHesabName1.Text;

                VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab1.Text);
                InsertRecInBank();
                this.Invoke(new Action(() =>
                {
                    this.Close();
                }));
            }
        }

        /// <summary>
        /// Marks the amount as not paid and re-enables the slot 1 send button so the user can try
        /// again; it does not touch the other slots.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            VarPublic.PozIsOkForCur = false;
            btnPoz01_2.Enabled = true;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form whichever control has
        /// focus: F2, F4 and F6 send for slots 1 to 3, F3, F5 and F7 record a manual receipt for
        /// them, and F10 cancels. Each check is a separate if, so exactly one action runs per key.
        /// </summary>
        private void KhaPozManage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.btnPoz01_2.PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                this.btnPoz01_3.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                this.btnPoz02_2.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                this.btnPoz02_3.PerformClick();
            }
            if (e.KeyCode == Keys.F6)
            {
                this.btnPoz03_2.PerformClick();
            }
            if (e.KeyCode == Keys.F7)
            {
                this.btnPoz03_3.PerformClick();
            }
            if (e.KeyCode == Keys.F10)
            {
                this.btnCancel.PerformClick();
            }
        }

        /// <summary>
        /// Writes the payment to the database for VarPublic.IdBankForPoz, which callers must set
        /// first. A normal invoice adds a deposit row to KhaVarizHesab; when FlagBarghashtFactor
        /// marks a return invoice, a refund row goes to KhaRizecheck instead. Success sets
        /// PozIsOkForCur to true, failure sets it to false.
        /// </summary>
        private void InsertRecInBank()
        {
            // The amount is the combined-payment share when FlagSendTarkibi is set, otherwise the
            // full invoice amount.
            double __Amount = 0;
            if (VarPublic.FlagSendTarkibi)
                __Amount = VarPublic.ValCurSendToPozTarkibi;
            else
                __Amount = VarPublic.ValCurFactor;
            SqlConnection con = new SqlConnection(VarPublic.StrConnection);
            // The date is stored as a Persian-calendar string built from today's Gregorian year,
            // month and day, and the same string serves as both the deposit date and the creation
            // date.
            string _Date = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            string Qry = "";
            if (VarPublic.FlagBarghashtFactor == false)
            {
                Qry = "INSERT INTO KhaVarizHesab(R_Hesab,DateVariz,MablaghVariz,Babat,NameVariz,R_CodeVariz,  NoeVariz,ShomarehSanadVariz,UserNew,DateNew,IsAutoSanad,R_IDNumFactor,SaleMali) VALUES (@R_Hesab,@DateVariz,@MablaghVariz,@Babat,@NameVariz,@R_CodeVariz, @NoeVariz,@ShomarehSanadVariz,@UserNew,@DateNew,@IsAutoSanad,@R_IDNumFactor,@SaleMali)";
            }
            else
            {
                // The refund insert fills several columns with fixed values ('MN', check number 0,
                // empty text fields, TahvilShod and PardakhtShod set to 1) and takes the rest from
                // the parameters added below; @IsAutoSanad and @R_IDNumFactor land in the
                // FlagAccSanadBarghasht and NumAccSanadBarghasht columns.
                Qry = "INSERT INTO KhaRizecheck(R_PishCheckNumber, CheckNumber,  DatePardakht, DateString, Mablagh, MablaghString, DarVajhe, Babat, TahvilShod, PardakhtShod,  R_CodeHesab, CloseRize, IdDaryaftKonandeh, SodorSanad, SodorNumberSanad, SodorDateSanad,  CodeUserSodor, NameUserSodor, NumBargPardakht, SaleMali, FlagAccSanadBarghasht, NumAccSanadBarghasht) VALUES ( 'MN', 0, @DateVariz, '', @MablaghVariz, '', @NameVariz, @Babat, 1, 1, @R_Hesab, 0, @R_CodeVariz,  0, 0, @SodorDateSanad, @CodeUserSodor, @UserNew, 0, @SaleMali, @IsAutoSanad, @R_IDNumFactor)";
            }
            using (SqlCommand cmd = new SqlCommand(Qry, con))
            {
                cmd.Connection = con;
                // Both branches must add every parameter named in their own query text, since the
                // two statements use different sets: the deposit uses @NoeVariz,
                // @ShomarehSanadVariz and @DateNew, the refund uses @SodorDateSanad and
                // @CodeUserSodor.
                if (VarPublic.FlagBarghashtFactor == false)
                {
                    cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                    cmd.Parameters.AddWithValue("@DateVariz", _Date);
                    if (VarPublic.FlagSendTarkibi)
                        cmd.Parameters.AddWithValue("@MablaghVariz", VarPublic.ValCurSendToPozTarkibi);
                    else
                    {
                        cmd.Parameters.AddWithValue("@MablaghVariz", __Amount);
                    }
                    cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ واریز از طریق پوز بانکی از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor);
                    cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                    cmd.Parameters.AddWithValue("@R_CodeVariz", Convert.ToDouble(VarPublic.StrSelect02));
                    cmd.Parameters.AddWithValue("@NoeVariz", "پوز");
                    cmd.Parameters.AddWithValue("@ShomarehSanadVariz", "");
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@DateNew", _Date);
                    cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                    cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                    cmd.Parameters.AddWithValue("@DateVariz", _Date);
                    cmd.Parameters.AddWithValue("@MablaghVariz", __Amount);
                    cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ مرجوعی از طریق پرداخت بانکی از بخش صدور فاکتور مرجوعی به شماره " + VarPublic.NumberFactor);
                    cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                    cmd.Parameters.AddWithValue("@R_CodeVariz", Convert.ToDouble(VarPublic.StrSelect02));
                    cmd.Parameters.AddWithValue("@SodorDateSanad", DatePersianToday.DateTimeSabt());
                    cmd.Parameters.AddWithValue("@CodeUserSodor", VarPublic.IdUser);
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                    cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                }
                try
                {
                    con.Open();
                    cmd.ExecuteNonQuery();
                    // On success the paid amount is published in ValCurDaryaftPoz. For a full
                    // payment ValCurFactor is then zeroed, so the remaining amount becomes 0; a
                    // combined share leaves ValCurFactor as it was.
                    if (VarPublic.FlagSendTarkibi)
                    {
                        VarPublic.ValCurDaryaftPoz = VarPublic.ValCurSendToPozTarkibi;
                    }
                    else
                    {
                        VarPublic.ValCurDaryaftPoz = VarPublic.ValCurFactor;
                        VarPublic.ValCurFactor = 0;
                    }
                    VarPublic.PozIsOkForCur = true;
                }
                catch (SqlException ex)
                {
                    // On an SqlException the user first gets the application's message dialog,
                    // then a message box with the exception text, and the payment is marked as not
                    // done.
                    FrmMessage fe = new FrmMessage();
                    fe.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                    fe.picAlarm.Visible = true;
                    fe.btnOk.Visible = true;
                    fe.ShowDialog();
                    VarPublic.PozIsOkForCur = false;
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                finally
                {
                    // con is assigned before the try and never set to null, so this close always
                    // runs.
                    if (con != null)
                    {
                        con.Close();
                    }
                }
            }
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, with DialogResult.Cancel set in the designer.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps a numeric error code to a message in lblAlarm. Codes 1 to 20, 100 and 128 have
        /// their own cases, and any other value falls to default, which shows the same text as 100.
        /// Some codes share a message: 3 and 128, 6 and 18, and 11 and 14. Every write goes through
        /// Invoke, so the method can be called from a non-UI thread, but the form's handle must
        /// already exist.
        /// </summary>
        private void ErrShow(int ErrNum)
        {
            switch (ErrNum)
            {
                case 1:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "پاسخی از بانک صادر کننده دریافت نشد";
                    }));
                    break;
                case 2:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "دریافت داده نادرست";
                    }));
                    break;
                case 3:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "لغو از سمت کاربر";
                    }));
                    break;
                case 4:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "عدم اتصال به سرور";
                    }));
                    break;
                case 5:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "سیستم مشغول است";
                    }));
                    break;
                case 6:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "تراکنش تکراری";
                    }));
                    break;
                case 7:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "ساعت و تاریخ اشتباه";
                    }));
                    break;
                case 8:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "موجودی کارت کافی نیست";
                    }));
                    break;
                case 9:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "رمز اشتباه";
                    }));
                    break;
                case 10:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "تراکنش غیر مجاز";
                    }));
                    break;
                case 11:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "بیش از حد مجاز";
                    }));
                    break;
                case 12:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "نقض امنیتی";
                    }));
                    break;
                case 13:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "اتمام زمان برای پاسخگویی";
                    }));
                    break;
                case 14:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "بیش از حد مجاز";
                    }));
                    break;
                case 15:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "کارت غیرفعال";
                    }));
                    break;
                case 16:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "مشکل در صادرکننده پین کد";
                    }));
                    break;
                case 17:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "عملیات متوقف شد";
                    }));
                    break;
                case 18:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "تراکنش تکراری";
                    }));
                    break;
                case 19:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "عدم اتصال به پوز";
                    }));
                    break;
                case 20:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "تنظیمات دستگاه را بررسی نمایید";
                    }));
                    break;
                case 100:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "خطای ناشناس";
                    }));
                    break;
                case 128:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "لغو از سمت کاربر";
                    }));
                    break;
                default:
                    this.Invoke(new Action(() =>
                    {
                        lblAlarm.Text = "خطای ناشناس";
                    }));
                    break;

            }
        }

        /// <summary>
        /// The timer is switched off first so the tick runs only once per load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            // This check stands apart from the chain below: mode 2 presses the slot 1 picture
            // button, whose Click runs the slot 1 send handler.
            if (VarPublic.FlagSendDirectShpping == 2)
            {
                btnPoz01_1.PerformClick();
            }
            // Mode 5 records a manual receipt on slot 1, while modes 3 and 6 both record one on
            // slot 2; each of these receipts closes the form.
            if (VarPublic.FlagSendDirectShpping == 5)
            {
                btnPoz01_3.PerformClick();
            }
            else if (VarPublic.FlagSendDirectShpping == 3)
            {
                btnPoz02_3.PerformClick();
            }
            else if (VarPublic.FlagSendDirectShpping == 6)
            {
                btnPoz02_3.PerformClick();
            }
        }
    }
}
