/*
 * Lets the user build each menu item's ingredient list (rows of Res_tblGhazaSub tied to a
 * Res_tblGhaza row) and prices it from stock receipt lines. Load fills the category and warehouse
 * combos, then the menu grid (GridView) and the stock item grid (GridKala). Clicking a menu runs
 * FillGridMenuSub, which lists its ingredients and computes each line's cost and the total. The
 * hidden text boxes txtIdMenu, txtIdMenuSub, txtCodeKala and txtIdAnbar carry the chosen ids
 * between click handlers, so a menu must be clicked before items are picked, added or deleted. The
 * report items rebuild the shared dt through Resipi and pass it to a Stimulsoft report; copy and
 * paste share IdMenuForResepi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Diagnostics;
using BrameZa;

namespace BrameZa
{
    public partial class FrmMenuSub : Form
    {
        string fmt = "#,#;(#,#)";
        /// <summary>
        /// Report table that Resipi replaces and fills on each call. The two report handlers then
        /// register it as the report's data.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Id of the menu whose ingredients btnCopy stored. btnPaste reads it as the source. It
        /// stays 0 until the first copy.
        /// </summary>
        int IdMenuForResepi = 0;
        public FrmMenuSub()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads GridView from Res_tblGhaza. Called on load, on a category change, on Enter in the
        /// name box, on a cost method change and when the no-ingredients box is toggled.
        /// </summary>
        private void FillGridMenu()
        {
            #region تابع نمایش جدولی گزینه های کروه موجود در سرشاخه
            var con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            var cmd = new SqlCommand();
            string sql = "";
            string sqlWhere = "";

            // In normal mode only rows with NamayeshMenu = 0 are listed, narrowed by the category
            // and name filters when those are filled in.
            if (!chkNoResepi.Checked)
            {
                sqlWhere = " Where NamayeshMenu = 0 ";

                //تعریف پارامترهای ورودی فیلتر ردیف ها
                if (DasteGhazaRep.Text != "") sqlWhere = sqlWhere + " And DasteGhaza = @DasteGhaza";
                // The name filter matches either name column. The parameter wraps the text in %,
                // so typing "kab" also matches "shish kabab".
                if (txtNameRep.Text != "") sqlWhere = sqlWhere + " And (NameGhaza Like @NameGhaza OR NameEn Like @NameGhaza)";


                sql = "Select * From Res_tblGhaza " + sqlWhere + " Order By DasteGhaza, OlaviyatGhaza";
            }
            else
            {
                // With the box checked, the category and name filters are ignored. The query lists
                // every menu with no Res_tblGhazaSub row pointing at it, whatever its NamayeshMenu
                // value.
                sql = "SELECT t1.* FROM Res_tblGhaza AS t1 WHERE NOT EXISTS  (SELECT * FROM Res_tblGhazaSub AS t2 WHERE t2.R_Ghaza = t1.IdGhaza) ";
            }

            cmd = new SqlCommand(sql, con);
            // Both parameters are always added, even when the query text does not use them. An
            // empty category simply goes unused.
            cmd.Parameters.AddWithValue("@DasteGhaza", DasteGhazaRep.Text);
            cmd.Parameters.AddWithValue("@NameGhaza", "%" + txtNameRep.Text + "%");
            var adapter = new SqlDataAdapter();
            DataTable TableView = new DataTable();

            adapter.SelectCommand = cmd;
            adapter.Fill(TableView);
            BindingSource bind = new BindingSource();
            bind.DataSource = TableView;
            GridView.DataSource = bind;

            //مخفی کردن همه ستون های نمایش جدول که در فرم جدول ثابت نیازی به نمایش آنها نمی باشد
            int iCol = GridView.ColumnCount;
            for (int i = 0; i < iCol; i++)
            {

                // Only the result columns at positions 2, 5, 6 and 19 stay visible. The named
                // columns below are then hidden again as needed.
                if (i != 2 && i != 5 && i != 6 && i != 19) { GridView.Columns[i].Visible = false; }


            }


            GridView.Columns["DasteGhaza"].HeaderText = "دسته بندی";
            GridView.Columns["OlaviyatGhaza"].HeaderText = "الویت";
            GridView.Columns["NameGhaza"].HeaderText = "نام منو";
            GridView.Columns["MablaghGhaza"].HeaderText = "مبلغ";


            GridView.Columns["DasteGhaza"].Width = 150;
            GridView.Columns["OlaviyatGhaza"].Width = 50;
            GridView.Columns["NameGhaza"].Width = 220;
            GridView.Columns["MablaghGhaza"].Width = 120;

            GridView.Columns["DasteGhaza"].DisplayIndex = 2;
            GridView.Columns["OlaviyatGhaza"].DisplayIndex = 3;
            GridView.Columns["NameGhaza"].DisplayIndex = 1;
            GridView.Columns["MablaghGhaza"].DisplayIndex = 4;

            // Hidden columns still hold their values. GridView_Click reads MablaghGhaza and
            // IdGhaza from them.
            GridView.Columns["DasteGhaza"].Visible = false;
            GridView.Columns["OlaviyatGhaza"].Visible = false;
            GridView.Columns["MablaghGhaza"].Visible = false;

            GridView.Columns["MablaghGhaza"].DefaultCellStyle.Format = "N0";

            con.Close();
            #endregion
        }

        /// <summary>
        /// Loads GridKala from Store_tbl_Kala with the rows chkRaked = 0 and the fixed cmbType
        /// value, sorted by description. Enter in txtSearchDesc reloads it with a LIKE filter on
        /// the description.
        /// </summary>
        private void FillGridKala()
        {
            #region تابع نمایش جدولی کالاهای موجود در انبار
            var con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            var cmd = new SqlCommand();
            string sql = "";
            string sqlWhere = "";


            // These two conditions always apply. The search text only adds a third one.
            sqlWhere = " Where chkRaked = 0 ";
            sqlWhere += " And cmbType = 'کالا'";

            //تعریف پارامترهای ورودی فیلتر ردیف ها
            if (txtSearchDesc.Text != "") sqlWhere = sqlWhere + " And txtDescKala Like @DescKala";

            sql = "select * from Store_tbl_Kala " + sqlWhere + " Order By txtDescKala";



            cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@DescKala", "%" + txtSearchDesc.Text + "%");

            var adapter = new SqlDataAdapter();
            DataTable TableView = new DataTable();

            adapter.SelectCommand = cmd;
            adapter.Fill(TableView);
            BindingSource bind = new BindingSource();
            bind.DataSource = TableView;
            GridKala.DataSource = bind;

            //مخفی کردن همه ستون های نمایش جدول که در فرم جدول ثابت نیازی به نمایش آنها نمی باشد
            int iCol = GridKala.ColumnCount;
            for (int i = 0; i < iCol; i++)
            {

                // Only the column at position 3 is shown. GridKala_Click still reads txtDescKala,
                // cmbVahedAsli and CodeKala by name from the hidden columns.
                if (i != 3) { GridKala.Columns[i].Visible = false; }

            }


            GridKala.Columns[3].HeaderText = "شرح/نام";

            GridKala.Columns[3].Width = 300;

            con.Close();
            #endregion
        }

        /// <summary>
        /// Rebuilds GridMenuSub for one menu id and prices every ingredient with the method chosen
        /// in cmbRavesh. It writes the line costs into an added CurKala column and their total into
        /// lblSum. The reload is needed after every add, delete, paste or method change, because a
        /// cost method change alone only reloads the menu list.
        /// </summary>
        private void FillGridMenuSub(int IdMenu)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The unbound CurKala column is added again on every call. Clearing the binding and
            // the columns first keeps a second copy from appearing.
            GridMenuSub.DataSource = null;
            GridMenuSub.Rows.Clear();
            GridMenuSub.Columns.Clear();
            GridMenuSub.Refresh();

            #region تابع نمایش جدولی گزینه های زیر مجموعه کروه
            var con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            var cmd = new SqlCommand();
            string sql = "";
            string sqlWhere = "";

            // IdMenu is an int, so only digits are put into the query text.
            sqlWhere = " Where R_Ghaza = " + IdMenu.ToString();

            sql = "Select * From dbo.Res_tblGhazaSub " + sqlWhere + " Order By NameMadeh";

            cmd = new SqlCommand(sql, con);
            var adapter = new SqlDataAdapter();
            DataTable TableView = new DataTable();

            adapter.SelectCommand = cmd;
            adapter.Fill(TableView);
            BindingSource bind = new BindingSource();
            bind.DataSource = TableView;
            GridMenuSub.DataSource = bind;

            //مخفی کردن همه ستون های نمایش جدول که در فرم جدول ثابت نیازی به نمایش آنها نمی باشد
            int iCol = GridMenuSub.ColumnCount;
            for (int i = 0; i < iCol; i++)
            {

                // Only positions 3 and 4 of the query result stay visible. The CurKala column
                // added below is visible as well.
                if (i != 3 && i != 4) { GridMenuSub.Columns[i].Visible = false; }

            }

            #region اضافه کردن ستون جدید برای هزینه
            // This column is not part of the bound table. Its values live only in the grid cells
            // and are lost on the next reload.
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2.Name = "CurKala";
            dataGridViewTextBoxColumn2.HeaderText = "قیمت تمام شده";
            dataGridViewTextBoxColumn2.Width = 120;
            dataGridViewTextBoxColumn2.ReadOnly = true;
            GridMenuSub.Columns.Add(dataGridViewTextBoxColumn2);
            #endregion

            GridMenuSub.Columns["NameMadeh"].HeaderText = "شرح";
            GridMenuSub.Columns["MeghdarMadeh"].HeaderText = "مقدار";

            GridMenuSub.Columns["NameMadeh"].Width = 180;
            GridMenuSub.Columns["MeghdarMadeh"].Width = 80;


            // The copy button is only switched on here, once the chosen menu has at least one
            // ingredient.
            if (GridMenuSub.RowCount > 0) btnCopy.Visible = true;

            string sqlKala = ""; 
            SqlDataReader sdrKala = null;

            double CurSum = 0;

            foreach (DataGridViewRow row in GridMenuSub.Rows)
            {

                // The method text is read again for every row. Changing the combo while the loop
                // runs would not happen on the UI thread, so all rows use one method.
                if (cmbRavesh.Text == "آخرین قیمت خرید")
                {
                    // These are receipt lines for the ingredient's item code in the fiscal year
                    // VarPublic.SaleMali, newest receipt date first. The read loop below takes
                    // only the first line, so the latest unit price wins.
                    sqlKala = "SELECT Store_SanadResid.txtDateSanad, Store_SanadResid.txtSaleMali, " +
                        "Store_SanadResidSub.CodeKala,  Store_SanadResidSub.DescKala, Store_SanadResidSub.CurVahed  " +
                        "FROM Store_SanadResidSub INNER JOIN  Store_SanadResid ON " +
                        "Store_SanadResidSub.R_Id_Resid = Store_SanadResid.IdResidStore  " +
                        "WHERE (Store_SanadResidSub.CodeKala = " + Convert.ToDouble(row.Cells["CodeMadeh"].Value) +
                        ") AND (Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali  + ") " +
                        "ORDER BY Store_SanadResid.txtDateSanad DESC";
                }
                else if (cmbRavesh.Text == "میانگین")
                {
                    // This averages the unit price over all receipt lines of the item in the
                    // fiscal year dated up to today's value from DatePersianToday.DateSabtData.
                    // The text comparison assumes both dates are stored in the same sortable
                    // format.
                    sqlKala = "SELECT AVG(Store_SanadResidSub.CurVahed) AS CurAvg  " +
                        "FROM Store_SanadResidSub INNER JOIN  Store_SanadResid ON " +
                        "Store_SanadResidSub.R_Id_Resid = Store_SanadResid.IdResidStore  " +
                        "WHERE (Store_SanadResid.txtDateSanad <= N'" + DatePersianToday.DateSabtData()  + "') "  +
                        "AND (Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali  + ") " +
                        "AND (Store_SanadResidSub.CodeKala = " + Convert.ToDouble(row.Cells["CodeMadeh"].Value) + ")";
                }
                else
                {
                    sqlKala = "";
                }

                // For any method text other than the two handled above (the combo also offers a
                // third entry), no query is built and the loop stops at the first row, so no
                // row gets a cost and the total is 0.
                if (sqlKala == "") break;


                try
                {
                    using (SqlCommand CmdKala = new SqlCommand(sqlKala, con))
                    {
                        // The reader is closed in the finally block before the next row runs its
                        // command. Without that, the next ExecuteReader would find a reader still
                        // open on the same connection.
                        sdrKala = CmdKala.ExecuteReader();

                        double curVal = 0; 
                        if (sdrKala.HasRows)
                        {

                            while (sdrKala.Read())
                            {
                                if (cmbRavesh.Text == "آخرین قیمت خرید")
                                {
                                    curVal = Convert.ToDouble(sdrKala["CurVahed"]);
                                }
                                else if (cmbRavesh.Text == "میانگین")
                                {
                                    // An aggregate query always returns one row, so HasRows is
                                    // true even with no receipts. AVG is then NULL, which is
                                    // mapped to 0 here.
                                    curVal = (!DBNull.Value.Equals(sdrKala["CurAvg"])) ? Convert.ToDouble(sdrKala["CurAvg"]) : 0;
                                }
                                else { curVal = 0; }

                                // Line cost = ingredient quantity × unit price. For example, 0.25
                                // of an item last bought at 80,000 gives 20,000.
                                row.Cells["CurKala"].Value = Convert.ToDouble(row.Cells["MeghdarMadeh"].Value) * curVal;

                                break;
                            }
                        }
                        else
                        {
                            // This is only reached by the last-purchase query when no receipt
                            // exists. The string "0" still converts to 0 when summed below.
                            row.Cells["CurKala"].Value = "0";
                        }
                    }
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }

                finally
                {
                    if (sdrKala != null) sdrKala.Close();
                }

                // CurSum adds the line costs of every row reached. lblSum
                // shows it with no decimals.
                CurSum += Convert.ToDouble(row.Cells["CurKala"].Value);
            }

            // N0 formatting only affects cells holding numbers. Rows set to the string "0" show it
            // as written.
            GridMenuSub.Columns["CurKala"].DefaultCellStyle.Format = "N0";

            lblSum.Text = CurSum.ToString("N0");

            con.Close();

            #endregion

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Hides the four helper id boxes, then fills the category combo from Res_tblTypeMenu and
        /// the warehouse combo from Store_AnbarName. After that it loads both grids and selects the
        /// default cost method.
        /// </summary>
        private void FrmMenuSub_Load(object sender, EventArgs e)
        {
            //مخفی کردن کدهای کمکی فرم
            txtCodeKala.Visible = false;
            txtIdAnbar.Visible = false;
            txtIdMenu.Visible = false;
            txtIdMenuSub.Visible = false;

            SqlConnection con = null;
            SqlDataReader sdr = null;
            string sqlCmb = "";

            #region پرکردن کمبوی دسته بندی
            try
            {
                //در پروسه نرم افزار پر می گردند DGVخطوط پایگاه داده نرم افزار جاری هستند در متغیر CONکد ایجاد اتصال 
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    //باز کردن پایگاه داده
                    con.Open();

                    //نمایش کامبوی دسته بندی بر اساس اسم آن به صورت صعودی
                    sqlCmb = "Select * From Res_tblTypeMenu Order By Olaviyat";


                    //پیدا کردن داده هایی که دارای رشته مورد نظر هستند
                    using (SqlCommand CmdCmb = new SqlCommand(sqlCmb, con))
                    {
                        //اجرای فرمان ذخیره خطوط پایگاه داده به پایگاه مجازی و پر شدن کامبوی دسته بندی
                        sdr = CmdCmb.ExecuteReader();
                        // The category list is cleared before filling. The warehouse list below is
                        // not, since Load runs once per form.
                        DasteGhazaRep.Items.Clear();
                        while (sdr.Read())
                        {
                            DasteGhazaRep.Items.Add(sdr["TypeMenu"].ToString());
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }

            //پایان تابع Try 
            finally
            {
                //اگر با پایگاه داده ارتباط داشت قطع شود
                if (con != null) con.Close();

                //اگر سیستم موقت داده ها عملکرد داشت بند بیاید
                if (sdr != null) sdr.Close();
            }

            //نمایش کمبوی انبار بر اساس نام انبار
            try
            {
                //در پروسه نرم افزار پر می گردند DGVخطوط پایگاه داده نرم افزار جاری هستند در متغیر CONکد ایجاد اتصال 
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    //نمایش کمبوی انبار بر اساس نام آن به صورت صعودی
                    string sqlAnbar = "Select * From Store_AnbarName Order By AnbarName";


                    //پیدا کردن داده هایی که دارای رشته مورد نظر هستند
                    using (SqlCommand CmdAnbar = new SqlCommand(sqlAnbar, con))
                    {
                        //باز کردن پایگاه داده
                        con.Open();

                        sdr = CmdAnbar.ExecuteReader();
                        while (sdr.Read())
                        {
                            // This takes the second column of Store_AnbarName as the shown name.
                            // cmbAnbar_SelectedIndexChanged later finds the id by matching that
                            // name in AnbarName.
                            cmbAnbar.Items.Add(sdr.GetString(1));
                        }
                    }

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }

            //پایان تابع Try 
            finally
            {
                //اگر با پایگاه داده ارتباط داشت قطع شود
                if (con != null) con.Close();

                //اگر سیستم موقت داده ها عملکرد داشت بند بیاید
                if (sdr != null) sdr.Close();
            }
            #endregion


            // Menus are loaded before the cost method is set. The assignment below reloads them
            // once more.
            FillGridMenu();
            FillGridKala();
            // With a DropDownList combo, setting Text selects the matching entry. That raises
            // SelectedIndexChanged, which the designer wires to
            // DasteGhazaRep_SelectedIndexChanged, so the menu grid is filled again.
            cmbRavesh.Text = "آخرین قیمت خرید";

        }

        /// <summary>
        /// This is shared by the category combo and the cost method combo. Either change reloads
        /// only the menu list, and ingredient costs are recomputed only by btnRefresh or another
        /// menu click.
        /// </summary>
        private void DasteGhazaRep_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridMenu();
        }

        private void txtSearchDesc_KeyDown(object sender, KeyEventArgs e)
        {
            // The search only runs on Enter, not on every keystroke.
            if (e.KeyCode == Keys.Enter) FillGridKala();
        }

        private void txtNameRep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FillGridMenu();
        }

        /// <summary>
        /// Selecting a menu stores its name, id and sale price in the labels and hidden boxes, then
        /// loads and prices its ingredients.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            if (GridView.RowCount > 0)
            {
                lblNameMenu.Text = GridView.CurrentRow.Cells["NameGhaza"].Value.ToString();
                txtIdMenu.Text = GridView.CurrentRow.Cells["IdGhaza"].Value.ToString();
                // Clearing the selected ingredient id means a delete needs a fresh pick from the
                // newly loaded list.
                txtIdMenuSub.Text = "";
                // The price comes from the hidden MablaghGhaza column and is shown with thousands
                // separators and no decimals.
                lblSale.Text = Convert.ToDouble(GridView.CurrentRow.Cells["MablaghGhaza"].Value).ToString("N0");

                FillGridMenuSub(Convert.ToInt32(txtIdMenu.Text));
            }
        }

        /// <summary>
        /// Validates, in order, the picked item, the quantity and the warehouse. It inserts one
        /// ingredient row for the menu in txtIdMenu, then reloads the list and resets the pick.
        /// Adding right after clicking a GridMenuSub row inserts a new row with those values rather
        /// than changing the clicked one.
        /// </summary>
        private void btnAddSub_Click(object sender, EventArgs e)
        {
            if (lblNameKala.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کالا یا مواد مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtMeghdar.Focus();
                return;
            }


            if (txtMeghdar.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "مقدار را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtMeghdar.Focus();
                return;
            }

            // cmbAnbar is a DropDownList, so its text is empty only while nothing is selected.
            if (cmbAnbar.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "انبار برای کسر کردن ماده مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtMeghdar.Focus();
                return;
            }

            #region درج رکورد جدید در پایگاه داده
            SqlConnection conn = null;
            string sql = "";

            try
            {
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    conn.Open();
                    sql = "Insert Into Res_tblGhazaSub(R_Ghaza,CodeMadeh,NameMadeh,MeghdarMadeh,VahedMeghdar, " +
                        "DarsadTelorans,NameAnbar,R_IdAnbar) " +
                        "Values(@R_Ghaza,@CodeMadeh,@NameMadeh,@MeghdarMadeh,@VahedMeghdar, " +
                        "@DarsadTelorans,@NameAnbar,@R_IdAnbar)";

                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        // An empty or non-numeric id box makes Convert throw a FormatException.
                        // The catch below shows it and stops before the reload.
                        cmd.Parameters.AddWithValue("@R_Ghaza", Convert.ToInt32(txtIdMenu.Text));
                        cmd.Parameters.AddWithValue("@CodeMadeh", Convert.ToDouble(txtCodeKala.Text));
                        cmd.Parameters.AddWithValue("@NameMadeh", lblNameKala.Text);
                        cmd.Parameters.AddWithValue("@MeghdarMadeh", Convert.ToDouble(txtMeghdar.Text));
                        cmd.Parameters.AddWithValue("@VahedMeghdar", lblVahed.Text);
                        // New rows always get 0 here. Only btnPaste carries over another value,
                        // copied from the source rows.
                        cmd.Parameters.AddWithValue("@DarsadTelorans", 0);
                        cmd.Parameters.AddWithValue("@NameAnbar", cmbAnbar.Text);
                        cmd.Parameters.AddWithValue("@R_IdAnbar", Convert.ToInt32(txtIdAnbar.Text));


                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex) when (ex is SqlException || ex is FormatException)
            {
                // Only SQL and format errors are caught here. Any other exception leaves the
                // handler unhandled.
                MessageBox.Show(ex.Message);
                return;
            }

            finally
            {
                if (conn != null) conn.Close();
            }
            #endregion

            //نمایش و محاسبه مجدد جدول
            FillGridMenuSub(Convert.ToInt32(txtIdMenu.Text));

            //تمیز کردن کنترلهای نمایش اطلاعات کالای انتخاب شده
            lblNameKala.Text = "";
            lblVahed.Text = "";
            txtCodeKala.Text = "";
            // The quantity goes back to 1 and the warehouse stays selected, so the next item can
            // be added to the same warehouse.
            txtMeghdar.Text = "1";

            //نمایش صندوق پیام یادآوری
            FrmPayam frmPayam = new FrmPayam();
            // FrmPayam is shown without a dialog, so the user can go on working while it is open.
            frmPayam.Show();
        }

        /// <summary>
        /// Looks up the warehouse id for the chosen name and stores it in the hidden txtIdAnbar
        /// box, which btnAddSub converts to the R_IdAnbar value.
        /// </summary>
        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region پیدا کردن کد انبار
            SqlConnection conn=null;
            SqlDataReader sdr=null;
            string sql = "";


            // The old id is cleared first, so a failed lookup leaves the box empty instead of
            // pointing at the previous warehouse.
            txtIdAnbar.Text = "";
            try
            {
                //در پروسه نرم افزار پر می گردند DGVخطوط پایگاه داده نرم افزار جاری هستند در متغیر CONکد ایجاد اتصال 
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    //باز کردن پایگاه داده
                    conn.Open();

                    //یافتن انبار بر اساس نام آن
                    sql = "Select * From Store_AnbarName Where AnbarName = @AnbarName";


                    //پیدا کردن داده هایی که دارای رشته مورد نظر هستند
                    using (SqlCommand Cmd = new SqlCommand(sql, conn))
                    {
                        Cmd.Parameters.AddWithValue("@AnbarName", cmbAnbar.Text);

                        sdr = Cmd.ExecuteReader();
                        if (sdr.HasRows)
                        {
//یافتن کد انبار بر اساس نام انبار انتخابی در کمبو
                            while (sdr.Read())
                            {
                                // If several warehouses share a name, the id of the last row read
                                // is kept.
                                txtIdAnbar.Text = sdr["IdAnbarName"].ToString();
                            }
                        }
                        else
                        {
                            // The message only appears when nothing is selected, for example after
                            // the list is reset. A name with no match just leaves the id empty.
                            if (cmbAnbar.Text == "")
                            {
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "اشکالی در یافتن کد انبار وجود دارد، ادامه کار امکانپذیر نمی باشد";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                txtMeghdar.Focus();
                                return;
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }

            //پایان تابع Try 
            finally
            {
                //اگر با پایگاه داده ارتباط داشت قطع شود
                if (conn != null) conn.Close();

                //اگر سیستم موقت داده ها عملکرد داشت بند بیاید
                if (sdr != null) sdr.Close();
            }
            #endregion

        }

        /// <summary>
        /// A menu must be chosen first. Clicking an item then fills the pending ingredient's name,
        /// unit and code and sets the quantity to 1, ready for btnAddSub.
        /// </summary>
        private void GridKala_Click(object sender, EventArgs e)
        {
            if (txtIdMenu.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا منوی مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtMeghdar.Focus();
                return;
            }
            // This reads CurrentRow, which after a click is the clicked row.
            lblNameKala.Text = GridKala.CurrentRow.Cells["txtDescKala"].Value.ToString();
            lblVahed.Text = GridKala.CurrentRow.Cells["cmbVahedAsli"].Value.ToString();
            txtCodeKala.Text = GridKala.CurrentRow.Cells["CodeKala"].Value.ToString();
            txtMeghdar.Text = "1";
            txtMeghdar.Focus();
        }

        /// <summary>
        /// Asks for confirmation and then deletes the ingredient whose id GridMenuSub_Click stored
        /// in txtIdMenuSub. Afterward it reloads the list for the menu in txtIdMenu.
        /// </summary>
        private void btnDelSub_Click(object sender, EventArgs e)
        {
            if (txtIdMenuSub.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کالا یا مواد مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtMeghdar.Focus();
                return;
            }
            FrmMessage frmDel = new FrmMessage();
            frmDel.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            frmDel.btnYes.Visible = true;
            frmDel.btnCancel.Visible = true;
            frmDel.imgSoal.Visible = true;
            frmDel.ShowDialog();

            // Only a value of 1 in VarPublic.ValReturnMsg, read after the dialog closes, goes on
            // to delete.
            if (VarPublic.ValReturnMsg == 1)
            {
                #region دستورات حذف اطلاعات جدول
                // The table name, key column and key text are passed to VarPublic.deleteRow.
                VarPublic.deleteRow("Res_tblGhazaSub", "IdGhazaSub", txtIdMenuSub.Text); 
                #endregion

                FillGridMenuSub(Convert.ToInt32(txtIdMenu.Text));
                FrmPayam frmPayam = new FrmPayam();
                frmPayam.Show();
            }
        }

        /// <summary>
        /// Filters typed characters for the quantity box. Pasted text is not passed through this
        /// filter.
        /// </summary>
        private void txtMeghdar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (char 8) and the dot are allowed. Char.IsDigit accepts any Unicode
            // decimal digit, and more than one dot can be typed.
            if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.')) { e.Handled = true; }
        }

        /// <summary>
        /// Loads the clicked ingredient row into the same fields the add panel uses. The delete
        /// button needs its IdGhazaSub, and the other values show what was chosen.
        /// </summary>
        private void GridMenuSub_Click(object sender, EventArgs e)
        {
            if (GridMenuSub.RowCount > 0)
            {
                txtIdMenuSub.Text = GridMenuSub.CurrentRow.Cells["IdGhazaSub"].Value.ToString();
                txtMeghdar.Text = GridMenuSub.CurrentRow.Cells["MeghdarMadeh"].Value.ToString();
                lblVahed.Text = GridMenuSub.CurrentRow.Cells["VahedMeghdar"].Value.ToString();
                lblNameKala.Text = GridMenuSub.CurrentRow.Cells["NameMadeh"].Value.ToString();
                // Setting the combo text selects the warehouse and may fire
                // cmbAnbar_SelectedIndexChanged. The next line then sets the stored id directly
                // either way.
                cmbAnbar.Text = GridMenuSub.CurrentRow.Cells["NameAnbar"].Value.ToString();
                txtIdAnbar.Text = GridMenuSub.CurrentRow.Cells["R_IdAnbar"].Value.ToString();
                txtCodeKala.Text = GridMenuSub.CurrentRow.Cells["CodeMadeh"].Value.ToString();
                // The menu id is taken from the row itself, which matches the menu the list was
                // loaded for.
                txtIdMenu.Text = GridMenuSub.CurrentRow.Cells["R_Ghaza"].Value.ToString();
            }
        }

        /// <summary>
        /// Enter in the quantity box moves focus to the add button rather than adding at once.
        /// </summary>
        private void txtMeghdar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAddSub.Focus();
            }
        }

        /// <summary>
        /// Recomputes costs for the chosen menu, for example after switching the cost method.
        /// btnPaste also triggers it through PerformClick.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (txtIdMenu.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "منوی مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtMeghdar.Focus();
                return;
            }
            FillGridMenuSub(Convert.ToInt32(txtIdMenu.Text));
        }

        private void btnKala_Click(object sender, EventArgs e)
        {
            // The window opens only when SecurityUser.AccSecurity returns something other than 0
            // for this id. A return of 0 shows the access message.
            int accSecurity = SecurityUser.AccSecurity(26);

            if (accSecurity == 0)
            {

                FrmMessage frmErorr = new FrmMessage();
                frmErorr.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frmErorr.picAlarm.Visible = true;
                frmErorr.btnOk.Visible = true;
                frmErorr.ShowDialog();
            }
            else
            {
                StoreFrmKala frmKala = new StoreFrmKala();
                frmKala.Show();
            }
        }

        /// <summary>
        /// This uses the same access check pattern as btnKala_Click, with another id, before
        /// opening FrmMenu without a dialog.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            int accSecurity = SecurityUser.AccSecurity(7);

            if (accSecurity == 0)
            {

                FrmMessage frmErorr = new FrmMessage();
                frmErorr.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frmErorr.picAlarm.Visible = true;
                frmErorr.btnOk.Visible = true;
                frmErorr.ShowDialog();
            }
            else
            {
                FrmMenu frmMenu = new FrmMenu();
                frmMenu.Show();
            }
        }

        private void btnChangeAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delete clears the category, and the resulting SelectedIndexChanged reloads the menus
        /// without a category filter.
        /// </summary>
        private void DasteGhazaRep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                DasteGhazaRep.SelectedIndex = -1;
        }

        /// <summary>
        /// The main print button only points the user to its drop-down items, which do the
        /// printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            MessageBox.Show("لطفا یکی از زیر گزارش های کلید مربوطه را انتخاب نمایید", "مجموعه نرم افزارهای تخصصی مشاغل ستاره");
        }

        private void btnRepDesing_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds dt from all menus listed in GridView and shows it in the RepResepiTolid report
        /// with the company name and today's date.
        /// </summary>
        private void btnChapKoli_Click(object sender, EventArgs e)
        {
            try
            {
                // If Resipi fails, it shows its own message and rethrows, so the catch below then
                // shows a second message and the error text.
                Resipi();
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(Application.StartupPath + @"\Report\Restaurant\RepResepiTolid.mrt");
                report.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                report.Dictionary.Variables["DateRep"].Value = DatePersianToday.DateSabtData();
                // The name PeltavexData must match the data source name used inside the .mrt file.
                report.RegData("PeltavexData", dt);
                report.Show();
            }
            catch (Exception msg)
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "اشکالی در ارسال چاپ به چاپگر بوجود آمده است";
                frmMsg.imgEkhtar.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                // After the message, the error text is shown and the click ends here, as in
                // btnRepKoliCur.
                MessageBox.Show(msg.Message);
            }
        }

        /// <summary>
        /// Opens the RepResepiTolid report file itself through Process.Start, so it can be edited
        /// outside this form.
        /// </summary>
        private void btnRepDesign1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The path is relative to the program folder, so the report file must sit under
            // Report\Restaurant there.
            Process.Start(System.Windows.Forms.Application.StartupPath + @"\Report\Restaurant\RepResepiTolid.mrt");
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills dt with one row per ingredient of every menu in GridView, using the cost method in
        /// cmbRavesh. Each row holds the ingredient's line cost (CurMadeh) and its unit price
        /// (CurMoaser). Both report handlers call it before loading their file.
        /// </summary>
        private void Resipi()
        {

            SqlConnection conn = new SqlConnection();
            SqlDataReader sdrGhaza = null;
            SqlDataReader sdrKala = null;

            conn.ConnectionString = VarPublic.StrConnection;
            conn.Open();

            // A new table is made on every call, so repeated prints never add to rows from an
            // earlier run.
            dt = new DataTable();
            try
            {
                // Columns added by name only are string columns, so the numbers below are stored
                // as text.
                dt.Columns.Add("IdGhaza");
                dt.Columns.Add("NameGhaza");
                dt.Columns.Add("DasteGhaza");
                dt.Columns.Add("CodeMadeh");
                dt.Columns.Add("NameMadeh");
                dt.Columns.Add("MeghdarMadeh");
                dt.Columns.Add("VahedMeghdar");
                dt.Columns.Add("CurMadeh");
                dt.Columns.Add("CurMoaser");


                string strKala = "";
                string strGhaza = "";
                double CurMadeh = 0;
                double CurVahed = 0;

                // Only menus currently listed are reported, so the category, name and
                // no-ingredients filters also limit the report.
                foreach (DataGridViewRow rowView in GridView.Rows)
                {
                    // The inner join and the NamayeshMenu = 0 condition mean menus without
                    // ingredients, or with another NamayeshMenu value, add no rows.
                    strGhaza = "SELECT Res_tblGhaza.IdGhaza, Res_tblGhaza.NameGhaza, Res_tblGhaza.DasteGhaza, Res_tblGhazaSub.CodeMadeh, " +
                        " Res_tblGhazaSub.NameMadeh, Res_tblGhazaSub.MeghdarMadeh, Res_tblGhazaSub.VahedMeghdar " +
                        " FROM Res_tblGhaza INNER JOIN Res_tblGhazaSub ON Res_tblGhaza.IdGhaza = Res_tblGhazaSub.R_Ghaza " +
                        " WHERE(Res_tblGhaza.NamayeshMenu = 0) And IdGhaza = " + rowView.Cells["IdGhaza"].Value?.ToString();


                    using (SqlCommand cmdG = new SqlCommand(strGhaza, conn))
                    {
                        sdrGhaza = cmdG.ExecuteReader();

                        while (sdrGhaza.Read())
                        {
                            if (cmbRavesh.Text == "آخرین قیمت خرید")
                            {
                                strKala = "SELECT Store_SanadResid.txtDateSanad, Store_SanadResid.txtSaleMali, " +
                                    "Store_SanadResidSub.CodeKala,  Store_SanadResidSub.DescKala, Store_SanadResidSub.CurVahed  " +
                                    "FROM Store_SanadResidSub INNER JOIN  Store_SanadResid ON " +
                                    "Store_SanadResidSub.R_Id_Resid = Store_SanadResid.IdResidStore  " +
                                    "WHERE (Store_SanadResidSub.CodeKala = " + Convert.ToDouble(sdrGhaza["CodeMadeh"]) +
                                    ") AND (Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali + ") " +
                                    "ORDER BY Store_SanadResid.txtDateSanad DESC";
                            }
                            else if (cmbRavesh.Text == "میانگین")
                            {
                                strKala = "SELECT AVG(Store_SanadResidSub.CurVahed) AS CurAvg  " +
                                    "FROM Store_SanadResidSub INNER JOIN  Store_SanadResid ON " +
                                    "Store_SanadResidSub.R_Id_Resid = Store_SanadResid.IdResidStore  " +
                                    "WHERE (Store_SanadResid.txtDateSanad <= N'" + DatePersianToday.DateSabtData() + "') "  +
                                    "AND (Store_SanadResid.txtSaleMali = " + VarPublic.SaleMali + ") " +
                                    "AND (Store_SanadResidSub.CodeKala = " + Convert.ToDouble(sdrGhaza["CodeMadeh"]) + ")";
                            }
                            else
                            {
                                strKala = "";
                            }

                            // The method is the same for every ingredient. With the third entry
                            // the method returns at the very first ingredient, leaving dt with
                            // columns and no rows, and the report opens empty.
                            if (strKala == "") return;

                            try
                            {
                                using (SqlCommand cmdK = new SqlCommand(strKala, conn))
                                {
                                    // This is the same pricing as FillGridMenuSub: the latest
                                    // receipt price in the fiscal year, or the average price up to
                                    // today, with no receipt giving 0.
                                    sdrKala = cmdK.ExecuteReader();

                                    double curVal = 0;
                                    if (sdrKala.HasRows)
                                    {

                                        while (sdrKala.Read())
                                        {
                                            if (cmbRavesh.Text == "آخرین قیمت خرید")
                                            {
                                                curVal = Convert.ToDouble(sdrKala["CurVahed"]);
                                            }
                                            else if (cmbRavesh.Text == "میانگین")
                                            {
                                                curVal = (!DBNull.Value.Equals(sdrKala["CurAvg"])) ? Convert.ToDouble(sdrKala["CurAvg"]) : 0;
                                            }
                                            else { curVal = 0; }

                                            // For example, 2 units at an average of 15,000 gives
                                            // CurMadeh 30,000 and CurVahed 15,000.
                                            CurMadeh = Convert.ToDouble(sdrGhaza["MeghdarMadeh"]) * curVal;
                                            CurVahed = curVal;

                                            break;
                                        }
                                    }
                                    else
                                    {
                                        CurMadeh = 0;
                                        CurVahed = 0;
                                    }
                                }
                            }

                            catch (SqlException ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                            finally
                            {
                                if (sdrKala != null) sdrKala.Close();
                            }


                            // The order of values must match the nine columns added above. The
                            // last value goes into CurMoaser.
                            dt.Rows.Add(
                                Convert.ToInt32(sdrGhaza["IdGhaza"]),
                                sdrGhaza["NameGhaza"].ToString(),
                                sdrGhaza["DasteGhaza"].ToString(),
                                Convert.ToDouble(sdrGhaza["CodeMadeh"]),
                                sdrGhaza["NameMadeh"].ToString(),
                                Convert.ToDouble(sdrGhaza["MeghdarMadeh"]),
                                sdrGhaza["VahedMeghdar"].ToString(),
                                CurMadeh,

                                CurVahed);

                        }
                    }
                }
            }
            catch
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "اشکالی در ارسال چاپ به چاپگر بوجود آمده است";
                frmMsg.imgEkhtar.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                // Rethrowing makes the calling report handler skip showing the report and run its
                // own catch.
                throw;
            }

            finally
            {
                // The connection and the menu reader are closed here on success, on the early
                // return and on error alike.
                if (conn != null) conn.Close();
                if (sdrGhaza != null) sdrGhaza.Close();
            }
        }

        /// <summary>
        /// Opens the RepResepiTolidTotal report file for editing, the same way btnRepDesign1 opens
        /// the per-menu report.
        /// </summary>
        private void btnRepDesign2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Process.Start(System.Windows.Forms.Application.StartupPath + @"\Report\Restaurant\RepResepiTolidTotal.mrt");
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the same dt as btnChapKoli but shows it through RepResepiTolidTotal.
        /// </summary>
        private void btnRepKoliCur_Click(object sender, EventArgs e)
        {
            try
            {
                Resipi();
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(Application.StartupPath + @"\Report\Restaurant\RepResepiTolidTotal.mrt");
                report.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                report.Dictionary.Variables["DateRep"].Value = DatePersianToday.DateSabtData();
                report.RegData("PeltavexData", dt);
                report.Show();

            }
            catch (Exception msg)
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "اشکالی در ارسال چاپ به چاپگر بوجود آمده است";
                frmMsg.imgEkhtar.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                MessageBox.Show(msg.Message);
            }
        }

        /// <summary>
        /// Stores the highlighted menu as the copy source and swaps the copy button for the paste
        /// button.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The id is read from GridView's current row, which after a menu click is the menu
            // whose ingredients are shown.
            IdMenuForResepi = Convert.ToInt32(GridView.CurrentRow.Cells["IdGhaza"].Value);


            FrmMessage frmMsg = new FrmMessage();
            frmMsg.lblMessage.Text = "کپی رسپی از منوی جاری در حافظه ذخیره شد و آماده انتقال به منوی انتخابی می باشد";
            frmMsg.picAlarm.Visible = true;
            frmMsg.btnOk.Visible = true;
            frmMsg.ShowDialog();

            // Paste stays visible until a paste succeeds. Copying again only changes the stored
            // source id.
            btnCopy.Visible = false;
            btnPaste.Visible = true;

        }

        /// <summary>
        /// Appends every ingredient of the copied menu to the menu highlighted in GridView, then
        /// recomputes the list. Ingredients the target already has are kept, so copying a 3-line
        /// menu onto one with 2 lines gives 5 lines.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {

            SqlDataReader sdr = null;
            // Pasting onto the source itself is refused, since it would double every one of its
            // lines.
            if (IdMenuForResepi == Convert.ToInt32(GridView.CurrentRow.Cells["IdGhaza"].Value))
            {


                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "امکان انتقال رسپی به منوی مبدا امکان پذیر نمی باشد";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                return;

            }
            try
            {
                string sql = "";
                // IdMenuForResepi is an int, so only digits are put into this text.
                string sqlQuery = "Select * From Res_tblGhazaSub Where R_Ghaza = " + IdMenuForResepi;

                using (SqlCommand cmd = new SqlCommand(sqlQuery, VarPublic.conPublic))
                {
                    sdr = cmd.ExecuteReader();

                    while (sdr.Read())
                    {
                        sql = "Insert Into Res_tblGhazaSub(R_Ghaza, CodeMadeh, NameMadeh, MeghdarMadeh, " +
                            " VahedMeghdar, DarsadTelorans, NameAnbar, R_IdAnbar) Values(@R_Ghaza, @CodeMadeh, " +
                            " @NameMadeh, @MeghdarMadeh, @VahedMeghdar, @DarsadTelorans, @NameAnbar, @R_IdAnbar)";
                        using (SqlCommand CmdInsert = new SqlCommand(sql, VarPublic.conPublic))
                        {
                            // The target id comes from GridView's current row, while the refresh
                            // below reloads txtIdMenu. These match when the target was chosen by
                            // clicking it.
                            CmdInsert.Parameters.AddWithValue("@R_Ghaza", Convert.ToInt32(GridView.CurrentRow.Cells["IdGhaza"].Value));
                            CmdInsert.Parameters.AddWithValue("@CodeMadeh", sdr["CodeMadeh"]);
                            CmdInsert.Parameters.AddWithValue("@NameMadeh", sdr["NameMadeh"]);
                            CmdInsert.Parameters.AddWithValue("@MeghdarMadeh", sdr["MeghdarMadeh"]);
                            CmdInsert.Parameters.AddWithValue("@VahedMeghdar", sdr["VahedMeghdar"]);
                            CmdInsert.Parameters.AddWithValue("@DarsadTelorans", sdr["DarsadTelorans"]);
                            CmdInsert.Parameters.AddWithValue("@NameAnbar", sdr["NameAnbar"]);
                            CmdInsert.Parameters.AddWithValue("@R_IdAnbar", sdr["R_IdAnbar"]);

                            CmdInsert.ExecuteNonQuery();
                        }
                    }

                    // PerformClick runs btnRefresh_Click, which checks txtIdMenu and reloads the
                    // target's ingredients and costs.
                    btnRefresh.PerformClick();
                    btnPaste.Visible = false;

                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }

            //پایان تابع Try 
            finally
            {
                //اگر با پایگاه داده ارتباط داشت قطع شود
                if (sdr != null) sdr.Close();
            }
        }

        /// <summary>
        /// Switching between normal mode and the no-ingredients list reloads the menu grid.
        /// </summary>
        private void chkNoResepi_CheckedChanged(object sender, EventArgs e)
        {
            FillGridMenu();
        }
    }
}
