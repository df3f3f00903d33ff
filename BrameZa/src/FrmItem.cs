/*
 * Keeps a one-column list of names in SQL Server, and VarPublic.CallFormItem picks the table, key
 * column and captions. Load sets the captions, fills the grid through DataForm, then calls
 * btnNew_Click so the form opens in new-record mode. Clicking a grid row copies its key and text
 * into the edit boxes and clears FlagNewRec, so btnSave_Click runs an UPDATE rather than an
 * INSERT. Save and delete both reload the grid through DataForm and reset to new-record mode.
 * FlagNewRec and the hidden txtId box are the shared state linking grid selection to save and
 * delete, and in mode 52 the hidden txtIdGroup box carries the GroupCode looked up from the chosen
 * combo entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;


namespace BrameZa
{
    public partial class FrmItem : Form
    {

        /// <summary>
        /// True while the edit boxes hold a record that is not yet in the database. btnNew_Click
        /// sets it, GridView_Click clears it, and btnSave_Click chooses INSERT or UPDATE from it.
        /// </summary>
        bool FlagNewRec = false;

        public FrmItem()
        {
            InitializeComponent();


        }

        /// <summary>
        /// Clears every edit control, the hidden ones included. An empty txtId is what makes
        /// btnDel_Click refuse to delete.
        /// </summary>
        private void BlankObject()
        {
            txtId.Text = "";
            DescItem.Text = "";
            txtIdGroup.Text = "";
            cmbItem.SelectedIndex = -1;
        }

        /// <summary>
        /// Rebuilds the grid from the table that the current mode maps to, narrowed by
        /// txtSearchDesc when that box is not empty, then hides every column except the
        /// description. It opens its own connection and closes it at the end.
        /// </summary>
        private void DataForm()
        {
            SqlConnection Cn = new SqlConnection();
            Cn.ConnectionString = VarPublic.StrConnection;
            Cn.Open();

            SqlCommand Cm = new SqlCommand();
            string StrSql = "";
            string StrWhere = "";
            // Modes that share a table are told apart by the ItemFound column, which holds the
            // mode number itself. btnSave_Click writes that same number, so each mode lists only
            // its own rows.
            StrWhere = " Where ItemFound = " + VarPublic.CallFormItem;

            if (txtSearchDesc.Text != "")
            {
                // The search text is sent as the @Search parameter, added further down with % on
                // both sides, so searching for "ab" matches any row whose text contains "ab".
                StrWhere = StrWhere + " And DescItem Like @Search";
            }

            // Modes 0, 2, 3 and 4 read their own tables. Every other mode reads tbl_Item through
            // the ItemFound filter.
            if (VarPublic.CallFormItem == 0)
            {
                //واحد شمارش
                StrSql = "select * from tbl_Vahed " + StrWhere + " Order By DescItem";
            }
            else if (VarPublic.CallFormItem == 2)
            {
                //بانک
                StrWhere = "";
                // For this table the ItemFound filter is dropped, which leaves only the optional
                // BankName search.
                if (txtSearchDesc.Text != "")
                {
                    StrWhere = " Where BankName Like @Search";
                }
                StrSql = "Select * from KhaNameBanks " + StrWhere + " Order By BankName";
            }
            else if (VarPublic.CallFormItem == 3)
            {
                //نوع آیتم ها
                StrSql = "select * from Opt_tbl_Item " + StrWhere + " Order By DescItem";
            }
            else if (VarPublic.CallFormItem == 4)
            {
                //نوع واریز

                StrWhere = "";
                if (txtSearchDesc.Text != "")
                {
                    StrWhere = " Where NoeVariz Like @Search";
                }
                StrSql = "Select * from KhaNoeVariz " + StrWhere + " Order By NoeVariz";
            }
            else if (VarPublic.CallFormItem == 9)
            {
                //جوایز
                if (txtSearchDesc.Text != "")
                {
                    StrWhere = StrWhere + " And DescItem Like @Search";
                }
                StrSql = "Select * from tbl_Item " + StrWhere + " Order By DescItem";
            }
            else
            {
                StrSql = "select * from tbl_Item " + StrWhere + " Order By DescItem";
            }
            Cm = new SqlCommand(StrSql, Cn);
            // The parameter is added under the same non-empty condition that put @Search into the
            // SQL text above. Both conditions must stay in step, or the command refers to a
            // parameter it does not have.
            if (txtSearchDesc.Text != "")
                Cm.Parameters.AddWithValue("@Search", "%" + txtSearchDesc.Text + "%");
            SqlDataAdapter adapter = new SqlDataAdapter();

            DataTable tbl = new DataTable();
            adapter.SelectCommand = Cm;
            adapter.Fill(tbl);
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = tbl;
            GridView.DataSource = bindingSource;
            // Columns are generated from the query result, so their order follows the table's
            // column order. GridView_Click relies on index 0 being the key and index 1 the
            // description.
            int col = GridView.ColumnCount;
            for (int i = 0; i < col; i++)
            {
                // Mode 5 keeps column 3 visible as well. Every other mode shows only column 1, so
                // a five-column tbl_Item result in mode 52 shows just one column.
                if (VarPublic.CallFormItem == 5)
                {
                    if (i != 1 && i != 3)
                        GridView.Columns[i].Visible = false;
                }
                else
                {
                    if (i != 1)
                        GridView.Columns[i].Visible = false;
                }
            }

            // These lines assume the result has at least two columns, and at least four in mode 5.
            GridView.Columns[1].HeaderText = "شرح آیتم";
            GridView.Columns[1].Width = 240;
            if (VarPublic.CallFormItem == 5)
            {
                GridView.Columns[3].HeaderText = "تیپ خودرو";
                GridView.Columns[3].Width = 100;
            }

            Cn.Close();
        }

        /// <summary>
        /// Each branch sets the window title and the field label for its mode, and modes with no
        /// branch keep the designer's texts. Mode 52 also fills the combo. The method ends by
        /// loading the grid and entering new-record mode.
        /// </summary>
        private void FrmItem_Load(object sender, EventArgs e)
        {
            if (VarPublic.CallFormItem == 0)
            {
                this.Text = "مدیریت واحدها";
                lblDesc.Text = "نام واحد";
            }

            if (VarPublic.CallFormItem == 1)
            {
                this.Text = "گروه هزینه ها";
                lblDesc.Text = "نام گروه";
            }


            if (VarPublic.CallFormItem == 2)
            {
                this.Text = "تعریف بانک";
                lblDesc.Text = "نام بانک";
            }
            if (VarPublic.CallFormItem == 3)
            {
                this.Text = "مدیریت نوع وجه";
                lblDesc.Text = "نوع وجه";
            }

            if (VarPublic.CallFormItem == 4)
            {
                this.Text = "مدیریت نوع واریز";
                lblDesc.Text = "نوع واریز";
            }

            if (VarPublic.CallFormItem == 9)
            {
                this.Text = "مدیریت جوایز";
                lblDesc.Text = "نام جایزه";
            }
            if (VarPublic.CallFormItem == 10)
            {
                this.Text = "مدیریت دسته بندی";
                lblDesc.Text = "نام دسته بندی";
            }

            if (VarPublic.CallFormItem == 11)
            {
                this.Text = "مدیریت گروه نمایش";
                lblDesc.Text = "نام گروه";
            }
            if (VarPublic.CallFormItem == 12)
            {
                this.Text = "مدیریت توضیحات ثابت";
                lblDesc.Text = "توضیحات";
            }

            if (VarPublic.CallFormItem == 13)
            {
                this.Text = "مدیریت انواع بیمه";
                lblDesc.Text = "نام بیمه";
            }
            if (VarPublic.CallFormItem == 14)
            {
                this.Text = "مدیریت دسته بندی منو";
                lblDesc.Text = "نام دسته بندی";
            }

            if (VarPublic.CallFormItem == 40)
            {
                this.Text = "مدیریت سمت";
                lblDesc.Text = "نام سمت";
            }


            if (VarPublic.CallFormItem == 41)
            {
                this.Text = "مدیریت سایز";
                lblDesc.Text = "نام سایز";
            }

            if (VarPublic.CallFormItem == 50)
            {
                this.Text = "مدیریت توضیحات ثابت";
                lblDesc.Text = "توضیحات";
            }
            if (VarPublic.CallFormItem == 51)
            {
                this.Text = "مدیریت رنگ ها";
                lblDesc.Text = "نام رنگ";
            }


            if (VarPublic.CallFormItem == 52)
            {
                this.Text = "مدیریت ماشین";
                lblDesc.Text = "نام ماشین";

                // Fills cmbItem with the TypeMenu names of rows whose chkRaked is 0, ordered by
                // Olaviyat. The combo holds only strings, so the matching IdMenu is fetched
                // separately in cmbItem_SelectedIndexChanged.
                using (SqlConnection conn =
                      new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd =
                        new SqlCommand("Select * From Res_tblTypeMenu Where chkRaked = 0 Order By Olaviyat",
                            conn))
                    {
                        conn.Open();
                        SqlDataReader dr = cmd.ExecuteReader();
                        cmbItem.Items.Clear();
                        while (dr.Read())
                        {
                            cmbItem.Items.Add(dr["TypeMenu"].ToString());
                        }
                    }
                }
                lblItem2.Text = "تیپ خودرو";
                lblItem2.Visible = true;
                cmbItem.Visible = true;
            }

            if (VarPublic.CallFormItem == 53)
            {
                this.Text = "مدیریت مراکز ارائه خدمات";
                lblDesc.Text = "نام مرکز";
            }

            if (VarPublic.CallFormItem == 54)
            {
                this.Text = "دسته بندی اول اشخاص";
                lblDesc.Text = "نام دسته";
            }

            if (VarPublic.CallFormItem == 55)
            {
                this.Text = "دسته بندی دوم اشخاص";
                lblDesc.Text = "نام دسته";
            }

            // txtId stays hidden. It only carries the selected row's key from GridView_Click to
            // save and delete.
            txtId.Visible = false;

            // The grid is filled first, then btnNew_Click clears the edit boxes and sets
            // FlagNewRec.
            DataForm();
            btnNew_Click(sender, e);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enters new-record mode. Load, save and delete all call it to reset the form, so any
        /// change here affects all three.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagNewRec = true;
            BlankObject();

            DescItem.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty description stops the save before any database work. Text made only of
            // spaces still passes this check.
            if (DescItem.Text == "")
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "شرح آیتم را وارد نمایید";
                Fm.picAlarm.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                return;
            }

            string Mtype = "";
            Int32 IdGroup = 0;
            // Only mode 52 requires a type choice, and it takes GroupCode from txtIdGroup, which
            // must hold an integer for Convert.ToInt32. In other modes GroupCode stays 0 and
            // GroupName stays empty.
            if (VarPublic.CallFormItem == 52)
            {
                if (cmbItem.Text == "")
                {
                    FrmMessage Fm2 = new FrmMessage();
                    Fm2.lblMessage.Text = "تیپ خودرو را انتخاب نمایید";
                    Fm2.picAlarm.Visible = true;
                    Fm2.btnOk.Visible = true;
                    Fm2.ShowDialog();
                    return;
                }
                Mtype = cmbItem.Text;
                IdGroup = Convert.ToInt32(txtIdGroup.Text);
            }

            string strMsg = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

            string Strsql = "";

            // The choice of table and key column per mode matches DataForm and btnDel_Click. Modes
            // 0, 2, 3 and 4 have their own tables, and every other mode uses tbl_Item keyed by
            // IdDesc.
            if (FlagNewRec)
            {
                //حالت ایجاد رکورد جدید

                if (VarPublic.CallFormItem == 0)
                    Strsql =
                        "INSERT INTO tbl_Vahed(DescItem,ItemFound) VALUES (@DescItem,@ItemFound)";
                else if (VarPublic.CallFormItem == 2)
                    Strsql =
                        "INSERT INTO KhaNameBanks(BankName) VALUES (@BankName)";
                else if (VarPublic.CallFormItem == 3)
                    Strsql =
                        "INSERT INTO Opt_tbl_Item(DescItem,ItemFound) VALUES (@DescItem,@ItemFound)";
                else if (VarPublic.CallFormItem == 4)
                    Strsql =
                        "INSERT INTO KhaNoeVariz(NoeVariz) VALUES (@NoeVariz)";
                else
                    Strsql =
                        "INSERT INTO tbl_Item(DescItem,ItemFound,GroupCode,GroupName) VALUES (@DescItem,@ItemFound,@GroupCode,@GroupName)";

            }
            else
            {
                //حالت ویرایش رکورد
                if (VarPublic.CallFormItem == 0)
                    Strsql = "Update tbl_Vahed Set DescItem = @DescItem, ItemFound = @ItemFound Where idItem = @idItem";
                else if (VarPublic.CallFormItem == 2)
                    Strsql = "Update KhaNameBanks Set BankName = @BankName  Where IdNameBank = @IdNameBank";
                else if (VarPublic.CallFormItem == 3)
                    Strsql = "Update Opt_tbl_Item Set DescItem = @DescItem, ItemFound = @ItemFound Where idItem = @idItem";
                else if (VarPublic.CallFormItem == 4)
                    Strsql = "Update KhaNoeVariz Set NoeVariz = @NoeVariz  Where IdVariz = @IdVariz";
                else
                    Strsql =
                        "Update tbl_Item Set DescItem=@DescItem,ItemFound=@ItemFound,GroupCode=@GroupCode,GroupName=@GroupName Where IdDesc = @IdDesc";

            }

            using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand cmd = new SqlCommand(Strsql))
                {
                    cmd.Connection = conn;

                    // پارامتر ها
                    if (VarPublic.CallFormItem == 2)
                        cmd.Parameters.AddWithValue("@BankName", DescItem.Text);
                    else if (VarPublic.CallFormItem == 4)
                        cmd.Parameters.AddWithValue("@NoeVariz", DescItem.Text);
                    else
                    {
                        cmd.Parameters.AddWithValue("@DescItem", DescItem.Text);
                        // ItemFound gets the mode number, which is what DataForm filters on, so a
                        // row saved in one mode appears only in that mode's list.
                        cmd.Parameters.AddWithValue("@ItemFound", VarPublic.CallFormItem);
                        cmd.Parameters.AddWithValue("@GroupCode", IdGroup);
                        cmd.Parameters.AddWithValue("@GroupName", Mtype);
                    }

                    // Edit mode adds the key from txtId. The parameter name differs by table and
                    // must match the WHERE clause chosen above.
                    if (!FlagNewRec)
                    {
                        if (VarPublic.CallFormItem == 0 || VarPublic.CallFormItem == 3)
                            cmd.Parameters.AddWithValue("@idItem", Convert.ToInt32(txtId.Text));
                        else if (VarPublic.CallFormItem == 2)
                            cmd.Parameters.AddWithValue("@IdNameBank", Convert.ToInt32(txtId.Text));
                        else if (VarPublic.CallFormItem == 4)
                            cmd.Parameters.AddWithValue("@IdVariz", Convert.ToInt32(txtId.Text));
                        else
                            cmd.Parameters.AddWithValue("@IdDesc", Convert.ToInt32(txtId.Text));
                    }
                    // پارامتر ها
                    //Insert
                    try
                    {
                        // FrmPayam is shown without blocking, then the grid is reloaded and the
                        // form reset. These steps run only if ExecuteNonQuery did not throw.
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        FrmPayam objFrmPayam = new FrmPayam();
                        objFrmPayam.Show();

                        DataForm();
                        btnNew_Click(sender, e);
                    }
                    catch (SqlException exec2)
                    {
                        // Only SqlException is caught here. The user first sees the message form,
                        // then the full exception text.
                        FrmMessage Fm = new FrmMessage();
                        Fm.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمد";
                        Fm.picAlarm.Visible = true;
                        Fm.btnOk.Visible = true;
                        Fm.ShowDialog();
                        MessageBox.Show(Environment.NewLine + exec2.ToString());
                    }
                    //Insert
                }
            }
        }

        /// <summary>
        /// The boxes are cleared first, so when the grid has no rows they stay blank and FlagNewRec
        /// keeps its previous value.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            txtId.Text = "";
            DescItem.Text = "";
            cmbItem.SelectedIndex = -1;
            txtIdGroup.Text = "";

            if (GridView.RowCount > 0)
            {
                FlagNewRec = false;
                // Reads the key from cell 0 and the description from cell 1, relying on the column
                // order that DataForm produces.
                txtId.Text = GridView.CurrentRow.Cells[0].Value.ToString();
                DescItem.Text = GridView.CurrentRow.Cells[1].Value.ToString();

                // Mode 52 reads the type name from cell 4 and the group code from cell 3. Setting
                // cmbItem.Text on a drop-down list selects the matching entry, which can raise
                // SelectedIndexChanged. The next line then writes the stored code into txtIdGroup.
                if (VarPublic.CallFormItem == 52)
                {
                    cmbItem.Text = GridView.CurrentRow.Cells[4].Value.ToString();
                    txtIdGroup.Text = GridView.CurrentRow.Cells[3].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Needs a selected row, shown by a non-empty txtId, and then a confirmation. It goes on
        /// only when VarPublic.ValReturnMsg equals 1 after that dialog closes.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (txtId.Text == "")
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "هیچ آیتمی برای حذف انتخاب نشده است";
                Fm.picAlarm.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                return;
            }

            FrmMessage Fm2 = new FrmMessage();
            Fm2.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            Fm2.btnYes.Visible = true;
            Fm2.btnCancel.Visible = true;
            Fm2.imgSoal.Visible = true;
            Fm2.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            // The table and key column passed to VarPublic.deleteRow follow the same mode mapping
            // as DataForm and btnSave_Click.
            if (VarPublic.CallFormItem == 0)
            {
                //واحد شمارش
                VarPublic.deleteRow("tbl_Vahed", "idItem", txtId.Text);
            }
            else if (VarPublic.CallFormItem == 2)
            {
                //بانکها
                VarPublic.deleteRow("dbo.KhaNameBanks", "IdNameBank", txtId.Text);
            }
            else if (VarPublic.CallFormItem == 3)
            {
                //نوع آیتم ها
                VarPublic.deleteRow("Opt_tbl_Item", "idItem", txtId.Text);
            }
            else if (VarPublic.CallFormItem == 4)
            {
                //انواع واریز
                VarPublic.deleteRow("KhaNoeVariz", "IdVariz", txtId.Text);
            }
            else
            {
                VarPublic.deleteRow("tbl_Item", "IdDesc", txtId.Text);
            }

            // Resetting before reloading clears the deleted row's key from txtId, so a second
            // delete click is refused.
            btnNew_Click(sender, e);
            DataForm();
        }

        private void DescItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the save button; the user still has to press it.
            if (e.KeyCode == Keys.Return)
                btnSave.Focus();
        }

        /// <summary>
        /// Looks up the IdMenu for the chosen TypeMenu name and writes it to txtIdGroup. If several
        /// rows share the name, the last one read wins. If none match, txtIdGroup keeps its
        /// previous value.
        /// </summary>
        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlConnection con = null;
            SqlDataReader myReader = null;
            try
            {
                String sSql = "Select * From Res_tblTypeMenu Where TypeMenu = @TypeMenu";
                using (con = new SqlConnection(VarPublic.StrConnection))
                {

                    con.Open();
                    using (SqlCommand myCommand = new SqlCommand(sSql, con))
                    {
                        myCommand.Parameters.AddWithValue("@TypeMenu", cmbItem.Text);

                        myReader = myCommand.ExecuteReader();
                        while (myReader.Read())
                        {

                            txtIdGroup.Text = myReader["IdMenu"].ToString();
                        }

                    }
                }
            }
            catch (SqlException exec2)
            {
                MessageBox.Show(exec2.Message);
            }
            finally
            {
                // Runs even when the query throws, closing the connection and the reader, which
                // sits outside any using block.
                if (con != null) con.Close();
                if (myReader != null) myReader.Close();
            }
        }
    }
}
