/*
 * Loads a selected record from GridView into the form's editors, deletes records, looks up
 * customer details by code, reformats the prescription text boxes, and prints a workshop slip
 * through a Stimulsoft report. GridView_Click is the entry point for editing. It clears the form,
 * copies the row's cells by fixed column index, and then rebuilds GridCur and the totals through
 * FillGridCur and SumFish. The SPH and CYL editors pass through TextFormat when focus leaves them,
 * and ADD_DN_Leave derives SPH_N_R and copies the right-side CYL and AXIS values. btnPrintK_Click
 * reads those editors as they stand, so its blank checks depend on TextFormat's output. It reads
 * its printer settings per user from tbl_SetPrinter.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace BrameZa
{
    // عینک فرم فیش
    public partial class OpticFrmFish : Form
    {
        #region FillGridFish

        /// <summary>
        /// Fills the editors from the clicked row by positional cell index, so the grid's column
        /// order must match these indices. One value, ADD_DN_L, is read by column name instead.
        /// Cells 0, 2, 61–64, 66–70, 77 and 78 are not read. DBNull cells become empty text through
        /// ToString.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no rows or no current row.
            if (GridView.RowCount > 0)
            {
                if (GridView.CurrentRow != null)
                {
                    // Marks the form as editing an existing record; this is set before the editors
                    // are cleared and refilled.
                    FlagNewRec = false;
                    // Clears the editors first, so no value from a previously shown record
                    // survives in a field this row does not overwrite.
                    BlankObject();
                    txtIdS.Text = GridView.CurrentRow.Cells[1].Value.ToString();
                    // IdFish holds the numeric form of the same cell 1 shown in txtIdS, and it is
                    // assigned before FillGridCur and SumFish run.
                    IdFish = Convert.ToInt32(GridView.CurrentRow.Cells[1].Value);
                    txtDateS.Text = GridView.CurrentRow.Cells[3].Value.ToString();
                    txtNumberS.Text = GridView.CurrentRow.Cells[4].Value.ToString();
                    cmbFram1.Text = GridView.CurrentRow.Cells[5].Value.ToString();
                    lblCurF1.Text = GridView.CurrentRow.Cells[6].Value.ToString();
                    txtDF1.Text = GridView.CurrentRow.Cells[7].Value.ToString();
                    txtCurTF1.Text = GridView.CurrentRow.Cells[8].Value.ToString();
                    txtCurF1.Text = GridView.CurrentRow.Cells[9].Value.ToString();
                    cmbAdasi1.Text = GridView.CurrentRow.Cells[10].Value.ToString();
                    lblCurA1.Text = GridView.CurrentRow.Cells[11].Value.ToString();
                    txtDA1.Text = GridView.CurrentRow.Cells[12].Value.ToString();
                    txtCurTA1.Text = GridView.CurrentRow.Cells[13].Value.ToString();
                    txtCurA1.Text = GridView.CurrentRow.Cells[14].Value.ToString();
                    cmbFram2.Text = GridView.CurrentRow.Cells[15].Value.ToString();
                    lblCurF2.Text = GridView.CurrentRow.Cells[16].Value.ToString();
                    txtDF2.Text = GridView.CurrentRow.Cells[17].Value.ToString();
                    txtCurTF2.Text = GridView.CurrentRow.Cells[18].Value.ToString();
                    txtCurF2.Text = GridView.CurrentRow.Cells[19].Value.ToString();
                    cmbAdasi2.Text = GridView.CurrentRow.Cells[20].Value.ToString();
                    lblCurA2.Text = GridView.CurrentRow.Cells[21].Value.ToString();
                    txtDA2.Text = GridView.CurrentRow.Cells[22].Value.ToString();
                    txtCurTA2.Text = GridView.CurrentRow.Cells[23].Value.ToString();
                    txtCurA2.Text = GridView.CurrentRow.Cells[24].Value.ToString();
                    cmbFram3.Text = GridView.CurrentRow.Cells[25].Value.ToString();
                    lblCurF3.Text = GridView.CurrentRow.Cells[26].Value.ToString();
                    txtDF3.Text = GridView.CurrentRow.Cells[27].Value.ToString();
                    txtCurTF3.Text = GridView.CurrentRow.Cells[28].Value.ToString();
                    txtCurF3.Text = GridView.CurrentRow.Cells[29].Value.ToString();
                    cmbAdasi3.Text = GridView.CurrentRow.Cells[30].Value.ToString();
                    lblCurA3.Text = GridView.CurrentRow.Cells[31].Value.ToString();
                    txtDA3.Text = GridView.CurrentRow.Cells[32].Value.ToString();
                    txtCurTA3.Text = GridView.CurrentRow.Cells[33].Value.ToString();
                    txtCurA3.Text = GridView.CurrentRow.Cells[34].Value.ToString();
                    txtDesc3.Text = GridView.CurrentRow.Cells[35].Value.ToString();
                    cmbDr.Text = GridView.CurrentRow.Cells[36].Value.ToString();
                    txtCodeM.Text = GridView.CurrentRow.Cells[37].Value.ToString();
                    txtNameM.Text = GridView.CurrentRow.Cells[38].Value.ToString();
                    cmbGender.Text = GridView.CurrentRow.Cells[39].Value.ToString();
                    txtAge.Text = GridView.CurrentRow.Cells[40].Value.ToString();
                    txtMobile.Text = GridView.CurrentRow.Cells[41].Value.ToString();
                    txtTel.Text = GridView.CurrentRow.Cells[42].Value.ToString();
                    SPH_D_R.Text = GridView.CurrentRow.Cells[43].Value.ToString();
                    SPH_D_L.Text = GridView.CurrentRow.Cells[44].Value.ToString();
                    SPH_N_R.Text = GridView.CurrentRow.Cells[45].Value.ToString();
                    SPH_N_L.Text = GridView.CurrentRow.Cells[46].Value.ToString();
                    CYL_D_R.Text = GridView.CurrentRow.Cells[47].Value.ToString();
                    CYL_D_L.Text = GridView.CurrentRow.Cells[48].Value.ToString();
                    CYL_N_R.Text = GridView.CurrentRow.Cells[49].Value.ToString();
                    CYL_N_L.Text = GridView.CurrentRow.Cells[50].Value.ToString();
                    AXIS_D_R.Text = GridView.CurrentRow.Cells[51].Value.ToString();
                    AXIS_D_L.Text = GridView.CurrentRow.Cells[52].Value.ToString();
                    AXIS_N_R.Text = GridView.CurrentRow.Cells[53].Value.ToString();
                    AXIS_N_L.Text = GridView.CurrentRow.Cells[54].Value.ToString();
                    PD_D.Text = GridView.CurrentRow.Cells[55].Value.ToString();
                    PD_N.Text = GridView.CurrentRow.Cells[56].Value.ToString();
                    ADD_DN.Text = GridView.CurrentRow.Cells[57].Value.ToString();
                    ADD_DN_L.Text = GridView.CurrentRow.Cells["ADD_DN_L"].Value.ToString();
                    txtCurTotal.Text = GridView.CurrentRow.Cells[58].Value.ToString();
                    txtCurTakhfif.Text = GridView.CurrentRow.Cells[59].Value.ToString();
                    txtCurMandeh.Text = GridView.CurrentRow.Cells[60].Value.ToString();
                    txtDescTotal.Text = GridView.CurrentRow.Cells[65].Value.ToString();
                    // Cells 71–76 alternate between the F and A labels: 71 goes to lblCurF11, 72
                    // to lblCurA11, 73 to lblCurF22, 74 to lblCurA22, 75 to lblCurF33 and 76 to
                    // lblCurA33. That is why these assignments are out of index order.
                    lblCurF11.Text = GridView.CurrentRow.Cells[71].Value.ToString();
                    lblCurF22.Text = GridView.CurrentRow.Cells[73].Value.ToString();
                    lblCurF33.Text = GridView.CurrentRow.Cells[75].Value.ToString();
                    lblCurA11.Text = GridView.CurrentRow.Cells[72].Value.ToString();
                    lblCurA22.Text = GridView.CurrentRow.Cells[74].Value.ToString();
                    lblCurA33.Text = GridView.CurrentRow.Cells[76].Value.ToString();
                    cmbTypeDid1.Text = GridView.CurrentRow.Cells[79].Value.ToString();
                    cmbTypeDid2.Text = GridView.CurrentRow.Cells[80].Value.ToString();
                    cmbTypeDid3.Text = GridView.CurrentRow.Cells[81].Value.ToString();
                    txtCurAdd1.Text = GridView.CurrentRow.Cells[82].Value.ToString();
                    txtCurAdd2.Text = GridView.CurrentRow.Cells[83].Value.ToString();
                    txtCurAdd3.Text = GridView.CurrentRow.Cells[84].Value.ToString();

                    // The button text and the hidden label are reset before the flag is checked. A
                    // DBNull or false FlagMoalaq therefore keeps this default state, and only a
                    // true value shows lblMoalaq and switches the button text.
                    btnMoalegh.Text = "معلق شود";
                    lblMoalaq.Visible = false;
                    if (GridView.CurrentRow.Cells["FlagMoalaq"].Value != DBNull.Value)
                    {
                        if (Convert.ToBoolean(GridView.CurrentRow.Cells["FlagMoalaq"].Value))
                        {
                            lblMoalaq.BackColor = Color.PaleVioletRed;
                            lblMoalaq.Visible = true;
                            btnMoalegh.Text = "عدم تعلیق";
                        }
                        else
                        {
                            btnMoalegh.Text = "معلق شود";
                        }
                    }

                    // FillGridCur runs before SumFish, matching btnDelCur_Click, where SumFish is
                    // also called after GridCur changes.
                    FillGridCur();
                    SumFish();
                    btnPrintM.Enabled = true;
                    btnPrintK.Enabled = true;
                    // When chkTahvili is checked, btnSave is disabled. Otherwise it is re-enabled,
                    // because an earlier selected row may have disabled it.
                    if (chkTahvili.Checked)
                        btnSave.Enabled = false;
                    else
                        btnSave.Enabled = true;
                }
            }
        }

        #endregion

        #region btnDel_Click

        /// <summary>
        /// Deletes the record whose id is in txtIdS after a confirmation dialog; an empty id shows
        /// a message and stops.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (txtIdS.Text == "")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "هیچ آیتمی برای حذف انتخاب نشده است";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }

            FrmMessage frmMessage1 = new FrmMessage();
            frmMessage1.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            frmMessage1.btnYes.Visible = true;
            frmMessage1.btnCancel.Visible = true;
            frmMessage1.imgSoal.Visible = true;
            frmMessage1.ShowDialog();
            // FrmMessage reports the user's choice through the shared VarPublic.ValReturnMsg,
            // which is read after ShowDialog returns. A value of 1 confirms; any other value
            // leaves the data untouched.
            if (VarPublic.ValReturnMsg == 1)
            {
                // Rows in tbl_Sandoq whose R_Id equals the record id are deleted before the
                // Opt_tbl_Fish row itself, and DataForm then reloads the form.
                VarPublic.deleteRow("tbl_Sandoq", "R_Id", txtIdS.Text);
                VarPublic.deleteRow("Opt_tbl_Fish", "txtIdS", txtIdS.Text);
                DataForm();
            }
        }
        #endregion
        #region txtKart_KeyDown


        /// <summary>
        /// Pressing Enter in txtKart moves focus to btnSaveCur; other keys are ignored here.
        /// </summary>
        private void txtKart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSaveCur.Focus();
        }

        #endregion

        #region txtCode_Leave
        /// <summary>
        /// Looks up the customer whose CodeMoshtarek matches txtCodeM and copies the name, age,
        /// gender, phone and mobile into the form; an empty code skips the lookup.
        /// </summary>
        private void txtCodeM_Leave(object sender, EventArgs e)
        {
            if (txtCodeM.Text != "")
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    var query = "";

                    query = "Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode";
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        // The code is converted to double before binding, so the text must parse
                        // as a number.
                        cmd.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCodeM.Text));
                        SqlDataReader reader = cmd.ExecuteReader();
                        // Only the first matching row is read. Columns are read by ordinal (3
                        // name, 4 tel, 5 mobile, 20 gender, 21 age), so reading SELECT * this way
                        // depends on tbl_Moshtarek's column order.
                        if (reader.Read())
                        {
                            txtNameM.Text = reader.GetString(3);
                            // A null age becomes "0". A null gender, tel or mobile leaves that
                            // editor as it was, so text from an earlier customer can remain.
                            if (reader.IsDBNull(21))
                                txtAge.Text = "0";
                            else
                                txtAge.Text = reader.GetInt32(21).ToString();
                            if (!reader.IsDBNull(20))
                                cmbGender.Text = reader.GetString(20);
                            if (!reader.IsDBNull(4))
                                txtTel.Text = reader.GetString(4);
                            if (!reader.IsDBNull(5))
                                txtMobile.Text = reader.GetString(5);
                        }
                        else
                        {
                            // When no customer matches, a message is shown and every editor keeps
                            // its current value.
                            FrmMessage frmMessage1 = new FrmMessage();
                            frmMessage1.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                            frmMessage1.picAlarm.Visible = true;
                            frmMessage1.btnOk.Visible = true;
                            frmMessage1.ShowDialog();
                        }
                        reader.Close();
                    }
                    con.Close();
                }
            }
        }
        #endregion

        #region txtNameM_Leave
        private void txtNameM_Leave(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Takes the current GridCur row out of the visible list. A row with a positive id in cell
        /// 0 stays in the grid, hidden, with cell 6 set to true; a row with id 0 or less is removed
        /// outright. For example, id 15 is hidden and flagged, while id 0 is dropped.
        /// </summary>
        private void btnDelCur_Click(object sender, EventArgs e)
        {
            if (GridCur.RowCount > 0)
            {
                if (Convert.ToInt32(GridCur.CurrentRow.Cells[0].Value) > 0)
                {
                    GridCur.CurrentRow.Cells[6].Value = true;
                    GridCur.CurrentRow.Visible = false;
                }
                else
                {
                    GridCur.Rows.Remove(GridCur.CurrentRow);
                }
                // Totals are recomputed after either branch, so they reflect the hidden or removed
                // row.
                SumFish();
            }

            // FlagEditRecCur is cleared even when GridCur has no rows.
            FlagEditRecCur = false;
        }

        /// <summary>
        /// Each SPH and CYL editor runs its text through TextFormat when focus leaves it; the AXIS
        /// and PD editors have no such handler here.
        /// </summary>
        private void SPH_D_R_Leave(object sender, EventArgs e)
        {
            SPH_D_R.Text = TextFormat(SPH_D_R.Text);
        }

        private void CYL_D_R_Leave(object sender, EventArgs e)
        {
            CYL_D_R.Text = TextFormat(CYL_D_R.Text);
        }

        private void SPH_D_L_Leave(object sender, EventArgs e)
        {
            SPH_D_L.Text = TextFormat(SPH_D_L.Text);
        }

        private void SPH_N_R_Leave(object sender, EventArgs e)
        {
            SPH_N_R.Text = TextFormat(SPH_N_R.Text);
        }

        private void SPH_N_L_Leave(object sender, EventArgs e)
        {
            SPH_N_L.Text = TextFormat(SPH_N_L.Text);
        }

        private void CYL_D_L_Leave(object sender, EventArgs e)
        {
            CYL_D_L.Text = TextFormat(CYL_D_L.Text);
        }

        private void CYL_N_R_Leave(object sender, EventArgs e)
        {
            CYL_N_R.Text = TextFormat(CYL_N_R.Text);
        }

        private void CYL_N_L_Leave(object sender, EventArgs e)
        {
            CYL_N_L.Text = TextFormat(CYL_N_L.Text);
        }
        /// <summary>
        /// Normalizes ADD_DN and, when it is non-zero, derives SPH_N_R from SPH_D_R plus ADD_DN. It
        /// then copies CYL_D_R and AXIS_D_R into the _N_R editors. Only right-side fields are
        /// derived; the _L fields are not touched.
        /// </summary>
        private void ADD_DN_Leave(object sender, EventArgs e)
        {
            ADD_DN.Text = TextFormat(ADD_DN.Text);

            string strtest = "";
            double val = 0;
            double valstrtest = 0;
            // The formatted ADD_DN must parse as a number. A value of 0 returns early and leaves
            // SPH_N_R, CYL_N_R and AXIS_N_R unchanged.
            valstrtest = Convert.ToDouble(ADD_DN.Text);
            if (valstrtest == 0)
                return;
            // "Plano" in SPH_D_R counts as zero, so the result is just ADD_DN. Otherwise both are
            // added; for example, SPH_D_R "-2.00" and ADD_DN "+2.50" give val 0.5.
            if (SPH_D_R.Text == "Plano")
                val = Convert.ToDouble(ADD_DN.Text);
            else
                val = Convert.ToDouble(SPH_D_R.Text) + Convert.ToDouble(ADD_DN.Text);

            if (val > 0)
            {
                // double.ToString emits no leading plus sign, so a positive sum gets "+"
                // prepended: 0.5 becomes "+0.5" before TextFormat.
                strtest = VarPublic.Left(val.ToString(), 1);
                if (strtest == "+")
                    SPH_N_R.Text = val.ToString();
                else
                    SPH_N_R.Text = "+" + val.ToString();
            }
            else if (val < 0)
            {
                // A negative sum's text already begins with "-", so it is kept as produced.
                strtest = VarPublic.Left(val.ToString(), 1);
                if (strtest == "-")
                    SPH_N_R.Text = val.ToString();
                else
                    SPH_N_R.Text = "-" + val.ToString();
            }
            else
                SPH_N_R.Text = "0";
            // When the sum is exactly 0, SPH_N_R is set to zero and then reformatted.
            SPH_N_R.Text = TextFormat(SPH_N_R.Text);

            // Cylinder and axis are copied from distance to reading for every result.
            {
                // Only CYL_N_R and AXIS_N_R receive the copy; the left-side _N editors keep their
                // own values.
                CYL_N_R.Text = CYL_D_R.Text;
                AXIS_N_R.Text = AXIS_D_R.Text;
            }
        }
        /// <summary>
        /// Prints the workshop slip for the record in txtIdS. It reads this user's printer
        /// settings, fills the report variables from the editors, and renders once per configured
        /// copy. An empty id shows a message and stops.
        /// </summary>
        private void btnPrintK_Click(object sender, EventArgs e)
        {
            if (txtIdS.Text == "")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "هیچ رکوردی برای چاپ وجود ندارد";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }
            SqlConnection con = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader reader = null;
            try
            {
                //////////////////////////// بازیابی اطلاعات چاپگر از دیتابیس
                var query = "Select * From tbl_SetPrinter Where cmbFactor = N'قبض سفارش کارگاه' And cmbUser = @cmbUser And chkRaked = 0";
                // Settings rows are filtered by report type, by the current user and by chkRaked =
                // 0; a null StrUserName is bound as an empty string.
                using (SqlCommand cmd = new SqlCommand(query, con))
                {
                    cmd.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                    con.Open();
                    reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        var path = "";
                        var name = "";
                        var tedad = 0;
                        var SendPrinter = false;
                        // If several rows match, each one overwrites the previous values, so the
                        // last row read supplies the template path, printer name, copy count and
                        // send flag.
                        while (reader.Read())
                        {
                            path = reader["txtPath"].ToString();
                            name = reader["cmbPrinter"].ToString();
                            tedad = Convert.ToInt32(reader["txtTedad"]);
                            SendPrinter = Convert.ToBoolean(reader["chkSendPrinter"]);
                        }

                        //////////////////////////// چاپ فاکتور
                        try
                        {
                            // Both flags are declared outside the copy loop and are only ever set
                            // to true. Every copy reads the same editors, so every copy gets the
                            // same result.
                            var blankDistance = false;
                            var blankNear = false;
                            // tedad is the copy count. A value of 0 or less prints nothing, but
                            // btnPrintK is still disabled below.
                            for (var i = 0; i < tedad; i++)
                            {
                                // The template is reloaded from path for each copy, so each
                                // iteration starts from the file's own variables before they are
                                // overwritten.
                                stiReport1.Load(path);

                                // A side is blanked only when its SPH and CYL editors for both R
                                // and L read exactly "0.00". Text such as "0" or "+0.00" does not
                                // match, so this check relies on the format TextFormat produces.
                                if (SPH_D_R.Text == "0.00" && SPH_D_L.Text == "0.00")
                                    if (CYL_D_R.Text == "0.00" && CYL_D_L.Text == "0.00")
                                        blankDistance = true;
                                if (SPH_N_R.Text == "0.00" && SPH_N_L.Text == "0.00")
                                    if (CYL_N_R.Text == "0.00" && CYL_N_L.Text == "0.00")
                                        blankNear = true;

                                // The _D values go to variables 0, 1, 4, 5, 8, 9 and 12 (SPH, CYL
                                // and AXIS for R and L, then PD_D). When the side is blanked, all
                                // seven are set to empty text, including AXIS and PD, whatever
                                // those editors hold.
                                if (blankDistance)
                                {
                                    ((StiExpression)stiReport1.Dictionary.Variables[0]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[1]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[4]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[5]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[8]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[9]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[12]).Value = "";
                                }
                                else
                                {
                                    ((StiExpression)stiReport1.Dictionary.Variables[0]).Value = SPH_D_R.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[1]).Value = SPH_D_L.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[4]).Value = CYL_D_R.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[5]).Value = CYL_D_L.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[8]).Value = AXIS_D_R.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[9]).Value = AXIS_D_L.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[12]).Value = PD_D.Text;
                                }

                                // The _N values use the interleaved variables 2, 3, 6, 7, 10, 11
                                // and 13 and follow the same blanking rule.
                                if (blankNear)
                                {
                                    ((StiExpression)stiReport1.Dictionary.Variables[2]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[3]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[6]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[7]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[10]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[11]).Value = "";
                                    ((StiExpression)stiReport1.Dictionary.Variables[13]).Value = "";
                                }
                                else
                                {
                                    ((StiExpression)stiReport1.Dictionary.Variables[2]).Value = SPH_N_R.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[3]).Value = SPH_N_L.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[6]).Value = CYL_N_R.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[7]).Value = CYL_N_L.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[10]).Value = AXIS_N_R.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[11]).Value = AXIS_N_L.Text;
                                    ((StiExpression)stiReport1.Dictionary.Variables[13]).Value = PD_N.Text;
                                }

                                ((StiExpression)stiReport1.Dictionary.Variables[14]).Value = ADD_DN.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[29]).Value = ADD_DN_L.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[15]).Value = txtNameM.Text;
                                // Variable 16 takes txtMobile and falls back to txtTel only when
                                // the mobile text is empty.
                                if (txtMobile.Text != "")
                                    ((StiExpression)stiReport1.Dictionary.Variables[16]).Value = txtMobile.Text;
                                else
                                    ((StiExpression)stiReport1.Dictionary.Variables[16]).Value = txtTel.Text;

                                ((StiExpression)stiReport1.Dictionary.Variables[17]).Value = cmbAdasi1.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[18]).Value = txtAge.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[19]).Value = txtDescTotal.Text;
                                // Variable 20 shows txtCurMandeh divided by 1000, so 1250000
                                // prints as "1250"; empty text prints empty. Variable 23 is not
                                // assigned here and keeps whatever the loaded template holds.
                                if (txtCurMandeh.Text == "")
                                    ((StiExpression)stiReport1.Dictionary.Variables[20]).Value = "";
                                else
                                    ((StiExpression)stiReport1.Dictionary.Variables[20]).Value =
                                        (Convert.ToDouble(txtCurMandeh.Text) / 1000).ToString();
                                ((StiExpression)stiReport1.Dictionary.Variables[21]).Value = txtNumberS.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[22]).Value = txtDateS.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[24]).Value = cmbAdasi2.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[25]).Value = cmbAdasi3.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[26]).Value = cmbTypeDid1.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[27]).Value = cmbTypeDid2.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables[28]).Value = cmbTypeDid3.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables["Fram1"]).Value = cmbFram1.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables["Fram2"]).Value = cmbFram2.Text;
                                ((StiExpression)stiReport1.Dictionary.Variables["Fram3"]).Value = cmbFram3.Text;

                                // The printer name from the settings row is applied to each copy.
                                // Render then builds the pages that Print or Show uses.
                                stiReport1.PrinterSettings.PrinterName = name;

                                stiReport1.Render();
                                // chkSendPrinter chooses between sending the copy straight to the
                                // named printer without a dialog and opening a preview window.
                                if (SendPrinter)
                                    stiReport1.Print(false);
                                else
                                    stiReport1.Show();
                            }
                            // After the loop, the print button is disabled until GridView_Click
                            // enables it again on the next selection, and focus moves to btnNew.
                            btnPrintK.Enabled = false;
                            btnNew.Focus();
                        }
                        catch (Exception ex)
                        {
                            // Any failure while loading, filling or printing shows the generic
                            // message followed by the exception text. The return still passes
                            // through the outer finally block, which closes the connection and the
                            // reader.
                            FrmMessage frmMessage = new FrmMessage();
                            frmMessage.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                            frmMessage.picAlarm.Visible = true;
                            frmMessage.btnOk.Visible = true;
                            frmMessage.ShowDialog();
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        // If no settings row matches this user, nothing is printed and a message
                        // is shown.
                        FrmMessage frmMessage = new FrmMessage();
                        frmMessage.lblMessage.Text =
                            "در بخش تنظیمات پرینتر برای کاربر جاری چاپ قبض سفارش مشتری ایجاد نشده است";
                        frmMessage.picAlarm.Visible = true;
                        frmMessage.btnOk.Visible = true;
                        frmMessage.ShowDialog();
                        return;
                    }
                }
            }
            catch (SqlException ex)
            {
                // Errors from opening the connection or running the settings query are reported
                // with their error code; printing errors are handled by the inner catch.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }

                // reader stays null if Open or ExecuteReader threw, which is why it is checked
                // before closing.
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
    }
}
