/*
 * Loads and saves the barcode-scale settings kept in the com_SetTarazo table. On load, a dedicated
 * connection reads every row into the form's controls; if the table is empty, it inserts one row
 * of defaults instead. Save writes all control values back with a parameterized UPDATE on the
 * shared VarPublic.conPublic connection. Both paths report database errors the same way: a
 * localized FrmMessage dialog, then a MessageBox with the full exception text.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace BrameZa.Public
{
    public partial class FrmSetTarazo : Form
    {

        public FrmSetTarazo()
        {
            InitializeComponent();
        }

        private void FrmSetTarazo_Load(object sender, EventArgs e)
        {
           
            // The using block disposes this connection even if a read throws, so the load never
            // leaves it open.
            using (SqlConnection sqlCon = new SqlConnection(VarPublic.StrConnection))
            {
                string strSql = "";
                sqlCon.Open();
                //For Chek Tarazo
                strSql = "Select * From com_SetTarazo";
                using (SqlCommand sqlCmd = new SqlCommand(strSql, sqlCon))
                {
                    SqlDataReader sqlDr;
                    sqlDr = sqlCmd.ExecuteReader();
                    // HasRows chooses between showing stored settings and seeding defaults. With
                    // several rows, each pass overwrites the controls, so the last row read is the
                    // one displayed.
                    if (sqlDr.HasRows)
                    {
                        while (sqlDr.Read())
                        {
                            // Fields are read by ordinal position (1 to 11), so adding, dropping
                            // or reordering columns in com_SetTarazo shifts these reads. A NULL in
                            // any of them throws.
                            chkTarazo.Checked = sqlDr.GetBoolean(1);
                            txtPishTarazo.Text = sqlDr.GetInt32(2).ToString();
                            txtCodeKalaTarazo.Text = sqlDr.GetInt32(3).ToString();
                            txtVaznTarazo.Text = sqlDr.GetInt32(4).ToString();
                            txtTedadAsharTarazo.Text = sqlDr.GetInt32(5).ToString();
                            txtAddTarazo.Text = sqlDr.GetInt32(6).ToString();
                            txtTarazoCurTedad.Text = sqlDr.GetInt32(7).ToString();
                            txtCodeTarazoTotal.Text = sqlDr.GetString(8);
                            chkTarazoTotal.Checked = sqlDr.GetBoolean(9);
                            // GetDouble needs the column to be a SQL float. Its text uses the
                            // current culture, and save sends that text back unchanged.
                            txtCodeKalaMontakhab.Text = sqlDr.GetDouble(10).ToString();
                            lblNameMontakhab.Text = sqlDr.GetString(11);
                            // The currency unit is read by column name, not by ordinal, so it
                            // stays correct even if columns move.
                            cmbVahedCurTarazo.Text = sqlDr["cmbVahedCurTarazo"].ToString();
                        }
                        sqlDr.Close();
                    }
                    else
                    {
                        // The reader is closed before the insert because the connection cannot run
                        // another command while a reader is open on it.
                        sqlDr.Close();
                        // The controls are not reloaded after this insert, so until the form is
                        // opened again they show their designer values rather than the seeded row.
                        strSql = "Insert Into com_SetTarazo(chkTarazo, txtPishTarazo, txtCodeKalaTarazo, txtVaznTarazo," + 
                            " txtTedadAsharTarazo, txtAddTarazo, txtTarazoCurTedad, txtCodeTarazoTotal, chkTarazoTotal," + 
                            " txtCodeKalaMontakhab, lblNameMontakhab, cmbVahedCurTarazo) " + 
                            " Values(0, 20, 5, 5, 3, 0, 10, '888888', 0, 0, '', 'ریال')";
                        using (SqlCommand sqlCmd1 = new SqlCommand(strSql, sqlCon))
                        {
                            sqlCmd1.Connection = sqlCon;
                            try
                            {
                                sqlCmd1.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // A failed insert leaves the table empty, so the next load tries
                                // to seed the defaults again.
                                FrmMessage frmMsg = new FrmMessage();
                                frmMsg.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمد";
                                frmMsg.picAlarm.Visible = true;
                                frmMsg.btnOk.Visible = true;
                                frmMsg.ShowDialog();

                                MessageBox.Show(Environment.NewLine + ex.ToString());
                            }
                        }
                    }
                }
                sqlCon.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // There is no WHERE clause, so every row in the table gets these values. If the table
            // is empty, zero rows change and no error is raised.
            string strSql = "Update com_SetTarazo Set chkTarazo=@chkTarazo, txtPishTarazo=@txtPishTarazo, " + 
            " txtCodeKalaTarazo=@txtCodeKalaTarazo, txtVaznTarazo=@txtVaznTarazo, " + 
            " txtTedadAsharTarazo=@txtTedadAsharTarazo, txtAddTarazo=@txtAddTarazo, " + 
            " txtTarazoCurTedad=@txtTarazoCurTedad, txtCodeTarazoTotal=@txtCodeTarazoTotal, chkTarazoTotal=@chkTarazoTotal, " + 
            " txtCodeKalaMontakhab=@txtCodeKalaMontakhab, lblNameMontakhab=@lblNameMontakhab, " + 
            " cmbVahedCurTarazo=@cmbVahedCurTarazo ";
            // The command runs on the shared connection, not one opened here. If that connection
            // is not open, ExecuteNonQuery throws and the catch below reports it.
            using (SqlCommand sqlCmd = new SqlCommand(strSql, VarPublic.conPublic))
            {
                try
                {
                    sqlCmd.Parameters.AddWithValue("@chkTarazo", chkTarazo.Checked);
                    // The numeric settings are sent as text, and SQL Server converts them to the
                    // column types. Input such as "2a" fails that conversion, and the error is
                    // shown to the user.
                    sqlCmd.Parameters.AddWithValue("@txtPishTarazo", txtPishTarazo.Text);
                    sqlCmd.Parameters.AddWithValue("@txtCodeKalaTarazo", txtCodeKalaTarazo.Text);
                    sqlCmd.Parameters.AddWithValue("@txtVaznTarazo", txtVaznTarazo.Text);
                    sqlCmd.Parameters.AddWithValue("@txtTedadAsharTarazo", txtTedadAsharTarazo.Text);
                    sqlCmd.Parameters.AddWithValue("@txtAddTarazo", txtAddTarazo.Text);
                    sqlCmd.Parameters.AddWithValue("@txtTarazoCurTedad", txtTarazoCurTedad.Text);
                    sqlCmd.Parameters.AddWithValue("@txtCodeTarazoTotal", txtCodeTarazoTotal.Text);
                    sqlCmd.Parameters.AddWithValue("@chkTarazoTotal", chkTarazoTotal.Checked);
                    // This box is disabled, so the user cannot type in it; the save writes back
                    // whatever value it already holds.
                    sqlCmd.Parameters.AddWithValue("@txtCodeKalaMontakhab", txtCodeKalaMontakhab.Text);
                    sqlCmd.Parameters.AddWithValue("@lblNameMontakhab", lblNameMontakhab.Text);
                    sqlCmd.Parameters.AddWithValue("@cmbVahedCurTarazo", cmbVahedCurTarazo.Text);
                    sqlCmd.ExecuteNonQuery();
                    
                }
                catch (Exception ex)
                {
                    FrmMessage frmMsg = new FrmMessage();
                    frmMsg.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمد";
                    frmMsg.picAlarm.Visible = true;
                    frmMsg.btnOk.Visible = true;
                    frmMsg.ShowDialog();

                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
            }
        }
    }
}
