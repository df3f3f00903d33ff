/*
 * Backs the carpet order form's data work. It loads SMS options from ResSmsSet and company details
 * from CompanyBaseInfo into form fields, saves or edits the record in the CarpetCodeMoshtari group
 * through ClassSabtMoshraek, looks up personnel names in tbl_Driver, keeps the item grid's numeric
 * entry and its column 9 product current, and soft-deletes an order by setting chkDel. Handlers
 * share form fields: CallSettingSms fills the Flagchk* flags the save handler reads, callItem must
 * be set before FillKhadamat places pnlMenu, and CellBeginEdit's StrValCell snapshot is compared
 * in CellEndEdit. VarPublic.FlagErrAction is cleared before SabtNewMoshtarek and SumFactor and
 * read afterwards. Printing loops over the current user's tbl_SetPrinter rows and, for each copy,
 * re-reads the stored order into DataTables that a Stimulsoft template binds by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using BrameZa.ServicePeltavex;
using System.Windows.Forms;
using Stimulsoft.Report;
using Jil;
using Newtonsoft.Json;
using System.ServiceModel;
using BrameZa.ServiceCal;
using BrameZa.PeltavexWcfService;
namespace BrameZa
{
    public partial class FrmCarpetFactor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies every row of ResSmsSet into the form's flag and text fields; the loop overwrites
        /// on each row, so with several rows the last one read wins, and an empty table leaves the
        /// fields as they were. Only SqlException is caught and shown with its error code; other
        /// exceptions reach the caller.
        /// </summary>
        private void CallSettingSms()
        {
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader dr = null;
            try
            {
                string que = "Select * From ResSmsSet";
                using (SqlCommand cmd = new SqlCommand(que, conn))
                {
                    conn.Open();
                    dr = cmd.ExecuteReader();
                    if (dr.HasRows == true)
                    {
                        while (dr.Read())
                        {
                            // These bit columns must be non-null: Convert.ToBoolean throws
                            // InvalidCastException on DBNull, and the catch below handles only
                            // SqlException.
                            FlagchkSmsOn = Convert.ToBoolean(dr["chkSmsOn"]);
                            FlagchkSmsFactor = Convert.ToBoolean(dr["chkSmsFactor"]);
                            FlagchkSmsEshterak = Convert.ToBoolean(dr["chkSmsEshterak"]);
                            FlagchkItemFactor = Convert.ToBoolean(dr["chkItemFactor"]);
                            FlagchkCurFactor = Convert.ToBoolean(dr["chkCurFactor"]);
                            FlagchkNameRes = Convert.ToBoolean(dr["chkNameRes"]);
                            FlagchkSmsPeyk = Convert.ToBoolean(dr["chkSmsPeyk"]);
                            FlagchkDelFactor = Convert.ToBoolean(dr["chkDelFactor"]);
                            FlagchkEdit = Convert.ToBoolean(dr["chkEdit"]);
                            // DBNull.ToString() returns an empty string, so a NULL in these text
                            // columns becomes "" rather than throwing.
                            StrtxtDescPeyk = dr["txtDescPeyk"].ToString();
                            StrtxtTimeAs = dr["txtTimeAs"].ToString();
                            StrtxtTimeTa = dr["txtTimeTa"].ToString();
                            StrtxtDescMoshtarak = dr["txtDescEshterak"].ToString();
                        }
                    }
                    cmd.Dispose();
                }
            }
            catch (SqlException sqlErr)
            {
                System.Windows.Forms.MessageBox.Show(sqlErr.ErrorCode.ToString() + " " + sqlErr.Message);
            }
            finally
            {
                // Runs after success or failure, so the connection is released even when the query
                // threw.
                if (conn != null) conn.Close();
                if (dr != null) dr.Close();
                conn.Dispose();
            }
            // Runs after the finally block, so if the read failed the label reflects whatever
            // FlagchkSmsOn held before.
            if (FlagchkSmsOn) lblSmsOn.Visible = true; else lblSmsOn.Visible = false;
        }
        /// <summary>
        /// An empty CarpetCodeMoshtari means a new record; any other text is treated as an existing
        /// code and sent to SabtEditMoshtarek. A new record needs a name, so an empty
        /// CarpetNameMoshtari stops with a modal warning before anything is saved.
        /// </summary>
        private void btnSaveMoshtarak_Click(object sender, EventArgs e)
        {
            if (CarpetCodeMoshtari.Text == "")
            {
                if (CarpetNameMoshtari.Text == "")
                {
                    FrmMessage fMessage = new FrmMessage();
                    fMessage.lblMessage.Text = "بدون وارد کردن نام امکان ثبت اشتراک وجود ندارد";
                    fMessage.picAlarm.Visible = true;
                    fMessage.btnOk.Visible = true;
                    fMessage.ShowDialog();
                    return;
                }
                // Cleared before the call and checked after it, so only a failure flagged during
                // SabtNewMoshtarek keeps the new id from being written back.
                VarPublic.FlagErrAction = false;
                double idMoshtarek = 0;
                idMoshtarek = ClassSabtMoshraek.SabtNewMoshtarek(CarpetNameMoshtari.Text, CarpetTel.Text, CarPetMobile.Text, CarpetAddress.Text);
                if (VarPublic.FlagErrAction == false)
                {
                    // Once the id is in the box, a second click on this button takes the edit
                    // branch instead of creating another record.
                    CarpetCodeMoshtari.Text = idMoshtarek.ToString();
                    // All three conditions must hold: the global SMS switch, a non-empty mobile
                    // number and the FlagchkSmsEshterak option, all filled by CallSettingSms. If
                    // that method has not run, the flags keep their prior values.
                    if ((FlagchkSmsOn) && (CarPetMobile.Text != "") && (FlagchkSmsEshterak))
                    {
                        // InsertSmsSql receives a one-element array holding an empty string as its
                        // last argument.
                        string[] blankRow = { "" };
                        InsertSms.InsertSmsSql(CarPetMobile.Text, "", true, CarpetNameMoshtari.Text, CarpetCodeMoshtari.Text, 1, "", blankRow);
                    }
                }
                // FrmPayam is shown non-modally in both outcomes; the FlagErrAction check above
                // gates only the id write-back and the SMS.
                FrmPayam fPayam = new FrmPayam();
                fPayam.Show();
                return;
            }
            else
            {
                // The flag is cleared here but not read after SabtEditMoshtarek, so this branch
                // always goes on to show FrmPayam.
                VarPublic.FlagErrAction = false;
                ClassSabtMoshraek.SabtEditMoshtarek(Convert.ToDouble(CarpetCodeMoshtari.Text), CarpetNameMoshtari.Text, CarpetTel.Text, CarPetMobile.Text, CarpetAddress.Text);
                FrmPayam fPayam = new FrmPayam();
                fPayam.Show();
                return;
            }
        }
        /// <summary>
        /// Fills the StrBase* fields and strBasetxtAddress from CompanyBaseInfo; as in
        /// CallSettingSms, the last row read wins and an empty table leaves the fields unchanged.
        /// </summary>
        private void CallBaseInfo()
        {
            SqlConnection conn = null;
            SqlDataReader dr = null;
            string que = "Select * From CompanyBaseInfo";
            try
            {
                // The connection is assigned to the outer variable so the finally block can still
                // reach it after the using block has disposed it.
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(que, conn))
                    {
                        conn.Open();
                        dr = cmd.ExecuteReader();
                        if (dr.HasRows == true)
                        {
                            while (dr.Read())
                            {
                                StrBasetxtName = dr["txtName"].ToString();
                                StrBasetxtMobile = dr["txtMobile"].ToString();
                                StrBasetxtTel = dr["txtTel"].ToString();
                                StrBasetxtWebSite = dr["txtWebSite"].ToString();
                                strBasetxtAddress = dr["txtAddress"].ToString();
                            }
                        }
                        cmd.Dispose();
                    }
                }
            }
            catch (SqlException sqlErr)
            {
                System.Windows.Forms.MessageBox.Show(sqlErr.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
                if (dr != null) dr.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Does nothing on an empty grid; otherwise it puts the form into edit mode (FlagNewRec
        /// false, which CellEndEdit relies on), copies the selected row into the inputs through
        /// RsToText and enables both save buttons.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            if (GridView.RowCount > 0)
            {
                FlagNewRec = false;
                RsToText();
                btnSave.Enabled = true;
                btnSaveToPrint.Enabled = true;
            }
        }
        /// <summary>
        /// Suppresses any key that is not a control character, a digit or '.', so Backspace and
        /// Delete still work while letters and '-' are dropped. For example, typing "12.5" goes
        /// through unchanged and "a" is discarded.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                  (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        private void GridFactor_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        /// <summary>
        /// DataGridView reuses one editing control across cells, so the filter is always detached
        /// first and re-attached only for columns 6 and 7. Without the removal, handlers would
        /// stack up and the filter would stay on every other column.
        /// </summary>
        private void GridFactor_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -=
                  new KeyPressEventHandler(Column_KeyPress);
            if (GridFactor.CurrentCell.ColumnIndex == 6 || GridFactor.CurrentCell.ColumnIndex == 7)
            {
                // Non-text editors such as combo boxes give null here and are left unfiltered.
                System.Windows.Forms.TextBox tb = e.Control as System.Windows.Forms.TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
            }
        }
        /// <summary>
        /// Keeps column 9 equal to the product of columns 6, 7 and 8 on the current row. If any of
        /// the three is null or empty it returns and column 9 keeps its old value.
        /// </summary>
        private void GridFactor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (GridFactor.CurrentRow == null) return;
            if (GridFactor.CurrentRow.Cells[6].Value == null) return;
            if (GridFactor.CurrentRow.Cells[7].Value == null) return;
            if (GridFactor.CurrentRow.Cells[8].Value == null) return;
            if (GridFactor.CurrentRow.Cells[6].Value.ToString() == "") return;
            if (GridFactor.CurrentRow.Cells[7].Value.ToString() == "") return;
            if (GridFactor.CurrentRow.Cells[8].Value.ToString() == "") return;

            // The product is formatted with "N0", which uses group separators and no decimals in
            // the current culture. For example, 2 × 3.5 × 120000 = 840000 is stored as "840,000",
            // and 1.5 × 1 × 333 = 499.5 is rounded to "500".
            GridFactor.CurrentRow.Cells[9].Value = (Convert.ToDouble(GridFactor.CurrentRow.Cells[6].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells[7].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells[8].Value)).ToString("N0");
        }
        /// <summary>
        /// Leaving this box, or any other amount box the totals read (packing, increase, tax,
        /// discount, deductions, deposit), recalculates the order totals so they include the edited
        /// amount.
        /// </summary>
        private void CurHamle_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }
        private void GridFactor_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// callItem must be set before FillKhadamat, because FillKhadamat uses it to decide where
        /// pnlMenu opens.
        /// </summary>
        private void btnBardasht_Click(object sender, EventArgs e)
        {
            callItem = 2;
            FillKhadamat();
        }
        /// <summary>
        /// Loads the tbl_Driver rows with chkRaked = 0, ordered by CodeDriver, into GridKhadamat
        /// and shows the pnlMenu picker.
        /// </summary>
        private void FillKhadamat()
        {
            SqlConnection Con = new SqlConnection();
            Con.ConnectionString = VarPublic.StrConnection;
            Con.Open();
            SqlCommand Com = new SqlCommand();
            string Qus = "";
            string str = " Where chkRaked = 0 ";
            Qus = "Select * From tbl_Driver " + str + " Order By CodeDriver";

            Com = new SqlCommand(Qus, Con);
            SqlDataAdapter ada = new SqlDataAdapter();
            DataTable dt = new DataTable();
            ada.SelectCommand = Com;
            ada.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridKhadamat.DataSource = bs;
            int countColumn = GridKhadamat.ColumnCount;

            // Hides every column except index 2, so the table's NameDriver column is expected at
            // that position; if the schema moved it, the only visible column would be a different
            // one. The lookups below read the name from ordinal 2 for the same reason.
            for (int i = 0; i < countColumn; i++)
            {
                if (i != 2)
                    GridKhadamat.Columns[i].Visible = false;
            }

            GridKhadamat.Columns["NameDriver"].HeaderText = "نام";
            GridKhadamat.Columns["NameDriver"].Width = 300;
            Con.Close();
            // callItem 2 opens the panel 40 pixels below the tab control, and 3 opens it 40 pixels
            // below btnSaveMoshtarak; any other value leaves the panel where it last was.
            if (callItem == 2)
            {
                pnlMenu.Top = superTabControl1.Top + 40;
                pnlMenu.Left = superTabControl1.Left + 10;
            }
            if (callItem == 3)
            {
                pnlMenu.Top = btnSaveMoshtarak.Top + 40;
                pnlMenu.Left = superTabControl1.Left + 10;
            }
            pnlMenu.Visible = true;
        }
        private void btnTahvil_Click(object sender, EventArgs e)
        {
            callItem = 3;
            FillKhadamat();
        }
        /// <summary>
        /// When focus leaves the code box, an empty box clears the name; otherwise the code must
        /// parse as a number and match a tbl_Driver row with chkRaked = 0. double.TryParse also
        /// accepts forms such as "1e3", which is looked up as 1000.
        /// </summary>
        private void CarpetTahvilCode_Leave(object sender, EventArgs e)
        {
            if (CarpetTahvilCode.Text == "")
            {
                CarpetTahvilName.Text = "";
                return;
            }
            double codeTahvil;
            // A code that does not parse shows the same warning as an unknown code, then clears
            // the box and returns focus to it so the user must correct it.
            if (!double.TryParse(CarpetTahvilCode.Text, out codeTahvil))
            {
                FrmMessage fMessage = new FrmMessage();
                fMessage.lblMessage.Text = "کد پرسنل وارد شده صحیح نمی باشد";
                fMessage.picAlarm.Visible = true;
                fMessage.btnOk.Visible = true;
                fMessage.ShowDialog();
                CarpetTahvilCode.Text = "";
                CarpetTahvilCode.Focus();
                return;
            }
            using (SqlConnection scon = new SqlConnection(VarPublic.StrConnection))
            {
                scon.Open();
                string que = "";

                que = "Select * From tbl_Driver Where CodeDriver = @txtCode And chkRaked = 0";
                using (SqlCommand cmd = new SqlCommand(que, scon))
                {
                    cmd.Parameters.AddWithValue("@txtCode", codeTahvil);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        // GetString(2) needs a non-null string in ordinal 2; the name is taken
                        // from the first matching row only.
                        CarpetTahvilName.Text = dr.GetString(2);
                    }
                    else
                    {
                        FrmMessage fMessage = new FrmMessage();
                        fMessage.lblMessage.Text = "کد پرسنل وارد شده صحیح نمی باشد";
                        fMessage.picAlarm.Visible = true;
                        fMessage.btnOk.Visible = true;
                        fMessage.ShowDialog();
                        CarpetTahvilCode.Text = "";
                        CarpetTahvilCode.Focus();
                    }

                    dr.Close();
                }
                scon.Close();
            }
        }
        /// <summary>
        /// Follows the same steps as CarpetTahvilCode_Leave for the other personnel box, writing
        /// the found name into CarpetBardashtName and clearing and refocusing CarpetBardashtCode on
        /// bad input.
        /// </summary>
        private void CarpetBardashtCode_Leave(object sender, EventArgs e)
        {
            if (CarpetBardashtCode.Text == "")
            {
                CarpetBardashtName.Text = "";
                return;
            }
            double codeBardasht;
            if (!double.TryParse(CarpetBardashtCode.Text, out codeBardasht))
            {
                FrmMessage fMessage = new FrmMessage();
                fMessage.lblMessage.Text = "کد پرسنل وارد شده صحیح نمی باشد";
                fMessage.picAlarm.Visible = true;
                fMessage.btnOk.Visible = true;
                fMessage.ShowDialog();
                CarpetBardashtCode.Text = "";
                CarpetBardashtCode.Focus();
                return;
            }
            using (SqlConnection scon = new SqlConnection(VarPublic.StrConnection))
            {
                scon.Open();
                string que = "";

                que = "Select * From tbl_Driver Where CodeDriver = @txtCode And chkRaked = 0";
                using (SqlCommand cmd = new SqlCommand(que, scon))
                {
                    cmd.Parameters.AddWithValue("@txtCode", codeBardasht);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        CarpetBardashtName.Text = dr.GetString(2);
                    }
                    else
                    {
                        FrmMessage fMessage = new FrmMessage();
                        fMessage.lblMessage.Text = "کد پرسنل وارد شده صحیح نمی باشد";
                        fMessage.picAlarm.Visible = true;
                        fMessage.btnOk.Visible = true;
                        fMessage.ShowDialog();
                        CarpetBardashtCode.Text = "";
                        CarpetBardashtCode.Focus();
                    }
                    dr.Close();
                }
                scon.Close();
            }

        }
        /// <summary>
        /// Only switches to the first tab; the row's data is loaded by the Click handler, not here.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            superTabControl1.SelectedTabIndex = 0;
        }
        private void Add_Click(object sender, EventArgs e)
        {
            InsertNewRowToDGV();
        }
        /// <summary>
        /// Deletes only after the modal dialog leaves VarPublic.ValReturnMsg at 1. The delete is
        /// soft: both tables get chkDel = 1, and the print path below reads CarpetFactorSub only
        /// where chkDel = 0.
        /// </summary>
        void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage fMessage = new FrmMessage();
            fMessage.lblMessage.Text = "آیا از حذف کردن فاکتور انتخابی اطمینان دارید؟";
            fMessage.btnYes.Visible = true;
            fMessage.btnCancel.Visible = true;
            fMessage.imgSoal.Visible = true;
            fMessage.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                SqlConnection sconn = null;
                // Item rows are flagged first and the header second, both on the same open
                // connection.
                string que = "Update CarpetFactorSub Set chkDel = 1 Where R_IdFactor = @R_IdFactor";
                try
                {
                    using (sconn = new SqlConnection(VarPublic.StrConnection))
                    {
                        sconn.Open();
                        using (SqlCommand cmd = new SqlCommand(que, sconn))
                        {
                            // IdFactorCarpet.Text must hold an integer; an empty box makes
                            // Convert.ToInt32 throw FormatException, which the general catch below
                            // shows in a message box.
                            cmd.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdFactorCarpet.Text));
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                        que = "Update CarpetFactor Set chkDel = 1 Where IdFactorCarpet = @IdFactorCarpet";
                        using (SqlCommand cmd = new SqlCommand(que, sconn))
                        {
                            cmd.Parameters.AddWithValue("@IdFactorCarpet", Convert.ToInt32(IdFactorCarpet.Text));
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                    }
                    // After both updates the list is reloaded, btnNew resets the inputs so the
                    // deleted order is no longer on screen, and FrmPayam confirms.
                    FillGrid();
                    btnNew.PerformClick();
                    FrmPayam fPayam = new FrmPayam();
                    fPayam.Show();

                }
                catch (Exception eR)
                {
                    System.Windows.Forms.MessageBox.Show(eR.Message);
                }
                finally
                {
                    if (sconn != null) sconn.Close();
                    sconn.Dispose();
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void btnView_Click(object sender, EventArgs e)
        {
            superTabControl1.SelectedTabIndex = 0;
        }
        /// <summary>
        /// Snapshots the cell's text before editing so CellEndEdit can tell whether it changed. If
        /// the cell is null, ToString throws and the exception is swallowed, so StrValCell keeps
        /// the previous cell's text.
        /// </summary>
        private void GridFactor_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                StrValCell = GridFactor.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// In edit mode only, a changed cell on a row that already has an IdSub gets FlagEdit =
        /// true. For example, "3" edited to "4" on a row with IdSub 57 is marked, while a row added
        /// in this session with a null IdSub is not. Exceptions from null values are swallowed, and
        /// SumFactor runs after every edit either way.
        /// </summary>
        private void GridFactor_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FlagNewRec == false)
                {
                    if (StrValCell != GridFactor.CurrentRow.Cells[e.ColumnIndex].Value.ToString())
                    {
                        if (GridFactor.CurrentRow.Cells["IdSub"].Value != null)
                            GridFactor.CurrentRow.Cells["FlagEdit"].Value = (Object)true;
                    }
                }
            }
            catch (Exception)
            {
            }
            SumFactor();
        }
        /// <summary>
        /// Prints the selected order once per copy for every printer setting of the current user.
        /// Nothing prints when the id box is empty or "0".
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (IdFactorCarpet.Text == "" || IdFactorCarpet.Text == "0")
            {
                FrmMessage fMessage = new FrmMessage();
                fMessage.lblMessage.Text = "ابتدا یک فاکتور را انتخاب نمایید و سپس از گزینه چاپ استفاده کنید";
                fMessage.imgEkhtar.Visible = true;
                fMessage.btnOk.Visible = true;
                fMessage.ShowDialog();
                return;
            }
            VarPublic.FlagErrAction = false;
            SqlConnection conn = null;
            SqlDataReader dr = null;
            string que = "";
            // SumFactor runs first, and printing starts only if FlagErrAction is still false
            // afterwards.
            SumFactor();
            if (VarPublic.FlagErrAction == false)
            {
                SqlDataReader recPrinter = null;
                try
                {
                    // Runs on VarPublic.conPublic, which must already be open, since ExecuteReader
                    // on a closed connection throws InvalidOperationException. A null user name is
                    // sent as an empty string.
                    que = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0";
                    using (SqlCommand cmd = new SqlCommand(que, VarPublic.conPublic))
                    {
                        cmd.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                        recPrinter = cmd.ExecuteReader();
                        if (recPrinter.HasRows == true)
                        {
                            string pathLaser = "";
                            string printerLaser = "";
                            string printerGroup = "";
                            int countPrint = 0;
                            bool sendPrinter = false;
                            bool FlagSucArrayPrint = false;
                            // Columns are added without a type, so they default to string; the
                            // Convert calls below check and normalise each value, and the table
                            // stores its string form. The column names are the ones the report
                            // template binds to.
                            System.Data.DataTable dtFactor = new DataTable();
                            dtFactor.Columns.Add("IdFactorCarpet");
                            dtFactor.Columns.Add("CarpetDateSabt");
                            dtFactor.Columns.Add("CarpetDateFactor");
                            dtFactor.Columns.Add("CarpetTimeFactor");
                            dtFactor.Columns.Add("CarpetNumberFactor");
                            dtFactor.Columns.Add("CarpetCodeMoshtari");
                            dtFactor.Columns.Add("CarpetNameMoshtari");
                            dtFactor.Columns.Add("CarpetTel");
                            dtFactor.Columns.Add("CarPetMobile");
                            dtFactor.Columns.Add("CarpetAddress");
                            dtFactor.Columns.Add("CarpetMantagheh");
                            dtFactor.Columns.Add("CarpetDesc");
                            dtFactor.Columns.Add("CarpetBardashtCode");
                            dtFactor.Columns.Add("CarpetBardashtName");
                            dtFactor.Columns.Add("MashinBardasht");
                            dtFactor.Columns.Add("CarpetBardashtDate");
                            dtFactor.Columns.Add("CarpetTahvilCode");
                            dtFactor.Columns.Add("CarpetTahvilName");
                            dtFactor.Columns.Add("MashinTahvil");
                            dtFactor.Columns.Add("CarpetTahvilDate");
                            dtFactor.Columns.Add("chkTamas");
                            dtFactor.Columns.Add("DescTamas");
                            dtFactor.Columns.Add("chkBardasht");
                            dtFactor.Columns.Add("chkAnjam");
                            dtFactor.Columns.Add("chkTahvil");
                            dtFactor.Columns.Add("chkDel");
                            dtFactor.Columns.Add("CurItems");
                            dtFactor.Columns.Add("CurHamle");
                            dtFactor.Columns.Add("CurBastehbandi");
                            dtFactor.Columns.Add("CurAfzayesh");
                            dtFactor.Columns.Add("DescAfzayesh");
                            dtFactor.Columns.Add("CurMaliyat");
                            dtFactor.Columns.Add("CutTotalAdd");
                            dtFactor.Columns.Add("CurTakhfif");
                            dtFactor.Columns.Add("CurKosorat");
                            dtFactor.Columns.Add("DescKosorat");
                            dtFactor.Columns.Add("CurTotal");
                            dtFactor.Columns.Add("CurPish");
                            dtFactor.Columns.Add("CurMandeh");
                            dtFactor.Columns.Add("CurNaghad");
                            dtFactor.Columns.Add("CurPoz");
                            dtFactor.Columns.Add("CarpetAmadehDate");

                            System.Data.DataTable dtFactorSub = new DataTable();
                            dtFactorSub.Columns.Add("IdFactorSub");
                            dtFactorSub.Columns.Add("R_IdFactor");
                            dtFactorSub.Columns.Add("Radif");
                            dtFactorSub.Columns.Add("CodeKhadamat");
                            dtFactorSub.Columns.Add("NameKhadamat");
                            dtFactorSub.Columns.Add("Tedad");
                            dtFactorSub.Columns.Add("FiVahed");
                            dtFactorSub.Columns.Add("FiTotal");
                            dtFactorSub.Columns.Add("DescRadif");
                            dtFactorSub.Columns.Add("CodeGroup");
                            dtFactorSub.Columns.Add("chkDel");
                            dtFactorSub.Columns.Add("Metrazh");

                            bool FlagOnlineSent = false;
                            // Each tbl_SetPrinter row supplies its own template path, printer
                            // name, copy count and a flag choosing direct print or preview. For
                            // example, two rows with txtTedad 2 and 1 give three renders, and each
                            // render re-queries the header and item rows.
                            while (recPrinter.Read())
                            {
                                dtFactor.Clear();
                                printerGroup = "";
                                printerGroup = recPrinter["cmbGroupChap"].ToString();
                                pathLaser = recPrinter["txtPath"].ToString();
                                printerLaser = recPrinter["cmbPrinter"].ToString();
                                countPrint = Convert.ToInt32(recPrinter["txtTedad"]);
                                sendPrinter = Convert.ToBoolean(recPrinter["chkSendPrinter"]);
                                // The grid is only checked for having rows; the printed data comes
                                // from the database, so unsaved on-screen edits are not printed.
                                if (GridFactor.RowCount > 0 == true)
                                {
                                    try
                                    {
                                        // A txtTedad of 0 skips that printer row entirely.
                                        for (int i = 0; i < countPrint; i++)
                                        {
                                            // Clearing per copy keeps exactly one header row in
                                            // the table; without it, header rows would pile up
                                            // across copies and printers.
                                            dtFactor.Clear();

                                            #region Rec Head Factor
                                            try
                                            {
                                                que = "Select * From CarpetFactor Where IdFactorCarpet=@IdFactorCarpet ";
                                                using (conn = new SqlConnection(VarPublic.StrConnection))
                                                {
                                                    conn.Open();
                                                    using (SqlCommand cmdHead = new SqlCommand(que, conn))
                                                    {
                                                        cmdHead.Parameters.AddWithValue("@IdFactorCarpet", Convert.ToInt32(IdFactorCarpet.Text));
                                                        dr = cmdHead.ExecuteReader();
                                                        while (dr.Read())
                                                        {
                                                            // A DBNull in any numeric or bit column makes its
                                                            // Convert call throw InvalidCastException, which is
                                                            // not a SqlException, so it reaches the outer catch,
                                                            // shows the print-error dialog and ends the whole
                                                            // print.
                                                            dtFactor.Rows.Add(Convert.ToInt32(dr["IdFactorCarpet"]), dr["CarpetDateSabt"].ToString(), dr["CarpetDateFactor"].ToString(), dr["CarpetTimeFactor"].ToString(), Convert.ToInt32(dr["CarpetNumberFactor"]), Convert.ToDouble(dr["CarpetCodeMoshtari"]), dr["CarpetNameMoshtari"].ToString(), dr["CarpetTel"].ToString(), dr["CarPetMobile"].ToString(), dr["CarpetAddress"].ToString(), dr["CarpetMantagheh"].ToString(), dr["CarpetDesc"].ToString(), Convert.ToInt32(dr["CarpetBardashtCode"]), dr["CarpetBardashtName"].ToString(), dr["MashinBardasht"].ToString(), dr["CarpetBardashtDate"].ToString(), Convert.ToInt32(dr["CarpetTahvilCode"]), dr["CarpetTahvilName"].ToString(), dr["MashinTahvil"].ToString(), dr["CarpetTahvilDate"].ToString(), Convert.ToBoolean(dr["chkTamas"]), dr["DescTamas"].ToString(), Convert.ToBoolean(dr["chkBardasht"]), Convert.ToBoolean(dr["chkAnjam"]), Convert.ToBoolean(dr["chkTahvil"]), Convert.ToBoolean(dr["chkDel"]), Convert.ToDouble(dr["CurItems"]), Convert.ToDouble(dr["CurHamle"]), Convert.ToDouble(dr["CurBastehbandi"]), Convert.ToDouble(dr["CurAfzayesh"]), dr["DescAfzayesh"].ToString(), Convert.ToDouble(dr["CurMaliyat"]), Convert.ToDouble(dr["CutTotalAdd"]), Convert.ToDouble(dr["CurTakhfif"]), Convert.ToDouble(dr["CurKosorat"]), dr["DescKosorat"].ToString(), Convert.ToDouble(dr["CurTotal"]), Convert.ToDouble(dr["CurPish"]), Convert.ToDouble(dr["CurMandeh"]), Convert.ToDouble(dr["CurNaghad"]), Convert.ToDouble(dr["CurPoz"]), dr["CarpetAmadehDate"].ToString());
                                                        }
                                                    }
                                                }
                                            }
                                            catch (SqlException sqlErr)
                                            {
                                                System.Windows.Forms.MessageBox.Show(sqlErr.Message);
                                                // This return leaves the method entirely, so the
                                                // remaining copies and printer rows are skipped; the
                                                // outer finally still closes recPrinter.
                                                return;
                                            }
                                            finally
                                            {

                                                if (conn != null) conn.Close();
                                                if (dr != null) dr.Close();

                                            }
                                            #endregion
                                            dtFactorSub.Clear();

                                            #region Rec Array Factor
                                            FlagSucArrayPrint = false;
                                            try
                                            {
                                                // Only live rows are printed, which matches the soft
                                                // delete in btnDel_Click.
                                                que = "Select * From CarpetFactorSub Where R_IdFactor=@R_IdFactor And chkDel = 0 ";
                                                using (conn = new SqlConnection(VarPublic.StrConnection))
                                                {
                                                    conn.Open();
                                                    using (SqlCommand cmdSub = new SqlCommand(que, conn))
                                                    {
                                                        cmdSub.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdFactorCarpet.Text));
                                                        dr = cmdSub.ExecuteReader();
                                                        while (dr.Read())
                                                        {
                                                            dtFactorSub.Rows.Add(Convert.ToInt32(dr["IdFactorSub"]), Convert.ToInt32(dr["R_IdFactor"]), Convert.ToInt32(dr["Radif"]), Convert.ToInt32(dr["CodeKhadamat"]), dr["NameKhadamat"].ToString(), Convert.ToDouble(dr["Tedad"]), Convert.ToDouble(dr["FiVahed"]), Convert.ToDouble(dr["FiTotal"]), dr["DescRadif"].ToString(), Convert.ToInt32(dr["CodeGroup"]), Convert.ToBoolean(dr["chkDel"]), Convert.ToDouble(dr["Metrazh"]));
                                                        }

                                                    }
                                                }
                                                FlagSucArrayPrint = true;
                                            }
                                            catch (SqlException sqlErr)
                                            {
                                                FlagSucArrayPrint = false;
                                                System.Windows.Forms.MessageBox.Show(sqlErr.Message);
                                                return;
                                            }
                                            finally
                                            {

                                                if (conn != null) conn.Close();
                                                if (dr != null) dr.Close();

                                            }
                                            #endregion

                                            // FlagSucArrayPrint is true only when the item query
                                            // completed; a SqlException has already returned
                                            // before this point.
                                            if (FlagSucArrayPrint)
                                            {
                                                StiReport stiR1 = new StiReport();
                                                // The template is reloaded for each copy, so each
                                                // printer row can use a different layout file.
                                                stiR1.Load(pathLaser);
                                                stiR1.RegData("CarpetFactor", dtFactor);
                                                stiR1.RegData("CarpetFactorSub", dtFactorSub);
                                                stiR1.Dictionary.Variables["NameCompany"].Value = VarPublic.StrCompanyName;
                                                stiR1.Dictionary.Variables["DateReport"].Value = DatePersianToday.DateSabtData();
                                                double curS = 0;
                                                // The amount in words comes from the on-screen
                                                // CurTotal box, just recomputed by SumFactor, not
                                                // from the CurTotal column read into dtFactor.
                                                curS = Convert.ToDouble(CurTotal.Text);
                                                stiR1.Dictionary.Variables["CurToAlpha"].Value = PNumberTString.GetStr(curS.ToString());
                                                // The printer name from the setting is applied
                                                // before Render so Print(false) sends to that
                                                // printer without a dialog.
                                                stiR1.PrinterSettings.PrinterName = printerLaser;
                                                stiR1.Render();

                                                // When FlagPrintToPrinterForPDF is set, the report
                                                // is rendered but neither printed nor previewed,
                                                // while the PDF export below can still run.
                                                if (!FlagPrintToPrinterForPDF)
                                                {

                                                    if (sendPrinter)
                                                        stiR1.Print(false);
                                                    else
                                                        stiR1.Show();
                                                }
                                                // Export happens only in online mode and when the
                                                // order has a mobile number; OnlinechkLink must also
                                                // be set.
                                                if (VarPublic.StrOnline == "ONLINE" && CarPetMobile.Text != "")
                                                {
                                                    if (OnlinechkLink && FlagOnlineSent == false)
                                                    {
                                                        // The file is named after the order id, so printing
                                                        // the same order again overwrites it. The export and
                                                        // the insert below run once per print.
                                                        FlagOnlineSent = true;
                                                        stiR1.ExportDocument(StiExportFormat.Pdf, OnlinetxtPath + "\\" + IdFactorCarpet.Text + ".pdf");
                                                        // Text values have each single quote doubled so a
                                                        // name like O'Neil stays inside its SQL literal; the
                                                        // id is parsed back to an integer. The row is queued
                                                        // with FlagSendOk and FlagSendSms at 0 and empty
                                                        // receive fields.
                                                        VarPublic.UpdateRecord("Insert Into ComOnlinePDF(IdCompany, IdFactor, MobileNumber, PathFile, FlagSendOk, DescReceive, FlagSendSms, StrUrlReceive, txtName, txtFactorNum) Values" +
                                                            "(" + OnlinetxtIdCompany.ToString() + ", " +  Convert.ToInt32(IdFactorCarpet.Text).ToString() + ", '" + CarPetMobile.Text.Replace("'", "''") + "','" + (OnlinetxtPath + "\\" + IdFactorCarpet.Text + ".pdf").Replace("'", "''") + "', 0, '', 0, '', '" + CarpetNameMoshtari.Text.Replace("'", "''") + "', '" + CarpetNumberFactor.Text.Replace("'", "''") + "')");
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    catch (Exception eR)
                                    {

                                        FrmMessage fMessage = new FrmMessage();
                                        fMessage.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                        fMessage.picAlarm.Visible = true;
                                        fMessage.btnOk.Visible = true;
                                        fMessage.ShowDialog();
                                        System.Windows.Forms.MessageBox.Show(eR.Message);
                                        return;
                                    }
                                }
                                else
                                {
                                    FrmMessage fMessage = new FrmMessage();
                                    fMessage.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                                    fMessage.picAlarm.Visible = true;
                                    fMessage.btnOk.Visible = true;
                                    fMessage.ShowDialog();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // No printer setting for this user: FlagErrorResult is set and the
                            // method returns without printing.
                            VarPublic.FlagErrorResult = true;

                            FrmMessage fMessage = new FrmMessage();
                            fMessage.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                            fMessage.picAlarm.Visible = true;
                            fMessage.btnOk.Visible = true;
                            fMessage.ShowDialog();
                            return;
                        }
                        cmd.Dispose();
                    }
                }
                catch (SqlException sqlErr)
                {
                    System.Windows.Forms.MessageBox.Show(sqlErr.ErrorCode.ToString() + " " + sqlErr.Message);
                    return;
                }
                finally
                {
                    if (recPrinter != null) recPrinter.Close();
                }
            }
            // Reached only when no branch above returned early.
            VarPublic.FlagErrAction = false;
        }
        /// <summary>
        /// Runs on every text change, so each keystroke triggers FillGridKhadamat again.
        /// </summary>
        private void txtSearchKhadamat_TextChanged(object sender, EventArgs e)
        {
            FillGridKhadamat();
        }
    }
}
