/*
 * Lists saved invoices, builds the current order in GridFactor, totals it and prints it through
 * Stimulsoft report templates picked from printer settings rows. FrmTablet_Load fills the area
 * buttons and the print-group combo from the database and then calls ViewFactor to show the
 * invoice list. AddRowGrid adds a new order line or merges it into an existing one, then calls
 * SumFactor, which writes the total into lblSumFactor. SendToPrinter reads the grid, lblSumFactor
 * and StrGroupChap, prints, and then resets the form through btnNew. VarPublic supplies the
 * connection string, user and working date, and FlagErrAction gates printing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace BrameZa
{
    public partial class FrmTablet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills GridViewFactor with the non-cancelled invoices for the working date in
        /// VarPublic.StrDateTasbit. The INNER JOIN with Res_SefareshSub sums CurMenuTotal per
        /// invoice, so an invoice with no line rows does not appear. Unless chkAllFactor is ticked,
        /// only the current user's invoices show, and chkMizBaz keeps only invoices with ChkTasvieh
        /// = 0. Newest date and number come first. Each grid column is then set up by its SELECT
        /// name, so renaming a selected column or alias breaks those lookups.
        /// </summary>
        private void ViewFactor()
        {
            var sqlCon = new SqlConnection();
            sqlCon.ConnectionString = VarPublic.StrConnection;

            sqlCon.Open();
            var cmd = new SqlCommand();
            string WhereCls = "";
            // The date filter is in HAVING rather than WHERE, so it is applied after grouping;
            // DateFactor is one of the GROUP BY columns.
            string HavingCls = " HAVING (Res_Sefaresh.DateFactor = @DateFactor)";
            string orderBY = " ORDER BY Res_Sefaresh.DateFactor DESC, Res_Sefaresh.NumberFactor DESC";
            string strSql = "";
            WhereCls = " Where Res_Sefaresh.FlagCancel = 0 ";
            // This user filter and the @UserNewCode parameter added below both depend on the same
            // chkAllFactor test. They must stay in step, or the command fails with an undeclared
            // or unused parameter.
            if (chkAllFactor.Checked == false)
            {
                WhereCls = WhereCls + " And Res_Sefaresh.UserNewCode = @UserNewCode";
            }
            if (chkMizBaz.Checked) WhereCls = WhereCls + " And Res_Sefaresh.ChkTasvieh = 0 ";

            // WhereCls goes before GROUP BY, and HavingCls and orderBY go after it. Every
            // non-aggregate column in the SELECT also appears in the GROUP BY list, which SQL
            // Server requires.
            strSql = "SELECT Res_Sefaresh.IdSefaresh, Res_Sefaresh.ChkTasvieh, Res_Sefaresh.DateFactor, " +
                     " Res_Sefaresh.NumberFactor, Res_Sefaresh.TimeFactor, Res_Sefaresh.NameMoshtari,  " +
                     " SUM(Res_SefareshSub.CurMenuTotal) AS SumCurMenuTotal, Res_Sefaresh.NamePeyk, " +
                     " Res_Sefaresh.TimeRaftPeyk, Res_Sefaresh.MizFactor, Res_Sefaresh.PagerFactor,  " +
                     " Res_Sefaresh.TelMoshtari, Res_Sefaresh.MobileMoshtari, Res_Sefaresh.AddressMoshtari " +
                     " FROM Res_Sefaresh INNER JOIN Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
                     WhereCls + " GROUP BY Res_Sefaresh.IdSefaresh, Res_Sefaresh.NumberFactor, Res_Sefaresh.DateFactor, Res_Sefaresh.TimeFactor, " +
                     " Res_Sefaresh.NameMoshtari, Res_Sefaresh.NamePeyk, Res_Sefaresh.TimeRaftPeyk, Res_Sefaresh.TelMoshtari,  " +
                     " Res_Sefaresh.MobileMoshtari, Res_Sefaresh.AddressMoshtari, Res_Sefaresh.MizFactor, Res_Sefaresh.PagerFactor, Res_Sefaresh.ChkTasvieh " +
                     HavingCls + orderBY;
            try
            {
                cmd = new SqlCommand(strSql, sqlCon);
                // A null working date is sent as an empty string, so the query returns no rows
                // instead of failing on a missing parameter value.
                cmd.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");
                if (chkAllFactor.Checked == false)
                {
                    cmd.Parameters.AddWithValue("@UserNewCode", VarPublic.IdUser);
                }
                // SqlDataAdapter.Fill runs the query on the connection that is already open; the
                // grid is bound through a BindingSource over the filled table.
                var da = new SqlDataAdapter();
                var dt = new System.Data.DataTable();
                da.SelectCommand = cmd;
                da.Fill(dt);
                var bs = new System.Windows.Forms.BindingSource();
                bs.DataSource = dt;
                GridViewFactor.DataSource = bs;
                // Only ChkTasvieh, NumberFactor, SumCurMenuTotal and MizFactor stay visible. The
                // hidden columns still get headers and widths, so they are ready if they are made
                // visible.
                GridViewFactor.Columns["IdSefaresh"].Visible = false;
                GridViewFactor.Columns["ChkTasvieh"].Visible = true;
                GridViewFactor.Columns["DateFactor"].Visible = false;
                GridViewFactor.Columns["NumberFactor"].Visible = true;
                GridViewFactor.Columns["TimeFactor"].Visible = false;
                GridViewFactor.Columns["NameMoshtari"].Visible = false;
                GridViewFactor.Columns["SumCurMenuTotal"].Visible = true;
                GridViewFactor.Columns["NamePeyk"].Visible = false;
                GridViewFactor.Columns["TimeRaftPeyk"].Visible = false;
                GridViewFactor.Columns["MizFactor"].Visible = true;
                GridViewFactor.Columns["PagerFactor"].Visible = false;
                GridViewFactor.Columns["TelMoshtari"].Visible = false;
                GridViewFactor.Columns["MobileMoshtari"].Visible = false;
                GridViewFactor.Columns["AddressMoshtari"].Visible = false;
 
                GridViewFactor.Columns["ChkTasvieh"].HeaderText = "تسويه";
                GridViewFactor.Columns["DateFactor"].HeaderText = "تاريخ";
                GridViewFactor.Columns["NumberFactor"].HeaderText = "فاکتور";
                GridViewFactor.Columns["TimeFactor"].HeaderText = "زمان";
                GridViewFactor.Columns["NameMoshtari"].HeaderText = "نام مشتري";
                GridViewFactor.Columns["SumCurMenuTotal"].HeaderText = "مبلغ فاکتور";
                GridViewFactor.Columns["NamePeyk"].HeaderText = "نام پيک";
                GridViewFactor.Columns["TimeRaftPeyk"].HeaderText = "زمان رفت";
                GridViewFactor.Columns["MizFactor"].HeaderText = "ميز";
                GridViewFactor.Columns["PagerFactor"].HeaderText = "پيجر";
                GridViewFactor.Columns["TelMoshtari"].HeaderText = "تلفن";
                GridViewFactor.Columns["MobileMoshtari"].HeaderText = "موبايل";
                GridViewFactor.Columns["AddressMoshtari"].HeaderText = "آدرس";
                GridViewFactor.Columns["ChkTasvieh"].Width = 80;
                GridViewFactor.Columns["DateFactor"].Width = 100;
                GridViewFactor.Columns["NumberFactor"].Width = 100;
                GridViewFactor.Columns["TimeFactor"].Width = 80;
                GridViewFactor.Columns["NameMoshtari"].Width = 200;
                GridViewFactor.Columns["SumCurMenuTotal"].Width = 180;
                GridViewFactor.Columns["NamePeyk"].Width = 150;
                GridViewFactor.Columns["TimeRaftPeyk"].Width = 100;
                GridViewFactor.Columns["MizFactor"].Width = 180;
                GridViewFactor.Columns["PagerFactor"].Width = 70;
                GridViewFactor.Columns["TelMoshtari"].Width = 120;
                GridViewFactor.Columns["MobileMoshtari"].Width = 120;
                GridViewFactor.Columns["AddressMoshtari"].Width = 300;
                sqlCon.Close();

                // N0 shows the summed amount with group separators and no decimals, for example
                // 125000 as 125,000 in a culture that groups with commas.
                GridViewFactor.Columns["SumCurMenuTotal"].DefaultCellStyle.Format = "N0";
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; a missing column name in the lookups above
                // would throw an exception that is not handled in this method.
                System.Windows.Forms.MessageBox.Show(ex.ErrorCode + " " + ex.Message);
            }
        }

        /// <summary>
        /// Prints the current order once for each matching row in tbl_SetPrinter, using that row's
        /// template, printer, copy count and print-or-preview choice. Rows are matched on the
        /// selected print group in StrGroupChap, the current user name, and chkRaked = 0. When
        /// every row has printed, the form is reset with btnNew.
        /// </summary>
        private void SendToPrinter()
        {
            // While FlagErrAction is true, nothing is printed; the flag is cleared at the end so
            // only one call is skipped. Every early return below happens inside this branch, where
            // the flag is already false, so skipping the final reset leaves it unchanged.
            if (VarPublic.FlagErrAction == false)
            {
                var cnrpt = new SqlConnection(VarPublic.StrConnection);
                SqlDataReader rdr = null;
                //Get table
                try
                {
                    string strSql = "Select * From tbl_SetPrinter Where cmbGroup = @cmbGroup And cmbUser = @cmbUser And chkRaked = 0";
                    using (var cmd = new SqlCommand(strSql, cnrpt))
                    {
                        cmd.Parameters.AddWithValue("@cmbGroup", StrGroupChap.Text ?? "");
                        cmd.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                        cnrpt.Open();
                        rdr = cmd.ExecuteReader();
                        // No matching settings row means no printer is set up for this user and
                        // group, and the method shows a message and returns without resetting the
                        // order.
                        if (rdr.HasRows)
                        {
                            string strP = "";
                            string strL = "";
                            string txtTitleChap = "";
                            int txtTedadChap = 0;
                            bool chkSendPrinter = false;
                            bool FlagPrint = false;
                            // Each settings row is handled in turn. Its cmbGroupChap value decides
                            // which order lines it prints: an empty value prints all lines, and a
                            // non-empty value prints only lines whose MahalChap equals it.
                            while (rdr.Read())
                            {
                                txtTitleChap = "";
                                txtTitleChap = rdr["cmbGroupChap"].ToString();
                                strL = rdr["txtPath"].ToString();
                                strP = rdr["cmbPrinter"].ToString();
                                // txtTedad is the copy count. Zero or a negative value skips the
                                // copy loop, so that row prints nothing.
                                txtTedadChap = System.Convert.ToInt32(rdr["txtTedad"]);
                                chkSendPrinter = System.Convert.ToBoolean(rdr["chkSendPrinter"]);
                                // If the order grid is empty, the method shows a message and
                                // returns on the first settings row, so later settings rows are
                                // not processed and the form is not reset.
                                if (GridFactor.RowCount > 0)
                                {
                                    try
                                    {
                                        // The report table is rebuilt for every copy. It uses the
                                        // same six column names that the loop below reads from
                                        // GridFactor.
                                        for (int i = 0; i < txtTedadChap; i++)
                                        {
                                            var dtReport = new System.Data.DataTable();
                                            dtReport.Columns.Add("IdMenu");
                                            dtReport.Columns.Add("NameMenu");
                                            dtReport.Columns.Add("TedadSefaresh");
                                            dtReport.Columns.Add("CurMenu");
                                            dtReport.Columns.Add("CurMenuTotal");
                                            dtReport.Columns.Add("DescSub");
                                            FlagPrint = false;
                                            // Rows with FlagDel set are left out. CurMenuTotal is
                                            // converted to double so the template gets a number
                                            // and not the grid's formatted text.
                                            foreach (System.Windows.Forms.DataGridViewRow item in GridFactor.Rows)
                                            {
                                                if (System.Convert.ToBoolean(item.Cells["FlagDel"].Value) == false)
                                                {
                                                    if (txtTitleChap != "")
                                                    {
                                                        if (item.Cells["MahalChap"].Value.ToString() == txtTitleChap)
                                                        {
                                                            dtReport.Rows.Add(item.Cells["IdMenu"].Value,
                                                                item.Cells["NameMenu"].Value,
                                                                item.Cells["TedadSefaresh"].Value,
                                                                item.Cells["CurMenu"].Value,
                                                                System.Convert.ToDouble(item.Cells["CurMenuTotal"].Value),
                                                                item.Cells["DescSub"].Value);
                                                            FlagPrint = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        dtReport.Rows.Add(item.Cells["IdMenu"].Value,
                                                            item.Cells["NameMenu"].Value,
                                                            item.Cells["TedadSefaresh"].Value,
                                                            item.Cells["CurMenu"].Value,
                                                            System.Convert.ToDouble(item.Cells["CurMenuTotal"].Value),
                                                            item.Cells["DescSub"].Value);
                                                        FlagPrint = true;
                                                    }
                                                }
                                            }
                                            // FlagPrint stays false when no line matches this
                                            // row's print location, for example when a settings
                                            // row targets a location with no items in the order.
                                            // In that case no report is loaded or printed for it.
                                            if (FlagPrint)
                                            {
                                                // The template at txtPath is loaded for every copy.
                                                // Its data source must be registered as FactorRes,
                                                // and it must define every variable set below,
                                                // because each one is read by name from the report
                                                // dictionary and cast.
                                                var report = new Stimulsoft.Report.StiReport();
                                                report.Load(strL);
                                                report.RegData("FactorRes", dtReport);
                                                
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NumberFactor"]).Value = ValNumberFactor.ToString();
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateFactor"]).Value = DateFactor.Text;
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["TimeFactor"]).Value = TimeFactor.Text;
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["ZamanSefaresh"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CodeMoshtari"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NameMoshtari"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NameGirandeh"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["AddressMoshtari"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["TelMoshtari"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["MobileMoshtari"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DescFactor"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["TedadNafar"]).Value = TedadNafar.Text;
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["MizFactor"]).Value = lblMizName.Text + " " + lblMizNumber.Text;
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["PagerFactor"]).Value  = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["UserNewName"]).Value  = VarPublic.StrUserName;
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurServies"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurHamle"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurPakage"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurSayerAdd"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DescCurSayer"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurMaliyat"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurTakhfif"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurPoz"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurNaghad"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurMandeh"]).Value = "";
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["GroupWorkChap"]).Value = StrGroupChap.Text;
 
                                                // Eslahi is only set for an order being added to an
                                                // open table. Otherwise the template's own value for
                                                // that variable is used.
                                                if (FlagAddToMiz)
                                                {
                                                    ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["Eslahi"]).Value = "فاکتور جديد ميز باز";
                                                }
                                                double e;
                                                e = System.Convert.ToDouble(lblSumFactor.Text);
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurPardakhti"]).Value = lblSumFactor.Text;
                                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurToAlpha"]).Value = PNumberTString.GetStr(e.ToString());
                                                // The printer name comes from the settings row.
                                                // chkSendPrinter chooses a direct print without a
                                                // dialog, or an on-screen preview.
                                                report.PrinterSettings.PrinterName = strP;
                                                report.Render();
                                                if (chkSendPrinter)
                                                    report.Print(false);
                                                else
                                                    report.Show();
                                                // Waits half a second after each rendered copy
                                                // before the next copy or settings row is processed.
                                                System.Threading.Thread.Sleep(500);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any failure while building, rendering or printing ends
                                        // the whole method at this point. Settings rows after this
                                        // one are not processed, and the order is not reset.
                                        FrmMessage frmM = new FrmMessage();
                                        frmM.lblMessage.Text = "اشکالي در چاپ ايجاد شده است";
                                        frmM.picAlarm.Visible = true;
                                        frmM.btnOk.Visible = true;
                                        frmM.ShowDialog();
                                        System.Windows.Forms.MessageBox.Show(ex.Message);
                                        return;
                                    }
                                }
                                else
                                {
                                    FrmMessage frmM = new FrmMessage();
                                    frmM.lblMessage.Text = "هيچ فاکتوري براي ارسال به چاپگر يافت نشد";
                                    frmM.picAlarm.Visible = true;
                                    frmM.btnOk.Visible = true;
                                    frmM.ShowDialog();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            FrmMessage frmM = new FrmMessage();
                            frmM.lblMessage.Text = "در بخش تنظيمات پرينتر براي کاربر جاري چاپ فاکتور ايجاد نشده است";
                            frmM.picAlarm.Visible = true;
                            frmM.btnOk.Visible = true;
                            frmM.ShowDialog();
                            return;
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A database error while reading the settings also returns before btnNew, so
                    // the current order stays on screen.
                    System.Windows.Forms.MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                    return;
                }
                finally
                {
                    // The finally block runs on every return above, including the early ones, so
                    // the connection and reader are closed on each path.
                    if (cnrpt != null)
                    {
                        cnrpt.Close();
                    }
                    if (rdr != null)
                    {
                        rdr.Close();
                    }
                }
                // Reached only after every settings row was processed. The simulated click clears
                // the grid and starts a new invoice.
                btnNew.PerformClick();
            }

            VarPublic.FlagErrAction = false;
        }

        /// <summary>
        /// Prepares the form. It hides the working controls, fills up to four area buttons from
        /// Res_Item, and fills the print-group combo from the printer settings for the current
        /// user. It then loads the menu categories and the invoice list and starts timer1 at
        /// one-second ticks. con and rdr are fields of the form, so they are shared with other
        /// methods and reused by both queries here.
        /// </summary>
        private void FrmTablet_Load(object sender, EventArgs e)
        {
            IdSefaresh.Visible = false;
            txtIdMizSelect.Visible = false;
            pnlAddMenu.Visible = false;
            grpTextBox.Visible = false;
            tabControl1.SelectedTabIndex = 0;
            string strSql = "";
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // Rows are read in Olaviyat order. Only the first four rows get a button, and
                    // any later rows are read but ignored, so buttons beyond the row count stay in
                    // their designer state.
                    strSql = "Select * From Res_Item Where ItemFound = 2 Order By Olaviyat";
                    using (var cmd = new SqlCommand(strSql, con))
                    {
                        rdr = cmd.ExecuteReader();
                        short row = 0;
                        while (rdr.Read())
                        {
                            row += (short)1;
                            if (row == 1)
                            {
                                btnGroup01.Text = rdr["StrDesc"].ToString();
                                btnGroup01.Visible = true;
                            }
                            if (row == 2)
                            {
                                btnGroup02.Text = rdr["StrDesc"].ToString();
                                btnGroup02.Visible = true;
                            }
                            if (row == 3)
                            {
                                btnGroup03.Text = rdr["StrDesc"].ToString();
                                btnGroup03.Visible = true;
                            }
                            if (row == 4)
                            {
                                btnGroup04.Text = rdr["StrDesc"].ToString();
                                btnGroup04.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
                if (rdr != null)
                {
                    rdr.Close();
                }
            }
            // A new connection is needed because the using block above disposed the previous one.
            con = new SqlConnection(VarPublic.StrConnection);
            // Lists each print group once, in the group's Olaviyat order, for groups that have at
            // least one tbl_SetPrinter row for this user with chkRaked = 0. The join drops
            // settings whose cmbGroup has no matching DescGroup in tbl_SetPrinterGroup.
            strSql = "SELECT cmbGroup, tbl_SetPrinterGroup.Olaviyat FROM tbl_SetPrinter INNER JOIN  tbl_SetPrinterGroup " +
                     "ON dbo.tbl_SetPrinter.cmbGroup = dbo.tbl_SetPrinterGroup.DescGroup  " +
                     "WHERE (tbl_SetPrinter.chkRaked = 0) AND (cmbUser = @cmbUser" +
                     ")  GROUP BY cmbGroup, tbl_SetPrinterGroup.Olaviyat ORDER BY tbl_SetPrinterGroup.Olaviyat";
            try
            {
                con.Open();
                using (var cmd = new SqlCommand(strSql, con))
                {
                    cmd.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                    string StrFirst = "";
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        // The first group read becomes the selected text. If there are no groups,
                        // StrGroupChap.Text is set to an empty string, and SendToPrinter then
                        // finds no settings rows for that group.
                        if (StrFirst == "") StrFirst = rdr["cmbGroup"].ToString();
                        StrGroupChap.Items.Add(rdr["cmbGroup"].ToString());
                        // The combo only becomes visible when at least one group exists.
                        StrGroupChap.Visible = true;
                    }
                    StrGroupChap.Text = StrFirst;
                }
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
                if (rdr != null)
                {
                    rdr.Close();
                }
            }
            VisibleMenu();
            FillGridDasteh();
            // The working date is copied into DateFactor before ViewFactor runs; ViewFactor itself
            // reads VarPublic.StrDateTasbit directly.
            DateFactor.Text = VarPublic.StrDateTasbit;
            ViewFactor();

            timer1.Interval = 1000;
            timer1.Enabled = true;


        }

        /// <summary>
        /// The four area buttons behave the same way. Each clears the table list and both
        /// change-table ids, shows the area name in lblDesc, calls ListMizIsBusy, and then calls
        /// FillMiz with the button's text, in that order.
        /// </summary>
        private void btnGroup01_Click(object sender, EventArgs e)
        {
            MizList = new List<int>();
            IdMizFirstForChange = 0;
            IdMizNextForChange = 0;
            lblDesc.Text = btnGroup01.Text;
            ListMizIsBusy();
            FillMiz(btnGroup01.Text);
        }

        private void btnGroup02_Click(object sender, EventArgs e)
        {
            MizList = new List<int>();
            IdMizFirstForChange = 0;
            IdMizNextForChange = 0;
            lblDesc.Text = btnGroup02.Text;
            ListMizIsBusy();
            FillMiz(btnGroup02.Text);
        }

        private void btnGroup03_Click(object sender, EventArgs e)
        {
            MizList = new List<int>();
            IdMizFirstForChange = 0;
            IdMizNextForChange = 0;
            lblDesc.Text = btnGroup03.Text;
            ListMizIsBusy();
            FillMiz(btnGroup03.Text);
        }

        private void btnGroup04_Click(object sender, EventArgs e)
        {
            MizList = new List<int>();
            IdMizFirstForChange = 0;
            IdMizNextForChange = 0;
            lblDesc.Text = btnGroup04.Text;
            ListMizIsBusy();
            FillMiz(btnGroup04.Text);
        }

        /// <summary>
        /// Each category button passes the id kept in its matching hidden text box. An empty or
        /// non-numeric text makes Convert.ToInt32 throw, and this handler does not catch it.
        /// </summary>
        private void btnDasteh01_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD01.Text));
        }

        private void btnDasteh02_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD02.Text));
        }

        private void btnDasteh03_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD03.Text));
        }

        private void btnDasteh04_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD04.Text));
        }

        private void btnDasteh05_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD05.Text));
        }

        private void btnDasteh06_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD06.Text));
        }

        private void btnDasteh07_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD07.Text));
        }

        private void btnDasteh08_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD08.Text));
        }

        private void btnDasteh09_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD09.Text));
        }

        private void btnDasteh10_Click(object sender, EventArgs e)
        {
            FillGridMenu(System.Convert.ToInt32(txtD10.Text));
        }

        /// <summary>
        /// Starts a new order: a new invoice, no table chosen, not added to an open table, an empty grid and total,
        /// and the current date and time. SendToPrinter calls this through PerformClick after
        /// printing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // These two flags reset the invoice mode: the next save is a new invoice, and it is
            // not an addition to an open table. SendToPrinter reads FlagAddToMiz to decide on the
            // Eslahi label.
            FlagNewRecFactor = true;
            FlagAddToMiz = false;
            lblMizName.Text = "";
            lblMizNumber.Text = "";
            txtIdMizSelect.Text = "";
            lblSumFactor.Text = "";
            DateFactor.Text = VarPublic.StrDateTasbit;
            // Keeps only the first five characters of the time string from TimeSabtData.
            TimeFactor.Text = VarPublic.Left(DatePersianToday.TimeSabtData(), 5);
            btnMenuVisibleFalse();
            // Clearing the rows also empties the order that SendToPrinter reads; lblSumFactor is
            // cleared above rather than by calling SumFactor.
            GridFactor.Rows.Clear();
            btnAddToMiz.Enabled = false;
            tabControl1.SelectedTabIndex = 1;
        }

        private void AddRowGrid(string IdMenu, string DescKala, string Tedad, string FiVahed, string StrDescMenu, string MahalChapService,
                                string D_Takhfif, string chkTakhfifNo, string chkMaliyatNo)
        {
            string MenuId;
            string RowMenuId;
            MenuId = IdMenu.ToString();
            bool NewRow = false;
            string s1 = "";
            double CurTotal;
            double CurFi;
            int RowINX = 0;
            try
            {
                if (GridFactor.Rows.Count > 0)
                {
                    // The loop stops at the first row whose menu id matches and records its index.
                    // If no row matches, NewRow stays true from the last row checked.
                    foreach (System.Windows.Forms.DataGridViewRow Row in GridFactor.Rows)
                    {
                        RowMenuId = Row.Cells[3].Value.ToString();
                        if (RowMenuId.Equals(MenuId))
                        {
                            RowINX = Row.Index;
                            NewRow = false;
                            break;
                        }
                        else
                        {
                            NewRow = true;
                        }
                    }
                }
                else
                {
                    NewRow = true;
                }

                if (NewRow == true)
                {
                    s1 = StrDescMenu;
                    CurFi = System.Convert.ToDouble(FiVahed);
                    // Worked example: unit price "25000", quantity "2" and discount "10" give
                    // CurTotal 50000 and a discount amount of 50000 × 10 / 100 = 5000. An empty
                    // discount is treated as 0.
                    CurTotal = System.Convert.ToDouble(FiVahed) * System.Convert.ToDouble(Tedad);
                    //CurTakhfifR
                    if (D_Takhfif == "") D_Takhfif = "0";
                    string mTakhfifT = (CurTotal * (System.Convert.ToDouble(D_Takhfif) / 100)).ToString();
                    // Values are in grid column order. The third value is the next line number,
                    // based on the current row count. The two false values and the "0" fill flag
                    // columns, and MahalChapService becomes the print location that SendToPrinter
                    // matches against.
                    GridFactor.Rows.Add("0", "0",
                                        (GridFactor.Rows.Count + 1).ToString(),
                                        IdMenu.ToString(),
                                        DescKala.ToString(),
                                        Tedad,
                                        CurFi.ToString(fmt),
                                        CurTotal.ToString(fmt),
                                        s1.ToString(),
                                        false.ToString(),
                                        false.ToString(),
                                        "0",
                                        MahalChapService,
                                        D_Takhfif.ToString(),
                                        mTakhfifT.ToString(),
                                        chkTakhfifNo,
                                        chkMaliyatNo
                    );

                    // The new line is selected and made current so it is visible to the user.
                    GridFactor.ClearSelection();
                    GridFactor.Rows[ GridFactor.RowCount - 1].Selected = true;
                    GridFactor.CurrentCell = GridFactor.Rows[ GridFactor.RowCount - 1].Cells[4];
                }
                else
                {
                    // Merging adds the new quantity to the stored one, for example 2 + 1 = 3. The
                    // line total is then rebuilt as the new quantity times the stored unit price,
                    // so a unit price passed in for an existing item is ignored.
                    GridFactor.Rows[RowINX].Cells[5].Value = System.Convert.ToDouble(GridFactor.Rows[RowINX].Cells[5].Value) + System.Convert.ToDouble(Tedad);

                    if (GridFactor.Rows[RowINX].Cells[6].Value == (object)"") GridFactor.Rows[RowINX].Cells[6].Value = "0";
                    string w = (System.Convert.ToDouble(GridFactor.Rows[RowINX].Cells[5].Value) * System.Convert.ToDouble(GridFactor.Rows[RowINX].Cells[6].Value)).ToString(fmt);
                    if(w=="") w="0";
                    if(D_Takhfif=="")D_Takhfif="0";
                    // The discount amount for a merged line uses the rate passed in this call,
                    // applied to the new line total. With the example above, 3 × 25000 = 75000 at
                    // 10 percent gives 7500.
                    string mTakhfifT = (System.Convert.ToDouble(w) * (System.Convert.ToDouble(D_Takhfif) / 100)).ToString();
                    GridFactor.Rows[RowINX].Cells[7].Value = w;
                    GridFactor.Rows[RowINX].Cells["CurTakhfifT"].Value = mTakhfifT;
                    
                }
                // The total is recomputed after both the add path and the merge path.
                SumFactor();
            }
            catch (Exception e)
            {
                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "اشکالي در جمع اقلام فاکتور پيش آمده است، لطفا دوباره سعي نماييد";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Totals the visible GridFactor rows into lblSumFactor. Hidden rows, such as lines marked
        /// deleted if they are hidden, are excluded. Tax is computed on the item sum before the
        /// service charge is added, so the service charge itself is not taxed. Example: with items
        /// summing to 100000, and the percentage expressions giving 0.09 tax and 0.10 service, the
        /// tax is 9000, the service is 10000, and the total is 119000.
        /// </summary>
        private void SumFactor()
        {
            double W = GridFactor.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(w => w.Visible == true).Sum(t => System.Convert.ToDouble(t.Cells["TedadSefaresh"].Value));
            double OserNoAdd = GridFactor.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(w => w.Visible == true).Sum(t => System.Convert.ToDouble(t.Cells["CurMenuTotal"].Value));
            double MaliyatR = 0;
            if (FlagMaliyat)
            {
                MaliyatR = OserNoAdd * (DarsadMaliyat / 100); 
            }

            double Service = 0;
            if (FlagCurService)
            {
                Service = OserNoAdd * (DarsadService / 100);
                OserNoAdd = OserNoAdd + Service;
            }
            // Tax is only added when positive, which covers FlagMaliyat being off or a zero rate.
            if (MaliyatR > 0)
            {
                OserNoAdd = OserNoAdd + MaliyatR;
            }
            // "0,0" formats with group separators and at least two digits, for example 119000 as
            // 119,000. SendToPrinter later parses this text back to a number.
            lblSumFactor.Text = String.Format("{0:0,0}", OserNoAdd);
        }

        /// <summary>
        /// Closes the add-menu panel and re-enables the category and menu groups.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            pnlAddMenu.Visible = false;
            grpDasteh.Enabled = true;
            grpMenu.Enabled = true;
        }

    }
}
