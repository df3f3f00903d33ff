/*
 * Runs an order-entry screen backed by SQL Server, with an editor on the left and the order list
 * on the right. FillGrid reloads the list from the filter controls, and clicking a row copies that
 * order into the editor. New clears the editor for a fresh order, and leaving a code box looks up
 * the matching customer or work name. Save validates the fields, computes the total, then inserts
 * or updates depending on FlagNewRec, reloads the list and returns to insert mode. Delete refuses
 * orders that have rows in Dokht_SefareshSub and asks for confirmation through FrmMessage and
 * VarPublic.ValReturnMsg.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Drawing;

namespace BrameZa
{
    /// <summary>
    /// Order entry form over Dokht_Sefaresh. The left panel edits one order. The right grid lists
    /// orders filtered by status, date range and customer name. A pop-up panel picks customers from
    /// tbl_Moshtarek or work items from Dokht_Kar.
    /// </summary>
    public class FrmSefareshDokht : Form
    {
        /// <summary>
        /// Holds the list filters: the finished-orders checkbox, the two date selectors and the
        /// name box. FillGrid reads all of them on every reload.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// The order list. GridView_Click reads its CurrentRow by column name, including hidden
        /// columns, so its columns must keep the Dokht_Sefaresh names.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        /// <summary>
        /// Holds the editor fields, the four action buttons and the pop-up lookup panel grpSelect,
        /// which is positioned inside it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnExit;
        /// <summary>
        /// The order's start date. New fills it with today's date, and Save refuses the order while
        /// it is empty.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateStart;
        private DevComponents.DotNetBar.ButtonX btnCodeKar;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// The work code. Only digits, '.' and backspace can be typed. Leaving the box looks up the
        /// name and size, and Enter moves to the quantity box.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKar;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameKar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSizeKar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedadKar;
        /// <summary>
        /// The delivery date. Save requires it only when chkEndKar is checked; otherwise its text
        /// is stored as it stands, possibly empty.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateEndKar;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btnCodeMoshtari;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameMoshtari;
        /// <summary>
        /// The customer code. Leaving the box fills txtNameMoshtari from tbl_Moshtarek, and Enter
        /// moves to the work code.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMoshtari;
        /// <summary>
        /// Marks the order as finished. It is stored as chkEndKar and decides which list FillGrid
        /// shows it in.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEndKar;
        /// <summary>
        /// Upper bound of the list's date filter. It is used only when txtDateAz is not empty.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateTa;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// Lower bound of the list's date filter. An empty value switches the whole date condition
        /// off.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateAz;
        private DevComponents.DotNetBar.LabelX labelX9;
        /// <summary>
        /// Substring filter on customer name for the order list. It is applied only on the next
        /// FillGrid call, because this box has no TextChanged handler.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchName;
        private DevComponents.DotNetBar.LabelX labelX11;
        /// <summary>
        /// Hidden key of the order loaded in the editor. Save's update and Delete both use it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtidSefaresh;
        /// <summary>
        /// Switches the list between open and finished orders. Each change calls FillGrid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSearchAnjam;
        /// <summary>
        /// Pop-up lookup panel. The two code buttons resize and move it, and it shows either
        /// customers or work items depending on NumSelect.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpSelect;
        /// <summary>
        /// Search text for the lookup panel. Each change requeries the list chosen by NumSelect,
        /// and Down arrow moves focus to the grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchDesc;
        /// <summary>
        /// Lookup grid whose columns depend on the last fill: CodeMoshtarek and NameMoshtarek for
        /// customers, or the Dokht_Kar columns for work items.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridSearch;
        private DevComponents.DotNetBar.ButtonX btnHide;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        /// <summary>
        /// Total amount. It is disabled, so only code writes it, from Save or when leaving the unit
        /// price box. Its TextChanged handler regroups the digits.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTotal;
        /// <summary>
        /// Unit price. Its TextChanged handler regroups digits as the user types, and leaving the
        /// box recomputes the total.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurVahed;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // فیلد های استفاده شده در کلاس این فرم
        bool FlagNewRec = false;            // فلگ برای تعیین حالت که یک فرم جدید ایجاد می شود و یا ویرایش
        /// <summary>
        /// 1 means the lookup panel lists customers and 2 means work items.
        /// txtSearchDesc_TextChanged and GridSearch_Click treat any value other than 1 as the work
        /// list, so it must be set before the panel is shown.
        /// </summary>
        short NumSelect = 0;                // کد عددی برای استفاده از دو جدول موقت در زمان جستجو
                                            
        // متد سازنده فرم 
        public FrmSefareshDokht()
        {
            // Builds the controls and wires every handler. The Load event, which fills the grid
            // and enters insert mode, runs later when the form is shown.
            InitializeComponent();
        }

        //-------------------------------

        //تابع پر کردن جدول اصلی
        public void FillGrid()
        {
            // A new connection is opened for each reload and closed at the end of this method.
            SqlConnection myConnection1 = new SqlConnection();
            myConnection1.ConnectionString = VarPublic.StrConnection;
            myConnection1.Open();
            SqlCommand myCommand1 = new SqlCommand();
            // The query text is assembled from a fixed WHERE prefix plus optional conditions. User
            // values travel only as parameters.
            string strCommand1 = "";
            // Finished and open orders are never listed together; the checkbox switches the filter
            // from chkEndKar = 0 to chkEndKar = 1.
            string strWhere = " Where chkEndKar = 0 ";

            // بخش چک باکس جستجوی انجام شده ها
            if (chkSearchAnjam.Checked)
            {
                strWhere = " Where chkEndKar = 1 ";
            }

            // Only the start box decides whether the range applies; when it does, both bounds are
            // passed as the selectors' text.
            if (txtDateAz.Text != "")
            {
                // BETWEEN includes both ends. With the defaults from Load, orders dated on the
                // first and the last day of the range are both listed.
                strWhere = strWhere + " And (txtDateStart Between @DateAz And @DateTa)";
            }

            if (txtSearchName.Text != "")
            {
                // The name is a substring match. The parameter sits inside the LIKE pattern, so a
                // % or _ typed by the user acts as a wildcard.
                strWhere = strWhere + " And (txtNameMoshtari Like N'%' + @SearchName + N'%')";
            }

            // Sorted by start date, with ties on the same date ordered by txtidSefaresh.
            strCommand1 = "Select * From Dokht_Sefaresh " + strWhere + "  Order By txtDateStart, txtidSefaresh";
            myCommand1 = new SqlCommand(strCommand1, myConnection1);
            // All three parameters are added every time; any the WHERE clause doesn't mention are
            // simply unused.
            myCommand1.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
            myCommand1.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
            // An empty name is still added as a parameter. It does no harm because the LIKE
            // condition is left out when the box is empty.
            myCommand1.Parameters.AddWithValue("@SearchName", txtSearchName.Text);

            SqlDataAdapter myDataAdapter1 = new SqlDataAdapter();
            DataTable myDataTable1 = new DataTable();
            myDataAdapter1.SelectCommand = myCommand1;
            // Fill uses the connection that is already open, and the adapter leaves it open; it is
            // closed explicitly below.
            myDataAdapter1.Fill(myDataTable1);
            BindingSource myBindingSource1 = new BindingSource();
            myBindingSource1.DataSource = myDataTable1;
            // The column settings below come after binding because the columns exist only once the
            // bound table supplies them.
            GridView.DataSource = myBindingSource1;

            // Column names come from Select *, so renaming or dropping one of these table columns
            // makes the indexer return null and this line throw.
            GridView.Columns["txtidSefaresh"].Visible = false;
            // Hidden columns are still bound, and GridView_Click reads their values to load the
            // full order.
            GridView.Columns["txtCodeMoshtari"].Visible = false;
            GridView.Columns["txtTedadKar"].Visible = false;
            GridView.Columns["chkEndKar"].Visible = false;
            GridView.Columns["txtDateEndKar"].Visible = false;
            GridView.Columns["txtCurVahed"].Visible = false;
            GridView.Columns["txtCurTotal"].Visible = false;
            GridView.Columns["txtDateStart"].HeaderText = "تاریخ";
            GridView.Columns["txtNameMoshtari"].HeaderText = "نام مشتری";
            GridView.Columns["txtCodeKar"].HeaderText = "کدکار";
            GridView.Columns["txtNameKar"].HeaderText = "نام کار";
            GridView.Columns["txtSizeKar"].HeaderText = "سایز";
            // Widths are in pixels and apply only to the five visible columns.
            GridView.Columns["txtDateStart"].Width = 100;
            GridView.Columns["txtNameMoshtari"].Width = 180;
            GridView.Columns["txtCodeKar"].Width = 70;
            GridView.Columns["txtNameKar"].Width = 130;
            GridView.Columns["txtSizeKar"].Width = 80;

            // The DataTable is already filled, so closing here doesn't affect the bound grid.
            myConnection1.Close();
        }

        //-------------------------------

        // فانکشن خالی کردن فیلدهای مربوط به فرم
        public void BlankObject()
        {
            // Clearing the key makes Delete refuse until a row is clicked again.
            txtidSefaresh.Text = "";
            txtDateStart.Text = "";
            txtCodeMoshtari.Text = "";
            txtNameMoshtari.Text = "";
            txtCodeKar.Text = "";
            txtNameKar.Text = "";
            txtSizeKar.Text = "";
            txtTedadKar.Text = "";
            // Amounts reset to "0", not empty. The formatters skip "0", and the save check treats
            // "0" as no unit price.
            txtCurVahed.Text = "0";
            txtCurTotal.Text = "0";
            // Unchecked finish with an empty delivery date passes Save's rule that a finished
            // order needs a date.
            chkEndKar.Checked = false;
            txtDateEndKar.Text = "";
        }

        //---------------------------------

        // رویداد اجرای فرم
        private void FrmSefareshDokht_Load(object sender, EventArgs e)
        {
            // The hidden box holds the selected order's key. Empty means no record is selected,
            // which Delete checks.
            txtidSefaresh.Visible = false;
            // The lookup panel stays hidden until one of the two code buttons opens it.
            grpSelect.Visible = false;
            // The default range spans the fiscal year in VarPublic.SaleMali, from month 01 day 01
            // to month 12 day 29, in the Persian format the selectors use.
            txtDateAz.Text = VarPublic.SaleMali + "/01/01";
            txtDateTa.Text = VarPublic.SaleMali + "/12/29";

            // The grid is loaded first, then New puts the form in insert mode with today's date.
            FillGrid();
            // PerformClick runs btnNew_Click exactly as a user click would.
            btnNew.PerformClick();
        }

        //------------------------------

        // کلید ایجاد رکورد جدید
        private void btnNew_Click(object sender, EventArgs e)
        {
            // BlankObject must run before the flag and date are set, because it clears the date
            // box too.
            BlankObject();
            // True makes Save insert. GridView_Click sets it false so Save updates by
            // txtidSefaresh.
            FlagNewRec = true;
            txtDateStart.Text = DatePersianToday.DateSabtData();
            // Focus starts at the customer code, the first box in the Enter chain.
            txtCodeMoshtari.Focus();
        }

        //----------------------------------

        // رویداد خروج از فیلد کد مشتری
        private void txtCodeMoshtari_Leave(object sender, EventArgs e)
        {
            // A blank code also blanks the name, so no earlier name stays next to an empty code.
            if (txtCodeMoshtari.Text == "")
            {
                txtNameMoshtari.Text = "";
                return;
            }

            double codeMoshtari;
            // Text the key filter lets through but that is not a number, such as ".", clears the
            // name and skips the query.
            if (!double.TryParse(txtCodeMoshtari.Text, out codeMoshtari))
            {
                txtNameMoshtari.Text = "";
                return;
            }

            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader myReader = null;
            // The code goes into the SQL text as the parsed double's ToString, so for example
            // "007" is searched as 7.
            string strSearch = "Select * From tbl_Moshtarek Where IsRaked = 0 And CodeMoshtarek = " + Convert.ToDouble(txtCodeMoshtari.Text).ToString();

            try
            {
                // The using block disposes the command. The connection and reader are closed in
                // finally, whether the query worked or threw.
                using (SqlCommand cmd = new SqlCommand(strSearch, conn))
                {
                    conn.Open();
                    myReader = cmd.ExecuteReader();
                    // Cleared before reading so an unknown or IsRaked code leaves the name empty.
                    // If several rows match, the last one read wins.
                    txtNameMoshtari.Text = "";
                    while (myReader.Read())
                    {
                        txtNameMoshtari.Text = myReader["NameMoshtarek"].ToString();
                    }
                }
            }
            catch (SqlException SQLexc)
            {
                // A database error is only shown. The name box keeps whatever value it had at that
                // point.
                MessageBox.Show(SQLexc.ErrorCode.ToString() + " " + SQLexc.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
                if (myReader != null) myReader.Close();
            }
        }

        //--------------------------------------

        // کنترل ورود اطلاعات فقط عدد 
        private void txtCodeMoshtari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Back is the backspace character. KeyPress filters only typed keys, so
            // pasted text is not checked here; the TryParse in Leave and Save catches it.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;   // ignores event
        }

        //--------------------------------------

        // کنترل ورود اطلاعات فقط عدد
        private void txtTedadKar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also wired to txtCurVahed and txtCurTotal. Digits, '.' and backspace pass; every
            // other key is dropped.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;   // ignores event
        }

        //-----------------------------------

        // کنترل ورود اطلاعات فقط عدد
        private void txtCodeKar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the customer code, so a '.' is allowed and decimal-looking codes can
            // be typed.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;   // ignores event
        }

        //-----------------------------------

        // رویداد کلید گذاشتن در فیلد کد مشتری
        private void txtCodeMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the fields in order: customer code, work code, quantity, unit price,
            // then the Save button.
            if (e.KeyCode == Keys.Enter)
                txtCodeKar.Focus();
        }

        //-----------------------------------

        // رویداد کلید گذاشتن در فیلد کد کار
        private void txtCodeKar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the quantity.
            if (e.KeyCode == Keys.Enter)
                txtTedadKar.Focus();
        }

        //------------------------------------

        // رویداد کلید گذاشتن در فیلد تعداد
        private void txtTedadKar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the unit price.
            if (e.KeyCode == Keys.Enter)
                txtCurVahed.Focus();
        }

        //----------------------------------

        // رویداد خروج از فیلد کد کار
        private void txtCodeKar_Leave(object sender, EventArgs e)
        {
            // Mirrors the customer lookup. An empty code clears both name and size and returns
            // without a query.
            if (txtCodeKar.Text == "")
            {
                txtNameKar.Text = "";
                txtSizeKar.Text = "";
                return;
            }

            double codeKar;
            // Unparsable text clears both dependent boxes, the same as an empty code.
            if (!double.TryParse(txtCodeKar.Text, out codeKar))
            {
                txtNameKar.Text = "";
                txtSizeKar.Text = "";
                return;
            }

            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader myReader = null;
            // Only rows with chkRaked = 0 are found. The code is put in the SQL text as a parsed
            // double, as in the customer lookup.
            string strSearch = "Select * From Dokht_Kar Where chkRaked = 0 And txtCodeKar = " + Convert.ToDouble(txtCodeKar.Text).ToString();

            try
            {
                using (SqlCommand cmd = new SqlCommand(strSearch, conn))
                {
                    conn.Open();
                    myReader = cmd.ExecuteReader();
                    // Both boxes are cleared before reading, so an unknown code leaves them empty.
                    // If several rows match, the last one read fills them.
                    txtNameKar.Text = "";
                    txtSizeKar.Text = "";
                    while (myReader.Read())
                    {
                        txtNameKar.Text = myReader["txtNameKar"].ToString();
                        // The size comes from the cmbSize column of Dokht_Kar.
                        txtSizeKar.Text = myReader["cmbSize"].ToString();
                    }
                }
            }
            catch (SqlException SQLexc)
            {
                // On a database error the name and size keep whatever they held when the error
                // occurred.
                MessageBox.Show(SQLexc.ErrorCode.ToString() + " " + SQLexc.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
                if (myReader != null) myReader.Close();
            }

        }

        //----------------------------------

        // رویداد کلید ذخیره سازی
        private void btnSave_Click(object sender, EventArgs e)
        {
            //بررسی خالی نبودن فیلدها
            if (txtDateStart.Text == "")
            {
                // Checks run in order: date, customer, work, quantity, unit price, then delivery
                // date. The first failure shows a modal FrmMessage with the alarm picture and OK
                // button, then Save stops.
                FrmMessage myFrm = new FrmMessage();
                myFrm.lblMessage.Text = "تاریخ را تعیین نمایید";
                myFrm.picAlarm.Visible = true;
                myFrm.btnOk.Visible = true;
                myFrm.ShowDialog();
                txtDateStart.Focus();
                return;
            }

            double codeMoshtari;
            if (txtCodeMoshtari.Text== "" || !double.TryParse(txtCodeMoshtari.Text, out codeMoshtari))
            {
                FrmMessage myFrm = new FrmMessage();
                myFrm.lblMessage.Text = "مشتری را تعیین نمایید";
                myFrm.picAlarm.Visible = true;
                myFrm.btnOk.Visible = true;
                myFrm.ShowDialog();
                txtCodeMoshtari.Focus();
                return;
            }

            double codeKar;
            if (txtCodeKar.Text == "" || !double.TryParse(txtCodeKar.Text, out codeKar))
            {
                FrmMessage myFrm = new FrmMessage();
                myFrm.lblMessage.Text = "کار مورد نظر را تعیین نمایید";
                myFrm.picAlarm.Visible = true;
                myFrm.btnOk.Visible = true;
                myFrm.ShowDialog();
                txtCodeKar.Focus();
                return;
            }

            double tedadKar;
            // A quantity that parses, including "0", passes; only empty or unparsable text is
            // refused.
            if (txtTedadKar.Text == "" || !double.TryParse(txtTedadKar.Text, out tedadKar))
            {
                FrmMessage myFrm = new FrmMessage();
                myFrm.lblMessage.Text = "تعداد را تعیین نمایید";
                myFrm.picAlarm.Visible = true;
                myFrm.btnOk.Visible = true;
                myFrm.ShowDialog();
                txtTedadKar.Focus();
                return;
            }

            // "0" counts as missing; grouped text such as "1,200" passes.
            if (txtCurVahed.Text == "" || txtCurVahed.Text == "0")
            {
                FrmMessage myFrm = new FrmMessage();
                myFrm.lblMessage.Text = "مبلغ هر واحد کار را تعیین نمایید";
                myFrm.picAlarm.Visible = true;
                myFrm.btnOk.Visible = true;
                myFrm.ShowDialog();
                txtTedadKar.Focus();
                return;
            }

            //-----------------------------------------

            txtCurTotal.Text = (Convert.ToDouble(txtCurVahed.Text) * Convert.ToDouble(txtTedadKar.Text)).ToString();

            // The total is recomputed just above, before this check. For example, unit "1,200"
            // times quantity "3" gives 3600, shown as "3,600" by the total's TextChanged. A
            // finished order must carry a delivery date.
            if (chkEndKar.Checked && txtDateEndKar.Text == "")
            {
                // This check comes after the total is recomputed, so a refused finished order
                // still shows its updated total.
                FrmMessage myFrm = new FrmMessage();
                myFrm.lblMessage.Text = "تاریخ تحویل کار را وارد نمایید";
                myFrm.picAlarm.Visible = true;
                myFrm.btnOk.Visible = true;
                myFrm.ShowDialog();
                txtTedadKar.Focus();
                return;
            }

            //-------------------------------------------------------------

            //ایجاد ارتباط با پایگاه اطلاعاتی
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            //ایجاد دستور سازگار با تغییر اطلاعات بر روی پایگاه اطلاعاتی
            string strQuery = "";

            conn = new SqlConnection(VarPublic.StrConnection);

            // ایجاد رکورد جدید
            if (FlagNewRec)
            strQuery = "Insert Into Dokht_Sefaresh(" +
            "txtDateStart,txtCodeMoshtari,txtNameMoshtari,txtCodeKar,txtNameKar, txtSizeKar,txtTedadKar,chkEndKar,txtDateEndKar,txtCurVahed,txtCurTotal) " +
            " Values(" +
            "@txtDateStart,@txtCodeMoshtari,@txtNameMoshtari,@txtCodeKar,@txtNameKar, @txtSizeKar,@txtTedadKar,@chkEndKar,@txtDateEndKar,@txtCurVahed,@txtCurTotal)";

            //ویرایش رکورد قبلی
            else
            strQuery = "UpDate Dokht_Sefaresh Set " +
            "txtDateStart=@txtDateStart,txtCodeMoshtari=@txtCodeMoshtari, txtNameMoshtari=@txtNameMoshtari, " +
            " txtCodeKar=@txtCodeKar, txtNameKar=@txtNameKar, txtSizeKar=@txtSizeKar, txtTedadKar=@txtTedadKar, " +
            " chkEndKar=@chkEndKar, txtDateEndKar=@txtDateEndKar, txtCurVahed=@txtCurVahed, txtCurTotal=@txtCurTotal" +
            " Where txtidSefaresh=@txtidSefaresh";

            // The try covers opening and executing. On a SqlException the message is shown and
            // Save returns before the reload, so the editor keeps the user's input for another
            // try.
            try
            {
                using (SqlCommand myCommand = new SqlCommand(strQuery, conn))
                {
                    // Opened inside the using so the SqlException catch also covers connection
                    // failures.
                    conn.Open();
                    //ایجاد پارامترهای سازگار با ساختار جدول اطلاعاتی
                    myCommand.Parameters.AddWithValue("@txtDateStart", txtDateStart.Text);
                    // Codes and amounts are sent as double, not as the typed text.
                    myCommand.Parameters.AddWithValue("@txtCodeMoshtari", Convert.ToDouble(txtCodeMoshtari.Text));
                    myCommand.Parameters.AddWithValue("@txtNameMoshtari", txtNameMoshtari.Text);
                    myCommand.Parameters.AddWithValue("@txtCodeKar", Convert.ToDouble(txtCodeKar.Text));
                    myCommand.Parameters.AddWithValue("@txtNameKar", txtNameKar.Text);
                    myCommand.Parameters.AddWithValue("@txtSizeKar", txtSizeKar.Text);
                    myCommand.Parameters.AddWithValue("@txtTedadKar", Convert.ToDouble(txtTedadKar.Text));
                    // AddWithValue maps the bool to a bit value, which is what FillGrid's
                    // chkEndKar = 0 and = 1 filters compare against.
                    myCommand.Parameters.AddWithValue("@chkEndKar", chkEndKar.Checked);
                    // An open order is stored with whatever the delivery selector shows, usually
                    // empty after New.
                    myCommand.Parameters.AddWithValue("@txtDateEndKar", txtDateEndKar.Text);
                    myCommand.Parameters.AddWithValue("@txtCurVahed", Convert.ToDouble(txtCurVahed.Text));
                    myCommand.Parameters.AddWithValue("@txtCurTotal", Convert.ToDouble(txtCurTotal.Text));

                    // Only an update needs the key. On insert the id column is left out of the
                    // column list, so its value comes from the database.
                    if (!FlagNewRec)
                    {
                        //ایجاد پارامتر مربوط به کلید اصلی جدول در زمان ویرایش
                        myCommand.Parameters.AddWithValue("@txtidSefaresh", txtidSefaresh.Text);
                    }

                    // For an update whose id no longer exists, no row changes and no error is
                    // raised, but the success message still appears.
                    myCommand.ExecuteNonQuery();
                }
            }
            catch (SqlException myError)
            {
                MessageBox.Show(myError.ErrorCode.ToString() + " " + myError.Message);
                return;
            }
            finally
            {
                // Runs on success and on error, so the connection is closed before the list is
                // reloaded.
                if (conn != null) conn.Close();
            }

            //بازیابی اطلاعات جدول در متغیر جدول و نمایش در برنامه
            FillGrid();
            // Returns to insert mode so the next Save adds a row rather than updating the last one
            // edited.
            btnNew.PerformClick();

            // FrmPayam is shown modeless, and only after a successful save.
            FrmPayam myMessage = new FrmPayam();
            myMessage.Show();
        }

        //------------------------------

        // رویداد کلیک روی جدول
        private void GridView_Click(object sender, EventArgs e)
        {
            // With no rows there is no CurrentRow to read, so the click is ignored.
            if (GridView.RowCount > 0)
            {
                FlagNewRec = false;
                // BlankObject runs first so no field keeps a value from the previous row.
                // FlagNewRec false turns Save into an update of this row's id.
                BlankObject();
                // Value.ToString turns a DBNull cell into empty text, so a null column leaves its
                // box blank.
                txtidSefaresh.Text = GridView.CurrentRow.Cells["txtidSefaresh"].Value.ToString();
                txtDateStart.Text = GridView.CurrentRow.Cells["txtDateStart"].Value.ToString();
                txtCodeMoshtari.Text = GridView.CurrentRow.Cells["txtCodeMoshtari"].Value.ToString();
                txtNameMoshtari.Text = GridView.CurrentRow.Cells["txtNameMoshtari"].Value.ToString();
                txtCodeKar.Text = GridView.CurrentRow.Cells["txtCodeKar"].Value.ToString();
                txtNameKar.Text = GridView.CurrentRow.Cells["txtNameKar"].Value.ToString();
                txtSizeKar.Text = GridView.CurrentRow.Cells["txtSizeKar"].Value.ToString();
                // The quantity comes back as the stored number's text and is not reformatted.
                txtTedadKar.Text = GridView.CurrentRow.Cells["txtTedadKar"].Value.ToString();
                // Setting the amount text fires its TextChanged, so stored numbers show grouped.
                txtCurVahed.Text = GridView.CurrentRow.Cells["txtCurVahed"].Value.ToString();
                txtCurTotal.Text = GridView.CurrentRow.Cells["txtCurTotal"].Value.ToString();
                // Set before the checkbox, so a finished order shows its delivery date together
                // with the checked box.
                txtDateEndKar.Text = GridView.CurrentRow.Cells["txtDateEndKar"].Value.ToString();
                chkEndKar.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkEndKar"].Value);
            }
        }
       
        //------------------------------

        // رویداد کیک کلید پنهان سازی
        private void btnHide_Click(object sender, EventArgs e)
        {
            // NumSelect is left unchanged; each code button sets it again before the panel
            // reopens.
            grpSelect.Visible = false;
        }

        //------------------------------

        // کلید جستجو در جدول های موقت
        private void btnCodeMoshtari_Click(object sender, EventArgs e)
        {
            // Set before filling, because txtSearchDesc_TextChanged reloads whichever list this
            // names.
            NumSelect = 1;
            // تعیین اندازه طول و عرض و مکان پنل جستجو
            grpSelect.Height = 411;
            // The panel opens 4 pixels under the button that called it.
            grpSelect.Top = btnCodeMoshtari.Top + btnCodeMoshtari.Height + 4;

            // The list is filled before the panel becomes visible, so it never shows the previous
            // lookup's rows.
            FillGridMoshtari();
            grpSelect.Visible = true;
        }

        //------------------------------------

        // پر کردن و تنظیم جدول جستجوی مشتری
        private void FillGridMoshtari()
        {
            SqlConnection myConnection1 = new SqlConnection();
            myConnection1.ConnectionString = VarPublic.StrConnection;
            myConnection1.Open();
            SqlCommand myCommand1 = new SqlCommand();
            string strCommand1 = "";
            // Customers with IsRaked set are never offered, matching the filter used when leaving
            // the code box.
            string strWhere = " Where IsRaked = 0 ";

            if (txtSearchDesc.Text != "")
            {
                // A substring match on name. As with the order list, % and _ typed into the search
                // act as wildcards.
                strWhere = strWhere + " And (NameMoshtarek Like N'%' + @SearchDesc + N'%')";
            }

            // Only code and name are selected, so no columns need hiding.
            strCommand1 = "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek " + strWhere + "  Order By NameMoshtarek";
            myCommand1 = new SqlCommand(strCommand1, myConnection1);
            myCommand1.Parameters.AddWithValue("@SearchDesc", txtSearchDesc.Text);

            SqlDataAdapter myDataAdapter1 = new SqlDataAdapter();
            DataTable myDataTable1 = new DataTable();
            myDataAdapter1.SelectCommand = myCommand1;
            myDataAdapter1.Fill(myDataTable1);
            BindingSource myBindingSource1 = new BindingSource();
            myBindingSource1.DataSource = myDataTable1;
            GridSearch.DataSource = myBindingSource1;
            GridSearch.Columns["CodeMoshtarek"].HeaderText = "کد";
            GridSearch.Columns["NameMoshtarek"].HeaderText = "نام مشتری";
            GridSearch.Columns["CodeMoshtarek"].Width = 60;
            // Widths in pixels: 60 for the code and 220 for the name.
            GridSearch.Columns["NameMoshtarek"].Width = 220;

            myConnection1.Close();
        }

        //--------------------------------

        // رویداد تغییر در متن جستجو
        private void txtSearchDesc_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke queries the database again for the current list.
            if (NumSelect == 1)
                FillGridMoshtari();
            else
                FillGridKar();
        }

        //--------------------------------

        // کلید جستجوی کارها
        private void btnCodeKar_Click(object sender, EventArgs e)
        {
            // 2 selects the work-item list for the search box and for the row click.
            NumSelect = 2;
            // تعیین اندازه طول و عرض و مکان پنل جستجو
            grpSelect.Height = 348;
            // The grid is sized to the shorter panel, leaving 348 - 304 = 44 pixels above it for
            // the search box and hide button.
            GridSearch.Height = 304;
            // Opens 4 pixels below the work-code button, the same offset as the customer lookup.
            grpSelect.Top = btnCodeKar.Top + btnCodeKar.Height + 4;

            FillGridKar();
            grpSelect.Visible = true;
        }

        //-------------------------

        // پر کردن جدول جستجوی کارها
        private void FillGridKar()
        {
            SqlConnection myConnection1 = new SqlConnection();
            myConnection1.ConnectionString = VarPublic.StrConnection;
            myConnection1.Open();
            SqlCommand myCommand1 = new SqlCommand();
            string strCommand1 = "";
            // No fixed condition is used, so without search text every Dokht_Kar row is listed.
            string strWhere = "";

            if (txtSearchDesc.Text != "")
            {
                strWhere = strWhere + " Where txtNameKar Like N'%' + @SearchDesc + N'%'";
            }

            // Sorted by work code. Select * brings in txtIdKar and chkRaked, which are hidden
            // below.
            strCommand1 = "Select * From Dokht_Kar " + strWhere + "  Order By txtCodeKar";
            myCommand1 = new SqlCommand(strCommand1, myConnection1);
            myCommand1.Parameters.AddWithValue("@SearchDesc", txtSearchDesc.Text);

            SqlDataAdapter myDataAdapter1 = new SqlDataAdapter();
            DataTable myDataTable1 = new DataTable();
            myDataAdapter1.SelectCommand = myCommand1;
            myDataAdapter1.Fill(myDataTable1);
            BindingSource myBindingSource1 = new BindingSource();
            myBindingSource1.DataSource = myDataTable1;
            GridSearch.DataSource = myBindingSource1;

            // These names must match Dokht_Kar's columns, or the indexer returns null and the line
            // throws.
            GridSearch.Columns["txtIdKar"].Visible = false;
            GridSearch.Columns["chkRaked"].Visible = false;
            GridSearch.Columns["txtCodeKar"].HeaderText = "کد";
            GridSearch.Columns["txtNameKar"].HeaderText = "نام کار";
            GridSearch.Columns["cmbSize"].HeaderText = "سایز";
            // Puts code, name and size first in display order.
            GridSearch.Columns["txtCodeKar"].DisplayIndex = 1;
            GridSearch.Columns["txtNameKar"].DisplayIndex = 2;
            GridSearch.Columns["cmbSize"].DisplayIndex = 3;
            // Widths in pixels for the three visible columns.
            GridSearch.Columns["txtCodeKar"].Width = 50;
            GridSearch.Columns["txtNameKar"].Width = 170;
            GridSearch.Columns["cmbSize"].Width = 70;
            myConnection1.Close();
        }

        //------------------

        // رویداد کلیک داخل جدول جستجو
        private void GridSearch_Click(object sender, EventArgs e)
        {
            // Null when the list is empty.
            if (GridSearch.CurrentRow == null)
                return;

            // NumSelect picks which column names are read, so it must match the list last bound to
            // GridSearch.
            if (NumSelect == 1)
            {
                // Setting Text here does not raise Leave, so the name is copied from the row
                // rather than looked up.
                txtCodeMoshtari.Text = GridSearch.CurrentRow.Cells["CodeMoshtarek"].Value.ToString();
                txtNameMoshtari.Text = GridSearch.CurrentRow.Cells["NameMoshtarek"].Value.ToString();
                txtCodeKar.Focus();
            }
            else
            {
                // The work code, name and size are copied from the row without a second lookup,
                // because setting Text does not raise Leave.
                txtCodeKar.Text = GridSearch.CurrentRow.Cells["txtCodeKar"].Value.ToString();
                txtNameKar.Text = GridSearch.CurrentRow.Cells["txtNameKar"].Value.ToString();
                txtSizeKar.Text = GridSearch.CurrentRow.Cells["cmbSize"].Value.ToString();
                // Focus jumps to the quantity, the next box the user fills after choosing a work
                // item.
                txtTedadKar.Focus();
            }
            // The panel closes after every pick, whichever list was shown.
            grpSelect.Visible = false;
        }

        //-------------------------
        /// <summary>
        /// متن جستجو روی جدول جابجا شود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchDesc_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow hands focus to the list so a row can be picked from the keyboard.
            if (e.KeyCode == Keys.Down)
                GridSearch.Focus();
        }

        //------------------------

        // رویداد کلید گذاشتن در فیلد مبلغ واحد
        private void txtCurVahed_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the unit price ends the Enter chain by focusing Save.
            if (e.KeyCode == Keys.Enter)
                btnSave.Focus();
        }

        //-----------------------

        // فرمت دهی فیلد مبلغ واحد
        private void txtCurVahed_TextChanged(object sender, EventArgs e)
        {
            // "#,#" renders zero as an empty string, so empty text and "0" are left alone.
            // Anything else is reparsed and regrouped, e.g. "1200" becomes "1,200". Fractions are
            // rounded away, so typing "12." turns back into "12". If setting Text raises this
            // event again, that second pass produces the same string.
            if (txtCurVahed.Text == "" || txtCurVahed.Text == "0")
                return;

            decimal value;
            // NumberStyles.Currency accepts group separators and a currency symbol, so the already
            // grouped "1,200" reparses to 1200 before regrouping.
            if (!decimal.TryParse(txtCurVahed.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out value))
            {
                // Unparsable text is cleared. That raises TextChanged again with "", which returns
                // at once.
                txtCurVahed.Text = "";
                return;
            }
            txtCurVahed.Text = value.ToString("#,#");
            // Replacing Text puts the caret at the start; moving it to the end lets typing carry
            // on.
            txtCurVahed.SelectionStart = txtCurVahed.Text.Length;
        }

        //------------------------

        // فرمت دهی فیلد مبلغ کل
        private void txtCurTotal_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTotal.Text == "" || txtCurTotal.Text == "0")
                return;

            // No provider is given, so the current culture decides which group separator is
            // accepted.
            decimal value = decimal.Parse(txtCurTotal.Text, NumberStyles.Currency);
            txtCurTotal.Text = value.ToString("#,#");
            txtCurTotal.SelectionStart = txtCurTotal.Text.Length;
        }

        /// <summary>
        /// Updates the displayed total as soon as the unit price is left, so the user sees it
        /// before saving.
        /// </summary>
        private void txtCurVahed_Leave(object sender, EventArgs e)
        {
            // Runs only when the unit price holds text and the quantity is a number; Save
            // recomputes the total in any case.
            double tedadKar;
            // For example, unit price "1,200" with quantity "4" gives 4800, which the total's
            // TextChanged shows as "4,800".
            if (txtCurVahed.Text != "" && double.TryParse(txtTedadKar.Text, out tedadKar))
                txtCurTotal.Text = (Convert.ToDouble(txtCurVahed.Text) * Convert.ToDouble(txtTedadKar.Text)).ToString();
        }

        //-----------------------

        // جستجو براساس انجام شده ها
        private void chkSearchAnjam_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling reloads at once, re-reading the date and name filters with it.
            FillGrid();
        }

        //------------------------

        // رویداد کلیک روی کلید حذف
        private void btnDel_Click(object sender, EventArgs e)
        {
            // An empty key means no row is loaded.
            if (txtidSefaresh.Text == "")
            {
                // The same modal FrmMessage style as Save's checks; nothing is queried when no
                // order is loaded.
                FrmMessage myFrm = new FrmMessage();
                myFrm.lblMessage.Text = "هیچ رکوردی برای حذف انتخاب نشده است";
                myFrm.picAlarm.Visible = true;
                myFrm.btnOk.Visible = true;
                myFrm.ShowDialog();
                return;
            }

            // بخش بررسی اینکه آیا زیر مجموعه دارد
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader myReader = null;
            try
            {
                // An order with any row in Dokht_SefareshSub pointing at it is refused. The key is
                // converted to Int32 before being put in the SQL text.
                using (SqlCommand cmd = new SqlCommand("Select IdSefareshSub From Dokht_SefareshSub Where R_IdSefaresh =" + Convert.ToInt32(txtidSefaresh.Text).ToString(), conn))
                {
                    // The connection is opened inside the using so any SqlException is caught
                    // below.
                    conn.Open();
                    myReader = cmd.ExecuteReader();
                    // HasRows only asks whether any child row exists; no row is read.
                    if (myReader.HasRows)
                    {
                        FrmMessage myFrm = new FrmMessage();
                        myFrm.lblMessage.Text = "سفارش انتخابی دارای زیر مجموعه می باشد و قابل حذف نیست";
                        myFrm.picAlarm.Visible = true;
                        myFrm.btnOk.Visible = true;
                        myFrm.ShowDialog();
                        // Returning inside try still runs finally, closing the connection and
                        // reader.
                        return;
                    }
                }
            }
            catch (SqlException SQLexc)
            {
                // On a database error the delete stops before the confirmation, so nothing is
                // removed.
                MessageBox.Show(SQLexc.Message);
                return;
            }
            finally
            {
                if (conn != null) conn.Close();
                if (myReader != null) myReader.Close();
            }

            // Confirmation dialog with Yes and Cancel buttons and the question image. FrmMessage
            // reports the choice through VarPublic.ValReturnMsg after the modal dialog closes.
            FrmMessage myMsg = new FrmMessage();
            myMsg.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            myMsg.btnYes.Visible = true;
            myMsg.btnCancel.Visible = true;
            myMsg.imgSoal.Visible = true;
            myMsg.ShowDialog();

            // 1 is taken as confirmation; any other value leaves the record.
            if (VarPublic.ValReturnMsg == 1)
            {
                // deleteRow receives the table name, the key column name and the key text from the
                // hidden box.
                VarPublic.deleteRow("Dokht_Sefaresh", "txtidSefaresh", txtidSefaresh.Text);
                // Reloaded with the current filters so the removed order leaves the list.
                FillGrid();
                // After deletion the form returns to insert mode so Save cannot target the removed
                // key.
                btnNew.PerformClick();
                FrmPayam myForm = new FrmPayam();
                myForm.Show();
            }
        }

        //--------------------

        // رویداد کلیک روی کلید خروج
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes the form without a prompt, so any unsaved edits in the editor are lost.
            this.Close();
        }

        /// <summary>
        /// Releases the designer container. Controls added to the form are released by the base
        /// Form disposal.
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
        /// Handlers are wired here. txtCurVahed and txtCurTotal reuse txtTedadKar_KeyPress, and the
        /// name, size and total boxes are disabled so only code fills them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkSearchAnjam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDateTa = new Atf.UI.DateTimeSelector();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtSearchName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grpSelect = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnHide = new DevComponents.DotNetBar.ButtonX();
            this.txtSearchDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridSearch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chkEndKar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDateEndKar = new Atf.UI.DateTimeSelector();
            this.txtDateStart = new Atf.UI.DateTimeSelector();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnCodeMoshtari = new DevComponents.DotNetBar.ButtonX();
            this.btnCodeKar = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtNameMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSizeKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurVahed = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTedadKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtidSefaresh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.grpSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkSearchAnjam);
            this.groupPanel1.Controls.Add(this.txtDateTa);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.txtDateAz);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.txtSearchName);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(384, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(629, 43);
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
            // chkSearchAnjam
            // 
            this.chkSearchAnjam.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchAnjam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSearchAnjam.Location = new System.Drawing.Point(3, 9);
            this.chkSearchAnjam.Name = "chkSearchAnjam";
            this.chkSearchAnjam.Size = new System.Drawing.Size(100, 23);
            this.chkSearchAnjam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSearchAnjam.TabIndex = 19;
            this.chkSearchAnjam.Text = "انجام شده ها";
            this.chkSearchAnjam.CheckedChanged += new System.EventHandler(this.chkSearchAnjam_CheckedChanged);
            // 
            // txtDateTa
            // 
            this.txtDateTa.Location = new System.Drawing.Point(319, 4);
            this.txtDateTa.Name = "txtDateTa";
            this.txtDateTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateTa.TabIndex = 1;
            this.txtDateTa.UsePersianFormat = true;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(433, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(26, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "تا";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtDateAz
            // 
            this.txtDateAz.Location = new System.Drawing.Point(461, 4);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateAz.TabIndex = 0;
            this.txtDateAz.UsePersianFormat = true;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(575, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(47, 23);
            this.labelX9.TabIndex = 18;
            this.labelX9.Text = "از تاریخ";
            // 
            // txtSearchName
            // 
            this.txtSearchName.Border.Class = "TextBoxBorder";
            this.txtSearchName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchName.FocusHighlightEnabled = true;
            this.txtSearchName.Location = new System.Drawing.Point(108, 5);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.PreventEnterBeep = true;
            this.txtSearchName.Size = new System.Drawing.Size(141, 27);
            this.txtSearchName.TabIndex = 2;
            this.txtSearchName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(255, 5);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(60, 23);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "نام مشتری";
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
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
            this.GridView.Location = new System.Drawing.Point(384, 53);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(629, 443);
            this.GridView.TabIndex = 2;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.grpSelect);
            this.groupPanel2.Controls.Add(this.chkEndKar);
            this.groupPanel2.Controls.Add(this.txtDateEndKar);
            this.groupPanel2.Controls.Add(this.txtDateStart);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.btnCodeMoshtari);
            this.groupPanel2.Controls.Add(this.btnCodeKar);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.txtNameMoshtari);
            this.groupPanel2.Controls.Add(this.txtNameKar);
            this.groupPanel2.Controls.Add(this.txtSizeKar);
            this.groupPanel2.Controls.Add(this.txtCurTotal);
            this.groupPanel2.Controls.Add(this.txtCurVahed);
            this.groupPanel2.Controls.Add(this.txtTedadKar);
            this.groupPanel2.Controls.Add(this.txtidSefaresh);
            this.groupPanel2.Controls.Add(this.txtCodeMoshtari);
            this.groupPanel2.Controls.Add(this.txtCodeKar);
            this.groupPanel2.Controls.Add(this.btnNew);
            this.groupPanel2.Controls.Add(this.btnSave);
            this.groupPanel2.Controls.Add(this.btnDel);
            this.groupPanel2.Controls.Add(this.btnExit);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(3, 4);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(377, 492);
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
            this.groupPanel2.TabIndex = 0;
            // 
            // grpSelect
            // 
            this.grpSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSelect.Controls.Add(this.btnHide);
            this.grpSelect.Controls.Add(this.txtSearchDesc);
            this.grpSelect.Controls.Add(this.GridSearch);
            this.grpSelect.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpSelect.Location = new System.Drawing.Point(3, 303);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(362, 136);
            this.grpSelect.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSelect.Style.BackColorGradientAngle = 90;
            this.grpSelect.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSelect.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderBottomWidth = 1;
            this.grpSelect.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSelect.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderLeftWidth = 1;
            this.grpSelect.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderRightWidth = 1;
            this.grpSelect.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderTopWidth = 1;
            this.grpSelect.Style.CornerDiameter = 4;
            this.grpSelect.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSelect.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpSelect.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSelect.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSelect.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSelect.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSelect.TabIndex = 20;
            // 
            // btnHide
            // 
            this.btnHide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHide.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide.Image = global::BrameZa.Properties.Resources._1119;
            this.btnHide.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnHide.Location = new System.Drawing.Point(3, 3);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(25, 25);
            this.btnHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHide.TabIndex = 15;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // txtSearchDesc
            // 
            this.txtSearchDesc.Border.Class = "TextBoxBorder";
            this.txtSearchDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchDesc.Location = new System.Drawing.Point(153, 3);
            this.txtSearchDesc.Name = "txtSearchDesc";
            this.txtSearchDesc.PreventEnterBeep = true;
            this.txtSearchDesc.Size = new System.Drawing.Size(196, 27);
            this.txtSearchDesc.TabIndex = 1;
            this.txtSearchDesc.WatermarkText = "جستجو براساس نام";
            this.txtSearchDesc.TextChanged += new System.EventHandler(this.txtSearchDesc_TextChanged);
            this.txtSearchDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchDesc_KeyDown);
            // 
            // GridSearch
            // 
            this.GridSearch.AllowUserToAddRows = false;
            this.GridSearch.AllowUserToDeleteRows = false;
            this.GridSearch.AllowUserToOrderColumns = true;
            this.GridSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSearch.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridSearch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSearch.Location = new System.Drawing.Point(2, 35);
            this.GridSearch.Name = "GridSearch";
            this.GridSearch.ReadOnly = true;
            this.GridSearch.RowHeadersWidth = 25;
            this.GridSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridSearch.Size = new System.Drawing.Size(351, 367);
            this.GridSearch.TabIndex = 0;
            this.GridSearch.Click += new System.EventHandler(this.GridSearch_Click);
            // 
            // chkEndKar
            // 
            this.chkEndKar.BackColor = System.Drawing.Color.Transparent;
            this.chkEndKar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEndKar.Location = new System.Drawing.Point(136, 303);
            this.chkEndKar.Name = "chkEndKar";
            this.chkEndKar.Size = new System.Drawing.Size(148, 23);
            this.chkEndKar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkEndKar.TabIndex = 11;
            this.chkEndKar.Text = "سفارش انجام شد";
            // 
            // txtDateEndKar
            // 
            this.txtDateEndKar.Location = new System.Drawing.Point(163, 332);
            this.txtDateEndKar.Name = "txtDateEndKar";
            this.txtDateEndKar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateEndKar.Size = new System.Drawing.Size(121, 28);
            this.txtDateEndKar.TabIndex = 12;
            this.txtDateEndKar.UsePersianFormat = true;
            // 
            // txtDateStart
            // 
            this.txtDateStart.Location = new System.Drawing.Point(163, 5);
            this.txtDateStart.Name = "txtDateStart";
            this.txtDateStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateStart.Size = new System.Drawing.Size(121, 28);
            this.txtDateStart.TabIndex = 0;
            this.txtDateStart.UsePersianFormat = true;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(290, 332);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 18;
            this.labelX6.Text = "تاریخ اتمام";
            // 
            // btnCodeMoshtari
            // 
            this.btnCodeMoshtari.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCodeMoshtari.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCodeMoshtari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCodeMoshtari.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCodeMoshtari.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCodeMoshtari.Location = new System.Drawing.Point(163, 39);
            this.btnCodeMoshtari.Name = "btnCodeMoshtari";
            this.btnCodeMoshtari.Size = new System.Drawing.Size(31, 28);
            this.btnCodeMoshtari.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCodeMoshtari.TabIndex = 2;
            this.btnCodeMoshtari.Text = "...";
            this.btnCodeMoshtari.Tooltip = "با انتخاب کلید آخرین کد قابل انتخاب برای شما درج خواهد شد";
            this.btnCodeMoshtari.Click += new System.EventHandler(this.btnCodeMoshtari_Click);
            // 
            // btnCodeKar
            // 
            this.btnCodeKar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCodeKar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCodeKar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCodeKar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCodeKar.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCodeKar.Location = new System.Drawing.Point(163, 105);
            this.btnCodeKar.Name = "btnCodeKar";
            this.btnCodeKar.Size = new System.Drawing.Size(31, 28);
            this.btnCodeKar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCodeKar.TabIndex = 5;
            this.btnCodeKar.Text = "...";
            this.btnCodeKar.Tooltip = "با انتخاب کلید آخرین کد قابل انتخاب برای شما درج خواهد شد";
            this.btnCodeKar.Click += new System.EventHandler(this.btnCodeKar_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(290, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "تاریخ شروع";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(290, 72);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 18;
            this.labelX8.Text = "نام مشتری";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(290, 138);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "نام سفارش";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(290, 171);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "سایز سفارش";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(290, 270);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 23);
            this.labelX13.TabIndex = 18;
            this.labelX13.Text = "مبلغ کل";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(290, 237);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 18;
            this.labelX12.Text = "مبلغ واحد";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(290, 204);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 18;
            this.labelX5.Text = "تعداد سفارش";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(290, 39);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "کد مشتری";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(290, 105);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "کد سفارش";
            // 
            // txtNameMoshtari
            // 
            this.txtNameMoshtari.Border.Class = "TextBoxBorder";
            this.txtNameMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameMoshtari.Enabled = false;
            this.txtNameMoshtari.FocusHighlightEnabled = true;
            this.txtNameMoshtari.Location = new System.Drawing.Point(6, 72);
            this.txtNameMoshtari.Name = "txtNameMoshtari";
            this.txtNameMoshtari.PreventEnterBeep = true;
            this.txtNameMoshtari.Size = new System.Drawing.Size(278, 27);
            this.txtNameMoshtari.TabIndex = 3;
            // 
            // txtNameKar
            // 
            this.txtNameKar.Border.Class = "TextBoxBorder";
            this.txtNameKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameKar.Enabled = false;
            this.txtNameKar.FocusHighlightEnabled = true;
            this.txtNameKar.Location = new System.Drawing.Point(6, 138);
            this.txtNameKar.Name = "txtNameKar";
            this.txtNameKar.PreventEnterBeep = true;
            this.txtNameKar.Size = new System.Drawing.Size(278, 27);
            this.txtNameKar.TabIndex = 6;
            // 
            // txtSizeKar
            // 
            this.txtSizeKar.Border.Class = "TextBoxBorder";
            this.txtSizeKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSizeKar.Enabled = false;
            this.txtSizeKar.FocusHighlightEnabled = true;
            this.txtSizeKar.Location = new System.Drawing.Point(163, 171);
            this.txtSizeKar.Name = "txtSizeKar";
            this.txtSizeKar.PreventEnterBeep = true;
            this.txtSizeKar.Size = new System.Drawing.Size(121, 27);
            this.txtSizeKar.TabIndex = 7;
            // 
            // txtCurTotal
            // 
            this.txtCurTotal.Border.Class = "TextBoxBorder";
            this.txtCurTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTotal.Enabled = false;
            this.txtCurTotal.FocusHighlightEnabled = true;
            this.txtCurTotal.Location = new System.Drawing.Point(121, 270);
            this.txtCurTotal.Name = "txtCurTotal";
            this.txtCurTotal.PreventEnterBeep = true;
            this.txtCurTotal.Size = new System.Drawing.Size(163, 27);
            this.txtCurTotal.TabIndex = 10;
            this.txtCurTotal.TextChanged += new System.EventHandler(this.txtCurTotal_TextChanged);
            this.txtCurTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedadKar_KeyPress);
            // 
            // txtCurVahed
            // 
            this.txtCurVahed.Border.Class = "TextBoxBorder";
            this.txtCurVahed.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurVahed.FocusHighlightEnabled = true;
            this.txtCurVahed.Location = new System.Drawing.Point(162, 237);
            this.txtCurVahed.Name = "txtCurVahed";
            this.txtCurVahed.PreventEnterBeep = true;
            this.txtCurVahed.Size = new System.Drawing.Size(122, 27);
            this.txtCurVahed.TabIndex = 9;
            this.txtCurVahed.TextChanged += new System.EventHandler(this.txtCurVahed_TextChanged);
            this.txtCurVahed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurVahed_KeyDown);
            this.txtCurVahed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedadKar_KeyPress);
            this.txtCurVahed.Leave += new System.EventHandler(this.txtCurVahed_Leave);
            // 
            // txtTedadKar
            // 
            this.txtTedadKar.Border.Class = "TextBoxBorder";
            this.txtTedadKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedadKar.FocusHighlightEnabled = true;
            this.txtTedadKar.Location = new System.Drawing.Point(200, 204);
            this.txtTedadKar.Name = "txtTedadKar";
            this.txtTedadKar.PreventEnterBeep = true;
            this.txtTedadKar.Size = new System.Drawing.Size(84, 27);
            this.txtTedadKar.TabIndex = 8;
            this.txtTedadKar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTedadKar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedadKar_KeyDown);
            this.txtTedadKar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedadKar_KeyPress);
            // 
            // txtidSefaresh
            // 
            this.txtidSefaresh.Border.Class = "TextBoxBorder";
            this.txtidSefaresh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtidSefaresh.FocusHighlightEnabled = true;
            this.txtidSefaresh.Location = new System.Drawing.Point(163, 445);
            this.txtidSefaresh.Name = "txtidSefaresh";
            this.txtidSefaresh.PreventEnterBeep = true;
            this.txtidSefaresh.Size = new System.Drawing.Size(31, 27);
            this.txtidSefaresh.TabIndex = 19;
            this.txtidSefaresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCodeMoshtari
            // 
            this.txtCodeMoshtari.Border.Class = "TextBoxBorder";
            this.txtCodeMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMoshtari.FocusHighlightEnabled = true;
            this.txtCodeMoshtari.Location = new System.Drawing.Point(200, 39);
            this.txtCodeMoshtari.Name = "txtCodeMoshtari";
            this.txtCodeMoshtari.PreventEnterBeep = true;
            this.txtCodeMoshtari.Size = new System.Drawing.Size(84, 27);
            this.txtCodeMoshtari.TabIndex = 1;
            this.txtCodeMoshtari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeMoshtari_KeyDown);
            this.txtCodeMoshtari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeMoshtari_KeyPress);
            this.txtCodeMoshtari.Leave += new System.EventHandler(this.txtCodeMoshtari_Leave);
            // 
            // txtCodeKar
            // 
            this.txtCodeKar.Border.Class = "TextBoxBorder";
            this.txtCodeKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKar.FocusHighlightEnabled = true;
            this.txtCodeKar.Location = new System.Drawing.Point(200, 105);
            this.txtCodeKar.Name = "txtCodeKar";
            this.txtCodeKar.PreventEnterBeep = true;
            this.txtCodeKar.Size = new System.Drawing.Size(84, 27);
            this.txtCodeKar.TabIndex = 4;
            this.txtCodeKar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeKar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKar_KeyDown);
            this.txtCodeKar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKar_KeyPress);
            this.txtCodeKar.Leave += new System.EventHandler(this.txtCodeKar_Leave);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(330, 445);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 36);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 14;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(278, 445);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(102, 445);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 36);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 16;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(6, 445);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 15;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmSefareshDokht
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1016, 500);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.Name = "FrmSefareshDokht";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم ثبت سفارشات";
            this.Load += new System.EventHandler(this.FrmSefareshDokht_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.grpSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSearch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
