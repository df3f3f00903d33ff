/*
 * Runs the item catalogue form: it lists items from Store_tbl_Kala through the filter controls,
 * opens a picked row for editing, starts new items, saves them with a parameterised insert or
 * update, and stores extra barcodes in Store_tblKalaBarCode. FrmKala_Load fills the unit, kind and
 * group lists while FlagFormIsLoad is set, then clears the flag and calls DataForm once. Every
 * refresh of the list, including those from btnRefresh, btnClear and a successful save, goes
 * through DataForm. FlagNewRec is set by btnNew_Click and cleared by GridView_Click and after a
 * save, and it decides whether btnSave_Click inserts or updates by the IdKala held in the hidden
 * txtId. Extra barcodes are keyed by item code: GridView_Click loads the stored ones with their
 * IdBarcode, and a save inserts only rows that have none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public partial class StoreFrmKala : Form
    {
        /// <summary>
        /// Controls of the form. cmbView, cmbViewType, cmbViewNoe, cmbViewGroup and the txtSearch
        /// boxes feed the filters in DataForm. The entry controls are filled by GridView_Click,
        /// emptied by BlankObject and read by btnSave_Click.
        /// </summary>
        private GroupPanel groupPanel1;
        private GroupPanel grpTotal;
        private TextBoxX txtCodeKala;
        private LabelX labelX1;
        private ComboBox cmbNoe;
        private ComboBox cmbType;
        private ComboBox cmbVahedAsli;
        private LabelX labelX5;
        private LabelX labelX6;
        private TextBoxX txtDescKala;
        private LabelX labelX3;
        private LabelX labelX2;
        private TextBoxX txtBarCode;
        private LabelX labelX4;
        private CheckBoxX chkRaked;
        private CheckBoxX chkNoTakhfif;
        private CheckBoxX chkNoMaliyatKharid;
        private CheckBoxX chkNoMaliyatForosh;
        private TextBoxX txtCurForosh;
        private LabelX labelX11;
        private TextBoxX txtCurKharid;
        private LabelX labelX10;
        private TextBoxX txtTakhfifEnd;
        private LabelX labelX9;
        private LabelX labelX8;
        private TextBoxX txtAshar;
        private LabelX labelX7;
        private ComboBox cmbCalc;
        private LabelX labelX12;
        private TextBoxX txtCurMasraf;
        private LabelX labelX13;
        private PanelEx panelEx2;
        private ButtonX btnExit;
        private ButtonX btnDel;
        private ButtonX btnSave;
        private ButtonX btnNew;
        private TextBoxX txtId;
        private ComboBox cmbGroupView;
        private LabelX labelX14;
        private TextBoxX txtOlaviyat;
        private LabelX labelX15;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnGroupView;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnType;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnVahed;
        private ComboBox cmbView;
        private TextBoxX txtSearchDesc;
        private TextBoxX txtSearchCode;
        private ComboBox cmbViewType;
        private ComboBox cmbViewNoe;
        private ComboBox cmbViewGroup;
        private ButtonX btnClear;
        private ButtonX btnRefresh;
        private TextBoxX txtSearchBarcod;
        private LabelX lblNoe;
        private DataGridViewX GridView;
        private TextBoxX txtCurMin;
        private LabelX labelX16;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnTolidCode;
        private ButtonX btnPrintK;
        private ButtonX btnTakhfif;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnViewAfzayesh;
        private PanelEx pnlCurAfzayesh;
        private ButtonX btnHide;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnAfzayesh;
        private TextBoxX txtAddDarsad;
        private LabelX labelX17;
        private ButtonX btnAddBarcode;
        private PanelEx pnlBarCode;
        private DataGridViewX GridBarCodeAdd;
        private TextBoxX txtBarCodeAdd;
        /// <summary>
        /// GridView_Click adds rows with three values in this order: the stored IdBarcode, the item
        /// code and the barcode. btnSave_Click reads the cells named idbarcode and barcode, and an
        /// empty idbarcode marks a barcode that is not stored yet.
        /// </summary>
        private DataGridViewTextBoxColumn idbarcode;
        private DataGridViewTextBoxColumn RCodekala;
        private DataGridViewTextBoxColumn barcode;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem DeleteRow;
        private ButtonX btnEshantiyon;
        private PanelEx pnlEshan;
        private ButtonX btnHideEshan;
        private DataGridViewX GridEshan;
        private TextBoxX txtDarsadEshan;
        private LabelX lblNameEshan;
        private TextBoxX txtBarCodeEshan;
        private ButtonX btnFindEshan;
        private TextBoxX txtTedadEshan;
        private ButtonX btnSaveEshan;
        private DataGridViewTextBoxColumn IdEshan;
        private DataGridViewTextBoxColumn R_CodeKala;
        private DataGridViewTextBoxColumn CodeKalaEshan;
        private DataGridViewTextBoxColumn TedadEshan;
        private DataGridViewTextBoxColumn DarsadTakhfif;
        private DataGridViewButtonXColumn btnDelEshan;
        private ButtonItem btnRepKala;
        private ButtonItem btnChangeListKala;
        private ButtonItem btnRepAnbarGardani;
        private ButtonItem btnChangeRepAnbar;
        private PanelEx pnlViewKharid;
        private Stimulsoft.Controls.Win.DotNetBar.ButtonX btnViewKharid;
        private CheckBoxX chkNoCur;
        private ComboBox cmbTypeMabna;
        private ButtonX btntaeenGheymat;
        private TextBoxX txtDarsadAfzayesh;
        private LabelX labelX18;

        /// <summary>
        /// True from btnNew_Click until the next save or row click; while true, btnSave_Click runs
        /// the INSERT, otherwise it runs the UPDATE keyed by txtId.
        /// </summary>
        private bool FlagNewRec = false;
        private int rowIndex = 0;

        private bool FlagFormIsLoad = false;

        /// <summary>
        /// Disposed by the Dispose override together with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; no data is read until FrmKala_Load runs.
        /// </summary>
        public StoreFrmKala()
        {
            InitializeComponent();
        }

        // clear fields
        private void BlankObject()
        {
            cmbType.Text = "";
            cmbType.SelectedIndex = -1;
            txtCodeKala.Text = "";
            txtDescKala.Text = "";
            txtAshar.Text = "0";
            txtBarCode.Text = "";
            txtCurKharid.Text = "";
            txtCurForosh.Text = "0";
            txtCurMasraf.Text = "0";
            txtTakhfifEnd.Text = "0";
            txtCurMin.Text = "0";
            chkNoMaliyatForosh.Checked = false;
            chkNoMaliyatKharid.Checked = false;
            chkNoTakhfif.Checked = false;
            chkRaked.Checked = false;
            cmbGroupView.SelectedIndex = -1;
            txtOlaviyat.Text = "0";
            // Clearing the extra barcodes here keeps the previous item's unsaved barcodes from
            // being inserted under the next item's code on save.
            GridBarCodeAdd.Rows.Clear();
            GridBarCodeAdd.Refresh();
        }

        // get datagridview default
        private void DataForm()
        {
            // While the flag is set this method returns at once, so calls made during loading run
            // no query; the load handler clears the flag and then fills the grid once.
            if (FlagFormIsLoad) return;
            // Each call opens its own connection from VarPublic.StrConnection and closes it at the
            // end of the method.
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();
            SqlCommand Comm = new SqlCommand();
            string Sele = "";
            string Where = "";
            // Parameters are collected as each condition is added, so only the parameters that the
            // finished Where clause names are sent.
            List<SqlParameter> Params = new List<SqlParameter>();
            // Every later filter is appended with " And", so cmbView must hold one of these three
            // values to open the Where clause. "همه" keeps both states, "راکد" only chkRaked = 1
            // and "فعال" only chkRaked = 0.
            if (cmbView.Text == "همه")
                Where = " Where (chkRaked = 1 OR chkRaked = 0)";
            else if (cmbView.Text == "راکد")
                Where = " Where chkRaked = 1 ";
            else if (cmbView.Text == "فعال")
                Where = " Where chkRaked = 0 ";

            // Any other value, including "همه", adds no type filter.
            if (cmbViewType.Text == "کالا")
                Where = Where + " And cmbType = 'کالا'";
            else if (cmbViewType.Text == "خدمات")
                Where = Where + " And cmbType = 'خدمات'";

            // An empty value or "همه" leaves the list unfiltered by kind; only a real kind adds a
            // parameterised condition.
            if (cmbViewNoe.Text != "")
                if (cmbViewNoe.Text != "همه")
                {
                    Where = Where + " And cmbNoe = @cmbNoe";
                    Params.Add(new SqlParameter("@cmbNoe", cmbViewNoe.Text));
                }

            if (cmbViewGroup.Text != "")
                if (cmbViewGroup.Text != "همه")
                {
                    Where = Where + " And cmbGroupView = @cmbGroupView";
                    Params.Add(new SqlParameter("@cmbGroupView", cmbViewGroup.Text));
                }

            // The code filter is an exact match. The barcode key handler clears txtSearchBarcod
            // and puts the found code here before it clicks refresh, so that search filters by
            // code and not by barcode text.
            if (txtSearchCode.Text != "")
            {
                Where = Where + " And CodeKala = @CodeKala";
                Params.Add(new SqlParameter("@CodeKala", txtSearchCode.Text));
            }
            if (txtSearchBarcod.Text != "")
            {
                // The wildcards are joined on the server, so the typed text stays a parameter and
                // matches anywhere in the barcode. A % or _ typed by the user still acts as a
                // wildcard.
                Where = Where + " And txtBarCode Like '%' + @txtBarCode + '%'";
                Params.Add(new SqlParameter("@txtBarCode", txtSearchBarcod.Text));
            }

            // The description filter matches the typed text anywhere in the name, joined on the
            // server in the same way as the barcode filter.
            if (txtSearchDesc.Text != "")
            {
                Where = Where + " And txtDescKala Like '%' + @txtDescKala + '%'";
                Params.Add(new SqlParameter("@txtDescKala", txtSearchDesc.Text));
            }

            // Rows come back ordered by item code, whatever filters were applied.
            Sele = "select * from Store_tbl_Kala " + Where + " Order By CodeKala";
            Comm = new SqlCommand(Sele, Conn);
            Comm.Parameters.AddRange(Params.ToArray());
            // The connection is already open, so Fill leaves it open, and the Close at the end of
            // the method closes it.
            SqlDataAdapter Da = new SqlDataAdapter();
            DataTable Dt = new DataTable();
            Da.SelectCommand = Comm;
            Da.Fill(Dt);
            // The table is bound through a BindingSource. GridView_Click and CalcLastCur read
            // cells by the table's column names, such as IdKala, CodeKala and txtCurForosh.
            BindingSource bs = new BindingSource();
            bs.DataSource = Dt;
            GridView.DataSource = bs;
            // Only columns 1 to 3 stay visible, which relies on the column order returned by
            // select * on Store_tbl_Kala. The table needs at least four columns or the indexing
            // below fails.
            int ColCount = this.GridView.ColumnCount;
            // For example, with eight columns, indexes 0, 4, 5, 6 and 7 are hidden and 1, 2 and 3
            // stay shown.
            for (int i = 0; i < ColCount; i++)
            {
                if (i != 1 && i != 2 && i != 3)
                    this.GridView.Columns[i].Visible = false;
            }
            GridView.Columns[1].HeaderText = "نوع";
            GridView.Columns[2].HeaderText = "کد";
            GridView.Columns[3].HeaderText = "شرح/نام";

            this.GridView.Columns[1].Width = 100;
            this.GridView.Columns[2].Width = 100;
            // The name column takes the rest of the width, e.g. a 600 pixel grid gives 600 - 100 -
            // 100 - 60 = 340.
            this.GridView.Columns[3].Width = this.GridView.Width - this.GridView.Columns[1].Width - this.GridView.Columns[2].Width - 60;

            // One row is taken off RowCount, so 11 grid rows are reported as 10 items.
            this.Text = "مدیریت کالا و اقلام -  تعداد کالاهای موجود " + (this.GridView.RowCount - 1) + " قلم ";
            // The grid keeps its data after the close because the DataTable is already filled.
            Conn.Close();
        }

        // add barcode to kala
        private void InsertBarcode(string barCode, double CodeKalaBar)
        {
            // Each barcode is inserted with its own connection. A SqlException is shown in a
            // message and not rethrown, so the save loop in btnSave_Click goes on to the next
            // barcode.
            SqlConnection connection = null;
            SqlDataReader myReader = null;
            string strSql = "Insert Into Store_tblKalaBarCode(R_CodeKala, BarcodeKalaAdd) Values(@R_CodeKala, @BarcodeKalaAdd)";

            try
            {

                using (connection = new SqlConnection(VarPublic.StrConnection))
                {
                    connection.Open();
                    using (var sqlCommand = new SqlCommand(strSql, connection))
                    {
                        // The key is the item code (CodeKala), not IdKala; GridView_Click loads
                        // the barcodes back by the same code.
                        sqlCommand.Parameters.AddWithValue("@R_CodeKala", CodeKalaBar);
                        sqlCommand.Parameters.AddWithValue("@BarcodeKalaAdd", barCode);
                        sqlCommand.ExecuteNonQuery();
                    }
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show("مشکلی در ثبت بارکدهای بیشتر به وجود آمده است" + Environment.NewLine + ex.Message);
            }
            finally
            {
                if (connection != null) connection.Close();
                if (myReader != null) myReader.Close();
            }
        }

        //........................................................................................Events
        private void FrmKala_Load(object sender, EventArgs e)
        {
            // Raised before the lists are filled and defaults set, so any DataForm call they cause
            // returns without querying.
            FlagFormIsLoad = true;
            // Units fill only the entry list cmbVahedAsli, which gets no "همه" item because it is
            // not a filter.
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                var CmdSelect = new SqlCommand("SELECT * FROM tbl_Vahed Order By DescItem", connection);
                connection.Open();
                var myReader = CmdSelect.ExecuteReader();
                cmbVahedAsli.Items.Clear();
                while (myReader.Read())
                {
                    // show all unit
                    cmbVahedAsli.Items.Add(myReader["DescItem"].ToString());
                }
                myReader.Close();
                connection.Close();
            }

            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                // Kinds and groups come from the same table and are told apart by ItemFound.
                SqlCommand CmdSelect = new SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 10 Order By DescItem", connection);
                connection.Open();

                var myReader = CmdSelect.ExecuteReader();
                // The lists are emptied before they are filled, so running the load again does not
                // add the kinds twice.
                cmbNoe.Items.Clear();
                cmbViewNoe.Items.Clear();
                // "همه" goes first in the filter lists and is the value DataForm treats as "no
                // filter".
                cmbViewNoe.Items.Add("همه");

                // show all type
                while (myReader.Read())
                {
                    // The entry list cmbNoe gets only the real kinds, while the filter list
                    // cmbViewNoe also starts with "همه".
                    cmbNoe.Items.Add(myReader["DescItem"].ToString());
                    cmbViewNoe.Items.Add(myReader["DescItem"].ToString());
                }
                myReader.Close();
                connection.Close();
            }

            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            {
                // Groups are the ItemFound = 11 rows and fill the entry list cmbGroupView and the
                // filter list cmbViewGroup.
                var CmdSelect = new SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 11 Order By DescItem", connection);
                connection.Open();

                var myReader = CmdSelect.ExecuteReader();
                cmbGroupView.Items.Clear();
                cmbViewGroup.Items.Clear();
                cmbViewGroup.Items.Add("همه");
                while (myReader.Read())
                {
                    // show all group
                    cmbGroupView.Items.Add(myReader["DescItem"].ToString());
                    cmbViewGroup.Items.Add(myReader["DescItem"].ToString());
                }
                myReader.Close();
                connection.Close();
            }

            // add metode calc
            cmbCalc.Items.Add("ساده");
            cmbCalc.Items.Add("میانگین");
            cmbCalc.Items.Add("فایفو");

            // txtId stays hidden; it only carries the IdKala of the opened row as the UPDATE key.
            txtId.Visible = false;

            // The list opens showing only active items, of both goods and services.
            cmbView.Text = "فعال";
            // With "همه", DataForm adds no type filter, so goods and services both appear.
            cmbViewType.Text = "همه";

            // The entry area stays locked until a new item is started.
            grpTotal.Enabled = false;


            // Must be cleared before this call, or DataForm returns without filling the grid.
            FlagFormIsLoad = false;
            DataForm();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing the form also runs the Dispose override.
            Close();
        }

        // new
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A new item cannot start until the goods or service type is chosen.
            if (cmbType.Text == "")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا نوع کالا یا خدماتی بودن آیتم را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                cmbType.Focus();
                return;
            }

            // From here the save inserts. The code box and the code generator button are unlocked
            // again, because GridView_Click locks them for existing items.
            FlagNewRec = true;
            grpTotal.Enabled = true;
            txtCodeKala.Enabled = true;
            btnTolidCode.Enabled = true;
            txtDescKala.Enabled = true;
            // The extra barcode panel is hidden, and any barcodes listed for the previously opened
            // item are dropped.
            pnlBarCode.Visible = false;
            GridBarCodeAdd.Rows.Clear();
            GridBarCodeAdd.Refresh();

            // BlankObject also empties cmbType and txtCodeKala, so the type check above runs on
            // the value chosen before clearing.
            string SelectedType = cmbType.Text;
            BlankObject();
            cmbType.Text = SelectedType;
            // Code generation runs after clearing, so BlankObject does not wipe the generated
            // code.
            btnTolidCode.PerformClick();
            // Focus goes to the name, because the code has already been generated.
            txtDescKala.Focus();
        }

        // save: a new item (after btnNew) is inserted, a row picked from the list is updated by IdKala
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both the code and the name are required. An item with only a code is refused before
            // anything is sent to the database.
            if (txtCodeKala.Text == "" || txtDescKala.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کد و شرح/نام کالا را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // Blank numeric boxes become "0" before they are converted, so for example an empty
            // txtCurKharid is saved as 0.
            foreach (TextBoxX txt in new[] { txtAshar, txtCurKharid, txtCurForosh, txtCurMasraf, txtTakhfifEnd, txtCurMin, txtOlaviyat })
                if (txt.Text == "") txt.Text = "0";
            // The INSERT sets UserNew and DateNew, while the UPDATE does not name them, so an edit
            // leaves the creating user and date as they were.
            string strSql = FlagNewRec
                ? "INSERT INTO Store_tbl_Kala(cmbType, CodeKala, txtDescKala, cmbVahedAsli, txtAshar, txtBarCode, cmbNoe, cmbCalc, txtCurKharid, txtCurForosh, txtCurMasraf, " +
                  "txtTakhfifEnd, chkNoMaliyatForosh, chkNoMaliyatKharid, chkNoTakhfif, chkRaked, cmbGroupView, txtOlaviyat, UserNew, DateNew, txtCurMin) VALUES " +
                  "(@cmbType, @CodeKala, @txtDescKala, @cmbVahedAsli, @txtAshar, @txtBarCode, @cmbNoe, @cmbCalc, @txtCurKharid, @txtCurForosh, @txtCurMasraf, " +
                  "@txtTakhfifEnd, @chkNoMaliyatForosh, @chkNoMaliyatKharid, @chkNoTakhfif, @chkRaked, @cmbGroupView, @txtOlaviyat, @UserNew, @DateNew, @txtCurMin)"
                : "Update Store_tbl_Kala Set cmbType = @cmbType, CodeKala = @CodeKala, txtDescKala = @txtDescKala, cmbVahedAsli = @cmbVahedAsli, txtAshar = @txtAshar, " +
                  "txtBarCode = @txtBarCode, cmbNoe = @cmbNoe, cmbCalc = @cmbCalc, txtCurKharid = @txtCurKharid, txtCurForosh = @txtCurForosh, txtCurMasraf = @txtCurMasraf, " +
                  "txtTakhfifEnd = @txtTakhfifEnd, chkNoMaliyatForosh = @chkNoMaliyatForosh, chkNoMaliyatKharid = @chkNoMaliyatKharid, chkNoTakhfif = @chkNoTakhfif, " +
                  "chkRaked = @chkRaked, cmbGroupView = @cmbGroupView, txtOlaviyat = @txtOlaviyat, txtCurMin = @txtCurMin Where IdKala = @IdKala";
            // The code is parsed once and used for the item row and again as R_CodeKala for each
            // new barcode.
            double codeKala = Convert.ToDouble(txtCodeKala.Text);
            // A database error returns before the barcodes are inserted and before the form is
            // cleared, so the user's entries stay on screen for another try.
            try
            {
                using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cm = new SqlCommand(strSql, connection))
                {
                    cm.Parameters.AddWithValue("@cmbType", cmbType.Text);
                    cm.Parameters.AddWithValue("@CodeKala", codeKala);
                    cm.Parameters.AddWithValue("@txtDescKala", txtDescKala.Text);
                    cm.Parameters.AddWithValue("@cmbVahedAsli", cmbVahedAsli.Text);
                    cm.Parameters.AddWithValue("@txtAshar", Convert.ToDouble(txtAshar.Text));
                    cm.Parameters.AddWithValue("@txtBarCode", txtBarCode.Text);
                    cm.Parameters.AddWithValue("@cmbNoe", cmbNoe.Text);
                    cm.Parameters.AddWithValue("@cmbCalc", cmbCalc.Text);
                    cm.Parameters.AddWithValue("@txtCurKharid", Convert.ToDouble(txtCurKharid.Text));
                    cm.Parameters.AddWithValue("@txtCurForosh", Convert.ToDouble(txtCurForosh.Text));
                    cm.Parameters.AddWithValue("@txtCurMasraf", Convert.ToDouble(txtCurMasraf.Text));
                    cm.Parameters.AddWithValue("@txtTakhfifEnd", Convert.ToDouble(txtTakhfifEnd.Text));
                    cm.Parameters.AddWithValue("@chkNoMaliyatForosh", chkNoMaliyatForosh.Checked);
                    cm.Parameters.AddWithValue("@chkNoMaliyatKharid", chkNoMaliyatKharid.Checked);
                    cm.Parameters.AddWithValue("@chkNoTakhfif", chkNoTakhfif.Checked);
                    cm.Parameters.AddWithValue("@chkRaked", chkRaked.Checked);
                    cm.Parameters.AddWithValue("@cmbGroupView", cmbGroupView.Text);
                    // The priority is stored as an integer, unlike the other numeric fields, which
                    // are stored as doubles.
                    cm.Parameters.AddWithValue("@txtOlaviyat", Convert.ToInt32(txtOlaviyat.Text));
                    cm.Parameters.AddWithValue("@txtCurMin", Convert.ToDouble(txtCurMin.Text));
                    // Each statement gets only its own extra parameters: the user and date for an
                    // insert, and the row key for an update.
                    if (FlagNewRec)
                    {
                        cm.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                        cm.Parameters.AddWithValue("@DateNew", DatePersianToday.DateSabtData());
                    }
                    else
                        cm.Parameters.AddWithValue("@IdKala", Convert.ToInt32(txtId.Text));
                    connection.Open();
                    cm.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("اشکالی در ثبت اطلاعات به وجود آمد" + Environment.NewLine + ex.Message);
                return;
            }
            // Only the barcodes added since the item was opened have no IdBarcode yet.
            foreach (DataGridViewRow row in GridBarCodeAdd.Rows)
                if (!row.IsNewRow && Convert.ToString(row.Cells["idbarcode"].Value) == "" && Convert.ToString(row.Cells["barcode"].Value) != "")
                    InsertBarcode(row.Cells["barcode"].Value.ToString(), codeKala);
            // The list is reloaded with the current filters, so a new or changed item shows up
            // only if it matches them. Then the entry area is emptied and locked again until the
            // next new item or row click.
            DataForm();
            BlankObject();
            FlagNewRec = false;
            grpTotal.Enabled = false;
            FrmPayam frmPayam = new FrmPayam();
            frmPayam.Show();
        }

        // a row of the list is opened for editing, with its extra barcodes
        private void GridView_Click(object sender, EventArgs e)
        {
            // A click on a header or on the empty new row has no data row, so nothing is loaded.
            if (GridView.CurrentRow == null || GridView.CurrentRow.IsNewRow) return;
            DataGridViewRow row = GridView.CurrentRow;
            // From here a save updates this row by IdKala and does not insert.
            FlagNewRec = false;
            // BlankObject also empties GridBarCodeAdd, so the grid ends up holding only this
            // item's barcodes from the query below.
            BlankObject();
            grpTotal.Enabled = true;
            // The code cannot be typed over for an existing item. Extra barcodes are keyed by the
            // code, so a changed code would leave them under the old one.
            txtCodeKala.Enabled = false;
            btnTolidCode.Enabled = false;
            // IdKala is held here as the key for the UPDATE in btnSave_Click.
            txtId.Text = row.Cells["IdKala"].Value.ToString();
            cmbType.Text = row.Cells["cmbType"].Value.ToString();
            txtCodeKala.Text = row.Cells["CodeKala"].Value.ToString();
            txtDescKala.Text = row.Cells["txtDescKala"].Value.ToString();
            cmbVahedAsli.Text = row.Cells["cmbVahedAsli"].Value.ToString();
            txtAshar.Text = row.Cells["txtAshar"].Value.ToString();
            txtBarCode.Text = row.Cells["txtBarCode"].Value.ToString();
            cmbNoe.Text = row.Cells["cmbNoe"].Value.ToString();
            cmbCalc.Text = row.Cells["cmbCalc"].Value.ToString();
            txtCurKharid.Text = row.Cells["txtCurKharid"].Value.ToString();
            txtCurForosh.Text = row.Cells["txtCurForosh"].Value.ToString();
            txtCurMasraf.Text = row.Cells["txtCurMasraf"].Value.ToString();
            txtTakhfifEnd.Text = row.Cells["txtTakhfifEnd"].Value.ToString();
            txtCurMin.Text = row.Cells["txtCurMin"].Value.ToString();
            chkNoMaliyatForosh.Checked = Convert.ToBoolean(row.Cells["chkNoMaliyatForosh"].Value);
            chkNoMaliyatKharid.Checked = Convert.ToBoolean(row.Cells["chkNoMaliyatKharid"].Value);
            chkNoTakhfif.Checked = Convert.ToBoolean(row.Cells["chkNoTakhfif"].Value);
            chkRaked.Checked = Convert.ToBoolean(row.Cells["chkRaked"].Value);
            // The group goes first: choosing it sets txtOlaviyat to the group's next priority.
            cmbGroupView.Text = row.Cells["cmbGroupView"].Value.ToString();
            // The stored priority is set after the group, so it replaces the value that choosing
            // the group put in.
            txtOlaviyat.Text = row.Cells["txtOlaviyat"].Value.ToString();
            using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
            using (SqlCommand cmd = new SqlCommand("Select * From Store_tblKalaBarCode Where R_CodeKala = @R_CodeKala", connection))
            {
                // Barcodes are looked up by item code, the same key InsertBarcode writes as
                // R_CodeKala.
                cmd.Parameters.AddWithValue("@R_CodeKala", Convert.ToDouble(txtCodeKala.Text));
                connection.Open();
                SqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read())
                    GridBarCodeAdd.Rows.Add(myReader["IdBarcode"].ToString(), myReader["R_CodeKala"].ToString(), myReader["BarcodeKalaAdd"].ToString());
                myReader.Close();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The list is rebuilt with whatever filters are currently set.
            DataForm();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the three search boxes are cleared; the view, type, kind and group filters are
            // kept when the list reloads.
            txtSearchCode.Text = "";
            txtSearchDesc.Text = "";
            txtSearchBarcod.Text = "";
            DataForm();
        }

    }
}
