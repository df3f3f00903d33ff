/*
 * Implements a search-and-select dialog whose mode comes from the shared value
 * VarPublic.CallForView. On load, FrmView_Load shows the search labels and boxes for that mode and
 * calls one Data* loader. The loader builds a SQL SELECT from the non-empty boxes, fills a
 * DataTable through a SqlDataAdapter, binds it to GridView and then hides, titles and sizes
 * columns by their position. Typing in the first three boxes reruns the loader through
 * txtSearch1_TextChanged. Picking a row by button, double-click or Enter runs btnSelect_Click,
 * which copies cell values into VarPublic fields such as StrSelect01 or IdFactor and closes the
 * form. VarPublic.StrConnection, SaleMali and CallFormAnbar are also read from VarPublic, so they
 * must be set before the form is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmView : Form
    {

        #region CallForm

        /// <summary>
        /// InitializeComponent leaves every search label and box hidden; only FrmView_Load decides
        /// which ones appear, so the form shows nothing useful until it is loaded.
        /// </summary>
        public FrmView()
        {
            InitializeComponent();
        }

        #endregion

        #region KeyValid

        /// <summary>
        /// Lets Escape close the dialog wherever focus is, before the focused control can consume
        /// the key.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Requiring ModifierKeys to be None means Shift+Escape or Ctrl+Escape fall through to
            // the default handling instead of closing the form.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                // Returning true marks the key as handled so the base class does not process it
                // again.
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        #endregion

        #region DataForms
        
        /// <summary>
        /// Lists items from Store_tbl_Kala for modes 1 and 5; it relies on the SELECT * column
        /// order, because columns 1 to 4 are the only ones kept visible and titled.
        /// </summary>
        private void DataFormKala()
        {
            var sqlCon1 = new SqlConnection();
            sqlCon1.ConnectionString = VarPublic.StrConnection;
            sqlCon1.Open();

            var sqlCmd1 = new SqlCommand();
            string strQry1 = "";
            string strWhr = "";
            string strOrder = "";

            // Rows with a non-zero chkRaked are always excluded, even when every search box is
            // empty.
            strWhr = " Where chkRaked = 0 ";

            // Mode 5 additionally restricts the list to rows whose cmbType equals the fixed
            // literal, while mode 1 shows every type.
            if (VarPublic.CallForView == 5)
                strWhr += " And cmbType = N'کالا' ";

            // Each non-empty box appends an AND condition and overwrites strOrder, so the last
            // filled box decides the sort: text in boxes 1 and 3 gives ORDER BY txtBarCode.
            if (txtSearch1.Text != "")
            {
                strWhr = strWhr + " And txtDescKala Like @Search1";
                strOrder = " Order By txtDescKala";
            }

            if (txtSearch2.Text != "")
            {
                // The code box is compared for equality without wildcards, so only an exact code
                // matches, unlike the LIKE searches on description and barcode.
                strWhr = strWhr + " And CodeKala = @Search2";
                strOrder = " Order By CodeKala";
            }

            if (txtSearch3.Text != "")
            {
                strWhr = strWhr + " And txtBarCode Like @Search3";
                strOrder = " Order By txtBarCode";
            }

            // With all boxes empty, strOrder stays empty and the query has no ORDER BY, so row
            // order is whatever the server returns.
            strQry1 = "select * from Store_tbl_Kala " + strWhr + strOrder;

            sqlCmd1 = new SqlCommand(strQry1, sqlCon1);
            // All three parameters are always added; only those named in strWhr take effect. The
            // LIKE values are wrapped in % so that, for example, "ab" matches any description
            // containing "ab".
            sqlCmd1.Parameters.AddWithValue("@Search1", "%" + txtSearch1.Text + "%");
            sqlCmd1.Parameters.AddWithValue("@Search2", txtSearch2.Text);
            sqlCmd1.Parameters.AddWithValue("@Search3", "%" + txtSearch3.Text + "%");
            var adpNew1 = new SqlDataAdapter();
            var dtbAll1 = new DataTable();
            adpNew1.SelectCommand = sqlCmd1;
            adpNew1.Fill(dtbAll1);

            var source1 = new BindingSource();
            source1.DataSource = dtbAll1;
            GridView.DataSource = source1;


            // Visibility is decided by column index, so a change in the column order of
            // Store_tbl_Kala would show and title the wrong data.
            int nCount1 = GridView.ColumnCount;

            for (int i = 0; i < nCount1; i++)
            {
                if (i == 1 || i == 2 || i == 3 || i == 4)
                { }
                else
                {
                    GridView.Columns[i].Visible = false;
                }
            }

            // Columns 2 and 3 titled here are the same cells btnSelect_Click copies into
            // StrSelect01 and StrSelect02 for modes 1 and 5.
            GridView.Columns[1].HeaderText = "نوع";
            GridView.Columns[2].HeaderText = "کد";
            GridView.Columns[3].HeaderText = "شرح/نام";
            GridView.Columns[4].HeaderText = "واحد";

            GridView.Columns[1].Width = 120;
            GridView.Columns[2].Width = 120;
            GridView.Columns[3].Width = 340;
            GridView.Columns[4].Width = 150;

            // Writes the row count into the lblDesc box at the bottom of the form, after
            // subtracting one from GridView.RowCount.
            lblDesc.Text = "تعداد کالاهای نمایش داده شده:" + (GridView.RowCount - 1) + " مورد";

            sqlCon1.Close();
        }
        
        /// <summary>
        /// Lists sales invoices of the current VarPublic.SaleMali from Sale_tbl_Factor for mode 2;
        /// the explicit column list fixes the indices used below, with IdFactor at index 0.
        /// </summary>
        private void DataFactor()
        {
            var sqlCon1 = new SqlConnection();
            sqlCon1.ConnectionString = VarPublic.StrConnection;
            sqlCon1.Open();

            var sqlCmd1 = new SqlCommand();
            string strQry1 = "";
            string strWhr = "";
            string strOrder = "";

            // The SaleMali value is concatenated directly into the SQL text, so only rows of that
            // single value are ever listed.
            strWhr = " Where SaleMali = " + VarPublic.SaleMali;


            // The date box is matched with equality, so the text must equal the stored
            // txtDateFactor string exactly; it is prefilled with today's date on load.
            if (txtSearch1.Text != "")
            {
                strWhr = strWhr + " And txtDateFactor = @Search1";
                strOrder = " Order By txtNumFactor Desc";
            }

            int numFactor;
            if (txtSearch2.Text != "" && int.TryParse(txtSearch2.Text, out numFactor))
            {
                // The number filter applies only when txtSearch2 parses as an Int32; other text
                // adds no number condition.
                strWhr = strWhr + " And txtNumFactor = " + numFactor;
                strOrder = " Order By txtNumFactor Desc";
            }

            // Every filter sets the same descending invoice-number order, so the sort does not
            // depend on which boxes are filled; with no filter there is no ORDER BY.
            if (txtSearch3.Text != "")
            {
                strWhr = strWhr + " And txtNameKh Like @Search3";
                strOrder = " Order By txtNumFactor Desc";
            }

            if (txtSearch4.Text != "")
            {
                strWhr = strWhr + " And txtDescFactor Like @Search4";
                strOrder = " Order By txtNumFactor Desc";
            }



            // FlagBargasht is the seventh selected column and is addressed by name below rather
            // than by index.
            strQry1 = "select IdFactor, txtDateFactor, txtNumFactor, txtNameKh, txtCurFactor, txtDescFactor " +
                " , FlagBargasht " +
                " from Sale_tbl_Factor " + strWhr + strOrder;

            sqlCmd1 = new SqlCommand(strQry1, sqlCon1);
            sqlCmd1.Parameters.AddWithValue("@Search1", txtSearch1.Text);
            sqlCmd1.Parameters.AddWithValue("@Search3", "%" + txtSearch3.Text + "%");
            sqlCmd1.Parameters.AddWithValue("@Search4", "%" + txtSearch4.Text + "%");
            var adpNew1 = new SqlDataAdapter();
            var dtbAll1 = new DataTable();
            adpNew1.SelectCommand = sqlCmd1;
            adpNew1.Fill(dtbAll1);

            var source1 = new BindingSource();
            source1.DataSource = dtbAll1;
            GridView.DataSource = source1;


            // Only column 0 (IdFactor) is hidden; it stays in the row so btnSelect_Click can read
            // it from Cells[0].
            int nCount1 = GridView.ColumnCount;

            for (int i = 0; i < nCount1; i++)
            {
                if (i == 0)
                {
                    GridView.Columns[i].Visible = false;
                }
            }

            GridView.Columns[1].HeaderText = "تاریخ";
            GridView.Columns[2].HeaderText = "شماره";
            GridView.Columns[3].HeaderText = "شرح/نام";
            GridView.Columns[4].HeaderText = "مبلغ";
            GridView.Columns[5].HeaderText = "توضیحات";
            // Looking up the column by name throws if FlagBargasht is not part of the result, so
            // the SELECT list and this line must change together.
            GridView.Columns["FlagBargasht"].HeaderText = "مرجوعی";

            GridView.Columns[1].Width = 120;
            GridView.Columns[2].Width = 80;
            GridView.Columns[3].Width = 200;
            GridView.Columns[4].Width = 120;
            GridView.Columns[5].Width = 200;
            GridView.Columns["FlagBargasht"].Width = 70;

            // Custom format "#,#" adds group separators to the amount column, for example 1234567
            // is shown as 1,234,567.
            GridView.Columns[4].DefaultCellStyle.Format = "#,#";

            lblDesc.Text = "تعداد فاکتورهای نمایش داده شده:" + GridView.RowCount + " مورد";

            sqlCon1.Close();
        }
        
        /// <summary>
        /// Same as DataFactor, but it reads Sale_tbl_FactorPish for mode 12 and selects no
        /// FlagBargasht column.
        /// </summary>
        private void DataPishFactor()
        {
            var sqlCon1 = new SqlConnection();
            sqlCon1.ConnectionString = VarPublic.StrConnection;
            sqlCon1.Open();

            var sqlCmd1 = new SqlCommand();
            string strQry1 = "";
            string strWhr = "";
            string strOrder = "";

            strWhr = " Where SaleMali = " + VarPublic.SaleMali;


            if (txtSearch1.Text != "")
            {
                strWhr = strWhr + " And txtDateFactor = @Search1";
                strOrder = " Order By txtNumFactor Desc";
            }

            // Unlike DataFactor, this converts the number box with Convert.ToInt32, so the text
            // must hold an integer whenever the box is not empty.
            if (txtSearch2.Text != "")
            {
                strWhr = strWhr + " And txtNumFactor = " + Convert.ToInt32(txtSearch2.Text);
                strOrder = " Order By txtNumFactor Desc";
            }

            if (txtSearch3.Text != "")
            {
                strWhr = strWhr + " And txtNameKh Like @Search3";
                strOrder = " Order By txtNumFactor Desc";
            }

            if (txtSearch4.Text != "")
            {
                strWhr = strWhr + " And txtDescFactor Like @Search4";
                strOrder = " Order By txtNumFactor Desc";
            }



            // The six selected columns map to indices 0 to 5 exactly as titled below, and index 0
            // is the IdFactor that btnSelect_Click reads.
            strQry1 = "select IdFactor, txtDateFactor, txtNumFactor, txtNameKh, txtCurFactor, txtDescFactor " +
                " from Sale_tbl_FactorPish " + strWhr + strOrder;

            sqlCmd1 = new SqlCommand(strQry1, sqlCon1);
            sqlCmd1.Parameters.AddWithValue("@Search1", txtSearch1.Text);
            sqlCmd1.Parameters.AddWithValue("@Search3", "%" + txtSearch3.Text + "%");
            sqlCmd1.Parameters.AddWithValue("@Search4", "%" + txtSearch4.Text + "%");
            var adpNew1 = new SqlDataAdapter();
            var dtbAll1 = new DataTable();
            adpNew1.SelectCommand = sqlCmd1;
            adpNew1.Fill(dtbAll1);

            var source1 = new BindingSource();
            source1.DataSource = dtbAll1;
            GridView.DataSource = source1;


            int nCount1 = GridView.ColumnCount;

            for (int i = 0; i < nCount1; i++)
            {
                if (i == 0)
                {
                    GridView.Columns[i].Visible = false;
                }
            }

            GridView.Columns[1].HeaderText = "تاریخ";
            GridView.Columns[2].HeaderText = "شماره";
            GridView.Columns[3].HeaderText = "شرح/نام";
            GridView.Columns[4].HeaderText = "مبلغ";
            GridView.Columns[5].HeaderText = "توضیحات";

            GridView.Columns[1].Width = 120;
            GridView.Columns[2].Width = 80;
            GridView.Columns[3].Width = 200;
            GridView.Columns[4].Width = 120;
            GridView.Columns[5].Width = 200;

            GridView.Columns[4].DefaultCellStyle.Format = "#,#";

            lblDesc.Text = "تعداد پیش فاکتورهای نمایش داده شده:" + GridView.RowCount + " مورد";

            sqlCon1.Close();
        }
        
        /// <summary>
        /// Lists people from tbl_Moshtarek for mode 3, keeping columns 2 to 6 visible by position.
        /// It is also rerun after btnAshkhas_Click so new entries appear.
        /// </summary>
        private void DataCompany()
        {
            var sqlCon1 = new SqlConnection();
            sqlCon1.ConnectionString = VarPublic.StrConnection;
            sqlCon1.Open();

            var sqlCmd1 = new SqlCommand();
            string strQry1 = "";
            string strWhr = "";
            string strOrder = "";

            // Rows with a non-zero IsRaked are always left out.
            strWhr = " Where IsRaked = 0 ";

            if (txtSearch1.Text != "")
            {
                strWhr = strWhr + " And NameMoshtarek Like @Search1";
                strOrder = " Order By NameMoshtarek";
            }

            // One @Search2 value is tested against both Telphone and Mobile, so a partial number
            // found in either column keeps the row.
            if (txtSearch2.Text != "")
            {
                strWhr = strWhr + " And (Telphone Like @Search2 OR Mobile Like @Search2)";
                
                // Setting strOrder to a blank clears any ordering chosen by the name box: name
                // plus phone gives no ORDER BY, while adding an address sets ORDER BY Address
                // again.
                strOrder = " ";
            }


            if (txtSearch3.Text != "")
            {
                strWhr = strWhr + " And Address Like @Search3";
                strOrder = " Order By Address";
            }


            // SELECT * means the visible columns below depend on the table's column order, while
            // btnSelect_Click reads CodeMoshtarek, Telphone, Mobile and Address by name.
            strQry1 = "select * from tbl_Moshtarek " + strWhr + strOrder;

            sqlCmd1 = new SqlCommand(strQry1, sqlCon1);
            sqlCmd1.Parameters.AddWithValue("@Search1", "%" + txtSearch1.Text + "%");
            sqlCmd1.Parameters.AddWithValue("@Search2", "%" + txtSearch2.Text + "%");
            sqlCmd1.Parameters.AddWithValue("@Search3", "%" + txtSearch3.Text + "%");
            var adpNew1 = new SqlDataAdapter();
            var dtbAll1 = new DataTable();
            adpNew1.SelectCommand = sqlCmd1;
            adpNew1.Fill(dtbAll1);

            var source1 = new BindingSource();
            source1.DataSource = dtbAll1;
            GridView.DataSource = source1;


            // Any column outside indices 2 to 6 is hidden but still bound, so it remains available
            // for the name-based reads in btnSelect_Click.
            int nCount1 = GridView.ColumnCount;

            for (int i = 0; i < nCount1; i++)
            {
                if (i == 2 || i == 3 || i == 4 || i == 5 || i == 6)
                { }
                else
                {
                    GridView.Columns[i].Visible = false;
                }
            }

            GridView.Columns[2].HeaderText = "کد";
            GridView.Columns[3].HeaderText = "نام و نام خانوادگی";
            GridView.Columns[4].HeaderText = "تلفن";
            GridView.Columns[5].HeaderText = "موبایل";
            GridView.Columns[6].HeaderText = "آدرس";

            GridView.Columns[2].Width = 80;
            GridView.Columns[3].Width = 180;
            GridView.Columns[4].Width = 100;
            GridView.Columns[5].Width = 100;
            GridView.Columns[6].Width = 300;

            lblDesc.Text = "تعداد افراد نمایش داده شده:" + (GridView.RowCount - 1) + " مورد";

            sqlCon1.Close();
        }
        
        /// <summary>
        /// Lists receipt documents from Store_SanadResid for mode 4, filtered by txtSaleMali and
        /// document type and always sorted newest first.
        /// </summary>
        private void DataSanadResid()
        {
            var sqlCon1 = new SqlConnection();
            sqlCon1.ConnectionString = VarPublic.StrConnection;
            sqlCon1.Open();

            var sqlCmd1 = new SqlCommand();
            string strQry1 = "";
            string strWhr = "";
            string strOrder = "";


            strWhr = " Where txtSaleMali = " + VarPublic.SaleMali;

            // Keeps documents whose NumberNameSanad is the caller's VarPublic.CallFormAnbar or 1;
            // with CallFormAnbar = 3, types 3 and 1 are listed.
            strWhr = strWhr + " And (NumberNameSanad = " + VarPublic.CallFormAnbar + " OR NumberNameSanad = 1)";

            if (txtSearch1.Text != "")
            {
                strWhr = strWhr + " And txtDateSanad = @Search1";
            }

            int numSanad;
            if (txtSearch2.Text != "" && int.TryParse(txtSearch2.Text, out numSanad))
            {
                strWhr = strWhr + " And txtNumberSanad = " + numSanad;
            }

            if (txtSearch3.Text != "")
            {
                strWhr = strWhr + " And (txtNameF Like @Search3) ";
            }

            if (txtSearch4.Text != "")
            {
                strWhr = strWhr + " And txtDesc Like @Search4";
            }

            if (txtSearch5.Text != "")
            {
                strWhr = strWhr + " And cmbAnbar Like @Search5";
            }

            // The sort is fixed here, so unlike the invoice lists the order never depends on which
            // boxes are filled: date descending, then number descending.
            strOrder = " Order By txtDateSanad Desc, txtNumberSanad DESC";


            // The column order date, number, cmbAnbar, txtNameF, txtNameKh, txtDesc matches the
            // headers set at indices 1 to 6 below.
            strQry1 = "Select IdResidStore, txtDateSanad, txtNumberSanad, cmbAnbar,  " +
                "txtNameF, txtNameKh, txtDesc " +
                "from Store_SanadResid " + strWhr + strOrder;

            // Only the query and binding are inside the try; header and width setup below runs
            // only when that part succeeded.
            try
            {


                sqlCmd1 = new SqlCommand(strQry1, sqlCon1);
                sqlCmd1.Parameters.AddWithValue("@Search1", txtSearch1.Text);
                sqlCmd1.Parameters.AddWithValue("@Search3", "%" + txtSearch3.Text + "%");
                sqlCmd1.Parameters.AddWithValue("@Search4", "%" + txtSearch4.Text + "%");
                sqlCmd1.Parameters.AddWithValue("@Search5", "%" + txtSearch5.Text + "%");
                var adpNew1 = new SqlDataAdapter();
                var dtbAll1 = new DataTable();
                adpNew1.SelectCommand = sqlCmd1;
                adpNew1.Fill(dtbAll1);

                var source1 = new BindingSource();
                source1.DataSource = dtbAll1;
                GridView.DataSource = source1;


                int nCount1 = GridView.ColumnCount;

                for (int i = 0; i < nCount1; i++)
                {
                    if (i == 0)
                    {
                        GridView.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text is shown to the user and the exception is then rethrown, so
                // FrmView_Load or txtSearch1_TextChanged still receives it.
                MessageBox.Show(ex.Message);
                throw;
            }

            // Index 4 is txtNameF and index 5 is txtNameKh, following the SELECT list above.
            GridView.Columns[1].HeaderText = "تاریخ";
            GridView.Columns[2].HeaderText = "شماره";
            GridView.Columns[3].HeaderText = "نام انبار";
            GridView.Columns[4].HeaderText = "فروشنده/خریدار";
            GridView.Columns[5].HeaderText = "مسئول خرید";
            GridView.Columns[6].HeaderText = "شرح";

            GridView.Columns[1].Width = 120;
            GridView.Columns[2].Width = 80;
            GridView.Columns[3].Width = 150;
            GridView.Columns[4].Width = 200;
            GridView.Columns[5].Width = 200;
            GridView.Columns[6].Width = 200;

            lblDesc.Text = "تعداد اسناد نمایش داده شده:" + GridView.RowCount + " مورد";

            sqlCon1.Close();
        }
        
        /// <summary>
        /// Same shape as DataSanadResid for mode 6, reading Store_SanadMasraf, whose column names
        /// all end in MS.
        /// </summary>
        private void DataSanadMasraf()
        {
            var sqlCon1 = new SqlConnection();
            sqlCon1.ConnectionString = VarPublic.StrConnection;
            sqlCon1.Open();

            var sqlCmd1 = new SqlCommand();
            string strQry1 = "";
            string strWhr = "";
            string strOrder = "";


            strWhr = " Where SaleMaliMS = " + VarPublic.SaleMali;

            // The document type must equal VarPublic.CallFormAnbar exactly; there is no extra type
            // 1 here as in DataSanadResid.
            strWhr = strWhr + " And CodeSanadTypeMS = " + VarPublic.CallFormAnbar;

            if (txtSearch1.Text != "")
            {
                strWhr = strWhr + " And DateTeadadMS = @Search1";
            }

            int numSanad;
            if (txtSearch2.Text != "" && int.TryParse(txtSearch2.Text, out numSanad))
            {
                strWhr = strWhr + " And ShomarehSanadMS = " + numSanad;
            }

            if (txtSearch3.Text != "")
            {
                strWhr = strWhr + " And (FroshandehMS Like @Search3) ";
            }

            if (txtSearch4.Text != "")
            {
                strWhr = strWhr + " And TozihSanadMS Like @Search4";
            }

            if (txtSearch5.Text != "")
            {
                strWhr = strWhr + " And AnbarTahvilMS Like @Search5";
            }

            // Sorted by document number descending only, regardless of which boxes are filled.
            strOrder = " Order By ShomarehSanadMS DESC";


            strQry1 = "Select idSanadMS, DateTeadadMS, ShomarehSanadMS, AnbarTahvilMS,  " +
                "FroshandehMS, MarkazMasrafMS, TozihSanadMS " +
                "from Store_SanadMasraf " + strWhr + strOrder;

            try
            {


                sqlCmd1 = new SqlCommand(strQry1, sqlCon1);
                sqlCmd1.Parameters.AddWithValue("@Search1", txtSearch1.Text);
                sqlCmd1.Parameters.AddWithValue("@Search3", "%" + txtSearch3.Text + "%");
                sqlCmd1.Parameters.AddWithValue("@Search4", "%" + txtSearch4.Text + "%");
                sqlCmd1.Parameters.AddWithValue("@Search5", "%" + txtSearch5.Text + "%");
                var adpNew1 = new SqlDataAdapter();
                var dtbAll1 = new DataTable();
                adpNew1.SelectCommand = sqlCmd1;
                adpNew1.Fill(dtbAll1);

                var source1 = new BindingSource();
                source1.DataSource = dtbAll1;
                GridView.DataSource = source1;


                int nCount1 = GridView.ColumnCount;

                for (int i = 0; i < nCount1; i++)
                {
                    if (i == 0)
                    {
                        GridView.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }

            GridView.Columns[1].HeaderText = "تاریخ";
            GridView.Columns[2].HeaderText = "شماره";
            GridView.Columns[3].HeaderText = "نام انبار";
            GridView.Columns[4].HeaderText = "فروشنده/خریدار";
            GridView.Columns[5].HeaderText = "مرکز مصرف";
            GridView.Columns[6].HeaderText = "شرح";

            GridView.Columns[1].Width = 120;
            GridView.Columns[2].Width = 80;
            GridView.Columns[3].Width = 150;
            GridView.Columns[4].Width = 200;
            GridView.Columns[5].Width = 200;
            GridView.Columns[6].Width = 200;

            lblDesc.Text = "تعداد اسناد نمایش داده شده:" + GridView.RowCount + " مورد";

            sqlCon1.Close();
        }
        
        /// <summary>
        /// Lists people from tbl_Driver for mode 7 with the same filter and ordering rules as
        /// DataCompany, applied to the driver columns.
        /// </summary>
        private void DataPersonel()
        {
            var sqlCon1 = new SqlConnection();
            sqlCon1.ConnectionString = VarPublic.StrConnection;
            sqlCon1.Open();

            var sqlCmd1 = new SqlCommand();
            string strQry1 = "";
            string strWhr = "";
            string strOrder = "";

            // Rows with a non-zero chkRaked are always left out.
            strWhr = " Where chkRaked = 0 ";

            if (txtSearch1.Text != "")
            {
                strWhr = strWhr + " And NameDriver Like @Search1";
                strOrder = " Order By NameDriver";
            }

            if (txtSearch2.Text != "")
            {
                // The blank strOrder below clears a name-based order in the same way as in
                // DataCompany.
                strWhr = strWhr + " And (TelDariver Like @Search2 OR MobileDriver Like @Search2)";

                strOrder = " ";
            }


            if (txtSearch3.Text != "")
            {
                strWhr = strWhr + " And AddressDriver Like @Search3";
                strOrder = " Order By AddressDriver";
            }


            strQry1 = "select * from tbl_Driver " + strWhr + strOrder;

            sqlCmd1 = new SqlCommand(strQry1, sqlCon1);
            sqlCmd1.Parameters.AddWithValue("@Search1", "%" + txtSearch1.Text + "%");
            sqlCmd1.Parameters.AddWithValue("@Search2", "%" + txtSearch2.Text + "%");
            sqlCmd1.Parameters.AddWithValue("@Search3", "%" + txtSearch3.Text + "%");
            var adpNew1 = new SqlDataAdapter();
            var dtbAll1 = new DataTable();
            adpNew1.SelectCommand = sqlCmd1;
            adpNew1.Fill(dtbAll1);

            var source1 = new BindingSource();
            source1.DataSource = dtbAll1;
            GridView.DataSource = source1;


            int nCount1 = GridView.ColumnCount;

            // Keeps columns 1, 2 and 5 to 7 visible; btnSelect_Click reads columns 1 and 2 by
            // index and DarsadDriver by name, so that column must stay in the SELECT * result even
            // while hidden.
            for (int i = 0; i < nCount1; i++)
            {
                if (i == 1 || i == 2 || i == 5 || i == 6 || i == 7)
                { }
                else
                {
                    GridView.Columns[i].Visible = false;
                }
            }

            GridView.Columns[1].HeaderText = "کد";
            GridView.Columns[2].HeaderText = "نام و نام خانوادگی";
            GridView.Columns[5].HeaderText = "تلفن";
            GridView.Columns[6].HeaderText = "موبایل";
            GridView.Columns[7].HeaderText = "آدرس";

            GridView.Columns[1].Width = 80;
            GridView.Columns[2].Width = 180;
            GridView.Columns[5].Width = 100;
            GridView.Columns[6].Width = 100;
            GridView.Columns[7].Width = 300;

            lblDesc.Text = "تعداد افراد نمایش داده شده:" + (GridView.RowCount - 1) + " مورد";

            sqlCon1.Close();
        }
        
        #endregion

        /// <summary>
        /// Each mode is tested by its own if, so a CallForView value outside 1 to 7 and 12 shows no
        /// search boxes and leaves the grid empty.
        /// </summary>
        private void FrmView_Load(object sender, EventArgs e)
        {
            //مشخص شدن نوع فراخوانی فرم جستجو و انتخاب
            if (VarPublic.CallForView == 1 || VarPublic.CallForView == 5) // نمایش کالا و قلم خدماتی
            {
                lbl1.Visible = true;
                lbl1.Text = "جستجو در کلیه اقلام";
                lbl2.Visible = true;
                lbl2.Text = "کد کالا یا خدمات";
                lbl3.Visible = true;
                lbl3.Text = "بارکد کالا یا خدمات";
                
                txtSearch1.Visible = true;
                txtSearch2.Visible = true;
                txtSearch3.Visible = true;

                DataFormKala();
            }

            if (VarPublic.CallForView == 2 || VarPublic.CallForView == 12) // نمایش فاکتور فروش 1-فاکتور 2-پیش فاکتور
            {
                lbl1.Visible = true;
                lbl1.Text = "از تاریخ";
                lbl2.Visible = true;
                lbl2.Text = "شماره فاکتور";
                lbl3.Visible = true;
                lbl3.Text = "خریدار";
                lbl4.Visible = true;
                lbl4.Text = "توضیحات فاکتور";

                txtSearch1.Visible = true;

                // Today's date is converted by DatePersianToday.MiladiToSamsi and used as the
                // default date filter, so the list first opens with today's invoices only.
                string dt1 = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month,
                DateTime.Now.Day, 1);

                // Assigning Text raises txtSearch1_TextChanged, which for mode 2 already runs
                // DataFactor once before the explicit call below; for mode 12 that handler has no
                // branch.
                txtSearch1.Text = dt1;

                
                txtSearch2.Visible = true;
                txtSearch3.Visible = true;
                txtSearch4.Visible = true;

                // Only one of these two calls runs, chosen by the same CallForView value that
                // entered this block.
                if (VarPublic.CallForView == 2)
                    DataFactor();

                if (VarPublic.CallForView == 12)
                    DataPishFactor();
            }

            if (VarPublic.CallForView == 3) // نمایش مشتری و تامین کننده
            {
                // Only mode 3 shows the people-definition button, whose handler reloads
                // DataCompany afterwards.
                btnAshkhas.Visible = true;
                lbl1.Visible = true;
                lbl1.Text = "نام نام خانوادگی";
                lbl2.Visible = true;
                lbl2.Text = "شماره تلفن و موبایل";
                lbl3.Visible = true;
                lbl3.Text = "آدرس";

                txtSearch1.Visible = true;
                txtSearch2.Visible = true;
                txtSearch3.Visible = true;

                DataCompany();
            }

            // Modes 4 and 6 use all five search boxes; as in the invoice block, the date
            // assignment below also fires txtSearch1_TextChanged, which loads the same list once
            // before the explicit call.
            if (VarPublic.CallForView == 4 || VarPublic.CallForView == 6)
            // نمایش سند ورود به انبار 4-سندکالا 6-سند مصرف
            {
                lbl1.Visible = true;
                lbl1.Text = "از تاریخ";
                lbl2.Visible = true;
                lbl2.Text = "شماره سند";
                lbl3.Visible = true;
                lbl3.Text = "فروشنده/خریدار";
                lbl4.Visible = true;
                lbl4.Text = "توضیحات سند";
                lbl5.Visible = true;
                lbl5.Text = "نام انبار";

                txtSearch1.Visible = true;

                string dt1 = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month,
                DateTime.Now.Day, 1);

                txtSearch1.Text = dt1;

                
                txtSearch2.Visible = true;
                txtSearch3.Visible = true;
                txtSearch4.Visible = true;
                txtSearch5.Visible = true;

                // Mode 4 lists receipt documents and mode 6 lists consumption documents; both
                // expose the hidden id in column 0 for btnSelect_Click.
                if (VarPublic.CallForView == 4)
                    DataSanadResid();


                if (VarPublic.CallForView == 6)
                    DataSanadMasraf();
            }

            // Mode 7 has no TextChanged branch, so its list is loaded here and does not refresh
            // while typing.
            if (VarPublic.CallForView == 7) // نمایش پرسنل
            {
                lbl1.Visible = true;
                lbl1.Text = "نام نام خانوادگی";
                lbl2.Visible = true;
                lbl2.Text = "شماره تلفن و موبایل";
                lbl3.Visible = true;
                lbl3.Text = "آدرس";

                txtSearch1.Visible = true;
                txtSearch2.Visible = true;
                txtSearch3.Visible = true;

                DataPersonel();
            }
        }

        /// <summary>
        /// Shared by all five search boxes and lblDesc: the Up or Down arrow moves focus into the
        /// grid, so the user can go from typing to choosing a row without the mouse.
        /// </summary>
        private void txtSearch1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                GridView.Focus();

            if (e.KeyCode == Keys.Up)
                GridView.Focus();
        }

        /// <summary>
        /// Double-clicking anywhere on the grid, including headers, selects the current row; the
        /// RowCount check avoids calling the handler on an empty grid.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            if (GridView.RowCount > 0)
            {
                btnSelect_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter on the grid acts as the select button; no RowCount check is needed here because
        /// btnSelect_Click checks it itself.
        /// </summary>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSelect_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies the chosen row into VarPublic fields according to CallForView and closes the
        /// form, leaving the result in those shared fields instead of returning it.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Both guards return without closing the form, so pressing select on an empty grid or
            // with no current row does nothing.
            if (GridView.RowCount <= 0) return;
            if (GridView.CurrentRow == null) return;

            // For modes 1 and 5 this block only stores the item code and description; the form
            // then closes through the else branch below, because the invoice test is false.
            if (VarPublic.CallForView == 1 || VarPublic.CallForView == 5)
            {
                // The IsNewRow check is made only for items; other modes read the current row
                // directly.
                if (GridView.CurrentRow.IsNewRow) return;
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[2].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[3].Value.ToString();
            }

            // For invoice and pre-invoice modes, the hidden column 0 (IdFactor) becomes
            // VarPublic.IdFactor, parsed as an Int32.
            if (VarPublic.CallForView == 2 || VarPublic.CallForView == 12)
            {
                VarPublic.IdFactor = Convert.ToInt32(GridView.CurrentRow.Cells[0].Value);

                // The dialog is closed before the next form is shown, so the invoice form opens on
                // its own after this one goes away.
                Close();
                // When VarPublic.CallViewAsFormSanad is false, a new SaleFrmFactorBarcode is
                // opened modelessly after the id is stored.
                if (!VarPublic.CallViewAsFormSanad)
                {
                    var frmX = new SaleFrmFactorBarcode();
                    frmX.Show();
                }
            }
            else
            {
                // Convert.ToString is used for mode 3, so a DBNull cell becomes an empty string
                // rather than causing an error.
                if (VarPublic.CallForView == 3)
                {
                    VarPublic.StrSelect01 = Convert.ToString(GridView.CurrentRow.Cells[2].Value);
                    VarPublic.StrSelect02 = Convert.ToString(GridView.CurrentRow.Cells[3].Value);
                    // These four cells are read by column name, so they keep working even though
                    // the columns are hidden or reordered in the grid.
                    VarPublic.StrSelect03 = Convert.ToString(GridView.CurrentRow.Cells["CodeMoshtarek"].Value);
                    VarPublic.StrSelect04 = Convert.ToString(GridView.CurrentRow.Cells["Telphone"].Value);
                    VarPublic.StrSelect05 = Convert.ToString(GridView.CurrentRow.Cells["Mobile"].Value);
                    VarPublic.StrSelect06 = Convert.ToString(GridView.CurrentRow.Cells["Address"].Value);
                }


                // Both document modes return the hidden id from column 0 through the same IdFactor
                // field used for invoices.
                if (VarPublic.CallForView == 4 || VarPublic.CallForView == 6)
                {
                    VarPublic.IdFactor = Convert.ToInt32(GridView.CurrentRow.Cells[0].Value);
                }

                // Columns 1 and 2 hold the code and name titled by DataPersonel; DarsadDriver is a
                // hidden column read by name.
                if (VarPublic.CallForView == 7)
                {
                    VarPublic.StrSelect01 = Convert.ToString(GridView.CurrentRow.Cells[1].Value);
                    //کد پرسنل
                    VarPublic.StrSelect02 = Convert.ToString(GridView.CurrentRow.Cells[2].Value);
                    // نام و نام خانوادگی
                    VarPublic.StrSelect03 = Convert.ToString(GridView.CurrentRow.Cells["DarsadDriver"].Value);
                    // درصد پرسنل
                }

                // Reached for every mode except 2 and 12, including modes 1 and 5 whose values
                // were stored above.
                Close();
            }
        }

        /// <summary>
        /// Opens FrmCompany modally, so the next line runs only after that form closes.
        /// </summary>
        private void btnAshkhas_Click(object sender, EventArgs e)
        {
            var frmX = new FrmCompany();
            frmX.ShowDialog();

            // Reloading with the current search text makes people added in FrmCompany appear in
            // the grid at once.
            DataCompany();
        }

        /// <summary>
        /// Wired to TextChanged of the first three search boxes only, so typing in boxes 4 and 5
        /// does not refresh the list. Each change reruns the full query for the current mode.
        /// </summary>
        private void txtSearch1_TextChanged(object sender, EventArgs e)
        {
            if (VarPublic.CallForView == 1 || VarPublic.CallForView == 5) // نمایش کالا و قلم خدماتی
            {
                DataFormKala();
            }

            // Mode 12 (pre-invoices) and mode 7 have no branch here, so their lists are loaded
            // only once, in FrmView_Load.
            if (VarPublic.CallForView == 2) // نمایش فاکتور فروش
            { DataFactor(); }

            if (VarPublic.CallForView == 3) // نمایش مشتری و تامین کننده
            { DataCompany(); }

            if (VarPublic.CallForView == 4) // نمایش اسناد ورود به انبار
            { DataSanadResid(); }

            // Mode 6 reruns DataSanadMasraf, whose try block rethrows query errors to this handler
            // after showing them.
            if (VarPublic.CallForView == 6) // نمایش اسناد مصرف
            { DataSanadMasraf(); }
        }
    }
}
