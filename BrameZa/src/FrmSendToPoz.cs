  /*
   * Charges a card reader for the current invoice amount and records the payment in the database.
   * Load picks the amount from VarPublic, reads the terminal settings from the first active
   * KhaHesab row, and arms a 500 ms timer. The first tick disarms the timer, checks that an
   * account code was found, and calls SendDataToPoz. SendDataToPoz passes the settings to
   * PosConfig.SendToPos, which blocks the UI thread until it returns. On approval it copies the
   * account into VarPublic, writes the payment row through InsertRecInBank and closes; on refusal
   * the form stays open with the error text. Inputs and results pass through static VarPublic
   * fields, so the caller sets them before showing the form and reads them after it closes.
   */
  using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using PosBankLib.BLL;
using PosBankLib.Class;
using DevComponents.DotNetBar;
using System.ServiceModel;

namespace BrameZa
{
    /// <summary>
    /// Full-screen card-reader form. On load it reads the active terminal account, sends the
    /// invoice amount to the reader once, and on success records the payment and closes. Results go
    /// back through VarPublic.
    /// </summary>
    public class FrmSendToPoz : Form
    {
        /// <summary>
        /// Bank passed to SendToPos. Load sets it through BankOf from the account's DefaultBank
        /// text.
        /// </summary>
        CommonType.BankType _bank;
        /// <summary>
        /// Transport passed to SendToPos. Load sets it before any database read.
        /// </summary>
        CommonType.MediaType _protocol;

        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx pnlMablagh;
        /// <summary>
        /// Load arms this timer and its first tick disarms it. It is the only path that calls
        /// SendDataToPoz.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Status line. The tick writes a failure text when no account code parses, and
        /// SendDataToPoz writes the waiting, success or failure text.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblAlarm;
        /// <summary>
        /// Owns timer1, so Dispose releases the timer with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These are filled from the first active KhaHesab row at load, and stay empty or 0 if none
        /// exists.
        /// </summary>
        string PSettingIP = "";
        string PSettingTerminalId = "";
        int PSettingTimeOut = 0;
        string PSettingTextOnBill = "";
        string PSettingPosId = "";
        string PSettingPortNumber = "";
        string PSettingAcceptorId = "";

        /// <summary>
        /// Account code kept as text. The tick parses it with TryParse, while AmaliyatIsOk and
        /// SendDataToPoz use Convert.ToInt32, which throws on an empty or non-numeric value.
        /// </summary>
        string txtIdHesab1 = "";
        string txtHesabName1 = "";
        /// <summary>
        /// Amount as text. Load sets it, and SendDataToPoz normalises it through double before
        /// parsing it as long.
        /// </summary>
        string BaseCur = "";
        /// <summary>
        /// Raw DefaultBank text from the chosen account. BankOf maps it to _bank.
        /// </summary>
        string cmbBank = "";


        public FrmSendToPoz()
        {
            InitializeComponent();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape only closes the form and leaves PozIsOkForCur and FlagCancelDaryaft
            // unchanged.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            // Any other key, or Escape with Shift, Ctrl or Alt held, gets the default dialog-key
            // handling.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Cancel marks the payment as not done and sets FlagCancelDaryaft so the caller can tell a
        /// cancel from a failure.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            VarPublic.PozIsOkForCur = false;
            VarPublic.FlagCancelDaryaft = true;
            Close();
        }
        

