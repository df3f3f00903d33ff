/*
 * Displays per-warehouse stock from Store_Mojodi, joined with item and warehouse names, and runs
 * in a mode chosen by VarPublic.CallViewFormMojodi at load. In mode 0 the filter panel drives
 * FillGridMojodi through checkboxes, search boxes, a category list and a grid of ticked
 * warehouses. btnBazsazi_Click recomputes Store_Mojodi from the receipt and issue documents of
 * VarPublic.SaleMali, and btnPrint_Click hands the grid to a Stimulsoft report. In the other modes
 * pnlEnteghal replaces the filter panel: btnFilterEnteghal_Click validates the inputs and
 * rebuilds, then reveals btnSodorSanad to post count adjustments or btnEnteghal to write opening
 * receipts into a later year. State passes through static fields of VarPublic and ClassSabtStore
 * and through named grid columns, above all Tedad and cmbType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class StoreFrmAnbarMojodi : Form
    {
        /// <summary>
        /// Only builds the designer controls; every query waits for FrmAnbarMojodi_Load, which
        /// picks the mode from VarPublic.CallViewFormMojodi.
        /// </summary>
        public StoreFrmAnbarMojodi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the mode-0 pickers. GridAnbar gets every Store_AnbarName row plus an unbound tick
        /// column, and cmbAnbar gets the same names in the same order. TypeKala gets a leading
        /// catch-all entry, then the DescItem of each tbl_Item row whose ItemFound is 10.
        /// FillGridMojodi later reads GridAnbar by cell position, so the column layout set up here
        /// is part of its contract.
        /// </summary>
        void DataForm()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            cn.ConnectionString = VarPublic.StrConnection;
            // This connection serves only the warehouse query. It is closed after the grid columns
            // are arranged, before the category query opens its own connection in a using block.
            cn.Open();

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            string cmdText;
            string filter;
            filter = "";
            // The filter string stays empty, so every warehouse is loaded, ordered by name.
            cmdText = "select * from Store_AnbarName " + filter + " Order By AnbarName";
            cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn);
            System.Data.SqlClient.SqlDataAdapter adapter1 = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataTable table1 = new System.Data.DataTable();
            adapter1.SelectCommand = cmd;
            adapter1.Fill(table1);
            BindingSource src1 = new BindingSource();
            src1.DataSource = table1;
            GridAnbar.DataSource = src1;
            // Names go into cmbAnbar in the query's name order; in mode 0 that combo keeps the
            // hidden state set by the designer.
            foreach (System.Data.DataRow MyRow in table1.Rows)
            {
                cmbAnbar.Items.Add(MyRow["AnbarName"].ToString());
            }
            int columnCount;
            columnCount = GridAnbar.ColumnCount;
            // Every data column except index 1 is hidden. Column 0 stays in the grid although
            // hidden, because FillGridMojodi reads Cells[0] as the warehouse id of a ticked row.
            for (int CntCol = 0; CntCol < columnCount; CntCol++)
            {
                if (CntCol != 1)
                    GridAnbar.Columns[CntCol].Visible = false;
            }
            // Index 1 is the only visible data column. With the 25-pixel row headers and the
            // 30-pixel tick column added below, 25 + 210 + 30 = 265 pixels fits inside the
            // 300-pixel-wide GridAnbar.
            GridAnbar.Columns[1].HeaderText = "نام انبار";
            GridAnbar.Columns[1].Width = 210;

            // The tick column is appended after all bound columns and is not bound, so its values
            // exist only in the grid. FillGridMojodi finds it at index 6, which holds while
            // Store_AnbarName returns six columns.
            DataGridViewCheckBoxColumn columnCheckBox = new DataGridViewCheckBoxColumn();
            columnCheckBox.Name = "X";
            columnCheckBox.HeaderText = "";
            columnCheckBox.Width = 30;
            columnCheckBox.ReadOnly = false;
            columnCheckBox.FillWeight = 10;
            GridAnbar.Columns.Add(columnCheckBox);
            cn.Close();
            using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 10 Order By DescItem", cnn);
                cnn.Open();
                System.Data.SqlClient.SqlDataReader drr = sqlComm.ExecuteReader();
                // Clearing first keeps the list from doubling if DataForm runs again. The
                // catch-all entry is added before the categories, so it sits at index 0, and
                // FillGridMojodi skips the category clause when it is chosen.
                TypeKala.Items.Clear();
                TypeKala.Items.Add("همه");
                while (drr.Read())
                {
                    TypeKala.Items.Add(drr["DescItem"].ToString());
                }
                drr.Close();
                cnn.Close();
            }
        }
        /// <summary>
        /// Rebuilds GridMojodi from Store_Mojodi joined with Store_tbl_Kala and Store_AnbarName. In
        /// mode 0 it composes a WHERE clause from the filter panel; in other modes it uses a fixed
        /// positive-stock clause. User-typed values are bound as parameters, then the result
        /// columns are captioned and sized. Column order in the SELECT matters: captions and widths
        /// are set by indexes 0 to 3, while Tedad, cmbVahedAsli and cmbType are looked up by name
        /// here and by the print and posting handlers.
        /// </summary>
        void FillGridMojodi()
        {
            try
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
                cn.ConnectionString = VarPublic.StrConnection;
                cn.Open();

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                string cmdText;
                string filter;
                string OrderBy;
                filter = "";

                // Zero-stock handling comes first. chkOnlySefr keeps only rows with Tedad = 0.
                // Otherwise, clearing chkWithSefr keeps only Tedad > 0. With the designer defaults
                // (chkWithSefr ticked), no clause is added.
                if (chkOnlySefr.Checked)
                {
                    filter = " Where Store_Mojodi.Tedad = 0 ";
                }
                else
                {
                    if (!chkWithSefr.Checked)
                    {
                        filter = " Where Store_Mojodi.Tedad > 0 ";
                    }
                }
                // chkOnlyManfi replaces whatever the zero-stock step built instead of appending to
                // it. With both only-boxes ticked, the grid shows just the Tedad < 0 rows.
                if (chkOnlyManfi.Checked)
                {
                    filter = " Where Store_Mojodi.Tedad < 0 ";
                }
                else
                {
                    // When chkWithManfi is cleared, Tedad >= 0 is added with Where or And,
                    // depending on whether a clause already exists. Example: with chkWithSefr and
                    // chkWithManfi both cleared, the result is Where Tedad > 0 And Tedad >= 0,
                    // which selects the same rows as Tedad > 0 alone.
                    if (!chkWithManfi.Checked)
                    {
                        if (filter == "")
                        {
                            filter = " Where Store_Mojodi.Tedad >= 0 ";
                        }
                        else
                        {
                            filter = filter + " And Store_Mojodi.Tedad >= 0 ";
                        }
                    }
                }
                // The description text is not pasted into the SQL. The wildcards are joined to
                // @DescKala on the server, so typing abc matches any txtDescKala that contains
                // abc. The parameter value is attached after the command is built.
                if (txtSearchDesc.Text != "")
                {
                    if (filter == "")
                        filter = " Where Store_tbl_Kala.txtDescKala Like N'%' + @DescKala + N'%'";
                    else
                        filter = filter + " And Store_tbl_Kala.txtDescKala Like N'%' + @DescKala + N'%'";
                }
                // Item code search is an exact match on Store_Mojodi.CodeKala, not a prefix or
                // substring match.
                if (txtSearchCode.Text != "")
                {
                    if (filter == "")
                        filter = " Where Store_Mojodi.CodeKala = @CodeKala";
                    else
                        filter = filter + " And Store_Mojodi.CodeKala = @CodeKala";
                }
                // An empty TypeKala (after Delete clears the selection) and the catch-all first
                // entry both skip the category clause; any other entry filters on cmbNoe.
                if (TypeKala.Text != "")
                {
                    if (TypeKala.Text != "همه")
                    {
                        if (filter == "")
                        {
                            filter = " Where Store_tbl_Kala.cmbNoe = @Noe";
                        }
                        else
                        {
                            filter = filter + " And Store_tbl_Kala.cmbNoe = @Noe";
                        }
                    }
                }
                // Filter1 collects ticked warehouses as an OR list in parentheses. Example: ticked
                // rows with ids 3 and 7, and no earlier clause, give Where (CodeAnbar = 3 OR
                // CodeAnbar = 7; the closing parenthesis is added after the loop. With nothing
                // ticked, Filter1 stays empty and all warehouses are shown.
                string Filter1 = "";
                if (VarPublic.CallViewFormMojodi == 0)
                {
                    foreach (DataGridViewRow dgvRow in GridAnbar.Rows)
                    {
                        // Cells[6] is the unbound tick column from DataForm. An untouched cell
                        // holds null, which Convert.ToBoolean turns into false. Cells[0] is the
                        // hidden id column, converted to an integer before it is written into the
                        // SQL text.
                        if (System.Convert.ToBoolean(((DataGridViewCheckBoxCell)dgvRow.Cells[6]).Value) == true)
                        {
                            if (filter == "")
                            {
                                if (Filter1 != "")
                                    Filter1 = Filter1 + " OR Store_Mojodi.CodeAnbar = " + System.Convert.ToInt32(dgvRow.Cells[0].Value).ToString();
                                else
                                    Filter1 = " Where (Store_Mojodi.CodeAnbar = " + System.Convert.ToInt32(dgvRow.Cells[0].Value).ToString();
                            }
                            else
                            {
                                if (Filter1 != "")
                                    Filter1 = Filter1 + " OR Store_Mojodi.CodeAnbar = " + System.Convert.ToInt32(dgvRow.Cells[0].Value).ToString();
                                else
                                    Filter1 = " And (Store_Mojodi.CodeAnbar = " + System.Convert.ToInt32(dgvRow.Cells[0].Value).ToString();
                            }
                        }
                    }
                }
                else
                {
                    // Outside mode 0, every clause built above is discarded and only positive
                    // stock is shown. Mode 2 narrows the rows to one warehouse through @CodeAnbar;
                    // mode 3 keeps all warehouses.
                    filter = " Where Store_Mojodi.Tedad > 0 ";
                    if (VarPublic.CallViewFormMojodi == 2)
                    {
                        Filter1 = " And (Store_Mojodi.CodeAnbar = @CodeAnbar";
                    }
                }
                // Closes the parenthesis opened by the first ticked warehouse or by the mode-2
                // clause. An empty Filter1 gets nothing, so no unmatched bracket is added.
                if (Filter1 != "")
                {
                    Filter1 = Filter1 + ")";
                }
                filter = filter + Filter1;
                // Rows are ordered by item code, except in mode 3, where ordering by CodeAnbar
                // keeps each warehouse's rows together. btnEnteghal_Click depends on that
                // grouping, because it opens a new receipt header whenever AnbarName differs from
                // the previous row.
                OrderBy = " Order By Store_Mojodi.CodeKala";
                if (VarPublic.CallViewFormMojodi == 3)
                {
                    OrderBy = " Order By Store_Mojodi.CodeAnbar";
                }
                // The six selected columns arrive in this order: CodeKala, txtDescKala, Tedad,
                // AnbarName, cmbVahedAsli, cmbType. Reordering them would shift the index-based
                // captions and widths below.
                cmdText = "SELECT Store_Mojodi.CodeKala, Store_tbl_Kala.txtDescKala, Store_Mojodi.Tedad, dbo.Store_AnbarName.AnbarName,  Store_tbl_Kala.cmbVahedAsli ,Store_tbl_Kala.cmbType FROM Store_tbl_Kala INNER JOIN  Store_Mojodi ON dbo.Store_tbl_Kala.CodeKala = dbo.Store_Mojodi.CodeKala INNER JOIN  Store_AnbarName ON dbo.Store_Mojodi.CodeAnbar = dbo.Store_AnbarName.IdAnbarName " + filter + OrderBy;
                cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn);
                // Each parameter is added under the same test that inserted its placeholder into
                // filter, so placeholders and values stay paired in mode 0.
                if (txtSearchDesc.Text != "")
                    cmd.Parameters.AddWithValue("@DescKala", txtSearchDesc.Text);
                if (txtSearchCode.Text != "")
                    cmd.Parameters.AddWithValue("@CodeKala", txtSearchCode.Text);
                if (TypeKala.Text != "" && TypeKala.Text != "همه")
                    cmd.Parameters.AddWithValue("@Noe", TypeKala.Text);
                // In mode 2 the warehouse id comes from txtCodeAnbar, which
                // cmbAnbar_SelectedIndexChanged fills with the IdAnbarName of the chosen
                // warehouse.
                if (VarPublic.CallViewFormMojodi == 2)
                    cmd.Parameters.AddWithValue("@CodeAnbar", txtCodeAnbar.Text);
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter();
                System.Data.DataTable table = new System.Data.DataTable();
                adapter.SelectCommand = cmd;
                adapter.Fill(table);
                BindingSource src = new BindingSource();
                src.DataSource = table;
                // A new BindingSource replaces the previous result. The grid generates its columns
                // from the SELECT's column names, which the name-based lookups below and in the
                // other handlers rely on.
                GridMojodi.DataSource = src;
                int columnCount;
                columnCount = GridMojodi.ColumnCount;
                GridMojodi.Columns[0].HeaderText = "کدکالا";
                GridMojodi.Columns[1].HeaderText = "نام کالا";
                GridMojodi.Columns[2].HeaderText = "تعداد";
                GridMojodi.Columns[3].HeaderText = "نام انبار";
                GridMojodi.Columns[0].Width = 130;
                GridMojodi.Columns[1].Width = 300;
                GridMojodi.Columns[2].Width = 120;
                GridMojodi.Columns[3].Width = 150;
                // The four visible data columns are read-only in every mode; only cmbType is made
                // editable, and only outside mode 0.
                GridMojodi.Columns[0].ReadOnly = true;
                GridMojodi.Columns[1].ReadOnly = true;
                GridMojodi.Columns[2].ReadOnly = true;
                GridMojodi.Columns[3].ReadOnly = true;
                // cmbVahedAsli is hidden, yet btnPrint_Click, btnEnteghal_Click and
                // btnSodorSanad_Click still read it for the unit text.
                GridMojodi.Columns["cmbVahedAsli"].Visible = false;
                // In mode 0, cmbType is hidden. In the other modes its cells are overwritten with
                // Tedad, so the column starts as a copy of the system quantity that the user can
                // edit into a counted quantity. Rows left unchanged then show no difference in
                // btnSodorSanad_Click, and btnEnteghal_Click posts this column as the carried
                // quantity.
                if (VarPublic.CallViewFormMojodi == 0)
                    GridMojodi.Columns["cmbType"].Visible = false;
                else
                {
                    foreach (DataGridViewRow dgvRow in GridMojodi.Rows)
                    {
                        dgvRow.Cells["cmbType"].Value = dgvRow.Cells["Tedad"].Value;
                    }
                    GridMojodi.Columns["cmbType"].Visible = true;
                    GridMojodi.Columns["cmbType"].HeaderText = "تعداد شمرده شده";
                    GridMojodi.Columns["cmbType"].Width = 130;
                    GridMojodi.Columns["cmbType"].ReadOnly = false;
                    GridMojodi.Columns[2].HeaderText = "تعداد سیستمی";
                }
                // Shows up to three decimals and drops trailing zeros, so 12.5 shows as 12.5 and 3
                // as 3. This matches the three-decimal rounding used when Store_Mojodi is rebuilt.
                GridMojodi.Columns["Tedad"].DefaultCellStyle.Format = "0.###";
                // RowCount equals the number of data rows, because GridMojodi does not allow
                // user-added rows and so no blank new row is counted.
                lblCount.Text = "تعداد کالای نمایش داده شده: " + GridMojodi.RowCount + " مورد";
                cn.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is caught and shown; other exceptions, such as a failed
                // column-name lookup above, propagate to the caller.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Picks the layout from VarPublic.CallViewFormMojodi once, at load. Mode 0 shows the
        /// filter panel and loads data immediately. Any other value loads the year and warehouse
        /// lists and moves pnlEnteghal over pnlFilter; GridMojodi stays empty until
        /// btnFilterEnteghal_Click runs.
        /// </summary>
        private void FrmAnbarMojodi_Load(object sender, EventArgs e)
        {
            if (VarPublic.CallViewFormMojodi == 0)
            {
                pnlEnteghal.Visible = false;
                pnlFilter.Visible = true;
                // DataForm must run before FillGridMojodi, because the tick column that
                // FillGridMojodi reads at index 6 is created there.
                DataForm();
                FillGridMojodi();
                // The report date box starts at the current date, converted by
                // DatePersianToday.MiladiToSamsi; btnPrint_Click passes its text to the report
                // unchanged.
                cmbDateChap.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            }
            else
            {
                System.Data.SqlClient.SqlConnection cnCmbYear = new System.Data.SqlClient.SqlConnection();
                cnCmbYear.ConnectionString = VarPublic.StrConnection;
                cnCmbYear.Open();

                System.Data.SqlClient.SqlCommand cmdCmbYear = new System.Data.SqlClient.SqlCommand();
                string cmdTextCmbYear;
                // Years come from SecYearTotal, newest first.
                cmdTextCmbYear = "select * from SecYearTotal Order By YearAccount DESC";
                cmdCmbYear = new System.Data.SqlClient.SqlCommand(cmdTextCmbYear, cnCmbYear);
                System.Data.SqlClient.SqlDataAdapter adapterCmbYear = new System.Data.SqlClient.SqlDataAdapter();
                System.Data.DataTable tableCmbYear = new System.Data.DataTable();

                // Each year combo gets its own DataTable, filled by the same command. Two
                // ComboBoxes bound to one DataTable on the same form share a currency position, so
                // picking a source year would also move the target year. Separate tables keep the
                // two selections independent.
                System.Data.SqlClient.SqlDataAdapter adapterCmbYear1 = new System.Data.SqlClient.SqlDataAdapter();
                System.Data.DataTable tableCmbYear1 = new System.Data.DataTable();
                adapterCmbYear.SelectCommand = cmdCmbYear;
                adapterCmbYear.Fill(tableCmbYear);
                adapterCmbYear1.SelectCommand = cmdCmbYear;
                adapterCmbYear1.Fill(tableCmbYear1);
                cmbYearAz.DataSource = tableCmbYear;
                cmbYearAz.ValueMember = "YearAccount";
                cmbYearAz.DisplayMember = "YearAccount";
                cmbYearTa.DataSource = tableCmbYear1;
                cmbYearTa.ValueMember = "YearAccount";
                cmbYearTa.DisplayMember = "YearAccount";
                // Both combos start with nothing selected, so in mode 3 btnFilterEnteghal_Click
                // refuses to continue until the user picks both years.
                cmbYearAz.SelectedIndex = -1;
                cmbYearTa.SelectedIndex = -1;
                // The same open connection is reused for the warehouse names, which go into
                // cmbAnbar. Choosing one fires cmbAnbar_SelectedIndexChanged, which resolves the
                // id.
                cmdTextCmbYear = "select * from Store_AnbarName Order By AnbarName";
                cmdCmbYear = new System.Data.SqlClient.SqlCommand(cmdTextCmbYear, cnCmbYear);
                adapterCmbYear = new System.Data.SqlClient.SqlDataAdapter();
                tableCmbYear = new System.Data.DataTable();
                adapterCmbYear.SelectCommand = cmdCmbYear;
                adapterCmbYear.Fill(tableCmbYear);
                foreach (System.Data.DataRow MyRow in tableCmbYear.Rows)
                {
                    cmbAnbar.Items.Add(MyRow["AnbarName"].ToString());
                }
                cnCmbYear.Close();

                // pnlEnteghal takes pnlFilter's position and size and replaces it on screen, so
                // the two panels are not shown together.
                pnlEnteghal.Left = pnlFilter.Left;
                pnlEnteghal.Top = pnlFilter.Top;
                pnlEnteghal.Width = pnlFilter.Width;
                pnlEnteghal.Height = pnlFilter.Height;
                pnlEnteghal.Visible = true;
                pnlFilter.Visible = false;
                // Mode 2 works on one warehouse, so the year selectors are hidden, the warehouse
                // picker is shown and the caption changes.
                if (VarPublic.CallViewFormMojodi == 2)
                {
                    cmbYearAz.Visible = false;
                    cmbYearTa.Visible = false;
                    lblYearAz.Visible = false;
                    lblYearTa.Visible = false;
                    cmbAnbar.Visible = true;
                    lblAnbarName.Visible = true;
                    this.Text = "فرم انبار گردانی و صدور سند اصلاحیه";
                }
                // Mode 3 works across all warehouses between two years, so the warehouse picker is
                // hidden and the year selectors stay visible.
                if (VarPublic.CallViewFormMojodi == 3)
                {
                    cmbAnbar.Visible = false;
                    lblAnbarName.Visible = false;
                    this.Text = "فرم انتقال موجودی انبار به سال بعد";
                }
            }

        }

        /// <summary>
        /// Enter in the description box reruns the query with the current filters; other keys only
        /// edit the text.
        /// </summary>
        private void txtSearchDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                FillGridMojodi();
        }

        /// <summary>
        /// The designer also attaches this handler to txtCodeAnbar, so Enter there triggers the
        /// same refresh.
        /// </summary>
        private void txtSearchCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                FillGridMojodi();
        }

        /// <summary>
        /// The single entry point for refreshing the mode-0 grid; the category and checkbox
        /// handlers reach it through PerformClick.
        /// </summary>
        private void cmdFilter_Click(object sender, EventArgs e)
        {
            FillGridMojodi();
        }

        /// <summary>
        /// Recomputes Store_Mojodi for the fiscal year in VarPublic.SaleMali, after a confirmation
        /// whose wording depends on the mode. It takes every distinct item and warehouse pair found
        /// on that year's receipts and sums four quantities for each pair with separate queries. It
        /// then inserts one row holding the net, reports completion and reruns FillGridMojodi.
        /// btnFilterEnteghal_Click and btnDelEnteghal_Click call it directly, so the confirmation
        /// appears in those flows too.
        /// </summary>
        private void btnBazsazi_Click(object sender, EventArgs e)
        {
            FrmMessage frmMsg = new FrmMessage();
            if (VarPublic.CallViewFormMojodi == 0)
                frmMsg.lblMessage.Text = "آیا از بازسازی موجودی لحظه ای انبار اطمینان دارید؟" + Environment.NewLine + "زمان مورد نیاز این عملیات با توجه به تعداد کالا بین چند ثانیه تا چند دقیقه متغیر می باشد, لطفاً صبر نمایید تا پیام پایان عملیات اعلام شود";
            else
                frmMsg.lblMessage.Text = "آیا از بررسی برای انتقال موجودی انبار اطمینان دارید؟" + Environment.NewLine + "زمان مورد نیاز این عملیات با توجه به تعداد کالا از چند ثانیه تا چند دقیقه متغیر می باشد, لطفاً صبر نمایید تا پیام پایان عملیات اعلام شود";
            frmMsg.btnYes.Visible = true;
            frmMsg.btnCancel.Visible = true;
            frmMsg.imgSoal.Visible = true;
            frmMsg.ShowDialog();

            // FrmMessage reports the user's answer through VarPublic.ValReturnMsg; any value other
            // than 1 stops before anything is changed.
            if (VarPublic.ValReturnMsg != 1)
                return;

            // Store_Mojodi is passed to VarPublic.deleteRowWithWhere with an empty condition; only
            // after that are the recomputed rows inserted.
            VarPublic.deleteRowWithWhere("Store_Mojodi", "");
        Cursor.Current = Cursors.WaitCursor;
        // Each partial sum is reset to 0 before its own query, so a pair with no matching rows
        // contributes 0 rather than the previous pair's value.
        double Tedad = 0, TedadRadif = 0, TedadEsh = 0, TedadMS = 0, TedadMSBargasht = 0;

        System.Data.SqlClient.SqlConnection sqlConn = null;
            System.Data.SqlClient.SqlDataReader rdrSanadResid = null;// Declare the DataReader
            // Open the connection
            sqlConn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection);
            string cmdTextResid;
            // The outer reader stays open on this connection while the per-pair queries and
            // inserts run on it, so the connection string must allow multiple active result sets.
            sqlConn.Open();

            System.Data.SqlClient.SqlDataReader rdrResid = null;// Declare the DataReader
            try
            {
                // The outer query joins warehouses by name through Store_SanadResid.cmbAnbar and
                // groups by item and warehouse id, giving one row per pair. Only pairs that appear
                // on a receipt of the year get a Store_Mojodi row; an item that was only issued
                // from a warehouse gets none.
                cmdTextResid = "SELECT Store_SanadResidSub.CodeKala, Store_SanadResid.cmbAnbar,  Store_AnbarName.IdAnbarName " +
                               " FROM Store_AnbarName INNER JOIN (Store_SanadResid " +
                               " INNER JOIN Store_SanadResidSub ON Store_SanadResid.IdResidStore =  Store_SanadResidSub.R_Id_Resid) " +
                               " ON Store_AnbarName.AnbarName = Store_SanadResid.cmbAnbar  Where Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali.ToString() +
                               " GROUP BY Store_SanadResidSub.CodeKala, Store_SanadResid.cmbAnbar, Store_AnbarName.IdAnbarName " +
                               " ORDER BY Store_SanadResidSub.CodeKala, Store_AnbarName.IdAnbarName";
                using (System.Data.SqlClient.SqlCommand cmmndSanadResid = new System.Data.SqlClient.SqlCommand(cmdTextResid, sqlConn))
                {
                    rdrSanadResid = cmmndSanadResid.ExecuteReader();
                    // With no receipts at all for the year, the handler shows a notice and
                    // returns; the finally block still closes the connection and the reader.
                    if (rdrSanadResid.HasRows)
                    {
                        while (rdrSanadResid.Read())
                        {
                            try
                            {
                                // TedadRadif is the total of TedadAsli plus TedadEshantion on this
                                // pair's receipt rows whose FlagKalaBargasht is 0 or null. The
                                // pair is matched in HAVING with the values read from the outer
                                // row. The warehouse join here uses txtCodeAnbar, the id, instead
                                // of the name.
                                cmdTextResid = "SELECT Store_SanadResidSub.CodeKala,  Sum(Store_SanadResidSub.TedadAsli + Store_SanadResidSub.TedadEshantion) AS SumOfTeadad, Store_AnbarName.IdAnbarName " +
                                               " FROM (Store_SanadResid INNER JOIN Store_SanadResidSub ON Store_SanadResid.IdResidStore =  Store_SanadResidSub.R_Id_Resid) " +
                                               " INNER JOIN Store_AnbarName ON  Store_SanadResid.txtCodeAnbar = Store_AnbarName.IdAnbarName  Where Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali.ToString() + " And (Store_SanadResidSub.FlagKalaBargasht = 0 OR Store_SanadResidSub.FlagKalaBargasht IS NULL) " +
                                               " GROUP BY Store_SanadResidSub.CodeKala, Store_AnbarName.IdAnbarName " +
                                               " Having (((Store_SanadResidSub.CodeKala) = " + Convert.ToDouble(rdrSanadResid["CodeKala"]).ToString() + ") AND " +
                                               " ((Store_AnbarName.IdAnbarName)= " + Convert.ToInt32(rdrSanadResid["IdAnbarName"]).ToString() + "))" +
                                               " ORDER BY Store_SanadResidSub.CodeKala, Store_AnbarName.IdAnbarName";
                                using (System.Data.SqlClient.SqlCommand cmmndResid = new System.Data.SqlClient.SqlCommand(cmdTextResid, sqlConn))
                                {
                                    rdrResid = cmmndResid.ExecuteReader();
                                    TedadRadif = 0;
                                    if (rdrResid.HasRows)
                                    {
                                        while (rdrResid.Read())
                                        {
                                            TedadRadif = Convert.ToDouble(rdrResid["SumOfTeadad"]);
                                        }
                                    }
                                    rdrResid.Close();
                                }
                            }
                            catch (System.Data.SqlClient.SqlException ex)
                            {
                                // Returning here leaves the loop; the outer finally still closes
                                // the connection and both readers and restores the cursor.
                                MessageBox.Show(ex.Message);
                                return;
                            }
                            // TedadEsh is the same sum, restricted to receipt rows with
                            // FlagKalaBargasht = 1. It is subtracted in the net formula.
                            cmdTextResid = "SELECT Store_SanadResidSub.CodeKala,  Sum(Store_SanadResidSub.TedadAsli + Store_SanadResidSub.TedadEshantion) AS SumOfTeadad, Store_AnbarName.IdAnbarName " +
                                           " FROM (Store_SanadResid INNER JOIN Store_SanadResidSub ON Store_SanadResid.IdResidStore =  Store_SanadResidSub.R_Id_Resid) " +
                                           " INNER JOIN Store_AnbarName ON  Store_SanadResid.txtCodeAnbar = Store_AnbarName.IdAnbarName  Where Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali.ToString() + " And (Store_SanadResidSub.FlagKalaBargasht = 1) " +
                                           " GROUP BY Store_SanadResidSub.CodeKala, Store_AnbarName.IdAnbarName " +
                                           " Having (((Store_SanadResidSub.CodeKala) = " + Convert.ToDouble(rdrSanadResid["CodeKala"]).ToString() + ") AND " +
                                           " ((Store_AnbarName.IdAnbarName)= " + Convert.ToInt32(rdrSanadResid["IdAnbarName"]).ToString() + "))" +
                                           " ORDER BY Store_SanadResidSub.CodeKala, Store_AnbarName.IdAnbarName";
                            using (System.Data.SqlClient.SqlCommand cmmndResid = new System.Data.SqlClient.SqlCommand(cmdTextResid, sqlConn))
                            {
                                rdrResid = cmmndResid.ExecuteReader();
                                TedadEsh = 0;
                                if (rdrResid.HasRows)
                                {
                                    while (rdrResid.Read())
                                    {
                                        TedadEsh = Convert.ToDouble(rdrResid["SumOfTeadad"]);
                                    }
                                }
                                rdrResid.Close();
                            }
                            // TedadMS is TeadadMS summed over issue rows with BarGhashtMS = 0, for
                            // this item in the issuing warehouse CodeAnbarMS.
                            cmdTextResid = "SELECT Store_SanadMasrafSub.CodeKalaMS,  Sum(Store_SanadMasrafSub.TeadadMS) AS SumOfTeadad, Store_AnbarName.IdAnbarName " +
                                           " FROM (Store_SanadMasraf INNER JOIN Store_SanadMasrafSub ON Store_SanadMasraf.idSanadMS =  Store_SanadMasrafSub.R_idSanadMS) " +
                                           " INNER JOIN Store_AnbarName ON  Store_SanadMasraf.CodeAnbarMS = Store_AnbarName.IdAnbarName  Where Store_SanadMasrafSub.BarGhashtMS = 0 And Store_SanadMasraf.SaleMaliMS = " + VarPublic.SaleMali.ToString() +
                                           " GROUP BY Store_SanadMasrafSub.CodeKalaMS, Store_AnbarName.IdAnbarName " +
                                           " Having (((Store_SanadMasrafSub.CodeKalaMS) = " + Convert.ToDouble(rdrSanadResid["CodeKala"]).ToString() + ") AND " +
                                           " ((Store_AnbarName.IdAnbarName)= " + Convert.ToInt32(rdrSanadResid["IdAnbarName"]).ToString() + "))" +
                                           " ORDER BY Store_SanadMasrafSub.CodeKalaMS, Store_AnbarName.IdAnbarName";
                            using (System.Data.SqlClient.SqlCommand cmmndResid = new System.Data.SqlClient.SqlCommand(cmdTextResid, sqlConn))
                            {
                                rdrResid = cmmndResid.ExecuteReader();
                                TedadMS = 0;
                                if (rdrResid.HasRows)
                                {
                                    while (rdrResid.Read())
                                    {
                                        TedadMS = Convert.ToDouble(rdrResid["SumOfTeadad"]);
                                    }
                                }
                                rdrResid.Close();
                            }
                            // TedadMSBargasht covers issue rows with BarGhashtMS = 1, FlagSanadMS
                            // = 0 and R_is_oldMS = 0. These rows are credited to the warehouse
                            // named in AnbarTahvilMS rather than the issuing one, and the item
                            // code is compared as quoted text.
                            cmdTextResid = "SELECT Store_SanadMasrafSub.CodeKalaMS,  Sum(Store_SanadMasrafSub.TeadadMS) AS SumOfTeadad, Store_AnbarName.IdAnbarName " +
                                           " FROM (Store_SanadMasraf INNER JOIN Store_SanadMasrafSub ON Store_SanadMasraf.idSanadMS =  Store_SanadMasrafSub.R_idSanadMS) " +
                                           " INNER JOIN Store_AnbarName ON  Store_SanadMasraf.AnbarTahvilMS = Store_AnbarName.AnbarName  Where Store_SanadMasrafSub.FlagSanadMS = 0 And Store_SanadMasraf.R_is_oldMS = 0 And " +
                                           " Store_SanadMasrafSub.BarGhashtMS = 1 And Store_SanadMasraf.SaleMaliMS = " + VarPublic.SaleMali.ToString() +
                                           " GROUP BY Store_SanadMasrafSub.CodeKalaMS, Store_AnbarName.IdAnbarName " +
                                           " Having (((Store_SanadMasrafSub.CodeKalaMS) = '" + rdrSanadResid["CodeKala"].ToString() + "') AND " +
                                           " ((Store_AnbarName.IdAnbarName)= " + Convert.ToInt32(rdrSanadResid["IdAnbarName"]).ToString() + "))" +
                                           " ORDER BY Store_SanadMasrafSub.CodeKalaMS, Store_AnbarName.IdAnbarName";
                            using (System.Data.SqlClient.SqlCommand cmmndResid = new System.Data.SqlClient.SqlCommand(cmdTextResid, sqlConn))
                            {
                                rdrResid = cmmndResid.ExecuteReader();
                                TedadMSBargasht = 0;
                                if (rdrResid.HasRows)
                                {
                                    while (rdrResid.Read())
                                    {
                                        TedadMSBargasht = Convert.ToDouble(rdrResid["SumOfTeadad"]);
                                    }
                                }
                                rdrResid.Close();
                            }
                            // Net stock for the pair. Example: 100 on normal receipts, 5 on
                            // flagged receipts, 30 on normal issues and 2 on flagged issues give
                            // 100 - 5 - 30 + 2 = 67.
                            Tedad = TedadRadif - TedadEsh - TedadMS + TedadMSBargasht;
                            cmdTextResid = "Insert Into Store_Mojodi(CodeKala,Tedad,CodeAnbar) Values(@CodeKala,@Mojody,@CodeAnbar)";
                            using (System.Data.SqlClient.SqlCommand cmmndResid = new System.Data.SqlClient.SqlCommand(cmdTextResid, sqlConn))
                            {
                                cmmndResid.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(rdrSanadResid["CodeKala"]));
                                // The net is rounded to three decimals with banker's rounding
                                // before it is stored, so 12.34567 is stored as 12.346.
                                cmmndResid.Parameters.AddWithValue("@Mojody", Math.Round(Tedad, 3, MidpointRounding.ToEven));
                                cmmndResid.Parameters.AddWithValue("@CodeAnbar", Convert.ToInt32(rdrSanadResid["IdAnbarName"]));
                                cmmndResid.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {
                        FrmMessage frmMsg1 = new FrmMessage();
                        frmMsg1.lblMessage.Text = "در سیستم انبار هیچگونه سند ورودی (رسید) کالا ثبت نشده است";
                        frmMsg1.picAlarm.Visible = true;
                        frmMsg1.btnOk.Visible = true;
                        frmMsg1.ShowDialog();
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                // Runs on success, on both early returns and after a caught SqlException, so the
                // wait cursor is reset however the try block ends.
                if (sqlConn != null)
                    sqlConn.Close();
                if (rdrSanadResid != null)
                    rdrSanadResid.Close();
                if (rdrResid != null)
                    rdrResid.Close();
                Cursor.Current = Cursors.Default;
            }
            // Reached only when the rebuild completes. The message differs for mode 0, mode 3 and
            // the other modes, and FillGridMojodi then shows the new figures under the current
            // mode's filter.
            FrmMessage frm = new FrmMessage();
            if (VarPublic.CallViewFormMojodi == 0)
                frm.lblMessage.Text = "عملیات بازسازی موجودی لحظه ای به پایان رسید";
            else if (VarPublic.CallViewFormMojodi == 3)
                frm.lblMessage.Text = "عملیات به پایان رسید می توانید انتقال موجودی به سال بعد را انجام دهید";
            else
                frm.lblMessage.Text = "عملیات بررسی و محاسبه موجودی انبارها به پایان رسید؛ می توانید موجودی واقعی و شمرده شده را در ستون مربوطه اصلاح نمایید";
            frm.picAlarm.Visible = true;
            frm.btnOk.Visible = true;
            frm.ShowDialog();
            FillGridMojodi();
        }

        /// <summary>
        /// Copies GridMojodi rows into an eight-column DataTable and hands it to the report file
        /// Report\Store\RepMojodi.mrt in the application folder, registered as DataSource1. The
        /// report also receives the report date, the company name and a text summary of the
        /// filters.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
                cn.ConnectionString = VarPublic.StrConnection;
                cn.Open();

                System.Data.DataTable myDataTable = new System.Data.DataTable();
                myDataTable.Columns.Add("CodeKala");
                myDataTable.Columns.Add("DescKala");
                myDataTable.Columns.Add("VahedMaster");
                myDataTable.Columns.Add("VahedFaree");
                myDataTable.Columns.Add("TedadMaster");
                myDataTable.Columns.Add("TedadFaree");
                myDataTable.Columns.Add("Anbar");
                myDataTable.Columns.Add("TypeKala");
                Stimulsoft.Report.StiReport Stireport = new Stimulsoft.Report.StiReport();
                // vahedFaree and tedadFaree never change inside the loop, so every report row gets
                // an empty VahedFaree and a TedadFaree of 0.
                bool flagDo = false;
                string vahedFaree = "";
                double tedadFaree = 0;

                // With chkSelect ticked, only selected grid rows are printed; otherwise every row
                // is. Example: 40 rows with 3 selected give 3 report rows when the box is ticked
                // and 40 when it is not.
                for (int Cnt = 0; Cnt < GridMojodi.RowCount; Cnt++)
                {
                    flagDo = false;
                    if (chkSelect.Checked)
                    {
                        if (GridMojodi.Rows[Cnt].Selected)
                        {
                            flagDo = true;
                        }
                        else
                        {
                            flagDo = false;
                        }
                    }
                    else
                    {
                        flagDo = true;
                    }
                    if (flagDo)
                    {
                        // Values are read by column name, so this works in every mode. In mode 0
                        // the hidden cmbType column supplies the TypeKala field. Tedad is
                        // converted to a number before it goes into the string-typed column.
                        myDataTable.Rows.Add(GridMojodi.Rows[Cnt].Cells["CodeKala"].Value.ToString(), GridMojodi.Rows[Cnt].Cells["txtDescKala"].Value.ToString(), GridMojodi.Rows[Cnt].Cells["cmbVahedAsli"].Value.ToString(), vahedFaree, Convert.ToDouble(GridMojodi.Rows[Cnt].Cells["Tedad"].Value), tedadFaree, GridMojodi.Rows[Cnt].Cells["AnbarName"].Value.ToString(), GridMojodi.Rows[Cnt].Cells["cmbType"].Value.ToString());
                    }
                }

                Stireport.Load(Application.StartupPath + "\\Report\\Store\\RepMojodi.mrt");
                Stireport.RegData("DataSource1", myDataTable);
                // The report must define variables named DateRep, CompanyName and DescFilter; the
                // date is passed as the text shown in cmbDateChap.
                Stireport.Dictionary.Variables["DateRep"].Value = cmbDateChap.Text;
                Stireport.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                string strDesc = "";
                if (txtSearchDesc.Text != "")
                    strDesc = txtSearchDesc.Text;
                // Builds the filter note from the description text alone, the category alone, or
                // both joined by a separator. Unlike FillGridMojodi, this does not exclude the
                // catch-all category entry, so choosing it also adds it to the note.
                if (TypeKala.Text != "")
                    if (strDesc != "")
                        strDesc = strDesc + " -- فیلتر بر اساس نوع کالا: " + TypeKala.Text;
                    else
                        strDesc = "فیلتر بر اساس نوع کالا: " + TypeKala.Text;
                Stireport.Dictionary.Variables["DescFilter"].Value = strDesc;
                Stireport.Show();

            }
            catch (System.Exception)
            {
                // Rethrows unchanged, so any failure while loading or filling the report reaches
                // the caller with its original stack.
                throw;
            }
        }

        /// <summary>
        /// Any category change, including the clearing done by TypeKala_KeyDown, refreshes the grid
        /// at once through cmdFilter.
        /// </summary>
        private void TypeKala_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmdFilter.PerformClick();
        }

        private void TypeKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete sets SelectedIndex to -1, which empties TypeKala.Text and raises
            // SelectedIndexChanged, so the grid reloads without a category clause.
            if (e.KeyCode == Keys.Delete)
            {
                TypeKala.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// chkWithSefr has its own handler, while chkOnlySefr, chkWithManfi and chkOnlyManfi share
        /// chkWithManfi_CheckedChanged; both handlers simply refresh through cmdFilter.
        /// </summary>
        private void chkWithSefr_CheckedChanged(object sender, EventArgs e)
        {
            cmdFilter.PerformClick();
        }

        /// <summary>
        /// Every tick change reloads the grid, so FillGridMojodi reads the new combination of all
        /// four boxes.
        /// </summary>
        private void chkWithManfi_CheckedChanged(object sender, EventArgs e)
        {
            cmdFilter.PerformClick();
        }

        /// <summary>
        /// Carries the current grid into the target year as opening receipts; in mode 3 the grid
        /// holds the positive Store_Mojodi rows. The source year must not already be flagged in
        /// SecYearTotal. Rows are walked in warehouse order, and each new warehouse gets its id
        /// resolved, the next type-1 receipt number in the target year reserved and a header
        /// written. Each row then becomes one item, valued from the item's open FIFO lots. The
        /// source year is flagged only when no call sets FlagErrAction.
        /// </summary>
        private void btnEnteghal_Click(object sender, EventArgs e)
        {
            FrmMessage frmMsg = new FrmMessage();
            frmMsg.lblMessage.Text = "آیا از انتقال موجودی انبار به سال مالی بعد اطمینان دارید؟";
            frmMsg.btnYes.Visible = true;
            frmMsg.btnCancel.Visible = true;
            frmMsg.imgSoal.Visible = true;
            frmMsg.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            System.Data.SqlClient.SqlConnection cn = null;
            System.Data.SqlClient.SqlDataReader rdr = null;
            string cmdText = "";
            // VarPublic.SaleMali is switched to the target year around each ClassSabtStore call
            // and restored afterwards. The saved value is restored again in finally, so an
            // exception cannot leave the program on the target year.
            var saleMaliGhabl = VarPublic.SaleMali;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    // FalgCloseStore = 1 on the source year marks a finished transfer. In that
                    // case btnDelEnteghal is revealed so the transfer can be undone, and nothing
                    // is posted.
                    cmdText = "Select * From SecYearTotal Where YearAccount = " + Convert.ToInt32(cmbYearAz.Text).ToString() + " And FalgCloseStore = 1";
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                    {
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            Cursor.Current = Cursors.Default;
                            FrmMessage frmMsg1 = new FrmMessage();
                            frmMsg1.lblMessage.Text = "عملیات انتقال موجودی انبار یک بار انجام شده و امکان عملیات مجدد وجود ندارد";
                            frmMsg1.picAlarm.Visible = true;
                            frmMsg1.btnOk.Visible = true;
                            frmMsg1.ShowDialog();
                            btnDelEnteghal.Visible = true;
                            return;
                        }
                    }
                }

                string AnbarName, CheckAnbarName, NumberSanad, IdAnbar;
                int CntRadif;
                double TedadMojody, Mablag;
                AnbarName = "";
                CheckAnbarName = "";
                NumberSanad = "";
                IdAnbar = "";
                CntRadif = 0;
                TedadMojody = 0;
                Mablag = 0;
                // Starts at 0 so the header call for the first warehouse begins fresh; each item
                // call passes whatever ClassSabtStore.IdSabtSanad holds after its warehouse's
                // header call.
                ClassSabtStore.IdSabtSanad = 0;
                foreach (DataGridViewRow dgvRow in GridMojodi.Rows)
                {
                    AnbarName = dgvRow.Cells["AnbarName"].Value.ToString();
                    // CheckAnbarName holds the previous row's warehouse name and is updated only
                    // after the row is posted, so this block runs for the first row and at each
                    // warehouse boundary. Example: rows for warehouses A, A, B get a header before
                    // row 1 and another before row 3.
                    if (CheckAnbarName != AnbarName)
                    {
                        if (ClassSabtStore.IdSabtSanad != 0)
                        {
                            ClassSabtStore.IdSabtSanad = 0;
                        }
                        try
                        {
                            AnbarName = dgvRow.Cells["AnbarName"].Value.ToString();
                            string cmdTextNewTitr;
                            cmdTextNewTitr = "Select * From Store_AnbarName Where AnbarName = @AnbarName";
                            using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                            {
                                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdTextNewTitr, cn))
                                {
                                    cn.Open();
                                    cmd.Parameters.AddWithValue("@AnbarName", AnbarName);
                                    rdr = cmd.ExecuteReader();
                                    while (rdr.Read())
                                    {
                                        // The id is read from the first column of Store_AnbarName
                                        // by position; if several rows share the name, the last
                                        // one read wins.
                                        IdAnbar = rdr.GetInt32(0).ToString();
                                    }
                                }
                            }
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                        finally
                        {
                            if (cn != null)
                                cn.Close();
                            if (rdr != null)
                                rdr.Close();
                        }
                        try
                        {
                            string cmdTextNewTitr;
                            // Finds the next receipt number for the target year, this warehouse
                            // and NumberNameSanad 1. MAX returns DBNull when no receipt exists,
                            // giving 1, and an existing maximum of 4 gives 5. The cast to int
                            // assumes txtNumberSanad is an integer column.
                            cmdTextNewTitr = "Select Max(txtNumberSanad) As MaxtxtNumberSanad From Store_SanadResid Where txtSaleMali = @txtSaleMali And txtCodeAnbar = @txtCodeAnbar And NumberNameSanad = @NumberNameSanad";
                            using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                            {
                                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdTextNewTitr, cn))
                                {
                                    cn.Open();
                                    cmd.Parameters.AddWithValue("@txtSaleMali", Convert.ToInt32(cmbYearTa.Text));
                                    cmd.Parameters.AddWithValue("@txtCodeAnbar", Convert.ToInt32(IdAnbar));
                                    cmd.Parameters.AddWithValue("@NumberNameSanad", 1);
                                    object result = cmd.ExecuteScalar();
                                    int idmax = 0;
                                    if (result.GetType() != typeof(System.DBNull))
                                    {
                                        idmax = (int)result;
                                    }
                                    idmax = idmax + 1;
                                    NumberSanad = idmax.ToString();
                                }
                            }
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            MessageBox.Show(ex.Message);
                            FrmMessage frmMsg1 = new FrmMessage();
                            frmMsg1.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                            frmMsg1.picAlarm.Visible = true;
                            frmMsg1.btnOk.Visible = true;
                            frmMsg1.ShowDialog();
                            return;
                        }
                        finally
                        {
                            if (cn != null)
                                cn.Close();
                            if (rdr != null)
                                rdr.Close();
                        }
                        // FlagErrAction is cleared before the call and checked after it. A set
                        // flag ends the loop, and the check after the loop then returns before the
                        // source year is flagged.
                        VarPublic.FlagErrAction = false;
                        VarPublic.SaleMali = Convert.ToInt32(cmbYearTa.Text);
                        // The header is dated on the first day of the target year, built from the
                        // year text followed by /01/01. The last argument, 1, matches the
                        // NumberNameSanad used for the number lookup above and by
                        // btnDelEnteghal_Click.
                        ClassSabtStore.SabtNewTitrResid(cmbYearTa.Text + "/01/01", Convert.ToInt32(NumberSanad), "ثبت قطعی", AnbarName, Convert.ToInt32(IdAnbar), 0, "", 0, "", "سند ابتدای دوره", 0, 0, 0, 0, 0, "ابتدای دوره", 1);
                        VarPublic.SaleMali = saleMaliGhabl;
                        if (VarPublic.FlagErrAction)
                            break;
                        // Item numbering restarts for each warehouse's document, and CntRadif is
                        // incremented before each item, so items are numbered 1, 2, 3 within a
                        // header.
                        CntRadif = 0;
                    }
                    CntRadif++;
                    using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                    {
                        cn.Open();
                        // Mablag is the remaining value of the item's open FIFO lots (FlagEnd = 0)
                        // across all warehouses: remaining quantity times unit cost, summed.
                        // Example: one lot of 10 bought with 4 used at 2.5, plus one of 8 bought
                        // with none used at 3, give 15 + 24 = 39.
                        cmdText = "Select * From Store_FIFO Where CodeKala = " + Convert.ToDouble(dgvRow.Cells["CodeKala"].Value).ToString() + " And  FlagEnd = 0";
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                        {
                            rdr = cmd.ExecuteReader();
                            Mablag = 0;
                            while (rdr.Read())
                            {
                                Mablag = Mablag + ((Convert.ToDouble(rdr["TedadKharid"]) - Convert.ToDouble(rdr["TedadMasraf"])) * Convert.ToDouble(rdr["CurKharidVahed"]));
                            }
                        }
                    }
                    VarPublic.FlagErrAction = false;
                    VarPublic.SaleMali = Convert.ToInt32(cmbYearTa.Text);
                    // The quantity arguments all come from the cmbType column, which
                    // FillGridMojodi filled with the system quantity in this mode unless the user
                    // edited it.
                    ClassSabtStore.SabtNewItemResid(ClassSabtStore.IdSabtSanad, Convert.ToInt32(NumberSanad), CntRadif, Convert.ToDouble(dgvRow.Cells["CodeKala"].Value), dgvRow.Cells["txtDescKala"].Value.ToString(), dgvRow.Cells["cmbVahedAsli"].Value.ToString(), "", Convert.ToDouble(dgvRow.Cells["cmbType"].Value), Convert.ToDouble(dgvRow.Cells["cmbType"].Value), Convert.ToDouble(dgvRow.Cells["cmbType"].Value), 0, TedadMojody, Mablag, 0, "ثبت قطعی", 1, Convert.ToInt32(IdAnbar));
                    VarPublic.SaleMali = saleMaliGhabl;
                    CheckAnbarName = AnbarName;
                    if (VarPublic.FlagErrAction)
                        break;
                }
                if (VarPublic.FlagErrAction)
                    return;
                using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    // The source year is flagged only now, after every warehouse has been posted;
                    // a later attempt stops at the already-done check.
                    cmdText = "Update SecYearTotal Set FalgCloseStore = 1 Where YearAccount = " + Convert.ToInt32(cmbYearAz.Text).ToString();
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    btnEnteghal.Visible = false;
                }
                // FrmPayam is shown modeless, so the handler returns while it is still open.
                FrmPayam frmMsgComplete = new FrmPayam();
                frmMsgComplete.Show();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A SqlException from any of the queries in the outer try ends the transfer with a
                // message, and the source year stays unflagged.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (cn != null)
                    cn.Close();
                if (rdr != null)
                    rdr.Close();
                Cursor.Current = Cursors.Default;
                VarPublic.SaleMali = saleMaliGhabl;
            }
        }

        /// <summary>
        /// Checks the inputs for the current mode, then runs btnBazsazi_Click to recompute
        /// Store_Mojodi and refill the grid. Afterwards it reveals the posting button:
        /// btnSodorSanad in mode 2, btnEnteghal in mode 3. In mode 2 the rebuild is refused while
        /// the chosen warehouse has any negative Store_Mojodi row.
        /// </summary>
        private void btnFilterEnteghal_Click(object sender, EventArgs e)
        {
            if(VarPublic.CallViewFormMojodi == 2)
            {
                if (cmbAnbar.Text == "")
                {
                    FrmMessage frmMsg1 = new FrmMessage();
                    frmMsg1.lblMessage.Text = "انبار مورد نظر را انتخاب نمایید";
                    frmMsg1.picAlarm.Visible = true;
                    frmMsg1.btnOk.Visible = true;
                    frmMsg1.ShowDialog();
                    return;
                }
            }
            if (VarPublic.CallViewFormMojodi == 3)
            {
                if (cmbYearAz.Text == "")
                {
                    FrmMessage frmMsg3 = new FrmMessage();
                    frmMsg3.lblMessage.Text = "سال مبدا را تعیین نمایید";
                    frmMsg3.picAlarm.Visible = true;
                    frmMsg3.btnOk.Visible = true;
                    frmMsg3.ShowDialog();
                    return;
                }
                if (cmbYearTa.Text == "")
                {
                    FrmMessage frmMsg1 = new FrmMessage();
                    frmMsg1.lblMessage.Text = "سال مقصد را تعیین نمایید";
                    frmMsg1.picAlarm.Visible = true;
                    frmMsg1.btnOk.Visible = true;
                    frmMsg1.ShowDialog();
                    return;
                }
                // The target year must be strictly greater than the source year, so equal years
                // are rejected, as is a target below the source.
                if (Convert.ToInt32(cmbYearTa.Text) <= Convert.ToInt32(cmbYearAz.Text))
                {
                    FrmMessage frmMsg4 = new FrmMessage();
                    frmMsg4.lblMessage.Text = "سال مقصد را درست تعیین نمایید";
                    frmMsg4.picAlarm.Visible = true;
                    frmMsg4.btnOk.Visible = true;
                    frmMsg4.ShowDialog();
                    return;
                }
            }
            if (VarPublic.CallViewFormMojodi == 2)
            {
                System.Data.SqlClient.SqlConnection cn = null;
                System.Data.SqlClient.SqlDataReader rdr = null;
                string cmdText = "";
                // This check reads Store_Mojodi as it stands before the rebuild below, for the
                // warehouse id held in txtCodeAnbar.
                cmdText = "Select * from Store_Mojodi Where Tedad < 0 And CodeAnbar = " + Convert.ToInt32(txtCodeAnbar.Text).ToString();
                try
                {
                    using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                    {
                        cn.Open();
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                        {
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                FrmMessage frmMsg1 = new FrmMessage();
                                frmMsg1.lblMessage.Text = "شما در انبار انتخابی کالایی با موجودی منفی دارید؛ مورد را بررسی و رفع اشکال نمایید";
                                frmMsg1.picAlarm.Visible = true;
                                frmMsg1.btnOk.Visible = true;
                                frmMsg1.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    if (cn != null)
                        cn.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }
            // The rebuild asks for its own confirmation and ends by calling FillGridMojodi, which
            // applies the mode's Tedad > 0 filter and, in mode 2, the warehouse id.
            btnBazsazi_Click(sender, e);
            if (VarPublic.CallViewFormMojodi == 2)
            {
                btnSodorSanad.Visible = true;
            }
            if (VarPublic.CallViewFormMojodi == 3)
            {
                btnEnteghal.Visible = true;
                // Hiding btnDelEnteghal here means the undo button appears only when
                // btnEnteghal_Click finds the source year already flagged.
                btnDelEnteghal.Visible = false;
            }
        }

        /// <summary>
        /// Undoes a year transfer after confirmation. It passes conditions for NumberNameSanad 1 in
        /// the target year to VarPublic.deleteRowWithWhere, first for Store_SanadResidSub and then
        /// for Store_SanadResid. It then clears FalgCloseStore on the source year, reruns the
        /// rebuild and empties the grid. Both year combos must still hold valid years, because
        /// their text is converted to integers.
        /// </summary>
        private void btnDelEnteghal_Click(object sender, EventArgs e)
        {
            FrmMessage frmMsg = new FrmMessage();
            frmMsg.lblMessage.Text = "آیا از حذف عملیات انتقال موجودی انبار اطمینان دارید؟";
            frmMsg.btnYes.Visible = true;
            frmMsg.btnCancel.Visible = true;
            frmMsg.imgSoal.Visible = true;
            frmMsg.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;
            VarPublic.deleteRowWithWhere("Store_SanadResidSub", " Where NumberNameSanad = 1 And SaleMaliSub = " + Convert.ToInt32(cmbYearTa.Text).ToString());
            VarPublic.deleteRowWithWhere("Store_SanadResid", " Where NumberNameSanad = 1 And txtSaleMali = " + Convert.ToInt32(cmbYearTa.Text).ToString());
            System.Data.SqlClient.SqlConnection cn = null;
            string cmdText = "";
            try
            {
                using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    // Clearing the flag lets btnEnteghal_Click pass its already-done check on the
                    // next run.
                    cmdText = "Update SecYearTotal Set FalgCloseStore = 0 Where YearAccount = " + Convert.ToInt32(cmbYearAz.Text).ToString();
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    btnEnteghal.Visible = false;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (cn != null)
                    cn.Close();
            }
            // After the rebuild refills the grid, the grid is emptied and both transfer buttons
            // are hidden, so the user has to run btnFilterEnteghal_Click again before a new
            // transfer.
            btnBazsazi_Click(sender, e);
            btnEnteghal.Visible = false;
            btnDelEnteghal.Visible = false;
            GridMojodi.DataSource = null;
            GridMojodi.Refresh();
            FrmPayam frm = new FrmPayam();
            frm.Show();
        }

        /// <summary>
        /// Resolves the chosen warehouse name to its IdAnbarName and stores it in the hidden
        /// txtCodeAnbar, which FillGridMojodi and btnFilterEnteghal_Click read in mode 2. An empty
        /// selection leaves the previous id in place.
        /// </summary>
        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAnbar.Text != "")
            {
                System.Data.SqlClient.SqlConnection cn = null;
                System.Data.SqlClient.SqlDataReader rdr = null;
                try
                {
                    using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                    {
                        cn.Open();
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select * From Store_AnbarName Where AnbarName = @AnbarName", cn))
                        {
                            cmd.Parameters.AddWithValue("@AnbarName", cmbAnbar.Text);
                            rdr = cmd.ExecuteReader();
                            while (rdr.Read())
                            {
                                txtCodeAnbar.Text = rdr["IdAnbarName"].ToString();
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
                    if (cn != null)
                        cn.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }
        }

        /// <summary>
        /// Posts stock-count adjustments for the mode-2 warehouse in cmbAnbar by comparing each
        /// row's system Tedad with the counted value in cmbType. Rows counted higher go onto a
        /// type-2 receipt with header code 10; rows counted lower go onto an issue document with
        /// CodeSanadTypeMS 4 and code 11. The date must fall in the current fiscal year and must
        /// not be earlier than the warehouse's latest receipt or issue date.
        /// </summary>
        private void btnSodorSanad_Click(object sender, EventArgs e)
        {
            FrmMessage frmMsg = new FrmMessage();
            frmMsg.lblMessage.Text = "آیا از صدور سند حذف و اضافه انبار اطمینان دارید؟";
            frmMsg.btnYes.Visible = true;
            frmMsg.btnCancel.Visible = true;
            frmMsg.imgSoal.Visible = true;
            frmMsg.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            System.Data.SqlClient.SqlConnection cn = null;
            System.Data.SqlClient.SqlDataReader rdr = null;
            bool flagKasr;
            bool flagEzafat;
            string AnbarName, CheckAnbarName, NumberSanad, IdAnbar;
            int CntRadif;
            double TedadMojodi, Mablag, MablagVahed;

            if (txtDateSanad.Text == "")
            {
                FrmMessage frmMsg2 = new FrmMessage();
                frmMsg2.lblMessage.Text = "تاریخ ثبت سند را وارد نمایید؛ تاریخ وارده نباید از تاریخ آخرین سند موجود در سیستم کوچکتر باشد";
                frmMsg2.picAlarm.Visible = true;
                frmMsg2.btnOk.Visible = true;
                frmMsg2.ShowDialog();
                return;
            }

            // The first four characters of the chosen date are compared as an integer with
            // VarPublic.SaleMali, so a date from another fiscal year is refused before any query
            // runs.
            if (Convert.ToInt32(VarPublic.Left(txtDateSanad.Text, 4)) != VarPublic.SaleMali)
            {
                FrmMessage frmMsg2 = new FrmMessage();
                frmMsg2.lblMessage.Text = "تاریخ انتخابی با سال مالی جاری سیستم مطابقت ندارد";
                frmMsg2.picAlarm.Visible = true;
                frmMsg2.btnOk.Visible = true;
                frmMsg2.ShowDialog();
                return;
            }

            flagKasr = false;
            flagEzafat = false;
            // One pass sets flagKasr when any row has system above counted and flagEzafat when any
            // row has system below counted, stopping early once both are set. Rows with equal
            // values set neither flag.
            foreach (DataGridViewRow dgvRow in GridMojodi.Rows)
            {
                if (Convert.ToDouble(dgvRow.Cells["Tedad"].Value) > Convert.ToDouble(dgvRow.Cells["cmbType"].Value))
                {
                    flagKasr = true;
                }
                else if (Convert.ToDouble(dgvRow.Cells["Tedad"].Value) < Convert.ToDouble(dgvRow.Cells["cmbType"].Value))
                {
                    flagEzafat = true;
                }
                if (flagKasr && flagEzafat)
                {
                    break;
                }
            }
            // When no row shows a difference, nothing is posted.
            if (!flagKasr && !flagEzafat)
            {
                FrmMessage frmMsg3 = new FrmMessage();
                frmMsg3.lblMessage.Text = "هیچگونه تغییری در تعداد سیستمی موجودی انبار و تعداد شمارش شده مشاهده نشد؛ بنابراین احتیاج به صدور کسر و اضافه نمی باشد";
                frmMsg3.picAlarm.Visible = true;
                frmMsg3.btnOk.Visible = true;
                frmMsg3.ShowDialog();
                return;
            }
            AnbarName = "";
            CheckAnbarName = "";
            NumberSanad = "";
            IdAnbar = "";
            CntRadif = 0;
            TedadMojodi = 0;
            Mablag = 0;
            MablagVahed = 0;
            ClassSabtStore.IdSabtSanad = 0;
            string cmdText = "";
            AnbarName = cmbAnbar.Text;
            string cmdText1;
            try
            {
                AnbarName = cmbAnbar.Text;
                cmdText1 = "Select * From Store_AnbarName Where AnbarName = @AnbarName";
                using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText1, cn))
                    {
                        cn.Open();
                        cmd.Parameters.AddWithValue("@AnbarName", AnbarName);
                        rdr = cmd.ExecuteReader();
                        while (rdr.Read())
                        {
                            // As in btnEnteghal_Click, the id is the first column of the matching
                            // Store_AnbarName row.
                            IdAnbar = rdr.GetInt32(0).ToString();
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (cn != null)
                    cn.Close();
                if (rdr != null)
                    rdr.Close();
            }
            try
            {
                // A new adjustment may not be dated before the latest receipt in this warehouse
                // and year. The check below does the same for issues. Dates are compared as
                // Persian calendar dates, not as strings.
                cmdText1 = "Select Max(txtDateSanad) As MaxtxtDateSanad From Store_SanadResid Where txtSaleMali = @txtSaleMali And txtCodeAnbar = @txtCodeAnbar";
                using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText1, cn))
                    {
                        cn.Open();
                        cmd.Parameters.AddWithValue("@txtSaleMali", VarPublic.SaleMali);
                        cmd.Parameters.AddWithValue("@txtCodeAnbar", Convert.ToInt32(IdAnbar));
                        object result = cmd.ExecuteScalar();
                        string idmax = null;
                        if (result.GetType() != typeof(System.DBNull))
                        {
                            idmax = (string)result;
                            System.Globalization.PersianCalendar persianCalendarYear = new System.Globalization.PersianCalendar();
                            // The stored text and the chosen date are sliced the same way: the
                            // first four characters as year, two characters from position 5 as
                            // month and the last two as day.
                            int yearMax = Convert.ToInt32(VarPublic.Left(idmax, 4));
                            int monthMax = Convert.ToInt32(VarPublic.Mid(idmax, 5, 2));
                            int dayMax = Convert.ToInt32(VarPublic.Right(idmax, 2));
                            DateTime dateMax = new DateTime(yearMax, monthMax, dayMax, persianCalendarYear);

                            DateTime dateSanad = new DateTime(Convert.ToInt32(VarPublic.Left(txtDateSanad.Text, 4)), Convert.ToInt32(VarPublic.Mid(txtDateSanad.Text, 5, 2)), Convert.ToInt32(VarPublic.Right(txtDateSanad.Text, 2)), persianCalendarYear);
                            // Only a strictly later stored date blocks posting; an equal date is
                            // allowed.
                            if (dateMax > dateSanad)
                            {
                                FrmMessage frmMsg1 = new FrmMessage();
                                frmMsg1.lblMessage.Text = "یک سند انبار با تاریخ بزرگتر برابر با  " + idmax + "  در سیستم وجود دارد، امکان ثبت با تاریخ کوچکتر وجود ندارد";
                                frmMsg1.picAlarm.Visible = true;
                                frmMsg1.btnOk.Visible = true;
                                frmMsg1.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                // Applies the same limit against the latest DateTeadadMS of issue documents for
                // this warehouse and year.
                cmdText1 = "Select Max(DateTeadadMS) As MaxtxtDateSanad From Store_SanadMasraf Where SaleMaliMS = @txtSaleMali And CodeAnbarMS = @txtCodeAnbar";
                using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText1, cn))
                    {
                        cn.Open();
                        cmd.Parameters.AddWithValue("@txtSaleMali", VarPublic.SaleMali);
                        cmd.Parameters.AddWithValue("@txtCodeAnbar", Convert.ToInt32(IdAnbar));
                        object result = cmd.ExecuteScalar();
                        string idmax = null;
                        if (result.GetType() != typeof(System.DBNull))
                        {
                            idmax = (string)result;
                            System.Globalization.PersianCalendar persianCalendarYear = new System.Globalization.PersianCalendar();
                            int yearMax = Convert.ToInt32(VarPublic.Left(idmax, 4));
                            int monthMax = Convert.ToInt32(VarPublic.Mid(idmax, 5, 2));
                            int dayMax = Convert.ToInt32(VarPublic.Right(idmax, 2));
                            DateTime dateMax = new DateTime(yearMax, monthMax, dayMax, persianCalendarYear);

                            DateTime dateSanad = new DateTime(Convert.ToInt32(VarPublic.Left(txtDateSanad.Text, 4)), Convert.ToInt32(VarPublic.Mid(txtDateSanad.Text, 5, 2)), Convert.ToInt32(VarPublic.Right(txtDateSanad.Text, 2)), persianCalendarYear);
                            if (dateMax > dateSanad)
                            {
                                FrmMessage frmMsg1 = new FrmMessage();
                                frmMsg1.lblMessage.Text = "یک سند انبار با تاریخ بزرگتر برابر با  " + idmax + "  در سیستم وجود دارد، امکان ثبت با تاریخ کوچکتر وجود ندارد";
                                frmMsg1.picAlarm.Visible = true;
                                frmMsg1.btnOk.Visible = true;
                                frmMsg1.ShowDialog();
                                return;
                            }
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
                FrmMessage frmMsg1 = new FrmMessage();
                frmMsg1.lblMessage.Text = "اشکالی در یافتن آخرین تاریخ سند موجود در سیستم ایجاد شده است";
                frmMsg1.picAlarm.Visible = true;
                frmMsg1.btnOk.Visible = true;
                frmMsg1.ShowDialog();
                return;
            }
            finally
            {
                if (cn != null)
                    cn.Close();
                if (rdr != null)
                    rdr.Close();
            }
            if (flagEzafat)
            {
                try
                {
                    // The surplus document is numbered after the largest existing type-2 receipt
                    // number for this year and warehouse, starting at 1 when none exists.
                    cmdText1 = "Select Max(txtNumberSanad) As MaxtxtNumberSanad From Store_SanadResid Where txtSaleMali = @txtSaleMali And txtCodeAnbar = @txtCodeAnbar And NumberNameSanad = @NumberNameSanad";
                    using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                    {
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText1, cn))
                        {
                            cn.Open();
                            cmd.Parameters.AddWithValue("@txtSaleMali", VarPublic.SaleMali);
                            cmd.Parameters.AddWithValue("@txtCodeAnbar", Convert.ToInt32(IdAnbar));
                            cmd.Parameters.AddWithValue("@NumberNameSanad", 2);
                            object result = cmd.ExecuteScalar();
                            int idmax = 0;
                            if (result.GetType() != typeof(System.DBNull))
                            {
                                idmax = (int)result;
                            }
                            idmax = idmax + 1;
                            NumberSanad = idmax.ToString();
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    FrmMessage frmMsg1 = new FrmMessage();
                    frmMsg1.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                    frmMsg1.picAlarm.Visible = true;
                    frmMsg1.btnOk.Visible = true;
                    frmMsg1.ShowDialog();
                    return;
                }
                finally
                {
                    if (cn != null)
                        cn.Close();
                    if (rdr != null)
                        rdr.Close();
                }
                VarPublic.FlagErrAction = false;
                // The header uses the chosen date and the last argument 10; a set FlagErrAction
                // stops the method before any item is written.
                ClassSabtStore.SabtNewTitrResid(txtDateSanad.Text, Convert.ToInt32(NumberSanad), "ثبت قطعی", AnbarName, Convert.ToInt32(IdAnbar), 0, "", 0, "", "سند اضافات انبارگردانی", 0, 0, 0, 0, 0, "سند اضافات انبارگردانی", 10);

                if (VarPublic.FlagErrAction)
                    return;
                CntRadif = 0;
                TedadMojodi = 0;
                foreach (DataGridViewRow dgvRow in GridMojodi.Rows)
                {
                    // The surplus quantity is counted minus system, so system 10 and counted 13
                    // post 3 on the receipt. The value comes from the item's open FIFO lots, as in
                    // btnEnteghal_Click, while MablagVahed stays 0.
                    if (Convert.ToDouble(dgvRow.Cells["Tedad"].Value) < Convert.ToDouble(dgvRow.Cells["cmbType"].Value))
                    {
                        TedadMojodi = Convert.ToDouble(dgvRow.Cells["cmbType"].Value) - Convert.ToDouble(dgvRow.Cells["Tedad"].Value);
                        CntRadif++;
                        using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                        {
                            cn.Open();
                            cmdText = "Select * From Store_FIFO Where CodeKala = " + Convert.ToDouble(dgvRow.Cells["CodeKala"].Value).ToString() + " And  FlagEnd = 0";
                            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                            {
                                rdr = cmd.ExecuteReader();
                                Mablag = 0;
                                while (rdr.Read())
                                {
                                    Mablag = Mablag + ((Convert.ToDouble(rdr["TedadKharid"]) - Convert.ToDouble(rdr["TedadMasraf"])) * Convert.ToDouble(rdr["CurKharidVahed"]));
                                }
                            }
                        }
                        VarPublic.FlagErrAction = false;
                        ClassSabtStore.SabtNewItemResid(ClassSabtStore.IdSabtSanad, Convert.ToInt32(NumberSanad), CntRadif, Convert.ToDouble(dgvRow.Cells["CodeKala"].Value), dgvRow.Cells["txtDescKala"].Value.ToString(), dgvRow.Cells["cmbVahedAsli"].Value.ToString(), "", TedadMojodi, TedadMojodi, TedadMojodi, 0, MablagVahed, Mablag, 0, "ثبت قطعی", 1, Convert.ToInt32(IdAnbar));
                        // A failed item ends only this loop; the shortage block below still runs
                        // if flagKasr is set.
                        if (VarPublic.FlagErrAction)
                            break;
                    }
                }
            }
            if (flagKasr)
            {
                int CallViewFormAnbar;
                try
                {
                    // The shortage document takes the next ShomarehSanadMS of CodeSanadTypeMS 4
                    // for this year and warehouse, or 1 when none exists.
                    cmdText1 = "Select Max(ShomarehSanadMS) As MaxtxtNumberSanad From Store_SanadMasraf Where SaleMaliMS = @txtSaleMali And CodeAnbarMS = @txtCodeAnbar And CodeSanadTypeMS = @NumberNameSanad";
                    using (cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                    {
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText1, cn))
                        {
                            cn.Open();
                            cmd.Parameters.AddWithValue("@txtSaleMali", VarPublic.SaleMali);
                            cmd.Parameters.AddWithValue("@txtCodeAnbar", Convert.ToInt32(IdAnbar));
                            cmd.Parameters.AddWithValue("@NumberNameSanad", 4);
                            object result = cmd.ExecuteScalar();
                            int idmax = 0;
                            if (result.GetType() != typeof(System.DBNull))
                            {
                                idmax = (int)result;
                            }
                            idmax = idmax + 1;
                            NumberSanad = idmax.ToString();
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    FrmMessage frmMsg1 = new FrmMessage();
                    frmMsg1.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                    frmMsg1.picAlarm.Visible = true;
                    frmMsg1.btnOk.Visible = true;
                    frmMsg1.ShowDialog();
                    return;
                }
                finally
                {
                    if (cn != null)
                        cn.Close();
                    if (rdr != null)
                        rdr.Close();
                }
                VarPublic.FlagErrAction = false;
                // VarPublic.CallFormAnbar is set to 11 only for the duration of the header call
                // and then restored to its saved value.
                CallViewFormAnbar = VarPublic.CallFormAnbar;
                VarPublic.CallFormAnbar = 11;
                ClassSabtStore.SabtNewTitrMasraf(txtDateSanad.Text, Convert.ToInt32(NumberSanad), "ثبت قطعی", AnbarName, Convert.ToInt32(IdAnbar), 0, "", "سند کسورات انبارگردانی", 0, "سند کسورات انبارگردانی", 11, 0, "",true,false);
                VarPublic.CallFormAnbar = CallViewFormAnbar;
                if (VarPublic.FlagErrAction)
                    return;
                CntRadif = 0;
                TedadMojodi = 0;
                foreach (DataGridViewRow dgvRow in GridMojodi.Rows)
                {
                    if (Convert.ToDouble(dgvRow.Cells["Tedad"].Value) > Convert.ToDouble(dgvRow.Cells["cmbType"].Value))
                    {
                        // The shortage quantity is system minus counted, so system 10 and counted
                        // 7 post 3 on the issue document. CntRadif restarts at 0 here, so issue
                        // items are numbered from 1 regardless of the receipt items.
                        TedadMojodi = Convert.ToDouble(dgvRow.Cells["Tedad"].Value) - Convert.ToDouble(dgvRow.Cells["cmbType"].Value);
                        CntRadif++;
                        VarPublic.FlagErrAction = false;
                        ClassSabtStore.SabtNewItemMasraf(ClassSabtStore.IdSabtSanad, Convert.ToInt32(NumberSanad), CntRadif, Convert.ToDouble(dgvRow.Cells["CodeKala"].Value), dgvRow.Cells["txtDescKala"].Value.ToString(), dgvRow.Cells["cmbVahedAsli"].Value.ToString(), "", TedadMojodi, TedadMojodi, TedadMojodi, "ثبت قطعی", 11, Convert.ToInt32(IdAnbar), "0", "", DatePersianToday.DateSabtData(), "سند کسورات انبارگردانی", 0, "",false);
                        if (VarPublic.FlagErrAction)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens StoreFrmKardeks for the current row's CodeKala in a separate, non-modal window; a
        /// double-click on an empty grid is ignored.
        /// </summary>
        private void GridMojodi_DoubleClick(object sender, EventArgs e)
        {
            if (GridMojodi.RowCount > 0)
            {
                StoreFrmKardeks frm = new StoreFrmKardeks(GridMojodi.CurrentRow.Cells["CodeKala"].Value.ToString());
                frm.Show();
            }
        }
    }
}
