/*
 * Loads AccCodeCol into a read-only grid under an edit panel that works in one of two modes,
 * tracked by FlagNewCol and StrColEdit. btnNew clears the panel for an insert, and a click on a
 * row loads it for an update. A successful save or delete reloads the grid and returns the panel
 * to insert mode. Every query opens its own connection, and a finally block always closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The general (Col) accounts behind the "کد کل و معین" items: written from its callers
    /// (SaleFrmMasterSale.cs:932, FrmMasterRes.AccountingButtons.cs:273, FrmMasterAmlak.cs:733, and FrmSanad.Save.cs:687,
    /// which reloads its codes after the dialog) and from FrmCodeMoeen, which waits for its opener to
    /// fill R_Col and DescCol. It lists AccCodeCol; a double-click opens that account's FrmCodeMoeen.
    /// btnNew, btnSave and btnDel add, edit and delete the accounts as FrmCodeMoeen does for its codes:
    /// Col (three digits, as FrmSanad pads it), DescriptionCol and Mahiyat, the nature that
    /// FrmStartEnd and FrmCloseHesab select the accounts by.
    /// </summary>
    public partial class FrmCodeCol : Form
    {
        private DataGridView GridCol;
        private Panel pnlEdit;
        private TextBox Col;
        private TextBox DescriptionCol;
        private ComboBox Mahiyat;
        private Label lblCol, lblDescriptionCol, lblMahiyat;
        private Button btnNew;
        private Button btnSave;
        private Button btnDel;
        /// <summary>True after btnNew (the next save inserts); false after a row is picked (it updates StrColEdit).</summary>
        private bool FlagNewCol = true;
        /// <summary>
        /// The Col value of the picked row as it was when picked; the update and delete key on it,
        /// so a code retyped in the Col box still finds its old row. It is empty in insert mode.
        /// </summary>
        private string StrColEdit = "";

        public FrmCodeCol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled first, then the panel is reset, so the form opens in insert mode with
        /// btnDel disabled.
        /// </summary>
        private void FrmCodeCol_Load(object sender, EventArgs e)
        {
            FillGrid();
            btnNew_Click(sender, e);
        }

        /// <summary>
        /// Each call binds a fresh DataTable; the grid's columns come from that table, so their
        /// Persian headers are set again after every binding. On a SQL error the grid keeps
        /// whatever it showed before.
        /// </summary>
        private void FillGrid()
        {
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                var SDA = new SqlDataAdapter(new SqlCommand("Select Col, DescriptionCol, Mahiyat From AccCodeCol Order By Col", con));
                var DT = new DataTable();
                SDA.Fill(DT);
                GridCol.DataSource = DT;
                GridCol.Columns["Col"].HeaderText = "کل";
                GridCol.Columns["DescriptionCol"].HeaderText = "شرح کل";
                GridCol.Columns["Mahiyat"].HeaderText = "ماهیت";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        private void GridCol_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            var frm = new FrmCodeMoeen();
            frm.R_Col.Text = GridCol.Rows[e.RowIndex].Cells["Col"].Value.ToString();
            frm.DescCol.Text = GridCol.Rows[e.RowIndex].Cells["DescriptionCol"].Value.ToString();
            frm.ShowDialog();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagNewCol = true;
            StrColEdit = "";
            Col.Text = "";
            DescriptionCol.Text = "";
            // Index 0 is the first Mahiyat item, so a new account starts with that nature
            // selected.
            Mahiyat.SelectedIndex = 0;
            // Delete keys on StrColEdit, which is empty here, so the button stays off until a row
            // is picked.
            btnDel.Enabled = false;
            Col.Focus();
        }

        /// <summary>
        /// Works from CurrentRow, so a click anywhere on the grid, headers included, loads
        /// whichever row is current into the panel and switches to update mode.
        /// </summary>
        private void GridCol_Click(object sender, EventArgs e)
        {
            if (GridCol.CurrentRow == null) return;
            FlagNewCol = false;
            StrColEdit = GridCol.CurrentRow.Cells["Col"].Value.ToString();
            Col.Text = StrColEdit;
            DescriptionCol.Text = GridCol.CurrentRow.Cells["DescriptionCol"].Value.ToString();
            Mahiyat.Text = GridCol.CurrentRow.Cells["Mahiyat"].Value.ToString();
            btnDel.Enabled = true;
        }

        /// <summary>
        /// Shows a warning with only an OK button; callers return right after it, so the fields
        /// stay as typed.
        /// </summary>
        private void ShowMessage(string StrMessage)
        {
            FrmMessage fm = new FrmMessage();
            fm.lblMessage.Text = StrMessage;
            fm.imgEkhtar.Visible = true;
            fm.btnOk.Visible = true;
            fm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Col.Text == "")
            {
                ShowMessage("کد کل را وارد نمایید");
                return;
            }
            if (DescriptionCol.Text == "")
            {
                ShowMessage("شرح کل را وارد نمایید");
                return;
            }
            // Pads the code to three digits: "7" becomes "007" here and skips the next line, and
            // "42" becomes "042" on the next line. Three characters are kept as they are, since
            // MaxLength allows no more. Padding comes before the duplicate check, so the check and
            // the stored value use the same form.
            if (Col.Text.Length == 1) Col.Text = "00" + Col.Text;
            if (Col.Text.Length == 2) Col.Text = "0" + Col.Text;
            // The corrected description is written back into the box, so the box shows exactly
            // what is stored.
            DescriptionCol.Text = VarPublic.CorrectionYeKeArab(DescriptionCol.Text);
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                // A new code, or a changed one, must not be held by another account.
                if (FlagNewCol || StrColEdit != Col.Text)
                {
                    // Compares with the padded code; a hit returns early, and finally still closes
                    // the connection.
                    var cmdCheck = new SqlCommand("Select Count(*) From AccCodeCol Where Col = @Col", con);
                    cmdCheck.Parameters.AddWithValue("@Col", Col.Text);
                    if (Convert.ToInt32(cmdCheck.ExecuteScalar()) > 0)
                    {
                        ShowMessage("کد وارد شده تکراری می باشد");
                        return;
                    }
                }
                // New rows as FrmCodeSh writes its codes: R_IS_OLD 0, YearWork 0. An edit renames the
                // code in place, keyed on the code as it was picked.
                var cmd = new SqlCommand(FlagNewCol
                    ? "Insert Into AccCodeCol(Col, DescriptionCol, Mahiyat, R_IS_OLD, YearWork) Values(@Col, @DescriptionCol, @Mahiyat, 0, 0)"
                    : "Update AccCodeCol Set Col=@Col, DescriptionCol=@DescriptionCol, Mahiyat=@Mahiyat Where Col=@StrCol", con);
                cmd.Parameters.AddWithValue("@Col", Col.Text);
                cmd.Parameters.AddWithValue("@DescriptionCol", DescriptionCol.Text);
                cmd.Parameters.AddWithValue("@Mahiyat", Mahiyat.Text);
                // @StrCol is added for both statements, though only the Update uses it; in insert
                // mode it holds an empty string.
                cmd.Parameters.AddWithValue("@StrCol", StrColEdit);
                cmd.ExecuteNonQuery();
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
            }
            // Reached only on success: every earlier return (validation, duplicate or SQL error)
            // skips the reload, the reset and the modeless FrmPayam.
            FillGrid();
            btnNew_Click(sender, e);
            FrmPayam frmPayam = new FrmPayam();
            frmPayam.Show();
        }

        /// <summary>
        /// Deletes the picked account with its moeen codes after confirmation, unless a voucher row uses it.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage fm = new FrmMessage();
            fm.lblMessage.Text = "آیا نسبت به حذف کد انتخابی اطمینان دارید؟";
            fm.btnYes.Visible = true;
            fm.btnCancel.Visible = true;
            fm.imgSoal.Visible = true;
            // Reset before the dialog, so only a value of 1 set while it is open counts as
            // confirmation; any other way of closing it cancels.
            VarPublic.ValReturnMsg = 0;
            fm.ShowDialog();
            if (VarPublic.ValReturnMsg != 1) return;
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                // Any AccSubMaster row whose CodeColSanad equals the code blocks the whole delete,
                // moeen codes included.
                var cmdCheck = new SqlCommand("Select Count(*) From AccSubMaster Where CodeColSanad = @Col", con);
                cmdCheck.Parameters.AddWithValue("@Col", StrColEdit);
                if (Convert.ToInt32(cmdCheck.ExecuteScalar()) > 0)
                {
                    ShowMessage("کد انتخابی در اسناد استفاده شده و قابل حذف نمی باشد");
                    return;
                }
                // Sent as one batch that runs in order: the AccCodeMoeenSub rows first, then the
                // AccCodeMoeen rows, then the account itself, all keyed on the same @Col.
                var cmd = new SqlCommand("Delete From AccCodeMoeenSub Where R_Col = @Col; Delete From AccCodeMoeen Where R_Col = @Col; " +
                                         "Delete From AccCodeCol Where Col = @Col", con);
                cmd.Parameters.AddWithValue("@Col", StrColEdit);
                cmd.ExecuteNonQuery();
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
            }
            FillGrid();
            btnNew_Click(sender, e);
            FrmPayam frmPayam = new FrmPayam();
            frmPayam.Show();
        }

        /// <summary>
        /// Col.MaxLength 3 bounds the padding in btnSave_Click. The grid is read-only with full-row
        /// selection, so rows change only through the panel. A double-click also raises Click, so
        /// the row is loaded into the panel before FrmCodeMoeen opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridCol = new DataGridView();
            this.pnlEdit = new Panel();
            this.Col = new TextBox();
            this.DescriptionCol = new TextBox();
            this.Mahiyat = new ComboBox();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.btnDel = new Button();
            this.SuspendLayout();
            this.Col.Location = new System.Drawing.Point(480, 8);
            this.Col.MaxLength = 3;
            this.Col.Name = "Col";
            this.Col.Size = new System.Drawing.Size(66, 22);
            this.DescriptionCol.Location = new System.Drawing.Point(216, 8);
            this.DescriptionCol.MaxLength = 50;
            this.DescriptionCol.Name = "DescriptionCol";
            this.DescriptionCol.Size = new System.Drawing.Size(216, 22);
            this.Mahiyat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Mahiyat.Items.AddRange(new object[] { "ترازنامه ای", "سود و زیانی" });
            this.Mahiyat.Location = new System.Drawing.Point(40, 8);
            this.Mahiyat.Name = "Mahiyat";
            this.Mahiyat.Size = new System.Drawing.Size(126, 22);
            this.btnNew.Location = new System.Drawing.Point(420, 40);
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(330, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(240, 40);
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "حذف";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.pnlEdit.Controls.Add(this.Col);
            this.pnlEdit.Controls.Add(this.DescriptionCol);
            this.pnlEdit.Controls.Add(this.Mahiyat);
            this.lblCol = new Label();
            this.lblCol.Location = new System.Drawing.Point(550, 11);
            this.lblCol.Size = new System.Drawing.Size(46, 18);
            this.lblCol.Text = "کد کل";
            this.pnlEdit.Controls.Add(this.lblCol);
            this.lblDescriptionCol = new Label();
            this.lblDescriptionCol.Location = new System.Drawing.Point(436, 11);
            this.lblDescriptionCol.Size = new System.Drawing.Size(40, 18);
            this.lblDescriptionCol.Text = "شرح";
            this.pnlEdit.Controls.Add(this.lblDescriptionCol);
            this.lblMahiyat = new Label();
            this.lblMahiyat.Location = new System.Drawing.Point(170, 11);
            this.lblMahiyat.Size = new System.Drawing.Size(42, 18);
            this.lblMahiyat.Text = "ماهیت";
            this.pnlEdit.Controls.Add(this.lblMahiyat);
            this.pnlEdit.Controls.Add(this.btnNew);
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Controls.Add(this.btnDel);
            this.pnlEdit.Dock = DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(600, 72);
            this.GridCol.AllowUserToAddRows = false;
            this.GridCol.Dock = DockStyle.Fill;
            this.GridCol.Name = "GridCol";
            this.GridCol.ReadOnly = true;
            this.GridCol.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridCol.Click += new EventHandler(this.GridCol_Click);
            this.GridCol.CellDoubleClick += new DataGridViewCellEventHandler(this.GridCol_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.GridCol);
            this.Controls.Add(this.pnlEdit);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmCodeCol";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کد کل و معین";
            this.Load += new EventHandler(this.FrmCodeCol_Load);
            this.ResumeLayout(false);
        }
    }
}
