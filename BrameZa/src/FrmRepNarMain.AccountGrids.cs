/*
 * Builds three account summary grids, each grouping AccSubMaster postings by a different code
 * table and showing debit, credit and balance sums. Each Fill method takes the same path: set the
 * wait cursor, call FilterColi, place its result panel over groupPanel2, and build the WHERE text
 * from the shared StrWhere field, the non-empty StrFilterMarhaleh entries and that grid's own
 * search boxes. It then binds the result table and totals its columns into labels. The form fields
 * con, StrWhere and StrFilterExp are shared by all three methods and rewritten on each call. Only
 * FillSh1 reacts to an empty result, by clicking btnNext.
 */
using System;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.DotNetBar.Schedule;
using System.Data.SqlClient;
using DevComponents.DotNetBar.SuperGrid;

using System.Management;

namespace BrameZa
{
    public partial class FrmRepNarMain : Form
    {
        #region Method
        /// <summary>
        /// Groups postings by AccCodeCol.Col and shows debit, credit and balance per code in
        /// GridCol inside pnl1, with the column totals written to lblBed1, lblBes1 and lblMande1.
        /// </summary>
        private void FillCol()
        {
            #region BusyCursor
            // The wait cursor is set before FilterColi and the query, so it stays visible for the
            // whole load.
            Cursor.Current = Cursors.WaitCursor; 
            #endregion
            // FilterColi runs before StrWhere is extended below, so the search clauses are
            // appended to whatever StrWhere holds after it. The appended text begins with And, so
            // StrWhere must already open a WHERE clause for the SQL to parse.
            FilterColi();
            // The result panel takes groupPanel2's left edge and width and pnlMeghyas's height,
            // and sits 30 pixels below pnlMeghyas's top; for example, pnlMeghyas.Top of 40 puts
            // pnl1 at 70.
            pnl1.Left = groupPanel2.Left;
            pnl1.Top = pnlMeghyas.Top + 30;
            pnl1.Height = pnlMeghyas.Height;
            pnl1.Width = groupPanel2.Width;
            string StrHaving = "";
            // StrFilterExp is rebuilt from empty on every call, so filters from an earlier run do
            // not pile up. Only the eight StrFilterMarhaleh slots that are neither null nor empty
            // are joined, in index order, with no separator added.
            StrFilterExp = "";
            for (int I = 0; I < 8; I++)
            {
                if ((StrFilterMarhaleh[I] != "") & (StrFilterMarhaleh[I] != null))
                    StrFilterExp += StrFilterMarhaleh[I];
            }
            // The typed text reaches SQL only through @SearchDesc and matches anywhere inside the
            // description; for example, "ban" matches any description containing it.
            if (txtSearchDesc1.Text != "")
                StrWhere = StrWhere + " And (DescriptionCol Like N'%' + @SearchDesc + N'%')";
            if (txtSearchCode1.Text != "")
                StrWhere = StrWhere + " And (Col = @SearchCode)";

            // This HAVING clause drops codes whose debit and credit sums cancel out; for example,
            // 500 debit and 500 credit give a Mande of 0, so that row is omitted.
            if (chkViewWithMandeh.Checked)
                StrHaving = " Having SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0 ";

            try
            {
                // con is a form field, so the finally block below can close it whether the query
                // succeeds or throws.
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                var cmd = new SqlCommand();
                string Str =
                    "SELECT AccCodeCol.Col, AccCodeCol.DescriptionCol, SUM(AccSubMaster.Bedehkar) AS SumBed, " +
                    " SUM(AccSubMaster.Bestankar) AS SumBes, SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) AS Mande " +
                    " FROM AccCodeCol INNER JOIN AccSubMaster ON AccCodeCol.Col = AccSubMaster.CodeColSanad " + StrWhere
                    + StrFilterExp +
                    " GROUP BY AccCodeCol.Col, AccCodeCol.DescriptionCol " + StrHaving +
                    " ORDER BY dbo.AccCodeCol.Col";
                // The empty SqlCommand created above is replaced here by one bound to the finished
                // query text and con.
                cmd = new SqlCommand(Str, con);
                // Both parameters are always added, but the query text only references those whose
                // clauses were appended above.
                cmd.Parameters.AddWithValue("@SearchDesc", txtSearchDesc1.Text);
                cmd.Parameters.AddWithValue("@SearchCode", txtSearchCode1.Text);
                var da = new SqlDataAdapter();
                var dt = new DataTable();
                da.SelectCommand = cmd;
                // Fill runs the command on the already open connection and loads every result row
                // into dt.
                da.Fill(dt);

                var bs = new BindingSource();
                bs.DataSource = dt;
                // The Columns lookups below use the SQL aliases, such as SumBed, SumBes and Mande,
                // as column names.
                GridCol.DataSource = bs;

                GridCol.Columns["Col"].Visible = true;
                GridCol.Columns["DescriptionCol"].Visible = true;
                GridCol.Columns["SumBed"].Visible = true;
                GridCol.Columns["SumBes"].Visible = true;
                GridCol.Columns["Mande"].Visible = true;

                GridCol.Columns["Col"].HeaderText = "کد";
                GridCol.Columns["DescriptionCol"].HeaderText = "شرح کد";
                GridCol.Columns["SumBed"].HeaderText = "بدهکار";
                GridCol.Columns["SumBes"].HeaderText = "بستانکار";
                GridCol.Columns["Mande"].HeaderText = "مانده";

                GridCol.Columns["Col"].Width = 70;
                GridCol.Columns["DescriptionCol"].Width = 300;
                GridCol.Columns["SumBed"].Width = 150;
                GridCol.Columns["SumBes"].Width = 150;
                GridCol.Columns["Mande"].Width = 150;

                // In this format positive numbers get thousand separators and negatives are shown
                // in parentheses without a minus sign; for example, -1500 becomes (1,500), so a
                // Mande below zero (credit exceeding debit) stands out. The debit and credit sums
                // use plain N0.
                string format = "#,##0;(#,##0)";
                GridCol.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                GridCol.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                GridCol.Columns["Mande"].DefaultCellStyle.Format = format;

                lblCount1.Text = "تعداد خطوط: " + GridCol.RowCount.ToString();
                // The footer totals are summed from the grid rows rather than from dt, converting
                // each cell to double. The total balance reuses the Mande format, so a negative
                // overall balance also shows in parentheses.
                double sum = GridCol.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["SumBed"].Value));
                lblBed1.Text = sum.ToString("N0");
                sum = GridCol.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["SumBes"].Value));
                lblBes1.Text = sum.ToString("N0");
                sum = GridCol.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Mande"].Value));
                lblMande1.Text = sum.ToString(format);
                pnl1.Visible = true;
            }
            catch (SqlException ex)
            {
                // Only SQL errors are reported here; any other exception passes to the caller and
                // skips the cursor reset after the finally block.
                MessageBox.Show(ex.Message);
                #region DefaultCursor
                // The cursor is reset both here and again after the finally block, and both resets
                // leave it at Default.
                Cursor.Current = Cursors.Default; 
                #endregion
            }
            finally
            {
                // Closing in finally releases the connection on both the success path and the
                // SqlException path.
                if (con != null)
                    con.Close();
            }
            #region DefaultCursor
            Cursor.Current = Cursors.Default; 
            #endregion
        }

        /// <summary>
        /// Follows the FillCol pattern for GridMoeen in pnl2, but groups by the pair of Col and
        /// Moeen codes, because each Moeen row is joined to postings on both its own code and its
        /// parent R_Col.
        /// </summary>
        private void FillMoeen()
        {
            #region BusyCursor
            Cursor.Current = Cursors.WaitCursor; 
            #endregion
            FilterColi();
            pnl2.Left = groupPanel2.Left;
            pnl2.Top = pnlMeghyas.Top + 30;
            pnl2.Height = pnlMeghyas.Height;
            pnl2.Width = groupPanel2.Width;
            string StrHaving = "";
            StrFilterExp = "";
            for (int I = 0; I < 8; I++)
            {
                if ((StrFilterMarhaleh[I] != "") & (StrFilterMarhaleh[I] != null))
                    StrFilterExp += StrFilterMarhaleh[I];
            }
            if (txtSearchDesc2.Text != "")
                StrWhere = StrWhere + " And (DescriptionMoeen Like N'%' + @SearchDesc + N'%')";
            if (txtSearchCode2.Text != "")
                StrWhere = StrWhere + " And (Moeen = @SearchCode)";
            if (chkViewWithMandeh.Checked)
                StrHaving = " Having SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0 ";
            try
            {
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                var cmd = new SqlCommand();
                // A posting matches only when CodeMoeenSanad and CodeColSanad equal both the Moeen
                // code and its R_Col, so the same Moeen number under two different Col codes stays
                // in separate rows. Results are ordered by Col, then by Moeen.
                string Str =
                    "SELECT dbo.AccCodeMoeen.Moeen, dbo.AccCodeCol.Col , dbo.AccCodeCol.DescriptionCol, " +
                    " dbo.AccCodeMoeen.DescriptionMoeen, SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar) AS SumBes, " +
                    " SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) As Mande " +
                    " FROM dbo.AccCodeCol INNER JOIN dbo.AccCodeMoeen ON dbo.AccCodeCol.Col = dbo.AccCodeMoeen.R_Col " +
                    "INNER JOIN  dbo.AccSubMaster ON dbo.AccCodeMoeen.Moeen = dbo.AccSubMaster.CodeMoeenSanad AND " +
                    " dbo.AccCodeMoeen.R_Col = dbo.AccSubMaster.CodeColSanad " + StrWhere
                    + StrFilterExp +
                    " GROUP BY dbo.AccCodeCol.DescriptionCol, dbo.AccCodeMoeen.DescriptionMoeen, " +
                    " dbo.AccCodeMoeen.Moeen, dbo.AccCodeCol.Col "
                    + StrHaving +
                    " ORDER BY dbo.AccCodeCol.Col, dbo.AccCodeMoeen.Moeen";

                cmd = new SqlCommand(Str, con);
                cmd.Parameters.AddWithValue("@SearchDesc", txtSearchDesc2.Text);
                cmd.Parameters.AddWithValue("@SearchCode", txtSearchCode2.Text);
                var da = new SqlDataAdapter();
                var dt = new DataTable();
                da.SelectCommand = cmd;
                da.Fill(dt);

                var bs = new BindingSource();
                bs.DataSource = dt;
                GridMoeen.DataSource = bs;

                GridMoeen.Columns["Moeen"].Visible = true;
                GridMoeen.Columns["Col"].Visible = true;
                // DescriptionCol is selected and grouped but hidden, so the Col code is the only
                // sign of the parent shown in the grid.
                GridMoeen.Columns["DescriptionCol"].Visible = false;
                GridMoeen.Columns["DescriptionMoeen"].Visible = true;
                GridMoeen.Columns["SumBed"].Visible = true;
                GridMoeen.Columns["SumBes"].Visible = true;
                GridMoeen.Columns["Mande"].Visible = true;

                GridMoeen.Columns["Moeen"].HeaderText = "معین";
                GridMoeen.Columns["Col"].HeaderText = "کل";
                GridMoeen.Columns["DescriptionMoeen"].HeaderText = "شرح معین";
                GridMoeen.Columns["SumBed"].HeaderText = "بدهکار";
                GridMoeen.Columns["SumBes"].HeaderText = "بستانکار";
                GridMoeen.Columns["Mande"].HeaderText = "مانده";

                GridMoeen.Columns["Moeen"].Width = 70;
                GridMoeen.Columns["Col"].Width = 50;
                GridMoeen.Columns["DescriptionMoeen"].Width = 300;
                GridMoeen.Columns["SumBed"].Width = 150;
                GridMoeen.Columns["SumBes"].Width = 150;
                GridMoeen.Columns["Mande"].Width = 150;
                string format = "#,##0;(#,##0)";
                GridMoeen.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                GridMoeen.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                GridMoeen.Columns["Mande"].DefaultCellStyle.Format = format;

                // The count is read after binding, so it reflects the rows of the new result.
                lblCount2.Text = "تعداد خطوط: " + GridMoeen.RowCount.ToString();
                double sum = GridMoeen.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["SumBed"].Value));
                lblBed2.Text = sum.ToString("N0");
                sum = GridMoeen.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["SumBes"].Value));
                lblBes2.Text = sum.ToString("N0");
                sum = GridMoeen.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Mande"].Value));
                lblMande2.Text = sum.ToString(format);
                pnl2.Visible = true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                #region DefaultCursor
                Cursor.Current = Cursors.Default; 
                #endregion
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            #region DefaultCursor
            Cursor.Current = Cursors.Default; 
            #endregion
        }

        /// <summary>
        /// Follows the same pattern for GridSh1 in pnl3, grouping postings by JozeOne within its
        /// Tabagheh; unlike the other two methods, it can move on by clicking btnNext when nothing
        /// is found.
        /// </summary>
        private void FillSh1()
        {
            #region BusyCursor
            Cursor.Current = Cursors.WaitCursor; 
            #endregion

            FilterColi();
            pnl3.Left = groupPanel2.Left;
            pnl3.Top = pnlMeghyas.Top + 30;
            pnl3.Height = pnlMeghyas.Height;
            pnl3.Width = groupPanel2.Width;
            string StrHaving = "";
            StrFilterExp = "";
            for (int I = 0; I < 8; I++)
            {
                if ((StrFilterMarhaleh[I] != "") & (StrFilterMarhaleh[I] != null))
                    StrFilterExp += StrFilterMarhaleh[I];
            }
            if (txtSearchDesc3.Text != "")
                StrWhere = StrWhere + " And (DescriptionJozeOne Like N'%' + @SearchDesc + N'%')";
            if (txtSearchCode3.Text != "")
                StrWhere = StrWhere + " And (JozeOne = @SearchCode)";
            if (chkViewWithMandeh.Checked)
                StrHaving = " Having SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0 ";
            try
            {
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                var cmd = new SqlCommand();
                // A posting matches a JozeOne code only when both CodeShOne and CodeTabagheSh1
                // agree with that code and its R_CodeTabagheh. The Tabagheh table then supplies
                // the group's code and description.
                string Str =
                    "SELECT dbo.AccCodeShOne.JozeOne, dbo.AccCodeTabagheh.Tabagheh, " +
                    " dbo.AccCodeTabagheh.DescTabagheh, dbo.AccCodeShOne.DescriptionJozeOne, " +
                    " SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar) AS SumBes, " +
                    " SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) As Mande " +
                    " FROM dbo.AccCodeShOne INNER JOIN " +
                    " dbo.AccSubMaster ON dbo.AccCodeShOne.JozeOne = dbo.AccSubMaster.CodeShOne And " +
                    " dbo.AccCodeShOne.R_CodeTabagheh = dbo.AccSubMaster.CodeTabagheSh1 INNER JOIN " +
                    " dbo.AccCodeTabagheh ON dbo.AccCodeShOne.R_CodeTabagheh = dbo.AccCodeTabagheh.Tabagheh " + StrWhere
                    + StrFilterExp +
                    " GROUP BY dbo.AccCodeShOne.DescriptionJozeOne, " +
                    " dbo.AccCodeTabagheh.DescTabagheh, " +
                    " dbo.AccCodeTabagheh.Tabagheh, dbo.AccCodeShOne.JozeOne " + StrHaving +
                    " Order By dbo.AccCodeTabagheh.Tabagheh, dbo.AccCodeShOne.JozeOne";

                cmd = new SqlCommand(Str, con);
                cmd.Parameters.AddWithValue("@SearchDesc", txtSearchDesc3.Text);
                cmd.Parameters.AddWithValue("@SearchCode", txtSearchCode3.Text);
                var da = new SqlDataAdapter();
                var dt = new DataTable();
                da.SelectCommand = cmd;
                da.Fill(dt);

                var bs = new BindingSource();
                bs.DataSource = dt;
                GridSh1.DataSource = bs;

                GridSh1.Columns["JozeOne"].Visible = true;
                // Tabagheh and DescTabagheh are hidden but still drive the ORDER BY, so rows
                // appear grouped by Tabagheh even though that column is not shown.
                GridSh1.Columns["Tabagheh"].Visible = false;
                GridSh1.Columns["DescTabagheh"].Visible = false;
                GridSh1.Columns["DescriptionJozeOne"].Visible = true;
                GridSh1.Columns["SumBed"].Visible = true;
                GridSh1.Columns["SumBes"].Visible = true;
                GridSh1.Columns["Mande"].Visible = true;

                GridSh1.Columns["JozeOne"].HeaderText = "کد";
                GridSh1.Columns["DescriptionJozeOne"].HeaderText = "شرح کد";
                GridSh1.Columns["SumBed"].HeaderText = "بدهکار";
                GridSh1.Columns["SumBes"].HeaderText = "بستانکار";
                GridSh1.Columns["Mande"].HeaderText = "مانده";

                GridSh1.Columns["JozeOne"].Width = 70;
                GridSh1.Columns["DescriptionJozeOne"].Width = 300;
                GridSh1.Columns["SumBed"].Width = 150;
                GridSh1.Columns["SumBes"].Width = 150;
                GridSh1.Columns["Mande"].Width = 150;
                string format = "#,##0;(#,##0)";
                GridSh1.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                GridSh1.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                GridSh1.Columns["Mande"].DefaultCellStyle.Format = format;

                lblCount3.Text = "تعداد خطوط: " + GridSh1.RowCount.ToString();
                double sum = GridSh1.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["SumBed"].Value));
                lblBed3.Text = sum.ToString("N0");
                sum = GridSh1.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["SumBes"].Value));
                lblBes3.Text = sum.ToString("N0");
                sum = GridSh1.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Mande"].Value));
                lblMande3.Text = sum.ToString(format);
                pnl3.Visible = true;

                // When no rows come back and FlagFilterRep is false, PerformClick runs btnNext's
                // Click handler at once, before the finally block closes this call's connection.
                // When FlagFilterRep is true, the empty grid is left on screen.
                if ((GridSh1.RowCount == 0) & (!FlagFilterRep))
                    btnNext.PerformClick();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                #region DefaultCursor
                Cursor.Current = Cursors.Default; 
                #endregion
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            #region DefaultCursor
            // This final reset runs after both the success path and a caught SqlException.
            Cursor.Current = Cursors.Default; 
            #endregion
        }
        #endregion
    }
}
