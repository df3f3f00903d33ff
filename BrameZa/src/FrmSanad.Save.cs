/*
 * Validates and saves the sanad being edited on FrmSanad, and handles moving to the next or
 * previous sanad, adding codes and deleting the current sanad. btnSave_Click runs a chain of
 * checks (date, fiscal-year range, NoeSabt, NameSanad, description, row count, balance), looks up
 * the type code in AccTypeSanad, then takes one of two paths on FlagNewRec: insert a new header
 * and all grid rows, or update the existing header, delete flagged rows and insert or update the
 * rest. Each step against VarSodorSanadAcc is judged by reading its shared flags (FlagSodorSandOk,
 * FlagNumSandTekrari, newRecordId) after the call, so they are reset beforehand. Yes/No dialogs
 * return their answer through VarPublic.ValReturnMsg. Values for other forms go through VarAcc
 * fields. After a successful save the form may print directly and is then reset through
 * btnNew_Click.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.Editors;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;

namespace BrameZa
{
    public partial class FrmSanad : Form
    {
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a FrmMessage and
        /// moves focus to the field at fault. Nothing is written to the database until every check,
        /// including the AccTypeSanad lookup and the balance check, has passed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // SetSanad runs on every click before any check, so it also runs when validation then
            // stops the save.
            SetSanad();
            // Holds the CodeTypeSanad found for NameSanad and is passed to every header and row
            // call below; it is only assigned once the first four checks pass.
            int PersonelCode;
            if (DateSanad.Text == "")
            {
                FrmMessage MyMessage = new FrmMessage();
                MyMessage.lblMessage.Text = "تاریخ سند را مشخص نمایید";
                MyMessage.imgEkhtar.Visible = true;
                MyMessage.btnOk.Visible = true;
                MyMessage.ShowDialog();
                DateSanad.Focus();
            }
            else if (DatePersianToday.shamsitomiladi(DateSanad.Text) < DatePersianToday.shamsitomiladi(VarPublic.StratDateSal))
            {
                // The sanad date and VarPublic.StratDateSal both go through
                // DatePersianToday.shamsitomiladi, so they are compared as converted values rather
                // than as text; a date before the start bound lands here.
                FrmMessage MyMessage = new FrmMessage();
                MyMessage.lblMessage.Text = "تاریخ سند در محدوده سال مالی نمی باشد";
                MyMessage.imgEkhtar.Visible = true;
                MyMessage.btnOk.Visible = true;
                MyMessage.ShowDialog();
                DateSanad.Focus();
            }
            else if (DatePersianToday.shamsitomiladi(DateSanad.Text) > DatePersianToday.shamsitomiladi(VarPublic.EndDateSal))
            {
                // Same conversion as the start check, against VarPublic.EndDateSal; a date equal
                // to either bound passes both checks.
                FrmMessage MyMessage = new FrmMessage();
                MyMessage.lblMessage.Text = "تاریخ سند در محدوده سال مالی نمی باشد";
                MyMessage.imgEkhtar.Visible = true;
                MyMessage.btnOk.Visible = true;
                MyMessage.ShowDialog();
                DateSanad.Focus();
            }
            else if (NoeSabt.Text == "")
            {
                // NoeSabt is only checked for being empty; its value is not used anywhere else in
                // this handler.
                FrmMessage MyMessage = new FrmMessage();
                MyMessage.lblMessage.Text = "نوع ثبت را مشخص نمایید";
                MyMessage.imgEkhtar.Visible = true;
                MyMessage.btnOk.Visible = true;
                MyMessage.ShowDialog();
                NoeSabt.Focus();
            }
            else
            {
                // Starts at 0 so that, if the lookup reads rows whose first column is DBNull, the
                // value passed on stays 0.
                PersonelCode = 0;
                // Unlike the checks above, which end by falling out of the if-chain, this branch
                // needs an explicit return because the rest of the save sits in the matching else.
                if (NameSanad.Text == "")
                {
                    FrmMessage MyMessage = new FrmMessage();
                    MyMessage.lblMessage.Text = "نوع سند را مشخص نمایید";
                    MyMessage.imgEkhtar.Visible = true;
                    MyMessage.btnOk.Visible = true;
                    MyMessage.ShowDialog();
                    NameSanad.Focus();
                    return;
                }
                else
                {
                    #region Find Type Sanad
                    // Resolves NameSanad to a CodeTypeSanad; a lookup failure of any kind stops
                    // the save before anything is written.
                    try
                    {
                        // The lookup matches the displayed description text and only rows with
                        // CodeSoftWare = 1, so a description that exists under another
                        // CodeSoftWare counts as not found.
                        string strselect = "Select * " +
                                            "From AccTypeSanad " +
                                            "Where DescTypeSanad = @DescTypeSanad" +
                                            " And CodeSoftWare = 1";
                        // con and rdr here are fields of the form, not locals, which is why the
                        // finally block below can still reach them after the using scope.
                        using (con = new SqlConnection(VarPublic.StrConnection))
                        using (SqlCommand cmd = new SqlCommand(strselect, con))
                        {
                            cmd.Parameters.AddWithValue("@DescTypeSanad", NameSanad.Text);
                            con.Open();
                            rdr = cmd.ExecuteReader();
                            // An empty result is treated as an unknown type and aborts with a
                            // message instead of saving with PersonelCode 0.
                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    // Every matching row is read, so with duplicate descriptions
                                    // the CodeTypeSanad of the last row returned wins.
                                    if (!DBNull.Value.Equals(rdr[0]))
                                        PersonelCode = Convert.ToInt32(rdr["CodeTypeSanad"]);
                                }
                            }
                            else
                            {
                                // Returning from inside the using block still disposes the command
                                // and connection, and the finally block closes the reader.
                                FrmMessage MyMessage = new FrmMessage();
                                MyMessage.lblMessage.Text = "نوع سند انتخابی شناسایی نشده است";
                                MyMessage.imgEkhtar.Visible = true;
                                MyMessage.btnOk.Visible = true;
                                MyMessage.ShowDialog();
                                return;
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // A SQL error shows the same "type not recognised" dialog first and then
                        // the raw exception text in a MessageBox, and the save stops.
                        FrmMessage MyMessage = new FrmMessage();
                        MyMessage.lblMessage.Text = "نوع سند انتخابی شناسایی نشده است";
                        MyMessage.imgEkhtar.Visible = true;
                        MyMessage.btnOk.Visible = true;
                        MyMessage.ShowDialog();

                        MessageBox.Show(ex.Message);
                        return;
                    }
                    finally
                    {
                        // Runs on success, on the early return and after the catch; the connection
                        // is closed before the reader here.
                        if (con != null)
                            con.Close();
                        if (rdr != null)
                            rdr.Close();
                    }
                    #endregion

                    // The description is required only while FlagDescSanad is false; with the flag
                    // set, an empty description is accepted.
                    if (DescriptionSanad.Text == "" & FlagDescSanad == false)
                    {
                        FrmMessage MyMessage = new FrmMessage();
                        MyMessage.lblMessage.Text = "شرح سند را مشخص نمایید";
                        MyMessage.imgEkhtar.Visible = true;
                        MyMessage.btnOk.Visible = true;
                        MyMessage.ShowDialog();
                        DescriptionSanad.Focus();
                    }
                    else if (GridSanad.RowCount < 1)
                    {
                        // A sanad with no grid rows is refused and focus goes to the column-code
                        // entry box so a row can be typed.
                        FrmMessage MyMessage = new FrmMessage();
                        MyMessage.lblMessage.Text = "هیچ ردیفی برای سند جاری وارد نشده است";
                        MyMessage.imgEkhtar.Visible = true;
                        MyMessage.btnOk.Visible = true;
                        MyMessage.ShowDialog();
                        txtCodeColSanad.Focus();
                    }
                    else
                    {
                        // Check Sum ----------------------------------------------------
                        bool IsOkSanad = true;
                        // Mandeh is parsed as a double, and any value other than 0 marks the sanad
                        // unbalanced; for example Mandeh "150" sets IsOkSanad to false, and that
                        // value is later passed to AccSanadTitr.
                        if (Convert.ToDouble(Mandeh.Text) != 0)
                        {
                            IsOkSanad = false;

                            // With FlagSandNaghes false, saving an unbalanced sanad is refused
                            // outright; with it true, the user is asked to confirm.
                            if (FlagSandNaghes == false)
                            {
                                FrmMessage MyMessage = new FrmMessage();
                                MyMessage.lblMessage.Text = "سند غیرموازنه می باشد، امکان ثبت سند غیرموازنه فعال نمی باشد";
                                MyMessage.imgEkhtar.Visible = true;
                                MyMessage.btnOk.Visible = true;
                                MyMessage.ShowDialog();
                                txtCodeColSanad.Focus();
                                return;
                            }
                            else
                            {
                                FrmMessage MyMessage = new FrmMessage();
                                MyMessage.lblMessage.Text = "سند شما غیر موازنه می باشد آیا نسبت به ثبت آن اطمینان دارید؟";
                                MyMessage.btnYes.Visible = true;
                                MyMessage.btnCancel.Visible = true;
                                MyMessage.imgSoal.Visible = true;
                                // Reset before ShowDialog so that closing the dialog without
                                // pressing Yes leaves 0 and is read as a refusal; only a value of
                                // 1 lets the save continue.
                                VarPublic.ValReturnMsg = 0;
                                MyMessage.ShowDialog();
                                if (VarPublic.ValReturnMsg != 1)
                                {
                                    return;
                                }
                            }
                        }
                        // Check Sum ----------------------------------------------------

                        this.Cursor = Cursors.WaitCursor;

                        // Save New Sanad In Database 
                        if (FlagNewRec == true)
                        {
                            #region Find Number Sanad
                            // A new sanad always gets a fresh number for its date, overwriting
                            // whatever NumberSanad showed; the result of the lookup is read from
                            // FlagSodorSandOk.
                            NumberSanad.Text = VarSodorSanadAcc.FindNumberSanad(DateSanad.Text);
                            if (VarSodorSanadAcc.FlagSodorSandOk == false)
                            {
                                FrmMessage MyMessage = new FrmMessage();
                                MyMessage.lblMessage.Text = "اشکالی در یافتن شماره سند جدید وجود دارد، دوباره تلاش نمایید";
                                MyMessage.imgEkhtar.Visible = true;
                                MyMessage.btnOk.Visible = true;
                                this.Cursor = Cursors.Default;
                                MyMessage.ShowDialog();
                                return;
                            }
                            #endregion

                            #region Save Title Sanad
                            // IdSanad MUST BE = 0
                            IdSanad.Text = "0";
                            try
                            {
                                // The three shared results are cleared before the call so values
                                // left over from an earlier save cannot be mistaken for this
                                // call's outcome.
                                VarSodorSanadAcc.newRecordId = 0;
                                VarSodorSanadAcc.FlagNumSandTekrari = false;
                                VarSodorSanadAcc.FlagSodorSandOk = false;
                                VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(NumberSanad.Text),
                                    DescriptionSanad.Text, NameSanad.Text, PersonelCode, Convert.ToInt32(IdSanad.Text), TedadBeyvast.Text, IsOkSanad);
                                // When the number is reported as a duplicate, the header insert is
                                // tried again after a 2-second pause, up to three attempts in all.
                                // The same arguments, including the same NumberSanad, are passed
                                // each time. Thread.Sleep runs on the click handler's thread, so
                                // the form does not respond during the wait.
                                if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                {
                                    Thread.Sleep(2000);
                                    VarSodorSanadAcc.FlagNumSandTekrari = false;
                                    VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(NumberSanad.Text),
                                    DescriptionSanad.Text, NameSanad.Text, PersonelCode, Convert.ToInt32(IdSanad.Text), TedadBeyvast.Text, IsOkSanad);
                                }
                                if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                {
                                    Thread.Sleep(2000);
                                    VarSodorSanadAcc.FlagNumSandTekrari = false;
                                    VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(NumberSanad.Text),
                                    DescriptionSanad.Text, NameSanad.Text, PersonelCode, Convert.ToInt32(IdSanad.Text), TedadBeyvast.Text, IsOkSanad);
                                }
                                // Still a duplicate after the third attempt: the save stops with
                                // no header written, and the user is asked to retry after a few
                                // seconds.
                                if (VarSodorSanadAcc.FlagNumSandTekrari == true)
                                {
                                    FrmMessage MyMessage = new FrmMessage();
                                    MyMessage.lblMessage.Text = "اشکالی در ثبت سند جدید از لحاظ شماره سند وجود دارد، سیستم شماره انتسابی را تکراری تشخیص میدهد، بعد از چند ثانیه دوباره برای ثبت تلاش نمایید";
                                    MyMessage.imgEkhtar.Visible = true;
                                    this.Cursor = Cursors.Default;
                                    MyMessage.btnOk.Visible = true;
                                    MyMessage.ShowDialog();
                                    return;
                                }
                                // Checked after the duplicate test, so a failure not caused by the
                                // number ends up here.
                                if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                {
                                    FrmMessage MyMessage = new FrmMessage();
                                    MyMessage.lblMessage.Text = "اشکالی ثبت سند جدید وجود دارد، دوباره تلاش نمایید";
                                    MyMessage.imgEkhtar.Visible = true;
                                    this.Cursor = Cursors.Default;
                                    MyMessage.btnOk.Visible = true;
                                    MyMessage.ShowDialog();
                                    return;
                                }
                                // The header is treated as saved only when a non-zero new id came
                                // back, because the rows below are linked to that id.
                                if (VarSodorSanadAcc.newRecordId == 0)
                                {
                                    FrmMessage MyMessage = new FrmMessage();
                                    MyMessage.lblMessage.Text = "اشکالی ثبت سند جدید وجود دارد، دوباره تلاش نمایید";
                                    MyMessage.imgEkhtar.Visible = true;
                                    MyMessage.btnOk.Visible = true;
                                    this.Cursor = Cursors.Default;
                                    MyMessage.ShowDialog();
                                    return;
                                }
                                // From here on IdSanad holds the new header's id; the row inserts
                                // and any rollback below use it.
                                IdSanad.Text = VarSodorSanadAcc.newRecordId.ToString();
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(ex.Message);
                                return;
                            }
                            #endregion

                            #region Save Rows Sanad
                            // IdSanadSub MUST BE = 0
                            double CheckSum = 0;
                            // Each row records exactly one amount and its side: a Bedehkar above 0
                            // is taken as the amount with isBed true, otherwise Bestankar is used
                            // with isBed false. For example Bedehkar 0 and Bestankar 500 sends 500
                            // with isBed false.
                            bool isBed = false;
                            foreach (DataGridViewRow r in GridSanad.Rows)
                            {
                                if (Convert.ToDouble(r.Cells["Bedehkar"].Value) > 0)
                                {
                                    CheckSum = Convert.ToDouble(r.Cells["Bedehkar"].Value);
                                    isBed = true;
                                }
                                else
                                {
                                    isBed = false;
                                    CheckSum = Convert.ToDouble(r.Cells["Bestankar"].Value);
                                }

                                // FlagSodorSandOk still carries the success of the header insert
                                // or of the previous row, so this check lets the loop continue
                                // only while every earlier step has succeeded.
                                if (VarSodorSanadAcc.FlagSodorSandOk == true)
                                {
                                    // The value array always has four entries (column code, moeen
                                    // code and two empty strings); the code array has eight, taken
                                    // in pairs of a code and its CodeTabaghe cell for CodeShOne,
                                    // CodeShTwo, CodeShThree and CodeMarkazSanad.
                                    string[] strShValueSelect = new string[] { r.Cells["CodeColSanad"].Value.ToString(), r.Cells["CodeMoeenSanad"].Value.ToString(), "", "" };
                                    string[] strShCodeSelect = new string[] { r.Cells["CodeShOne"].Value.ToString(), r.Cells["CodeTabagheSh1"].Value.ToString(),
                                                    r.Cells["CodeShTwo"].Value.ToString(), r.Cells["CodeTabagheSh2"].Value.ToString(),
                                                    r.Cells["CodeShThree"].Value.ToString(), r.Cells["CodeTabagheSh3"].Value.ToString(),
                                                    r.Cells["CodeMarkazSanad"].Value.ToString(), r.Cells["CodeTabagheMarkaz"].Value.ToString(), };
                                    // New rows are sent with a row id of 0 and a final argument of
                                    // true, the same pattern the edit path uses for rows that have
                                    // no IdSanadSub yet.
                                    VarSodorSanadAcc.AccSanadArticl(Convert.ToInt32(NumberSanad.Text), strShValueSelect, strShCodeSelect,
                                        r.Cells["DescRadif"].Value.ToString(), CheckSum, isBed,
                                        DateSanad.Text, Convert.ToInt32(r.Cells["NumberRadif"].Value), PersonelCode, "", NameSanad.Text,
                                        Convert.ToInt32(IdSanad.Text), 0, true);
                                    // A failed row stops the loop. The header and any earlier rows
                                    // are removed again, so a later save starts a clean voucher.
                                    if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                    {
                                        // Rows are deleted first, and the header only if that
                                        // deletion reports success, so a failed row deletion
                                        // leaves the header in place.
                                        VarSodorSanadAcc.DeleteSanadRows(Convert.ToInt32(IdSanad.Text));
                                        if (VarSodorSanadAcc.FlagSodorSandOk == true)
                                            VarSodorSanadAcc.DeleteSanad(Convert.ToInt32(IdSanad.Text));
                                        FrmMessage MyMessage = new FrmMessage();
                                        MyMessage.lblMessage.Text = "اشکالی در ثبت ردیف " + r.Cells["NumberRadif"].Value.ToString() + " سند حسابداری بوجود آمده است";
                                        MyMessage.picAlarm.Visible = true;
                                        MyMessage.btnOk.Visible = true;
                                        MyMessage.ShowDialog();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Only reachable on the first row if the header flag was
                                    // false; this sets VarPublic.FlagSodorSandOk, not the
                                    // VarSodorSanadAcc flag read elsewhere, and the Wait cursor is
                                    // not reset on this path.
                                    VarPublic.FlagSodorSandOk = false;
                                    FrmMessage MyMessage = new FrmMessage();
                                    MyMessage.lblMessage.Text = "اشکالی در یافتن شماره سند حسابداری بوجود آمده است";
                                    MyMessage.picAlarm.Visible = true;
                                    MyMessage.btnOk.Visible = true;
                                    MyMessage.ShowDialog();
                                    return;
                                }
                            }
                            #endregion
                        }

                        // Edit Old Sanad
                        if (FlagNewRec == false)
                        {
                            #region Find Number Sanad
                            // An edited sanad keeps its number unless its date was changed from
                            // the value kept in txtDateSanadForCompare, in which case a new number
                            // is fetched for the new date.
                            if (DateSanad.Text != txtDateSanadForCompare.Text)
                            {
                                NumberSanad.Text = VarSodorSanadAcc.FindNumberSanad(DateSanad.Text);
                                if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                {
                                    FrmMessage MyMessage = new FrmMessage();
                                    MyMessage.lblMessage.Text = "اشکالی در یافتن شماره سند جدید وجود دارد، دوباره تلاش نمایید";
                                    MyMessage.imgEkhtar.Visible = true;
                                    MyMessage.btnOk.Visible = true;
                                    this.Cursor = Cursors.Default;
                                    MyMessage.ShowDialog();
                                    return;
                                }
                                // After a renumbering, every row gets the new number and date and
                                // is flagged for editing, so the update loop below rewrites all
                                // existing rows, not just those the user touched.
                                foreach (DataGridViewRow r in GridSanad.Rows)
                                {
                                    r.Cells["R_NumberSanad"].Value = NumberSanad.Text;
                                    r.Cells["DateAsnad"].Value = DateSanad.Text;
                                    r.Cells["FlagEditRow"].Value = "true";
                                }
                            }
                            #endregion

                            #region Save Title Sanad
                            try
                            {
                                // Updates the header in place using the IdSanad already loaded;
                                // only FlagSodorSandOk is reset and read here, and the
                                // duplicate-number retry of the new-sanad path is not used.
                                VarSodorSanadAcc.FlagSodorSandOk = false;
                                VarSodorSanadAcc.AccSanadTitr(DateSanad.Text, Convert.ToInt32(NumberSanad.Text),
                                    DescriptionSanad.Text, NameSanad.Text, PersonelCode, Convert.ToInt32(IdSanad.Text), TedadBeyvast.Text, IsOkSanad);
                                if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                {
                                    FrmMessage MyMessage = new FrmMessage();
                                    MyMessage.lblMessage.Text = "اشکالی ثبت سند ویرایش شده وجود دارد، دوباره تلاش نمایید";
                                    MyMessage.imgEkhtar.Visible = true;
                                    this.Cursor = Cursors.Default;
                                    MyMessage.btnOk.Visible = true;
                                    MyMessage.ShowDialog();
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show(ex.Message);
                                return;
                            }
                            #endregion

                            #region Delete Rows Sanad
                            // First pass deletes in the database every row whose FlagDelRow cell
                            // is present, non-empty and true, by its IdSanadSub; a null or empty
                            // flag counts as not deleted.
                            foreach (DataGridViewRow r in GridSanad.Rows)
                            {
                                if (r.Cells["FlagDelRow"].Value != null)
                                {
                                    if (r.Cells["FlagDelRow"].Value.ToString() != "")
                                    {
                                        if (Convert.ToBoolean(r.Cells["FlagDelRow"].Value))
                                        {
                                            VarSodorSanadAcc.DeleteSanadSubRowWithID(Convert.ToInt32(r.Cells["IdSanadSub"].Value));
                                        }
                                    }
                                }
                            }
                            // Second pass removes the same rows from the grid; i is decremented
                            // after each removal because the next row slides into index i. For
                            // rows A(deleted), B(deleted), C: i=0 removes A, i becomes 0 again and
                            // removes B, C then sits at 0 and stays, and the loop ends at i=1.
                            for (int i = 0; i < GridSanad.RowCount; i++)
                            {
                                if (GridSanad.Rows[i].Cells["FlagDelRow"].Value != null)
                                {
                                    if (GridSanad.Rows[i].Cells["FlagDelRow"].Value.ToString() != "")
                                    {
                                        if (Convert.ToBoolean(GridSanad.Rows[i].Cells["FlagDelRow"].Value))
                                        {
                                            GridSanad.Rows.RemoveAt(i);
                                            i--;
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region Save Rows Sanad
                            // Amount and side are picked per row the same way as in the new-sanad
                            // path.
                            double CheckSum = 0;
                            bool isBed = false;
                            foreach (DataGridViewRow r in GridSanad.Rows)
                            {
                                if (Convert.ToDouble(r.Cells["Bedehkar"].Value) > 0)
                                {
                                    CheckSum = Convert.ToDouble(r.Cells["Bedehkar"].Value);
                                    isBed = true;
                                }
                                else
                                {
                                    isBed = false;
                                    CheckSum = Convert.ToDouble(r.Cells["Bestankar"].Value);
                                }
                                // A null IdSanadSub is turned into an empty string so the test
                                // below can treat it as a row that was never saved.
                                if (r.Cells["IdSanadSub"].Value == null)
                                    r.Cells["IdSanadSub"].Value = "";
                                // Insert New Record Rows Sanad
                                if (r.Cells["IdSanadSub"].Value.ToString() == "")
                                {
                                    // Rows without an IdSanadSub are inserted into the existing
                                    // header with row id 0 and a final argument of true, exactly
                                    // like the rows of a new sanad.
                                    string[] StrShValueSelect = { r.Cells["CodeColSanad"].Value.ToString(), r.Cells["CodeMoeenSanad"].Value.ToString(), "", "" };
                                    string[] StrShCodeSelect = { r.Cells["CodeShOne"].Value.ToString(), r.Cells["CodeTabagheSh1"].Value.ToString(),
                                                    r.Cells["CodeShTwo"].Value.ToString(), r.Cells["CodeTabagheSh2"].Value.ToString(),
                                                    r.Cells["CodeShThree"].Value.ToString(), r.Cells["CodeTabagheSh3"].Value.ToString(),
                                                    r.Cells["CodeMarkazSanad"].Value.ToString(), r.Cells["CodeTabagheMarkaz"].Value.ToString(), };
                                    VarSodorSanadAcc.AccSanadArticl(Convert.ToInt32(NumberSanad.Text), StrShValueSelect, StrShCodeSelect,
                                        r.Cells["DescRadif"].Value.ToString(), CheckSum, isBed,
                                        DateSanad.Text, Convert.ToInt32(r.Cells["NumberRadif"].Value), PersonelCode, "", NameSanad.Text,
                                        Convert.ToInt32(IdSanad.Text), 0, true);
                                    if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                    {
                                        FrmMessage MyMessage = new FrmMessage();
                                        MyMessage.lblMessage.Text = "اشکالی در ثبت ردیف " + r.Cells["NumberRadif"].Value.ToString() + " سند حسابداری بوجود آمده است";
                                        MyMessage.picAlarm.Visible = true;
                                        MyMessage.btnOk.Visible = true;
                                        MyMessage.ShowDialog();
                                        return;
                                    }
                                    // Skips the update branch, so a freshly inserted row is not
                                    // also sent as an edit.
                                    continue;
                                }

                                // Save edited existing rows
                                if (Convert.ToInt32(r.Cells["IdSanadSub"].Value) > 0)
                                {
                                    // Only rows with a positive IdSanadSub and a FlagEditRow of
                                    // true are rewritten; saved rows not flagged for editing are
                                    // left untouched in the database.
                                    txtIdRadif.Text = r.Cells["IdSanadSub"].Value.ToString();
                                    // The flag cell is compared with an empty string before
                                    // Convert.ToBoolean, so an empty flag is treated as not edited
                                    // rather than parsed.
                                    if (r.Cells["FlagEditRow"].Value.ToString() != "")
                                    {
                                        if (Convert.ToBoolean(r.Cells["FlagEditRow"].Value))
                                        {
                                            if (txtIdRadif.Text == "")
                                                txtIdRadif.Text = "0";
                                            string[] StrShValueSelect = { r.Cells["CodeColSanad"].Value.ToString(), r.Cells["CodeMoeenSanad"].Value.ToString(), "", "" };
                                            string[] StrShCodeSelect = { r.Cells["CodeShOne"].Value.ToString(), r.Cells["CodeTabagheSh1"].Value.ToString(),
                                                    r.Cells["CodeShTwo"].Value.ToString(), r.Cells["CodeTabagheSh2"].Value.ToString(),
                                                    r.Cells["CodeShThree"].Value.ToString(), r.Cells["CodeTabagheSh3"].Value.ToString(),
                                                    r.Cells["CodeMarkazSanad"].Value.ToString(), r.Cells["CodeTabagheMarkaz"].Value.ToString(), };
                                            // Existing rows are sent with their own row id from
                                            // txtIdRadif and a final argument of false, which
                                            // separates an update from the insert calls above.
                                            VarSodorSanadAcc.AccSanadArticl(Convert.ToInt32(NumberSanad.Text), StrShValueSelect, StrShCodeSelect,
                                                r.Cells["DescRadif"].Value.ToString(), CheckSum, isBed,
                                                DateSanad.Text, Convert.ToInt32(r.Cells["NumberRadif"].Value), PersonelCode, "", NameSanad.Text,
                                                Convert.ToInt32(IdSanad.Text), Convert.ToInt32(txtIdRadif.Text), false);
                                            if (VarSodorSanadAcc.FlagSodorSandOk == false)
                                            {
                                                FrmMessage MyMessage = new FrmMessage();
                                                MyMessage.lblMessage.Text = "اشکالی در ثبت ردیف " + r.Cells["NumberRadif"].Value.ToString() + " سند حسابداری بوجود آمده است";
                                                MyMessage.picAlarm.Visible = true;
                                                MyMessage.btnOk.Visible = true;
                                                MyMessage.ShowDialog();
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                            #endregion

                        // Reached after either save path completes; the database writes are done
                        // at this point.
                        this.Cursor = Cursors.Default;

                        #region Check Print Directy
                        // Reads this user's AccSetPrintSanad settings to decide whether the saved
                        // sanad is printed straight away.
                        try
                        {
                            using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                            using (SqlCommand cmd = new SqlCommand("Select * From AccSetPrintSanad Where R_CodeUser=@R_CodeUser", cn))
                            {
                                cn.Open();
                                cmd.Parameters.AddWithValue("@R_CodeUser", VarPublic.IdUser);
                                rdr = cmd.ExecuteReader();
                                if (rdr.HasRows)
                                {
                                    bool ChkPrintDirect = false;
                                    while (rdr.Read())
                                    {
                                        // If several settings rows exist for the user, the value
                                        // of the last one read decides.
                                        ChkPrintDirect = Convert.ToBoolean(rdr["chkPrintYes"]);
                                    }
                                    if (ChkPrintDirect == true)
                                    {
                                        // Printing runs before btnNew_Click clears the form, so
                                        // the print action still sees the sanad just saved.
                                        btnPrintSanad.PerformClick();
                                    }
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            // A SQL error here is only shown; the sanad is already saved and the
                            // form is still reset below.
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            if (rdr != null)
                                rdr.Close();
                        }
                        #endregion

                        // Resets the form for the next entry, using the same sender and event
                        // arguments.
                        btnNew_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the sanad with the next higher number in the fiscal year shown in
        /// lblSaleMaliSanad; if NumberSanad is empty, a message is shown instead.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (NumberSanad.Text == "")
            {
                FrmMessage MyMessage = new FrmMessage();
                MyMessage.lblMessage.Text = "ابتدا سندی را انتخاب نمایید";
                MyMessage.picAlarm.Visible = true;
                MyMessage.btnOk.Visible = true;
                MyMessage.ShowDialog();
            }
            else
            {
                SqlConnection con = null;
                SqlDataReader rdr = null;
                // Both numbers are parsed to int before being joined into the SQL, so non-numeric
                // text throws here instead of reaching the query. With NumberSanad 12, rows
                // numbered above 12 come back in ascending order, so the first one is the nearest,
                // for example 13.
                string strselect = "Select IdSanad, NumberSanad From AccMaster " +
                                    " Where NumberSanad > " + Convert.ToInt32(NumberSanad.Text).ToString() +
                                    " And YearWork = " + Convert.ToInt32(lblSaleMaliSanad.Text).ToString() +
                                    " Order By NumberSanad";
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(strselect, con))
                    {
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            // Only the first row is used: its IdSanad goes into VarAcc.IdSanadAcc,
                            // the form and grid are cleared, and ViewSanad loads it before the
                            // return leaves the loop.
                            while (rdr.Read())
                            {
                                VarAcc.IdSanadAcc = Convert.ToInt32(rdr["IdSanad"]);
                                BlankObject();
                                BlankRow();
                                ViewSanad();
                                return;
                            }
                        }
                        else
                        {
                            // No higher number exists in that year, and the current sanad stays on
                            // screen.
                            FrmMessage MyMessage = new FrmMessage();
                            MyMessage.lblMessage.Text = "سند دیگری بعنوان سند بعدی وجود ندارد";
                            MyMessage.picAlarm.Visible = true;
                            MyMessage.btnOk.Visible = true;
                            MyMessage.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of btnNext_Click, moving to the nearest lower number in the same fiscal year.
        /// </summary>
        private void btnPrv_Click(object sender, EventArgs e)
        {
            if (NumberSanad.Text == "")
            {
                FrmMessage MyMessage = new FrmMessage();
                MyMessage.lblMessage.Text = "ابتدا سندی را انتخاب نمایید";
                MyMessage.picAlarm.Visible = true;
                MyMessage.btnOk.Visible = true;
                MyMessage.ShowDialog();
            }
            else
            {
                SqlConnection con = null;
                SqlDataReader rdr = null;
                // The order is descending, so the first row is the closest lower number; from 12
                // it would be 11 rather than 1.
                string strselect = "Select IdSanad, NumberSanad From AccMaster " +
                                    " Where NumberSanad < " + Convert.ToInt32(NumberSanad.Text).ToString() +
                                    " And YearWork = " + Convert.ToInt32(lblSaleMaliSanad.Text).ToString() +
                                    " Order By NumberSanad Desc";
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(strselect, con))
                    {
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                VarAcc.IdSanadAcc = Convert.ToInt32(rdr["IdSanad"]);
                                BlankObject();
                                BlankRow();
                                ViewSanad();
                                return;
                            }
                        }
                        else
                        {
                            FrmMessage MyMessage = new FrmMessage();
                            MyMessage.lblMessage.Text = "سند دیگری بعنوان سند قبلی وجود ندارد";
                            MyMessage.picAlarm.Visible = true;
                            MyMessage.btnOk.Visible = true;
                            MyMessage.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the form that adds a new code of the kind currently shown, then reloads the
        /// matching code list so the new entry can be picked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ViewCodeSelect 1 or 2 uses FrmCodeCol and FillGridCode; any other value goes to
            // FrmCodeSh.
            if (ViewCodeSelect == 1 | ViewCodeSelect == 2)
            {

                FrmCodeCol frm = new FrmCodeCol();
                frm.ShowDialog();
                FillGridCode();
            }
            else
            {
                // FrmCodeSh receives its context through VarAcc fields, which are set before the
                // dialog opens and partly cleared after it closes.
                VarAcc.StrCodeCol = txtCodeColSanad.Text;
                VarAcc.StrCodeMoeen = txtCodeMoeenSanad.Text;
                VarAcc.StrShNumber = ViewCodeSelect;

                // Values 3 to 6 pick StrCodeTSh1ForNew to StrCodeTSh4ForNew; any other value
                // leaves VarAcc.StrCodeTSh as it was.
                if (ViewCodeSelect == 3)
                    VarAcc.StrCodeTSh = StrCodeTSh1ForNew;
                if (ViewCodeSelect == 4)
                    VarAcc.StrCodeTSh = StrCodeTSh2ForNew;
                if (ViewCodeSelect == 5)
                    VarAcc.StrCodeTSh = StrCodeTSh3ForNew;
                if (ViewCodeSelect == 6)
                    VarAcc.StrCodeTSh = StrCodeTSh4ForNew;
                
                // ShowDialog blocks, so the VarAcc values stay in place for the whole time
                // FrmCodeSh is open.
                FrmCodeSh frm = new FrmCodeSh();
                frm.ShowDialog();
                // Clearing the shared fields afterwards keeps later openings of FrmCodeSh from
                // seeing this form's column, moeen and CodeTSh values; StrShNumber is left as set.
                VarAcc.StrCodeCol = "";
                VarAcc.StrCodeMoeen = "";
                VarAcc.StrCodeTSh = "";
                FillGridCodeSh();

            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the rows and then the header of the sanad in IdSanad, and
        /// resets the form.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage MyMessage = new FrmMessage();
            MyMessage.lblMessage.Text = "آیا نسبت به حذف سند انتخابی اطمینان دارید؟";
            MyMessage.btnYes.Visible = true;
            MyMessage.btnCancel.Visible = true;
            MyMessage.imgSoal.Visible = true;
            // Reset before the dialog so that only an explicit Yes, which leaves 1, triggers the
            // delete.
            VarPublic.ValReturnMsg = 0;
            MyMessage.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // The flag is cleared first so that a true left over from an earlier call cannot
                // make the header deletion run after a failed row deletion.
                VarSodorSanadAcc.FlagSodorSandOk = false;
                // 1. Delete From Sanad Sub
                VarSodorSanadAcc.DeleteSanadRows(Convert.ToInt32(IdSanad.Text));
                // 2. Delete From Sanad Master
                if (VarSodorSanadAcc.FlagSodorSandOk == true)
                    VarSodorSanadAcc.DeleteSanad(Convert.ToInt32(IdSanad.Text));
            }
            // Runs whether or not the user confirmed, so cancelling also clears the form.
            btnNew_Click(sender, e);

        }




    }
}
