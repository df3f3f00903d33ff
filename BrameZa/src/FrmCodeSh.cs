/*
 * Maintains two levels of code records in SQL Server: the AccCodeTabagheh rows shown in
 * GridTabaghe, and, for the selected Tabagheh row, the codes in one of four tables (AccCodeShOne,
 * AccCodeShTwo, AccCodeShThree, AccCodeMarkaz). Which table is used is chosen by whichever of
 * opt01..opt04 is checked. Checking an option runs FillTabagheh, and clicking a Tabagheh row runs
 * FillSh with that row's Tabagheh as R_CodeTabagheh. Each save or delete reloads the affected grid
 * and then calls btnNew_Click or btnNewSh_Click to put the editors back into new-entry mode.
 * Shared fields carry state between handlers: the two flags pick insert or update, and the two
 * saved strings hold what was loaded from the grids. Every SQL string is picked by testing
 * opt01..opt04, so with no option checked those strings stay empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmCodeSh : Form
    {
        #region Define Var 
        /// <summary>
        /// FlagNewTabaghe and FlagNewSh are set to true by btnNew_Click and btnNewSh_Click, so the
        /// next save inserts. Grid clicks (and FillTabagheh for the Tabagheh flag) set them to
        /// false, so the next save updates the loaded row instead.
        /// </summary>
        bool FlagNewTabaghe = false, FlagNewSh = false;
        /// <summary>
        /// Each method assigns a fresh SqlConnection to this one shared field, so after any call it
        /// refers only to the connection of the most recent method.
        /// </summary>
        SqlConnection con = null;
        /// <summary>
        /// Holds the last reader opened by any handler. The finally blocks close it when it is
        /// non-null, and it keeps pointing at that reader after the handler returns.
        /// </summary>
        SqlDataReader rdr = null;
        /// <summary>
        /// StrDescTGhabli is the Tabagheh description as loaded from the grid, or empty in new
        /// mode. StrCodeShGhabli is the loaded code, which the Sh update uses as its WHERE key, so
        /// it must be set before an update runs.
        /// </summary>
        string StrDescTGhabli = "", StrCodeShGhabli = "";
        #endregion
        public FrmCodeSh()
        {
            InitializeComponent();
        }

        #region Fills
        /// <summary>
        /// Rebinds GridTabaghe for the checked option and resets both editors. The Tabagheh editor
        /// returns to browse state with save and delete disabled. The Sh area is cleared and
        /// disabled until a Tabagheh row is clicked.
        /// </summary>
        private void FillTabagheh()
        {
            StrDescTGhabli = "";
            grpTabaghe.Enabled = true;
            btnDel.Enabled = false;
            btnSave.Enabled = false;
            txtDescTabagheh.Enabled = false;
            FlagNewTabaghe = false;
            txtDescTabagheh.Text = "";
            txtTabagheh.Text = "";
            // Clears the codes of the previously selected Tabagheh so they are not left showing
            // under a different list.
            GridSh.DataSource = null;
            GridSh.Refresh();
            txtCodeSh.Text = "";
            txtDescSh.Text = "";
            grpSh.Enabled = false;
            con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            var cmd = new SqlCommand();
            string StrSql = "", StrWhereDisposiotion = "";
            // Each option's filter literal matches the R_Sh1 value that btnSave_Click stores for
            // the same option. A row created under one option therefore lists only under that
            // option.
            if (opt01.Checked) StrWhereDisposiotion = "Where R_Sh1 = N'شناور 1'";
            if (opt02.Checked) StrWhereDisposiotion = "Where R_Sh1 = N'شناور 2'";
            if (opt03.Checked) StrWhereDisposiotion = "Where R_Sh1 = N'شناور 3'";
            if (opt04.Checked) StrWhereDisposiotion = "Where R_Sh1 = N'مراکز'";
            // A non-empty VarAcc.StrCodeTSh replaces the option filter completely. It is
            // concatenated into the SQL as it stands, so it has to be a whole clause, including
            // its Where keyword.
            if (VarAcc.StrCodeTSh != "") StrWhereDisposiotion = VarAcc.StrCodeTSh;
            // If no option is checked and StrCodeTSh is empty, the WHERE part is empty and every
            // AccCodeTabagheh row is listed, ordered by Tabagheh.
            StrSql = "Select * from dbo.AccCodeTabagheh " + StrWhereDisposiotion + " Order By Tabagheh";
            cmd = new SqlCommand(StrSql, con);
            var da = new SqlDataAdapter();
            var dt = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            var bsTotal = new BindingSource();
            bsTotal.DataSource = dt;
            GridTabaghe.DataSource = bsTotal;
            // Columns are hidden by position, so which single column stays visible depends on the
            // column order returned by Select *. The headers below are set by name whether or not
            // those columns are visible.
            int intColumn = GridTabaghe.ColumnCount;
            for (int i = 0; i < intColumn; i++)
                if (i != 1) GridTabaghe.Columns[i].Visible = false;
            GridTabaghe.Columns["Tabagheh"].HeaderText = "طبقه";
            GridTabaghe.Columns["DescTabagheh"].HeaderText = "شرح طبقه";
            GridTabaghe.Columns["DescTabagheh"].Width = 260;
        }

        /// <summary>
        /// Rebinds GridSh with the checked option's codes for the Tabagheh in GridTabaghe's current
        /// row, narrowed by txtSearchSh when it has text. The code editor is put back into browse
        /// state with only btnNewSh enabled. GridTabaghe must have a current row, because its
        /// Tabagheh cell is read unconditionally.
        /// </summary>
        private void FillSh()
        {
            txtCodeSh.Text = "";
            txtDescSh.Text = "";
            txtCodeSh.Enabled = false;
            txtDescSh.Enabled = false;
            btnNewSh.Enabled = true;
            btnSaveSh.Enabled = false;
            btnDelSh.Enabled = false;
            con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            var cmd = new SqlCommand();
            string StrSql = "", StrWhere = "";
            // The Tabagheh filter is common to all four tables. The search clause is appended per
            // table because each table names its description column differently.
            StrWhere = "Where R_CodeTabagheh = @R_CodeTabagheh";
            if (opt01.Checked)
            {
                // The LIKE clause is added only for non-empty search text. @Search is still added
                // to the command below, and without the clause it is simply not referenced.
                if (txtSearchSh.Text != "") StrWhere += " And DescriptionJozeOne Like @Search";
                StrSql = "Select * from AccCodeShOne " + StrWhere + " Order By JozeOne";
            }
            if (opt02.Checked)
            {
                if (txtSearchSh.Text != "") StrWhere += " And DescriptionJozeTwo Like @Search";
                StrSql = "Select * from AccCodeShTwo " + StrWhere + " Order By JozeTwo";
            }
            if (opt03.Checked)
            {
                if (txtSearchSh.Text != "") StrWhere += " And DescriptionJozeThree Like @Search";
                StrSql = "Select * from AccCodeShThree " + StrWhere + " Order By JozeThree";
            }
            if (opt04.Checked)
            {
                if (txtSearchSh.Text != "") StrWhere += " And DescriptionMarkaz Like @Search";
                StrSql = "Select * from dbo.AccCodeMarkaz " + StrWhere + " Order By Markaz";
            }
            cmd = new SqlCommand(StrSql, con);
            // The Tabagheh cell is read from GridTabaghe's current row, so this throws if that row
            // or its cell value is null. Callers reach here only after a row has been clicked.
            cmd.Parameters.AddWithValue("@R_CodeTabagheh", GridTabaghe.CurrentRow.Cells["Tabagheh"].Value.ToString());
            // The search text is wrapped for a contains match: typing ab gives %ab%, which matches
            // any description containing ab. Any % or _ the user types keeps its LIKE wildcard
            // meaning.
            cmd.Parameters.AddWithValue("@Search", "%" + txtSearchSh.Text + "%");
            var da = new SqlDataAdapter();
            var dt = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            con.Close();
            // Clearing the source first drops the previous table's columns before the new table's
            // columns are generated from dt.
            GridSh.DataSource = null;
            GridSh.Refresh();
            var bsTotal = new BindingSource();
            bsTotal.DataSource = dt;
            GridSh.DataSource = bsTotal;
            int intColumn = GridSh.ColumnCount;
            // Only the first two columns stay visible. The per-option header code below assumes
            // these are the code column and its description column.
            for (int i = 0; i < intColumn; i++)
                if (i != 0 && i != 1) GridSh.Columns[i].Visible = false;

            if (opt01.Checked)
            {
                GridSh.Columns["JozeOne"].HeaderText = "کد";
                GridSh.Columns["DescriptionJozeOne"].HeaderText = "شرح کد";
                GridSh.Columns["JozeOne"].Width = 70;
                GridSh.Columns["DescriptionJozeOne"].Width = 320;
            }
            if (opt02.Checked)
            {
                GridSh.Columns["JozeTwo"].HeaderText = "کد";
                GridSh.Columns["DescriptionJozeTwo"].HeaderText = "شرح کد";
                GridSh.Columns["JozeTwo"].Width = 70;
                GridSh.Columns["DescriptionJozeTwo"].Width = 320;
            }
            if (opt03.Checked)
            {
                GridSh.Columns["JozeThree"].HeaderText = "کد";
                GridSh.Columns["DescriptionJozeThree"].HeaderText = "شرح کد";
                GridSh.Columns["JozeThree"].Width = 70;
                GridSh.Columns["DescriptionJozeThree"].Width = 320;
            }
            if (opt04.Checked)
            {
                GridSh.Columns["Markaz"].HeaderText = "کد";
                GridSh.Columns["DescriptionMarkaz"].HeaderText = "شرح کد";
                GridSh.Columns["Markaz"].Width = 70;
                GridSh.Columns["DescriptionMarkaz"].Width = 320;
            }
            // Because AllowUserToAddRows is false there is no placeholder row, so RowCount equals
            // the number of rows fetched for this Tabagheh and search.
            lblCount.Text = "تعداد کد موجود " + GridSh.RowCount.ToString() + " مورد";
        }
        #endregion

        /// <summary>
        /// Both areas start disabled. Checking an option here raises its CheckedChanged, which runs
        /// FillTabagheh and enables grpTabaghe. A VarAcc.StrShNumber outside 3 to 6 checks nothing,
        /// so the form opens with both areas disabled and empty.
        /// </summary>
        private void FrmCodeSh_Load(object sender, EventArgs e)
        {
            // txtTabagheh is never shown. It only carries the selected or generated Tabagheh code,
            // which the save, delete and Sh handlers pass as a SQL parameter.
            txtTabagheh.Visible = false;
            grpSh.Enabled = false;
            grpTabaghe.Enabled = false;
            txtDescTabagheh.Enabled = false;
            btnSave.Enabled = false;
            btnDel.Enabled = false;
            if (VarAcc.StrShNumber == 3) opt01.Checked = true;
            if (VarAcc.StrShNumber == 4) opt02.Checked = true;
            if (VarAcc.StrShNumber == 5) opt03.Checked = true;
            if (VarAcc.StrShNumber == 6) opt04.Checked = true;
        }

        /// <summary>
        /// Switching options raises CheckedChanged on both the old and the new option. Only the
        /// handler of the newly checked one reloads, so each switch loads once.
        /// </summary>
        private void opt01_CheckedChanged(object sender, EventArgs e)
        {
            if (opt01.Checked) FillTabagheh();
        }

        private void opt02_CheckedChanged(object sender, EventArgs e)
        {
            if (opt02.Checked) FillTabagheh();
        }

        private void opt03_CheckedChanged(object sender, EventArgs e)
        {
            if (opt03.Checked) FillTabagheh();
        }

        private void opt04_CheckedChanged(object sender, EventArgs e)
        {
            if (opt04.Checked) FillTabagheh();
        }

        /// <summary>
        /// Loads the clicked Tabagheh row into the editor and switches to update mode. It enables
        /// save, delete and the Sh area, records the loaded description, then fills that Tabagheh's
        /// codes.
        /// </summary>
        private void GridTabaghe_Click(object sender, EventArgs e)
        {
            if (GridTabaghe.CurrentRow == null) return;
            StrDescTGhabli = "";
            // With RowCount at zero nothing is loaded and the editor stays as it was.
            if (GridTabaghe.RowCount <= 0) return;
            FlagNewTabaghe = false;
            FlagNewSh = false;
            btnSave.Enabled = true;
            btnDel.Enabled = true;
            grpSh.Enabled = true;
            txtTabagheh.Text = GridTabaghe.CurrentRow.Cells["Tabagheh"].Value.ToString();
            txtDescTabagheh.Text = GridTabaghe.CurrentRow.Cells["DescTabagheh"].Value.ToString();
            // This baseline lets btnSave_Click skip the duplicate check when the description is
            // saved unchanged; otherwise the row would match its own description.
            StrDescTGhabli = GridTabaghe.CurrentRow.Cells["DescTabagheh"].Value.ToString();
            txtDescTabagheh.Enabled = true;
            // Clearing the search raises TextChanged only if it held text; that handler runs
            // FillSh as well. A click made while a search is active therefore fills GridSh twice,
            // once from the event and once on the next line.
            txtSearchSh.Text = "";
            FillSh();
        }

        /// <summary>
        /// Puts the Tabagheh editor into insert mode. The code stays empty here and is generated
        /// inside btnSave_Click. Save and delete also call this to leave the form ready for a new
        /// entry, which keeps grpSh disabled until a row is clicked.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagNewTabaghe = true;
            grpSh.Enabled = false;
            txtDescTabagheh.Enabled = true;
            txtDescTabagheh.Focus();
            btnSave.Enabled = true;
            btnDel.Enabled = false;
            txtDescTabagheh.Text = "";
            txtTabagheh.Text = "";
            GridSh.DataSource = null;
            GridSh.Refresh();
            txtCodeSh.Text = "";
            txtDescSh.Text = "";
            StrDescTGhabli = "";
        }

        /// <summary>
        /// Requires a description, then either inserts a new Tabagheh with a generated code or
        /// updates the loaded one. It reloads the list, returns to new mode and shows FrmPayam. A
        /// duplicate or a SqlException in the checks returns before anything is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var FrmMessage = new FrmMessage();
            // Only an exactly empty description is rejected; text made of spaces passes through.
            if (txtDescTabagheh.Text == "")
            {
                FrmMessage.lblMessage.Text = "شرح طبقه را وارد نمایید";
                FrmMessage.imgEkhtar.Visible = true;
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            string StrWhere = "";
            // This is the R_Sh1 value stored with a new row. It must stay identical to the filter
            // literals in FillTabagheh, or the new row will not appear in the list.
            if (opt01.Checked) StrWhere = "شناور 1";
            if (opt02.Checked) StrWhere = "شناور 2";
            if (opt03.Checked) StrWhere = "شناور 3";
            if (opt04.Checked) StrWhere = "مراکز";
            if (FlagNewTabaghe)
            {
                /////// Check New Tabagheh
                try
                {
                    string StrSql = "";
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        // The duplicate check covers the whole table, not only the rows of the
                        // current R_Sh1. A description already used under another option is
                        // rejected too.
                        StrSql = "Select * From AccCodeTabagheh Where DescTabagheh = @DescTabagheh";
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@DescTabagheh", txtDescTabagheh.Text);
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                var FrmMessage1 = new FrmMessage();
                                FrmMessage1.lblMessage.Text = "شرح طبقه وارد شده تکراری می باشد";
                                FrmMessage1.imgEkhtar.Visible = true;
                                FrmMessage1.btnOk.Visible = true;
                                FrmMessage1.ShowDialog();
                                // Returning inside the using block still runs the finally, which
                                // closes con and rdr.
                                return;
                            }
                        }
                    }
                }
                catch (SqlException SqlEx)
                {
                    MessageBox.Show(SqlEx.Message);
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }
                /////////FindTabagheh
                try
                {
                    string StrSql = "";
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        // The maximum is taken across all options, so new Tabagheh codes are
                        // unique in the whole table and not per R_Sh1.
                        StrSql = "Select Max(Tabagheh) As MaxTabagheh From AccCodeTabagheh";
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            int CodeMax = 0;
                            Object value = cmd.ExecuteScalar();
                            // An empty table returns DBNull, so CodeMax stays 0 and the first code
                            // becomes 001.
                            if (value != System.DBNull.Value)
                            {
                                CodeMax = System.Convert.ToInt32(value);
                            }
                            CodeMax = CodeMax + 1;
                            txtTabagheh.Text = CodeMax.ToString();
                            string StrTabagheh = txtTabagheh.Text;
                            // Left-pads to three characters, for example max 7 gives 8, then 008,
                            // and max 41 gives 042. Max 999 gives 1000, which is four characters
                            // and left unpadded; MaxLength on txtTabagheh limits typing, not text
                            // set from code.
                            if (StrTabagheh.Length == 1) StrTabagheh = "00" + StrTabagheh;
                            if (StrTabagheh.Length == 2) StrTabagheh = "0" + StrTabagheh;
                            txtTabagheh.Text = StrTabagheh;
                        }
                    }
                }
                catch (SqlException SqlEx)
                {
                    MessageBox.Show(SqlEx.Message);
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }
                /////////Save
                try
                {
                    // R_IS_OLD, IdCompany and YearWork are written as fixed literals, so every row
                    // inserted here gets the same three values.
                    string StrSql = "Insert Into AccCodeTabagheh(Tabagheh, DescTabagheh, R_Sh1, R_IS_OLD, IdCompany, YearWork) " +
                         "Values(@Tabagheh, @DescTabagheh, @R_Sh1, 0, 1, 0)";
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@Tabagheh", txtTabagheh.Text);
                            cmd.Parameters.AddWithValue("@DescTabagheh", txtDescTabagheh.Text);
                            cmd.Parameters.AddWithValue("@R_Sh1", StrWhere);
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                    }
                }
                catch (SqlException SqlEx)
                {
                    MessageBox.Show(SqlEx.Message);
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    con.Dispose();
                }
            }
            // Update path: the duplicate check runs only when the description differs from
            // StrDescTGhabli. Saving without changing the text therefore does not trip over the
            // row itself.
            if (!FlagNewTabaghe)
            {
                /////// Check New Tabagheh
                if (StrDescTGhabli != txtDescTabagheh.Text)
                {
                    try
                    {
                        string StrSql = "";
                        con = new SqlConnection(VarPublic.StrConnection);
                        using (con)
                        {
                            con.Open();
                            StrSql = "Select * From AccCodeTabagheh Where DescTabagheh = @DescTabagheh";
                            using (SqlCommand cmd = new SqlCommand(StrSql, con))
                            {
                                cmd.Parameters.AddWithValue("@DescTabagheh", txtDescTabagheh.Text);
                                rdr = cmd.ExecuteReader();
                                if (rdr.HasRows)
                                {
                                    var FrmMessage1 = new FrmMessage();
                                    FrmMessage1.lblMessage.Text = "شرح طبقه وارد شده تکراری می باشد";
                                    FrmMessage1.imgEkhtar.Visible = true;
                                    FrmMessage1.btnOk.Visible = true;
                                    FrmMessage1.ShowDialog();
                                    return;
                                }
                            }
                        }
                    }
                    catch (SqlException SqlEx)
                    {
                        MessageBox.Show(SqlEx.Message);
                        return;
                    }
                    finally
                    {
                        if (con != null) con.Close();
                        if (rdr != null) rdr.Close();
                    }
                }
                /////////Save
                try
                {
                    // @Tabagheh and @StrCode both take txtTabagheh.Text, so the code is written
                    // back as it was and only DescTabagheh changes.
                    string StrSql = "Update AccCodeTabagheh Set Tabagheh=@Tabagheh, DescTabagheh=@DescTabagheh Where Tabagheh=@StrCode";
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@Tabagheh", txtTabagheh.Text);
                            cmd.Parameters.AddWithValue("@DescTabagheh", txtDescTabagheh.Text);
                            cmd.Parameters.AddWithValue("@StrCode", txtTabagheh.Text);
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                    }
                }
                catch (SqlException SqlEx)
                {
                    // Unlike the other catches there is no return here. After the message the
                    // method still reloads the list and shows FrmPayam.
                    MessageBox.Show(SqlEx.Message);
                }
                finally
                {
                    if (con != null) con.Close();
                    con.Dispose();
                }
            }
            // The reload clears the editors and disables grpSh. btnNew_Click then leaves the
            // Tabagheh editor in insert mode for the next entry.
            FillTabagheh();
            btnNew_Click(sender, e);
            var FrmPayam = new FrmPayam();
            FrmPayam.Show();
        }

        private void txtDescTabagheh_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to btnSave; the save still needs a click.
            if (e.KeyCode == Keys.Enter) btnSave.Focus();
        }

        /// <summary>
        /// Asks for confirmation; FrmMessage reports the answer through VarPublic.ValReturnMsg, and
        /// 1 means confirm. If no AccSubMaster row refers to the Tabagheh, its codes in the checked
        /// option's table are deleted first, then the Tabagheh row itself. The list is then
        /// reloaded and the editor reset.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            var FrmMessage = new FrmMessage();
            FrmMessage.lblMessage.Text = "آیا نسبت به حذف کد انتخابی اطمینان دارید؟";
            FrmMessage.btnYes.Visible = true;
            FrmMessage.btnCancel.Visible = true;
            FrmMessage.imgSoal.Visible = true;
            // Reset before the dialog so that only an answer given in this dialog can count as 1.
            VarPublic.ValReturnMsg = 0;
            FrmMessage.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                try
                {
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        //////CheckSaveSh
                        using (var command = new SqlCommand("Select TOP (1) * From AccSubMaster " +
                        "Where (CodeTabagheSh1 = @Tabagheh OR CodeTabagheSh2 = @Tabagheh OR CodeTabagheSh3 = @Tabagheh OR CodeTabagheMarkaz = @Tabagheh)", con))
                        {
                            // A category counts as in use when any of the CodeTabagheSh columns or
                            // CodeTabagheMarkaz of a document row refers to it. One match is
                            // enough, hence TOP (1).
                            command.Parameters.AddWithValue("@Tabagheh", txtTabagheh.Text);
                            // rdr stays open on con while the deleteRow calls below run. It is
                            // closed only in the finally.
                            rdr = command.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                var frmMessage = new FrmMessage();
                                frmMessage.lblMessage.Text = "طبقه انتخابی در اسناد استفاده شده و قابل حذف نمی باشد";
                                frmMessage.imgEkhtar.Visible = true;
                                frmMessage.btnOk.Visible = true;
                                frmMessage.ShowDialog();
                                return;
                            }
                            // Child codes are removed only from the table of the checked option,
                            // using R_CodeTabagheh as the key.
                            if (opt01.Checked) VarPublic.deleteRow("AccCodeShOne", "R_CodeTabagheh", txtTabagheh.Text);
                            if (opt02.Checked) VarPublic.deleteRow("AccCodeShTwo", "R_CodeTabagheh", txtTabagheh.Text);
                            if (opt03.Checked) VarPublic.deleteRow("AccCodeShThree", "R_CodeTabagheh", txtTabagheh.Text);
                            if (opt04.Checked) VarPublic.deleteRow("AccCodeMarkaz", "R_CodeTabagheh", txtTabagheh.Text);

                            // The Tabagheh row is deleted by its code alone, without an R_Sh1
                            // condition.
                            VarPublic.deleteRow("AccCodeTabagheh", "Tabagheh", txtTabagheh.Text);
                            FillTabagheh();
                            btnNew_Click(sender, e);
                        }
                    }
                }
                catch (SqlException SqlEx)
                {
                    MessageBox.Show(SqlEx.Message);
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }
            }
        }

        /// <summary>
        /// Puts the code editor into insert mode and proposes the next code. The proposal is the
        /// highest existing code under the current Tabagheh plus one, padded to six digits.
        /// btnSaveSh_Click and btnDelSh_Click also call it to reset after their work.
        /// </summary>
        private void btnNewSh_Click(object sender, EventArgs e)
        {
            FlagNewSh = true;
            txtCodeSh.Enabled = true;
            txtDescSh.Enabled = true;
            txtDescSh.Focus();
            btnSaveSh.Enabled = true;
            btnDelSh.Enabled = false;
            txtDescSh.Text = "";
            txtCodeSh.Text = "";
            StrCodeShGhabli = "";

            /////////FindSh
            try
            {
                string StrSql = "";
                if (opt01.Checked) StrSql = "Select Max(JozeOne) As MaxSh From dbo.AccCodeShOne Where R_CodeTabagheh = @R_CodeTabagheh";
                if (opt02.Checked) StrSql = "Select Max(JozeTwo) As MaxSh From dbo.AccCodeShTwo Where R_CodeTabagheh = @R_CodeTabagheh";
                if (opt03.Checked) StrSql = "Select Max(JozeThree) As MaxSh From dbo.AccCodeShthree Where R_CodeTabagheh = @R_CodeTabagheh";
                if (opt04.Checked) StrSql = "Select Max(Markaz) As MaxSh From dbo.AccCodeMarkaz Where R_CodeTabagheh = @R_CodeTabagheh";
                con = new SqlConnection(VarPublic.StrConnection);
                using (con)
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(StrSql, con))
                    {
                        // The maximum is limited to the current Tabagheh, so numbering starts
                        // again at 000001 for each Tabagheh.
                        cmd.Parameters.AddWithValue("@R_CodeTabagheh", txtTabagheh.Text);
                        int CodeMax = 0;
                        Object value = cmd.ExecuteScalar();
                        // No codes yet gives DBNull, so CodeMax stays 0 and the proposal is
                        // 000001. A maximum of 000123 gives 124, padded to 000124.
                        if (value != System.DBNull.Value)
                        {
                            CodeMax = System.Convert.ToInt32(value);
                        }
                        CodeMax = CodeMax + 1;
                        txtCodeSh.Text = CodeMax.ToString();
                        string StrSh = txtCodeSh.Text;
                        // Pads to six characters, the same rule as txtCodeSh_Leave. 999999 plus
                        // one gives 1000000, which keeps all seven digits.
                        if (StrSh.Length == 1) StrSh = "00000" + StrSh;
                        if (StrSh.Length == 2) StrSh = "0000" + StrSh;
                        if (StrSh.Length == 3) StrSh = "000" + StrSh;
                        if (StrSh.Length == 4) StrSh = "00" + StrSh;
                        if (StrSh.Length == 5) StrSh = "0" + StrSh;
                        txtCodeSh.Text = StrSh;
                    }
                }
            }
            catch (SqlException SqlEx)
            {
                MessageBox.Show(SqlEx.Message);
                // On error the editor is already cleared and in insert mode, only without a
                // proposed code.
                return;
            }
            finally
            {
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }
        }

        /// <summary>
        /// Confirms, then refuses when AccSubMaster uses the Tabagheh and code pair. Otherwise it
        /// deletes the code from the checked option's table, reloads GridSh and resets to insert
        /// mode.
        /// </summary>
        private void btnDelSh_Click(object sender, EventArgs e)
        {
            var FrmMessage = new FrmMessage();
            FrmMessage.lblMessage.Text = "آیا نسبت به حذف کد انتخابی اطمینان دارید؟";
            FrmMessage.btnYes.Visible = true;
            FrmMessage.btnCancel.Visible = true;
            FrmMessage.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            FrmMessage.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                try
                {
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {

                        con.Open();
                        /////CheckSaveSh
                        string StrSql = "";
                        // Each option checks its own pair of AccSubMaster columns. A code counts
                        // as used only together with its Tabagheh in the matching Tabagheh column.
                        if (opt01.Checked)
                            StrSql = "Select TOP (1) * From AccSubMaster " +
                                     "Where (CodeTabagheSh1 = @Tabagheh And CodeShOne = @CodeSh)";
                        if (opt02.Checked)
                            StrSql = "Select TOP (1) * From AccSubMaster " +
                                     "Where (CodeTabagheSh2 = @Tabagheh And CodeShTwo = @CodeSh)";
                        if (opt03.Checked)
                            StrSql = "Select TOP (1) * From AccSubMaster " +
                                     "Where (CodeTabagheSh3 = @Tabagheh And CodeShThree = @CodeSh)";
                        if (opt04.Checked)
                            StrSql = "Select TOP (1) * From AccSubMaster " +
                                     "Where (CodeTabagheMarkaz = @Tabagheh And CodeMarkazSanad = @CodeSh)";

                        using (var command = new SqlCommand(StrSql, con))
                        {
                            command.Parameters.AddWithValue("@Tabagheh", txtTabagheh.Text);
                            command.Parameters.AddWithValue("@CodeSh", txtCodeSh.Text);
                            rdr = command.ExecuteReader();
                            // Returning here leaves the editor and grid untouched; the finally
                            // still closes con and rdr.
                            if (rdr.HasRows)
                            {
                                var frm = new FrmMessage();
                                frm.lblMessage.Text = "کد انتخابی در اسناد استفاده شده و قابل حذف نمی باشد";
                                frm.imgEkhtar.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                return;
                            }
                        }

                        ///////Delet Sh
                        string strSql = "";
                        if (opt01.Checked) strSql = "DELETE FROM AccCodeShOne WHERE R_CodeTabagheh = @Tabagheh And JozeOne = @CodeSh";
                        if (opt02.Checked) strSql = "DELETE FROM AccCodeShTwo WHERE R_CodeTabagheh = @Tabagheh And JozeTwo = @CodeSh";
                        if (opt03.Checked) strSql = "DELETE FROM AccCodeShThree WHERE R_CodeTabagheh = @Tabagheh And JozeThree = @CodeSh";
                        if (opt04.Checked) strSql = "DELETE FROM AccCodeMarkaz WHERE R_CodeTabagheh = @Tabagheh And Markaz = @CodeSh";
                        try
                        {
                            // create connection and command
                            using (var cn = new SqlConnection(VarPublic.StrConnection))
                            {
                                cn.Open();
                                using (var cmd = new SqlCommand(strSql, cn))
                                {
                                    cmd.Parameters.AddWithValue("@Tabagheh", txtTabagheh.Text);
                                    cmd.Parameters.AddWithValue("@CodeSh", txtCodeSh.Text);
                                    // execute the command
                                    cmd.ExecuteNonQuery();
                                }
                                var frmPayam = new FrmPayam();
                                frmPayam.Show();
                                cn.Close();
                            }
                        }
                        catch (SystemException ex)
                        {
                            var frmMessage = new FrmMessage();
                            frmMessage.lblMessage.Text = "اشکالی در حذف رکورد انتخابی به وجود آمده است";
                            frmMessage.picAlarm.Visible = true;
                            frmMessage.btnOk.Visible = true;
                            frmMessage.ShowDialog();
                            MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
                        }


                        // Runs whether or not the delete succeeded, so the grid always reflects
                        // what is actually stored.
                        FillSh();
                        btnNewSh_Click(sender, e);
                    }
                }
                catch (SqlException SqlEx)
                {
                    MessageBox.Show(SqlEx.Message);
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }
            }
        }

        private void txtCodeSh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtDescSh.Focus();
        }

        private void txtCodeSh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through. Char.IsDigit also
            // accepts non-Latin decimal digits, and pasted text does not go through KeyPress at
            // all.
            if ((Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtCodeSh_Leave(object sender, EventArgs e)
        {
            //////FillCode
            string StrSh = txtCodeSh.Text;
            // Left-pads a typed code to six characters: 42 becomes 000042. Empty text and text of
            // six or more characters are left as they are. This matches the format btnNewSh_Click
            // produces, so the equality checks on codes compare like with like.
            if (StrSh.Length == 1) StrSh = "00000" + StrSh;
            if (StrSh.Length == 2) StrSh = "0000" + StrSh;
            if (StrSh.Length == 3) StrSh = "000" + StrSh;
            if (StrSh.Length == 4) StrSh = "00" + StrSh;
            if (StrSh.Length == 5) StrSh = "0" + StrSh;
            txtCodeSh.Text = StrSh;
        }

        private void txtDescSh_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer wires this handler to both txtDescSh and txtSearchSh, so Enter in
            // either moves focus to btnSaveSh.
            if (e.KeyCode == Keys.Enter) btnSaveSh.Focus();
        }

        /// <summary>
        /// Validates and inserts a new code or updates the loaded one. Both the description and the code must be filled.
        /// </summary>
        private void btnSaveSh_Click(object sender, EventArgs e)
        {

            if (txtDescSh.Text == "")
            {
                var FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "شرح شناور را وارد نمایید";
                FrmMessage.imgEkhtar.Visible = true;
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            if (txtCodeSh.Text == "")
            {
                var FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "کد را وارد نمایید";
                FrmMessage.imgEkhtar.Visible = true;
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            if (txtDescSh.Text != "")
            {
                // The corrected text is written back into the box first, so the duplicate checks
                // and the insert or update all use it. The surrounding check can only be true
                // here, because empty text returned above.
                txtDescSh.Text = VarPublic.CorrectionYeKeArab(txtDescSh.Text);
            }
            // Insert path: a duplicate code under the same Tabagheh stops the save outright. A
            // duplicate description asks the user and inserts only on confirmation.
            if (FlagNewSh)
            {
                /////// Check New Shenavar
                try
                {
                    string StrSql = "";
                    // The code is checked only within the current Tabagheh, so the same code may
                    // exist under other Tabagheh values.
                    if (opt01.Checked) StrSql = "Select * From AccCodeShOne Where JozeOne = @CodeSh And R_CodeTabagheh = @R_CodeTabagheh";
                    if (opt02.Checked) StrSql = "Select * From AccCodeShTwo Where JozeTwo = @CodeSh And R_CodeTabagheh = @R_CodeTabagheh";
                    if (opt03.Checked) StrSql = "Select * From AccCodeShThree Where JozeThree = @CodeSh And R_CodeTabagheh = @R_CodeTabagheh";
                    if (opt04.Checked) StrSql = "Select * From AccCodeMarkaz Where Markaz = @CodeSh And R_CodeTabagheh = @R_CodeTabagheh";
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@CodeSh", txtCodeSh.Text);
                            cmd.Parameters.AddWithValue("@R_CodeTabagheh", txtTabagheh.Text);
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                var FrmMessage1 = new FrmMessage();
                                FrmMessage1.lblMessage.Text = "کد شناور وارد شده تکراری می باشد";
                                FrmMessage1.imgEkhtar.Visible = true;
                                FrmMessage1.btnOk.Visible = true;
                                FrmMessage1.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                catch (SqlException SqlEx)
                {
                    MessageBox.Show(SqlEx.Message);
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }
                /////// Check  Shenavar
                try
                {
                    string StrSql = "";
                    if (opt01.Checked) StrSql = "Select * From AccCodeShOne Where DescriptionJozeOne = @DescSh And R_CodeTabagheh = @R_CodeTabagheh";
                    if (opt02.Checked) StrSql = "Select * From AccCodeShTwo Where DescriptionJozeTwo = @DescSh And R_CodeTabagheh = @R_CodeTabagheh";
                    if (opt03.Checked) StrSql = "Select * From AccCodeShThree Where DescriptionJozeThree = @DescSh And R_CodeTabagheh = @R_CodeTabagheh";
                    if (opt04.Checked) StrSql = "Select * From AccCodeMarkaz Where DescriptionMarkaz = @DescSh And R_CodeTabagheh = @R_CodeTabagheh";
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (con)
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@DescSh", txtDescSh.Text);
                            cmd.Parameters.AddWithValue("@R_CodeTabagheh", txtTabagheh.Text);
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                string StrRowChk = "";
                                // All matching rows are read and the last one's code is kept. With
                                // several matches, the message names only the last row read.
                                while (rdr.Read())
                                {
                                    if (opt01.Checked) StrRowChk = rdr["JozeOne"].ToString();
                                    if (opt02.Checked) StrRowChk = rdr["JozeTwo"].ToString();
                                    if (opt03.Checked) StrRowChk = rdr["JozeThree"].ToString();
                                    if (opt04.Checked) StrRowChk = rdr["Markaz"].ToString();
                                }
                                var FrmMessage1 = new FrmMessage();
                                FrmMessage1.lblMessage.Text = "شرح شناور وارد شده تکراری می باشد،\r\n"
                                    + "کد مربوط به شرح وارد شده " + StrRowChk + " می باشد\r\n"
                                    + " آیا تمایل دارید شرح تکراری ثبت نمایید؟";
                                FrmMessage1.btnYes.Visible = true;
                                FrmMessage1.btnCancel.Visible = true;
                                FrmMessage1.imgSoal.Visible = true;
                                VarPublic.ValReturnMsg = 0;
                                FrmMessage1.ShowDialog();
                                // Any answer other than 1 cancels. Confirming falls through to the
                                // insert below.
                                if (VarPublic.ValReturnMsg != 1)
                                {
                                    return;
                                }
                            }
                        }
                    }

                }
                catch (SqlException SqlEx)
                {
                    MessageBox.Show(SqlEx.Message);
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }

                string StrWhere = "";
                // All four inserts share the parameter names @JozeOne and @DescriptionJozeOne, so
                // one set of bindings below serves whichever table was chosen.
                if (opt01.Checked) StrWhere = "Insert Into AccCodeShOne(JozeOne, DescriptionJozeOne, R_IS_OLD, IdCompany, YearWork, R_CodeTabagheh) " +
                                              "Values(@JozeOne, @DescriptionJozeOne, 0, 1, 0, @R_CodeTabagheh)";
                if (opt02.Checked) StrWhere = "Insert Into AccCodeShTwo(JozeTwo, DescriptionJozeTwo, R_IS_OLD, IdCompany, YearWork, R_CodeTabagheh) " +
                                              "Values(@JozeOne, @DescriptionJozeOne, 0, 1, 0, @R_CodeTabagheh)";
                if (opt03.Checked) StrWhere = "Insert Into AccCodeShThree(JozeThree, DescriptionJozeThree, R_IS_OLD, IdCompany, YearWork, R_CodeTabagheh) " +
                                              "Values(@JozeOne, @DescriptionJozeOne, 0, 1, 0, @R_CodeTabagheh)";
                if (opt04.Checked) StrWhere = "Insert Into AccCodeMarkaz(Markaz, DescriptionMarkaz, R_IS_OLD, IdCompany, YearWork, R_CodeTabagheh) " +
                                              "Values(@JozeOne, @DescriptionJozeOne, 0, 1, 0, @R_CodeTabagheh)";
                con = new SqlConnection(VarPublic.StrConnection);
                using (con)
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(StrWhere, con))
                    {
                        cmd.Parameters.AddWithValue("@JozeOne", txtCodeSh.Text);
                        cmd.Parameters.AddWithValue("@DescriptionJozeOne", txtDescSh.Text);
                        cmd.Parameters.AddWithValue("@R_CodeTabagheh", txtTabagheh.Text);
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                    con.Close();
                    con.Dispose();
                }
            }
            else
            {
                // An existing code is rewritten under the code it was loaded with (StrCodeShGhabli).
                string StrSql = "";
                // The WHERE uses StrCodeShGhabli and the SET uses txtCodeSh. Editing the code box
                // therefore changes the stored code of the row that was clicked.
                if (opt01.Checked) StrSql = "Update AccCodeShOne Set JozeOne=@JozeOne, DescriptionJozeOne=@DescriptionJozeOne Where JozeOne=@StrCode And R_CodeTabagheh=@R_CodeTabagheh";
                if (opt02.Checked) StrSql = "Update AccCodeShTwo Set JozeTwo=@JozeOne, DescriptionJozeTwo=@DescriptionJozeOne Where JozeTwo=@StrCode And R_CodeTabagheh=@R_CodeTabagheh";
                if (opt03.Checked) StrSql = "Update AccCodeShThree Set JozeThree=@JozeOne, DescriptionJozeThree=@DescriptionJozeOne Where JozeThree=@StrCode And R_CodeTabagheh=@R_CodeTabagheh";
                if (opt04.Checked) StrSql = "Update AccCodeMarkaz Set Markaz=@JozeOne, DescriptionMarkaz=@DescriptionJozeOne Where Markaz=@StrCode And R_CodeTabagheh=@R_CodeTabagheh";
                using (var cn = new SqlConnection(VarPublic.StrConnection))
                using (var cmd = new SqlCommand(StrSql, cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("@JozeOne", txtCodeSh.Text);
                    cmd.Parameters.AddWithValue("@DescriptionJozeOne", txtDescSh.Text);
                    cmd.Parameters.AddWithValue("@StrCode", StrCodeShGhabli);
                    cmd.Parameters.AddWithValue("@R_CodeTabagheh", txtTabagheh.Text);
                    cmd.ExecuteNonQuery();
                }
            }
            // Reloads the codes, then btnNewSh_Click proposes the next code for the following
            // entry.
            FillSh();
            btnNewSh_Click(sender, e);
            var FrmPayam = new FrmPayam();
            FrmPayam.Show();
        }

        /// <summary>
        /// Copies the current GridSh row into the editors and records its code in StrCodeShGhabli
        /// for the update's WHERE. It also switches FlagNewSh to update mode. An empty grid clears
        /// StrCodeShGhabli and leaves everything else as it was.
        /// </summary>
        private void GridSh_Click(object sender, EventArgs e)
        {
            StrCodeShGhabli = "";
            if (GridSh.RowCount <= 0) return;
            FlagNewSh = false;
            btnSaveSh.Enabled = true;
            btnDelSh.Enabled = true;
            if (opt01.Checked)
            {
                txtCodeSh.Text = GridSh.CurrentRow.Cells["JozeOne"].Value.ToString();
                txtDescSh.Text = GridSh.CurrentRow.Cells["DescriptionJozeOne"].Value.ToString();
                StrCodeShGhabli = GridSh.CurrentRow.Cells["JozeOne"].Value.ToString();
            }
            if (opt02.Checked)
            {
                txtCodeSh.Text = GridSh.CurrentRow.Cells["JozeTwo"].Value.ToString();
                txtDescSh.Text = GridSh.CurrentRow.Cells["DescriptionJozeTwo"].Value.ToString();
                StrCodeShGhabli = GridSh.CurrentRow.Cells["JozeTwo"].Value.ToString();
            }
            if (opt03.Checked)
            {
                txtCodeSh.Text = GridSh.CurrentRow.Cells["JozeThree"].Value.ToString();
                txtDescSh.Text = GridSh.CurrentRow.Cells["DescriptionJozeThree"].Value.ToString();
                StrCodeShGhabli = GridSh.CurrentRow.Cells["JozeThree"].Value.ToString();
            }
            if (opt04.Checked)
            {
                txtCodeSh.Text = GridSh.CurrentRow.Cells["Markaz"].Value.ToString();
                txtDescSh.Text = GridSh.CurrentRow.Cells["DescriptionMarkaz"].Value.ToString();
                StrCodeShGhabli = GridSh.CurrentRow.Cells["Markaz"].Value.ToString();
            }
            txtCodeSh.Enabled = true;
            txtDescSh.Enabled = true;
        }

        private void txtSearchSh_TextChanged(object sender, EventArgs e)
        {
            // Every change re-queries the database through FillSh, which reads GridTabaghe's
            // current row. The search box is only usable while grpSh is enabled, that is, after a
            // Tabagheh row was clicked.
            FillSh();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so pressing Esc closes the form through
            // this handler.
            Close();
        }
    }
}
