/*
 * Collects payment for the current invoice, held in the shared VarPublic state, by cash, by POS
 * terminal, as a split of the two, or by check. Load reads the POS-enabled accounts, fills the
 * labels and may click a payment button on its own according to FlagSendDirectShpping. Cash
 * inserts one row into tbl_Sandoq. POS opens frmSendAmountToPos modally and learns the outcome
 * only through VarPublic.PozIsOkForCur. In split mode the panel's two boxes are kept summing to
 * ValCurFactor, and the settle button runs the POS part first, then the cash part. A successful
 * payment moves the amount into the received totals and zeroes ValCurFactor.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.IO.Ports;
using System.Security.Permissions;
using System.Diagnostics;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;


namespace BrameZa
{
    public partial class KhaFrmNoePardakht : System.Windows.Forms.Form
    {
        public KhaFrmNoePardakht()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escape with no modifier closes the form and returns true, so no control also handles the
        /// key; every other key goes to the default dialog-key processing.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            //For Detecting ESC key
            if (keyData == Keys.Escape && ModifierKeys == Keys.None)
            {
                this.Close();
                return true;
            }
            else
                return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Handles btnCash01, btnCash02, F3, a direct cash start from Load and the cash half of a
        /// split settle. It writes one tbl_Sandoq row for IdFactor, then updates the received
        /// totals and closes; on a database error nothing in VarPublic changes and the form stays
        /// open.
        /// </summary>
        private void btnCash02_Click(object sender, EventArgs e)
        {
            // The same converted date string fills both the receipt date and the creation date of
            // the row.
            string StrDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            string sqlInsert = "";
            sqlInsert = "INSERT INTO tbl_Sandoq(R_Id,txtDateHazineh,txtCurHazineh,cmbVajeh,cmbDaryaft," +
                                "txtKart,  UserNameNew,DateNew,UserCodeNew,R_Markaz,txtDescHazineh,FlagClose,cmbNoe,txtCodeAmelHazineh,txtNameAmelHazineh)" +
                                " VALUES (@R_Id_Factor,@txtDateCur,@txtCurDaryaft,@cmbVajeh,@cmbDaryaft," +
                                "@txtKart,@UserNewRec,@DateNewRec,@UserCodeNew,@R_Markaz,@txtDescHazineh,@FlagClose,@cmbNoe,@txtCodeAmelHazineh,@txtNameAmelHazineh)";
            using (SqlConnection SqlCon = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand cmd = new SqlCommand(sqlInsert, SqlCon))
                {
                    cmd.Connection = SqlCon;
                    cmd.Parameters.AddWithValue("@R_Id_Factor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@txtDateCur", StrDate);
                    if (VarPublic.FlagSendTarkibi)
                    {
                        // Split mode takes the cash box text, which TextChanged has grouped (for
                        // example "300,000"), so the parse follows the current culture's
                        // separators; empty text would throw here, before the try.
                        cmd.Parameters.AddWithValue("@txtCurDaryaft", Convert.ToDouble(txtCurNaghadT.Text));
                    }
                    else
                    {
                        // Single mode records the whole outstanding invoice amount.
                        cmd.Parameters.AddWithValue("@txtCurDaryaft", VarPublic.ValCurFactor);
                       
                    }
                    cmd.Parameters.AddWithValue("@cmbVajeh", "نقدی");
                    cmd.Parameters.AddWithValue("@cmbDaryaft", "");
                    cmd.Parameters.AddWithValue("@txtKart", "");
                    cmd.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@DateNewRec", StrDate);
                    cmd.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                    cmd.Parameters.AddWithValue("@R_Markaz", 2);
                    cmd.Parameters.AddWithValue("@FlagClose", 0);
                    // A return invoice is stored with the withdrawal type and a return
                    // description, and any other invoice with the deposit type; both descriptions
                    // carry NumberFactor.
                    if (VarPublic.FlagBarghashtFactor)
                    {
                        cmd.Parameters.AddWithValue("@cmbNoe", "برداشت");
                        cmd.Parameters.AddWithValue("@txtDescHazineh", "ثبت مبلغ از بخش صدور فاکتور مرجوعی به شماره " + (VarPublic.NumberFactor).ToString());

                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@cmbNoe", "واریز");
                        cmd.Parameters.AddWithValue("@txtDescHazineh", "ثبت مبلغ از بخش صدور فاکتور به شماره " + (VarPublic.NumberFactor).ToString());
                    }
                    // StrSelect02 must hold numeric text; otherwise Convert throws FormatException
                    // here, and the catch below handles only SqlException.
                    cmd.Parameters.AddWithValue("@txtCodeAmelHazineh", Convert.ToDouble(VarPublic.StrSelect02));
                    cmd.Parameters.AddWithValue("@txtNameAmelHazineh", VarPublic.StrSelect01);
                    try
                    {
                        SqlCon.Open();
                        cmd.ExecuteNonQuery();
                        if (VarPublic.FlagSendTarkibi)
                        {
                            // In split mode the received total is the sum of the POS and cash
                            // parts, and each part is recorded separately: the POS part as the
                            // terminal form booked it paid (ValCurDaryaftPoz), not as last sent. The
                            // invoice amount is zeroed only after the insert succeeds.
                            VarPublic.ValCurDaryaftFactor = VarPublic.ValCurDaryaftPoz + VarPublic.ValCurSendToNaghadTarkibi;
                            VarPublic.ValCurDaryaftNaghd = VarPublic.ValCurSendToNaghadTarkibi;
                            VarPublic.ValCurFactor = 0;
                        }
                        else
                        {
                            // Example: ValCurFactor 250000 gives a received total of 250000, all
                            // of it cash, and leaves nothing outstanding.
                            VarPublic.ValCurDaryaftFactor = VarPublic.ValCurFactor;
                            VarPublic.ValCurDaryaftNaghd = VarPublic.ValCurFactor;
                            VarPublic.ValCurFactor = 0;
                        }
                        // The message form is shown modeless and stays up after this form closes.
                        FrmPayam oPayam = new FrmPayam();
                        oPayam.Show();
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        // A failed insert shows the generic alarm dialog and then the full
                        // exception text.
                        FrmMessage oFrmMessage = new FrmMessage();
                        oFrmMessage.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                        oFrmMessage.picAlarm.Visible = true;
                        oFrmMessage.btnOk.Visible = true;
                        oFrmMessage.ShowDialog();
                        MessageBox.Show(Environment.NewLine + ex.ToString());
                    }
                    finally
                    {
                        if (SqlCon != null)
                            SqlCon.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Enters split mode. The flag makes the cash handler read the cash box, the single-method
        /// POS and cash buttons are disabled so the panel's settle button is the way to pay, and
        /// the POS box starts with the full amount and the cash box with 0. The panel sits over the
        /// POS and cash buttons.
        /// </summary>
        private void btnTarkib02_Click(object sender, EventArgs e)
        {
            VarPublic.FlagSendTarkibi = true;
            btnPoz01.Enabled = false;
            btnPoz02.Enabled = false;
            btnCash01.Enabled = false;
            btnCash02.Enabled = false;
            btnTasviyehPoz.Enabled = true;
            // With ValCurFactor 1250000 this shows "1,250,000"; the "#,#" format writes zero as
            // empty text.
            txtCurPozT.Text = VarPublic.ValCurFactor.ToString("#,#");
            txtCurNaghadT.Text = "0";
            pnlTasviyeh.Visible = true;
        }
        private short flgWhichRadio = 0;

        /// <summary>
        /// Clears any split mode left in VarPublic, hides the account box, disables check receipt
        /// when StrSoftName is "RES", reads the POS accounts, fills the labels, and then may click
        /// a payment button.
        /// </summary>
        private void FrmNoePardakht_Load(object sender, EventArgs e)
        {
            txtidHesab.Visible = false;
            VarPublic.FlagSendTarkibi = false;
            //Visible Button Check
            if (VarPublic.StrSoftName == "RES")
            {
                btnCheck01.Enabled = false;
                btnCheck02.Enabled = false;
            }
            SqlConnection oConnection = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader SqlDr = null;
            try
            {
                // Every row is counted, but only the first row's CodeHesab and cmbNoeSend are
                // kept, and StrNoeEtesalPoz comes from that row.
                string sqlSelect = "Select * From KhaHesab Where chkPoz = 1";
                using (SqlCommand cmd = new SqlCommand(sqlSelect, oConnection))
                {
                    oConnection.Open();
                    SqlDr = cmd.ExecuteReader();
                    int CountHesab = 0;
                    int IdBank = 0;
                    while (SqlDr.Read())
                    {
                        CountHesab++;
                        if (CountHesab == 1)
                        {
                            IdBank = Convert.ToInt32(SqlDr["CodeHesab"]);
                            VarPublic.StrNoeEtesalPoz = SqlDr["cmbNoeSend"].ToString();
                        }
                    }
                    // With no POS-enabled account both POS buttons are disabled; the labels and the
                    // direct-payment shortcut below still run (a disabled button ignores PerformClick).
                    if (CountHesab == 0)
                    {
                        btnPoz02.Enabled = false;
                        btnPoz01.Enabled = false;
                    }
                    // The account code reaches the hidden box only when exactly one POS account
                    // exists; with two or more it stays empty.
                    if (CountHesab == 1)
                    {
                        txtidHesab.Text = IdBank.ToString();
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught. After the message, loading goes on to the labels
                // and the direct-payment shortcut.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                if (oConnection != null)
                    oConnection.Close();
                if (SqlDr != null)
                    SqlDr.Close();
            }
            lblCur.Text = "مبلغ:" + VarPublic.ValCurFactor.ToString("#,#");
            lblName.Text = "نام:" + VarPublic.StrSelect01;
            lblFactorNum.Text = "شماره فاکتور:" + VarPublic.NumberFactor.ToString();
            // Code 1 clicks cash, 4 clicks split, and 2, 3 and 5 all click POS; any other value
            // leaves the choice to the user. The click runs its whole handler inside Load, so a
            // successful payment can close the form from here.
            if (VarPublic.FlagSendDirectShpping == 1) //Naghd
            {
                btnCash01.PerformClick();
            }
            if (VarPublic.FlagSendDirectShpping == 2) //Poz
            {
                btnPoz01.PerformClick();
            }
            if (VarPublic.FlagSendDirectShpping == 3) //Mix
            {
                btnPoz01.PerformClick();
            }
            if (VarPublic.FlagSendDirectShpping == 4) //Tarkib
            {
                btnTarkib01.PerformClick();
            }
            if (VarPublic.FlagSendDirectShpping == 5) //Check
            {
                btnPoz01.PerformClick();
            }

            
        }

        /// <summary>
        /// Handles both POS buttons, F2 and the POS half of a split settle. Both shared results are
        /// reset first so that a stale success cannot count, then the terminal form runs modally
        /// and reports through PozIsOkForCur. After success the form closes unless split mode still
        /// has a nonzero cash part; in that case it stays open so the settle handler can go on to
        /// the cash insert.
        /// </summary>
        private void btnPoz02_Click(object sender, EventArgs e)
        {
            VarPublic.PozIsOkForCur = false;
            VarPublic.IdBankForPoz = 0;
            frmSendAmountToPos oPoz = new frmSendAmountToPos();
            oPoz.ShowDialog();
            if (VarPublic.PozIsOkForCur)
            {
                // Zeroing the POS box after payment means a later settle will not send the same
                // POS part again.
                txtCurPozT.Text = "0";
                if (!VarPublic.FlagSendTarkibi)
                {
                    this.Close();
                }
                else
                {
                    // Example: a split of 700,000 POS and 300,000 cash keeps the form open here;
                    // 1,000,000 POS and 0 cash closes it.
                    if (Convert.ToDouble(txtCurNaghadT.Text) == 0) 
                    {
                        this.Close();
                    }
                }
                
            }


        }

        /// <summary>
        /// Writes one POS deposit row into KhaVarizHesab for the account in IdBankForPoz, for the
        /// whole ValCurFactor, marked as an automatic voucher and tagged with IdFactor and
        /// SaleMali. On success the amount becomes ValCurDaryaftPoz and ValCurFactor is zeroed.
        /// This form closes before the message form shows, the reverse of the cash handler's order.
        /// </summary>
        private void InsertRecInBank()
        {
            SqlConnection SqlCon = new SqlConnection(VarPublic.StrConnection);
            string StrDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            string sqlInsert = "";
            sqlInsert = "INSERT INTO KhaVarizHesab(R_Hesab,DateVariz,MablaghVariz,Babat,NameVariz,R_CodeVariz," +
                                "  NoeVariz,ShomarehSanadVariz,UserNew,DateNew,IsAutoSanad,R_IDNumFactor,SaleMali)" +
                                " VALUES (@R_Hesab,@DateVariz,@MablaghVariz,@Babat,@NameVariz,@R_CodeVariz," +
                                " @NoeVariz,@ShomarehSanadVariz,@UserNew,@DateNew,@IsAutoSanad,@R_IDNumFactor,@SaleMali)";
            using (SqlCommand cmd = new SqlCommand(sqlInsert, SqlCon))
            {
                cmd.Connection = SqlCon;
                cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                cmd.Parameters.AddWithValue("@DateVariz", StrDate);
                cmd.Parameters.AddWithValue("@MablaghVariz", VarPublic.ValCurFactor);
                cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ واریز از طریق پوز بانکی از بخش صدور فاکتور به شماره " + (VarPublic.NumberFactor).ToString());

                cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                // Needs numeric text in StrSelect02; a bad value throws before the try.
                cmd.Parameters.AddWithValue("@R_CodeVariz", Convert.ToDouble(VarPublic.StrSelect02));
                cmd.Parameters.AddWithValue("@NoeVariz", "پوز");
                cmd.Parameters.AddWithValue("@ShomarehSanadVariz", "");
                cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                cmd.Parameters.AddWithValue("@DateNew", StrDate);
                cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                try
                {
                    SqlCon.Open();
                    cmd.ExecuteNonQuery();
                    VarPublic.ValCurDaryaftPoz = VarPublic.ValCurFactor;
                    VarPublic.ValCurFactor = 0;
                    this.Close();
                    FrmPayam oFrm = new FrmPayam();
                    oFrm.Show();
                }
                catch (SqlException ex)
                {
                    FrmMessage oFrmMessage = new FrmMessage();
                    oFrmMessage.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                    oFrmMessage.picAlarm.Visible = true;
                    oFrmMessage.btnOk.Visible = true;
                    oFrmMessage.ShowDialog();
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (SqlCon != null)
                        SqlCon.Close();
                }
            }
        }

        /// <summary>
        /// Terminal reply fields, filled only by btnRecive_Click, whose button starts hidden.
        /// </summary>
        string StrResponse_Code = "", StrCard_Number = "", StrAction_Code = "", StrRRN = "",
                 StrTrace_NO = "", StrTerminal_ID = "", StrS_N = "";
        bool FlagPosIsOk = false;

        /// <summary>
        /// Copies three local strings into the reply fields and the alarm label, then sets
        /// FlagPosIsOk whenever the trace number is neither "0" nor null.
        /// </summary>
        private void btnRecive_Click(object sender, EventArgs e)
        {
            string lblPrint = "", lblEdit = "", lblAlarm = "";
            this.StrResponse_Code = lblPrint;
            this.StrCard_Number = lblEdit;
            this.StrAction_Code = lblAlarm;
            this.StrRRN = lblPrint;
            this.StrTrace_NO = lblEdit;
            this.StrTerminal_ID = lblAlarm;
            this.StrS_N = lblPrint;
            this.lblAlarm.Text = lblAlarm;
            if (StrTrace_NO != "0" && StrTrace_NO != null)
            {
                FlagPosIsOk = true;
            }
            else
            {
                FlagPosIsOk = false;
            }

        }

        /// <summary>
        /// Handles both check buttons and F5: it only shows KhaFrmDaryaftani modally and changes no
        /// shared amounts itself.
        /// </summary>
        private void btnCheck02_Click(object sender, EventArgs e)
        {
            KhaFrmDaryaftani ofrm = new KhaFrmDaryaftani();
            ofrm.ShowDialog();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            string path = "calc.exe";

            Process calc = Process.Start(path);
            // Process caches MainWindowHandle, so Refresh is needed for the loop to see the window
            // appear. The loop blocks this form in 10 ms steps until then, or until the launched
            // process has exited (a launcher stub exits at once).
            while (!calc.HasExited && calc.MainWindowHandle == IntPtr.Zero)
            {
                Thread.Sleep(10);
                calc.Refresh();
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these function keys reach the form while a text box
        /// has focus. F2 to F5 click the POS, cash, split and check buttons, and F10 starts a
        /// calculator.
        /// </summary>
        private void SaleFrmNoePardakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnPoz02.PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                btnCash02.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                btnTarkib02.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                btnCheck02.PerformClick();
            }
            if (e.KeyCode == Keys.F10)
            {
                try
                {
                    // Calc is a new local each time, so every F10 press starts another calculator
                    // process.
                    Process Calc = null;
                    if (Calc == null)
                    {
                        Calc = new Process();
                        Calc.StartInfo.FileName = "Calc.exe";
                        Calc.Start();
                    }
                    else
                    {
                        Calc.Close();
                        Calc.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure to start, such as the executable not being found, is only
                    // reported.
                    MessageBox.Show("Excepton" + ex.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Leaves split mode, reversing the flag and button changes made by btnTarkib02_Click; the
        /// amounts typed in the panel stay in the boxes.
        /// </summary>
        private void btnHideTasviyeh_Click(object sender, EventArgs e)
        {
            VarPublic.FlagSendTarkibi = false;
            btnPoz01.Enabled = true;
            btnPoz02.Enabled = true;
            btnCash01.Enabled = true;
            btnCash02.Enabled = true;
            pnlTasviyeh.Visible = false;
        }

        /// <summary>
        /// Copies the cash amount into the POS box and reruns the POS leave logic. Example with
        /// checking on and an invoice of 1,000,000: cash "400,000" gives POS 400,000, and cash is
        /// recomputed as "600000", which TextChanged shows as "600,000".
        /// </summary>
        private void lblPoz_Click(object sender, EventArgs e)
        {
            txtCurPozT.Text = txtCurNaghadT.Text;
            txtCurPozT_Leave(sender, e);

        }

        /// <summary>
        /// Mirror of lblPoz_Click: copies the POS amount into the cash box, then the cash leave
        /// logic recomputes POS.
        /// </summary>
        private void lblNaghad_Click(object sender, EventArgs e)
        {
            txtCurNaghadT.Text = txtCurPozT.Text;
            txtCurNaghadT_Leave(sender, e);

        }

        /// <summary>
        /// Rejects a total above the outstanding amount and a total of zero. Otherwise it pays the
        /// POS part if it is nonzero, then the cash part if it is nonzero and the POS step did not
        /// fail. Example: invoice 1,000,000 with 1,200,000 POS and 0 cash is refused.
        /// </summary>
        private void btnTasviyehPoz_Click(object sender, EventArgs e)
        {
            if ((Convert.ToDouble(txtCurPozT.Text) + Convert.ToDouble(txtCurNaghadT.Text)) > VarPublic.ValCurFactor)
            {
                FrmMessage oFrmMessage = new FrmMessage();
                oFrmMessage.lblMessage.Text = "مبلغ تسویه نمی تواند بزرگتر از مبلغ فاکتور باشد";
                oFrmMessage.picAlarm.Visible = true;
                oFrmMessage.btnOk.Visible = true;
                oFrmMessage.ShowDialog();
            }
            else if (Convert.ToDouble(txtCurPozT.Text) > 0 || Convert.ToDouble(txtCurNaghadT.Text) > 0)
            {
                VarPublic.FlagErrorResult = false;
                if (Convert.ToDouble(txtCurPozT.Text) > 0)
                {
                    // The POS part goes into shared state before the terminal form opens.
                    VarPublic.ValCurSendToPozTarkibi = Convert.ToDouble(txtCurPozT.Text);
                    // The POS part runs first. The cash insert below runs only if FlagErrorResult
                    // is still false afterwards, which is why it is cleared just above; a POS part
                    // not paid sets it.
                    btnPoz02_Click(sender, e);
                    VarPublic.FlagErrorResult = !VarPublic.PozIsOkForCur;
                }
                if (Convert.ToDouble(txtCurNaghadT.Text) > 0)
                    if (!VarPublic.FlagErrorResult)
                    {
                        // The cash part is stored for btnCash02_Click's post-insert totals; the
                        // insert itself reads the amount from the cash box.
                        VarPublic.ValCurSendToNaghadTarkibi = Convert.ToDouble(txtCurNaghadT.Text);
                        btnCash02_Click(sender, e);
                    }
            }
            else
            {
                FrmMessage oFrmMessage = new FrmMessage();
                oFrmMessage.lblMessage.Text = "مبلغ صفر قابل تسویه نمی باشد";
                oFrmMessage.picAlarm.Visible = true;
                oFrmMessage.btnOk.Visible = true;
                oFrmMessage.ShowDialog();
            }
        }

        /// <summary>
        /// Regroups the digits as the user types, e.g. "12345" becomes "12,345", and moves the
        /// caret to the end so typing continues there. Setting Text raises this event again, but
        /// parsing "12,345" gives the same string. "" and "0" are skipped because "#,#" would turn
        /// 0 into empty text.
        /// </summary>
        private void txtCurPozT_TextChanged(object sender, EventArgs e)
        {
            if (txtCurPozT.Text == "" || txtCurPozT.Text == "0")
                return;
            // Currency style accepts the group separators and currency symbol of the current
            // culture, so already-grouped text parses.
            decimal value = decimal.Parse(txtCurPozT.Text, System.Globalization.NumberStyles.Currency);
            txtCurPozT.Text = value.ToString("#,#");
            txtCurPozT.SelectionStart = txtCurPozT.Text.Length;
        }

        private void txtCurNaghadT_TextChanged(object sender, EventArgs e)
        {
            if (txtCurNaghadT.Text == "" || txtCurNaghadT.Text == "0")
                return;
            decimal value = decimal.Parse(txtCurNaghadT.Text, System.Globalization.NumberStyles.Currency);
            txtCurNaghadT.Text = value.ToString("#,#");
            txtCurNaghadT.SelectionStart = txtCurNaghadT.Text.Length;
        }

        /// <summary>
        /// Only with "full invoice amount" checked, keeps POS plus cash equal to ValCurFactor. An
        /// empty POS box moves everything to cash. An amount above the invoice is clamped, e.g.
        /// 1,500,000 on a 1,000,000 invoice becomes 1,000,000 with cash 0. Any other amount leaves
        /// the remainder for cash.
        /// </summary>
        private void txtCurPozT_Leave(object sender, EventArgs e)
        {
            if (chkCurKamel.Checked)
            {
                if (txtCurPozT.Text == "")
                {
                    txtCurNaghadT.Text = VarPublic.ValCurFactor.ToString("#,#");
                }
                else
                {
                    if (Convert.ToDouble(txtCurPozT.Text) > VarPublic.ValCurFactor)
                    {
                        txtCurPozT.Text = VarPublic.ValCurFactor.ToString("#,#");
                        txtCurNaghadT.Text = "0";
                    }
                    else
                        txtCurNaghadT.Text = (VarPublic.ValCurFactor - Convert.ToDouble(txtCurPozT.Text)).ToString();
                }
            }
        }

        /// <summary>
        /// Shared by both amount boxes: only digits and backspace get through, so no decimal point
        /// or minus sign can be typed.
        /// </summary>
        private void txtCurPozT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == '\b') || e.KeyChar == '.')
                e.Handled = true;
        }

        /// <summary>
        /// Mirror of txtCurPozT_Leave with the roles of the two boxes swapped.
        /// </summary>
        private void txtCurNaghadT_Leave(object sender, EventArgs e)
        {
            if (chkCurKamel.Checked)
            {
                if (txtCurNaghadT.Text == "")
                    txtCurPozT.Text = VarPublic.ValCurFactor.ToString("#,#");
                else
                {
                    if (Convert.ToDouble(txtCurNaghadT.Text) > VarPublic.ValCurFactor)
                    {
                        txtCurNaghadT.Text = VarPublic.ValCurFactor.ToString("#,#");
                        txtCurPozT.Text = "0";
                    }
                    else
                        txtCurPozT.Text = (VarPublic.ValCurFactor - Convert.ToDouble(txtCurNaghadT.Text)).ToString();
                }
            }
        }

        /// <summary>
        /// Sets FlagCancelDaryaft in VarPublic and closes without recording any payment.
        /// </summary>
        private void btnCloseNoPrint_Click(object sender, EventArgs e)
        {
            VarPublic.FlagCancelDaryaft = true;
            this.Close();
        }
    }
}
