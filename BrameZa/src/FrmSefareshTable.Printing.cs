/*
 * Provides keyboard navigation across the customer fields of the order form, cancellation of a
 * saved invoice, a way to open a second copy of the form, and printing through a set of print
 * buttons. Enter moves focus through NameMoshtari, NameGirandeh, TelMoshtari, MobileMoshtari,
 * AddressMoshtari and DescFactor to btnPrint01, and other keys go to KeyEvent. Each print button
 * puts its caption in StrGroupChap, sets FlagSaveRecord and calls SendToPrinterNew.
 * SendToPrinterNew reads the group's options from tbl_SetPrinterGroup, fills in the charge fields,
 * saves through btnSave, then renders one Stimulsoft report for each matching tbl_SetPrinter row.
 * VarPublic.FlagErrAction carries failures from the charge and save steps to the print stage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        /// <summary>
        /// When the filter panel is open, Enter first runs ReadGridSearch with the typed name, and
        /// only then moves focus to NameGirandeh.
        /// </summary>
        private void NameMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (pnlFilter.Visible)
                    ReadGridSearch();

                NameGirandeh.Focus();
            }
            else
            {
                // Escape clicks btnHideFilter and then still falls through to KeyEvent, which
                // receives the key name and the Control state as strings such as "Escape" and
                // "False".
                if (e.KeyCode == Keys.Escape) btnHideFilter.PerformClick();
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
            }
        }

        /// <summary>
        /// Unlike the neighbouring fields, Escape here is not routed to btnHideFilter; it only
        /// reaches KeyEvent.
        /// </summary>
        private void NameGirandeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TelMoshtari.Focus();
            }
            else
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());

        }

        /// <summary>
        /// Enter moves on to MobileMoshtari; Escape hides the filter before KeyEvent, as in
        /// NameMoshtari_KeyDown.
        /// </summary>
        private void TelMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MobileMoshtari.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Escape) btnHideFilter.PerformClick();
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
            }
        }

        private void MobileMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddressMoshtari.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Escape) btnHideFilter.PerformClick();
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
            }
        }

        /// <summary>
        /// Enter moves on to DescFactor, the last text field before the print buttons.
        /// </summary>
        private void AddressMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DescFactor.Focus(); 
            }
            else
            {
                if (e.KeyCode == Keys.Escape) btnHideFilter.PerformClick();
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
            }
        }

        /// <summary>
        /// Enter puts focus on btnPrint01, so the next Enter press can activate the first print
        /// group. Escape is not routed to btnHideFilter here.
        /// </summary>
        private void DescFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint01.Focus(); 
            }
            else
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels the current invoice after three checks. AccSecurity(9) must return at least 3,
        /// IdSefaresh must not be empty, and the confirmation dialog must leave
        /// VarPublic.ValReturnMsg at 1. Any other value returns without changing data.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;
            int SaveFlag = SecurityUser.AccSecurity(9);

            if (SaveFlag < 3)
            {
                FrmMessage Msg = new FrmMessage();
                Msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Msg.picAlarm.Visible = true;
                Msg.btnOk.Visible = true;
                Msg.ShowDialog();
                return;
            }

            if (IdSefaresh.Text == "")
            {
                FrmMessage Msg = new FrmMessage();
                Msg.lblMessage.Text = "هیچ فاکتوری برای کنسل شدن انتخاب نشده است";
                Msg.picAlarm.Visible = true;
                Msg.btnOk.Visible = true;
                Msg.ShowDialog();
                return;
            }

            FrmMessage MsgQ = new FrmMessage();
            MsgQ.lblMessage.Text = "آیا از کنسل کردن فاکتور انتخابی اطمینان دارید؟";
            MsgQ.btnYes.Visible = true;
            MsgQ.btnCancel.Visible = true;
            MsgQ.imgSoal.Visible = true;
            MsgQ.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;


            try
            {
                // The order and its sub rows are marked with FlagCancel = 1, not deleted. The id
                // goes through Convert.ToInt32 first, so only a number reaches the SQL text. A
                // non-numeric value throws FormatException before any update runs.
                using (SqlCommand comCancel = new SqlCommand("Update Res_Sefaresh Set FlagCancel = 1 Where IdSefaresh = " + Convert.ToInt32(IdSefaresh.Text).ToString(), VarPublic.conPublic))
                {
                    comCancel.ExecuteNonQuery();
                }

                using (SqlCommand comCancelSub = new SqlCommand("Update Res_SefareshSub Set FlagCancel = 1 Where R_IdSefaresh = " + Convert.ToInt32(IdSefaresh.Text).ToString(), VarPublic.conPublic))
                {
                    comCancelSub.ExecuteNonQuery();
                }
                com.Dispose();

                // The matching rows in tbl_Sandoq (by R_Id) and KhaVarizHesab (by R_IDNumFactor)
                // are removed through VarPublic.deleteRow, using the raw IdSefaresh text.
                VarPublic.deleteRow("tbl_Sandoq", "R_Id", IdSefaresh.Text);
                VarPublic.deleteRow("KhaVarizHesab", "R_IDNumFactor", IdSefaresh.Text);

                // The grid is refreshed, then the form is reset to a new invoice, then FrmPayam is
                // shown with Show, so it does not block this form.
                btnRefresh.PerformClick();
                btnNew_Click(sender, e);

                FrmPayam PMsg = new FrmPayam();
                PMsg.Show();
            }
            catch (SqlException oErr)
            {
                // The SQL error code and message are shown. Updates that already ran before the
                // failing command stay in the database.
                MessageBox.Show(oErr.ErrorCode.ToString() + " " + oErr.Message);
                return;
            }

        }

        /// <summary>
        /// Opens another FrmSefareshTable offset 30 pixels down and to the right of this one. Show
        /// does not block, so both forms stay usable.
        /// </summary>
        private void btnHamzaman_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;
            FrmSefareshTable FrmSe = new FrmSefareshTable();
            FrmSe.StartPosition = FormStartPosition.Manual;
            FrmSe.Top = this.Top + 30;
            FrmSe.Left = this.Left + 30;
            FrmSe.Show();
        }

        /// <summary>
        /// Once FlagSaveRecord is set, further clicks on any print button return at once until it
        /// is false again. In this file it is set false only on database errors. The caption
        /// becomes StrGroupChap, the key matched against tbl_SetPrinterGroup.DescGroup and
        /// tbl_SetPrinter.cmbGroup.
        /// </summary>
        private void btnPrint01_Click(object sender, EventArgs e)
        {
            if (FlagSaveRecord)
                return;

            FlagSaveRecord = true;

            // Because the caption is the lookup key, changing a button's text changes which
            // printer group and settings are used; it must match the stored values exactly.
            StrGroupChap = btnPrint01.Text;

            FlagSendToPrinter = true;
            SendToPrinterNew();
        }

        /// <summary>
        /// Same steps as btnPrint01_Click, keyed by btnPrint02's caption.
        /// </summary>
        private void btnPrint02_Click(object sender, EventArgs e)
        {
            if (FlagSaveRecord)
                return;

            FlagSaveRecord = true;

            StrGroupChap = btnPrint02.Text;

            FlagSendToPrinter = true;
            SendToPrinterNew();
        }

        /// <summary>
        /// Same steps as btnPrint01_Click, keyed by btnPrint03's caption.
        /// </summary>
        private void btnPrint03_Click(object sender, EventArgs e)
        {
            if (FlagSaveRecord)
                return;

            FlagSaveRecord = true;

            StrGroupChap = btnPrint03.Text;

            FlagSendToPrinter = true;
            SendToPrinterNew();
        }

        /// <summary>
        /// Same steps as btnPrint01_Click, keyed by btnPrint04's caption.
        /// </summary>
        private void btnPrint04_Click(object sender, EventArgs e)
        {
            if (FlagSaveRecord)
                return;

            FlagSaveRecord = true;

            StrGroupChap = btnPrint04.Text;

            FlagSendToPrinter = true;
            SendToPrinterNew();
        }

        /// <summary>
        /// Same steps as btnPrint01_Click, keyed by btnPrint05's caption.
        /// </summary>
        private void btnPrint05_Click(object sender, EventArgs e)
        {
            if (FlagSaveRecord)
                return;

            FlagSaveRecord = true;

            StrGroupChap = btnPrint05.Text;

            FlagSendToPrinter = true;
            SendToPrinterNew();
        }

        /// <summary>
        /// Same steps as btnPrint01_Click, keyed by btnPrint06's caption.
        /// </summary>
        private void btnPrint06_Click(object sender, EventArgs e)
        {
            if (FlagSaveRecord)
                return;

            FlagSaveRecord = true;

            StrGroupChap = btnPrint06.Text;

            FlagSendToPrinter = true;
            SendToPrinterNew();
        }
        
        /// <summary>
        /// Runs the whole print action for the group in StrGroupChap. It loads the group options,
        /// sets the Hamle and packing charges, recalculates totals, saves, and then prints once per
        /// tbl_SetPrinter row for this group and user. It depends on StrGroupChap having been set
        /// by a print button first.
        /// </summary>
        private void SendToPrinterNew()
        {
            pnlFilter.Visible = false;
            grpAdad.Visible = false;
            
 
            // All group flags are cleared first, so a group name with no row in
            // tbl_SetPrinterGroup leaves every option off rather than keeping the previous group's
            // values.
            VarPublic.FlagErrAction = false;
            FlagChkMaliyatGroup = false;
            FlagchkServiceGroup = false;
            FlagchkCurBastehBandiGroup = false;
            FlagchkFormDaryaftGroup = false;
            FlagchkHamleGroup = false;

            SqlDataReader myReader = null;
            string cSelect = "Select * From tbl_SetPrinterGroup Where DescGroup = @DescGroup";

            try
            {

                using (SqlCommand comGroup = new SqlCommand(cSelect, VarPublic.conPublic))
                {
                    // A null group name is sent as an empty string.
                    comGroup.Parameters.AddWithValue("@DescGroup", StrGroupChap ?? "");
                    myReader = comGroup.ExecuteReader();

                    // If several rows share the group name, the last one read decides the flags.
                    while (myReader.Read())
                    {
                        FlagChkMaliyatGroup = Convert.ToBoolean(myReader["chkMaliyat"]);
                        FlagchkServiceGroup = Convert.ToBoolean(myReader["chkService"]);
                        FlagchkCurBastehBandiGroup = Convert.ToBoolean(myReader["chkCurBastehBandi"]);
                        FlagchkFormDaryaftGroup = Convert.ToBoolean(myReader["chkFormDaryaft"]);
                        FlagchkHamleGroup = Convert.ToBoolean(myReader["chkHamle"]);
                    }

                    comGroup.Dispose();
                }

            }
            catch (SqlException oError)
            {
                // A read failure shows the message, releases the print buttons through
                // FlagSaveRecord, and returns before anything is saved.
                MessageBox.Show(oError.Message);
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                return;
            }
            finally
            {
                if (myReader != null)
                    myReader.Close();
            }

            // CurHamle is overwritten with ValCurHamle only when both the group option and
            // FlagHamle are set; otherwise its current text stays.
            if (FlagchkHamleGroup)
            {
                if (FlagHamle)
                {
                    CurHamle.Text = ValCurHamle.ToString();
                }
            }

            // Packing charge: a positive ValCurBastehBandi is used as a fixed amount. Otherwise
            // the charge is summed per item from Res_tblGhaza.MablaghBaste times TedadSefaresh,
            // skipping rows marked FlagDel. For example, rows with MablaghBaste 5000 and 3000 and
            // quantities 2 and 1 give 13000.
            if (FlagchkCurBastehBandiGroup)
            {
                if (FlagBastehBandi)
                {
                    if (ValCurBastehBandi > 0)
                    {
                        CurPakage.Text = ValCurBastehBandi.ToString();
                    }
                    else
                    {
                        double ValCost = 0;
                        double Mablagh = 0;
                        foreach (DataGridViewRow Row in GridFactor.Rows)
                        {
                            if (Convert.ToBoolean(Row.Cells["FlagDel"].Value))
                                continue;
                            try
                            {
                                // One query runs per grid row. An IdMenu with no matching row adds
                                // 0, because Mablagh is reset before each read.
                                cSelect = "Select MablaghBaste From Res_tblGhaza Where IdGhaza = " + Convert.ToInt32(Row.Cells["IdMenu"].Value).ToString();
                                using (SqlCommand comBaste = new SqlCommand(cSelect, VarPublic.conPublic))
                                {
                                    myReader = comBaste.ExecuteReader();

                                    Mablagh = 0;
                                    while (myReader.Read())
                                    {
                                        Mablagh = Convert.ToDouble(myReader["MablaghBaste"]);
                                        Mablagh *= Convert.ToDouble(Row.Cells["TedadSefaresh"].Value);
                                    }

                                    comBaste.Dispose();

                                    ValCost += Mablagh;
                                }
                            }
                            catch (SqlException oError)
                            {
                                // A failed lookup shows the message and sets FlagErrAction, but
                                // the loop goes on, so CurPakage still receives the partial sum.
                                // FlagErrAction is what the check after btnSave reads.
                                MessageBox.Show(oError.Message);
                                VarPublic.FlagErrAction = true;
                                FlagSaveRecord = false;
                            }
                            finally
                            {
                                if (myReader != null)
                                    myReader.Close();
                            }
                        }
                        CurPakage.Text = ValCost.ToString();
                    }
                }
            }

            // SumFactor recalculates totals with the new charges before btnSave stores the
            // invoice. After the save, this method reads only VarPublic.FlagErrAction and
            // VarPublic.FlagCancelDaryaft.
            SumFactor();
            btnSave.PerformClick();

            if (VarPublic.FlagErrAction == false)
            {

                // When FlagCancelDaryaft is set, the form is reset to a new invoice and nothing is
                // printed.
                if (VarPublic.FlagCancelDaryaft == true)
                {
                    btnNew.PerformClick();
                    return;
                }
               

                try
                {
                    // Only rows with chkRaked = 0 count. Each remaining row for this group and
                    // user is one print job with its own report file, printer, copy count,
                    // send-or-preview choice and optional cmbGroupChap filter.
                    string cSelectPrinter = "Select * From tbl_SetPrinter Where cmbGroup = @cmbGroup" +
                                            " And cmbUser = @cmbUser" +
                                            " And chkRaked = 0";

                    int intTedad = 0;
                    using (SqlCommand comPrinter = new SqlCommand(cSelectPrinter, VarPublic.conPublic))
                    {
                        comPrinter.Parameters.AddWithValue("@cmbGroup", StrGroupChap ?? "");
                        comPrinter.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                        myReader = comPrinter.ExecuteReader();
                        // With no printer row, a warning is shown and the method returns. The
                        // invoice is already saved at this point, and FlagSaveRecord stays set.
                        if (myReader.HasRows == false)
                        {
                            FrmMessage MsgQ = new FrmMessage();
                            MsgQ.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                            MsgQ.picAlarm.Visible = true;
                            MsgQ.btnOk.Visible = true;
                            MsgQ.ShowDialog();
                            return;
                        }

                        string StrPathFile = "", StrPrinterName = "", StrGroupPrint = "";
                        string _DescFactor = ""; bool FlagSendPrinter = false;
                        bool FlagForRecord = false;
                        bool FlagForItem = false;
                        double Qnt_Item = 0;
                        bool FlagBedBes = false;

                        // dtPrn is refilled for every printer row and registered as the report's
                        // FactorRes source. Columns added by name alone are string columns, so
                        // each cell value is stored as text.
                        DataTable dtPrn = new DataTable();
                        dtPrn.Columns.Add("IdMenu");
                        dtPrn.Columns.Add("NameMenu");
                        dtPrn.Columns.Add("TedadSefaresh");
                        dtPrn.Columns.Add("CurMenu");
                        dtPrn.Columns.Add("CurMenuTotal");
                        dtPrn.Columns.Add("DescSub");

                        while (myReader.Read())
                        {
                            StrGroupPrint = "";

                            // An empty cmbGroupChap sends every non-deleted row to this printer.
                            // Otherwise only rows whose MahalChap equals it are included.
                            StrGroupPrint = myReader["cmbGroupChap"].ToString();

                            StrPathFile = myReader["txtPath"].ToString();
                            StrPrinterName = myReader["cmbPrinter"].ToString();
                            intTedad = Convert.ToInt32(myReader["txtTedad"]);
                            FlagSendPrinter = Convert.ToBoolean(myReader["chkSendPrinter"]);
                            FlagForItem = Convert.ToBoolean(myReader["chkPrintForItems"]);
                            try
                            {
                                // FlagForRecord is cleared for each printer, so a printer with no
                                // matching rows produces no report.
                                FlagForRecord = false;
                                dtPrn.Clear();

                                foreach (DataGridViewRow Row in GridFactor.Rows)
                                {
                                    if (!Convert.ToBoolean(Row.Cells["FlagDel"].Value))
                                    {
                                        if (StrGroupPrint != "")
                                        {
                                            if (Row.Cells["MahalChap"].Value.ToString() == StrGroupPrint)
                                            {
                                                dtPrn.Rows.Add(new Object[]{Row.Cells["IdMenu"].Value,
                                                                        Row.Cells["NameMenu"].Value,
                                                                        Row.Cells["TedadSefaresh"].Value,
                                                                        Row.Cells["CurMenu"].Value,
                                                                        Convert.ToDouble(Row.Cells["CurMenuTotal"].Value),
                                                                        Row.Cells["DescSub"].Value});
                                                try
                                                {
                                                    // Qnt_Item is not reset between printers. A printer
                                                    // whose rows all fail conversion keeps the quantity
                                                    // from an earlier row, and that value becomes its
                                                    // copy count under chkPrintForItems.
                                                    Qnt_Item = Convert.ToDouble(Row.Cells["TedadSefaresh"].Value);
                                                }
                                                catch (Exception)
                                                { }
                                                FlagForRecord = true;
                                            }
                                        }
                                        else
                                        {
                                            dtPrn.Rows.Add(new Object[]{Row.Cells["IdMenu"].Value,
                                                                        Row.Cells["NameMenu"].Value,
                                                                        Row.Cells["TedadSefaresh"].Value,
                                                                        Row.Cells["CurMenu"].Value,
                                                                        Row.Cells["CurMenuTotal"].Value,
                                                                        Row.Cells["DescSub"].Value});

                                            try
                                            {
                                                // Qnt_Item holds the
                                                // quantity of the last row added. A value that
                                                // cannot be converted leaves the previous value.
                                                Qnt_Item = Convert.ToDouble(Row.Cells["TedadSefaresh"].Value);
                                            }
                                            catch (Exception)
                                            { }
                                            FlagForRecord = true;
                                        }
                                    }
                                }

                                if (FlagForRecord == true)
                                {

                                    // The template comes from txtPath. A missing file, or a
                                    // variable name the template lacks, throws into the catch
                                    // below, and that catch ends the whole print run.
                                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                    report.Load(StrPathFile);

                                    report.RegData("FactorRes", dtPrn);


                                    report.Dictionary.Variables["NumberFactor"].Value = NumberFactor.Text;
                                    report.Dictionary.Variables["DateFactor"].Value = DateFactor.Text;
                                    report.Dictionary.Variables["TimeFactor"].Value = TimeFactor.Text;
                                    report.Dictionary.Variables["ZamanSefaresh"].Value = ZamanSefaresh.Text;
                                    report.Dictionary.Variables["CodeMoshtari"].Value = CodeMoshtari.Text;
                                    report.Dictionary.Variables["NameMoshtari"].Value = NameMoshtari.Text;
                                    report.Dictionary.Variables["NameGirandeh"].Value = NameGirandeh.Text;
                                    report.Dictionary.Variables["AddressMoshtari"].Value = AddressMoshtari.Text;
                                    report.Dictionary.Variables["TelMoshtari"].Value = TelMoshtari.Text;
                                    report.Dictionary.Variables["MobileMoshtari"].Value = MobileMoshtari.Text;
                                    // For an invoice that is not new, _DescFactor gets a fixed
                                    // reprint label and is passed as CurPoz. The DescFactor
                                    // variable itself always takes the DescFactor box text.
                                    if (FlagNewRec == false)
                                    {
                                        _DescFactor = "چاپ مجدد";
                                    }
                                    report.Dictionary.Variables["DescFactor"].Value = DescFactor.Text;
                                    report.Dictionary.Variables["TedadNafar"].Value = TedadNafar.Text;
                                    report.Dictionary.Variables["MizFactor"].Value = MizFactor.Text;
                                    report.Dictionary.Variables["PagerFactor"].Value = PagerFactor.Text;
                                    report.Dictionary.Variables["UserNewName"].Value = VarPublic.StrUserName;
                                    report.Dictionary.Variables["CurServies"].Value = CurServies.Text;
                                    report.Dictionary.Variables["CurHamle"].Value = CurHamle.Text;
                                    report.Dictionary.Variables["CurPakage"].Value = CurPakage.Text;



                                    // A prior balance is shown as an extra charge or a deduction,
                                    // only when FlagBedBesCalc is set. A positive CurBedCalc goes
                                    // to CurSayerPlus and a positive CurBesCalc to CurSayerMinus,
                                    // and their descriptions are joined with "--". CurSayerAdd and
                                    // CurTakhfif are then added on top. Example: CurBedCalc 2000,
                                    // CurBesCalc 0, CurSayerAdd 500 and CurTakhfif 300 print
                                    // CurSayerAdd 2500 and CurTakhfif 300.
                                    double CurSayerPlus = 0;
                                    double CurSayerMinus = 0;
                                    string DescBedBes = "";
                                    if (FlagBedBesCalc)
                                    {
                                        if (CurBedCalc > 0)
                                        {
                                            CurSayerPlus = CurBedCalc;
                                            DescBedBes = "مبلغ بدهکاری از قبل " + CurBedCalc.ToString(fmt);
                                        }
                                        if (CurBesCalc > 0)
                                        {
                                            CurSayerMinus = CurBesCalc;
                                            if (DescBedBes == "")
                                                DescBedBes = "مبلغ بستانکاری از قبل " + CurBesCalc.ToString(fmt);
                                            else
                                                DescBedBes += "--" + "مبلغ بستانکاری از قبل " + CurBesCalc.ToString(fmt);
                                        }
                                    }

                                    if (Convert.ToDouble(CurSayerAdd.Text) > 0)
                                    {
                                        CurSayerPlus += Convert.ToDouble(CurSayerAdd.Text);
                                        
                                    }

                                    if (Convert.ToDouble(CurTakhfif.Text) > 0)
                                    {
                                        CurSayerMinus += Convert.ToDouble(CurTakhfif.Text);
                                        
                                    }

                                    report.Dictionary.Variables["CurSayerAdd"].Value = CurSayerPlus.ToString();
                                    report.Dictionary.Variables["DescCurSayer"].Value = DescBedBes;
                                    report.Dictionary.Variables["CurMaliyat"].Value = CurMaliyat.Text;
                                    report.Dictionary.Variables["CurTakhfif"].Value = CurSayerMinus.ToString();

                                    report.Dictionary.Variables["CurPoz"].Value = _DescFactor;

                                    report.Dictionary.Variables["CurNaghad"].Value = "";
                                    report.Dictionary.Variables["CurMandeh"].Value = "";

                                    report.Dictionary.Variables["GroupWorkChap"].Value = StrGroupChap;
                                    if (chkEslahi.Checked == true)
                                    {
                                        report.Dictionary.Variables["Eslahi"].Value = "فاکتور اصلاحی";
                                    }

                                    // The amount due is the invoice total plus prior debt minus
                                    // prior credit, whatever FlagBedBesCalc says. For example,
                                    // txtCurFactor 10000 with CurBedCalc 0 and CurBesCalc 12000
                                    // gives -2000.
                                    double CurCustomer = 0;
                                    CurCustomer = Convert.ToDouble(txtCurFactor.Text);
                                    CurCustomer = CurCustomer + CurBedCalc - CurBesCalc;

                                    // A negative balance is sent to FrmBedBes through the shared
                                    // StrSelect fields, once for all printers. These are cleared
                                    // afterwards, and the print shows 0.
                                    if (CurCustomer < 0)
                                    {
                                        if (!FlagBedBes)
                                        {
                                            VarPublic.StrSelect01 = CurCustomer.ToString();
                                            VarPublic.StrSelect02 = CodeMoshtari.Text;
                                            VarPublic.StrSelect03 = NumberFactor.Text;
                                            FrmBedBes FrmB = new FrmBedBes();
                                            FrmB.ShowDialog();
                                            VarPublic.StrSelect01 = "";
                                            VarPublic.StrSelect02 = "";
                                            VarPublic.StrSelect03 = "";
                                            FlagBedBes = true;
                                        }
                                        CurCustomer = 0;
                                    }

                                    // CurPardakhti uses the fmt format, while
                                    // PNumberTString.GetStr receives the plain ToString text of
                                    // the same amount for CurToAlpha.
                                    report.Dictionary.Variables["CurPardakhti"].Value = CurCustomer.ToString(fmt);
                                    report.Dictionary.Variables["CurToAlpha"].Value = PNumberTString.GetStr(CurCustomer.ToString());

                                    // Render runs once and each copy reuses the rendered report.
                                    // With chkSendPrinter set, Print(false) sends it to the
                                    // cmbPrinter printer without a dialog; otherwise a preview
                                    // opens once per copy.
                                    report.PrinterSettings.PrinterName = StrPrinterName;
                                    report.Render();
                                    // The copy count is Qnt_Item when chkPrintForItems is set,
                                    // else txtTedad. A fractional quantity rounds up: 2.5 gives
                                    // three passes, as i runs 0, 1 and 2 while i < 2.5.
                                    if (FlagForItem == true)
                                    {
                                        for (int i = 0; i < Qnt_Item; i++)
                                        {
                                            if (FlagSendPrinter)
                                                report.Print(false);
                                            else
                                                report.Show();
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < intTedad; i++)
                                        {
                                            if (FlagSendPrinter)
                                                report.Print(false);
                                            else
                                                report.Show();
                                        }
                                    }
                                }

                            }
                            catch (Exception oErr)
                            {
                                // Any failure while building or printing shows a message plus the
                                // exception text and returns. Later printer rows are skipped and
                                // FlagNewRecAfterSabt is not acted on.
                                FrmMessage MsgQ = new FrmMessage();
                                MsgQ.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                MsgQ.picAlarm.Visible = true;
                                MsgQ.btnOk.Visible = true;
                                MsgQ.ShowDialog();
                                MessageBox.Show(oErr.Message);
                                return;
                            }
                        }
                    }
                }
                catch (SqlException oError)
                {
                    // A failure of the printer query shows its code and message and returns. The
                    // finally block still closes the reader.
                    MessageBox.Show(oError.ErrorCode.ToString() + " " + oError.Message);
                    return;
                }
                finally
                {
                    if (myReader != null)
                        myReader.Close();
                }


                // After a full print run, FlagNewRecAfterSabt decides whether the form moves on to
                // a new invoice.
                if (FlagNewRecAfterSabt == true)
                {
                    btnNew.PerformClick();
                }
            }
            // Reached only by paths that did not return early. It clears any error set by the
            // packing lookup or the save, so the next action starts with FlagErrAction false.
            VarPublic.FlagErrAction = false;
        }
    }
}
