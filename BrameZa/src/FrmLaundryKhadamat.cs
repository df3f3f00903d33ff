/*
 * A Windows Forms screen for maintaining the Laundry_Khadamat table in SQL Server: a filtered grid
 * lists services, and a detail panel edits one service at a time. Clicking a grid row copies every
 * field into the panel and switches to update mode. btnNew switches to insert mode for the chosen
 * group. btnSave writes the panel back with an INSERT or UPDATE, refills the grid and restores the
 * clicked row. State shared across handlers is FlagNewRec (insert or update), CurrentRowGrid (the
 * last clicked row) and FlagGridClick, which stops the group combo's change handler while a row is
 * being loaded.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Data;

namespace BrameZa
{
    public partial class FrmLaundryKhadamat : Form
    {
        /// <summary>
        /// Chooses the statement btnSave runs: true gives an INSERT, false an UPDATE keyed on
        /// IdKhadamat. btnNew sets it to true and GridView_Click sets it to false.
        /// </summary>
        bool FlagNewRec = false;
        /// <summary>
        /// One-based index of the last clicked grid row (RowIndex + 1), so 0 means no row has been
        /// clicked yet. btnSave uses it to select the row again after the grid is refilled.
        /// </summary>
        int CurrentRowGrid = 0;
        SqlCommand cmd = null;
        /// <summary>
        /// Stream the current picture is JPEG-encoded into before its bytes are read out; each
        /// encode assigns a new stream.
        /// </summary>
        MemoryStream ms;
        /// <summary>
        /// Raw bytes of the picture read from the clicked row's PictureGhaza cell.
        /// </summary>
        byte[] photo_aray;
        int Dastresi = 0;

        public FrmLaundryKhadamat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid from Laundry_Khadamat using the three filter controls in groupPanel2,
        /// ordered by group and then display priority. Any filter control's change handler calls it
        /// again, and so do save and delete.
        /// </summary>
        private void FillGridKhadamat()
        {
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();
            SqlCommand MyCom = new SqlCommand();
            string MyStr = "";
            string FilterAddon = "";
            // The inactive check box switches the list between rows whose chkNoNamayesh is 1 and
            // rows where it is 0, so the grid never shows both at once.
            if (chkRakedRep.Checked) FilterAddon = " Where chkNoNamayesh = 1 "; else FilterAddon = " Where chkNoNamayesh = 0 ";
            if (cmbGroup.Text != "") FilterAddon = FilterAddon + " And GroupKhadamat = @GroupKhadamat";
            // Matches a substring of either the Persian or the English name; for example, typing
            // "ab" becomes LIKE N'%ab%' against both columns.
            if (txtNameRep.Text != "") FilterAddon = FilterAddon + " And (NameKhadamat Like N'%' + @NameRep + N'%' OR NameEn Like N'%' + @NameRep + N'%')";
            MyStr = "Select * From Laundry_Khadamat " + FilterAddon + " Order By GroupKhadamat, OlaviyatNamayesh";
            MyCom = new SqlCommand(MyStr, Conn);
            // Both parameters are bound every time, even when the filter text leaves them out of
            // the WHERE clause. That way the query text and the parameter list never have to be
            // kept in step.
            MyCom.Parameters.AddWithValue("@GroupKhadamat", cmbGroup.Text);
            MyCom.Parameters.AddWithValue("@NameRep", txtNameRep.Text);
            SqlDataAdapter ad1 = new SqlDataAdapter();
            DataTable dt1 = new DataTable();
            ad1.SelectCommand = MyCom;
            ad1.Fill(dt1);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt1;
            GridView.DataSource = bs;
            int clm = GridView.ColumnCount;
            // Hides every column except those at positions 1, 2, 4 and 5. Which fields stay
            // visible therefore depends on the column order that Select * returns.
            for (int i = 0; i < clm; i++)
            {
                if (i != 1 && i != 2 && i != 4 && i != 5)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns["GroupKhadamat"].HeaderText = "گروه بندی";
            GridView.Columns["OlaviyatNamayesh"].HeaderText = "الویت";
            GridView.Columns["NameKhadamat"].HeaderText = "نام خدمات";
            GridView.Columns["CurKhadamat"].HeaderText = "مبلغ";
            GridView.Columns["GroupKhadamat"].Width = 140;
            GridView.Columns["OlaviyatNamayesh"].Width = 50;
            GridView.Columns["NameKhadamat"].Width = 190;
            GridView.Columns["CurKhadamat"].Width = 110;
            // DisplayIndex fixes the on-screen order of the four named columns, whatever their
            // position in the result set.
            GridView.Columns["GroupKhadamat"].DisplayIndex = 1;
            GridView.Columns["OlaviyatNamayesh"].DisplayIndex = 2;
            GridView.Columns["NameKhadamat"].DisplayIndex = 3;
            GridView.Columns["CurKhadamat"].DisplayIndex = 4;
            // "N0" shows the price with group separators and no decimals, matching how
            // CurKhadamat_TextChanged formats the edit box.
            GridView.Columns["CurKhadamat"].DefaultCellStyle.Format = "N0";
            Conn.Close();
        }

        /// <summary>
        /// Loads every TypeMenu value from Res_tblTypeMenu, ordered by Olaviyat, into both group
        /// combos: GroupKhadamat assigns a group to the edited service, and cmbGroup filters the
        /// grid.
        /// </summary>
        private void FillCombo()
        {
            SqlConnection Conn = null;
            SqlDataReader Rdr = null;
            string MyStr = "";
            try
            {
                using (Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    MyStr = "Select * From Res_tblTypeMenu Order By Olaviyat";
                    using (SqlCommand cmd = new SqlCommand(MyStr, Conn))
                    {
                        Rdr = cmd.ExecuteReader();
                        // Both lists are cleared first, so calling this again does not add the
                        // groups twice.
                        GroupKhadamat.Items.Clear();
                        cmbGroup.Items.Clear();
                        while (Rdr.Read())
                        {
                            GroupKhadamat.Items.Add(Rdr["TypeMenu"].ToString());
                            cmbGroup.Items.Add(Rdr["TypeMenu"].ToString());
                        }
                    }
                }
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message);
            }
            finally
            {
                // The using block has already disposed the connection; these calls also cover the
                // path where an exception left the block early.
                if (Conn != null) Conn.Close();
                if (Rdr != null) Rdr.Close();
            }
        }

        /// <summary>
        /// Resets the panel to an empty record: text fields cleared, print counts set to "1",
        /// discount set to "0" and every flag unchecked. CodeGroupKhadamat is cleared too, so
        /// callers that need the group code must look it up again.
        /// </summary>
        private void BlankObject()
        {
            IdKhadamat.Text = "";
            OlaviyatNamayesh.Text = "";
            NameKhadamat.Text = "";
            CurKhadamat.Text = "";
            NameEn.Text = "";
            BarCode.Text = "";
            TedadLabel.Text = "1";
            TedadCover.Text = "1";
            DarsadTakhfif.Text = "0";
            chkNoTakhfif.Checked = false;
            chkNoNamayesh.Checked = false;
            chkOnlyOneRow.Checked = false;
            chkNoCalcDaramad.Checked = false;
            chkNoCalcPorsant.Checked = false;
            CodeGroupKhadamat.Text = "";
        }

        /// <summary>
        /// IdKhadamat and CodeGroupKhadamat are hidden but still hold the record key and group code
        /// that save and delete read.
        /// </summary>
        private void FrmLaundryKhadamat_Load(object sender, EventArgs e)
        {
            IdKhadamat.Visible = false;
            CodeGroupKhadamat.Visible = false;
            // This runs before FillCombo, so cmbGroup is still empty and the first load applies no
            // group filter.
            FillGridKhadamat();
            FillCombo();
            // When VarPublic.ValCodeSoft is 13, the panel hides the English name, barcode, print
            // counts, one-row and no-discount fields. It renames the percent label and moves the
            // three remaining check boxes up into the rows that were freed. For any other value,
            // only the two income and commission check boxes are hidden.
            if (VarPublic.ValCodeSoft == 13)
            {
                labelX6.Visible = false;
                NameEn.Visible = false;
                labelX7.Visible = false;
                BarCode.Visible = false;
                labelX8.Visible = false;
                TedadLabel.Visible = false;
                labelX5.Visible = false;
                TedadCover.Visible = false;
                lblDarsad.Text = "درصد پورسانت";
                chkOnlyOneRow.Visible = false;
                chkNoTakhfif.Visible = false;
                chkNoNamayesh.Top = NameEn.Top;
                chkNoCalcDaramad.Top = BarCode.Top;
                chkNoCalcPorsant.Top = TedadLabel.Top;
            }
            else
            {
                chkNoCalcDaramad.Visible = false;
                chkNoCalcPorsant.Visible = false;
            }
        }

        /// <summary>
        /// Starts a new record. A group must be chosen first, because the insert needs both its
        /// name and its code.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (GroupKhadamat.Text == "")
            {
                FrmMessage FrmMsg = new FrmMessage();
                FrmMsg.lblMessage.Text = "گروه بندی را تعیین نموده و سپس از گزینه ایجاد خدمات استفاده نمایید";
                FrmMsg.picAlarm.Visible = true;
                FrmMsg.btnOk.Visible = true;
                FrmMsg.ShowDialog();
                GroupKhadamat.Focus();
            }
            else
            {
                FlagNewRec = true;
                // BlankObject wipes CodeGroupKhadamat, so the group-change handler is called
                // directly to look the code up again for the group still shown in the combo.
                BlankObject();
                GroupKhadamat_SelectedIndexChanged(sender, e);
                grpMenu.Enabled = true;
                // Fills OlaviyatNamayesh with the group's highest priority plus one. The
                // group-change handler has already done this when it found the group; clicking
                // again gives the same value.
                btnOlaviyat.PerformClick();
                btnSave.Enabled = true;
                btnDel.Enabled = false;
                NameKhadamat.Focus();
            }
        }

        /// <summary>
        /// Looks up the IdMenu of the group named in GroupKhadamat and stores it in
        /// CodeGroupKhadamat, then suggests the next display priority. It skips all of this while
        /// GridView_Click is loading a row, which keeps the stored code and priority from being
        /// overwritten.
        /// </summary>
        private void GroupKhadamat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FlagGridClick)
            {
                SqlConnection Conn = null;
                SqlDataReader Rdr = null;
                string MyStr;
                try
                {
                    MyStr = "Select * From Res_tblTypeMenu Where TypeMenu = @TypeMenu";
                    using (Conn = new SqlConnection(VarPublic.StrConnection))
                    {
                        Conn.Open();
                        using (SqlCommand MyCom = new SqlCommand(MyStr, Conn))
                        {
                            MyCom.Parameters.AddWithValue("@TypeMenu", GroupKhadamat.Text);
                            Rdr = MyCom.ExecuteReader();
                            if (Rdr.HasRows)
                            {
                                // If several rows share the same TypeMenu, the IdMenu of the last
                                // row read is the one kept.
                                while (Rdr.Read())
                                {
                                    CodeGroupKhadamat.Text = Rdr["IdMenu"].ToString();
                                }
                                btnOlaviyat.PerformClick();
                            }
                            else
                            {
                                FrmMessage FrmMsg = new FrmMessage();
                                FrmMsg.lblMessage.Text = "گروه بندی انتخابی شناسایی نشده است";
                                FrmMsg.picAlarm.Visible = true;
                                FrmMsg.btnOk.Visible = true;
                                FrmMsg.ShowDialog();
                                // A cleared code makes btnSave refuse to save until a recognised
                                // group is chosen.
                                CodeGroupKhadamat.Text = "";
                                // Returning inside the using blocks still disposes the command and
                                // connection and runs the finally block.
                                return;
                            }
                        }
                    }
                }
                catch (SqlException SqlExc)
                {
                    MessageBox.Show(SqlExc.ErrorCode + " " + SqlExc.Message);
                }
                finally
                {
                    if (Conn != null) Conn.Close();
                    if (Rdr != null) Rdr.Close();
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Suggests the next display priority within the current group, taken as
        /// MAX(OlaviyatNamayesh) + 1. For example, if the highest existing value is 7, the box gets
        /// 8. A group with no rows returns DBNull, which stays 0 and gives 1.
        /// </summary>
        private void btnOlaviyat_Click(object sender, EventArgs e)
        {
            SqlConnection Conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader Rdr = null;
            string MyStr = "Select Max(OlaviyatNamayesh) AS MaxOlaviyat From Laundry_Khadamat Where GroupKhadamat = @GroupKhadamat";
            try
            {
                using (SqlCommand Command = new SqlCommand(MyStr, Conn))
                {
                    Command.Parameters.AddWithValue("@GroupKhadamat", GroupKhadamat.Text);
                    Conn.Open();
                    object ObjectField = Command.ExecuteScalar();
                    int MaxOlaviyat = 0;
                    if (!(ObjectField is System.DBNull))
                    {
                        MaxOlaviyat = Convert.ToInt32(ObjectField);
                    }
                    MaxOlaviyat = MaxOlaviyat + 1;
                    OlaviyatNamayesh.Text = MaxOlaviyat.ToString();
                }
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.ErrorCode + " " + SqlExc.Message);
            }
            finally
            {
                if (Conn != null) Conn.Close();
                if (Rdr != null) Rdr.Close();
            }
        }

        /// <summary>
        /// Checks the panel, then runs an INSERT or UPDATE chosen by FlagNewRec. After that it
        /// refills the grid, reselects the previous row and puts the form back into new-record mode
        /// for the same group.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (GroupKhadamat.Text == "")
            {
                FrmMessage FrmMsg = new FrmMessage();
                FrmMsg.lblMessage.Text = "گروه بندی خدمات را تعیین نمایید";
                FrmMsg.picAlarm.Visible = true;
                FrmMsg.btnOk.Visible = true;
                FrmMsg.ShowDialog();
                GroupKhadamat.Focus();
                return;
            }
            // A group name alone is not enough; its code must also have been resolved, either by
            // the group-change handler or from the clicked row.
            if (CodeGroupKhadamat.Text == "")
            {
                FrmMessage FrmMsg = new FrmMessage();
                FrmMsg.lblMessage.Text = "گروه بندی انتخابی شناسایی نشده است";
                FrmMsg.picAlarm.Visible = true;
                FrmMsg.btnOk.Visible = true;
                FrmMsg.ShowDialog();
                GroupKhadamat.Focus();
                return;
            }
            if (OlaviyatNamayesh.Text == "")
            {
                FrmMessage FrmMsg = new FrmMessage();
                FrmMsg.lblMessage.Text = "کد الویت نمایش را در گروه بندی انتخابی تعیین نمایید";
                FrmMsg.picAlarm.Visible = true;
                FrmMsg.btnOk.Visible = true;
                FrmMsg.ShowDialog();
                OlaviyatNamayesh.Focus();
                return;
            }
            if (NameKhadamat.Text == "")
            {
                FrmMessage FrmMsg = new FrmMessage();
                FrmMsg.lblMessage.Text = "نام خدمات را وارد نمایید";
                FrmMsg.picAlarm.Visible = true;
                FrmMsg.btnOk.Visible = true;
                FrmMsg.ShowDialog();
                NameKhadamat.Focus();
                return;
            }
            // Empty price and discount are stored as 0 rather than failing the numeric conversions
            // below.
            if (CurKhadamat.Text == "") CurKhadamat.Text = "0";
            if (DarsadTakhfif.Text == "") DarsadTakhfif.Text = "0";

            string MyStr = "";
            SqlConnection Conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader Rdr = null;

            if (FlagNewRec)
            {
                MyStr = "INSERT INTO Laundry_Khadamat(OlaviyatNamayesh,GroupKhadamat,CodeGroupKhadamat, NameKhadamat,CurKhadamat,NameEn,BarCode,TedadLabel,TedadCover,DarsadTakhfif, chkNoTakhfif,chkNoNamayesh,chkOnlyOneRow,PictureGhaza,chkNoCalcDaramad,chkNoCalcPorsant)  VALUES(@OlaviyatNamayesh,@GroupKhadamat,@CodeGroupKhadamat, @NameKhadamat,@CurKhadamat,@NameEn,@BarCode,@TedadLabel,@TedadCover,@DarsadTakhfif, @chkNoTakhfif,@chkNoNamayesh,@chkOnlyOneRow,@photo,@chkNoCalcDaramad,@chkNoCalcPorsant)";
            }
            else
            {
                MyStr = "UPDATE Laundry_Khadamat SET OlaviyatNamayesh =@OlaviyatNamayesh, GroupKhadamat =@GroupKhadamat,  CodeGroupKhadamat =@CodeGroupKhadamat, NameKhadamat =@NameKhadamat, CurKhadamat =@CurKhadamat,  NameEn =@NameEn, BarCode =@BarCode, TedadLabel=@TedadLabel, TedadCover=@TedadCover,  DarsadTakhfif =@DarsadTakhfif, chkNoTakhfif =@chkNoTakhfif, chkNoNamayesh=@chkNoNamayesh,  chkOnlyOneRow=@chkOnlyOneRow, PictureGhaza=@photo, chkNoCalcDaramad=@chkNoCalcDaramad,  chkNoCalcPorsant=@chkNoCalcPorsant Where IdKhadamat =@IdKhadamat";
            }
            try
            {
                // The command goes into the cmd field rather than a local variable, so helpers
                // that read cmd see the statement being built here.
                using (cmd = new SqlCommand(MyStr, Conn))
                {
                    Conn.Open();
                    cmd.Parameters.AddWithValue("@OlaviyatNamayesh", Convert.ToInt32(OlaviyatNamayesh.Text));
                    cmd.Parameters.AddWithValue("@GroupKhadamat", GroupKhadamat.Text);
                    cmd.Parameters.AddWithValue("@CodeGroupKhadamat", Convert.ToInt32(CodeGroupKhadamat.Text));
                    cmd.Parameters.AddWithValue("@NameKhadamat", NameKhadamat.Text);
                    cmd.Parameters.AddWithValue("@CurKhadamat", Convert.ToDouble(CurKhadamat.Text));
                    cmd.Parameters.AddWithValue("@NameEn", NameEn.Text);
                    cmd.Parameters.AddWithValue("@BarCode", BarCode.Text);
                    cmd.Parameters.AddWithValue("@TedadLabel", Convert.ToInt32(TedadLabel.Text));
                    cmd.Parameters.AddWithValue("@TedadCover", Convert.ToInt32(TedadCover.Text));
                    cmd.Parameters.AddWithValue("@DarsadTakhfif", Convert.ToDouble(DarsadTakhfif.Text));
                    cmd.Parameters.AddWithValue("@chkNoTakhfif", chkNoTakhfif.Checked);
                    cmd.Parameters.AddWithValue("@chkNoNamayesh", chkNoNamayesh.Checked);
                    cmd.Parameters.AddWithValue("@chkOnlyOneRow", chkOnlyOneRow.Checked);
                    cmd.Parameters.AddWithValue("@chkNoCalcDaramad", chkNoCalcDaramad.Checked);
                    cmd.Parameters.AddWithValue("@chkNoCalcPorsant", chkNoCalcPorsant.Checked);
                    // @IdKhadamat only appears in the UPDATE, so it is added only in that mode.
                    if (!FlagNewRec)
                    {
                        cmd.Parameters.AddWithValue("@IdKhadamat", IdKhadamat.Text);
                    }
                    // The picture is re-encoded as JPEG on every save, even if it was loaded
                    // unchanged from the database.
                    if (imgMenu.Image != null)
                    {
                        ms = new MemoryStream();
                        imgMenu.Image.Save(ms, ImageFormat.Jpeg);
                        byte[] data = new Byte[ms.Length];
                        ms.Position = 0;
                        ms.Read(data, 0, data.Length);
                        cmd.Parameters.AddWithValue("@photo", data);
                    }
                    else
                    {
                        // With no picture, an empty byte array is stored rather than NULL.
                        // GridView_Click then fails to decode it and leaves the picture box blank.
                        byte[] data = new Byte[0];
                        cmd.Parameters.AddWithValue("@photo", data);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.ErrorCode + " " + SqlExc.Message);
                return;
            }
            catch (FormatException FmtExc)
            {
                MessageBox.Show(FmtExc.Message);
                return;
            }
            finally
            {
                if (Conn != null) Conn.Close();
                if (Rdr != null) Rdr.Close();
            }
            // Refilling the grid replaces its data source, which loses the selection; the block
            // below restores it from CurrentRowGrid.
            FillGridKhadamat();
            // This restores the clicked row after the refill. A value of 3 or more, up to the row
            // count, reselects index CurrentRowGrid - 1 and scrolls to it; otherwise 2 or more
            // selects row 0; 0 or 1 leave the default selection.
            if (CurrentRowGrid > 2 && CurrentRowGrid <= GridView.RowCount)
            {
                GridView.ClearSelection();
                GridView.Rows[CurrentRowGrid - 1].Selected = true;
                GridView.FirstDisplayedScrollingRowIndex = (CurrentRowGrid - 1);
                GridView.Update();
            }
            else
            {
                if (CurrentRowGrid > 1) GridView.Rows[0].Selected = true;
            }
            GridView.Focus();
            // Clicking btnNew switches to insert mode: it blanks the panel, keeps the chosen
            // group, and fetches that group's code and next priority.
            btnNew.PerformClick();
            FrmPayam FrmPym = new FrmPayam();
            FrmPym.Show();
        }

        /// <summary>
        /// The Enter-key handlers move focus along a fixed chain: priority to name to price to the
        /// save button, and English name to barcode to label count to cover count to discount to
        /// the save button.
        /// </summary>
        private void OlaviyatNamayesh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) NameKhadamat.Focus();
        }

        private void NameKhadamat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) CurKhadamat.Focus();
        }

        private void CurKhadamat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSave.Focus();
        }

        private void NameEn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) BarCode.Focus();
        }

        private void BarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) TedadLabel.Focus();
        }

        private void TedadLabel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) TedadCover.Focus();
        }

        private void TedadCover_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) DarsadTakhfif.Focus();
        }

        /// <summary>
        /// Lets through digits, backspace (character 8) and '.'; any other key is marked handled,
        /// so it never reaches the box.
        /// </summary>
        private void DarsadTakhfif_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && (e.KeyChar != 8) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void OlaviyatNamayesh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void DarsadTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSave.Focus();
        }

        private void CurKhadamat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8) && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Reformats the price with group separators as it is typed; for example, "12500" becomes
        /// "12,500". The Currency parse style accepts the separators already present, so any event
        /// raised by the reassignment gives the same string again.
        /// </summary>
        private void CurKhadamat_TextChanged(object sender, EventArgs e)
        {
            // "#,#" formats zero as an empty string, so a lone "0" is left as it is rather than
            // being blanked.
            if (CurKhadamat.Text == "" || CurKhadamat.Text == "0") return;
            Decimal Val;
            if (!Decimal.TryParse(CurKhadamat.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out Val)) return;
            // The format has no decimal places, so a fractional amount is rounded to a whole
            // number.
            CurKhadamat.Text = Val.ToString("#,#");
            // Reassigning Text moves the caret, so it is put back at the end to let typing
            // continue.
            CurKhadamat.SelectionStart = CurKhadamat.Text.Length;
        }

        private void cmbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting the index to -1 clears the filter. The resulting SelectedIndexChanged
            // refills the grid without the group condition.
            if (e.KeyCode == Keys.Delete) cmbGroup.SelectedIndex = -1;
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridKhadamat();
        }

        private void txtNameRep_TextChanged(object sender, EventArgs e)
        {
            FillGridKhadamat();
        }

        private void chkRakedRep_CheckedChanged(object sender, EventArgs e)
        {
            FillGridKhadamat();
        }

        private void conv_photo()
        {
            if (imgMenu.Image != null)
            {
                ms = new MemoryStream();
                imgMenu.Image.Save(ms, ImageFormat.Jpeg);
                byte[] data = new Byte[ms.Length];
                ms.Position = 0;
                ms.Read(data, 0, data.Length);
                cmd.Parameters.AddWithValue("@photo", data);
            }
            else
            {
                byte[] data = new Byte[0];
                cmd.Parameters.AddWithValue("@photo", data);
            }
        }

        /// <summary>
        /// True only while GridView_Click is copying a row into the panel. It keeps
        /// GroupKhadamat_SelectedIndexChanged from running when the group combo's text is set.
        /// </summary>
        private bool FlagGridClick = false;
        /// <summary>
        /// Copies the current grid row into the panel and switches to update mode, with save and
        /// delete enabled.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            if (GridView.RowCount < 1) return;
            FlagGridClick = true;
            // Stored one-based so that 0 can mean no row clicked; btnSave subtracts 1 to get back
            // to the row index.
            CurrentRowGrid = GridView.CurrentCell.RowIndex + 1;
            FlagNewRec = false;
            // Blanking first resets the check boxes whose columns may be DBNull; those are only
            // assigned below when a value is present.
            BlankObject();
            OlaviyatNamayesh.Text = GridView.CurrentRow.Cells["OlaviyatNamayesh"].Value.ToString();
            IdKhadamat.Text = GridView.CurrentRow.Cells["IdKhadamat"].Value.ToString();
            NameKhadamat.Text = GridView.CurrentRow.Cells["NameKhadamat"].Value.ToString();
            CurKhadamat.Text = GridView.CurrentRow.Cells["CurKhadamat"].Value.ToString();
            NameEn.Text = GridView.CurrentRow.Cells["NameEn"].Value.ToString();
            BarCode.Text = GridView.CurrentRow.Cells["BarCode"].Value.ToString();
            TedadLabel.Text = GridView.CurrentRow.Cells["TedadLabel"].Value.ToString();
            TedadCover.Text = GridView.CurrentRow.Cells["TedadCover"].Value.ToString();
            CodeGroupKhadamat.Text = GridView.CurrentRow.Cells["CodeGroupKhadamat"].Value.ToString();
            // Setting the combo's text can raise SelectedIndexChanged. FlagGridClick makes that
            // handler return at once, so CodeGroupKhadamat keeps the value loaded above and the
            // priority is not replaced by a new max + 1.
            GroupKhadamat.Text = GridView.CurrentRow.Cells["GroupKhadamat"].Value.ToString();
            chkNoNamayesh.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkNoNamayesh"].Value);
            chkNoTakhfif.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkNoTakhfif"].Value);
            if (GridView.CurrentRow.Cells["chkOnlyOneRow"].Value != System.DBNull.Value) chkOnlyOneRow.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkOnlyOneRow"].Value);
            DarsadTakhfif.Text = GridView.CurrentRow.Cells["DarsadTakhfif"].Value.ToString();
            if (GridView.CurrentRow.Cells["chkNoCalcDaramad"].Value != System.DBNull.Value) chkNoCalcDaramad.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkNoCalcDaramad"].Value);
            if (GridView.CurrentRow.Cells["chkNoCalcPorsant"].Value != System.DBNull.Value) chkNoCalcPorsant.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkNoCalcPorsant"].Value);
            // The previous record's picture is cleared first, so a row without a usable picture
            // shows none.
            imgMenu.Image = null;
            if (GridView.CurrentRow.Cells["PictureGhaza"].Value != System.DBNull.Value)
            {
                // Bytes that cannot be decoded, including the empty array btnSave stores when
                // there is no picture, throw here. The catch leaves the picture box empty.
                try
                {
                    photo_aray = (byte[])GridView.CurrentRow.Cells["PictureGhaza"].Value;
                    MemoryStream ms = new MemoryStream(photo_aray);
                    imgMenu.Image = Image.FromStream(ms);
                }
                catch (Exception) { }
            }
            grpMenu.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = true;
            // The flag is cleared only at the end, after every control has been set.
            FlagGridClick = false;
        }

        /// <summary>
        /// Deletes the selected service after the user confirms. It refuses when any
        /// Laundry_FactorSub row refers to the service through R_Id_Khadamat, and suggests marking
        /// the service inactive instead.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (IdKhadamat.Text == "")
            {
                FrmMessage FrmMsg = new FrmMessage();
                FrmMsg.lblMessage.Text = "هیچ خدماتی برای حذف انتخاب نشده است";
                FrmMsg.picAlarm.Visible = true;
                FrmMsg.btnOk.Visible = true;
                FrmMsg.ShowDialog();
                return;
            }
            FrmMessage FrmMsg1 = new FrmMessage();
            FrmMsg1.lblMessage.Text = "آیا از حذف خدمات انتخابی اطمینان دارید؟";
            FrmMsg1.btnYes.Visible = true;
            FrmMsg1.btnCancel.Visible = true;
            FrmMsg1.imgSoal.Visible = true;
            FrmMsg1.ShowDialog();
            // FrmMessage reports the user's choice through VarPublic.ValReturnMsg, where 1 means
            // confirm. Any other value stops the deletion.
            if (VarPublic.ValReturnMsg != 1) return; // انصراف از حذف خدمات

            SqlConnection Conn = null;
            SqlDataReader Rdr = null;
            string MyStr = "";
            try
            {
                using (Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    // The key is passed through Convert.ToInt32 before it is joined into the query
                    // text, so only an integer's digits reach the SQL.
                    MyStr = "Select IdFactorSub From Laundry_FactorSub Where R_Id_Khadamat = " + Convert.ToInt32(IdKhadamat.Text).ToString();
                    using (SqlCommand MyCom = new SqlCommand(MyStr, Conn))
                    {
                        Rdr = MyCom.ExecuteReader();
                        // A single referencing row is enough to block the delete.
                        if (Rdr.HasRows)
                        {
                            FrmMessage FrmMsg = new FrmMessage();
                            FrmMsg.lblMessage.Text = "خدمات انتخابی در بخش فاکتور استفاده شده و قابل حذف نمی باشد، می توانید از گزینه عدم نمایش استفاده نمایید";
                            FrmMsg.picAlarm.Visible = true;
                            FrmMsg.btnOk.Visible = true;
                            FrmMsg.ShowDialog();
                            return;
                        }
                    }
                }
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message, "هشدار نرم افزار نمونه");
                return;
            }
            finally
            {
                if (Conn != null) Conn.Close();
                if (Rdr != null) Rdr.Close();
            }

            // The row is removed only after the reader and connection above have been closed in
            // the finally block.
            VarPublic.deleteRow("Laundry_Khadamat", "IdKhadamat", IdKhadamat.Text);
            BlankObject();
            FillGridKhadamat();
            FrmPayam FrmPym = new FrmPayam();
            FrmPym.Show();
        }

        /// <summary>
        /// Loads a picture chosen by the user into imgMenu; it only reaches the database on the
        /// next save.
        /// </summary>
        private void btnImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "jpeg|*.jpg|bmp|*.bmp|all files|*.*";
            DialogResult Res = openFileDialog1.ShowDialog();
            if (Res == DialogResult.OK)
            {
                FileInfo fi;
                fi = new FileInfo(openFileDialog1.FileName);
                long fileSizeInBytes;
                fileSizeInBytes = fi.Length;
                // The file size is checked in bytes before the image is decoded. Anything over
                // 200000 bytes is rejected with a message and the current picture is kept.
                if (fileSizeInBytes > 200000)
                {
                    FrmMessage FrmMsg = new FrmMessage();
                    FrmMsg.lblMessage.Text = "سایز تصویر انتخابی نباید بالاتر از 100 کیلوبایت باشد";
                    FrmMsg.picAlarm.Visible = true;
                    FrmMsg.btnOk.Visible = true;
                    FrmMsg.ShowDialog();
                    return;
                }
                else
                {
                    imgMenu.Image = Image.FromFile(openFileDialog1.FileName);
                }
            }
        }
    }
}
