/*
 * Event handlers and lookup helpers for frmSabtPeyk, which enters and edits tbl_FactorPeyk
 * invoices. Focus handlers bring the matching tab page forward, and most Return handlers move to
 * the next field with a simulated TAB. The lookup methods query SQL Server through
 * VarPublic.StrConnection, either copying one row into text boxes or binding a DataTable to a grid
 * through a BindingSource. frmSabtPeyk_Load either reopens one existing invoice (IdRecordSelected,
 * then RsToText) or fills the lookup grids, starts the timers and prepares a blank invoice. While
 * FlagWriteRecInBox is set, the Fill methods for customers, drivers and routes return without
 * querying.
 */
using System;
using System.Data;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using MahakScale;
using System.IO.Ports;
using System.Net.Http;
using System.Management;
using PosBankLib;
using System.ServiceProcess;
using Jil;
using System.Xml.Serialization;


namespace BrameZa
{
    public partial class frmSabtPeyk : Form
    {
        /// <summary>
        /// Selects tab page 1, then calls Focus so that txtName still holds the input focus once
        /// the tab has changed.
        /// </summary>
        private void txtName_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(1);
            txtName.Focus();
        }

        /// <summary>
        /// Selects tab page 1, the same page that txtName and txtTel select, without forcing focus
        /// back.
        /// </summary>
        private void txtAddress_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(1);
        }

        private void txtTel_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(1);
        }

        /// <summary>
        /// On Return, loads the invoice whose number is typed here. Convert.ToInt32 throws
        /// FormatException on empty or non-numeric text, and the handler below catches only
        /// SqlException.
        /// </summary>
        private void txtNumFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int iCode;
                iCode = Convert.ToInt32(txtNumFactor.Text);
                SqlConnection conPublic = null;
                SqlDataReader rsdb = null;
                // Only invoices that are not cancelled (FlagCancel = 0) and belong to
                // VarPublic.SaleMali can match. The number has already been parsed to an int, so
                // only digits reach the SQL text.
                string vlSql = "Select * From tbl_FactorPeyk Where FlagCancel = 0 And txtNumFactor = " + iCode.ToString() + " And SaleMali = " + VarPublic.SaleMali.ToString();
                try
                {
                    using (conPublic = new SqlConnection(VarPublic.StrConnection))
                    {
                        conPublic.Open();
                        using (SqlCommand objSQl = new SqlCommand(vlSql, conPublic))
                        {
                            rsdb = objSQl.ExecuteReader();
                            if (rsdb.HasRows)
                            {
                                // Each matching row overwrites IdRecordSelected and calls
                                // RsToText, so with duplicate numbers the last row read is the one
                                // left on screen. FlagNewFactor is cleared here and set back to
                                // true by btnNew_Click.
                                while (rsdb.Read())
                                {
                                    IdRecordSelected = Convert.ToInt32(rsdb["IdfactorPeyk"]);
                                    FlagNewFactor = false;
                                    RsToText();
                                }
                            }
                            else
                            {
                                // No match shows a modal FrmMessage. The return skips the TAB
                                // below, so focus stays in the number box; the finally block still
                                // runs.
                                FrmMessage fm = new FrmMessage();
                                fm.lblMessage.Text = "شماره فاکتور انتخابی یافت نشد";
                                fm.picAlarm.Visible = true;
                                fm.btnOk.Visible = true;
                                fm.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The using block has already disposed the connection, so this Close and the
                    // reader Close only matter when an exception left them open.
                    if (conPublic != null)
                    {
                        conPublic.Close();
                    }
                    if (rsdb != null)
                    {
                        rsdb.Close();
                    }
                }
                // Runs after a successful load and also after a SqlException has been shown,
                // moving focus to the next control in tab order.
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// F7 writes today's date, converted by DatePersianToday.MiladiToSamsi, into the date box.
        /// Return advances to the next field.
        /// </summary>
        private void txtDateFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                txtDateFactor.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            }
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        private void txtHourFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// Loads one driver from tbl_Driver by the code in txtCodePeyk into the driver fields.
        /// Name, phone, Sadereh, father's name, national code and card number are cleared first, so
        /// an unknown code leaves them blank. txtPathSound, txtDarsadDriver and txtPelak are not
        /// cleared and keep their earlier values when no row matches. Convert.ToInt32 throws on
        /// empty or non-numeric text.
        /// </summary>
        private void FindPaykDesc()
        {
            SqlConnection conPublic = null;
            SqlDataReader rsdb = null;
            int iCodePeyk;
            iCodePeyk = Convert.ToInt32(txtCodePeyk.Text);
            string vlSql = "Select * From tbl_Driver Where CodeDriver = " + iCodePeyk.ToString();
            try
            {
                using (conPublic = new SqlConnection(VarPublic.StrConnection))
                {
                    conPublic.Open();
                    using (SqlCommand objSQl = new SqlCommand(vlSql, conPublic))
                    {
                        rsdb = objSQl.ExecuteReader();
                        txtNamePeyk.Text = "";
                        txtTelPeyk.Text = "";
                        txtSadereh.Clear();
                        txtNamePedar.Clear();
                        txtCodeMelli.Clear();
                        txtNumberKartBank.Clear();

                        while (rsdb.Read())
                        {
                            txtNamePeyk.Text = rsdb["NameDriver"].ToString();
                            txtTelPeyk.Text = rsdb["MobileDriver"].ToString();
                            txtPathSound.Text = rsdb["PathSound"].ToString();
                            txtSadereh.Text = rsdb["txtSadereh"].ToString();
                            txtNamePedar.Text = rsdb["txtNameFater"].ToString();
                            txtCodeMelli.Text = rsdb["CodeMelliDriver"].ToString();
                            txtNumberKartBank.Text = rsdb["NumberKartBank"].ToString();
                            // A database NULL arrives as DBNull.Value, which is not null, so these
                            // assignments run for every row read. Convert.ToString turns DBNull
                            // into an empty string.
                            if (rsdb["DarsadDriver"] != null) txtDarsadDriver.Text = Convert.ToString(rsdb["DarsadDriver"]);
                            if (rsdb["PelakCar"] != null) txtPelak.Text = Convert.ToString(rsdb["PelakCar"]);
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conPublic != null)
                {
                    conPublic.Close();
                }
                if (rsdb != null)
                {
                    rsdb.Close();
                }
            }
        }
        /// <summary>
        /// On Return, fills the driver fields and then jumps straight to txtNameMasir, skipping the
        /// driver name and phone boxes.
        /// </summary>
        private void txtCodePeyk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FindPaykDesc();
                txtNameMasir.Focus();
            }
        }

        private void txtNamePeyk_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Return from the driver phone also goes straight to the route name box.
        /// </summary>
        private void txtTelPeyk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtNameMasir.Focus();
        }
        /// <summary>
        /// On Return, loads a route from tbl_masir by code. The price copied into txtCurAsli
        /// depends on the radio buttons: opt01 uses CurMasir, opt02 uses CurVizheh, and otherwise
        /// CurArzan is used.
        /// </summary>
        private void txtCodeMasir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SqlConnection conPublic = null;
                SqlDataReader rsdb = null;
                int iCode = Convert.ToInt32(txtCodeMasir.Text);
                string vlSql = "Select * From tbl_masir where CodeMasir = " + iCode.ToString();
                try
                {
                    using (conPublic = new SqlConnection(VarPublic.StrConnection))
                    {
                        conPublic.Open();
                        using (SqlCommand objSQl = new SqlCommand(vlSql, conPublic))
                        {
                            // Both boxes are cleared before reading, so an unknown code leaves the
                            // name and the code empty while txtCurAsli keeps its previous value.
                            txtNameMasir.Text = "";
                            txtCodeMasir.Text = "";
                            rsdb = objSQl.ExecuteReader();
                            while (rsdb.Read())
                            {
                                txtNameMasir.Text = rsdb["txtName"].ToString();
                                txtCodeMasir.Text = rsdb["CodeMasir"].ToString();
                                if (opt01.Checked) txtCurAsli.Text = rsdb["CurMasir"].ToString();
                                else if (opt02.Checked) txtCurAsli.Text = rsdb["CurVizheh"].ToString();
                                else txtCurAsli.Text = rsdb["CurArzan"].ToString();
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (conPublic != null)
                    {
                        conPublic.Close();
                    }
                    if (rsdb != null)
                    {
                        rsdb.Close();
                    }
                }
                // SumFactor recomputes the totals even when the lookup failed or threw, and then
                // focus moves to the base price.
                SumFactor();
                txtCurAsli.Focus();
            }


        }
        /// <summary>
        /// On Return, takes the route from the current row of GridMasir instead of querying the
        /// database. Handled and SuppressKeyPress stop the Return key from reaching the text box
        /// itself.
        /// </summary>
        private void txtNameMasir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // While this flag is true, FillMoshtarek, FillDriver and FillMasir return without
                // querying, so writing into the boxes below cannot rebind the grid being read.
                FlagWriteRecInBox = true;
                if (GridMasir.RowCount > 0)
                {
                    // Cells 1 and 2 are the code and name columns that FillMasir exposes. The
                    // price is read by column name, using the same radio-button choice as
                    // txtCodeMasir_KeyDown.
                    txtCodeMasir.Text = GridMasir.CurrentRow.Cells[1].Value.ToString();
                    txtNameMasir.Text = GridMasir.CurrentRow.Cells[2].Value.ToString();
                    if (opt01.Checked) txtCurAsli.Text = GridMasir.CurrentRow.Cells["CurMasir"].Value.ToString();
                    else if (opt02.Checked) txtCurAsli.Text = GridMasir.CurrentRow.Cells["CurVizheh"].Value.ToString();
                    else txtCurAsli.Text = GridMasir.CurrentRow.Cells["CurArzan"].Value.ToString();
                    SumFactor();
                }
                else
                {
                    // An empty grid gives code and price "0", so SumFactor still works on numeric
                    // text.
                    txtCodeMasir.Text = "0";
                    txtCurAsli.Text = "0";
                    SumFactor();
                }
                // Cleared again so that later text changes can refill the lookup grids.
                FlagWriteRecInBox = false;
                txtCurAsli.Focus();
            }
        }
        private void txtTypeBasteh_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Return advances to the next field, as the other price and description boxes below do.
        /// </summary>
        private void txtCurAsli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        private void txtCurEzafeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        private void txtCurBargasht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        private void txtCurStop_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Return here jumps directly to txtCurBimeh instead of the next control in tab order.
        /// </summary>
        private void txtCurOther_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtCurBimeh.Focus();
        }
        private void txtDescOther_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        private void txtCurSum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// The driver phone box and btnSelectPeyk both bring tab page 2 forward.
        /// </summary>
        private void txtTelPeyk_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(2);

        }
        private void btnSelectPeyk_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(2);
        }

        /// <summary>
        /// Brings forward tab page 3, the route-selection page.
        /// </summary>
        private void btnSelectMasir_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(3);
        }

        /// <summary>
        /// Brings forward tab page 1, the same page the name, address and phone boxes select.
        /// </summary>
        private void btnSelectCompany_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(1);
        }
        /// <summary>
        /// Resets the form for a new invoice: BlankObject clears the fields, the four flags are
        /// reset, and today's converted date and the current time are filled in.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();
            FlagNewFactor = true;
            FlagPrint = false;
            FlagPrintForSave = false;
            FlagWriteRecInBox = false;

            txtDateFactor.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            // Hour and minute are zero-padded to two digits. For example, 9:05 becomes "09" + ":"
            // + "05" = "09:05".
            string vlHour = DateTime.Now.Hour.ToString();
            if (vlHour.Length == 1) vlHour = "0" + vlHour;
            txtHourFactor.Text = vlHour + ":";
            vlHour = DateTime.Now.Minute.ToString();
            if (vlHour.Length == 1) vlHour = "0" + vlHour;
            txtHourFactor.Text = txtHourFactor.Text + vlHour;
            txtCode.Focus();
        }
        private void FillItem()
        {

        }
        /// <summary>
        /// Reads form settings from tbl_SetPeykTaxi on the shared VarPublic.conPublic, which this
        /// method neither opens nor closes, so it must already be open. Each row overwrites the
        /// values, so the last row read wins. These values feed FlagRezerv, ZamanRezervView and the
        /// invoice-numbering fields.
        /// </summary>
        private void CallSetTaxiPayk()
        {
            SqlDataReader rs = null;
            try
            {
                string vlSql = "Select * From tbl_SetPeykTaxi";
                using (SqlCommand cmd = new SqlCommand(vlSql, VarPublic.conPublic))
                {
                    rs = cmd.ExecuteReader();
                    if (rs.HasRows)
                    {
                        while (rs.Read())
                        {
                            FlagRezerv = Convert.ToBoolean(rs["chkBallon"]);
                            ZamanRezervView = Convert.ToInt32(rs["txtTedadCaller"]);
                            StrTypeNumberFactor = rs["cmbDorehNumFactor"].ToString();
                            StartNumberFactor = Convert.ToInt32(rs["txtNumFactor"]);
                            // txtRound keeps its existing text when the setting is empty.
                            if (rs["txtRound"].ToString() != "") txtRound.Text = rs["txtRound"].ToString();

                        }
                    }
                    cmd.Dispose();
                }
            }
            catch (SqlException exsql)
            {
                // The SQL error code is shown in front of the message.
                MessageBox.Show(exsql.ErrorCode.ToString() + " " + exsql.Message);

            }
            finally
            {
                // Only the reader is closed here; the shared connection stays open for other
                // callers.
                if (rs != null)
                {
                    rs.Close();
                }
            }
        }
        /// <summary>
        /// Binds GridService to the invoices dated txtDateService whose FlagCancel is 0 or NULL,
        /// highest number first. A name matches as a substring of the customer name, address or
        /// txtNamePeyk. A nonzero Code replaces that filter entirely, because StrWhere is
        /// overwritten.
        /// </summary>
        private void FillPeyk(string StrName, int Code)
        {
            string StrSql = "";
            string StrWhere = "";
            if (StrName != "") StrWhere = " And (txtName Like N'%' + @Name + N'%' OR txtAddress Like N'%' + @Name + N'%' OR txtNamePeyk Like N'%' + @Name + N'%')";
            if (Code != 0) StrWhere = " And txtNumFactor = " + Code.ToString();
            StrSql = "Select * From tbl_FactorPeyk Where txtDateFactor = @DateService And (FlagCancel = 0 OR FlagCancel IS NULL) " + StrWhere + " Order By txtNumFactor Desc";
            var Sqlcoon = new System.Data.SqlClient.SqlConnection();
            Sqlcoon.ConnectionString = VarPublic.StrConnection;
            Sqlcoon.Open();
            var Sqlcomd = new SqlCommand();
            Sqlcomd = new SqlCommand(StrSql, Sqlcoon);
            // Both parameters are always added, even when StrWhere does not use @Name.
            Sqlcomd.Parameters.AddWithValue("@DateService", txtDateService.Text ?? "");
            Sqlcomd.Parameters.AddWithValue("@Name", StrName ?? "");
            var mysqlda = new SqlDataAdapter();
            DataTable mytable = new DataTable();
            mysqlda.SelectCommand = Sqlcomd;
            mysqlda.Fill(mytable);
            BindingSource binding1 = new BindingSource();
            binding1.DataSource = mytable;
            GridService.DataSource = binding1;
            // Columns are hidden by position from the Select * column order. Only positions 1, 3,
            // 5, 10, 13 and 21 stay visible, plus IsPrint, which is shown again by name below.
            int col = GridService.ColumnCount;
            for (int i = 0; i < col; i++)
            {
                if (i != 1 && i != 3 && i != 5 && i != 10 && i != 13 && i != 21) GridService.Columns[i].Visible = false;
            }
            GridService.Columns["txtNumFactor"].HeaderText = "شماره";
            GridService.Columns["txtName"].HeaderText = "مشتری";
            GridService.Columns["txtNamePeyk"].HeaderText = "پیک";
            GridService.Columns["txtNameMasir"].HeaderText = "مقصد";
            GridService.Columns["txtCurSum"].HeaderText = "قیمت";
            GridService.Columns["txtHourFactor"].HeaderText = "ساعت";
            GridService.Columns["IsPrint"].HeaderText = "چاپ";
            GridService.Columns["IsPrint"].Width = 30;
            GridService.Columns["IsPrint"].Visible = true;

            GridService.Columns["txtNumFactor"].Width = 70;
            GridService.Columns["txtName"].Width = 150;
            GridService.Columns["txtNamePeyk"].Width = 110;
            GridService.Columns["txtNameMasir"].Width = 120;
            GridService.Columns["txtCurSum"].Width = 100;
            GridService.Columns["txtHourFactor"].Width = 80;
            // N0 formats the price with group separators and no decimals.
            GridService.Columns["txtCurSum"].DefaultCellStyle.Format = "N0";
            // DisplayIndex changes only the on-screen order of the columns, not the Columns
            // indexes used above.
            GridService.Columns["IsPrint"].DisplayIndex = 1;
            GridService.Columns["txtNumFactor"].DisplayIndex = 2;
            GridService.Columns["txtName"].DisplayIndex = 3;
            GridService.Columns["txtNamePeyk"].DisplayIndex = 4;
            GridService.Columns["txtNameMasir"].DisplayIndex = 5;
            GridService.Columns["txtCurSum"].DisplayIndex = 6;
            GridService.Columns["txtHourFactor"].DisplayIndex = 7;
            // An IsPrint value of DBNull is turned into false, and every unprinted row is painted
            // LightPink so that it stands out in the list.
            foreach (DataGridViewRow rec in GridService.Rows)
            {
                if (DBNull.Value.Equals(rec.Cells["IsPrint"].Value)) rec.Cells["IsPrint"].Value = false;
                if (!Convert.ToBoolean(rec.Cells["IsPrint"].Value))
                {
                    rec.DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
            

            Sqlcoon.Close();
        }
        /// <summary>
        /// Binds GridAshkhas to tbl_Moshtarek, filtered by a substring of NameMoshtarek or by an
        /// exact CodeMoshtarek; a nonzero code wins over the name. It returns at once while
        /// FlagWriteRecInBox is set.
        /// </summary>
        private void FillMoshtarek(string StrName, int Code)
        {
            if (FlagWriteRecInBox) return;
            string StrSql = "";
            string StrWhere = "";
            if (StrName != "") StrWhere = " Where NameMoshtarek Like N'%' + @Name + N'%'";
            if (Code != 0) StrWhere = " Where CodeMoshtarek = " + Code.ToString();
            StrSql = "Select * From tbl_Moshtarek " + StrWhere + " Order By CodeMoshtarek";
            var Sqlcoon = new System.Data.SqlClient.SqlConnection();
            Sqlcoon.ConnectionString = VarPublic.StrConnection;
            Sqlcoon.Open();
            var Sqlcomd = new SqlCommand();
            Sqlcomd = new SqlCommand(StrSql, Sqlcoon);
            Sqlcomd.Parameters.AddWithValue("@Name", StrName ?? "");
            var mysqlda = new SqlDataAdapter();
            DataTable mytable = new DataTable();
            mysqlda.SelectCommand = Sqlcomd;
            mysqlda.Fill(mytable);
            BindingSource binding1 = new BindingSource();
            binding1.DataSource = mytable;
            GridAshkhas.DataSource = binding1;
            int col = GridAshkhas.ColumnCount;
            for (int i = 0; i < col; i++)
            {
                // Only columns 2 to 6 stay visible; they get the headers and widths set below.
                if (i != 2 && i != 3 && i != 4 && i != 5 && i != 6) GridAshkhas.Columns[i].Visible = false;
            }
            GridAshkhas.Columns[2].HeaderText = "کد";
            GridAshkhas.Columns[3].HeaderText = "نام";
            GridAshkhas.Columns[4].HeaderText = "تلفن";
            GridAshkhas.Columns[5].HeaderText = "موبایل";
            GridAshkhas.Columns[6].HeaderText = "آدرس";
            GridAshkhas.Columns[2].Width = 80;
            GridAshkhas.Columns[3].Width = 200;
            GridAshkhas.Columns[4].Width = 100;
            GridAshkhas.Columns[5].Width = 100;
            GridAshkhas.Columns[6].Width = 300;

            Sqlcoon.Close();
        }
        /// <summary>
        /// Binds GridPeyk to drivers with chkRaked = 0, filtered by a substring of NameDriver or by
        /// an exact code; a nonzero code wins over the name. It is skipped while FlagWriteRecInBox
        /// is set.
        /// </summary>
        private void FillDriver(string StrName, int CodeDriver)
        {
            if (FlagWriteRecInBox) return;
            string StrSql = "";
            string StrWhere = "";
            if (StrName != "") StrWhere = " And NameDriver Like N'%' + @Name + N'%'";
            if (CodeDriver != 0) StrWhere = " And CodeDriver = " + CodeDriver.ToString();

            StrSql = "Select * From tbl_Driver Where chkRaked = 0 " + StrWhere + " Order By CodeDriver";
            var Sqlcoon = new System.Data.SqlClient.SqlConnection();
            Sqlcoon.ConnectionString = VarPublic.StrConnection;
            Sqlcoon.Open();
            var Sqlcomd = new SqlCommand();
            Sqlcomd = new SqlCommand(StrSql, Sqlcoon);
            Sqlcomd.Parameters.AddWithValue("@Name", StrName ?? "");
            var mysqlda = new SqlDataAdapter();
            DataTable mytable = new DataTable();
            mysqlda.SelectCommand = Sqlcomd;
            mysqlda.Fill(mytable);
            BindingSource binding1 = new BindingSource();
            binding1.DataSource = mytable;
            GridPeyk.DataSource = binding1;
            int col = GridPeyk.ColumnCount;
            for (int i = 0; i < col; i++)
            {
                if (i != 1 && i != 2 && i != 6) GridPeyk.Columns[i].Visible = false;
            }
            GridPeyk.Columns[1].HeaderText = "کد";
            GridPeyk.Columns[2].HeaderText = "نام ";
            GridPeyk.Columns[6].HeaderText = "موبایل";
            GridPeyk.Columns[1].Width = 100;
            GridPeyk.Columns[2].Width = 250;
            GridPeyk.Columns[6].Width = 120;
            Sqlcoon.Close();
        }
        /// <summary>
        /// Binds GridPaykTotal to the active drivers (chkRaked = 0) that are not already listed in
        /// GridNobat. This method does not check FlagWriteRecInBox.
        /// </summary>
        private void FillDriverListTotal()
        {
            string StrSql = "";
            string StrWhere = "";
            if (GridNobat.RowCount > 0)
            {
                foreach (DataGridViewRow RowGrid in GridNobat.Rows)
                {
                    // One exclusion is added per GridNobat row. For example, codes 3 and 7 give "
                    // And CodeDriver <> 3 And CodeDriver <> 7"; an empty GridNobat adds nothing.
                    StrWhere = StrWhere + " And CodeDriver <> " + Convert.ToInt32(RowGrid.Cells["CodeDriver"].Value).ToString();
                }
            }

            StrSql = "Select * From tbl_Driver Where chkRaked = 0 " + StrWhere + " Order By CodeDriver";
            var Sqlcoon = new System.Data.SqlClient.SqlConnection();
            Sqlcoon.ConnectionString = VarPublic.StrConnection;
            Sqlcoon.Open();
            var Sqlcomd = new SqlCommand();
            Sqlcomd = new SqlCommand(StrSql, Sqlcoon);
            var mysqlda = new SqlDataAdapter();
            DataTable mytable = new DataTable();
            mysqlda.SelectCommand = Sqlcomd;
            mysqlda.Fill(mytable);
            BindingSource binding1 = new BindingSource();
            binding1.DataSource = mytable;
            GridPaykTotal.DataSource = binding1;
            int col = GridPaykTotal.ColumnCount;
            for (int i = 0; i < col; i++)
            {
                if (i != 1 && i != 2 && i != 6) GridPaykTotal.Columns[i].Visible = false;
            }
            GridPaykTotal.Columns[1].HeaderText = "کد";
            GridPaykTotal.Columns[2].HeaderText = "نام ";
            GridPaykTotal.Columns[6].HeaderText = "موبایل";
            GridPaykTotal.Columns[1].Width = 80;
            GridPaykTotal.Columns[2].Width = 150;
            GridPaykTotal.Columns[6].Width = 110;
            Sqlcoon.Close();
        }
        private void FillMasir(string StrName, int Code)
        {
            if (FlagWriteRecInBox) return;
            string StrSql = "";
            string StrWhere = "";
            if (StrName != "") StrWhere = " Where txtName Like @Name + N'%'";
            if (Code != 0) StrWhere = " Where CodeMasir = " + Code.ToString();
            StrSql = "Select * From tbl_Masir " + StrWhere + " Order By txtName";
            var Sqlcoon = new System.Data.SqlClient.SqlConnection();
            Sqlcoon.ConnectionString = VarPublic.StrConnection;
            Sqlcoon.Open();
            var Sqlcomd = new SqlCommand();
            Sqlcomd = new SqlCommand(StrSql, Sqlcoon);
            Sqlcomd.Parameters.AddWithValue("@Name", StrName ?? "");
            var mysqlda = new SqlDataAdapter();
            DataTable mytable = new DataTable();
            mysqlda.SelectCommand = Sqlcomd;
            mysqlda.Fill(mytable);
            BindingSource binding1 = new BindingSource();
            binding1.DataSource = mytable;
            GridMasir.DataSource = binding1;
            int col = GridMasir.ColumnCount;
            for (int i = 0; i < col; i++)
            {
                // Positions 1 and 2 hold the code and name; 3, 6 and 7 are the three price
                // columns, formatted N0 below.
                if (i != 1 && i != 2 && i != 3 && i != 6 && i != 7) GridMasir.Columns[i].Visible = false;
            }
            GridMasir.Columns[1].HeaderText = "کد";
            GridMasir.Columns[2].HeaderText = "مسیر";
            GridMasir.Columns[3].HeaderText = "قیمت عادی";
            GridMasir.Columns[6].HeaderText = "قیمت ویژه";
            GridMasir.Columns[7].HeaderText = "قیمت ارزان";
            GridMasir.Columns[1].Width = 80;
            GridMasir.Columns[2].Width = 200;
            GridMasir.Columns[3].Width = 100;
            GridMasir.Columns[6].Width = 100;
            GridMasir.Columns[7].Width = 100;
            GridMasir.Columns[3].DefaultCellStyle.Format = "N0";
            GridMasir.Columns[6].DefaultCellStyle.Format = "N0";
            GridMasir.Columns[7].DefaultCellStyle.Format = "N0";

            Sqlcoon.Close();
        }
        /// <summary>
        /// Binds GridAddress to the extra addresses in tbl_MoshtarekSubAddress for one customer id,
        /// showing only column 2.
        /// </summary>
        private void FillMoshtarekAddress(int IdMoshtarek)
        {
            string StrSql = "";
            StrSql = "Select * From tbl_MoshtarekSubAddress Where R_IdMoshtarek = " + IdMoshtarek.ToString();
            var Sqlcoon = new System.Data.SqlClient.SqlConnection();
            Sqlcoon.ConnectionString = VarPublic.StrConnection;
            Sqlcoon.Open();
            var Sqlcomd = new SqlCommand();
            Sqlcomd = new SqlCommand(StrSql, Sqlcoon);
            var mysqlda = new SqlDataAdapter();
            DataTable mytable = new DataTable();
            mysqlda.SelectCommand = Sqlcomd;
            mysqlda.Fill(mytable);
            BindingSource binding1 = new BindingSource();
            binding1.DataSource = mytable;
            GridAddress.DataSource = binding1;
            int col = GridAddress.ColumnCount;
            for (int i = 0; i < col; i++)
            {
                if (i != 2) GridAddress.Columns[i].Visible = false;
            }
            GridAddress.Columns[2].HeaderText = "مسیر";
            GridAddress.Columns[2].Width = 400;

            Sqlcoon.Close();
        }
        /// <summary>
        /// Adds up to VarPublic.TedadViewCall of today's tbl_CallerSave calls to GridCaller, newest
        /// IdCaller first. When chkOnlyCurrentUser is checked, only calls recorded by
        /// VarPublic.IdUser are included.
        /// </summary>
        private void ViewOldNumberCallerId()
        {
            SqlConnection conPublic = null;
            SqlDataReader rsdb = null;

            string StrSql = "";
            if (chkOnlyCurrentUser.Checked)
            {
                StrSql = "Select TOP(" + VarPublic.TedadViewCall.ToString() + ") * From tbl_CallerSave Where DateTamas ='" + DatePersianToday.DateSabtData() + "' And UserSabt = " + VarPublic.IdUser.ToString() + " Order By IdCaller Desc";
            }
            else
            {
                StrSql = "Select TOP(" + VarPublic.TedadViewCall.ToString() + ") * From tbl_CallerSave Where DateTamas ='" + DatePersianToday.DateSabtData() + "' Order By IdCaller Desc";
            }
            
            try
            {
                using (conPublic = new SqlConnection(VarPublic.StrConnection))
                {
                    conPublic.Open();

                    using (SqlCommand objSQl = new SqlCommand(StrSql, conPublic))
                    {
                        int x = 0;
                        rsdb = objSQl.ExecuteReader();
                        while (rsdb.Read())
                        {
                            // The array fills GridCaller's columns in order. Positions 4, 6 and 9
                            // are left as empty strings, so the grid needs at least 11 columns.
                            string[] Rec = new string[]{rsdb["IdCaller"].ToString(), rsdb["DateTamas"].ToString(), rsdb["TimeTamas"].ToString(), rsdb["LineNum"].ToString()
                        , "", rsdb["TelNumber"].ToString(), "",rsdb["CodeMoshtarek"].ToString(),rsdb["NameMoshtarek"].ToString(),""
                            ,rsdb["AddressMoshtarek"].ToString()};
                            // Inserting at an increasing x keeps the query order, newest first,
                            // and places these rows above any rows already in the grid. For
                            // example, rows A, B, C go to positions 0, 1, 2.
                            GridCaller.Rows.Insert(x, Rec);
                            x = x + 1;
                        }
                    }


                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conPublic != null)
                {
                    conPublic.Close();
                }
                if (rsdb != null)
                {
                    rsdb.Close();
                }
            }


        }
        /// <summary>
        /// Hides the helper boxes and loads the settings first, so that FlagRezerv is known before
        /// timerRezerv is set at the end.
        /// </summary>
        private void frmSabtPeyk_Load(object sender, EventArgs e)
        {

            txtAddDarsad.Visible = false;
            txtIdFactor.Visible = false;
            txtDarsadDriver.Visible = false;
            txtTakhfif.Visible = false;
            txtIdMoshtarek.Visible = false;
            txtRound.Visible = false;
            CallSetTaxiPayk();
            pnlAddress.Visible = false;
            txtIdMoshtarek.Visible = false;

            // When the form was opened from a report, it shows invoice VarPublic.IdFactor. The
            // flag is then cleared so the next open starts normally. In this mode the lookup grids
            // are not filled and neither timer is enabled here.
            if (VarPublic.FlagCallFormAzReport)
            {
                FlagNewFactor = false;
                IdRecordSelected = VarPublic.IdFactor;
                RsToText();
                txtCodePeyk.Focus();
                VarPublic.FlagCallFormAzReport = false;
            }
            else
            {
                txtDateService.Text = DatePersianToday.DateSabtData();
                CallertoolStripButton_Click(sender, e);
                FillItem();
                FillPeyk("", 0);
                FillMoshtarek("", 0);
                FillDriver("", 0);
                FillMasir("", 0);
                CallSettingSms();
                txtTedadView.Text = VarPublic.TedadViewCall.ToString();
                int TimeS = 1000;
                double TimeP;
                TimeP = Convert.ToDouble(cmbTimeCaller.Text);
                TimeP = TimeS * TimeP;
                timerCaller.Interval = Convert.ToInt32(TimeP);
                timerCaller.Enabled = true;
                // Earlier calls are loaded only when a positive count is configured.
                if (VarPublic.TedadViewCall > 0) ViewOldNumberCallerId();
                // Starts a blank invoice after all the lookup grids have been bound.
                btnNew_Click(sender, e);
                if (FlagRezerv) timerRezerv.Enabled = true;
                else timerRezerv.Enabled = false;
            }


        }
        /// <summary>
        /// The invoice number, date and hour boxes all bring tab page 0 forward.
        /// </summary>
        private void txtNumFactor_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
        }

        private void txtDateFactor_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
        }

        private void txtHourFactor_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
        }

        /// <summary>
        /// After focusing, the simulated Home then Shift+End selects the whole price, so the next
        /// keystrokes replace it.
        /// </summary>
        private void txtCurAsli_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtCurAsli.Focus();
            SendKeys.Send("{HOME}+{END}");
        }

        /// <summary>
        /// Each of these price and description handlers brings tab page 0 forward and re-asserts
        /// focus on its own box, without selecting the text.
        /// </summary>
        private void txtCurEzafeh_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtCurEzafeh.Focus();
        }
        private void txtCurBargasht_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtCurBargasht.Focus();
        }

        private void txtCurStop_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtCurStop.Focus();
        }

        private void txtCurOther_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtCurOther.Focus();
        }

        private void txtDescOther_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtDescOther.Focus();
        }

    }
}
