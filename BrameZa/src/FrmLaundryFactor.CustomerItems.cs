/*
 * Handles the customer and line-item parts of a laundry invoice form. Leaving the customer code
 * box looks the customer up, fills the contact fields, totals the open balance with CalcBedBes
 * and, when that balance is non-zero, shows FrmBedBesView. VarPublic.StrSelect01–03 carry the
 * balance amount, the customer name and the label between these steps. CallSettingSms and
 * CallBaseInfo load settings into form fields that later steps read; for example, the SMS flags
 * decide whether saving a new customer queues a message. Clicking a service in GridList either
 * adds a priced row to GridFactorRiz through AddRowGrid or opens the quantity panel, and price
 * edits in the grid recompute the totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;

namespace BrameZa
{
    public partial class FrmLaundryFactor : Form
    {
        private void CodeMoshtari_Leave(object sender, EventArgs e) //' زمانی که از تکست باکس خارج می شویم
        {
            // Cleared first so that a balance from an earlier customer is not applied when the new
            // code is empty, "0" or unknown.
            FlagBedBesCalc = false;
            if (CodeMoshtari.Text != "" && CodeMoshtari.Text != "0")
            {
                using (var conMoshtari = new SqlConnection(VarPublic.StrConnection))
                {
                    conMoshtari.Open();
                    var sqlMoshtari = "";
                    sqlMoshtari = "Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode And IsRaked = 0";
                    using (var cmdMoshtari = new SqlCommand(sqlMoshtari, conMoshtari))
                    {
                        cmdMoshtari.Parameters.AddWithValue("@txtCode", Convert.ToDouble(CodeMoshtari.Text));
                        var drMoshtari = cmdMoshtari.ExecuteReader();
                        if (drMoshtari.Read())
                        {
                            // Reads by column position from Select *, so ordinals 3–6 depend on
                            // the column order of tbl_Moshtarek; a schema change would shift name,
                            // phone, mobile and address.
                            NameMoshtari.Text = drMoshtari.GetString(3);
                            // The landline goes through VarPublic.Right with 8, so the box gets
                            // the value's right-hand part rather than the full stored string.
                            TelMoshtari.Text = VarPublic.Right(drMoshtari.GetString(4), 8);
                            MobileMoshtari.Text = drMoshtari.GetString(5);
                            AddressMoshtari.Text = drMoshtari.GetString(6);
                            //'------------- محاسبه بد و بستانکار
                            txtDarsadTakhfif.Text = drMoshtari["TakhfifDarsad"].ToString();
                            // The customer's stored note is joined to any invoice description
                            // already typed, with " - " between, instead of replacing it.
                            if (drMoshtari["DescMoshtarek"].ToString() != "")
                            {
                                if (DescFactor.Text == "")
                                    DescFactor.Text = drMoshtari["DescMoshtarek"].ToString();
                                else
                                    DescFactor.Text = DescFactor.Text + " - " + drMoshtari["DescMoshtarek"];
                            }
                            // The three shared slots are emptied before CalcBedBes so that nothing
                            // left over from another form is taken as this customer's balance.
                            VarPublic.StrSelect01 = "";
                            VarPublic.StrSelect02 = "";
                            VarPublic.StrSelect03 = "";
                            CalcBedBes(Convert.ToDouble(CodeMoshtari.Text));
                            // The name is put in StrSelect02 only after CalcBedBes has run and
                            // before FrmBedBesView is shown; CalcBedBes does not touch this slot.
                            VarPublic.StrSelect02 = NameMoshtari.Text;
                            // CalcBedBes writes "0" when debits and credits cancel or when neither
                            // sum has rows, so the balance dialog is shown only for a non-zero
                            // balance.
                            if (VarPublic.StrSelect01 != "0")
                            {
                                FlagBedBesCalc = false;
                                var F_BedBesView = new FrmBedBesView();
                                F_BedBesView.ShowDialog();
                                // A non-empty label after the dialog keeps the CurBedCalc and
                                // CurBesCalc totals from CalcBedBes for later use; an empty one
                                // zeroes them so no balance is carried.
                                if (VarPublic.StrSelect03 != "")
                                {
                                    FlagBedBesCalc = true;
                                }
                                else
                                {
                                    FlagBedBesCalc = false;
                                    CurBedCalc = 0;
                                    CurBesCalc = 0;
                                }
                                // All three slots are cleared again after the dialog so that the
                                // next reader of VarPublic does not see this customer's values.
                                VarPublic.StrSelect01 = "";
                                VarPublic.StrSelect02 = "";
                                VarPublic.StrSelect03 = "";
                            }
                        }
                        else
                        {
                            // An unknown or marked code shows the error box, then empties the code
                            // box and puts focus back for another try.
                            var pm = new FrmMessage();
                            pm.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                            pm.picAlarm.Visible = true;
                            pm.btnOk.Visible = true;
                            pm.ShowDialog();
                            CodeMoshtari.Text = "";
                            CodeMoshtari.Focus();
                        }

                        // The reader is not in a using block, so it is closed here before the
                        // command and connection are disposed.
                        drMoshtari.Close();
                    }

                    conMoshtari.Close();
                }
            }
        }

        private void CodeMoshtari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Convert.ToChar(8) is backspace. It and digits pass; every other key press is
            // swallowed by setting Handled.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(8))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void CodeMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the name box, and that focus change fires CodeMoshtari_Leave,
            // which does the lookup.
            if (e.KeyCode == Keys.Return) NameMoshtari.Focus();
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            // Clears only the customer fields and the invoice description; grid rows and balance
            // flags stay as they are.
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            MobileMoshtari.Text = "";
            TelMoshtari.Text = "";
            AddressMoshtari.Text = "";
            DescFactor.Text = "";
            NameMoshtari.Focus();
        }

        private void CallSettingSms()
        {
            // Uses the form-level con and rdr fields rather than locals, so these fields keep
            // their last values after the call.
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                var sqlSms = "Select * From ResSmsSet";
                using (var smsComm = new SqlCommand(sqlSms, con))
                {
                    con.Open();
                    rdr = smsComm.ExecuteReader();
                    // Every row is read in turn, so when ResSmsSet has several rows the last one
                    // sets the flags; with no rows the flags keep their earlier values.
                    if (rdr.HasRows)
                        while (rdr.Read())
                        {
                            FlagchkSmsOn = Convert.ToBoolean(rdr["chkSmsOn"]);
                            FlagchkSmsFactor = Convert.ToBoolean(rdr["chkSmsFactor"]);
                            FlagchkSmsEshterak = Convert.ToBoolean(rdr["chkSmsEshterak"]);
                            FlagchkItemFactor = Convert.ToBoolean(rdr["chkItemFactor"]);
                            FlagchkCurFactor = Convert.ToBoolean(rdr["chkCurFactor"]);
                            FlagchkNameRes = Convert.ToBoolean(rdr["chkNameRes"]);
                            FlagchkSmsPeyk = Convert.ToBoolean(rdr["chkSmsPeyk"]);
                            FlagchkDelFactor = Convert.ToBoolean(rdr["chkDelFactor"]);
                            FlagchkEdit = Convert.ToBoolean(rdr["chkEdit"]);
                            StrtxtDescPeyk = rdr["txtDescPeyk"].ToString();
                            StrtxtTimeAs = rdr["txtTimeAs"].ToString();
                            StrtxtTimeTa = rdr["txtTimeTa"].ToString();
                        }
                }
            }
            catch (SqlException eSql)
            {
                MessageBox.Show(eSql.ErrorCode + " " + eSql.Message);
            }
            finally
            {
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }


            // The label is made visible either way; only its colour (green or red) shows whether
            // SMS sending is switched on.
            if (FlagchkSmsOn == true)
            {
                lblSmsOn.Visible = true;
                lblSmsOn.BackColor = Color.SpringGreen;
            }
            else
            {
                lblSmsOn.Visible = true;
                lblSmsOn.BackColor = Color.Red;
            }
        }

        private void CallBaseInfo()
        {
            SqlConnection conBase = null;
            SqlDataReader RdrBase = null;
            var sqlBase = "Select * From CompanyBaseInfo";
            try
            {
                // The using block already disposes the connection, so the later Close in finally
                // only acts on an object that is already closed.
                using (conBase = new SqlConnection(VarPublic.StrConnection))
                {
                    using (var cmdBase = new SqlCommand(sqlBase, conBase))
                    {
                        conBase.Open();
                        RdrBase = cmdBase.ExecuteReader();
                        // As with the SMS settings, the last row of CompanyBaseInfo wins, and with
                        // no rows the fields keep their earlier values.
                        if (RdrBase.HasRows)
                            while (RdrBase.Read())
                            {
                                StrBasetxtName = RdrBase["txtName"].ToString();
                                StrBasetxtMobile = RdrBase["txtMobile"].ToString();
                                StrBasetxtTel = RdrBase["txtTel"].ToString();
                                StrBasetxtWebSite = RdrBase["txtWebSite"].ToString();
                                strBasetxtAddress = RdrBase["txtAddress"].ToString();
                            }
                    }
                }
            }
            catch (SqlException eSql)
            {
                MessageBox.Show(eSql.Message);
            }
            finally
            {
                if (conBase != null) conBase.Close();
                if (RdrBase != null) RdrBase.Close();
            }
        }

        private void btnSaveMoshtarak_Click(object sender, EventArgs e)
        {
            // An empty or zero code means a new customer is registered; any other code means the
            // existing record is edited.
            if (CodeMoshtari.Text == "" || CodeMoshtari.Text == "0")
            {
                if (NameMoshtari.Text == "")
                {
                    var pm = new FrmMessage();
                    pm.lblMessage.Text = "بدون وارد کردن نام امکان ثبت اشتراک وجود ندارد";
                    pm.picAlarm.Visible = true;
                    pm.btnOk.Visible = true;
                    pm.ShowDialog();
                }
                else
                {
                    // The error flag is cleared before the call so that only a value set during
                    // SabtNewMoshtarek is read afterwards.
                    VarPublic.FlagErrAction = false;
                    var NewCode = 0.0;
                    NewCode = ClassSabtMoshraek.SabtNewMoshtarek(NameMoshtari.Text,
                        TelMoshtari.Text, MobileMoshtari.Text, AddressMoshtari.Text);
                    if (!VarPublic.FlagErrAction)
                    {
                        // The code returned by the save is written back into the box, so a second
                        // click takes the edit branch instead of inserting again.
                        CodeMoshtari.Text = NewCode.ToString();
                        //'ارسال اس ام اس
                        if (FlagchkSmsOn && MobileMoshtari.Text != "" && FlagchkSmsEshterak && chkSms.Checked)
                        {
                            InsertSms.InsertSmsSql(MobileMoshtari.Text, "", true, NameMoshtari.Text,
                                CodeMoshtari.Text, 1, "", new string[] { "" });
                        }

                        //'نمایش صفحه نمابش پیام
                        var frmPayamShow = new FrmPayam();
                        frmPayamShow.Show();
                    }
                }
            }
            else
            {
                VarPublic.FlagErrAction = false;
                ClassSabtMoshraek.SabtEditMoshtarek(Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text,
                    TelMoshtari.Text, MobileMoshtari.Text, AddressMoshtari.Text);

                var frmPayamShow = new FrmPayam();
                frmPayamShow.Show();
            }
        }

        private void AddRowGrid(string IdKhadamat, string DescKala, string Tedad, string FiVahed, string IdGroup,
    string NameGroup, string TedadLabel, string TedadCover, string DarsadTakhfif,
    string chkNoTakhfif, string StrchkOnlyOneRow, string IdFactorSub, string R_IdFactor,
    string R_Num_Factor, string R_Date_Factor, string DescColor, string DescRadif,
    bool FlagAmadeh)
        {
            // Rows can only be added while the save-and-print button is enabled;
            // btnSaveToPrint_Click disables it while a save runs.
            if (!btnSaveToPrint.Enabled) return;


            FlagUseNumFirst = true; //'برای جلوگیری از صدا خاردن کد مشتری که بعد از تعدادها قرار دارد

            double CurCalcUnit = 0;
            double StrCurTotal = 0;
            try
            {
                // The line total is unit price times quantity, for example 12000 × 3 = 36000.
                // Non-numeric text throws and ends in the catch below.
                CurCalcUnit = Convert.ToDouble(FiVahed) * Convert.ToDouble(Tedad);
                StrCurTotal = Convert.ToDouble(FiVahed);
                // The formatted unit price, not the line total, goes into the unit-price column;
                // the fallbacks replace an empty formatted result with "0".
                var StrCurCalcUnit = StrCurTotal.ToString(fmt);
                if (StrCurCalcUnit == "") StrCurCalcUnit = "0";
                if (DarsadTakhfif == "") DarsadTakhfif = "0";
                // A service marked "True" for no discount, in any letter case, gets a zero
                // percentage whatever the row or form discount is.
                if (string.Equals(chkNoTakhfif, "True", StringComparison.OrdinalIgnoreCase)) DarsadTakhfif = "0";
                // The discount is line total × percent / 100, for example 36000 × 10 / 100 = 3600.
                // It is stored unformatted, unlike the two price columns.
                var StrCurTakhfif = (CurCalcUnit * (Convert.ToDouble(DarsadTakhfif) / 100)).ToString();
                var StrCurTotalCalcItem = CurCalcUnit.ToString(fmt);
                if (StrCurTotalCalcItem == "") StrCurTotalCalcItem = "0";
                // The 23 values are placed by position and must match the grid's column order.
                // Index 4 is the running row number (count + 1), index 10 is the unit price that
                // CellValueChanged watches, and "False" and the empty strings fill fixed columns.
                GridFactorRiz.Rows.Add(IdFactorSub, R_IdFactor, R_Num_Factor, R_Date_Factor,
                    (GridFactorRiz.Rows.Count + 1).ToString(), IdKhadamat, DescKala, IdGroup, NameGroup, Tedad, StrCurCalcUnit,
                    StrCurTotalCalcItem, StrCurTakhfif, TedadLabel, TedadCover, FlagAmadeh.ToString(), "False", "",
                    DescColor, DescRadif, "", "", StrchkOnlyOneRow);
                GridFactorRiz.ClearSelection();
                // The new last row is selected and its cell 6, which holds the item description,
                // becomes current, so the colour and description grids write to this row.
                GridFactorRiz.Rows[GridFactorRiz.RowCount - 1].Selected = true;
                GridFactorRiz.CurrentCell =
                    GridFactorRiz.Rows[GridFactorRiz.RowCount - 1].Cells[6];
                // While FlagViewRec is set, the total is not recalculated after each added row.
                if (!FlagViewRec) SumFactor();
            }
            catch (Exception ex)
            {
                var pm = new FrmMessage();
                pm.lblMessage.Text = "اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                pm.picAlarm.Visible = true;
                pm.btnOk.Visible = true;
                pm.ShowDialog();
                MessageBox.Show(ex.Message);
            }
        }

        private void GridList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                //'آیا خدمت نوع تک ردیف است یا خیر
                if (GridList.CurrentRow.Cells["chkOnlyOneRow"].Value == DBNull.Value)
                    GridList.CurrentRow.Cells["chkOnlyOneRow"].Value = false;
                if (!Convert.ToBoolean(GridList.CurrentRow.Cells["chkOnlyOneRow"].Value))
                {
                    // Ordinary services are added at once with quantity "1", zero ids and empty
                    // dates and notes, which marks a row not yet saved.
                    AddRowGrid(GridList.CurrentRow.Cells["idKhadamat"].Value.ToString(),
                        GridList.CurrentRow.Cells["NameKhadamat"].Value.ToString(), "1",
                        GridList.CurrentRow.Cells["CurKhadamat"].Value.ToString(),
                        GridList.CurrentRow.Cells["IdMenu"].Value.ToString(), GridList.CurrentRow.Cells["TypeMenu"].Value.ToString(),
                        GridList.CurrentRow.Cells["TedadLabel"].Value.ToString(), GridList.CurrentRow.Cells["TedadCover"].Value.ToString(),
                        GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(),
                        GridList.CurrentRow.Cells["chkNoTakhfif"].Value.ToString(), GridList.CurrentRow.Cells["chkOnlyOneRow"].Value.ToString(), "0", "0", "0", "",
                        "", "", false);
                }
                else
                {
                    // Single-row services open the quantity panel, filled with quantity 1 and the
                    // list price, so the user can set both before adding.
                    pnlKhadamat.Visible = true;
                    txtTedadAdd.Text = "1";
                    txtCurVahedAdd.Text = GridList.CurrentRow.Cells["CurKhadamat"].Value.ToString();
                    txtTedadAdd.Focus();
                }
            }

            // Column 6 always opens the quantity panel, whatever the service's single-row flag.
            if (e.ColumnIndex == 6)
            {
                pnlKhadamat.Visible = true;
                txtTedadAdd.Text = "1";
                txtCurVahedAdd.Text = GridList.CurrentRow.Cells["CurKhadamat"].Value.ToString();
                txtTedadAdd.Focus();
            }
        }

        //' ثبت رنگ
        private void GridColor_Click(object sender, EventArgs e)
        {
            if (GridFactorRiz.CurrentRow != null)
                if (GridColor.RowCount > 0)
                {
                    // The chosen colour replaces any colour already on the current invoice row; it
                    // is not appended.
                    GridFactorRiz.CurrentRow.Cells["DescColor"].Value = GridColor.CurrentRow.Cells["DescItem"].Value;
                }
        }
        //' ثبت شرج
        private void GridDesc_Click(object sender, EventArgs e)
        {
            if (GridFactorRiz.CurrentRow != null)
                if (GridDesc.RowCount > 0)
                {
                    try
                    {
                        // Descriptions are joined with "-", so clicking two items gives
                        // "first-second" on the same row.
                        if (GridFactorRiz.CurrentRow.Cells["DescRadif"].Value.ToString() == "")
                        {
                            GridFactorRiz.CurrentRow.Cells["DescRadif"].Value = GridDesc.CurrentRow.Cells["DescItem"].Value;
                        }
                        else
                        {
                            GridFactorRiz.CurrentRow.Cells["DescRadif"].Value = GridFactorRiz.CurrentRow.Cells["DescRadif"].Value + "-" + GridDesc.CurrentRow.Cells["DescItem"].Value;
                        }
                    }
                    catch (Exception exp)
                    {
                        // If the cell value is null, ToString throws and the row's description is
                        // reset to empty, and the clicked item is not added.
                        GridFactorRiz.CurrentRow.Cells["DescRadif"].Value = "";
                    }
                }
        }

        private void GridFactorRiz_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void GridFactorRiz_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (GridFactorRiz.CurrentRow != null)
            {
                try
                {
                    // Only edits to column 10, the unit price, are handled, and the row is taken
                    // from CurrentRow rather than from e.RowIndex.
                    if (e.ColumnIndex == 10)
                    {
                        var StrCurVahed = (Convert.ToDouble(GridFactorRiz.CurrentRow.Cells["CurVahed"].Value));
                        var StrTedad = Convert.ToDouble(GridFactorRiz.CurrentRow.Cells["Tedad"].Value);
                        // For example, a unit price of 15000 with quantity 2 writes 30000 to
                        // CurTotal. Both prices are written back as formatted text, and the form
                        // total is then recalculated.
                        var StrCurTotal = StrCurVahed*StrTedad;
                        var StrCurTotal1 = StrCurVahed.ToString(fmt);
                        var StrCurTotal2 = StrCurTotal.ToString(fmt);
                        if (StrCurTotal1 == "") StrCurTotal1 = "0";
                        if (StrCurTotal2 == "") StrCurTotal2 = "0";
                        GridFactorRiz.CurrentRow.Cells["CurVahed"].Value = StrCurTotal1;
                        GridFactorRiz.CurrentRow.Cells["CurTotal"].Value = StrCurTotal2;
                        SumFactor();
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clears the grid and the form fields, then sets the date, time, due date, discount
            // and invoice number for a new invoice.
            FlagNewRecFactor = true;
            GridFactorRiz.Rows.Clear();
            BlankObject();
            CodeMoshtari.Focus();
            DateFactor.Text = DatePersianToday.DateSabtData();
            // The due date is today plus ValTedadRoz days and is moved one day on if it falls on a
            // Friday. For example, Tuesday + 3 is Friday, so the due date becomes Saturday.
            var dt = DateTime.Today.AddDays(ValTedadRoz);
            if (dt.DayOfWeek == DayOfWeek.Friday) dt = DateTime.Today.AddDays(ValTedadRoz + 1);
            txtDateTahvil.Text = DatePersianToday.MiladiToSamsi(dt.Year, dt.Month, dt.Day, 1);
            TimeFactor.Text = DatePersianToday.TimeSabtData();
            btnCancel.Enabled = false;
            btnSave.Enabled = true;
            btnSaveToPrint.Enabled = true;

            superTabControl1.SelectedTabIndex = 0;
            superTabControl2.SelectedTabIndex = 1;
            //'اعمال دار صد تخفیف کلی---------------------------------------------
            if (FlagTakhfifKoli) txtDarsadTakhfif.Text = ValTakhfifKoli.ToString();
            // A new invoice number is taken here only when FlagchkNetLock is false; otherwise the
            // number is left as set elsewhere.
            if (!FlagchkNetLock) NumberFactor.Text = ClassSabtFactor.FactorNumberLaundry(DateFactor.Text).ToString();
        }

        private void btnSaveToPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button stops a second click during the save and also stops
                // AddRowGrid from adding rows until finally enables it again.
                btnSaveToPrint.Enabled = false;
                FlagPrintToPrinter = true;
                // PerformClick runs btnSave's Click handler on this thread before returning, so
                // that handler sees FlagPrintToPrinter as true.
                btnSave.PerformClick();
                FlagPrintToPrinter = false;
            }
            catch (Exception ex)
            {
                FlagPrintToPrinter = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                btnSaveToPrint.Enabled = true;
            }
        }

        /// <summary>
        /// The customer's open balance, as FrmKarwashFactor and FrmSefareshTable work it out from
        /// Res_BedBes: the label goes to VarPublic.StrSelect03 and the amount without its sign to
        /// StrSelect01. The lookup above calls it; the laundry pieces had no copy.
        /// </summary>
        private void CalcBedBes(double ValCodeMoshtarek)
        {
            // Both totals are reset before querying, so a failed query leaves them at zero rather
            // than at another customer's values.
            CurBedCalc = 0;
            CurBesCalc = 0;
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    double result = 0;
                    // Only unpaid rows count. TypeBedBes 1 rows add to the debit side and 0 rows
                    // to the credit side; a SUM over no rows returns DBNull and is treated as 0.
                    using (SqlCommand cmd = new SqlCommand(" Select Sum(CurBedBes) As SumBed From Res_BedBes Where R_CodeMoshtari = @CodeMoshtari And FlagPardakht = 0 And TypeBedBes = 1", con))
                    {
                        cmd.Parameters.AddWithValue("@CodeMoshtari", ValCodeMoshtarek);
                        object obj = cmd.ExecuteScalar();
                        if (!(obj is DBNull)) result = Convert.ToDouble(obj);
                        CurBedCalc = result;
                    }
                    using (SqlCommand cmd = new SqlCommand(" Select Sum(CurBedBes) As SumBes From Res_BedBes Where R_CodeMoshtari = @CodeMoshtari And FlagPardakht = 0 And TypeBedBes = 0", con))
                    {
                        cmd.Parameters.AddWithValue("@CodeMoshtari", ValCodeMoshtarek);
                        object obj = cmd.ExecuteScalar();
                        // The credit total is subtracted from the debit total. For example, debit
                        // 500 and credit 800 give −300.
                        if (!(obj is DBNull)) { CurBesCalc = Convert.ToDouble(obj); result -= CurBesCalc; }
                    }
                    VarPublic.StrSelect03 = "";
                    // A negative result gets one label and a positive result the other; a result
                    // of exactly zero leaves StrSelect03 empty.
                    if (result < 0) VarPublic.StrSelect03 = "بستانکار";
                    if (result > 0) VarPublic.StrSelect03 = "بدهکار";
                    // The sign is dropped after labelling, so −300 is stored in StrSelect01 as
                    // "300".
                    if (result < 0) result *= -1;
                    VarPublic.StrSelect01 = result.ToString();
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught. After one, StrSelect01 and StrSelect03 keep
                // whatever the caller put in them before the call.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
