/*
 * Lists, adds, edits and deletes AccCodeMoeen rows for the single R_Col value that the opener puts
 * in the R_Col box, and records each code's ticked categories as AccCodeMoeenSub rows. Load fills
 * GridCode and the four category grids once and then enters new-record mode. A click on GridCode
 * copies that row into the entry fields, ticks its linked categories, clears FlagNewMoeen and
 * keeps the loaded code in StrMoeenEdit. btnSave_Click validates and pads the code, then inserts
 * or updates the row. It then compares each grid row's Check tick with its CheckTest flag to add
 * or drop links, and finally reloads the list and resets the form. Every query opens its own
 * connection from VarPublic.StrConnection through the shared con and rdr fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace BrameZa
{
    /// <summary>
    /// Maintains the AccCodeMoeen codes under the general account in R_Col: list and search,
    /// insert, update and delete. It also manages each code's links to categories on four levels,
    /// stored in AccCodeMoeenSub.
    /// </summary>
    public class FrmCodeMoeen : Form
    {
        /// <summary>
        /// True while a new code is being entered, false after a row is picked in GridCode.
        /// btnSave_Click chooses between insert and update from it.
        /// </summary>
        private bool FlagNewMoeen = false;
        /// <summary>
        /// groupPanel2 holds only the search box. groupPanel1 holds the entry fields, the R_Col and
        /// DescCol boxes and the buttons. grpTabaghe holds the four category grids and their
        /// captions.
        /// </summary>
        private GroupPanel groupPanel2;
        private TextBoxX txtSearchCode;
        /// <summary>
        /// GridCode is read-only and selects whole rows. FillGrid binds it to a fresh DataTable on
        /// each reload. A Click, not a selection change, loads the current row into the entry
        /// fields.
        /// </summary>
        private DataGridViewX GridCode;
        private GroupPanel groupPanel1;
        private ButtonX btnClose;
        /// <summary>
        /// The designer limits DescriptionMoeen to 50 typed characters. btnSave_Click rejects it
        /// when empty, and for a new code it must not already exist under the same R_Col.
        /// </summary>
        private TextBoxX DescriptionMoeen;
        private LabelX labelX2;
        /// <summary>
        /// GridCode_Click disables Moeen while AccSubMaster has rows for the selected code.
        /// btnNew_Click enables it again. Leaving the box pads the typed value through Moeen_Leave.
        /// </summary>
        private TextBoxX Moeen;
        private LabelX labelX1;
        private ButtonX btnNew;
        /// <summary>
        /// btnDel is enabled or disabled only by GridCode_Click, depending on whether documents use
        /// the selected code. btnNew_Click and BlankObject leave its state unchanged.
        /// </summary>
        private ButtonX btnDel;
        private ButtonX btnSave;
        private LabelX labelX3;
        /// <summary>
        /// grpTabaghe is disabled by the designer and by BlankObject, and enabled by
        /// GridCode_Click. Ticks can therefore change only while an existing code is selected.
        /// </summary>
        private GroupPanel grpTabaghe;
        private LabelX labelX7;
        private LabelX labelX6;
        private LabelX labelX5;
        private LabelX labelX4;
        /// <summary>
        /// DescNaghad is a drop-down list with two entries added in Load. btnSave_Click stores its
        /// Text and derives FlagNaghad from it.
        /// </summary>
        private ComboBoxEx DescNaghad;
        /// <summary>
        /// DescGroupSub and DescGroup are drop-down lists. GridCode_Click selects the entry whose
        /// text exactly matches the stored value, and btnSave_Click stores their Text. A group
        /// without a subgroup blocks the save.
        /// </summary>
        private ComboBoxEx DescGroupSub;
        private ComboBoxEx DescGroup;
        private LabelX labelX8;
        private LabelX labelX9;
        /// <summary>
        /// DescCol and R_Col are public so the opening form can fill them, and both are disabled
        /// for input. R_Col must hold the account code before Load runs, because every query
        /// filters on it.
        /// </summary>
        public TextBoxX DescCol;
        /// <summary>
        /// The value in R_Col is written as the R_Col column of every new AccCodeMoeen and
        /// AccCodeMoeenSub row, so all codes saved here belong to the account the form was opened
        /// for.
        /// </summary>
        public TextBoxX R_Col;
        /// <summary>
        /// Shared by every query method. Each method assigns its own connection or reader here, and
        /// nothing relies on their values between calls.
        /// </summary>
        private System.Data.SqlClient.SqlConnection con = null;
        private SqlDataReader rdr = null;






        /// <summary>
        /// GridSh1, GridSh2 and GridSh3 hold the categories of the first three floating levels, and
        /// GridSh4 holds the fourth level. Each grid is filled once in Load, and its rows stay
        /// until the form closes.
        /// </summary>
        private DataGridViewX GridSh1;
        private DataGridViewX GridSh2;
        private DataGridViewX GridSh4;
        private DataGridViewX GridSh3;
        /// <summary>
        /// Cells are always reached by column name, so the order of these declarations has no
        /// effect. The FillList methods add rows by position, so they depend on the AddRange order
        /// in InitializeComponent.
        /// </summary>
        private DataGridViewCheckBoxColumn Check3;
        private DataGridViewTextBoxColumn Tabaghe3;
        private DataGridViewTextBoxColumn DescTabagheh3;
        private DataGridViewCheckBoxColumn CheckTest3;
        private DataGridViewCheckBoxColumn Check1;
        private DataGridViewTextBoxColumn Tabaghe1;
        private DataGridViewTextBoxColumn DescTabagheh1;
        private DataGridViewCheckBoxColumn CheckTest1;
        private DataGridViewCheckBoxColumn Check4;
        private DataGridViewTextBoxColumn Tabaghe4;
        private DataGridViewTextBoxColumn DescTabagheh4;
        private DataGridViewCheckBoxColumn CheckTest4;
        private DataGridViewCheckBoxColumn Check2;
        private DataGridViewTextBoxColumn Tabaghe2;
        private DataGridViewTextBoxColumn DescTabagheh2;
        private DataGridViewCheckBoxColumn CheckTest2;
        /// <summary>
        /// button1 is wired to button1_Click, which copies the category codes held on the listed
        /// AccCodeMoeen rows into AccCodeMoeenSub.
        /// </summary>
        private Button button1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
      
        /// <summary>
        /// The constructor only builds the controls. No data is read until Load, so the opener can
        /// set R_Col and DescCol between construction and Show.
        /// </summary>
        public FrmCodeMoeen()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        /// <summary>
        /// The code of the row picked in GridCode, used as the key when updating. btnNew_Click does
        /// not clear it.
        /// </summary>
        private string StrMoeenEdit = "";

        /// <summary>
        /// Loads into GridCode the codes of the general account in R_Col.Text, which is the only
        /// account filter. The search text sits inside LIKE with % on both sides, so a % or _ typed
        /// by the user acts as a wildcard. An empty search box adds no filter. The box is read each
        /// time this method runs: on load, after a save and after a delete.
        /// </summary>
        private void FillGrid()
        {
            // Only SqlException is caught here. Any other exception, such as one from the column
            // lookups by name below, leaves the method after the finally block closes the
            // connection.
            try
            {
                // A new connection is made on every call and kept in the shared field, so the
                // finally block can close it even when the query fails.
                con = new System.Data.SqlClient.SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand Query = new SqlCommand();
                String StrSqlCommand = "";
                String StrWhere = "";
                // The R_Col condition is always present, so the search text can only narrow the
                // list within the current account. It never shows codes of other accounts.
                StrWhere = " Where R_Col = @R_Col";
                if (txtSearchCode.Text != "")
                {
                    StrWhere = StrWhere + " And (Moeen Like N'%' + @Search + N'%' OR DescriptionMoeen Like N'%' + @Search + N'%')";
                }
                // With the four-character padding from btnSave_Click, text order matches numeric
                // order: "0045" sorts before "0123", whereas "45" would sort after "123".
                StrSqlCommand = "Select * from dbo.AccCodeMoeen " + StrWhere + " Order By Moeen";
                // This replaces the empty SqlCommand made above. Only this command, with its text
                // and connection, is used.
                Query = new SqlCommand(StrSqlCommand, con);
                Query.Parameters.AddWithValue("@R_Col", R_Col.Text);
                // @Search is added even when the box is empty. In that case the query text never
                // refers to it, and the extra parameter has no effect on the result.
                Query.Parameters.AddWithValue("@Search", txtSearchCode.Text);
                SqlDataAdapter SDA = new SqlDataAdapter();
                DataTable DT = new DataTable();
                SDA.SelectCommand = Query;
                // Fill runs on the connection that is already open and leaves it open. The finally
                // block closes it.
                SDA.Fill(DT);
                BindingSource BS = new BindingSource();
                BS.DataSource = DT;
                GridCode.DataSource = BS;

                // Select * returns every column of AccCodeMoeen, and all but positions 0 and 2 are
                // hidden. Which fields stay visible therefore depends on the table's column order.
                // The hidden columns are still read by button1_Click.
                int Colcount = GridCode.ColumnCount;
                for (Int32 i = 0; i < Colcount; i++)
                {
                    // Example: with the columns in table order id, Moeen, R_Col, DescriptionMoeen,
                    // the visible columns would be id and R_Col. Visibility is decided by
                    // position, while the headers below are set by name.
                    if (i != 0 && i != 2)
                        this.GridCode.Columns[i].Visible = false;
                }
                // Headers and widths are set by column name, so they apply wherever Moeen and
                // DescriptionMoeen sit.
                GridCode.Columns["Moeen"].HeaderText = "معین";
                GridCode.Columns["DescriptionMoeen"].HeaderText = "شرح معین";
                GridCode.Columns["Moeen"].Width = 60;
                GridCode.Columns["DescriptionMoeen"].Width = 350;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // On a failed query the message is shown and GridCode keeps the list it had
                // before, because binding happens only after Fill succeeds.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Clears the entry fields for a new record and disables the level panel. GridCode_Click
        /// re-enables the panel.
        /// </summary>
        private void BlankObject()
        {
            // BlankObject leaves FlagNewMoeen and StrMoeenEdit unchanged. Callers that need
            // new-record mode set the flag themselves, as btnNew_Click does.
            Moeen.Text = "";
            DescriptionMoeen.Text = "";
            // The selection is cleared first and then the text. With a drop-down list,
            // SelectedIndex -1 already empties the shown text, and the second assignment keeps
            // Text at "" for the checks in btnSave_Click.
            DescNaghad.SelectedIndex = -1;
            DescNaghad.Text = "";
            DescGroup.SelectedIndex = -1;
            DescGroup.Text = "";
            DescGroupSub.SelectedIndex = -1;
            DescGroupSub.Text = "";
            // Both tick flags are cleared here, not only the visible one. A later save therefore
            // sees every row as unticked both before and after.
            BlankGridTabaghe();
            grpTabaghe.Enabled = false;
        }

        /// <summary>
        /// Resets only the Check and CheckTest flags on every row of the four level grids. The rows
        /// loaded in Load remain.
        /// </summary>
        private void BlankGridTabaghe()
        {
            // RowCount counts only the category rows. AllowUserToAddRows is false, so there is no
            // trailing blank row to skip.
            for (int i = 0; i < GridSh1.RowCount; i++)
            {
                GridSh1.Rows[i].Cells["Check1"].Value = false;
                GridSh1.Rows[i].Cells["CheckTest1"].Value = false;
            }
            // Refresh repaints the grid at once, so cleared ticks disappear even while the panel
            // is disabled.
            GridSh1.Refresh();

            for (int r = 0; r < GridSh2.RowCount; r++)
            {
                GridSh2.Rows[r].Cells["Check2"].Value = false;
                GridSh2.Rows[r].Cells["CheckTest2"].Value = false;
            }
            GridSh2.Refresh();

            for (int r = 0; r < GridSh3.RowCount; r++)
            {
                GridSh3.Rows[r].Cells["Check3"].Value = false;
                GridSh3.Rows[r].Cells["CheckTest3"].Value = false;
            }
            GridSh3.Refresh();

            for (int r = 0; r < GridSh4.RowCount; r++)
            {
                GridSh4.Rows[r].Cells["Check4"].Value = false;
                GridSh4.Rows[r].Cells["CheckTest4"].Value = false;
            }
            GridSh4.Refresh();
        }

        /// <summary>
        /// Fills GridSh1 with the categories whose R_Sh1 is 'شناور 1'. Load calls this once, and
        /// the rows stay for the form's lifetime; later code only resets their ticks. Each row
        /// starts with Check false and CheckTest empty, and Convert.ToBoolean reads null as false.
        /// </summary>
        private void FillListShOne()
        {

            try
            {
                // The using block disposes the connection when it ends. con keeps the reference,
                // so the finally block can still call Close, which does nothing further on a
                // closed connection.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // The level filter is a fixed literal in the query text, and no user input
                    // reaches it.
                    using (SqlCommand cmd = new SqlCommand("Select * From dbo.AccCodeTabagheh" + " Where R_Sh1 = N'شناور 1'", con))
                    {
                        // The reader is not in a using block of its own. It stays referenced by
                        // rdr and is closed in the finally block.
                        rdr = cmd.ExecuteReader();
                        // With no matching categories the grid stays empty. That level then offers
                        // nothing to tick, and the save loops for it do nothing.
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                // This inner try shows the message for a failed row and keeps
                                // reading the rest. FillListShTwo to FillListShFour have no such
                                // inner try.
                                try
                                {
                                    // Values go in column order Check1, Tabaghe1, DescTabagheh1.
                                    // CheckTest1 is left empty.
                                    GridSh1.Rows.Add(false, rdr["Tabagheh"].ToString(), rdr["DescTabagheh"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                }
                // Border removal runs only after a read without SqlException. An exception jumps
                // straight to the catch and skips it.
                GridSh1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }

        }

        /// <summary>
        /// Same as FillListShOne for GridSh2 and 'شناور 2'. A row that fails to add here aborts the
        /// rest of the read.
        /// </summary>
        private void FillListShTwo()
        {

            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // The level-2 categories are read from the same AccCodeTabagheh table as level
                    // 1 and told apart only by the R_Sh1 text.
                    using (SqlCommand cmd = new SqlCommand("Select * From dbo.AccCodeTabagheh" + " Where R_Sh1 = N'شناور 2'", con))
                    {
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                // As in FillListShOne, CheckTest2 is left empty and counts as
                                // false until GridCode_Click sets it.
                                GridSh2.Rows.Add(false, rdr["Tabagheh"].ToString(), rdr["DescTabagheh"].ToString());
                            }
                        }
                    }
                }
                GridSh2.CellBorderStyle = DataGridViewCellBorderStyle.None;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }

        }

        /// <summary>
        /// Same as FillListShTwo for GridSh3 and 'شناور 3'.
        /// </summary>
        private void FillListShThree()
        {

            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // Same query shape as the other levels. Only the R_Sh1 literal changes.
                    using (SqlCommand cmd = new SqlCommand("Select * From dbo.AccCodeTabagheh" + " Where R_Sh1 = N'شناور 3'", con))
                    {
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                // Rows are added in the order the reader returns them. The query
                                // has no ORDER BY, so the grid order is whatever the server
                                // returns.
                                GridSh3.Rows.Add(false, rdr["Tabagheh"].ToString(), rdr["DescTabagheh"].ToString());
                            }
                        }
                    }
                }
                GridSh3.CellBorderStyle = DataGridViewCellBorderStyle.None;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }

        }

        /// <summary>
        /// Fills GridSh4, the fourth level, from the category rows listed under the word in the
        /// query.
        /// </summary>
        private void FillListShFour()
        {

            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // The filter accepts two spellings of the same word that differ in one letter
                    // form, so rows stored with either form appear in GridSh4.
                    using (SqlCommand cmd = new SqlCommand(
                        "Select * From dbo.AccCodeTabagheh" + " Where (R_Sh1 = N'مراکز' OR R_Sh1 = N'مراكز')", con))
                    {
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                // The Tabagheh value goes into hidden column Tabaghe4.
                                // GridCode_Click matches links against it, and the save loops
                                // write it as R_CodeTabagheh.
                                GridSh4.Rows.Add(false, rdr["Tabagheh"].ToString(), rdr["DescTabagheh"].ToString());
                            }
                        }
                    }

                }

                // GridSh4 is the fourth level. Its removal check in btnSave_Click looks at
                // CodeTabagheMarkaz rather than a numbered level column.
                GridSh4.CellBorderStyle = DataGridViewCellBorderStyle.None;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }

        }

        /// <summary>
        /// Load order matters: GridCode first, then the four level grids, then btnNew_Click. The
        /// form therefore opens in new-record mode with empty fields and a disabled level panel.
        /// </summary>
        private void FrmCodeMoeen_Load(object sender, EventArgs e)
        {
            // DescNaghad is a drop-down list, so these two entries and no selection are its only
            // possible values.
            DescNaghad.Items.Add("نقد");
            // Load is the only place that adds these items. Reopening the form builds a fresh
            // combo, so the entries are never duplicated.
            DescNaghad.Items.Add("غیرنقد");

            // FillGrid filters on R_Col.Text, so the opener must fill R_Col before the form loads.
            // The four category fills do not depend on one another or on FillGrid.
            FillGrid();
            FillListShOne();
            FillListShTwo();
            FillListShThree();
            FillListShFour();

            btnNew_Click(sender, e);

        }

        /// <summary>
        /// This handler is wired to CellEnter and has no body. Moving between cells with the
        /// keyboard therefore loads nothing; only GridCode_Click fills the fields.
        /// </summary>
        private void GridCode_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Switches to new-record mode. The next save inserts, and the code box becomes editable
        /// again even if a previous selection locked it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagNewMoeen = true;
            BlankObject();
            Moeen.Enabled = true;
            // Focus goes to Moeen, so when the user tabs away, Moeen_Leave pads whatever was
            // typed.
            Moeen.Focus();
        }

        /// <summary>
        /// Loads the current GridCode row into the entry fields, ticks its category links and
        /// decides whether the code may be renamed or deleted. Both queries use the code from the
        /// row as it was loaded.
        /// </summary>
        private void GridCode_Click(object sender, EventArgs e)
        {
            // The flags are cleared first so ticks from the previously selected code do not carry
            // over. The rows themselves stay as they were loaded in Load.
            BlankGridTabaghe();
            // With an empty grid, only the flag reset above runs. FlagNewMoeen, the fields and the
            // panel keep their current state.
            if (GridCode.RowCount > 0)
            {
                FlagNewMoeen = false;
                // Bound cells hold DBNull for SQL NULL, and its ToString gives an empty string. A
                // NULL value therefore loads as a blank field instead of throwing.
                Moeen.Text = GridCode.CurrentRow.Cells["Moeen"].Value.ToString();
                // StrMoeenEdit keeps the loaded code as the update key while the user edits Moeen.
                StrMoeenEdit = GridCode.CurrentRow.Cells["Moeen"].Value.ToString();
                DescriptionMoeen.Text = GridCode.CurrentRow.Cells["DescriptionMoeen"].Value.ToString();
                // FindStringExact returns -1 when the stored text is not among the items, which
                // leaves the combo with no selection. For DescNaghad only the two texts added in
                // Load can match.
                DescNaghad.SelectedIndex = DescNaghad.FindStringExact(GridCode.CurrentRow.Cells["DescNaghad"].Value.ToString());
                DescGroup.SelectedIndex = DescGroup.FindStringExact(GridCode.CurrentRow.Cells["DescGroup"].Value.ToString());
                DescGroupSub.SelectedIndex = DescGroupSub.FindStringExact(GridCode.CurrentRow.Cells["DescGroupSub"].Value.ToString());

                try
                {
                    String StrSql = "";
                    StrSql = "Select * From AccCodeMoeenSub Where R_Col = @R_Col And R_Moeen = @R_Moeen";

                    // con is assigned before the using block so the finally block can reach the
                    // same object. The using block disposes it at its end.
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                            // Moeen.Text was set from the grid row above, so this query reads the
                            // links of the selected code under the current R_Col.
                            cmd.Parameters.AddWithValue("@R_Moeen", Moeen.Text);
                            rdr = cmd.ExecuteReader();
                            // Each link row is tested against all four grids, so a category code
                            // present in more than one level is ticked in each. CheckTest is set
                            // alongside Check to record the loaded state that btnSave_Click
                            // compares against.
                            while (rdr.Read())
                            {
                                // The match is an exact string comparison. A stored code with
                                // extra spaces or different padding from the grid's Tabagheh value
                                // stays unticked.
                                for (int i = 0; i < GridSh1.Rows.Count; i++)
                                {
                                    if (rdr["R_CodeTabagheh"].ToString() == GridSh1.Rows[i].Cells["Tabaghe1"].Value.ToString())
                                    {
                                        GridSh1.Rows[i].Cells["Check1"].Value = true;
                                        GridSh1.Rows[i].Cells["CheckTest1"].Value = true;
                                    }
                                }
                                for (int i = 0; i < GridSh2.Rows.Count; i++)
                                {
                                    if (rdr["R_CodeTabagheh"].ToString() == GridSh2.Rows[i].Cells["Tabaghe2"].Value.ToString())
                                    {
                                        GridSh2.Rows[i].Cells["Check2"].Value = true;
                                        GridSh2.Rows[i].Cells["CheckTest2"].Value = true;
                                    }
                                }
                                for (int i = 0; i < GridSh3.Rows.Count; i++)
                                {
                                    if (rdr["R_CodeTabagheh"].ToString() == GridSh3.Rows[i].Cells["Tabaghe3"].Value.ToString())
                                    {
                                        GridSh3.Rows[i].Cells["Check3"].Value = true;
                                        GridSh3.Rows[i].Cells["CheckTest3"].Value = true;

                                    }
                                }
                                for (int i = 0; i < GridSh4.Rows.Count; i++)
                                {
                                    if (rdr["R_CodeTabagheh"].ToString() == GridSh4.Rows[i].Cells["Tabaghe4"].Value.ToString())
                                    {
                                        GridSh4.Rows[i].Cells["Check4"].Value = true;
                                        GridSh4.Rows[i].Cells["CheckTest4"].Value = true;

                                    }
                                }

                                // The four grids are repainted after each link row read, not once
                                // after the loop. The result is the same; only the number of
                                // repaints grows with the links.
                                GridSh1.Refresh();
                                GridSh2.Refresh();
                                GridSh3.Refresh();
                                GridSh4.Refresh();
                            }
                        }
                    }
                }

                catch (Exception)
                {
                    // Any exception, SQL or not, is rethrown after the finally block runs. The
                    // rest of this handler, including enabling the grids and the usage check, is
                    // then skipped.
                    throw;
                }

                finally
                {
                    if (con != null)
                        con.Close();

                    if (rdr != null)
                        rdr.Close();
                }
                // The designer creates these grids and grpTabaghe disabled. They are enabled only
                // here, after a code has been selected.
                GridSh1.Enabled = true;
                GridSh2.Enabled = true;
                GridSh3.Enabled = true;
                GridSh4.Enabled = true;
                grpTabaghe.Enabled = true;

                try
                {
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        // Any AccSubMaster row for this account and code locks the code box and
                        // the Delete button. A code already used in documents therefore cannot be
                        // renamed or deleted from here. Without such rows, both are re-enabled.
                        using (SqlCommand cmd = new SqlCommand("Select TOP (1) * From AccSubMaster" + " Where CodeColSanad = @CodeColSanad And CodeMoeenSanad = @CodeMoeenSanad", con))
                        {
                            cmd.Parameters.AddWithValue("@CodeColSanad", R_Col.Text);
                            cmd.Parameters.AddWithValue("@CodeMoeenSanad", Moeen.Text);
                            // TOP (1) is enough because only the presence of a row matters, and
                            // HasRows answers that without fetching it.
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                Moeen.Enabled = false;
                                btnDel.Enabled = false;
                            }
                            else
                            {
                                Moeen.Enabled = true;
                                btnDel.Enabled = true;
                            }
                        }
                    }
                }

                catch (System.Data.SqlClient.SqlException ex)
                {
                    // On a failed usage query the message is shown, and Moeen and btnDel keep
                    // whatever enabled state they had before the click.
                    MessageBox.Show(ex.Message);
                }

                finally
                {
                    if (con != null)
                        con.Close();

                    if (rdr != null)
                        rdr.Close();
                }
            }
        }

        /// <summary>
        /// Checks run in order: empty code, padding, empty description, then group without
        /// subgroup. Each failure shows FrmMessage and returns before anything is written. After a
        /// valid entry comes the insert or update, then the link changes, then the reload and
        /// reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Moeen.Text == "")
            {
                // FrmMessage is shown modally with the warning image and OK button. ShowDialog
                // blocks until the user closes it, and then the method returns.
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "کد معین را وارد نمایید";
                fm.imgEkhtar.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();
                return;
            }
            else
            {
                // Left-pads the code with zeros to four characters: "7" becomes "0007", "45"
                // becomes "0045", "123" becomes "0123". Each branch yields length 4, so no later
                // branch fires again. An empty value or a four-character value is left as it is.
                // The same padding as Moeen_Leave is repeated here, so the saved code is padded
                // even if Leave has not run before Save.
                String StrMoenTemp = Moeen.Text;
                // Moeen Complete
                if (StrMoenTemp.Length == 3)
                {
                    StrMoenTemp = "0" + StrMoenTemp;
                }
                if (StrMoenTemp.Length == 2)
                {
                    StrMoenTemp = "00" + StrMoenTemp;
                }
                if (StrMoenTemp.Length == 1)
                {
                    StrMoenTemp = "000" + StrMoenTemp;
                }

                // The padded value is written back before any other check. The duplicate queries,
                // the insert and the update all use the four-character form. The box stays padded
                // even when a later check rejects the save.
                Moeen.Text = StrMoenTemp;

                // The description is checked after padding, so even a rejected save leaves Moeen
                // in its padded form.
                if (DescriptionMoeen.Text == "")
                {
                    FrmMessage fm = new FrmMessage();
                    fm.lblMessage.Text = "شرح معین را وارد نمایید";
                    fm.imgEkhtar.Visible = true;
                    fm.btnOk.Visible = true;
                    fm.ShowDialog();
                    return;
                }
                else
                {
                    // A group without a subgroup is rejected. A subgroup alone, or neither,
                    // passes. The & evaluates both comparisons, which gives the same result as &&
                    // here.
                    if (DescGroup.Text != "" & DescGroupSub.Text == "")
                    {
                        FrmMessage fm = new FrmMessage();
                        fm.lblMessage.Text = "زیرگروه را انتخاب نمایید";
                        fm.imgEkhtar.Visible = true;
                        fm.btnOk.Visible = true;
                        fm.ShowDialog();
                        return;
                    }
                    else
                    {

                        // FlagNewMoeen is true after btnNew_Click and false after a row is picked
                        // in GridCode. Neither branch changes it, so exactly one of the insert and
                        // update branches runs.
                        if (FlagNewMoeen == true)
                        {
                            //New Record
                            //Check Duplicate Code
                            try
                            {
                                // Codes and descriptions need to be unique only within the same
                                // R_Col. The same code may exist under another general account.
                                string StrSql = "Select * From AccCodeMoeen" + " Where R_Col = @R_Col And Moeen = @Moeen";

                                con = new SqlConnection(VarPublic.StrConnection);
                                using (con)
                                {
                                    // Both duplicate checks share this one connection. It stays
                                    // open until the using block ends or a return leaves it.
                                    con.Open();
                                    using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                    {
                                        cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                        cmd.Parameters.AddWithValue("@Moeen", Moeen.Text);
                                        rdr = cmd.ExecuteReader();
                                        // For a new code any existing row with the same R_Col and
                                        // code counts as a duplicate, since there is no loaded row
                                        // to exclude.
                                        if (rdr.HasRows)
                                        {
                                            FrmMessage fm = new FrmMessage();
                                            fm.lblMessage.Text = "کد وارد شده تکراری می باشد";
                                            fm.imgEkhtar.Visible = true;
                                            fm.btnOk.Visible = true;
                                            fm.ShowDialog();
                                            // Returning from inside the using still runs the
                                            // finally below, which closes the connection and the
                                            // reader.
                                            return;
                                        }
                                    }
                                    // SqlConnection allows only one open data reader unless MARS
                                    // is enabled. The first reader is therefore closed before the
                                    // second command runs on the same connection.
                                    rdr.Close();
                                    //Check Duplicate Description
                                    StrSql = "Select * From AccCodeMoeen" + " Where R_Col = @R_Col And DescriptionMoeen = @DescriptionMoeen";

                                    // The second command reuses the open connection. This works
                                    // only because the first reader was closed just above.
                                    using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                    {
                                        cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                        cmd.Parameters.AddWithValue("@DescriptionMoeen", DescriptionMoeen.Text);
                                        rdr = cmd.ExecuteReader();
                                        // Example: a second code under the same R_Col with an
                                        // identical description is refused here, even though its
                                        // code differs.
                                        if (rdr.HasRows)
                                        {
                                            FrmMessage fm = new FrmMessage();
                                            fm.lblMessage.Text = "شرح وارد شده تکراری می باشد";
                                            fm.imgEkhtar.Visible = true;
                                            fm.btnOk.Visible = true;
                                            fm.ShowDialog();
                                            // This return skips the insert and the link loops. The
                                            // finally block below still closes the connection and
                                            // the reader.
                                            return;
                                        }
                                    }
                                }

                            }
                            catch (System.Data.SqlClient.SqlException ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                            finally
                            {
                                if (con != null)
                                    con.Close();

                                if (rdr != null)
                                    rdr.Close();
                            }

                            try
                            {
                                // New rows always get R_IS_OLD = 1 and HaveTafsili = 0. CodeGroup
                                // and CodeGroupSub are stored as 0, and only the group texts are
                                // kept.
                                string StrSql = "Insert Into dbo.AccCodeMoeen"
                                    + "(Moeen, R_Col, DescriptionMoeen, R_IS_OLD, HaveTafsili, DescNaghad, FlagNaghad, "
                                    + " CodeGroup, DescGroup, CodeGroupSub, DescGroupSub) "
                                    + " Values(@Moeen, @R_Col, @DescriptionMoeen, 1, 0, @DescNaghad, @FlagNaghad, "
                                    + " @CodeGroup, @DescGroup, @CodeGroupSub, @DescGroupSub)";

                                // The insert opens a fresh connection. The one used by the
                                // duplicate checks was closed in the previous finally block.
                                con = new SqlConnection(VarPublic.StrConnection);
                                using (con)
                                {
                                    con.Open();
                                    using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                    {

                                        // Moeen.Text is already padded at this point. For example,
                                        // a typed 45 is stored as 0045, matching the sort rule in
                                        // FillGrid.
                                        cmd.Parameters.AddWithValue("@Moeen", Moeen.Text);
                                        cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                        cmd.Parameters.AddWithValue("@DescriptionMoeen", DescriptionMoeen.Text);
                                        cmd.Parameters.AddWithValue("@DescNaghad", DescNaghad.Text);
                                        // FlagNaghad is true only for the exact text "نقد". Both
                                        // "غیرنقد" and an empty selection store false.
                                        if (DescNaghad.Text == "نقد")
                                            cmd.Parameters.AddWithValue("@FlagNaghad", true);
                                        else
                                            cmd.Parameters.AddWithValue("@FlagNaghad", false);
                                        // CodeGroup and CodeGroupSub are always written as 0 in
                                        // both insert and update. Only DescGroup and DescGroupSub
                                        // carry the chosen texts.
                                        cmd.Parameters.AddWithValue("@CodeGroup", 0);
                                        cmd.Parameters.AddWithValue("@DescGroup", DescGroup.Text);
                                        cmd.Parameters.AddWithValue("@CodeGroupSub", 0);
                                        cmd.Parameters.AddWithValue("@DescGroupSub", DescGroupSub.Text);
                                        // The using block disposes cmd again at its end. The
                                        // second dispose has no further effect.
                                        cmd.ExecuteNonQuery(); cmd.Dispose();
                                    }
                                }
                            }
                            catch (System.Data.SqlClient.SqlException ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (con != null)
                                    con.Close();

                                con.Dispose();
                            }
                        }

                        if (FlagNewMoeen == false)
                        {
                            //Update Information
                            //Check Duplicate Code
                            if (StrMoeenEdit != Moeen.Text)
                            {
                                try
                                {
                                    string StrSql = "Select * From AccCodeMoeen" + " Where R_Col = @R_Col And Moeen = @Moeen";

                                    con = new SqlConnection(VarPublic.StrConnection);
                                    using (con)
                                    {
                                        con.Open();
                                        using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                        {
                                            cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                            cmd.Parameters.AddWithValue("@Moeen", Moeen.Text);
                                            rdr = cmd.ExecuteReader();
                                            // Any row with the new code under the same R_Col
                                            // blocks the rename. The row being edited still holds
                                            // its old code, so it cannot match here.
                                            if (rdr.HasRows)
                                            {
                                                FrmMessage fm = new FrmMessage();
                                                fm.lblMessage.Text = "کد وارد شده تکراری می باشد";
                                                fm.imgEkhtar.Visible = true;
                                                fm.btnOk.Visible = true;
                                                fm.ShowDialog();
                                                // This return leaves the row and its links
                                                // unchanged. The finally block closes the connection
                                                // and the reader.
                                                return;
                                            }
                                        }
                                    }

                                }
                                catch (System.Data.SqlClient.SqlException ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                                finally
                                {
                                    if (con != null)
                                        con.Close();

                                    if (rdr != null)
                                        rdr.Close();
                                }
                            }

                            try
                            {
                                // The row is located by StrMoeenEdit, the code as it was loaded,
                                // so Moeen=@Moeen can rename the code. Keying on Moeen.Text would
                                // miss the row after a rename.
                                string StrSql = "Update AccCodeMoeen Set Moeen=@Moeen, DescriptionMoeen=@DescriptionMoeen, DescNaghad=@DescNaghad, "
                                    + " FlagNaghad=@FlagNaghad, CodeGroup=@CodeGroup, DescGroup=@DescGroup, CodeGroupSub=@CodeGroupSub, "
                                    + " DescGroupSub=@DescGroupSub Where R_Col=@R_Col And Moeen=@StrMoeen; "
                                    + " Update AccCodeMoeenSub Set R_Moeen=@Moeen Where R_Col=@R_Col And R_Moeen=@StrMoeen";

                                con = new SqlConnection(VarPublic.StrConnection);
                                using (con)
                                {
                                    con.Open();
                                    using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                    {
                                        cmd.Parameters.AddWithValue("@Moeen", Moeen.Text);
                                        cmd.Parameters.AddWithValue("@DescriptionMoeen", DescriptionMoeen.Text);
                                        cmd.Parameters.AddWithValue("@DescNaghad", DescNaghad.Text);

                                        if (DescNaghad.Text == "نقد")
                                            cmd.Parameters.AddWithValue("@FlagNaghad", true);
                                        else
                                            cmd.Parameters.AddWithValue("@FlagNaghad", false);
                                        cmd.Parameters.AddWithValue("@CodeGroup", 0);
                                        cmd.Parameters.AddWithValue("@DescGroup", DescGroup.Text);
                                        cmd.Parameters.AddWithValue("@CodeGroupSub", 0);
                                        cmd.Parameters.AddWithValue("@DescGroupSub", DescGroupSub.Text);
                                        cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                        // @StrMoeen carries the code as it was loaded. When the
                                        // code was not changed it equals @Moeen, and the batch
                                        // only rewrites the other fields.
                                        cmd.Parameters.AddWithValue("@StrMoeen", StrMoeenEdit);

                                        cmd.ExecuteNonQuery(); cmd.Dispose();
                                    }
                                }
                            }
                            catch (System.Data.SqlClient.SqlException ex)
                            {
                                MessageBox.Show(ex.Message);
                                // A failed update returns before the link loops, so no links are
                                // written for a row that was not saved.
                                return;
                            }
                            finally
                            {
                                if (con != null)
                                    con.Close();

                                con.Dispose();
                            }
                        }

                        //------------Insert Tabaghe 1------------
                        for (int i = 0; i < GridSh1.RowCount; i++)
                        {
                            // Each level grid has two flags per row. Check is the user's tick.
                            // CheckTest is the state loaded from AccCodeMoeenSub in
                            // GridCode_Click. A row ticked now but not before gets a new link. A
                            // row ticked before but not now loses its link, unless AccSubMaster
                            // still uses that category. When both flags agree, nothing is written.
                            // For a new record, BlankObject has cleared both flags on every row,
                            // so these four loops write nothing.
                            if (Convert.ToBoolean(GridSh1.Rows[i].Cells["Check1"].Value))
                            {
                                // A row ticked now and also ticked when loaded already has its
                                // link, so it is skipped. This keeps repeated saves from adding
                                // duplicate link rows.
                                if (!Convert.ToBoolean(GridSh1.Rows[i].Cells["CheckTest1"].Value))
                                {
                                    try
                                    {
                                        string StrSql = "Insert Into AccCodeMoeenSub"
                                            + "(R_Col, R_Moeen, R_CodeTabagheh, R_NameTabagheh) "
                                            + " Values(@R_Col, @R_Moeen, @R_CodeTabagheh, @R_NameTabagheh)";

                                        con = new SqlConnection(VarPublic.StrConnection);
                                        using (con)
                                        {
                                            con.Open();
                                            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                            {

                                                // Links are written with the current, padded and
                                                // possibly renamed code, the same value the update
                                                // batch moved the existing links to.
                                                cmd.Parameters.AddWithValue("@R_Moeen", Moeen.Text);
                                                cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                                cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridSh1.Rows[i].Cells["Tabaghe1"].Value.ToString());
                                                cmd.Parameters.AddWithValue("@R_NameTabagheh", GridSh1.Rows[i].Cells["DescTabagheh1"].Value.ToString());
                                                cmd.ExecuteNonQuery(); cmd.Dispose();
                                            }
                                        }
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        // A failed link insert shows its message, and the loop
                                        // goes on with the next row. Links already written stay.
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        if (con != null)
                                            con.Close();

                                        con.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToBoolean(GridSh1.Rows[i].Cells["CheckTest1"].Value))
                                {
                                    // The level-1 usage check matches only CodeTabagheSh1, with no
                                    // account or code filter. The link is therefore kept while any
                                    // AccSubMaster row carries this category. Levels 2 to 4 also
                                    // filter by CodeColSanad and CodeMoeenSanad.
                                    string StrSqlCheck = "Select Top(1) * From AccSubMaster Where CodeTabagheSh1 = @CodeTabagheSh1";
                                    try
                                    {

                                        // The connection is created here and opened inside the
                                        // command's using block. Both are disposed when the blocks
                                        // end.
                                        con = new SqlConnection(VarPublic.StrConnection);
                                        using (con)
                                        {
                                            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSqlCheck, con))
                                            {
                                                con.Open();
                                                cmd.Parameters.AddWithValue("@CodeTabagheSh1", GridSh1.Rows[i].Cells["Tabaghe1"].Value.ToString());
                                                rdr = cmd.ExecuteReader();
                                                // HasRows is read before any row is fetched. One
                                                // matching document is enough to keep the link,
                                                // which is why the query asks only for TOP(1).
                                                if (!rdr.HasRows)
                                                {
                                                    // deleteRowWithWhere takes a raw Where clause, so
                                                    // every value spliced into it has its single quotes
                                                    // doubled to stay inside the string literal. For
                                                    // example, ab'c is written as 'ab''c'.
                                                    string WhereSql = " Where R_Col = '" + R_Col.Text.Replace("'", "''") + "' And R_Moeen = '" + Moeen.Text.Replace("'", "''") + "' And R_CodeTabagheh = '" + GridSh1.Rows[i].Cells["Tabaghe1"].Value.ToString().Replace("'", "''") + "'";
                                                    // The values are quoted by hand because
                                                    // deleteRowWithWhere takes the clause as text. The
                                                    // three conditions name exactly one link of this
                                                    // code and category.
                                                    VarPublic.deleteRowWithWhere("AccCodeMoeenSub", WhereSql);
                                                }
                                            }
                                        }
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        // A failed check or delete shows the message and moves on
                                        // to the next row. Earlier changes in this save are kept.
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        if (con != null)
                                            con.Close();

                                    }
                                }
                            }
                        }
                        //------------End Insert Tabaghe 1------------

                        //------------Insert Tabaghe 2------------
                        for (int i = 0; i < GridSh2.RowCount; i++)
                        {
                            // Level 2 uses the same add-or-remove rule as level 1. Only the grid,
                            // the column names and the usage query differ.
                            if (Convert.ToBoolean(GridSh2.Rows[i].Cells["Check2"].Value))
                            {
                                if (!Convert.ToBoolean(GridSh2.Rows[i].Cells["CheckTest2"].Value))
                                {
                                    try
                                    {
                                        string StrSql = "Insert Into AccCodeMoeenSub"
                                            + "(R_Col, R_Moeen, R_CodeTabagheh, R_NameTabagheh) "
                                            + " Values(@R_Col, @R_Moeen, @R_CodeTabagheh, @R_NameTabagheh)";

                                        con = new SqlConnection(VarPublic.StrConnection);
                                        using (con)
                                        {
                                            con.Open();
                                            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                            {

                                                cmd.Parameters.AddWithValue("@R_Moeen", Moeen.Text);
                                                cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                                // The hidden Tabaghe2 value becomes R_CodeTabagheh.
                                                // GridCode_Click later matches against this value to
                                                // tick the row again.
                                                cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridSh2.Rows[i].Cells["Tabaghe2"].Value.ToString());
                                                cmd.Parameters.AddWithValue("@R_NameTabagheh", GridSh2.Rows[i].Cells["DescTabagheh2"].Value.ToString());
                                                cmd.ExecuteNonQuery(); cmd.Dispose();
                                            }
                                        }
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        if (con != null)
                                            con.Close();

                                        con.Dispose();
                                    }
                                }
                            }
                            else
                            {                                
                                    // The link is considered for removal only when it was loaded
                                    // ticked and is now unticked. A row that was never linked has
                                    // nothing to delete.
                                    if (Convert.ToBoolean(GridSh2.Rows[i].Cells["CheckTest2"].Value))
                                    {
                                        // This check covers only documents of the current R_Col
                                        // and code. A link used by another account's documents can
                                        // still be removed here.
                                        string StrSqlCheck = "Select Top(1) * From AccSubMaster Where CodeTabagheSh2 = @CodeTabagheSh2 And CodeColSanad = @CodeColSanad And CodeMoeenSanad = @CodeMoeenSanad";
                                        try
                                        {

                                            con = new SqlConnection(VarPublic.StrConnection);
                                            using (con)
                                            {
                                                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSqlCheck, con))
                                                {
                                                    con.Open();
                                                    // The category code is read from the hidden Tabaghe2
                                                    // column, the same value that was written as
                                                    // R_CodeTabagheh when the link was made.
                                                    cmd.Parameters.AddWithValue("@CodeTabagheSh2", GridSh2.Rows[i].Cells["Tabaghe2"].Value.ToString());
                                                    cmd.Parameters.AddWithValue("@CodeColSanad", R_Col.Text);
                                                    cmd.Parameters.AddWithValue("@CodeMoeenSanad", Moeen.Text);
                                                    rdr = cmd.ExecuteReader();
                                                    if (!rdr.HasRows)
                                                    {
                                                        string WhereSql = " Where R_Col = '" + R_Col.Text.Replace("'", "''") + "' And R_Moeen = '" + Moeen.Text.Replace("'", "''") + "' And R_CodeTabagheh = '" + GridSh2.Rows[i].Cells["Tabaghe2"].Value.ToString().Replace("'", "''") + "'";
                                                        // The link is deleted only when no document of this
                                                        // R_Col and code carries the category at level 2.
                                                        VarPublic.deleteRowWithWhere("AccCodeMoeenSub", WhereSql);
                                                    }
                                                }
                                            }
                                        }
                                        catch (System.Data.SqlClient.SqlException ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                        finally
                                        {
                                            if (con != null)
                                                con.Close();

                                        }
                                    }
                            }
                        }
                        //------------End Insert Tabaghe 2------------

                        //------------Insert Tabaghe 3------------
                        for (int i = 0; i < GridSh3.RowCount; i++)
                        {
                            // Level 3 repeats the level-2 handling against GridSh3 and its
                            // columns.
                            if (Convert.ToBoolean(GridSh3.Rows[i].Cells["Check3"].Value))
                            {
                                if (!Convert.ToBoolean(GridSh3.Rows[i].Cells["CheckTest3"].Value))
                                {
                                    try
                                    {
                                        string StrSql = "Insert Into AccCodeMoeenSub"
                                            + "(R_Col, R_Moeen, R_CodeTabagheh, R_NameTabagheh) "
                                            + " Values(@R_Col, @R_Moeen, @R_CodeTabagheh, @R_NameTabagheh)";

                                        con = new SqlConnection(VarPublic.StrConnection);
                                        using (con)
                                        {
                                            con.Open();
                                            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                            {

                                                cmd.Parameters.AddWithValue("@R_Moeen", Moeen.Text);
                                                cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                                // Example: a ticked GridSh3 row whose Tabaghe3 is T
                                                // and whose DescTabagheh3 is D adds one link row
                                                // with the current R_Col, the padded code, T and D.
                                                cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridSh3.Rows[i].Cells["Tabaghe3"].Value.ToString());
                                                cmd.Parameters.AddWithValue("@R_NameTabagheh", GridSh3.Rows[i].Cells["DescTabagheh3"].Value.ToString());
                                                cmd.ExecuteNonQuery(); cmd.Dispose();
                                            }
                                        }
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        if (con != null)
                                            con.Close();

                                        con.Dispose();
                                    }
                                }
                            }
                            else
                            {                                
                                    // Removal is considered only for rows that were linked when
                                    // the code was loaded and are now unticked.
                                    if (Convert.ToBoolean(GridSh3.Rows[i].Cells["CheckTest3"].Value))
                                    {
                                        // Same rule as level 2, matched against CodeTabagheSh3.
                                        string StrSqlCheck = "Select Top(1) * From AccSubMaster Where CodeTabagheSh3 = @CodeTabagheSh3 And CodeColSanad = @CodeColSanad And CodeMoeenSanad = @CodeMoeenSanad";
                                        try
                                        {

                                            con = new SqlConnection(VarPublic.StrConnection);
                                            using (con)
                                            {
                                                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSqlCheck, con))
                                                {
                                                    con.Open();
                                                    cmd.Parameters.AddWithValue("@CodeTabagheSh3", GridSh3.Rows[i].Cells["Tabaghe3"].Value.ToString());
                                                    cmd.Parameters.AddWithValue("@CodeColSanad", R_Col.Text);
                                                    cmd.Parameters.AddWithValue("@CodeMoeenSanad", Moeen.Text);
                                                    rdr = cmd.ExecuteReader();
                                                    if (!rdr.HasRows)
                                                    {
                                                        string WhereSql = " Where R_Col = '" + R_Col.Text.Replace("'", "''") + "' And R_Moeen = '" + Moeen.Text.Replace("'", "''") + "' And R_CodeTabagheh = '" + GridSh3.Rows[i].Cells["Tabaghe3"].Value.ToString().Replace("'", "''") + "'";
                                                        // Deleted only when AccSubMaster has no document for
                                                        // this R_Col and code that uses the category at
                                                        // level 3.
                                                        VarPublic.deleteRowWithWhere("AccCodeMoeenSub", WhereSql);
                                                    }
                                                }
                                            }
                                        }
                                        catch (System.Data.SqlClient.SqlException ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                        finally
                                        {
                                            if (con != null)
                                                con.Close();

                                        }
                                    }
                            }
                        }
                        //------------End Insert Tabaghe 3------------

                        //------------Insert Tabaghe 4------------
                        for (int i = 0; i < GridSh4.RowCount; i++)
                        {
                            // Level 4 uses GridSh4. Its inserts go to the same AccCodeMoeenSub
                            // table as the other levels, with no column telling the levels apart.
                            if (Convert.ToBoolean(GridSh4.Rows[i].Cells["Check4"].Value))
                            {
                                if (!Convert.ToBoolean(GridSh4.Rows[i].Cells["CheckTest4"].Value))
                                {
                                    try
                                    {
                                        string StrSql = "Insert Into AccCodeMoeenSub"
                                            + "(R_Col, R_Moeen, R_CodeTabagheh, R_NameTabagheh) "
                                            + " Values(@R_Col, @R_Moeen, @R_CodeTabagheh, @R_NameTabagheh)";

                                        con = new SqlConnection(VarPublic.StrConnection);
                                        using (con)
                                        {
                                            con.Open();
                                            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                            {
                                                cmd.Parameters.AddWithValue("@R_Moeen", Moeen.Text);
                                                cmd.Parameters.AddWithValue("@R_Col", R_Col.Text);
                                                // The link row stores only the code and description.
                                                // The level is inferred again in GridCode_Click by
                                                // which grid holds a matching Tabagheh value.
                                                cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridSh4.Rows[i].Cells["Tabaghe4"].Value.ToString());
                                                cmd.Parameters.AddWithValue("@R_NameTabagheh", GridSh4.Rows[i].Cells["DescTabagheh4"].Value.ToString());
                                                cmd.ExecuteNonQuery(); cmd.Dispose();
                                            }
                                        }
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        if (con != null)
                                            con.Close();

                                        con.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToBoolean(GridSh4.Rows[i].Cells["CheckTest4"].Value))
                                {
                                    // Level 4 is stored in AccSubMaster under CodeTabagheMarkaz.
                                    // Only the parameter is named @CodeTabagheSh4.
                                    string StrSqlCheck = "Select Top(1) * From AccSubMaster Where CodeTabagheMarkaz = @CodeTabagheSh4 And CodeColSanad = @CodeColSanad And CodeMoeenSanad = @CodeMoeenSanad";
                                    try
                                    {

                                        con = new SqlConnection(VarPublic.StrConnection);
                                        using (con)
                                        {
                                            using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSqlCheck, con))
                                            {
                                                con.Open();
                                                // The value from hidden column Tabaghe4 is compared
                                                // with CodeTabagheMarkaz in AccSubMaster.
                                                cmd.Parameters.AddWithValue("@CodeTabagheSh4", GridSh4.Rows[i].Cells["Tabaghe4"].Value.ToString());
                                                cmd.Parameters.AddWithValue("@CodeColSanad", R_Col.Text);
                                                cmd.Parameters.AddWithValue("@CodeMoeenSanad", Moeen.Text);
                                                rdr = cmd.ExecuteReader();
                                                if (!rdr.HasRows)
                                                {
                                                    string WhereSql = " Where R_Col = '" + R_Col.Text.Replace("'", "''") + "' And R_Moeen = '" + Moeen.Text.Replace("'", "''") + "' And R_CodeTabagheh = '" + GridSh4.Rows[i].Cells["Tabaghe4"].Value.ToString().Replace("'", "''") + "'";
                                                    // Deleted only when no document for this R_Col and
                                                    // code uses the category at the fourth level.
                                                    VarPublic.deleteRowWithWhere("AccCodeMoeenSub", WhereSql);
                                                }
                                            }
                                        }
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        if (con != null)
                                            con.Close();

                                    }
                                }
                            }
                        }
                        //------------End Insert Tabaghe 4------------

                        FillGrid();
                        // FillGrid picks up the saved row. btnNew_Click then clears the fields and
                        // switches back to new-record mode.
                        btnNew_Click(sender, e);

                        // FrmPayam is shown without blocking, after the reset. The form is already
                        // back in new-record mode while the message is open.
                        FrmPayam frmPayam = new FrmPayam();
                        frmPayam.Show();
                        return;

                    }
                }
            }
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, so pressing Esc runs this handler and closes
        /// the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Copies the category codes held on each AccCodeMoeen row (CodeTabaghehSh1, Sh2, Sh3 and
        /// Markaz, with their descriptions) into AccCodeMoeenSub, one link row per non-empty code.
        /// It reads hidden GridCode columns, so it depends on FillGrid selecting every column. Only
        /// the rows currently listed, after the search filter, are copied. With an empty grid
        /// nothing is copied and no message appears.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (GridCode.RowCount > 0)
            {
                // R_Col and Moeen are read from each grid row, not from the text boxes. Every
                // copied link therefore belongs to the code shown in that row.
                for (int i = 0; i < GridCode.RowCount; i++)
                {
                    try
                    {
                        // One insert text serves all four levels; only the parameter values
                        // change. Each non-empty code on a row gives one link row, so a row with
                        // all four set yields four links.
                        string StrSql = "Insert Into AccCodeMoeenSub"
                        + "(R_Col, R_Moeen, R_CodeTabagheh, R_NameTabagheh) "
                        + " Values(@R_Col, @R_Moeen, @R_CodeTabagheh, @R_NameTabagheh)";

                        // A new connection is made for each grid row and kept in con, so the
                        // finally block can close it even after a failed insert.
                        con = new SqlConnection(VarPublic.StrConnection);
                        using (con)
                        {
                            // One connection is opened per code row and shared by up to four
                            // inserts.
                            con.Open();
                            // A NULL cell holds DBNull, whose ToString() returns "". NULL codes
                            // and empty codes are therefore both skipped.
                            if (GridCode.Rows[i].Cells["CodeTabaghehSh1"].Value.ToString()!="")
                            {
                                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_Moeen", GridCode.Rows[i].Cells["Moeen"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_Col", GridCode.Rows[i].Cells["R_Col"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridCode.Rows[i].Cells["CodeTabaghehSh1"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_NameTabagheh", GridCode.Rows[i].Cells["DescTabaghehSh1"].Value.ToString());
                                    cmd.ExecuteNonQuery(); cmd.Dispose();
                                }
                            }
                            if (GridCode.Rows[i].Cells["CodeTabaghehSh2"].Value.ToString() != "")
                            {
                                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_Moeen", GridCode.Rows[i].Cells["Moeen"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_Col", GridCode.Rows[i].Cells["R_Col"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridCode.Rows[i].Cells["CodeTabaghehSh2"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_NameTabagheh", GridCode.Rows[i].Cells["DescTabaghehSh2"].Value.ToString());
                                    cmd.ExecuteNonQuery(); cmd.Dispose();
                                }
                            }
                            if (GridCode.Rows[i].Cells["CodeTabaghehSh3"].Value.ToString() != "")
                            {
                                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_Moeen", GridCode.Rows[i].Cells["Moeen"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_Col", GridCode.Rows[i].Cells["R_Col"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridCode.Rows[i].Cells["CodeTabaghehSh3"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_NameTabagheh", GridCode.Rows[i].Cells["DescTabaghehSh3"].Value.ToString());
                                    cmd.ExecuteNonQuery(); cmd.Dispose();
                                }
                            }
                            if (GridCode.Rows[i].Cells["CodeTabaghehMarkaz"].Value.ToString() != "")
                            {
                                using (SqlCommand cmd = new System.Data.SqlClient.SqlCommand(StrSql, con))
                                {
                                    cmd.Parameters.AddWithValue("@R_Moeen", GridCode.Rows[i].Cells["Moeen"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_Col", GridCode.Rows[i].Cells["R_Col"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridCode.Rows[i].Cells["CodeTabaghehMarkaz"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@R_NameTabagheh", GridCode.Rows[i].Cells["DescTabaghehMarkaz"].Value.ToString());
                                    cmd.ExecuteNonQuery(); cmd.Dispose();
                                }
                            }

                        }
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // A failure shows its message and the loop moves on to the next code.
                        // Inserts already made for earlier rows, or for earlier levels of this
                        // row, remain.
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();

                        con.Dispose();
                    }
                }

                // The message appears after the loop, even when some rows failed, because failures
                // are caught and shown for each row separately.
                FrmPayam fm = new FrmPayam();
                fm.Show();
                return;
            }
        }
        /// <summary>
        /// Applies the same zero padding as btnSave_Click: "7" becomes "0007" and "45" becomes
        /// "0045". Moeen accepts at most three typed characters, so the result is four characters
        /// or empty.
        /// </summary>
        private void Moeen_Leave(object sender, EventArgs e)
        {
            // Example: a typed 7 becomes 0007. The length checks run from 3 down to 1, so a value
            // padded by one check is never padded again by a later one.
            String StrMoenTemp = Moeen.Text;
            // Moeen Complete
            if (StrMoenTemp.Length == 3)
            {
                StrMoenTemp = "0" + StrMoenTemp;
            }
            if (StrMoenTemp.Length == 2)
            {
                StrMoenTemp = "00" + StrMoenTemp;
            }
            if (StrMoenTemp.Length == 1)
            {
                StrMoenTemp = "000" + StrMoenTemp;
            }

            // The result is written back even when it is unchanged. An empty box stays empty, and
            // btnSave_Click then rejects it.
            Moeen.Text = StrMoenTemp;
        }
       
        /// <summary>
        /// Asks for confirmation through FrmMessage and reads the answer from
        /// VarPublic.ValReturnMsg. After a Yes it removes the code's links and then its row, and
        /// the list is reloaded either way.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage fm = new FrmMessage();
            fm.lblMessage.Text = "آیا نسبت به حذف کد انتخابی اطمینان دارید؟";
            fm.btnYes.Visible = true;
            fm.btnCancel.Visible = true;
            fm.imgSoal.Visible = true;
            // ValReturnMsg is reset before the dialog, so a 1 left by an earlier dialog cannot
            // trigger a delete. Deletion runs only when the value is 1 after the dialog closes.
            VarPublic.ValReturnMsg = 0;
            fm.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                // The code's links in AccCodeMoeenSub are removed before the AccCodeMoeen row
                // itself. Single quotes are doubled in both clauses because deleteRowWithWhere
                // receives raw SQL text.
                string StrMoeenDel = FlagNewMoeen ? Moeen.Text : StrMoeenEdit;
                // In edit mode the loaded code is deleted, so a code typed over in the box does
                // not change the target. For example, selecting 0045 and typing 0046 still deletes
                // 0045. In new-record mode the text in Moeen is used.
                VarPublic.deleteRowWithWhere("AccCodeMoeenSub", " Where R_Col = '" + R_Col.Text.Replace("'", "''") + "' And R_Moeen = '" + StrMoeenDel.Replace("'", "''") + "'");
                // The AccCodeMoeen row goes second, after its links in AccCodeMoeenSub have been
                // removed by the call above.
                VarPublic.deleteRowWithWhere("AccCodeMoeen", " Where R_Col = '" + R_Col.Text.Replace("'", "''") + "' And Moeen = '" + StrMoeenDel.Replace("'", "''") + "'");
            }

            // The list is reloaded and the form reset whether or not the delete was confirmed.
            FillGrid();
            btnNew_Click(sender, e);
        }
        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and the check skips it.
        /// base.Dispose then disposes the child controls added to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The four level grids and grpTabaghe start disabled. Moeen, R_Col and
        /// txtSearchCode accept at most three typed characters. The level grids hold four columns
        /// in the order Check, Tabaghe, DescTabagheh, CheckTest; Tabaghe and CheckTest are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtSearchCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridCode = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.DescNaghad = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.DescGroupSub = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.DescGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.DescriptionMoeen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.DescCol = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.R_Col = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.Moeen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.grpTabaghe = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GridSh4 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Check4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tabaghe4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescTabagheh4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckTest4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GridSh3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Check3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tabaghe3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescTabagheh3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckTest3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GridSh2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Check2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tabaghe2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescTabagheh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckTest2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GridSh1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Check1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tabaghe1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescTabagheh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckTest1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCode)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.grpTabaghe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh1)).BeginInit();
            this.SuspendLayout();
            // groupPanel2
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel2.Controls.Add(this.txtSearchCode);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(432, 218);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(458, 40);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 11;
            // txtSearchCode
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.Location = new System.Drawing.Point(6, 3);
            this.txtSearchCode.MaxLength = 3;
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(438, 27);
            this.txtSearchCode.TabIndex = 0;
            this.txtSearchCode.WatermarkText = "جستجو براساس کد و شرح";
            // GridCode
            this.GridCode.AllowUserToAddRows = false;
            this.GridCode.AllowUserToDeleteRows = false;
            this.GridCode.AllowUserToOrderColumns = true;
            this.GridCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridCode.Location = new System.Drawing.Point(432, 264);
            this.GridCode.Name = "GridCode";
            this.GridCode.ReadOnly = true;
            this.GridCode.RowHeadersWidth = 25;
            this.GridCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridCode.Size = new System.Drawing.Size(458, 257);
            this.GridCode.TabIndex = 1;
            this.GridCode.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCode_CellEnter);
            this.GridCode.Click += new System.EventHandler(this.GridCode_Click);
            // groupPanel1
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.button1);
            this.groupPanel1.Controls.Add(this.DescNaghad);
            this.groupPanel1.Controls.Add(this.DescGroupSub);
            this.groupPanel1.Controls.Add(this.DescGroup);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.btnClose);
            this.groupPanel1.Controls.Add(this.DescriptionMoeen);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.DescCol);
            this.groupPanel1.Controls.Add(this.R_Col);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.Moeen);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.btnNew);
            this.groupPanel1.Controls.Add(this.btnDel);
            this.groupPanel1.Controls.Add(this.btnSave);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(432, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(458, 211);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // button1
            this.button1.Location = new System.Drawing.Point(6, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(61, 33);
            this.button1.TabIndex = 14;
            this.button1.Text = "انتقال";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // DescNaghad
            this.DescNaghad.DisplayMember = "Text";
            this.DescNaghad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DescNaghad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DescNaghad.FocusHighlightEnabled = true;
            this.DescNaghad.FormattingEnabled = true;
            this.DescNaghad.ItemHeight = 21;
            this.DescNaghad.Location = new System.Drawing.Point(262, 104);
            this.DescNaghad.Name = "DescNaghad";
            this.DescNaghad.Size = new System.Drawing.Size(121, 27);
            this.DescNaghad.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DescNaghad.TabIndex = 2;
            // DescGroupSub
            this.DescGroupSub.DisplayMember = "Text";
            this.DescGroupSub.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DescGroupSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DescGroupSub.FocusHighlightEnabled = true;
            this.DescGroupSub.FormattingEnabled = true;
            this.DescGroupSub.ItemHeight = 21;
            this.DescGroupSub.Location = new System.Drawing.Point(6, 136);
            this.DescGroupSub.Name = "DescGroupSub";
            this.DescGroupSub.Size = new System.Drawing.Size(250, 27);
            this.DescGroupSub.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DescGroupSub.TabIndex = 4;
            // DescGroup
            this.DescGroup.DisplayMember = "Text";
            this.DescGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DescGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DescGroup.FocusHighlightEnabled = true;
            this.DescGroup.FormattingEnabled = true;
            this.DescGroup.ItemHeight = 21;
            this.DescGroup.Location = new System.Drawing.Point(262, 136);
            this.DescGroup.Name = "DescGroup";
            this.DescGroup.Size = new System.Drawing.Size(121, 27);
            this.DescGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DescGroup.TabIndex = 3;
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(389, 140);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(58, 19);
            this.labelX8.TabIndex = 12;
            this.labelX8.Text = "گروه";
            // labelX9
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(389, 108);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(58, 23);
            this.labelX9.TabIndex = 13;
            this.labelX9.Text = "نقد/غیرنقد";
            // btnClose
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::BrameZa.Properties.Resources._1119;
            this.btnClose.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnClose.Location = new System.Drawing.Point(6, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 35);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClose.TabIndex = 9;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // DescriptionMoeen
            this.DescriptionMoeen.Border.Class = "TextBoxBorder";
            this.DescriptionMoeen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DescriptionMoeen.FocusHighlightEnabled = true;
            this.DescriptionMoeen.Location = new System.Drawing.Point(6, 71);
            this.DescriptionMoeen.MaxLength = 50;
            this.DescriptionMoeen.Name = "DescriptionMoeen";
            this.DescriptionMoeen.PreventEnterBeep = true;
            this.DescriptionMoeen.Size = new System.Drawing.Size(377, 27);
            this.DescriptionMoeen.TabIndex = 1;
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(389, 70);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(58, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "شرح معین";
            // DescCol
            this.DescCol.Border.Class = "TextBoxBorder";
            this.DescCol.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DescCol.DisabledBackColor = System.Drawing.Color.Maroon;
            this.DescCol.Enabled = false;
            this.DescCol.FocusHighlightEnabled = true;
            this.DescCol.Location = new System.Drawing.Point(6, 3);
            this.DescCol.MaxLength = 3;
            this.DescCol.Name = "DescCol";
            this.DescCol.PreventEnterBeep = true;
            this.DescCol.Size = new System.Drawing.Size(305, 27);
            this.DescCol.TabIndex = 8;
            // R_Col
            this.R_Col.Border.Class = "TextBoxBorder";
            this.R_Col.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.R_Col.DisabledBackColor = System.Drawing.Color.Maroon;
            this.R_Col.Enabled = false;
            this.R_Col.FocusHighlightEnabled = true;
            this.R_Col.Location = new System.Drawing.Point(317, 3);
            this.R_Col.MaxLength = 3;
            this.R_Col.Name = "R_Col";
            this.R_Col.PreventEnterBeep = true;
            this.R_Col.Size = new System.Drawing.Size(66, 27);
            this.R_Col.TabIndex = 8;
            this.R_Col.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(389, 2);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 23);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "کدکل مرتبط";
            // Moeen
            this.Moeen.Border.Class = "TextBoxBorder";
            this.Moeen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Moeen.FocusHighlightEnabled = true;
            this.Moeen.Location = new System.Drawing.Point(317, 38);
            this.Moeen.MaxLength = 3;
            this.Moeen.Name = "Moeen";
            this.Moeen.PreventEnterBeep = true;
            this.Moeen.Size = new System.Drawing.Size(66, 27);
            this.Moeen.TabIndex = 0;
            this.Moeen.Leave += new System.EventHandler(this.Moeen_Leave);
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(403, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "کد معین";
            // btnNew
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.new1;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnNew.Location = new System.Drawing.Point(409, 169);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 35);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnNew.TabIndex = 6;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnDel
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnDel.Location = new System.Drawing.Point(286, 170);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 35);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDel.TabIndex = 8;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // btnSave
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save32_32;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSave.Location = new System.Drawing.Point(368, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 35);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 5;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // grpTabaghe
            this.grpTabaghe.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTabaghe.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grpTabaghe.Controls.Add(this.GridSh4);
            this.grpTabaghe.Controls.Add(this.GridSh3);
            this.grpTabaghe.Controls.Add(this.GridSh2);
            this.grpTabaghe.Controls.Add(this.GridSh1);
            this.grpTabaghe.Controls.Add(this.labelX7);
            this.grpTabaghe.Controls.Add(this.labelX6);
            this.grpTabaghe.Controls.Add(this.labelX5);
            this.grpTabaghe.Controls.Add(this.labelX4);
            this.grpTabaghe.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpTabaghe.Enabled = false;
            this.grpTabaghe.Location = new System.Drawing.Point(3, 3);
            this.grpTabaghe.Name = "grpTabaghe";
            this.grpTabaghe.Size = new System.Drawing.Size(423, 518);
            this.grpTabaghe.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.grpTabaghe.Style.BackColorGradientAngle = 90;
            this.grpTabaghe.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.grpTabaghe.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderBottomWidth = 1;
            this.grpTabaghe.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.grpTabaghe.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderLeftWidth = 1;
            this.grpTabaghe.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderRightWidth = 1;
            this.grpTabaghe.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderTopWidth = 1;
            this.grpTabaghe.Style.CornerDiameter = 4;
            this.grpTabaghe.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpTabaghe.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpTabaghe.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.grpTabaghe.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpTabaghe.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTabaghe.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTabaghe.TabIndex = 12;
            this.grpTabaghe.Text = "طبقات متصل به معین";
            // GridSh4
            this.GridSh4.AllowUserToAddRows = false;
            this.GridSh4.AllowUserToDeleteRows = false;
            this.GridSh4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridSh4.ColumnHeadersVisible = false;
            this.GridSh4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check4,
            this.Tabaghe4,
            this.DescTabagheh4,
            this.CheckTest4});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSh4.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridSh4.Enabled = false;
            this.GridSh4.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSh4.Location = new System.Drawing.Point(3, 291);
            this.GridSh4.Name = "GridSh4";
            this.GridSh4.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.GridSh4.RowHeadersVisible = false;
            this.GridSh4.RowHeadersWidth = 25;
            this.GridSh4.SelectAllSignVisible = false;
            this.GridSh4.Size = new System.Drawing.Size(199, 196);
            this.GridSh4.TabIndex = 8;
            // Check4
            this.Check4.FillWeight = 10F;
            this.Check4.HeaderText = "Check";
            this.Check4.Name = "Check4";
            this.Check4.Width = 20;
            // Tabaghe4
            this.Tabaghe4.HeaderText = "Tabaghe";
            this.Tabaghe4.Name = "Tabaghe4";
            this.Tabaghe4.Visible = false;
            // DescTabagheh4
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DescTabagheh4.DefaultCellStyle = dataGridViewCellStyle4;
            this.DescTabagheh4.HeaderText = "DescTabagheh";
            this.DescTabagheh4.Name = "DescTabagheh4";
            this.DescTabagheh4.ReadOnly = true;
            this.DescTabagheh4.Width = 150;
            // CheckTest4
            this.CheckTest4.HeaderText = "CheckTest4";
            this.CheckTest4.Name = "CheckTest4";
            this.CheckTest4.Visible = false;
            // GridSh3
            this.GridSh3.AllowUserToAddRows = false;
            this.GridSh3.AllowUserToDeleteRows = false;
            this.GridSh3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridSh3.ColumnHeadersVisible = false;
            this.GridSh3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check3,
            this.Tabaghe3,
            this.DescTabagheh3,
            this.CheckTest3});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSh3.DefaultCellStyle = dataGridViewCellStyle5;
            this.GridSh3.Enabled = false;
            this.GridSh3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSh3.Location = new System.Drawing.Point(210, 291);
            this.GridSh3.Name = "GridSh3";
            this.GridSh3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.GridSh3.RowHeadersVisible = false;
            this.GridSh3.RowHeadersWidth = 25;
            this.GridSh3.SelectAllSignVisible = false;
            this.GridSh3.Size = new System.Drawing.Size(199, 196);
            this.GridSh3.TabIndex = 8;
            // Check3
            this.Check3.FillWeight = 10F;
            this.Check3.HeaderText = "Check";
            this.Check3.Name = "Check3";
            this.Check3.Width = 20;
            // Tabaghe3
            this.Tabaghe3.HeaderText = "Tabaghe";
            this.Tabaghe3.Name = "Tabaghe3";
            this.Tabaghe3.Visible = false;
            // DescTabagheh3
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DescTabagheh3.DefaultCellStyle = dataGridViewCellStyle6;
            this.DescTabagheh3.HeaderText = "DescTabagheh";
            this.DescTabagheh3.Name = "DescTabagheh3";
            this.DescTabagheh3.ReadOnly = true;
            this.DescTabagheh3.Width = 150;
            // CheckTest3
            this.CheckTest3.HeaderText = "CheckTest3";
            this.CheckTest3.Name = "CheckTest3";
            this.CheckTest3.Visible = false;
            // GridSh2
            this.GridSh2.AllowUserToAddRows = false;
            this.GridSh2.AllowUserToDeleteRows = false;
            this.GridSh2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridSh2.ColumnHeadersVisible = false;
            this.GridSh2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check2,
            this.Tabaghe2,
            this.DescTabagheh2,
            this.CheckTest2});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSh2.DefaultCellStyle = dataGridViewCellStyle7;
            this.GridSh2.Enabled = false;
            this.GridSh2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSh2.Location = new System.Drawing.Point(3, 33);
            this.GridSh2.Name = "GridSh2";
            this.GridSh2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.GridSh2.RowHeadersVisible = false;
            this.GridSh2.RowHeadersWidth = 25;
            this.GridSh2.SelectAllSignVisible = false;
            this.GridSh2.Size = new System.Drawing.Size(199, 223);
            this.GridSh2.TabIndex = 8;
            // Check2
            this.Check2.FillWeight = 10F;
            this.Check2.HeaderText = "Check";
            this.Check2.Name = "Check2";
            this.Check2.Width = 20;
            // Tabaghe2
            this.Tabaghe2.HeaderText = "Tabaghe";
            this.Tabaghe2.Name = "Tabaghe2";
            this.Tabaghe2.Visible = false;
            // DescTabagheh2
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DescTabagheh2.DefaultCellStyle = dataGridViewCellStyle8;
            this.DescTabagheh2.HeaderText = "DescTabagheh";
            this.DescTabagheh2.Name = "DescTabagheh2";
            this.DescTabagheh2.ReadOnly = true;
            this.DescTabagheh2.Width = 150;
            // CheckTest2
            this.CheckTest2.HeaderText = "CheckTest2";
            this.CheckTest2.Name = "CheckTest2";
            this.CheckTest2.Visible = false;
            // GridSh1
            this.GridSh1.AllowUserToAddRows = false;
            this.GridSh1.AllowUserToDeleteRows = false;
            this.GridSh1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridSh1.ColumnHeadersVisible = false;
            this.GridSh1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check1,
            this.Tabaghe1,
            this.DescTabagheh1,
            this.CheckTest1});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSh1.DefaultCellStyle = dataGridViewCellStyle9;
            this.GridSh1.Enabled = false;
            this.GridSh1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSh1.Location = new System.Drawing.Point(210, 33);
            this.GridSh1.Name = "GridSh1";
            this.GridSh1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.GridSh1.RowHeadersVisible = false;
            this.GridSh1.RowHeadersWidth = 25;
            this.GridSh1.SelectAllSignVisible = false;
            this.GridSh1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridSh1.Size = new System.Drawing.Size(199, 223);
            this.GridSh1.TabIndex = 8;
            // Check1
            this.Check1.FillWeight = 10F;
            this.Check1.HeaderText = "Check";
            this.Check1.Name = "Check1";
            this.Check1.Width = 20;
            // Tabaghe1
            this.Tabaghe1.HeaderText = "Tabaghe";
            this.Tabaghe1.Name = "Tabaghe1";
            this.Tabaghe1.Visible = false;
            // DescTabagheh1
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DescTabagheh1.DefaultCellStyle = dataGridViewCellStyle10;
            this.DescTabagheh1.HeaderText = "DescTabagheh";
            this.DescTabagheh1.Name = "DescTabagheh1";
            this.DescTabagheh1.ReadOnly = true;
            this.DescTabagheh1.Width = 150;
            // CheckTest1
            this.CheckTest1.HeaderText = "CheckTest1";
            this.CheckTest1.Name = "CheckTest1";
            this.CheckTest1.Visible = false;
            // labelX7
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX7.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderRightWidth = 1;
            this.labelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderTopWidth = 1;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(3, 262);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(200, 23);
            this.labelX7.TabIndex = 7;
            this.labelX7.Text = "طبقات متصل به شناور چهارم - مرکز";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX6
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX6.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderRightWidth = 1;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderTopWidth = 1;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(209, 262);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(200, 23);
            this.labelX6.TabIndex = 7;
            this.labelX6.Text = "طبقات متصل به شناور سوم";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX5
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX5.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderRightWidth = 1;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderTopWidth = 1;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(3, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(200, 23);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "طبقات متصل به شناور دوم";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX4
            this.labelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX4.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderRightWidth = 1;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderTopWidth = 1;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(209, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(200, 23);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "طبقات متصل به شناور اول";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // FrmCodeMoeen
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(892, 524);
            this.Controls.Add(this.grpTabaghe);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GridCode);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.Name = "FrmCodeMoeen";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت کدینگ - کد معین";
            this.Load += new System.EventHandler(this.FrmCodeMoeen_Load);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCode)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.grpTabaghe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
