/*
 * Lists open receipts from Opt_tbl_Fish and marks one as ready, optionally queuing an SMS to its
 * customer. Selection state lives in the hidden text boxes txtId, txtName and txtNumberMobile,
 * plus txtNumBarCode. The grid click fills them in manual mode. In automatic mode, pressing Enter
 * in txtNumBarCode looks the receipt up, re-enters the key handler with a null sender to confirm
 * the id, then calls btnAmadeh_Click. That method writes FlagAmadeh, may chain into
 * btnSendSms_Click, and reloads the grid through DataForm. The load handler must run before any of
 * this, because it fills the SMS text and the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;

using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class OpticFrmAmadeh : Form
    {
        public OpticFrmAmadeh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the id, receipt number and mobile boxes. txtName keeps its value until the next
        /// grid pick or lookup overwrites it.
        /// </summary>
        private void BlankObject()
        {
            txtId.Text = "";
            txtNumBarCode.Text = "";
            txtNumberMobile.Text = "";
        }

        /// <summary>
        /// Hides any pending status message before starting the external program.
        /// </summary>
        private void btnRunApp_Click(object sender, EventArgs e)
        {
            this.lblMessage.Visible = false;
            // The executable is resolved against the application's startup folder. Process.Start
            // throws if the file is not there.
            Process.Start(Application.StartupPath + @"\PeltavexSmsService.exe");
        }

        private void btnSetSms_Click(object sender, EventArgs e)
        {
            this.lblMessage.Visible = false;
            // Opens the settings form modally. txtDescSMS is only read in FrmAmadeh_Load, so edits
            // made there show up the next time this form is opened.
            FrmSmsSet A = new FrmSmsSet();
            A.ShowDialog();
        }

        /// <summary>
        /// Reloads the grid on every call, so receipts marked ready drop out of the list. It is
        /// called from the load handler and after each successful mark.
        /// </summary>
        private void DataForm()
        {
            
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = VarPublic.StrConnection;
            myConnection.Open();

            SqlCommand myCommand = new SqlCommand();


            string strSql1 = "";
            string strWhile = "";
            // A NULL flag counts as 0, so rows never flagged also appear. A row is listed only
            // while it is neither ready nor delivered.
            strWhile = " Where (FlagAmadeh = 0 OR FlagAmadeh IS NULL) And (FlagTahvil = 0 OR FlagTahvil IS NULL) ";


            // The column order here fixes the grid indexes used below and in GridView_Click: 0 id,
            // 1 receipt number, 2 name, 3 mobile, 4 SMS flag.
            strSql1 = "select txtIdS, txtNumberS, txtNameM, txtMobile, FlagSendSMS from Opt_tbl_Fish " + strWhile +
            " Order By txtNumberS";
            myCommand = new SqlCommand(strSql1, myConnection);
            SqlDataAdapter dataadapter = new SqlDataAdapter();
            DataTable dt = new DataTable();
            dataadapter.SelectCommand = myCommand;
            dataadapter.Fill(dt);
            BindingSource binding = new BindingSource();
            binding.DataSource = dt;
            // A fresh BindingSource replaces the previous one, so the grid shows only this query's
            // rows.
            GridView.DataSource = binding;

            // Only index 0, the id, is hidden. With the five selected columns, j runs 0 to 4 and
            // only the first iteration changes anything.
            for (int i = GridView.ColumnCount, j = 0; j < i; j++)
            {
                if (j == 0)
                    GridView.Columns[j].Visible = false;
            }
            // Header and width settings assume exactly the five columns selected above. Selecting
            // fewer would raise an index error.
            GridView.Columns[1].HeaderText = @"ش ق";
            GridView.Columns[2].HeaderText = @"نام";
            GridView.Columns[3].HeaderText = @"موبایل";
            GridView.Columns[4].HeaderText = @"پیامک";
           
            GridView.Columns[1].Width = 80;
            GridView.Columns[2].Width = 160;
            GridView.Columns[3].Width = 110;
            GridView.Columns[4].Width = 60;

            myConnection.Close();

        }

        /// <summary>
        /// Loads the SMS template, hides the helper boxes and fills the grid.
        /// </summary>
        private void FrmAmadeh_Load(object sender, EventArgs e)
        {
            using (SqlConnection Sqlcon = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand SqlCom = new SqlCommand("Select * From Opt_tbl_SmsSet", Sqlcon))
                {
                    Sqlcon.Open();

                    SqlDataReader drSms = SqlCom.ExecuteReader();
                    // If Opt_tbl_SmsSet has several rows, the third column of the last row read
                    // wins. With no rows, txtDescSMS keeps its designer value.
                    while (drSms.Read())
                    {
                        txtDescSMS.Text = drSms.GetString(2);
                    }

                    drSms.Close();
                }
                Sqlcon.Close();
            }

            // These boxes only carry the selected receipt's id, mobile and name between handlers,
            // so they are hidden from the user.
            txtNumberMobile.Visible = false;
            txtName.Visible = false;
            txtId.Visible = false;

            DataForm();
            
        }

        /// <summary>
        /// Clears the previous selection first, so a click in automatic mode leaves the fields
        /// empty.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            this.lblMessage.Visible = false;
            BlankObject();

            if (GridView.RowCount > 0)
            {
                // Grid picks fill the fields only in manual mode. In automatic mode,
                // txtNumBarCode_KeyDown fills them instead.
                if (chkAmadeh.Checked == false)
                {
                    // Cell indexes follow the column order of DataForm's select.
                    txtId.Text = GridView.CurrentRow.Cells[0].Value.ToString();
                    txtNumBarCode.Text = GridView.CurrentRow.Cells[1].Value.ToString();
                    txtName.Text = GridView.CurrentRow.Cells[2].Value.ToString();
                    txtNumberMobile.Text = GridView.CurrentRow.Cells[3].Value.ToString();
                }
            }

        }

        
        /// <summary>
        /// Validates the current selection, stores the message in Sms_SendSave, flags the receipt
        /// as messaged, then clears the fields. It is called both by its button and from
        /// btnAmadeh_Click.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {

            this.lblMessage.Visible = false;

            // The checks run in order and the first failure shows its message in lblMessage and
            // stops. No row is written in that case.
            if (txtNumBarCode.Text == "")
            {
                lblMessage.Text = "فاکتوری برای ارسال پیامک انتخاب نشده است";
                lblMessage.Visible = true;
                return;
            }

            if (txtDescSMS.Text == "")
            {
                lblMessage.Text = "متنی برای ارسال پیامک وارد نشده است";
                lblMessage.Visible = true;
                return;
            }

            if (txtNumberMobile.Text == "")
            {
                lblMessage.Text = "شماره موبایل برای ارسال پیامک وجود ندارد";
                lblMessage.Visible = true;
                return;
            }

            // The mobile number must be exactly 11 characters. A 10-character number fails here,
            // before the prefix check.
            if (txtNumberMobile.Text.Length != 11)
            {
                lblMessage.Text = "شماره موبایل وارد شده صحیح نمی باشد";
                lblMessage.Visible = true;
                return;
            }

            // VarPublic.Left(text, 2) must return "09". An 11-character number starting with "08"
            // fails here.
            if (VarPublic.Left(txtNumberMobile.Text, 2) != "09")
            {
                lblMessage.Text = "شماره موبایل وارد شده صحیح نمی باشد";
                lblMessage.Visible = true;
                return;
            }


            // Ersal Payamak
            string DescSms = "";
            string Date = "";

            // The same date string is stored both in the SMS row and in DateSMS on the receipt.
            Date = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            
            string strSql = "";
            // The row is stored with FlagSend and FlagDelvery both at 0.
            strSql = "Insert Into Sms_SendSave(NumberSMS, DescSMS, DateSend, TimeSend, SoftWareName, UserForSMS, FlagSend, FlagDelvery) " +
            " Values(@NumberSMS, @DescSMS, @DateSend, @TimeSend, @SoftWareName, @UserForSMS, 0, 0)";
            using (SqlConnection Sqlcon = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand SqlCom = new SqlCommand(strSql, Sqlcon))
                {
                    Sqlcon.Open();
                    // txtName is the name of the order picked in the grid or looked up by its receipt.
                    if (chkName.Checked)
                        DescSms = "آقا/خانم " + txtName.Text + " " + txtDescSMS.Text;
                    else
                        DescSms = txtDescSMS.Text;

                    SqlCom.Parameters.AddWithValue("@NumberSMS", txtNumberMobile.Text);
                    SqlCom.Parameters.AddWithValue("@DescSMS", DescSms);
                    SqlCom.Parameters.AddWithValue("@DateSend", Date);
                    // HH gives a 24-hour time, so 14:05:09 is stored as "14:05:09".
                    SqlCom.Parameters.AddWithValue("@TimeSend", DateTime.Now.ToString("HH:mm:ss"));
                    SqlCom.Parameters.AddWithValue("@SoftWareName", "اپتیک - آماده");
                    SqlCom.Parameters.AddWithValue("@UserForSMS", VarPublic.StrUserName);

                    SqlCom.ExecuteNonQuery();
                }
                Sqlcon.Close();
            }

            string strSql2 = "";
            // The insert and this update run on separate connections without a transaction. If the
            // update fails, the SMS row already exists.
            strSql2 = "Update Opt_tbl_Fish Set FlagSendSMS = @FlagSendSMS, DateSMS = @DateSMS, UserSMS = @UserSMS Where txtIdS = @txtIdS ";
            using (SqlConnection Sqlcon = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand SqlCom = new SqlCommand(strSql2, Sqlcon))
                {

                    Sqlcon.Open();
                    SqlCom.Parameters.AddWithValue("@FlagSendSMS", true);
                    SqlCom.Parameters.AddWithValue("@DateSMS", Date);
                    SqlCom.Parameters.AddWithValue("@UserSMS", VarPublic.StrUserName);
                    // txtId must hold an integer. An empty box makes Convert.ToInt32 throw here,
                    // after the SMS row was inserted.
                    SqlCom.Parameters.AddWithValue("@txtIdS", Convert.ToInt32(txtId.Text));
                    SqlCom.ExecuteNonQuery();


                    FrmPayam FrmMessage = new FrmPayam();
                    FrmMessage.Show();

                }
                Sqlcon.Close();
            }

            // Clearing here also empties txtId before btnAmadeh_Click's own end-of-method handling
            // when the two are chained.
            BlankObject();

        }

        /// <summary>
        /// Marks the selected receipt as ready, looking it up by number if no id is set yet. It may
        /// then send the SMS, and finally refreshes the grid.
        /// </summary>
        private void btnAmadeh_Click(object sender, EventArgs e)
        {
            
            this.lblMessage.Visible = false;
            
            if (txtNumBarCode.Text == "")
            {
                lblMessage.Text = "فاکتوری برای تایید آماده شدن انتخاب نشده است";
                lblMessage.Visible = true;
                return;
            }

            // An empty id means no grid pick or key lookup supplied one, so the receipt is found
            // by number within the current VarPublic.SaleMali.
            if (txtId.Text == "")
            {
                using (SqlConnection Sqlcon = new SqlConnection(VarPublic.StrConnection))
                {
                    // SELECT * is read by position: index 0 is the id, 37 the name and 40 the
                    // mobile. These indexes depend on the table's column order.
                    using (SqlCommand SqlCom = new SqlCommand("Select * From Opt_tbl_Fish Where SaleMaliF = @SaleMaliF And txtNumberS = @txtNumberS", Sqlcon))
                    {
                        Sqlcon.Open();
                        SqlCom.Parameters.AddWithValue("@txtNumberS", txtNumBarCode.Text);
                        SqlCom.Parameters.AddWithValue("@SaleMaliF", VarPublic.SaleMali);
                        SqlDataReader drSms = SqlCom.ExecuteReader();

                        if (drSms.HasRows)
                        {
                            // If several rows match, the last one read sets the fields.
                            while (drSms.Read())
                            {
                                txtId.Text = Convert.ToString(drSms.GetInt32(0));
                                txtNumberMobile.Text = drSms.GetString(40);
                                txtName.Text = drSms.GetString(37);
                            }

                            Sqlcon.Close();
                            drSms.Close();

                        }
                        else
                        {
                            lblMessage.Text = "قبض مورد نظر پیدا نشد، لطفاً اطلاعات وارد شده را بررسی نمایید";
                            lblMessage.Visible = true;
                            Sqlcon.Close();
                            drSms.Close();
                            return;
                        }
                    }
                }
            };


            string StrDate = "";
            // The Persian-date helper gets today's year, month and day. Its string result becomes
            // DateAmadeh.
            StrDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);


            string stdc = "";
            // Only the flag, user and date change. Other receipt columns, including FlagSendSMS,
            // are left untouched here.
            stdc = "Update Opt_tbl_Fish Set FlagAmadeh = 1, UserAmadeh = @UserAmadeh, DateAmadeh = @DateAmadeh  Where txtIdS = @txtIdS";
            using (SqlConnection conDoc = new SqlConnection(VarPublic.StrConnection))
            {
                conDoc.Open();
                using (SqlCommand cmdRec = new SqlCommand(stdc, conDoc))
                {
                    cmdRec.Parameters.AddWithValue("@UserAmadeh", VarPublic.StrUserName);
                    cmdRec.Parameters.AddWithValue("@DateAmadeh", StrDate);
                    cmdRec.Parameters.AddWithValue("@txtIdS", Convert.ToInt32(txtId.Text));

                    // The try also covers the chained SMS send and DataForm. A failure in either
                    // one shows the error dialog even though the ready flag is already saved.
                    try
                    {
                        cmdRec.ExecuteNonQuery();

                        // Any validation failure inside btnSendSms_Click only shows lblMessage.
                        // The ready mark stays committed.
                        if (chkSendSms.Checked)
                            btnSendSms_Click(sender, e);
                        
                        FrmPayam FrmMessage = new FrmPayam();
                        FrmMessage.Show();

                        // Reloading removes the just-marked receipt from the grid.
                        DataForm();
                        
                    }
                    catch (Exception ex)
                    {
                        // The error path shows both a modal message form and the raw exception,
                        // then returns before the fields are reset.
                        conDoc.Close();
                        FrmMessage FrmMessage = new FrmMessage();
                        FrmMessage.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمد";
                        FrmMessage.picAlarm.Visible = true;
                        FrmMessage.btnOk.Visible = true;
                        FrmMessage.ShowDialog();
                        MessageBox.Show(Environment.NewLine + ex);
                        return;
                    }
                }
                conDoc.Close();

                // In automatic mode the fields are kept after marking, but for the id, so the next
                // receipt is looked up by its own number. Otherwise they are cleared for the next pick.
                if (chkAmadeh.Checked == false)
                    BlankObject();
                else
                    txtId.Text = "";

            }

        }

        
        /// <summary>
        /// Hides the status message as soon as the barcode box gains focus.
        /// </summary>
        private void txtNumBarCode_Enter(object sender, EventArgs e)
        {
            this.lblMessage.Visible = false;
        }

        
        /// <summary>
        /// Acts only on Enter. A non-null sender means a real key press, which does the number
        /// lookup. A null sender is the internal second pass, which checks the id and triggers the
        /// mark.
        /// </summary>
        private void txtNumBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // Only the re-entry below (no sender) takes the id it has just looked up; a key
                // pressed in the box looks the typed receipt number up, whatever id an earlier
                // receipt left in txtId.
                if (sender == null)
                {
                    using (SqlConnection Sqlcon = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand SqlCom = new SqlCommand("Select * From Opt_tbl_Fish Where txtIdS = @txtIdS", Sqlcon))
                        {
                            Sqlcon.Open();

                            // The id string from the first pass is passed unconverted. SQL Server
                            // converts it when comparing with txtIdS.
                            SqlCom.Parameters.AddWithValue("@txtIdS", txtId.Text);
                            SqlDataReader drSms = SqlCom.ExecuteReader();

                            if (drSms.HasRows)
                            {
                                // btnAmadeh_Click runs while this reader is still open. It opens
                                // its own connections, and since txtId is already set it skips its
                                // own lookup.
                                if (chkAmadeh.Checked)
                                    btnAmadeh_Click(sender, e);
                            }
                            else
                            {
                                lblMessage.Text = "قبض مورد نظر پیدا نشد، لطفاً اطلاعات وارد شده را بررسی نمایید";
                                lblMessage.Visible = true;
                            }
                            Sqlcon.Close();
                            drSms.Close();
                        }
                    }
                }
                else
                {
                    using (SqlConnection Sqlcon = new SqlConnection(VarPublic.StrConnection))
                    {
                        // The same year-and-number lookup as in btnAmadeh_Click. It fills id,
                        // mobile and name by position before the second pass.
                        using (SqlCommand SqlCom = new SqlCommand("Select * From Opt_tbl_Fish Where SaleMaliF = @SaleMaliF And txtNumberS = @txtNumberS", Sqlcon))
                        {
                            Sqlcon.Open();
                            SqlCom.Parameters.AddWithValue("@txtNumberS", txtNumBarCode.Text);
                            SqlCom.Parameters.AddWithValue("@SaleMaliF", VarPublic.SaleMali);

                            SqlDataReader drSms = SqlCom.ExecuteReader();

                            if (drSms.HasRows)
                            {
                                while (drSms.Read())
                                {
                                    txtId.Text = Convert.ToString(drSms.GetInt32(0));
                                    txtNumberMobile.Text = drSms.GetString(40);
                                    txtName.Text = drSms.GetString(37);
                                }
                                // Re-enters this handler with the same key arguments and a null
                                // sender, which takes the id branch above.
                                txtNumBarCode_KeyDown(null, e);
                            }
                            else
                            {
                                lblMessage.Text = "قبض مورد نظر پیدا نشد، لطفاً اطلاعات وارد شده را بررسی نمایید";
                                lblMessage.Visible = true;
                            }
                            Sqlcon.Close();
                            drSms.Close();
                        }
                    }

                }
            }

        }

        
        /// <summary>
        /// Switches between modes. Unchecking disables the barcode box, so the user picks from the
        /// grid. Checking re-enables it for scanning.
        /// </summary>
        private void chkAmadeh_CheckedChanged(object sender, EventArgs e)
        {

            if (chkAmadeh.Checked == false)
            {
                txtNumBarCode.Enabled = false;
            }
            else
            {
                // Turning automatic marking on also switches automatic SMS back on. Turning it off
                // leaves chkSendSms unchanged.
                chkSendSms.Checked = true;
                txtNumBarCode.Enabled = true;
            }
        }

    }
}
