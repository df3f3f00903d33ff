/*
 * Manages application users and their per-operation access levels in a Windows Forms window backed
 * by SQL Server. The user grid lists SecUserMaster rows. Clicking one copies it into the edit
 * fields through RsToText, which also loads that user's SecUserMasterSub rows for the software
 * code in VarPublic.ValCodeSoft, creating them first if there are none. Save inserts a new master
 * row or updates the existing one along with each access row's level, depending on FlagNewUser,
 * which btnNew sets and a grid click clears. The hidden txtMasterID carries the selected user's
 * key between these steps, and the form's own queries each open a fresh connection into the shared
 * con field.
 */
namespace BrameZa
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class FrmUser : Form
    {
        /// <summary>
        /// Chooses the save path. It is true after btnNew runs (also on load and after each save),
        /// which makes the next save an insert. It is false after a click on the user grid, which
        /// makes the next save an update of the row keyed by txtMasterID.
        /// </summary>
        private bool FlagNewUser;
        private DataGridViewX GridUser;
        private PanelEx panelEx1;
        /// <summary>
        /// Shared by every query method in the form, and each one replaces it with a new
        /// connection. After a nested call such as FillGridUser, this field points at that call's
        /// connection, not at the one the caller opened.
        /// </summary>
        private SqlConnection con = null;
        /// <summary>
        /// Used only in RsToText, to test whether the selected user already has access rows.
        /// </summary>
        private SqlDataReader rdr = null;
        private CheckBoxX chkUserAdminSecu;
        private CheckBoxX chkUserNoChangePas;
        private CheckBoxX chkUserOff;
        private TextBoxX txtPasswordSecu2;
        private LabelX labelX3;
        private TextBoxX txtPasswordSecu;
        private LabelX labelX2;
        private TextBoxX txtUserNameSecu;
        private LabelX labelX1;
        private ButtonX btnDel;
        private ButtonX btnSave;
        private ButtonX btnNew;
        private DataGridViewX GridAccess;
        /// <summary>
        /// Hidden on load. It holds the selected or just-inserted user's MasterID as text, and is
        /// empty when no user is selected. Several methods call Convert.ToInt32 on it, so it must
        /// hold an integer whenever they run.
        /// </summary>
        private TextBoxX txtMasterID;
        private ButtonX btnDelAccess;
        private IContainer components = null;
        private DataGridViewTextBoxColumn IdSubUserNew;
        private DataGridViewTextBoxColumn R_MasterID;
        private DataGridViewTextBoxColumn CodeSoftWare;
        private DataGridViewTextBoxColumn NameSoftWare;
        private DataGridViewTextBoxColumn CodAmaliyat;
        private DataGridViewTextBoxColumn NameAmaliyat;
        private DataGridViewComboBoxExColumn TypeAccess;
        private CheckBoxX chkTablet;
        private GroupPanel grpAdmin;
        private ButtonX btnItem;
        private TextBoxX txtCodeAdmin;
        private ComboBox cmbSoft;
        private ButtonX btnDelItem;

        /// <summary>
        /// All controls and event wiring come from InitializeComponent. The data is loaded later,
        /// in the Load handler.
        /// </summary>
        public FrmUser()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds every SecUserMaster row, ordered by user name, to GridUser through a fresh
        /// DataTable and BindingSource, so each call replaces the previous contents entirely.
        /// </summary>
        private void FillGridUser()
        {
            try
            {
                this.con = new SqlConnection();
                this.con.ConnectionString = VarPublic.StrConnection;
                this.con.Open();
                SqlCommand selectCommand = new SqlCommand();
                string cmdText = "";
                // Left empty, so the query has no filter and returns all users.
                string strWhere = "";
                cmdText = "Select * from SecUserMaster " + strWhere + " Order By UserNameSecu";
                selectCommand = new SqlCommand(cmdText, this.con);
                SqlDataAdapter adapter = new SqlDataAdapter();
                DataTable dataTable = new DataTable();
                adapter.SelectCommand = selectCommand;
                adapter.Fill(dataTable);
                BindingSource source = new BindingSource();
                source.DataSource = dataTable;
                this.GridUser.DataSource = source;
                int columnCount = this.GridUser.ColumnCount;
                // Hides every column except positions 1 and 3. The header and width lines below
                // name UserNameSecu and UserOff, so those two columns are expected at those
                // positions in the table.
                for (int i = 0; i < columnCount; i++)
                {
                    if ((i != 1) && (i != 3))
                    {
                        this.GridUser.Columns[i].Visible = false;
                    }
                }
                // The columns are looked up by name. If the table lacks either column, the indexer
                // returns null and the property access throws, which the SqlException handler does
                // not catch.
                this.GridUser.Columns["UserNameSecu"].HeaderText = "نام کاربر";
                this.GridUser.Columns["UserOff"].HeaderText = "غیرفعال";
                this.GridUser.Columns["UserNameSecu"].Width = 260;
                this.GridUser.Columns["UserOff"].Width = 80;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                if (this.con != null)
                {
                    this.con.Close();
                }
            }
        }

        /// <summary>
        /// Fills GridAccess row by row, rather than by binding, with the selected user's access
        /// rows for the current software code, ordered by CodeRadifView. The grid is cleared first,
        /// so a user with no rows ends up with an empty grid.
        /// </summary>
        private void FillGridUserSub()
        {
            this.GridAccess.Rows.Clear();
            this.GridAccess.Refresh();
            SqlDataReader reader = null;
            try
            {
                this.con = new SqlConnection();
                this.con.ConnectionString = VarPublic.StrConnection;
                this.con.Open();
                SqlCommand selectCommand = new SqlCommand();
                string cmdText = "";
                // The user id is converted to an integer before it is placed in the text. An empty
                // or non-numeric txtMasterID throws a FormatException here, which is not caught by
                // the SqlException handler.
                cmdText = "Select * from SecUserMasterSub Where R_MasterID =" + Convert.ToInt32(this.txtMasterID.Text).ToString() + " And CodeSoftWare = " + VarPublic.ValCodeSoft.ToString() + " Order By CodeRadifView";
                selectCommand = new SqlCommand(cmdText, this.con);
                reader = selectCommand.ExecuteReader();
                while (reader.Read())
                {
                    string s = reader["TypeAccess"].ToString();
                    // The array order must match the column order added to GridAccess in
                    // InitializeComponent: IdSubUserNew first and TypeAccess last. btnSave reads
                    // the cells back by those column names.
                    object[] values = new object[] { reader["IdSubUser"].ToString(), reader["R_MasterID"].ToString(), reader["CodeSoftWare"].ToString(), reader["NameSoftWare"].ToString(), reader["CodAmaliyat"].ToString(), reader["NameAmaliyat"].ToString(), reader["TypeAccess"].ToString() };
                    this.GridAccess.Rows.Add(values);
                    this.GridAccess.ClearSelection();
                    this.GridAccess.Refresh();
                }
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                if (this.con != null)
                {
                    this.con.Close();
                }
            }
        }

        /// <summary>
        /// Starts in new-user mode by clicking btnNew in code, then loads the user list.
        /// </summary>
        private void FrmUser_Load(object sender, EventArgs e)
        {
            this.txtMasterID.Visible = false;
            this.btnNew.PerformClick();
            this.FillGridUser();
            // The administrative item tools stay hidden unless the logged-in user has the reserved
            // name.
            if (VarPublic.StrUserName == "برنامه نویس")
            {
                this.grpAdmin.Visible = true;
                this.btnDelItem.Visible = true;
            }
        }

        /// <summary>
        /// Clears every edit field and checkbox, including txtMasterID, so the form no longer
        /// refers to any user.
        /// </summary>
        private void BlankObject()
        {
            this.txtMasterID.Text = "";
            this.txtPasswordSecu.Text = "";
            this.txtPasswordSecu2.Text = "";
            this.txtUserNameSecu.Text = "";
            this.chkUserAdminSecu.Checked = false;
            this.chkUserNoChangePas.Checked = false;
            this.chkUserOff.Checked = false;
            this.chkTablet.Checked = false;
        }

        /// <summary>
        /// Copies GridUser's current row into the edit fields and sets the edit buttons' state. It
        /// then makes sure the user has access rows for the current software code before showing
        /// them. If there are none, it copies every SecMasterSub row for that code into
        /// SecUserMasterSub for this user and then loads the result.
        /// </summary>
        private void RsToText()
        {
            this.Cursor = Cursors.WaitCursor;
            this.BlankObject();
            // Both password boxes receive the stored value, so saving without retyping passes the
            // match check in btnSave.
            this.txtMasterID.Text = this.GridUser.CurrentRow.Cells["MasterID"].Value.ToString();
            this.txtUserNameSecu.Text = this.GridUser.CurrentRow.Cells["UserNameSecu"].Value.ToString();
            this.txtPasswordSecu.Text = this.GridUser.CurrentRow.Cells["PasswordSecu"].Value.ToString();
            this.txtPasswordSecu2.Text = this.GridUser.CurrentRow.Cells["PasswordSecu"].Value.ToString();
            // Convert.ToBoolean throws on DBNull. So UserOff, UserNoChangePas and UserAdminSecu
            // must hold values, while chkTablet is allowed to be null and then stays unchecked
            // from BlankObject.
            this.chkUserOff.Checked = Convert.ToBoolean(this.GridUser.CurrentRow.Cells["UserOff"].Value);
            if (this.GridUser.CurrentRow.Cells["chkTablet"].Value != DBNull.Value)
            {
                this.chkTablet.Checked = Convert.ToBoolean(this.GridUser.CurrentRow.Cells["chkTablet"].Value);
            }
            this.chkUserNoChangePas.Checked = Convert.ToBoolean(this.GridUser.CurrentRow.Cells["UserNoChangePas"].Value);
            this.chkUserAdminSecu.Checked = Convert.ToBoolean(this.GridUser.CurrentRow.Cells["UserAdminSecu"].Value);
            // Example: if the selected user has the reserved name and the logged-in user does not,
            // Save, Delete and Delete-access are disabled. If both have the reserved name, the
            // buttons keep whatever state they had. Any other selected user re-enables all three.
            if (this.txtUserNameSecu.Text == "برنامه نویس")
            {
                if (VarPublic.StrUserName != "برنامه نویس")
                {
                    this.btnSave.Enabled = false;
                    this.btnDel.Enabled = false;
                    this.btnDelAccess.Enabled = false;
                }
            }
            else
            {
                this.btnSave.Enabled = true;
                this.btnDel.Enabled = true;
                this.btnDelAccess.Enabled = true;
            }
            try
            {
                using (this.con = new SqlConnection(VarPublic.StrConnection))
                {
                    this.con.Open();
                    string cmdText = "Select * From SecUserMasterSub Where CodeSoftWare = " + VarPublic.ValCodeSoft.ToString() + " And R_MasterID=@R_MasterID";
                    using (SqlCommand cmd = new SqlCommand(cmdText, this.con))
                    {
                        cmd.Parameters.AddWithValue("@R_MasterID", (Convert.ToInt32(this.txtMasterID.Text)));
                        // Only HasRows is needed. The reader is closed right away because the same
                        // connection is used again below, and a connection normally allows one
                        // open reader at a time.
                        this.rdr = cmd.ExecuteReader();
                        bool hasAccessRows = this.rdr.HasRows;
                        this.rdr.Close();
                        if (hasAccessRows)
                        {
                            this.FillGridUserSub();
                        }
                        else
                        {
                            SqlDataReader reader = null;
                            try
                            {
                                // The template rows for the current software code are read in
                                // CodAmaliyat order. That order sets the insert order, while
                                // display order later follows CodeRadifView.
                                string strSelect = "Select * From SecMasterSub Where CodeSoftWare = " + VarPublic.ValCodeSoft.ToString() + " Order By CodAmaliyat";
                                using (SqlCommand cmdSelect = new SqlCommand(strSelect, this.con))
                                using (SqlConnection con2 = new SqlConnection(VarPublic.StrConnection))
                                {
                                    con2.Open();
                                    reader = cmdSelect.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        // Each template row becomes one access row for this user,
                                        // with its TypeAccess and CodeRadifView copied unchanged.
                                        // Five template rows, for example, give five new rows and
                                        // then five grid lines.
                                        string strInsert = "Insert Into SecUserMasterSub(R_MasterID,CodeSoftWare,NameSoftWare,  CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) Values(@R_MasterID,@CodeSoftWare, @NameSoftWare,@CodAmaliyat,@NameAmaliyat,@TypeAccess,@CodeRadifView)";
                                        using (SqlCommand cmd2 = new SqlCommand(strInsert, con2))
                                        {
                                            cmd2.Parameters.AddWithValue("@R_MasterID", Convert.ToInt32(this.txtMasterID.Text)); 
                                            cmd2.Parameters.AddWithValue("@CodeSoftWare", reader["CodeSoftWare"].ToString());
                                            cmd2.Parameters.AddWithValue("@NameSoftWare", reader["NameSoftWare"].ToString());
                                            cmd2.Parameters.AddWithValue("@CodAmaliyat", reader["CodAmaliyat"].ToString());
                                            cmd2.Parameters.AddWithValue("@NameAmaliyat", reader["NameAmaliyat"].ToString());
                                            cmd2.Parameters.AddWithValue("@TypeAccess", reader["TypeAccess"].ToString());
                                            cmd2.Parameters.AddWithValue("@CodeRadifView", reader["CodeRadifView"].ToString());
                                            cmd2.ExecuteNonQuery();
                                        }
                                    }
                                    // FillGridUserSub assigns a new connection to this.con. The
                                    // using statement still disposes the connection it captured
                                    // when it started.
                                    this.FillGridUserSub();
                                }
                            }
                            catch (SqlException exception)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(exception.Message);
                            }
                            finally
                            {
                                if (reader != null)
                                {
                                    reader.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (SqlException exception2)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(exception2.Message);
            }
            finally
            {
                if (this.con != null)
                {
                    this.con.Close();
                }
                if (this.rdr != null)
                {
                    this.rdr.Close();
                }
            }
            // Reached after any SqlException too, since the handlers do not rethrow. The cursor is
            // restored on both paths.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts the form in new-user mode. The user grid's selection is not used again until the
        /// next click on it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.FlagNewUser = true;
            this.BlankObject();
            this.GridAccess.DataSource = null;
            this.txtUserNameSecu.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Blocks saving any user with the reserved name, in either spelling, unless the
            // logged-in user also has that name. The checks below then run in order, and the first
            // failure shows its message and stops the save.
            if ((VarPublic.StrUserName != "برنامه نویس") & (this.txtUserNameSecu.Text == "برنامه نویس" || this.txtUserNameSecu.Text == "برنامه نويس"))
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "شما حق تغییر کاربر برنامه نویس را ندارید ";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtUserNameSecu.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "نام کاربر را وارد نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtPasswordSecu.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کلمه عبور را وارد نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtPasswordSecu2.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "تکرار کلمه عبور را وارد نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtPasswordSecu.Text != this.txtPasswordSecu2.Text)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کلمه عبور و تکرار آن با هم برابر نیست لطفاً آنرا دوباره وارد نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
                this.txtPasswordSecu2.Text = "";
                this.txtPasswordSecu2.Focus();
            }
            else
            {
                // The admin flag is derived from the name rather than from the checkbox. The
                // reserved name is always saved as admin, and every other user is saved as
                // non-admin.
                if (this.txtUserNameSecu.Text == "برنامه نويس" || this.txtUserNameSecu.Text == "برنامه نویس") chkUserAdminSecu.Checked = true;
                else chkUserAdminSecu.Checked = false;
                if (this.FlagNewUser)
                {
                    try
                    {
                        using (this.con = new SqlConnection(VarPublic.StrConnection))
                        {
                            this.con.Open();
                            // The OUTPUT clause makes the insert return the new MasterID, which
                            // ExecuteScalar reads back into txtMasterID.
                            string cmdText = "Insert Into SecUserMaster(UserNameSecu, PasswordSecu, UserOff, UserNoChangePas, UserAdminSecu,chkTablet) output INSERTED.MasterID Values(@UserNameSecu, @PasswordSecu, @UserOff, @UserNoChangePas, @UserAdminSecu,@chkTablet)";
                            using (SqlCommand cmdInsert = new SqlCommand(cmdText, this.con))
                            {
                                cmdInsert.Parameters.AddWithValue("@UserNameSecu", this.txtUserNameSecu.Text);
                                cmdInsert.Parameters.AddWithValue("@PasswordSecu", this.txtPasswordSecu.Text);
                                cmdInsert.Parameters.AddWithValue("@UserOff", this.chkUserOff.Checked);
                                cmdInsert.Parameters.AddWithValue("@UserNoChangePas", this.chkUserNoChangePas.Checked);
                                cmdInsert.Parameters.AddWithValue("@UserAdminSecu", this.chkUserAdminSecu.Checked);
                                cmdInsert.Parameters.AddWithValue("@chkTablet", this.chkTablet.Checked);
                                object ivalue = cmdInsert.ExecuteScalar();
                                this.txtMasterID.Text = ivalue.ToString();
                                this.FillGridUser();
                                // Returns to new-user mode. The common tail below clicks btnNew
                                // again.
                                this.btnNew.PerformClick();
                            }
                        }
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(exception.Message);
                        return;
                    }
                    finally
                    {
                        if (this.con != null)
                        {
                            this.con.Close();
                        }
                    }
                }
                else
                {
                    try
                    {
                        using (this.con = new SqlConnection(VarPublic.StrConnection))
                        {
                            this.con.Open();
                            // Updates the master row keyed by txtMasterID, then writes back each
                            // access grid row's chosen level using the hidden IdSubUserNew cell.
                            string strUpdate = "Update SecUserMaster Set UserNameSecu=@UserNameSecu, PasswordSecu=@PasswordSecu,  UserOff=@UserOff, UserNoChangePas=@UserNoChangePas, UserAdminSecu=@UserAdminSecu,  chkTablet=@chkTablet Where MasterID=@MasterID";
                            using (SqlCommand cmdUpdate = new SqlCommand(strUpdate, this.con))
                            {
                                cmdUpdate.Parameters.AddWithValue("@UserNameSecu", this.txtUserNameSecu.Text);
                                cmdUpdate.Parameters.AddWithValue("@PasswordSecu", this.txtPasswordSecu.Text);
                                cmdUpdate.Parameters.AddWithValue("@UserOff", this.chkUserOff.Checked);
                                cmdUpdate.Parameters.AddWithValue("@UserNoChangePas", this.chkUserNoChangePas.Checked);
                                cmdUpdate.Parameters.AddWithValue("@UserAdminSecu", this.chkUserAdminSecu.Checked);
                                cmdUpdate.Parameters.AddWithValue("@chkTablet", this.chkTablet.Checked);
                                cmdUpdate.Parameters.AddWithValue("@MasterID", Convert.ToInt32(this.txtMasterID.Text));
                                cmdUpdate.ExecuteNonQuery();
                                // One UPDATE is sent per grid row, on the same connection. A
                                // failure on any row shows its message and returns, so the rows
                                // before it stay saved and the form is not reset.
                                for (int i = 0; i < this.GridAccess.RowCount; i++)
                                {
                                    try
                                    {
                                        string cmdText = "Update SecUserMasterSub Set TypeAccess = @TypeAccess Where IdSubUser = @IdSubUser";
                                        using (SqlCommand cmdAccess = new SqlCommand(cmdText, this.con))
                                        {
                                            cmdAccess.Parameters.AddWithValue("@TypeAccess", this.GridAccess.Rows[i].Cells["TypeAccess"].Value.ToString());
                                            cmdAccess.Parameters.AddWithValue("@IdSubUser", Convert.ToInt32(this.GridAccess.Rows[i].Cells["IdSubUserNew"].Value));
                                            cmdAccess.ExecuteNonQuery();
                                        }
                                    }
                                    catch (SqlException exception2)
                                    {
                                        MessageBox.Show(exception2.Message);
                                        return;
                                    }
                                }

                                this.FillGridUser();
                            }
                        }
                    }
                    catch (SqlException exception3)
                    {
                        MessageBox.Show(exception3.Message);
                        return;
                    }
                    finally
                    {
                        if (this.con != null)
                        {
                            this.con.Close();
                        }
                    }
                }
                // Reached only when the insert or update path finished without returning early. It
                // resets the form to new-user mode, empties the access grid and shows FrmPayam
                // modelessly.
                this.btnNew.PerformClick();
                this.GridAccess.Rows.Clear();
                this.GridAccess.Refresh();
                FrmPayam payam = new FrmPayam();
                payam.Show();
            }
        }

        /// <summary>
        /// Any mouse click on the grid switches the form to edit mode, including a click on a
        /// header. The row loaded is CurrentRow, not necessarily the one under the pointer.
        /// </summary>
        private void GridUser_MouseClick(object sender, MouseEventArgs e)
        {
            this.FlagNewUser = false;
            if (this.GridUser.RowCount > 0)
            {
                this.RsToText();
            }
        }

        /// <summary>
        /// After confirmation, removes the selected user's access rows for the current software
        /// code only. The next time RsToText selects that user it finds no rows and copies them
        /// again from SecMasterSub.
        /// </summary>
        private void btnDelAccess_Click(object sender, EventArgs e)
        {
            FrmMessage message = new FrmMessage();
            message.lblMessage.Text = "آیا از حذف دسترسی های مربوط به کاربر انتخابی اطمینان دارید؟";
            message.btnYes.Visible = true;
            message.btnCancel.Visible = true;
            message.imgSoal.Visible = true;
            message.ShowDialog();
            // The dialog result is read from VarPublic.ValReturnMsg, where 1 lets the deletion go
            // ahead. Nothing is deleted when no user is selected.
            if (VarPublic.ValReturnMsg == 1 && this.txtMasterID.Text != "")
            {
                VarPublic.deleteRowWithWhere("SecUserMasterSub", " Where CodeSoftWare = " + VarPublic.ValCodeSoft.ToString() + " And R_MasterID = " + Convert.ToInt32(this.txtMasterID.Text).ToString());
                this.GridAccess.Rows.Clear();
                this.GridAccess.Refresh();
            }
        }

        /// <summary>
        /// After confirmation, refuses to delete the reserved user. Otherwise it removes the user's
        /// access rows and then the master row.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage message = new FrmMessage();
            message.lblMessage.Text = "آیا از حذف کاربر انتخابی اطمینان دارید؟";
            message.btnYes.Visible = true;
            message.btnCancel.Visible = true;
            message.imgSoal.Visible = true;
            message.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                if (this.txtUserNameSecu.Text == "برنامه نویس")
                {
                    FrmMessage message2 = new FrmMessage();
                    message2.lblMessage.Text = "کاربر برنامه نویس قابل حذف نمی باشد";
                    message2.picAlarm.Visible = true;
                    message2.btnOk.Visible = true;
                    message2.ShowDialog();
                }
                else
                {
                    // The access rows are removed first, keyed by R_MasterID only with no
                    // software-code filter, so none are left referring to the removed MasterID.
                    VarPublic.deleteRow("SecUserMasterSub", "R_MasterID", this.txtMasterID.Text);
                    VarPublic.deleteRow("SecUserMaster", "MasterID", this.txtMasterID.Text);
                    this.FillGridUser();
                    FrmPayam payam = new FrmPayam();
                    payam.Show();
                }
            }
        }

        /// <summary>
        /// Runs SecurityUser.CreateUserAccess for the software name picked in cmbSoft, but only
        /// when the typed admin code matches the fixed value. Otherwise nothing happens and no
        /// message is shown.
        /// </summary>
        private void btnItem_Click(object sender, EventArgs e)
        {
            if (this.txtCodeAdmin.Text == "1348521")
            {
                SecurityUser.CreateUserAccess(this.cmbSoft.Text);
            }
        }

        /// <summary>
        /// Passes a blank where-clause to deleteRowWithWhere for SecMasterSub, so no row filter is
        /// supplied. That table is the template RsToText copies new users' access rows from.
        /// </summary>
        private void btnDelItem_Click(object sender, EventArgs e)
        {
            VarPublic.deleteRowWithWhere("SecMasterSub", " ");
            FrmPayam payam = new FrmPayam();
            payam.Show();
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

       /// <summary>
       /// Builds the layout: the user grid, the edit panel with the admin group and the access
       /// grid. GridAccess gets its columns here, in the order FillGridUserSub fills them. All
       /// columns except NameAmaliyat and TypeAccess are hidden, and only TypeAccess is editable,
       /// through a list of four access levels. grpAdmin and btnDelItem start hidden until the Load
       /// handler shows them. The event handlers are also attached here.
       /// </summary>
       private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            GridUser = new DevComponents.DotNetBar.Controls.DataGridViewX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            grpAdmin = new DevComponents.DotNetBar.Controls.GroupPanel();
            cmbSoft = new System.Windows.Forms.ComboBox();
            txtCodeAdmin = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnItem = new DevComponents.DotNetBar.ButtonX();
            btnDel = new DevComponents.DotNetBar.ButtonX();
            btnSave = new DevComponents.DotNetBar.ButtonX();
            btnDelAccess = new DevComponents.DotNetBar.ButtonX();
            btnNew = new DevComponents.DotNetBar.ButtonX();
            chkTablet = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkUserAdminSecu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkUserNoChangePas = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkUserOff = new DevComponents.DotNetBar.Controls.CheckBoxX();
            txtMasterID = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtPasswordSecu2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            txtPasswordSecu = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            txtUserNameSecu = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            GridAccess = new DevComponents.DotNetBar.Controls.DataGridViewX();
            IdSubUserNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            R_MasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CodeSoftWare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NameSoftWare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CodAmaliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NameAmaliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TypeAccess = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            btnDelItem = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(GridUser)).BeginInit();
            panelEx1.SuspendLayout();
            grpAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridAccess)).BeginInit();
            this.SuspendLayout();
            // 
            // GridUser
            // 
            GridUser.AllowUserToAddRows = false;
            GridUser.AllowUserToDeleteRows = false;
            GridUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = System.Drawing.SystemColors.Window;
            style.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            style.ForeColor = System.Drawing.SystemColors.ControlText;
            style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            GridUser.DefaultCellStyle = style;
            GridUser.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            GridUser.Location = new System.Drawing.Point(476, 4);
            GridUser.Name = "GridUser";
            GridUser.ReadOnly = true;
            GridUser.RowHeadersWidth = 20;
            GridUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            GridUser.Size = new System.Drawing.Size(396, 264);
            GridUser.TabIndex = 1;
            GridUser.MouseClick += new System.Windows.Forms.MouseEventHandler(GridUser_MouseClick);
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(grpAdmin);
            panelEx1.Controls.Add(btnDel);
            panelEx1.Controls.Add(btnSave);
            panelEx1.Controls.Add(btnDelItem);
            panelEx1.Controls.Add(btnDelAccess);
            panelEx1.Controls.Add(btnNew);
            panelEx1.Controls.Add(chkTablet);
            panelEx1.Controls.Add(chkUserAdminSecu);
            panelEx1.Controls.Add(chkUserNoChangePas);
            panelEx1.Controls.Add(chkUserOff);
            panelEx1.Controls.Add(txtMasterID);
            panelEx1.Controls.Add(txtPasswordSecu2);
            panelEx1.Controls.Add(labelX3);
            panelEx1.Controls.Add(txtPasswordSecu);
            panelEx1.Controls.Add(labelX2);
            panelEx1.Controls.Add(txtUserNameSecu);
            panelEx1.Controls.Add(labelX1);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Location = new System.Drawing.Point(476, 272);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(396, 268);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 2;
            // 
            // grpAdmin
            // 
            grpAdmin.CanvasColor = System.Drawing.SystemColors.Control;
            grpAdmin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            grpAdmin.Controls.Add(cmbSoft);
            grpAdmin.Controls.Add(txtCodeAdmin);
            grpAdmin.Controls.Add(btnItem);
            grpAdmin.DisabledBackColor = System.Drawing.Color.Empty;
            grpAdmin.Location = new System.Drawing.Point(3, 152);
            grpAdmin.Name = "grpAdmin";
            grpAdmin.Size = new System.Drawing.Size(147, 113);
            grpAdmin.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            grpAdmin.Style.BackColorGradientAngle = 90;
            grpAdmin.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            grpAdmin.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpAdmin.Style.BorderBottomWidth = 1;
            grpAdmin.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            grpAdmin.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpAdmin.Style.BorderLeftWidth = 1;
            grpAdmin.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpAdmin.Style.BorderRightWidth = 1;
            grpAdmin.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpAdmin.Style.BorderTopWidth = 1;
            grpAdmin.Style.CornerDiameter = 4;
            grpAdmin.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            grpAdmin.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            grpAdmin.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            grpAdmin.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            grpAdmin.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            grpAdmin.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            grpAdmin.TabIndex = 61;
            grpAdmin.Visible = false;
            // 
            // cmbSoft
            // 
            cmbSoft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSoft.FormattingEnabled = true;
            cmbSoft.Items.AddRange(new object[] {
            "ARAYESH",
            "SALE",
            "LAUNDRY",
            "CARWASH",
            "CARPET",
            "KHADAMAT",
            "ACCOUNT"});
            cmbSoft.Location = new System.Drawing.Point(6, 39);
            cmbSoft.Name = "cmbSoft";
            cmbSoft.Size = new System.Drawing.Size(132, 28);
            cmbSoft.TabIndex = 2;
            // 
            // txtCodeAdmin
            // 
            txtCodeAdmin.Border.Class = "TextBoxBorder";
            txtCodeAdmin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtCodeAdmin.FocusHighlightEnabled = true;
            txtCodeAdmin.Location = new System.Drawing.Point(6, 6);
            txtCodeAdmin.Name = "txtCodeAdmin";
            txtCodeAdmin.PreventEnterBeep = true;
            txtCodeAdmin.Size = new System.Drawing.Size(132, 27);
            txtCodeAdmin.TabIndex = 1;
            txtCodeAdmin.UseSystemPasswordChar = true;
            // 
            // btnItem
            // 
            btnItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnItem.Cursor = System.Windows.Forms.Cursors.Hand;
            btnItem.Location = new System.Drawing.Point(6, 81);
            btnItem.Name = "btnItem";
            btnItem.Size = new System.Drawing.Size(132, 23);
            btnItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnItem.TabIndex = 0;
            btnItem.Text = "ایجاد آیتم ها";
            btnItem.Click += new System.EventHandler(btnItem_Click);
            // 
            // btnDel
            // 
            btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnDel.Image = global::BrameZa.Properties.Resources._1075;
            btnDel.ImageFixedSize = new System.Drawing.Size(41, 41);
            btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnDel.Location = new System.Drawing.Point(232, 215);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(48, 47);
            btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDel.TabIndex = 59;
            btnDel.TextColor = System.Drawing.Color.Black;
            btnDel.Tooltip = "حذف کاربر انتخابی";
            btnDel.Click += new System.EventHandler(btnDel_Click);
            // 
            // btnSave
            // 
            btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnSave.Image = global::BrameZa.Properties.Resources.save8;
            btnSave.ImageFixedSize = new System.Drawing.Size(41, 41);
            btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnSave.Location = new System.Drawing.Point(286, 215);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(48, 47);
            btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSave.TabIndex = 58;
            btnSave.TextColor = System.Drawing.Color.Black;
            btnSave.Tooltip = "ثبت کاربر جاری";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnDelAccess
            // 
            btnDelAccess.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDelAccess.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDelAccess.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDelAccess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnDelAccess.Image = global::BrameZa.Properties.Resources.remove_user;
            btnDelAccess.ImageFixedSize = new System.Drawing.Size(41, 41);
            btnDelAccess.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnDelAccess.Location = new System.Drawing.Point(12, 52);
            btnDelAccess.Name = "btnDelAccess";
            btnDelAccess.Size = new System.Drawing.Size(106, 63);
            btnDelAccess.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDelAccess.TabIndex = 60;
            btnDelAccess.Text = "حذف دسترسی کاربر";
            btnDelAccess.TextColor = System.Drawing.Color.Black;
            btnDelAccess.Click += new System.EventHandler(btnDelAccess_Click);
            // 
            // btnNew
            // 
            btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            btnNew.ImageFixedSize = new System.Drawing.Size(41, 41);
            btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnNew.Location = new System.Drawing.Point(340, 215);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(48, 47);
            btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnNew.TabIndex = 60;
            btnNew.TextColor = System.Drawing.Color.Black;
            btnNew.Tooltip = "ایجاد کاربر جدید";
            btnNew.Click += new System.EventHandler(btnNew_Click);
            // 
            // chkTablet
            // 
            chkTablet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkTablet.Location = new System.Drawing.Point(156, 182);
            chkTablet.Name = "chkTablet";
            chkTablet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkTablet.Size = new System.Drawing.Size(140, 20);
            chkTablet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkTablet.TabIndex = 6;
            chkTablet.Text = "فقط کار با تبلت";
            // 
            // chkUserAdminSecu
            // 
            chkUserAdminSecu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkUserAdminSecu.Location = new System.Drawing.Point(156, 160);
            chkUserAdminSecu.Name = "chkUserAdminSecu";
            chkUserAdminSecu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkUserAdminSecu.Size = new System.Drawing.Size(140, 23);
            chkUserAdminSecu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkUserAdminSecu.TabIndex = 6;
            chkUserAdminSecu.Text = "Administrator User";
            // 
            // chkUserNoChangePas
            // 
            chkUserNoChangePas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkUserNoChangePas.Location = new System.Drawing.Point(132, 140);
            chkUserNoChangePas.Name = "chkUserNoChangePas";
            chkUserNoChangePas.Size = new System.Drawing.Size(164, 23);
            chkUserNoChangePas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkUserNoChangePas.TabIndex = 6;
            chkUserNoChangePas.Text = "امکان تغییر کلمه عبور";
            // 
            // chkUserOff
            // 
            chkUserOff.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkUserOff.Location = new System.Drawing.Point(196, 120);
            chkUserOff.Name = "chkUserOff";
            chkUserOff.Size = new System.Drawing.Size(100, 23);
            chkUserOff.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkUserOff.TabIndex = 6;
            chkUserOff.Text = "کاربر غیرفعال";
            // 
            // txtMasterID
            // 
            txtMasterID.Border.Class = "TextBoxBorder";
            txtMasterID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtMasterID.Location = new System.Drawing.Point(340, 124);
            txtMasterID.Name = "txtMasterID";
            txtMasterID.Size = new System.Drawing.Size(48, 27);
            txtMasterID.TabIndex = 5;
            // 
            // txtPasswordSecu2
            // 
            txtPasswordSecu2.Border.Class = "TextBoxBorder";
            txtPasswordSecu2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPasswordSecu2.FocusHighlightEnabled = true;
            txtPasswordSecu2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txtPasswordSecu2.Location = new System.Drawing.Point(156, 88);
            txtPasswordSecu2.Name = "txtPasswordSecu2";
            txtPasswordSecu2.PasswordChar = '*';
            txtPasswordSecu2.Size = new System.Drawing.Size(140, 27);
            txtPasswordSecu2.TabIndex = 5;
            // 
            // labelX3
            // 
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new System.Drawing.Point(300, 88);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(88, 23);
            labelX3.TabIndex = 4;
            labelX3.Text = "تکرار کلمه عبور";
            // 
            // txtPasswordSecu
            // 
            txtPasswordSecu.Border.Class = "TextBoxBorder";
            txtPasswordSecu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPasswordSecu.FocusHighlightEnabled = true;
            txtPasswordSecu.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txtPasswordSecu.Location = new System.Drawing.Point(156, 52);
            txtPasswordSecu.Name = "txtPasswordSecu";
            txtPasswordSecu.PasswordChar = '*';
            txtPasswordSecu.Size = new System.Drawing.Size(140, 27);
            txtPasswordSecu.TabIndex = 3;
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(300, 52);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(88, 23);
            labelX2.TabIndex = 2;
            labelX2.Text = "کلمه عبور";
            // 
            // txtUserNameSecu
            // 
            txtUserNameSecu.Border.Class = "TextBoxBorder";
            txtUserNameSecu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtUserNameSecu.FocusHighlightEnabled = true;
            txtUserNameSecu.Location = new System.Drawing.Point(12, 16);
            txtUserNameSecu.Name = "txtUserNameSecu";
            txtUserNameSecu.Size = new System.Drawing.Size(284, 27);
            txtUserNameSecu.TabIndex = 1;
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(300, 16);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(88, 23);
            labelX1.TabIndex = 0;
            labelX1.Text = "نام کاربری";
            // 
            // GridAccess
            // 
            GridAccess.AllowUserToAddRows = false;
            GridAccess.AllowUserToDeleteRows = false;
            GridAccess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridAccess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            IdSubUserNew,
            R_MasterID,
            CodeSoftWare,
            NameSoftWare,
            CodAmaliyat,
            NameAmaliyat,
            TypeAccess});
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.SystemColors.Window;
            style2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            GridAccess.DefaultCellStyle = style2;
            GridAccess.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            GridAccess.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            GridAccess.Location = new System.Drawing.Point(4, 4);
            GridAccess.Name = "GridAccess";
            GridAccess.RowHeadersWidth = 20;
            GridAccess.RowTemplate.Height = 25;
            GridAccess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            GridAccess.Size = new System.Drawing.Size(468, 536);
            GridAccess.TabIndex = 3;
            // 
            // IdSubUserNew
            // 
            IdSubUserNew.HeaderText = "IdSubUserNew";
            IdSubUserNew.Name = "IdSubUserNew";
            IdSubUserNew.Visible = false;
            // 
            // R_MasterID
            // 
            R_MasterID.HeaderText = "R_MasterID";
            R_MasterID.Name = "R_MasterID";
            R_MasterID.Visible = false;
            // 
            // CodeSoftWare
            // 
            CodeSoftWare.HeaderText = "CodeSoftWare";
            CodeSoftWare.Name = "CodeSoftWare";
            CodeSoftWare.Visible = false;
            // 
            // NameSoftWare
            // 
            NameSoftWare.HeaderText = "NameSoftWare";
            NameSoftWare.Name = "NameSoftWare";
            NameSoftWare.Visible = false;
            // 
            // CodAmaliyat
            // 
            CodAmaliyat.HeaderText = "CodAmaliyat";
            CodAmaliyat.Name = "CodAmaliyat";
            CodAmaliyat.Visible = false;
            // 
            // NameAmaliyat
            // 
            NameAmaliyat.HeaderText = "شرح عملیات";
            NameAmaliyat.Name = "NameAmaliyat";
            NameAmaliyat.ReadOnly = true;
            NameAmaliyat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            NameAmaliyat.Width = 280;
            // 
            // TypeAccess
            // 
            TypeAccess.DropDownHeight = 106;
            TypeAccess.DropDownWidth = 121;
            TypeAccess.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            TypeAccess.HeaderText = "سطح دسترسی";
            TypeAccess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            TypeAccess.IntegralHeight = false;
            TypeAccess.ItemHeight = 15;
            TypeAccess.Items.AddRange(new object[] {
            "عدم دسترسي",
            "فقط ديدن",
            "ويرايش",
            "دسترسي کامل"});
            TypeAccess.Name = "TypeAccess";
            TypeAccess.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            TypeAccess.RightToLeft = System.Windows.Forms.RightToLeft.No;
            TypeAccess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            TypeAccess.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            TypeAccess.Width = 130;
            // 
            // btnDelItem
            // 
            btnDelItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDelItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDelItem.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDelItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnDelItem.Image = global::BrameZa.Properties.Resources.del4T;
            btnDelItem.ImageFixedSize = new System.Drawing.Size(24, 24);
            btnDelItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            btnDelItem.Location = new System.Drawing.Point(12, 120);
            btnDelItem.Name = "btnDelItem";
            btnDelItem.Size = new System.Drawing.Size(106, 28);
            btnDelItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDelItem.TabIndex = 60;
            btnDelItem.Text = "حذف آیتم ها";
            btnDelItem.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            btnDelItem.TextColor = System.Drawing.Color.Black;
            btnDelItem.Visible = false;
            btnDelItem.Click += new System.EventHandler(btnDelItem_Click);
            // 
            // FrmUser
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(876, 546);
            Controls.Add(GridAccess);
            Controls.Add(panelEx1);
            Controls.Add(GridUser);
            Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FrmUser";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "فرم مدیریت کاربر";
            Load += new System.EventHandler(FrmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(GridUser)).EndInit();
            panelEx1.ResumeLayout(false);
            grpAdmin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GridAccess)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
