/*
 * Edits one stock voucher, which either issues goods to consumption or returns them, and the mode
 * is read from VarPublic.CallFormAnbar when the form loads. The header fields, the store combo and
 * the row entry boxes feed GridSanad. Before a row is added or changed, it is checked against the
 * stock summed from Store_Mojodi. Nothing reaches the database until btnSave_Click, which first
 * writes the header through ClassSabtStore and then the rows, and reads VarPublic.FlagErrAction
 * after the header call and after each row insert or update. Hidden grid columns carry each row's
 * database id and edit data from the grid handlers to the save. Other forms are reached through
 * VarPublic fields that are set before each dialog opens and read after it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace BrameZa
{
    /// <summary>
    /// This form edits one voucher at a time. It is either an issue to consumption (CallFormAnbar
    /// 4) or a return from consumption (CallFormAnbar 5). Rows are kept in GridSanad and written to
    /// the database only by btnSave_Click.
    /// </summary>
    public class StoreFrmSanadMasraf : Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private ButtonX btnViewSanad;
        private ButtonX btnOkMali;
        private ButtonX btnSanadMali;
        private LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurKala;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private ButtonX btnSaveRow;
        private ButtonX btnAdd;
        private ButtonX btnMin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        /// <summary>
        /// Takes either an item code or a barcode. Leaving the box resolves it to an item code,
        /// fills the description and unit, and loads the stock figure for the selected store.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKala;
        /// <summary>
        /// Disabled at design time. It only shows the main unit read from Store_tbl_Kala, and that
        /// text is copied into the row's unit cell.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVahed;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// SumSanad writes the quantity total here, formatted with VarPublic.fmtFloat. BlankObject
        /// clears it.
        /// </summary>
        private LabelX lblSumTedad;
        private LabelX labelX10;
        /// <summary>
        /// SumSanad writes the grid row count here, and hidden rows are counted too.
        /// </summary>
        private LabelX lblTedad;
        private LabelX labelX6;
        /// <summary>
        /// Holds the working copy of the voucher rows. Its fourteen columns are added in
        /// InitializeComponent. The handlers read cells both by column name and by numeric index,
        /// so the column order must not change.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridSanad;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private ButtonX btnExit;
        private ButtonX btnDel;
        private ButtonX btnSave;
        private ButtonX btnNew;
        /// <summary>
        /// Order-centre code. Save converts it with Convert.ToInt32 and sends it with the header
        /// and with every row.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMarkaz;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeF;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameMarkaz;
        /// <summary>
        /// Status text. A new voucher gets the temporary status, and ViewFactor sets the final or
        /// temporary text from VazaiatSabtMS. The row edit compares it with the final text to lock
        /// the quantity box, and every row call receives it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtVazeyat;
        /// <summary>
        /// Voucher number. For a new voucher, btnSave_Click works it out just before the header is
        /// written. For a loaded voucher, ViewFactor fills it from ShomarehSanadMS.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumberSanad;
        /// <summary>
        /// Shows VarPublic.SaleMali. The number query and the date range check use the VarPublic
        /// values directly, not this box.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSaleMali;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameF;
        private LabelX labelX15;
        private LabelX labelX5;
        private LabelX labelX8;
        private LabelX labelX4;
        /// <summary>
        /// DropDownList filled with store names at load. The selected name is the key that both the
        /// change handler and btnSave_Click use to find the store id.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAnbar;
        private LabelX lblAnbar;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBarasiExit;
        /// <summary>
        /// A text box in the stock panel. MojodiKala fills it with the code whose stock is shown,
        /// and the grid click fills it with the clicked row's code.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX lblCodeKala;
        private LabelX lblMeghdar;
        private LabelX labelX25;
        private LabelX labelX23;
        private LabelX lblMojodi;
        /// <summary>
        /// Hidden at load. Holds the numeric id of the selected store as text.
        /// cmbAnbar_SelectedIndexChanged, btnSave_Click and ViewFactor fill it, and every stock
        /// query and save call parses it with Convert.ToInt32.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeAnbar;
        /// <summary>
        /// Hidden at load. Holds idSanadMS of a loaded voucher and stays empty for a new one. The
        /// delete, print and update paths test it for that reason.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdSanad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDesc;
        private LabelX labelX9;
        /// <summary>
        /// Shamsi date text. btnNew_Click fills in today's date, and ViewFactor fills in the stored
        /// date and disables the box. Save converts it with DatePersianToday.shamsitomiladi for the
        /// fiscal year check.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateSanad;
        private LabelX labelX11;
        private LabelX labelX13;
        private LabelX labelX12;
        private ButtonX btnNewRow;
        private DevComponents.DotNetBar.Controls.TextBoxX Tozihat;
        /// <summary>
        /// Riali status text set by ViewFactor. Before a save, a row edit or a row deletion, the
        /// code compares it with the riali text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtVazeyatRiali;
        private ButtonX btnTahvilMaqsad;
        private ButtonX btnSelectMarkaz;
        private ButtonX btnSelectCodeKala;
        /// <summary>
        /// Disabled at design time. It is filled only from a row's CurTotal cell when the row is
        /// opened for editing, and BlankRow clears it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX MablaghRealMS;
        /// <summary>
        /// Disabled at design time. It is filled only from a row's CurVahed cell when the row is
        /// opened for editing, and BlankRow clears it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX NerkhRealMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn idSharhSanadMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn RadifMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeKalaMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SharhKalaMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeadadMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn VahedSangeshMS;
        /// <summary>
        /// Column 6, the row edit button. btnCondition switches its Enabled state together with the
        /// save buttons.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnEditRadif;
        /// <summary>
        /// Column 7, the row delete button. btnCondition switches it together with btnEditRadif.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnDelRadif;
        /// <summary>
        /// The row delete path sets this to "True" on a stored row it hides. The save loop decides
        /// what to delete by row visibility, not by this cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagDelRow;
        /// <summary>
        /// AddRowGrid sets this to "True" on a stored row that was edited. Only rows with a
        /// positive id and this flag reach SabtEditItemMasraf.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagEditRow;
        /// <summary>
        /// Holds the old-minus-new quantity as a double. It is filled only on stored rows that were
        /// edited, and those are the only rows whose value save reads.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MeghdarSabtEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn TozihatMS;
        /// <summary>
        /// Unit price cell. Only ViewFactor puts a value here. Rows added in the form get an empty
        /// string, and the row edit copies the cell into NerkhRealMS.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CurVahed;
        /// <summary>
        /// Total amount cell, rounded to whole units by ViewFactor. Rows added in the form get an
        /// empty string, and the row edit copies the cell into MablaghRealMS.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTotal;
        private ButtonX btnPrint;
        /// <summary>
        /// Hidden at design time. btnCondition shows it whenever it disables the save buttons.
        /// </summary>
        private LabelX lblSystem;
        /// <summary>
        /// Panel whose text FrmSanadMasraf_Load sets to the title of the current mode.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx lblBargasht;

        /// <summary>
        /// These fields are shared by several handlers. Each handler opens its own connection, and
        /// the finally blocks close whatever these fields last held.
        /// </summary>
        private SqlConnection con = null;
        private SqlDataReader rdr = null;

        /// <summary>
        /// FlagNewRec is true while the voucher has never been saved. FlagNewItem and FlagEditItem
        /// say whether the row fields add a new row or change the clicked one.
        /// </summary>
        private bool FlagNewRec = false;
        private bool FlagNewItem = false;
        private bool FlagEditItem = false;
        /// <summary>
        /// True only in mode 4. At save it selects the issue text that is sent as StrDescJoz with
        /// the header and rows.
        /// </summary>
        private bool FlagSanadMasraf = false;
        /// <summary>
        /// True only in mode 5. At save it selects the return text, goes to every ClassSabtStore
        /// save call, and goes to MojodiMasraf when a deleted row's stock change is reversed.
        /// </summary>
        private bool FlagSanadbargasht = false;
        /// <summary>
        /// Filled from the item's txtAshar column when a new row goes through the lookup in
        /// btnSaveRow_Click, and reset to 0 at the start of each row save.
        /// </summary>
        private Int32 TedadAshar = 0;
        /// <summary>
        /// Grid index of the row last opened with the edit button.
        /// </summary>
        private Int32 IdRadifEdit = 0;

        /// <summary>
        /// Last stock figure from MojodiKala. It is set only when Store_Mojodi returns a non-null
        /// sum, and otherwise keeps the figure from the previous lookup. The edit-path stock check
        /// reads it.
        /// </summary>
        private double MojodiK = 0;
        /// <summary>
        /// This is the stored quantity of the row being edited. It is 0 for rows not yet in the
        /// database.
        /// </summary>
        private double MeghdarGhableEdit = 0;
        /// <summary>
        /// Grid index of the row last clicked in any cell. btnSaveRow_Click reads that row's stored
        /// id to choose between the stored-row and unsaved-row checks.
        /// </summary>
        private Int32 RowIndexGridEdit = 0;

        /// <summary>
        /// This holds 4 or 5. Any other value leaves both voucher-type flags false and the row
        /// description null.
        /// </summary>
        private Int32 ValCallFromAnbar = 0;

        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. The mode, the store list and the blank voucher are all set
        /// later, in FrmSanadMasraf_Load.
        /// </summary>
        public StoreFrmSanadMasraf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo's SelectedIndex is reset before txtCodeAnbar is cleared. Any id written by the
        /// SelectedIndexChanged handler during the reset is then wiped.
        /// </summary>
        private void BlankObject()
        {
            // Voucher id and number are cleared first, so the form no longer refers to a loaded
            // voucher. The delete and print buttons then refuse to act until a voucher is saved or
            // loaded again.
            txtIdSanad.Text = "";
            txtNumberSanad.Text = "";
            txtDateSanad.Text = "";
            txtVazeyat.Text = "";
            txtVazeyatRiali.Text = "";
            cmbAnbar.Text = "";
            cmbAnbar.SelectedIndex = -1;
            txtCodeAnbar.Text = "";

            // Receiver code and name are cleared together, so a name cannot stay next to an empty
            // code.
            txtCodeF.Text = "";
            txtNameF.Text = "";

            txtDesc.Text = "";
            txtCurKala.Text = "";
            lblTedad.Text = "";
            lblSumTedad.Text = "";
            // Clearing the grid also drops hidden rows. Any pending row deletions of a loaded
            // voucher are discarded if the form is reset before saving.
            GridSanad.Rows.Clear();
            GridSanad.Refresh();
        }

        /// <summary>
        /// F2 new, F4 save, F6 view, F8 delete and F10 exit. These keys are reached only from the
        /// item code box.
        /// </summary>
        private void KeyAction(string StrKeyDown)
        {
            // e.KeyCode.ToString() gives key names such as "F2", so only exact names match here.
            // Any other key, letters and digits included, falls through every test and does
            // nothing.
            if (StrKeyDown == "F2")
                btnNew.PerformClick();
            if (StrKeyDown == "F4")
                btnSave.PerformClick();
            if (StrKeyDown == "F6")
                btnViewSanad.PerformClick();
            if (StrKeyDown == "F8")
                btnDel.PerformClick();
            if (StrKeyDown == "F10")
                btnExit.PerformClick();
        }

        /// <summary>
        /// This clears only the row entry fields, not the voucher header.
        /// </summary>
        private void BlankRow()
        {
            // The code box is emptied but its Enabled state is not changed. RadifNew and the row
            // save paths enable it again afterwards.
            txtCodeKala.Text = "";
            txtDescKala.Text = "";
            cmbVahed.Text = "";
            // Quantity starts at "0", which btnSaveRow_Click rejects, so a quantity must be
            // entered for every row.
            txtTedad.Text = "0";
            // The stock panel is cleared with the row, so the next stock figure comes only from
            // the next item lookup.
            lblCodeKala.Text = "";
            lblMeghdar.Text = "";
            Tozihat.Text = "";
            MablaghRealMS.Text = "";
            NerkhRealMS.Text = "";
        }

        /// <summary>
        /// This prepares the row fields for a new item and puts focus on the code box.
        /// </summary>
        private void RadifNew()
        {
            BlankRow();
            txtCodeKala.Enabled = true;
            // The description stays read-only because it always comes from the item lookup in
            // Store_tbl_Kala.
            txtDescKala.Enabled = false;
            // Clearing FlagEditItem ends any pending row edit. The next row save then adds a row
            // instead of updating the one that was clicked.
            FlagEditItem = false;
            FlagNewItem = true;
            txtCodeKala.Focus();
        }

        /// <summary>
        /// Only visible rows are numbered and summed. Hidden rows are deleted rows waiting for the
        /// next save. For example, visible quantities 2 and 3.5 plus a hidden 4 give a sum of 5.5.
        /// </summary>
        private void SumSanad()
        {
            // With an empty grid the loop is skipped and both labels keep their current text.
            // BlankObject clears them itself when the whole form is reset.
            if (GridSanad.RowCount > 0)
            {
                Int32 CountRadif = 0;
                double SumTedad = 0;

                // The loop walks every grid row by index. Hidden rows are skipped for numbering
                // and the sum, but they keep their place in the grid.
                for (int i = 0; i < GridSanad.RowCount; i++)
                {
                    if (GridSanad.Rows[i].Visible)
                    {
                        CountRadif += 1;
                        GridSanad.Rows[i].Cells[1].Value = i + 1;
                        SumTedad += Convert.ToDouble(GridSanad.Rows[i].Cells["TeadadMS"].Value);
                    }
                }

                lblTedad.Text = GridSanad.RowCount.ToString();
                lblSumTedad.Text = SumTedad.ToString(VarPublic.fmtFloat);
                // txtCurKala gets "0" here so that btnSave_Click has a number to convert. Its
                // TextChanged handler leaves "0" unformatted.
                if (txtCurKala.Text == "")
                    txtCurKala.Text = "0";
            }
        }

        /// <summary>
        /// This shows the stock of one item in the selected store and keeps it in MojodiK for the
        /// edit check.
        /// </summary>
        private void MojodiKala(string CodekalaMojodi)
        {
            string StrSql;

            try
            {
                // Stock is the sum over all Store_Mojodi rows for this item and store. For
                // example, rows holding 5 and 3 give 8.
                StrSql = "Select Sum(Tedad) As SumTedad From Store_Mojodi Where CodeKala = @CodeKala And CodeAnbar = @CodeAnbar";

                // The connection goes into the shared con field. The finally block then closes
                // that object, which the using block has already disposed.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(StrSql, con))
                    {
                        con.Open();
                        cmd.Parameters.AddWithValue("@CodeKala", CodekalaMojodi);
                        // txtCodeAnbar must already hold the numeric store id set by
                        // cmbAnbar_SelectedIndexChanged. An empty value makes Convert.ToInt32
                        // throw FormatException, which the SqlException handler does not catch.
                        cmd.Parameters.AddWithValue("@CodeAnbar", Convert.ToInt32(txtCodeAnbar.Text));
                        object result = cmd.ExecuteScalar();

                        double CntMoj = 0;

                        lblCodeKala.Text = CodekalaMojodi;
                        // SUM over no rows returns NULL, so an item with no stock rows in this
                        // store shows 0.
                        if (result.GetType() != typeof(DBNull))
                        {
                            // This unboxing cast needs Sum(Tedad) to come back as SQL float.
                            CntMoj = (double)result;
                            MojodiK = CntMoj;
                        }

                        lblMeghdar.Text = CntMoj.ToString();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // The finally block still runs after this return and closes the connection.
                return;
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Runs once per form instance. It sets the mode texts from the shared mode value, fills
        /// the store combo from Store_AnbarName, and then starts a blank voucher.
        /// </summary>
        private void FrmSanadMasraf_Load(object sender, EventArgs e)
        {
            // The mode is read once from the shared VarPublic.CallFormAnbar when the form loads.
            ValCallFromAnbar = VarPublic.CallFormAnbar;

            if (ValCallFromAnbar == 4) // از مصرف
            {
                FlagSanadMasraf = true;
                FlagSanadbargasht = false;
                lblBargasht.Text = "فرم خروج کالا - حواله مصرف";
                this.Text = "فرم خروج کالا - حواله مصرف";

                // Both modes set the same store label and receiver button text. Only the titles
                // differ between issue and return.
                lblAnbar.Text = "انبار تحویل دهنده";
                btnTahvilMaqsad.Text = "تحویل گیرنده";
            }
            if (ValCallFromAnbar == 5) // برگشت از مصرف
            {
                FlagSanadMasraf = false;
                FlagSanadbargasht = true;
                lblBargasht.Text = "فرم سند برگشت از مصرف";
                this.Text = "فرم سند برگشت از مصرف";

                lblAnbar.Text = "انبار تحویل دهنده";
                btnTahvilMaqsad.Text = "تحویل گیرنده";
            }

            // These two boxes are kept hidden. They only carry the store id and voucher id between
            // handlers.
            txtCodeAnbar.Visible = false;
            txtIdSanad.Visible = false;

            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From Store_AnbarName Order By AnbarName", con))
                    {
                        con.Open();
                        // The reader is kept in the shared rdr field, so the finally block can
                        // close it.
                        rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // Column 1 of Store_AnbarName must be the store name, because Select *
                            // returns columns in table order.
                            cmbAnbar.Items.Add(rdr.GetString(1));
                        }
                    } //using
                } //using
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }

            // Loading ends by starting an empty new voucher.
            btnNew_Click(sender, e);
        }

        /// <summary>
        /// Maps the selected store name back to its IdAnbarName. If nothing matches, txtCodeAnbar
        /// keeps its previous text. This also runs when BlankObject resets the selection, and
        /// BlankObject then clears the box.
        /// </summary>
        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From Store_AnbarName Where AnbarName = @AnbarName", con))
                    {
                        con.Open();
                        // The combo's text is the only key, so the names loaded at startup also
                        // act as lookup keys.
                        cmd.Parameters.AddWithValue("@AnbarName", cmbAnbar.Text);
                        rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // If several stores share a name, the last one read wins.
                            txtCodeAnbar.Text = rdr["IdAnbarName"].ToString();
                        }
                    } //using
                } //using
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }
        }

        /// <summary>
        /// Enter moves on to the receiver code. When that box is hidden it moves to the voucher
        /// description instead.
        /// </summary>
        private void cmbAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // SuppressKeyPress keeps the Enter key from also reaching the control as a key
                // press.
                if (txtCodeF.Visible)
                    txtCodeF.Focus();
                else
                    txtDesc.Focus();
            }
        }
        /// <summary>
        /// Enter moves from the receiver code to the order-centre code, and F7 opens the receiver
        /// picker.
        /// </summary>
        private void txtCodeF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtCodeMarkaz.Focus();
            }

            if (e.KeyCode == Keys.F7)
            {
                btnTahvilMaqsad.PerformClick();
            }
        }

        /// <summary>
        /// This fills the receiver name from its code.
        /// </summary>
        private void txtCodeF_Leave(object sender, EventArgs e)
        {
            if (txtCodeF.Text == "")
                txtNameF.Text = "";
            else
            {
                try
                {
                    string StrSql = "";

                    // Only receivers with IsRaked = 0 are accepted. An unknown code clears the
                    // name and returns focus to the code box.
                    StrSql = "Select * From tbl_Moshtarek Where CodeMoshtarek = @CodeMoshtarek And IsRaked = 0";
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            con.Open();
                            cmd.Parameters.AddWithValue("@CodeMoshtarek", txtCodeF.Text);
                            rdr = cmd.ExecuteReader();

                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    // If several receivers share a code, the name read last stays
                                    // in the box.
                                    txtNameF.Text = rdr["NameMoshtarek"].ToString();
                                }
                            }
                            else
                            {
                                txtNameF.Text = "";
                                var frm = new FrmMessage();
                                frm.lblMessage.Text = "کد تحویل گیرنده مورد نظر صحیح نمی باشد";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                // Focus goes back to the code box, but the bad code stays in it,
                                // so the user can correct it.
                                txtCodeF.Focus();
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // An SQL error shows a fixed message and then the raw exception text in a
                    // second box.
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در جستجوی تحویل گیرنده به وجود آمده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }
        }

        private void txtCodeF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are accepted.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Enter here only moves focus to the voucher description. The key is not suppressed,
        /// unlike in the combo and receiver handlers.
        /// </summary>
        private void txtCodeMarkaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDesc.Focus();
        }

        private void txtCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter without Ctrl first tries a barcode lookup, while Ctrl+Enter saves the row.
            if (e.KeyCode == Keys.Return && e.Modifiers != Keys.Control)
            {
                double BarcodeFind = 0;
                BarcodeFind = ClassSabtStore.FindKalaWithBarCode(txtCodeKala.Text);
                // A result above 0 means a match was found. The code box then gets the item code
                // and the leave handler is run directly, because focus does not move.
                if (BarcodeFind > 0)
                {
                    // ToString of the double drops a zero fraction, so a code of 1203.0 is written
                    // back as "1203".
                    txtCodeKala.Text = BarcodeFind.ToString();
                    txtCodeKala_Leave(sender, e);
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                btnSaveRow_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F7)
            {
                btnSelectCodeKala.PerformClick();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                RadifNew();
            }
            else
                KeyAction(e.KeyCode.ToString());
        }

        /// <summary>
        /// A row is added or updated only after a store, an item code and a non-zero quantity are
        /// present.
        /// </summary>
        private void btnSaveRow_Click(object sender, EventArgs e)
        {
            // The checks run in order: store, item code, quantity. The first failure shows a
            // message, focuses the field and stops. Only the exact texts "" and "0" count as a
            // missing quantity, so "0.0" passes the third check.
            if (cmbAnbar.Text == "")
            {
                txtCodeKala.Text = "";
                var frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا انبار مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                cmbAnbar.Focus();
            }
            else if (txtCodeKala.Text == "")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "کد کالا وارد نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtCodeKala.Focus();
            }
            else if (txtTedad.Text == "" || txtTedad.Text == "0")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "تعداد کالا وارد نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtTedad.Focus();
            }
            else
            {
                // TedadAshar is cleared first, so a lookup that finds nothing leaves it at 0.
                TedadAshar = 0;
                bool Flag = false;

                // New-item path. The code box is looked up again in Store_tbl_Kala, first as an
                // item code and then as a barcode, before the stock check and the grid insert.
                if (FlagNewItem)
                {
                    // This local con hides the field, so the shared field used by the other
                    // handlers is not touched on this path.
                    using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        string StrSql = "";
                        StrSql = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala";
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            SqlDataReader rdr = cmd.ExecuteReader();
                            // Only the first matching item is read. The reader is closed on both
                            // branches before the second command runs on the same connection.
                            if (rdr.Read())
                            {
                                txtDescKala.Text = rdr["txtDescKala"].ToString();
                                TedadAshar = Convert.ToInt32(rdr["txtAshar"]);
                                cmbVahed.Text = rdr["cmbVahedAsli"].ToString();
                                Flag = true;
                                rdr.Close();
                            }
                            else
                            {
                                rdr.Close();
                                StrSql = "Select * From Store_tbl_Kala Where txtBarCode = @CodeKala";
                                using (SqlCommand cmd2 = new SqlCommand(StrSql, con))
                                {
                                    cmd2.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                                    SqlDataReader rdr2 = cmd2.ExecuteReader();

                                    if (rdr2.Read())
                                    {
                                        // The barcode in the code box is replaced by the item
                                        // code, so the grid and the duplicate check in AddRowGrid
                                        // compare item codes.
                                        txtCodeKala.Text = rdr2["CodeKala"].ToString();
                                        txtDescKala.Text = rdr2["txtDescKala"].ToString();
                                        // A barcode match sets the quantity to 1 and overwrites
                                        // whatever was typed.
                                        txtTedad.Text = "1";
                                        cmbVahed.Text = rdr2["cmbVahedAsli"].ToString();
                                        TedadAshar = Convert.ToInt32(rdr2["txtAshar"]);
                                        // For a barcode match, VarSet.FlagNewRecFactorItem decides
                                        // what happens next. When set, the row is added at once
                                        // with quantity 1. Otherwise the fields are filled and the
                                        // user types the quantity.
                                        if (VarSet.FlagNewRecFactorItem)
                                            Flag = true;
                                        else
                                            txtTedad.Focus();
                                        rdr2.Close();
                                    }
                                    else
                                    {
                                        rdr2.Close();
                                        var frm = new FrmMessage();
                                        frm.lblMessage.Text = "کد/بارکد مورد نظر شناسایی نشد";
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                        con.Close();
                                        txtCodeKala.Focus();
                                        return;
                                    }
                                } //using
                            }

                            // lblMeghdar holds the stock figure written by MojodiKala when the
                            // code box was left. It must hold a number for this comparison to
                            // work.
                            if (Convert.ToDouble(txtTedad.Text) > Convert.ToDouble(lblMeghdar.Text))
                            {
                                var frm = new FrmMessage();
                                frm.lblMessage.Text = "مقدار خروجی بیشتر از مقدار موجودی می باشد، امکان ادامه کار وجود ندارد";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                con.Close();
                                txtTedad.Focus();
                                return;
                            }

                            if (Flag)
                            {
                                // When a barcode match is left for the user, the fields stay
                                // filled and no row is added yet.
                                AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, cmbVahed.Text, "0", Tozihat.Text);
                            }
                            con.Close();
                        } //using
                    } //using
                }
                // Edit path. FlagEditItem is set only by a click on the edit column, and
                // AddRowGrid finds the row to update by its item code.
                if (FlagEditItem)
                {
                    string MeghdarCutOrAdd = "0";

                    // In a voucher that has never been saved, nothing is stored yet, so there is
                    // no difference to carry and MeghdarCutOrAdd stays "0".
                    if (!FlagNewRec)
                    {
                        // The stock is read again here so the check below uses the current figure
                        // for this store.
                        MojodiKala(txtCodeKala.Text);
                        if (Convert.ToInt32(GridSanad.Rows[RowIndexGridEdit].Cells["idSharhSanadMS"].Value) > 0) //Item قبلا ثبت شده است
                        {
                            if (MeghdarGhableEdit < Convert.ToDouble(txtTedad.Text))
                            {
                                // The difference is the old quantity minus the new one. For
                                // example, changing 10 to 14 gives "-4", and changing 10 to 6
                                // gives "4". The value is carried in MeghdarSabtEdit to
                                // SabtEditItemMasraf when the voucher is saved.
                                MeghdarCutOrAdd = (MeghdarGhableEdit - Convert.ToDouble(txtTedad.Text)).ToString();
                                // Only the increase is checked against current stock, because the
                                // old quantity is already part of the stored voucher. Raising 10
                                // to 14 needs at least 4 in stock.
                                if (MojodiK < Convert.ToDouble(txtTedad.Text) - MeghdarGhableEdit)
                                {
                                    var frm = new FrmMessage();
                                    frm.lblMessage.Text = "موجودی کالای انتخابی کمتر از مقدار کسر شده می باشد، امکان تغییر موجودی امکان پذیر نمی باشد";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();
                                    return;
                                }
                            }
                            if (MeghdarGhableEdit > Convert.ToDouble(txtTedad.Text))
                            {
                                MeghdarCutOrAdd = (MeghdarGhableEdit - Convert.ToDouble(txtTedad.Text)).ToString();
                            }

                            if (MeghdarGhableEdit == Convert.ToDouble(txtTedad.Text))
                            {
                                MeghdarCutOrAdd = "0";
                            }
                        }
                        else //Item قبلا ثبت نشده
                        {
                            // An unsaved row in a saved voucher has nothing stored yet, so its
                            // whole quantity is checked against the stock figure.
                            if (Convert.ToDouble(txtTedad.Text) > Convert.ToDouble(lblMeghdar.Text))
                            {
                                var frm = new FrmMessage();
                                frm.lblMessage.Text = "مقدار خروجی بیشتر از مقدار موجودی می باشد، امکان ادامه کار وجود ندارد";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                con.Close();
                                txtTedad.Focus();
                                return;
                            }
                            MeghdarCutOrAdd = "0";
                        }
                        // The flag and the difference are set on the row by AddRowGrid.
                        AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, cmbVahed.Text, MeghdarCutOrAdd, Tozihat.Text);
                    }
                    else
                    {
                        MeghdarCutOrAdd = "0";
                        AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, cmbVahed.Text, MeghdarCutOrAdd, Tozihat.Text);
                    }
                }

                // Each path that did not return early ends in new-item mode, with the code box
                // enabled and focused for the next row.
                txtCodeKala.Enabled = true;
                txtDescKala.Enabled = false;

                FlagEditItem = false;
                FlagNewItem = true;

                txtCodeKala.Focus();
            }
        }

        /// <summary>
        /// New codes are appended, and an existing code is updated only in edit mode.
        /// </summary>
        private void AddRowGrid(string CodeKala, string DescKala, string Tedad, string VahedAsli, string MeghdarEslahShode, string StrDescRadif)
        {
            // Codes are compared as exact strings, so "012" and "12" count as different items.
            string StrCodeKalaAdd = CodeKala.ToString();
            Boolean ItemAdded = false;
            Int32 NumRow = 0;
            try
            {
                //check code kala
                if (GridSanad.Rows.Count > 0)
                {
                    // The loop stops at the first row whose code matches. NumRow then points at
                    // that row for the edit update below.
                    foreach (DataGridViewRow row in GridSanad.Rows)
                    {
                        // Cells[2] is CodeKalaMS. All numeric cell indexes in this form follow the
                        // column order set in InitializeComponent: 0 id, 1 row number, 2 item
                        // code, 6 edit button, 7 delete button.
                        if (row.Cells[2].Value.ToString().Equals(StrCodeKalaAdd))
                        {
                            NumRow = row.Index;
                            // After the loop, ItemAdded is true only if no row matched. A match
                            // sets it to false and breaks out, and every non-matching row sets it
                            // to true.
                            ItemAdded = false;
                            // The same item code may not appear twice in one voucher. In edit
                            // mode, the row found by its code is updated in place.
                            if (!FlagEditItem)
                            {
                                var frm2 = new FrmMessage();
                                frm2.lblMessage.Text = "کد کالای وارد شده از قبل در ردیف " + Convert.ToInt32(GridSanad.Rows[NumRow].Cells[1].Value).ToString() + " موجود بوده و امکان ثبت مجدد در یک سند وجود ندارد، خط مورد نظر را ویرایش کرده و تغییرات لازم را اعمال نمایید";
                                frm2.picAlarm.Visible = true;
                                frm2.btnOk.Visible = true;
                                frm2.ShowDialog();
                                txtCodeKala.Focus();
                                return;
                            }
                            break;
                        }
                        else
                            ItemAdded = true;
                    }
                }
                else
                    ItemAdded = true;

                if (ItemAdded)
                {
                    // The values follow the column order. "0" in the id column marks the row as
                    // unsaved. The edit and delete buttons and the three hidden flag columns stay
                    // empty. CurVahed and CurTotal start empty, as the row edit reads them.
                    string[] StrGridrw = { "0", (GridSanad.Rows.Count + 1).ToString(), CodeKala, DescKala, Tedad, VahedAsli, "", "", "", "", "", StrDescRadif, "", "" };
                    this.GridSanad.Rows.Add(StrGridrw);
                    // The new row is selected and made current, which scrolls it into view with
                    // the description cell focused.
                    GridSanad.ClearSelection();
                    GridSanad.Rows[GridSanad.RowCount - 1].Selected = true;
                    GridSanad.CurrentCell = GridSanad.Rows[GridSanad.RowCount - 1].Cells[3];
                    // The entry fields and totals are refreshed. The early return skips the mode
                    // reset further down, and btnSaveRow_Click performs that reset itself.
                    BlankRow();
                    SumSanad();
                    return;
                }

                if (FlagEditItem)
                {
                    GridSanad.Rows[NumRow].Cells["SharhKalaMS"].Value = DescKala;
                    GridSanad.Rows[NumRow].Cells["TeadadMS"].Value = Convert.ToDouble(Tedad);
                    string IdSharhSanad = GridSanad.Rows[NumRow].Cells["idSharhSanadMS"].Value.ToString();
                    // Only rows already in the database get FlagEditRow and the quantity
                    // difference. Rows added during this edit are inserted with their final
                    // quantity on save, so they need neither.
                    if (GridSanad.Rows[NumRow].Cells["idSharhSanadMS"].Value.ToString() != "0") //ردیف ذخیره شده است
                    {
                        GridSanad.Rows[NumRow].Cells["FlagEditRow"].Value = "True";
                        GridSanad.Rows[NumRow].Cells["MeghdarSabtEdit"].Value = Convert.ToDouble(MeghdarEslahShode);
                    }
                    GridSanad.Rows[NumRow].Cells["TozihatMS"].Value = StrDescRadif;
                }

                BlankRow();
                SumSanad();

                txtCodeKala.Enabled = true;
                txtDescKala.Enabled = false;

                FlagEditItem = false;
                FlagNewItem = true;

                txtCodeKala.Focus();
            }
            catch (Exception ex)
            {
                // Any exception from the grid work ends here. It is shown twice, once as a fixed
                // message and once as the raw exception text.
                var frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در اضافه نمودن کالا به سند پیش آمده است، لطفا دوباره سعی نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnNewRow_Click(object sender, EventArgs e)
        {
            RadifNew();
        }

        /// <summary>
        /// Resolves the typed text to an item, trying it as a barcode first and then as an item
        /// code. It then fills the description and unit and loads the stock figure for the selected
        /// store.
        /// </summary>
        private void txtCodeKala_Leave(object sender, EventArgs e)
        {
            // & evaluates both sides. With these two string comparisons it gives the same result
            // as &&.
            if (cmbAnbar.Text == "" & txtCodeKala.Text != "")
            {
                txtCodeKala.Text = "";
                var frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا انبار مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                cmbAnbar.Focus();
            }
            else if (txtCodeKala.Text != "")
            {
                SqlDataReader rdrBarCode = null;
                bool Flag = false;
                try
                {
                    string StrSql = "";

                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        // The barcode is tried before the item code. Only rows with chkRaked = 0
                        // and the goods type are accepted.
                        StrSql = "Select * From Store_tbl_Kala Where txtBarCode = @CodeKala And chkRaked = 0 And cmbType = N'کالا'";
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            con.Open();
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            rdrBarCode = cmd.ExecuteReader();

                            if (rdrBarCode.HasRows)
                            {
                                while (rdrBarCode.Read())
                                {
                                    txtCodeKala.Text = rdrBarCode["CodeKala"].ToString();
                                    txtDescKala.Text = rdrBarCode["txtDescKala"].ToString();
                                    cmbVahed.Text = rdrBarCode["cmbVahedAsli"].ToString();
                                }
                                // MojodiKala assigns a new connection to the con field while this
                                // one is still open. The outer using block still disposes the
                                // connection it started with.
                                MojodiKala(txtCodeKala.Text);
                                txtTedad.Focus();
                                // Returning inside the using skips the item-code query. The
                                // finally block still runs and closes what con and rdr hold at
                                // that point.
                                return;
                            }
                            rdrBarCode.Close();
                        } //using

                        // Item-code lookup with the same raked and type filters as the barcode
                        // query. The same open connection is reused now that the barcode reader is
                        // closed.
                        StrSql = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala And chkRaked = 0 And cmbType = N'کالا'";
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            rdr = cmd.ExecuteReader();

                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    txtCodeKala.Text = rdr["CodeKala"].ToString();
                                    txtDescKala.Text = rdr["txtDescKala"].ToString();
                                    cmbVahed.Text = rdr["cmbVahedAsli"].ToString();
                                }
                                MojodiKala(txtCodeKala.Text);
                                txtTedad.Focus();
                                Flag = true;
                            }
                        } //using

                        if (!Flag)
                        {
                            var frm = new FrmMessage();
                            frm.lblMessage.Text = "کد کالا مورد نظر صحیح نمی باشد";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            txtCodeKala.Focus();
                        }
                    } //using
                }
                catch (SqlException ex)
                {
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در جستجوی کالا به وجود آمده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }
        }

        /// <summary>
        /// Enter moves to the row description, Ctrl+Enter saves the row and Ctrl+N starts a new
        /// row. NerkhRealMS and MablaghRealMS are wired to this handler too.
        /// </summary>
        private void txtTedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Modifiers != Keys.Control)
            {
                Tozihat.Focus();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                btnSaveRow_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                RadifNew();
            }
        }

        private void txtTedad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The dot is allowed so quantities can have decimals. NerkhRealMS and MablaghRealMS
            // use this handler too.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Enter moves focus to the row save button without saving. Ctrl+Enter saves directly and
        /// Ctrl+N starts a new row.
        /// </summary>
        private void Tozihat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Modifiers != Keys.Control)
            {
                btnSaveRow.Focus();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                btnSaveRow_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                RadifNew();
            }
        }

        /// <summary>
        /// Enter in the voucher description moves to the item code, which starts row entry.
        /// </summary>
        private void txtDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCodeKala.Focus();
        }

        /// <summary>
        /// Opens the stock form as a modal dialog. No VarPublic value is set before it opens.
        /// </summary>
        private void lblMojodi_Click(object sender, EventArgs e)
        {
            StoreFrmAnbarMojodi frm = new StoreFrmAnbarMojodi();
            frm.ShowDialog();
        }

        /// <summary>
        /// Clicking column 6 loads the row for editing, and column 7 deletes it.
        /// </summary>
        private void GridSanad_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1 and are ignored, so only body cells act.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var grid = sender as DataGridView;
            // This index is recorded for any cell click, including clicks that edit nothing, and
            // btnSaveRow_Click reads it later.
            RowIndexGridEdit = e.RowIndex;
            // An empty id is turned into "0" because Convert.ToInt32("") would throw later.
            if (grid.Rows[e.RowIndex].Cells["idSharhSanadMS"].Value.ToString() == "")
                grid.Rows[e.RowIndex].Cells["idSharhSanadMS"].Value = "0";

            // The (String) cast needs the code cell to hold a string. AddRowGrid and ViewFactor
            // both store the code as a string.
            lblCodeKala.Text = (String)grid.Rows[e.RowIndex].Cells[2].Value;
            // The stock panel is refreshed for any cell clicked, not only the buttons.
            MojodiKala(lblCodeKala.Text);

            if (e.ColumnIndex == 6) //ویرایش ردیف
            {
                // A riali voucher cannot be changed. btnSave_Click and row deletion check the same
                // status.
                if (txtVazeyatRiali.Text == "ریالی شده")
                {
                    var frmg = new FrmMessage();
                    frmg.lblMessage.Text = "سند جاری قطعی/ریالی بوده و امکان تغییر در آن وجود ندارد";
                    frmg.picAlarm.Visible = true;
                    frmg.btnOk.Visible = true;
                    frmg.ShowDialog();
                    return;
                }

                // Reset first, so a row that is not in the database starts from 0 and its whole
                // quantity counts as new.
                MeghdarGhableEdit = 0;
                // For a saved row, the previous quantity is read from Store_SanadMasrafSub rather
                // than the grid. The grid cell may already hold an earlier unsaved edit, so each
                // difference is taken against the stored quantity.
                if (Convert.ToInt32(grid.Rows[e.RowIndex].Cells["idSharhSanadMS"].Value) > 0)
                {
                    // Here con is created without a using block, and the finally block below
                    // closes it.
                    con = new SqlConnection(VarPublic.StrConnection);
                    SqlDataReader MrdrEdit = null;
                    try
                    {
                        using (SqlCommand cmdedit = new SqlCommand("Select TeadadMS From Store_SanadMasrafSub Where idSharhSanadMS = @idSharhSanadMS", con))
                        {
                            cmdedit.Parameters.AddWithValue("@idSharhSanadMS", Convert.ToInt32(grid.Rows[e.RowIndex].Cells["idSharhSanadMS"].Value));
                            con.Open();
                            MrdrEdit = cmdedit.ExecuteReader();

                            while (MrdrEdit.Read())
                            {
                                MeghdarGhableEdit = Convert.ToDouble(MrdrEdit["TeadadMS"]);
                                // Only the first matching row is used.
                                break;
                            }
                        }
                    }
                    catch (SqlException exs)
                    {
                        MessageBox.Show(exs.Message);
                        return;
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                        if (MrdrEdit != null)
                            MrdrEdit.Close();
                    }
                }
                else
                {
                    if (!FlagNewRec)
                    {
                        if (Convert.ToInt32(grid.Rows[e.RowIndex].Cells["idSharhSanadMS"].Value) > 0)
                            MeghdarGhableEdit = Convert.ToDouble(grid.Rows[e.RowIndex].Cells["TeadadMS"].Value);
                    }
                }
                // Entering edit mode stops the next row save from adding a new row. The row is
                // then found again in AddRowGrid by its code.
                IdRadifEdit = e.RowIndex;
                FlagEditItem = true;
                FlagNewItem = false;
                txtCodeKala.Text = (string)grid.Rows[e.RowIndex].Cells["CodeKalaMS"].Value;
                txtDescKala.Text = (string)grid.Rows[e.RowIndex].Cells["SharhKalaMS"].Value;
                // Convert.ToString is used here because the quantity cell may hold a double
                // written by AddRowGrid's edit path.
                txtTedad.Text = Convert.ToString(grid.Rows[e.RowIndex].Cells["TeadadMS"].Value);
                cmbVahed.Text = Convert.ToString(grid.Rows[e.RowIndex].Cells["VahedSangeshMS"].Value);
                Tozihat.Text = grid.Rows[e.RowIndex].Cells["TozihatMS"].Value.ToString();

                // CurVahed and CurTotal hold strings, empty for rows added in the form, so
                // ToString works on both.
                NerkhRealMS.Text = grid.Rows[e.RowIndex].Cells["CurVahed"].Value.ToString();
                MablaghRealMS.Text = grid.Rows[e.RowIndex].Cells["CurTotal"].Value.ToString();

                // The item code cannot change while a row is edited, because the row is found
                // again by its code.
                txtCodeKala.Enabled = false;

                // A final voucher keeps its quantities. Only the row description can still change.
                if (txtVazeyat.Text == "ثبت قطعی")
                {
                    txtTedad.Enabled = false;
                }
                else
                    txtTedad.Enabled = true;

                txtTedad.Focus();
            }
            if (e.ColumnIndex == 7) //حذف ردیف
            {
                if (txtVazeyatRiali.Text == "ریالی شده")
                {
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "سند جاری قطعی/ریالی بوده و امکان حذف در آن وجود ندارد";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
                }

                // The confirmation answer comes back through VarPublic.ValReturnMsg after the
                // dialog closes.
                FrmMessage frmr = new FrmMessage();
                frmr.lblMessage.Text = "آیا از حذف ردیف انتخابی اطمینان دارید؟";
                frmr.btnYes.Visible = true;
                frmr.btnCancel.Visible = true;
                frmr.imgSoal.Visible = true;
                frmr.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    // A voucher that has never been saved has no stored rows, so the row is simply
                    // removed. For a saved voucher, only stored rows are hidden and flagged, so
                    // btnSave_Click can delete them later.
                    if (FlagNewRec)
                        GridSanad.Rows.RemoveAt(e.RowIndex);
                    else
                    {
                        string s = (string)grid.Rows[e.RowIndex].Cells[0].Value;
                        // An empty or "0" id means the row exists only in the grid.
                        if ((string)grid.Rows[e.RowIndex].Cells[0].Value != "" && (string)grid.Rows[e.RowIndex].Cells[0].Value != "0")
                        {
                            grid.Rows[e.RowIndex].Cells["FlagDelRow"].Value = "True";
                            // The row is hidden so it is left out of the sums until the voucher is
                            // saved.
                            GridSanad.Rows[e.RowIndex].Visible = false;
                            lblCodeKala.Text = "";
                            lblMeghdar.Text = "";
                        }
                        else
                        {
                            // Removing a row shifts the later rows up. SumSanad, called next,
                            // renumbers the visible rows.
                            GridSanad.Rows.RemoveAt(e.RowIndex);
                        }
                    }
                    SumSanad();
                }
            }
        }

        /// <summary>
        /// Only the cursor changes here. The click handler is what reacts to these columns.
        /// </summary>
        private void GridSanad_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var grid = sender as DataGridView;
            // Columns 6 and 7 are the edit and delete buttons.
            if (e.ColumnIndex == 6 || e.ColumnIndex == 7)
                grid.Cursor = Cursors.Hand;
            else
                grid.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This resets the form to an unsaved temporary voucher in the current fiscal year.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();
            // btnCondition(true) undoes any lock left by a loaded voucher.
            btnCondition(true);
            BlankRow();
            // With FlagNewRec true, the next save takes the insert and numbering path, and row
            // deletion removes rows from the grid instead of hiding them.
            FlagNewRec = true;
            FlagNewItem = true;
            cmbAnbar.Enabled = true;
            // The fiscal year is only shown here. The voucher number is assigned when the voucher
            // is saved.
            txtSaleMali.Text = VarPublic.SaleMali.ToString();
            // The new voucher is dated today in the Shamsi calendar.
            txtDateSanad.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            // Re-enables the date box that ViewFactor disables for loaded vouchers.
            txtDateSanad.Enabled = true;
            // A new voucher starts with the temporary status, which keeps quantities editable when
            // rows are opened.
            txtVazeyat.Text = "ثبت موقت";

            cmbAnbar.Enabled = true;
            cmbAnbar.Focus();
        }

        /// <summary>
        /// The checks run in this order: riali status, store, receiver, date, fiscal year range and
        /// rows. Then the number is assigned, the header is saved and the rows are saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtVazeyatRiali.Text == "ریالی شده")
            {
                var frmg = new FrmMessage();
                frmg.lblMessage.Text = "سند جاری قطعی/ریالی بوده و امکان تغییر در آن وجود ندارد";
                frmg.picAlarm.Visible = true;
                frmg.btnOk.Visible = true;
                frmg.ShowDialog();
                return;
            }

            if (cmbAnbar.Text == "")
            {
                FrmMessage frmg = new FrmMessage();
                frmg.lblMessage.Text = "انبار را مشخص نمایید";
                frmg.picAlarm.Visible = true;
                frmg.btnOk.Visible = true;
                frmg.ShowDialog();
                cmbAnbar.Focus();
                return;
            }

            string StrSqlAnbar;
            try
            {
                StrSqlAnbar = null;
                StrSqlAnbar = "Select * From Store_AnbarName Where AnbarName = @AnbarName";

                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(StrSqlAnbar, con))
                    {
                        con.Open();
                        cmd.Parameters.AddWithValue("@AnbarName", cmbAnbar.Text);
                        rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            // The store id is resolved again from the combo text at save time.
                            // This needs the first column of Store_AnbarName to be an int, and the
                            // last matching row wins.
                            txtCodeAnbar.Text = rdr.GetInt32(0).ToString();
                        }
                    } //using
                } //using
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }

            // Only an empty code is rejected here. Unknown codes are rejected earlier, by the name
            // lookup in txtCodeF_Leave.
            if (txtCodeF.Text == "")
            {
                FrmMessage frmg = new FrmMessage();
                frmg.lblMessage.Text = "تحویل گیرنده را مشخص نمایید";
                frmg.picAlarm.Visible = true;
                frmg.btnOk.Visible = true;
                frmg.ShowDialog();
                txtCodeF.Focus();
                return;
            }
            if (txtDateSanad.Text == "")
            {
                FrmMessage frmg = new FrmMessage();
                frmg.lblMessage.Text = "تاریخ سند را مشخص نمایید";
                frmg.picAlarm.Visible = true;
                frmg.btnOk.Visible = true;
                frmg.ShowDialog();
                txtDateSanad.Focus();
                return;
            }

            // Both dates are converted from Shamsi before comparing, so the check is by calendar
            // date rather than by string order. The date must fall between StratDateSal and
            // EndDateSal inclusive.
            if (DatePersianToday.shamsitomiladi(txtDateSanad.Text) < DatePersianToday.shamsitomiladi(VarPublic.StratDateSal))
            {
                FrmMessage frmg = new FrmMessage();
                frmg.lblMessage.Text = "تاریخ سند در محدوده سال مالی نمی باشد";
                frmg.imgEkhtar.Visible = true;
                frmg.btnOk.Visible = true;
                frmg.ShowDialog();
                txtDateSanad.Focus();
                return;
            }
            if (DatePersianToday.shamsitomiladi(txtDateSanad.Text) > DatePersianToday.shamsitomiladi(VarPublic.EndDateSal))
            {
                FrmMessage frmg = new FrmMessage();
                frmg.lblMessage.Text = "تاریخ سند در محدوده سال مالی نمی باشد";
                frmg.imgEkhtar.Visible = true;
                frmg.btnOk.Visible = true;
                frmg.ShowDialog();
                txtDateSanad.Focus();
                return;
            }

            // The save stops if the grid has no rows.
            if (GridSanad.RowCount == 0)
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "هیچ آیتمی برای ثبت سند وارد نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtCodeKala.Focus();
                return;
            }

            string StrDescJoz = null;
            // Both flags come from the form mode, so StrDescJoz is null if neither mode is set.
            if (FlagSanadMasraf)
                StrDescJoz = "حواله انبار";
            if (FlagSanadbargasht)
                StrDescJoz = "برگشت از مصرف";

            // Only a new voucher gets a number here. An edited voucher keeps the number that
            // ViewFactor loaded.
            if (FlagNewRec)
            {
                //سند جدید ثبت می شود
                try
                {
                    string StrSql = null;
                    // The next voucher number is counted per fiscal year and per store. Rows with
                    // R_is_oldMS or BargashtMS set are left out, and NULL counts as 0 in both. For
                    // example, if the highest matching number is 41, the new voucher gets 42. With
                    // no matching rows, MAX returns NULL and the voucher gets 1.
                    StrSql = "Select Max(ShomarehSanadMS) As MaxShomarehSanad From Store_SanadMasraf Where SaleMaliMS = @SaleMali And CodeAnbarMS = @CodeAnbar And (R_is_oldMS = 0 OR R_is_oldMS Is Null) And (BargashtMS = 0 OR BargashtMS Is Null)";
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand cmd = new SqlCommand(StrSql, con))
                        {
                            con.Open();
                            cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                            // The store id comes from the name lookup just above, so the number is
                            // counted for the store named in the combo.
                            cmd.Parameters.AddWithValue("@CodeAnbar", Convert.ToInt32(txtCodeAnbar.Text));
                            object result = cmd.ExecuteScalar();
                            Int32 NumRadif = 0;
                            // MAX over no rows returns DBNull.
                            if (result.GetType() != typeof(DBNull))
                            {
                                // This unboxing cast only works if ShomarehSanadMS is an SQL int
                                // column. A bigint or decimal column would throw
                                // InvalidCastException here.
                                NumRadif = (Int32)result;
                            }
                            NumRadif += 1;
                            // The number is shown in the header and used when the header and rows
                            // are saved.
                            txtNumberSanad.Text = NumRadif.ToString();
                        } //using
                    } //using
                }
                catch (SqlException exm)
                {
                    MessageBox.Show(exm.Message);
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }

            // FlagErrAction is cleared before each ClassSabtStore call and read after it. This way
            // a true left over from an earlier action cannot stop this save.
            VarPublic.FlagErrAction = false;

            // Convert.ToInt32 is applied to this box later, so an empty order-centre code is
            // stored as 0.
            if (txtCodeMarkaz.Text == "")
                txtCodeMarkaz.Text = "0";

            if (FlagNewRec)
            {
                //Sanad Titr MasrafBijak
                VarPublic.FlagErrAction = false;
                ClassSabtStore.SabtNewTitrMasraf(txtDateSanad.Text, Convert.ToInt32(txtNumberSanad.Text), txtVazeyat.Text, cmbAnbar.Text, Convert.ToInt32(txtCodeAnbar.Text), Convert.ToDouble(txtCodeF.Text), txtNameF.Text, txtDesc.Text, Convert.ToDouble(txtCurKala.Text), StrDescJoz, ValCallFromAnbar, Convert.ToInt32(txtCodeMarkaz.Text), txtNameMarkaz.Text, false, FlagSanadbargasht);
            }
            else
            {
                //Sanad Titr MasrafBijak - Update
                if (txtIdSanad.Text == "" || txtIdSanad.Text == "0")
                {
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در یافتن سند ویرایش شده پیش آمده لطفاً فرم را بسته و دوباره آنرا فراخوانی کرده  و سند را ویرایش نمایید";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    VarPublic.FlagErrAction = true;
                    return;
                }
                VarPublic.FlagErrAction = false;
                // The header update receives only the date, receiver, description, total and id.
                // The store, number and mode of a loaded voucher are not passed. If txtIdSanad is
                // empty or "0", the check above stops the save before anything is written.
                ClassSabtStore.SabtEditTitrMasraf(txtDateSanad.Text, Convert.ToDouble(txtCodeF.Text), txtNameF.Text, txtDesc.Text, Convert.ToDouble(txtCurKala.Text), Convert.ToInt32(txtIdSanad.Text));
            }

            // If the header could not be written, no rows are written either.
            if (VarPublic.FlagErrAction)
            {
                return;
            }

            //عملیات ثبت ردیف ها
            string StrRefrence = "";
            if (FlagNewRec)
            {
                Int32 numrw = 0;
                foreach (DataGridViewRow row in GridSanad.Rows)
                {
                    numrw += 1;
                    VarPublic.FlagErrAction = false;
                    // ClassSabtStore.IdSabtSanad is read only after SabtNewTitrMasraf has run, so
                    // the header must be saved before any row. Rows are numbered from 1 in grid
                    // order, including rows that are hidden.
                    ClassSabtStore.SabtNewItemMasraf(ClassSabtStore.IdSabtSanad, Convert.ToInt32(txtNumberSanad.Text), numrw, Convert.ToDouble(row.Cells["CodeKalaMS"].Value), row.Cells["SharhKalaMS"].Value.ToString(), row.Cells["VahedSangeshMS"].Value.ToString(), "", Convert.ToDouble(row.Cells["TeadadMS"].Value), Convert.ToDouble(row.Cells["TeadadMS"].Value), Convert.ToDouble(row.Cells["TeadadMS"].Value),
                        txtVazeyat.Text, ValCallFromAnbar, Convert.ToInt32(txtCodeAnbar.Text), StrRefrence, row.Cells["TozihatMS"].Value.ToString(), txtDateSanad.Text, StrDescJoz, Convert.ToInt32(txtCodeMarkaz.Text), txtNameMarkaz.Text, FlagSanadbargasht);
                    // A failed row stops the loop, so later rows are not written.
                    if (VarPublic.FlagErrAction)
                        break;
                }
            }
            else
            {
                //حذف ردیف های قبلا ثبت شده
                foreach (DataGridViewRow row in GridSanad.Rows)
                {
                    // Hidden rows are saved rows the user deleted in the grid. Unsaved rows are
                    // removed outright instead, so every hidden row has a real idSharhSanadMS.
                    // The row's stock change is undone (a return line comes off again) before the row
                    // itself is deleted.
                    if (!row.Visible)
                    {
                        ClassSabtStore.MojodiUpdate(Convert.ToDouble(row.Cells["CodeKalaMS"].Value), -ClassSabtStore.MojodiMasraf(Convert.ToDouble(row.Cells["TeadadMS"].Value), FlagSanadbargasht), Convert.ToInt32(txtCodeAnbar.Text), 0);
                        // This deletes the stored line by its id in cell 0.
                        VarPublic.deleteRow("Store_SanadMasrafSub", "idSharhSanadMS",
                                    row.Cells[0].Value.ToString());
                    }
                }

                Int32 NumRow = 0;

                // NumRow counts hidden rows too, so the row numbers sent follow grid positions.
                // For example, if the second of three rows is hidden, the third row is saved as
                // row 3.
                foreach (DataGridViewRow row in GridSanad.Rows)
                {
                    NumRow += 1;
                    VarPublic.FlagErrAction = false;
                    // Cell 0 is idSharhSanadMS. A value above 0 means the row already exists in
                    // the database, and 0 means it was added during this edit. Hidden rows also
                    // pass through here, but they reach SabtEditItemMasraf only if FlagEditRow is
                    // true.
                    if (Convert.ToInt32(row.Cells[0].Value) > 0) //EditODeleteItem
                    {
                        // FlagEditRow is empty on rows that were never edited.
                        // Convert.ToBoolean("") throws FormatException, so the empty value is
                        // turned into false first.
                        if (row.Cells["FlagEditRow"].Value.ToString() == "")
                            row.Cells["FlagEditRow"].Value = false;
                        if (Convert.ToBoolean(row.Cells["FlagEditRow"].Value))
                        {
                            VarPublic.FlagErrAction = false;
                            // The zeros and the repeated quantity are passed as they stand.
                            ClassSabtStore.SabtEditItemMasraf(NumRow, Convert.ToDouble(row.Cells["TeadadMS"].Value), Convert.ToDouble(row.Cells["TeadadMS"].Value), Convert.ToDouble(row.Cells["TeadadMS"].Value), 0, 0, 0, 0, Convert.ToInt32(row.Cells["idSharhSanadMS"].Value),
                                Convert.ToInt32(txtCodeAnbar.Text), Convert.ToDouble(row.Cells["CodeKalaMS"].Value), Convert.ToDouble(row.Cells["MeghdarSabtEdit"].Value), row.Cells["TozihatMS"].Value.ToString());
                            // A failed update stops the loop, and the form stays open.
                            if (VarPublic.FlagErrAction)
                                break;
                        }
                    }
                    else //Insert New Item after edited
                    {
                        VarPublic.FlagErrAction = false;
                        // New rows of an edited voucher are attached to the loaded id in
                        // txtIdSanad, not to ClassSabtStore.IdSabtSanad.
                        ClassSabtStore.SabtNewItemMasraf(Convert.ToInt32(txtIdSanad.Text), Convert.ToInt32(txtNumberSanad.Text), NumRow, Convert.ToDouble(row.Cells["CodeKalaMS"].Value), row.Cells["SharhKalaMS"].Value.ToString(), row.Cells["VahedSangeshMS"].Value.ToString(), "", Convert.ToDouble(row.Cells["TeadadMS"].Value), Convert.ToDouble(row.Cells["TeadadMS"].Value), Convert.ToDouble(row.Cells["TeadadMS"].Value),
                            txtVazeyat.Text, ValCallFromAnbar, Convert.ToInt32(txtCodeAnbar.Text), StrRefrence, row.Cells["TozihatMS"].Value.ToString(), txtDateSanad.Text, StrDescJoz, Convert.ToInt32(txtCodeMarkaz.Text), txtNameMarkaz.Text, FlagSanadbargasht);
                        // A failed insert stops the loop, and the form stays open.
                        if (VarPublic.FlagErrAction)
                            break;
                    }
                }
            }
            // Only a fully successful save clears the form for a new voucher.
            if (!VarPublic.FlagErrAction)
            {
                btnNew_Click(sender, e);
                // FrmPayam opens without waiting, after the form has already been reset for a new
                // voucher.
                FrmPayam frmp = new FrmPayam();
                frmp.Show();
            }
        }

        /// <summary>
        /// This loads a voucher picked in FrmView.
        /// </summary>
        private void btnViewSanad_Click(object sender, EventArgs e)
        {
            // IdFactor is cleared first, so a 0 after the dialog means nothing was picked.
            // CallForView 6 selects the voucher list, and it is reset to 0 afterwards.
            VarPublic.IdFactor = 0;
            VarPublic.CallForView = 6;
            FrmView frm = new FrmView();
            frm.ShowDialog();
            VarPublic.CallForView = 0;

            // If nothing was picked, the form is left as it was.
            if (VarPublic.IdFactor == 0)
                return;

            // FlagNewRec is cleared here and again inside ViewFactor. After this, a save takes the
            // update path and row deletion hides stored rows.
            FlagNewRec = false;

            ViewFactor(VarPublic.IdFactor);
            // A loaded voucher keeps its store.
            cmbAnbar.Enabled = false;
        }

        /// <summary>
        /// This fills the header and rows from Store_SanadMasraf and Store_SanadMasrafSub. Rows are
        /// ordered by RadifMS.
        /// </summary>
        private void ViewFactor(Int32 IdFactorView)
        {
            // Both resets run first, so no header text or grid row from the previous voucher
            // remains.
            BlankObject();
            BlankRow();
            FlagNewRec = false;

            // This local con hides the field. Both queries run on this one connection, one after
            // the other.
            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand cmd = new SqlCommand("Select * From Store_SanadMasraf Where idSanadMS = @idSanadMS", con))
                {
                    cmd.Parameters.AddWithValue("@idSanadMS", IdFactorView);
                    con.Open();
                    SqlDataReader rdr = cmd.ExecuteReader();

                    // One header row is expected per id. If none is found, the fields stay blank
                    // from BlankObject and the row query still runs.
                    while (rdr.Read())
                    {
                        txtIdSanad.Text = rdr["idSanadMS"].ToString();
                        txtNumberSanad.Text = rdr["ShomarehSanadMS"].ToString();
                        txtDateSanad.Text = rdr["DateTeadadMS"].ToString();
                        // A loaded voucher keeps its date.
                        txtDateSanad.Enabled = false;

                        // The three checks below can only disable editing. The buttons stay
                        // enabled only for a voucher that is not a system voucher, not final and
                        // not riali.
                        if (Convert.ToBoolean(rdr["chkIsSystem"]))
                        {
                            btnCondition(false);
                        }
                        else
                        {
                            btnCondition(true);
                        }

                        if (Convert.ToBoolean(rdr["VazaiatSabtMS"]))
                        {
                            txtVazeyat.Text = "ثبت قطعی";
                            btnCondition(false);
                        }
                        else
                            txtVazeyat.Text = "ثبت موقت";

                        if (Convert.ToBoolean(rdr["RialiShodanMS"]))
                        {
                            txtVazeyatRiali.Text = "ریالی شده";
                            btnCondition(false);
                        }
                        else
                            txtVazeyatRiali.Text = "ریالی نشده";

                        // CodeAnbarMS is written after the store name, so it is the id left in
                        // txtCodeAnbar even if setting the name also runs the combo's lookup.
                        cmbAnbar.Text = rdr["AnbarTahvilMS"].ToString();
                        cmbAnbar.Enabled = false;
                        txtCodeAnbar.Text = rdr["CodeAnbarMS"].ToString();

                        txtCodeF.Text = rdr["idFroshandehMS"].ToString();
                        txtNameF.Text = rdr["FroshandehMS"].ToString();

                        txtDesc.Text = rdr["TozihSanadMS"].ToString();
                        // The stored total goes into txtCurKala, whose TextChanged handler adds
                        // group separators.
                        txtCurKala.Text = rdr["SumMablaghKolMS"].ToString();
                    }
                    // The reader must be closed before the second command runs on the same
                    // connection.
                    rdr.Close();
                }

                //Load Item
                try
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From Store_SanadMasrafSub Where R_idSanadMS = @R_idSanadMS Order By RadifMS", con))
                    {
                        cmd.Parameters.AddWithValue("@R_idSanadMS", IdFactorView);
                        double TedadRow = 0;
                        double CurOneRow = 0;
                        SqlDataReader rdr = cmd.ExecuteReader();
                        while (rdr.Read())
                        {
                            // MidpointRounding.ToEven rounds halves to the even neighbour. For
                            // example, 2.5 becomes 2 and 3.5 becomes 4. Amounts are kept with 0
                            // decimals and quantities with 3. Both (double) casts need SQL float
                            // columns.
                            CurOneRow = Math.Round((double)rdr["MablaghRealMS"], 0, MidpointRounding.ToEven);
                            TedadRow = Math.Round((double)rdr["TeadadMS"], 3, MidpointRounding.ToEven);

                            // CurVahed takes NerkhRealMS unrounded, while CurTotal takes the
                            // rounded MablaghRealMS.
                            string[] StrGridrw = { rdr["idSharhSanadMS"].ToString(), (GridSanad.Rows.Count + 1).ToString(), Convert.ToString(rdr["CodeKalaMS"]), rdr["SharhKalaMS"].ToString(),
                                Convert.ToString(TedadRow), Convert.ToString(rdr["VahedSangeshMS"]), "", "" , "" , "" , "" , rdr["TozihatMS"].ToString(), rdr["NerkhRealMS"].ToString(), CurOneRow.ToString() };
                            this.GridSanad.Rows.Add(StrGridrw);

                            // Each added row is selected in turn, so the last loaded row ends up
                            // selected and current.
                            GridSanad.ClearSelection();
                            GridSanad.Rows[GridSanad.RowCount - 1].Selected = true;
                            GridSanad.CurrentCell = GridSanad.Rows[GridSanad.RowCount - 1].Cells[3];
                        }
                        rdr.Close();
                    }
                }
                catch (SqlException ex)
                {
                    // An SQL error keeps the rows read so far and returns before SumSanad, so the
                    // counters are not refreshed.
                    MessageBox.Show(ex.Message);
                    return;
                }
                SumSanad();
                // The connection is also disposed when the using block ends.
                con.Close();
            }
        }

        /// <summary>
        /// lblSystem is shown whenever editing is locked.
        /// </summary>
        private void btnCondition(Boolean Condition)
        {
            // Four buttons and the two grid button columns are switched together. The store combo
            // and the date box are enabled or disabled by their own code.
            btnSave.Enabled = Condition;
            btnDel.Enabled = Condition;
            btnDelRadif.Enabled = Condition;
            btnEditRadif.Enabled = Condition;
            btnNewRow.Enabled = Condition;
            btnSaveRow.Enabled = Condition;
            if (Condition)
                lblSystem.Visible = false;
            else
                lblSystem.Visible = true;
        }

        /// <summary>
        /// A store must be chosen before picking an item, because the stock lookup needs it.
        /// </summary>
        private void btnSelectCodeKala_Click(object sender, EventArgs e)
        {
            if (cmbAnbar.Text == "")
            {
                txtCodeKala.Text = "";
                var frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا انبار مورد نظر را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                cmbAnbar.Focus();
                return;
            }
            // StrSelect01 is cleared first, so a cancelled dialog leaves it empty and nothing is
            // looked up. CallForView 5 lists items and 3 lists receivers.
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 5;
            FrmView frm2 = new FrmView();
            frm2.ShowDialog();
            VarPublic.CallForView = 0;

            // An empty pick clears the code box.
            txtCodeKala.Text = VarPublic.StrSelect01;

            // A non-empty pick runs the same lookup as leaving the code box, which fills the
            // description, unit and stock figure.
            if (VarPublic.StrSelect01 != "")
                txtCodeKala_Leave(sender, e);
        }

        /// <summary>
        /// Picking a receiver runs the same lookup as typing its code.
        /// </summary>
        private void btnTahvilMaqsad_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView frm = new FrmView();
            frm.ShowDialog();
            VarPublic.CallForView = 0;

            // An empty pick leaves the code box empty.
            txtCodeF.Text = VarPublic.StrSelect01;

            if (VarPublic.StrSelect01 != "")
            {
                // The picked code is checked and its name filled by the same lookup as a typed
                // code, and then focus moves to the order-centre code.
                txtCodeF_Leave(sender, e);
                txtCodeMarkaz.Focus();
            }
        }

        private void txtCodeF_DoubleClick(object sender, EventArgs e)
        {
            btnTahvilMaqsad.PerformClick();
        }

        private void txtCodeKala_DoubleClick(object sender, EventArgs e)
        {
            btnSelectCodeKala.PerformClick();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity becomes 1. Otherwise 1 is added, so 2.5 becomes 3.5.
            if (txtTedad.Text == "")
                txtTedad.Text = "1";
            else
                txtTedad.Text = (Convert.ToDouble(txtTedad.Text) + 1).ToString();
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            // An empty quantity becomes 1 here, just as in btnAdd_Click.
            if (txtTedad.Text == "")
                txtTedad.Text = "1";
            else
            {
                txtTedad.Text = (Convert.ToDouble(txtTedad.Text) - 1).ToString();
                // The result is checked after subtracting 1, so any value below 2 becomes 1. For
                // example, 3 goes to 2, 2 goes to 1, and 2.5 goes to 1.
                if (Convert.ToDouble(txtTedad.Text) - 1 < 1)
                    txtTedad.Text = "1";
            }
        }

        /// <summary>
        /// This asks for confirmation before deleting the whole voucher.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            var frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف سند جاری اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            // The voucher is deleted only after the user confirms (ValReturnMsg 1) and only if it
            // has an id.
            if (VarPublic.ValReturnMsg == 1 && txtIdSanad.Text != "")
            {
                VarPublic.FlagErrAction = false;
                // The id test above means a voucher was loaded or saved, so txtNumberSanad holds
                // its number for the delete call.
                ClassSabtStore.DelSanadMasraf(Convert.ToInt32(txtIdSanad.Text), Convert.ToInt32(txtNumberSanad.Text));
                // The form is cleared only if the delete succeeded.
                if (!VarPublic.FlagErrAction)
                {
                    btnNew_Click(sender, e);
                    FrmPayam frmp = new FrmPayam();
                    frmp.Show();
                }
            }
        }

        private void txtTedad_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This formats the unit price with group separators.
        /// </summary>
        private void NerkhRealMS_TextChanged(object sender, EventArgs e)
        {
            // The custom format "#,#" turns zero into an empty string, so "0" and "" are left
            // alone. NumberStyles.Currency accepts group separators, so a value that has already
            // been formatted parses back the same way. For example, 1234567 shows as "1,234,567"
            // with the current culture's separator.
            if (NerkhRealMS.Text == "" || NerkhRealMS.Text == "0")
                return;
            decimal d = decimal.Parse(NerkhRealMS.Text,
                System.Globalization.NumberStyles.Currency);
            // Setting Text raises TextChanged again. The second pass parses the formatted text and
            // writes the same string, so the handler stops once the text stops changing. For
            // example, "12345" becomes "12,345" and then stays.
            NerkhRealMS.Text = d.ToString("#,#");
            // The caret is moved to the end, because replacing Text would otherwise move it to the
            // start.
            NerkhRealMS.SelectionStart = NerkhRealMS.Text.Length;
        }

        /// <summary>
        /// This formats the total amount with group separators.
        /// </summary>
        private void MablaghRealMS_TextChanged(object sender, EventArgs e)
        {
            if (MablaghRealMS.Text == "" || MablaghRealMS.Text == "0")
                return;
            decimal d = decimal.Parse(MablaghRealMS.Text,
                System.Globalization.NumberStyles.Currency);
            // The same formatting and zero guard as NerkhRealMS.
            MablaghRealMS.Text = d.ToString("#,#");
            // The caret moves to the end so that typing continues after the last digit.
            MablaghRealMS.SelectionStart = MablaghRealMS.Text.Length;
        }

        /// <summary>
        /// This sends the saved voucher to FrmSanadPrint.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a saved voucher. Its number, date, "StoreH" and id are passed to
            // FrmSanadPrint through VarPublic.
            if (txtIdSanad.Text == "")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "سندی برای ارسال به چاپگر انتخاب نشده است و یا سند جاری ثبت نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                cmbAnbar.Focus();
            }
            else
            {
                VarPublic.StrSelect01 = txtNumberSanad.Text;
                VarPublic.StrSelect02 = txtDateSanad.Text;
                VarPublic.StrSelect03 = "StoreH";
                // IdFactor is also the value that btnViewSanad_Click reads. After printing it
                // still holds this voucher's id until something else resets it.
                VarPublic.IdFactor = Convert.ToInt32(txtIdSanad.Text);
                FrmSanadPrint frm = new FrmSanadPrint();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// This formats the total with group separators.
        /// </summary>
        private void txtCurKala_TextChanged(object sender, EventArgs e)
        {
            if (txtCurKala.Text == "" || txtCurKala.Text == "0")
                return;
            // The same formatting as NerkhRealMS. NumberStyles.Currency accepts the group
            // separators this format writes.
            decimal d = decimal.Parse(txtCurKala.Text,
                System.Globalization.NumberStyles.Currency);
            // As in the other formatters, the second TextChanged pass writes the same text and
            // stops.
            txtCurKala.Text = d.ToString("#,#");
            txtCurKala.SelectionStart = txtCurKala.Text.Length;
        }

        /// <summary>
        /// Releases the designer's components container. The base Form disposal takes care of the
        /// controls on the form.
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
        /// Designer-built layout and event wiring. The order of Columns.AddRange here fixes the
        /// numeric cell indexes the handlers use, and NerkhRealMS and MablaghRealMS are wired to
        /// the quantity box's key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreFrmSanadMasraf));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnViewSanad = new DevComponents.DotNetBar.ButtonX();
            this.btnOkMali = new DevComponents.DotNetBar.ButtonX();
            this.btnSanadMali = new DevComponents.DotNetBar.ButtonX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtCurKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSelectCodeKala = new DevComponents.DotNetBar.ButtonX();
            this.btnNewRow = new DevComponents.DotNetBar.ButtonX();
            this.chkBarasiExit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSaveRow = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnMin = new DevComponents.DotNetBar.ButtonX();
            this.Tozihat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDescKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MablaghRealMS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NerkhRealMS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbVahed = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblCodeKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMeghdar = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.lblMojodi = new DevComponents.DotNetBar.LabelX();
            this.lblSumTedad = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lblTedad = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.GridSanad = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.idSharhSanadMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RadifMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeKalaMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SharhKalaMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeadadMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VahedSangeshMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEditRadif = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.btnDelRadif = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.FlagDelRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagEditRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MeghdarSabtEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TozihatMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurVahed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblBargasht = new DevComponents.DotNetBar.PanelEx();
            this.lblSystem = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectMarkaz = new DevComponents.DotNetBar.ButtonX();
            this.btnTahvilMaqsad = new DevComponents.DotNetBar.ButtonX();
            this.txtVazeyatRiali = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDateSanad = new Atf.UI.DateTimeSelector();
            this.txtDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeAnbar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdSanad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.txtCodeMarkaz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameMarkaz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtVazeyat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumberSanad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSaleMali = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbAnbar = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAnbar = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSanad)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.btnViewSanad);
            this.groupPanel3.Controls.Add(this.btnOkMali);
            this.groupPanel3.Controls.Add(this.btnSanadMali);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.Controls.Add(this.txtCurKala);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(880, 391);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(356, 181);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 5;
            // 
            // btnViewSanad
            // 
            this.btnViewSanad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewSanad.BackColor = System.Drawing.SystemColors.Control;
            this.btnViewSanad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewSanad.Image = global::BrameZa.Properties.Resources.search_b_icon;
            this.btnViewSanad.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnViewSanad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnViewSanad.Location = new System.Drawing.Point(3, 3);
            this.btnViewSanad.Name = "btnViewSanad";
            this.btnViewSanad.Size = new System.Drawing.Size(106, 57);
            this.btnViewSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewSanad.TabIndex = 13;
            this.btnViewSanad.Text = "نمایش اسناد";
            this.btnViewSanad.Click += new System.EventHandler(this.btnViewSanad_Click);
            // 
            // btnOkMali
            // 
            this.btnOkMali.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOkMali.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOkMali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOkMali.Image = global::BrameZa.Properties.Resources._03;
            this.btnOkMali.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnOkMali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnOkMali.Location = new System.Drawing.Point(3, 66);
            this.btnOkMali.Name = "btnOkMali";
            this.btnOkMali.Size = new System.Drawing.Size(106, 52);
            this.btnOkMali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOkMali.TabIndex = 13;
            this.btnOkMali.Text = "تایید مالی";
            // 
            // btnSanadMali
            // 
            this.btnSanadMali.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSanadMali.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSanadMali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSanadMali.Image = global::BrameZa.Properties.Resources.User_Files_icon;
            this.btnSanadMali.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnSanadMali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSanadMali.Location = new System.Drawing.Point(3, 124);
            this.btnSanadMali.Name = "btnSanadMali";
            this.btnSanadMali.Size = new System.Drawing.Size(106, 48);
            this.btnSanadMali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSanadMali.TabIndex = 13;
            this.btnSanadMali.Text = "صدور سند حسابداری";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(248, 3);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(97, 23);
            this.labelX14.TabIndex = 0;
            this.labelX14.Text = "جمع مبالغ کالا";
            // 
            // txtCurKala
            // 
            this.txtCurKala.Border.Class = "TextBoxBorder";
            this.txtCurKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurKala.Enabled = false;
            this.txtCurKala.Location = new System.Drawing.Point(115, 3);
            this.txtCurKala.Name = "txtCurKala";
            this.txtCurKala.PreventEnterBeep = true;
            this.txtCurKala.Size = new System.Drawing.Size(127, 27);
            this.txtCurKala.TabIndex = 2;
            this.txtCurKala.TextChanged += new System.EventHandler(this.txtCurKala_TextChanged);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.btnSelectCodeKala);
            this.groupPanel4.Controls.Add(this.btnNewRow);
            this.groupPanel4.Controls.Add(this.chkBarasiExit);
            this.groupPanel4.Controls.Add(this.btnSaveRow);
            this.groupPanel4.Controls.Add(this.btnAdd);
            this.groupPanel4.Controls.Add(this.btnMin);
            this.groupPanel4.Controls.Add(this.Tozihat);
            this.groupPanel4.Controls.Add(this.txtDescKala);
            this.groupPanel4.Controls.Add(this.MablaghRealMS);
            this.groupPanel4.Controls.Add(this.NerkhRealMS);
            this.groupPanel4.Controls.Add(this.txtTedad);
            this.groupPanel4.Controls.Add(this.txtCodeKala);
            this.groupPanel4.Controls.Add(this.cmbVahed);
            this.groupPanel4.Controls.Add(this.labelX11);
            this.groupPanel4.Controls.Add(this.labelX13);
            this.groupPanel4.Controls.Add(this.labelX12);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Location = new System.Drawing.Point(6, 4);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(868, 81);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 6;
            // 
            // btnSelectCodeKala
            // 
            this.btnSelectCodeKala.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectCodeKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectCodeKala.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectCodeKala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectCodeKala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelectCodeKala.Location = new System.Drawing.Point(726, 1);
            this.btnSelectCodeKala.Name = "btnSelectCodeKala";
            this.btnSelectCodeKala.Size = new System.Drawing.Size(131, 16);
            this.btnSelectCodeKala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectCodeKala.TabIndex = 16;
            this.btnSelectCodeKala.Text = "کد یا بارکد";
            this.btnSelectCodeKala.Click += new System.EventHandler(this.btnSelectCodeKala_Click);
            // 
            // btnNewRow
            // 
            this.btnNewRow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewRow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewRow.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNewRow.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnNewRow.Location = new System.Drawing.Point(99, 46);
            this.btnNewRow.Name = "btnNewRow";
            this.btnNewRow.Size = new System.Drawing.Size(30, 28);
            this.btnNewRow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNewRow.TabIndex = 15;
            this.btnNewRow.Tooltip = "سند جدید F2";
            this.btnNewRow.Click += new System.EventHandler(this.btnNewRow_Click);
            // 
            // chkBarasiExit
            // 
            this.chkBarasiExit.BackColor = System.Drawing.Color.Transparent;
            this.chkBarasiExit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBarasiExit.Location = new System.Drawing.Point(0, -1);
            this.chkBarasiExit.Name = "chkBarasiExit";
            this.chkBarasiExit.Size = new System.Drawing.Size(158, 20);
            this.chkBarasiExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBarasiExit.TabIndex = 11;
            this.chkBarasiExit.Text = "بررسی براساس سریال خروج";
            // 
            // btnSaveRow
            // 
            this.btnSaveRow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveRow.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSaveRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveRow.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSaveRow.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnSaveRow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSaveRow.Location = new System.Drawing.Point(67, 46);
            this.btnSaveRow.Name = "btnSaveRow";
            this.btnSaveRow.Size = new System.Drawing.Size(30, 28);
            this.btnSaveRow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveRow.TabIndex = 8;
            this.btnSaveRow.Tooltip = "اضافه کردن کالای جدید به فاکتور و یا ذخیره تغییرات داده شده";
            this.btnSaveRow.Click += new System.EventHandler(this.btnSaveRow_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Location = new System.Drawing.Point(3, 46);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 28);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "+";
            this.btnAdd.Tooltip = "افزایش یک واحد به تعداد ردیف";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnMin
            // 
            this.btnMin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMin.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Location = new System.Drawing.Point(35, 46);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(30, 28);
            this.btnMin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMin.TabIndex = 10;
            this.btnMin.Text = "-";
            this.btnMin.Tooltip = "کسر یک واحد از تعداد ردیف";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // Tozihat
            // 
            this.Tozihat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Tozihat.Border.Class = "TextBoxBorder";
            this.Tozihat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Tozihat.FocusHighlightEnabled = true;
            this.Tozihat.Location = new System.Drawing.Point(396, 49);
            this.Tozihat.Name = "Tozihat";
            this.Tozihat.PreventEnterBeep = true;
            this.Tozihat.Size = new System.Drawing.Size(462, 27);
            this.Tozihat.TabIndex = 3;
            this.Tozihat.WatermarkText = "توضیحات";
            this.Tozihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tozihat_KeyDown);
            // 
            // txtDescKala
            // 
            this.txtDescKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescKala.Border.Class = "TextBoxBorder";
            this.txtDescKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescKala.Enabled = false;
            this.txtDescKala.FocusHighlightEnabled = true;
            this.txtDescKala.Location = new System.Drawing.Point(396, 20);
            this.txtDescKala.Name = "txtDescKala";
            this.txtDescKala.PreventEnterBeep = true;
            this.txtDescKala.Size = new System.Drawing.Size(327, 27);
            this.txtDescKala.TabIndex = 3;
            this.txtDescKala.WatermarkText = "نام و شرح";
            // 
            // MablaghRealMS
            // 
            this.MablaghRealMS.Border.Class = "TextBoxBorder";
            this.MablaghRealMS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MablaghRealMS.Enabled = false;
            this.MablaghRealMS.FocusHighlightEnabled = true;
            this.MablaghRealMS.Location = new System.Drawing.Point(135, 49);
            this.MablaghRealMS.Name = "MablaghRealMS";
            this.MablaghRealMS.PreventEnterBeep = true;
            this.MablaghRealMS.Size = new System.Drawing.Size(156, 27);
            this.MablaghRealMS.TabIndex = 5;
            this.MablaghRealMS.WatermarkText = "مبلغ کل";
            this.MablaghRealMS.TextChanged += new System.EventHandler(this.MablaghRealMS_TextChanged);
            this.MablaghRealMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            this.MablaghRealMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedad_KeyPress);
            // 
            // NerkhRealMS
            // 
            this.NerkhRealMS.Border.Class = "TextBoxBorder";
            this.NerkhRealMS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NerkhRealMS.Enabled = false;
            this.NerkhRealMS.FocusHighlightEnabled = true;
            this.NerkhRealMS.Location = new System.Drawing.Point(294, 49);
            this.NerkhRealMS.Name = "NerkhRealMS";
            this.NerkhRealMS.PreventEnterBeep = true;
            this.NerkhRealMS.Size = new System.Drawing.Size(98, 27);
            this.NerkhRealMS.TabIndex = 5;
            this.NerkhRealMS.WatermarkText = "فی واحد";
            this.NerkhRealMS.TextChanged += new System.EventHandler(this.NerkhRealMS_TextChanged);
            this.NerkhRealMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            this.NerkhRealMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedad_KeyPress);
            // 
            // txtTedad
            // 
            this.txtTedad.Border.Class = "TextBoxBorder";
            this.txtTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedad.FocusHighlightEnabled = true;
            this.txtTedad.Location = new System.Drawing.Point(135, 20);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.PreventEnterBeep = true;
            this.txtTedad.Size = new System.Drawing.Size(94, 27);
            this.txtTedad.TabIndex = 5;
            this.txtTedad.WatermarkText = "تعداد";
            this.txtTedad.TextChanged += new System.EventHandler(this.txtTedad_TextChanged);
            this.txtTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            this.txtTedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedad_KeyPress);
            // 
            // txtCodeKala
            // 
            this.txtCodeKala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCodeKala.Border.Class = "TextBoxBorder";
            this.txtCodeKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKala.FocusHighlightEnabled = true;
            this.txtCodeKala.Location = new System.Drawing.Point(726, 20);
            this.txtCodeKala.Name = "txtCodeKala";
            this.txtCodeKala.PreventEnterBeep = true;
            this.txtCodeKala.Size = new System.Drawing.Size(133, 27);
            this.txtCodeKala.TabIndex = 4;
            this.txtCodeKala.WatermarkText = "کد یا بارکد";
            this.txtCodeKala.DoubleClick += new System.EventHandler(this.txtCodeKala_DoubleClick);
            this.txtCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKala_KeyDown);
            this.txtCodeKala.Leave += new System.EventHandler(this.txtCodeKala_Leave);
            // 
            // cmbVahed
            // 
            this.cmbVahed.DisplayMember = "Text";
            this.cmbVahed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVahed.Enabled = false;
            this.cmbVahed.FocusHighlightEnabled = true;
            this.cmbVahed.FormattingEnabled = true;
            this.cmbVahed.ItemHeight = 21;
            this.cmbVahed.Location = new System.Drawing.Point(232, 20);
            this.cmbVahed.Name = "cmbVahed";
            this.cmbVahed.Size = new System.Drawing.Size(160, 27);
            this.cmbVahed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbVahed.TabIndex = 1;
            this.cmbVahed.WatermarkText = "واحد";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX11.Location = new System.Drawing.Point(396, -1);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(324, 16);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "نام و شرح";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX13.Location = new System.Drawing.Point(164, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(67, 16);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "تعداد";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX12.Location = new System.Drawing.Point(263, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(127, 16);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "واحد";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblCodeKala);
            this.groupPanel1.Controls.Add(this.lblMeghdar);
            this.groupPanel1.Controls.Add(this.labelX25);
            this.groupPanel1.Controls.Add(this.labelX23);
            this.groupPanel1.Controls.Add(this.lblMojodi);
            this.groupPanel1.Controls.Add(this.lblSumTedad);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.lblTedad);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(5, 537);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(868, 35);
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
            this.groupPanel1.TabIndex = 7;
            // 
            // lblCodeKala
            // 
            this.lblCodeKala.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCodeKala.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeKala.Border.BorderBottomWidth = 1;
            this.lblCodeKala.Border.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblCodeKala.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeKala.Border.BorderLeftWidth = 1;
            this.lblCodeKala.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeKala.Border.BorderRightWidth = 1;
            this.lblCodeKala.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeKala.Border.BorderTopWidth = 1;
            this.lblCodeKala.Border.Class = "TextBoxBorder";
            this.lblCodeKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCodeKala.DisabledBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCodeKala.FocusHighlightColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCodeKala.FocusHighlightEnabled = true;
            this.lblCodeKala.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCodeKala.Location = new System.Drawing.Point(149, 3);
            this.lblCodeKala.Name = "lblCodeKala";
            this.lblCodeKala.PreventEnterBeep = true;
            this.lblCodeKala.Size = new System.Drawing.Size(136, 26);
            this.lblCodeKala.TabIndex = 11;
            this.lblCodeKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMeghdar
            // 
            this.lblMeghdar.BackColor = System.Drawing.Color.Transparent;
            this.lblMeghdar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMeghdar.BackgroundStyle.BorderBottomWidth = 1;
            this.lblMeghdar.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblMeghdar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMeghdar.BackgroundStyle.BorderLeftWidth = 1;
            this.lblMeghdar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMeghdar.BackgroundStyle.BorderRightWidth = 1;
            this.lblMeghdar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMeghdar.BackgroundStyle.BorderTopWidth = 1;
            this.lblMeghdar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMeghdar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMeghdar.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMeghdar.ForeColor = System.Drawing.Color.Black;
            this.lblMeghdar.Location = new System.Drawing.Point(10, 3);
            this.lblMeghdar.Name = "lblMeghdar";
            this.lblMeghdar.Size = new System.Drawing.Size(94, 23);
            this.lblMeghdar.TabIndex = 7;
            this.lblMeghdar.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelX25.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX25.Location = new System.Drawing.Point(107, 3);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(28, 23);
            this.labelX25.TabIndex = 8;
            this.labelX25.Text = "مقدار";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.ForeColor = System.Drawing.Color.Green;
            this.labelX23.Location = new System.Drawing.Point(295, 3);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(33, 23);
            this.labelX23.TabIndex = 9;
            this.labelX23.Text = "کد کالا";
            // 
            // lblMojodi
            // 
            this.lblMojodi.BackColor = System.Drawing.Color.Transparent;
            this.lblMojodi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMojodi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMojodi.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMojodi.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblMojodi.Location = new System.Drawing.Point(334, 3);
            this.lblMojodi.Name = "lblMojodi";
            this.lblMojodi.Size = new System.Drawing.Size(48, 23);
            this.lblMojodi.TabIndex = 10;
            this.lblMojodi.Text = "موجودی ";
            this.lblMojodi.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblMojodi.Click += new System.EventHandler(this.lblMojodi_Click);
            // 
            // lblSumTedad
            // 
            this.lblSumTedad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSumTedad.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.lblSumTedad.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumTedad.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSumTedad.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblSumTedad.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumTedad.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSumTedad.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumTedad.BackgroundStyle.BorderRightWidth = 1;
            this.lblSumTedad.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSumTedad.BackgroundStyle.BorderTopWidth = 1;
            this.lblSumTedad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSumTedad.Location = new System.Drawing.Point(452, 3);
            this.lblSumTedad.Name = "lblSumTedad";
            this.lblSumTedad.Size = new System.Drawing.Size(150, 23);
            this.lblSumTedad.TabIndex = 0;
            this.lblSumTedad.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX10
            // 
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(608, 3);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(58, 23);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "مجموع اقلام";
            // 
            // lblTedad
            // 
            this.lblTedad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTedad.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.lblTedad.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTedad.BackgroundStyle.BorderBottomWidth = 1;
            this.lblTedad.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTedad.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTedad.BackgroundStyle.BorderLeftWidth = 1;
            this.lblTedad.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTedad.BackgroundStyle.BorderRightWidth = 1;
            this.lblTedad.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTedad.BackgroundStyle.BorderTopWidth = 1;
            this.lblTedad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTedad.Location = new System.Drawing.Point(699, 3);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(88, 23);
            this.lblTedad.TabIndex = 0;
            this.lblTedad.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(793, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(55, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "تعداد اقلام";
            // 
            // GridSanad
            // 
            this.GridSanad.AllowUserToAddRows = false;
            this.GridSanad.AllowUserToDeleteRows = false;
            this.GridSanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridSanad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridSanad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idSharhSanadMS,
            this.RadifMS,
            this.CodeKalaMS,
            this.SharhKalaMS,
            this.TeadadMS,
            this.VahedSangeshMS,
            this.btnEditRadif,
            this.btnDelRadif,
            this.FlagDelRow,
            this.FlagEditRow,
            this.MeghdarSabtEdit,
            this.TozihatMS,
            this.CurVahed,
            this.CurTotal});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSanad.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridSanad.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridSanad.Location = new System.Drawing.Point(5, 88);
            this.GridSanad.MultiSelect = false;
            this.GridSanad.Name = "GridSanad";
            this.GridSanad.ReadOnly = true;
            this.GridSanad.RowHeadersWidth = 25;
            this.GridSanad.Size = new System.Drawing.Size(869, 443);
            this.GridSanad.TabIndex = 4;
            this.GridSanad.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridSanad_CellMouseClick);
            this.GridSanad.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridSanad_CellMouseEnter);
            // 
            // idSharhSanadMS
            // 
            this.idSharhSanadMS.HeaderText = "idSharhSanadMS";
            this.idSharhSanadMS.Name = "idSharhSanadMS";
            this.idSharhSanadMS.ReadOnly = true;
            this.idSharhSanadMS.Visible = false;
            // 
            // RadifMS
            // 
            this.RadifMS.HeaderText = "ردیف";
            this.RadifMS.Name = "RadifMS";
            this.RadifMS.ReadOnly = true;
            this.RadifMS.Width = 50;
            // 
            // CodeKalaMS
            // 
            this.CodeKalaMS.HeaderText = "کد کالا";
            this.CodeKalaMS.Name = "CodeKalaMS";
            this.CodeKalaMS.ReadOnly = true;
            // 
            // SharhKalaMS
            // 
            this.SharhKalaMS.HeaderText = "شرح کالا";
            this.SharhKalaMS.Name = "SharhKalaMS";
            this.SharhKalaMS.ReadOnly = true;
            this.SharhKalaMS.Width = 300;
            // 
            // TeadadMS
            // 
            this.TeadadMS.HeaderText = "تعداد";
            this.TeadadMS.Name = "TeadadMS";
            this.TeadadMS.ReadOnly = true;
            this.TeadadMS.Width = 60;
            // 
            // VahedSangeshMS
            // 
            this.VahedSangeshMS.HeaderText = "واحد کالا";
            this.VahedSangeshMS.Name = "VahedSangeshMS";
            this.VahedSangeshMS.ReadOnly = true;
            this.VahedSangeshMS.Visible = false;
            this.VahedSangeshMS.Width = 120;
            // 
            // btnEditRadif
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEditRadif.DefaultCellStyle = dataGridViewCellStyle2;
            this.btnEditRadif.HeaderText = "";
            this.btnEditRadif.Image = ((System.Drawing.Image)(resources.GetObject("btnEditRadif.Image")));
            this.btnEditRadif.ImageFixedSize = new System.Drawing.Size(12, 12);
            this.btnEditRadif.Name = "btnEditRadif";
            this.btnEditRadif.ReadOnly = true;
            this.btnEditRadif.Text = null;
            this.btnEditRadif.Width = 40;
            // 
            // btnDelRadif
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelRadif.DefaultCellStyle = dataGridViewCellStyle3;
            this.btnDelRadif.HeaderText = "";
            this.btnDelRadif.Image = ((System.Drawing.Image)(resources.GetObject("btnDelRadif.Image")));
            this.btnDelRadif.ImageFixedSize = new System.Drawing.Size(12, 12);
            this.btnDelRadif.Name = "btnDelRadif";
            this.btnDelRadif.ReadOnly = true;
            this.btnDelRadif.Text = null;
            this.btnDelRadif.Width = 40;
            // 
            // FlagDelRow
            // 
            this.FlagDelRow.HeaderText = "خط حذف شده";
            this.FlagDelRow.Name = "FlagDelRow";
            this.FlagDelRow.ReadOnly = true;
            this.FlagDelRow.Visible = false;
            // 
            // FlagEditRow
            // 
            this.FlagEditRow.HeaderText = "ردیف ویرایش شده";
            this.FlagEditRow.Name = "FlagEditRow";
            this.FlagEditRow.ReadOnly = true;
            this.FlagEditRow.Visible = false;
            // 
            // MeghdarSabtEdit
            // 
            this.MeghdarSabtEdit.HeaderText = "مقداراصلاح شده";
            this.MeghdarSabtEdit.Name = "MeghdarSabtEdit";
            this.MeghdarSabtEdit.ReadOnly = true;
            this.MeghdarSabtEdit.Visible = false;
            // 
            // TozihatMS
            // 
            this.TozihatMS.HeaderText = "توضیحات";
            this.TozihatMS.Name = "TozihatMS";
            this.TozihatMS.ReadOnly = true;
            this.TozihatMS.Visible = false;
            // 
            // CurVahed
            // 
            this.CurVahed.HeaderText = "فی واحد";
            this.CurVahed.Name = "CurVahed";
            this.CurVahed.ReadOnly = true;
            // 
            // CurTotal
            // 
            this.CurTotal.HeaderText = "مبلغ کل";
            this.CurTotal.Name = "CurTotal";
            this.CurTotal.ReadOnly = true;
            this.CurTotal.Width = 120;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lblBargasht);
            this.groupPanel2.Controls.Add(this.lblSystem);
            this.groupPanel2.Controls.Add(this.btnPrint);
            this.groupPanel2.Controls.Add(this.btnSelectMarkaz);
            this.groupPanel2.Controls.Add(this.btnTahvilMaqsad);
            this.groupPanel2.Controls.Add(this.txtVazeyatRiali);
            this.groupPanel2.Controls.Add(this.txtDateSanad);
            this.groupPanel2.Controls.Add(this.txtDesc);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.txtCodeAnbar);
            this.groupPanel2.Controls.Add(this.txtIdSanad);
            this.groupPanel2.Controls.Add(this.btnExit);
            this.groupPanel2.Controls.Add(this.btnDel);
            this.groupPanel2.Controls.Add(this.btnSave);
            this.groupPanel2.Controls.Add(this.btnNew);
            this.groupPanel2.Controls.Add(this.txtCodeMarkaz);
            this.groupPanel2.Controls.Add(this.txtCodeF);
            this.groupPanel2.Controls.Add(this.txtNameMarkaz);
            this.groupPanel2.Controls.Add(this.txtVazeyat);
            this.groupPanel2.Controls.Add(this.txtNumberSanad);
            this.groupPanel2.Controls.Add(this.txtSaleMali);
            this.groupPanel2.Controls.Add(this.txtNameF);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.cmbAnbar);
            this.groupPanel2.Controls.Add(this.lblAnbar);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(880, 4);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(356, 381);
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
            this.groupPanel2.TabIndex = 3;
            // 
            // lblBargasht
            // 
            this.lblBargasht.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblBargasht.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblBargasht.DisabledBackColor = System.Drawing.Color.Empty;
            this.lblBargasht.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBargasht.Location = new System.Drawing.Point(4, 154);
            this.lblBargasht.Name = "lblBargasht";
            this.lblBargasht.Size = new System.Drawing.Size(346, 34);
            this.lblBargasht.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblBargasht.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblBargasht.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lblBargasht.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblBargasht.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblBargasht.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblBargasht.Style.GradientAngle = 90;
            this.lblBargasht.TabIndex = 63;
            this.lblBargasht.Text = "فرم خروج کالا - حواله مصرف";
            // 
            // lblSystem
            // 
            this.lblSystem.BackgroundStyle.BackColor = System.Drawing.Color.LightSalmon;
            this.lblSystem.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSystem.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSystem.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblSystem.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSystem.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSystem.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSystem.BackgroundStyle.BorderRightWidth = 1;
            this.lblSystem.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSystem.BackgroundStyle.BorderTopWidth = 1;
            this.lblSystem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSystem.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblSystem.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSystem.Location = new System.Drawing.Point(4, 256);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(114, 27);
            this.lblSystem.TabIndex = 62;
            this.lblSystem.Text = "سند سیستمی";
            this.lblSystem.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblSystem.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.Image = global::BrameZa.Properties.Resources.printer_icon;
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Location = new System.Drawing.Point(115, 324);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 48);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 61;
            this.btnPrint.Text = "چاپ حواله";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSelectMarkaz
            // 
            this.btnSelectMarkaz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectMarkaz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectMarkaz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMarkaz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelectMarkaz.Location = new System.Drawing.Point(247, 69);
            this.btnSelectMarkaz.Name = "btnSelectMarkaz";
            this.btnSelectMarkaz.Size = new System.Drawing.Size(101, 27);
            this.btnSelectMarkaz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectMarkaz.TabIndex = 25;
            this.btnSelectMarkaz.Text = "مرکز سفارش";
            this.btnSelectMarkaz.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // btnTahvilMaqsad
            // 
            this.btnTahvilMaqsad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTahvilMaqsad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTahvilMaqsad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTahvilMaqsad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTahvilMaqsad.Location = new System.Drawing.Point(247, 36);
            this.btnTahvilMaqsad.Name = "btnTahvilMaqsad";
            this.btnTahvilMaqsad.Size = new System.Drawing.Size(101, 27);
            this.btnTahvilMaqsad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTahvilMaqsad.TabIndex = 25;
            this.btnTahvilMaqsad.Text = "تحویل دهنده";
            this.btnTahvilMaqsad.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnTahvilMaqsad.Click += new System.EventHandler(this.btnTahvilMaqsad_Click);
            // 
            // txtVazeyatRiali
            // 
            this.txtVazeyatRiali.Border.Class = "TextBoxBorder";
            this.txtVazeyatRiali.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVazeyatRiali.Enabled = false;
            this.txtVazeyatRiali.FocusHighlightEnabled = true;
            this.txtVazeyatRiali.Location = new System.Drawing.Point(3, 290);
            this.txtVazeyatRiali.Name = "txtVazeyatRiali";
            this.txtVazeyatRiali.PreventEnterBeep = true;
            this.txtVazeyatRiali.Size = new System.Drawing.Size(115, 27);
            this.txtVazeyatRiali.TabIndex = 24;
            // 
            // txtDateSanad
            // 
            this.txtDateSanad.Location = new System.Drawing.Point(127, 222);
            this.txtDateSanad.Name = "txtDateSanad";
            this.txtDateSanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateSanad.Size = new System.Drawing.Size(115, 28);
            this.txtDateSanad.TabIndex = 23;
            this.txtDateSanad.UsePersianFormat = true;
            // 
            // txtDesc
            // 
            this.txtDesc.AutoSelectAll = true;
            this.txtDesc.Border.Class = "TextBoxBorder";
            this.txtDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDesc.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 253, 176);
            this.txtDesc.FocusHighlightEnabled = true;
            this.txtDesc.Location = new System.Drawing.Point(3, 102);
            this.txtDesc.MaxLength = 250;
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(239, 49);
            this.txtDesc.TabIndex = 22;
            this.txtDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesc_KeyDown);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(249, 102);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(96, 23);
            this.labelX9.TabIndex = 21;
            this.labelX9.Text = "توضیحات";
            // 
            // txtCodeAnbar
            // 
            this.txtCodeAnbar.Border.Class = "TextBoxBorder";
            this.txtCodeAnbar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeAnbar.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 253, 176);
            this.txtCodeAnbar.FocusHighlightEnabled = true;
            this.txtCodeAnbar.Location = new System.Drawing.Point(4, 222);
            this.txtCodeAnbar.Name = "txtCodeAnbar";
            this.txtCodeAnbar.Size = new System.Drawing.Size(35, 27);
            this.txtCodeAnbar.TabIndex = 19;
            // 
            // txtIdSanad
            // 
            this.txtIdSanad.Border.Class = "TextBoxBorder";
            this.txtIdSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdSanad.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 253, 176);
            this.txtIdSanad.FocusHighlightEnabled = true;
            this.txtIdSanad.Location = new System.Drawing.Point(3, 191);
            this.txtIdSanad.Name = "txtIdSanad";
            this.txtIdSanad.Size = new System.Drawing.Size(35, 27);
            this.txtIdSanad.TabIndex = 20;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(3, 324);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(49, 48);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 16;
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._10751;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(60, 324);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(49, 48);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 15;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(241, 324);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(49, 48);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(296, 324);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(49, 48);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 14;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtCodeMarkaz
            // 
            this.txtCodeMarkaz.Border.Class = "TextBoxBorder";
            this.txtCodeMarkaz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMarkaz.FocusHighlightEnabled = true;
            this.txtCodeMarkaz.Location = new System.Drawing.Point(186, 69);
            this.txtCodeMarkaz.Name = "txtCodeMarkaz";
            this.txtCodeMarkaz.PreventEnterBeep = true;
            this.txtCodeMarkaz.Size = new System.Drawing.Size(56, 27);
            this.txtCodeMarkaz.TabIndex = 2;
            this.txtCodeMarkaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeMarkaz_KeyDown);
            // 
            // txtCodeF
            // 
            this.txtCodeF.Border.Class = "TextBoxBorder";
            this.txtCodeF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeF.FocusHighlightEnabled = true;
            this.txtCodeF.Location = new System.Drawing.Point(186, 36);
            this.txtCodeF.Name = "txtCodeF";
            this.txtCodeF.PreventEnterBeep = true;
            this.txtCodeF.Size = new System.Drawing.Size(56, 27);
            this.txtCodeF.TabIndex = 2;
            this.txtCodeF.DoubleClick += new System.EventHandler(this.txtCodeF_DoubleClick);
            this.txtCodeF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeF_KeyDown);
            this.txtCodeF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeF_KeyPress);
            this.txtCodeF.Leave += new System.EventHandler(this.txtCodeF_Leave);
            // 
            // txtNameMarkaz
            // 
            this.txtNameMarkaz.Border.Class = "TextBoxBorder";
            this.txtNameMarkaz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameMarkaz.Enabled = false;
            this.txtNameMarkaz.Location = new System.Drawing.Point(3, 69);
            this.txtNameMarkaz.Name = "txtNameMarkaz";
            this.txtNameMarkaz.PreventEnterBeep = true;
            this.txtNameMarkaz.Size = new System.Drawing.Size(177, 27);
            this.txtNameMarkaz.TabIndex = 2;
            // 
            // txtVazeyat
            // 
            this.txtVazeyat.Border.Class = "TextBoxBorder";
            this.txtVazeyat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVazeyat.Enabled = false;
            this.txtVazeyat.FocusHighlightEnabled = true;
            this.txtVazeyat.Location = new System.Drawing.Point(127, 289);
            this.txtVazeyat.Name = "txtVazeyat";
            this.txtVazeyat.PreventEnterBeep = true;
            this.txtVazeyat.Size = new System.Drawing.Size(115, 27);
            this.txtVazeyat.TabIndex = 2;
            // 
            // txtNumberSanad
            // 
            this.txtNumberSanad.Border.Class = "TextBoxBorder";
            this.txtNumberSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumberSanad.Enabled = false;
            this.txtNumberSanad.FocusHighlightEnabled = true;
            this.txtNumberSanad.Location = new System.Drawing.Point(127, 256);
            this.txtNumberSanad.Name = "txtNumberSanad";
            this.txtNumberSanad.PreventEnterBeep = true;
            this.txtNumberSanad.Size = new System.Drawing.Size(115, 27);
            this.txtNumberSanad.TabIndex = 2;
            // 
            // txtSaleMali
            // 
            this.txtSaleMali.Border.Class = "TextBoxBorder";
            this.txtSaleMali.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleMali.Enabled = false;
            this.txtSaleMali.Location = new System.Drawing.Point(167, 190);
            this.txtSaleMali.Name = "txtSaleMali";
            this.txtSaleMali.PreventEnterBeep = true;
            this.txtSaleMali.Size = new System.Drawing.Size(75, 27);
            this.txtSaleMali.TabIndex = 2;
            // 
            // txtNameF
            // 
            this.txtNameF.Border.Class = "TextBoxBorder";
            this.txtNameF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameF.Enabled = false;
            this.txtNameF.Location = new System.Drawing.Point(3, 36);
            this.txtNameF.Name = "txtNameF";
            this.txtNameF.PreventEnterBeep = true;
            this.txtNameF.Size = new System.Drawing.Size(177, 27);
            this.txtNameF.TabIndex = 2;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(275, 289);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(70, 23);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "وضعیت سند";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(275, 256);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 23);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "شماره سند";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(275, 190);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "سال مالی";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(275, 223);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "تاریخ سند";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "Text";
            this.cmbAnbar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.ItemHeight = 21;
            this.cmbAnbar.Location = new System.Drawing.Point(3, 3);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(239, 27);
            this.cmbAnbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAnbar.TabIndex = 1;
            this.cmbAnbar.SelectedIndexChanged += new System.EventHandler(this.cmbAnbar_SelectedIndexChanged);
            this.cmbAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAnbar_KeyDown);
            // 
            // lblAnbar
            // 
            this.lblAnbar.BackColor = System.Drawing.Color.Transparent;
            this.lblAnbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAnbar.Location = new System.Drawing.Point(249, 3);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(96, 23);
            this.lblAnbar.TabIndex = 0;
            this.lblAnbar.Text = "انبار تحویل گیرنده";
            // 
            // StoreFrmSanadMasraf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1240, 576);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.GridSanad);
            this.Controls.Add(this.groupPanel2);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "StoreFrmSanadMasraf";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم خروج کالا - حواله مصرف";
            this.Load += new System.EventHandler(this.FrmSanadMasraf_Load);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSanad)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
