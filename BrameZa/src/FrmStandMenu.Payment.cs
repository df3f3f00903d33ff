/*
 * Saves a kiosk sale from the order grid in one of two modes, chosen by VarPublic.StrSoftName: a
 * restaurant path in btnPardakht_Click and a car-wash path in SabtForCarWash, which the same
 * button hands off to. Both read the numbering settings for the fiscal year. They pick the next
 * invoice number as one past the highest stored number in a day, month or fiscal-year window, or
 * the configured start number when that window is empty. They then write a header through a helper
 * class and one item per grid row. Errors pass through VarPublic.FlagErrAction and FlagSaveRecord,
 * which steps reset before a helper call and check after it. The restaurant path also adds a
 * packaging charge and records the card payment and balance before printing and resetting the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmStandMenu : Form
    {
        /// <summary>
        /// Adds menu slot 21 to the grid with quantity "1". The mode decides which row builder
        /// runs: the restaurant one takes the slot's price, print group, discount and tax options,
        /// and the car-wash one takes the selected group's id and name.
        /// </summary>
        private void btnMenu21_Click(object sender, EventArgs e)
        {
            // These are two separate checks, not an if/else, so any other software name adds
            // nothing.
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[21], btnMenu21.Text, "1", txtMCur[21], txtMChap[21], txtMTakhfif[21], chkNoTakhfifM[21], chkNoMaliyatM[21]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[21], btnMenu21.Text, "1", txtMCur[21], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }
        /// <summary>
        /// Saves the current grid as a paid kiosk invoice, or shows a message when the grid is
        /// empty.
        /// </summary>
        private void btnPardakht_Click(object sender, EventArgs e)
        {
            //##################################
            if (GridFactor.RowCount > 0) // Not Zero
            {
                // Car-wash mode has its own save routine and skips everything below, including the
                // payment dialog.
                if (VarPublic.StrSoftName == "KARVASH")
                {
                    SabtForCarWash();
                    return;
                }
                // اطلاعات فاکتور گیر کن
                VarPublic.FlagErrAction = false;
                // Reset before the dialog opens, so a cancel left over from an earlier sale cannot
                // skip this one.
                VarPublic.FlagCancelDaryaft = false;
                // The invoice total goes to the payment-type dialog through shared state, and the
                // dialog reports back the same way through FlagCancelDaryaft and the VarPublic
                // payment values read further down.
                VarPublic.ValCurFactor = Convert.ToDouble(txtCurFactor.Text);
                FrmStandSelectType frm = new FrmStandSelectType();
                frm.ShowDialog();
                // Nothing is saved unless the payment dialog finished without cancelling.
                if (VarPublic.FlagCancelDaryaft == false)
                {
                    // Keeps only the first five characters of the time string as the invoice time.
                    TimeFactor = VarPublic.Left(DatePersianToday.TimeSabtData(), 5);
                    //#################################################
                    SqlDataReader rdrTypeNumbr = null;
                    try
                    {
                        string strTypeNumbr = null;
                        // TypeNumFact and StratNumberFact are form fields here. If the query
                        // returns no row they keep whatever values they already had, and if it
                        // returns several rows the last one wins.
                        strTypeNumbr = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                        using (SqlCommand cmdTypeNumbr = new SqlCommand(strTypeNumbr, VarPublic.conPublic))
                        {
                            cmdTypeNumbr.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                            // This runs on the shared VarPublic.conPublic connection, which must
                            // already be open. Closing the reader in finally frees that connection
                            // for the commands that follow.
                            rdrTypeNumbr = cmdTypeNumbr.ExecuteReader();
                            while (rdrTypeNumbr.Read())
                            {
                                TypeNumFact = rdrTypeNumbr["cmbTypeNumberFactor"].ToString();
                                StratNumberFact = Convert.ToInt32(rdrTypeNumbr["txtStartNumberFactor"]);
                            }
                            cmdTypeNumbr.Dispose();
                        }
                    }
                    catch (SqlException exSetting)
                    {
                        MessageBox.Show(exSetting.Message);
                        FrmMessage frmSetting = new FrmMessage();
                        frmSetting.lblMessage.Text = "اشکالی در یافتن تنظیمات نرم افزار رستوران بوجود آمده است";
                        frmSetting.picAlarm.Visible = true;
                        frmSetting.btnOk.Visible = true;
                        FlagSaveRecord = false;
                        VarPublic.FlagErrAction = true;
                        frmSetting.ShowDialog();
                        return;
                    }
                    finally
                    {
                        if (rdrTypeNumbr != null) rdrTypeNumbr.Close();
                    }
                    // Kiosk sales always use customer code "0" with a fixed name instead of a
                    // chosen customer.
                    CodeMoshtari = "0";
                    NameMoshtari = "کیوسک";

                    //################################################################################
                    if (CurServies.Text == "") CurServies.Text = "0";
                    if (CurSayerAdd.Text == "") CurSayerAdd.Text = "0";
                    if (CurMaliyat.Text == "") CurMaliyat.Text = "0";
                    if (CurHamle.Text == "") CurHamle.Text = "0";
                    if (CurTakhfif.Text == "") CurTakhfif.Text = "0";
                    //************************************************************
                    if (CurPakage.Text == "") CurPakage.Text = "0";
                    //***********************************************************
                    //***********************************************************
                    if (StrGroupChap == "") StrGroupChap = VarPublic.StrGroupChapStand;
                    //***********************************************************
                    if (FlagchkCurBastehBandiGroup == true)
                    {
                        if (FlagBastehBandi == true)
                        {
                            if (ValCurBastehBandi > 0)
                            {
                                CurPakage.Text = ValCurBastehBandi.ToString();
                            }
                            else
                            {
                                // Per-item sum: each row adds its menu item's MablaghBaste times
                                // the ordered quantity. For example, 5000 × 3 plus 2000 × 1 gives
                                // a CurPakage of 17000.
                                double SumVal = 0;
                                double CurVal = 0;
                                foreach (DataGridViewRow row in GridFactor.Rows)
                                {
                                    try
                                    {
                                        // The id is run through Convert.ToInt32 before it is
                                        // concatenated, so only an integer reaches the query text.
                                        string strVal = "Select MablaghBaste From Res_tblGhaza Where IdGhaza = " + Convert.ToInt32(row.Cells["IdMenu"].Value).ToString();
                                        using (SqlCommand cmdVal = new SqlCommand(strVal, VarPublic.conPublic))
                                        {
                                            //GetCurBasteFromMenu
                                            rdr = cmdVal.ExecuteReader();
                                            // Reset for each row, so a menu id with no matching
                                            // record adds 0 instead of the previous row's value.
                                            CurVal = 0;
                                            while (rdr.Read())
                                            {
                                                CurVal = Convert.ToDouble(rdr["MablaghBaste"]);
                                                CurVal = CurVal * Convert.ToDouble(row.Cells["TedadSefaresh"].Value);
                                            }
                                            cmdVal.Dispose();
                                            SumVal = SumVal + CurVal;
                                        }
                                    }
                                    catch (SqlException exVal)
                                    {
                                        // The loop carries on to the remaining rows after a
                                        // failure; the flag set here is what stops the save after
                                        // the loop.
                                        MessageBox.Show(exVal.Message);
                                        VarPublic.FlagErrAction = true;
                                        FlagSaveRecord = false;
                                    }
                                    finally
                                    {
                                        if (rdr != null) rdr.Close();
                                    }
                                }
                                // A failed row stops the save, so the charge is written only when
                                // every row was read.
                                if (VarPublic.FlagErrAction == true) return;
                                CurPakage.Text = SumVal.ToString();
                            }

                        }
                    }
                    //################################################################################
                    SumFactor();
                    //#############################################################
                    try
                    {
                        //####################
                        //Find Max Number Factor in Day
                        //####################
                        string strSearch = null;
                        string FactDateStrat = "";
                        string FactDateEnd = "";
                        // The numbering setting picks the window searched for the highest number.
                        // The first value searches one date (VarPublic.StrDateTasbit) and counts
                        // only rows with FlagCloseFactor = 0. The second searches the current
                        // Persian month, and the third searches the fiscal year.
                        if (TypeNumFact == "روزانه")
                        {
                            strSearch = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor = @DateFactor And FlagCloseFactor = 0 ";
                        }
                        if (TypeNumFact == "ماهانه")
                        {
                            string SamsiDate;
                            // The range start is the first eight characters of today's Persian
                            // date followed by "01", which is the month's first day.
                            SamsiDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                            FactDateStrat = VarPublic.Left(SamsiDate, 8) + "01";
                            string SamsiDateDayMon;
                            string SamsiDateEnd;
                            SamsiDateDayMon = "30";
                            // Months below 7 end on day 31 and months 7 through 12 end on day 30;
                            // month 12 is set to 30 explicitly.
                            if (Convert.ToInt32(VarPublic.Mid(SamsiDate, 5, 2)) < 7) SamsiDateDayMon = "31";
                            if (Convert.ToInt32(VarPublic.Mid(SamsiDate, 5, 2)) == 12) SamsiDateDayMon = "30";
                            SamsiDateEnd = VarPublic.Left(SamsiDate, 8) + SamsiDateDayMon;
                            FactDateEnd = SamsiDateEnd;
                            strSearch = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @DateStart And @DateEnd";
                        }
                        if (TypeNumFact == "سالانه")
                        {
                            // The yearly window is the fiscal year's start and end dates held in
                            // VarPublic.
                            FactDateStrat = VarPublic.StratDateSal;
                            FactDateEnd = VarPublic.EndDateSal;
                            strSearch = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @DateStart And @DateEnd";
                        }
                        try
                        {
                            using (SqlCommand cmdMaxNo = new SqlCommand(strSearch, VarPublic.conPublic))
                            {
                                // All three parameters are always supplied, so one command object
                                // serves every query shape, whichever parameters that query
                                // actually names.
                                cmdMaxNo.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit);
                                cmdMaxNo.Parameters.AddWithValue("@DateStart", FactDateStrat);
                                cmdMaxNo.Parameters.AddWithValue("@DateEnd", FactDateEnd);
                                object rows = cmdMaxNo.ExecuteScalar();
                                // MAX over no rows returns NULL, which arrives as DBNull, so the
                                // configured start number is used. For example, an empty window
                                // with a start of 100 gives 100, and a stored maximum of 41 gives
                                // 42.
                                if (rows == DBNull.Value)
                                {
                                    Int32 Number;
                                    // Parsing the string form of an int always succeeds, so this
                                    // just copies StratNumberFact.
                                    Int32.TryParse(StratNumberFact.ToString(), out Number);
                                    NumberFactor = Number.ToString();
                                }
                                else
                                {
                                    int Number = Convert.ToInt32(rows);
                                    Number = Number + 1;
                                    NumberFactor = Number.ToString();
                                }
                                cmdMaxNo.Dispose();
                            }
                        }
                        catch (SqlException exMax)
                        {
                            // This failure is shown and then passed to the outer handler, which
                            // stops the save.
                            MessageBox.Show(exMax.Message);
                            throw;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        FrmMessage frmErr = new FrmMessage();
                        frmErr.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                        frmErr.picAlarm.Visible = true;
                        frmErr.btnOk.Visible = true;
                        FlagSaveRecord = false;
                        VarPublic.FlagErrAction = true;
                        frmErr.ShowDialog();
                        return;
                    }
                    // Cleared here because SabtTitrResNew reports failure only by setting this
                    // flag, and an earlier value must not be mistaken for that.
                    VarPublic.FlagErrAction = false;
                    if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
                    double curMandeh;
                    curMandeh = 0;
                    // Writes the invoice header with the service, delivery, packaging, other, tax
                    // and discount amounts. The balance passed is 0 because the real balance is
                    // written by the update after the card deposit.
                    ClassSabtFactorRes.SabtTitrResNew(DateFactor, NumberFactor, "", CodeMoshtari, NameMoshtari, "", "", "", "", "", "", "", "",
                        Convert.ToDouble(CurServies.Text), Convert.ToDouble(CurHamle.Text), Convert.ToDouble(CurPakage.Text), Convert.ToDouble(CurSayerAdd.Text),
                        "", Convert.ToDouble(CurMaliyat.Text), Convert.ToDouble(CurTakhfif.Text), 0, 0, "", 0, curMandeh, StrGroupChap, 0, CurBedCalc, CurBesCalc, 0, 0);
                    if (VarPublic.FlagErrAction == true)
                    {
                        FlagSaveRecord = false;
                        return;
                    }
                    // The helper exposes the new header's id through IdSabtFactorRes after the
                    // insert, and the item rows below reuse that id.
                    IdSefaresh = ClassSabtFactorRes.IdSabtFactorRes.ToString();
                    // The payment update below uses this id, the card's deposit (InsertRecInBank)
                    // the id and the number.
                    VarPublic.IdFactor = Convert.ToInt32(IdSefaresh);
                    VarPublic.NumberFactor = Convert.ToInt32(NumberFactor);
                    //*******************************************************************************
                    //*** Save List Search in Table Factor
                    //*******************************************************************************
                    int RowCount = 0;
                    string ListSearch = "";
                    // Items are numbered from 1 in grid order. The flag is cleared before each
                    // insert so that a failure stops the loop at that row.
                    foreach (DataGridViewRow row in GridFactor.Rows)
                    {
                        RowCount = RowCount + 1;
                        VarPublic.FlagErrAction = false;
                        ClassSabtFactorRes.SabtItemResNew(ClassSabtFactorRes.IdSabtFactorRes, RowCount, Convert.ToInt32(row.Cells["IdMenu"].Value), row.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(row.Cells["TedadSefaresh"].Value), Convert.ToDouble(row.Cells["CurMenu"].Value), Convert.ToDouble(row.Cells["CurMenuTotal"].Value), row.Cells["DescSub"].Value.ToString(), 0, 0, 0, row.Cells["MahalChap"].Value.ToString());
                        if (VarPublic.FlagErrAction == true) break;
                        if (ListSearch == "") ListSearch = row.Cells["NameMenu"].Value.ToString() + " تعداد: " + row.Cells["TedadSefaresh"].Value.ToString();
                        else ListSearch = ListSearch + Environment.NewLine + row.Cells["NameMenu"].Value.ToString() + " تعداد: " + row.Cells["TedadSefaresh"].Value.ToString();
                    }
                    // An item failure ends the save before the deposit, the payment update and
                    // printing.
                    if (VarPublic.FlagErrAction == true)
                    {
                        FlagSaveRecord = false;
                        VarPublic.FlagErrAction = true;
                        return;
                    }
                    //*******************************************************************************
                    //************
                    InsertRecInBank();
                    //************
                    double CurMablagh = 0, CurPoz = 0, CurMandehVal = 0;
                    // These amounts were set by the payment dialog opened earlier.
                    CurPoz = VarPublic.ValCurDaryaftPoz;
                    CurMablagh = VarPublic.ValCurDaryaftFactor;
                    // Balance is the invoice total minus the card amount plus CurMandehVal, which
                    // is still 0 at this point. For example, a total of 250000 with 200000 by card
                    // leaves 50000, and ChkTasvieh is then false; a full card payment leaves 0 and
                    // marks the invoice as settled.
                    curMandeh = Convert.ToDouble(txtCurFactor.Text) - (CurMandehVal + CurPoz);
                    bool ChkTaviyeh = true;
                    if (curMandeh != 0) ChkTaviyeh = false;
                    ///********** Save Tasvieh
                    string StrUpdate = "Update Res_Sefaresh Set CurNaghad = @txtCurPardakhti, CurMandeh = @txtCurMandeh, ChkTasvieh=@ChkTasvieh,  CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz Where IdSefaresh = @IdFactor";
                    // Unlike the earlier steps, a failure here only shows messages; printing and
                    // the form reset below still run.
                    try
                    {
                        using (SqlCommand cmdSabtTasvieh = new SqlCommand(StrUpdate, VarPublic.conPublic))
                        {
                            cmdSabtTasvieh.Parameters.AddWithValue("@txtCurPardakhti", CurMandehVal);
                            cmdSabtTasvieh.Parameters.AddWithValue("@txtCurMandeh", curMandeh);
                            cmdSabtTasvieh.Parameters.AddWithValue("@CurPoz", CurPoz);
                            cmdSabtTasvieh.Parameters.AddWithValue("@CodePoz", VarPublic.ValCodePoz);
                            cmdSabtTasvieh.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                            cmdSabtTasvieh.Parameters.AddWithValue("@ChkTasvieh", ChkTaviyeh);
                            cmdSabtTasvieh.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                            cmdSabtTasvieh.ExecuteNonQuery();
                        }
                    }
                    catch (SqlException ex)
                    {
                        FrmMessage frmTasvieh = new FrmMessage();
                        frmTasvieh.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                        frmTasvieh.picAlarm.Visible = true;
                        frmTasvieh.btnOk.Visible = true;
                        frmTasvieh.ShowDialog();
                        MessageBox.Show(System.Environment.NewLine + ex);
                    }
                    finally
                    {
                    }
                    //###### Save Naghd no -- Avalan Sabt shvad
                    SendToPrinterNew();
                    // Runs the Cancel button's click handler, the same as pressing it, once the
                    // invoice has been printed.
                    btnCancel.PerformClick();
                }
            }
            else
            {
                // Reached when the grid has no rows; nothing is written and the error flags are
                // raised so callers can see it.
                VarPublic.FlagErrAction = true;
                FrmMessage frmEmpty = new FrmMessage();
                frmEmpty.lblMessage.Text = "اقلام فاکتور برای ثبت تعیین نشده است";
                frmEmpty.picAlarm.Visible = true;
                frmEmpty.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                frmEmpty.ShowDialog();
            }
        }
        /// <summary>
        /// Car-wash save. It opens its own connections from VarPublic.StrConnection instead of the
        /// shared one and disables the pay button while it works. The two error returns re-enable
        /// that button.
        /// </summary>
        private void SabtForCarWash()
        {
            //عملیات ثبت
            VarPublic.FlagErrAction = false;
            btnPardakht.Enabled = false;
            TimeFactor = VarPublic.Left(DatePersianToday.TimeSabtData(), 5);
            SqlDataReader rdrTypeNumbr = null;
            // These locals hide the form fields of the same names, so a missing settings row
            // leaves them at "" and 0.
            string TypeNumFact = "";
            int StratNumberFact = 0;

            try
            {
                string strTypeNumbr = null;
                strTypeNumbr = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                con = new SqlConnection(VarPublic.StrConnection);
                using (con)
                {
                    using (SqlCommand cmdTypeNumbr = new SqlCommand(strTypeNumbr, con))
                    {
                        con.Open();
                        cmdTypeNumbr.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        rdrTypeNumbr = cmdTypeNumbr.ExecuteReader();
                        while (rdrTypeNumbr.Read())
                        {
                            TypeNumFact = rdrTypeNumbr["cmbTypeNumberFactor"].ToString();
                            StratNumberFact = Convert.ToInt32(rdrTypeNumbr["txtStartNumberFactor"]);
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                FrmMessage frmErr = new FrmMessage();
                frmErr.lblMessage.Text = "اشکالی در یافتن تنظیمات نرم افزار کارواش بوجود آمده است";
                frmErr.picAlarm.Visible = true;
                frmErr.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                btnPardakht.Enabled = true;
                frmErr.ShowDialog();
                return;
            }
            finally
            {
                if (con != null) con.Close();
                if (rdrTypeNumbr != null) rdrTypeNumbr.Close();
            }
            //################################################################
            //################################################################
            CodeMoshtari = "0";
            // Car-wash sales always use customer code "0" with a fixed name.
            NameMoshtari = "بدون نام";

            //################################################################################
            if (CurSayerAdd.Text == "") CurSayerAdd.Text = "0";
            if (CurMaliyat.Text == "") CurMaliyat.Text = "0";
            // Empty boxes become "0" so that later numeric conversion does not fail on an empty
            // string.
            if (txtDarsadTakhfif.Text == "") txtDarsadTakhfif.Text = "0";
            //################################################################################
            //################################################################################
            try
            {
                //****************
                //Find Max Number Factor in Day
                //****************
                string strSearch = null;
                string FactDateStrat = "";
                string FactDateEnd = "";
                // Same three numbering windows as the restaurant path, read from KarvashFactor.
                // The daily query here has no FlagCloseFactor filter.
                if (TypeNumFact == "روزانه")
                {
                    strSearch = "Select Max(NumberFactor) As MaxNumberFactor From KarvashFactor Where DateFactor = @DateFactor";
                }
                if (TypeNumFact == "ماهانه")
                {
                    string SamsiDate;
                    SamsiDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                    FactDateStrat = VarPublic.Left(SamsiDate, 8) + "01";
                    string SamsiDateDayMon;
                    string SamsiDateEnd;
                    SamsiDateDayMon = "30";
                    if (Convert.ToInt32(VarPublic.Mid(SamsiDate, 5, 2)) < 7) SamsiDateDayMon = "31";
                    if (Convert.ToInt32(VarPublic.Mid(SamsiDate, 5, 2)) == 12) SamsiDateDayMon = "30";
                    SamsiDateEnd = VarPublic.Left(SamsiDate, 8) + SamsiDateDayMon;
                    FactDateEnd = SamsiDateEnd;
                    strSearch = "Select Max(NumberFactor) As MaxNumberFactor From KarvashFactor Where DateFactor Between @DateStart And @DateEnd";
                }
                if (TypeNumFact == "سالانه")
                {
                    FactDateStrat = VarPublic.StratDateSal;
                    FactDateEnd = VarPublic.EndDateSal;

                    strSearch = "Select Max(NumberFactor) As MaxNumberFactor From KarvashFactor Where DateFactor Between @DateStart And @DateEnd";
                }
                // A fresh connection is created for this query, and the using block disposes it
                // when the block ends.
                con = new SqlConnection(VarPublic.StrConnection);
                using (con)
                {
                    using (SqlCommand cmdMaxNo = new SqlCommand(strSearch, con))
                    {
                        con.Open();
                        cmdMaxNo.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit);
                        cmdMaxNo.Parameters.AddWithValue("@DateStart", FactDateStrat);
                        cmdMaxNo.Parameters.AddWithValue("@DateEnd", FactDateEnd);
                        object rows = cmdMaxNo.ExecuteScalar();
                        // DBNull means no invoice exists in the window, so numbering starts at the
                        // configured start number; otherwise the result is the maximum plus one.
                        if (rows == DBNull.Value)
                        {
                            int Number;
                            Int32.TryParse(StratNumberFact.ToString(), out Number);
                            NumberFactor = Number.ToString();
                        }
                        else
                        {
                            int Number = Convert.ToInt32(rows);
                            Number = Number + 1;
                            NumberFactor = Number.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                FrmMessage frmErr = new FrmMessage();
                frmErr.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                frmErr.picAlarm.Visible = true;
                frmErr.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                btnPardakht.Enabled = true;
                frmErr.ShowDialog();
                return;
            }
            finally
            {
                if (con != null) con.Close();
            }
            // Cleared so that only a failure inside SabtTitrCarWashNew can set it before the check
            // below.
            VarPublic.FlagErrAction = false;
            if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
            double curMandeh;
            curMandeh = 0;
            // No payment dialog runs in this path, so the whole invoice total is recorded as the
            // remaining balance.
            curMandeh = Convert.ToDouble(txtCurFactor.Text);
            // The header total comes from lblCurFactor, while the balance comes from txtCurFactor.
            // The last argument is a fixed type label.
            ClassSabtCarWash.SabtTitrCarWashNew(DateFactor, NumberFactor, CodeMoshtari, NameMoshtari, "", "", "", "", "", "", 0, "", "", Convert.ToDouble(lblCurFactor.Text),
                0, 0, 0,
                0, 0, 0, "", 0, curMandeh, CurBedCalc, CurBesCalc, 0, 0, 0, "کارواش");
            if (VarPublic.FlagErrAction == true)
            {
                FlagSaveRecord = false;
                return;
            }
            // The new header id is read back from the helper after the insert and passed to every
            // item row.
            IdSefaresh = ClassSabtCarWash.IdSabtFactorCarWash.ToString();
            int CountRow = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
            {
                CountRow = CountRow + 1;
                VarPublic.FlagErrAction = false;
                // Each item also carries the invoice number, date, print location as an integer
                // and the row's discount percent, alongside the quantity and prices.
                ClassSabtCarWash.SabtItemCarWashNew(ClassSabtCarWash.IdSabtFactorCarWash, CountRow, Convert.ToInt32(row.Cells["IdMenu"].Value), row.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(row.Cells["TedadSefaresh"].Value), Convert.ToDouble(row.Cells["CurMenu"].Value), Convert.ToDouble(row.Cells["CurMenuTotal"].Value), "", 0, "", 0, 0, 0, 0, false, Convert.ToInt32(NumberFactor), DateFactor, Convert.ToInt32(row.Cells["MahalChap"].Value), row.Cells["DarsadTakhfif"].Value.ToString(), false, false, false);
                if (VarPublic.FlagErrAction == true) break;
            }
            //##### Save Last Information ##################
            if (VarPublic.FlagErrAction == true)
            {
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
            }
            else
            {
                //#####
                SendToPrinterCar();
                //#####
                btnCancel.PerformClick();
            }
        }

    }
}
