/*
 * Builds two rial-value stock movement reports from receipt and issue document tables in SQL
 * Server, shows the result in a grid with totals in labels, and sends it to report templates for
 * printing. Filters come from the form's controls: the date range, the fiscal year in
 * VarPublic.SaleMali, an item code, a customer code and a warehouse. The code boxes are filled
 * either by typing and leaving the box, which runs a name lookup, or through an FrmView dialog
 * that hands back its choice in static VarPublic fields. btnRefresh picks one builder by the
 * cmbNameRep index, and that builder replaces the grid's data source and columns. Printing then
 * copies grid cells and label text into a fresh DataTable for the matching .mrt template, so it
 * only has data after a refresh in the same mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Stimulsoft.Report;
using System.Diagnostics;

namespace BrameZa
{
    /// <summary>
    /// Stock-value report with two modes chosen in cmbNameRep. The first lists receipt and issue
    /// documents; the second lists per-item in, out and remaining totals.
    /// </summary>
    public class FrmRepKala : Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnYear;
        private DevComponents.DotNetBar.ButtonX btnMonth;
        private DevComponents.DotNetBar.ButtonX btnToDay;
        private Atf.UI.DateTimeSelector txtDateFactorTa;
        private Atf.UI.DateTimeSelector txtDateFactorAz;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBargashtMasraf;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHavleh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBargashtKharid;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkResid;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEbteda;
        private System.Windows.Forms.ComboBox cmbNoe;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameKh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKh;
        private DevComponents.DotNetBar.ButtonX btnAmel;
        private DevComponents.DotNetBar.ButtonX btnKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKala;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.ButtonX btnRepDesing;
        private DevComponents.DotNetBar.LabelX lblSum01;
        private DevComponents.DotNetBar.LabelX lbl01;
        private DevComponents.DotNetBar.LabelX lblSum05;
        private DevComponents.DotNetBar.LabelX lbl05;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private Atf.UI.DateTimeSelector cmbDateChap;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// The two entries fixed in the designer decide which report Refresh, Print and the design
        /// button use: index 0 is the per-document report and index 1 is the per-item report.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbNameRep;
        private DevComponents.DotNetBar.LabelX lblSum03;
        private DevComponents.DotNetBar.LabelX lblSum02;
        private DevComponents.DotNetBar.LabelX lbl03;
        private DevComponents.DotNetBar.LabelX lbl02;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// The entries are Item objects built in Load, not strings, so SelectedItem can be cast
        /// back to Item to read the warehouse Id.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAnbarName;
        private System.ComponentModel.IContainer components = null;

        string fmt = "#,#";       
        public FrmRepKala()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Talks to FrmView only through VarPublic. StrSelect01 is cleared before the dialog and
        /// read after it, and CallForView is set only while the dialog is open. An empty result
        /// leaves the code box empty and skips the lookup.
        /// </summary>
        private void btnAmel_Click(object sender, EventArgs e)
        {
            // The old name is cleared first, so if the dialog returns nothing, neither the code
            // box nor the name box shows a stale value.
            txtNameKh.Text = "";
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView FrmView = new FrmView();
            FrmView.ShowDialog();
            VarPublic.CallForView = 0;
            // The picked code overwrites anything typed, and an empty result empties the code box.
            txtCodeKh.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "")
                txtCodeKh_Leave(sender, e);
        }

        /// <summary>
        /// Fills the customer name from tbl_Moshtarek for the typed code. The name is blanked
        /// first, so a failed lookup or an empty code leaves it empty, while the code itself is
        /// kept.
        /// </summary>
        private void txtCodeKh_Leave(object sender, EventArgs e)
        {
            txtNameKh.Text = "";
            if (txtCodeKh.Text != "")
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    string strSql = "";
                    strSql = "Select * From dbo.tbl_Moshtarek Where CodeMoshtarek = @txtCode";
                    using (SqlCommand cm = new SqlCommand(strSql, cn))
                    {
                        // The code is sent as a double, so a typed "0012" matches customer 12.
                        // Text that passes the key filter but does not parse, such as a lone ".",
                        // throws FormatException out of this handler.
                        cm.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCodeKh.Text));
                        SqlDataReader dr = cm.ExecuteReader();
                        // Only the first matching row is read.
                        if (dr.Read())
                        {
                            txtNameKh.Text = dr["NameMoshtarek"].ToString();
                        }
                        else
                        {
                            FrmMessage FrmMessage = new FrmMessage();
                            FrmMessage.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                            FrmMessage.picAlarm.Visible = true;
                            FrmMessage.btnOk.Visible = true;
                            FrmMessage.ShowDialog();
                        }
                        dr.Close();
                    }
                    cn.Close();
                }
            }
        }

        private void txtCodeKh_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shared by both code boxes: only digits, backspace (char 8) and '.' get through, so typed
        /// codes stay numeric.
        /// </summary>
        private void txtCodeKh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
                e.Handled = true;
        }

        private void btnToDay_Click(object sender, EventArgs e)
        {
            // Both bounds are today, and the queries use an inclusive Between, so this gives
            // exactly one day.
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            string FromDateTemp = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            // First day of the current month: the first 8 characters of today's converted date
            // plus "01".
            txtDateFactorAz.Text = VarPublic.Left(FromDateTemp, 8) + "01";
            // The day starts at "30", and the two checks below can override it; the month check
            // runs twice on the same converted string.
            string day = "30";
            // Last day of the current month: 31 for months below 7, 29 for month 12, 30 otherwise.
            // For example, month 05 gives day 31.
            if (Convert.ToInt32(VarPublic.Mid(FromDateTemp, 5, 2)) < 7) day = "31";
            if (Convert.ToInt32(VarPublic.Mid(FromDateTemp, 5, 2)) == 12) day = "29";
            txtDateFactorTa.Text = VarPublic.Left(FromDateTemp, 8) + day;
        }

        private void btnYear_Click(object sender, EventArgs e)
        {
            // The fiscal-year bounds are held as strings in VarPublic. Load calls this through
            // btnYear.PerformClick, so a fresh form starts with the whole fiscal year.
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
        }

        /// <summary>
        /// Prepares the form: it hides every total label until a report runs, sets the default date
        /// range and print date, selects the document report, and fills the category and warehouse
        /// lists from two separate connections.
        /// </summary>
        private void FrmRepKala_Load(object sender, EventArgs e)
        {
            // The total labels and their captions stay hidden until one of the report methods sets
            // them visible again.
            lbl01.Visible = false;
            lblSum01.Visible = false;
            lbl02.Visible = false;
            lblSum02.Visible = false;
            lbl03.Visible = false;
            lblSum03.Visible = false;
            lbl05.Visible = false;
            lblSum05.Visible = false;
            // Start with the fiscal-year range.
            btnYear.PerformClick();
            // The print date, which goes to the template as DateRep, defaults to today.
            cmbDateChap.Text = DatePersianToday.DateSabtData();
            // The list is DropDownList, so setting Text to the first entry's caption selects index
            // 0, the document report.
            cmbNameRep.Text = "گزارش گردش ریالی بر اساس اسناد";
            using (SqlConnection conn1 = new SqlConnection(VarPublic.StrConnection))
            {
                // Only tbl_Item rows with ItemFound = 10 are listed, sorted by DescItem, after the
                // fixed first entry added below.
                SqlCommand cmd12 = new SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 10 Order By DescItem", conn1);
                conn1.Open();
                SqlDataReader reader1 = cmd12.ExecuteReader();
                cmbNoe.Items.Clear();
                // The first entry stands for all categories.
                cmbNoe.Items.Add("همه");
                while (reader1.Read())
                {
                    cmbNoe.Items.Add(reader1["DescItem"].ToString());
                }
                reader1.Close();
                conn1.Close();
            }
            using (SqlConnection conn1 = new SqlConnection(VarPublic.StrConnection))
            {
                SqlCommand cmd12 = new SqlCommand("select * from Store_AnbarName Order By AnbarName", conn1);
                conn1.Open();
                SqlDataReader reader1 = cmd12.ExecuteReader();
                // No blank entry is added, so the warehouse filter is off only while nothing is
                // selected. No code on this form sets the selection back to empty once a warehouse
                // has been picked.
                cmbAnbarName.Items.Clear();
                // Combo entries are Item objects; DisplayMember and ValueMember name its Name and
                // Id properties.
                cmbAnbarName.DisplayMember = "Name";
                cmbAnbarName.ValueMember = "Id";
                while (reader1.Read())
                {
                    // IdAnbarName is converted with Convert.ToInt32, so a DBNull id would throw
                    // here and stop the rest of Load.
                    cmbAnbarName.Items.Add(new Item(reader1["AnbarName"].ToString(), Convert.ToInt32(reader1["IdAnbarName"])));
                }
                reader1.Close();
                conn1.Close();
            }
        }

        /// <summary>
        /// Same VarPublic hand-off as the customer picker, filling the item code box.
        /// </summary>
        private void btnKala_Click(object sender, EventArgs e)
        {
            // The item description is not cleared here; the Leave handler clears it only when it
            // runs. When nothing is picked, the code box becomes empty and txtDescKala keeps its
            // previous text, but the reports read only the code box.
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 5;
            FrmView FrmView = new FrmView();
            FrmView.ShowDialog();
            VarPublic.CallForView = 0;
            txtCodeKala.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "")
                txtCodeKala_Leave(sender, e);
        }

        /// <summary>
        /// Resolves the typed value to an item, first as CodeKala and then as txtBarCode, and fills
        /// txtDescKala. Any exception shows a message and is rethrown to the caller.
        /// </summary>
        private void txtCodeKala_Leave(object sender, EventArgs e)
        {
            txtDescKala.Text = "";
            if (txtCodeKala.Text != "")
            {
                // The connection and reader are declared outside the try block so the finally
                // block can close them on every path.
                SqlConnection cn = null;
                SqlDataReader rs = null;
                try
                {
                    string strSql = "";
                    using (cn = new SqlConnection(VarPublic.StrConnection))
                    {
                        // Look up by item code first, and by barcode only if that finds nothing.
                        // Both lookups are limited to rows with chkRaked = 0 and cmbType N'کالا'.
                        strSql = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala And chkRaked = 0 And cmbType = N'کالا'";
                        using (SqlCommand cm = new SqlCommand(strSql, cn))
                        {
                            cn.Open();
                            cm.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            rs = cm.ExecuteReader();
                            if (rs.HasRows)
                            {
                                while (rs.Read())
                                {
                                    // GetString(3) reads the fourth column of Store_tbl_Kala by
                                    // position, so it depends on the table's column order under
                                    // Select *.
                                    txtDescKala.Text = rs.GetString(3);
                                }
                            }
                            else
                            {
                                // The first reader has to be closed before the second command runs
                                // on the same connection, because a SqlConnection allows one open
                                // reader at a time unless multiple active result sets are enabled.
                                rs.Close();
                                strSql = "Select * From Store_tbl_Kala Where txtBarCode = @CodeKala And chkRaked = 0 And cmbType = N'کالا'";
                                using (SqlCommand cmd8 = new SqlCommand(strSql, cn))
                                {
                                    cmd8.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                                    rs = cmd8.ExecuteReader();
                                    if (rs.HasRows)
                                    {
                                        while (rs.Read())
                                        {
                                            // A barcode hit replaces the typed barcode with the
                                            // item's CodeKala. The report filters then compare
                                            // against the code, not the barcode.
                                            txtCodeKala.Text = rs["CodeKala"].ToString();
                                            txtDescKala.Text = rs.GetString(3);
                                        }
                                    }
                                    else
                                    {
                                        // This clears the customer name box. The item description
                                        // was already cleared at the top of the method.
                                        txtNameKh.Text = "";
                                        FrmMessage FrmMessage = new FrmMessage();
                                        FrmMessage.lblMessage.Text = "کد کالا مورد نظر صحیح نمی باشد";
                                        FrmMessage.picAlarm.Visible = true;
                                        FrmMessage.btnOk.Visible = true;
                                        FrmMessage.ShowDialog();
                                        // Focus goes back to the code box, so leaving it again
                                        // with the same text runs the lookup and shows the message
                                        // again.
                                        txtCodeKala.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    FrmMessage FrmMessage = new FrmMessage();
                    FrmMessage.lblMessage.Text = "اشکالی در جستجوی کالا به وجود آمده است";
                    FrmMessage.picAlarm.Visible = true;
                    FrmMessage.btnOk.Visible = true;
                    FrmMessage.ShowDialog();
                    // The message is shown first, then the exception is rethrown to the caller.
                    throw;
                }
                finally
                {
                    if (cn != null) cn.Close();
                    if (rs != null) rs.Close();
                }
            }
        }

        /// <summary>
        /// Builds the per-document report. It loads receipt lines and/or issue lines for the date
        /// range and fiscal year into one DataTable, marks each row's origin in FlagAdd, binds the
        /// table to the grid, sets headers and formats, and sums in-value, out-value, net and
        /// quantity into the labels. No warehouse filter is applied in this mode.
        /// </summary>
        private void RepGardeshRialiAsnad()
        {
            SqlConnection cn = null;
            SqlDataReader rs = null;
            SqlDataReader rs1 = null;
            DataTable dt1 = null;
            DataTable dt2 = null;
            string strSql = null;
            string strWhereField = "";
            string strWhereField1 = "";
            // The date bounds are parameters, while the fiscal year is written into the SQL text
            // from VarPublic.SaleMali.
            strWhereField = " Where (Store_SanadResid.txtDateSanad Between @DateAz And @DateTa)";
            strWhereField = strWhereField + " And (Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali.ToString() + ")";
            strWhereField1 = " Where (Store_SanadMasraf.DateTeadadMS Between @DateAz And @DateTa)";
            strWhereField1 = strWhereField1 + " And (Store_SanadMasraf.SaleMaliMS = " + VarPublic.SaleMali.ToString() + ")";
            // Codes are converted to double and back to text before going into the SQL text. A
            // code that does not parse throws FormatException, which the SqlException handler
            // below does not catch.
            if (txtCodeKala.Text != "")
            {
                strWhereField = strWhereField + " And (Store_SanadResidSub.CodeKala = " + Convert.ToDouble(txtCodeKala.Text).ToString() + ")";
                // On the issue side the item code is bound as @CodeKala from the raw text. The
                // customer filter has no issue-side counterpart, so issues are not limited by
                // customer.
                strWhereField1 = strWhereField1 + " And (Store_SanadMasrafSub.CodeKalaMS = @CodeKala)";
            }
            if (txtCodeKh.Text != "")
            {
                strWhereField = strWhereField + " And (Store_SanadResid.txtCodeF = " + Convert.ToDouble(txtCodeKh.Text).ToString() + ")";
            }
            try
            {
                cn = new SqlConnection(VarPublic.StrConnection);
                cn.Open();
                // Opening balance and receipts both load the same receipt query, so either box
                // brings in all receipts in the range.
                if (chkEbteda.Checked || chkResid.Checked)
                {
                    // The receipt query returns seven columns whose names (txtDateSanad,
                    // txtNumberSanad, txtNameF, DescKala, TedadAsli, CurVahed, CurTotal) are the
                    // names the issue query aliases to, the grid setup uses and printing reads.
                    strSql = "SELECT Store_SanadResid.txtDateSanad, Store_SanadResid.txtNumberSanad, Store_SanadResid.txtNameF,  Store_SanadResidSub.DescKala, Store_SanadResidSub.TedadAsli, Store_SanadResidSub.CurVahed, Store_SanadResidSub.CurTotal  FROM Store_SanadResid INNER JOIN  Store_SanadResidSub ON Store_SanadResid.IdResidStore = Store_SanadResidSub.R_Id_Resid INNER JOIN  Store_tbl_Kala ON Store_SanadResidSub.CodeKala = Store_tbl_Kala.CodeKala " + strWhereField + " Order By Store_SanadResid.txtDateSanad, Store_SanadResid.txtNumberSanad";
                    using (SqlCommand cmd1 = new SqlCommand(strSql, cn))
                    {
                        cmd1.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                        cmd1.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                        rs = cmd1.ExecuteReader();
                        dt1 = new DataTable();
                        dt1.Load(rs);
                        // Add the flag and the out-value columns after Load so the receipt table
                        // already has every column the issue rows bring. Receipt rows get
                        // out-values of 0 and FlagAdd true.
                        dt1.Columns.Add("FlagAdd", typeof(bool));
                        dt1.Columns.Add("CurVahedOut", typeof(double));
                        dt1.Columns.Add("CurTotalOut", typeof(double));
                        foreach (DataRow row in dt1.Rows)
                        {
                            row["CurVahedOut"] = 0;
                            row["CurTotalOut"] = 0;
                            // The DataColumn is typed bool, so the 1 is stored as true. Receipt
                            // rows are then recognised by FlagAdd being true.
                            row["FlagAdd"] = 1;
                        }
                    }
                }
                if (chkHavleh.Checked)
                {
                    // Aliases make the issue columns line up with the receipt columns
                    // (txtDateSanad, txtNumberSanad, txtNameF, DescKala, TedadAsli). They also
                    // supply the out-value columns, CurVahedOut and CurTotalOut, that the receipt
                    // table gets empty copies of.
                    strSql = "SELECT Store_SanadMasraf.DateTeadadMS AS txtDateSanad, Store_SanadMasraf.ShomarehSanadMS AS txtNumberSanad,  Store_SanadMasraf.FroshandehMS AS txtNameF, Store_SanadMasrafSub.SharhKalaMS As DescKala,  Store_SanadMasrafSub.TeadadMS AS TedadAsli,  Store_SanadMasrafSub.NerkhRealMS As CurVahedOut, Store_SanadMasrafSub.MablaghRealMS As CurTotalOut  FROM Store_SanadMasraf INNER JOIN  Store_SanadMasrafSub ON Store_SanadMasraf.R_is_oldMS = Store_SanadMasrafSub.R_is_oldMS AND  Store_SanadMasraf.idSanadMS = Store_SanadMasrafSub.R_idSanadMS INNER JOIN  Store_tbl_Kala ON Store_SanadMasrafSub.CodeKalaMS = Store_tbl_Kala.CodeKala " + strWhereField1 + " Order By Store_SanadMasraf.DateTeadadMS, Store_SanadMasraf.ShomarehSanadMS";
                    // If receipts were loaded, issues are merged into that table; otherwise the
                    // issue rows alone become the table.
                    if (chkEbteda.Checked || chkResid.Checked)
                    {
                        using (SqlCommand cmd = new SqlCommand(strSql, cn))
                        {
                            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                            // @CodeKala is added even when the item box is empty. In that case the
                            // SQL text does not reference it and it has no effect.
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            rs1 = cmd.ExecuteReader();
                            dt2 = new DataTable();
                            dt2.Load(rs1);
                        }
                        // Merge matches columns by name, which is why the issue query aliases its
                        // columns to the receipt names. Merged issue rows have no FlagAdd or
                        // CurVahed/CurTotal values, so those come in as DBNull.
                        dt1.Merge(dt2, true);
                        foreach (DataRow row in dt1.Rows)
                        {
                            // Only rows that came from dt2 still hold DBNull here. Marking them
                            // false lets the sum loop and the grid tell issues from receipts.
                            if (row["FlagAdd"] == DBNull.Value)
                            {
                                row["FlagAdd"] = false;
                            }
                        }
                    }
                    else
                    {
                        using (SqlCommand cmd = new SqlCommand(strSql, cn))
                        {
                            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            rs1 = cmd.ExecuteReader();
                            dt1 = new DataTable();
                            dt1.Load(rs1);
                        }
                        // Issue-only table: add the in-value columns at 0 so every column name
                        // used for the grid below exists. FlagAdd is false for every row.
                        dt1.Columns.Add("FlagAdd", typeof(bool));
                        dt1.Columns.Add("CurVahed", typeof(double));
                        dt1.Columns.Add("CurTotal", typeof(double));
                        foreach (DataRow row in dt1.Rows)
                        {
                            row["CurVahed"] = 0;
                            row["CurTotal"] = 0;
                            // The 0 is stored as false in the bool column. In issue-only mode,
                            // every row takes the else branch of the sum loop.
                            row["FlagAdd"] = 0;
                        }
                    }
                }
                // The BindingSource binds to the table's DefaultView, so this sort is what orders
                // the grid. Merged receipts and issues appear by date, then by document number.
                // The sum loop and printing read rows in this order.
                dt1.DefaultView.Sort = "txtDateSanad, txtNumberSanad";
                dt1.DefaultView.ToTable();
                // Drop the old data source and columns so the new table regenerates its own
                // columns. This also removes the unbound columns the per-item report adds.
                GridView.DataSource = null;
                GridView.Columns.Clear();
                GridView.Refresh();
                BindingSource bs = new BindingSource();
                bs.DataSource = dt1;
                GridView.DataSource = bs;
                // In issue-only mode the in-value columns exist but hold only zeros, so they are
                // hidden.
                if (!chkEbteda.Checked && !chkResid.Checked)
                {
                    GridView.Columns["CurVahed"].Visible = false;
                    GridView.Columns["CurTotal"].Visible = false;
                }
                // Each header, width and format line looks up a column by name, so all nine data
                // columns and FlagAdd must exist in dt1. Both branches above add the missing ones
                // to make that hold.
                GridView.Columns["txtDateSanad"].HeaderText = "تاریخ";               
                GridView.Columns["txtNumberSanad"].HeaderText = "ش سند";
                GridView.Columns["txtNameF"].HeaderText = "عامل";
                GridView.Columns["DescKala"].HeaderText = "نام کالا";
                GridView.Columns["TedadAsli"].HeaderText = "تعداد";
                GridView.Columns["CurVahed"].HeaderText = "فی وارده";
                GridView.Columns["CurTotal"].HeaderText = "فی کل وارده";
                GridView.Columns["CurVahedOut"].HeaderText = "فی صادره";
                GridView.Columns["CurTotalOut"].HeaderText = "فی کل صادره";
                GridView.Columns["txtDateSanad"].Width = 100;
                GridView.Columns["txtNumberSanad"].Width = 70;
                GridView.Columns["txtNameF"].Width = 190;
                GridView.Columns["DescKala"].Width = 300;
                GridView.Columns["TedadAsli"].Width = 80;
                GridView.Columns["CurVahed"].Width = 100;
                GridView.Columns["CurTotal"].Width = 120;
                GridView.Columns["CurVahedOut"].Width = 100;
                GridView.Columns["CurTotalOut"].Width = 120;
                GridView.Columns["FlagAdd"].Visible = false;
                // N0 formats only the display of the numeric bound columns. The labels below use
                // fmt instead.
                GridView.Columns["TedadAsli"].DefaultCellStyle.Format = "N0";
                GridView.Columns["CurVahed"].DefaultCellStyle.Format = "N0";
                GridView.Columns["CurTotal"].DefaultCellStyle.Format = "N0";
                GridView.Columns["CurVahedOut"].DefaultCellStyle.Format = "N0";
                GridView.Columns["CurTotalOut"].DefaultCellStyle.Format = "N0";
                // The totals restart at "0" on every refresh, so running the report twice does not
                // add to the previous result.
                lblSum01.Text = "0";
                lblSum02.Text = "0";
                lblSum03.Text = "0";
                lblSum05.Text = "0";


                // RowCount covers data rows only, because the designer sets AllowUserToAddRows to
                // false and so there is no empty new-row placeholder to read.
                for (int i = 0; i < GridView.RowCount; i++)
                {
                    // FlagAdd is true only for receipt rows and false for issue rows. Receipts add
                    // their CurTotal into the in-total (lblSum03) and issues add their CurTotalOut
                    // into the out-total (lblSum02). Neither branch reads the column that may hold
                    // DBNull for that row type.
                    if (Convert.ToBoolean(GridView.Rows[i].Cells["FlagAdd"].Value))
                    {
                        lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(GridView.Rows[i].Cells["CurTotal"].Value)).ToString(fmt);
                    }
                    else
                    {
                        lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(GridView.Rows[i].Cells["CurTotalOut"].Value)).ToString(fmt);
                    }
                    if (lblSum02.Text == "") lblSum02.Text = "0";
                    if (lblSum03.Text == "") lblSum03.Text = "0";
                    // Recomputed on every row, so only the value after the last row counts. For
                    // example, lblSum03 "1,500" and lblSum02 "400" give "1100". This total uses
                    // plain ToString, so it has no group separators.
                    lblSum01.Text = (Convert.ToDouble(lblSum03.Text) - Convert.ToDouble(lblSum02.Text)).ToString();
                    // The same reset protects the quantity total when the first rows add up to
                    // zero.
                    if (lblSum05.Text == "") lblSum05.Text = "0";
                    // Quantity total adds TedadAsli from receipt and issue rows alike.
                    lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridView.Rows[i].Cells["TedadAsli"].Value)).ToString(fmt);
                }
                // The captions are set only after the totals are computed. The per-item report
                // writes different captions into the same labels.
                lblSum01.Visible = true;
                lbl01.Visible = true;
                lbl01.Text = "جمع کل";
                lblSum02.Visible = true;
                lbl02.Visible = true;
                lbl02.Text = "جمع صادره";
                lblSum03.Visible = true;
                lbl03.Visible = true;
                lbl03.Text = "جمع وارده";
                lblSum05.Visible = true;
                lbl05.Visible = true;
                lbl05.Text = "جمع اقلام";
            }
            catch (SqlException sx)
            {
                // Only SqlException is caught here; other exceptions leave this method and go to
                // the Refresh click handler.
                MessageBox.Show(sx.ErrorCode.ToString() + " " + sx.Message);
            }
        }

        /// <summary>
        /// Builds the per-item report. One grouped query gives received quantity and value per
        /// item, then one issue-total query runs for each grid row. Four unbound columns get the
        /// issued and remaining values, and the rial totals go into lblSum01 to lblSum03. lblSum05
        /// and lbl05 are not touched and keep whatever state they had before.
        /// </summary>
        private void RepGardeshRialiKala()
        {
            // The grid stays hidden while the per-item queries run and cells are filled.
            GridView.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            SqlConnection cn = null;
            SqlDataReader rs = null;
            DataTable dt = null;
            string strSql = null;
            string strWhereField = "";
            string strWhereField1 = "";
            strWhereField = " Where (Store_SanadResid.txtDateSanad Between @DateAz And @DateTa)";
            strWhereField = strWhereField + " And (Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali.ToString() + ")";
            strWhereField1 = " Where (Store_SanadMasraf.DateTeadadMS Between @DateAz And @DateTa)";
            strWhereField1 = strWhereField1 + " And (Store_SanadMasraf.SaleMaliMS = " + VarPublic.SaleMali.ToString() + ")";
            // The item filter is applied only to the receipt query here. Issues are limited to
            // each row's item inside the loop below.
            if (txtCodeKala.Text != "")
            {
                strWhereField = strWhereField + " And (Store_SanadResidSub.CodeKala = " + Convert.ToDouble(txtCodeKala.Text).ToString() + ")";
            }
            if (txtCodeKh.Text != "")
            {
                strWhereField = strWhereField + " And (Store_SanadResid.txtCodeF = " + Convert.ToDouble(txtCodeKh.Text).ToString() + ")";
            }
            // The warehouse filter goes into the receipt conditions only. A non-empty selection
            // that is not an Item stops the report before any query runs.
            if (cmbAnbarName.Text != "")
            {
                Item it = cmbAnbarName.SelectedItem as Item;
                if (it == null)
                {
                    MessageBox.Show("انتخاب باکس انبار فاقد آی دی می باشد");
                    return;
                }
                else
                {
                    strWhereField = strWhereField + " And (Store_SanadResid.txtCodeAnbar = " + it.Id.ToString() + ")";
                }
            }
            try
            {
                cn = new SqlConnection(VarPublic.StrConnection);
                cn.Open();
                // The query groups by CodeKala and txtDescKala and is ordered by CodeKala. An item
                // with issues but no receipts in the range has no row, so its issues are never
                // counted.
                strSql = "SELECT Store_SanadResidSub.CodeKala, Store_tbl_Kala.txtDescKala, SUM(Store_SanadResidSub.TedadAsli) AS SumTedad,  SUM(Store_SanadResidSub.CurTotal) AS SumCur  FROM Store_SanadResid INNER JOIN  Store_SanadResidSub ON Store_SanadResid.IdResidStore = Store_SanadResidSub.R_Id_Resid INNER JOIN  Store_tbl_Kala ON Store_SanadResidSub.CodeKala = Store_tbl_Kala.CodeKala " + strWhereField + " GROUP BY Store_SanadResidSub.CodeKala, Store_tbl_Kala.txtDescKala  ORDER BY Store_SanadResidSub.CodeKala";
                using (SqlCommand cmd4 = new SqlCommand(strSql, cn))
                {
                    cmd4.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd4.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    rs = cmd4.ExecuteReader();
                    dt = new DataTable();
                    dt.Load(rs);
                }
                // Clearing the columns also removes the unbound columns from a previous run, so
                // the Insert calls below never meet duplicate names.
                GridView.DataSource = null;
                GridView.Columns.Clear();
                GridView.Refresh();
                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridView.DataSource = bs;
                GridView.Columns["CodeKala"].HeaderText = "کد کالا";
                GridView.Columns["txtDescKala"].HeaderText = "شرح کالا";
                GridView.Columns["SumTedad"].HeaderText = "وارده";
                GridView.Columns["SumCur"].HeaderText = "ریالی وارده";
                GridView.Columns["CodeKala"].Width = 100;
                GridView.Columns["txtDescKala"].Width = 300;
                GridView.Columns["SumTedad"].Width = 100;
                GridView.Columns["SumCur"].Width = 130;
                // Unbound columns are inserted at positions 4–7, right after the four query
                // columns. Their names are used when filling cells and when printing.
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = "صادره";
                col.Width = 100;
                col.Name = "Sadereh";
                // Position 4 is right after the four query columns (CodeKala, txtDescKala,
                // SumTedad, SumCur), and the other three go at 5, 6 and 7.
                GridView.Columns.Insert(4, col);
                GridView.Refresh();
                DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                col1.HeaderText = "ریالی صادره";
                col1.Width = 130;
                col1.Name = "RialSadereh";
                GridView.Columns.Insert(5, col1);
                GridView.Refresh();
                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.HeaderText = "مانده";
                col2.Width = 100;
                col2.Name = "Mandeh";
                GridView.Columns.Insert(6, col2);
                GridView.Refresh();
                DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
                col3.HeaderText = "ریالی مانده";
                col3.Width = 130;
                col3.Name = "RialMandeh";
                GridView.Columns.Insert(7, col3);
                GridView.Refresh();
                // CurSadereh is not reset per row, but the read loop below always assigns it,
                // because the ungrouped aggregate returns exactly one row.
                double TedadSadereh = 0;
                double CurSadereh = 0;
                double Mandehtedad = 0;
                double Mandehrial = 0;
                double codekala = 0;
                // The three rial totals restart at "0" for each run; the quantity label lblSum05
                // is not reset.
                lblSum01.Text = "0";
                lblSum02.Text = "0";
                lblSum03.Text = "0";

                // Runs one issue-total query per grid row over the already open connection, so the
                // query count equals the number of items listed.
                foreach (DataGridViewRow item in GridView.Rows)
                {
                    if (lblSum03.Text == "") lblSum03.Text = "0";
                    // The received value is added to the in-total before the issue query runs, so
                    // it is counted even if that query fails.
                    lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(item.Cells["SumCur"].Value)).ToString(fmt);
                    TedadSadereh = 0;
                    Mandehtedad = 0;
                    try
                    {
                        // Issue totals for one item use only the date and fiscal-year conditions
                        // plus the item code. The customer and warehouse filters on the receipt
                        // side do not apply here.
                        strSql = "SELECT SUM(Store_SanadMasrafSub.TeadadMS) AS SumTedad,  SUM(Store_SanadMasrafSub.MablaghRealMS) AS SumCur  FROM Store_SanadMasraf INNER JOIN  Store_SanadMasrafSub ON Store_SanadMasraf.idSanadMS = Store_SanadMasrafSub.R_idSanadMS " + strWhereField1 + " And CodeKalaMS = " + Convert.ToDouble(item.Cells["CodeKala"].Value).ToString();
                        codekala = Convert.ToDouble(item.Cells["CodeKala"].Value);
                        using (SqlCommand cmd1243 = new SqlCommand(strSql, cn))
                        {
                            cmd1243.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                            cmd1243.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                            // rs is reused for each row and closed after reading, which leaves the
                            // shared connection free for the next row's command.
                            rs = cmd1243.ExecuteReader();
                            // An aggregate with no GROUP BY returns one row even when nothing
                            // matches, with both sums NULL. In that case the else branch zeroes
                            // the value, and TedadSadereh keeps the 0 set at the top of the row.
                            while (rs.Read())
                            {
                                if (!DBNull.Value.Equals(rs["SumTedad"]))
                                {
                                    TedadSadereh = Convert.ToDouble(rs["SumTedad"]);
                                    CurSadereh = Convert.ToDouble(rs["SumCur"]);
                                }
                                else
                                {
                                    CurSadereh = 0;
                                }
                            }
                            rs.Close();

                        }
                    }
                    catch (SqlException sx)
                    {
                        // A SQL error on any row resets the cursor and returns at once, so nothing
                        // after the loop runs, including the caption and visibility code.
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(sx.Message);
                        return;
                    }

                    // Remaining = received − issued for this item. For example, 120 in and 45 out
                    // leave 75; 6,000,000 in and 2,250,000 out leave 3,750,000.
                    Mandehtedad = Convert.ToDouble(item.Cells["SumTedad"].Value) - TedadSadereh;
                    Mandehrial = Convert.ToDouble(item.Cells["SumCur"].Value) - CurSadereh;
                    // Unbound cells hold ready-formatted strings, and printing copies them as
                    // text. A zero rial value shows as an empty cell because of fmt.
                    item.Cells["Sadereh"].Value = TedadSadereh.ToString();
                    item.Cells["RialSadereh"].Value = CurSadereh.ToString(fmt);
                    item.Cells["Mandeh"].Value = Mandehtedad.ToString();
                    item.Cells["RialMandeh"].Value = Mandehrial.ToString(fmt);
                    if (lblSum02.Text == "") lblSum02.Text = "0";
                    if (lblSum01.Text == "") lblSum01.Text = "0";
                    // Running rial totals are carried in the label text across rows and re-seeded
                    // when fmt left them empty.
                    lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Mandehrial).ToString(fmt);
                    lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + CurSadereh).ToString(fmt);
                }
                // The N0 format affects only the bound SumCur column; the added columns already
                // hold formatted text.
                GridView.Columns["SumCur"].DefaultCellStyle.Format = "N0";
            }
            catch (SqlException sx)
            {
                // The outer handler covers the receipt query and the grid setup. After it,
                // execution continues below, so the grid is shown again.
                this.Cursor = Cursors.Default;
                MessageBox.Show(sx.ErrorCode.ToString() + " " + sx.Message);
            }
            // Captions and totals are shown even after a SQL error, holding whatever was summed
            // before it.
            lbl01.Text = "جمع ریالی مانده";
            lbl02.Text = "جمع ریالی صادره";
            lbl03.Text = "جمع ریالی وارده";
            lbl01.Visible = true;
            lblSum01.Visible = true;
            lbl02.Visible = true;
            lblSum02.Visible = true;
            lbl03.Visible = true;
            lblSum03.Visible = true;
            this.Cursor = Cursors.Default;
            GridView.Visible = true;
        }

        /// <summary>
        /// The two checks exclude each other, and any other index does nothing.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Index 0 is the per-document report and index 1 the per-item report.
            if (cmbNameRep.SelectedIndex == 0)
                RepGardeshRialiAsnad();
            if (cmbNameRep.SelectedIndex == 1)
                RepGardeshRialiKala();
        }

        /// <summary>
        /// Copies the current grid into a new DataTable shaped for the template of the selected
        /// report, loads that .mrt file, registers the table as DataSource1, sets the template
        /// variables and opens the preview. It reads grid columns by the names the matching report
        /// method created, so it needs a refresh in the same mode first. With an empty grid the
        /// preview opens with no rows.
        /// </summary>
        private void btnPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection cn = new SqlConnection();
                cn.ConnectionString = VarPublic.StrConnection;
                cn.Open();
                if (cmbNameRep.SelectedIndex == 0)
                {
                    StiReport rp = new StiReport();
                    DataTable dt = new DataTable();
                    // Columns.Add with only a name creates string columns, so every value added
                    // below is stored as text, including the doubles passed in.
                    dt.Columns.Add("CodeKala");
                    dt.Columns.Add("DescKala");
                    dt.Columns.Add("amel");
                    dt.Columns.Add("CurVahed");
                    dt.Columns.Add("CurTotal");
                    dt.Columns.Add("Tedad");
                    dt.Columns.Add("NumberSanad");
                    dt.Columns.Add("DateSanad");
                    dt.Columns.Add("CurVahedOut");
                    dt.Columns.Add("CurTotalOut");
                    bool w = false;
                    for (int rowCount = 0; rowCount < GridView.RowCount; rowCount++)
                    {
                        w = true;
                        if (w)
                        {
                            // Merged receipt rows hold DBNull in the out-value columns and issue
                            // rows hold DBNull in the in-value columns. These lines write 0 into
                            // the bound grid cells themselves, not only into the copy.
                            if (GridView.Rows[rowCount].Cells["CurVahed"].Value == DBNull.Value) GridView.Rows[rowCount].Cells["CurVahed"].Value = 0;
                            if (GridView.Rows[rowCount].Cells["CurTotal"].Value == DBNull.Value) GridView.Rows[rowCount].Cells["CurTotal"].Value = 0;
                            if (GridView.Rows[rowCount].Cells["CurVahedOut"].Value == DBNull.Value) GridView.Rows[rowCount].Cells["CurVahedOut"].Value = 0;
                            if (GridView.Rows[rowCount].Cells["CurTotalOut"].Value == DBNull.Value) GridView.Rows[rowCount].Cells["CurTotalOut"].Value = 0;
                            // Values must follow the column order added above. CodeKala is left
                            // empty because the document report has no item-code column.
                            dt.Rows.Add(new object[] { "", GridView.Rows[rowCount].Cells["DescKala"].Value.ToString(),GridView.Rows[rowCount].Cells["txtNameF"].Value.ToString(),Convert.ToDouble(GridView.Rows[rowCount].Cells["CurVahed"].Value), Convert.ToDouble(GridView.Rows[rowCount].Cells["CurTotal"].Value),Convert.ToDouble(GridView.Rows[rowCount].Cells["TedadAsli"].Value), GridView.Rows[rowCount].Cells["txtNumberSanad"].Value.ToString(), GridView.Rows[rowCount].Cells["txtDateSanad"].Value.ToString(), GridView.Rows[rowCount].Cells["CurVahedOut"].Value.ToString(), GridView.Rows[rowCount].Cells["CurTotalOut"].Value.ToString() });
                        }
                    }
                    // The template path is relative to the application's startup folder. A missing
                    // file throws and is reported by the catch at the end.
                    rp.Load(Application.StartupPath + @"\Report\Store\RepRiali.mrt");
                    // The template has to define a data source named "DataSource1". It also needs
                    // the variables set below: DateRep, CompanyName and DescFilter.
                    rp.RegData("DataSource1", dt);
                    rp.Dictionary.Variables["DateRep"].Value = cmbDateChap.Text;
                    rp.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                    // RegFilter is never assigned another value, so the template's DescFilter
                    // variable is always set to an empty string.
                    String RegFilter = "";
                   
                    rp.Dictionary.Variables["DescFilter"].Value = RegFilter;
                    rp.Show();
                }
                if (cmbNameRep.SelectedIndex == 1)
                {
                    // The per-item template gets its own table with eight columns, in the order
                    // the row copy below relies on.
                    StiReport rp = new StiReport();
                    DataTable dt = new DataTable();
                    dt.Columns.Add("CodeKala");
                    dt.Columns.Add("DescKala");
                    dt.Columns.Add("TedadVaredeh");
                    dt.Columns.Add("CurVaredeh");
                    dt.Columns.Add("TedadSadereh");
                    dt.Columns.Add("CurSadereh");
                    dt.Columns.Add("TedadMandeh");
                    dt.Columns.Add("CurMandeh");
                    bool w = false;
                    for (int rowCount = 0; rowCount < GridView.RowCount; rowCount++)
                    {
                        w = true;
                        if (w)
                        {
                            // Values follow the column order added above and are copied as display
                            // text, so the rial columns reach the template with group separators.
                            dt.Rows.Add(new object[] { GridView.Rows[rowCount].Cells["CodeKala"].Value.ToString(), GridView.Rows[rowCount].Cells["txtDescKala"].Value.ToString(), GridView.Rows[rowCount].Cells["SumTedad"].Value.ToString(), GridView.Rows[rowCount].Cells["SumCur"].Value.ToString(), GridView.Rows[rowCount].Cells["Sadereh"].Value.ToString(), GridView.Rows[rowCount].Cells["RialSadereh"].Value.ToString(), GridView.Rows[rowCount].Cells["Mandeh"].Value.ToString(), GridView.Rows[rowCount].Cells["RialMandeh"].Value.ToString() });
                        }
                    }
                    // The per-item template is a separate file from the document report's template
                    // and must define DataSource1 and the variables DateRep, CompanyName,
                    // SumVaredeh, SumSadereh and SumMandeh.
                    rp.Load(Application.StartupPath + @"\Report\Store\RepRialiTotal.mrt");
                    rp.RegData("DataSource1", dt);
                    rp.Dictionary.Variables["DateRep"].Value = cmbDateChap.Text;
                    rp.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                    // Totals go to the template as the label text, formatted as shown on screen.
                    rp.Dictionary.Variables["SumVaredeh"].Value = lblSum03.Text;
                    rp.Dictionary.Variables["SumSadereh"].Value = lblSum02.Text;
                    rp.Dictionary.Variables["SumMandeh"].Value = lblSum01.Text;
                    rp.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception in either branch, such as a missing template variable or an empty
                // cell value, is shown as its message and the preview is not opened.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRepDesing_Click(object sender, EventArgs e)
        {
            // Process.Start returns without waiting for the opened program, so the wait cursor
            // lasts only as long as this handler.
            Cursor.Current = Cursors.WaitCursor;
            if (cmbNameRep.SelectedIndex == 0)
            {
                // Opens the template file with whatever program the shell associates with .mrt.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\Report\Store\RepRiali.mrt");
            }
            if (cmbNameRep.SelectedIndex == 1)
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\Report\Store\RepRialiTotal.mrt");
            }
            Cursor.Current = Cursors.Default;
        }

        private void cmbNameRep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two reports use different columns, so switching clears the grid; printing right
            // after a switch sees no rows.
            GridView.DataSource = null;
            GridView.Columns.Clear();
            GridView.Refresh();
        }

        private void cmbAnbarName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string r = cmbAnbarName.Text;
        }

        /// <summary>
        /// Releases the designer's component container if it exists, then the form's own resources
        /// through the base class.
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
        /// Designer layout and event wiring. btnPrint calls btnPrinter_Click, both code boxes share
        /// txtCodeKh_KeyPress and each has its own Leave handler, and Load calls FrmRepKala_Load.
        /// chkEbteda and chkResid start checked while chkHavleh starts unchecked, so the default
        /// document report lists receipts only. chkBargashtKharid and chkBargashtMasraf are hidden.
        /// The grid is read-only and has no new-row placeholder, and the sum and print loops count
        /// rows on that basis.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbDateChap = new Atf.UI.DateTimeSelector();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnKala = new DevComponents.DotNetBar.ButtonX();
            this.btnRepDesing = new DevComponents.DotNetBar.ButtonX();
            this.btnAmel = new DevComponents.DotNetBar.ButtonX();
            this.txtDescKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameKh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbNameRep = new System.Windows.Forms.ComboBox();
            this.cmbNoe = new System.Windows.Forms.ComboBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkBargashtMasraf = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkHavleh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBargashtKharid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkResid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkEbteda = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnYear = new DevComponents.DotNetBar.ButtonX();
            this.btnMonth = new DevComponents.DotNetBar.ButtonX();
            this.btnToDay = new DevComponents.DotNetBar.ButtonX();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSum05 = new DevComponents.DotNetBar.LabelX();
            this.lbl05 = new DevComponents.DotNetBar.LabelX();
            this.lblSum03 = new DevComponents.DotNetBar.LabelX();
            this.lblSum02 = new DevComponents.DotNetBar.LabelX();
            this.lblSum01 = new DevComponents.DotNetBar.LabelX();
            this.lbl03 = new DevComponents.DotNetBar.LabelX();
            this.lbl02 = new DevComponents.DotNetBar.LabelX();
            this.lbl01 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbAnbarName = new System.Windows.Forms.ComboBox();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.cmbAnbarName);
            this.groupPanel1.Controls.Add(this.cmbDateChap);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.btnPrint);
            this.groupPanel1.Controls.Add(this.btnRefresh);
            this.groupPanel1.Controls.Add(this.btnKala);
            this.groupPanel1.Controls.Add(this.btnRepDesing);
            this.groupPanel1.Controls.Add(this.btnAmel);
            this.groupPanel1.Controls.Add(this.txtDescKala);
            this.groupPanel1.Controls.Add(this.txtCodeKala);
            this.groupPanel1.Controls.Add(this.txtNameKh);
            this.groupPanel1.Controls.Add(this.txtCodeKh);
            this.groupPanel1.Controls.Add(this.cmbNameRep);
            this.groupPanel1.Controls.Add(this.cmbNoe);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.chkBargashtMasraf);
            this.groupPanel1.Controls.Add(this.chkHavleh);
            this.groupPanel1.Controls.Add(this.chkBargashtKharid);
            this.groupPanel1.Controls.Add(this.chkResid);
            this.groupPanel1.Controls.Add(this.chkEbteda);
            this.groupPanel1.Controls.Add(this.btnYear);
            this.groupPanel1.Controls.Add(this.btnMonth);
            this.groupPanel1.Controls.Add(this.btnToDay);
            this.groupPanel1.Controls.Add(this.txtDateFactorTa);
            this.groupPanel1.Controls.Add(this.txtDateFactorAz);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(632, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(340, 508);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // cmbDateChap
            // 
            this.cmbDateChap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbDateChap.Location = new System.Drawing.Point(139, 426);
            this.cmbDateChap.Name = "cmbDateChap";
            this.cmbDateChap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDateChap.Size = new System.Drawing.Size(115, 28);
            this.cmbDateChap.TabIndex = 60;
            this.cmbDateChap.UsePersianFormat = true;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(260, 394);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(76, 27);
            this.labelX2.TabIndex = 59;
            this.labelX2.Text = "نوع گزارش";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(260, 426);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(67, 27);
            this.labelX11.TabIndex = 59;
            this.labelX11.Text = "تاریخ گزارش";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.Image = global::BrameZa.Properties.Resources.printer_icon;
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Location = new System.Drawing.Point(139, 460);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(115, 42);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 58;
            this.btnPrint.Text = "چاپ ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrinter_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnRefresh.Location = new System.Drawing.Point(3, 460);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(118, 42);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 15;
            this.btnRefresh.Text = "نمایش اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnKala
            // 
            this.btnKala.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKala.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKala.Location = new System.Drawing.Point(259, 226);
            this.btnKala.Name = "btnKala";
            this.btnKala.Size = new System.Drawing.Size(68, 27);
            this.btnKala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKala.TabIndex = 13;
            this.btnKala.Text = "کالا";
            this.btnKala.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnKala.Click += new System.EventHandler(this.btnKala_Click);
            // 
            // btnRepDesing
            // 
            this.btnRepDesing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepDesing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRepDesing.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRepDesing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepDesing.Image = global::BrameZa.Properties.Resources.Printer14;
            this.btnRepDesing.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRepDesing.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRepDesing.Location = new System.Drawing.Point(280, 460);
            this.btnRepDesing.Name = "btnRepDesing";
            this.btnRepDesing.Size = new System.Drawing.Size(47, 42);
            this.btnRepDesing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepDesing.TabIndex = 0;
            this.btnRepDesing.Tooltip = "نمایش فایل در حالت طراحی";
            this.btnRepDesing.Click += new System.EventHandler(this.btnRepDesing_Click);
            // 
            // btnAmel
            // 
            this.btnAmel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAmel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAmel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmel.Location = new System.Drawing.Point(259, 193);
            this.btnAmel.Name = "btnAmel";
            this.btnAmel.Size = new System.Drawing.Size(68, 27);
            this.btnAmel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAmel.TabIndex = 11;
            this.btnAmel.Text = "عامل";
            this.btnAmel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnAmel.Click += new System.EventHandler(this.btnAmel_Click);
            // 
            // txtDescKala
            // 
            this.txtDescKala.Border.Class = "TextBoxBorder";
            this.txtDescKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescKala.Enabled = false;
            this.txtDescKala.FocusHighlightEnabled = true;
            this.txtDescKala.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescKala.Location = new System.Drawing.Point(3, 227);
            this.txtDescKala.Name = "txtDescKala";
            this.txtDescKala.PreventEnterBeep = true;
            this.txtDescKala.Size = new System.Drawing.Size(188, 27);
            this.txtDescKala.TabIndex = 57;
            this.txtDescKala.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescKala.WatermarkText = "نام کالا";
            // 
            // txtCodeKala
            // 
            this.txtCodeKala.Border.Class = "TextBoxBorder";
            this.txtCodeKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKala.FocusHighlightEnabled = true;
            this.txtCodeKala.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeKala.Location = new System.Drawing.Point(195, 226);
            this.txtCodeKala.Name = "txtCodeKala";
            this.txtCodeKala.PreventEnterBeep = true;
            this.txtCodeKala.Size = new System.Drawing.Size(59, 27);
            this.txtCodeKala.TabIndex = 14;
            this.txtCodeKala.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeKala.WatermarkText = "کدکالا";
            this.txtCodeKala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKh_KeyPress);
            this.txtCodeKala.Leave += new System.EventHandler(this.txtCodeKala_Leave);
            // 
            // txtNameKh
            // 
            this.txtNameKh.Border.Class = "TextBoxBorder";
            this.txtNameKh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameKh.Enabled = false;
            this.txtNameKh.FocusHighlightEnabled = true;
            this.txtNameKh.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNameKh.Location = new System.Drawing.Point(3, 194);
            this.txtNameKh.Name = "txtNameKh";
            this.txtNameKh.PreventEnterBeep = true;
            this.txtNameKh.Size = new System.Drawing.Size(188, 27);
            this.txtNameKh.TabIndex = 57;
            this.txtNameKh.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNameKh.WatermarkText = "نام عامل";
            // 
            // txtCodeKh
            // 
            this.txtCodeKh.Border.Class = "TextBoxBorder";
            this.txtCodeKh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKh.FocusHighlightEnabled = true;
            this.txtCodeKh.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeKh.Location = new System.Drawing.Point(195, 193);
            this.txtCodeKh.Name = "txtCodeKh";
            this.txtCodeKh.PreventEnterBeep = true;
            this.txtCodeKh.Size = new System.Drawing.Size(59, 27);
            this.txtCodeKh.TabIndex = 12;
            this.txtCodeKh.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeKh.WatermarkText = "کد عامل";
            this.txtCodeKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKh_KeyDown);
            this.txtCodeKh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKh_KeyPress);
            this.txtCodeKh.Leave += new System.EventHandler(this.txtCodeKh_Leave);
            // 
            // cmbNameRep
            // 
            this.cmbNameRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbNameRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNameRep.FormattingEnabled = true;
            this.cmbNameRep.Items.AddRange(new object[] {
            "گزارش گردش ریالی بر اساس اسناد",
            "گزارش گردش ریالی براساس کالا"});
            this.cmbNameRep.Location = new System.Drawing.Point(3, 392);
            this.cmbNameRep.Name = "cmbNameRep";
            this.cmbNameRep.Size = new System.Drawing.Size(251, 28);
            this.cmbNameRep.TabIndex = 10;
            this.cmbNameRep.SelectedIndexChanged += new System.EventHandler(this.cmbNameRep_SelectedIndexChanged);
            // 
            // cmbNoe
            // 
            this.cmbNoe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoe.FormattingEnabled = true;
            this.cmbNoe.Location = new System.Drawing.Point(3, 160);
            this.cmbNoe.Name = "cmbNoe";
            this.cmbNoe.Size = new System.Drawing.Size(251, 28);
            this.cmbNoe.TabIndex = 10;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(260, 161);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 23);
            this.labelX1.TabIndex = 51;
            this.labelX1.Text = "دسته بندی";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chkBargashtMasraf
            // 
            this.chkBargashtMasraf.BackColor = System.Drawing.Color.Transparent;
            this.chkBargashtMasraf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBargashtMasraf.Location = new System.Drawing.Point(13, 91);
            this.chkBargashtMasraf.Name = "chkBargashtMasraf";
            this.chkBargashtMasraf.Size = new System.Drawing.Size(154, 23);
            this.chkBargashtMasraf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBargashtMasraf.TabIndex = 9;
            this.chkBargashtMasraf.Text = "شامل برگشت از مصرف";
            this.chkBargashtMasraf.Visible = false;
            // 
            // chkHavleh
            // 
            this.chkHavleh.BackColor = System.Drawing.Color.Transparent;
            this.chkHavleh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHavleh.Location = new System.Drawing.Point(13, 62);
            this.chkHavleh.Name = "chkHavleh";
            this.chkHavleh.Size = new System.Drawing.Size(154, 23);
            this.chkHavleh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHavleh.TabIndex = 8;
            this.chkHavleh.Text = "شامل حواله - مصرف";
            // 
            // chkBargashtKharid
            // 
            this.chkBargashtKharid.BackColor = System.Drawing.Color.Transparent;
            this.chkBargashtKharid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBargashtKharid.Location = new System.Drawing.Point(173, 120);
            this.chkBargashtKharid.Name = "chkBargashtKharid";
            this.chkBargashtKharid.Size = new System.Drawing.Size(154, 23);
            this.chkBargashtKharid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBargashtKharid.TabIndex = 7;
            this.chkBargashtKharid.Text = "شامل برگشت به خرید";
            this.chkBargashtKharid.Visible = false;
            // 
            // chkResid
            // 
            this.chkResid.BackColor = System.Drawing.Color.Transparent;
            this.chkResid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkResid.Checked = true;
            this.chkResid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResid.CheckValue = "Y";
            this.chkResid.Location = new System.Drawing.Point(173, 91);
            this.chkResid.Name = "chkResid";
            this.chkResid.Size = new System.Drawing.Size(154, 23);
            this.chkResid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkResid.TabIndex = 6;
            this.chkResid.Text = "شامل رسید - خرید";
            // 
            // chkEbteda
            // 
            this.chkEbteda.BackColor = System.Drawing.Color.Transparent;
            this.chkEbteda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEbteda.Checked = true;
            this.chkEbteda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEbteda.CheckValue = "Y";
            this.chkEbteda.Location = new System.Drawing.Point(173, 62);
            this.chkEbteda.Name = "chkEbteda";
            this.chkEbteda.Size = new System.Drawing.Size(154, 23);
            this.chkEbteda.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkEbteda.TabIndex = 5;
            this.chkEbteda.Text = "شامل ابتدای دوره";
            // 
            // btnYear
            // 
            this.btnYear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYear.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnYear.Location = new System.Drawing.Point(100, 4);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(46, 52);
            this.btnYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYear.TabIndex = 4;
            this.btnYear.Text = "سال مالی";
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonth.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMonth.Location = new System.Drawing.Point(150, 33);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(41, 23);
            this.btnMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMonth.TabIndex = 3;
            this.btnMonth.Text = "ماه جاری";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnToDay
            // 
            this.btnToDay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToDay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnToDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToDay.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnToDay.Location = new System.Drawing.Point(150, 4);
            this.btnToDay.Name = "btnToDay";
            this.btnToDay.Size = new System.Drawing.Size(41, 23);
            this.btnToDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnToDay.TabIndex = 2;
            this.btnToDay.Text = "امروز";
            this.btnToDay.Click += new System.EventHandler(this.btnToDay_Click);
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorTa.Location = new System.Drawing.Point(195, 31);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorTa.TabIndex = 1;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorAz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateFactorAz.Location = new System.Drawing.Point(195, 3);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorAz.TabIndex = 0;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // labelX5
            // 
            this.labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.Location = new System.Drawing.Point(291, 34);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(37, 19);
            this.labelX5.TabIndex = 45;
            this.labelX5.Text = "تا تاریخ";
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX9.Location = new System.Drawing.Point(291, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(37, 23);
            this.labelX9.TabIndex = 46;
            this.labelX9.Text = "از تاریخ";
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.GridView.Location = new System.Drawing.Point(3, 3);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(623, 447);
            this.GridView.TabIndex = 1;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lblSum05);
            this.groupPanel2.Controls.Add(this.lbl05);
            this.groupPanel2.Controls.Add(this.lblSum03);
            this.groupPanel2.Controls.Add(this.lblSum02);
            this.groupPanel2.Controls.Add(this.lblSum01);
            this.groupPanel2.Controls.Add(this.lbl03);
            this.groupPanel2.Controls.Add(this.lbl02);
            this.groupPanel2.Controls.Add(this.lbl01);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(3, 456);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(623, 55);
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
            // lblSum05
            // 
            this.lblSum05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSum05.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum05.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum05.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum05.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum05.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum05.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum05.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum05.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum05.Location = new System.Drawing.Point(522, 25);
            this.lblSum05.Name = "lblSum05";
            this.lblSum05.Size = new System.Drawing.Size(92, 23);
            this.lblSum05.TabIndex = 54;
            this.lblSum05.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl05
            // 
            this.lbl05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl05.BackColor = System.Drawing.Color.Transparent;
            this.lbl05.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl05.Location = new System.Drawing.Point(522, -1);
            this.lbl05.Name = "lbl05";
            this.lbl05.Size = new System.Drawing.Size(94, 24);
            this.lbl05.TabIndex = 55;
            this.lbl05.Text = "تعداد اقلام";
            this.lbl05.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSum03
            // 
            this.lblSum03.BackColor = System.Drawing.Color.PaleGreen;
            this.lblSum03.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum03.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum03.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum03.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum03.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum03.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum03.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum03.Location = new System.Drawing.Point(306, 25);
            this.lblSum03.Name = "lblSum03";
            this.lblSum03.Size = new System.Drawing.Size(144, 23);
            this.lblSum03.TabIndex = 52;
            // 
            // lblSum02
            // 
            this.lblSum02.BackColor = System.Drawing.Color.PaleGreen;
            this.lblSum02.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum02.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum02.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum02.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum02.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum02.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum02.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum02.Location = new System.Drawing.Point(156, 25);
            this.lblSum02.Name = "lblSum02";
            this.lblSum02.Size = new System.Drawing.Size(144, 23);
            this.lblSum02.TabIndex = 52;
            // 
            // lblSum01
            // 
            this.lblSum01.BackColor = System.Drawing.Color.PaleGreen;
            this.lblSum01.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum01.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum01.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum01.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum01.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum01.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum01.Location = new System.Drawing.Point(6, 25);
            this.lblSum01.Name = "lblSum01";
            this.lblSum01.Size = new System.Drawing.Size(144, 23);
            this.lblSum01.TabIndex = 52;
            // 
            // lbl03
            // 
            this.lbl03.BackColor = System.Drawing.Color.Transparent;
            this.lbl03.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl03.Location = new System.Drawing.Point(306, -1);
            this.lbl03.Name = "lbl03";
            this.lbl03.Size = new System.Drawing.Size(144, 25);
            this.lbl03.TabIndex = 53;
            this.lbl03.Text = "جمع کل";
            this.lbl03.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl02
            // 
            this.lbl02.BackColor = System.Drawing.Color.Transparent;
            this.lbl02.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl02.Location = new System.Drawing.Point(156, -1);
            this.lbl02.Name = "lbl02";
            this.lbl02.Size = new System.Drawing.Size(144, 25);
            this.lbl02.TabIndex = 53;
            this.lbl02.Text = "جمع کل";
            this.lbl02.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl01
            // 
            this.lbl01.BackColor = System.Drawing.Color.Transparent;
            this.lbl01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl01.Location = new System.Drawing.Point(6, -1);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(144, 25);
            this.lbl01.TabIndex = 53;
            this.lbl01.Text = "جمع کل";
            this.lbl01.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(260, 259);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 23);
            this.labelX4.TabIndex = 62;
            this.labelX4.Text = "انبار";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbAnbarName
            // 
            this.cmbAnbarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbarName.FormattingEnabled = true;
            this.cmbAnbarName.Location = new System.Drawing.Point(3, 259);
            this.cmbAnbarName.MaxLength = 50;
            this.cmbAnbarName.Name = "cmbAnbarName";
            this.cmbAnbarName.Size = new System.Drawing.Size(251, 28);
            this.cmbAnbarName.TabIndex = 61;
            this.cmbAnbarName.SelectedIndexChanged += new System.EventHandler(this.cmbAnbarName_SelectedIndexChanged);
            // 
            // FrmRepKala
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(974, 513);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmRepKala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم گزارش گردش کالا";
            this.Load += new System.EventHandler(this.FrmRepKala_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Display/value pair for the warehouse list: Name is shown and Id goes into the receipt
        /// filter.
        /// </summary>
        private class Item
        {
            /// <summary>
            /// The public fields store the same values that the Name and Id properties return. The
            /// combo box's binding uses only the properties.
            /// </summary>
            public string _Name;
            public int _Id;

            public Item(string name, int id)
            {
                _Name = name;
                _Id = id;
            }

            /// <summary>
            /// DisplayMember refers to this property by name; renaming it breaks the combo display.
            /// </summary>
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            /// <summary>
            /// ValueMember refers to this property by name.
            /// </summary>
            public int Id
            {
                get { return _Id; }
                set { _Id = value; }
            }
        }
    }
}
