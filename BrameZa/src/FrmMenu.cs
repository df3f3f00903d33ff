/*
 * Lets a user list, create, edit and delete menu items stored in Res_tblGhaza, with categories
 * from Res_tblTypeMenu and print groups from tbl_SetPrinterGroupChap. On load the form reads the
 * access level and fills the grid and combo boxes, and FillGridMenu runs again whenever a filter
 * control changes. Clicking a grid row copies its cells into the editor and sets FlagNewRec false,
 * while btnNew clears the editor and sets it true; btnSave then picks an UPDATE or an INSERT from
 * that flag. FlagNewRec, FlagGridClick, CurrentRowGrid and Dastresi carry state between the
 * handlers, and most database calls open their own connection from VarPublic.StrConnection.
 */
using MahakScale;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Data;

namespace BrameZa
{
    public partial class FrmMenu : Form
    {
        public FrmMenu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set to a new stream each time btnSave or conv_photo encodes the picture as JPEG; it is
        /// not disposed here.
        /// </summary>
        private MemoryStream ms;
        /// <summary>
        /// Holds the bytes of the picture last decoded from a grid row in GridView_Click.
        /// </summary>
        private byte[] photo_aray;
        /// <summary>
        /// Reloads the grid from Res_tblGhaza using the three filter controls, then shapes its
        /// columns. The query returns rows whose NamayeshMenu is 1 when chkRakedRep is checked and
        /// 0 otherwise. It can be narrowed to one category and to a name fragment, and it is
        /// ordered by category, then display priority. It runs on load, after save and delete, and
        /// from every filter handler.
        /// </summary>
        private void FillGridMenu()
        {
            //---------------------------------------------------------------
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            // Opened here and closed at the end of the method rather than by a using block.
            Cnn.Open();
            //---------------------------------------------------------------
            SqlCommand Cmd = new SqlCommand();
            string strCmd = "";
            string strWhere = "";
            //----------------------------------------------
            if (chkRakedRep.Checked) strWhere = " Where NamayeshMenu = 1 ";
            else strWhere = " Where NamayeshMenu = 0 ";
            //---------------------------
            if (DasteGhazaRep.Text != "") strWhere = strWhere + " And DasteGhaza = @DasteGhaza";
            // The fragment is matched anywhere in either the Persian or the English name through a
            // parameter. For example, "ab" keeps a row whose NameEn is "Kabab".
            if (txtNameRep.Text != "") strWhere = strWhere + " And (NameGhaza Like N'%' + @NameRep + N'%' OR NameEn Like N'%' + @NameRep + N'%')";
            //---------------------------
            strCmd = "Select * From Res_tblGhaza " + strWhere + " Order By DasteGhaza, OlaviyatGhaza";
            //---------------------------------------------------------------
            Cmd = new SqlCommand(strCmd, Cnn);
            // These parameters are added only when their clause was appended above, so both
            // conditions must stay identical to the ones that built strWhere.
            if (DasteGhazaRep.Text != "") Cmd.Parameters.AddWithValue("@DasteGhaza", DasteGhazaRep.Text);
            if (txtNameRep.Text != "") Cmd.Parameters.AddWithValue("@NameRep", txtNameRep.Text);
            SqlDataAdapter Da = new SqlDataAdapter();
            DataTable Dt = new DataTable();
            Da.SelectCommand = Cmd;
            // Fill runs the query on the already open Cnn and leaves it open; the Close at the end
            // releases it.
            Da.Fill(Dt);
            // The DataTable is bound through a BindingSource, and GridView_Click later reads row
            // cells from it by column name.
            BindingSource Bs = new BindingSource();
            Bs.DataSource = Dt;
            GridView.DataSource = Bs;
            //---------------------------
            int i = GridView.ColumnCount;
            // Columns are hidden by position in the Select * result, so only positions 2, 5, 6 and
            // 19 stay visible. The four columns renamed below by name need to sit at those
            // positions in Res_tblGhaza to be seen.
            for (int j = 0; j < i; j++)
            {
                if (j != 2 && j != 5 && j != 6 && j != 19) GridView.Columns[j].Visible = false;
            }
            GridView.Columns["DasteGhaza"].HeaderText = "دسته بندی";
            GridView.Columns["OlaviyatGhaza"].HeaderText = "الویت";
            GridView.Columns["NameGhaza"].HeaderText = "نام منو";
            GridView.Columns["MablaghGhaza"].HeaderText = "مبلغ";
            GridView.Columns["DasteGhaza"].Width = 150;
            GridView.Columns["OlaviyatGhaza"].Width = 50;
            GridView.Columns["NameGhaza"].Width = 220;
            GridView.Columns["MablaghGhaza"].Width = 120;
            // DisplayIndex fixes the on-screen order as category, priority, name, price, whatever
            // the table order is.
            GridView.Columns["DasteGhaza"].DisplayIndex = 1;
            GridView.Columns["OlaviyatGhaza"].DisplayIndex = 2;
            GridView.Columns["NameGhaza"].DisplayIndex = 3;
            GridView.Columns["MablaghGhaza"].DisplayIndex = 4;
            // N0 shows the price with group separators and no decimals, e.g. 125000 as 125,000 in
            // an English-style culture.
            GridView.Columns["MablaghGhaza"].DefaultCellStyle.Format = "N0";
            //---------------------------
            Cnn.Close();
        }
        /// <summary>
        /// Loads the lookup lists. Categories, ordered by Olaviyat, go into both the editor's
        /// DasteGhaza and the filter's DasteGhazaRep. Print group names, ordered by DescGroup, go
        /// into GroupChap. Each block has its own connection and catch, so a failure in the first
        /// shows a message and the second still runs.
        /// </summary>
        private void FillCombo()
        {
            SqlConnection Cnn = null;
            SqlDataReader Dr = null;
            string strCmd = "";
            //---------------------------------
            try
            {
                using (Cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    Cnn.Open();
                    strCmd = "Select * From Res_tblTypeMenu Order By Olaviyat";
                    using (SqlCommand cmd = new SqlCommand(strCmd, Cnn))
                    {
                        // The lists are cleared only after the reader opens, so a failed query
                        // leaves the previous items in place.
                        Dr = cmd.ExecuteReader();
                        DasteGhaza.Items.Clear();
                        DasteGhazaRep.Items.Clear();
                        while (Dr.Read())
                        {
                            DasteGhaza.Items.Add(Dr["TypeMenu"].ToString());
                            DasteGhazaRep.Items.Add(Dr["TypeMenu"].ToString());
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (Cnn != null) Cnn.Close();
                if (Dr != null) Dr.Close();
            }
            //-------------------------------------
            try
            {
                using (Cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    Cnn.Open();
                    strCmd = "Select * From tbl_SetPrinterGroupChap Order By DescGroup";
                    using (SqlCommand cmd = new SqlCommand(strCmd, Cnn))
                    {
                        Dr = cmd.ExecuteReader();
                        GroupChap.Items.Clear();
                        while (Dr.Read())
                        {
                            GroupChap.Items.Add(Dr["DescGroup"].ToString());
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (Cnn != null) Cnn.Close();
                if (Dr != null) Dr.Close();
            }
        }
        /// <summary>
        /// Resets every editor control to empty, unchecked or no selection. DasteGhaza is not
        /// touched, so the chosen category survives a reset, but CodeMenu, which belongs to that
        /// category, is cleared and must be refilled afterwards.
        /// </summary>
        private void BlankObject()
        {
            IdGhaza.Text = "";
            CodeGhaza.Text = "";
            OlaviyatGhaza.Text = "";
            NameGhaza.Text = "";
            MablaghGhaza.Text = "";
            MablaghGhaza2.Text = "";
            NameEn.Text = "";
            BarCode.Text = "";
            MablaghBaste.Text = "";
            CurTamam.Text = "";
            DarsadTakhfif.Text = "";
            CodeKalaInAnbar.Text = "";
            NameKalaAnbar.Text = "";
            txtMavad.Text = "";
            CodeMenu.Text = "";
            imgMenu.Image = null;
            //--------------------
            KeyMiyanbor.SelectedIndex = -1;
            GroupChap.SelectedIndex = -1;
            //--------------------
            chkNoTakhfif.Checked = false;
            chkNoMaliyat.Checked = false;
            NamayeshMenu.Checked = false;
            ChkInAnbar.Checked = false;
        }
        #region "Variable for all work with database"
        /// <summary>
        /// True while the editor holds an unsaved new item. btnSave uses INSERT when it is true and
        /// UPDATE by IdGhaza when it is false.
        /// </summary>
        private bool FlagNewRec = false;
        /// <summary>
        /// One-based position of the last clicked grid row, and 0 until a row is clicked; btnSave
        /// uses it to reselect that row after refreshing.
        /// </summary>
        private int CurrentRowGrid = 0;
        #endregion
        SqlCommand cmd = null;
        /// <summary>
        /// Access level for this form. A value of 1 keeps saving and deleting off, any value below
        /// 3 keeps deleting off, and 3 or more allows both.
        /// </summary>
        private int Dastresi = 0;
        /// <summary>
        /// When this runs, both filter boxes are still empty, so the first FillGridMenu returns all
        /// rows with NamayeshMenu 0 across all categories. FillCombo then fills the filter combo
        /// without selecting anything.
        /// </summary>
        private void FrmMenu_Load(object sender, EventArgs e)
        {
            // Read once per load; btnNew and GridView_Click apply it again each time they
            // re-enable buttons.
            Dastresi = SecurityUser.AccSecurity(7);
            //------------------------------------
            if (Dastresi == 1)
            {
                btnSave.Enabled = false;
                btnDel.Enabled = false;
            }
            if (Dastresi < 3)
            {
                btnDel.Enabled = false;
            }
            //------------------------------------
            CodeGhaza.Visible = false;
            // IdGhaza and CodeMenu stay hidden but still carry the row id and the category's
            // IdMenu that btnSave, btnDel and the other buttons read.
            IdGhaza.Visible = false;
            CodeMenu.Visible = false;
            //-----------------------
            FillGridMenu();
            FillCombo();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Starts a new item. Without a category, a modal message asks for one first. Otherwise it
        /// clears the editor, restores the category id, proposes the next priority and enables the
        /// editor. Save follows the access level, and the buttons that need a saved row id stay
        /// off.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (DasteGhaza.Text == "")
            {
                FrmMessage frmmess = new FrmMessage();
                frmmess.lblMessage.Text = "دسته بندی منو را تعیین نموده و سپس از گزینه ایجاد منو استفاده نمایید";
                frmmess.picAlarm.Visible = true;
                frmmess.btnOk.Visible = true;
                frmmess.ShowDialog();
                DasteGhaza.Focus();
            }
            else
            {
                FlagNewRec = true;
                // BlankObject clears CodeMenu while DasteGhaza keeps its selection, so no
                // SelectedIndexChanged fires; the category handler is therefore called directly
                // just below to refill CodeMenu.
                BlankObject();
                //---------------------
                DasteGhaza_SelectedIndexChanged(sender, e);
                grpMenu.Enabled = true;
                // Recomputes OlaviyatGhaza as the category's highest priority plus one, after the
                // editor group has been enabled.
                btnOlaviyat.PerformClick();
                btnSave.Enabled = Dastresi != 1;
                btnDesc.Enabled = false;
                btnDel.Enabled = false;
                btnMavad.Enabled = false;
                btnOtherMenu.Enabled = false;
                NameGhaza.Focus();
            }
        }
        /// <summary>
        /// Shared KeyPress filter for the priority, price, barcode and discount boxes. Only decimal
        /// digits (Char.IsDigit, so any Unicode decimal digit), backspace (code 8) and '.' get
        /// through; every other character is dropped by setting Handled.
        /// </summary>
        private void OlaviyatGhaza_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
        }
        /// <summary>
        /// These KeyDown handlers chain the Enter key through the editor. One chain goes priority,
        /// Persian name, price, save. The other goes second price, English name, barcode, print
        /// group, packing cost, finished cost, shortcut key, save.
        /// </summary>
        private void OlaviyatGhaza_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                NameGhaza.Focus();
        }
        private void MablaghGhaza_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSave.Focus();
        }

        private void NameGhaza_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                MablaghGhaza.Focus();
        }

        private void MablaghGhaza2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                NameEn.Focus();
        }
        private void NameEn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                BarCode.Focus();
        }
        private void BarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                GroupChap.Focus();
        }
        private void GroupChap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                MablaghBaste.Focus();
            // Delete returns the print group to no selection, which saves as an empty GroupChap.
            if (e.KeyCode == Keys.Delete)
                GroupChap.SelectedIndex = -1;
        }
        private void MablaghBaste_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CurTamam.Focus();
        }
        private void CurTamam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                KeyMiyanbor.Focus();
        }
        private void KeyMiyanbor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSave.Focus();
            // Delete likewise empties the shortcut key, which then saves as an empty KeyMiyanbor.
            if (e.KeyCode == Keys.Delete)
                KeyMiyanbor.SelectedIndex = -1;
        }


        /// <summary>
        /// Proposes the next display priority in the current category by reading MAX(OlaviyatGhaza)
        /// for that category and adding one. A category with no rows gives NULL, which becomes 0
        /// and then 1; a maximum of 7 gives 8. The result goes into OlaviyatGhaza, where it can
        /// still be edited by hand.
        /// </summary>
        private void btnOlaviyat_Click(object sender, EventArgs e)
        {
            //-------------------------------
            SqlConnection Cnn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader Dr = null;
            //-----------------------------------
            string strCmd = "Select Max(OlaviyatGhaza) AS MaxOlaviyat From Res_tblGhaza Where DasteGhaza = @DasteGhaza";
            //-----------------------------------
            try
            {
                using (SqlCommand cmd = new SqlCommand(strCmd, Cnn))
                {
                    cmd.Parameters.AddWithValue("@DasteGhaza", DasteGhaza.Text);
                    Cnn.Open();
                    // ExecuteScalar yields DBNull for an empty category because MAX over no rows
                    // is NULL.
                    object MaxOlaviyat = cmd.ExecuteScalar();
                    int MaxOla = 0;
                    //-----------------------
                    if (!(MaxOlaviyat is System.DBNull))
                    {
                        MaxOla = Convert.ToInt32(MaxOlaviyat);
                    }
                    MaxOla++;
                    //------------------------
                    OlaviyatGhaza.Text = MaxOla.ToString();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                if (Cnn != null) Cnn.Close();
                if (Dr != null) Dr.Close();
            }
        }

        /// <summary>
        /// Validates the editor and checks that the barcode is unique. It then runs an INSERT or
        /// UPDATE chosen by FlagNewRec, refreshes the grid, reselects the previously clicked row
        /// and starts a fresh new item. Each failed check shows a modal message, moves focus and
        /// returns before anything is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string saveStaff;
            FrmPayam frmpaym;
            //---------------------
            if (DasteGhaza.Text == "")
            {
                FrmMessage frmmess = new FrmMessage();
                frmmess.lblMessage.Text = "دسته بندی منو را تعیین نمایید";
                frmmess.picAlarm.Visible = true;
                frmmess.btnOk.Visible = true;
                frmmess.ShowDialog();
                DasteGhaza.Focus();
                return;
            }
            // CodeMenu is the category id filled by the category lookup; it is empty when that
            // lookup found no match.
            if (CodeMenu.Text == "")
            {
                FrmMessage frmmess = new FrmMessage();
                frmmess.lblMessage.Text = "دسته بندی انتخابی شناسایی نشده است";
                frmmess.picAlarm.Visible = true;
                frmmess.btnOk.Visible = true;
                frmmess.ShowDialog();
                DasteGhaza.Focus();
                return;
            }
            if (OlaviyatGhaza.Text == "")
            {
                FrmMessage frmmess = new FrmMessage();
                frmmess.lblMessage.Text = "کد الویت نمایش را در دسته بندی انتخابی تعیین نمایید";
                frmmess.picAlarm.Visible = true;
                frmmess.btnOk.Visible = true;
                frmmess.ShowDialog();
                OlaviyatGhaza.Focus();
                return;
            }
            if (NameGhaza.Text == "")
            {
                FrmMessage frmmess = new FrmMessage();
                frmmess.lblMessage.Text = "نام منو را وارد نمایید";
                frmmess.picAlarm.Visible = true;
                frmmess.btnOk.Visible = true;
                frmmess.ShowDialog();
                NameGhaza.Focus();
                return;
            }
            // An empty barcode skips the uniqueness check, so any number of items can have no
            // barcode.
            if (BarCode.Text != "")
            {
                SqlConnection Cnn3 = null;
                SqlDataReader Dr3 = null;
                try
                {
                    using (Cnn3 = new SqlConnection(VarPublic.StrConnection))
                    {
                        Cnn3.Open();
                        string strCmd3 = "Select IdGhaza, NameGhaza From Res_tblGhaza Where BarCode=@BarCode";
                        using (SqlCommand sqlCmd = new SqlCommand(strCmd3, Cnn3))
                        {
                            sqlCmd.Parameters.AddWithValue("@BarCode", BarCode.Text);
                            Dr3 = sqlCmd.ExecuteReader();
                            if (Dr3.HasRows)
                            {
                                string GhazaName = "";
                                int Ghazaid = 0;
                                // If several rows share the barcode, only the last row read is
                                // kept for the message and the id comparison.
                                while (Dr3.Read())
                                {
                                    GhazaName = Dr3["NameGhaza"].ToString();
                                    Ghazaid = Convert.ToInt32(Dr3["IdGhaza"]);
                                }
                                // For a new item, any existing row with this barcode is a clash.
                                // When editing, only a row with a different IdGhaza is, so
                                // re-saving an item with its own barcode passes.
                                if (FlagNewRec == true)
                                {
                                    FrmMessage frmmess = new FrmMessage();
                                    frmmess.lblMessage.Text = "بارکد انتخابی قبلاً برای منویی به نام  " + GhazaName + " استفاده شده است";
                                    frmmess.picAlarm.Visible = true;
                                    frmmess.btnOk.Visible = true;
                                    frmmess.ShowDialog();
                                    return;
                                }
                                else
                                {
                                    // Needs the hidden IdGhaza of a loaded row, which
                                    // GridView_Click fills before edit mode is possible.
                                    if (Ghazaid != Convert.ToInt32(IdGhaza.Text))
                                    {
                                        FrmMessage frmmess = new FrmMessage();
                                        frmmess.lblMessage.Text = "بارکد انتخابی قبلاً برای منویی به نام  " + GhazaName + " استفاده شده است";
                                        frmmess.picAlarm.Visible = true;
                                        frmmess.btnOk.Visible = true;
                                        frmmess.ShowDialog();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    if (Cnn3 != null) Cnn3.Close();
                    if (Dr3 != null) Dr3.Close();
                }
            }
            //---------------------------
            if (MablaghGhaza.Text == "") MablaghGhaza.Text = "0";
            // Empty numeric boxes are set to "0" on screen before the conversions below, so an
            // empty price saves as 0 instead of failing.
            if (MablaghGhaza2.Text == "") MablaghGhaza2.Text = "0";
            if (MablaghBaste.Text == "") MablaghBaste.Text = "0";
            if (CurTamam.Text == "") CurTamam.Text = "0";
            if (CodeKalaInAnbar.Text == "") CodeKalaInAnbar.Text = "0";
            if (DarsadTakhfif.Text == "") DarsadTakhfif.Text = "0";
            //------------------------------------------------------------
            saveStaff = "";
            SqlConnection Cnn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader Dr = null;
            #region "Set query for Add or Edit"
            if (FlagNewRec == true)
            {
                // CodeGhaza, chkBasteBandi, txtGhazaMablagh3 and txtGhazaMablagh4 are not edited
                // on this form and get fixed values when the parameters are filled.
                saveStaff = "INSERT INTO Res_tblGhaza"
                        + "(CodeGhaza, NameGhaza, BarCode, GroupChap, DasteGhaza, MablaghGhaza,"
                        + "  MablaghGhaza2, NamayeshMenu, CodeMenu, KeyMiyanbor, ChkInAnbar, CodeKalaInAnbar, chkNoTakhfif, "
                        + " txtMavad, NameKalaAnbar, chkBasteBandi, MablaghBaste, NameEn, OlaviyatGhaza, txtGhazaMablagh3, "
                        + " txtGhazaMablagh4, chkNoMaliyat, CurTamam, PictureGhaza, DarsadTakhfif) "
                        + "VALUES(@CodeGhaza, @NameGhaza, @BarCode, @GroupChap, @DasteGhaza, @MablaghGhaza,"
                        + "  @MablaghGhaza2, @NamayeshMenu, @CodeMenu, @KeyMiyanbor, @ChkInAnbar, @CodeKalaInAnbar, @chkNoTakhfif, "
                        + " @txtMavad, @NameKalaAnbar, @chkBasteBandi, @MablaghBaste, @NameEn, @OlaviyatGhaza, @txtGhazaMablagh3, "
                        + " @txtGhazaMablagh4, @chkNoMaliyat, @CurTamam, @photo, @DarsadTakhfif)";
            }
            else
            {
                // The UPDATE writes the same columns as the INSERT, the picture included, keyed by
                // the hidden IdGhaza.
                saveStaff = "UPDATE Res_tblGhaza SET CodeGhaza =@CodeGhaza, NameGhaza =@NameGhaza, BarCode =@BarCode, "
                            + " GroupChap =@GroupChap, DasteGhaza =@DasteGhaza, MablaghGhaza =@MablaghGhaza, MablaghGhaza2 =@MablaghGhaza2, "
                            + " NamayeshMenu =@NamayeshMenu, CodeMenu =@CodeMenu, KeyMiyanbor =@KeyMiyanbor, ChkInAnbar =@ChkInAnbar, "
                            + " CodeKalaInAnbar =@CodeKalaInAnbar, chkNoTakhfif =@chkNoTakhfif, txtMavad =@txtMavad, "
                            + " NameKalaAnbar =@NameKalaAnbar, chkBasteBandi =@chkBasteBandi, MablaghBaste =@MablaghBaste, NameEn =@NameEn, "
                            + " OlaviyatGhaza =@OlaviyatGhaza, txtGhazaMablagh3 =@txtGhazaMablagh3, txtGhazaMablagh4 =@txtGhazaMablagh4, "
                            + " chkNoMaliyat=@chkNoMaliyat, CurTamam=@CurTamam, PictureGhaza=@photo, DarsadTakhfif=@DarsadTakhfif "
                            + " Where IdGhaza=@IdGhaza";
            }
            #endregion
            #region "Fill Parameter for Add and Edit"

            try
            {
                using (cmd = new SqlCommand(saveStaff, Cnn))
                {
                    Cnn.Open();
                    cmd.Parameters.AddWithValue("@CodeGhaza", 0);
                    cmd.Parameters.AddWithValue("@NameGhaza", NameGhaza.Text);
                    cmd.Parameters.AddWithValue("@BarCode", BarCode.Text);
                    cmd.Parameters.AddWithValue("@GroupChap", GroupChap.Text);
                    cmd.Parameters.AddWithValue("@DasteGhaza", DasteGhaza.Text);
                    cmd.Parameters.AddWithValue("@MablaghGhaza", Convert.ToDouble(MablaghGhaza.Text));
                    cmd.Parameters.AddWithValue("@MablaghGhaza2", Convert.ToDouble(MablaghGhaza2.Text));
                    cmd.Parameters.AddWithValue("@NamayeshMenu", NamayeshMenu.Checked);
                    cmd.Parameters.AddWithValue("@CodeMenu", Convert.ToInt32(CodeMenu.Text));
                    cmd.Parameters.AddWithValue("@KeyMiyanbor", KeyMiyanbor.Text);
                    cmd.Parameters.AddWithValue("@ChkInAnbar", ChkInAnbar.Checked);
                    cmd.Parameters.AddWithValue("@CodeKalaInAnbar", Convert.ToInt32(CodeKalaInAnbar.Text));
                    cmd.Parameters.AddWithValue("@chkNoTakhfif", chkNoTakhfif.Checked);
                    cmd.Parameters.AddWithValue("@txtMavad", txtMavad.Text);
                    cmd.Parameters.AddWithValue("@NameKalaAnbar", NameKalaAnbar.Text);
                    cmd.Parameters.AddWithValue("@chkBasteBandi", false);
                    cmd.Parameters.AddWithValue("@MablaghBaste", Convert.ToDouble(MablaghBaste.Text));
                    cmd.Parameters.AddWithValue("@NameEn", NameEn.Text);
                    cmd.Parameters.AddWithValue("@OlaviyatGhaza", Convert.ToInt32(OlaviyatGhaza.Text));
                    cmd.Parameters.AddWithValue("@txtGhazaMablagh3", 0);
                    cmd.Parameters.AddWithValue("@txtGhazaMablagh4", 0);
                    cmd.Parameters.AddWithValue("@chkNoMaliyat", chkNoMaliyat.Checked);
                    cmd.Parameters.AddWithValue("@CurTamam", Convert.ToDouble(CurTamam.Text));
                    cmd.Parameters.AddWithValue("@DarsadTakhfif", Convert.ToDouble(DarsadTakhfif.Text));
                    // Only the UPDATE text contains @IdGhaza, so this parameter is added only for
                    // an edit.
                    if (FlagNewRec == false)
                    {
                        cmd.Parameters.AddWithValue("@IdGhaza", IdGhaza.Text);
                    }
                    //-----------------------------------------------------
                    if (imgMenu.Image != null)
                    {
                        //---------------------------
                        ms = new MemoryStream();
                        // The picture is re-encoded as JPEG whatever format it was loaded from,
                        // then copied out of the stream from position 0 into an array of the
                        // stream's length.
                        imgMenu.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        byte[] data = new byte[ms.Length];
                        ms.Position = 0;
                        ms.Read(data, 0, data.Length);
                        cmd.Parameters.AddWithValue("@photo", data);
                    }
                    else //if image not exist(Reezi)
                    {
                        //---------------------------
                        byte[] data = new byte[0];
                        // Without a picture, a zero-length array is stored rather than NULL;
                        // GridView_Click treats that value as present, and its decode failure is
                        // swallowed there.
                        cmd.Parameters.AddWithValue("@photo", data);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                // A database or conversion failure shows its message and returns before the grid
                // refresh, leaving the editor contents as they are.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (Cnn != null) Cnn.Close();
                if (Dr != null) Dr.Close();
            }
            #endregion
            //-------------------------
            FillGridMenu();
            //-------------------------
            if (CurrentRowGrid > 2)
            {
                // After the refresh, a row clicked at position 3 or later is reselected and
                // scrolled to the top; for example, CurrentRowGrid 5 selects Rows[4]. An index
                // that no longer exists after the refresh throws and is ignored, while position 2
                // selects row 0.
                try
                {
                    GridView.ClearSelection();
                    GridView.Rows[CurrentRowGrid - 1].Selected = true;
                    GridView.FirstDisplayedScrollingRowIndex = (CurrentRowGrid - 1);
                    GridView.Update();
                }
                catch (Exception)
                {
                }
            }
            else if (CurrentRowGrid > 1) GridView.Rows[0].Selected = true;
            //--------------------
            GridView.Focus();
            // Resets the editor for another new item in the same category through btnNew's
            // handler, then shows FrmPayam without waiting for it.
            btnNew.PerformClick();
            frmpaym = new FrmPayam();
            frmpaym.Show();
        }
        private void conv_photo()
        {
            if (imgMenu.Image != null)
            {
                ms = new MemoryStream();
                imgMenu.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] data = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(data, 0, data.Length);
                cmd.Parameters.AddWithValue("@photo", data);
            }
            else //if image not exist(Reezi)
            {
                byte[] data = new byte[0];
                cmd.Parameters.AddWithValue("@photo", data);
            }
        }
        /// <summary>
        /// Changing the category filter, including clearing it with Delete, reloads the grid.
        /// </summary>
        private void DasteGhazaRep_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridMenu();
        }
        private void txtNameRep_TextChanged(object sender, EventArgs e)
        {
            FillGridMenu();
        }

        /// <summary>
        /// Loads the clicked row into the editor for editing. FlagGridClick is raised while
        /// DasteGhaza.Text is set, so the category handler does not replace CodeMenu and the stored
        /// priority with a new lookup. FlagNewRec false makes the next save an UPDATE. The
        /// row-dependent buttons are enabled, then the access level turns save and delete off again
        /// where required.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            if (GridView.RowCount < 1)
                return;

            FlagGridClick = true;
            // Stored one-based, so a click in the fourth row (RowIndex 3) stores 4.
            CurrentRowGrid = GridView.CurrentCell.RowIndex + 1;
            FlagNewRec = false;
            // Clearing first matters for the picture: a row with a NULL picture leaves imgMenu
            // empty instead of showing the previous row's image.
            BlankObject();
            // Cells are read by column name, so hidden columns are still available, and a NULL
            // text cell becomes "" through DBNull's ToString.
            OlaviyatGhaza.Text = GridView.CurrentRow.Cells["OlaviyatGhaza"].Value.ToString();
            IdGhaza.Text = GridView.CurrentRow.Cells["IdGhaza"].Value.ToString();
            CodeGhaza.Text = GridView.CurrentRow.Cells["CodeGhaza"].Value.ToString();
            NameGhaza.Text = GridView.CurrentRow.Cells["NameGhaza"].Value.ToString();
            MablaghGhaza.Text = GridView.CurrentRow.Cells["MablaghGhaza"].Value.ToString();
            MablaghGhaza2.Text = GridView.CurrentRow.Cells["MablaghGhaza2"].Value.ToString();
            NameEn.Text = GridView.CurrentRow.Cells["NameEn"].Value.ToString();
            BarCode.Text = GridView.CurrentRow.Cells["BarCode"].Value.ToString();
            GroupChap.Text = GridView.CurrentRow.Cells["GroupChap"].Value.ToString();
            MablaghBaste.Text = GridView.CurrentRow.Cells["MablaghBaste"].Value.ToString();
            CurTamam.Text = GridView.CurrentRow.Cells["CurTamam"].Value.ToString();
            KeyMiyanbor.Text = GridView.CurrentRow.Cells["KeyMiyanbor"].Value.ToString();
            CodeKalaInAnbar.Text = GridView.CurrentRow.Cells["CodeKalaInAnbar"].Value.ToString();
            txtMavad.Text = GridView.CurrentRow.Cells["txtMavad"].Value.ToString();
            NameKalaAnbar.Text = GridView.CurrentRow.Cells["NameKalaAnbar"].Value.ToString();
            CodeMenu.Text = GridView.CurrentRow.Cells["CodeMenu"].Value.ToString();
            DasteGhaza.Text = GridView.CurrentRow.Cells["DasteGhaza"].Value.ToString();
            chkNoTakhfif.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkNoTakhfif"].Value);
            chkNoMaliyat.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkNoMaliyat"].Value);
            NamayeshMenu.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["NamayeshMenu"].Value);
            ChkInAnbar.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["ChkInAnbar"].Value);
            DarsadTakhfif.Text = GridView.CurrentRow.Cells["DarsadTakhfif"].Value.ToString();
            //--------------------
            if (GridView.CurrentRow.Cells["PictureGhaza"].Value != System.DBNull.Value)
            {
                // A stored zero-length or undecodable byte array makes Image.FromStream throw, and
                // the empty catch leaves imgMenu blank.
                try
                {
                    photo_aray = (byte[])GridView.CurrentRow.Cells["PictureGhaza"].Value;
                    MemoryStream ms1 = new MemoryStream(photo_aray);
                    imgMenu.Image = Image.FromStream(ms1);
                }
                catch (Exception)
                {
                }
            }
            grpMenu.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = true;
            btnDesc.Enabled = true;
            btnMavad.Enabled = true;
            btnOtherMenu.Enabled = true;
            // Lowered again once all fields are set, so later user changes to DasteGhaza run the
            // lookup.
            FlagGridClick = false;
            if (Dastresi == 1)
            {
                btnSave.Enabled = false;
                btnDel.Enabled = false;
            }
            if (Dastresi < 3)
            {
                btnDel.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes the loaded item after a Yes/No confirmation whose answer comes back in
        /// VarPublic.ValReturnMsg, where 1 means yes. An item whose name appears in
        /// Res_SefareshSub.NameMenu is refused with a message pointing to the hide-from-menu option
        /// instead.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage frmmess;
            FrmPayam frmp;
            if ((IdGhaza.Text == ""))
            {
                FrmMessage frmmess1 = new FrmMessage();
                frmmess1.lblMessage.Text = "هیچ منویی برای حذف انتخاب نشده است";
                frmmess1.picAlarm.Visible = true;
                frmmess1.btnOk.Visible = true;
                frmmess1.ShowDialog();
                return;
            }
            else
            {
                frmmess = new FrmMessage();
                frmmess.lblMessage.Text = "آیا از حذف منوی انتخابی اطمینان دارید؟";
                frmmess.btnYes.Visible = true;
                frmmess.btnCancel.Visible = true;
                frmmess.imgSoal.Visible = true;
                frmmess.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    SqlConnection Cnn = null;
                    SqlDataReader Dr = null;
                    string strCmd = "";
                    //-------------------------------------
                    try
                    {
                        using (Cnn = new SqlConnection(VarPublic.StrConnection))
                        {
                            Cnn.Open();
                            strCmd = "Select IdSefareshSub From Res_SefareshSub Where NameMenu = @NameMenu";
                            using (SqlCommand cmd = new SqlCommand(strCmd, Cnn))
                            {
                                // The match uses the name currently in the editor, not the id, so
                                // an edited but unsaved name is what gets checked.
                                cmd.Parameters.AddWithValue("@NameMenu", NameGhaza.Text);
                                Dr = cmd.ExecuteReader();
                                //--------------------------------------
                                if (Dr.HasRows == true)
                                {
                                    FrmMessage frmmess1 = new FrmMessage();
                                    frmmess1.lblMessage.Text = "منوی انتخابی در بخش فروش استفاده شده و قابل حذف نمی باشد، می توانید از گزینه عدم نمایش در منو استفاده نمایید";
                                    frmmess1.picAlarm.Visible = true;
                                    frmmess1.btnOk.Visible = true;
                                    frmmess1.ShowDialog();
                                    return;
                                }
                                //------------------------------------
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "هشدار نرم افزار بی نظیر");
                        return;
                    }
                    finally
                    {
                        if (Cnn != null) Cnn.Close();
                        if (Dr != null) Dr.Close();
                    }
                    //---------------------------
                    try
                    {
                        using (Cnn = new SqlConnection(VarPublic.StrConnection))
                        {
                            Cnn.Open();
                            strCmd = "Select IdSefareshSub From Res_SefareshSub Where NameMenu = @NameMenu";
                            using (SqlCommand cmd = new SqlCommand(strCmd, Cnn))
                            {
                                cmd.Parameters.AddWithValue("@NameMenu", NameGhaza.Text);
                                Dr = cmd.ExecuteReader();
                                //--------------------------------------
                                if (Dr.HasRows == true)
                                {
                                    FrmMessage frmmess1 = new FrmMessage();
                                    frmmess1.lblMessage.Text = "منوی انتخابی در بخش فروش استفاده شده و قابل حذف نمی باشد، می توانید از گزینه عدم نمایش در منو استفاده نمایید";
                                    frmmess1.picAlarm.Visible = true;
                                    frmmess1.btnOk.Visible = true;
                                    frmmess1.ShowDialog();
                                    return;
                                }
                                //------------------------------------
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "هشدار نرم افزار بی نظیر");
                        return;
                    }
                    finally
                    {
                        if (Cnn != null) Cnn.Close();
                        if (Dr != null) Dr.Close();
                    }

                    #region "Delete record"
                    // Rows in Res_tblGhazaSub that point to the item through R_Ghaza are removed
                    // before the item itself; then the editor is cleared and the grid reloaded.
                    VarPublic.deleteRow(@"Res_tblGhazaSub", "R_Ghaza", IdGhaza.Text);
                    VarPublic.deleteRow(@"Res_tblGhaza", "IdGhaza", IdGhaza.Text);
                    BlankObject();
                    FillGridMenu();
                    frmp = new FrmPayam();
                    frmp.Show();
                    #endregion
                }
            }
        }
        /// <summary>
        /// Lets the user pick a picture file. Files over 200000 bytes are rejected with a message;
        /// anything else is shown in imgMenu and is written only when the item is saved.
        /// </summary>
        private void btnImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "jpeg|*.jpg|bmp|*.bmp|all files|*.*";
            DialogResult Result = openFileDialog1.ShowDialog();
            if (Result == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(openFileDialog1.FileName);
                long fileSizeInBytes = fileInfo.Length;
                //--------------------------
                if (fileSizeInBytes > 200000) //(1 kilobytes = 1000 bytes)
                {
                    FrmMessage frmmess = new FrmMessage();
                    frmmess.lblMessage.Text = "سایز تصویر انتخابی نباید بالاتر از 100 کیلوبایت باشد";
                    frmmess.picAlarm.Visible = true;
                    frmmess.btnOk.Visible = true;
                    frmmess.ShowDialog();
                }
                else imgMenu.Image = Image.FromFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Switches the grid between items with NamayeshMenu 1 and items with NamayeshMenu 0.
        /// </summary>
        private void chkRakedRep_CheckedChanged(object sender, EventArgs e)
        {
            FillGridMenu();
        }

        //-------------------------------
        bool FlagGridClick = false;
        /// <summary>
        /// Looks up the IdMenu of the chosen category name in Res_tblTypeMenu, stores it in
        /// CodeMenu, then proposes the next priority. An unknown category shows a message and
        /// clears CodeMenu, which makes btnSave refuse to save. The whole lookup is skipped while
        /// GridView_Click is filling the editor.
        /// </summary>
        private void DasteGhaza_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FlagGridClick == false)
            {
                SqlConnection Cnn = null;
                SqlDataReader Dr = null;
                string strCmd = "";
                try
                {
                    strCmd = "Select * From Res_tblTypeMenu Where TypeMenu = @TypeMenu";
                    using (Cnn = new SqlConnection(VarPublic.StrConnection))
                    {
                        Cnn.Open();
                        using (SqlCommand cmd = new SqlCommand(strCmd, Cnn))
                        {
                            cmd.Parameters.AddWithValue("@TypeMenu", DasteGhaza.Text);
                            Dr = cmd.ExecuteReader();
                            if (Dr.HasRows == true)
                            {
                                // If several rows share the category name, the last IdMenu read
                                // wins.
                                while (Dr.Read())
                                {
                                    CodeMenu.Text = Dr["IdMenu"].ToString();
                                }
                                btnOlaviyat.PerformClick();
                            }
                            else
                            {
                                FrmMessage frmmess = new FrmMessage();
                                frmmess.lblMessage.Text = "دسته بندی انتخابی شناسایی نشده است";
                                frmmess.picAlarm.Visible = true;
                                frmmess.btnOk.Visible = true;
                                frmmess.ShowDialog();
                                CodeMenu.Text = "";
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Reformats the price with group separators as it is typed and keeps the caret at the end;
        /// for example, "1250000" becomes "1,250,000" in an English-style culture. Empty text and
        /// "0" are left alone because 0.ToString("#,#") gives an empty string, which would blank
        /// the box. Text that does not parse also stays as typed.
        /// </summary>
        private void MablaghGhaza_TextChanged(object sender, EventArgs e)
        {
            if (MablaghGhaza.Text == "" || MablaghGhaza.Text == "0") return;
            decimal painamount;
            // Currency style under the current culture accepts the separators inserted by the
            // previous pass, so typing a digit after "1,250" parses "1,2500" as 12500.
            if (!decimal.TryParse(MablaghGhaza.Text, System.Globalization.NumberStyles.Currency, null, out painamount)) return;
            MablaghGhaza.Text = painamount.ToString("#,#");
            MablaghGhaza.SelectionStart = MablaghGhaza.Text.Length;
        }

        /// <summary>
        /// Same formatting as the first price, applied to the second price.
        /// </summary>
        private void MablaghGhaza2_TextChanged(object sender, EventArgs e)
        {
            if (MablaghGhaza2.Text == "" || MablaghGhaza2.Text == "0") return;
            decimal painamount;
            if (!decimal.TryParse(MablaghGhaza2.Text, System.Globalization.NumberStyles.Currency, null, out painamount)) return;
            MablaghGhaza2.Text = painamount.ToString("#,#");
            MablaghGhaza2.SelectionStart = MablaghGhaza2.Text.Length;
        }

        /// <summary>
        /// Same formatting as the first price, applied to the packing cost.
        /// </summary>
        private void MablaghBaste_TextChanged(object sender, EventArgs e)
        {
            if (MablaghBaste.Text == "" || MablaghBaste.Text == "0") return;
            decimal painamount;
            if (!decimal.TryParse(MablaghBaste.Text, System.Globalization.NumberStyles.Currency, null, out painamount)) return;
            MablaghBaste.Text = painamount.ToString("#,#");
            MablaghBaste.SelectionStart = MablaghBaste.Text.Length;
        }
        /// <summary>
        /// Same formatting as the first price, applied to the finished cost.
        /// </summary>
        private void CurTamam_TextChanged(object sender, EventArgs e)
        {
            if (CurTamam.Text == "" || CurTamam.Text == "0") return;
            decimal painamount;
            if (!decimal.TryParse(CurTamam.Text, System.Globalization.NumberStyles.Currency, null, out painamount)) return;
            CurTamam.Text = painamount.ToString("#,#");
            CurTamam.SelectionStart = CurTamam.Text.Length;
        }

        private void NameGhaza_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the description form for the loaded item. It checks a separate permission,
        /// AccSecurity(13), where 0 blocks access, and the local Dastresi hides the form-level
        /// field of the same name. The item id reaches FrmItemRes through
        /// VarPublic.CodeMenuForDesc, with CallFormItem set to 1, and the form opens without
        /// blocking this one.
        /// </summary>
        private void btnDesc_Click(object sender, EventArgs e)
        {
            //---------------------------
            int Dastresi = 0;
            FrmItemRes frmItem;
            Dastresi = SecurityUser.AccSecurity(13);
            if (Dastresi == 0)
            {
                FrmMessage frmmess = new FrmMessage();
                frmmess.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frmmess.picAlarm.Visible = true;
                frmmess.btnOk.Visible = true;
                frmmess.ShowDialog();
                return;
            }
            if (IdGhaza.Text == "")
            {
                FrmMessage frmmess1 = new FrmMessage();
                frmmess1.lblMessage.Text = "هیچ منویی برای افزودن توضیح انتخاب نشده است";
                frmmess1.picAlarm.Visible = true;
                frmmess1.btnOk.Visible = true;
                frmmess1.ShowDialog();
                return;
            }
            VarPublic.CodeMenuForDesc = Convert.ToInt32(IdGhaza.Text);
            VarPublic.CallFormItem = 1;
            frmItem = new FrmItemRes();
            frmItem.Show();
        }

        /// <summary>
        /// Opens FrmMenuSub without blocking this form; nothing is placed in VarPublic for it here.
        /// </summary>
        private void btnMavad_Click(object sender, EventArgs e)
        {
            FrmMenuSub frmMenuSub = new FrmMenuSub();
            frmMenuSub.Show();
        }

        /// <summary>
        /// Passes the loaded item's id through VarPublic.CodeMenuForDesc and opens FrmMenu_R_Menu
        /// as a modal dialog; with no item loaded, it only shows a message.
        /// </summary>
        private void btnOtherMenu_Click(object sender, EventArgs e)
        {
            if (IdGhaza.Text == "")
            {
                FrmMessage frmmess1 = new FrmMessage();
                frmmess1.lblMessage.Text = "هیچ منویی برای افزودن منوی مرتبط انتخاب نشده است";
                frmmess1.picAlarm.Visible = true;
                frmmess1.btnOk.Visible = true;
                frmmess1.ShowDialog();
                return;
            }
            VarPublic.CodeMenuForDesc = Convert.ToInt32(IdGhaza.Text);
            FrmMenu_R_Menu frmItem = new FrmMenu_R_Menu();
            frmItem.ShowDialog();
        }

        /// <summary>
        /// Delete clears the category filter, and the SelectedIndexChanged that follows reloads the
        /// grid without it.
        /// </summary>
        private void DasteGhazaRep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                DasteGhazaRep.SelectedIndex = -1;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }
    }
}
