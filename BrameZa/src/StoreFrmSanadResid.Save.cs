/*
 * Saves, deletes and browses warehouse documents for this store form. btnSave_Click checks the
 * header fields and looks up the warehouse code. For a new document it also takes the next
 * document number from the database. It then writes the header and grid rows through
 * ClassSabtStore and, in mode 2, a linked KhaPardakhtani row. Shared state carries the mode and
 * results: ValCallFromAnbar and FlagSanadBargasht set the document kind and stock sign, FlagNewRec
 * chooses insert or edit, and VarPublic.FlagErrAction is cleared before ClassSabtStore calls and
 * read after them to stop the save. Picker dialogs are driven by setting VarPublic fields before
 * ShowDialog and reading them after it closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class StoreFrmSanadResid : Form
    {
        /// <summary>
        /// ذخیره اطلاعات در بانک
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            var query = "";
            // An empty warehouse stops the save before any database access, because the warehouse
            // code read next is needed for numbering and for every row.
            if (cmbAnbar.Text == "")
            {
                var frmMessage = new FrmMessage() {lblMessage = {Text = "انبار را مشخص نمایید"}};
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                cmbAnbar.Focus();
                return;
            }

            try
            {
                // Reads the warehouse code from the first column of Store_AnbarName into
                // txtCodeAnbar. If several rows share the name, the last one read wins; if none
                // match, txtCodeAnbar keeps its earlier text.
                query = "Select * From Store_AnbarName Where AnbarName = @AnbarName";
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand c = new SqlCommand(query, con))
                    {
                        con.Open();
                        c.Parameters.AddWithValue("@AnbarName", cmbAnbar.Text);
                        rdr = c.ExecuteReader();
                        while (rdr.Read())
                        {
                            txtCodeAnbar.Text = rdr.GetInt32(0).ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // A failed lookup shows the SQL message and ends the save before anything is
                // written.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                // con and rdr are form fields that later queries reuse, so they are closed here
                // whatever the outcome.
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }

            // Mode 1 documents need no supplier; every other mode needs txtCodeF filled.
            if (ValCallFromAnbar != 1)
            {
                if (txtCodeF.Text == "")
                {
                    var frmMessage = new FrmMessage() { lblMessage = { Text = "فروشنده را مشخص نمایید" } };
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    txtCodeF.Focus();
                    return;
                }
            }

            if (txtDateSanad.Text == "")
            {
                var frmMessage = new FrmMessage() { lblMessage = { Text = "تاریخ سند را مشخص نمایید" } };
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                txtDateSanad.Focus();
                return;
            }


            // Both bounds are compared after shamsitomiladi converts the Persian dates, so the
            // check follows calendar order rather than text order. A date equal to StratDateSal or
            // EndDateSal passes.
            if (DatePersianToday.shamsitomiladi(txtDateSanad.Text) < DatePersianToday.shamsitomiladi(VarPublic.StratDateSal))
            {
                var frmMessage = new FrmMessage() { lblMessage = { Text = "تاریخ سند در محدوده سال مالی نمی باشد" } };
                frmMessage.imgEkhtar.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                txtDateSanad.Focus();
                return;
            }

            if (DatePersianToday.shamsitomiladi(txtDateSanad.Text) > DatePersianToday.shamsitomiladi(VarPublic.EndDateSal))
            {
                var frmMessage = new FrmMessage() { lblMessage = { Text = "تاریخ سند در محدوده سال مالی نمی باشد" } };
                frmMessage.imgEkhtar.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                txtDateSanad.Focus();
                return;
            }

            // At least one grid row is needed. RowCount includes hidden rows, so an edited
            // document whose rows are all hidden still passes this check.
            if (GridFactor.RowCount == 0)
            {
                var frmMessage = new FrmMessage() { lblMessage = { Text = "هیچ آیتمی برای ثبت سند وارد نشده است" } };
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                txtCodeKala.Focus();
                return;
            }

            // The totals are worked out again, so a freight or discount typed after the lines counts.
            SumSanad();

            // StrErrOrMsg gets one of three labels chosen by ValCallFromAnbar and goes to
            // SabtNewTitrResid; any other mode leaves it null.
            string StrErrOrMsg = null;
            if (ValCallFromAnbar == 1) StrErrOrMsg = "ابتدای دوره";
            if (ValCallFromAnbar == 2) StrErrOrMsg = "رسید انبار";
            if (ValCallFromAnbar == 3) StrErrOrMsg = "برگشت به خرید";

            //اگر رکورد جدید باشد یک شماره سند جدید به آخرین شماره غنافزود
            if (FlagNewRec)
            {
                try
                {
                    // Returns (mode 3) are numbered apart from other documents. The query takes
                    // the highest number in the same fiscal year, warehouse and NumberNameSanad
                    // among rows with FlagSanadBargasht 1, or otherwise among rows where it is 0
                    // or NULL.
                    if (ValCallFromAnbar == 3)
                    {
                        query =
                            "Select Max(txtNumberSanad) As MaxtxtNumberSanad From Store_SanadResid Where txtSaleMali = @txtSaleMali And txtCodeAnbar = @txtCodeAnbar And NumberNameSanad = @NumberNameSanad And FlagSanadBargasht = 1";
                    }
                    else
                    {
                        query =
                            "Select Max(txtNumberSanad) As MaxtxtNumberSanad From Store_SanadResid Where txtSaleMali = @txtSaleMali And txtCodeAnbar = @txtCodeAnbar And NumberNameSanad = @NumberNameSanad And (FlagSanadBargasht = 0 OR FlagSanadBargasht IS NULL)";
                    }

                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand yaBase = new SqlCommand(query, con))
                        {
                            con.Open();
                            yaBase.Parameters.AddWithValue("@txtSaleMali", VarPublic.SaleMali);
                            yaBase.Parameters.AddWithValue("@txtCodeAnbar", Convert.ToInt32(txtCodeAnbar.Text));
                            yaBase.Parameters.AddWithValue("@NumberNameSanad", ValCallFromAnbar);
                            // ExecuteScalar gives DBNull when no row matches, which counts as 0,
                            // and the result is one more. For example, a highest number of 41
                            // gives 42 and an empty set gives 1.
                            var yaBaseFanni = yaBase.ExecuteScalar();
                            var yBase = 0;
                            if (yaBaseFanni.GetType() != typeof(DBNull))
                            {
                                // The unboxing cast only succeeds if the column comes back as a
                                // 32-bit integer.
                                yBase = (int) yaBaseFanni;
                            }
                            yBase++;
                            txtNumberSanad.Text = yBase.ToString();
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A failure to read the last number shows both the SQL error and a message,
                    // and stops before the header is written.
                    MessageBox.Show(ex.Message);
                    var frmMessage = new FrmMessage() { lblMessage = { Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است" } };
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }
            }

            // FlagErrAction is shared: it is cleared before each ClassSabtStore call, which sets
            // it on failure, and read afterwards to decide whether to go on.
            VarPublic.FlagErrAction = false;

            if (txtCodeF.Text == "") txtCodeF.Text = "0";
            if (txtCodeKh.Text == "") txtCodeKh.Text = "0";
            if (FlagNewRec)
            {
                VarPublic.FlagErrAction = false;
                // The header is written first because every item row below needs its new id,
                // ClassSabtStore.IdSabtSanad.
                ClassSabtStore.SabtNewTitrResid(txtDateSanad.Text, Convert.ToInt32(txtNumberSanad.Text), cmbVazeyat.Text, cmbAnbar.Text, Convert.ToInt32(txtCodeAnbar.Text), Convert.ToDouble(txtCodeF.Text), txtNameF.Text, Convert.ToDouble(txtCodeKh.Text), txtNameKh.Text, txtDesc.Text, Convert.ToDouble(txtCurKala.Text), Convert.ToDouble(txtMaliyat.Text), Convert.ToDouble(txtHamle.Text), Convert.ToDouble(txtTakhfif.Text), Convert.ToDouble(txtCurTotal.Text), StrErrOrMsg, ValCallFromAnbar);
            }
            else
            {
                // Editing needs the id of the loaded header. Without it the save is refused and
                // FlagErrAction is left true for any code that reads it later.
                if (txtIdSanad.Text == "" || txtIdSanad.Text == "0")
                {
                    var frmMessage = new FrmMessage() { lblMessage = { Text = "اشکالی در یافتن سند ویرایش شده پیش آمده لطفاً فرم را بسته و دوباره آنرا فراخوانی کرده  و سند را ویرایش نمایید" } };
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    VarPublic.FlagErrAction = true;
                    return;
                }

                VarPublic.FlagErrAction = false;
                // Only the date, parties, description and amounts are updated on the header; the
                // number, warehouse and status stay as first saved.
                ClassSabtStore.SabtEditTitrResid(txtDateSanad.Text, Convert.ToDouble(txtCodeF.Text), txtNameF.Text, Convert.ToDouble(txtCodeKh.Text), txtNameKh.Text, txtDesc.Text, Convert.ToDouble(txtCurKala.Text), Convert.ToDouble(txtMaliyat.Text), Convert.ToDouble(txtHamle.Text), Convert.ToDouble(txtTakhfif.Text), Convert.ToDouble(txtCurTotal.Text), Convert.ToInt32(txtIdSanad.Text));
            }

            // A failed header write stops here, before any row or stock change.
            if (VarPublic.FlagErrAction)
            {
                return;
            }


            if (FlagNewRec)
            {
                // The new id is kept in txtIdSanad so that a later save of the same form, or
                // btnOkMali_Click, finds this header.
                txtIdSanad.Text = ClassSabtStore.IdSabtSanad.ToString();
                var row1 = 0;
                // Rows are numbered from 1 in grid order, and cell 4 is passed for three quantity
                // parameters. The loop stops at the first row whose save sets FlagErrAction,
                // leaving the earlier rows saved.
                foreach (DataGridViewRow dgR in GridFactor.Rows)
                {
                    row1++;
                    VarPublic.FlagErrAction = false;
                    ClassSabtStore.SabtNewItemResid(ClassSabtStore.IdSabtSanad, Convert.ToInt32(txtNumberSanad.Text),
                        row1, Convert.ToDouble(dgR.Cells[2].Value), dgR.Cells[3].Value.ToString(),
                        dgR.Cells[7].Value.ToString(),
                        "", Convert.ToDouble(dgR.Cells[4].Value), Convert.ToDouble(dgR.Cells[4].Value),
                        Convert.ToDouble(dgR.Cells[4].Value),
                        Convert.ToDouble(dgR.Cells[8].Value), Convert.ToDouble(dgR.Cells[5].Value),
                        Convert.ToDouble(dgR.Cells[6].Value),
                        Convert.ToDouble(dgR.Cells[9].Value),cmbVazeyat.Text,
                        ValCallFromAnbar, Convert.ToInt32(txtCodeAnbar.Text));
                    if (VarPublic.FlagErrAction)
                    {
                        break;
                    }
                }
            }
            else
            {
                // row1 counts every grid row, hidden ones included, so saved row numbers follow
                // grid positions.
                var row1 = 0;

                // Rows hidden on the grid are removed from Store_SanadResidSub first, in a
                // separate pass, before the remaining rows are written. Each gives back its saved
                // quantity and gift (grid quantity and gift less the unsaved edits' change in cell 14), the
                // other way for a return, and is then not rewritten below.
                foreach (DataGridViewRow dgR in GridFactor.Rows)
                {
                    if (dgR.Visible == false)
                    {
                        ClassSabtStore.MojodiUpdate(Convert.ToDouble(dgR.Cells[2].Value), (FlagSanadBargasht ? 1 : -1)*(Convert.ToDouble(dgR.Cells[4].Value)
                            - Convert.ToDouble(dgR.Cells[14].Value) + Convert.ToDouble(dgR.Cells[8].Value)), Convert.ToInt32(txtCodeAnbar.Text), 0);
                        // Clearing cell 13 keeps the second loop from calling SabtEditItemResid
                        // for the row just deleted.
                        dgR.Cells[13].Value = false;
                        VarPublic.deleteRow("Store_SanadResidSub", "idResidSub",
                            dgR.Cells[0].Value.ToString());
                    }
                }

                // Rows with a positive id in cell 0 already exist and are rewritten only when cell
                // 13 marks them changed, with cell 14 passed to SabtEditItemResid. Rows with an id
                // of 0 or less are new and are inserted under the header id.
                foreach (DataGridViewRow dgR in GridFactor.Rows)
                {
                    row1++;
                    VarPublic.FlagErrAction = false;
                    if (Convert.ToInt32(dgR.Cells[0].Value) > 0)
                    {
                        if (Convert.ToBoolean(dgR.Cells[13].Value))
                        {
                            VarPublic.FlagErrAction = false;
                            ClassSabtStore.SabtEditItemResid(row1,
                                Convert.ToDouble(dgR.Cells[4].Value), Convert.ToDouble(dgR.Cells[4].Value),
                                Convert.ToDouble(dgR.Cells[4].Value),
                                Convert.ToDouble(dgR.Cells[8].Value), Convert.ToDouble(dgR.Cells[5].Value),
                                Convert.ToDouble(dgR.Cells[6].Value),
                                Convert.ToDouble(dgR.Cells[9].Value),
                                Convert.ToInt32(dgR.Cells[0].Value), Convert.ToInt32(txtCodeAnbar.Text),
                                Convert.ToDouble(dgR.Cells[2].Value), Convert.ToDouble(dgR.Cells[14].Value));
                            if (VarPublic.FlagErrAction)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        VarPublic.FlagErrAction = false;
                        // If txtIdSanad is empty or 0, the header id is taken from
                        // VarPublic.IdFactor, which the picker in btnViewSanad_Click sets.
                        if (txtIdSanad.Text == "0" || txtIdSanad.Text == "") txtIdSanad.Text = VarPublic.IdFactor.ToString();
                        ClassSabtStore.SabtNewItemResid(Convert.ToInt32(txtIdSanad.Text),
                            Convert.ToInt32(txtNumberSanad.Text), row1, Convert.ToDouble(dgR.Cells[2].Value),
                            dgR.Cells[3].Value.ToString(),
                            dgR.Cells[7].Value.ToString(),
                            "", Convert.ToDouble(dgR.Cells[4].Value), Convert.ToDouble(dgR.Cells[4].Value),
                            Convert.ToDouble(dgR.Cells[4].Value),
                            Convert.ToDouble(dgR.Cells[8].Value), Convert.ToDouble(dgR.Cells[5].Value),
                            Convert.ToDouble(dgR.Cells[6].Value),
                            Convert.ToDouble(dgR.Cells[9].Value),cmbVazeyat.Text,
                            ValCallFromAnbar, Convert.ToInt32(txtCodeAnbar.Text));
                        if (VarPublic.FlagErrAction)
                        {
                            break;
                        }
                    }
                }
            }

            // The payable row is written only when every grid row saved. Otherwise the form keeps
            // its contents and no closing message appears.
            if (!VarPublic.FlagErrAction)
            {
                SqlConnection conPardakhtani = null;
                try
                {
                    if (FlagNewRec)
                    {
                        // Only mode 2 documents get a KhaPardakhtani row. It holds the document
                        // total, supplier name and code, is linked back by document number and
                        // header id, and has IsSystemSanad set to true.
                        if (ValCallFromAnbar == 2)
                        {
                            query = "Insert Into KhaPardakhtani(DatePardakhtani,CurPardakhtani,NameAmelPardakhtani,CodeAmelPardakhtani, DescPardakhtani,NoeSanadPardakhtani,NumberSanadMortabet,IdSanadMortabet,IsSystemSanad,UserNameNew, UserCodeNew,DateTimeNew) Values(@DatePardakhtani,@CurPardakhtani,@NameAmelPardakhtani,@CodeAmelPardakhtani, @DescPardakhtani,@NoeSanadPardakhtani,@NumberSanadMortabet,@IdSanadMortabet,@IsSystemSanad,@UserNameNew, @UserCodeNew,@DateTimeNew) SELECT SCOPE_IDENTITY()";
                            using (conPardakhtani = new SqlConnection(VarPublic.StrConnection))
                            {
                                conPardakhtani.Open();
                                using (var cmd = new SqlCommand(query, conPardakhtani))
                                {
                                    cmd.Parameters.AddWithValue("@DatePardakhtani", txtDateSanad.Text);
                                    cmd.Parameters.AddWithValue("@CurPardakhtani", Convert.ToDouble(txtCurTotal.Text));
                                    cmd.Parameters.AddWithValue("@NameAmelPardakhtani", txtNameF.Text);
                                    cmd.Parameters.AddWithValue("@CodeAmelPardakhtani", Convert.ToInt32(txtCodeF.Text));
                                    cmd.Parameters.AddWithValue("@DescPardakhtani", "بابت فاکتور خرید به شماره  " + txtNumberSanad.Text);
                                    cmd.Parameters.AddWithValue("@NoeSanadPardakhtani", "");
                                    cmd.Parameters.AddWithValue("@NumberSanadMortabet", Convert.ToInt32(txtNumberSanad.Text));
                                    cmd.Parameters.AddWithValue("@IsSystemSanad", true);
                                    cmd.Parameters.AddWithValue("@IdSanadMortabet", ClassSabtStore.IdSabtSanad);
                                    cmd.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                                    cmd.Parameters.AddWithValue("@UserNameNew", VarPublic.StrUserName);
                                    cmd.Parameters.AddWithValue("@DateTimeNew", DatePersianToday.DateTimeSabt());
                                    var xIdPardakhtani = Convert.ToInt32(cmd.ExecuteScalar());
                                }
                            }
                        }
                    }
                    else
                    {
                        
                        try
                        {
                            if (ValCallFromAnbar == 2)
                            {
                                // On edit, the old payable row for this header id and number is
                                // deleted and a new one inserted with the current total, so the
                                // payable follows the edited amount.
                                VarPublic.deleteRowWithWhere("KhaPardakhtani", " Where IdSanadMortabet = " + Convert.ToInt32(txtIdSanad.Text) + " And NumberSanadMortabet = " + Convert.ToInt32(txtNumberSanad.Text));


                                query = "Insert Into KhaPardakhtani(DatePardakhtani,CurPardakhtani,NameAmelPardakhtani,CodeAmelPardakhtani, DescPardakhtani,NoeSanadPardakhtani,NumberSanadMortabet,IdSanadMortabet,IsSystemSanad,UserNameNew, UserCodeNew,DateTimeNew) Values(@DatePardakhtani,@CurPardakhtani,@NameAmelPardakhtani,@CodeAmelPardakhtani, @DescPardakhtani,@NoeSanadPardakhtani,@NumberSanadMortabet,@IdSanadMortabet,@IsSystemSanad,@UserNameNew, @UserCodeNew,@DateTimeNew) SELECT SCOPE_IDENTITY()";
                                using (conPardakhtani = new SqlConnection(VarPublic.StrConnection))
                                {
                                    conPardakhtani.Open();
                                    using (var cmd = new SqlCommand(query, conPardakhtani))
                                    {
                                        cmd.Parameters.AddWithValue("@DatePardakhtani", txtDateSanad.Text);
                                        cmd.Parameters.AddWithValue("@CurPardakhtani", Convert.ToDouble(txtCurTotal.Text));
                                        cmd.Parameters.AddWithValue("@NameAmelPardakhtani", txtNameF.Text);
                                        cmd.Parameters.AddWithValue("@CodeAmelPardakhtani", Convert.ToInt32(txtCodeF.Text));
                                        cmd.Parameters.AddWithValue("@DescPardakhtani", "بابت فاکتور خرید به شماره  " + txtNumberSanad.Text);
                                        cmd.Parameters.AddWithValue("@NoeSanadPardakhtani", "");
                                        cmd.Parameters.AddWithValue("@NumberSanadMortabet", Convert.ToInt32(txtNumberSanad.Text));
                                        cmd.Parameters.AddWithValue("@IsSystemSanad", true);
                                        cmd.Parameters.AddWithValue("@IdSanadMortabet", Convert.ToInt32(txtIdSanad.Text));
                                        cmd.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                                        cmd.Parameters.AddWithValue("@UserNameNew", VarPublic.StrUserName);
                                        cmd.Parameters.AddWithValue("@DateTimeNew", DatePersianToday.DateTimeSabt());
                                        var xIdPardakhtani = Convert.ToInt32(cmd.ExecuteScalar());
                                    }
                                }
                            }
                        }
                        catch (SqlException exception)
                        {
                            // An error in the delete and insert shows a message and the exception
                            // text, and ends the save before the form is cleared.
                            var frmMessage = new FrmMessage() {lblMessage = {Text = "اشکالی در ثبت آی دی مرتبط با حساب پرداختنی بوجود آمده است"}};
                            frmMessage.picAlarm.Visible = true;
                            frmMessage.btnOk.Visible = true;
                            frmMessage.ShowDialog();
                            MessageBox.Show(Environment.NewLine + exception);
                            return;
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                    return;
                }
                finally
                {
                    // conPardakhtani stays null when no payable row is written, so the close is
                    // skipped.
                    if (conPardakhtani != null) conPardakhtani.Close();
                }

                // btnNew_Click clears the form for the next document, then FrmPayam is shown
                // without blocking.
                btnNew_Click(sender, e);

                var frmMessageBye = new FrmPayam();
                frmMessageBye.Show();
            }
        }

        #region MyRegion

        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Print&OtherBtn
        private void btnViewSanad_Click(object sender, EventArgs e)
        {
            // IdFactor is zeroed first, so closing the picker without a choice leaves 0 and the
            // current form is left as it is. CallForView 4 selects what FrmView shows and is reset
            // to 0 afterwards.
            VarPublic.IdFactor = 0;
            VarPublic.CallForView = 4;
            var frmView = new FrmView();
            frmView.ShowDialog();
            VarPublic.CallForView = 0;
            if (VarPublic.IdFactor == 0) return;

            // The form switches to edit mode before ViewFactor loads the chosen document, so the
            // next save updates that document instead of inserting a new one.
            FlagNewRec = false;
            ViewFactor(VarPublic.IdFactor);
        }

        
        private void btnExit_Click(object sender, EventArgs e)
        {
            var frmMessage = new FrmMessage(){ lblMessage = { Text = "آیا نسبت به خروج از فرم صدور سند انبار اطمینان دارید؟" } };
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();

            // FrmMessage reports the pressed button through VarPublic.ValReturnMsg; 1 closes the
            // form, and anything else keeps it open.
            if (VarPublic.ValReturnMsg == 1)
            {
                Close();
            }
        }

        

        private void btnDel_Click(object sender, EventArgs e)
        {
            var frmMessage = new FrmMessage() { lblMessage = { Text = "آیا از حذف سند جاری اطمینان دارید؟" } };
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                // full records that a row failed the stock check, and it gates the delete loop.
                var full = false;
                // Deleting a receipt removes its quantities from stock (a return to the supplier,
                // FlagSanadBargasht, gives them back). If any row's quantity is above the current
                // stock, the whole delete of a receipt is refused before anything is removed.
                foreach (DataGridViewRow dgR in GridFactor.Rows)
                {
                    // MojodiK is a form field that MojodiKala fills. It is reset to 0 before each
                    // call so that a failed lookup cannot reuse the previous row's stock.
                    MojodiK = 0;
                    MojodiKala(Convert.ToDouble(dgR.Cells[2].Value));
                    // A row of 5 units and 1 gift needs at least 6 in stock. With 5 on hand the
                    // delete is refused, and the message names row dgR.Index + 1.
                    if (!FlagSanadBargasht && Convert.ToDouble(dgR.Cells[4].Value) + Convert.ToDouble(dgR.Cells[8].Value) > MojodiK)
                    {
                        var frmMessageMojodi = new FrmMessage() { lblMessage = { Text = "موجودی کالای ردیف " + (dgR.Index + 1) + " از تعداد موجود در سند در حال حذف کمتر بوده و قابل حذف نمی باشد" } };
                        frmMessageMojodi.picAlarm.Visible = true;
                        frmMessageMojodi.btnOk.Visible = true;
                        frmMessageMojodi.ShowDialog();
                        cmbAnbar.Focus();
                        full = true;
                        break;
                    }
                }

                if (full == false)
                {
                    foreach (DataGridViewRow dgR in GridFactor.Rows)
                    {
                        // The row quantity with its gift is sent negated, e.g. a row of 5 units and 1
                        // gift lowers stock by 6 (a return row raises it by 6), and then the item row is deleted.
                        ClassSabtStore.MojodiUpdate(Convert.ToDouble(dgR.Cells[2].Value),
                            (FlagSanadBargasht ? 1 : -1)*(Convert.ToDouble(dgR.Cells[4].Value) + Convert.ToDouble(dgR.Cells[8].Value)), Convert.ToInt32(txtCodeAnbar.Text),
                            0);
                        // Each item row is deleted by its idResidSub in cell 0, after its stock
                        // change has been applied.
                        VarPublic.deleteRow("Store_SanadResidSub", "idResidSub",
                            (string) dgR.Cells[0].Value);
                    }

                    // The header is removed only after all its item rows.
                    VarPublic.deleteRow("Store_SanadResid", "IdResidStore", txtIdSanad.Text);

                    // The payable row is matched by document number, header id and date; any quote
                    // in the date is doubled as it is placed in the SQL text.
                    VarPublic.deleteRowWithWhere("KhaPardakhtani", " Where NumberSanadMortabet = " + Convert.ToInt32(txtNumberSanad.Text).ToString() + " And IdSanadMortabet = " + Convert.ToInt32(txtIdSanad.Text).ToString() + " And DatePardakhtani = '" + txtDateSanad.Text.Replace("'", "''") + "'");

                    var frmMessageBye = new FrmPayam();
                    frmMessageBye.Show();
                    btnNew_Click(sender, e);
                }
            }
        }


        #endregion

        #region KalaMoodian

        private void lblMojodi_Click(object sender, EventArgs e)
        {
            // StoreFrmAnbarMojodi opens without blocking, so stock can be checked while the
            // document stays open.
            var frmF9Kala = new StoreFrmAnbarMojodi();
            frmF9Kala.Show();
        }

        #endregion

        #region Message&Ect

        private void lbl01_Click(object sender, EventArgs e)
        {
            // FrmCompany opens modally and returns nothing to this form.
            var frmFrmCompany = new FrmCompany();
            frmFrmCompany.ShowDialog();
        }
        
        /// <summary>
        /// CallForView 5 makes FrmView return its choice in StrSelect01, which goes into
        /// txtCodeKala. StrSelect01 is cleared first so a cancel leaves the code box empty, and
        /// only a real choice triggers txtCodeKala_Leave to load the item.
        /// </summary>
        private void lblSelectKala_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 5;
            var frmView = new FrmView();
            frmView.ShowDialog();
            VarPublic.CallForView = 0;
            txtCodeKala.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "") txtCodeKala_Leave(sender, e);
        }
        #endregion
        #region State
        private void txtCodeKala_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the code box opens the same picker as lblSelectKala.
            lblSelectKala_Click(sender, e);
        }
        /// <summary>
        /// Uses the same picker pattern with CallForView 3 for the supplier code. After a choice,
        /// txtCodeF_Leave fills in the supplier details and focus moves on to txtCodeKh.
        /// </summary>
        private void txtCodeF_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            var frmView = new FrmView();
            frmView.ShowDialog();
            VarPublic.CallForView = 0;
            txtCodeF.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "")
            {
                txtCodeF_Leave(sender, e);
                txtCodeKh.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Passes the saved document's id, number, total and supplier name to KhaFrmPardakht
        /// through VarPublic fields, then reads ValCurFactor back after the dialog closes.
        /// </summary>
        private void btnOkMali_Click(object sender, EventArgs e)
        {
            //ثبت  حساب پرداختنی
            if (txtIdSanad.Text == "")
            {
                // A document that has not been saved has no id to record payments against.
                var frmMessage = new FrmMessage() { lblMessage = { Text = "شماره سند برای ثبت مبالغ مربوطه یافت نشد" } };
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }

            VarPublic.ValCurDaryaftFactor = 0;
            VarPublic.ValCurFactor = Convert.ToDouble(txtCurTotal.Text);
            VarPublic.IdFactor = Convert.ToInt32(txtIdSanad.Text);
            VarPublic.NumberFactor = Convert.ToInt32(txtNumberSanad.Text);
            VarPublic.StrSelect01 = txtNameF.Text;
            var frmMali = new KhaFrmPardakht();

            frmMali.ShowDialog();

            // When the dialog leaves ValCurFactor at 0, the document is marked paid through
            // FlagPardakht and the button is disabled. A nonzero value leaves both unchanged.
            if (VarPublic.ValCurFactor == 0)
            {
                btnOkMali.Enabled = false;
                var query =
                    "Update Store_SanadResid Set FlagPardakht = @FlagPardakht  Where IdResidStore = @IdResidStore";
                try
                {
                    using (var con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (var cmd = new SqlCommand(query, con))
                        {
                            con.Open();
                            cmd.Parameters.AddWithValue("@FlagPardakht", true);
                            cmd.Parameters.AddWithValue("@IdResidStore", Convert.ToInt32(txtIdSanad.Text));
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                    }
                }
                catch (SqlException exception)
                {
                    // A failed update shows a message and the exception, and the button stays
                    // disabled.
                    var frmMessage = new FrmMessage() { lblMessage = { Text = "اشکالی در ثبت آی دی مرتبط با حساب پرداختنی بوجود آمده است" } };
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    MessageBox.Show(Environment.NewLine + exception);
                }
            }
        }

        private void btnSanadMali_Click(object sender, EventArgs e)
        {
            // StoreFrmKala opens without blocking.
            var frmKala = new StoreFrmKala();
            frmKala.Show();
        }

        private void txtCurSale_TextChanged(object sender, EventArgs e)
        {
            // Empty text and a single 0 are left as typed. Any other text must parse as a
            // currency-style number, or decimal.Parse throws.
            if(txtCurSale.Text == "" || txtCurSale.Text == "0") return;
            decimal ds = decimal.Parse(txtCurSale.Text, System.Globalization.NumberStyles.Currency);
            // The format adds group separators, so 1234567 becomes 1,234,567. The caret is then
            // put at the end, since replacing Text moves it to the start.
            txtCurSale.Text = ds.ToString("#,#");
            txtCurSale.SelectionStart = txtCurSale.Text.Length;
        }

        private void txtLastCurKharid_TextChanged(object sender, EventArgs e)
        {
            // Applies the same reformatting as txtCurSale_TextChanged to the last purchase price
            // box.
            if (txtLastCurKharid.Text == "" || txtLastCurKharid.Text == "0") return;
            decimal ds = decimal.Parse(txtLastCurKharid.Text, System.Globalization.NumberStyles.Currency);
            txtLastCurKharid.Text = ds.ToString("#,#");
            txtLastCurKharid.SelectionStart = txtLastCurKharid.Text.Length;
        }
    }
}
