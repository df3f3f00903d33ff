/*
 * Records performance entries for drivers, each tied to a customer and a receipt number, in
 * tbl_DriverResume, and lists them in GridView. The code and name boxes for driver and customer
 * each work with a lookup grid. Focusing one of these boxes shows PnlGrid with GridPeyk (from
 * tbl_Driver) or GridAshkhas (from tbl_Moshtarek). Typing a name refilters that grid, and pressing
 * Enter copies the grid's first row back into the boxes. FlagNewRec is shared by btnNew_Click,
 * RsToText and btnSave_Click, and it decides whether a save inserts a new row or updates the row
 * whose id was loaded from GridView. FlagWriteInBox keeps the form's own writes into the name
 * boxes from re-querying the lookups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmDriverResume : Form
    {
        /// <summary>
        /// Set true by btnNew_Click and false by a click on GridView or by RsToText. btnSave_Click
        /// uses it to choose between the INSERT and the UPDATE keyed by txtIdResumeDriver.
        /// </summary>
        private bool FlagNewRec = false;
        /// <summary>
        /// Raised only while the Enter-key handlers copy a chosen row into the name boxes, so the
        /// name TextChanged handlers skip refilling the lookup grid with the name that was just
        /// picked.
        /// </summary>
        private bool FlagWriteInBox = false;

        public FrmDriverResume()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads GridView from tbl_DriverResume, newest DateResume first, and rebuilds the whole
        /// DataTable on each call. Headers and widths are then set by column name, so every name
        /// used below must exist in the table's columns, or the indexer returns null and the
        /// assignment throws.
        /// </summary>
        private void FillGridResume()
        {
            SqlConnection DBCon = new SqlConnection();

            DBCon.ConnectionString = VarPublic.StrConnection;
            DBCon.Open();

            SqlCommand Cmd = new SqlCommand();
            string CmdText = "";
            string WhereClause = "";
            string SearchText = "";

            // The driver check comes second and overwrites WhereClause. If both search boxes hold
            // text, only the driver filter applies: customer "a" plus driver "b" gives just
            // NameDriver Like '%b%'.
            if (txtSearchMoshatri.Text != "")
            {
                WhereClause = " Where NameMoshtarek Like N'%' + @Search + N'%'";
                SearchText = txtSearchMoshatri.Text;
            }
            if (txtSearchDriver.Text != "")
            {
                WhereClause = " Where NameDriver Like N'%' + @Search + N'%'";
                SearchText = txtSearchDriver.Text;
            }

            // WhereClause is always one of three fixed strings; the typed search text reaches SQL
            // only through @Search, which is added even when no filter refers to it.
            CmdText = "Select * From tbl_DriverResume " + WhereClause + " Order By DateResume Desc";
            Cmd = new SqlCommand(CmdText, DBCon);
            Cmd.Parameters.AddWithValue("@Search", SearchText);

            SqlDataAdapter ad = new SqlDataAdapter();
            DataTable dt = new DataTable();

            ad.SelectCommand = Cmd;
            ad.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridView.DataSource = bs;

            //  Hide Columns
            GridView.Columns["IdResumeDriver"].Visible = false;

            // Set Header Text
            GridView.Columns["DateResume"].HeaderText = "تاریخ";
            GridView.Columns["CodeMoshtarek"].HeaderText = "کد";
            GridView.Columns["NameMoshtarek"].HeaderText = "نام مشترک";
            GridView.Columns["DescResume"].HeaderText = "توضیح";
            GridView.Columns["TypeResume"].HeaderText = "نوع";
            GridView.Columns["NumGhabz"].HeaderText = "قبض";
            GridView.Columns["CodeDriver"].HeaderText = "کد راننده";
            GridView.Columns["NameDriver"].HeaderText = "نام راننده";

            // Set Column width
            GridView.Columns["DateResume"].Width = 100;
            GridView.Columns["CodeMoshtarek"].Width = 80;
            GridView.Columns["NameMoshtarek"].Width = 120;
            GridView.Columns["DescResume"].Width = 150;
            GridView.Columns["TypeResume"].Width = 150;
            GridView.Columns["NumGhabz"].Width = 100;
            GridView.Columns["CodeDriver"].Width = 80;
            GridView.Columns["NameDriver"].Width = 120;

            // The connection stays open through the fill and the column setup, and it is closed
            // only here at the end.
            DBCon.Close();
        }
        /// <summary>
        /// Fills the customer lookup grid. By default it keeps rows with IsRaked = 0. A code other
        /// than "" or "0" replaces that with an exact CodeMoshtarek match, and any name text
        /// replaces it again with a LIKE match. With code "12" and name "x", only the name filter
        /// is used and the IsRaked filter is dropped.
        /// </summary>
        private void FillGridAshkhas()
        {
            SqlConnection DBCon = new SqlConnection();

            string whereclause = "";
            DBCon.ConnectionString = VarPublic.StrConnection;
            DBCon.Open();

            SqlCommand Cmd = new SqlCommand();
            string CmdText = "";

            whereclause = " Where IsRaked = 0 ";

            if (txtCodeMoshtarek.Text != "" && txtCodeMoshtarek.Text != "0")
            {
                // The code is parsed as a double and turned back into text, so only a number is
                // spliced into the SQL. Text that does not parse throws FormatException from here.
                whereclause = " Where CodeMoshtarek = " + Convert.ToDouble(txtCodeMoshtarek.Text).ToString();
            }
            if (txtNameMoshtarek.Text != "")
            {
                whereclause = " Where NameMoshtarek Like N'%' + @Name + N'%'";
            }

            CmdText = "Select * From tbl_Moshtarek " + whereclause + " Order By NameMoshtarek";
            Cmd = new SqlCommand(CmdText, DBCon);
            // @Name is added whether or not the chosen WHERE uses it.
            Cmd.Parameters.AddWithValue("@Name", txtNameMoshtarek.Text);

            SqlDataAdapter ad = new SqlDataAdapter();
            DataTable dt = new DataTable();

            ad.SelectCommand = Cmd;
            ad.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridAshkhas.DataSource = bs;

            //  Hide Columns
            int ColCount = GridAshkhas.ColumnCount;
            // Only column positions 2 to 5 stay visible. This depends on the column order of
            // tbl_Moshtarek, while the header and width lines below look columns up by name.
            for (int i = 0; i < ColCount; ++i)
            {
                switch (i)
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        break;
                    default:
                        GridAshkhas.Columns[i].Visible = false;
                        break;
                }
            }

            // Set Header Text
            GridAshkhas.Columns["CodeMoshtarek"].HeaderText = "کد";
            GridAshkhas.Columns["NameMoshtarek"].HeaderText = "نام مشترک";
            GridAshkhas.Columns["Telphone"].HeaderText = "تلفن";
            GridAshkhas.Columns["Mobile"].HeaderText = "موبایل";

            // Set Column width
            GridAshkhas.Columns["CodeMoshtarek"].Width = 80;
            GridAshkhas.Columns["NameMoshtarek"].Width = 120;
            GridAshkhas.Columns["Mobile"].Width = 100;
            GridAshkhas.Columns["Telphone"].Width = 100;

            DBCon.Close();
        }
        /// <summary>
        /// Fills the driver lookup grid in the same way as FillGridAshkhas. Its default keeps
        /// drivers whose chkRaked is 0 or NULL, and a code or name replaces that filter, with the
        /// name taking precedence.
        /// </summary>
        private void FillGridPerson()
        {
            SqlConnection DBCon = new SqlConnection();

            string whereclause = "";
            DBCon.ConnectionString = VarPublic.StrConnection;
            DBCon.Open();

            SqlCommand Cmd = new SqlCommand();
            string CmdText = "";

            whereclause = " Where (chkRaked = 0 OR chkRaked IS NULL) ";

            if (txtCodeDriver.Text != "" && txtCodeDriver.Text != "0")
            {
                whereclause = " Where CodeDriver = " + Convert.ToDouble(txtCodeDriver.Text).ToString();
            }
            if (txtNameDriver.Text != "")
            {
                whereclause = " Where NameDriver Like N'%' + @Name + N'%'";
            }

            CmdText = "Select * From tbl_Driver " + whereclause + " Order By NameDriver";
            Cmd = new SqlCommand(CmdText, DBCon);
            Cmd.Parameters.AddWithValue("@Name", txtNameDriver.Text);

            SqlDataAdapter ad = new SqlDataAdapter();
            DataTable dt = new DataTable();

            ad.SelectCommand = Cmd;
            ad.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridPeyk.DataSource = bs;

            //  Hide Columns
            int ColCount = GridPeyk.ColumnCount;
            // Only positions 1, 2 and 6 of tbl_Driver's columns stay visible.
            for (int i = 0; i < ColCount; ++i)
            {
                switch (i)
                {
                    case 1:
                    case 2:
                    case 6:
                        break;
                    default:
                        GridPeyk.Columns[i].Visible = false;
                        break;
                }
            }

            // Set Header Text
            GridPeyk.Columns["CodeDriver"].HeaderText = "کد";
            GridPeyk.Columns["NameDriver"].HeaderText = "نام راننده";
            GridPeyk.Columns["MobileDriver"].HeaderText = "موبایل";

            // Set Column width
            GridPeyk.Columns["CodeDriver"].Width = 80;
            GridPeyk.Columns["NameDriver"].Width = 120;
            GridPeyk.Columns["MobileDriver"].Width = 100;

            DBCon.Close();
        }

        /// <summary>
        /// All three grids are filled before btnNew_Click runs. That call clears the boxes, which
        /// fires the name TextChanged handlers and refills both lookup grids again with their
        /// default filters.
        /// </summary>
        private void FrmDriverResume_Load(object sender, EventArgs e)
        {
            FillGridResume();
            FillGridAshkhas();
            FillGridPerson();

            PnlGrid.Visible = false;
            btnNew_Click(sender, e);
        }

        /// <summary>
        /// BlankObject must run first because it empties the date and type. The defaults written
        /// after it would otherwise be wiped. The default type is the first item of cmbTypeResume.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();
            FlagNewRec = true;

            cmbTypeResume.Text = "توبیخ";
            txtDateResume.Text = DatePersianToday.DateSabtData();
            txtNumGhabz.Focus();
        }
        /// <summary>
        /// Clearing txtNameDriver and txtNameMoshtarek fires their TextChanged handlers with
        /// FlagWriteInBox false, so each blanking re-queries both lookup grids. The id box is
        /// emptied too, which matters to the mode check at the start of btnSave_Click.
        /// </summary>
        private void BlankObject()
        {
            txtDateResume.Text = "";
            cmbTypeResume.Text = "";
            txtCodeDriver.Text = "";
            txtCodeMoshtarek.Text = "";
            txtDescResume.Text = "";
            txtIdResumeDriver.Text = "";
            txtNameDriver.Text = "";
            txtNameMoshtarek.Text = "";

            txtNumGhabz.Text = "";
        }
        /// <summary>
        /// True only when int.TryParse succeeds. Empty text, a lone sign, decimals and values
        /// outside the Int32 range give false; "-5" and " 7 " give true.
        /// </summary>
        private static bool IsInteger(string text)
        {
            int value;
            return int.TryParse(text, out value);
        }
        #region KeyPress

        /// <summary>
        /// Lets through only digits and backspace (char 8). char.IsDigit also accepts non-ASCII
        /// decimal digits, which the later Convert calls on this text do not parse. KeyDown still
        /// sees Return, because it fires before KeyPress.
        /// </summary>
        private void txtCodeDriver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }
        /// <summary>
        /// Same digit-and-backspace filter for the customer code.
        /// </summary>
        private void txtCodeMoshtarek_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
        }
        #endregion
        /// <summary>
        /// Runs a chain of checks, and the first one that fails shows FrmMessage and stops. The
        /// order is: mode, customer code, customer name, driver code, driver name, type,
        /// description, then a numeric receipt number. Only when all of them pass does it build and
        /// run the SQL.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            {
                // Refuses when the form is neither in new mode nor showing a loaded record. For
                // example, after a click on an empty GridView the flag is false and the id is "".
                if (!FlagNewRec && txtIdResumeDriver.Text == "")
                {
                    FrmMessage msg = new FrmMessage();
                    msg.lblMessage.Text = "برای ثبت رکورد باید ابتدا کلید جدید را انتخاب نموده و پس از پر نمودن باکس های مربوطه نسبت به ثبت اطلاعات اقدام نمایید";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;
                    msg.ShowDialog();
                }
                else
                    if (txtCodeMoshtarek.Text == "")
                    {
                        FrmMessage msg = new FrmMessage();
                        msg.lblMessage.Text = "کد مشتری را وارد نمایید";
                        msg.picAlarm.Visible = true;
                        msg.btnOk.Visible = true;
                        msg.ShowDialog();
                    }
                    else
                        if (txtNameMoshtarek.Text == "")
                        {
                            FrmMessage msg = new FrmMessage();
                            msg.lblMessage.Text = "نام مشتری را وارد نمایید";
                            msg.picAlarm.Visible = true;
                            msg.btnOk.Visible = true;
                            msg.ShowDialog();
                        }
                        else
                            if (txtCodeDriver.Text == "")
                            {
                                FrmMessage msg = new FrmMessage();
                                msg.lblMessage.Text = "کد پرسنل را وارد نمایید";
                                msg.picAlarm.Visible = true;
                                msg.btnOk.Visible = true;
                                msg.ShowDialog();
                            }
                            else
                                if (txtNameDriver.Text == "")
                                {
                                    FrmMessage msg = new FrmMessage();
                                    msg.lblMessage.Text = "نام پرسنل را وارد نمایید";
                                    msg.picAlarm.Visible = true;
                                    msg.btnOk.Visible = true;
                                    msg.ShowDialog();
                                }
                                else
                                    if (cmbTypeResume.Text == "")
                                    {
                                        FrmMessage msg = new FrmMessage();
                                        msg.lblMessage.Text = "نوع عملکرد را مشخص نمایید";
                                        msg.picAlarm.Visible = true;
                                        msg.btnOk.Visible = true;
                                        msg.ShowDialog();
                                    }
                                    else
                                        if (txtDescResume.Text == "")
                                        {
                                            FrmMessage msg = new FrmMessage();
                                            msg.lblMessage.Text = "شرح را وارد نمایید";
                                            msg.picAlarm.Visible = true;
                                            msg.btnOk.Visible = true;
                                            msg.ShowDialog();
                                        }
                                        else
                                        if (!IsInteger(txtNumGhabz.Text))
                                        {
                                            FrmMessage msg = new FrmMessage();
                                            msg.lblMessage.Text = "شماره قبض را به صورت عددی وارد نمایید";
                                            msg.picAlarm.Visible = true;
                                            msg.btnOk.Visible = true;
                                            msg.ShowDialog();
                                        }
                                        else
                                        {
                                            SqlConnection con = null;
                                            SqlDataReader dataReader = null;
                                            string SqlSave = "";
                                            // The two ifs test opposite values of the same flag,
                                            // so exactly one SQL text is chosen.
                                            if (FlagNewRec)
                                            {
                                                SqlSave = "Insert Into tbl_DriverResume(" +
                                                                                           "CodeDriver, " +
                                                                                           "NameDriver, " +
                                                                                           "DateResume, " +
                                                                                           "TypeResume, " +
                                                                                           "DescResume, " +
                                                                                           "CodeMoshtarek, " +
                                                                                           " NameMoshtarek, " +
                                                                                           "NumGhabz)" +
                                                                                    " Values(" +
                                                                                           "@CodeDriver," +
                                                                                           "@NameDriver," +
                                                                                           "@DateResume," +
                                                                                           "@TypeResume," +
                                                                                           "@DescResume," +
                                                                                           "@CodeMoshtarek, " +
                                                                                           "@NameMoshtarek," +
                                                                                           "@NumGhabz)";
                                            }
                                            if (!FlagNewRec)
                                            {
                                                SqlSave = "Update tbl_DriverResume Set " +
                                                                                           "CodeDriver=@CodeDriver, " +
                                                                                           "NameDriver=@NameDriver, " +
                                                                                           "DateResume=@DateResume, " +
                                                                                           " TypeResume=@TypeResume, " +
                                                                                           "DescResume=@DescResume, " +
                                                                                           "CodeMoshtarek=@CodeMoshtarek, " +
                                                                                           "NameMoshtarek=@NameMoshtarek, " +
                                                                                           " NumGhabz=@NumGhabz Where IdResumeDriver=@IdResumeDriver";
                                            }
                                            try
                                            {
                                                con = new SqlConnection(VarPublic.StrConnection);
                                                con.Open();
                                                using (SqlCommand cmd = new SqlCommand(SqlSave, con))
                                                {
                                                    // The driver code goes in as Int32 and the customer
                                                    // code as double. Text that does not parse throws
                                                    // FormatException, which is caught below.
                                                    cmd.Parameters.AddWithValue("@CodeDriver", Convert.ToInt32(txtCodeDriver.Text));
                                                    cmd.Parameters.AddWithValue("@NameDriver", txtNameDriver.Text);
                                                    // The date is passed as the selector's display text,
                                                    // not as a DateTime.
                                                    cmd.Parameters.AddWithValue("@DateResume", txtDateResume.Text);
                                                    cmd.Parameters.AddWithValue("@TypeResume", cmbTypeResume.Text);
                                                    cmd.Parameters.AddWithValue("@DescResume", txtDescResume.Text);
                                                    cmd.Parameters.AddWithValue("@CodeMoshtarek", Convert.ToDouble(txtCodeMoshtarek.Text));
                                                    cmd.Parameters.AddWithValue("@NameMoshtarek", txtNameMoshtarek.Text);
                                                    cmd.Parameters.AddWithValue("@NumGhabz", Convert.ToInt32(txtNumGhabz.Text));
                                                    if (!FlagNewRec)
                                                    {
                                                        // The id parameter exists only for the UPDATE, which
                                                        // matches on it.
                                                        cmd.Parameters.AddWithValue("@IdResumeDriver", Convert.ToInt32(txtIdResumeDriver.Text));
                                                    }

                                                    cmd.ExecuteNonQuery();
                                                }
                                            }
                                            catch (SqlException sqlError)
                                            {
                                                // A database error is only shown, and execution
                                                // continues below.
                                                MessageBox.Show(sqlError.Message);
                                            }
                                            catch (FormatException formatError)
                                            {
                                                // After a FormatException the method returns early.
                                                // The finally block still runs, and the typed values
                                                // stay in the boxes for correction with no refresh.
                                                MessageBox.Show(formatError.Message);
                                                return;
                                            }
                                            finally
                                            {
                                                // Runs on success, on either caught exception and on
                                                // the early return, so the connection is always
                                                // closed.
                                                if (con != null)
                                                    con.Close();
                                                if (dataReader != null)
                                                    dataReader.Close();
                                            }

                                            // Reached after a success or after a caught
                                            // SqlException. It reloads the list and starts a new
                                            // record, which sets FlagNewRec back to true. It then
                                            // opens an FrmRalrator window without waiting for it.
                                            FillGridResume();
                                            btnNew_Click(sender, e);

                                            FrmRalrator FrmSite = new FrmRalrator();
                                            FrmSite.Show();
                                        }
            }
        }

        /// <summary>
        /// Every keystroke in the driver search box runs the full query again.
        /// </summary>
        private void txtSearchDriver_TextChanged(object sender, EventArgs e)
        {
            FillGridResume();
        }
        /// <summary>
        /// Every keystroke in the customer search box runs the full query again as well.
        /// </summary>
        private void txtSearchMoshatri_TextChanged(object sender, EventArgs e)
        {
            FillGridResume();
        }
        /// <summary>
        /// Deletes the record whose id is in txtIdResumeDriver after a yes/no prompt. The answer is
        /// read from the shared VarPublic.ValReturnMsg.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage msg = new FrmMessage();
            msg.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            msg.btnYes.Visible = true;
            msg.btnCancel.Visible = true;
            msg.imgSoal.Visible = true;
            // Reset before the dialog, so a 1 left over from an earlier prompt cannot count as a
            // confirmation; only a value of 1 after the dialog closes proceeds.
            VarPublic.ValReturnMsg = 0;
            msg.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // The id is passed as text. After the delete the list is reloaded and btnNew
                // resets the form to new mode.
                VarPublic.deleteRow("tbl_DriverResume", "IdResumeDriver", txtIdResumeDriver.Text);
                FillGridResume();
                btnNew.PerformClick();
            }
        }

        /// <summary>
        /// Enter moves from the receipt number to the driver code, the next box in the tab order.
        /// </summary>
        private void txtNumGhabz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtCodeDriver.Focus();
            }
        }
        /// <summary>
        /// Enter in the description moves focus to the Save button.
        /// </summary>
        private void txtDescResume_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Any click on GridView, even on a header or empty area, switches to edit mode and clears
        /// the boxes before loading. When the grid has no rows the boxes stay blank with FlagNewRec
        /// false, so Save is refused by its first check.
        /// </summary>
        private void GridView_MouseClick(object sender, MouseEventArgs e)
        {
            FlagNewRec = false;
            BlankObject();
            if (GridView.RowCount > 0)
            {
                // RsToText reads CurrentRow, the grid's current row, and not the row under the
                // mouse pointer.
                RsToText();
            }
        }

        /// <summary>
        /// Copies the current GridView row into the boxes by column name. A NULL cell becomes ""
        /// through DBNull.ToString. The name writes are not guarded by FlagWriteInBox, so both
        /// lookup grids are re-queried with the loaded names.
        /// </summary>
        private void RsToText()
        {
            FlagNewRec = false;
            txtIdResumeDriver.Text = GridView.CurrentRow.Cells["IdResumeDriver"].Value.ToString();
            txtCodeDriver.Text = GridView.CurrentRow.Cells["CodeDriver"].Value.ToString();
            txtDateResume.Text = GridView.CurrentRow.Cells["DateResume"].Value.ToString();
            cmbTypeResume.Text = GridView.CurrentRow.Cells["TypeResume"].Value.ToString();
            txtNameDriver.Text = GridView.CurrentRow.Cells["NameDriver"].Value.ToString();
            txtNameMoshtarek.Text = GridView.CurrentRow.Cells["NameMoshtarek"].Value.ToString();
            txtDescResume.Text = GridView.CurrentRow.Cells["DescResume"].Value.ToString();
            txtCodeMoshtarek.Text = GridView.CurrentRow.Cells["CodeMoshtarek"].Value.ToString();

            txtNumGhabz.Text = GridView.CurrentRow.Cells["NumGhabz"].Value.ToString();
        }

        private void txtDateResume_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 replaces the date text with a Persian date built by
            // DatePersianToday.MiladiToSamsi from today's year, month and day.
            if (e.KeyCode == Keys.F7)
            {
                txtDateResume.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            }
        }
        private void txtNameMoshtarek_TextChanged(object sender, EventArgs e)
        {
            // Typing a customer name refilters GridAshkhas; writes made by the form itself skip
            // this.
            if (!FlagWriteInBox)
                FillGridAshkhas();
        }
        /// <summary>
        /// Shows the customer lookup in PnlGrid, placed at the description's top and the Save
        /// button's left. The grid is inset 4 px on each side, so 4+360+4 = 368 wide and 4+172+4 =
        /// 180 high fill the panel exactly. GridPeyk is hidden so only one lookup shows.
        /// </summary>
        private void txtCodeMoshtarek_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = txtDescResume.Top;
            PnlGrid.Left = btnSave.Left;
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
            // Leaving the box hides the lookup, so a choice is made only through the Enter key,
            // not by clicking the grid.
            PnlGrid.Visible = false;
        }
        private void txtNameDriver_Leave(object sender, EventArgs e)
        {
            PnlGrid.Visible = false;
        }

        private void txtCodeMoshtarek_TextChanged(object sender, EventArgs e)
        {
            if (txtCodeMoshtarek.TextLength > 0)
            {
                if (IsInteger(txtCodeMoshtarek.Text) && Convert.ToInt32(txtCodeMoshtarek.Text) > 0)
                {
                }
            }
            else
            {
            }
        }
        /// <summary>
        /// Same placement as for the customer code box, so both customer boxes share one lookup
        /// view.
        /// </summary>
        private void txtNameMoshtarek_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = txtDescResume.Top;
            PnlGrid.Left = btnSave.Left;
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

        private void txtCodeDriver_TextChanged(object sender, EventArgs e)
        {
            if (txtCodeDriver.TextLength > 0)
            {
                if (IsInteger(txtCodeDriver.Text) && Convert.ToInt32(txtCodeDriver.Text) > 0)
                {
                }
            }
            else
            {
            }
        }
        /// <summary>
        /// The driver lookup is placed at the customer name row, just below the driver boxes, and
        /// it shows GridPeyk in place of GridAshkhas.
        /// </summary>
        private void txtCodeDriver_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = txtNameMoshtarek.Top;
            PnlGrid.Left = btnSave.Left;
            PnlGrid.Height = 180;
            PnlGrid.Width = 368;
            GridPeyk.Visible = true;
            GridAshkhas.Visible = false;
            GridPeyk.Width = 360;
            GridPeyk.Height = 172;
            GridPeyk.Top = 4;
            GridPeyk.Left = 4;
            PnlGrid.Visible = true;

            txtCodeDriver.SelectAll();
            txtCodeDriver.Focus();
        }
        private void txtNameDriver_TextChanged(object sender, EventArgs e)
        {
            // Typing a driver name refilters GridPeyk unless the form itself is writing the name.
            if (!FlagWriteInBox)
                FillGridPerson();
        }
        /// <summary>
        /// Return copies row 0 of GridPeyk, the first name in NameDriver order, not the highlighted
        /// row. FlagWriteInBox is set around the two writes to stop a refilter. With an empty grid
        /// the typed text is kept, and focus moves on to the customer code either way.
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
                txtCodeMoshtarek.Focus();
            }
        }
        /// <summary>
        /// Same panel setup as txtCodeDriver_Enter, showing the driver lookup for the name box.
        /// </summary>
        private void txtNameDriver_Enter(object sender, EventArgs e)
        {
            PnlGrid.Top = txtNameMoshtarek.Top;
            PnlGrid.Left = btnSave.Left;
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
        /// Return copies row 0 of GridAshkhas into the customer name and code, then moves to the
        /// description. With no rows both boxes keep their text.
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
                txtDescResume.Focus();
            }
        }
        private void txtCodeDriver_Leave(object sender, EventArgs e)
        {
            PnlGrid.Visible = false;
        }
        private void txtCodeMoshtarek_Leave(object sender, EventArgs e)
        {
            PnlGrid.Visible = false;
        }
        /// <summary>
        /// Return with a code looks the customer up by exact code. Each row read overwrites the
        /// name, so the last row wins. If nothing matches, the name box keeps its earlier text.
        /// </summary>
        private void txtCodeMoshtarek_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (txtCodeMoshtarek.Text != "")
                {
                    SqlConnection con = null;
                    SqlDataReader dataReader = null;
                    try
                    {
                        // The code is parsed as a double before it is spliced in. Only
                        // SqlException is caught, so a FormatException from this parse leaves the
                        // handler.
                        string SqlCmd = "Select * From tbl_Moshtarek Where CodeMoshtarek = " + Convert.ToDouble(txtCodeMoshtarek.Text).ToString();
                        using (con = new SqlConnection(VarPublic.StrConnection))
                        {
                            con.Open();
                            using (SqlCommand cmd = new SqlCommand(SqlCmd, con))
                            {
                                dataReader = cmd.ExecuteReader();
                                while (dataReader.Read())
                                {
                                    // This write is not guarded by FlagWriteInBox, so the customer
                                    // lookup grid is re-queried with the found name.
                                    txtNameMoshtarek.Text = dataReader["NameMoshtarek"].ToString();
                                }
                            }
                        }
                    }
                    catch (SqlException msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                        if (dataReader != null)
                            dataReader.Close();
                    }
                    // Focus goes to the name box when no name is known. For example, code 15 with
                    // no match and an empty name sends focus there; otherwise it goes to the
                    // description.
                    if (txtNameMoshtarek.Text == "")
                        txtNameMoshtarek.Focus();
                    else
                        txtDescResume.Focus();
                }
                else
                    txtNameMoshtarek.Focus();
            }
        }
        /// <summary>
        /// Looks a driver up by exact code, following the same steps as txtCodeMoshtarek_KeyDown. A
        /// found name fills txtNameDriver and re-queries GridPeyk, and focus then moves to the
        /// customer code or back to the driver name.
        /// </summary>
        private void txtCodeDriver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodeDriver.Text != "")
                {
                    SqlConnection con = null;
                    SqlDataReader dataReader = null;
                    try
                    {
                        string SqlCmd = "Select * From tbl_Driver Where CodeDriver = " + Convert.ToDouble(txtCodeDriver.Text).ToString();
                        using (con = new SqlConnection(VarPublic.StrConnection))
                        {
                            con.Open();
                            using (SqlCommand cmd = new SqlCommand(SqlCmd, con))
                            {
                                dataReader = cmd.ExecuteReader();
                                while (dataReader.Read())
                                {
                                    txtNameDriver.Text = dataReader["NameDriver"].ToString();
                                }
                            }
                        }
                    }
                    catch (SqlException msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                    finally
                    {
                        if (con != null)
                            con.Close();
                        if (dataReader != null)
                            dataReader.Close();
                    }
                    if (txtNameDriver.Text == "")
                        txtNameDriver.Focus();
                    else
                        txtCodeMoshtarek.Focus();
                }
                else
                    txtNameDriver.Focus();
            }
        }

    }
}
