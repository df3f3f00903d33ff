/*
 * Keeps the Service_Khadamt table through one form. The grid lists rows filtered by the hidden
 * flag, the category and a name fragment; clicking a row copies it into the edit panel, and Save
 * writes either an INSERT or an UPDATE, chosen by FlagNewRec. Categories are read from
 * Res_tblTypeMenu into both the filter combo and the edit combo, and picking an edit category
 * looks up its id and proposes the next display priority. Every query runs on the shared
 * VarPublic.conPublic without opening it, so that connection must already be open, and each reader
 * is closed before another command uses it.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace BrameZa
{
    public partial class FrmKhadamat : Form
    {


        System.IO.MemoryStream ms;
        byte[] photo_aray;
        /// <summary>
        /// Chooses INSERT or UPDATE in btnSave_Click; btnNew_Click sets it to true and
        /// GridView_Click sets it to false.
        /// </summary>
        bool FlagNewRec = false;
        /// <summary>
        /// One-based position of the last clicked grid row (RowIndex + 1), with 0 meaning none;
        /// btnSave_Click uses it to reselect that row after reloading.
        /// </summary>
        int CurrentRowGrid = 0;
        /// <summary>
        /// Assigned by the using block in btnSave_Click, so after a save it holds a disposed
        /// command.
        /// </summary>
        SqlCommand cmd = null;
        int Dastresi = 0;

        public FrmKhadamat()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Rebuilds the grid from scratch on every call, so each filter change costs one query; the
        /// WHERE clause always starts with the hidden-flag test, so the " And ..." pieces can be
        /// appended safely.
        /// </summary>
        private void FillGridKhadamat()
        {
            SqlCommand cmd = new SqlCommand();
            string strsql = "";
            string Strwhere = "";

            // Checked lists only rows with RakedKhadamat = 1, unchecked only rows with 0, so the
            // two sets never show together.
            if (chkRakedRep.Checked)
                Strwhere = " Where RakedKhadamat = 1 ";
            else
                Strwhere = " Where RakedKhadamat = 0 ";

            // Empty text means no category filter; this happens at load time and after Delete
            // clears cmbGroup.
            if (cmbGroup.Text != "")
                Strwhere = Strwhere + " And GroupKhadamat = @GroupKhadamat";


            // The name fragment is passed as a parameter and wrapped in % on the SQL side, so a
            // match anywhere in the Persian or English name counts.
            if (txtNameRep.Text != "")
                Strwhere = Strwhere + " And (NameKhadamatF Like N'%' + @NameRep + N'%' OR NameKhadamatE Like N'%' + @NameRep + N'%')";

            strsql = "Select * From Service_Khadamt " + Strwhere + " Order By GroupKhadamat, Olaviyat";


            cmd = new SqlCommand(strsql, VarPublic.conPublic);
            // Parameters are added under the same conditions that added their placeholders, so the
            // SQL text and the parameter list always agree.
            if (cmbGroup.Text != "")
                cmd.Parameters.AddWithValue("@GroupKhadamat", cmbGroup.Text);
            if (txtNameRep.Text != "")
                cmd.Parameters.AddWithValue("@NameRep", txtNameRep.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridView.DataSource = bs;

            // Hides every column except those at positions 1, 2, 4 and 6; with eight columns, for
            // example, columns 0, 3, 5 and 7 are hidden.
            int Colcount = GridView.ColumnCount;
            for (int i = 0; i < Colcount; i++)
            {
                switch (i)
                {
                    case 1:
                    case 2:

                    case 4:

                    case 6:
                        continue;

                }
                GridView.Columns[i].Visible = false;
            }


            // A column name missing from the result makes the indexer return null and throws here,
            // so these four names must exist in Service_Khadamt.
            GridView.Columns["GroupKhadamat"].HeaderText = "دسته بندی";
            GridView.Columns["Olaviyat"].HeaderText = "الویت";
            GridView.Columns["NameKhadamatF"].HeaderText = "نام منو";
            GridView.Columns["CurKhadamat"].HeaderText = "مبلغ";

            GridView.Columns["GroupKhadamat"].Width = 140;
            GridView.Columns["Olaviyat"].Width = 50;
            GridView.Columns["NameKhadamatF"].Width = 210;
            GridView.Columns["CurKhadamat"].Width = 110;


            GridView.Columns["GroupKhadamat"].DisplayIndex = 1;
            GridView.Columns["Olaviyat"].DisplayIndex = 2;
            GridView.Columns["NameKhadamatF"].DisplayIndex = 3;
            GridView.Columns["CurKhadamat"].DisplayIndex = 4;

            // N0 shows the amount with group separators and no decimals.
            GridView.Columns["CurKhadamat"].DefaultCellStyle.Format = "N0"; ;
        }



        /// <summary>
        /// Fills both combos from the same rows, so the filter list and the edit list hold the same
        /// categories in Olaviyat order.
        /// </summary>
        private void FillCombo()
        {
            SqlConnection myCon = null;
            SqlDataReader myReader = null;
            string strsql = "";
            try
            {
                strsql = "Select * From Res_tblTypeMenu Order By Olaviyat";
                using (SqlCommand cmdd = new SqlCommand(strsql, VarPublic.conPublic))
                {
                    myReader = cmdd.ExecuteReader();
                    // Clearing first lets this run again without adding duplicate entries.
                    GroupKhadamat.Items.Clear();
                    cmbGroup.Items.Clear();
                  

                    while (myReader.Read())
                    {
                        GroupKhadamat.Items.Add(myReader["TypeMenu"].ToString());
                        cmbGroup.Items.Add(myReader["TypeMenu"].ToString());


                    }
                }
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message);
                return;
            }
            finally
            {
                if (myCon != null) myCon.Close();
                // The reader must be closed here, because an open reader on the shared connection
                // would block the next command on it.
                if (myReader != null) myReader.Close();
            }
        }





        /// <summary>
        /// Clears the edit fields but leaves GroupKhadamat alone, so a new record stays in the
        /// chosen category.
        /// </summary>
        private void BlankObject()
        {
            idKhadamat.Text = "";
            CodeKhadamat.Text = "";
            Olaviyat.Text = "";
            NameKhadamatF.Text = "";
            CurKhadamat.Text = "";
            NameKhadamatE.Text = "";
            PorsantKhadamat.Text = "";
            CodeGroupKhadamat.Text = "";
            RakedKhadamat.Checked = false;
        }





        /// <summary>
        /// The id and code boxes stay hidden but still carry values for save and delete. The grid
        /// is filled before the combos, so its first load has no category filter.
        /// </summary>
        private void FrmKhadamat_Load(object sender, EventArgs e)
        {
            CodeKhadamat.Visible = false;
            idKhadamat.Visible = false;
            CodeGroupKhadamat.Visible = false;


            FillGridKhadamat();
            FillCombo();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Starts a blank record in the selected category; a category must be chosen first because
        /// the priority and the category code both come from it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {

            if (GroupKhadamat.Text == "")
            {
                FrmMessage d = new FrmMessage();
                d.lblMessage.Text = "دسته بندی را تعیین نموده و سپس از گزینه ایجاد خدمات استفاده نمایید";
                d.picAlarm.Visible = true;
                d.btnOk.Visible = true;
                d.ShowDialog();
                GroupKhadamat.Focus();
                return;
            }

            FlagNewRec = true;
            BlankObject();
            // Called directly because BlankObject has just cleared CodeGroupKhadamat, and this
            // handler fills it again from the current category.
            GroupKhadamat_SelectedIndexChanged(sender, e); //محاسبه عدد الویت
            grpMenu.Enabled = true;
            // Clicked again here, after grpMenu is enabled, so that Olaviyat holds the next free
            // priority.
            btnOlaviyat.PerformClick(); //محاسبه عدد الویت

            btnSave.Enabled = true;
            btnDel.Enabled = false;
            NameKhadamatF.Focus();

        }


        /// <summary>
        /// Looks up the category id for the chosen name. If several rows share the name, the last
        /// one read wins.
        /// </summary>
        private void GroupKhadamat_SelectedIndexChanged(object sender, EventArgs e)
        {//start find Code Group Khadamat

            SqlConnection myCon = null;
            SqlDataReader myReader = null;
            string strsql = "";
            try
            {
                strsql = "Select * From Res_tblTypeMenu Where TypeMenu = @TypeMenu";

                using (SqlCommand cmdd = new SqlCommand(strsql, VarPublic.conPublic))
                {
                    cmdd.Parameters.AddWithValue("@TypeMenu", GroupKhadamat.Text);
                    myReader = cmdd.ExecuteReader();
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CodeGroupKhadamat.Text = myReader["IdMenu"].ToString();
                        }
                        // Closed before the click because btnOlaviyat_Click runs another command
                        // on the same connection.
                        myReader.Close();
                        btnOlaviyat.PerformClick();

                    }
                    else
                    {
                        FrmMessage d = new FrmMessage();
                        d.lblMessage.Text = "دسته بندی انتخابی شناسایی نشده است";
                        d.picAlarm.Visible = true;
                        d.btnOk.Visible = true;
                        d.ShowDialog();
                        // Clearing the code makes btnSave_Click reject the record until a known
                        // category is chosen.
                        CodeGroupKhadamat.Text = "";
                        return;
                    }
                }
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.ErrorCode + " " + e1.Message);
            }//End find Code Group Khadamat
            finally { if (myReader != null) myReader.Close(); }

        }


        /// <summary>
        /// Proposes max + 1 within the category; for a category whose highest Olaviyat is 7 this
        /// writes 8.
        /// </summary>
        private void btnOlaviyat_Click(object sender, EventArgs e)
        {
            SqlDataReader myReader = null;
            string strsql = "Select Max(Olaviyat) AS MaxOlaviyat From Service_Khadamt Where GroupKhadamat = @GroupKhadamat";
            try
            {
                using (SqlCommand cmdd = new SqlCommand(strsql, VarPublic.conPublic))
                {
                    cmdd.Parameters.AddWithValue("@GroupKhadamat", GroupKhadamat.Text);
                    object maxOlaviyat = cmdd.ExecuteScalar();
                    int newOlaviyat = 0;
                    // MAX over no rows gives NULL, which ExecuteScalar returns as DBNull, so an
                    // empty category starts at 1.
                    if (!(maxOlaviyat is DBNull))
                    {
                        newOlaviyat = Convert.ToInt32(maxOlaviyat);
                    }
                    newOlaviyat = newOlaviyat + 1;
                    Olaviyat.Text = newOlaviyat.ToString();


                }
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.ErrorCode + " " + e1.Message);
            }
            finally { if (myReader != null) myReader.Close(); }

        }

        /// <summary>
        /// Lets through digits, backspace (char 8) and '.', but btnSave_Click parses with
        /// int.TryParse, so a value such as "3.5" is rejected at save time.
        /// </summary>
        private void Olaviyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// The Enter handlers chain focus from Olaviyat to the Persian name, the English name, the
        /// amount, the commission and then the Save button; txtWorkingPeriod shares the last one.
        /// </summary>
        private void Olaviyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                NameKhadamatF.Focus();
        }

        private void NameKhadamatF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                NameKhadamatE.Focus();
        }

        private void NameKhadamatE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CurKhadamat.Focus();
        }

        private void CurKhadamat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                PorsantKhadamat.Focus();
        }

        private void PorsantKhadamat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSave.Focus();

        }




        /// <summary>
        /// The checks run in screen order and each one focuses the field at fault and stops. Only
        /// after all of them pass is the statement built.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {



            if (GroupKhadamat.Text == "")
            {
                FrmMessage d = new FrmMessage();
                d.lblMessage.Text = "دسته بندی خدمات را تعیین نمایید";
                d.picAlarm.Visible = true;
                d.btnOk.Visible = true;
                d.ShowDialog();

                GroupKhadamat.Focus();
                return;

            }


            if (CodeGroupKhadamat.Text == "")
            {
                FrmMessage d = new FrmMessage();
                d.lblMessage.Text = "دسته بندی انتخابی شناسایی نشده است";
                d.picAlarm.Visible = true;
                d.btnOk.Visible = true;
                d.ShowDialog();

                GroupKhadamat.Focus();
                return;

            }
            int olaviyatVal;
            if (Olaviyat.Text == "" || !int.TryParse(Olaviyat.Text, out olaviyatVal))
            {
                FrmMessage d = new FrmMessage();
                d.lblMessage.Text = "کد الویت نمایش را در دسته بندی انتخابی تعیین نمایید";
                d.picAlarm.Visible = true;
                d.btnOk.Visible = true;
                d.ShowDialog();

                Olaviyat.Focus();
                return;

            }

            if (NameKhadamatF.Text == "")
            {
                FrmMessage d = new FrmMessage();
                d.lblMessage.Text = "نام خدمات را وارد نمایید";
                d.picAlarm.Visible = true;
                d.btnOk.Visible = true;
                d.ShowDialog();

                NameKhadamatF.Focus();
                return;

            }
            // Empty amounts become "0" so the conversions below do not throw on empty text.
            if (CurKhadamat.Text == "")
                CurKhadamat.Text = "0";

            if (PorsantKhadamat.Text == "")
                PorsantKhadamat.Text = "0";

            string strsql = "";
            SqlDataReader myReader = null;



            if (FlagNewRec)
            {
                strsql = "INSERT INTO Service_Khadamt(" +
                               "Olaviyat, NameKhadamatF, NameKhadamatE, CurKhadamat, " +
                               "PorsantKhadamat, GroupKhadamat, CodeGroupKhadamat, RakedKhadamat, CodeKhadamat" +
                           ")  VALUES(" +
                               "@Olaviyat, @NameKhadamatF, @NameKhadamatE, @CurKhadamat, " +
                               "@PorsantKhadamat, @GroupKhadamat, @CodeGroupKhadamat, @RakedKhadamat, @CodeKhadamat" +
                           ")";
            }
            else
            {
                strsql = "UPDATE Service_Khadamt SET " +
                         "Olaviyat =@Olaviyat, NameKhadamatF =@NameKhadamatF, " +
                         "NameKhadamatE =@NameKhadamatE, CurKhadamat =@CurKhadamat, PorsantKhadamat =@PorsantKhadamat, " +
                         "GroupKhadamat =@GroupKhadamat, CodeGroupKhadamat =@CodeGroupKhadamat, " +
                         "RakedKhadamat =@RakedKhadamat, CodeKhadamat =@CodeKhadamat " +
                         " Where idKhadamat =@idKhadamat";
            }
            try
            {
                using (cmd = new SqlCommand(strsql, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@CodeKhadamat", 0); //هر زمان نیاز به تغییر داشتیم باید عدد در متن اصلاح شود
                    cmd.Parameters.AddWithValue("@NameKhadamatF", NameKhadamatF.Text);
                    cmd.Parameters.AddWithValue("@GroupKhadamat", GroupKhadamat.Text);
                    cmd.Parameters.AddWithValue("@CurKhadamat", Convert.ToDouble(CurKhadamat.Text));
                    cmd.Parameters.AddWithValue("@RakedKhadamat", RakedKhadamat.Checked);
                    cmd.Parameters.AddWithValue("@CodeGroupKhadamat", Convert.ToInt32(CodeGroupKhadamat.Text));
                    cmd.Parameters.AddWithValue("@NameKhadamatE", NameKhadamatE.Text);
                    cmd.Parameters.AddWithValue("@Olaviyat", Convert.ToInt32(Olaviyat.Text));
                    cmd.Parameters.AddWithValue("@PorsantKhadamat", Convert.ToDouble(PorsantKhadamat.Text));
                    // Only the UPDATE refers to @idKhadamat, so it is added only for existing
                    // rows.
                    if (!FlagNewRec)
                    {
                        cmd.Parameters.AddWithValue("@idKhadamat", idKhadamat.Text);
                    }

                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.ErrorCode + " " + er.Message);

                return;
            }
            finally { if (myReader != null) myReader.Close(); }



            // Restores the selection after the reload. With CurrentRowGrid 5, row index 4 is
            // selected and scrolled to; the value is first clamped to the new row count, a value
            // of 2 selects row 0, and 0 or 1 leave the selection alone.
            FillGridKhadamat();
            if (CurrentRowGrid > GridView.Rows.Count) CurrentRowGrid = GridView.Rows.Count;
            if (CurrentRowGrid > 2)
            {
                GridView.ClearSelection();
                GridView.Rows[CurrentRowGrid - 1].Selected = true;
                GridView.FirstDisplayedScrollingRowIndex = CurrentRowGrid - 1;
                GridView.Update();
            }
            else
            {
                if (CurrentRowGrid > 1)
                    GridView.Rows[0].Selected = true;
            }
            GridView.Focus();

            // Returns the form to a fresh blank record in the same category, with the next
            // priority already filled.
            btnNew.PerformClick();
            FrmPayam frmm = new FrmPayam();
            frmm.Show();
        }





        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridKhadamat();
        }

        private void txtNameRep_TextChanged(object sender, EventArgs e)
        {
            FillGridKhadamat();
        }

        /// <summary>
        /// Copies the clicked row into the edit panel, reading hidden columns too, and switches
        /// Save to UPDATE mode.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {

            if (GridView.RowCount < 1)
                return;

            // Stored one-based so that 0 can mean no row chosen yet.
            CurrentRowGrid = GridView.CurrentCell.RowIndex + 1;

            FlagNewRec = false;
            BlankObject();

            idKhadamat.Text = GridView.CurrentRow.Cells["idKhadamat"].Value.ToString();
            CodeKhadamat.Text = GridView.CurrentRow.Cells["CodeKhadamat"].Value.ToString();
            NameKhadamatF.Text = GridView.CurrentRow.Cells["NameKhadamatF"].Value.ToString();
            // Setting this text fires CurKhadamat_TextChanged, which adds group separators.
            CurKhadamat.Text = GridView.CurrentRow.Cells["CurKhadamat"].Value.ToString();
            NameKhadamatE.Text = GridView.CurrentRow.Cells["NameKhadamatE"].Value.ToString();
            CodeGroupKhadamat.Text = GridView.CurrentRow.Cells["CodeGroupKhadamat"].Value.ToString();

            // On a drop-down list, setting Text to a known item selects it and can fire
            // GroupKhadamat_SelectedIndexChanged, which may write a new priority into Olaviyat.
            GroupKhadamat.Text = GridView.CurrentRow.Cells["GroupKhadamat"].Value.ToString();
            // Assigned after the category so the stored priority overwrites any value proposed by
            // the category change.
            Olaviyat.Text = GridView.CurrentRow.Cells["Olaviyat"].Value.ToString();
            RakedKhadamat.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["RakedKhadamat"].Value);
            PorsantKhadamat.Text = GridView.CurrentRow.Cells["PorsantKhadamat"].Value.ToString();

            grpMenu.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = true;

        }




        private void conv_photo()
        {


            if (imgMenu.Image != null)
            {
                ms = new System.IO.MemoryStream();
                imgMenu.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] photo_aray = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(photo_aray, 0, photo_aray.Length);
                cmd.Parameters.AddWithValue("@photo", photo_aray);
            }
            else
            {
                byte[] photo_aray = new byte[0];
                cmd.Parameters.AddWithValue("@photo", photo_aray);
            }
        }

        /// <summary>
        /// Deletes only after a confirmation and a check that no invoice line uses the service.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (idKhadamat.Text == "")
            {
                FrmMessage d = new FrmMessage();
                d.lblMessage.Text = "هیچ خدماتی برای حذف انتخاب نشده است";
                d.picAlarm.Visible = true;
                d.btnOk.Visible = true;
                d.ShowDialog();
                return;
            }



            FrmMessage frmd = new FrmMessage();
            frmd.lblMessage.Text = "آیا از حذف خدمات انتخابی اطمینان دارید؟";
            frmd.btnYes.Visible = true;
            frmd.btnCancel.Visible = true;
            frmd.imgSoal.Visible = true;
            frmd.ShowDialog();
            // FrmMessage reports the user's choice through VarPublic.ValReturnMsg, and 1 means
            // Yes.
            if (VarPublic.ValReturnMsg != 1)
                return;

            SqlDataReader myReader = null;
            string strsql = "";
            try
            {

                // Usage is matched by the Persian name text, not by id, so the name currently in
                // NameKhadamatF decides the check.
                strsql = "Select IdFactorSub From Service_FactorSubMake_up Where DescKhadamat = @DescKhadamat";
                using (SqlCommand cmdd = new SqlCommand(strsql, VarPublic.conPublic))
                {
                    cmdd.Parameters.AddWithValue("@DescKhadamat", NameKhadamatF.Text);
                    myReader = cmdd.ExecuteReader();
                    if (myReader.HasRows)
                    {
                        FrmMessage d = new FrmMessage();
                        d.lblMessage.Text = "خدمات انتخابی در بخش فاکتور استفاده شده و قابل حذف نمی باشد، می توانید از گزینه عدم نمایش استفاده نمایید";
                        d.picAlarm.Visible = true;
                        d.btnOk.Visible = true;
                        d.ShowDialog();
                        // Returning inside try still runs finally, so the reader is closed.
                        return;
                    }
                }
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message, "هشدار نرم افزار بی نظیر");
                return;
            }
            finally { if (myReader != null) myReader.Close(); }



            // Runs only after the reader is closed, since VarPublic.deleteRow may use the shared
            // connection.
            VarPublic.deleteRow("Service_Khadamt", "idKhadamat", idKhadamat.Text);
            BlankObject();
            FillGridKhadamat();

            FrmPayam frmm = new FrmPayam();
            frmm.Show();
        }

        private void chkRakedRep_CheckedChanged(object sender, EventArgs e)
        {
            FillGridKhadamat();
        }

        /// <summary>
        /// Reformats the amount with group separators as it is typed, for example "1500" becomes
        /// "1,500" where the comma is the group separator.
        /// </summary>
        private void CurKhadamat_TextChanged(object sender, EventArgs e)
        {

            // "0" is skipped because the "#,#" format turns zero into an empty string and would
            // erase it.
            if (CurKhadamat.Text == "" || CurKhadamat.Text == "0")
                return;

            decimal _deciValue;
            // Currency style accepts existing separators, so text that is already formatted parses
            // again.
            if (!decimal.TryParse(CurKhadamat.Text, System.Globalization.NumberStyles.Currency, null, out _deciValue))
                return;
            CurKhadamat.Text = _deciValue.ToString("#,#");
            // Replacing the text moves the caret, so it is put back at the end to keep typing in
            // order.
            CurKhadamat.SelectionStart = CurKhadamat.Text.Length;
        }

        /// <summary>
        /// Delete clears the filter; the text becomes empty, and the index change reloads the grid
        /// without a category filter.
        /// </summary>
        private void cmbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbGroup.SelectedIndex = -1;
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "jpeg|*.jpg|bmp|*.bmp|all files|*.*";
            DialogResult __dlgResult = openFileDialog1.ShowDialog();

            if (__dlgResult == DialogResult.OK)
            {

                FileInfo fiImage = new FileInfo(openFileDialog1.FileName);
                long imageFileSize = fiImage.Length;


                // Files larger than 200000 bytes are refused with a message and the current
                // picture is kept.
                if (imageFileSize > 200000)
                {
                    FrmMessage frmdd = new FrmMessage();
                    frmdd.lblMessage.Text = "سایز تصویر انتخابی نباید بالاتر از 100 کیلوبایت باشد";
                    frmdd.picAlarm.Visible = true;
                    frmdd.btnOk.Visible = true;
                    frmdd.ShowDialog();
                }
                else
                {
                    // Image.FromFile keeps the file open while the image is in use.
                    imgMenu.Image = System.Drawing.Image.FromFile(@openFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Same key filter as Olaviyat_KeyPress; with the designer's MaxLength of 2 the field holds
        /// at most two characters, such as 0 to 99 when it is all digits.
        /// </summary>
        private void PorsantKhadamat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
        }
    }
}
