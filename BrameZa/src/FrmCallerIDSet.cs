/*
 * Loads, edits and stores the caller ID settings kept in tbl_CallerSet and, for one manufacturer
 * choice, a list of client IP addresses kept in tbl_CallerIP under DeviceNum 1. On load the
 * manufacturer lists are filled according to VarPublic.SoftLicens, then the first settings row is
 * read into the controls, or a row is inserted from the controls' defaults when the table is
 * empty. Choosing a manufacturer for the first device decides which side panel is shown: the IP
 * list grid or the second device's settings. Grid rows that came from the database are passed to
 * VarPublic.deleteRow as soon as they are deleted, while added rows reach tbl_CallerIP only when
 * Save writes the settings and reinserts the grid's addresses.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmCallerIDSet : Form
    {
        public FrmCallerIDSet()
        {
            InitializeComponent();
        }

        private void FrmCallerIDSet_Load(object sender, EventArgs e)
        {
            txtIdCallerSet.Visible = false;

            // The "Free" licence gets two manufacturer entries and every other licence gets three.
            // These item texts must match the literals compared in
            // cmbCompanyName1_SelectedIndexChanged and btnSave_Click, so any change in wording has
            // to be made in all three places.
            if (VarPublic.SoftLicens == "Free")
            {
                cmbCompanyName1.Items.Add("بدون کالر آی دی");
                cmbCompanyName1.Items.Add("منشورسیمین");

                cmbCompanyName2.Items.Add("بدون کالر آی دی");
                cmbCompanyName2.Items.Add("منشورسیمین");
            }
            else
            {
                cmbCompanyName1.Items.Add("بدون کالر آی دی");
                cmbCompanyName1.Items.Add("اوج سگال");
                cmbCompanyName1.Items.Add("منشورسیمین");

                cmbCompanyName2.Items.Add("بدون کالر آی دی");
                cmbCompanyName2.Items.Add("اوج سگال");
                cmbCompanyName2.Items.Add("منشورسیمین");
            }





            // Runs after the lists are filled because cmbCompanyName1 is a DropDownList, where
            // assigning Text can only select an item that already exists. A match raises
            // SelectedIndexChanged, which fills the IP grid or moves the second-device panel
            // before the rest of the row is read.
            using (var con = new SqlConnection(VarPublic.StrConnection))
            {
                con.Open();
                string sqlCommand = "";

                sqlCommand = "select * from tbl_CallerSet";
                using (var cmd = new SqlCommand(sqlCommand, con))
                {
                    var dr = cmd.ExecuteReader();

                    // Only the first row is read. Columns 1 to 14 are taken by ordinal in the
                    // order the table returns them for select *, with column 0 skipped, and
                    // GetString needs each of them to hold a non-null string. The last two columns
                    // are read by name and fall back to unchecked and "10" when they are DBNull.
                    if (dr.Read())
                    {
                        cmbCompanyName1.Text = dr.GetString(1);
                        cmbCompanyName2.Text = dr.GetString(2);
                        cmbType1.Text = dr.GetString(3);
                        cmbType2.Text = dr.GetString(4);
                        txtCom1.Text = dr.GetString(5);
                        txtCom2.Text = dr.GetString(6);
                        cmbBit1.Text = dr.GetString(7);
                        cmbBit2.Text = dr.GetString(8);
                        txtCodeLand1.Text = dr.GetString(9);
                        txtCodeLand2.Text = dr.GetString(10);
                        txtCity1.Text = dr.GetString(11);
                        txtCity2.Text = dr.GetString(12);
                        txtNum1.Text = dr.GetString(13);
                        txtNum2.Text = dr.GetString(14);
                        if (dr["chkNotifcation"] != DBNull.Value)
                            chkNotifcation.Checked = (bool)dr["chkNotifcation"];
                        else
                            chkNotifcation.Checked = false;

                        if (dr["txtTedadView"] != DBNull.Value)
                            txtTedadCall.Text = dr["txtTedadView"].ToString();
                        else
                            txtTedadCall.Text = "10";
                    }
                    else
                    {
                        // Reached when the table is empty. The new row takes the controls' current
                        // values, which here are the designer defaults (COM "1", 1200 bps, country
                        // code "98", count "10"). The manufacturer is empty because no list item
                        // has been selected yet.
                        string sqlCommand1 = "";
                        sqlCommand1 = "INSERT INTO tbl_CallerSet(cmbCompanyName1, cmbCompanyName2, cmbType1, cmbType2, txtCom1, txtCom2, cmbBit1, cmbBit2, txtCodeLand1, txtCodeLand2, txtCity1, txtCity2, txtNum1, txtNum2,chkNotifcation,txtTedadView) VALUES (@cmbCompanyName1, @cmbCompanyName2, @cmbType1, @cmbType2, @txtCom1, @txtCom2, @cmbBit1, @cmbBit2, @txtCodeLand1, @txtCodeLand2, @txtCity1, @txtCity2, @txtNum1, @txtNum2, @chkNotifcation,@txtTedadView)";

                        using (var cmd1 = new SqlCommand(sqlCommand1))
                        {
                            cmd1.Connection = con;
                            cmd1.Parameters.AddWithValue("@cmbCompanyName1", cmbCompanyName1.Text);
                            cmd1.Parameters.AddWithValue("@cmbType1", cmbType1.Text);
                            cmd1.Parameters.AddWithValue("@txtCom1", txtCom1.Text);
                            cmd1.Parameters.AddWithValue("@cmbBit1", cmbBit1.Text);
                            cmd1.Parameters.AddWithValue("@txtCodeLand1", txtCodeLand1.Text);
                            cmd1.Parameters.AddWithValue("@txtCity1", txtCity1.Text);
                            cmd1.Parameters.AddWithValue("@txtNum1", txtNum1.Text);

                            cmd1.Parameters.AddWithValue("@cmbCompanyName2", cmbCompanyName2.Text);
                            cmd1.Parameters.AddWithValue("@cmbType2", cmbType2.Text);
                            cmd1.Parameters.AddWithValue("@txtCom2", txtCom2.Text);
                            cmd1.Parameters.AddWithValue("@cmbBit2", cmbBit2.Text);
                            cmd1.Parameters.AddWithValue("@txtCodeLand2", txtCodeLand2.Text);
                            cmd1.Parameters.AddWithValue("@txtCity2", txtCity2.Text);
                            cmd1.Parameters.AddWithValue("@txtNum2", txtNum2.Text);
                            cmd1.Parameters.AddWithValue("@chkNotifcation", chkNotifcation.Checked);
                            cmd1.Parameters.AddWithValue("@txtTedadView", txtTedadCall.Text);

                            try
                            {
                                // The reader has to be closed before cmd1 runs, because SqlClient
                                // allows only one open reader per connection unless multiple
                                // active result sets are enabled.
                                dr.Close();
                                cmd1.ExecuteNonQuery();
                                con.Close();
                            }
                            catch (SqlException ex)
                            {
                                // On failure no row is stored, and the form stays open showing the
                                // designer defaults.
                                MessageBox.Show(Environment.NewLine + ex.ToString());
                            }
                        }
                    }
                    dr.Close();
                }
                con.Close();
            }
        }

        private void cmbType1_TextChanged(object sender, EventArgs e)
        {
            // "HID" hides the device panel; any other text, including empty, shows it.
            if (cmbType1.Text == "HID")
                pnlDivice1.Visible = false;
            else
                pnlDivice1.Visible = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the first device's manufacturer and type are checked. The second device's
            // fields are saved exactly as typed.
            if (cmbCompanyName1.Text == "")
            {
                FrmMessage frmMassage1 = new FrmMessage();
                frmMassage1.lblMessage.Text = "نام شرکت سازنده برای دستگاه اول را مشخص نمایید";

                frmMassage1.picAlarm.Visible = true;
                frmMassage1.btnOk.Visible = true;

                frmMassage1.ShowDialog();
                return;
            }
            if (cmbType1.Text == "")
            {
                FrmMessage frmMassage1 = new FrmMessage();
                frmMassage1.lblMessage.Text = "نوع دستگاه اول را مشخص نمایید";

                frmMassage1.picAlarm.Visible = true;
                frmMassage1.btnOk.Visible = true;

                frmMassage1.ShowDialog();
                return;
            }
           
            SqlConnection dbConn = null;







            try
            {
                int tedadView;
                // Parsed before any connection is opened. This return sits inside the try, so
                // finally still runs with dbConn null, and FrmPayam is not shown.
                if (!int.TryParse(txtTedadCall.Text, out tedadView))
                {
                    FrmMessage frmMassage1 = new FrmMessage();
                    frmMassage1.lblMessage.Text = "تعداد نمایش را به صورت عدد وارد نمایید";

                    frmMassage1.picAlarm.Visible = true;
                    frmMassage1.btnOk.Visible = true;

                    frmMassage1.ShowDialog();
                    return;
                }

                using (dbConn = new SqlConnection(VarPublic.StrConnection))
                {
                    dbConn.Open();
                    string sqlCommand = "";

                    sqlCommand = "select * from tbl_CallerSet";
                    using (var cmd = new SqlCommand(sqlCommand, dbConn))
                    {
                        string sqlCommand1 = "";
                        // The statement has no WHERE clause, so it writes every row of
                        // tbl_CallerSet. Load inserts a row when the table is empty, so once the
                        // form has loaded there is a row to update.
                        sqlCommand1 = "Update tbl_CallerSet Set cmbCompanyName1 = @cmbCompanyName1, cmbCompanyName2 = @cmbCompanyName2,  cmbType1 = @cmbType1, cmbType2 = @cmbType2, txtCom1 = @txtCom1, txtCom2 = @txtCom2, cmbBit1 = @cmbBit1,  cmbBit2 = @cmbBit2, txtCodeLand1 = @txtCodeLand1, txtCodeLand2 = @txtCodeLand2,  txtCity1 = @txtCity1, txtCity2 = @txtCity2, txtNum1 = @txtNum1, txtNum2 = @txtNum2,  txtTedadView=@txtTedadView, chkNotifcation=@chkNotifcation";

                        using (var cmd1 = new SqlCommand(sqlCommand1))
                        {
                            cmd1.Connection = dbConn;

                            cmd1.Parameters.AddWithValue("@cmbCompanyName1", cmbCompanyName1.Text);
                            cmd1.Parameters.AddWithValue("@cmbType1", cmbType1.Text);
                            cmd1.Parameters.AddWithValue("@txtCom1", txtCom1.Text);
                            cmd1.Parameters.AddWithValue("@cmbBit1", cmbBit1.Text);
                            cmd1.Parameters.AddWithValue("@txtCodeLand1", txtCodeLand1.Text);
                            cmd1.Parameters.AddWithValue("@txtCity1", txtCity1.Text);
                            cmd1.Parameters.AddWithValue("@txtNum1", txtNum1.Text);

                            cmd1.Parameters.AddWithValue("@cmbCompanyName2", cmbCompanyName2.Text);
                            cmd1.Parameters.AddWithValue("@cmbType2", cmbType2.Text);
                            cmd1.Parameters.AddWithValue("@txtCom2", txtCom2.Text);
                            cmd1.Parameters.AddWithValue("@cmbBit2", cmbBit2.Text);
                            cmd1.Parameters.AddWithValue("@txtCodeLand2", txtCodeLand2.Text);
                            cmd1.Parameters.AddWithValue("@txtCity2", txtCity2.Text);
                            cmd1.Parameters.AddWithValue("@txtNum2", txtNum2.Text);
                            cmd1.Parameters.AddWithValue("@chkNotifcation", chkNotifcation.Checked);

                            // Stored as an int here but as text on insert. Empty or non-digit text
                            // is rejected with a message before the connection is opened.
                            // MaxLength 2 on the box limits valid values to 0–99.
                            cmd1.Parameters.AddWithValue("@txtTedadView", tedadView);
                            cmd1.ExecuteNonQuery();
                        }
                    }


                    // The IP list is saved only for this literal manufacturer name. For any other
                    // choice tbl_CallerIP is not touched here.
                    if (cmbCompanyName1.Text == "منشورسیمین")
                    {

                        string sqlInsert = "Insert Into tbl_CallerIP(IPCallerClient, DeviceNum) Values(@IPCallerClient, 1)";


                        // Each grid row is then inserted with DeviceNum 1, and its hidden
                        // IdCallerIP value is ignored. For example, two loaded rows plus one added
                        // row give three inserts.
                        VarPublic.deleteRowWithWhere("tbl_CallerIP", " Where DeviceNum = 1");
                        foreach (DataGridViewRow dr in GridIP.Rows)
                        {
                            using (SqlCommand cmd = new SqlCommand(sqlInsert, dbConn))
                            {
                                // Every grid row gets a non-null value in this column, from either
                                // FillGridIP or btnAdd_Click.
                                cmd.Parameters.AddWithValue("@IPCallerClient", dr.Cells["IPCallerClient"].Value.ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }


                    }


                    dbConn.Close();









                }


              


            }
            catch (SqlException ex)
            {
                MessageBox.Show(Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (dbConn != null)
                    dbConn.Close();
            }

            // Reached after a completed save and also after a SqlException caught above.
            FrmPayam frmpayam = new FrmPayam();
            frmpayam.Show();
        }

        private void cmbType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The panel is always shown. "HID" disables the COM and bit-rate inputs and "CID"
            // enables them; any other text leaves their Enabled state as it was.
            pnlDivice1.Visible = true;
            if (cmbType1.Text == "HID")
            {
                txtCom1.Enabled = false;
                cmbBit1.Enabled = false;
            }

            if (cmbType1.Text == "CID")
            {
                txtCom1.Enabled = true;
                cmbBit1.Enabled = true;
            }
        }

        private void cmbCompanyName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The names compared here must match the items added in FrmCallerIDSet_Load. Each
            // branch hides the other panel, so at most one of groupPanel2 and groupPanel3 is
            // visible. The chosen panel is moved to btnSave.Left and groupPanel1.Top and sized
            // 276×344, which places it in the left column beside the first device.
            if (cmbCompanyName1.Text == "منشورسیمین")
            {
                // The grid is reloaded on every such selection, so rows added but not yet saved
                // are discarded.
                FillGridIP();
                groupPanel2.Visible = false;
                groupPanel3.Left = btnSave.Left;
                groupPanel3.Top = groupPanel1.Top;
                groupPanel3.Width = 276;
                groupPanel3.Height = 344;
                // Only this branch sets Enabled; groupPanel2 keeps the Enabled value set in the
                // designer.
                groupPanel3.Enabled = true;
                groupPanel3.Visible = true;
            }
            else if (cmbCompanyName1.Text == "اوج سگال")
            {
                groupPanel3.Visible = false;
                groupPanel2.Left = btnSave.Left;
                groupPanel2.Top = groupPanel1.Top;
                groupPanel2.Width = 276;
                groupPanel2.Height = 344;
                groupPanel2.Visible = true;
            }
            else
            {
                groupPanel2.Visible = false;
                groupPanel3.Visible = false;
            }
                
        }


        /// <summary>
        /// Clears the grid, then adds one row per DeviceNum 1 record, with the database id in the
        /// hidden IdCallerIP column and the address in the visible column. On a SqlException only
        /// the message is shown, and the grid keeps the rows read so far.
        /// </summary>
        private void FillGridIP()
        {
            GridIP.Rows.Clear();
            GridIP.Refresh();

            SqlConnection dbConn = null;
            SqlDataReader dr = null;
            string strCmd = "Select * From tbl_CallerIP Where DeviceNum = 1";

            try
            {
                using (dbConn = new SqlConnection(VarPublic.StrConnection))
                {
                    dbConn.Open();


                    using (var cmd = new SqlCommand(strCmd, dbConn))
                    {
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            GridIP.Rows.Add(
                            dr["IdCallerIP"].ToString(),
                            dr["IPCallerClient"].ToString());
                        }
                    }
                }
            }
            catch (SqlException dbExcep)
            {
                MessageBox.Show(dbExcep.Message);
            }
            finally
            {
                if (dbConn != null)
                    dbConn.Close();


                if (dr != null)
                    dr.Close();
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Any non-empty text is accepted, with no format or duplicate check. The empty first
            // cell marks the row as not yet stored in tbl_CallerIP.
            if (txtIpAddress.Text != "")
            {
                GridIP.Rows.Add("", txtIpAddress.Text);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Rows with an id came from FillGridIP and are passed to VarPublic.deleteRow
            // immediately. Rows added by btnAdd_Click have an empty id and are only removed from
            // the grid.
            if (GridIP.RowCount > 0)
            {
                if (GridIP.CurrentRow.Cells["IdCallerIP"].Value.ToString() != "")
                    VarPublic.deleteRow("tbl_CallerIP", "IdCallerIP", GridIP.CurrentRow.Cells["IdCallerIP"].Value.ToString());
                GridIP.Rows.Remove(GridIP.CurrentRow);
            }
        }

    }
}
