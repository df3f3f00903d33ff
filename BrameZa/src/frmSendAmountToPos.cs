/*
 * Builds a form that charges the current invoice amount on a card terminal and records the
 * payment. On load it lists the terminal accounts in the grid, shows the amount, and picks a
 * default account with FindHesab, which fills the terminal settings and enables the send button.
 * Those settings and the two account fields are shared state: GridView_Click can overwrite them,
 * and btnPoz01_1_Click or btnHandSend_Click read them. After a successful or skipped terminal
 * call, InsertRecInBank writes the money record on its own connection, and the form closes.
 * Results go back to the caller through VarPublic flags and amounts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PosBankLib.BLL;
using PosBankLib.Class;
using System.IO.Ports;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class frmSendAmountToPos : Office2007Form
    {
        /// <summary>
        /// Set only by cmbBank_SelectedIndexChanged; until an item is selected it keeps the enum's
        /// default value, and that value is what SendToPos receives.
        /// </summary>
        CommonType.BankType _bank;
        /// <summary>
        /// Fixed to ZipCom in the Load handler before any send can happen.
        /// </summary>
        CommonType.MediaType _protocol;
        /// <summary>
        /// Terminal settings for the chosen account, copied from a KhaHesab row by FindHesab or
        /// GridView_Click and passed unchanged to SendToPos.
        /// </summary>
        String PSettingIP = "";
        String PSettingTerminalId = "";
        Int32 PSettingTimeOut = 0;
        String PSettingTextOnBill = "";
        String PSettingPosId = "";
        String PSettingPortNumber = "";
        String PSettingAcceptorId = "";

        /// <summary>
        /// CodeHesab of the chosen account, kept as text and converted to Int32 only when a payment
        /// is recorded; if it is still empty at that point, Convert.ToInt32 throws FormatException.
        /// </summary>
        String txtIdHesab1 = "";
        String txtHesabName1 = "";
        public frmSendAmountToPos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads terminal accounts whose send type matches the literal filter, joined to their bank
        /// rows, into the grid through a BindingSource.
        /// </summary>
        private void FillGridBank()
        {
            SqlCommand cmd = new SqlCommand();
            string sqlcode = "";
            // NameMarkz is the first selected column, so it sits at index 0 in the grid; the
            // KhaBank and KhaHesab columns follow in table order.
            sqlcode = "SELECT KhaHesab.cmbNameCompany + KhaHesab.DefaultBank AS NameMarkz ,KhaBank.*, KhaHesab.*  FROM KhaHesab INNER JOIN KhaBank ON KhaHesab.R_CodeBank = KhaBank.IdBank Where KhaHesab.chkPoz = 1 And KhaHesab.cmbNoeSend = N'مستقیم به بانک'";
            // Runs on the shared connection VarPublic.conPublic rather than opening a new one.
            cmd = new SqlCommand(sqlcode, VarPublic.conPublic);
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();
            dataAdapter.SelectCommand = cmd;
            dataAdapter.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridView.DataSource = bs;

            // Hides every column except indexes 0 and 30. Hidden columns stay in the row cells,
            // which is how GridView_Click can still read IP, TerminalId and the other settings by
            // name.
            int i = GridView.ColumnCount;
            for (int j = 0; j < i; j++)
            {
                if (j != 0 && j != 30) GridView.Columns[j].Visible = false;
            }
            GridView.Columns["NamePozH"].HeaderText = "نام پوز";
            GridView.Columns["NameMarkz"].HeaderText = "خدمات دهنده";
            GridView.Columns["NamePozH"].Width = 120;
            GridView.Columns["NameMarkz"].Width = 120;
            GridView.Refresh();
        }
        /// <summary>
        /// The order matters: the grid and protocol are set first, the amount is shown, and
        /// FindHesab must run before the automatic click so the settings and account fields are
        /// filled.
        /// </summary>
        private void frmSendAmountToPos_Load(object sender, EventArgs e)
        {
            FillGridBank();
            _protocol = CommonType.MediaType.ZipCom;
            // With format "#,#", 1250000 is shown as "1,250,000", and a zero amount gives an empty
            // string.
            if (VarPublic.FlagSendTarkibi)
                BaseCur.Text = VarPublic.ValCurSendToPozTarkibi.ToString("#,#");
            else
                BaseCur.Text = VarPublic.ValCurFactor.ToString("#,#");
            FindHesab();
            // For flags 2, 3 and 5 the send button is clicked on open, so the user does not press
            // it.
            if (VarPublic.FlagSendDirectShpping == 2 ||
                VarPublic.FlagSendDirectShpping == 3 ||
                VarPublic.FlagSendDirectShpping == 5)
            {
                btnPoz01_1.PerformClick();
            }

        }
        /// <summary>
        /// Picks the ChkRow-th row, counted from 1, of accounts with chkPoz = 1 and HesabMasdod =
        /// 0, in the order the reader returns them. If there are fewer rows, the send button stays
        /// disabled and the settings keep their previous values.
        /// </summary>
        private void FindHesab()
        {
            Int32 ChkRow = 1;
            // Flag 3 takes the second matching account instead of the first.
            if (VarPublic.FlagSendDirectShpping == 3)
                ChkRow = 2;
            SqlDataReader dr = null;
            try
            {
                string selectSql = "Select * From KhaHesab Where chkPoz = 1 And HesabMasdod = 0";
                using (SqlCommand cmd = new SqlCommand(selectSql, VarPublic.conPublic))
                {
                    // ExecuteReader on conPublic needs that connection to be open already; the
                    // reader is closed in finally so the connection is free for later commands.
                    dr = cmd.ExecuteReader();
                    Int32 RR = 0;
                    while (dr.Read())
                    {
                        RR++;

                        if (RR == ChkRow)
                        {
                            btnPoz01_1.Enabled = true;
                            txtIdHesab1 = dr["CodeHesab"].ToString();
                            txtHesabName1 = dr["NamePozH"].ToString();
                            // Assigning Text on this drop-down list selects the item with matching
                            // text, which raises SelectedIndexChanged and so sets _bank.
                            cmbBank.Text = dr["DefaultBank"].ToString();

                            PSettingIP = dr["IP"].ToString();
                            PSettingTerminalId = dr["TerminalId"].ToString();
                            // A DBNull TimeOut makes Convert.ToInt32 throw InvalidCastException,
                            // and the SqlException handler does not catch it.
                            PSettingTimeOut = Convert.ToInt32(dr["TimeOut"]);
                            PSettingTextOnBill = dr["TextOnBill"].ToString();
                            PSettingPosId = dr["PosId"].ToString();
                            PSettingPortNumber = dr["PortNumber"].ToString();
                            PSettingAcceptorId = dr["AcceptorId"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }
        /// <summary>
        /// Flags 5 and 3 skip the terminal and record the payment right away. For other flags, the
        /// amount is sent to the device, and the payment is recorded and the form closed only when
        /// SendToPos returns true.
        /// </summary>
        private void btnPoz01_1_Click(object sender, EventArgs e)
        {
            if (VarPublic.FlagSendDirectShpping == 5 ||
                VarPublic.FlagSendDirectShpping == 3)
            {
                VarPublic.PozIsOkForCur = true;
                VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab1);
                VarPublic.StrNamePoz = txtHesabName1;
                VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab1);

                InsertRecInBank();
                this.Close();
                return;
            }

            String ResultSend = string.Empty;
            txtPosResult.ResetText();
            BaseCur.Text = Convert.ToDouble(BaseCur.Text).ToString();
            long The_Amount = long.Parse(BaseCur.Text);

            PosConfig Pos = new PosConfig();
            Pos.IpAddress = PSettingIP;
            Pos.TerminalId = PSettingTerminalId;

            txtPosResult.Text = "لطفا صبر کنيد تا پاسخ از دستگاه دريافت شود";
            // Repaints the message box now, because SendToPos runs on the UI thread and the form
            // cannot repaint until the handler returns.
            txtPosResult.Refresh();

            // ResultSend is filled by reference with the device's reply text, which is shown on
            // both success and failure.
            bool result = Pos.SendToPos(_bank, _protocol, The_Amount, PSettingTimeOut, PSettingTextOnBill, PSettingIP, PSettingTerminalId, PSettingPosId, PSettingPortNumber, PSettingAcceptorId, ref ResultSend);
            if (result)
            {
                VarPublic.PozIsOkForCur = true;
                txtPosResult.Text = "پرداخت با موفقیت انجام شد" + Environment.NewLine + ResultSend;
                // ValCodePoz and IdBankForPoz both take the same CodeHesab value.
                VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab1);
                VarPublic.StrNamePoz = txtHesabName1;
                VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab1);

                InsertRecInBank();
                this.Close();
            }
            else
            {
                // On failure the form stays open, so the user can retry or use the manual button.
                VarPublic.PozIsOkForCur = false;
                txtPosResult.Text = "پرداخت با شکست مواجه شد" + Environment.NewLine + ResultSend;
            }
        }
        /// <summary>
        /// Writes the received amount into KhaVarizHesab, or into KhaRizecheck when
        /// FlagBarghashtFactor is set. It uses its own connection built from StrConnection and
        /// reports the outcome through PozIsOkForCur.
        /// </summary>
        private void InsertRecInBank()
        {
            Double ValCur = 0.0;
            if (VarPublic.FlagSendTarkibi)
                ValCur = VarPublic.ValCurSendToPozTarkibi;
            else
                ValCur = VarPublic.ValCurFactor;

            SqlConnection sqlConnection = new SqlConnection(VarPublic.StrConnection);

            // The date is stored as the string MiladiToSamsi returns for today's Gregorian year,
            // month and day.
            String strDateTimeNow = DatePersianToday.MiladiToSamsi(DateTime.Now.Year,
                DateTime.Now.Month, DateTime.Now.Day, 1);
            String strSql = "";
            if (!VarPublic.FlagBarghashtFactor)
            {
                strSql = "INSERT INTO KhaVarizHesab(R_Hesab,DateVariz,MablaghVariz,Babat,NameVariz,R_CodeVariz, " +
                             " NoeVariz,ShomarehSanadVariz,UserNew,DateNew,IsAutoSanad,R_IDNumFactor,SaleMali)" +
                " VALUES (@R_Hesab,@DateVariz,@MablaghVariz,@Babat,@NameVariz,@R_CodeVariz, " +
                       "@NoeVariz,@ShomarehSanadVariz,@UserNew,@DateNew,@IsAutoSanad,@R_IDNumFactor,@SaleMali)";
            
            }
            else
            {
                // This branch fixes several columns to literal values: 'MN', zero counts and
                // flags, and 1 for TahvilShod and PardakhtShod. Only the listed parameters vary.
                strSql = "INSERT INTO KhaRizecheck(R_PishCheckNumber, CheckNumber, " +
								" DatePardakht, DateString, Mablagh, MablaghString, DarVajhe, Babat, TahvilShod, PardakhtShod, " +
								" R_CodeHesab, CloseRize, IdDaryaftKonandeh, SodorSanad, SodorNumberSanad, SodorDateSanad, " +
								" CodeUserSodor, NameUserSodor, NumBargPardakht, SaleMali, FlagAccSanadBarghasht, NumAccSanadBarghasht) " +
				  "VALUES ( 'MN', 0, @DateVariz, '', @MablaghVariz, '', @NameVariz, @Babat, 1, 1, @R_Hesab, 0, @R_CodeVariz, " +
						" 0, 0, @SodorDateSanad, @CodeUserSodor, @UserNew, 0, @SaleMali, @IsAutoSanad, @R_IDNumFactor)";
            }
            using (SqlCommand cmd = new SqlCommand(strSql, sqlConnection))
            {
                cmd.Connection = sqlConnection;
                // Each branch adds only the parameters its own INSERT names, so this test must
                // match the earlier one that chose strSql.
                if (!VarPublic.FlagBarghashtFactor)
                {
                cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                cmd.Parameters.AddWithValue("@DateVariz", strDateTimeNow);
                if (VarPublic.FlagSendTarkibi)
                    cmd.Parameters.AddWithValue("@MablaghVariz", VarPublic.ValCurSendToPozTarkibi);
                else
                    cmd.Parameters.AddWithValue("@MablaghVariz", ValCur);
                cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ واریز از طریق پوز بانکی از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor.ToString());
                cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                // This conversion runs before the try block, so a non-numeric StrSelect02 throws
                // out of the method instead of reaching the SqlException handler.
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
                    cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                    cmd.Parameters.AddWithValue("@DateVariz", strDateTimeNow);
                    cmd.Parameters.AddWithValue("@MablaghVariz", ValCur);
                    cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ مرجوعی از طریق پرداخت بانکی از بخش صدور فاکتور مرجوعی به شماره " + VarPublic.NumberFactor.ToString());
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
                    sqlConnection.Open();
                    cmd.ExecuteNonQuery();
                    // Only after a successful insert is the received amount published. In the
                    // non-combined case ValCurFactor is also set to 0 once it has been copied.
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
                    FrmMessage msg = new FrmMessage();
                    msg.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;
                    msg.ShowDialog();
                    VarPublic.PozIsOkForCur = false;
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (sqlConnection != null)
                        sqlConnection.Close();
                }
            }

        }
        /// <summary>
        /// Maps the selected index to BankType by comparing it with the enum's integer values; an
        /// index that matches no case leaves _bank unchanged.
        /// </summary>
        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbBank.SelectedIndex)
            {
                case (int)CommonType.BankType.Saman:
                    _bank = CommonType.BankType.Saman;
                    break;
                case (int)CommonType.BankType.Parsian:
                    _bank = CommonType.BankType.Parsian;
                    break;
                case (int)CommonType.BankType.Melli:
                    _bank = CommonType.BankType.Melli;
                    break;
                case (int)CommonType.BankType.Keshavarzi:
                    _bank = CommonType.BankType.Keshavarzi;
                    break;
                case (int)CommonType.BankType.Pasargad:
                    _bank = CommonType.BankType.Pasargad;
                    break;
                case (int)CommonType.BankType.Mellat:
                    _bank = CommonType.BankType.Mellat;
                        break;
                case (int)CommonType.BankType.Refah:
                    _bank = CommonType.BankType.Refah;
                    break;
            }

        }
        /// <summary>
        /// Records the payment without contacting the terminal, using whichever account FindHesab
        /// or a grid click last chose.
        /// </summary>
        private void btnHandSend_Click(object sender, EventArgs e)
        {
            VarPublic.PozIsOkForCur = true;

            VarPublic.ValCodePoz = Convert.ToInt32(txtIdHesab1);
            VarPublic.StrNamePoz = txtHesabName1;
            VarPublic.IdBankForPoz = Convert.ToInt32(txtIdHesab1);

            InsertRecInBank();
            this.Close();
        }

        /// <summary>
        /// Copies the clicked row's account and terminal settings into the shared fields, replacing
        /// what FindHesab chose.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            if (GridView.Rows.Count == 0)
                return;
            // This assignment is overwritten a few lines later by DefaultBank, so the selection
            // that remains comes from DefaultBank.
            cmbBank.Text = GridView.CurrentRow.Cells["NameMarkz"].Value.ToString();
            txtIdHesab1 = GridView.CurrentRow.Cells["CodeHesab"].Value.ToString();
            txtHesabName1 = GridView.CurrentRow.Cells["NamePozH"].Value.ToString();
            cmbBank.Text = GridView.CurrentRow.Cells["DefaultBank"].Value.ToString();

            PSettingIP = GridView.CurrentRow.Cells["IP"].Value.ToString();
            PSettingTerminalId = GridView.CurrentRow.Cells["TerminalId"].Value.ToString();
            // A DBNull TimeOut cell makes Convert.ToInt32 throw InvalidCastException. The other
            // settings become empty strings through ToString.
            PSettingTimeOut = Convert.ToInt32(GridView.CurrentRow.Cells["TimeOut"].Value);
            PSettingTextOnBill = GridView.CurrentRow.Cells["TextOnBill"].Value.ToString();
            PSettingPosId = GridView.CurrentRow.Cells["PosId"].Value.ToString();
            PSettingPortNumber = GridView.CurrentRow.Cells["PortNumber"].Value.ToString();
            PSettingAcceptorId = GridView.CurrentRow.Cells["AcceptorId"].Value.ToString();

        }

    }
}
