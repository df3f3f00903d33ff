/*
 * Fills three summary grids of ledger totals, one per code level. FillSh2 groups AccSubMaster
 * lines by AccCodeShTwo code, FillSh3 by AccCodeShThree code and FillSh4 by AccCodeMarkaz code,
 * each also by AccCodeTabagheh class. Each method calls FilterColi, appends its own search-box
 * text to the shared StrWhere, and joins the non-empty StrFilterMarhaleh slots into StrFilterExp.
 * It then runs one aggregate query on the shared con field, binds the result, formats the columns
 * and writes the row count and column totals into its labels. Its panel is then laid over
 * groupPanel2 and shown, and an empty result outside FlagFilterRep mode presses btnNext.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmRepNarMain : Form
    {
        /// <summary>
        /// Shows one row per JozeTwo code with its debit, credit and balance sums, with pnl4
        /// holding the grid. FillSh3 and FillSh4 repeat the same steps with other tables and
        /// controls.
        /// </summary>
        private void FillSh2()
        {
            // The wait cursor is set back to Default on the SqlException path and again at the
            // normal end.
            Cursor.Current = Cursors.WaitCursor;
            // Called before StrWhere is extended and before StrFilterMarhaleh is read below.
            FilterColi();
            // pnl4 takes groupPanel2's left edge and width and pnlMeghyas's height, starting 30
            // pixels below the top of pnlMeghyas.
            pnl4.Left = groupPanel2.Left;
            pnl4.Top = pnlMeghyas.Top + 30;
            pnl4.Height = pnlMeghyas.Height;
            pnl4.Width = groupPanel2.Width;
            string StrHaving = "";
            // StrFilterExp is rebuilt from empty on each call, so stage filters never pile up.
            // StrWhere, by contrast, is only appended to in this method.
            StrFilterExp = "";
            // Joins the eight slots in index order and skips null and empty ones. For example,
            // with only slots 0 and 3 set, StrFilterExp becomes slot 0 followed by slot 3. The
            // single & evaluates both tests, which does not throw here because comparing null with
            // "" is allowed.
            for (int i = 0; i < 8; i++)
            {
                if (StrFilterMarhaleh[i] != "" & StrFilterMarhaleh[i] != null)
                    StrFilterExp = StrFilterExp + StrFilterMarhaleh[i];
            }
            // The description test is a substring match, so typing abc adds Like N'%abc%'. Each '
            // is doubled, so a typed quote stays inside the literal.
            if (txtSearchDesc4.Text != "")
                StrWhere += " And DescriptionJozeTwo Like N'%" + txtSearchDesc4.Text.Replace("'", "''") + "%'";
            // The code test is an exact match on JozeTwo.
            if (txtSearchCode4.Text != "")
                StrWhere += " And (JozeTwo = '" + txtSearchCode4.Text.Replace("'", "''") + "')";
            // With chkViewWithMandeh ticked, HAVING drops every code whose debit minus credit sums
            // to 0, such as 500 debit against 500 credit.
            if (chkViewWithMandeh.Checked) StrHaving = " Having SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0 ";
            try
            {
                // con is a form field shared by these methods. Each call replaces it with a new
                // connection, and the finally block closes it.
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand cmd = new SqlCommand();
                // A voucher line counts for a code only when both JozeTwo = CodeShTwo and
                // R_CodeTabagheh = CodeTabagheSh2 match, and the inner joins leave out codes with
                // no lines. StrWhere and StrFilterExp are pasted between the last join and GROUP
                // BY, so each piece has to start with a space and a keyword that fits there.
                string QUERY = "SELECT dbo.AccCodeShTwo.JozeTwo, dbo.AccCodeTabagheh.Tabagheh,  " +
                               "dbo.AccCodeTabagheh.DescTabagheh, dbo.AccCodeShTwo.DescriptionJozeTwo,  " + 
                               "SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar) AS SumBes,  " +
                               "SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) As Mande  " + 
                               "FROM dbo.AccCodeShTwo INNER JOIN  " +
                               "dbo.AccSubMaster ON dbo.AccCodeShTwo.JozeTwo = dbo.AccSubMaster.CodeShTwo And  " 
                               + "dbo.AccCodeShTwo.R_CodeTabagheh = dbo.AccSubMaster.CodeTabagheSh2 INNER JOIN  " 
                               + "dbo.AccCodeTabagheh ON dbo.AccCodeShTwo.R_CodeTabagheh = dbo.AccCodeTabagheh.Tabagheh "
                                + StrWhere + StrFilterExp

                                + " GROUP BY dbo.AccCodeShTwo.DescriptionJozeTwo,  dbo.AccCodeTabagheh.DescTabagheh,  " +
                                "dbo.AccCodeTabagheh.Tabagheh, dbo.AccCodeShTwo.JozeTwo " +StrHaving + " Order By dbo.AccCodeTabagheh.Tabagheh, dbo.AccCodeShTwo.JozeTwo";

                cmd = new SqlCommand(QUERY, con);

                SqlDataAdapter sda = new SqlDataAdapter();
                System.Data.DataTable dt = new System.Data.DataTable();
                sda.SelectCommand = cmd;
                // Fill runs the query on the already open con and leaves it open for the finally
                // block to close.
                sda.Fill(dt);
                BindingSource bSource = new BindingSource();
                bSource.DataSource = dt;
                // The grid builds its columns from the query's column aliases, which are the names
                // that the column lookups below use.
                GridSh2.DataSource = bSource;

                GridSh2.Columns["JozeTwo"].Visible = true;
                // Tabagheh and DescTabagheh are selected only for grouping and ordering, so they
                // stay hidden.
                GridSh2.Columns["Tabagheh"].Visible = false;
                GridSh2.Columns["DescTabagheh"].Visible = false;
                GridSh2.Columns["DescriptionJozeTwo"].Visible = true;
                GridSh2.Columns["SumBed"].Visible = true;
                GridSh2.Columns["SumBes"].Visible = true;
                GridSh2.Columns["Mande"].Visible = true;

                GridSh2.Columns["JozeTwo"].HeaderText = "کد";
                GridSh2.Columns["DescriptionJozeTwo"].HeaderText = "شرح کد";
                GridSh2.Columns["SumBed"].HeaderText = "بدهکار";
                GridSh2.Columns["SumBes"].HeaderText = "بستانکار";
                GridSh2.Columns["Mande"].HeaderText = "مانده";

                GridSh2.Columns["JozeTwo"].Width = 70;
                GridSh2.Columns["DescriptionJozeTwo"].Width = 300;
                GridSh2.Columns["SumBed"].Width = 150;
                GridSh2.Columns["SumBes"].Width = 150;
                GridSh2.Columns["Mande"].Width = 150;
                // Positive values get thousands separators and negatives go in parentheses, with
                // zero shown as "0"; -2500 shows as "(2,500)".
                const string MandeFormat = "#,##0;(#,##0)";

                // N0 rounds to whole numbers with group separators, so 1234.6 shows as "1,235".
                GridSh2.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                GridSh2.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                GridSh2.Columns["Mande"].DefaultCellStyle.Format = MandeFormat;
                // RowCount counts the grid rows, which are the same rows the totals below add up.
                lblCount4.Text = "تعداد خطوط: " + GridSh2.RowCount;
                double sum = GridSh2.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["SumBed"].Value));
                lblBed4.Text = sum.ToString("N0");

                sum = GridSh2.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["SumBes"].Value));
                lblBes4.Text = sum.ToString("N0");

                // The balance total equals the debit total minus the credit total, so 3,500 debit
                // against 4,000 credit shows "(500)".
                sum = GridSh2.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["Mande"].Value));
                lblMande4.Text = sum.ToString(MandeFormat);
                pnl4.Visible = true;
                // An empty level presses btnNext at once, as if the user had moved on, unless
                // FlagFilterRep is set.
                if (GridSh2.RowCount == 0 & !FlagFilterRep)
                    btnNext.PerformClick();
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; the cursor is reset here and once more after
                // the finally block.
                MessageBox.Show(ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Closes the shared con whether the query succeeded or failed.
                if (con != null) con.Close();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same steps as FillSh2 on the JozeThree level, using pnl5, GridSh3, txtSearchDesc5,
        /// txtSearchCode5 and the labels ending in 5.
        /// </summary>
        private void FillSh3()
        {
            Cursor.Current = Cursors.WaitCursor;
            FilterColi();
            pnl5.Left = groupPanel2.Left;
            pnl5.Top = pnlMeghyas.Top + 30;
            pnl5.Height = pnlMeghyas.Height;
            pnl5.Width = groupPanel2.Width;
            string StrHaving = "";
            StrFilterExp = "";
            for (int i = 0; i < 8; i++)
            {
                if (StrFilterMarhaleh[i] != "" & StrFilterMarhaleh[i] != null)
                    StrFilterExp = StrFilterExp + StrFilterMarhaleh[i];
            }
            // StrWhere is only appended to here, so the query sees whatever FilterColi left in it
            // plus these terms.
            if (txtSearchDesc5.Text != "")
                StrWhere += " And DescriptionJozeThree Like N'%" + txtSearchDesc5.Text.Replace("'", "''") + "%'";
            if (txtSearchCode5.Text != "")
                StrWhere += " And (JozeThree = '" + txtSearchCode5.Text.Replace("'", "''") + "')";
            // Same HAVING test as in FillSh2, driven by the same chkViewWithMandeh box.
            if (chkViewWithMandeh.Checked) StrHaving = " Having SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0 "; 
            try
            {
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand cmd = new SqlCommand();
                // Joins lines on JozeThree = CodeShThree and R_CodeTabagheh = CodeTabagheSh3, then
                // groups and orders by class first and JozeThree second.
                string QUERY = "SELECT dbo.AccCodeShThree.JozeThree, dbo.AccCodeTabagheh.Tabagheh,  " +
                               "dbo.AccCodeTabagheh.DescTabagheh, dbo.AccCodeShThree.DescriptionJozeThree,  " +
                               "SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar) AS SumBes,  " +
                               "SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) As Mande  " +
                               "FROM dbo.AccCodeShThree INNER JOIN  " +
                               "dbo.AccSubMaster ON dbo.AccCodeShThree.JozeThree = dbo.AccSubMaster.CodeShThree And  "
                               + "dbo.AccCodeShThree.R_CodeTabagheh = dbo.AccSubMaster.CodeTabagheSh3 INNER JOIN  "
                               + "dbo.AccCodeTabagheh ON dbo.AccCodeShThree.R_CodeTabagheh = dbo.AccCodeTabagheh.Tabagheh "
                                + StrWhere + StrFilterExp

                                + " GROUP BY dbo.AccCodeShThree.DescriptionJozeThree,  dbo.AccCodeTabagheh.DescTabagheh,  " +
                                "dbo.AccCodeTabagheh.Tabagheh, dbo.AccCodeShThree.JozeThree " + StrHaving +" Order By dbo.AccCodeTabagheh.Tabagheh, dbo.AccCodeShThree.JozeThree";

                cmd = new SqlCommand(QUERY, con);

                SqlDataAdapter sda = new SqlDataAdapter();
                System.Data.DataTable dt = new System.Data.DataTable();
                sda.SelectCommand = cmd;
                // Fill reuses the open con, and the finally block below closes it.
                sda.Fill(dt);
                BindingSource bSource = new BindingSource();
                bSource.DataSource = dt;
                GridSh3.DataSource = bSource;

                GridSh3.Columns["JozeThree"].Visible = true;
                GridSh3.Columns["Tabagheh"].Visible = false;
                GridSh3.Columns["DescTabagheh"].Visible = false;
                GridSh3.Columns["DescriptionJozeThree"].Visible = true;
                GridSh3.Columns["SumBed"].Visible = true;
                GridSh3.Columns["SumBes"].Visible = true;
                GridSh3.Columns["Mande"].Visible = true;

                GridSh3.Columns["JozeThree"].HeaderText = "کد";
                GridSh3.Columns["DescriptionJozeThree"].HeaderText = "شرح کد";
                GridSh3.Columns["SumBed"].HeaderText = "بدهکار";
                GridSh3.Columns["SumBes"].HeaderText = "بستانکار";
                GridSh3.Columns["Mande"].HeaderText = "مانده";

                GridSh3.Columns["JozeThree"].Width = 70;
                GridSh3.Columns["DescriptionJozeThree"].Width = 300;
                GridSh3.Columns["SumBed"].Width = 150;
                GridSh3.Columns["SumBes"].Width = 150;
                GridSh3.Columns["Mande"].Width = 150;
                const string MandeFormat = "#,##0;(#,##0)";

                GridSh3.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                GridSh3.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                GridSh3.Columns["Mande"].DefaultCellStyle.Format = MandeFormat;
                lblCount5.Text = "تعداد خطوط: " + GridSh3.RowCount;
                // Debit, credit and balance totals are summed from the grid cells exactly as in
                // FillSh2.
                double sum = GridSh3.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["SumBed"].Value));
                lblBed5.Text = sum.ToString("N0");

                sum = GridSh3.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["SumBes"].Value));
                lblBes5.Text = sum.ToString("N0");

                sum = GridSh3.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["Mande"].Value));
                lblMande5.Text = sum.ToString(MandeFormat);
                pnl5.Visible = true;
                // Hands control to btnNext when this level is empty, except in FlagFilterRep mode.
                if (GridSh3.RowCount == 0 & !FlagFilterRep)
                    btnNext.PerformClick();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                if (con != null) con.Close();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same steps for AccCodeMarkaz codes, using pnl6, GridSh4, txtSearchDesc6, txtSearchCode6
        /// and the labels ending in 6.
        /// </summary>
        private void FillSh4()
        {
            Cursor.Current = Cursors.WaitCursor;
            FilterColi();
            pnl6.Left = groupPanel2.Left;
            pnl6.Top = pnlMeghyas.Top + 30;
            pnl6.Height = pnlMeghyas.Height;
            pnl6.Width = groupPanel2.Width;
            string StrHaving = "";
            StrFilterExp = "";
            for (int i = 0; i < 8; i++)
            {
                if (StrFilterMarhaleh[i] != "" & StrFilterMarhaleh[i] != null)
                    StrFilterExp = StrFilterExp + StrFilterMarhaleh[i];
            }
            if (txtSearchDesc6.Text != "")
                StrWhere += " And DescriptionMarkaz Like N'%" + txtSearchDesc6.Text.Replace("'", "''") + "%'";
            // Exact match on Markaz; the description test above matches DescriptionMarkaz by
            // substring.
            if (txtSearchCode6.Text != "")
                StrWhere += " And Markaz = '" + txtSearchCode6.Text.Replace("'", "''") + "'";
            if (chkViewWithMandeh.Checked) StrHaving = " Having SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0 ";
            try
            {
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand cmd = new SqlCommand();
                // Joins voucher lines to AccCodeMarkaz on Markaz = CodeMarkazSanad and
                // R_CodeTabagheh = CodeTabagheMarkaz, then orders by class and Markaz.
                string QUERY = "SELECT AccCodeMarkaz.Markaz, AccCodeTabagheh.Tabagheh,  " +
                               "AccCodeTabagheh.DescTabagheh, AccCodeMarkaz.DescriptionMarkaz,  " +
                               "SUM(AccSubMaster.Bedehkar) AS SumBed, SUM(AccSubMaster.Bestankar) AS SumBes,  " +
                               "SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) As Mande  " +
                               "FROM AccCodeMarkaz INNER JOIN  " +
                               "AccSubMaster ON AccCodeMarkaz.Markaz = AccSubMaster.CodeMarkazSanad And  "
                               + "AccCodeMarkaz.R_CodeTabagheh = AccSubMaster.CodeTabagheMarkaz INNER JOIN  "
                               + "AccCodeTabagheh ON AccCodeMarkaz.R_CodeTabagheh = AccCodeTabagheh.Tabagheh "
                                + StrWhere + StrFilterExp

                                + " GROUP BY AccCodeMarkaz.DescriptionMarkaz,  AccCodeTabagheh.DescTabagheh,  " +
                                "AccCodeTabagheh.Tabagheh, dbo.AccCodeMarkaz.Markaz " + StrHaving + " Order By AccCodeTabagheh.Tabagheh, AccCodeMarkaz.Markaz";

                cmd = new SqlCommand(QUERY, con);

                SqlDataAdapter sda = new SqlDataAdapter();
                System.Data.DataTable dt = new System.Data.DataTable();
                sda.SelectCommand = cmd;
                sda.Fill(dt);
                BindingSource bSource = new BindingSource();
                bSource.DataSource = dt;
                GridSh4.DataSource = bSource;

                GridSh4.Columns["Markaz"].Visible = true;
                GridSh4.Columns["Tabagheh"].Visible = false;
                GridSh4.Columns["DescTabagheh"].Visible = false;
                GridSh4.Columns["DescriptionMarkaz"].Visible = true;
                GridSh4.Columns["SumBed"].Visible = true;
                GridSh4.Columns["SumBes"].Visible = true;
                GridSh4.Columns["Mande"].Visible = true;

                GridSh4.Columns["Markaz"].HeaderText = "کد";
                GridSh4.Columns["DescriptionMarkaz"].HeaderText = "شرح کد";
                GridSh4.Columns["SumBed"].HeaderText = "بدهکار";
                GridSh4.Columns["SumBes"].HeaderText = "بستانکار";
                GridSh4.Columns["Mande"].HeaderText = "مانده";

                GridSh4.Columns["Markaz"].Width = 70;
                GridSh4.Columns["DescriptionMarkaz"].Width = 300;
                GridSh4.Columns["SumBed"].Width = 150;
                GridSh4.Columns["SumBes"].Width = 150;
                GridSh4.Columns["Mande"].Width = 150;
                const string MandeFormat = "#,##0;(#,##0)";

                GridSh4.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                GridSh4.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                GridSh4.Columns["Mande"].DefaultCellStyle.Format = MandeFormat;
                lblCount6.Text = "تعداد خطوط: " + GridSh4.RowCount;
                double sum = GridSh4.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["SumBed"].Value));
                lblBed6.Text = sum.ToString("N0");

                sum = GridSh4.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["SumBes"].Value));
                lblBes6.Text = sum.ToString("N0");

                sum = GridSh4.Rows.Cast<DataGridViewRow>().Sum(t => System.Convert.ToDouble(t.Cells["Mande"].Value));
                lblMande6.Text = sum.ToString(MandeFormat);
                pnl6.Visible = true;
                // An empty result hands on to btnNext, as in the other two levels.
                if (GridSh4.RowCount == 0 & !FlagFilterRep)
                    btnNext.PerformClick();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                if (con != null) con.Close();
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
