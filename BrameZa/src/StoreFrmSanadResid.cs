/*
 * Shows, creates and reloads a stock document made of a header and a grid of item rows, in one of
 * three modes chosen by VarPublic.CallFormAnbar when the form loads. The load handler sets
 * captions and field visibility for the mode, fills the warehouse combo from Store_AnbarName, then
 * starts a blank document through btnNew_Click. ViewFactor refills the header from
 * Store_SanadResid and the grid from Store_SanadResidSub, and SumSanad then rebuilds row numbers,
 * counts and money totals from the grid. The Flag fields, MojodiK and the shared con and rdr
 * fields carry state between handlers. The Enter and F7 handlers move focus through the header
 * fields and skip any field the current mode hid.
 */
namespace BrameZa
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Data.SqlTypes;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.Net.Http;
    using Newtonsoft.Json;


    public partial class StoreFrmSanadResid : Form
    {
        private GroupPanel groupPanel2;
        private ComboBoxEx cmbAnbar;
        private LabelX lblAnbarName;
        private TextBoxX txtCodeF;
        private TextBoxX txtNameF;
        private LabelX lbl01;
        private TextBoxX txtCodeKh;
        private TextBoxX txtNameKh;
        private TextBoxX txtNumberSanad;
        private LabelX labelX6;
        private LabelX labelX5;
        private LabelX lbl02;
        private LabelX labelX4;
        private GroupPanel groupPanel1;
        private ButtonX btnExit;
        private ButtonX btnDel;
        private ButtonX btnSave;
        private ButtonX btnNew;
        private TextBoxX txtSaleMali;
        private LabelX labelX8;
        private GroupPanel groupPanel3;
        private GroupPanel pnlDetail;
        private TextBoxX txtDescKala;
        private TextBoxX txtTedad;
        private TextBoxX txtCurVahedkala;
        private TextBoxX txtCodeKala;
        private TextBoxX txtCurTotalKala;
        private TextBoxX txtTedadEshan;
        private ButtonX btnSaveRow;
        private ButtonX btnAdd;
        private ButtonX btnMin;
        private TextBoxX txtCurMaliyat;
        private LabelX lblSumTedadEshan;
        private LabelX labelX12;
        private LabelX lblSumTedad;
        private LabelX labelX10;
        private LabelX lblTedad;
        private LabelX labelX15;
        private LabelX labelX14;
        private LabelX labelX18;
        private LabelX labelX17;
        private LabelX labelX16;
        private LabelX labelX19;
        private TextBoxX txtTakhfif;
        private TextBoxX txtHamle;
        private TextBoxX txtMaliyat;
        private TextBoxX txtCurTotal;
        private TextBoxX txtCurKala;
        private ButtonX btnSanadMali;
        private ButtonX btnOkMali;
        private ComboBoxEx cmbVahed;
        private ButtonX btnViewSanad;
        private TextBoxX txtIdSanad;
        private TextBoxX txtDesc;
        private LabelX labelX1;
        private LabelX lblWatermark;
        private DataGridViewX GridFactor;
        private ComboBoxEx cmbVazeyat;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private TextBoxX txtCodeAnbar;
        private LabelX labelX21;
        private LabelX labelX13;
        private LabelX labelX11;
        private LabelX labelX20;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX9;
        private LabelX lblMojodi;
        private LabelX lblMeghdar;
        private LabelX labelX25;
        private LabelX lblCodeKala;
        private LabelX labelX23;
        private Atf.UI.DateTimeSelector txtDateSanad;
        private ButtonX btnSelectCodeKala;
        private TextBoxX txtCurSale;
        private TextBoxX txtLastCurKharid;
        private LabelX labelX7;
        private ButtonX btnCurForosh;
        private GroupPanel grpCur;
        private TextBoxX txtCurMasraf;
        private LabelX labelX22;
        private TextBoxX txtCurForosh;
        private LabelX labelX24;
        private ButtonX btnSaveCur;
        private ButtonX btnPrint;
        private ButtonX btnHidegrp;
        /// <summary>
        /// Grid columns in the order ViewFactor fills them: cell 0 holds the stored row id, cell 1
        /// the row number, cell 4 the quantity, cell 6 the row amount, cell 8 the extra quantity
        /// and cell 9 the tax; SumSanad reads these cells by position.
        /// </summary>
        private DataGridViewTextBoxColumn idResidSub;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn CodeKala;
        private DataGridViewTextBoxColumn DescKala;
        private DataGridViewTextBoxColumn TedadEnter;
        private DataGridViewTextBoxColumn CurVahed;
        private DataGridViewTextBoxColumn CurTotal;
        private DataGridViewTextBoxColumn VahedAsli;
        private DataGridViewTextBoxColumn TedadEshantion;
        private DataGridViewTextBoxColumn CurMaliyat;
        private DataGridViewButtonXColumn btnEditRadif;
        private DataGridViewButtonXColumn btnDelRadif;
        /// <summary>
        /// SumSanad leaves a row out of every sum when this cell converts to true; rows loaded by
        /// ViewFactor leave it empty, and Convert.ToBoolean(null) gives false, so those rows count.
        /// </summary>
        private DataGridViewTextBoxColumn FlagDelRow;
        private DataGridViewTextBoxColumn FlagEditRow;
        private DataGridViewTextBoxColumn MeghdarSabtEdit;
        /// <summary>
        /// Set to true by btnNew_Click and to false by ViewFactor, so it tells whether the header
        /// on screen is new or was loaded.
        /// </summary>
        private bool FlagNewRec = false;
        private bool FlagNewItem = false;
        private bool FlagEditItem = false;
        /// <summary>
        /// Read from the loaded header; while true, btnOkMali stays disabled.
        /// </summary>
        private bool FlagPardakht = false;
        private bool FlagSanadFirst = false;
        private bool FlagSanadKharid = false;
        /// <summary>
        /// True only when the stored value is a boxed true, so a DBNull column gives false.
        /// </summary>
        private bool FlagSanadBargasht = false;
        private int TedadAshar = 0;
        private int IdRadifEdit = 0;
        /// <summary>
        /// Stock total of the last item queried by MojodiKala; a query that finds no stock leaves
        /// the earlier value in place.
        /// </summary>
        private double MojodiK = 0;
        private double MeghdarGhableEdit = 0;
        /// <summary>
        /// Copy of VarPublic.CallFormAnbar taken at load: 1, 2 and 3 each select a layout, and any
        /// other value keeps the designer layout.
        /// </summary>
        private int ValCallFromAnbar = 0;
        private PanelEx lblBargasht;
        private DataGridViewButtonXColumn dataGridViewButtonXColumn1;
        private DataGridViewButtonXColumn dataGridViewButtonXColumn2;

        private System.ComponentModel.IContainer components = null;



        public StoreFrmSanadResid()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared by the load handler and MojodiKala, and each call assigns a new connection before
        /// using it.
        /// </summary>
        private SqlDataReader rdr = null;
        private SqlConnection con = null;

        /// <summary>
        /// Clears the header fields, the totals and every grid row; it leaves txtSaleMali, the
        /// flags and the enabled state of the controls alone.
        /// </summary>
        private void BlankObject()
        {
            txtIdSanad.Text = "";
            txtNumberSanad.Text = "";
            txtDateSanad.Text = "";
            cmbVazeyat.Text = "";
            cmbAnbar.Text = "";
            txtCodeAnbar.Text = "";

            txtCodeF.Text = "";
            txtNameF.Text = "";
            txtCodeKh.Text = "";
            txtNameKh.Text = "";
            txtDesc.Text = "";

            txtCurKala.Text = "";
            txtMaliyat.Text = "";
            txtHamle.Text = "";
            txtTakhfif.Text = "";
            txtCurTotal.Text = "";

            lblTedad.Text = "";
            lblSumTedad.Text = "";
            lblSumTedadEshan.Text = "";

            GridFactor.Rows.Clear();
            GridFactor.Refresh();
        }

        private void BlankRow()
        {
            txtCodeKala.Text = "";
            txtDescKala.Text = "";
            cmbVahed.Text = "";
            txtTedad.Text = "0";
            txtCurVahedkala.Text = "0";
            txtCurTotalKala.Text = "0";
            txtTedadEshan.Text = "0";
            txtCurMaliyat.Text = "0";
            lblCodeKala.Text = "";
            lblMeghdar.Text = "";

            txtCurSale.Text = "0";
            txtLastCurKharid.Text = "0";
            txtCurForosh.Text = "0";
            txtCurMasraf.Text = "0";

        }

        /// <summary>
        /// Does nothing on an empty grid, so the totals keep whatever they showed before; otherwise
        /// it numbers every row from 1 and recomputes every figure from the grid.
        /// </summary>
        private void SumSanad()
        {
            double SumCur;
            if (GridFactor.RowCount > 0)
            {
                // Numbering and the row count in lblTedad include rows marked deleted; only the
                // sums below skip them.
                for (int i = 0; i < GridFactor.RowCount; i++)
                {
                    GridFactor.Rows[i].Cells[1].Value = i + 1;
                }

                lblTedad.Text = GridFactor.RowCount.ToString();

               

                // Example: quantities 5 and 3, with the second row flagged in FlagDelRow, give
                // lblSumTedad 5 while lblTedad shows 2; an empty cell converts to 0.
                SumCur = (from r in GridFactor.Rows.Cast<DataGridViewRow>()
                          .Where(r => Convert.ToBoolean(r.Cells["FlagDelRow"].Value) == false)
                          select Convert.ToDouble(r.Cells[4].Value)).Sum();

                lblSumTedad.Text = SumCur.ToString();

                SumCur = (from r in GridFactor.Rows.Cast<DataGridViewRow>()
                          .Where(r => Convert.ToBoolean(r.Cells["FlagDelRow"].Value) == false)
                          select Convert.ToDouble(r.Cells[8].Value)).Sum();

                lblSumTedadEshan.Text = SumCur.ToString();

                SumCur = (from r in GridFactor.Rows.Cast<DataGridViewRow>()
                               .Where(r => Convert.ToBoolean(r.Cells["FlagDelRow"].Value) == false)
                          select Convert.ToDouble(r.Cells[6].Value)).Sum();
                txtCurKala.Text = SumCur.ToString();

                SumCur = (from r in GridFactor.Rows.Cast<DataGridViewRow>()
                               .Where(r => Convert.ToBoolean(r.Cells["FlagDelRow"].Value) == false)
                          select Convert.ToDouble(r.Cells[9].Value)).Sum();
                txtMaliyat.Text = SumCur.ToString();

                if (txtHamle.Text == "") txtHamle.Text = "0";
                if (txtTakhfif.Text == "") txtTakhfif.Text = "0";
                if (txtMaliyat.Text == "") txtMaliyat.Text = "0";
                if (txtCurKala.Text == "") txtCurKala.Text = "0";

                // Total equals goods plus tax plus freight minus discount, for example 1000 + 90 +
                // 50 - 20 = 1120.
                txtCurTotal.Text = (Convert.ToDouble(txtCurKala.Text) + Convert.ToDouble(txtMaliyat.Text) + Convert.ToDouble(txtHamle.Text) - Convert.ToDouble(txtTakhfif.Text)).ToString();
            }
        }

        /// <summary>
        /// Turns the editing controls on or off together, including the whole edit and delete
        /// button columns of the grid.
        /// </summary>
        private void EnabledForSanad(bool Vaze)
        {
            btnDel.Enabled = Vaze;
            btnSave.Enabled = Vaze;
            pnlDetail.Enabled = Vaze;
            btnDelRadif.Enabled = Vaze;
            btnEditRadif.Enabled = Vaze;
        }

        /// <summary>
        /// Clears the form and fills it with the document whose id is IdFactorView; if no header
        /// row matches, the header stays blank and only the item query still runs.
        /// </summary>
        private void ViewFactor(int IdFactorView)
        {
            BlankObject();
            BlankRow();

            FlagNewRec = false;

            using (SqlConnection sqlConnection = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand sqlCommand = new SqlCommand("Select * From Store_SanadResid Where IdResidStore = " + IdFactorView.ToString(), sqlConnection))
                {
                    sqlConnection.Open();

                    SqlDataReader dr = sqlCommand.ExecuteReader();

                    while (dr.Read())
                    {
                        // If several headers matched, each later one overwrites these fields, so
                        // the last one read is shown.
                        txtIdSanad.Text = dr["IdResidStore"].ToString();
                        txtNumberSanad.Text = dr["txtNumberSanad"].ToString();
                        txtDateSanad.Text = dr["txtDateSanad"].ToString();
                        // The date and the warehouse are locked for a loaded document;
                        // btnNew_Click enables both again.
                        txtDateSanad.Enabled = false;
                        cmbVazeyat.Text = dr["cmbVazeyat"].ToString();
                        cmbAnbar.Text = dr["cmbAnbar"].ToString();
                        cmbAnbar.Enabled = false;
                        txtCodeAnbar.Text = dr["txtCodeAnbar"].ToString();
                        txtCodeF.Text = dr["txtCodeF"].ToString();
                        txtNameF.Text = dr["txtNameF"].ToString();
                        txtCodeKh.Text = dr["txtCodeKh"].ToString();
                        txtNameKh.Text = dr["txtNameKh"].ToString();
                        txtDesc.Text = dr["txtDesc"].ToString();
                        txtCurKala.Text = dr["txtCurKala"].ToString();
                        txtMaliyat.Text = dr["txtMaliyat"].ToString();
                        txtHamle.Text = dr["txtHamle"].ToString();
                        txtTakhfif.Text = dr["txtTakhfif"].ToString();
                        txtCurTotal.Text = dr["txtCurTotal"].ToString();
                        FlagSanadBargasht = Equals(dr["FlagSanadBargasht"], true);

                        // Columns 20 and 22 are read by ordinal, so this code depends on the
                        // table's column order. When column 20 is null, FlagPardakht is set to
                        // false.
                        if (!dr.IsDBNull(20))
                            FlagPardakht = Convert.ToBoolean(dr["FlagPardakht"]);
                        else
                            FlagPardakht = false;

                        if (FlagPardakht == false)
                            btnOkMali.Enabled = true;
                        else
                            btnOkMali.Enabled = false;


                        // Editing is allowed only when column 22 holds a value.
                        if (!dr.IsDBNull(22))
                        {
                            EnabledForSanad(true);
                        }
                        else
                        {
                            EnabledForSanad(false);
                        }
                    }

                    dr.Close();
                }

                // The second query reuses the open connection, which works only because the header
                // reader was closed first; one connection cannot keep two open readers here.
                try
                {
                    using (SqlCommand sqlCommand = new SqlCommand
                    (
                        "Select * From Store_SanadResidSub Where R_Id_Resid = " + IdFactorView.ToString() + " Order By Radif", sqlConnection))
                    {
                        SqlDataReader dr = sqlCommand.ExecuteReader();

                        while (dr.Read())
                        {
                            // Each grid row takes values in column order; the row number comes
                            // from the current count, and the ORDER BY on Radif keeps the stored
                            // order, giving 1, 2, 3 and so on.
                            string[] row = new string[]
                            {
                                dr["idResidSub"].ToString(),
                                (GridFactor.Rows.Count + 1).ToString(),
                                Convert.ToString(dr["CodeKala"]),
                                dr["DescKala"].ToString(),
                                Convert.ToString(dr["TedadEnter"]),
                                Convert.ToString(dr["CurVahed"]),
                                Convert.ToString(dr["CurTotal"]),
                                Convert.ToString(dr["VahedAsli"]),
                                Convert.ToString(dr["TedadEshantion"]),
                                Convert.ToString(dr["CurMaliyat"])
                            };

                            GridFactor.Rows.Add(row);
                            // Leaves the last added row selected, with the current cell in its
                            // description column.
                            GridFactor.ClearSelection();
                            GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                            GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[3];
                        }

                        dr.Close();
                    }
                }
                catch (SqlException dx)
                {
                    MessageBox.Show(dx.Message);
                    return;
                }

                // When rows were loaded, this overwrites the goods, tax and total amounts read
                // from the header with sums taken from the grid rows.
                SumSanad();

                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Must run before the other handlers, because it picks the mode, fills the warehouse list
        /// and ends by starting a new document.
        /// </summary>
        private void FrmSanadResid_Load(object sender, EventArgs e)
        {
            ValCallFromAnbar = VarPublic.CallFormAnbar;

            // These boxes hold the warehouse code and document id without showing them.
            txtCodeAnbar.Visible = false;
            txtIdSanad.Visible = false;

            // Mode 1 hides the two party code and name pairs, hides the extra quantity and tax
            // fields, and allows the row total to be typed in place of the unit price.
            if (ValCallFromAnbar == 1)
            {
                this.Text = "فرم سند ابتدای دوره";
                lblAnbarName.Text = "انبار شمارش شده";
                lbl01.Visible = false;
                lbl02.Visible = false;
                txtCodeF.Visible = false;
                txtCodeKh.Visible = false;
                txtNameF.Visible = false;
                txtNameKh.Visible = false;
                txtCurVahedkala.Enabled = false;
                txtCurTotalKala.Enabled = true;
                txtTedadEshan.Visible = false;
                txtCurMaliyat.Visible = false;

                lblBargasht.Text = "سند ابتدای دوره - موجودی اولیه";
                lblBargasht.Visible = true;
            }
            else if (ValCallFromAnbar == 2)
            {
                this.Text = "فرم سند رسید انبار";
                lblAnbarName.Text = "انبار تحویل گیرنده";
                txtCurVahedkala.Enabled = true;
                txtCurTotalKala.Enabled = false;

                lblBargasht.Text = "سند رسید انبار - فاکتور خرید";
                lblBargasht.Visible = true;
            }
            else if (VarPublic.CallFormAnbar == 3)
            {
                this.Text = "فرم سند برگشت به خرید";
                lblAnbarName.Text = "انبار تحویل دهنده";

                lblBargasht.Text = "سند برگشت به خرید";
                lblBargasht.Visible = true;
            }
            
            //----------------------------------------------------------------
            //Load Combo

            try
            {
                con = new SqlConnection(VarPublic.StrConnection);

                using (SqlCommand inscmd = new SqlCommand("Select * From Store_AnbarName Order By AnbarName", con))
                {
                    con.Open();

                    rdr = inscmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        // Takes the second column of each Store_AnbarName row as the name shown;
                        // GetString throws if that value is null or not a string.
                        cmbAnbar.Items.Add(rdr.GetString(1));
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }

                if (rdr != null)
                {
                    rdr.Close();
                }
            }
            


            //----------------------------------------------------------------
            btnNew_Click(sender, e);
        }

        //----------------------------------------------------------------




        private void MojodiKala(double CodekalaMojodi)
        {
            // Sums Tedad in Store_Mojodi for one item code and shows the code and the result in
            // two labels.
            try
            {
                String QueryStr = "Select Sum(Tedad) As SumTedad From Store_Mojodi Where CodeKala = @CodeKala";

                con = new SqlConnection(VarPublic.StrConnection);

                using (SqlCommand inscmd = new SqlCommand(QueryStr, con))
                {
                    con.Open();

                    // The code is passed as a parameter and not joined into the SQL text.
                    inscmd.Parameters.AddWithValue("@CodeKala", CodekalaMojodi);

                    Object result = inscmd.ExecuteScalar();

                    double Mojodi = 0;

                    lblCodeKala.Text = CodekalaMojodi.ToString();

                    // SUM over no matching rows returns DBNull, so the label shows 0 and MojodiK
                    // keeps its old value.
                    if (result.GetType() != typeof(DBNull))
                    {
                        // The direct cast unboxes, so it succeeds only when the sum arrives as a
                        // double, which SQL Server returns for a float column.
                        Mojodi = (double)result;
                        MojodiK = Mojodi;
                    }

                    lblMeghdar.Text = Mojodi.ToString();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }

        }



        //--------------------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------------------
        //KeyAction 
        //--------------------------------------------------------------------------------------------

        private void KeyAction(string StrKeyDown)
        {
            if (StrKeyDown == "F2") btnNew.PerformClick();
            if (StrKeyDown == "F4") btnSave.PerformClick();
            if (StrKeyDown == "F6") btnViewSanad.PerformClick();
            if (StrKeyDown == "F8") btnDel.PerformClick();
            if (StrKeyDown == "F10") btnExit.PerformClick();
        }



        /// <summary>
        /// Starts a blank document: it clears the header and the row fields, marks the record and
        /// item as new and unlocks the warehouse and the date.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();
            BlankRow();
            FlagNewRec = true;
            FlagNewItem = true;

            cmbAnbar.SelectedIndex = 0;
            cmbAnbar.Enabled = true;
            txtSaleMali.Text = VarPublic.SaleMali.ToString();
            // Date text is built from today's year, month and day by
            // DatePersianToday.MiladiToSamsi.
            txtDateSanad.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            txtDateSanad.Enabled = true;
            // New documents always start with this fixed status text.
            cmbVazeyat.Text = "ثبت موقت";

            cmbAnbar.Focus();
        }

        private void cmbAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes to the supplier code when that field is shown and to the description in
            // mode 1, where it is hidden; SuppressKeyPress stops the key from also reaching the
            // combo.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (txtCodeF.Visible)
                    txtCodeF.Focus();
                else
                    txtDesc.Focus();
            }
        }

        private void txtCodeF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (txtCodeKh.Visible)
                    txtCodeKh.Focus();
                else
                    txtCodeKala.Focus();
            }

            // F7 opens FrmView as a modal dialog, and the choice comes back through
            // VarPublic.StrSelect01; clearing it first means closing without a choice yields ""
            // and skips the lookup.
            if (e.KeyCode == Keys.F7)
            {
                VarPublic.StrSelect01 = "";
                VarPublic.CallForView = 3;
                FrmView Frm = new FrmView();
                Frm.ShowDialog();
                // Resets CallForView after the dialog, so the value 3 only affects this one
                // lookup.
                VarPublic.CallForView = 0;
                // The text box is set even when nothing was chosen, so cancelling clears any code
                // typed before.
                txtCodeF.Text = VarPublic.StrSelect01;

                if (VarPublic.StrSelect01 != "")
                {
                    // Calls the leave handler directly to fill the related fields at once, since
                    // moving focus by code alone would not run that lookup here.
                    txtCodeF_Leave(sender, e);
                    txtCodeKh.Focus();
                }
            }
        }


        /// <summary>
        /// Enter on the name box goes on to the second party's code box.
        /// </summary>
        private void txtNameF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtCodeKh.Focus();
            }
        }

        private void txtCodeKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtDesc.Focus();
            }

            // Works like the F7 lookup for txtCodeF: the result arrives in VarPublic.StrSelect01,
            // and the leave handler runs only when a code was chosen.
            if (e.KeyCode == Keys.F7)
            {
                VarPublic.StrSelect01 = "";
                VarPublic.CallForView = 3;
                FrmView Frm = new FrmView();
                Frm.ShowDialog();
                VarPublic.CallForView = 0;
                txtCodeKh.Text = VarPublic.StrSelect01;

                if (VarPublic.StrSelect01 != "")
                {
                    txtCodeKh_Leave(sender, e);
                    txtDesc.Focus();
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the description, the same target used by the handlers below.
        /// </summary>
        private void txtNameKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtDesc.Focus();
            }
        }

        private void txtCodeMarkaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtDesc.Focus();
            }
        }

        private void txtNameMarkaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtDesc.Focus();
            }
        }



    }
}
