/*
 * Builds a list of recipient mobile numbers from the database according to the checked option,
 * shows it in GridNumber, and queues one SMS per row through InsertSms. btnRefresh_Click is the
 * hub: the birthday, today-purchase and quota option handlers trigger it through PerformClick. It
 * runs the query for each checked option, loading reservations itself and the others through
 * KharidToday, BirthDay and HadeNesabFactor. Each loader clears and refills the grid.
 * SendSmsInDataBase then reads the grid by column position, so every loader must keep mobile, code
 * and name at fixed indexes. VarPublic.StrSoftName decides which options are enabled and which
 * invoice table is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;


namespace BrameZa
{
    public partial class FrmSmsDoreh : Form
    {
        public FrmSmsDoreh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only sets the date picker to today's date in the stored Persian format. Unlike the other
        /// options it does not reload the list, so the user can still change the date before
        /// pressing btnRefresh.
        /// </summary>
        private void optRezerv_CheckedChanged(object sender, EventArgs e)
        {
            txtDateErsal.Text = DatePersianToday.DateSabtData();
        }

        /// <summary>
        /// Each option block is tested on its own and each clears the grid first, so the grid shows
        /// the result of the last checked option that ran. When no option is checked the grid is
        /// left as it was. The options are drawn as radio buttons in the designer.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string StrSql = "";

            if (optRezerv.Checked == true)  // ارسال پیامک برای مشتریانی که برای امروز نوبت رزرو کرده اند
            {
                // The data source is detached before rows and columns are removed, because
                // clearing the rows of a bound DataGridView throws InvalidOperationException.
                if (GridNumber.DataSource != null)
                    GridNumber.DataSource = null;
                while (GridNumber.Columns.Count > 0)
                {
                    GridNumber.Columns.RemoveAt(0);
                }
                GridNumber.Rows.Clear();
                GridNumber.Refresh();

                SqlConnection CKh = new SqlConnection();
                CKh.ConnectionString = VarPublic.StrConnection;
                CKh.Open();
                SqlCommand Cmd = new SqlCommand();

                string strSql = "";

                // Selects only reservations on the chosen date that have a mobile and are not
                // cancelled, deleted or already done. The column order puts the mobile at index 1,
                // the code at 2 and the name at 3, which SendSmsInDataBase relies on.
                strSql = "Select RezerveId, MobileMoshtari, RezervCodeM, RezerNameM, RezervDate, RezervTime from ComRezerve Where RezervDate = @RezervDate And MobileMoshtari <> ''  And chkCancel = 0 And chkDel = 0 And  chkAnjam = 0";
                Cmd = new SqlCommand(strSql, CKh);
                Cmd.Parameters.AddWithValue("@RezervDate", txtDateErsal.Text);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable Dt = new DataTable();
                da.SelectCommand = Cmd;
                da.Fill(Dt);
                BindingSource bs = new BindingSource();
                bs.DataSource = Dt;
                GridNumber.DataSource = bs;


                // Hidden columns keep their cells, so SendSmsInDataBase can still read RezerNameM,
                // RezervDate and RezervTime by name to build the reminder text.
                GridNumber.Columns["RezerveId"].Visible = false;
                GridNumber.Columns["RezervCodeM"].Visible = false;
                GridNumber.Columns["RezerNameM"].Visible = false;
                GridNumber.Columns["RezervDate"].Visible = false;
                GridNumber.Columns["RezervTime"].Visible = false;
                GridNumber.Columns["MobileMoshtari"].HeaderText = "شماره موبایل";
                GridNumber.Columns["MobileMoshtari"].Width = 150;
                lblTedad.Text = "تعداد شماره های لیست: " + GridNumber.RowCount.ToString() + " عدد";

                // Setting the end of the send range to the row count makes the default range,
                // starting at txtStart's "1", cover every listed number. For example, 12 rows
                // gives txtEnd "12".
                txtEnd.Text = GridNumber.RowCount.ToString();

                CKh.Close();

            }

            if (optKharodToday.Checked == true)  // ارسال پیامک برای مشتریانی که امروز خرید داشته اند
            {
                KharidToday();
            }

            if (optTavalod.Checked == true)  // ارسال پیامک برای مشتریانی که امروز تولدشان است
            {
                BirthDay();

            }

            if (optHadeNesabFactor.Checked == true)  // ارسال پیامک برای مشترکینی که به حد نصاب فاکتور نرسیده اند
            {
                HadeNesabFactor();
            }
        }



        /// <summary>
        /// Lists customers with a positive txtDarajeh, not IsRaked and with a mobile, whose invoice
        /// count in tbl_FactorPeyk over the recent window stays below their own txtDarajeh. Rows
        /// are added by hand into four unbound columns with the mobile first. That is why
        /// SendSmsInDataBase reads cells 0, 1 and 2 when this option is checked.
        /// </summary>
        private void HadeNesabFactor()
        {
            SqlConnection smbconn = null;
            SqlDataReader smbrdrMoshtarek = null;
            SqlDataReader smbrdrfactorpeyk = null;


            if (GridNumber.DataSource != null)
                GridNumber.DataSource = null;
            GridNumber.Rows.Clear();
            GridNumber.Columns.Clear();

            DataGridViewTextBoxColumn ColMob = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ColName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ColCode = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ColFactorCount = new DataGridViewTextBoxColumn();


            ColMob.HeaderText = "موبایل";
            ColMob.Name = "Column1";

            ColName.HeaderText = "نام";
            ColName.Name = "Column2";
            ColName.Width = 200;

            ColCode.HeaderText = "کد";
            ColCode.Name = "Column3";
            ColCode.Width = 50;

            // This column is headed as the quota but receives the counted invoices, not
            // txtDarajeh.
            ColFactorCount.HeaderText = "حدنصاب";
            ColFactorCount.Name = "Column4";
            ColFactorCount.Width = 60;

            GridNumber.Columns.AddRange(new DataGridViewColumn[] { ColMob, ColName, ColCode, ColFactorCount });



            try
            {
                string StrSql = "Select IdMoshtarek, Mobile, CodeMoshtarek, NameMoshtarek, " +
                                "txtDarajeh From tbl_Moshtarek " +
                                " Where txtDarajeh > 0 And IsRaked = 0 And Mobile <> '' Order By CodeMoshtarek";
                // Invoices are counted over the last txthadeNesab days up to today.
                DateTime d = DateTime.Today.AddDays(-Convert.ToInt32(txthadeNesab.Text));
                // DateAz is the window start as a Persian date string, and DateTa is today in the
                // same format, so BETWEEN includes both end days. txthadeNesab must hold an
                // integer, because Convert.ToInt32 throws FormatException for other text and only
                // SqlException is caught.
                string DateAz = DatePersianToday.MiladiToSamsi(d.Year, d.Month, d.Day, 1);
                string DateTa = DatePersianToday.DateSabtData();


                using (smbconn = new SqlConnection(VarPublic.StrConnection))
                {
                    smbconn.Open();
                    using (SqlCommand cmd = new SqlCommand(StrSql, smbconn))
                    {
                        smbrdrMoshtarek = cmd.ExecuteReader();

                        while (smbrdrMoshtarek.Read())
                        {
                            // Runs one count query per customer, binding the customer code as a
                            // double. For example, with a txtDarajeh of 5, a customer with 3
                            // invoices in the window is listed with 3. One with 5 invoices is not
                            // listed.
                            StrSql = "SELECT COUNT(txtNumFactor) AS CountFactor FROM tbl_FactorPeyk  WHERE(txtDateFactor BETWEEN @DateAz AND @DateTa) And txtCode = @Code";
                            using (SqlCommand cmdFactorPeyk = new SqlCommand(StrSql, smbconn))
                            {
                                cmdFactorPeyk.Parameters.AddWithValue("@Code", Convert.ToDouble(smbrdrMoshtarek["CodeMoshtarek"]));
                                cmdFactorPeyk.Parameters.AddWithValue("@DateAz", DateAz);
                                cmdFactorPeyk.Parameters.AddWithValue("@DateTa", DateTa);
                                smbrdrfactorpeyk = cmdFactorPeyk.ExecuteReader();
                                while (smbrdrfactorpeyk.Read())
                                {
                                    if (Convert.ToInt32(smbrdrfactorpeyk["CountFactor"]) < Convert.ToInt32(smbrdrMoshtarek["txtDarajeh"]))
                                    {
                                        string[] str = { smbrdrMoshtarek["Mobile"].ToString(),
                                                         smbrdrMoshtarek["NameMoshtarek"].ToString(),
                                                         smbrdrMoshtarek["CodeMoshtarek"].ToString(),
                                                         smbrdrfactorpeyk["CountFactor"].ToString()};
                                        GridNumber.Rows.Add(str);
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (SqlException ex)
            {
                // SQL errors are shown in a message box, and any rows already added stay in the
                // grid.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success and after a caught SqlException alike, closing the connection
                // and whichever readers were opened.
                if (smbconn != null)
                    smbconn.Close();
                if (smbrdrMoshtarek != null)
                    smbrdrMoshtarek.Close();
                if (smbrdrfactorpeyk != null)
                    smbrdrfactorpeyk.Close();
            }

        }



        /// <summary>
        /// Customers marked IsRaked or IsBad are excluded. The mobile is not filtered here, so
        /// empty or malformed numbers are dropped later by the length and prefix checks in
        /// SendSmsInDataBase.
        /// </summary>
        private void BirthDay()
        {
            if (GridNumber.DataSource != null)
                GridNumber.DataSource = null;
            while (GridNumber.Columns.Count > 0)
            {
                GridNumber.Columns.RemoveAt(0);
            }
            GridNumber.Rows.Clear();
            GridNumber.Refresh();


            SqlConnection Ckh = new SqlConnection();
            Ckh.ConnectionString = VarPublic.StrConnection;
            Ckh.Open();
            SqlCommand Cmd = new SqlCommand();

            string strSql = "";
            string StrMonth = VarPublic.Mid(DatePersianToday.DateSabtData(), 5, 2);
            string StrDay = VarPublic.Right(DatePersianToday.DateSabtData(), 2);

            // The selected columns put Mobile at index 1, CodeMoshtarek at 2 and NameMoshtarek at
            // 3, matching the positions SendSmsInDataBase reads.
            strSql = "Select IdMoshtarek, Mobile, CodeMoshtarek, NameMoshtarek, DateEshterak, DateTavolad " +
                      " from tbl_Moshtarek Where DateTavolad Like @DateTavolad And IsRaked = 0 And IsBad = 0";


            Cmd = new SqlCommand(strSql, Ckh);
            // Matches any year with today's month and day. For example, if StrMonth is "03" and StrDay is
            // "10", the pattern "%/03/10" matches "1385/03/10". This uses today's date, not
            // txtDateErsal.
            Cmd.Parameters.AddWithValue("@DateTavolad", "%/" + StrMonth + "/" + StrDay);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable Dt = new DataTable();
            da.SelectCommand = Cmd;
            da.Fill(Dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = Dt;
            GridNumber.DataSource = bs;


            GridNumber.Columns["IdMoshtarek"].Visible = false;
            GridNumber.Columns["CodeMoshtarek"].Visible = false;
            GridNumber.Columns["NameMoshtarek"].Visible = false;
            GridNumber.Columns["DateEshterak"].Visible = false;
            GridNumber.Columns["DateTavolad"].Visible = false;
            GridNumber.Columns["Mobile"].HeaderText = "شماره موبایل";
            GridNumber.Columns["Mobile"].Width = 150;

            lblTedad.Text = "تعداد شماره های لیست: " + GridNumber.RowCount.ToString() + " عدد";

            // Makes the default send range cover all of today's birthday rows.
            txtEnd.Text = GridNumber.RowCount.ToString();

            Ckh.Close();

        }


        /// <summary>
        /// Chooses the invoice table by VarPublic.StrSoftName: "RES" reads Res_Sefaresh and "KHOSH"
        /// reads Laundry_Factor, while any other value leaves the grid untouched. Both queries
        /// match the date in txtDateErsal exactly and skip cancelled or deleted invoices. Both keep
        /// mobile, code and name at indexes 1, 2 and 3. A customer with several invoices that day
        /// appears once per invoice.
        /// </summary>
        private void KharidToday()
        {
            
            if (VarPublic.StrSoftName == "RES")
            {
                if (GridNumber.DataSource != null)
                    GridNumber.DataSource = null;
                while (GridNumber.Columns.Count > 0)
                {
                    GridNumber.Columns.RemoveAt(0);
                }
                GridNumber.Rows.Clear();
                GridNumber.Refresh();


                SqlConnection Ckh = new SqlConnection();
                Ckh.ConnectionString = VarPublic.StrConnection;
                Ckh.Open();
                SqlCommand Cmd = new SqlCommand();

                string strSql = "";

                strSql = "Select IdSefaresh, MobileMoshtari, CodeMoshtari, NameMoshtari, DateFactor, TimeFactor from Res_Sefaresh Where DateFactor = @DateFactor And MobileMoshtari <> ''  And FlagCancel = 0";
                Cmd = new SqlCommand(strSql, Ckh);
                Cmd.Parameters.AddWithValue("@DateFactor", txtDateErsal.Text);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable Dt = new DataTable();
                da.SelectCommand = Cmd;
                da.Fill(Dt);
                BindingSource bs = new BindingSource();
                bs.DataSource = Dt;
                GridNumber.DataSource = bs;


                GridNumber.Columns["IdSefaresh"].Visible = false;
                GridNumber.Columns["CodeMoshtari"].Visible = false;
                GridNumber.Columns["NameMoshtari"].Visible = false;
                GridNumber.Columns["DateFactor"].Visible = false;
                GridNumber.Columns["TimeFactor"].Visible = false;
                GridNumber.Columns["MobileMoshtari"].HeaderText = "شماره موبایل";
                GridNumber.Columns["MobileMoshtari"].Width = 150;

                lblTedad.Text = "تعداد شماره های لیست: " + GridNumber.RowCount.ToString() + " عدد";

                txtEnd.Text = GridNumber.RowCount.ToString();

                Ckh.Close();

            }


            if (VarPublic.StrSoftName == "KHOSH")
            {
                if (GridNumber.DataSource != null)
                    GridNumber.DataSource = null;
                while (GridNumber.Columns.Count > 0)
                {
                    GridNumber.Columns.RemoveAt(0);
                }
                GridNumber.Rows.Clear();
                GridNumber.Refresh();


                SqlConnection Ckh = new SqlConnection();
                Ckh.ConnectionString = VarPublic.StrConnection;
                Ckh.Open();
                SqlCommand Cmd = new SqlCommand();

                string strSql = "";

                strSql = "Select FactorID, CustomerMobile, CustomerCode, CustomerName, FactorDate, FactorTime from Laundry_Factor Where FactorDate = @FactorDate And CustomerMobile <> ''  And FlagDel = 0";
                Cmd = new SqlCommand(strSql, Ckh);
                Cmd.Parameters.AddWithValue("@FactorDate", txtDateErsal.Text);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable Dt = new DataTable();
                da.SelectCommand = Cmd;
                da.Fill(Dt);
                BindingSource bs = new BindingSource();
                bs.DataSource = Dt;
                GridNumber.DataSource = bs;


                GridNumber.Columns["FactorID"].Visible = false;
                GridNumber.Columns["CustomerCode"].Visible = false;
                GridNumber.Columns["CustomerName"].Visible = false;
                GridNumber.Columns["FactorDate"].Visible = false;
                GridNumber.Columns["FactorTime"].Visible = false;
                GridNumber.Columns["CustomerMobile"].HeaderText = "شماره موبایل";
                GridNumber.Columns["CustomerMobile"].Width = 150;

                lblTedad.Text = "تعداد شماره های لیست: " + GridNumber.RowCount.ToString() + " عدد";

                txtEnd.Text = GridNumber.RowCount.ToString();

                Ckh.Close();

            }
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            SendSmsInDataBase();
        }

        /// <summary>
        /// Message text is required except for reservations, which build their own text for each
        /// row. Rows are numbered from 1, and only rows from txtStart to txtEnd inclusive are
        /// queued. The counter advances for every row, including rows later skipped for a bad
        /// number, so the range always refers to grid positions. For example, start 11 and end 20
        /// covers the second block of ten rows.
        /// </summary>
        private void SendSmsInDataBase()
        {

            if (optRezerv.Checked == false && txtSmsGroup.Text == "")
            {
                FrmMessage fmsg = new FrmMessage();
                fmsg.lblMessage.Text = "متن پیامک ارسالی را مشخص نمایید";
                fmsg.picAlarm.Visible = true;
                fmsg.btnOk.Visible = true;
                fmsg.ShowDialog();
                return;
            }


            if (GridNumber.RowCount > 0)
            {
                string strMobileNo = "";
                string strMessage = "";
                string txtName = "";
                string txtCode = "";
                int intRowCount = 0;
                foreach (DataGridViewRow Dr in GridNumber.Rows)
                {
                    intRowCount++;
                    if (intRowCount >= Convert.ToInt32(txtStart.Text) && intRowCount <= Convert.ToInt32(txtEnd.Text))
                    {
                        // The quota list uses its own unbound column layout. Every other list is
                        // bound from a query whose first column is an id.
                        if (optHadeNesabFactor.Checked)
                        {
                            strMobileNo = Dr.Cells[0].Value.ToString();
                            txtName = Dr.Cells[1].Value.ToString();
                            txtCode = Dr.Cells[2].Value.ToString();
                        }
                        else
                        {
                            strMobileNo = Dr.Cells[1].Value.ToString();
                            txtName = Dr.Cells[3].Value.ToString();
                            txtCode = Dr.Cells[2].Value.ToString();
                        }
                            
                        
                        // Accepts 10 or 11 characters, and a 10-character number gets a leading
                        // zero, so "9121234567" becomes "09121234567". After that, only numbers
                        // beginning with "09" are queued, and the others are skipped without
                        // notice.
                        if (strMobileNo.Length == 11 || strMobileNo.Length == 10)
                        {
                            if (strMobileNo.Length == 10)
                            {
                                strMobileNo = "0" + strMobileNo;
                            }
                            if (VarPublic.Left(strMobileNo, 2) == "09")
                            {
                                if (optRezerv.Checked == true)
                                {
                                    // The reservation text reads hidden columns by name, so it
                                    // only works while the grid holds the reservation query's
                                    // columns.
                                    strMessage = "مشتری گرامی " + Dr.Cells["RezerNameM"].Value.ToString() + ", نوبت شما مورخ " + Dr.Cells["RezervDate"].Value.ToString() + " ساعت " + Dr.Cells["RezervTime"].Value.ToString() + " می باشد.";
                                }
                                else
                                {
                                    strMessage = txtSmsGroup.Text;
                                }

                                string[] NameParam = { "" };
                                // Queues one row at a time with the normalized mobile, the text,
                                // the row's name and code, and the fixed value 5.
                                InsertSms.InsertSmsSql(strMobileNo, strMessage, true, txtName, txtCode, 5, "",NameParam);
                            }
                        }
                    }
                }
                // Shown after the loop even when no row fell in range or passed the number checks.
                FrmMessage fmsg = new FrmMessage();
                fmsg.lblMessage.Text = "ارسال شماره ها با موفقیت به پایان رسید";
                fmsg.picAlarm.Visible = true;
                fmsg.btnOk.Visible = true;
                fmsg.ShowDialog();

            }
            else
            {
                FrmMessage fmsg = new FrmMessage();
                fmsg.lblMessage.Text = "هیچ شماره موبایلی برای ارسال وجود ندارد";
                fmsg.imgEkhtar.Visible = true;
                fmsg.btnOk.Visible = true;
                fmsg.ShowDialog();

            }
        }

        private void optKharodToday_CheckedChanged(object sender, EventArgs e)
        {
            // The date must be set before PerformClick, because KharidToday reads
            // txtDateErsal.Text. This handler also fires when the option is unchecked. The refresh
            // then skips the purchase block because it tests Checked.
            txtDateErsal.Text = DatePersianToday.DateSabtData();

            btnRefresh.PerformClick();
        }

        private void txtSmsGroup_TextChanged(object sender, EventArgs e)
        {
            // Shows the current length out of 500, so 120 characters gives "120\500". Nothing here
            // limits longer text.
            lblCount.Text = txtSmsGroup.TextLength.ToString()+ @"\500";
        }

        private void btnSaveSMS_Click(object sender, EventArgs e)
        {
            // StrSelect06 is shared static state through which the chosen text comes back from
            // FrmSentences. Because it is cleared first, txtSmsGroup is emptied if the dialog
            // leaves it unset.
            VarPublic.StrSelect06 = "";
            FrmSentences FSentences = new FrmSentences();
            FSentences.ShowDialog();

            txtSmsGroup.Text = VarPublic.StrSelect06;
        }



        private void btnRunApp_Click(object sender, EventArgs e)
        {
            // Only starts the external sending step. The rows queued by btnSendSMS are not touched
            // here.
            InsertSms.CallAppSMS();
        }

        private void FrmSmsDoreh_Load(object sender, EventArgs e)
        {
        // Options that are disabled in the designer are enabled by product: "KHOSH" enables
        // optMoshtariFactorBaz, and "PAYK" enables the quota option together with its day count
        // box.
        if (VarPublic.StrSoftName == "KHOSH")
            optMoshtariFactorBaz.Enabled = true;

        if (VarPublic.StrSoftName == "PAYK")
            {
                optHadeNesabFactor.Enabled = true;
                txthadeNesab.Enabled = true;
            }
        }

        private void optMoshtariFactorBaz_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optTavalod_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads through PerformClick so the grid follows the newly selected option. When the
            // option is unchecked, the refresh skips its block.
            btnRefresh.PerformClick();
        }

        private void optHadeNesabFactor_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the quota list with the current day count. Changing txthadeNesab later needs
            // a manual refresh.
            btnRefresh.PerformClick();
        }
    }
}
