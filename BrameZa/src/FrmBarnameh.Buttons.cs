/*
 * Saves, edits, browses and deletes rows of tbl_Barnameh from the form's controls. btnSave_Click
 * checks the required fields and then picks an INSERT or an UPDATE from FlagNewRec and
 * FlagEditRec; btnEdit_Click is the handler here that sets edit mode. For a new row it first takes
 * the next waybill number for the year and stamps the time. It then fills empty charges with 0,
 * binds every control as a parameter and runs the command. After a save it returns the form to
 * browse state. The view button swaps the entry groups for a list whose date range comes from the
 * day, month and year options, and the delete button removes the loaded row after a confirmation;
 * the handlers share the mode flags, the con and rdr fields, IdNumber and values in VarPublic.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmBarnameh : Form
    {
        #region Save

        /// <summary>
        /// Runs in three stages: it checks required fields and stops at the first gap, chooses the
        /// SQL text for the current mode, then binds every control value and executes. FlagNewRec
        /// and FlagEditRec decide both the SQL text and which extra parameters are added, so they
        /// stay set until the command has run.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each failed check opens FrmMessage modally with the alarm picture and OK button and
            // returns, so nothing is written and the mode flags stay as they were; only the first
            // missing field is reported.
            if (txtNameF.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "فرستنده را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (txtNameG.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "گیرنده را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // The sender needs at least one of txtTelF or txtMobileF, and the save stops only when
            // both are empty; the same rule is applied to txtTelG and txtMobileG next.
            if (txtTelF.Text == "" & txtMobileF.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تلفن و یا موبایل فرستنده را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (txtTelG.Text == "" & txtMobileG.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تلفن و یا موبایل گیرنده را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (txtNameDriver1.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "نام راننده اول را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // txtCurHamle is the only charge that must be filled in; the other charges are set to
            // 0 further down when empty.
            if (txtCurHamle.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کرایه حمل را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            string StrQuery = null;
            // The column list and the @ parameter list follow the same order, so a new column must
            // be added to both and bound below. The trailing SELECT SCOPE_IDENTITY() makes the
            // command return the identity of the new row, which ExecuteScalar reads after
            // execution.
            if (FlagNewRec)
            {
                StrQuery =
                    "Insert Into tbl_Barnameh(" +
                    "txtNumberBar, txtSeri, txtDateBar, txtTime, txtNumHavaleh, txtDateHarkat, txtTimeHarkat, " +
                    "txtCodeF, txtNameF, txtAddressF, txtMabda, txtCodeMelliF, txtTelF, txtMobileF, txtCodePostiF, " +
                    "txtDescF, txtCodeG, " +
                    "txtNameG, txtAddressG, txtMaghsad, txtCodeMelliG, txtTelG, txtMobileG, txtCodePostiG, txtDescG, " +
                    "txtNoeBar, " +
                    "txtSahebBar, cmbVazeyatBar, txtBaskolKhali, txtBaskolPor, txtTedad, txtBimehBar, txtVazenBar, " +
                    "txtVazenHavaleh, " +
                    "txtCurBar, txtDescBar, txCodeDriver1, txtNameDriver1, txtCodeDriver2, txtNameDriver2, txtNumMashin, " +
                    "txtNoeKhodro, " +
                    "txtDescKhodro, txtCurHamle, txtCurComision, txtCurPayaneh, txtCurBarGiri, txtCurBimeh, txtCurJarimeh, " +
                    "txtCurBaskol, " +
                    "txtMaliyat, txtCurSayer, txtCurTakhfif, cmbNoeDaryaft, txtCurDesc, txtCurTotal, txtCurDriver, UserNew, DateNew, " +
                    "UserEdit, DateEdit, UserCancel, DateCancel, FlagCancel, FlagErsal, FlagResidan, FlagTasviyehBarnameh, " +
                    "FlagTasviyehDriver, SaleMali) Values(" +
                    "@txtNumberBar, @txtSeri, @txtDateBar, @txtTime, @txtNumHavaleh, @txtDateHarkat, @txtTimeHarkat, " +
                    "@txtCodeF, @txtNameF, @txtAddressF, @txtMabda, @txtCodeMelliF, @txtTelF, @txtMobileF, @txtCodePostiF, " +
                    "@txtDescF, @txtCodeG, " +
                    "@txtNameG, @txtAddressG, @txtMaghsad, @txtCodeMelliG, @txtTelG, @txtMobileG, @txtCodePostiG, @txtDescG, " +
                    "@txtNoeBar, " +
                    "@txtSahebBar, @cmbVazeyatBar, @txtBaskolKhali, @txtBaskolPor, @txtTedad, @txtBimehBar, @txtVazenBar, " +
                    "@txtVazenHavaleh, " +
                    "@txtCurBar, @txtDescBar, @txCodeDriver1, @txtNameDriver1, @txtCodeDriver2, @txtNameDriver2, @txtNumMashin, " +
                    "@txtNoeKhodro, " +
                    "@txtDescKhodro, @txtCurHamle, @txtCurComision, @txtCurPayaneh, @txtCurBarGiri, @txtCurBimeh, @txtCurJarimeh, " +
                    "@txtCurBaskol, " +
                    "@txtMaliyat, @txtCurSayer, @txtCurTakhfif, @cmbNoeDaryaft, @txtCurDesc, @txtCurTotal, @txtCurDriver, @UserNew, " +
                    "@DateNew, " +
                    "@UserEdit, @DateEdit, @UserCancel, @DateCancel, @FlagCancel, @FlagErsal, @FlagResidan, @FlagTasviyehBarnameh, " +
                    "@FlagTasviyehDriver, @SaleMali) " +
                    "SELECT SCOPE_IDENTITY()";
            }
            // The update rewrites the form's fields plus UserEdit and DateEdit for the row whose
            // idBarnameh is on the form. UserNew, DateNew, SaleMali, the cancel data and the
            // status flags are not in the SET list, so an edit keeps their stored values.
            if (FlagEditRec)
            {
                StrQuery = "Update tbl_Barnameh Set " +
                           "txtNumberBar = @txtNumberBar, txtSeri = @txtSeri, txtDateBar = @txtDateBar, " +
                           "txtTime = @txtTime, txtNumHavaleh = @txtNumHavaleh, txtDateHarkat = @txtDateHarkat, txtTimeHarkat = @txtTimeHarkat, " +
                           "txtCodeF = @txtCodeF, txtNameF = @txtNameF, txtAddressF = @txtAddressF, txtMabda = @txtMabda, " +
                           "txtCodeMelliF = @txtCodeMelliF, txtTelF = @txtTelF, txtMobileF = @txtMobileF, txtCodePostiF = @txtCodePostiF, " +
                           "txtDescF = @txtDescF, txtCodeG = @txtCodeG, txtNameG = @txtNameG, txtAddressG = @txtAddressG, " +
                           "txtMaghsad = @txtMaghsad, txtCodeMelliG = @txtCodeMelliG, txtTelG = @txtTelG, txtMobileG = @txtMobileG, " +
                           "txtCodePostiG  = @txtCodePostiG, txtDescG = @txtDescG, txtNoeBar = @txtNoeBar, txtSahebBar = @txtSahebBar, " +
                           "cmbVazeyatBar = @cmbVazeyatBar, txtBaskolKhali = @txtBaskolKhali, txtBaskolPor = @txtBaskolPor, " +
                           "txtTedad = @txtTedad, txtBimehBar = @txtBimehBar, txtVazenBar = @txtVazenBar, txtVazenHavaleh = @txtVazenHavaleh, " +
                           "txtCurBar = @txtCurBar, txtDescBar = @txtDescBar, txCodeDriver1 = @txCodeDriver1, txtNameDriver1 = @txtNameDriver1, " +
                           "txtCodeDriver2 = @txtCodeDriver2, txtNameDriver2 = @txtNameDriver2, txtNumMashin = @txtNumMashin, txtNoeKhodro = @txtNoeKhodro, " +
                           "txtDescKhodro = @txtDescKhodro, txtCurHamle = @txtCurHamle, txtCurComision = @txtCurComision, txtCurPayaneh = @txtCurPayaneh, " +
                           "txtCurBarGiri = @txtCurBarGiri, txtCurBimeh=@txtCurBimeh, txtCurJarimeh=@txtCurJarimeh, txtCurBaskol=@txtCurBaskol, " +
                           "txtMaliyat=@txtMaliyat, txtCurSayer=@txtCurSayer, txtCurTakhfif=@txtCurTakhfif, cmbNoeDaryaft=@cmbNoeDaryaft, " +
                           "txtCurDesc=@txtCurDesc, txtCurTotal=@txtCurTotal, txtCurDriver=@txtCurDriver, " +
                           "UserEdit=@UserEdit, DateEdit=@DateEdit Where idBarnameh = @idBarnameh";
            }
            // The next waybill number is MAX + 1 within one year. The year is VarPublic.SaleMali,
            // the same value stored with the waybill, so numbering starts again each year. If the
            // highest number stored for that year is 57, the new waybill gets 58.
            if (FlagNewRec)
            {
                var StrQ = "";
                StrQ = "Select Max(txtNumberBar) From tbl_Barnameh Where SaleMali = @SaleMali";
                try
                {
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (var cmd = new SqlCommand(StrQ, con))
                        {
                            cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                            con.Open();
                            var result = cmd.ExecuteScalar();
                            // MAX returns NULL when the year has no waybill yet, which
                            // ExecuteScalar gives back as DBNull; that case counts as 0, so the
                            // first waybill of a year is number 1.
                            var num = (result != null && result != DBNull.Value) ? Convert.ToInt32(result) : 0;
                            // The number is written into txtNumberBar before the insert because
                            // the parameter binding below reads it from that text box.
                            txtNumberBar.Text = (num + 1).ToString();
                        }
                    }
                }
                catch (Exception ee)
                {
                    // Any failure while reading the maximum shows its message and returns before
                    // the insert, so no row is written without a fresh number.
                    MessageBox.Show(ee.Message);
                    return;
                }

                // New waybills get the save time as HH:mm, each part padded to two digits, so 9
                // hours and 5 minutes give "09:05".
                var tmpTime = DateTime.Now.Hour.ToString();
                if (tmpTime.Length == 1) { tmpTime = "0" + tmpTime; }
                txtTime.Text = tmpTime + ":";
                tmpTime = DateTime.Now.Minute.ToString();
                if (tmpTime.Length == 1) { tmpTime = "0" + tmpTime; }
                txtTime.Text = txtTime.Text + tmpTime;
            }
            if (txtCurBar.Text == "") { txtCurBar.Text = "0"; }
            // The charges other than the freight are optional too: an empty one is stored as 0, as
            // SumFactor counts it.
            foreach (Control txt in new Control[] { txtCurComision, txtCurPayaneh, txtCurBarGiri, txtCurBimeh, txtCurJarimeh, txtCurBaskol, txtMaliyat, txtCurSayer, txtCurTakhfif, txtCurTotal, txtCurDriver })
                if (txt.Text == "") txt.Text = "0";
            // SqlException and FormatException are handled below. A FormatException from the
            // Convert calls while building parameters shows its message and saves nothing.
            try
            {
                // con is a form field, not a local: the using disposes it at the end of the block,
                // and the finally below closes it again if set.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (var sqlComm = new SqlCommand(StrQuery, con))
                    {
                        con.Open();
                        // The numbers are converted while the parameters are built, after the
                        // connection is open but before the command runs, so any non-numeric text
                        // stops the save here. txtNumberBar is parsed as Int32, codes and amounts
                        // as double, and the other fields go in as the strings typed.
                        sqlComm.Parameters.AddWithValue("@txtNumberBar", Convert.ToInt32(txtNumberBar.Text));
                        sqlComm.Parameters.AddWithValue("@txtSeri", txtSeri.Text);
                        sqlComm.Parameters.AddWithValue("@txtDateBar", txtDateBar.Text);
                        sqlComm.Parameters.AddWithValue("@txtTime", txtTime.Text);
                        sqlComm.Parameters.AddWithValue("@txtNumHavaleh", txtNumHavaleh.Text);
                        sqlComm.Parameters.AddWithValue("@txtDateHarkat", txtDateHarkat.Text);
                        sqlComm.Parameters.AddWithValue("@txtTimeHarkat", txtTimeHarkat.Text);
                        // txtCodeF, txtCodeG and txCodeDriver1 get no default, so an empty one
                        // fails the conversion and the save ends with the FormatException message.
                        sqlComm.Parameters.AddWithValue("@txtCodeF", Convert.ToDouble(txtCodeF.Text));
                        sqlComm.Parameters.AddWithValue("@txtNameF", txtNameF.Text);
                        sqlComm.Parameters.AddWithValue("@txtAddressF", txtAddressF.Text);
                        sqlComm.Parameters.AddWithValue("@txtMabda", txtMabda.Text);
                        sqlComm.Parameters.AddWithValue("@txtCodeMelliF", txtCodeMelliF.Text);
                        sqlComm.Parameters.AddWithValue("@txtTelF", txtTelF.Text);
                        sqlComm.Parameters.AddWithValue("@txtMobileF", txtMobileF.Text);
                        sqlComm.Parameters.AddWithValue("@txtCodePostiF", txtCodePostiF.Text);
                        sqlComm.Parameters.AddWithValue("@txtDescF", txtDescF.Text);
                        sqlComm.Parameters.AddWithValue("@txtCodeG", Convert.ToDouble(txtCodeG.Text));
                        sqlComm.Parameters.AddWithValue("@txtNameG", txtNameG.Text);
                        sqlComm.Parameters.AddWithValue("@txtAddressG", txtAddressG.Text);
                        sqlComm.Parameters.AddWithValue("@txtMaghsad", txtMaghsad.Text);
                        sqlComm.Parameters.AddWithValue("@txtCodeMelliG", txtCodeMelliG.Text);
                        sqlComm.Parameters.AddWithValue("@txtTelG", txtTelG.Text);
                        sqlComm.Parameters.AddWithValue("@txtMobileG", txtMobileG.Text);
                        sqlComm.Parameters.AddWithValue("@txtCodePostiG", txtCodePostiG.Text);
                        sqlComm.Parameters.AddWithValue("@txtDescG", txtDescG.Text);
                        sqlComm.Parameters.AddWithValue("@txtNoeBar", txtNoeBar.Text);
                        sqlComm.Parameters.AddWithValue("@txtSahebBar", txtSahebBar.Text);
                        sqlComm.Parameters.AddWithValue("@cmbVazeyatBar", cmbVazeyatBar.Text);
                        sqlComm.Parameters.AddWithValue("@txtBaskolKhali", txtBaskolKhali.Text);
                        sqlComm.Parameters.AddWithValue("@txtBaskolPor", txtBaskolPor.Text);
                        sqlComm.Parameters.AddWithValue("@txtTedad", txtTedad.Text);
                        sqlComm.Parameters.AddWithValue("@txtBimehBar", txtBimehBar.Text);
                        sqlComm.Parameters.AddWithValue("@txtVazenBar", txtVazenBar.Text);
                        sqlComm.Parameters.AddWithValue("@txtVazenHavaleh", txtVazenHavaleh.Text);
                        sqlComm.Parameters.AddWithValue("@txtCurBar", Convert.ToDouble(txtCurBar.Text));
                        sqlComm.Parameters.AddWithValue("@txtDescBar", txtDescBar.Text);
                        sqlComm.Parameters.AddWithValue("@txCodeDriver1", Convert.ToDouble(txCodeDriver1.Text));
                        sqlComm.Parameters.AddWithValue("@txtNameDriver1", txtNameDriver1.Text);
                        // The second driver is optional: an empty code is replaced by 0 in the
                        // text box itself before conversion, so the form shows 0 afterwards.
                        if (txtCodeDriver2.Text == "")
                        {
                            txtCodeDriver2.Text = "0";
                        }
                        sqlComm.Parameters.AddWithValue("@txtCodeDriver2", Convert.ToDouble(txtCodeDriver2.Text));
                        sqlComm.Parameters.AddWithValue("@txtNameDriver2", txtNameDriver2.Text);
                        sqlComm.Parameters.AddWithValue("@txtNumMashin", txtNumMashin.Text);
                        sqlComm.Parameters.AddWithValue("@txtNoeKhodro", txtNoeKhodro.Text);
                        sqlComm.Parameters.AddWithValue("@txtDescKhodro", txtDescKhodro.Text);
                        // txtCurHamle was checked for emptiness above, but text that is not a
                        // number still fails this conversion.
                        sqlComm.Parameters.AddWithValue("@txtCurHamle", Convert.ToDouble(txtCurHamle.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurComision", Convert.ToDouble(txtCurComision.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurPayaneh", Convert.ToDouble(txtCurPayaneh.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurBarGiri", Convert.ToDouble(txtCurBarGiri.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurBimeh", Convert.ToDouble(txtCurBimeh.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurJarimeh", Convert.ToDouble(txtCurJarimeh.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurBaskol", Convert.ToDouble(txtCurBaskol.Text));
                        sqlComm.Parameters.AddWithValue("@txtMaliyat", Convert.ToDouble(txtMaliyat.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurSayer", Convert.ToDouble(txtCurSayer.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurTakhfif", Convert.ToDouble(txtCurTakhfif.Text));
                        sqlComm.Parameters.AddWithValue("@cmbNoeDaryaft", cmbNoeDaryaft.Text);
                        sqlComm.Parameters.AddWithValue("@txtCurDesc", txtCurDesc.Text);
                        sqlComm.Parameters.AddWithValue("@txtCurTotal", Convert.ToDouble(txtCurTotal.Text));
                        sqlComm.Parameters.AddWithValue("@txtCurDriver", Convert.ToDouble(txtCurDriver.Text));

                        // The parameters above serve both statements; the blocks below add only
                        // what the chosen SQL names. An insert records the current user and
                        // DatePersianToday.DateTimeSabt() as creator and leaves the edit fields
                        // empty, while an edit records the editor.
                        if (FlagNewRec)
                        {
                            sqlComm.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                            sqlComm.Parameters.AddWithValue("@DateNew", DatePersianToday.DateTimeSabt());
                            sqlComm.Parameters.AddWithValue("@UserEdit", "");
                            sqlComm.Parameters.AddWithValue("@DateEdit", "");
                        }
                        if (FlagEditRec)
                        {
                            sqlComm.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                            sqlComm.Parameters.AddWithValue("@DateEdit", DatePersianToday.DateTimeSabt());
                        }
                        if (FlagNewRec)
                        {
                            // A new row starts with empty cancel data and every status flag false.
                            sqlComm.Parameters.AddWithValue("@UserCancel", "");
                            sqlComm.Parameters.AddWithValue("@DateCancel", "");
                            sqlComm.Parameters.AddWithValue("@FlagCancel", false);
                            sqlComm.Parameters.AddWithValue("@FlagErsal", false);
                            sqlComm.Parameters.AddWithValue("@FlagResidan", false);
                            sqlComm.Parameters.AddWithValue("@FlagTasviyehBarnameh", false);
                            sqlComm.Parameters.AddWithValue("@FlagTasviyehDriver", false);
                            // The stored year comes from VarPublic.SaleMali, the same year the
                            // numbering query above filtered on.
                            sqlComm.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        }
                        if (FlagEditRec)
                        {
                            // Only the update has a WHERE clause, so only it needs @idBarnameh;
                            // txtidBarnameh must then hold an integer or the conversion throws.
                            sqlComm.Parameters.AddWithValue("@idBarnameh", Convert.ToInt32(txtidBarnameh.Text));
                        }
                        if (FlagNewRec)
                        {
                            // For an insert ExecuteScalar returns the SCOPE_IDENTITY value;
                            // copying it into txtidBarnameh lets a following edit or delete target
                            // the new row.
                            IdNumber = Convert.ToInt32(sqlComm.ExecuteScalar());
                            txtidBarnameh.Text = IdNumber.ToString();
                        }
                        else
                        {
                            sqlComm.ExecuteNonQuery();
                            // For an update the id already on the form becomes IdNumber.
                            IdNumber = Convert.ToInt32(txtidBarnameh.Text);
                        }
                        // These steps run only after the command succeeds, so a failed save leaves
                        // the form in the same mode with its input enabled, ready to correct and
                        // save again.
                        FlagNewRec = false;
                        FlagEditRec = false;
                        ObjectEnable(false);
                        btnNew.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDel.Enabled = true;
                        btnSave.Enabled = false;
                        btnViewBarnameh.Enabled = true;
                        btnPrint.Enabled = true;
                        btnUndo.Enabled = false;
                        // FrmPayam opens with Show rather than ShowDialog, so the handler finishes
                        // without waiting for it.
                        var frm = new FrmPayam();
                        frm.Show();
                    }
                }
            }
            catch (Exception ee) when (ee is SqlException || ee is FormatException)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                // The shared con and rdr fields are closed whenever they are set, whether the save
                // succeeded or not.
                if (con != null)
                {
                    con.Close();
                }
                if (rdr != null)
                {
                    rdr.Close();
                }
            }
        }
        #endregion Save

        #region Button

        /// <summary>
        /// FlagEditRec makes the next save run the UPDATE for the id in txtidBarnameh. Only Save
        /// and Undo stay enabled, so the user must finish or undo the edit before starting
        /// something else; the inputs are enabled and focus goes to txtCodeF.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnNew.Enabled = false;
            btnEdit.Enabled = false;
            btnUndo.Enabled = true;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
            btnViewBarnameh.Enabled = false;
            btnPrint.Enabled = false;
            FlagNewRec = false;
            FlagEditRec = true;
            ObjectEnable(true);
            txtCodeF.Focus();
        }

        private void btnViewBarnameh_Click(object sender, EventArgs e)
        {
            // grpView.Visible serves as the current state: when the list is showing, the entry
            // groups return and the buttons go back to the same browse state a save leaves.
            if (grpView.Visible)
            {
                grp1.Visible = true;
                grp2.Visible = true;
                grp3.Visible = true;
                grp4.Visible = true;
                grp5.Visible = true;
                grp6.Visible = true;
                grpView.Visible = false;
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                btnSave.Enabled = false;
                btnViewBarnameh.Enabled = true;
                btnPrint.Enabled = true;
                btnUndo.Enabled = false;
            }
            else
            {
                // Day is chosen when no range option is checked, so the refresh below runs with
                // one of them set.
                if (!optDay.Checked && !optMonth.Checked && !optYear.Checked) { optDay.Checked = true; }
                grp1.Visible = false;
                grp2.Visible = false;
                grp3.Visible = false;
                grp4.Visible = false;
                grp5.Visible = false;
                grp6.Visible = false;
                // grpView takes the place of the six hidden groups at a fixed position and size.
                grpView.Width = 1079;
                grpView.Height = 626;
                grpView.Left = 3;
                grpView.Top = 2;
                // PerformClick raises btnRefresh's Click event before grpView is shown, so
                // whatever that handler loads is in place when the list appears.
                btnRefresh.PerformClick();
                grpView.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the waybill whose id is on the form, after a yes/no confirmation.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // An empty txtidBarnameh means no record is loaded, so the handler stops with a
            // message instead of calling deleteRow.
            if (txtidBarnameh.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "هیچ بارنامه ای برای حذف انتخاب نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            var frm1 = new FrmMessage();
            frm1.lblMessage.Text = "آیا از حذف بارنامه انتخاب شده اطمینان دارید؟";
            frm1.btnYes.Visible = true;
            frm1.btnCancel.Visible = true;
            frm1.imgSoal.Visible = true;
            // ValReturnMsg is reset to 0 before the modal dialog so a value left by an earlier
            // message cannot count as a yes; only 1 after the dialog closes goes on to delete.
            VarPublic.ValReturnMsg = 0;
            frm1.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // deleteRow sets FlagErrorResult only when the delete fails, so the form is
                // cleared after a successful delete alone.
                VarPublic.FlagNoErr = true;
                VarPublic.deleteRow("tbl_Barnameh", "idBarnameh", txtidBarnameh.Text);
                if (VarPublic.FlagErrorResult == false) { BlankObject(); }
            }
        }
        #endregion Button

        #region Group3

        /// <summary>
        /// Each range option acts only when it becomes checked, because CheckedChanged is also
        /// raised for the option being unchecked.
        /// </summary>
        private void optDay_CheckedChanged(object sender, EventArgs e)
        {
            if (optDay.Checked)
            {
                // Day covers today only: both dates are today's date from
                // DatePersianToday.MiladiToSamsi, and the to-date is hidden since it equals the
                // from-date.
                txtDateAz.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                    1);
                txtDateTa.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                    1);
                txtDateTa.Visible = false;
                lblDateTa.Visible = false;
                GridView.DataSource = "none";
            }
        }

        /// <summary>
        /// Month covers the current month, from day 01 to a last day chosen by the month number.
        /// </summary>
        private void optMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (optMonth.Checked)
            {
                txtDateTa.Visible = true;
                lblDateTa.Visible = true;
                txtDateAz.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                    1);
                txtDateTa.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                    1);
                string StrQ = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                string strMonth = "";
                // strMonth is what VarPublic.Mid returns for position 5, length 2 of today's
                // converted date; StrQ is then reused for the first eight characters of txtDateAz,
                // to which a day is appended.
                strMonth = VarPublic.Mid(StrQ, 5, 2);
                StrQ = VarPublic.Left(txtDateAz.Text, 8);
                txtDateAz.Text = StrQ + "01";
                // Last day by month number: 1 to 8 give "31", 9 to 11 give "30", any higher number
                // gives "29"; for month 10 txtDateTa becomes the same prefix followed by "30".
                // Convert.ToInt32 throws if the two characters are not digits.
                if (Convert.ToInt32(strMonth) <= 8)
                {
                    txtDateTa.Text = StrQ + "31";
                }
                else
                {
                    if (Convert.ToInt32(strMonth) <= 11)
                    {
                        txtDateTa.Text = StrQ + "30";
                    }
                    else
                    {
                        txtDateTa.Text = StrQ + "29";
                    }
                }
                GridView.DataSource = "none";
            }
        }

        /// <summary>
        /// Year takes its range from VarPublic.StratDateSal and VarPublic.EndDateSal instead of
        /// deriving it from today's date as the day and month options do.
        /// </summary>
        private void optYear_CheckedChanged(object sender, EventArgs e)
        {
            if (optYear.Checked)
            {
                txtDateTa.Visible = true;
                lblDateTa.Visible = true;
                txtDateAz.Text = VarPublic.StratDateSal;
                txtDateTa.Text = VarPublic.EndDateSal;
                GridView.DataSource = "none";
            }
        }
        #endregion Group3
    }
}
