/*
 * Lets the user tick which accounting codes of one level a report (VarSodorSanadAcc.IdRepMoror)
 * covers, and writes those ticks back to that level's table. On Load,
 * VarSodorSanadAcc.CallFormCodeMoror picks the level by checking one radio box. That box's handler
 * runs the matching Fill method, which queries the codes, rebinds GridCode, adds an unbound "chk"
 * column and ticks the rows already saved for the report. The search box and the "selected only"
 * box rerun whichever Fill method is current. btnSave_Click deletes the listed saved rows of the
 * level, or all of them, inserts the ticked rows and closes the form.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace BrameZa
{
    public partial class FrmRepNarMainSub : Form
    {
        /// <summary>
        /// Shared by every Fill method and by each insert in btnSave_Click. Each of them stores a
        /// fresh connection here and closes it in its own finally block. DeleteListedCodes uses its
        /// own connection and leaves this field alone.
        /// </summary>
        SqlConnection con = null;
        /// <summary>
        /// Reader over the rows already saved for the report. Each Fill method opens it on con
        /// after binding the grid and closes it once every saved row has been matched against the
        /// grid.
        /// </summary>
        SqlDataReader rdr = null;

        /// <summary>
        /// Builds the controls only; the grid stays empty until Load checks a level's radio box.
        /// </summary>
        public FrmRepNarMainSub()
        {
            InitializeComponent();
        }

        void FillHesab()
        {
        }

        /// <summary>
        /// Fills the grid with the top-level codes from AccCodeCol and ticks those saved in
        /// AccExpCodeCol for the report. The query is narrowed by the search text when there is
        /// one. Otherwise, with "selected only" on, it keeps just the codes ticked in the grid as
        /// it stood before this call. The grid is hidden while it is rebuilt and shown again only
        /// when no SqlException occurs.
        /// </summary>
        void FillCol()
        {
            try
            {
                // Hiding the grid keeps the column clearing, rebinding and ticking below from
                // being drawn step by step.
                GridCode.Visible = false;

                string myWhere = "";
                // myWhere and whereParams grow together: each ticked row adds one OR term and one
                // parameter named after its row index, so parameter names never clash. Example:
                // rows 2 and 5 ticked give " Where Col = @Col2 OR Col = @Col5" with two
                // parameters.
                List<SqlParameter> whereParams = new List<SqlParameter>();
                // Ierror counts the ticked rows; zero means the selection filter would keep
                // nothing.
                int Ierror = 0;
                if (chkSelected.Checked)
                {
                    // This loop must run before Columns.Clear below. The "chk" column is unbound,
                    // so its ticks are lost once the columns are cleared and the grid is rebound.
                    for (int i = 0; i < GridCode.RowCount; i++)
                    {
                        // A check cell that was never touched holds null, and Convert.ToBoolean
                        // turns null into false, so such rows count as unticked.
                        if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                        {
                            Ierror++;

                            if (myWhere == "")
                            {
                                myWhere = " Where Col = @Col" + i;
                            }
                            else
                            {
                                myWhere = myWhere + " OR Col = @Col" + i;
                            }
                            // The code is passed as a string built from the row's Col cell,
                            // whatever type the column has in the table.
                            whereParams.Add(new SqlParameter("@Col" + i, GridCode.Rows[i].Cells["Col"].Value.ToString()));
                        }
                    }

                    // With no ticked rows, myWhere stays empty and the query returns every code;
                    // FrmMessage then shows a warning.
                    if (Ierror == 0)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "هیچ کدی از قبل انتخاب نشده است";
                        frm.imgEkhtar.Visible = true;
                        frm.btnOk.Visible = true;
                        // Unchecking raises chkSelected_CheckedChanged before the dialog opens,
                        // and that handler calls FillCol again with the box now clear. That inner
                        // call rebuilds the grid unfiltered, and this outer call then continues
                        // and rebuilds it once more with the same empty filter.
                        chkSelected.Checked = false;
                        frm.ShowDialog();
                    }
                }

                // Clearing drops the old "chk" column as well; the rebind below regenerates the
                // data columns from the new table.
                GridCode.Columns.Clear();

                // A new connection goes into the shared con field. It stays open for both the
                // adapter fill and the saved-codes reader, and the finally block closes it.
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();

                SqlCommand cmd = new SqlCommand();
                string strQuery = "";

                // A search text replaces any selection condition built above, so the search wins
                // when both are set. The @Col parameters are still added to the command, but the
                // query no longer names them.
                if (txtSearchCode.Text != "")
                {
                    myWhere = " Where (DescriptionCol Like @Search)";
                }

                // Example of the final text with rows 2 and 5 ticked and no search: "Select * from
                // AccCodeCol  Where Col = @Col2 OR Col = @Col5 Order By Col".
                strQuery = "Select * from AccCodeCol " + myWhere + " Order By Col";
                cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddRange(whereParams.ToArray());
                // @Search is always added, even when the query has no LIKE. Wrapping the text in %
                // matches it anywhere in the description, so typing 12 gives "%12%". A % or _
                // typed by the user acts as a LIKE wildcard.
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearchCode.Text + "%");

                SqlDataAdapter adp = new SqlDataAdapter();
                DataTable dt = new DataTable();
                adp.SelectCommand = cmd;
                // The connection is already open, so the adapter leaves it open after loading the
                // whole result into dt.
                adp.Fill(dt);

                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                // Binding a BindingSource over a fresh DataTable makes the grid generate one
                // column per result column. Each column is named after its SQL column, and those
                // are the names used below.
                GridCode.DataSource = bs;

                int columnCount = GridCode.ColumnCount;

                // Select * returns every column of AccCodeCol. Only the first two result columns
                // stay visible; the rest are hidden but still bound, so their cells can still be
                // read.
                for (int i = 0; i < columnCount; i++)
                {
                    if (i == 0 || i == 1)
                    {
                    }
                        else
                        {
                            GridCode.Columns[i].Visible = false;
                        }
                }

                // Columns are looked up by their SQL names, so these settings need AccCodeCol to
                // have Col and DescriptionCol.
                GridCode.Columns["Col"].HeaderText = "کل";
                GridCode.Columns["DescriptionCol"].HeaderText = "شرح کل";

                // Widths of 70 and 380, plus 50 for the check column and 25 for the row headers,
                // make 525 pixels inside the 583-pixel grid.
                GridCode.Columns["Col"].Width = 70;
                GridCode.Columns["DescriptionCol"].Width = 380;

                // With the data columns read-only, the "chk" column is the only one the user can
                // edit.
                GridCode.Columns["Col"].ReadOnly = true;
                GridCode.Columns["DescriptionCol"].ReadOnly = true;

                // The check column is added after binding, so it is unbound, sits last, and keeps
                // its values only until the next Columns.Clear.
                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                checkboxColumn.Name = "chk";
                checkboxColumn.HeaderText = "";
                checkboxColumn.Width = 50;
                checkboxColumn.ReadOnly = false;
                checkboxColumn.FillWeight = 10;
                GridCode.Columns.Add(checkboxColumn);

                string strQry = "";
                // AccExpCodeCol holds the codes already saved for this report; its CodeCol values
                // are matched against the grid's Col cells.
                strQry = "Select * From AccExpCodeCol Where R_IdExpName = @R_IdExpName";
                using (SqlCommand cmd1 = new SqlCommand(strQry, con))
                {
                    cmd1.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                    // The reader runs on the same open connection; the adapter has finished with
                    // it, so the connection is free.
                    rdr = cmd1.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        // Each saved code is compared with every grid row, so the work is saved
                        // codes times listed rows. A saved code that is not listed, for example
                        // one a search hides, ticks nothing.
                        while (rdr.Read())
                        {
                            string CodeCol = rdr["CodeCol"].ToString();
                            // SelectionMode is set to FullRowSelect around each scan and back to
                            // CellSelect after it, so the grid ends in cell selection.
                            GridCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            try
                            {
                                foreach (DataGridViewRow row in GridCode.Rows)
                                {
                                    // Matching is an exact, case-sensitive string comparison. A
                                    // DBNull cell becomes "" and matches only an empty saved code.
                                    // Any exception here is shown in a message box, and the next
                                    // saved code is then tried.
                                    if (row.Cells["Col"].Value.ToString().Equals(CodeCol))
                                    {
                                        // A matched row gets its tick and a LightSalmon
                                        // background; duplicate saved rows just tick the same row
                                        // again.
                                        row.Cells["chk"].Value = true;
                                        row.DefaultCellStyle.BackColor = Color.LightSalmon;

                                    }
                                }
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                            GridCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        }
                    }
                    // The reader is closed here, before the finally block closes the connection it
                    // runs on.
                    rdr.Close();
                }

                // Reached only without an exception; after a SqlException the message box shows it
                // and the grid stays hidden.
                GridCode.Visible = true;
            }
                catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
                finally
                {
                    // The null check covers the very first call when an exception is thrown before
                    // a connection is created.
                    if (con != null)
                        con.Close();
                }
        }

        /// <summary>
        /// Same flow as FillCol, but for second-level codes. AccCodeMoeen is joined to its parent
        /// in AccCodeCol through R_Col, giving one row per pair, and the pairs saved in
        /// AccExpCodeMoeen are ticked. A row is identified by Col and Moeen together, so the
        /// selection filter, the matching and the save all use the pair, never the second-level
        /// code alone.
        /// </summary>
        void FillMoeen()
        {
            try
            {
                GridCode.Visible = false;
                string myWhere = "";
                List<SqlParameter> whereParams = new List<SqlParameter>();

                int Ierror = 0;
                if (chkSelected.Checked)
                {
                    // As in FillCol, this must read the ticks before Columns.Clear below discards
                    // the unbound check column.
                    for (int i = 0; i < GridCode.RowCount; i++)
                    {
                        if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                        {
                            Ierror++;

                            if (myWhere == "")
                            {
                                // Each ticked row adds a bracketed pair test. With rows 0 and 3
                                // ticked the result is " Where (R_Col = @Col0 And Moeen = @Moeen0)
                                // OR (R_Col = @Col3 And Moeen = @Moeen3)". The brackets keep each
                                // And inside its own OR term.
                                myWhere = " Where (R_Col = @Col" + i + " And Moeen = @Moeen" + i + ")";
                            }
                            else
                            {
                                myWhere = myWhere + " OR (R_Col = @Col" + i + " And Moeen = @Moeen" + i + ")";
                            }
                            // The row's Col cell feeds the R_Col test, because the grid's Col
                            // column comes from AccCodeCol.Col, the join partner of R_Col.
                            whereParams.Add(new SqlParameter("@Col" + i, GridCode.Rows[i].Cells["Col"].Value.ToString()));
                            whereParams.Add(new SqlParameter("@Moeen" + i, GridCode.Rows[i].Cells["Moeen"].Value.ToString()));
                        }
                    }
                    if (Ierror == 0)
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "هیچ کدی از قبل انتخاب نشده است";
                            frm.imgEkhtar.Visible = true;
                            frm.btnOk.Visible = true;
                            // Unchecking reruns FillMoeen through chkSelected_CheckedChanged
                            // before the dialog opens, exactly as in FillCol.
                            chkSelected.Checked = false;
                            frm.ShowDialog();
                        }
                }

                GridCode.Columns.Clear();
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand cmd = new SqlCommand();
                string strQuery = "";
                if (txtSearchCode.Text != "")
                {
                    // The search checks both descriptions, so a word found in either the parent's
                    // or the child's description lists the row. It also replaces any selection
                    // condition.
                    myWhere = " Where (DescriptionCol Like @Search OR DescriptionMoeen Like @Search)";
                }

                // DescTwo joins the two descriptions with a dash; "Cash" and "Bank" would give
                // "Cash-Bank", and btnSave_Click stores this joined text. Rows are ordered by
                // parent code, then child code.
                strQuery = "SELECT AccCodeCol.Col, AccCodeMoeen.Moeen,  AccCodeCol.DescriptionCol + '-' + AccCodeMoeen.DescriptionMoeen AS DescTwo  FROM AccCodeCol INNER JOIN  AccCodeMoeen ON AccCodeCol.Col = AccCodeMoeen.R_Col" + myWhere + " Order By AccCodeMoeen.R_Col, AccCodeMoeen.Moeen";
                cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddRange(whereParams.ToArray());
                // The same @Search value serves both LIKE tests, because a named parameter may
                // appear more than once in the text.
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearchCode.Text + "%");

                SqlDataAdapter adp = new SqlDataAdapter();
                DataTable dt = new DataTable();
                adp.SelectCommand = cmd;
                adp.Fill(dt);

                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridCode.DataSource = bs;
                int columnCount = GridCode.ColumnCount;

                // The switch keeps the first three result columns visible. The select list has
                // exactly Col, Moeen and DescTwo, so the default branch hides nothing unless more
                // columns are selected.
                for (int i = 0; i < columnCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            break;
                        default:
                            GridCode.Columns[i].Visible = false;
                            break;
                    }
                }

                GridCode.Columns["Col"].HeaderText = "کل";
                GridCode.Columns["Moeen"].HeaderText = "معین";
                GridCode.Columns["DescTwo"].HeaderText = "شرح کل/معین";

                // Widths of 40, 60 and 370, plus 50 for the check column and 25 for the row
                // headers, make 545 of the grid's 583 pixels.
                GridCode.Columns["Col"].Width = 40;
                GridCode.Columns["Moeen"].Width = 60;
                GridCode.Columns["DescTwo"].Width = 370;


                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                checkboxColumn.Name = "chk";
                checkboxColumn.HeaderText = "";
                checkboxColumn.Width = 50;
                checkboxColumn.ReadOnly = false;
                checkboxColumn.FillWeight = 10;
                GridCode.Columns.Add(checkboxColumn);

                string strQry = "";
                // Saved pairs are read from AccExpCodeMoeen's CodeCol and CodeMoeen, the same
                // columns btnSave_Click writes.
                strQry = "Select * From AccExpCodeMoeen Where R_IdExpName = @R_IdExpName";
                using (SqlCommand cmd1 = new SqlCommand(strQry, con))
                {
                    cmd1.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                    rdr = cmd1.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            string CodeCol = rdr["CodeCol"].ToString();
                            string CodeMoeen = rdr["CodeMoeen"].ToString();
                            GridCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            try
                            {
                                foreach (DataGridViewRow row in GridCode.Rows)
                                {
                                    // The & operator evaluates both comparisons every time. A row
                                    // is ticked only when both codes match, so child 01 under
                                    // parent 1 is never confused with child 01 under parent 2.
                                    if (row.Cells["Col"].Value.ToString().Equals(CodeCol) & row.Cells["Moeen"].Value.ToString().Equals(CodeMoeen))
                                    {
                                        row.Cells["chk"].Value = true;
                                        row.DefaultCellStyle.BackColor = Color.LightSalmon;
                                    }
                                }
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                            GridCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        }
                    }
                    // Closed before the finally block closes con.
                    rdr.Close();
                }

                // As in FillCol, a SqlException leaves the grid hidden and shows only the message.
                GridCode.Visible = true;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Lists the level-one codes of AccCodeShOne, each with the description of its class from
        /// AccCodeTabagheh joined on R_CodeTabagheh. A code is unique only together with its class,
        /// so the selection filter and the save carry R_CodeTabagheh beside JozeOne. R_CodeTabagheh
        /// is bound but hidden so that its cells can be read.
        /// </summary>
        void FillSh1()
        {
            try
            {
                GridCode.Visible = false;
                string myWhere = "";
                List<SqlParameter> whereParams = new List<SqlParameter>();
                int Ierror = 0;
                if (chkSelected.Checked)
                {
                    for (int i = 0; i < GridCode.RowCount; i++)
                    {
                        // The ticks must be read here, before the check column is cleared below.
                        if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                        {
                            Ierror++;

                            if (myWhere == "")
                            {
                                // Example with rows 1 and 4 ticked: " Where (R_CodeTabagheh =
                                // @Tabagheh1 And JozeOne = @Code1) OR (R_CodeTabagheh = @Tabagheh4
                                // And JozeOne = @Code4)".
                                myWhere = " Where (R_CodeTabagheh = @Tabagheh" + i + " And JozeOne = @Code" + i + ")";
                            }
                            else
                            {
                                myWhere = myWhere + " OR (R_CodeTabagheh = @Tabagheh" + i + " And JozeOne = @Code" + i + ")";
                            }
                            // The class comes from the hidden R_CodeTabagheh cell of the current
                            // grid, and the code from its JozeOne cell.
                            whereParams.Add(new SqlParameter("@Tabagheh" + i, GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString()));
                            whereParams.Add(new SqlParameter("@Code" + i, GridCode.Rows[i].Cells["JozeOne"].Value.ToString()));
                        }
                    }

                    if (Ierror == 0)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "هیچ کدی از قبل انتخاب نشده است";
                        frm.imgEkhtar.Visible = true;
                        frm.btnOk.Visible = true;
                        chkSelected.Checked = false;
                        frm.ShowDialog();
                    }
                }

                GridCode.Columns.Clear();

                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand cmd = new SqlCommand();
                string strQuery = "";
                // The search looks only at DescriptionJozeOne, not the class description, and
                // replaces the selection condition as in FillCol.
                if (txtSearchCode.Text != "")
                    myWhere = " Where DescriptionJozeOne Like @Search";

                // The INNER JOIN drops codes whose R_CodeTabagheh has no row in AccCodeTabagheh,
                // so such codes can never be listed, ticked or saved here. Rows are ordered by
                // class, then code, so the codes of one class appear together.
                strQuery = "SELECT AccCodeShOne.JozeOne, AccCodeShOne.DescriptionJozeOne, AccCodeTabagheh.DescTabagheh, AccCodeShOne.R_CodeTabagheh " +
                           " FROM AccCodeTabagheh INNER JOIN AccCodeShOne ON AccCodeTabagheh.Tabagheh = AccCodeShOne.R_CodeTabagheh " + myWhere +
                           " Order By AccCodeShOne.R_CodeTabagheh, AccCodeShOne.JozeOne ";
                cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddRange(whereParams.ToArray());
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearchCode.Text + "%");

                SqlDataAdapter adp = new SqlDataAdapter();
                DataTable dt = new DataTable();
                adp.SelectCommand = cmd;
                adp.Fill(dt);

                // The columns are cleared a second time just before rebinding, and Refresh
                // repaints the now empty grid while it is still hidden.
                GridCode.Columns.Clear();
                GridCode.Refresh();

                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridCode.DataSource = bs;

                // The select list names four columns, so no loop hides extra ones here; only
                // R_CodeTabagheh is hidden, below.
                GridCode.Columns["JozeOne"].HeaderText = " شناور";
                GridCode.Columns["DescriptionJozeOne"].HeaderText = "شرح شناور";
                GridCode.Columns["DescTabagheh"].HeaderText = "شرح طبقه";

                // Widths of 70, 280 and 120, plus 50 for the check column and 25 for the row
                // headers, make 545 of the grid's 583 pixels.
                GridCode.Columns["JozeOne"].Width = 70;
                GridCode.Columns["DescriptionJozeOne"].Width = 280;
                GridCode.Columns["DescTabagheh"].Width = 120;
                // R_CodeTabagheh stays bound though hidden, because btnSave_Click and the next
                // selection filter read each row's class from it.
                GridCode.Columns["R_CodeTabagheh"].Visible = false;

                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                checkboxColumn.Name = "chk";
                checkboxColumn.HeaderText = "";
                checkboxColumn.Width = 50;
                checkboxColumn.ReadOnly = false;
                checkboxColumn.FillWeight = 10;
                GridCode.Columns.Add(checkboxColumn);

                string strQry = "";
                // Reads the first-level rows (ShWhere 1) saved for the report. A grid row is
                // matched on code and class.
                strQry = "Select * From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 1";
                using (SqlCommand cmd1 = new SqlCommand(strQry, con))
                {
                    cmd1.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                    rdr = cmd1.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            // In this method CodeCol holds the saved level-one code from CodeSh,
                            // and Tabagheh holds the saved class.
                            string CodeCol = rdr["CodeSh"].ToString();
                            string Tabagheh = rdr["CodeTabagheh"].ToString();
                            GridCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            try
                            {
                                foreach (DataGridViewRow row in GridCode.Rows)
                                {
                                    if (row.Cells["JozeOne"].Value.ToString().Equals(CodeCol) & row.Cells["R_CodeTabagheh"].Value.ToString().Equals(Tabagheh))
                                    {
                                        row.Cells["chk"].Value = true;
                                        row.DefaultCellStyle.BackColor = Color.LightSalmon;
                                    }
                                }
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                            GridCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        }
                    }
                    // Closed before the finally block closes con.
                    rdr.Close();
                }

                // Shown again only when no SqlException interrupted the rebuild.
                GridCode.Visible = true;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Same as FillSh1, with AccCodeShTwo and JozeTwo in place of AccCodeShOne and JozeOne. Its
        /// saved rows are those marked ShWhere 2 in the shared AccExpCodeSh table.
        /// </summary>
        void FillSh2()
        {
            try
            {
                GridCode.Visible = false;
                string myWhere = "";
                List<SqlParameter> whereParams = new List<SqlParameter>();
                int Ierror = 0;
                if (chkSelected.Checked)
                {
                    for (int i = 0; i < GridCode.RowCount; i++)
                    {
                        // The ticks are read before Columns.Clear below, for the same reason as in
                        // FillCol.
                        if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                        {
                            Ierror++;

                            if (myWhere == "")
                            {
                                // The hidden class and the JozeTwo cell of each ticked row form
                                // one bracketed term; row 0 alone gives " Where (R_CodeTabagheh =
                                // @Tabagheh0 And JozeTwo = @Code0)".
                                myWhere = " Where (R_CodeTabagheh = @Tabagheh" + i + " And JozeTwo = @Code" + i + ")";
                            }
                            else
                            {
                                myWhere = myWhere + " OR (R_CodeTabagheh = @Tabagheh" + i + " And JozeTwo = @Code" + i + ")";
                            }
                            whereParams.Add(new SqlParameter("@Tabagheh" + i, GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString()));
                            whereParams.Add(new SqlParameter("@Code" + i, GridCode.Rows[i].Cells["JozeTwo"].Value.ToString()));
                        }
                    }

                    if (Ierror == 0)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "هیچ کدی از قبل انتخاب نشده است";
                        frm.imgEkhtar.Visible = true;
                        frm.btnOk.Visible = true;
                        // Unchecking reruns FillSh2 through chkSelected_CheckedChanged before the
                        // dialog opens.
                        chkSelected.Checked = false;
                        frm.ShowDialog();
                    }
                }

                GridCode.Columns.Clear();

                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();

                SqlCommand cmd = new SqlCommand();
                string strQuery = "";
                // As in the other Fill methods, the search on DescriptionJozeTwo replaces the
                // selection condition.
                if (txtSearchCode.Text != "")
                    myWhere = " Where DescriptionJozeTwo Like @Search";

                // The inner join and the class-then-code order work as in FillSh1.
                strQuery = "SELECT AccCodeShTwo.JozeTwo, AccCodeShTwo.DescriptionJozeTwo, AccCodeTabagheh.DescTabagheh, AccCodeShTwo.R_CodeTabagheh " +
                           " FROM AccCodeTabagheh INNER JOIN AccCodeShTwo ON AccCodeTabagheh.Tabagheh = AccCodeShTwo.R_CodeTabagheh " + myWhere +
                           " Order By AccCodeShTwo.R_CodeTabagheh, AccCodeShTwo.JozeTwo ";
                cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddRange(whereParams.ToArray());
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearchCode.Text + "%");

                SqlDataAdapter adp = new SqlDataAdapter();
                DataTable dt = new DataTable();
                adp.SelectCommand = cmd;
                adp.Fill(dt);

                // The columns are cleared again and the grid repainted before rebinding, as in
                // FillSh1.
                GridCode.Columns.Clear();
                GridCode.Refresh();

                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridCode.DataSource = bs;

                GridCode.Columns["JozeTwo"].HeaderText = " شناور";
                GridCode.Columns["DescriptionJozeTwo"].HeaderText = "شرح شناور";
                GridCode.Columns["DescTabagheh"].HeaderText = "شرح طبقه";

                GridCode.Columns["JozeTwo"].Width = 70;
                GridCode.Columns["DescriptionJozeTwo"].Width = 280;
                GridCode.Columns["DescTabagheh"].Width = 120;
                // Hidden but bound, so each row's class can still be read for saving and for
                // filtering.
                GridCode.Columns["R_CodeTabagheh"].Visible = false;

                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                checkboxColumn.Name = "chk";
                checkboxColumn.HeaderText = "";
                checkboxColumn.Width = 50;
                checkboxColumn.ReadOnly = false;
                checkboxColumn.FillWeight = 10;
                GridCode.Columns.Add(checkboxColumn);

                string strQry = "";
                // As in FillSh1, only this level's ShWhere rows are read.
                strQry = "Select * From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 2";
                using (SqlCommand cmd1 = new SqlCommand(strQry, con))
                {
                    cmd1.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                    rdr = cmd1.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            string CodeCol = rdr["CodeSh"].ToString();
                            // A grid row is ticked only when both its JozeTwo and its hidden class
                            // equal the saved pair.
                            string Tabagheh = rdr["CodeTabagheh"].ToString();
                            GridCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            try
                            {
                                foreach (DataGridViewRow row in GridCode.Rows)
                                {
                                    if (row.Cells["JozeTwo"].Value.ToString().Equals(CodeCol) & row.Cells["R_CodeTabagheh"].Value.ToString().Equals(Tabagheh))
                                    {
                                        row.Cells["chk"].Value = true;
                                        row.DefaultCellStyle.BackColor = Color.LightSalmon;
                                    }
                                }
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                            GridCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        }
                    }
                    // Closed before the finally block closes con.
                    rdr.Close();
                }
                GridCode.Visible = true;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Third level of the same pattern, using AccCodeShThree and JozeThree, with saved rows
        /// marked ShWhere 3 in AccExpCodeSh.
        /// </summary>
        void FillSh3()
        {
            try
            {
                GridCode.Visible = false;
                string myWhere = "";
                List<SqlParameter> whereParams = new List<SqlParameter>();
                int Ierror = 0;
                if (chkSelected.Checked)
                {
                    for (int i = 0; i < GridCode.RowCount; i++)
                    {
                        if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                        {
                            Ierror++;

                            if (myWhere == "")
                            {
                                // Example with row 0 ticked: " Where (R_CodeTabagheh = @Tabagheh0
                                // And JozeThree = @Code0)", with both values taken as strings from
                                // the cells.
                                myWhere = " Where (R_CodeTabagheh = @Tabagheh" + i + " And JozeThree = @Code" + i + ")";
                            }
                            else
                            {
                                myWhere = myWhere + " OR (R_CodeTabagheh = @Tabagheh" + i + " And JozeThree = @Code" + i + ")";
                            }
                            whereParams.Add(new SqlParameter("@Tabagheh" + i, GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString()));
                            whereParams.Add(new SqlParameter("@Code" + i, GridCode.Rows[i].Cells["JozeThree"].Value.ToString()));
                        }
                    }

                    if (Ierror == 0)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "هیچ کدی از قبل انتخاب نشده است";
                        frm.imgEkhtar.Visible = true;
                        frm.btnOk.Visible = true;
                        // Here too, unchecking reruns FillSh3 through chkSelected_CheckedChanged
                        // before the dialog opens.
                        chkSelected.Checked = false;
                        frm.ShowDialog();
                    }
                }

                GridCode.Columns.Clear();

                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();

                SqlCommand cmd = new SqlCommand();
                string strQuery = "";
                // The search covers only DescriptionJozeThree and replaces any selection
                // condition.
                if (txtSearchCode.Text != "")
                    myWhere = " Where DescriptionJozeThree Like @Search";

                // The INNER JOIN keeps only codes whose class exists in AccCodeTabagheh, ordered
                // by class and then code.
                strQuery = "SELECT AccCodeShThree.JozeThree, AccCodeShThree.DescriptionJozeThree, AccCodeTabagheh.DescTabagheh, AccCodeShThree.R_CodeTabagheh " +
                           " FROM AccCodeTabagheh INNER JOIN AccCodeShThree ON AccCodeTabagheh.Tabagheh = AccCodeShThree.R_CodeTabagheh " + myWhere +
                           " Order By AccCodeShThree.R_CodeTabagheh, AccCodeShThree.JozeThree ";
                cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddRange(whereParams.ToArray());
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearchCode.Text + "%");

                SqlDataAdapter adp = new SqlDataAdapter();
                DataTable dt = new DataTable();
                adp.SelectCommand = cmd;
                adp.Fill(dt);

                GridCode.Columns.Clear();
                GridCode.Refresh();

                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridCode.DataSource = bs;

                GridCode.Columns["JozeThree"].HeaderText = " شناور";
                GridCode.Columns["DescriptionJozeThree"].HeaderText = "شرح شناور";
                GridCode.Columns["DescTabagheh"].HeaderText = "شرح طبقه";

                GridCode.Columns["JozeThree"].Width = 70;
                GridCode.Columns["DescriptionJozeThree"].Width = 280;
                GridCode.Columns["DescTabagheh"].Width = 120;
                // The class column is kept for reading, hidden from view.
                GridCode.Columns["R_CodeTabagheh"].Visible = false;

                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                checkboxColumn.Name = "chk";
                checkboxColumn.HeaderText = "";
                checkboxColumn.Width = 50;
                checkboxColumn.ReadOnly = false;
                checkboxColumn.FillWeight = 10;
                GridCode.Columns.Add(checkboxColumn);

                string strQry = "";
                // As in FillSh1, only this level's ShWhere rows are read.
                strQry = "Select * From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 3";
                using (SqlCommand cmd1 = new SqlCommand(strQry, con))
                {
                    cmd1.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                    rdr = cmd1.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            string CodeCol = rdr["CodeSh"].ToString();
                            string Tabagheh = rdr["CodeTabagheh"].ToString();
                            GridCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            try
                            {
                                foreach (DataGridViewRow row in GridCode.Rows)
                                {
                                    // Both the JozeThree code and the hidden class must equal the
                                    // saved pair for the row to be ticked.
                                    if (row.Cells["JozeThree"].Value.ToString().Equals(CodeCol) & row.Cells["R_CodeTabagheh"].Value.ToString().Equals(Tabagheh))
                                    {
                                        row.Cells["chk"].Value = true;
                                        row.DefaultCellStyle.BackColor = Color.LightSalmon;
                                    }
                                }
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                            GridCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        }
                    }
                    // Closed before the finally block closes con.
                    rdr.Close();
                }
                GridCode.Visible = true;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Same pattern for the AccCodeMarkaz codes, with saved rows marked ShWhere 4 in
        /// AccExpCodeSh. Unlike the other Sh methods, it builds its connection and command in a
        /// single step each.
        /// </summary>
        void FillSh4()
        {
            try
            {
                GridCode.Visible = false;
                string myWhere = "";
                List<SqlParameter> whereParams = new List<SqlParameter>();
                int Ierror = 0;
                if (chkSelected.Checked)
                {
                    for (int i = 0; i < GridCode.RowCount; i++)
                    {
                        if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                        {
                            Ierror++;

                            if (myWhere == "")
                            {
                                // Example with row 0 ticked: " Where (R_CodeTabagheh = @Tabagheh0
                                // And Markaz = @Code0)".
                                myWhere = " Where (R_CodeTabagheh = @Tabagheh" + i + " And Markaz = @Code" + i + ")";
                            }
                            else
                            {
                                myWhere = myWhere + " OR (R_CodeTabagheh = @Tabagheh" + i + " And Markaz = @Code" + i + ")";
                            }
                            whereParams.Add(new SqlParameter("@Tabagheh" + i, GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString()));
                            whereParams.Add(new SqlParameter("@Code" + i, GridCode.Rows[i].Cells["Markaz"].Value.ToString()));
                        }
                    }

                    if (Ierror == 0)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "هیچ کدی از قبل انتخاب نشده است";
                        frm.imgEkhtar.Visible = true;
                        frm.btnOk.Visible = true;
                        // Unchecking reruns FillSh4 through chkSelected_CheckedChanged before the
                        // dialog opens.
                        chkSelected.Checked = false;
                        frm.ShowDialog();
                    }
                }

                GridCode.Columns.Clear();

                // Passing the connection string to the constructor has the same effect as setting
                // ConnectionString afterwards, which the other Fill methods do.
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                string strQuery = "";
                // The search covers only DescriptionMarkaz and replaces any selection condition.
                if (txtSearchCode.Text != "") myWhere = " Where DescriptionMarkaz Like @Search";

                strQuery = "SELECT AccCodeMarkaz.Markaz, AccCodeMarkaz.DescriptionMarkaz, AccCodeTabagheh.DescTabagheh, AccCodeMarkaz.R_CodeTabagheh " +
                           " FROM AccCodeTabagheh INNER JOIN AccCodeMarkaz ON AccCodeTabagheh.Tabagheh = AccCodeMarkaz.R_CodeTabagheh " + myWhere +
                           " Order By AccCodeMarkaz.R_CodeTabagheh, AccCodeMarkaz.Markaz ";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddRange(whereParams.ToArray());
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearchCode.Text + "%");

                SqlDataAdapter adp = new SqlDataAdapter();
                DataTable dt = new DataTable();
                adp.SelectCommand = cmd;
                adp.Fill(dt);

                GridCode.Columns.Clear();
                GridCode.Refresh();

                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridCode.DataSource = bs;

                // All four Sh levels use the same header texts for the code and description
                // columns; the title suffix set on Load tells them apart.
                GridCode.Columns["Markaz"].HeaderText = " شناور";
                GridCode.Columns["DescriptionMarkaz"].HeaderText = "شرح شناور";
                GridCode.Columns["DescTabagheh"].HeaderText = "شرح طبقه";


                GridCode.Columns["Markaz"].Width = 70;
                GridCode.Columns["DescriptionMarkaz"].Width = 280;
                GridCode.Columns["DescTabagheh"].Width = 120;
                // Hidden but bound, so that btnSave_Click can save each row's class.
                GridCode.Columns["R_CodeTabagheh"].Visible = false;

                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                checkboxColumn.Name = "chk";
                checkboxColumn.HeaderText = "";
                checkboxColumn.Width = 50;
                checkboxColumn.ReadOnly = false;
                checkboxColumn.FillWeight = 10;
                GridCode.Columns.Add(checkboxColumn);

                string strQry = "";
                // As in FillSh1, only this level's ShWhere rows are read.
                strQry = "Select * From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 4";
                using (SqlCommand cmd1 = new SqlCommand(strQry, con))
                {
                    cmd1.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                    rdr = cmd1.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            string CodeCol = rdr["CodeSh"].ToString();
                            string Tabagheh = rdr["CodeTabagheh"].ToString();
                            GridCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            try
                            {
                                foreach (DataGridViewRow row in GridCode.Rows)
                                {
                                    // Both the Markaz code and the hidden class must match the
                                    // saved pair.
                                    if (row.Cells["Markaz"].Value.ToString().Equals(CodeCol) & row.Cells["R_CodeTabagheh"].Value.ToString().Equals(Tabagheh))
                                    {
                                        row.Cells["chk"].Value = true;
                                        row.DefaultCellStyle.BackColor = Color.LightSalmon;
                                    }
                                }
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                            GridCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        }
                    }
                    // Closed before the finally block closes con.
                    rdr.Close();
                }
                GridCode.Visible = true;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Lists the classes of AccCodeTabagheh and ticks those saved in AccExpTabagheh for the
        /// report. Unlike the other Fill methods, it ignores the "selected only" box: only the
        /// search text narrows the list, and the ticks of the previous grid are never read.
        /// </summary>
        void FillTabaghe()
        {
            try
            {
                GridCode.Visible = false;
                // The previous grid's ticks can be dropped right away, since no selection filter
                // is built here.
                GridCode.Columns.Clear();
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand cmd = new SqlCommand();
                string strQuery = "";
                string myWhere = "";
                if (txtSearchCode.Text != "")
                    myWhere = " Where DescTabagheh Like @Search";

                // With no search, myWhere is empty and every class is listed in Tabagheh order.
                strQuery = "Select * from AccCodeTabagheh " + myWhere + " Order By Tabagheh";
                cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearchCode.Text + "%");
                SqlDataAdapter adp = new SqlDataAdapter();
                DataTable dt = new DataTable();
                adp.SelectCommand = cmd;
                adp.Fill(dt);

                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridCode.DataSource = bs;

                int columnCount = GridCode.ColumnCount;

                // Every column except the second is hidden. Hidden columns stay bound, so
                // btnSave_Click can still read their cells.
                for (int i = 0; i < columnCount; i++)
                {
                    if (i == 1) continue;
                    GridCode.Columns[i].Visible = false;
                }

                GridCode.Columns["DescTabagheh"].HeaderText = "شرح طبقه";
                // 360 pixels, plus 50 for the check column and 25 for the row headers, make 435 of
                // the grid's 583 pixels.
                GridCode.Columns["DescTabagheh"].Width = 360;

                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                checkboxColumn.Name = "chk";
                checkboxColumn.HeaderText = "";
                checkboxColumn.Width = 50;
                checkboxColumn.ReadOnly = false;
                checkboxColumn.FillWeight = 10;
                GridCode.Columns.Add(checkboxColumn);

                string strQry = "";
                // Saved classes are matched by their CodeTabagheh against the grid's Tabagheh
                // cells.
                strQry = "Select * From AccExpTabagheh Where R_IdExpName = @R_IdExpName";
                using (SqlCommand cmd1 = new SqlCommand(strQry, con))
                {
                    cmd1.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                    rdr = cmd1.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            string CodeCol = rdr["CodeTabagheh"].ToString();
                            GridCode.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            try
                            {
                                foreach (DataGridViewRow row in GridCode.Rows)
                                {
                                    if (row.Cells["Tabagheh"].Value.ToString().Equals(CodeCol))
                                    {
                                        row.Cells["chk"].Value = true;
                                        row.DefaultCellStyle.BackColor = Color.LightSalmon;
                                    }
                                }
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                            GridCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        }
                    }
                    // Closed before the finally block closes con.
                    rdr.Close();
                }

                GridCode.Visible = true;
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// CallFormCodeMoror chooses the level, and the title gets a suffix naming it. For 1 to 6
        /// and 8, checking a box raises its CheckedChanged handler, which runs the matching Fill
        /// method. The boxes sit in pnlSh, which the designer hides, so this is the only way a
        /// level is set. Values 3 to 6 check chkSh1 to chkSh4, so the ShWhere level is the value
        /// minus 2; for example 5 leads to FillSh3 and ShWhere 3. Value 7 calls FillHesab instead,
        /// and any other value leaves every box clear and the grid empty.
        /// </summary>
        private void FrmRepNarMainSub_Load(object sender, EventArgs e)
        {
            if (VarSodorSanadAcc.CallFormCodeMoror == 1)
            {
                Text = Text + " -  کد کل";
                chkCol.Checked = true;
            }
            else if (VarSodorSanadAcc.CallFormCodeMoror == 2)
            {
                Text = Text + " -  کد معین";
                chkMoeen.Checked = true;
            }
            else if (VarSodorSanadAcc.CallFormCodeMoror == 3)
            {
                Text = Text + " -  کد شناور یک";
                chkSh1.Checked = true;
            }
            else if (VarSodorSanadAcc.CallFormCodeMoror == 4)
            {
                Text = Text + " -  کد شناور دو";
                chkSh2.Checked = true;
            }
            else if (VarSodorSanadAcc.CallFormCodeMoror == 5)
            {
                Text = Text + " -  کد شناور سه";
                chkSh3.Checked = true;
            }
            else if (VarSodorSanadAcc.CallFormCodeMoror == 6)
            {
                Text = Text + " -  کد مراکز";
                chkSh4.Checked = true;
            }
            else if (VarSodorSanadAcc.CallFormCodeMoror == 7)
            {
                Text = Text + " -  کد حساب ها";
                FillHesab();
            }
            else if (VarSodorSanadAcc.CallFormCodeMoror == 8)
            {
                Text = Text + " -  کد طبقات";
                chkTabagheh.Checked = true;
            }
        }

        /// <summary>
        /// Closes without saving. btnClose is also the form's CancelButton, so pressing Esc does
        /// the same.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GridCode_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void GridCode_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void GridCode_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Deletes the saved rows of the codes now listed in the grid, so that saved codes which a
        /// search or the "selected only" filter keeps out of the grid stay. Each name in columns is
        /// a grid column whose value goes to the parameter of the same name in strDelete.
        /// </summary>
        private void DeleteListedCodes(string strDelete, params string[] columns)
        {
            try
            {
                // A separate connection is opened once and reused for every row, and the using
                // block disposes it even when a delete fails.
                using (SqlConnection conDel = new SqlConnection(VarPublic.StrConnection))
                {
                    conDel.Open();
                    // One DELETE runs per listed row, ticked or not, so unticking a listed code
                    // removes it. With three rows listed, three deletes run, each with that row's
                    // key values.
                    for (int i = 0; i < GridCode.RowCount; i++)
                    {
                        // A new command per row keeps parameters from piling up. @R_IdExpName
                        // comes first, then each named column adds "@" plus its name, so the names
                        // passed in must match the parameters in strDelete exactly.
                        using (SqlCommand cmdDel = new SqlCommand(strDelete, conDel))
                        {
                            cmdDel.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                            foreach (string column in columns)
                                cmdDel.Parameters.AddWithValue("@" + column, GridCode.Rows[i].Cells[column].Value.ToString());
                            cmdDel.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (SqlException SqlExc)
            {
                // A SqlException stops the remaining deletes. The message is shown and
                // btnSave_Click goes on to its inserts.
                MessageBox.Show(SqlExc.Message);
            }
        }

        /// <summary>
        /// Writes the current level's ticks back to the report. It first removes the saved rows the
        /// grid stands for, then inserts one row per ticked grid row, each over its own connection.
        /// Each if block calls Close when done, but Close does not leave the method. So FrmPayam is
        /// shown at the end for every level, including 7, where nothing is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FrmPayam frmsubP;

            if (VarSodorSanadAcc.CallFormCodeMoror == 1)
            {
                // With no search and no selection filter, the grid lists every code of the level,
                // so VarPublic.deleteRow gets the table, the report-id column and the report id.
                // Otherwise DeleteListedCodes removes only the listed codes. Example: saved codes
                // 11, 12 and 30; a search lists 11 and 12; the user unticks 12. Then 11 and 12 are
                // deleted and 11 is inserted again, leaving 11 and 30.
                if (txtSearchCode.Text == "" && !chkSelected.Checked)
                    VarPublic.deleteRow("AccExpCodeCol", "R_IdExpName", VarSodorSanadAcc.IdRepMoror.ToString());
                else
                    DeleteListedCodes("Delete From AccExpCodeCol Where R_IdExpName = @R_IdExpName And CodeCol = @Col", "Col");
                // Only rows currently in the grid are written. When a search or "selected only"
                // filter is active, only the codes listed in the grid are deleted above, so saved
                // codes filtered out of view are kept.
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    // Unticked rows are skipped, so the delete above leaves them removed.
                    if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                    {
                        try
                        {
                            // DescCol keeps the description as it was when saved, beside the code.
                            string strInsert = "Insert Into AccExpCodeCol(R_IdExpName, CodeCol, DescCol) " +
                                               " Values(@R_IdExpName, @CodeCol, @DescCol)";
                            // Each ticked row opens and disposes its own connection, stored in the
                            // shared con field. A failed insert shows its message and the loop
                            // goes on, so the rows before and after it are still saved.
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(strInsert, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                                    cmd.Parameters.AddWithValue("@CodeCol", GridCode.Rows[i].Cells["Col"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescCol", GridCode.Rows[i].Cells["DescriptionCol"].Value.ToString());

                                    cmd.ExecuteNonQuery();
                                    cmd.Dispose();
                                }
                            }
                        }
                        catch (SqlException SqlExc)
                        {
                            MessageBox.Show(SqlExc.Message);
                        }
                        finally
                        {
                            if (con != null)
                                con.Close();
                            con.Dispose();
                        }
                    }
                }
                // Reached even when some inserts failed; the form closes with whatever was
                // written.
                Close();
            }

            if (VarSodorSanadAcc.CallFormCodeMoror == 2)
            {
                // Same choice of delete for second-level pairs. In the filtered case, the Col and
                // Moeen cells go to @Col and @Moeen, which are compared with CodeCol and
                // CodeMoeen.
                if (txtSearchCode.Text == "" && !chkSelected.Checked)
                    VarPublic.deleteRow("AccExpCodeMoeen", "R_IdExpName", VarSodorSanadAcc.IdRepMoror.ToString());
                else
                    DeleteListedCodes("Delete From AccExpCodeMoeen Where R_IdExpName = @R_IdExpName And CodeCol = @Col And CodeMoeen = @Moeen", "Col", "Moeen");
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                    {
                        try
                        {
                            string strInsert = "Insert Into AccExpCodeMoeen(R_IdExpName, CodeCol, CodeMoeen, DescColMoeen) " +
                                               " Values(@R_IdExpName, @CodeCol, @CodeMoeen, @DescColMoeen)";
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(strInsert, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                                    cmd.Parameters.AddWithValue("@CodeCol", GridCode.Rows[i].Cells["Col"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@CodeMoeen", GridCode.Rows[i].Cells["Moeen"].Value.ToString());
                                    // DescColMoeen receives the joined DescTwo text, such as
                                    // "Cash-Bank", not the two descriptions separately.
                                    cmd.Parameters.AddWithValue("@DescColMoeen", GridCode.Rows[i].Cells["DescTwo"].Value.ToString());

                                    cmd.ExecuteNonQuery();
                                    cmd.Dispose();
                                }
                            }
                        }
                        catch (SqlException SqlExc)
                        {
                            MessageBox.Show(SqlExc.Message);
                        }
                        finally
                        {
                            if (con != null)
                                con.Close();
                            con.Dispose();
                        }
                    }
                }
                Close();
            }

            if (VarSodorSanadAcc.CallFormCodeMoror == 3)
            {
                // The full delete is limited to ShWhere 1, so the saved rows of the other three
                // levels in AccExpCodeSh stay. The filtered delete matches class and code through
                // the hidden R_CodeTabagheh cell and the JozeOne cell.
                if (txtSearchCode.Text == "" && !chkSelected.Checked)
                    VarPublic.deleteRowWithWhere("AccExpCodeSh", " Where R_IdExpName = " + VarSodorSanadAcc.IdRepMoror +
                                                                 " And ShWhere = 1");
                else
                    DeleteListedCodes("Delete From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 1" +
                                      " And CodeTabagheh = @R_CodeTabagheh And CodeSh = @JozeOne", "R_CodeTabagheh", "JozeOne");
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                    {
                        try
                        {
                            // Each row stores the class code and its description beside the code,
                            // and ShWhere marks the level. FillSh1 reads CodeSh and CodeTabagheh
                            // back.
                            string strInsert = "Insert Into AccExpCodeSh(R_IdExpName, CodeTabagheh, DescTabagheh, ShWhere, CodeSh, DescSh) " +
                                               " Values(@R_IdExpName, @CodeTabagheh, @DescTabagheh, @ShWhere, @CodeSh, @DescSh)";
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(strInsert, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                                    cmd.Parameters.AddWithValue("@CodeTabagheh", GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescTabagheh", GridCode.Rows[i].Cells["DescTabagheh"].Value.ToString());
                                    // ShWhere must equal the level the matching Fill method reads:
                                    // CallFormCodeMoror 3 maps to ShWhere 1 and JozeOne.
                                    cmd.Parameters.AddWithValue("@ShWhere", 1);
                                    cmd.Parameters.AddWithValue("@CodeSh", GridCode.Rows[i].Cells["JozeOne"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescSh", GridCode.Rows[i].Cells["DescriptionJozeOne"].Value.ToString());

                                    cmd.ExecuteNonQuery();
                                    cmd.Dispose();
                                }
                            }
                        }
                        catch (SqlException SqlExc)
                        {
                            MessageBox.Show(SqlExc.Message);
                        }
                        finally
                        {
                            if (con != null)
                                con.Close();
                            con.Dispose();
                        }
                    }
                }
                Close();
            }

            if (VarSodorSanadAcc.CallFormCodeMoror == 4)
            {
                // Level two: CallFormCodeMoror 4, ShWhere 2, code from JozeTwo; only that level's
                // saved rows are deleted.
                if (txtSearchCode.Text == "" && !chkSelected.Checked)
                    VarPublic.deleteRowWithWhere("AccExpCodeSh", " Where R_IdExpName = " + VarSodorSanadAcc.IdRepMoror +
                                                                 " And ShWhere = 2");
                else
                    DeleteListedCodes("Delete From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 2" +
                                      " And CodeTabagheh = @R_CodeTabagheh And CodeSh = @JozeTwo", "R_CodeTabagheh", "JozeTwo");
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                    {
                        try
                        {
                            string strInsert = "Insert Into AccExpCodeSh(R_IdExpName, CodeTabagheh, DescTabagheh, ShWhere, CodeSh, DescSh) " +
                                               " Values(@R_IdExpName, @CodeTabagheh, @DescTabagheh, @ShWhere, @CodeSh, @DescSh)";
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(strInsert, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                                    cmd.Parameters.AddWithValue("@CodeTabagheh", GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescTabagheh", GridCode.Rows[i].Cells["DescTabagheh"].Value.ToString());
                                    // Must stay 2 so that FillSh2 finds these rows again.
                                    cmd.Parameters.AddWithValue("@ShWhere", 2);
                                    cmd.Parameters.AddWithValue("@CodeSh", GridCode.Rows[i].Cells["JozeTwo"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescSh", GridCode.Rows[i].Cells["DescriptionJozeTwo"].Value.ToString());

                                    cmd.ExecuteNonQuery();
                                    cmd.Dispose();
                                }
                            }
                        }
                        catch (SqlException SqlExc)
                        {
                            MessageBox.Show(SqlExc.Message);
                        }
                        finally
                        {
                            if (con != null)
                                con.Close();
                            con.Dispose();
                        }
                    }
                }
                Close();
            }

            if (VarSodorSanadAcc.CallFormCodeMoror == 5)
            {
                // Level three: CallFormCodeMoror 5, ShWhere 3, code from JozeThree.
                if (txtSearchCode.Text == "" && !chkSelected.Checked)
                    VarPublic.deleteRowWithWhere("AccExpCodeSh", " Where R_IdExpName = " + VarSodorSanadAcc.IdRepMoror +
                                                                 " And ShWhere = 3");
                else
                    DeleteListedCodes("Delete From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 3" +
                                      " And CodeTabagheh = @R_CodeTabagheh And CodeSh = @JozeThree", "R_CodeTabagheh", "JozeThree");
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                    {
                        try
                        {
                            string strInsert = "Insert Into AccExpCodeSh(R_IdExpName, CodeTabagheh, DescTabagheh, ShWhere, CodeSh, DescSh) " +
                                               " Values(@R_IdExpName, @CodeTabagheh, @DescTabagheh, @ShWhere, @CodeSh, @DescSh)";
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(strInsert, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                                    cmd.Parameters.AddWithValue("@CodeTabagheh", GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescTabagheh", GridCode.Rows[i].Cells["DescTabagheh"].Value.ToString());
                                    // Must stay 3 so that FillSh3 finds these rows again.
                                    cmd.Parameters.AddWithValue("@ShWhere", 3);
                                    cmd.Parameters.AddWithValue("@CodeSh", GridCode.Rows[i].Cells["JozeThree"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescSh", GridCode.Rows[i].Cells["DescriptionJozeThree"].Value.ToString());

                                    cmd.ExecuteNonQuery();
                                    cmd.Dispose();
                                }
                            }
                        }
                        catch (SqlException SqlExc)
                        {
                            MessageBox.Show(SqlExc.Message);
                        }
                        finally
                        {
                            if (con != null)
                                con.Close();
                            con.Dispose();
                        }
                    }
                }
                Close();
            }

            if (VarSodorSanadAcc.CallFormCodeMoror == 6)
            {
                // Level four: CallFormCodeMoror 6, ShWhere 4, code from Markaz.
                if (txtSearchCode.Text == "" && !chkSelected.Checked)
                    VarPublic.deleteRowWithWhere("AccExpCodeSh", " Where R_IdExpName = " + VarSodorSanadAcc.IdRepMoror +
                                                                 " And ShWhere = 4");
                else
                    DeleteListedCodes("Delete From AccExpCodeSh Where R_IdExpName = @R_IdExpName And ShWhere = 4" +
                                      " And CodeTabagheh = @R_CodeTabagheh And CodeSh = @Markaz", "R_CodeTabagheh", "Markaz");
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                    {
                        try
                        {
                            string strInsert = "Insert Into AccExpCodeSh(R_IdExpName, CodeTabagheh, DescTabagheh, ShWhere, CodeSh, DescSh) " +
                                               " Values(@R_IdExpName, @CodeTabagheh, @DescTabagheh, @ShWhere, @CodeSh, @DescSh)";
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(strInsert, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                                    cmd.Parameters.AddWithValue("@CodeTabagheh", GridCode.Rows[i].Cells["R_CodeTabagheh"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescTabagheh", GridCode.Rows[i].Cells["DescTabagheh"].Value.ToString());
                                    // Must stay 4 so that FillSh4 finds these rows again.
                                    cmd.Parameters.AddWithValue("@ShWhere", 4);
                                    // Grid column lookup by name ignores case, so "markaz" finds
                                    // the Markaz column.
                                    cmd.Parameters.AddWithValue("@CodeSh", GridCode.Rows[i].Cells["markaz"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescSh", GridCode.Rows[i].Cells["DescriptionMarkaz"].Value.ToString());

                                    cmd.ExecuteNonQuery();
                                    cmd.Dispose();
                                }
                            }
                        }
                        catch (SqlException SqlExc)
                        {
                            MessageBox.Show(SqlExc.Message);
                        }
                        finally
                        {
                            if (con != null)
                                con.Close();
                            con.Dispose();
                        }
                    }
                }
                Close();
            }

            if (VarSodorSanadAcc.CallFormCodeMoror == 8)
            {
                // Only the search text decides here. FillTabaghe ignores "selected only", so with
                // an empty search the grid lists every class, which matches a full delete.
                if (txtSearchCode.Text == "")
                    VarPublic.deleteRow("AccExpTabagheh", "R_IdExpName", VarSodorSanadAcc.IdRepMoror.ToString());
                else
                    DeleteListedCodes("Delete From AccExpTabagheh Where R_IdExpName = @R_IdExpName And CodeTabagheh = @Tabagheh", "Tabagheh");
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    if (Convert.ToBoolean(GridCode.Rows[i].Cells["chk"].Value))
                    {
                        try
                        {
                            string strInsert = "Insert Into AccExpTabagheh(R_IdExpName, CodeTabagheh, DescTabagheh, NoeShenavar) " +
                                               " Values(@R_IdExpName, @CodeTabagheh, @DescTabagheh,@NoeShenavar)";
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(strInsert, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_IdExpName", VarSodorSanadAcc.IdRepMoror);
                                    cmd.Parameters.AddWithValue("@CodeTabagheh", GridCode.Rows[i].Cells["Tabagheh"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@DescTabagheh", GridCode.Rows[i].Cells["DescTabagheh"].Value.ToString());
                                    // NoeShenavar is copied from R_Sh1, a column of the Select *
                                    // result in FillTabaghe.
                                    cmd.Parameters.AddWithValue("@NoeShenavar", GridCode.Rows[i].Cells["R_Sh1"].Value.ToString());

                                    cmd.ExecuteNonQuery();
                                    cmd.Dispose();
                                }
                            }
                        }
                        catch (SqlException SqlExc)
                        {
                            MessageBox.Show(SqlExc.Message);
                        }
                        finally
                        {
                            if (con != null)
                                con.Close();
                            con.Dispose();
                        }
                    }
                }
                Close();
            }

            // Shown without blocking for every CallFormCodeMoror value, after the form has been
            // asked to close, since no if block returns.
            frmsubP = new BrameZa.FrmPayam();
            frmsubP.Show();
        }

        /// <summary>
        /// Only the box that becomes checked fills the grid. A box losing its check runs its
        /// handler too, but does nothing.
        /// </summary>
        private void chkSh1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSh1.Checked)
                FillSh1();
        }

        private void chkSh2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSh2.Checked)
                FillSh2();
        }

        private void chkSh3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSh3.Checked)
                FillSh3();
        }

        private void chkSh4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSh4.Checked)
                FillSh4();
        }

        /// <summary>
        /// Reruns the current level's fill on each change of the text, which the designer limits to
        /// 6 characters. The first checked box in this order decides. Since a search replaces the
        /// selection condition in each Fill method, typing while "selected only" is on lists
        /// matches from the whole level.
        /// </summary>
        private void txtSearchCode_TextChanged(object sender, EventArgs e)
        {
            if (chkSh1.Checked)
                FillSh1();
            else if (chkSh2.Checked)
                FillSh2();
            else if (chkSh3.Checked)
                FillSh3();
            else if (chkSh4.Checked)
                FillSh4();
            else if (chkCol.Checked)
                FillCol();
            else if (chkMoeen.Checked)
                FillMoeen();
            else if (chkTabagheh.Checked)
                FillTabaghe();
        }

        /// <summary>
        /// Fills with top-level codes only when the box becomes checked.
        /// </summary>
        private void chkCol_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCol.Checked)
                FillCol();
        }

        /// <summary>
        /// Fills with second-level pairs only when the box becomes checked.
        /// </summary>
        private void chkMoeen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMoeen.Checked)
                FillMoeen();
        }

        /// <summary>
        /// Fills with classes only when the box becomes checked.
        /// </summary>
        private void chkTabagheh_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTabagheh.Checked)
                FillTabaghe();
        }

        /// <summary>
        /// Runs on both checking and unchecking. Checking narrows the next fill to the rows ticked
        /// right now, and unchecking lists the whole level again. A Fill method that finds nothing
        /// ticked unchecks the box itself, which re-enters this handler.
        /// </summary>
        private void chkSelected_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSh1.Checked)
                FillSh1();
            else if (chkSh2.Checked)
                FillSh2();
            else if (chkSh3.Checked)
                FillSh3();
            else if (chkSh4.Checked)
                FillSh4();
            else if (chkCol.Checked)
                FillCol();
            else if (chkMoeen.Checked)
                FillMoeen();
            else if (chkTabagheh.Checked)
                FillTabaghe();
        }
    }
}
