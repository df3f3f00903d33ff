/*
 * The goods list on the right is rebuilt by DataForm from four filters: status, category, code and
 * the barcode or description text. DataForm runs at Load, on Enter in any search box and when the
 * status or category selection changes. A click on a goods row runs two queries on one connection,
 * receipts and issues for VarPublic.SaleMali, and merges them into one table. It then derives the
 * type text and running balance row by row in grid order. That click also stores the item code and
 * description in two fields. The print button reads those fields and copies the displayed rows
 * into a Stimulsoft report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DotNetBarX = DevComponents.DotNetBar;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Stimulsoft.Report;

namespace BrameZa
{
    /// <summary>
    /// Stock card form. The left grid lists goods, and clicking one builds its dated receipt and
    /// issue history with a running balance on the right.
    /// </summary>
    public class StoreFrmKardeks : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridKardeks;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchDesc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchBarcod;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCode;
        private System.Windows.Forms.ComboBox TypeKala;
        private System.Windows.Forms.ComboBox cmbAnbarName;
        private System.Windows.Forms.ComboBox cmbView;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnPrintK;
        private Atf.UI.DateTimeSelector txtDateRep;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by GridView_Click and read only by btnPrintK_Click, so the report header names the
        /// last clicked item. It stays empty until a goods row has been clicked.
        /// </summary>
        private string kardeksCodeKala = "";
        private string kardeksDescKala = "";

        /// <summary>
        /// A non-empty code makes the first load at form Load show only that item.
        /// </summary>
        public StoreFrmKardeks(string strSearchCode)
        {
            // Must run first, because txtSearchCode is created there.
            InitializeComponent();
            // Setting the text queries nothing by itself, because the search boxes react only to
            // KeyDown. The filter takes effect when Load calls DataForm.
            txtSearchCode.Text = strSearchCode;
        }

        #region Data
        /// <summary>
        /// Reloads the goods list from the current filters, then refills the category and warehouse
        /// lists.
        /// </summary>
        private void DataForm()
        {
            // The connection is opened and closed by hand rather than in a using block. It is
            // closed on the SqlException path and again after the grid is bound.
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = VarPublic.StrConnection;
            conn.Open();
            SqlCommand dbcommand = new SqlCommand();
            string CommandText = "";
            string WHr = "";

            // An empty or unmatched status selection falls back to both chkRaked values.
            if (cmbView.Text == "همه")
                WHr = " Where (chkRaked = 1 OR chkRaked = 0)";
            else if (cmbView.Text == "راکد")
                WHr = " Where chkRaked = 1 ";
            else if (cmbView.Text == "فعال")
                WHr = " Where chkRaked = 0 ";
            else
                WHr = " Where (chkRaked = 1 OR chkRaked = 0)";

            // WHr always begins with " Where", so every later filter can be appended with " And".
            WHr += " And cmbType = N'کالا'";

            // The category filter applies unless the text is empty or the "all" entry that is
            // added first when the list is rebuilt below.
            if (TypeKala.Text != "")
                if (TypeKala.Text != "همه")
                    WHr = WHr + " And cmbNoe = @cmbNoe";

            // The code must match exactly. The barcode and description filters wrap their
            // parameter in % for a contains match, so "ab" matches any value containing ab.
            if (txtSearchCode.Text != "")
                WHr = WHr + " And CodeKala = @CodeKala";

            if (txtSearchBarcod.Text != "")
                WHr = WHr + " And txtBarCode Like '%' + @txtBarCode + '%'";

            if (txtSearchDesc.Text != "")
                WHr = WHr + " And txtDescKala Like N'%' + @txtDescKala + N'%'";

            CommandText = "select * from Store_tbl_Kala " + WHr + " Order By CodeKala";

            // The search text reaches SQL only through parameters, not by concatenation into
            // CommandText.
            dbcommand = new SqlCommand(CommandText, conn);
            // All four parameters are always added. Those not referenced by WHr are unused by the
            // query.
            dbcommand.Parameters.AddWithValue("@cmbNoe", TypeKala.Text);
            dbcommand.Parameters.AddWithValue("@CodeKala", txtSearchCode.Text);
            dbcommand.Parameters.AddWithValue("@txtBarCode", txtSearchBarcod.Text);
            dbcommand.Parameters.AddWithValue("@txtDescKala", txtSearchDesc.Text);
            SqlDataAdapter adapter = new SqlDataAdapter();
            System.Data.DataTable table = new System.Data.DataTable();
            adapter.SelectCommand = dbcommand;
            try
            {
                // Fill uses the already open connection and leaves it open, which is why
                // conn.Close appears on both exits.
                adapter.Fill(table);
            }
            catch (SqlException ex)
            {
                // On a query error the previous grid contents and lists are left untouched, and
                // the method returns before rebuilding the combo boxes.
                conn.Close();
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            BindingSource BindSrc = new BindingSource();
            BindSrc.DataSource = table;
            // A new BindingSource replaces the old one on every reload, so the grid's columns are
            // regenerated each time. The visibility loop below therefore has to run again.
            GridView.DataSource = BindSrc;

            // Only columns 2 and 3 are shown. With select *, this depends on the column order of
            // Store_tbl_Kala.
            int ColNo = GridView.ColumnCount;
            for (int i = 0; i < ColNo; i++)
            {
                if (i != 2 && i != 3)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns[2].HeaderText = "کد";
            GridView.Columns[3].HeaderText = "شرح/نام";
            GridView.Columns[2].Width = 100;
            GridView.Columns[3].Width = 280;
            // The DataTable holds the rows in memory, so the grid does not need the connection
            // after Fill.
            conn.Close();

            using (SqlConnection dublicateConnection = new SqlConnection(VarPublic.StrConnection))
            {
                // The rows of tbl_Item whose ItemFound is 10, ordered by DescItem, become the
                // category entries after the leading "all" item.
                SqlCommand dublicateCommand = new SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 10 Order By DescItem", dublicateConnection);
                dublicateConnection.Open();
                SqlDataReader dublicateDataReader = dublicateCommand.ExecuteReader();

                // TypeKala.Text was already read into the query above, so the list can be rebuilt
                // after the goods query runs.
                string selectedType = TypeKala.Text;
                TypeKala.Items.Clear();
                TypeKala.Items.Add("همه");
                while (dublicateDataReader.Read())
                {
                    TypeKala.Items.Add(dublicateDataReader["DescItem"].ToString());
                }
                // The handler is detached while the old selection is restored. Otherwise setting
                // SelectedIndex would call DataForm again, which would rebuild this list and fire
                // once more. IndexOf returns -1 when the old text is empty or no longer listed,
                // which leaves nothing selected.
                TypeKala.SelectedIndexChanged -= TypeKala_SelectedIndexChanged;
                TypeKala.SelectedIndex = TypeKala.Items.IndexOf(selectedType);
                TypeKala.SelectedIndexChanged += TypeKala_SelectedIndexChanged;
                dublicateDataReader.Close();
                dublicateConnection.Close();
            }

            using (SqlConnection d2Connection = new SqlConnection(VarPublic.StrConnection))
            {
                SqlCommand d2Command = new SqlCommand("select * from Store_AnbarName Order By AnbarName", d2Connection);
                d2Connection.Open();
                SqlDataReader d2DataReader = d2Command.ExecuteReader();

                // Clearing the items of this drop-down list also clears its selection. After any
                // reload the warehouse box is empty until the user picks again, and the report
                // then gets an empty AnbarName.
                cmbAnbarName.Items.Clear();
                while (d2DataReader.Read())
                {
                    cmbAnbarName.Items.Add(d2DataReader["AnbarName"].ToString());
                }
                d2DataReader.Close();
                d2Connection.Close();
            }
        }
        #endregion

        private void StoreFrmKardeks_Load(object sender, EventArgs e)
        {
            // The goods list and combo lists are filled before the report date gets its default
            // from DatePersianToday.DateSabtData.
            DataForm();
            txtDateRep.Text = DatePersianToday.DateSabtData();
        }

        private void GridView_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the filters return no goods, so a click on an empty grid
            // does nothing.
            if (GridView.CurrentRow == null)
                return;

            // These are declared outside try so that finally can close the connection.
            SqlConnection conn = null;
            SqlDataReader dr1 = null;
            SqlDataReader dr2 = null;
            System.Data.DataTable dt1 = null;
            System.Data.DataTable dt2 = null;
            string dbSQL = null;
            try
            {
                // Both queries share this connection one after the other. DataTable.Load reads
                // each reader to the end and closes it, so the second command can run.
                conn = new SqlConnection(VarPublic.StrConnection);
                conn.Open();

                #region SanadResid

                // Receipts for the selected item in the current fiscal year only. The incoming
                // quantity is the main quantity plus TedadEshantion.
                dbSQL = "SELECT Store_SanadResid.txtDateSanad, Store_SanadResid.txtNumberSanad, Store_SanadResid.txtNameF, "
                    + " Store_SanadResid.cmbAnbar, Store_SanadResidSub.NumberNameSanad, Store_SanadResidSub.TedadAsli + Store_SanadResidSub.TedadEshantion As TedadAsli, "
                    + " Store_SanadResid.IdResidStore "
                    + "FROM Store_SanadResid INNER JOIN "
                    + " Store_SanadResidSub ON Store_SanadResid.IdResidStore = Store_SanadResidSub.R_Id_Resid INNER JOIN "
                    + " Store_tbl_Kala ON Store_SanadResidSub.CodeKala = Store_tbl_Kala.CodeKala "
                    + " WHERE (Store_SanadResidSub.CodeKala = " + Convert.ToDouble(GridView.CurrentRow.Cells["CodeKala"].Value).ToString() + " ) AND "
                    + " (Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali.ToString() + " )";

                using (SqlCommand dr1Command = new SqlCommand(dbSQL, conn))
                {
                    dr1 = dr1Command.ExecuteReader();
                    dt1 = new System.Data.DataTable();
                    dt1.Load(dr1);
                }
                #endregion

                #region SanadMasraf
                // The aliases give issue rows the same column names as receipt rows, so Merge puts
                // them in shared columns. TeadadMS is left unaliased so issue quantities stay in
                // their own column.
                dbSQL = "SELECT Store_SanadMasraf.DateTeadadMS AS txtDateSanad, Store_SanadMasraf.ShomarehSanadMS AS txtNumberSanad, "
                        + " Store_SanadMasraf.FroshandehMS AS txtNameF, Store_SanadMasraf.AnbarTahvilMS AS cmbAnbar, "
                        + " Store_SanadMasrafSub.CodeSanadTypeSubMS As NumberNameSanad, Store_SanadMasrafSub.TeadadMS, "
                        + " Store_SanadMasraf.idSanadMS AS IdResidStore "
                        + " FROM Store_SanadMasraf INNER JOIN "
                        + " Store_SanadMasrafSub ON Store_SanadMasraf.R_is_oldMS = Store_SanadMasrafSub.R_is_oldMS AND "
                        + " Store_SanadMasraf.idSanadMS = Store_SanadMasrafSub.R_idSanadMS INNER JOIN "
                        + " Store_tbl_Kala ON Store_SanadMasrafSub.CodeKalaMS = Store_tbl_Kala.CodeKala "
                        + " WHERE (Store_SanadMasrafSub.SaleMaliSubMasraf = " + VarPublic.SaleMali.ToString() + " ) AND "
                        + " (Store_SanadMasrafSub.CodeKalaMS = " + Convert.ToDouble(GridView.CurrentRow.Cells["CodeKala"].Value).ToString() + ")";

                // The issue rows are filtered by the fiscal year on the sub-row
                // (SaleMaliSubMasraf), whereas receipts use the header's txtSaleMali.
                using (SqlCommand dr2Command = new SqlCommand(dbSQL, conn))
                {
                    dr2 = dr2Command.ExecuteReader();
                    dt2 = new System.Data.DataTable();
                    dt2.Load(dr2);
                }
                #endregion
                // Merge adds the issue-only column TeadadMS to dt1, so receipt rows carry a null
                // TeadadMS and issue rows a null TedadAsli. The loop below relies on those nulls
                // to tell the two kinds apart.
                dt1.Merge(dt2, true);
                // The grid binds through dt1's DefaultView, so rows are shown and iterated in date
                // then document-number order. The running balance depends on that order.
                dt1.DefaultView.Sort = "txtDateSanad, txtNumberSanad";
                dt1.DefaultView.ToTable();
                // Clearing the DataSource and all columns drops the three unbound columns from the
                // previous click, so the Columns.Add calls below add each one only once.
                GridKardeks.DataSource = null;
                GridKardeks.Columns.Clear();
                GridKardeks.Refresh();
                BindingSource BindSrc = new BindingSource();
                BindSrc.DataSource = dt1;
                GridKardeks.DataSource = BindSrc;
                // Both values are read from the goods row that was clicked, using the CodeKala and
                // txtDescKala columns of the select * result.
                kardeksCodeKala = GridView.CurrentRow.Cells["CodeKala"].Value.ToString();
                kardeksDescKala = GridView.CurrentRow.Cells["txtDescKala"].Value.ToString();
                
                // These names exist because the issue query aliases its columns to the receipt
                // names. TeadadMS exists only because Merge added it.
                GridKardeks.Columns["txtDateSanad"].HeaderText = "تاریخ";
                GridKardeks.Columns["txtNumberSanad"].HeaderText = "ش سند";
                GridKardeks.Columns["txtNameF"].HeaderText = "عامل";
                GridKardeks.Columns["cmbAnbar"].HeaderText = "انبار";
                GridKardeks.Columns["NumberNameSanad"].HeaderText = "نوع سند";
                GridKardeks.Columns["TedadAsli"].HeaderText = "وارده";
                GridKardeks.Columns["TeadadMS"].HeaderText = "صادره";

                // Unbound columns are added after binding. Their values are filled row by row in
                // the loop below.
                GridKardeks.Columns.Add("NoeSanad", "نوع سند");
                // Mandeh is filled only by the loop, so a later sort or reload of GridKardeks does
                // not recompute it.
                GridKardeks.Columns.Add("Mandeh", "مانده");
                GridKardeks.Columns.Add("TedadVaredeh", "وارده");

                // TedadVaredeh is sized in place of the hidden TedadAsli, because it is the column
                // that shows incoming quantities.
                GridKardeks.Columns["txtDateSanad"].Width = 100;
                GridKardeks.Columns["txtNumberSanad"].Width = 80;
                GridKardeks.Columns["txtNameF"].Width = 190;
                GridKardeks.Columns["cmbAnbar"].Width = 150;
                GridKardeks.Columns["TedadVaredeh"].Width = 100;
                GridKardeks.Columns["TeadadMS"].Width = 100;
                GridKardeks.Columns["NoeSanad"].Width = 140;
                GridKardeks.Columns["Mandeh"].Width = 100;

                // Only these seven columns get an explicit position. The hidden columns keep
                // whatever index binding gave them.
                GridKardeks.Columns["txtDateSanad"].DisplayIndex = 1;
                GridKardeks.Columns["txtNumberSanad"].DisplayIndex = 2;
                GridKardeks.Columns["txtNameF"].DisplayIndex = 3;
                GridKardeks.Columns["NoeSanad"].DisplayIndex = 4;
                GridKardeks.Columns["TedadVaredeh"].DisplayIndex = 5;
                GridKardeks.Columns["TeadadMS"].DisplayIndex = 6;
                GridKardeks.Columns["Mandeh"].DisplayIndex = 7;

                // TedadAsli and NumberNameSanad are hidden but still read by the loop.
                GridKardeks.Columns["TedadAsli"].Visible = false;
                // cmbAnbar and IdResidStore are hidden here and never read by the loop.
                GridKardeks.Columns["cmbAnbar"].Visible = false;
                GridKardeks.Columns["NumberNameSanad"].Visible = false;
                GridKardeks.Columns["IdResidStore"].Visible = false;

                // Both flags are reset at the start of every row, so a type 3 or 5 row affects
                // only its own quantities.
                bool chkEbtedayDoreh = false;
                bool chkAgarGiri = false;
                double mandehTedad = 0;

                // Running balance in grid order. Types 1 and 2 add the receipt quantity, 3
                // subtracts it, 4 subtracts the issue quantity and 5 adds it back. For example,
                // 1:10, 2:5, 4:3, 5:1, 3:2 gives balances 10, 15, 12, 13, 11.
                foreach (System.Windows.Forms.DataGridViewRow gr in GridKardeks.Rows)
                {
                    // For issue rows TedadAsli is null after the merge, so TedadVaredeh is null
                    // unless type 5 overwrites it below.
                    gr.Cells["TedadVaredeh"].Value = gr.Cells["TedadAsli"].Value;
                    chkEbtedayDoreh = false;
                    chkAgarGiri = false;

                    // A null NumberNameSanad gives an empty string here. Any value other than 1 to
                    // 5 shows one message box per row and leaves NoeSanad blank, but its
                    // quantities are still applied by the blocks below.
                    if (gr.Cells["NumberNameSanad"].Value.ToString() == "1")
                        gr.Cells["NoeSanad"].Value = "ابتدای دوره";
                    else if (gr.Cells["NumberNameSanad"].Value.ToString() == "2")
                        gr.Cells["NoeSanad"].Value = "خرید-رسید";
                    else if (gr.Cells["NumberNameSanad"].Value.ToString() == "3")
                    {
                        chkAgarGiri = true;
                        gr.Cells["NoeSanad"].Value = "برگشت به خرید";
                    }
                    else if (gr.Cells["NumberNameSanad"].Value.ToString() == "4")
                        gr.Cells["NoeSanad"].Value = "حواله-مصرف";
                    else if (gr.Cells["NumberNameSanad"].Value.ToString() == "5")
                    {
                        // Example: with balance 10, a type 5 row with TeadadMS 2 shows 2 as
                        // incoming and 0 as outgoing, and the balance becomes 12.
                        chkEbtedayDoreh = true;
                        // A return-to-stock arrives as an issue row, so its quantity is shown in
                        // the incoming column instead.
                        gr.Cells["TedadVaredeh"].Value = gr.Cells["TeadadMS"].Value;
                        gr.Cells["NoeSanad"].Value = "برگشت از مصرف";
                    }
                    else
                        MessageBox.Show(gr.Cells["NumberNameSanad"].Value.ToString());

                    // Convert.ToString returns an empty string for DBNull, so this block runs only
                    // for rows that have a receipt quantity.
                    if (Convert.ToString(gr.Cells["TedadAsli"].Value) != string.Empty)
                    {
                        // A type 3 row subtracts its receipt quantity. For example, a TedadAsli of
                        // 2 on a balance of 13 leaves 11.
                        if (chkAgarGiri)
                        {
                            gr.Cells["TedadAsli"].ReadOnly = false;
                            mandehTedad -= Convert.ToDouble(gr.Cells["TedadAsli"].Value);
                        }
                        else
                            mandehTedad += Convert.ToDouble(gr.Cells["TedadAsli"].Value);
                    }

                    // Receipt rows carry DBNull here after the merge, so only issue rows enter
                    // this block.
                    if (Convert.ToString(gr.Cells["TeadadMS"].Value) != string.Empty)
                    {
                        if (chkEbtedayDoreh)
                        {
                            // The type 5 quantity is added before the cell is overwritten, so the
                            // balance uses the real quantity while the grid shows zero.
                            mandehTedad += Convert.ToDouble(gr.Cells["TeadadMS"].Value);
                            // This is set to zero only after the quantity has been added to the
                            // balance, so the row shows nothing outgoing.
                            gr.Cells["TeadadMS"].Value = "0";
                        }
                        else
                            mandehTedad -= Convert.ToDouble(gr.Cells["TeadadMS"].Value);

                         // Rounds to 3 decimals, with ties going to the even digit.
                         gr.Cells["TeadadMS"].Value = Math.Round(Convert.ToDouble(gr.Cells["TeadadMS"].Value),3, MidpointRounding.ToEven);
                    }
                    // Only the displayed value is rounded. mandehTedad keeps full precision across
                    // rows.
                    gr.Cells["Mandeh"].Value = Math.Round(mandehTedad,3, MidpointRounding.ToEven);
                }
              }
            catch (SqlException ex)
            {
                // Only SqlException is caught here. The finally block closes the connection on
                // every path.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                // conn is null only if the constructor threw. Otherwise it is closed on both the
                // normal and the error path.
                if (conn != null)
                    conn.Close();
            }
        }

        private void btnPrintK_Click(object sender, System.EventArgs e)
        {
           // Builds the report rows from the grid as displayed, including the computed type and
           // balance, in the same order.
           if (GridKardeks.RowCount > 0)
                {
                        // Columns added by name only are of type string, so every grid value is
                        // stored in the report table as text.
                        System.Data.DataTable dt = new System.Data.DataTable();
                        dt.Columns.Add("txtDateSanad");
                        dt.Columns.Add("txtNumberSanad");
                        dt.Columns.Add("txtNameF");
                        dt.Columns.Add("NoeSanad");
                        // The report's TedadAsli column receives TedadVaredeh, so returns from use
                        // appear as incoming there too. TeadadMS carries the already zeroed and
                        // rounded display value.
                        dt.Columns.Add("TedadAsli");
                        dt.Columns.Add("TeadadMS");
                        dt.Columns.Add("Mandeh");

                        // Rows are read in the grid's current order. Normally that is the date and
                        // number sort from GridView_Click, but any later sort by the user carries
                        // over as well.
                        foreach (System.Windows.Forms.DataGridViewRow row in GridKardeks.Rows)
                        {
                        dt.Rows.Add(row.Cells["txtDateSanad"].Value, row.Cells["txtNumberSanad"].Value, row.Cells["txtNameF"].Value, row.Cells["NoeSanad"].Value, row.Cells["TedadVaredeh"].Value, row.Cells["TeadadMS"].Value, row.Cells["Mandeh"].Value);
                        }

                    //Report
                    StiReport Report;
                    // A new report is built on each click, so nothing from an earlier print
                    // carries over.
                    Report = new StiReport();
                    // The report template is loaded relative to the application's startup folder.
                    Report.Load(Application.StartupPath + @"\Report\Store\StoreKardeks.mrt");
                    // The name passed to RegData has to match the data source name used inside the
                    // template.
                    Report.RegData("DataSource1", dt);

                    // The item header comes from the item whose card was last loaded.
                    Report.Dictionary.Variables["CodeKala"].Value = kardeksCodeKala;
                    Report.Dictionary.Variables["DeskKala"].Value = kardeksDescKala;
                    // The warehouse name goes to the report only as a header variable. The rows
                    // are not filtered by it.
                    Report.Dictionary.Variables["AnbarName"].Value = cmbAnbarName.Text;
                    // The company name and the date box text are sent as they are, without checks.
                    // An empty date box prints an empty date.
                    Report.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                    Report.Dictionary.Variables["DateRep"].Value = txtDateRep.Text;
                    // Show opens the report preview rather than sending it straight to a printer.
                    Report.Show();
                }
            else
            {
                // This message appears when no item has been clicked yet, or when the selected
                // item has no documents in the fiscal year.
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
        }

        private void txtSearchBarcod_KeyDown(object sender, KeyEventArgs e)
        {
            // InitializeComponent wires all three search boxes to this handler, so Enter in any of
            // them reloads with every filter applied at once.
            if (e.KeyCode == Keys.Return)
                DataForm();
        }

        private void TypeKala_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The empty-text guard skips a reload when the selection is cleared, for example by
            // Delete in TypeKala_KeyDown.
            if (TypeKala.Text != "")
                DataForm();
        }

        private void cmbView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An empty text, after Delete clears the selection, skips the reload. The next reload
            // then treats the empty status as showing both chkRaked values.
            if (cmbView.Text != "")
                DataForm();
        }

        private void cmbAnbarName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbAnbarName.Text != "")
                DataForm();
        }

        private void TypeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Setting -1 raises SelectedIndexChanged with empty text, which the handler
                // ignores. The category filter stays in effect until the next reload reads the
                // now-empty text.
                TypeKala.SelectedIndex = -1;
            }
        }

        private void cmbView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Clearing the status has the same effect. The list stays as it is until another
                // reload runs.
                cmbView.SelectedIndex = -1;
            }
        }

        private void cmbAnbarName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Clearing the warehouse only empties the header value later sent to the report.
                cmbAnbarName.SelectedIndex = -1;
            }
        }

        private void GridKardeks_DoubleClick(object sender, EventArgs e)
        {
            if (GridKardeks.RowCount > 0)
            {
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components disposes the container-owned parts. The child controls are disposed by
            // base.Dispose through the form's Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the events: GridView Click, KeyDown of all
        /// three search boxes to one handler, SelectedIndexChanged and KeyDown for TypeKala and
        /// cmbView, KeyDown only for cmbAnbarName, the print button's Click, GridKardeks
        /// DoubleClick and the form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbView = new System.Windows.Forms.ComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtSearchDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchBarcod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TypeKala = new System.Windows.Forms.ComboBox();
            this.cmbAnbarName = new System.Windows.Forms.ComboBox();
            this.GridKardeks = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDateRep = new Atf.UI.DateTimeSelector();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnPrintK = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridKardeks)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(543, 112);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(425, 378);
            this.GridView.TabIndex = 0;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbView);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtSearchDesc);
            this.groupPanel1.Controls.Add(this.txtSearchBarcod);
            this.groupPanel1.Controls.Add(this.txtSearchCode);
            this.groupPanel1.Controls.Add(this.TypeKala);
            this.groupPanel1.Controls.Add(this.cmbAnbarName);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(543, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(425, 103);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // cmbView
            // 
            this.cmbView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbView.FormattingEnabled = true;
            this.cmbView.Items.AddRange(new object[] {
            "همه",
            "راکد",
            "فعال"});
            this.cmbView.Location = new System.Drawing.Point(64, 31);
            this.cmbView.MaxLength = 50;
            this.cmbView.Name = "cmbView";
            this.cmbView.Size = new System.Drawing.Size(89, 28);
            this.cmbView.TabIndex = 20;
            this.cmbView.SelectedIndexChanged += new System.EventHandler(this.cmbView_SelectedIndexChanged);
            this.cmbView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbView_KeyDown);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(336, 62);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 19;
            this.labelX4.Text = "انبار";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(336, 62);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "labelX1";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(336, 34);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 19;
            this.labelX1.Text = "دسته بندی";
            // 
            // txtSearchDesc
            // 
            this.txtSearchDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchDesc.Border.Class = "TextBoxBorder";
            this.txtSearchDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchDesc.Location = new System.Drawing.Point(64, 1);
            this.txtSearchDesc.MaxLength = 50;
            this.txtSearchDesc.Name = "txtSearchDesc";
            this.txtSearchDesc.Size = new System.Drawing.Size(156, 27);
            this.txtSearchDesc.TabIndex = 14;
            this.txtSearchDesc.WatermarkText = "فیلتر براساس شرح";
            this.txtSearchDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchBarcod_KeyDown);
            // 
            // txtSearchBarcod
            // 
            this.txtSearchBarcod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchBarcod.Border.Class = "TextBoxBorder";
            this.txtSearchBarcod.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchBarcod.Location = new System.Drawing.Point(226, 1);
            this.txtSearchBarcod.MaxLength = 50;
            this.txtSearchBarcod.Name = "txtSearchBarcod";
            this.txtSearchBarcod.Size = new System.Drawing.Size(103, 27);
            this.txtSearchBarcod.TabIndex = 15;
            this.txtSearchBarcod.WatermarkText = "فیلتر بارکد";
            this.txtSearchBarcod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchBarcod_KeyDown);
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.Location = new System.Drawing.Point(335, 0);
            this.txtSearchCode.MaxLength = 50;
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.Size = new System.Drawing.Size(81, 27);
            this.txtSearchCode.TabIndex = 16;
            this.txtSearchCode.WatermarkText = "فیلتر کد";
            this.txtSearchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchBarcod_KeyDown);
            // 
            // TypeKala
            // 
            this.TypeKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TypeKala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeKala.FormattingEnabled = true;
            this.TypeKala.Location = new System.Drawing.Point(160, 31);
            this.TypeKala.Name = "TypeKala";
            this.TypeKala.Size = new System.Drawing.Size(169, 28);
            this.TypeKala.TabIndex = 17;
            this.TypeKala.SelectedIndexChanged += new System.EventHandler(this.TypeKala_SelectedIndexChanged);
            this.TypeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TypeKala_KeyDown);
            // 
            // cmbAnbarName
            // 
            this.cmbAnbarName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbAnbarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbarName.FormattingEnabled = true;
            this.cmbAnbarName.Location = new System.Drawing.Point(64, 62);
            this.cmbAnbarName.MaxLength = 50;
            this.cmbAnbarName.Name = "cmbAnbarName";
            this.cmbAnbarName.Size = new System.Drawing.Size(265, 28);
            this.cmbAnbarName.TabIndex = 18;
            this.cmbAnbarName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAnbarName_KeyDown);
            // 
            // GridKardeks
            // 
            this.GridKardeks.AllowUserToAddRows = false;
            this.GridKardeks.AllowUserToDeleteRows = false;
            this.GridKardeks.AllowUserToOrderColumns = true;
            this.GridKardeks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridKardeks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridKardeks.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridKardeks.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridKardeks.Location = new System.Drawing.Point(4, 3);
            this.GridKardeks.Name = "GridKardeks";
            this.GridKardeks.ReadOnly = true;
            this.GridKardeks.RowHeadersWidth = 25;
            this.GridKardeks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridKardeks.Size = new System.Drawing.Size(533, 431);
            this.GridKardeks.TabIndex = 0;
            this.GridKardeks.DoubleClick += new System.EventHandler(this.GridKardeks_DoubleClick);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtDateRep);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.btnPrintK);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(4, 440);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(533, 50);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 2;
            // 
            // txtDateRep
            // 
            this.txtDateRep.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDateRep.Location = new System.Drawing.Point(327, 10);
            this.txtDateRep.Name = "txtDateRep";
            this.txtDateRep.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateRep.Size = new System.Drawing.Size(115, 28);
            this.txtDateRep.TabIndex = 19;
            this.txtDateRep.UsePersianFormat = true;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(448, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "تاریخ گزارش";
            // 
            // btnPrintK
            // 
            this.btnPrintK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintK.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrintK.Image = global::BrameZa.Properties.Resources.printer_icon;
            this.btnPrintK.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnPrintK.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPrintK.Location = new System.Drawing.Point(4, 1);
            this.btnPrintK.Name = "btnPrintK";
            this.btnPrintK.Size = new System.Drawing.Size(122, 42);
            this.btnPrintK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintK.TabIndex = 13;
            this.btnPrintK.Text = "چاپ کاردکس";
            this.btnPrintK.Tooltip = "چاپ قبض هزینه";
            this.btnPrintK.Click += new System.EventHandler(this.btnPrintK_Click);
            // 
            // StoreFrmKardeks
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(971, 493);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.GridKardeks);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "StoreFrmKardeks";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم کاردکس تعدادی کالا";
            this.Load += new System.EventHandler(this.StoreFrmKardeks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridKardeks)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
