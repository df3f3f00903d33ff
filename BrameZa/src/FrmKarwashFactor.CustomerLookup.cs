/*
 * Fills the car-wash invoice form's customer and car fields from three sources: a row picked in
 * the search grid, a typed or chosen customer code, and a lookup by plate. CodeMoshtari_Leave is
 * the hub. The select button and FindCar both set CodeMoshtari.Text and then call it directly, and
 * it calls ClassSabtCarWash.FindCar for visit counts and CalcBedBes for the open balance. Values
 * pass between these methods and the pop-up forms through the shared VarPublic.StrSelect01..03
 * strings and CallForView, so the order in which they are cleared and set matters. Most key and
 * Enter handlers only move focus along the entry chain or press btnHide.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmKarwashFactor : Form
    {
        /// <summary>
        /// Copies the double-clicked search row into the form. FlagFillTextPelak is true only while
        /// the fields are written, and is false again before focus moves to btnSave.
        /// FlagPelakIsSave starts false and becomes true when all four plate parts are non-empty or
        /// when the other-plate text is non-empty, so either plate form counts as a stored plate.
        /// </summary>
        private void GridSearch_DoubleClick(object sender, EventArgs e)
        {
            // txtIdCar is cleared even when no row is current, so a double-click with nothing
            // selected still drops the previous car id.
            this.txtIdCar.Text = "";
            if (this.GridSearch.CurrentRow != null)
            {
                this.FlagPelakIsSave = false;
                this.FlagFillTextPelak = true;
                this.txtIdCar.Text = this.GridSearch.CurrentRow.Cells["Idcar"].Value.ToString();
                this.CodeMoshtari.Text = this.GridSearch.CurrentRow.Cells["CodeMoshtarek"].Value.ToString();
                this.NameMoshtari.Text = this.GridSearch.CurrentRow.Cells["NameMoshtarek"].Value.ToString();
                this.MobileMoshtari.Text = this.GridSearch.CurrentRow.Cells["Mobile"].Value.ToString();
                this.txtP1.Text = this.GridSearch.CurrentRow.Cells["CarP1"].Value.ToString();
                this.txtP2.Text = this.GridSearch.CurrentRow.Cells["CarP2"].Value.ToString();
                this.txtP3.Text = this.GridSearch.CurrentRow.Cells["CarP3"].Value.ToString();
                this.txtP4.Text = this.GridSearch.CurrentRow.Cells["CarP4"].Value.ToString();
                if (((this.txtP1.Text != "") && (this.txtP2.Text != "")) && ((this.txtP3.Text != "") && (this.txtP4.Text != "")))
                {
                    this.FlagPelakIsSave = true;
                }
                this.txtPelak.Text = this.GridSearch.CurrentRow.Cells["CarPelakOther"].Value.ToString();
                if (this.txtPelak.Text != "")
                {
                    this.FlagPelakIsSave = true;
                }
                // The car name comes from the grid only when the box is still empty, so a name
                // typed beforehand is kept.
                if (this.txtCarName.Text == "")
                    this.txtCarName.Text = this.GridSearch.CurrentRow.Cells["CarName"].Value.ToString();
                this.txtTedad.Text = this.GridSearch.CurrentRow.Cells["NumberTedadKol"].Value.ToString();
                this.txtNumberForAward.Text = this.GridSearch.CurrentRow.Cells["NumberForAward"].Value.ToString();
                // txtEnterJ starts out as a copy of the award count read from the grid.
                this.txtEnterJ.Text = this.txtNumberForAward.Text;
                this.FlagFillTextPelak = false;
                this.btnSave.Focus();
                this.pnlFilter.Visible = false;
            }
        }

        /// <summary>
        /// Enter walks the entry chain: code, then name, then mobile, then the first plate part.
        /// Escape here, in the other boxes and in the grids below presses btnHide.
        /// </summary>
        private void MobileMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtP1.Focus();
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        private void NameMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.MobileMoshtari.Focus();
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        private void txtCarName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtPerName.Focus();
            }
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        /// <summary>
        /// txtPerName has no Enter action, only Escape.
        /// </summary>
        private void txtPerName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        /// <summary>
        /// Unlike the other boxes, Enter here both moves focus to the name box and presses btnHide.
        /// </summary>
        private void CodeMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.NameMoshtari.Focus();
                this.btnHide.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        private void GridList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        private void GridDasteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        private void GridDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        private void GridCar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.btnHide.PerformClick();
        }

        /// <summary>
        /// Entering these boxes or the print button presses btnHide as focus arrives.
        /// </summary>
        private void txtCarName_Enter(object sender, EventArgs e)
        {
            this.btnHide.PerformClick();
        }

        private void txtPerName_Enter(object sender, EventArgs e)
        {
            this.btnHide.PerformClick();
        }

        private void CodeMoshtari_Enter(object sender, EventArgs e)
        {
            this.btnHide.PerformClick();
        }

        private void btnSaveToPrint_Enter(object sender, EventArgs e)
        {
            this.btnHide.PerformClick();
        }

        /// <summary>
        /// FrmCompany is opened modelessly, so this form stays usable while it is open.
        /// </summary>
        private void btnEsterak_Click(object sender, EventArgs e)
        {
            FrmCompany frmCompany = new FrmCompany();
            frmCompany.Show();
        }

        /// <summary>
        /// StrSelect01 is cleared first, so an empty value after the modal FrmView returns means
        /// nothing was picked. CallForView is 3 only while the dialog is open. The pick is copied
        /// into CodeMoshtari even when empty. Only a non-empty pick runs the leave logic by hand,
        /// because setting Text does not raise Leave.
        /// </summary>
        private void btnSelectMoshtarak_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView frmView = new FrmView();
            frmView.ShowDialog();
            VarPublic.CallForView = 0;
            this.CodeMoshtari.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "")
            {
                this.CodeMoshtari_Leave(this.CodeMoshtari, new EventArgs());
                this.btnSave.Focus();
            }
        }

        private void CodeMoshtari_Leave(object sender, EventArgs e)
        {
            this.FlagBedBesCalc = false;
            if ((this.CodeMoshtari.Text != "") && (this.CodeMoshtari.Text != "0"))
            {
                using (SqlConnection sqlConnection = new SqlConnection(VarPublic.StrConnection))
                {
                    sqlConnection.Open();
                    string strCmd = "";
                    strCmd = "Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode And IsRaked = 0";
                    using (SqlCommand sqlCommand = new SqlCommand(strCmd, sqlConnection))
                    {
                        sqlCommand.Parameters.AddWithValue("@txtCode", System.Convert.ToDouble(this.CodeMoshtari.Text));
                        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                        if (sqlDataReader.Read())
                        {
                            // Columns are read by position from Select *, so these two lines
                            // depend on the table's column order and on both columns holding
                            // non-null strings.
                            this.NameMoshtari.Text = sqlDataReader.GetString(3);
                            this.MobileMoshtari.Text = sqlDataReader.GetString(5);
                            this.txtP1.Focus();
                            if (((((this.txtP1.Text != "") &&
                                (this.txtP2.Text != "")) &&
                                (this.txtP3.Text != "")) &&
                                (this.txtP4.Text != "")) ||
                                (this.txtPelak.Text != "") ||
                                (this.MobileMoshtari.Text != ""))
                            {
                                // The car is looked up as the condition above tests it: full
                                // plate, then txtPelak, then mobile. A non-zero result is taken as
                                // a match, and only then are the static visit and award counts
                                // read.
                                if (BrameZa.ClassSabtCarWash.FindCar(this.txtP1.Text, this.txtP2.Text, this.txtP3.Text, this.txtP4.Text, this.txtPelak.Text, this.MobileMoshtari.Text) != 0.0)
                                {
                                    this.txtTedad.Text = BrameZa.ClassSabtCarWash.TedadColMorajeh.ToString();
                                    this.txtNumberForAward.Text = BrameZa.ClassSabtCarWash.TedadForJayezeh.ToString();
                                }
                            }
                            // The three shared strings are cleared so CalcBedBes's outputs are not
                            // mixed with values left by FrmView or an earlier call. StrSelect02
                            // gets the name afterwards, since CalcBedBes does not touch it.
                            VarPublic.StrSelect01 = "";
                            VarPublic.StrSelect02 = "";
                            VarPublic.StrSelect03 = "";
                            this.CalcBedBes(System.Convert.ToDouble(this.CodeMoshtari.Text));
                            VarPublic.StrSelect02 = this.NameMoshtari.Text;
                            // A zero balance leaves StrSelect01 as "0" (for example debts 200 and
                            // credits 200), so this branch runs only for a non-zero balance. If
                            // CalcBedBes hit a SqlException, StrSelect01 is still "" and the
                            // branch runs anyway with an empty StrSelect03.
                            if (VarPublic.StrSelect01 != "0")
                            {
                                // With FlagBedBesSet, the balance is shown in FrmBedBesView and
                                // FlagBedBesCalc follows StrSelect03 as it stands after the dialog
                                // closes. An empty StrSelect03 there also zeroes CurBedCalc and
                                // CurBesCalc, so no amounts from CalcBedBes are kept.
                                if (this.FlagBedBesSet)
                                {
                                    this.FlagBedBesCalc = false;
                                    FrmBedBesView frmBedBesView = new FrmBedBesView();
                                    frmBedBesView.ShowDialog();
                                    if (VarPublic.StrSelect03 != "")
                                    {
                                        this.FlagBedBesCalc = true;
                                    }
                                    else
                                    {
                                        this.FlagBedBesCalc = false;
                                        this.CurBedCalc = 0.0;
                                        this.CurBesCalc = 0.0;
                                    }
                                }
                                else
                                {
                                    // Without the dialog, either label from CalcBedBes sets
                                    // FlagBedBesCalc. An empty label leaves it false, as set at
                                    // the top of the method.
                                    if (VarPublic.StrSelect03 == "بدهکار")
                                    {
                                        this.FlagBedBesCalc = true;
                                    }
                                    else if (VarPublic.StrSelect03 == "بستانکار")
                                    {
                                        this.FlagBedBesCalc = true;
                                    }
                                }
                                // Cleared again so later users of the shared strings start from
                                // empty values.
                                VarPublic.StrSelect01 = "";
                                VarPublic.StrSelect02 = "";
                                VarPublic.StrSelect03 = "";
                            }
                        }
                        else
                        {
                            FrmMessage frmMessage = new FrmMessage();
                            frmMessage.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                            frmMessage.picAlarm.Visible = true;
                            frmMessage.btnOk.Visible = true;
                            frmMessage.ShowDialog();
                            this.CodeMoshtari.Text = "";
                            this.CodeMoshtari.Focus();
                        }
                        sqlDataReader.Close();
                    }
                    sqlConnection.Close();
                }
            }
        }

        /// <summary>
        /// Totals one customer's unpaid (FlagPardakht = 0) Res_BedBes rows. TypeBedBes = 1 amounts
        /// go to CurBedCalc and TypeBedBes = 0 amounts go to CurBesCalc. Their difference is handed
        /// back through VarPublic, not a return value. StrSelect03 gets one label when the
        /// difference is positive, another when it is negative, and stays empty at zero;
        /// StrSelect01 gets the absolute difference as text. For example, 500 and 800 give -300,
        /// the negative label and StrSelect01 = "300".
        /// </summary>
        private void CalcBedBes(double ValCodeMoshtarek)
        {
            SqlConnection sqlConnection = null;
            try
            {
                sqlConnection = new SqlConnection(VarPublic.StrConnection);
                sqlConnection.Open();
                double result = 0.0;
                string strCmd = " Select Sum(CurBedBes) As SumBed From Res_BedBes Where R_CodeMoshtari = @CodeMoshtari And FlagPardakht = 0 And TypeBedBes = 1";
                using (SqlCommand sqlCommand = new SqlCommand(strCmd, sqlConnection))
                {
                    sqlCommand.Parameters.AddWithValue("@CodeMoshtari", ValCodeMoshtarek);
                    object sumBed = sqlCommand.ExecuteScalar();
                    // SUM over no matching rows returns NULL, read here as DBNull. In that case
                    // result stays 0 and CurBedCalc becomes 0.
                    if (sumBed is DBNull)
                        sumBed = 0;
                    else
                        result = System.Convert.ToDouble(sumBed);
                    this.CurBedCalc = result;
                }
                strCmd = " Select Sum(CurBedBes) As SumBes From Res_BedBes Where R_CodeMoshtari = @CodeMoshtari And FlagPardakht = 0 And TypeBedBes = 0";
                using (SqlCommand sqlCommand2 = new SqlCommand(strCmd, sqlConnection))
                {
                    sqlCommand2.Parameters.AddWithValue("@CodeMoshtari", ValCodeMoshtarek);
                    object sumBes = sqlCommand2.ExecuteScalar();
                    // On DBNull the value is replaced by 0, so CurBesCalc becomes 0 and result is
                    // left unchanged.
                    if (sumBes is DBNull)
                        sumBes = 0;
                    else
                        result -= System.Convert.ToDouble(sumBes);
                    this.CurBesCalc = System.Convert.ToDouble(sumBes);
                }
                VarPublic.StrSelect03 = "";
                // The sign decides the label; both checks fail at exactly zero.
                if (result < 0.0)
                {
                    VarPublic.StrSelect03 = "بستانکار";
                }
                if (result > 0.0)
                {
                    VarPublic.StrSelect03 = "بدهکار";
                }
                // The sign survives only in the label; the amount stored in StrSelect01 is made
                // positive.
                if (result < 0.0)
                    result *= -1.0;
                VarPublic.StrSelect01 = result.ToString();
            }
            catch (SqlException ex)
            {
                // On a SqlException the message is shown and the VarPublic strings keep the values
                // the caller set. If the second query failed, CurBedCalc has already been updated.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
        }

        /// <summary>
        /// Looks cars up by the four plate parts when Pelak is empty, or otherwise by CarPelakOther
        /// alone, ignoring P1 to P4. Each matching row writes its customer code into CodeMoshtari
        /// and runs CodeMoshtari_Leave. Each match can therefore raise its own messages and
        /// dialogs, and the form ends up showing the last row's customer.
        /// </summary>
        private void FindCar(string P1, string P2, string P3, string P4, string Pelak)
        {
            SqlConnection sqlConnection = null;
            SqlDataReader sqlDataReader = null;
            try
            {
                string strCmd = "";
                if (Pelak == "")
                {
                    strCmd="Select * From KarvashCarSpecifications Where CarP1=@CarP1 And CarP2=@CarP2 And  CarP3=@CarP3 And CarP4=@CarP4";
                }
                else
                {
                    strCmd="Select * From KarvashCarSpecifications Where CarPelakOther=@CarPelakOther";
                }
                sqlConnection = new SqlConnection(VarPublic.StrConnection);
                sqlConnection.Open();
                using (SqlCommand sqlCommand = new SqlCommand(strCmd, sqlConnection))
                {
                    if (Pelak == "")
                    {
                        sqlCommand.Parameters.AddWithValue("@CarP1", P1);
                        sqlCommand.Parameters.AddWithValue("@CarP2", P2);
                        sqlCommand.Parameters.AddWithValue("@CarP3", P3);
                        sqlCommand.Parameters.AddWithValue("@CarP4", P4);
                    }
                    else
                    {
                        sqlCommand.Parameters.AddWithValue("@CarPelakOther", Pelak);
                    }
                    sqlDataReader = sqlCommand.ExecuteReader();
                    while (sqlDataReader.Read())
                    {
                        this.CodeMoshtari.Text = sqlDataReader["R_Code_Moshtarek"].ToString();
                        this.CodeMoshtari_Leave(this.CodeMoshtari, new EventArgs());
                    }
                }
            }
            catch (SqlException ex)
            {
                // SQL errors are reported in a message box and not rethrown, so callers carry on
                // with whatever fields were filled before the failure.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The reader exists only after the connection was created, so closing it inside
                // this check still reaches every opened reader.
                if (sqlConnection != null)
                {
                    sqlConnection.Close();
                    if (sqlDataReader != null)
                        sqlDataReader.Close();
                }
            }
        }
    }
}
