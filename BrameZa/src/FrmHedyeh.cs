/*
 * Records gifts for customers: each gift has a date, a customer, a description, an amount, a gift
 * type and a staff member, and is stored as a row of tbl_Hedyeh. The main grid lists saved gifts,
 * and clicking a row copies it into the edit boxes. Two lookup grids share one pop-up panel, one
 * for customers from tbl_Moshtarek and one for drivers from tbl_Driver. Typing in a code or name
 * box refilters its grid, and Enter or a click copies the chosen row back into the boxes. Save
 * inserts or updates depending on whether New or a grid row set the mode last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmHedyeh : Form
    {
        /// <summary>
        /// Chooses between insert and update on save. New sets it true and a click on a saved row
        /// in the main grid sets it false, so the mode after load depends on which of the two ran
        /// last.
        /// </summary>
        bool FlagNewH = false;
        /// <summary>
        /// While true, the TextChanged handlers of the code and name boxes skip their lookup
        /// refresh. It is set around code that writes both boxes of a pair, so the first write does
        /// not refilter the grid the second value is still being read from.
        /// </summary>
        bool FlagWriteInBox = false;

        public FrmHedyeh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads tbl_Hedyeh into the main grid, newest date first, through a new table and
        /// BindingSource on each call. The column setup that follows needs tbl_Hedyeh to keep those
        /// exact column names, or the indexer returns null and the next access throws.
        /// </summary>
        void DataForm()
        {
            // With the shared flag set, this returns before any query, so the main grid is left as
            // it was.
            if (VarPublic.FlagCallOtherForm)
            {
                return;
            }
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();

            SqlCommand SqlComDataF = new SqlCommand();
            string Strsql = "";
            string strWhere = "";
            // The customer-search box narrows the list with a LIKE match. The parameter is always
            // added, and when the box is empty the query simply does not use it.
            if (txtSearckMoshtari.Text != "")
            {
                strWhere = " Where NameMoshtarek Like N'%' + @SearchName + N'%'";
            }
            Strsql = "Select * From tbl_Hedyeh " + strWhere + " Order By DateHedyeh Desc";
            SqlComDataF = new SqlCommand(Strsql, Conn);
            SqlComDataF.Parameters.AddWithValue("@SearchName", txtSearckMoshtari.Text);

            SqlDataAdapter Adpt_maxCode = new SqlDataAdapter();
            DataTable dt = new DataTable();
            Adpt_maxCode.SelectCommand = SqlComDataF;
            Adpt_maxCode.Fill(dt);

            BindingSource bSource = new BindingSource();
            bSource.DataSource = dt;
            GridView.DataSource = bSource;

            GridView.Columns["idHedyeh"].Visible = false;
            GridView.Columns["DateHedyeh"].HeaderText = "تاریخ";
            GridView.Columns["CodeMoshtarek"].HeaderText = "کد";
            GridView.Columns["NameMoshtarek"].HeaderText = "نام مشترک";
            GridView.Columns["DescHedyeh"].HeaderText = "توضیح";
            GridView.Columns["CurHedyeh"].HeaderText = "مبلغ";
            GridView.Columns["NameHedyeh"].HeaderText = "نام هدیه";
            GridView.Columns["CodeDriver"].HeaderText = "کد راننده";
            GridView.Columns["NameDriver"].HeaderText = "نام راننده";
            GridView.Columns["DateHedyeh"].Width = 100;
            GridView.Columns["CodeMoshtarek"].Width = 80;
            GridView.Columns["NameMoshtarek"].Width = 120;
            GridView.Columns["DescHedyeh"].Width = 150;
            GridView.Columns["CurHedyeh"].Width = 100;
            GridView.Columns["NameHedyeh"].Width = 120;
            GridView.Columns["CodeDriver"].Width = 80;
            GridView.Columns["NameDriver"].Width = 120;

            // N0 shows the amount with group separators and no decimals, for example 1500000 as
            // 1,500,000.
            GridView.Columns["CurHedyeh"].DefaultCellStyle.Format = "N0";
            Conn.Close();
        }
        // فراخوانی گرید آشخاص
        void FillGridAshkhas()
        {
            // Chooses a single WHERE clause. By default it lists customers with IsRaked = 0. A
            // code other than empty or "0" switches to an exact code match, and any name text
            // replaces that with a name LIKE match, so the name wins when both boxes are filled.
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();

            SqlCommand SqlComDataF = new SqlCommand();
            string Strsql = "";
            string WhereCode = " Where IsRaked = 0 ";
            double CodeValue = 0;
            if (txtCodeMoshtarek.Text != "" && txtCodeMoshtarek.Text != "0")
            {
                // Only digits and Backspace get through the key filter, so this usually parses,
                // for example "125" becomes 125.0.
                CodeValue = Convert.ToDouble(txtCodeMoshtarek.Text);
                WhereCode = " Where CodeMoshtarek = @CodeMoshtarek";
            }
            if (txtNameMoshtarek.Text != "")
            {
                WhereCode = " Where NameMoshtarek Like N'%' + @NameMoshtarek + N'%'";
            }
            Strsql = "Select * From tbl_Moshtarek " + WhereCode + " Order By NameMoshtarek";
            SqlComDataF = new SqlCommand(Strsql, Conn);
            // Both parameters are bound on every call even though the chosen clause uses at most
            // one of them. An unused parameter is allowed by SQL Server.
            SqlComDataF.Parameters.AddWithValue("@CodeMoshtarek", CodeValue);
            SqlComDataF.Parameters.AddWithValue("@NameMoshtarek", txtNameMoshtarek.Text);

            SqlDataAdapter Adpt_AllProduct = new SqlDataAdapter();
            DataTable dt = new DataTable();
            Adpt_AllProduct.SelectCommand = SqlComDataF;
            Adpt_AllProduct.Fill(dt);

            BindingSource bSource = new BindingSource();
            bSource.DataSource = dt;
            GridAshkhas.DataSource = bSource;
            // Hides columns by position rather than by name: only indexes 2 to 5 stay visible. The
            // header and width lines below assume those four positions hold the code, name, phone
            // and mobile columns of tbl_Moshtarek.
            int j = GridAshkhas.ColumnCount;
            for (int i = 0; i < j; i++)
            {
                if(i != 2 && i != 3 && i != 4 && i != 5)
                    GridAshkhas.Columns[i].Visible = false;
            }
            GridAshkhas.Columns["CodeMoshtarek"].HeaderText = "کد";
            GridAshkhas.Columns["NameMoshtarek"].HeaderText = "نام مشترک";
            GridAshkhas.Columns["Telphone"].HeaderText = "تلفن";
            GridAshkhas.Columns["Mobile"].HeaderText = "موبایل";
            GridAshkhas.Columns["CodeMoshtarek"].Width = 80;
            GridAshkhas.Columns["NameMoshtarek"].Width = 120;
            GridAshkhas.Columns["Mobile"].Width = 100;
            GridAshkhas.Columns["Telphone"].Width = 100;

            Conn.Close();
        }

        /// <summary>
        /// Works like FillGridAshkhas but on tbl_Driver. The default filter keeps rows where
        /// chkRaked is 0 or NULL, the code box gives an exact match, and the name box gives a LIKE
        /// match that overrides the code match.
        /// </summary>
        void FillGridPerson()
        {
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();

            SqlCommand SqlComDataF = new SqlCommand();
            string Strsql = "";
            string WhereCode = " Where (chkRaked = 0 OR chkRaked IS NULL) ";
            double CodeValue = 0;
            if (txtCodeDriver.Text != "" && txtCodeDriver.Text != "0")
            {
                CodeValue = Convert.ToDouble(txtCodeDriver.Text);
                WhereCode = " Where CodeDriver = @CodeDriver";
            }
            if (txtNameDriver.Text != "")
            {
                WhereCode = " Where NameDriver Like N'%' + @NameDriver + N'%'";
            }
            Strsql = "Select * From tbl_Driver " + WhereCode + " Order By NameDriver";
            SqlComDataF = new SqlCommand(Strsql, Conn);
            SqlComDataF.Parameters.AddWithValue("@CodeDriver", CodeValue);
            SqlComDataF.Parameters.AddWithValue("@NameDriver", txtNameDriver.Text);

            SqlDataAdapter Adpt_AllProduct = new SqlDataAdapter();
            DataTable dt = new DataTable();
            Adpt_AllProduct.SelectCommand = SqlComDataF;
            Adpt_AllProduct.Fill(dt);

            BindingSource bSource = new BindingSource();
            bSource.DataSource = dt;
            GridPeyk.DataSource = bSource;
            int j = GridPeyk.ColumnCount;
            // Keeps only positions 1, 2 and 6 visible, which are assumed to be the code, name and
            // mobile columns named below.
            for (int i = 0; i < j; i++)
            {
                if (i != 1 && i != 2 && i != 6)
                    GridPeyk.Columns[i].Visible = false;
            }
            GridPeyk.Columns["CodeDriver"].HeaderText = "کد";
            GridPeyk.Columns["NameDriver"].HeaderText = "نام راننده";
            GridPeyk.Columns["MobileDriver"].HeaderText = "موبایل";
            GridPeyk.Columns["CodeDriver"].Width = 80;
            GridPeyk.Columns["NameDriver"].Width = 120;
            GridPeyk.Columns["MobileDriver"].Width = 100;

            Conn.Close();
        }
        /// <summary>
        /// Each assignment raises TextChanged, and FlagWriteInBox is false unless a caller set it.
        /// Clearing the four code and name boxes therefore reruns both lookup queries, which resets
        /// them to their default lists.
        /// </summary>
        void BlankObject()
        {
            txtCodeDriver.Text = "";
            txtCodeMoshtarek.Text = "";
            txtCurHedyeh.Text = "";
            txtDateHedyeh.Text = "";
            txtDescHedyeh.Text = "";
            txtidHedyeh.Text = "";
            txtNameDriver.Text = "";
            txtNameMoshtarek.Text = "";
            cmbNameHedyeh.Text = "";
        }
        /// <summary>
        /// Copies the current row of the main grid into the edit boxes by column name, starting
        /// from blank boxes so no value from the previous record is left behind. A database NULL
        /// comes out as an empty string through ToString. Setting the combo Text selects the
        /// matching item only if that text is one of its list entries.
        /// </summary>
        void RsToText()
        {
            BlankObject();
            txtidHedyeh.Text = GridView.CurrentRow.Cells["idHedyeh"].Value.ToString();
            txtCodeDriver.Text = GridView.CurrentRow.Cells["CodeDriver"].Value.ToString();
            txtCodeMoshtarek.Text = GridView.CurrentRow.Cells["CodeMoshtarek"].Value.ToString();
            txtCurHedyeh.Text = GridView.CurrentRow.Cells["CurHedyeh"].Value.ToString();
            txtDateHedyeh.Text = GridView.CurrentRow.Cells["DateHedyeh"].Value.ToString();
            txtDescHedyeh.Text = GridView.CurrentRow.Cells["DescHedyeh"].Value.ToString();
            txtNameDriver.Text = GridView.CurrentRow.Cells["NameDriver"].Value.ToString();
            txtNameMoshtarek.Text = GridView.CurrentRow.Cells["NameMoshtarek"].Value.ToString();
            cmbNameHedyeh.Text = GridView.CurrentRow.Cells["NameHedyeh"].Value.ToString();

        }
        /// <summary>
        /// Hides the id box, fills the gift-type list, preloads both lookup grids with their
        /// default filters, hides the pop-up, then loads the list. When the shared flag is not set
        /// it also starts a new entry.
        /// </summary>
        private void FrmHedyeh_Load(object sender, EventArgs e)
        {
            txtidHedyeh.Visible = false;

            try
            {
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    // Every row from tbl_Item with ItemFound = 9 adds its DescItem text to the
                    // gift-type list. This handler runs once per form instance, so the list is not
                    // duplicated.
                    using (SqlCommand cmd = new SqlCommand("Select * From tbl_Item Where ItemFound = 9", Conn))
                    {
                        SqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            cmbNameHedyeh.Items.Add(reader["DescItem"].ToString());
                        }
                        reader.Close();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            FillGridAshkhas();
            FillGridPerson();
            PnlGrid.Visible = false;

            if (VarPublic.FlagCallOtherForm)
            {
                DataForm();
            }
            else
            {
                DataForm();
                btnNew_Click(sender, e);
            }
        }
        /// <summary>
        /// Resets the form for a new gift: it blanks the boxes, switches to insert mode, fills in
        /// today's date from the shared date helper and focuses the customer code box. That focus
        /// raises its Enter handler, which opens the customer pop-up.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();
            FlagNewH = true;
            txtDateHedyeh.Text = DatePersianToday.DateSabtData();
            txtCodeMoshtarek.Focus();
        }
        private void txtCodeMoshtarek_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// On Enter with a code typed in, this looks up the customer name. Focus goes to the name
        /// box when nothing is found and to the description when a name is found. An empty code box
        /// sends focus to the name box.
        /// </summary>
        private void txtCodeMoshtarek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodeMoshtarek.Text != "")
                {
                    try
                    {
                        using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                        {
                            Conn.Open();
                            using (SqlCommand cmd = new SqlCommand("Select * From tbl_Moshtarek " +
                                " Where CodeMoshtarek = @CodeMoshtarek", Conn))
                            {
                                cmd.Parameters.AddWithValue("@CodeMoshtarek", Convert.ToDouble(txtCodeMoshtarek.Text));
                                txtNameMoshtarek.Text = "";
                                SqlDataReader reader = cmd.ExecuteReader();
                                // The name box is cleared first, so with no match it stays empty. With several
                                // matches the last one read wins. The write also triggers a
                                // name-filtered lookup refresh.
                                while (reader.Read())
                                {
                                    txtNameMoshtarek.Text = reader["NameMoshtarek"].ToString();
                                }
                                reader.Close();
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // After a database error the name box is left empty, so the focus logic
                        // below sends the user to the name box.
                        MessageBox.Show(ex.Message);
                    }
                    if (txtNameMoshtarek.Text == "")
                        txtNameMoshtarek.Focus();
                    else
                        txtDescHedyeh.Focus();
                    return;
                }
                else
                    txtNameMoshtarek.Focus();
            }
        }
        /// <summary>
        /// Validates in a fixed order and stops at the first missing value: date, customer name,
        /// staff name, amount, gift type, then both codes. It then runs an INSERT or UPDATE with
        /// parameters and on success reloads the list, resets to a new entry and shows a notice.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDateHedyeh.Text == "")
            {
                FrmMessage MsgForm = new FrmMessage();
                MsgForm.lblMessage.Text = "تاریخ را وارد نمایید";
                MsgForm.picAlarm.Visible = true;
                MsgForm.btnOk.Visible = true;
                MsgForm.ShowDialog();
                return;
            }
            if (txtNameMoshtarek.Text == "")
            {
                FrmMessage MsgForm = new FrmMessage();
                MsgForm.lblMessage.Text = "مشترک را وارد نمایید";
                MsgForm.picAlarm.Visible = true;
                MsgForm.btnOk.Visible = true;
                MsgForm.ShowDialog();
                return;
            }
            if (txtNameDriver.Text == "")
            {
                FrmMessage MsgForm = new FrmMessage();
                MsgForm.lblMessage.Text = "پرسنل را وارد نمایید";
                MsgForm.picAlarm.Visible = true;
                MsgForm.btnOk.Visible = true;
                MsgForm.ShowDialog();
                return;
            }
            if (txtCurHedyeh.Text == "")
            {
                FrmMessage MsgForm = new FrmMessage();
                MsgForm.lblMessage.Text = "مبلغ را وارد نمایید";
                MsgForm.picAlarm.Visible = true;
                MsgForm.btnOk.Visible = true;
                MsgForm.ShowDialog();
                return;
            }
            if (cmbNameHedyeh.Text == "")
            {
                FrmMessage MsgForm = new FrmMessage();
                MsgForm.lblMessage.Text = "نام هدیه را وارد نمایید";
                MsgForm.picAlarm.Visible = true;
                MsgForm.btnOk.Visible = true;
                MsgForm.ShowDialog();
                return;
            }
            // A name typed without picking it from the list leaves its code box empty.
            if (txtCodeMoshtarek.Text == "" || txtCodeDriver.Text == "")
            {
                FrmMessage MsgForm = new FrmMessage();
                MsgForm.lblMessage.Text = txtCodeMoshtarek.Text == "" ? "مشترک را وارد نمایید" : "پرسنل را وارد نمایید";
                MsgForm.picAlarm.Visible = true;
                MsgForm.btnOk.Visible = true;
                MsgForm.ShowDialog();
                return;
            }

            SqlConnection Conn = null;
            SqlDataReader rs = null;
            string StrUp = "";
            // In update mode the row is matched on the hidden id box, which the last click on the
            // main grid filled.
            if (FlagNewH)//برای ثبت جدید بودن 
                StrUp = "Insert Into tbl_Hedyeh(DateHedyeh, CodeMoshtarek, NameMoshtarek, DescHedyeh,"
                    + " CurHedyeh, NameHedyeh, CodeDriver, NameDriver) "
                + " Values(@DateHedyeh,@CodeMoshtarek, @NameMoshtarek,@DescHedyeh,@CurHedyeh,@NameHedyeh,@CodeDriver,@NameDriver)";
            else
            {
                //برای روال ویرایش اطلاعات   
                StrUp = "Update tbl_Hedyeh Set DateHedyeh=@DateHedyeh,CodeMoshtarek=@CodeMoshtarek,"
                        + " NameMoshtarek=@NameMoshtarek,DescHedyeh=@DescHedyeh,CurHedyeh=@CurHedyeh,"
                        + "NameHedyeh=@NameHedyeh,CodeDriver=@CodeDriver,NameDriver=@NameDriver Where idHedyeh=@idHedyeh";
            }
            try
            {
                using (Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();

                    using (SqlCommand cmd = new SqlCommand(StrUp, Conn))
                    {
                        // The date is stored as the text shown in the date selector, not as a
                        // DateTime.
                        cmd.Parameters.AddWithValue("@DateHedyeh", txtDateHedyeh.Text);
                        cmd.Parameters.AddWithValue("@CodeMoshtarek", Convert.ToDouble(txtCodeMoshtarek.Text));
                        cmd.Parameters.AddWithValue("@NameMoshtarek", txtNameMoshtarek.Text);
                        cmd.Parameters.AddWithValue("@DescHedyeh", txtDescHedyeh.Text);
                        cmd.Parameters.AddWithValue("@CurHedyeh", Convert.ToDouble(txtCurHedyeh.Text));
                        cmd.Parameters.AddWithValue("@NameHedyeh", cmbNameHedyeh.Text);
                        cmd.Parameters.AddWithValue("@CodeDriver", Convert.ToDouble(txtCodeDriver.Text));
                        cmd.Parameters.AddWithValue("@NameDriver", txtNameDriver.Text);
                        if (!FlagNewH)
                        {
                            cmd.Parameters.AddWithValue("@idHedyeh", Convert.ToInt32(txtidHedyeh.Text));
                        }

                        cmd.ExecuteNonQuery();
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
                if (Conn != null) Conn.Close();
                if (rs != null) rs.Close();
            }
            // The list is refreshed before the reset, then btnNew_Click clears the boxes and
            // switches back to insert mode.
            DataForm();
            btnNew_Click(sender, e);
            FrmPayam ShowMsg = new FrmPayam();
            ShowMsg.Show();
        }

        /// <summary>
        /// Same digits-and-Backspace filter as the customer code box, so the staff code can be
        /// parsed on lookup and save.
        /// </summary>
        private void txtCodeDriver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Asks for confirmation through the shared message form and deletes only when
        /// VarPublic.ValReturnMsg reads 1 after the dialog closes. The row is identified by the
        /// hidden id box, which a click on the main grid fills.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage MsgForm = new FrmMessage();
            MsgForm.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            MsgForm.btnYes.Visible = true;
            MsgForm.btnCancel.Visible = true;
            MsgForm.imgSoal.Visible = true;
            MsgForm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                VarPublic.deleteRow("tbl_Hedyeh", "idHedyeh", txtidHedyeh.Text);
                FrmPayam ShowMsg = new FrmPayam();
                ShowMsg.Show();
            }
        }

        private void txtCodeMoshtarek_Leave(object sender, EventArgs e)
        {

        }

        private void txtCodeDriver_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves from the description to the amount box, following the order of the form
        /// fields.
        /// </summary>
        private void txtDescHedyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                txtCurHedyeh.Focus();
        }

        /// <summary>
        /// Enter moves focus to the gift type. Because '\r' is not a digit, the filter below also
        /// marks it handled, so the keystroke never reaches the amount text.
        /// </summary>
        private void txtCurHedyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                cmbNameHedyeh.Focus();
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Enter on the gift type moves on to the staff code box, which opens the staff pop-up.
        /// </summary>
        private void cmbNameHedyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                txtCodeDriver.Focus();
        }

        private void txtDateHedyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                txtCodeMoshtarek.Focus();
        }

        private void txtDateHedyeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                txtDateHedyeh.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year,
                                                        DateTime.Now.Month,
                                                        DateTime.Now.Day, 1);
            }
        }

        private void txtSearckMoshtari_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSearchPer_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Typing a name refilters the customer lookup. This is skipped while code copies a row
        /// into the boxes.
        /// </summary>
        private void txtNameMoshtarek_TextChanged(object sender, EventArgs e)
        {
            if (FlagWriteInBox == false)
                FillGridAshkhas();
        }

        /// <summary>
        /// Places the shared pop-up just under the customer row (its top set to the description
        /// box's top, its left to the hidden id box's left). It then enlarges it, shows the
        /// customer grid, hides the staff grid and selects the code so the next keystroke replaces
        /// it. The grid keeps whatever rows the last FillGridAshkhas call left.
        /// </summary>
        private void txtCodeMoshtarek_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = txtDescHedyeh.Top;
            PnlGrid.Left = txtidHedyeh.Left;
            PnlGrid.Height = 180;
            PnlGrid.Width = 368;
            GridPeyk.Visible = false;
            GridAshkhas.Width = 360;
            GridAshkhas.Height = 172;
            GridAshkhas.Top = 4;
            GridAshkhas.Left = 4;
            PnlGrid.Visible = true;
            GridAshkhas.Visible = true;
            txtCodeMoshtarek.SelectAll();
            txtCodeMoshtarek.Focus();
        }

        private void txtNameMoshtarek_Leave(object sender, EventArgs e)
        {

        }

        private void txtNameDriver_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A code change refilters by exact code, unless the name box is also filled, in which case
        /// the name filter from FillGridAshkhas wins.
        /// </summary>
        private void txtCodeMoshtarek_TextChanged(object sender, EventArgs e)
        {
            if (FlagWriteInBox == false)
                FillGridAshkhas();
        }

        /// <summary>
        /// Same pop-up setup as the code box, for the customer name box.
        /// </summary>
        private void txtNameMoshtarek_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = txtDescHedyeh.Top;
            PnlGrid.Left = txtidHedyeh.Left;
            PnlGrid.Height = 180;
            PnlGrid.Width = 368;
            GridPeyk.Visible = false;
            GridAshkhas.Width = 360;
            GridAshkhas.Height = 172;
            GridAshkhas.Top = 4;
            GridAshkhas.Left = 4;
            PnlGrid.Visible = true;
            GridAshkhas.Visible = true;
            txtNameMoshtarek.SelectAll();
            txtNameMoshtarek.Focus();
        }

        /// <summary>
        /// Refilters the staff lookup on each change to the code, unless a row is being copied in.
        /// </summary>
        private void txtCodeDriver_TextChanged(object sender, EventArgs e)
        {
            if (FlagWriteInBox == false)
                FillGridPerson();
        }

        /// <summary>
        /// Opens the pop-up at the height of the action buttons with the staff grid showing. Unlike
        /// the name box, it refills the staff grid on entry, so the list matches the current code
        /// and name text.
        /// </summary>
        private void txtCodeDriver_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = btnNew.Top;
            PnlGrid.Left = txtidHedyeh.Left;
            PnlGrid.Height = 180;
            PnlGrid.Width = 368;
            GridPeyk.Visible = true;
            GridAshkhas.Visible = false;
            GridPeyk.Width = 360;
            GridPeyk.Height = 172;
            GridPeyk.Top = 4;
            GridPeyk.Left = 4;
            FillGridPerson();
            PnlGrid.Visible = true;
            txtCodeDriver.SelectAll();
            txtCodeDriver.Focus();
        }

        private void txtNameDriver_TextChanged(object sender, EventArgs e)
        {
            if (FlagWriteInBox == false)
                FillGridPerson();
        }

        /// <summary>
        /// On Enter this takes the first row of the filtered staff grid, which is the first name in
        /// alphabetical order. With the flag raised, writing the name does not refilter the grid
        /// before the code is read from it. An empty grid leaves the boxes as typed. Focus then
        /// moves to Save.
        /// </summary>
        private void txtNameDriver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (GridPeyk.RowCount > 0)
                {
                    FlagWriteInBox = true;
                    txtNameDriver.Text = GridPeyk.Rows[0].Cells["NameDriver"].Value.ToString();
                    txtCodeDriver.Text = GridPeyk.Rows[0].Cells["CodeDriver"].Value.ToString();
                    FlagWriteInBox = false;
                }
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Shows the staff pop-up without refilling it, relying on the last FillGridPerson call.
        /// </summary>
        private void txtNameDriver_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = btnNew.Top;
            PnlGrid.Left = txtidHedyeh.Left;
            PnlGrid.Height = 180;
            PnlGrid.Width = 368;
            GridPeyk.Visible = true;
            GridAshkhas.Visible = false;
            GridPeyk.Width = 360;
            GridPeyk.Height = 172;
            GridPeyk.Top = 4;
            GridPeyk.Left = 4;
            PnlGrid.Visible = true;
            txtNameDriver.SelectAll();
            txtNameDriver.Focus();
        }
        /// <summary>
        /// On Enter this copies the first row of the customer grid, which is the first name in
        /// alphabetical order, into both customer boxes under the write flag, then moves to the
        /// description.
        /// </summary>
        private void txtNameMoshtarek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (GridAshkhas.RowCount > 0)
                {
                    FlagWriteInBox = true;
                    txtNameMoshtarek.Text = GridAshkhas.Rows[0].Cells["NameMoshtarek"].Value.ToString();
                    txtCodeMoshtarek.Text = GridAshkhas.Rows[0].Cells["CodeMoshtarek"].Value.ToString();
                    FlagWriteInBox = false;
                }
                txtDescHedyeh.Focus();
            }
        }

        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DataForm();
        }

        /// <summary>
        /// Reformats the amount with group separators after each change and moves the caret to the
        /// end so typing continues after the last digit. For example "12345" is parsed as 12345 and
        /// shown as "12,345". A lone "0" is skipped because the "#,#" format turns zero into an
        /// empty string. Setting Text raises this handler again, but the formatted text parses back
        /// to the same amount.
        /// </summary>
        private void txtCurHedyeh_TextChanged(object sender, EventArgs e)
        {
            if (txtCurHedyeh.Text == "" || txtCurHedyeh.Text == "0")
                return;
            decimal amount = decimal.Parse(txtCurHedyeh.Text, System.Globalization.NumberStyles.Currency);
            txtCurHedyeh.Text = amount.ToString("#,#");
            this.txtCurHedyeh.SelectionStart = this.txtCurHedyeh.Text.Length;
        }

        /// <summary>
        /// Staff counterpart of the customer code lookup: Enter with a code fills the staff name.
        /// Focus goes to the name box if nothing matched and to Save if a name was found. The name
        /// write is not flagged, so it also refilters the staff grid.
        /// </summary>
        private void txtCodeDriver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodeDriver.Text != "")
                {
                    try
                    {
                        using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                        {
                            Conn.Open();
                            using (SqlCommand cmd = new SqlCommand("Select * From tbl_Driver " +
                                " Where CodeDriver = @CodeDriver", Conn))
                            {
                                cmd.Parameters.AddWithValue("@CodeDriver", Convert.ToDouble(txtCodeDriver.Text));
                                txtNameDriver.Text = "";
                                SqlDataReader reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    txtNameDriver.Text = reader["NameDriver"].ToString();
                                }
                                reader.Close();
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    if (txtNameDriver.Text == "")
                        txtNameDriver.Focus();
                    else
                        btnSave.Focus();
                    return;
                }
                else
                    txtNameDriver.Focus();
            }
        }

        private void btnSelectPeyk_Click(object sender, EventArgs e)
        {
            string StrDateReturn = "";
            if (StrDateReturn == "عدم دسترسی")
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "شما مجوز دسترسی به گزینه انتخابی را ندارید";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                return;
            }
            // Show opens the form without blocking, so this handler returns at once and this form
            // stays usable.
            Form f = new FrmPerson();
            f.Show();
        }

        private void btnSelectCompany_Click(object sender, EventArgs e)
        {
            string StrDateReturn = "";
            if (StrDateReturn == "عدم دسترسی")
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "شما مجوز دسترسی به گزینه انتخابی را ندارید";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                return;
            }
            // Opens the customer form without blocking, in the same way.
            Form f = new FrmCompany();
            f.Show();
        }

        /// <summary>
        /// Clicking any cell of a saved row switches to update mode and loads that row. The write
        /// flag keeps the lookup grids from being refiltered by each box RsToText writes.
        /// </summary>
        private void GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GridView.RowCount < 1)
                return;
            FlagNewH = false;
            FlagWriteInBox = true;
            RsToText();
            FlagWriteInBox = false;
        }

        /// <summary>
        /// The designer attaches this handler to the Enter event of most controls outside the
        /// lookup boxes, and to the main panel's Click, so moving to any of them closes the pop-up.
        /// </summary>
        private void txtDescHedyeh_Enter(object sender, EventArgs e)
        {
            PnlGrid.Visible = false;
        }

        /// <summary>
        /// Copies the clicked customer into both boxes, code first, under the write flag. It then
        /// focuses the description, whose Enter handler hides the pop-up.
        /// </summary>
        private void GridAshkhas_Click(object sender, EventArgs e)
        {
            if (GridAshkhas.CurrentRow != null)
            {
                FlagWriteInBox = true;
                txtCodeMoshtarek.Text = GridAshkhas.CurrentRow.Cells["CodeMoshtarek"].Value.ToString();
                txtNameMoshtarek.Text = GridAshkhas.CurrentRow.Cells["NameMoshtarek"].Value.ToString();
                FlagWriteInBox = false;
                txtDescHedyeh.Focus();
            }
        }

        /// <summary>
        /// Copies the clicked staff member into both boxes under the write flag and moves focus to
        /// Save, whose Enter handler hides the pop-up.
        /// </summary>
        private void GridPeyk_Click(object sender, EventArgs e)
        {
            if (GridPeyk.CurrentRow != null)
            {
                FlagWriteInBox = true;
                txtCodeDriver.Text = GridPeyk.CurrentRow.Cells["CodeDriver"].Value.ToString();
                txtNameDriver.Text = GridPeyk.CurrentRow.Cells["NameDriver"].Value.ToString();
                FlagWriteInBox = false;
                btnSave.Focus();
            }
        }
    }
}
