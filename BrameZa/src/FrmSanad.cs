/*
 * Part of a Windows Forms voucher-entry screen backed by SQL Server through ADO.NET. SetSanad
 * loads the per-year voucher settings into flags and locks the voucher controls they govern.
 * BlankObject and BlankRow reset the voucher header and the row-entry fields, and SumSanad
 * renumbers the visible rows and recomputes the debit, credit and balance totals. FillGridCode and
 * FillGridCodeSh fill the shared GridCode picker with account codes for the level chosen by
 * ViewCodeSelect, filtered by txtSearchCode. CallFormGardesh builds a filter from the entered
 * codes into VarPublic.StrSelect01 and then opens FrmGardeshHesab. Every query method reassigns
 * the shared con field, so they never overlap.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmSanad : Form
    {
        #region ایجاد سند
            /// <summary>
            /// Reads the AccSettingAcc row for the current fiscal year (VarPublic.SaleMali) into
            /// the Flag fields that control how a voucher is issued. If that year has no settings
            /// row, the form is effectively locked instead. Only SqlException is caught and shown;
            /// any other exception goes to the caller.
            /// </summary>
            private void SetSanad()
            {
                try
                {
                    // The connection is stored in the shared con field, not a local, so the
                    // finally block and the other methods of the form all work on the same
                    // reference.
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        // YearWork is passed as a parameter, so the year value is never spliced
                        // into the SQL text.
                        using (SqlCommand command = new SqlCommand("Select * From AccSettingAcc Where YearWork = @YearWork", con))
                        {
                            command.Parameters.AddWithValue("@YearWork", VarPublic.SaleMali);
                            rdr = command.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                // Every returned row overwrites the flags, so if more than one
                                // settings row matches the year, the last row read wins.
                                while (rdr.Read())
                                {
                                    // Convert.ToBoolean accepts bit columns as bool values. A NULL
                                    // column arrives as DBNull, and the conversion throws for it.
                                    FlagSandNaghes = Convert.ToBoolean(rdr["SandNaghes"]);
                                    FlagSanadNumber = Convert.ToBoolean(rdr["SanadNumber"]);
                                    FlagNumMovDaily = Convert.ToBoolean(rdr["NumMovDaily"]);
                                    FlagSanadDate = Convert.ToBoolean(rdr["SanadDate"]);
                                    FlagDescSanad = Convert.ToBoolean(rdr["DescSanad"]);
                                    FlagDescRadifSanad = Convert.ToBoolean(rdr["DescRadifSanad"]);
                                    FlagchkMorakab = Convert.ToBoolean(rdr["chkMorakab"]);
                                }
                                // Once the reader has been drained, a true SanadNumber or
                                // SanadDate flag disables manual entry of the voucher number or
                                // date.
                                if (FlagSanadNumber) NumberSanad.Enabled = false;
                                if (FlagSanadDate) DateSanad.Enabled = false;
                            }
                            else
                            {
                                // When the year has no settings row, a modal warning tells the
                                // user to configure voucher issuing in the settings section. The
                                // call blocks until the dialog is closed.
                                FrmMessage fMessage = new FrmMessage();
                                fMessage.lblMessage.Text = "تنظیمات صدور سند برای سال جاری انجام نشده است، به بخش تنظیمات مراجعه نمایید";
                                fMessage.imgEkhtar.Visible = true;
                                fMessage.btnOk.Visible = true;
                                fMessage.ShowDialog();
                                // Disabling both group panels and the row-edit group stops any
                                // voucher from being entered under missing settings.
                                groupPanel1.Enabled = false;
                                groupPanel2.Enabled = false;
                                grpChangeItem.Enabled = false;
                                // The early return still runs the finally block, so the connection
                                // and reader are closed on this path too.
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // Only the message text of the SQL error is shown. The flags keep whatever
                    // values they held before the call.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The finally block closes con and rdr, which are form-level fields. On every
                    // path they are left closed for the next method that reuses them.
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }
            /// <summary>
            /// Clears every voucher header field and status label and removes all rows from
            /// GridSanad, bringing the form back to an empty voucher.
            /// </summary>
            private void BlankObject()
            {
                IdSanad.Text = "";
                NumberSanad.Text = "";
                NumberGhatee.Text = "";
                DateSanad.Text = "";
                txtDateSanadForCompare.Text = "";
                NoeSabt.Text = "";
                NameSanad.Text = "";
                DescriptionSanad.Text = "";

                TedadBeyvast.Text = "";
                SumBed.Text = "";
                SumBes.Text = "";
                Mandeh.Text = "";
                // StrCodeBefor is a form field, not a control. It is reset here together with the
                // UI so that no value carries over from the previous voucher.
                StrCodeBefor = "";

                lblUserEdit.Text = "";
                lblUserGhatee.Text = "";
                lblUserNew.Text = "";
                lblUserOk.Text = "";
                lblSaleMaliSanad.Text = "";
                // Clearing the rows also empties the totals source. SumSanad does nothing on an
                // empty grid, so the Sum labels rely on having been blanked above.
                GridSanad.Rows.Clear();
                GridSanad.Refresh();
            }
            /// <summary>
            /// Clears only the single-row entry area. That covers the account, floating, center and
            /// class code boxes, the description and amounts, and the description labels shown next
            /// to each code. Grid contents and header fields are left unchanged.
            /// </summary>
            private void BlankRow()
            {
                txtCodeColSanad.Text = "";
                txtCodeMoeenSanad.Text = "";
                txtCodeShOne.Text = "";
                txtCodeShTwo.Text = "";
                txtCodeShThree.Text = "";
                txtCodeMarkazSanad.Text = "";
                txtDescRadif.Text = "";
                txtBedehkar.Text = "";
                txtBestankar.Text = "";
                txtCodeTabagheSh1.Text = "";
                txtCodeTabagheSh2.Text = "";
                txtCodeTabagheSh3.Text = "";
                txtCodeTabagheMarkaz.Text = "";

                lblDescCol.Text = "";
                lblDescMoeen.Text = "";
                lblDescSh1.Text = "";
                lblDescSh2.Text = "";
                lblDescSh3.Text = "";
                lblDescMarkaz.Text = "";
            }
            /// <summary>
            /// Recomputes the voucher totals from GridSanad and renumbers its rows. Call it after
            /// any row is added, edited or hidden, so the footer stays in step with the grid.
            /// </summary>
            private void SumSanad()
            {
                // With no rows at all, nothing is updated, so the total and balance labels keep
                // their previous text.
                if (GridSanad.RowCount > 0)
                {
                    double CountBed = 0;
                    double CountBes = 0;
                    int CountR = 0;
                    for (int i = 0; i < GridSanad.RowCount; i++)
                    {
                        // Hidden rows are skipped. A row made invisible drops out of both the
                        // numbering and the totals without being removed from the grid.
                        if (GridSanad.Rows[i].Visible)
                        {
                            CountR++;
                            // NumberRadif is rewritten as a running count of visible rows. For
                            // example, if rows 0 and 2 are visible and row 1 is hidden, they get
                            // numbers 1 and 2 with no gap.
                            GridSanad.Rows[i].Cells["NumberRadif"].Value = CountR;
                            CountBed += Convert.ToDouble(GridSanad.Rows[i].Cells["Bedehkar"].Value);
                            CountBes += Convert.ToDouble(GridSanad.Rows[i].Cells["Bestankar"].Value);
                        }
                    }
                    // The "N0" format rounds to no decimals and adds group separators according to
                    // the current culture, so 1234567.4 is shown as 1,234,567 under an
                    // invariant-style culture.
                    SumBed.Text = CountBed.ToString("N0");
                    SumBes.Text = CountBes.ToString("N0");
                    double CountM;
                    // The sign of debit minus credit selects the caption. For example, Bedehkar
                    // 1000 and Bestankar 400 give 600, which is positive, so the debit-balance
                    // caption is used. 400 against 1000 gives -600 and the credit-balance caption.
                    // Equal sums give the plain caption.
                    CountM = CountBed - CountBes;
                    if(CountM > 0)
                        labelX16.Text = "مانده بد";
                    else if (CountM < 0)
                        labelX16.Text = "مانده بس";
                    else
                        labelX16.Text = "مانده";
                    // Only the magnitude is displayed, because labelX16 already shows the
                    // direction. In the example, -600 is shown as 600 beside the credit caption.
                    CountM = Math.Abs(CountM);
                    Mandeh.Text = CountM.ToString("N0");
                }
            }
            /// <summary>
            /// Fills GridCode with codes for the account level chosen by ViewCodeSelect: 1 loads
            /// AccCodeCol, and 2 loads AccCodeMoeen limited to the column code in txtCodeColSanad.
            /// Any other value leaves the grid unchanged.
            /// </summary>
            private void FillGridCode()
            {
                #region Col
                // Case 1 lists every Col code, optionally filtered by a contains-search on the
                // code or its description.
                if (ViewCodeSelect == 1)
                {
                    try
                    {
                        // The grid is hidden while its data source is replaced and shown again
                        // only after the columns are configured. If a SqlException occurs, it
                        // stays hidden.
                        GridCode.Visible = false;
                        con = new SqlConnection();
                        con.ConnectionString = VarPublic.StrConnection;
                        con.Open();
                        SqlCommand command = new SqlCommand();
                        string CommandText = "";
                        string WhereSrc = "";
                        // The search text goes in through the @Search parameter and is wrapped in
                        // % on the server side. Text typed by the user becomes part of the LIKE
                        // pattern but never part of the SQL statement.
                        if (txtSearchCode.Text != "")
                        {
                            WhereSrc = " Where (Col Like N'%' + @Search + N'%' OR DescriptionCol Like N'%' + @Search + N'%')";
                        }
                        CommandText = "Select * from AccCodeCol " + WhereSrc + " Order By Col";
                        command = new SqlCommand(CommandText, con);
                        // @Search is added even when the WHERE clause does not use it, so one
                        // command setup serves both the filtered and the unfiltered query.
                        command.Parameters.AddWithValue("@Search", txtSearchCode.Text);
                        SqlDataAdapter dataadapter = new SqlDataAdapter();
                        DataTable dtbl = new DataTable();
                        dataadapter.SelectCommand = command;
                        dataadapter.Fill(dtbl);
                        BindingSource fbs = new BindingSource();
                        fbs.DataSource = dtbl;
                        GridCode.DataSource = fbs;
                        int col_count = GridCode.ColumnCount;
                        // Columns are generated from SELECT *, and every column except positions 0
                        // and 1 is hidden, leaving the code and its description visible.
                        for (int i = 0; i < col_count; i++)
                        {
                            if (i != 0 && i != 1)
                            {
                                GridCode.Columns[i].Visible = false;
                            }
                        }
                        GridCode.Columns["Col"].HeaderText = "کل";
                        GridCode.Columns["DescriptionCol"].HeaderText = "شرح کل";
                        // Column names are looked up directly. If the table lacks a column with
                        // these names, the indexer returns null and setting the property throws
                        // NullReferenceException, which the SqlException catch does not handle.
                        GridCode.Columns["Col"].Width = 60;
                        GridCode.Columns["DescriptionCol"].Width = 350;
                        // Making the grid visible is the last step of the successful path.
                        GridCode.Visible = true;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                    }
                }
                #endregion
                #region Moeen
                // Case 2 lists Moeen codes that belong to the Col code currently typed in
                // txtCodeColSanad. The R_Col filter is always applied, so an empty Col box finds
                // only rows whose R_Col equals an empty string.
                if (ViewCodeSelect == 2)
                {
                    try
                    {
                        GridCode.Visible = false;
                        con = new SqlConnection();
                        con.ConnectionString = VarPublic.StrConnection;
                        con.Open();
                        SqlCommand command = new SqlCommand();
                        string CommandText = "";
                        string WhereSrc = "";
                        #region فیلتر کل
                        // WhereSrc always starts here with a WHERE clause, which is why the search
                        // filter below can be appended with And.
                        WhereSrc = " Where R_Col = @R_Col";
                        #endregion
                        if (txtSearchCode.Text != "")
                        {
                            WhereSrc += " And (Moeen Like N'%' + @Search + N'%' OR DescriptionMoeen Like N'%' + @Search + N'%')";
                        }
                        CommandText = "Select * from dbo.AccCodeMoeen " + WhereSrc + " Order By Moeen";
                        command = new SqlCommand(CommandText, con);
                        // The Col code is compared as a string parameter. AddWithValue infers
                        // nvarchar from the text, and SQL Server converts it if R_Col has a
                        // different type.
                        command.Parameters.AddWithValue("@R_Col", txtCodeColSanad.Text);
                        command.Parameters.AddWithValue("@Search", txtSearchCode.Text);
                        SqlDataAdapter dataadapter = new SqlDataAdapter();
                        DataTable dtbl = new DataTable();
                        dataadapter.SelectCommand = command;
                        dataadapter.Fill(dtbl);
                        BindingSource fbs = new BindingSource();
                        fbs.DataSource = dtbl;
                        GridCode.DataSource = fbs;
                        int col_count = GridCode.ColumnCount;
                        // Here positions 0 and 2 stay visible instead of 0 and 1. The Moeen and
                        // DescriptionMoeen columns are then set by name.
                        for (int i = 0; i < col_count; i++)
                        {
                            if (i != 0 && i != 2)
                            {
                                GridCode.Columns[i].Visible = false;
                            }
                        }
                        GridCode.Columns["Moeen"].HeaderText = "معین";
                        GridCode.Columns["DescriptionMoeen"].HeaderText = "شرح معین";
                        GridCode.Columns["Moeen"].Width = 60;
                        GridCode.Columns["DescriptionMoeen"].Width = 350;
                        GridCode.Visible = true;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                    }
                }
                #endregion
            }
            /// <summary>
            /// Fills GridCode for the floating levels and the center: ViewCodeSelect 3 to 5 load
            /// AccCodeShOne, AccCodeShTwo and AccCodeShThree, and 6 loads AccCodeMarkaz. The base
            /// filter for each comes from the form fields StrCodeTSh1 to StrCodeTSh4. Afterwards
            /// the group caption reports how many rows the grid holds.
            /// </summary>
            private void FillGridCodeSh()
            {
                #region Sh1
                // Case 3 uses StrCodeTSh1 as its whole base filter. The text is concatenated into
                // the SQL as it is, so it has to be set beforehand to a valid WHERE clause.
                if (ViewCodeSelect == 3)
                {
                    try
                    {
                        GridCode.Visible = false;
                        con = new SqlConnection();
                        con.ConnectionString = VarPublic.StrConnection;
                        con.Open();
                        SqlCommand command = new SqlCommand();
                        string CommandText = "";
                        string WhereSrc = "";
                        #region فیلترهای سند
                        // Because the search condition below is appended with " And", StrCodeTSh1
                        // must already contain a WHERE clause whenever the search box is not
                        // empty. Otherwise the statement fails and the SqlException is shown.
                        WhereSrc = StrCodeTSh1;
                        #endregion
                        if (txtSearchCode.Text != "")
                        {
                            WhereSrc += " And (JozeOne Like N'%' + @Search + N'%' OR DescriptionJozeOne Like N'%' + @Search + N'%')";
                        }
                        CommandText = "Select * from AccCodeShOne " + WhereSrc + " Order By JozeOne";
                        command = new SqlCommand(CommandText, con);
                        // As in FillGridCode, only the search text is parameterized. The base
                        // filter string is part of the statement text itself.
                        command.Parameters.AddWithValue("@Search", txtSearchCode.Text);
                        SqlDataAdapter dataadapter = new SqlDataAdapter();
                        DataTable dtbl = new DataTable();
                        dataadapter.SelectCommand = command;
                        dataadapter.Fill(dtbl);
                        BindingSource fbs = new BindingSource();
                        fbs.DataSource = dtbl;
                        GridCode.DataSource = fbs;
                        int col_count = GridCode.ColumnCount;
                        for (int i = 0; i < col_count; i++)
                        {
                            if (i != 0 && i != 1)
                            {
                                GridCode.Columns[i].Visible = false;
                            }
                        }
                        GridCode.Columns["JozeOne"].HeaderText = "شناور";
                        GridCode.Columns["DescriptionJozeOne"].HeaderText = "شرح شناور";
                        GridCode.Columns["JozeOne"].Width = 70;
                        GridCode.Columns["DescriptionJozeOne"].Width = 350;
                        GridCode.Visible = true;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                    }
                }
                #endregion
                #region Sh2
                // Case 4 works the same way as case 3 against AccCodeShTwo, with StrCodeTSh2 as
                // the base filter and the same "And" precondition.
                if (ViewCodeSelect == 4)
                {
                    try
                    {
                        GridCode.Visible = false;
                        con = new SqlConnection();
                        con.ConnectionString = VarPublic.StrConnection;
                        con.Open();
                        SqlCommand command = new SqlCommand();
                        string CommandText = "";
                        string WhereSrc = "";
                        #region فیلترهای سند
                        WhereSrc = StrCodeTSh2;
                        #endregion
                        if (txtSearchCode.Text != "")
                        {
                            WhereSrc += " And (JozeTwo Like N'%' + @Search + N'%' OR DescriptionJozeTwo Like N'%' + @Search + N'%')";
                        }
                        CommandText = "Select * from dbo.AccCodeShTwo " + WhereSrc + " Order By JozeTwo";
                        command = new SqlCommand(CommandText, con);
                        command.Parameters.AddWithValue("@Search", txtSearchCode.Text);
                        SqlDataAdapter dataadapter = new SqlDataAdapter();
                        DataTable dtbl = new DataTable();
                        dataadapter.SelectCommand = command;
                        dataadapter.Fill(dtbl);
                        BindingSource fbs = new BindingSource();
                        fbs.DataSource = dtbl;
                        GridCode.DataSource = fbs;
                        int col_count = GridCode.ColumnCount;
                        for (int i = 0; i < col_count; i++)
                        {
                            if (i != 0 && i != 1)
                            {
                                GridCode.Columns[i].Visible = false;
                            }
                        }
                        GridCode.Columns["JozeTwo"].HeaderText = "شناور";
                        GridCode.Columns["DescriptionJozeTwo"].HeaderText = "شرح شناور";
                        GridCode.Columns["JozeTwo"].Width = 70;
                        GridCode.Columns["DescriptionJozeTwo"].Width = 350;
                        GridCode.Visible = true;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                    }
                }
                #endregion
                #region Sh3
                // Case 5 works the same way against AccCodeShThree, with StrCodeTSh3 as the base
                // filter.
                if (ViewCodeSelect == 5)
                {
                    try
                    {
                        GridCode.Visible = false;
                        con = new SqlConnection();
                        con.ConnectionString = VarPublic.StrConnection;
                        con.Open();
                        SqlCommand command = new SqlCommand();
                        string CommandText = "";
                        string WhereSrc = "";
                        #region فیلترهای سند
                        WhereSrc = StrCodeTSh3;
                        #endregion
                        if (txtSearchCode.Text != "")
                        {
                            WhereSrc += " And (JozeThree Like N'%' + @Search + N'%' OR DescriptionJozeThree Like N'%' + @Search + N'%')";
                        }
                        CommandText = "Select * from dbo.AccCodeShThree " + WhereSrc + " Order By JozeThree";
                        command = new SqlCommand(CommandText, con);
                        command.Parameters.AddWithValue("@Search", txtSearchCode.Text);
                        SqlDataAdapter dataadapter = new SqlDataAdapter();
                        DataTable dtbl = new DataTable();
                        dataadapter.SelectCommand = command;
                        dataadapter.Fill(dtbl);
                        BindingSource fbs = new BindingSource();
                        fbs.DataSource = dtbl;
                        GridCode.DataSource = fbs;
                        int col_count = GridCode.ColumnCount;
                        for (int i = 0; i < col_count; i++)
                        {
                            if (i != 0 && i != 1)
                            {
                                GridCode.Columns[i].Visible = false;
                            }
                        }
                        GridCode.Columns["JozeThree"].HeaderText = "شناور";
                        GridCode.Columns["DescriptionJozeThree"].HeaderText = "شرح شناور";
                        GridCode.Columns["JozeThree"].Width = 70;
                        GridCode.Columns["DescriptionJozeThree"].Width = 350;
                        GridCode.Visible = true;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                    }
                }
                #endregion
                #region Markaz
                // Case 6 works the same way against AccCodeMarkaz, with StrCodeTSh4 as the base
                // filter. It reuses the same floating-code header captions and column widths.
                if (ViewCodeSelect == 6)
                {
                    try
                    {
                        GridCode.Visible = false;
                        con = new SqlConnection();
                        con.ConnectionString = VarPublic.StrConnection;
                        con.Open();
                        SqlCommand command = new SqlCommand();
                        string CommandText = "";
                        string WhereSrc = "";
                        #region فیلترهای سند
                        // The center level takes its base filter from StrCodeTSh4, which follows
                        // on from the three floating-level strings.
                        WhereSrc = StrCodeTSh4;
                        #endregion
                        if (txtSearchCode.Text != "")
                        {
                            WhereSrc += " And (Markaz Like N'%' + @Search + N'%' OR DescriptionMarkaz Like N'%' + @Search + N'%')";
                        }
                        CommandText = "Select * from dbo.AccCodeMarkaz " + WhereSrc + " Order By Markaz";
                        command = new SqlCommand(CommandText, con);
                        command.Parameters.AddWithValue("@Search", txtSearchCode.Text);
                        SqlDataAdapter dataadapter = new SqlDataAdapter();
                        DataTable dtbl = new DataTable();
                        dataadapter.SelectCommand = command;
                        dataadapter.Fill(dtbl);
                        BindingSource fbs = new BindingSource();
                        fbs.DataSource = dtbl;
                        GridCode.DataSource = fbs;
                        int col_count = GridCode.ColumnCount;
                        for (int i = 0; i < col_count; i++)
                        {
                            if (i != 0 && i != 1)
                            {
                                GridCode.Columns[i].Visible = false;
                            }
                        }
                        GridCode.Columns["Markaz"].HeaderText = "شناور";
                        GridCode.Columns["DescriptionMarkaz"].HeaderText = "شرح شناور";
                        GridCode.Columns["Markaz"].Width = 70;
                        GridCode.Columns["DescriptionMarkaz"].Width = 350;
                        GridCode.Visible = true;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                    }
                }
                #endregion
                // This line runs whatever ViewCodeSelect holds. For values outside 3 to 6, or
                // after a failed query, the count describes whatever the grid already contained.
                // For example, 12 loaded rows make the caption end in "-- 12" followed by the item
                // word.
                grpCode.Text = "انتخاب کدینگ حسابداری -- " + GridCode.RowCount.ToString() + " مورد";
            }
        #endregion

            /// <summary>
            /// Opens FrmGardeshHesab non-modally, after storing in the shared static
            /// VarPublic.StrSelect01 a WHERE clause built from the codes in the row-entry boxes.
            /// Nothing happens unless a Col code is entered.
            /// </summary>
            private void CallFormGardesh()
            {
                // The Col code anchors the filter. Without it, StrSelect01 is left untouched and
                // no form opens.
                if (txtCodeColSanad.Text != "")
                {
                    // StrSelect01 is overwritten here, not appended to, so each call starts a
                    // fresh filter. Single quotes are doubled so a value stays inside its SQL
                    // string literal: a code typed as A'1 becomes 'A''1'.
                    VarPublic.StrSelect01 = " Where (CodeColSanad = '" + txtCodeColSanad.Text.Replace("'", "''") + "')";
                    if (txtCodeMoeenSanad.Text != "")
                        VarPublic.StrSelect01 += " And (CodeMoeenSanad = '" + txtCodeMoeenSanad.Text.Replace("'", "''") + "')";
                    // Each floating or center code is paired with its class code in one condition.
                    // An entered floating code with a blank class box therefore matches only rows
                    // whose class column is an empty string.
                    if (txtCodeShOne.Text != "")
                        VarPublic.StrSelect01 += " And (CodeShOne = '" + txtCodeShOne.Text.Replace("'", "''") + "' And CodeTabagheSh1 = '" + txtCodeTabagheSh1.Text.Replace("'", "''") + "')";
                    if (txtCodeShTwo.Text != "")
                        VarPublic.StrSelect01 += " And (CodeShTwo = '" + txtCodeShTwo.Text.Replace("'", "''") + "' And CodeTabagheSh2 = '" + txtCodeTabagheSh2.Text.Replace("'", "''") + "')";
                    if (txtCodeShThree.Text != "")
                        VarPublic.StrSelect01 += " And (CodeShThree = '" + txtCodeShThree.Text.Replace("'", "''") + "' And CodeTabagheSh3 = '" + txtCodeTabagheSh3.Text.Replace("'", "''") + "')";
                    if (txtCodeMarkazSanad.Text != "")
                        VarPublic.StrSelect01 += " And (CodeMarkazSanad = '" + txtCodeMarkazSanad.Text.Replace("'", "''") + "' And CodeTabagheMarkaz = '" + txtCodeTabagheMarkaz.Text.Replace("'", "''") + "')";


                    // The filter is in place before the form is constructed. Show() returns at
                    // once, so this form stays usable while the turnover form is open.
                    FrmGardeshHesab fForm = new FrmGardeshHesab();
                    fForm.Show();
                }
            }
    }
}