        /// <summary>
        /// Only prepares the amount, the settings and the timer. Nothing reaches the card reader
        /// while Load runs.
        /// </summary>
        private void FrmSendToPoz_Load(object sender, EventArgs e)
        {

            // The reader is always reached over USB. The IP and port settings are passed along but
            // do not select the medium.
            _protocol = CommonType.MediaType.Usb;

            // In combined payment only the card share of the invoice is charged; otherwise the
            // whole invoice amount is.
            if (VarPublic.FlagSendTarkibi)
                BaseCur = VarPublic.ValCurSendToPozTarkibi.ToString();
            else
                BaseCur = VarPublic.ValCurFactor.ToString();


            // Both objects are closed in finally. After a SqlException the method carries on and
            // still arms the timer, and the tick then reports failure because txtIdHesab1 is still
            // empty.
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader reader = null;
            try
            {
                // Columns below are read by name. A column missing from KhaHesab makes the reader
                // indexer throw IndexOutOfRangeException, which the SqlException handler does not
                // catch.
                string SqlOrder = "Select * From KhaHesab Where chkPoz = 1 And HesabMasdod = 0";
                using (SqlCommand command = new SqlCommand(SqlOrder, conn))
                {
                    conn.Open();
                    reader = command.ExecuteReader();
                    int cnt = 0;

                    // Only the first row is used; later rows are read and ignored. The query has
                    // no ORDER BY, so with several active accounts the one chosen is not fixed.
                    while (reader.Read())
                    {
                        cnt += 1;
                        if (cnt == 1)
                        {
                            txtIdHesab1 = reader["CodeHesab"].ToString();
                            txtHesabName1 = reader["NamePozH"].ToString();
                            cmbBank = reader["DefaultBank"].ToString();

                            _bank = BankOf(cmbBank, _bank);
                            PSettingIP = reader["IP"].ToString(); ;
                            PSettingTerminalId = reader["TerminalId"].ToString();
                            // A NULL TimeOut throws InvalidCastException, which the SqlException
                            // handler below does not catch.
                            PSettingTimeOut = Convert.ToInt32(reader["TimeOut"]);
                            PSettingTextOnBill = reader["TextOnBill"].ToString();
                            PSettingPosId = reader["PosId"].ToString();
                            PSettingPortNumber = reader["PortNumber"].ToString();
                            PSettingAcceptorId = reader["AcceptorId"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // ErrorCode is the HRESULT carried by the exception. It is shown with the message,
                // and the form stays open.
                int Errcode = ex.ErrorCode;
                MessageBox.Show(Errcode.ToString() + " " + ex.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }
            
            // Starting the send from a timer lets Load finish and the form appear before the
            // blocking card-reader call runs on the UI thread.
            timer1.Interval = 500;
            timer1.Enabled = true;

        }
        string StrResponse_Code = "";
        string StrCard_Number = "";
        string StrAction_Code = "";
        string StrRRN = "";
        string StrTrace_NO = "";
        string StrTerminal_ID = "";
        string StrS_N = "";
        /// <summary>
        /// Gate for AmaliyatIsOk, which copies the account into VarPublic and closes the form only
        /// when this is true.
        /// </summary>
        bool FlagPosIsOk = false;
        private void btnRecive_Click(object sender, EventArgs e)
        {
            
            FlagPosIsOk = false;
            string empty = "";

            StrResponse_Code = empty;
            StrCard_Number = empty;
            StrAction_Code = empty;
            StrRRN = empty;
            StrTrace_NO = empty;
            StrTerminal_ID = empty;
            StrS_N = empty;

            // Only "0" or "000" count as success. For example, "00" or an empty code leave
            // FlagPosIsOk false.
            if (StrResponse_Code == "0" || StrResponse_Code == "000")
            {
                FlagPosIsOk = true;
            }
            else
            {
                FlagPosIsOk = false;
            }
            
        }

        /// <summary>
        /// Invoke marshals Close onto the UI thread, so this method can run from a worker thread.
        /// </summary>
        void AmaliyatIsOk()
        {
            if (FlagPosIsOk)
            {
                // ValCodePoz and IdBankForPoz both receive the same account code, the same way
                // SendDataToPoz sets them.
                VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab1);
                VarPublic.StrNamePoz = txtHesabName1;
                VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab1);
                this.Invoke(new Action(() =>
                {
                    Close();
                }));
            }
        }

        // The terminal's bank by the account's DefaultBank name (KhaHesab); the stand's payment dialog asks it too.
        internal static CommonType.BankType BankOf(string cmbBank, CommonType.BankType bank)
        {
            // DefaultBank must match one of these names exactly. Otherwise the bank
            // keeps its previous value, which is the enum default on the first
            // load.
            switch (cmbBank)
            {
                case "سامان کیش":
                    bank = CommonType.BankType.Saman;
                    break;
                case "تجارت الکترونیک پارسیان":
                    bank = CommonType.BankType.FanavaEasypay;
                    break;
                case "بانک ملی":
                    bank = CommonType.BankType.BankMeli;
                    break;
                case "ایران کیش":
                    bank = CommonType.BankType.IranKish;
                    break;
                case "آسان پرداخت":
                    bank = CommonType.BankType.Asanpardakht;
                    break;
                case "ملت":
                    bank = CommonType.BankType.BMI;
                    break;
                case "به پرداخت":
                    bank = CommonType.BankType.Behpardakht;
                    break;

            }
            return bank;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so the send runs once per load. A failed payment is
            // not retried from here.
            timer1.Enabled = false;
            // If no active terminal account was found, txtIdHesab1 is still empty and
            // nothing is sent to the reader.
            int idHesab;
            // TryParse rejects an empty or non-numeric code; for example "12A" fails here, while
            // "0012" parses as 12.
            if (!int.TryParse(txtIdHesab1, out idHesab))
            {
                VarPublic.PozIsOkForCur = false;
                lblAlarm.Text = "پرداخت با شکست مواجه شد";
                return;
            }
            SendDataToPoz(idHesab);
        }

        /// <summary>
        /// Runs on the UI thread from the timer tick. The reader call, the database write and Close
        /// all happen in sequence before the tick returns.
        /// </summary>
        void SendDataToPoz(int IdHesabBank)
        {
            
            // Filled by SendToPos through ref. It is appended under the result text in both
            // branches.
            string Error = String.Empty;
            // Clears any text the tick or an earlier step left in the label before the waiting
            // message is shown.
            lblAlarm.ResetText();
            // The amount must be a whole number. A value of 1500.0 becomes "1500" and parses,
            // while 1500.5 stays "1500.5" and long.Parse then throws.
            BaseCur = Convert.ToDouble(BaseCur).ToString();
            long PAmount = long.Parse(BaseCur);

            // Only IpAddress and TerminalId are set on the config object. Every setting, those two
            // included, is also passed to SendToPos as an argument.
            PosConfig _config = new PosConfig();
            _config.IpAddress = PSettingIP;
            _config.TerminalId = PSettingTerminalId;

            lblAlarm.Text = "لطفا صبر کنيد تا پاسخ از دستگاه دريافت شود";
            // The label is repainted now because SendToPos blocks the UI thread, and no paint
            // would happen until it returns.
            lblAlarm.Refresh();
            // The amount is a whole long. The timeout, bill text, POS id, port and acceptor id
            // come unchanged from the KhaHesab row read in Load.
            bool FlagResultPoz = _config.SendToPos(_bank, _protocol, PAmount,
                PSettingTimeOut, PSettingTextOnBill, PSettingIP, PSettingTerminalId,
                PSettingPosId, PSettingPortNumber, PSettingAcceptorId, ref Error);
            // These globals must be set before InsertRecInBank, because it reads IdBankForPoz as
            // the account for the new row.
            if (FlagResultPoz)
            {
                // InsertRecInBank may reset this to false if the database write fails. The form
                // closes either way, so callers must read PozIsOkForCur after it closes.
                VarPublic.PozIsOkForCur = true;

                lblAlarm.Text = "پرداخت با موفقیت انجام شد" + Environment.NewLine + Error;

                VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab1);
                VarPublic.StrNamePoz = txtHesabName1;
                VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab1);
                InsertRecInBank();
                Close();
            }
            else
            {
                // The tick has already disarmed the timer, so after a refusal the form waits for
                // Cancel or Escape. Nothing retries the charge.
                VarPublic.PozIsOkForCur = false;
                lblAlarm.Text = "پرداخت با شکست مواجه شد" + Environment.NewLine + Error;
            }

            
        }

        /// <summary>
        /// Records the card payment. A sale adds a deposit row to KhaVarizHesab. A returned invoice
        /// (FlagBarghashtFactor) adds a payment slip row to KhaRizecheck instead.
        /// </summary>
        void InsertRecInBank()
        {
            // Chosen by the same FlagSendTarkibi rule as BaseCur in Load, so the recorded amount
            // matches the charged amount as long as the VarPublic values did not change in
            // between.
            double MablaghVariz = 0;

            if (VarPublic.FlagSendTarkibi)
                MablaghVariz = VarPublic.ValCurSendToPozTarkibi;
            else
                MablaghVariz = VarPublic.ValCurFactor;

            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);

            string strDateTimeNow = "";

            // Today's date converted by MiladiToSamsi. The same string fills DateVariz, and in the
            // sale branch also DateNew.
            strDateTimeNow = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);


