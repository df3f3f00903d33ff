/*
 * Issues or deletes the opening (TypeSanad 100) or closing (TypeSanad 120) voucher of the year
 * held in VarPublic.SaleMali, with VarAcc.TypeSanadStartEnd choosing the mode (1 for opening, 2
 * for closing). On load the form looks for an existing voucher of that type. If one exists, only
 * deletion is offered; otherwise the description and date are prefilled. btnRefresh runs the
 * preconditions for the mode and fills the grids: nonzero balance-sheet balances of the current
 * year for closing, or the lines of last year's closing voucher for opening. btnSodorSanad then
 * posts a header through VarSodorSanadAcc.AccSanadTitr and one line per balance through
 * AccSanadArticl, and after each call it reads the flags that class exposes to decide whether to
 * retry, stop or continue. Each query in this class opens its own SqlConnection from
 * VarPublic.StrConnection.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmStartEnd : Form
    {
        public FrmStartEnd()
        {
            InitializeComponent();
        }
        void FillSanadMovaghat()
        {
        }
        /// <summary>
        /// Decides which mode the form opens in. If a voucher of the chosen type already exists for
        /// the year, the form switches to delete-only: the status label, btnDel and a hidden
        /// btnRefresh. Only when none is found does control fall through to the prefill steps at
        /// the end. The early return inside the using block still runs the finally block, so the
        /// connection and reader are closed in both outcomes.
        /// </summary>
        private void FrmStartEnd_Load(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can reach them; Reader stays null if
            // ExecuteReader is never reached.
            SqlConnection Conn = null;
            SqlDataReader Reader = null;

            string sqlSelect = "";
            // Only the values 1 and 2 select a query. 1 looks for TypeSanad 100 and 2 for
            // TypeSanad 120, the same codes the posting code later passes to AccSanadTitr and that
            // btnDel deletes by.
            if (VarAcc.TypeSanadStartEnd == 1) // افتتاحیه
            {
                sqlSelect = "Select * From AccMaster Where TypeSanad = 100 And YearWork = " + VarPublic.SaleMali;
            }
            if (VarAcc.TypeSanadStartEnd == 2) // اختتامیه
            {
                sqlSelect = "Select * From AccMaster Where TypeSanad = 120 And YearWork = " + VarPublic.SaleMali;
            }
            try
            {
                using (Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();

                    using (SqlCommand command = new SqlCommand(sqlSelect, Conn))
                    {
                        Reader = command.ExecuteReader();
                        // The rows themselves are never read; any voucher of this type in the year
                        // is enough to block issuing a second one.
                        if (Reader.HasRows)
                        {
                            lblDesc.Visible = true;
                            if (VarAcc.TypeSanadStartEnd == 1)
                                lblDesc.Text = "سند افتتاحیه در سال مالی جاری موجود است";
                            if (VarAcc.TypeSanadStartEnd == 2)
                                lblDesc.Text = "سند اختتامیه در سال مالی جاری موجود است";

                            // Hiding btnRefresh removes the only route to btnSodorSanad, because
                            // only FillGridMaster and FillGridSanad make that button visible.
                            // Nothing in this form shows btnRefresh again, so after a delete the
                            // form has to be reopened before a new voucher can be issued.
                            btnDel.Visible = true;
                            btnRefresh.Visible = false;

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
                // By this point the using block has already disposed Conn; calling Close on a
                // closed connection does nothing further.
                if (Conn != null)
                    Conn.Close();

                if (Reader != null)
                    Reader.Close();
            }

            // Reached when no voucher of the type exists, or after a SqlException has been shown.
            // The date defaults to VarPublic.StratDateSal for opening and VarPublic.EndDateSal for
            // closing, and the button caption names the voucher type.
            if (VarAcc.TypeSanadStartEnd == 1)
            {
                txtSanad.Text = "سند افتتاحیه";
                DateSanad.Text = VarPublic.StratDateSal;
                btnSodorSanad.Text = "صدور سند افتتاحیه";
            }
            if (VarAcc.TypeSanadStartEnd == 2)
            {
                txtSanad.Text = "سند اختتامیه";
                DateSanad.Text = VarPublic.EndDateSal;
                btnSodorSanad.Text = "صدور سند اختتامیه";
            }
        }

        /// <summary>
        /// Runs the preconditions for the current mode and, if they pass, fills the grids and shows
        /// btnSodorSanad. The issue button, details checkbox and status label are hidden first, so
        /// a failed check never leaves the button from an earlier successful run available. The
        /// grids themselves are not cleared here.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            chkJoz.Visible = false;
            btnSodorSanad.Visible = false;
            lblDesc.Visible = false;
            // The label is emptied as well as hidden, so each check below writes its own reason
            // into it.
            lblDesc.Text = "";
            SqlConnection Conn = null;
            SqlDataReader Reader = null;

            string sqlSel = "";
            if (VarAcc.TypeSanadStartEnd == 2) // اختتامیه
            {
                try
                {
                    using (Conn = new SqlConnection(VarPublic.StrConnection))
                    {
                        Conn.Open();

                        // کنترل وجود سند موقت در سال مالی جاری
                        sqlSel = "Select * From AccMaster Where YearWork = " + VarPublic.SaleMali + " And (IsGhatee = 0 OR IsGhatee IS NULL)";

                        // Temporary vouchers are those whose IsGhatee is 0 or NULL. The query has
                        // no TypeSanad filter, so a temporary voucher of any type in the year
                        // blocks the closing voucher.
                        using (SqlCommand comm = new SqlCommand(sqlSel, Conn))
                        {
                            Reader = comm.ExecuteReader();
                            // The dialog is modal, so lblDesc is updated only after the user
                            // dismisses it. The return skips both the open-account check and
                            // FillGridMaster.
                            if (Reader.HasRows)
                            {
                                FrmMessage FM = new FrmMessage();
                                FM.lblMessage.Text = "در سال مالی جاری سند موقت وجود دارد؛ ابتدا کلیه اسناد را قطعی کرده و سپس نسبت به صدور سند اختتامیه اقدام نمایید";
                                FM.imgEkhtar.Visible = true;
                                FM.btnOk.Visible = true;
                                FM.ShowDialog();

                                lblDesc.Text = "در سال مالی جاری سند موقت وجود دارد";
                                lblDesc.Visible = true;
                                return;
                            }
                        }

                        // کنترل وجود حساب های سود و زیانی باز
                        sqlSel = @"SELECT AccSubMaster.CodeColSanad, AccCodeCol.DescriptionCol,  AccSubMaster.CodeMoeenSanad, AccCodeMoeen.DescriptionMoeen, 
SUM(AccSubMaster.Bedehkar) AS SumBed, SUM(AccSubMaster.Bestankar) AS SumBes, 
SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) As Mandeh 
FROM AccCodeCol INNER JOIN 
AccSubMaster ON AccCodeCol.Col = AccSubMaster.CodeColSanad INNER JOIN 
AccCodeMoeen ON AccCodeCol.Col = AccCodeMoeen.R_Col 
AND AccSubMaster.CodeMoeenSanad = AccCodeMoeen.Moeen 
WHERE (AccCodeCol.Mahiyat = N'سود و زیانی' OR AccCodeCol.Mahiyat = N'سود و زیاني')
And AccSubMaster.YearWork = " + VarPublic.SaleMali + @"
GROUP BY AccSubMaster.CodeColSanad, AccSubMaster.CodeMoeenSanad, 
AccCodeCol.DescriptionCol, AccCodeMoeen.DescriptionMoeen 
Having (SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) <> 0) 
ORDER BY AccSubMaster.CodeColSanad, AccSubMaster.CodeMoeenSanad";
                        // The query sums each col/moeen pair whose AccCodeCol.Mahiyat matches
                        // either of two spellings of the same word, which differ only in the
                        // character code of the final letter, so accounts stored with either form
                        // are found. HAVING keeps only pairs whose debit-minus-credit total is
                        // nonzero. An account with Bedehkar 5,000 and Bestankar 5,000 passes the
                        // check, while one left at 1,200 blocks the closing voucher.
                        using (SqlCommand comm = new SqlCommand(sqlSel, Conn))
                        {
                            Reader = comm.ExecuteReader();
                            if (Reader.HasRows)
                            {
                                FrmMessage FM = new FrmMessage();
                                FM.lblMessage.Text = "در سال مالی جاری حساب های سود و زیانی باز وجود داشته؛ ابتدا حساب های باز را به صورت دستی و یا سیستمی بسته و سپس نسبت به صدور سند اختتامیه اقدام نمایید";
                                FM.imgEkhtar.Visible = true;
                                FM.btnOk.Visible = true;
                                FM.ShowDialog();

                                // As with the temporary-voucher check, the label gets a short form
                                // of the dialog text so the reason stays on screen after the
                                // dialog closes.
                                lblDesc.Text = "در سال مالی جاری حساب باز وجود دارد";
                                lblDesc.Visible = true;
                                return;
                            }
                        }

                        // Called only after both checks have found nothing. FillGridMaster opens a
                        // second connection of its own, while this one stays open until the using
                        // block ends.
                        FillGridMaster();
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (Conn != null)
                        Conn.Close();

                    if (Reader != null)
                        Reader.Close();
                }
            }
            // For the opening voucher, the only precondition is a TypeSanad 120 voucher in year
            // SaleMali - 1. Temporary vouchers and open accounts are not checked on this path.
            if (VarAcc.TypeSanadStartEnd == 1) // افتتاحیه
            {
                try
                {
                    using (Conn = new SqlConnection(VarPublic.StrConnection))
                    {
                        Conn.Open();

                        // کنترل وجود سند اختتامیه سال قبل
                        sqlSel = "Select * From AccMaster Where YearWork = " + (VarPublic.SaleMali - 1) + " And (TypeSanad = 120)";
                        using (SqlCommand comm = new SqlCommand(sqlSel, Conn))
                        {
                            Reader = comm.ExecuteReader();
                            // The test is inverted compared with the closing checks: here an empty
                            // result is the failure.
                            if (!Reader.HasRows)
                            {
                                FrmMessage FM = new FrmMessage();
                                FM.lblMessage.Text = "در سال مالی سال قبل سند اختتامیه وجود ندارد؛ ابتدا سند اختتامیه سال قبل را ایجاد نمایید و سپس نسبت به صدور سند افتتاحیه اقدام نمایید";
                                FM.imgEkhtar.Visible = true;
                                FM.btnOk.Visible = true;
                                FM.ShowDialog();

                                lblDesc.Text = "در سال مالی قبل سند اختتامیه وجود ندارد";
                                lblDesc.Visible = true;
                                return;
                            }
                        }

                        // FillGridSanad only shows last year's closing lines for review. The
                        // opening posting later reads those lines again from the database rather
                        // than from this grid.
                        FillGridSanad();
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (Conn != null)
                        Conn.Close();

                    if (Reader != null)
                        Reader.Close();
                }
            }

        }
        /// <summary>
        /// Fills GridBase with one row per col/moeen pair of balance-sheet accounts (Mahiyat
        /// matched under two spellings, as in the open-account check) that still carry a nonzero
        /// balance in the year, with descriptions joined from AccCodeCol and AccCodeMoeen. When
        /// rows come back, it chains to FillGridSub for the per-detail breakdown and shows
        /// btnSodorSanad. An empty result only writes the status label.
        /// </summary>
        void FillGridMaster()
        {

            SqlConnection Conn = null;
            SqlDataReader Reader = null;
            try
            {
                using (Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();

                    string sqlSelect = "";
                    sqlSelect = @"
SELECT dbo.AccSubMaster.CodeColSanad, dbo.AccCodeCol.DescriptionCol, 
dbo.AccSubMaster.CodeMoeenSanad, dbo.AccCodeMoeen.DescriptionMoeen, 
SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar) AS SumBes, 
SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) As Mandeh 
FROM dbo.AccCodeCol INNER JOIN 
dbo.AccSubMaster ON dbo.AccCodeCol.Col = dbo.AccSubMaster.CodeColSanad INNER JOIN 
dbo.AccCodeMoeen ON dbo.AccCodeCol.Col = dbo.AccCodeMoeen.R_Col 
AND dbo.AccSubMaster.CodeMoeenSanad = dbo.AccCodeMoeen.Moeen 
WHERE 
(AccCodeCol.Mahiyat = N'ترازنامه ای' OR AccCodeCol.Mahiyat = N'ترازنامه اي')
And AccSubMaster.YearWork = " + VarPublic.SaleMali + @"
GROUP BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad, 
dbo.AccCodeCol.DescriptionCol, dbo.AccCodeMoeen.DescriptionMoeen 
Having (SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0) 
ORDER BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad";
                    using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                    {
                        Reader = Com.ExecuteReader();
                        // The grid columns are created by data binding, so the header and width
                        // lookups below depend on the field names and aliases in the query. The
                        // string indexer of the column collection returns null for an unknown
                        // name, so renaming an alias without changing these lookups throws when
                        // the property is set.
                        if (Reader.HasRows)
                        {
                            DataTable dt = new DataTable();
                            // DataTable.Load reads the reader through to its end. The table, not
                            // the reader, then backs the grid through the BindingSource.
                            dt.Load(Reader);
                            BindingSource bSource = new BindingSource();
                            bSource.DataSource = dt;
                            GridBase.DataSource = bSource;
                            GridBase.Columns["CodeColSanad"].HeaderText = "کل";
                            GridBase.Columns["CodeColSanad"].Width = 70;

                            GridBase.Columns["DescriptionCol"].HeaderText = "شرح کل";
                            GridBase.Columns["DescriptionCol"].Width = 250;

                            GridBase.Columns["CodeMoeenSanad"].HeaderText = "معین";
                            GridBase.Columns["CodeMoeenSanad"].Width = 70;

                            GridBase.Columns["DescriptionMoeen"].HeaderText = "شرح معین";
                            GridBase.Columns["DescriptionMoeen"].Width = 250;

                            GridBase.Columns["SumBed"].HeaderText = "بدهکار";
                            GridBase.Columns["SumBed"].Width = 130;

                            GridBase.Columns["SumBes"].HeaderText = "بستانکار";
                            GridBase.Columns["SumBes"].Width = 130;

                            GridBase.Columns["Mandeh"].HeaderText = "مانده";
                            GridBase.Columns["Mandeh"].Width = 130;

                            // In this custom format the section after the semicolon applies to
                            // negative values and shows them without a sign, so a Mandeh of -2500
                            // displays as (2,500) and 3500 as 3,500. SumBed and SumBes use N0,
                            // which adds group separators and no decimals.
                            string s = "#,##0;(#,##0)";
                            GridBase.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                            GridBase.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                            GridBase.Columns["Mandeh"].DefaultCellStyle.Format = s;
                            // FillGridSub runs only when GridBase received rows, so the details
                            // checkbox can only appear alongside a filled master grid.
                            FillGridSub();
                            btnSodorSanad.Visible = true;
                        }
                        else
                        {
                            // The issue button stays hidden on this path, so an empty year offers
                            // nothing to post.
                            lblDesc.Text = "اطلاعاتی برای صدور سند اختتامیه یافت نشد";

                            lblDesc.Visible = true;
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
                if (Conn != null)
                    Conn.Close();

                if (Reader != null)
                    Reader.Close();
            }
        }
        /// <summary>
        /// Loads the same balance-sheet balances as FillGridMaster but grouped down to each detail
        /// combination (CodeShOne to CodeShThree with their CodeTabagheSh classes, and
        /// CodeMarkazSanad with CodeTabagheMarkaz), which matches the grouping the closing posting
        /// uses. Only AccCodeCol is joined, so this grid has no description columns, and columns
        /// not given a header below keep their field names as captions. GROUP BY treats NULL and ''
        /// as different values, so before btnSodorSanad normalizes the class columns this preview
        /// can list more rows than are later posted.
        /// </summary>
        void FillGridSub()
        {
            SqlConnection Conn = null;
            SqlDataReader Reader = null;
            try
            {
                using (Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();

                    string sqlSelect = "";
                    sqlSelect = @"
SELECT dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad, 
dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne, 
dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, dbo.AccSubMaster.CodeTabagheSh3, 
dbo.AccSubMaster.CodeShThree, dbo.AccSubMaster.CodeTabagheMarkaz, dbo.AccSubMaster.CodeMarkazSanad, 
SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar) 
AS SumBes, SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) AS Mandeh 
FROM dbo.AccCodeCol INNER JOIN 
dbo.AccSubMaster ON dbo.AccCodeCol.Col = dbo.AccSubMaster.CodeColSanad 
WHERE (AccCodeCol.Mahiyat = N'ترازنامه ای' OR AccCodeCol.Mahiyat = N'ترازنامه اي')
And AccSubMaster.YearWork = " + VarPublic.SaleMali + @"
GROUP BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad, 
dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne, 
dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, dbo.AccSubMaster.CodeTabagheSh3, 
dbo.AccSubMaster.CodeShThree, dbo.AccSubMaster.CodeTabagheMarkaz , 
dbo.AccSubMaster.CodeMarkazSanad 
Having (SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0) 
ORDER BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad, 
dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne, 
dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, 
dbo.AccSubMaster.CodeTabagheSh3, dbo.AccSubMaster.CodeShThree, 
dbo.AccSubMaster.CodeTabagheMarkaz , dbo.AccSubMaster.CodeMarkazSanad";
                    using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                    {
                        Reader = Com.ExecuteReader();
                        // There is no else branch. With no rows, GridSub keeps whatever it was
                        // bound to before, and chkJoz stays hidden as btnRefresh left it.
                        if (Reader.HasRows)
                        {
                            DataTable dt = new DataTable();
                            dt.Load(Reader);
                            BindingSource bSource = new BindingSource();
                            bSource.DataSource = dt;
                            GridSub.DataSource = bSource;
                            GridSub.Columns["CodeColSanad"].HeaderText = "کل";
                            GridSub.Columns["CodeColSanad"].Width = 70;

                            GridSub.Columns["CodeMoeenSanad"].HeaderText = "معین";
                            GridSub.Columns["CodeMoeenSanad"].Width = 70;

                            GridSub.Columns["SumBed"].HeaderText = "بدهکار";
                            GridSub.Columns["SumBed"].Width = 130;

                            GridSub.Columns["SumBes"].HeaderText = "بستانکار";
                            GridSub.Columns["SumBes"].Width = 130;

                            GridSub.Columns["Mandeh"].HeaderText = "مانده";
                            GridSub.Columns["Mandeh"].Width = 130;

                            // Mandeh is given no format in this grid, so unlike GridBase its
                            // values show unformatted, with a minus sign for negative balances.
                            GridSub.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                            GridSub.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                            chkJoz.Visible = true;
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
                if (Conn != null)
                    Conn.Close();

                if (Reader != null)
                    Reader.Close();
            }
        }
        /// <summary>
        /// Loads every line of the previous year's TypeSanad 120 vouchers into GridBase, one row
        /// per AccSubMaster line with no summing. Bedehkar and Bestankar are aliased as SumBed and
        /// SumBes so the same header and format setup as FillGridMaster applies. Because of the
        /// inner joins, a line whose col/moeen pair has no AccCodeMoeen row is left out of this
        /// preview. The posting code does not use these joins and reads AccSubMaster directly.
        /// </summary>
        void FillGridSanad()
        {

            SqlConnection Conn = null;
            SqlDataReader Reader = null;
            try
            {
                using (Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();

                    string sqlSelect = "";
                    sqlSelect = @"SELECT AccSubMaster.CodeColSanad, AccCodeCol.DescriptionCol, 
AccSubMaster.CodeMoeenSanad, AccCodeMoeen.DescriptionMoeen, 
AccSubMaster.Bedehkar AS SumBed, dbo.AccSubMaster.Bestankar AS SumBes 
FROM dbo.AccCodeCol INNER JOIN 
AccSubMaster ON AccCodeCol.Col = AccSubMaster.CodeColSanad INNER JOIN 
AccCodeMoeen ON AccCodeCol.Col = AccCodeMoeen.R_Col 
AND AccSubMaster.CodeMoeenSanad = AccCodeMoeen.Moeen 
WHERE (TypeSanad = 120)
And AccSubMaster.YearWork = " + (VarPublic.SaleMali - 1) + @"
ORDER BY AccSubMaster.CodeColSanad, AccSubMaster.CodeMoeenSanad";
                    using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                    {
                        Reader = Com.ExecuteReader();
                        // Here the rows are raw amounts, not balances, so there is no Mandeh
                        // column to format.
                        if (Reader.HasRows)
                        {
                            DataTable dt = new DataTable();
                            dt.Load(Reader);
                            BindingSource bSource = new BindingSource();
                            bSource.DataSource = dt;
                            GridBase.DataSource = bSource;
                            GridBase.Columns["CodeColSanad"].HeaderText = "کل";
                            GridBase.Columns["CodeColSanad"].Width = 70;

                            GridBase.Columns["DescriptionCol"].HeaderText = "شرح کل";
                            GridBase.Columns["DescriptionCol"].Width = 250;

                            GridBase.Columns["CodeMoeenSanad"].HeaderText = "معین";
                            GridBase.Columns["CodeMoeenSanad"].Width = 70;

                            GridBase.Columns["DescriptionMoeen"].HeaderText = "شرح معین";
                            GridBase.Columns["DescriptionMoeen"].Width = 250;

                            GridBase.Columns["SumBed"].HeaderText = "بدهکار";
                            GridBase.Columns["SumBed"].Width = 130;

                            GridBase.Columns["SumBes"].HeaderText = "بستانکار";
                            GridBase.Columns["SumBes"].Width = 130;

                            GridBase.Columns["SumBed"].DefaultCellStyle.Format = "N0";
                            GridBase.Columns["SumBes"].DefaultCellStyle.Format = "N0";
                            // Only btnSodorSanad is revealed. The opening path has no detail grid,
                            // so chkJoz stays hidden.
                            btnSodorSanad.Visible = true;
                        }
                        else
                        {
                            lblDesc.Text = "اطلاعاتی برای صدور سند اختتامیه یافت نشد";

                            lblDesc.Visible = true;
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
                if (Conn != null)
                    Conn.Close();

                if (Reader != null)
                    Reader.Close();
            }
        }

        /// <summary>
        /// Opens FrmSanadManage non-modally. Each click creates a separate instance, and this form
        /// stays usable meanwhile.
        /// </summary>
        private void btnViewSanad_Click(object sender, EventArgs e)
        {
            FrmSanadManage FSM = new FrmSanadManage();
            FSM.Show();
        }

        /// <summary>
        /// Flips GridSub's visibility instead of reading chkJoz.Checked. GridSub has the same
        /// location and size as GridBase and was added to Controls first, so it is frontmost and
        /// covers GridBase when visible. The grid and the checkbox stay in step because both start
        /// hidden and unchecked, and each check change flips visibility exactly once.
        /// </summary>
        private void chkJoz_CheckedChanged(object sender, EventArgs e)
        {
            if (GridSub.Visible)
            {
                GridSub.Visible = false;
            }
            else
            {
                GridSub.Visible = true;
            }
        }

        /// <summary>
        /// Confirms, checks that the description and date are filled in, and for a closing voucher
        /// refuses a date earlier than the latest voucher of the year. It then posts. The closing
        /// branch builds lines from the current year's per-detail balances. The opening branch
        /// creates one voucher per closing header of the previous year and reverses that header's
        /// lines. Both branches clear the VarSodorSanadAcc result fields, make a call, then read
        /// the fields back to decide whether to retry or stop.
        /// </summary>
        private void btnSodorSanad_Click(object sender, EventArgs e)
        {
            FrmMessage FM = new FrmMessage();
            FM.lblMessage.Text = "آیا نسبت به صدور سند افتتاحیه/اختتامیه اطمینان دارید؟";
            FM.btnYes.Visible = true;
            FM.btnCancel.Visible = true;
            FM.imgSoal.Visible = true;
            // Reset before the modal dialog so that only a value set while this dialog was open
            // counts; the code treats 1 as the confirming answer.
            VarPublic.ValReturnMsg = 0;
            FM.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                SqlConnection Conn = null;
                SqlDataReader Reader = null;
                // Validation runs after the confirmation, so an empty description or date still
                // shows the confirm dialog first.
                if (txtSanad.Text == "")
                {
                    FrmMessage FrmM = new FrmMessage();
                    FrmM.lblMessage.Text = "شرح سند را وارد نمایید";
                    FrmM.imgEkhtar.Visible = true;
                    FrmM.btnOk.Visible = true;
                    FrmM.ShowDialog();
                    return;
                }
                if (DateSanad.Text == "")
                {
                    FrmMessage FrmM = new FrmMessage();
                    FrmM.lblMessage.Text = "تاریخ سند را وارد نمایید";
                    FrmM.imgEkhtar.Visible = true;
                    FrmM.btnOk.Visible = true;
                    FrmM.ShowDialog();
                    return;
                }
                // Only the closing path compares the chosen date with existing vouchers; the
                // opening path skips this check.
                if (VarAcc.TypeSanadStartEnd == 2)
                {
                    try
                    {
                        using (Conn = new SqlConnection(VarPublic.StrConnection))
                        {
                            Conn.Open();

                            // کنترل تاریخ آخرین سند 
                            string sqlSel = "", MaxDateSanad = "";
                            // MAX without GROUP BY always returns exactly one row. When the year
                            // has no vouchers the value is DBNull, which ToString turns into an
                            // empty string, so the loop assigns MaxDateSanad exactly once.
                            sqlSel = "Select Max(DateSanad) As MaxDateSanad From AccMaster Where YearWork = " + VarPublic.SaleMali;

                            using (SqlCommand comm = new SqlCommand(sqlSel, Conn))
                            {
                                Reader = comm.ExecuteReader();
                                if (Reader.HasRows)
                                {
                                    while (Reader.Read())
                                    {
                                        MaxDateSanad = Reader["MaxDateSanad"].ToString();
                                    }
                                }
                                // Both dates go through DatePersianToday.shamsitomiladi before
                                // they are compared. Posting is refused only when the latest
                                // existing date is strictly later, so a chosen date equal to it is
                                // accepted.
                                if (DatePersianToday.shamsitomiladi(MaxDateSanad) > DatePersianToday.shamsitomiladi(DateSanad.Text))
                                {
                                    FrmMessage FrmM = new FrmMessage();
                                    FrmM.lblMessage.Text = "تاریخ انتخابی از تاریخ آخرین سند صادره کوچکتر می باشد، امکان صدور سند وجود ندارد";
                                    FrmM.imgEkhtar.Visible = true;
                                    FrmM.btnOk.Visible = true;
                                    FrmM.ShowDialog();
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
                        if (Conn != null)
                            Conn.Close();

                        if (Reader != null)
                            Reader.Close();
                    }
                }
                // The wait cursor is set once for both branches. The header-failure, success and
                // exception paths below set it back to Cursors.Default.
                this.Cursor = Cursors.WaitCursor;
                if (VarAcc.TypeSanadStartEnd == 2)
                {
                    #region صدور سند اختتامیه
                    try
                    {
                        using (Conn = new SqlConnection(VarPublic.StrConnection))
                        {
                            Conn.Open();
                            string sqlSelect = "";
                            #region تسویه مقادیر Null
                            // These four updates replace NULL with '' in CodeTabagheMarkaz and
                            // CodeTabagheSh1 to Sh3 across the whole AccSubMaster table, with no
                            // year filter. GROUP BY puts NULL and '' in separate groups, so
                            // without this step a detail whose lines mixed both in one class
                            // column would post as two closing lines; afterwards they merge into
                            // one. The CodeSh and CodeMarkazSanad columns are not normalized.
                            sqlSelect = "UPDATE AccSubMaster Set CodeTabagheMarkaz = '' Where (CodeTabagheMarkaz Is Null)";
                            using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                            {
                                Com.ExecuteReader();
                            }
                            sqlSelect = "UPDATE AccSubMaster Set CodeTabagheSh1 = '' Where (CodeTabagheSh1 Is Null)";
                            using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                            {
                                Com.ExecuteReader();
                            }
                            sqlSelect = "UPDATE AccSubMaster Set CodeTabagheSh2 = '' Where (CodeTabagheSh2 Is Null)";
                            using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                            {
                                Com.ExecuteReader();
                            }
                            sqlSelect = "UPDATE AccSubMaster Set CodeTabagheSh3 = '' Where (CodeTabagheSh3 Is Null)";
                            using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                            {
                                Com.ExecuteReader();
                            }
                            #endregion
                            // Same query text as FillGridSub, run again after the NULL cleanup so
                            // the posted lines reflect the merged groups rather than what the
                            // preview grid showed.
                            sqlSelect = @"
SELECT dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad, 
dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne, 
dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, dbo.AccSubMaster.CodeTabagheSh3, 
dbo.AccSubMaster.CodeShThree, dbo.AccSubMaster.CodeTabagheMarkaz, dbo.AccSubMaster.CodeMarkazSanad, 
SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar) 
AS SumBes, SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) AS Mandeh 
FROM dbo.AccCodeCol INNER JOIN 
dbo.AccSubMaster ON dbo.AccCodeCol.Col = dbo.AccSubMaster.CodeColSanad 
WHERE (AccCodeCol.Mahiyat = N'ترازنامه ای' OR AccCodeCol.Mahiyat = N'ترازنامه اي')
And AccSubMaster.YearWork = " + VarPublic.SaleMali + @"
GROUP BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad, 
dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne, 
dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, dbo.AccSubMaster.CodeTabagheSh3, 
dbo.AccSubMaster.CodeShThree, dbo.AccSubMaster.CodeTabagheMarkaz , 
dbo.AccSubMaster.CodeMarkazSanad 
Having (SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0) 
ORDER BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad, 
dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne, 
dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, 
dbo.AccSubMaster.CodeTabagheSh3, dbo.AccSubMaster.CodeShThree, 
dbo.AccSubMaster.CodeTabagheMarkaz , dbo.AccSubMaster.CodeMarkazSanad";
                            using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                            {
                                Reader = Com.ExecuteReader();
                                // If the detail query now returns no rows, nothing is posted and
                                // no message appears; execution falls through past the using
                                // blocks.
                                if (Reader.HasRows)
                                {
                                    DataTable dt = new DataTable();
                                    dt.Load(Reader);
                                    BindingSource bSource = new BindingSource();
                                    bSource.DataSource = dt;
                                    // Rebinding is required here, because the posting loop reads
                                    // its rows from GridSub.Rows rather than from dt.
                                    GridSub.DataSource = bSource;
                                    // The number is requested for the chosen date text and
                                    // returned as a string, which each later call converts with
                                    // Convert.ToInt32. Whether the lookup worked is read from
                                    // FlagSodorSandOk immediately afterwards.
                                    string SanadSodorId = VarSodorSanadAcc.FindNumberSanad(DateSanad.Text);
                                    int _IdAccMaster = 0;
                                    if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                    {
                                        FrmMessage FrmM = new FrmMessage();
                                        FrmM.lblMessage.Text = "اشکالی در یافتن شماره سند اختتامیه وجود دارد، دوباره تلاش نمایید";
                                        FrmM.imgEkhtar.Visible = true;
                                        FrmM.btnOk.Visible = true;
                                        this.Cursor = Cursors.Default;
                                        FrmM.ShowDialog();
                                        return;
                                    }
                                    try
                                    {
                                        // These three fields are reset before the call because the
                                        // code reads the outcome from them afterwards: newRecordId
                                        // as the new header id, with 0 meaning none;
                                        // FlagNumSandTekrari as a duplicate number;
                                        // FlagSodorSandOk as success. Without the reset, a value
                                        // left over from an earlier call could pass the checks
                                        // below.
                                        VarSodorSanadAcc.newRecordId = 0;
                                        VarSodorSanadAcc.FlagNumSandTekrari = false;
                                        VarSodorSanadAcc.FlagSodorSandOk = false;
                                        VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(SanadSodorId), txtSanad.Text, "اختتامیه", 120, _IdAccMaster, "", true);
                                        // Up to two retries follow, each after a 2-second
                                        // Thread.Sleep on the UI thread. That gives three attempts
                                        // and up to about 4 seconds with the form frozen. Every
                                        // attempt passes the same SanadSodorId, which is not
                                        // fetched again.
                                        if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                        {
                                            Thread.Sleep(2000);
                                            VarSodorSanadAcc.FlagNumSandTekrari = false;
                                            VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(SanadSodorId), txtSanad.Text, "اختتامیه", 120, _IdAccMaster, "", true);
                                        }
                                        if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                        {
                                            Thread.Sleep(2000);
                                            VarSodorSanadAcc.FlagNumSandTekrari = false;
                                            VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(SanadSodorId), txtSanad.Text, "اختتامیه", 120, _IdAccMaster, "", true);
                                        }
                                        // The checks run in this order: duplicate number, then
                                        // general failure, then a zero header id. Any of them
                                        // stops the method before a single line is posted.
                                        if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                        {
                                            FrmMessage FrmM = new FrmMessage();
                                            FrmM.lblMessage.Text = "اشکالی در ثبت سند جدید از لحاظ شماره سند وجود دارد، سیستم شماره انتسابی را تکراری تشخیص میدهد، بعد از چند ثانیه دوباره برای ثبت تلاش نمایید";
                                            FrmM.imgEkhtar.Visible = true;
                                            this.Cursor = Cursors.Default;
                                            FrmM.btnOk.Visible = true;
                                            FrmM.ShowDialog();
                                            return;
                                        }
                                        if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                        {
                                            FrmMessage FrmM = new FrmMessage();
                                            FrmM.lblMessage.Text = "اشکالی ثبت سند جدید وجود دارد، دوباره تلاش نمایید";
                                            FrmM.imgEkhtar.Visible = true;
                                            this.Cursor = Cursors.Default;
                                            FrmM.btnOk.Visible = true;
                                            FrmM.ShowDialog();
                                            return;
                                        }
                                        if (VarSodorSanadAcc.newRecordId == 0)
                                        {
                                            FrmMessage FrmM = new FrmMessage();
                                            FrmM.lblMessage.Text = "اشکالی ثبت سند جدید وجود دارد، دوباره تلاش نمایید";
                                            FrmM.imgEkhtar.Visible = true;
                                            FrmM.btnOk.Visible = true;
                                            this.Cursor = Cursors.Default;
                                            FrmM.ShowDialog();
                                            return;
                                        }
                                        #region صدور ردیف های سند
                                        // _IdAccMaster was 0 for the header call. From here it
                                        // holds the new header id, which every line call receives.
                                        _IdAccMaster = VarSodorSanadAcc.newRecordId;
                                        #region حسابداری از طریق ست کردن سند 
                                        double Bed = 0, Bes = 0, Mandeh = 0;
                                        bool isBed = false;
                                        // row numbers the lines from 1 in grid order, which
                                        // follows the ORDER BY of the detail query. It is also the
                                        // number that failure messages report.
                                        int row = 0;
                                        // Closing entries flip every balance so the account ends
                                        // the year at zero. Mandeh is debit minus credit. A Mandeh
                                        // of -2,000 (credit balance) is posted as a 2,000 debit
                                        // with isBed true, and a Mandeh of 3,500 (debit balance) as a
                                        // 3,500 credit with isBed false. Zero balances never reach
                                        // this loop because the query's HAVING drops them.
                                        foreach (DataGridViewRow rows in GridSub.Rows)
                                        {
                                            Bed = 0; Bes = 0; Mandeh = 0;
                                            row++;
                                            if (Convert.ToDouble(rows.Cells["Mandeh"].Value) < 0)
                                            {
                                                Bed = Convert.ToDouble(rows.Cells["Mandeh"].Value) * -1;
                                            }
                                            else
                                            {
                                                Bes = Convert.ToDouble(rows.Cells["Mandeh"].Value);
                                            }
                                            // Since Mandeh is nonzero, exactly one of Bed and Bes
                                            // is positive after the branch above. Mandeh is reused
                                            // to hold that positive amount, and isBed carries the
                                            // side.
                                            if (Bed > 0)
                                            {
                                                Mandeh = Bed;
                                                isBed = true;
                                            }
                                            else
                                            {
                                                isBed = false;
                                                Mandeh = Bes;
                                            }


                                            // FlagSodorSandOk carries over from the header call
                                            // and from each earlier line, so this test guards
                                            // every iteration. A failure on any line ends the
                                            // method after the lines before it have already been
                                            // passed to AccSanadArticl.
                                            if (VarSodorSanadAcc.FlagSodorSandOk == true)
                                            {
                                                // Col holds the col and moeen codes followed by two
                                                // empty strings. Sh pairs each detail code with its
                                                // class in the order CodeShOne, CodeTabagheSh1,
                                                // CodeShTwo, CodeTabagheSh2, CodeShThree,
                                                // CodeTabagheSh3, CodeMarkazSanad,
                                                // CodeTabagheMarkaz: code before class, which
                                                // differs from the column order of the query.
                                                string[] Col = new[] { rows.Cells["CodeColSanad"].Value.ToString(), rows.Cells["CodeMoeenSanad"].Value.ToString(), "", "" };
                                                string[] Sh = new[] { rows.Cells["CodeShOne"].Value.ToString(), rows.Cells["CodeTabagheSh1"].Value.ToString(), rows.Cells["CodeShTwo"].Value.ToString(), rows.Cells["CodeTabagheSh2"].Value.ToString(), rows.Cells["CodeShThree"].Value.ToString(), rows.Cells["CodeTabagheSh3"].Value.ToString(), rows.Cells["CodeMarkazSanad"].Value.ToString(), rows.Cells["CodeTabagheMarkaz"].Value.ToString() };
                                                // Passes the same number, description, date and type
                                                // 120 as the header, plus this line's positive
                                                // amount, its side flag, the 1-based row and the
                                                // header id.
                                                VarSodorSanadAcc.AccSanadArticl(Convert.ToInt32(SanadSodorId), Col, Sh, txtSanad.Text, Mandeh, isBed, DateSanad.Text, row, 120, "", "اختتامیه", _IdAccMaster, 0, true);
                                                if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                                {
                                                    FrmMessage FrmM = new FrmMessage();
                                                    FrmM.lblMessage.Text = "اشکالی در ثبت ردیف " + row + " سند حسابداری بوجود آمده است";
                                                    FrmM.picAlarm.Visible = true;
                                                    FrmM.btnOk.Visible = true;
                                                    FrmM.ShowDialog();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                VarPublic.FlagSodorSandOk = false;
                                                FrmMessage FrmM = new FrmMessage();
                                                FrmM.lblMessage.Text = "اشکالی در یافتن شماره سند حسابداری بوجود آمده است";
                                                FrmM.picAlarm.Visible = true;
                                                FrmM.btnOk.Visible = true;
                                                FrmM.ShowDialog();
                                                return;
                                            }
                                        }
                                        #endregion
                                        #endregion
                                        // On success both grids are unbound and the issue button
                                        // and details checkbox are hidden, so the same balances
                                        // cannot be posted again from this screen without another
                                        // btnRefresh run.
                                        btnSodorSanad.Visible = false;
                                        #region پایان صحیح عملیات
                                        GridBase.DataSource = null;
                                        GridBase.Refresh();
                                        GridSub.DataSource = null;
                                        GridSub.Refresh();
                                        chkJoz.Visible = false;
                                        this.Cursor = Cursors.Default;
                                        // FrmPayam opens non-modally, and the return after the try
                                        // ends the click there.
                                        FrmPayam FrmPa = new FrmPayam();
                                        FrmPa.Show();
                                        #endregion
                                    }
                                    catch (Exception EX)
                                    {
                                        // Any exception thrown while posting lands here, including
                                        // a failed Convert on a cell or on the voucher number. The
                                        // outer SqlException handler only sees errors raised
                                        // outside this inner try.
                                        this.Cursor = Cursors.Default;
                                        MessageBox.Show(EX.Message);
                                        return;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    finally
                    {
                        if (Conn != null)
                            Conn.Close();

                        if (Reader != null)
                            Reader.Close();
                    }
                    #endregion
                }
                // The opening path does not use the grids. It reads every TypeSanad 120 header of
                // year SaleMali - 1 and, for each one, creates a new TypeSanad 100 voucher and
                // posts the reverse of that header's lines. Two closing vouchers last year
                // therefore produce two opening vouchers.
                if (VarAcc.TypeSanadStartEnd == 1)
                {
                    #region صدور سند افتتاحیه
                    // Reset so that the finally block of this branch closes only the connection
                    // and reader opened here.
                    Conn = null;
                    Reader = null;
                    #region خوانش سند اختتامیه سال قبل
                    string sqlSelect = "";
                    sqlSelect = "Select * From AccMaster Where TypeSanad = 120 And YearWork = " + (VarPublic.SaleMali - 1);

                    try
                    {
                        using (Conn = new SqlConnection(VarPublic.StrConnection))
                        {
                            Conn.Open();
                            using (SqlCommand Com = new SqlCommand(sqlSelect, Conn))
                            {
                                Reader = Com.ExecuteReader();
                                // Each header row drives one complete opening voucher. The IdSanad
                                // read from the outer reader selects that header's lines further
                                // down.
                                while (Reader.Read())
                                {
                                    // A new voucher number is requested for each closing header,
                                    // always with the date taken from DateSanad.
                                    string SanadSodorId1 = VarSodorSanadAcc.FindNumberSanad(DateSanad.Text);
                                    int _IdAccMaster = 0;
                                    SqlDataReader SanadReader = null;
                                    if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                    {
                                        FrmMessage FrmM = new FrmMessage();
                                        FrmM.lblMessage.Text = "اشکالی در یافتن شماره سند افتتاحیه وجود دارد، دوباره تلاش نمایید";
                                        FrmM.imgEkhtar.Visible = true;
                                        FrmM.btnOk.Visible = true;
                                        this.Cursor = Cursors.Default;
                                        FrmM.ShowDialog();
                                        return;
                                    }
                                    #region ایجاد سند حسابداری
                                    // Same field reset, three-attempt retry and check order as the
                                    // closing path, with 100 as the type.
                                    VarSodorSanadAcc.newRecordId = 0;
                                    VarSodorSanadAcc.FlagNumSandTekrari = false;
                                    VarSodorSanadAcc.FlagSodorSandOk = false;
                                    VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(SanadSodorId1), txtSanad.Text, "افتتاحیه", 100, _IdAccMaster, "", true);
                                    if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                    {
                                        Thread.Sleep(2000);
                                        VarSodorSanadAcc.FlagNumSandTekrari = false;
                                        VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(SanadSodorId1), txtSanad.Text, "افتتاحیه", 100, _IdAccMaster, "", true);
                                    }
                                    if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                    {
                                        Thread.Sleep(2000);
                                        VarSodorSanadAcc.FlagNumSandTekrari = false;
                                        VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(SanadSodorId1), txtSanad.Text, "افتتاحیه", 100, _IdAccMaster, "", true);
                                    }
                                    if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                    {
                                        FrmMessage FrmM = new FrmMessage();
                                        FrmM.lblMessage.Text = "اشکالی در ثبت سند جدید از لحاظ شماره سند وجود دارد، سیستم شماره انتسابی را تکراری تشخیص میدهد، بعد از چند ثانیه دوباره برای ثبت تلاش نمایید";
                                        FrmM.imgEkhtar.Visible = true;
                                        this.Cursor = Cursors.Default;
                                        FrmM.btnOk.Visible = true;
                                        FrmM.ShowDialog();
                                        return;
                                    }
                                    if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                    {
                                        FrmMessage FrmM = new FrmMessage();
                                        FrmM.lblMessage.Text = "اشکالی ثبت سند جدید وجود دارد، دوباره تلاش نمایید";
                                        FrmM.imgEkhtar.Visible = true;
                                        this.Cursor = Cursors.Default;
                                        FrmM.btnOk.Visible = true;
                                        FrmM.ShowDialog();
                                        return;
                                    }
                                    if (VarSodorSanadAcc.newRecordId == 0)
                                    {
                                        FrmMessage FrmM = new FrmMessage();
                                        FrmM.lblMessage.Text = "اشکالی ثبت سند جدید وجود دارد، دوباره تلاش نمایید";
                                        FrmM.imgEkhtar.Visible = true;
                                        FrmM.btnOk.Visible = true;
                                        this.Cursor = Cursors.Default;
                                        FrmM.ShowDialog();
                                        return;
                                    }
                                    #endregion
                                    #region صدور ردیف های سند

                                    _IdAccMaster = VarSodorSanadAcc.newRecordId;
                                    #region خوانش مشخصات ردیف حسابداری سند اختتامیه سال قبل
                                    // Unlike the other queries in this form, this one is
                                    // parameterized. @R_IdSanad takes the closing header's
                                    // IdSanad, so only that header's lines are reversed. The lines
                                    // are read straight from AccSubMaster, without the joins
                                    // FillGridSanad used.
                                    sqlSelect = "Select * From AccSubMaster Where R_IdSanad = @R_IdSanad";
                                    SanadReader = null;
                                    try
                                    {
                                        using (SqlCommand Comm = new SqlCommand(sqlSelect, Conn))
                                        {
                                            Comm.Parameters.AddWithValue("@R_IdSanad", Convert.ToInt32(Reader["IdSanad"]));
                                            SanadReader = Comm.ExecuteReader();

                                            #region حسابداری از طریق ست کردن سند 
                                            double Bed = 0, Bes = 0, Mandeh = 0;
                                            bool isBed = false;
                                            int row = 0;
                                            // The opening voucher reverses each line of last
                                            // year's closing voucher, which restores the balance
                                            // the account had before closing. A closing line with
                                            // Bedehkar 2,000 is posted here as a 2,000 credit (isBed
                                            // false), and a line with only Bestankar 3,500 becomes
                                            // a 3,500 debit (isBed true). In both branches of this
                                            // form, isBed true means the amount goes on the debit
                                            // side.
                                            while (SanadReader.Read())
                                            {
                                                Bed = 0; Bes = 0; Mandeh = 0;
                                                row++;
                                                Bed = Convert.ToDouble(SanadReader["Bedehkar"]);
                                                Bes = Convert.ToDouble(SanadReader["Bestankar"]);
                                                // Bedehkar takes precedence. A line with both
                                                // amounts set posts only its Bedehkar, on the credit
                                                // side, and a line with both at zero posts 0 on the
                                                // debit side.
                                                if (Bed > 0)
                                                {
                                                    Mandeh = Bed;
                                                    isBed = false;
                                                }
                                                else
                                                {
                                                    isBed = true;
                                                    Mandeh = Bes;
                                                }
                                                // As in the closing loop, FillGridSanad's flag from
                                                // the header call and from each earlier line guards
                                                // this line, and a failure ends the method with the
                                                // earlier lines already passed on.
                                                if (VarSodorSanadAcc.FlagSodorSandOk == true)
                                                {
                                                    string[] Col = new[] { SanadReader["CodeColSanad"].ToString(), SanadReader["CodeMoeenSanad"].ToString(), "", "" };
                                                    string[] Sh = new[] { SanadReader["CodeShOne"].ToString(), SanadReader["CodeTabagheSh1"].ToString(), SanadReader["CodeShTwo"].ToString(), SanadReader["CodeTabagheSh2"].ToString(), SanadReader["CodeShThree"].ToString(), SanadReader["CodeTabagheSh3"].ToString(), SanadReader["CodeMarkazSanad"].ToString(), SanadReader["CodeTabagheMarkaz"].ToString() };
                                                    // Passes type 100 and this loop's 1-based row. The
                                                    // codes are copied unchanged from last year's line,
                                                    // in the same code-before-class order the closing
                                                    // path uses.
                                                    VarSodorSanadAcc.AccSanadArticl(Convert.ToInt32(SanadSodorId1), Col, Sh, txtSanad.Text, Mandeh, isBed, DateSanad.Text, row, 100, "", "افتتاحیه", _IdAccMaster, 0, true);
                                                    if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                                    {
                                                        FrmMessage FrmM = new FrmMessage();
                                                        FrmM.lblMessage.Text = "اشکالی در ثبت ردیف " + row + " سند حسابداری بوجود آمده است";
                                                        FrmM.picAlarm.Visible = true;
                                                        FrmM.btnOk.Visible = true;
                                                        FrmM.ShowDialog();
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    VarPublic.FlagSodorSandOk = false;
                                                    FrmMessage FrmM = new FrmMessage();
                                                    FrmM.lblMessage.Text = "اشکالی در یافتن شماره سند حسابداری بوجود آمده است";
                                                    FrmM.picAlarm.Visible = true;
                                                    FrmM.btnOk.Visible = true;
                                                    FrmM.ShowDialog();
                                                    return;
                                                }
                                            }
                                            #endregion
                                            #endregion
                                            #endregion
                                            #region پایان صحیح عملیات
                                            // This success block sits inside the header loop, so
                                            // it runs once per closing header: with two headers
                                            // the grids are cleared twice and two FrmPayam windows
                                            // open.
                                            btnSodorSanad.Visible = false;
                                            GridBase.DataSource = null;
                                            GridBase.Refresh();
                                            GridSub.DataSource = null;
                                            GridSub.Refresh();
                                            chkJoz.Visible = false;
                                            this.Cursor = Cursors.Default;
                                            FrmPayam FrmPa = new FrmPayam();
                                            FrmPa.Show();
                                            #endregion
                                        }
                                    }
                                    catch (SqlException ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                    finally
                                    {
                                        // Only the line reader is closed here. The outer reader
                                        // and the connection are closed by the outer finally block
                                        // once the header loop ends.
                                        if (SanadReader != null)
                                            SanadReader.Close();
                                    }
                                }
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    finally
                    {
                        if (Conn != null)
                            Conn.Close();

                        if (Reader != null)
                            Reader.Close();
                    }
                    #endregion
                    #endregion
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the year's voucher of the selected type: lines in
        /// AccSubMaster first, then headers in AccMaster. The headers are deleted only if
        /// FlagErrorResult is still false after the line delete, so headers are never removed ahead
        /// of their lines.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage FM = new FrmMessage();
            FM.lblMessage.Text = "آیا نسبت به حذف سند افتتاحیه/اختتامیه اطمینان دارید؟";
            FM.btnYes.Visible = true;
            FM.btnCancel.Visible = true;
            FM.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            FM.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                if (VarAcc.TypeSanadStartEnd == 1) // افتتاحیه
                {
                    // Reset first because only the first call's outcome decides whether the second
                    // one runs.
                    VarPublic.FlagErrorResult = false;
                    // The WHERE text selects the same TypeSanad and year that Load looked for, so
                    // the deletion removes exactly the voucher that put the form into delete-only
                    // mode.
                    VarPublic.deleteRowWithWhere("AccSubMaster", " Where TypeSanad = 100 And YearWork = " + VarPublic.SaleMali);
                    if (VarPublic.FlagErrorResult == false)
                        VarPublic.deleteRowWithWhere("AccMaster", " Where TypeSanad = 100 And YearWork = " + VarPublic.SaleMali);

                    // Hidden whether or not the delete reported an error, since FlagErrorResult is
                    // not consulted after the second call.
                    btnDel.Visible = false;

                }
                if (VarAcc.TypeSanadStartEnd == 2) // اختتامیه
                {
                    // Same two-step order as the opening branch, using TypeSanad 120.
                    VarPublic.FlagErrorResult = false;
                    VarPublic.deleteRowWithWhere("AccSubMaster", " Where TypeSanad = 120 And YearWork = " + VarPublic.SaleMali);
                    if (VarPublic.FlagErrorResult == false)
                        VarPublic.deleteRowWithWhere("AccMaster", " Where TypeSanad = 120 And YearWork = " + VarPublic.SaleMali);
                    btnDel.Visible = false;
                }
            }
        }
    }
}
