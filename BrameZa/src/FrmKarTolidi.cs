/*
 * Keeps job records in Dokht_Kar, each with a code, name, size and disabled flag, and links each
 * job to work stages from Dokht_Marahel through rows in Dokht_KarSub. On load it fills the size
 * list from tbl_Item rows with ItemFound = 41, fills the stage list and the job grid, then starts
 * a new record. Clicking a job in GridView loads it into the editor, switches to update mode,
 * shows its stages in GridListKar and enables the stage panel. Saving either inserts or updates,
 * depending on FlagNewRec. The arrow buttons add or remove Dokht_KarSub rows for the loaded job.
 * Each database call opens its own connection from VarPublic.StrConnection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public partial class FrmKarTolidi : Form
    {
        #region Variabless

        private GroupPanel groupPanel1;
        private DataGridViewX GridView;
        private GroupPanel groupPanel2;
        private TextBoxX txtSearchName;
        private TextBoxX txtSearchCode;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX1;
        private TextBoxX txtNameKar;
        private TextBoxX txtCodeKar;
        private ButtonX btnNew;
        private ButtonX btnSave;
        private ButtonX btnDel;
        private ButtonX btnExit;
        private ButtonX btnCode;
        private GroupPanel grpMarahel;
        private DataGridViewX GridListKar;
        private DataGridViewX GridList;
        private LabelX labelX4;
        private LabelX lblNamePeyk;
        private LabelX lblNameKar;
        private ButtonX btnUnSelectOne;
        private ButtonX btnSelectOne;
        private ButtonX btnUnSelectAll;
        private ButtonX btnSelectAll;
        private System.Windows.Forms.ComboBox cmbSize;
        private ButtonX btnSize;
        /// <summary>
        /// Hidden at load. It holds the key of the loaded job, and an empty string means no job is
        /// loaded. FillGridMarahelKar and the stage inserts convert it with Convert.ToInt32, so it
        /// must hold an integer before they run.
        /// </summary>
        private TextBoxX txtIdKar;
        private CheckBoxX chkRaked;
        private bool FlagNewRec = false;

        #endregion

        public FrmKarTolidi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads GridView from Dokht_Kar, ordered by code. An optional WHERE clause is built from
        /// the two search boxes: the name filter matches any substring through LIKE, and the code
        /// filter needs an exact match.
        /// </summary>
        public void FillGrid()
        {
            SqlConnection conn = new SqlConnection();

            conn.ConnectionString = VarPublic.StrConnection;

            conn.Open();

            SqlCommand cmd = new SqlCommand();
            String str;
            String strWhere;

            strWhere = "";

            if (txtSearchName.Text != "")
            {
                strWhere = strWhere + " Where txtNameKar Like N'%' + @SearchName + N'%'";
            }
            if (txtSearchCode.Text != "")
            {
                // The ternary starts the clause with Where when the name filter is empty, and adds
                // And otherwise. With both boxes filled the text becomes " Where txtNameKar Like
                // ... And txtCodeKar = @SearchCode".
                strWhere = strWhere + (strWhere == "" ? " Where" : " And") + " txtCodeKar = @SearchCode";
            }
            str = "Select * From Dokht_Kar " + strWhere + "  Order By txtCodeKar";

            //========Create table command
            cmd = new SqlCommand(str, conn);
            // Parameters are added under the same conditions as their placeholders, so the command
            // holds a value for each placeholder in the text.
            if (txtSearchName.Text != "")
            {
                cmd.Parameters.AddWithValue("@SearchName", txtSearchName.Text);
            }
            if (txtSearchCode.Text != "")
            {
                cmd.Parameters.AddWithValue("@SearchCode", txtSearchCode.Text);
            }
            //========Execute Data Adapter
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable table = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(table);

            //========Bind grid
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = table;
            // A new BindingSource replaces the previous data on every call. The column settings
            // below must follow the binding because the columns are generated from the table.
            GridView.DataSource = bindingSource1;

            //GridView

            GridView.Columns["txtIdKar"].Visible = false;
            GridView.Columns["chkRaked"].Visible = false;

            GridView.Columns["txtCodeKar"].HeaderText = "کد";
            GridView.Columns["txtNameKar"].HeaderText = "نام کار";
            GridView.Columns["cmbSize"].HeaderText = "سایز";

            // DisplayIndex sets the order of the visible columns: code, then name, then size.
            GridView.Columns["txtCodeKar"].DisplayIndex = 1;
            GridView.Columns["txtNameKar"].DisplayIndex = 2;
            GridView.Columns["cmbSize"].DisplayIndex = 3;

            GridView.Columns["txtCodeKar"].Width = 60;
            GridView.Columns["txtNameKar"].Width = 200;
            GridView.Columns["cmbSize"].Width = 80;
            conn.Close();
        }
        /// <summary>
        /// Loads only stages whose chkRaked is 0, ordered by txtOlaviyat, into GridList. The hidden
        /// txtIdMarhel, txtOlaviyat and txtMarahel cells are what the select buttons copy into
        /// Dokht_KarSub.
        /// </summary>
        public void FillGridMarahel()
        {
            SqlConnection conn = new SqlConnection();

            conn.ConnectionString = VarPublic.StrConnection;

            conn.Open();

            SqlCommand cmd = new SqlCommand();
            String str;
            String strWhere;

            strWhere = "";

            // This fixed filter is the only condition, so disabled stages never show up as
            // choices.
            strWhere = " Where chkRaked = 0 ";

            str = "Select * From Dokht_Marahel " + strWhere + " Order By txtOlaviyat";

            //========Create table command
            cmd = new SqlCommand(str, conn);
            //========Execute Data Adapter
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable table = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(table);

            //========Bind grid
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = table;
            GridList.DataSource = bindingSource1;

            GridList.Columns["txtIdMarhel"].Visible = false;
            GridList.Columns["txtTedad"].Visible = false;
            GridList.Columns["txtCurMarhaleh"].Visible = false;
            GridList.Columns["chkRaked"].Visible = false;
            GridList.Columns["txtOlaviyat"].Visible = false;

            GridList.Columns["txtMarahel"].HeaderText = "شرح مراحل";

            GridList.Columns["txtMarahel"].Width = 200;

            conn.Close();
        }
        /// <summary>
        /// Loads the Dokht_KarSub rows of the loaded job into GridListKar, ordered by R_Olavite,
        /// the priority copied from the stage when it was added.
        /// </summary>
        public void FillGridMarahelKar()
        {
            SqlConnection conn = new SqlConnection();

            conn.ConnectionString = VarPublic.StrConnection;

            conn.Open();

            SqlCommand cmd = new SqlCommand();
            String str;
            String strWhere;

            strWhere = "";

            // The id text goes through Convert.ToInt32 before it is joined into the SQL, so only
            // an integer literal reaches the query. For example, "12" gives " Where R_IdKar = 12",
            // and empty or non-numeric text throws here.
            strWhere = " Where R_IdKar = " + Convert.ToInt32(txtIdKar.Text).ToString();

            str = "Select * From Dokht_KarSub " + strWhere + " Order By R_Olavite";

            //========Create table command
            cmd = new SqlCommand(str, conn);
            //========Execute Data Adapter
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable table = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(table);

            //========Bind grid
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = table;
            GridListKar.DataSource = bindingSource1;

            // idDokhtKarSub stays in the row for btnUnSelectOne, and R_IdMarhaleh stays for the
            // duplicate check in btnSelectOne.
            GridListKar.Columns["idDokhtKarSub"].Visible = false;
            GridListKar.Columns["R_IdKar"].Visible = false;
            GridListKar.Columns["R_IdMarhaleh"].Visible = false;
            GridListKar.Columns["R_Olavite"].Visible = false;

            GridListKar.Columns["R_DescMarhaleh"].HeaderText = "شرح مراحل";

            GridListKar.Columns["R_DescMarhaleh"].Width = 200;

            conn.Close();
        }
        /// <summary>
        /// Clears the editor fields and the assigned-stage grid. It leaves the search boxes,
        /// FlagNewRec and the button states alone, so callers set those themselves.
        /// </summary>
        public void BlankObject()
        {
            txtIdKar.Text = "";
            txtCodeKar.Text = "";
           
            txtNameKar.Text = "";
            lblNameKar.Text = "";

            cmbSize.Text = "";
            // Resetting SelectedIndex to -1 clears any chosen list item, since the combo uses the
            // DropDownList style.
            cmbSize.SelectedIndex = -1;

            chkRaked.Checked = false;

            // Unbinding empties GridListKar, so the previous job's stages are not shown under a
            // new or blank record.
            GridListKar.DataSource = null;
            GridListKar.Refresh();



        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Sets VarPublic.CallFormItem to 41 before opening FrmItem as a modal dialog. After the
        /// dialog closes it reloads the size list with the same ItemFound = 41 query used at load,
        /// so the combo shows the current rows of that group.
        /// </summary>
        private void btnSize_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 41;
            FrmItem OpenItems = new FrmItem();
            OpenItems.ShowDialog();

            //========Fill Sizes
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = VarPublic.StrConnection;
            conn.Open();

            SqlCommand cmd = new SqlCommand();
            String str = "Select * From tbl_Item Where ItemFound = 41 Order By DescItem";

            //========Create table command
            cmd = new SqlCommand(str, conn);
            //========Execute Data Adapter
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable table = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(table);

            // DataSource is cleared before the new table is assigned. Save stores cmbSize.Text,
            // which is the DescItem text, and not the IdDesc value.
            cmbSize.DataSource = null;
            cmbSize.Refresh();
            cmbSize.DataSource = table;
            cmbSize.ValueMember = "IdDesc";
            cmbSize.DisplayMember = "DescItem";
        }
        /// <summary>
        /// The steps run in order: hide the id box, fill sizes, fill the stage list, fill the job
        /// grid, then click New so the form opens in insert mode with a proposed code.
        /// </summary>
        private void FrmKarTolidi_Load(object sender, EventArgs e)
        {
            txtIdKar.Visible = false;
            //========Fill Sizes
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = VarPublic.StrConnection;
            conn.Open();

            SqlCommand cmd = new SqlCommand();
            String str = "Select * From tbl_Item Where ItemFound = 41 Order By DescItem";

            //========Create table command
            cmd = new SqlCommand(str, conn);
            //========Execute Data Adapter
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable table = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(table);

            cmbSize.DataSource = null;
            cmbSize.Refresh();
            cmbSize.DataSource = table;
            cmbSize.ValueMember = "IdDesc";
            cmbSize.DisplayMember = "DescItem";

            FillGridMarahel();
            FillGrid();
            btnNew.PerformClick();
        }
        /// <summary>
        /// Switches to insert mode. The code box is disabled, so the code always comes from
        /// btnCode, which is enabled and clicked here to fill in max + 1. The stage panel stays
        /// disabled because a new job has no id to link stages to until it is saved and picked from
        /// the grid.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagNewRec = true;
            BlankObject();
            txtCodeKar.Enabled = false;
            btnCode.Enabled = true;
            btnCode.PerformClick();
            txtNameKar.Focus();
            grpMarahel.Enabled = false;
        }
        /// <summary>
        /// Enter moves the focus along the entry chain: code, then name, then size, then the Save
        /// button.
        /// </summary>
        private void txtCodeKar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtNameKar.Focus();
        }
        private void cmbSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSave.Focus();
        }
        private void txtNameKar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) cmbSize.Focus();
        }
        private void txtCodeKar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (char 8) and '.'. Marking any other key as handled
            // stops it from being inserted.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') e.Handled = true;
        }
        /// <summary>
        /// Checks the fields in order: code, then name, then size. The first empty one shows a
        /// FrmMessage dialog and takes the focus, and nothing is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCodeKar.Text == "")
            {
                FrmMessage F = new FrmMessage();
                F.lblMessage.Text = "کد را تعیین نمایید";
                F.picAlarm.Visible = true;
                F.btnOk.Visible = true;
                F.ShowDialog();
                txtCodeKar.Focus();
            }
            else if (txtNameKar.Text == "")
            {
                FrmMessage F = new FrmMessage();
                F.lblMessage.Text = "نام کار را وارد نمایید";
                F.picAlarm.Visible = true;
                F.btnOk.Visible = true;
                F.ShowDialog();
                txtNameKar.Focus();
            }
            else if (cmbSize.Text == "")
            {
                FrmMessage F = new FrmMessage();
                F.lblMessage.Text = "سایز کار را تعیین نمایید";
                F.picAlarm.Visible = true;
                F.btnOk.Visible = true;
                F.ShowDialog();
                cmbSize.Focus();
            }
            else
            {
                //=============Insert Job============

                SqlConnection myConnection = new SqlConnection(VarPublic.StrConnection);
                string myInsertQuery = "";

                myConnection = new SqlConnection(VarPublic.StrConnection);

                //=========1 for Insert
                if (FlagNewRec)
                {
                    myInsertQuery = ("Insert Into Dokht_Kar(txtCodeKar,txtNameKar,cmbSize,chkRaked)  Values(@txtCodeKar,@txtNameKar,@cmbSize,@chkRaked)");
                }
                //=========0 for Update
                else
                {
                    myInsertQuery = ("Update Dokht_Kar Set txtCodeKar=@txtCodeKar,txtNameKar=@txtNameKar,cmbSize=@cmbSize,  chkRaked=@chkRaked Where txtIdKar=@txtIdKar");
                }
                try
                {
                    using (SqlCommand myCommand = new SqlCommand(myInsertQuery, myConnection))
                    {
                        myConnection.Open();
                        myCommand.Parameters.AddWithValue("@txtCodeKar", Convert.ToDouble(txtCodeKar.Text));
                        myCommand.Parameters.AddWithValue("@txtNameKar", txtNameKar.Text);
                        myCommand.Parameters.AddWithValue("@cmbSize", cmbSize.Text);
                        myCommand.Parameters.AddWithValue("@chkRaked", chkRaked.Checked);

                        // Only the UPDATE text has a Where txtIdKar placeholder, so the key
                        // parameter is added only in update mode.
                        if (!FlagNewRec)
                        {
                            myCommand.Parameters.AddWithValue("@txtIdKar", txtIdKar.Text);
                        }
                        myCommand.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    // On a SqlException, the error code and message are shown and the method
                    // returns before any refresh, so the entered values stay on screen. The
                    // finally block still closes the connection.
                    MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                    return;
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();

                }

                // After a successful write, the grid is refreshed and the form resets to a new
                // record, which also proposes the next code. FrmPayam is then shown without
                // blocking.
                FillGrid();
                btnNew.PerformClick();

                FrmPayam F = new FrmPayam();
                F.Show();

            }
        }
        /// <summary>
        /// Proposes the next job code as MAX(txtCodeKar) + 1. For example, a highest code of 17
        /// gives 18, and an empty table returns DBNull, which gives 1.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            //=============Fill next code
            SqlConnection MyConnection = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader MyReader = null;
            string myQuery = "Select Max(txtCodeKar) AS MaxtxtCodeKar From Dokht_Kar";

            try
            {
                using (SqlCommand myCommand = new SqlCommand(myQuery, MyConnection))
                {
                    MyConnection.Open();
                    object result = myCommand.ExecuteScalar();

                    int i = 0;
                    if (!(result is System.DBNull))
                    {
                        i = Convert.ToInt32(result);
                    }
                    i += 1;

                    txtCodeKar.Text = i.ToString();

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                if (MyConnection != null)
                    MyConnection.Close();
                if (MyReader != null)
                    MyReader.Close();
            }
            //---------------------End-----------------------
        }
        /// <summary>
        /// With no loaded job it only shows a message. Otherwise it asks for confirmation and
        /// treats VarPublic.ValReturnMsg == 1 as the Yes answer.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (txtIdKar.Text == "")
            {
                FrmMessage F = new FrmMessage();
                F.lblMessage.Text = "هیچ آیتمی برای حذف انتخاب نشده است";
                F.picAlarm.Visible = true;
                F.btnOk.Visible = true;
                F.ShowDialog();
            }
            else
            {
                FrmMessage F = new FrmMessage();
                F.lblMessage.Text = "آیا از حذف آیتم انتخابی اطمینان دارید؟";
                F.btnYes.Visible = true;
                F.btnCancel.Visible = true;
                F.imgSoal.Visible = true;
                F.ShowDialog();

                if (VarPublic.ValReturnMsg == 1)
                {
                    // The job's Dokht_KarSub stage links are deleted before the Dokht_Kar row
                    // itself. After that the form is cleared, reloaded and reset to a new record.
                    VarPublic.deleteRow("Dokht_KarSub", "R_IdKar", txtIdKar.Text);
                    VarPublic.deleteRow("Dokht_Kar", "txtIdKar", txtIdKar.Text);
                    BlankObject();
                    FillGrid();
                    btnNew.PerformClick();

                    FrmPayam FP = new FrmPayam();
                    FP.Show();
                }
            }

        }
        /// <summary>
        /// Puts the form in update mode for the clicked job. All four arrow buttons are disabled
        /// until one of the stage grids is clicked. The code cannot be edited or regenerated for an
        /// existing job.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            FlagNewRec = false;

            btnSelectAll.Enabled = false;
            btnSelectOne.Enabled = false;
            btnUnSelectAll.Enabled = false;
            btnUnSelectOne.Enabled = false;

            txtCodeKar.Enabled = false;
            btnCode.Enabled = false;
            // The RowCount guard prevents reading CurrentRow from an empty grid. FlagNewRec has
            // already been set to false even when the grid is empty.
            if (GridView.RowCount > 0)
            {
                BlankObject();

                //========DataGridView_View
                txtIdKar.Text = GridView.CurrentRow.Cells["txtIdKar"].Value.ToString();
                txtCodeKar.Text = GridView.CurrentRow.Cells["txtCodeKar"].Value.ToString();
               
                txtNameKar.Text = GridView.CurrentRow.Cells["txtNameKar"].Value.ToString();
                cmbSize.Text = GridView.CurrentRow.Cells["cmbSize"].Value.ToString();

                chkRaked.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkRaked"].Value);

                // The header label reads "name - size". For example, a name of A and a size of B
                // give "A - B".
                lblNameKar.Text = GridView.CurrentRow.Cells["txtNameKar"].Value.ToString();
                lblNameKar.Text = lblNameKar.Text + " - " + GridView.CurrentRow.Cells["cmbSize"].Value.ToString();

                // Stages are loaded after txtIdKar is filled, because FillGridMarahelKar parses
                // that id. The stage panel is enabled only once a real job is loaded.
                FillGridMarahelKar();

                grpMarahel.Enabled = true;
            }
        }
        /// <summary>
        /// Replaces the job's stage list with every row currently in GridList. Existing links are
        /// deleted first, so running it twice does not create duplicates.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            VarPublic.deleteRow("Dokht_KarSub", "R_IdKar", txtIdKar.Text);
            FillGridMarahelKar();

            // Each stage is inserted with its own connection, copying its id, priority and
            // description. A SqlException on one row is shown, and the loop moves on to the next
            // row.
            for (int i = 0; i < GridList.RowCount; i++)
            {
                //=============Insert============

                SqlConnection myConnection = null;
                string myInsertQuery = "";

                try
                {
                    using (myConnection = new SqlConnection(VarPublic.StrConnection))
                    {
                        //=========1 for Insert
                        myInsertQuery = ("Insert Into Dokht_KarSub(R_IdKar,R_IdMarhaleh,R_Olavite,R_DescMarhaleh)  Values(@R_IdKar,@R_IdMarhaleh,@R_Olavite,@R_DescMarhaleh)");

                        using (SqlCommand myCommand = new SqlCommand(myInsertQuery, myConnection))
                        {
                            myConnection.Open();
                            myCommand.Parameters.AddWithValue("R_IdKar", Convert.ToInt32(txtIdKar.Text));
                            myCommand.Parameters.AddWithValue("R_IdMarhaleh", Convert.ToInt32(GridList.Rows[i].Cells["txtIdMarhel"].Value));
                            myCommand.Parameters.AddWithValue("R_Olavite", Convert.ToInt32(GridList.Rows[i].Cells["txtOlaviyat"].Value));
                            myCommand.Parameters.AddWithValue("R_DescMarhaleh", GridList.Rows[i].Cells["txtMarahel"].Value.ToString());
                            myCommand.ExecuteNonQuery();
                        }
                    }
                }
                catch (SqlException eSql)
                {
                    MessageBox.Show(eSql.Message);
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                }


            }

            // The final reload shows every stage that was inserted.
            FillGridMarahelKar();
        }
        /// <summary>
        /// Adds the stage selected in GridList to the loaded job. It first scans GridListKar for
        /// the same stage id and stops with a message if that stage is already linked. The button
        /// is enabled only by GridList_Click when GridList has rows.
        /// </summary>
        private void btnSelectOne_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < GridListKar.RowCount; i++)
            {
                if (Convert.ToInt32(GridListKar.Rows[i].Cells["R_IdMarhaleh"].Value) == Convert.ToInt32(GridList.CurrentRow.Cells["txtIdMarhel"].Value))
                {
                    FrmMessage F = new FrmMessage();
                    F.lblMessage.Text = "مرحله انتخابی در مراحل کار وجود دارد";
                    F.picAlarm.Visible = true;
                    F.btnOk.Visible = true;
                    F.ShowDialog();
                    return;
                }
            }


            //=============Insert============

            SqlConnection myConnection = null;
            string myInsertQuery = "";

            try
            {
                using (myConnection = new SqlConnection(VarPublic.StrConnection))
                {
                    //=========1 for Insert
                    myInsertQuery = ("Insert Into Dokht_KarSub(R_IdKar,R_IdMarhaleh,R_Olavite,R_DescMarhaleh)  Values(@R_IdKar,@R_IdMarhaleh,@R_Olavite,@R_DescMarhaleh)");

                    using (SqlCommand myCommand = new SqlCommand(myInsertQuery, myConnection))
                    {
                        myConnection.Open();
                        myCommand.Parameters.AddWithValue("R_IdKar", Convert.ToInt32(txtIdKar.Text));
                        myCommand.Parameters.AddWithValue("R_IdMarhaleh", Convert.ToInt32(GridList.CurrentRow.Cells["txtIdMarhel"].Value));
                        myCommand.Parameters.AddWithValue("R_Olavite", Convert.ToInt32(GridList.CurrentRow.Cells["txtOlaviyat"].Value));
                        myCommand.Parameters.AddWithValue("R_DescMarhaleh", GridList.CurrentRow.Cells["txtMarahel"].Value.ToString());
                        myCommand.ExecuteNonQuery();

                        // Reloading inside the using block shows the new link right after the
                        // insert succeeds.
                        FillGridMarahelKar();
                    }
                }
            }
            catch (SqlException eSql)
            {
                MessageBox.Show(eSql.Message);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close();
            }

        }
        private void GridList_Click(object sender, EventArgs e)
        {
            // Only one direction of arrows is active at a time: clicking the stage list enables
            // the add buttons and disables the remove buttons. When the list is empty, only the
            // add buttons are turned off.
            if (GridList.RowCount > 0)
            {
                btnSelectAll.Enabled = true;
                btnSelectOne.Enabled = true;
                btnUnSelectAll.Enabled = false;
                btnUnSelectOne.Enabled = false;
            }
            else
            {
                btnSelectAll.Enabled = false;
                btnSelectOne.Enabled = false;
            }
        }
        private void GridListKar_Click(object sender, EventArgs e)
        {
            // This mirrors GridList_Click for the assigned-stage grid: a click enables the remove
            // buttons and disables the add buttons.
            if (GridListKar.RowCount > 0)
            {
                btnSelectAll.Enabled = false;
                btnSelectOne.Enabled = false;
                btnUnSelectAll.Enabled = true;
                btnUnSelectOne.Enabled = true;
            }
            else
            {
                btnUnSelectAll.Enabled = false;
                btnUnSelectOne.Enabled = false;
            }
        }
        /// <summary>
        /// After confirmation, it deletes the single Dokht_KarSub row picked in GridListKar by its
        /// idDokhtKarSub key. The CurrentRow check skips the delete when no row is current.
        /// </summary>
        private void btnUnSelectOne_Click(object sender, EventArgs e)
        {
            FrmMessage F = new FrmMessage();
            F.lblMessage.Text = "آیا از حذف مرحله انتخابی اطمینان دارید؟";
            F.btnYes.Visible = true;
            F.btnCancel.Visible = true;
            F.imgSoal.Visible = true;
            F.ShowDialog();

            if (VarPublic.ValReturnMsg == 1 && GridListKar.CurrentRow != null)
            {
                VarPublic.deleteRow("Dokht_KarSub", "idDokhtKarSub", GridListKar.CurrentRow.Cells["idDokhtKarSub"].Value.ToString());
                FillGridMarahelKar();
            }
        }
        /// <summary>
        /// After confirmation, it deletes every Dokht_KarSub row whose R_IdKar matches the loaded
        /// job, then reloads the empty list.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            FrmMessage F = new FrmMessage();
            F.lblMessage.Text = "آیا از حذف مرحله انتخابی اطمینان دارید؟";
            F.btnYes.Visible = true;
            F.btnCancel.Visible = true;
            F.imgSoal.Visible = true;
            F.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                VarPublic.deleteRow("Dokht_KarSub", "R_IdKar", txtIdKar.Text);
                FillGridMarahelKar();
            }
        }
    }
}