            string SqlOrder = "";
            // Each SQL text has its own parameter set below, and the two branches must stay in
            // step.
            if (!VarPublic.FlagBarghashtFactor)
            {
                // The sale row binds every column to a parameter of the same name, including
                // DateNew, which reuses the converted date.
                SqlOrder = "INSERT INTO KhaVarizHesab(R_Hesab,DateVariz,MablaghVariz,Babat,NameVariz,R_CodeVariz,  NoeVariz,ShomarehSanadVariz,UserNew,DateNew,IsAutoSanad,R_IDNumFactor,SaleMali) VALUES (@R_Hesab,@DateVariz,@MablaghVariz,@Babat,@NameVariz,@R_CodeVariz, @NoeVariz,@ShomarehSanadVariz,@UserNew,@DateNew,@IsAutoSanad,@R_IDNumFactor,@SaleMali)";
            }
            else
            {
                //مشخصات چک
                SqlOrder = "INSERT INTO KhaRizecheck(R_PishCheckNumber, CheckNumber,  DatePardakht, DateString, Mablagh, MablaghString, DarVajhe, Babat, TahvilShod, PardakhtShod,  R_CodeHesab, CloseRize, IdDaryaftKonandeh, SodorSanad, SodorNumberSanad, SodorDateSanad,  CodeUserSodor, NameUserSodor, NumBargPardakht, SaleMali, FlagAccSanadBarghasht, NumAccSanadBarghasht) VALUES ( " +
                    "'MN', 0, @DateVariz, '', @MablaghVariz, '', @NameVariz, @Babat, 1, 1, @R_Hesab, 0, @R_CodeVariz,  0, 0, @SodorDateSanad, @CodeUserSodor, @UserNew, 0, @SaleMali, @IsAutoSanad, @R_IDNumFactor)";
            }
            if (VarPublic.StrSelect02 == "")
            {
                VarPublic.StrSelect02 = "0";
            }

            using (SqlCommand cmd = new SqlCommand(SqlOrder, conn))
            {
                cmd.Connection = conn;
                if (!VarPublic.FlagBarghashtFactor)
                {
                    // IdBankForPoz already holds the account code here, because SendDataToPoz sets
                    // it just before calling this method.
                    cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                    cmd.Parameters.AddWithValue("@DateVariz", strDateTimeNow);
                    if (VarPublic.FlagSendTarkibi)
                        cmd.Parameters.AddWithValue("@MablaghVariz", VarPublic.ValCurSendToPozTarkibi);
                    else
                        cmd.Parameters.AddWithValue("@MablaghVariz", MablaghVariz);
                    cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ واریز از طریق پوز بانکی از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor);
                    cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                    cmd.Parameters.AddWithValue("@R_CodeVariz", Convert.ToDouble(VarPublic.StrSelect02));
                    cmd.Parameters.AddWithValue("@NoeVariz", "پوز");
                    cmd.Parameters.AddWithValue("@ShomarehSanadVariz", "");
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@DateNew", strDateTimeNow);
                    cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                    cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                }
                else
                {
                    // Parameters bind by name, but the KhaRizecheck text places them by position.
                    // @R_Hesab goes to R_CodeHesab, @NameVariz to DarVajhe, @R_CodeVariz to
                    // IdDaryaftKonandeh, @UserNew to NameUserSodor, @IsAutoSanad to
                    // FlagAccSanadBarghasht and @R_IDNumFactor to NumAccSanadBarghasht.
                    cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                    cmd.Parameters.AddWithValue("@DateVariz", strDateTimeNow);
                    cmd.Parameters.AddWithValue("@MablaghVariz", MablaghVariz);
                    cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ مرجوعی از طریق پرداخت بانکی از بخش صدور فاکتور مرجوعی به شماره " + VarPublic.NumberFactor);
                    cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                    cmd.Parameters.AddWithValue("@R_CodeVariz", Convert.ToDouble(VarPublic.StrSelect02));
                    // The voucher date here comes from DateTimeSabt, not from the converted date
                    // used for DatePardakht.
                    cmd.Parameters.AddWithValue("@SodorDateSanad", DatePersianToday.DateTimeSabt());
                    cmd.Parameters.AddWithValue("@CodeUserSodor", VarPublic.IdUser);
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                    cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                }

                // Only SqlException is handled. Any other exception, such as a failing Convert
                // above it, propagates out through SendDataToPoz and the timer tick.
                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // In combined mode only the amount sent is recorded as received, and
                    // ValCurFactor is left as it is. A full-invoice payment clears ValCurFactor to
                    // 0.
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
                    // The reader has already approved the charge by this point. A failed write
                    // still ends with PozIsOkForCur false, after a modal message and the full
                    // exception text.
                    FrmMessage FMessage = new FrmMessage();
                    FMessage.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                    FMessage.picAlarm.Visible = true;
                    FMessage.btnOk.Visible = true;
                    FMessage.ShowDialog();

                    VarPublic.PozIsOkForCur = false;
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (conn != null)
                    { 
                        conn.Close();
                    }
                    
                }
            }
        }
       
        short flgWhichRadio = 0;
        int CompBuyEdit = 0;
        short CompPortComboBox = 0;
        int PosResponseID = 0;

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing it releases the timer together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires btnCancel.Click, timer1.Tick and Load. The timer
        /// starts disabled until Load sets its interval and enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pnlMablagh = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblAlarm = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox1.BackgroundImage = global::BrameZa.Properties.Resources.pos04;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(0, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1077, 974);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Font = new System.Drawing.Font("B Yekan", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelEx1.Location = new System.Drawing.Point(0, 1222);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1077, 236);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.WordWrap = true;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Text = "پس از دیدن مبلغ بر روی کارت خوان کارت خود را بکشید";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Font = new System.Drawing.Font("B Yekan", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.Image = global::BrameZa.Properties.Resources.folder_full_delete_icon;
            this.btnCancel.ImageFixedSize = new System.Drawing.Size(180, 180);
            this.btnCancel.Location = new System.Drawing.Point(0, 1707);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(1077, 212);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف از پرداخت";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Font = new System.Drawing.Font("B Yekan", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelEx2.Location = new System.Drawing.Point(0, 1464);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelEx2.Size = new System.Drawing.Size(1077, 236);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.WordWrap = true;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.Text = "سپس رمز خود را وارد نمایید";
            // 
            // pnlMablagh
            // 
            this.pnlMablagh.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMablagh.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.pnlMablagh.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlMablagh.Font = new System.Drawing.Font("B Yekan", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlMablagh.Location = new System.Drawing.Point(0, 979);
            this.pnlMablagh.Name = "pnlMablagh";
            this.pnlMablagh.Size = new System.Drawing.Size(1077, 236);
            this.pnlMablagh.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMablagh.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMablagh.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMablagh.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMablagh.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMablagh.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMablagh.Style.GradientAngle = 90;
            this.pnlMablagh.Style.WordWrap = true;
            this.pnlMablagh.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblAlarm
            // 
            this.lblAlarm.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblAlarm.BackgroundStyle.BorderBottomWidth = 2;
            this.lblAlarm.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAlarm.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblAlarm.BackgroundStyle.BorderLeftWidth = 2;
            this.lblAlarm.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblAlarm.BackgroundStyle.BorderRightWidth = 2;
            this.lblAlarm.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblAlarm.BackgroundStyle.BorderTopWidth = 2;
            this.lblAlarm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarm.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAlarm.Font = new System.Drawing.Font("B Yekan", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAlarm.ForeColor = System.Drawing.Color.Red;
            this.lblAlarm.Location = new System.Drawing.Point(0, 842);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(1077, 131);
            this.lblAlarm.TabIndex = 4;
            this.lblAlarm.Text = "labelX1";
            this.lblAlarm.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmSendToPoz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1080, 1061);
            this.Controls.Add(this.lblAlarm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.pnlMablagh);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FrmSendToPoz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSendToPoz";
            this.Load += new System.EventHandler(this.FrmSendToPoz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
