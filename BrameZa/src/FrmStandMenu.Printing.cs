/*
 * Prints invoices through Stimulsoft report templates chosen per user in tbl_SetPrinter, and
 * records a card-terminal amount in the bank tables. SendToPrinterCar reloads the selected
 * KarvashFactor header and its undeleted KarvashFactorSub lines from the database into two
 * DataTables and feeds them to each configured template. SendToPrinterNew instead builds its line
 * items from the rows on GridFactor, picking rows for each printer by matching MahalChap against
 * cmbGroupChap, after tbl_SetPrinterGroup flags may have refilled CurHamle and CurPakage. Both
 * printing methods read settings through VarPublic.conPublic, which must already be open for
 * ExecuteReader, and report failure through VarPublic.FlagErrAction. InsertRecInBank writes a
 * KhaVarizHesab row for a sale, or a KhaRizecheck row when VarPublic.FlagBarghashtFactor is set,
 * and on success moves VarPublic.ValCurFactor into ValCurDaryaftPoz.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmStandMenu : Form
    {
        /// <summary>
        /// Prints the invoice whose id is IdSefaresh with each tbl_SetPrinter row for the current
        /// user where chkRaked is 0. Totals are refreshed by SumFactorCar first, and nothing prints
        /// if VarPublic.FlagErrAction is true after that call. For each printer row, the header and
        /// lines are read from the database txtTedad times, and each pass renders one report and
        /// either prints or shows it.
        /// </summary>
        private void SendToPrinterCar()
        {
            // Conn and drTable are reused by both invoice queries so that each finally block can
            // close whatever the latest query left open.
            SqlConnection Conn;
            SqlDataReader drTable;

            string strSelect;
            // An empty id or "0" means no invoice is selected, so the method only shows a message
            // asking for an invoice to be chosen and queries nothing.
            if (IdSefaresh == "" || IdSefaresh == "0")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک فاکتور را انتخاب نمایید و سپس از گزینه چاپ استفاده کنید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                // The flag is cleared before SumFactorCar, so printing depends only on whether it
                // is still false after that call and not on an earlier action.
                VarPublic.FlagErrAction = false;
                Conn = null;
                drTable = null;
                strSelect = "";
                SumFactorCar();
                if (VarPublic.FlagErrAction == false)
                {
                    //Printer
                    SqlDataReader drPrinter = null;
                    // This try covers the whole settings loop: a SqlException shows its error code
                    // and message and ends the method, and the finally closes drPrinter on every
                    // path.
                    try
                    {
                        // Only the logged-in user's rows with chkRaked = 0 are used, and each
                        // matching row is one template and printer pair processed by the loop
                        // below.
                        strSelect = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0";

                        using (SqlCommand cmdSetPrinter = new SqlCommand(strSelect, VarPublic.conPublic))
                        {
                            cmdSetPrinter.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName);
                            // drPrinter stays open on VarPublic.conPublic for the whole loop, and
                            // the invoice queries below run on their own connections built from
                            // VarPublic.StrConnection, so they do not share conPublic while this
                            // reader is open.
                            drPrinter = cmdSetPrinter.ExecuteReader();
                            // No settings row means the user has no print setup, and the else
                            // branch below reports that instead of printing.
                            if (drPrinter.HasRows)
                            {
                                string pathPrinter = "";
                                string strPrinter = "";
                                string strGroupChap = "";
                                int intTedad = 0;
                                bool FlagSendToPrinter = false;
                                bool FlagRecFound = false;
                                bool FlagEstelam = false;

                                // Column names and order here must match the positional values
                                // passed to Rows.Add below, and the names are what the template
                                // sees under the "CarWash_Factor" data source. Columns are added
                                // without a type, so they are string columns and each converted
                                // value is stored in its string form.
                                DataTable dtHesabFactor = new DataTable();
                                dtHesabFactor.Columns.Add("IdKarvashFactor");
                                dtHesabFactor.Columns.Add("NumberFactor");
                                dtHesabFactor.Columns.Add("DateFactor");
                                dtHesabFactor.Columns.Add("TimeFactor");

                                dtHesabFactor.Columns.Add("CodeMoshtari");
                                dtHesabFactor.Columns.Add("NameMoshtari");
                                dtHesabFactor.Columns.Add("MobileMoshtari");

                                dtHesabFactor.Columns.Add("txtP1");
                                dtHesabFactor.Columns.Add("txtP2");
                                dtHesabFactor.Columns.Add("txtP3");
                                dtHesabFactor.Columns.Add("txtP4");
                                dtHesabFactor.Columns.Add("txtPelak");
                                dtHesabFactor.Columns.Add("txt_R_CodePer");
                                dtHesabFactor.Columns.Add("txtPerName");
                                dtHesabFactor.Columns.Add("txtCarName");

                                dtHesabFactor.Columns.Add("FlagDel");
                                dtHesabFactor.Columns.Add("DateDel");
                                dtHesabFactor.Columns.Add("UserDel");

                                dtHesabFactor.Columns.Add("FactorCurItems");
                                dtHesabFactor.Columns.Add("txtDarsadTakhfif");
                                dtHesabFactor.Columns.Add("txtCurTakhfif");
                                dtHesabFactor.Columns.Add("txtDarasadAdd");
                                dtHesabFactor.Columns.Add("CurSayerAdd");
                                dtHesabFactor.Columns.Add("CurMaliyat");
                                dtHesabFactor.Columns.Add("CurBed");
                                dtHesabFactor.Columns.Add("CurBes");
                                dtHesabFactor.Columns.Add("CurAnam");
                                dtHesabFactor.Columns.Add("txtCurFactor");
                                dtHesabFactor.Columns.Add("txtFactorCurPardakhti");
                                dtHesabFactor.Columns.Add("FactorCurMandeh");
                                dtHesabFactor.Columns.Add("CurPoz");
                                dtHesabFactor.Columns.Add("CodePoz");
                                dtHesabFactor.Columns.Add("NamePoz");
                                dtHesabFactor.Columns.Add("CurNaghad");
                                dtHesabFactor.Columns.Add("SaleMali");
                                dtHesabFactor.Columns.Add("ChkTasvieh");
                                dtHesabFactor.Columns.Add("txtCurPorsant");
                                dtHesabFactor.Columns.Add("UserNew");
                                dtHesabFactor.Columns.Add("UserNewCode");

                                // The line table follows the same rule: its column order must
                                // match the Rows.Add call for KarvashFactorSub, and it is
                                // registered with the template as "CarWash_FactorSub".
                                DataTable dtHesabFactorSub = new DataTable();
                                dtHesabFactorSub.Columns.Add("IdKarvashSub");
                                dtHesabFactorSub.Columns.Add("R_IdFactor");
                                dtHesabFactorSub.Columns.Add("R_NumberFactor");
                                dtHesabFactorSub.Columns.Add("R_DateFactor");

                                dtHesabFactorSub.Columns.Add("Id_Khadamat");
                                dtHesabFactorSub.Columns.Add("NameKhadamat");
                                dtHesabFactorSub.Columns.Add("R_IdGroup");
                                dtHesabFactorSub.Columns.Add("R_NameGroup");

                                dtHesabFactorSub.Columns.Add("TedadMenu");
                                dtHesabFactorSub.Columns.Add("CurMenu");
                                dtHesabFactorSub.Columns.Add("TotalCur");
                                dtHesabFactorSub.Columns.Add("IsKala");

                                dtHesabFactorSub.Columns.Add("FlagDel");
                                dtHesabFactorSub.Columns.Add("DescRow");

                                dtHesabFactorSub.Columns.Add("IdPer");
                                dtHesabFactorSub.Columns.Add("NamePer");
                                dtHesabFactorSub.Columns.Add("DarsadPorsant");
                                dtHesabFactorSub.Columns.Add("CurPorsant");

                                while (drPrinter.Read())
                                {
                                    // The header table is cleared for every printer row and again
                                    // before every copy, so rows from the previous printer or pass
                                    // never carry over into the next report.
                                    dtHesabFactor.Clear();

                                    strGroupChap = "";
                                    strGroupChap = drPrinter["cmbGroupChap"].ToString();

                                    pathPrinter = drPrinter["txtPath"].ToString();
                                    strPrinter = drPrinter["cmbPrinter"].ToString();
                                    // txtTedad is the number of copies; zero or a negative value
                                    // means the copy loop never runs and this printer row prints
                                    // nothing.
                                    intTedad = Convert.ToInt32(drPrinter["txtTedad"]);
                                    FlagSendToPrinter = Convert.ToBoolean(drPrinter["chkSendPrinter"]);

                                    //چک نهایی سند
                                    if (GridFactor.RowCount > 0)
                                    {
                                        try
                                        {
                                            // Each copy re-runs both queries and renders a new
                                            // report, so with txtTedad = 2 the header and lines
                                            // are read twice and two separate reports are printed
                                            // or shown.
                                            for (int q = 0; q < intTedad; q++)
                                            {
                                                dtHesabFactor.Clear();
                                                try
                                                {
                                                    // IdSefaresh must parse as an int; a FormatException
                                                    // is not a SqlException, so it skips the inner catch
                                                    // and reaches the outer catch, which shows the
                                                    // print-error dialog.
                                                    strSelect = "Select * From KarvashFactor Where IdKarvashFactor=@IdKarvashFactor ";
                                                    using (Conn = new SqlConnection(VarPublic.StrConnection))
                                                    {
                                                        Conn.Open();
                                                        using (SqlCommand cmdR = new SqlCommand(strSelect, Conn))
                                                        {
                                                            cmdR.Parameters.AddWithValue("@IdKarvashFactor", Convert.ToInt32(IdSefaresh));
                                                            drTable = cmdR.ExecuteReader();

                                                            while (drTable.Read())
                                                            {
                                                                // Values are passed in column order. The ChkTasvieh
                                                                // slot takes FlagEstelam, which this method never
                                                                // sets, so it is always false, and the txtCurPorsant
                                                                // slot takes the CurPoz column. A NULL in any
                                                                // converted numeric or bit column makes Convert
                                                                // throw, which the outer catch reports as a print
                                                                // error.
                                                                dtHesabFactor.Rows.Add(
                                                                    Convert.ToInt32(drTable["IdKarvashFactor"]), Convert.ToInt32(drTable["NumberFactor"]),
                                                                    drTable["DateFactor"].ToString(), drTable["TimeFactor"].ToString(),

                                                                    Convert.ToDouble(drTable["CodeMoshtari"]), drTable["NameMoshtari"].ToString(), drTable["MobileMoshtari"].ToString(),

                                                                    drTable["txtP1"].ToString(), drTable["txtP2"].ToString(), drTable["txtP3"].ToString(), drTable["txtP4"].ToString(),
                                                                    drTable["txtPelak"].ToString(), Convert.ToInt32(drTable["txt_R_CodePer"]), drTable["txtPerName"].ToString(), drTable["txtCarName"].ToString(),

                                                                    Convert.ToBoolean(drTable["FlagDel"]), drTable["DateDel"].ToString(), drTable["UserDel"].ToString(),

                                                                    Convert.ToDouble(drTable["FactorCurItems"]), Convert.ToDouble(drTable["txtDarsadTakhfif"]), Convert.ToDouble(drTable["txtCurTakhfif"]),
                                                                    Convert.ToDouble(drTable["txtDarasadAdd"]), Convert.ToDouble(drTable["CurSayerAdd"]), Convert.ToDouble(drTable["CurMaliyat"]),
                                                                    Convert.ToDouble(drTable["CurBed"]), Convert.ToDouble(drTable["CurBes"]), Convert.ToDouble(drTable["CurAnam"]),
                                                                    Convert.ToDouble(drTable["txtCurFactor"]), Convert.ToDouble(drTable["txtFactorCurPardakhti"]), Convert.ToDouble(drTable["FactorCurMandeh"]),
                                                                    Convert.ToDouble(drTable["CurPoz"]), Convert.ToInt32(drTable["CodePoz"]), drTable["NamePoz"].ToString(), Convert.ToDouble(drTable["CurNaghad"]),
                                                                    Convert.ToInt32(drTable["SaleMali"]), FlagEstelam, Convert.ToDouble(drTable["CurPoz"]), drTable["UserNew"].ToString(), drTable["UserNewCode"].ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (SqlException ex)
                                                {
                                                    // A database error on the header query shows the
                                                    // message and ends the whole method; the finally
                                                    // still runs before the return and closes Conn and
                                                    // drTable.
                                                    FlagRecFound = true;
                                                    MessageBox.Show(ex.Message);
                                                    return;
                                                }
                                                finally
                                                {
                                                    if (Conn != null) Conn.Close();
                                                    if (drTable != null) drTable.Close();
                                                }

                                                dtHesabFactorSub.Clear();
                                                // FlagRecFound is reset here so the report below is
                                                // built only once the line query has run to the end
                                                // without a SqlException.
                                                FlagRecFound = false;

                                                try
                                                {
                                                    // Only lines with FlagDel = 0 are loaded, so deleted
                                                    // lines never reach the printout.
                                                    strSelect = "Select * From KarvashFactorSub Where R_IdFactor=@R_IdFactor And FlagDel = 0 ";
                                                    using (Conn = new SqlConnection(VarPublic.StrConnection))
                                                    {
                                                        Conn.Open();
                                                        using (SqlCommand cmdR = new SqlCommand(strSelect, Conn))
                                                        {
                                                            cmdR.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdSefaresh));
                                                            drTable = cmdR.ExecuteReader();

                                                            while (drTable.Read())
                                                            {
                                                                dtHesabFactorSub.Rows.Add(Convert.ToInt32(drTable["IdKarvashSub"]), Convert.ToInt32(drTable["R_IdFactor"]), Convert.ToInt32(drTable["R_NumberFactor"]),
                                                                    drTable["R_DateFactor"].ToString(),
                                                                    Convert.ToInt32(drTable["Id_Khadamat"]), drTable["NameKhadamat"].ToString(),
                                                                    Convert.ToInt32(drTable["R_IdGroup"]), drTable["R_NameGroup"].ToString(), Convert.ToDouble(drTable["TedadMenu"]),
                                                                    Convert.ToDouble(drTable["CurMenu"]), Convert.ToDouble(drTable["TotalCur"]), Convert.ToBoolean(drTable["IsKala"]),
                                                                    Convert.ToBoolean(drTable["FlagDel"]), drTable["DescRow"].ToString(), Convert.ToInt32(drTable["IdPer"]), drTable["NamePer"].ToString(),
                                                                    Convert.ToDouble(drTable["DarsadPorsant"]), Convert.ToDouble(drTable["CurPorsant"]));
                                                            }
                                                        }
                                                    }
                                                    // This is set only after the reader has been read
                                                    // through, and an empty result still counts as
                                                    // found, so a header with no lines still produces a
                                                    // report.
                                                    FlagRecFound = true;
                                                }
                                                catch (SqlException ex)
                                                {
                                                    FlagRecFound = false;
                                                    MessageBox.Show(ex.Message);
                                                    // A database error on the line query also ends the
                                                    // whole method, leaving any remaining copies and
                                                    // printer rows unprinted.
                                                    return;
                                                }
                                                finally
                                                {
                                                    if (Conn != null) Conn.Close();
                                                    if (drTable != null) drTable.Close();
                                                }
                                                if (FlagRecFound)
                                                {
                                                    Stimulsoft.Report.StiReport vReport = new Stimulsoft.Report.StiReport();

                                                    // pathPrinter comes from the txtPath column of this
                                                    // settings row; if the file cannot be loaded the
                                                    // exception reaches the outer catch, which shows the
                                                    // error dialog and the exception text and returns.
                                                    vReport.Load(pathPrinter);
                                                    // The names passed to RegData must match the data
                                                    // source names defined in the template, or the
                                                    // template's bands find no data.
                                                    vReport.RegData("CarWash_Factor", dtHesabFactor);
                                                    vReport.RegData("CarWash_FactorSub", dtHesabFactorSub);

                                                    // These variable names must exist in the loaded
                                                    // template; FilterText is always blank here.
                                                    vReport.Dictionary.Variables["NameCompany"].Value = VarPublic.StrCompanyName;
                                                    vReport.Dictionary.Variables["DateReport"].Value = DatePersianToday.DateSabtData();
                                                    vReport.Dictionary.Variables["FilterText"].Value = "";

                                                    // The amount in words uses txtCurFactor plus
                                                    // CurBedCalc minus CurBesCalc; for example 500000 +
                                                    // 20000 - 70000 gives 450000, and the string of that
                                                    // number goes to PNumberTString.GetStr for
                                                    // CurToAlpha.
                                                    double Cur = 0;
                                                    if (txtCurFactor.Text != "")
                                                    {
                                                        Cur = Convert.ToDouble(txtCurFactor.Text);
                                                        Cur = Cur + CurBedCalc - CurBesCalc;

                                                        vReport.Dictionary.Variables["CurToAlpha"].Value = PNumberTString.GetStr(Cur.ToString());
                                                    }
                                                    else
                                                    {
                                                        vReport.Dictionary.Variables["CurToAlpha"].Value = "";
                                                    }

                                                    // The printer name comes from cmbPrinter of the
                                                    // current settings row, so each row can send the
                                                    // same invoice to a different printer.
                                                    vReport.PrinterSettings.PrinterName = strPrinter;
                                                    vReport.Render();

                                                    // chkSendPrinter true sends this copy to the
                                                    // printer; false opens it on screen instead, once
                                                    // per pass of the copy loop.
                                                    if (FlagSendToPrinter)
                                                        vReport.Print(false);
                                                    else
                                                        vReport.Show();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any exception not handled inside, from loading,
                                            // rendering or printing, shows a general print-error
                                            // dialog plus the exception message and stops all
                                            // remaining copies and printer rows.
                                            FrmMessage frm = new FrmMessage();
                                            frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                            frm.picAlarm.Visible = true;
                                            frm.btnOk.Visible = true;
                                            frm.ShowDialog();

                                            MessageBox.Show(ex.Message);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        FrmMessage frm = new FrmMessage();
                                        frm.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // VarPublic.FlagErrorResult is set only in this branch of the
                                // method, marking that the user has no print settings, before the
                                // message is shown and the method returns.
                                VarPublic.FlagErrorResult = true;

                                FrmMessage frm1 = new FrmMessage();
                                frm1.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                                frm1.picAlarm.Visible = true;
                                frm1.btnOk.Visible = true;
                                frm1.ShowDialog();
                                return;
                            }
                            cmdSetPrinter.Dispose();
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                        return;
                    }
                    finally
                    {
                        if (drPrinter != null) drPrinter.Close();
                    }
                }

                // Reached after a normal run and also when SumFactorCar left the flag true; either
                // way the flag is false on exit, while the early returns above skip this line.
                VarPublic.FlagErrAction = false;
            }
        }

        /// <summary>
        /// Prints the current order from the rows on GridFactor rather than from the database,
        /// using only tbl_SetPrinter rows that match both StrGroupChap and the current user. It
        /// first reads the group's flags from tbl_SetPrinterGroup, which may replace the transport
        /// and packaging amounts shown on the form, then for each printer row picks the grid lines
        /// for that printer, renders the report once and outputs it txtTedad times.
        /// </summary>
        private void SendToPrinterNew()
        {
            // Cleared at the start; it becomes true if the group query or a packaging query fails,
            // and a packaging failure blocks the printing section below.
            VarPublic.FlagErrAction = false;

            //بررسی روش چاپ
            FlagChkMaliyatGroup = false;
            FlagchkServiceGroup = false;
            FlagchkCurBastehBandiGroup = false;
            FlagchkFormDaryaftGroup = false;
            FlagchkHamleGroup = false;

            SqlDataReader dtSetPrinterGroup = null;
            string strSelect = "Select * From tbl_SetPrinterGroup Where DescGroup = @DescGroup";
            try
            {
                using (SqlCommand cmdSetPrinterGroup = new SqlCommand(strSelect, VarPublic.conPublic))
                {
                    cmdSetPrinterGroup.Parameters.AddWithValue("@DescGroup", StrGroupChap);
                    dtSetPrinterGroup = cmdSetPrinterGroup.ExecuteReader();
                    // If several rows share the same DescGroup, the values from the last row read
                    // are the ones kept.
                    while (dtSetPrinterGroup.Read())
                    {
                        FlagChkMaliyatGroup = Convert.ToBoolean(dtSetPrinterGroup["chkMaliyat"]);
                        FlagchkServiceGroup = Convert.ToBoolean(dtSetPrinterGroup["chkService"]);
                        FlagchkCurBastehBandiGroup = Convert.ToBoolean(dtSetPrinterGroup["chkCurBastehBandi"]);
                        FlagchkFormDaryaftGroup = Convert.ToBoolean(dtSetPrinterGroup["chkFormDaryaft"]);
                        FlagchkHamleGroup = Convert.ToBoolean(dtSetPrinterGroup["chkHamle"]);
                    }
                    cmdSetPrinterGroup.Dispose();
                }
            }
            catch (SqlException ex)
            {
                // A failed group query clears FlagSaveRecord and returns with
                // VarPublic.FlagErrAction still true, since the reset at the end of the method is
                // skipped.
                MessageBox.Show(ex.Message);
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                return;
            }
            finally
            {
                if (dtSetPrinterGroup != null) dtSetPrinterGroup.Close();
            }

            //محاسبه حمل و تسویه می تواند بر اساس کالای همایه گروه متفاوت باشد
            if (FlagchkHamleGroup)
            {
                // The transport amount on the form is replaced with ValCurHamle only when both the
                // group flag and FlagHamle are set; otherwise CurHamle keeps its current text.
                if (FlagHamle)
                {
                    CurHamle.Text = ValCurHamle.ToString();
                }
            }

            //محاسبه بسته بندی اگر متفاوت باشد
            if (FlagchkCurBastehBandiGroup)
            {
                if (FlagBastehBandi)
                {
                    // A positive ValCurBastehBandi is shown as it is; zero or less makes the code
                    // rebuild the packaging amount from the grid rows.
                    if (ValCurBastehBandi > 0)
                    {
                        CurPakage.Text = ValCurBastehBandi.ToString();
                    }
                    else
                    {
                        //بازخوانی مبلغ بسته بندی
                        double mali = 0;
                        double curbeshe = 0;
                        // The packaging sum adds MablaghBaste times TedadSefaresh for each grid
                        // row, whatever its FlagDel value; for example rows of 3000 x 2 and 5000 x
                        // 1 give CurPakage 11000.
                        foreach (DataGridViewRow dr in GridFactor.Rows)
                        {
                            try
                            {                                
                                strSelect = "Select MablaghBaste From Res_tblGhaza Where IdGhaza = " + Convert.ToInt32(dr.Cells["IdMenu"].Value);
                                using (SqlCommand cmdR = new SqlCommand(strSelect, VarPublic.conPublic))
                                {
                                    dtSetPrinterGroup = cmdR.ExecuteReader();
                                    // curbeshe is reset for each row, so a menu id with no
                                    // Res_tblGhaza row adds 0, and if several rows match, only the
                                    // last one counts.
                                    curbeshe = 0;
                                    while (dtSetPrinterGroup.Read())
                                    {
                                        curbeshe = Convert.ToDouble(dtSetPrinterGroup["MablaghBaste"]);
                                        curbeshe = Convert.ToDouble(curbeshe) * Convert.ToDouble(dr.Cells["TedadSefaresh"].Value);
                                    }
                                    cmdR.Dispose();
                                    mali = mali + curbeshe;
                                }
                            }
                            catch (SqlException ex)
                            {
                                // An error on one row shows the message and sets the flags, but
                                // the loop goes on and CurPakage still receives the partial sum;
                                // the true FlagErrAction then stops printing below.
                                MessageBox.Show(ex.Message);
                                VarPublic.FlagErrAction = true;
                                FlagSaveRecord = false;
                            }
                            finally
                            {
                                if (dtSetPrinterGroup != null) dtSetPrinterGroup.Close();
                            }
                        }
                        CurPakage.Text = mali.ToString();
                    }
                }
            }

            // Printing runs only when neither the packaging queries nor anything earlier set the
            // error flag.
            if (VarPublic.FlagErrAction == false)
            {
                //Printer
                SqlDataReader drPrinter = null;
                try
                {
                    // Unlike SendToPrinterCar, the settings rows are also filtered by cmbGroup =
                    // StrGroupChap, so a user can have different templates and printers for each
                    // group.
                    strSelect = "Select * From tbl_SetPrinter Where cmbGroup = @cmbGroup And cmbUser = @cmbUser And chkRaked = 0";
                    int intTedad = 0;

                    using (SqlCommand cmdSetPrinter = new SqlCommand(strSelect, VarPublic.conPublic))
                    {
                        cmdSetPrinter.Parameters.AddWithValue("@cmbGroup", StrGroupChap);
                        cmdSetPrinter.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName);
                        drPrinter = cmdSetPrinter.ExecuteReader();
                        if (drPrinter.HasRows)
                        {
                            string pathPrinter = "";
                            string strPrinter = "";
                            string strGroupChap = "";
                            string strDescCur = "";
                            bool FlagSendToPrinter = false;
                            bool FlagRecFound = false;
                            // FlagBedBes is declared outside the printer loop, so the FrmBedBes
                            // dialog opens at most once per call, even when several printer rows
                            // print a negative amount.
                            bool FlagBedBes = false;

                            // These column names are the fields of the "FactorRes" data source in
                            // the template, and each row is filled straight from the matching grid
                            // cells.
                            DataTable dtHesabFactorSub = new DataTable();

                            dtHesabFactorSub.Columns.Add("IdMenu");
                            dtHesabFactorSub.Columns.Add("NameMenu");
                            dtHesabFactorSub.Columns.Add("TedadSefaresh");
                            dtHesabFactorSub.Columns.Add("CurMenu");
                            dtHesabFactorSub.Columns.Add("CurMenuTotal");
                            dtHesabFactorSub.Columns.Add("DescSub");

                            while (drPrinter.Read())
                            {
                                strGroupChap = "";
                                strGroupChap = drPrinter["cmbGroupChap"].ToString();

                                pathPrinter = drPrinter["txtPath"].ToString();
                                strPrinter = drPrinter["cmbPrinter"].ToString();
                                intTedad = Convert.ToInt32(drPrinter["txtTedad"]);
                                FlagSendToPrinter = Convert.ToBoolean(drPrinter["chkSendPrinter"]);

                                try
                                {
                                    FlagRecFound = false;
                                    // The line table is cleared for each printer row so that each
                                    // printer receives only its own selection.
                                    dtHesabFactorSub.Clear();

                                    // Grid rows with FlagDel true are skipped. When cmbGroupChap
                                    // is set, only rows whose MahalChap equals it are taken, so a
                                    // printer row with "A" receives only rows marked "A"; an empty
                                    // cmbGroupChap takes every undeleted row. FlagRecFound becomes
                                    // true once a row is added, and a printer row with no rows
                                    // produces no report.
                                    foreach (DataGridViewRow dr in GridFactor.Rows)
                                    {
                                        if (Convert.ToBoolean(dr.Cells["FlagDel"].Value) == false)
                                        {
                                            if (strGroupChap != "")
                                            {
                                                // A null MahalChap cell makes ToString throw, and
                                                // the catch below then shows the print-error dialog
                                                // and ends the method.
                                                if (dr.Cells["MahalChap"].Value.ToString() == strGroupChap)
                                                {
                                                    dtHesabFactorSub.Rows.Add(dr.Cells["IdMenu"].Value, dr.Cells["NameMenu"].Value,
                                                        dr.Cells["TedadSefaresh"].Value, dr.Cells["CurMenu"].Value,
                                                        Convert.ToDouble(dr.Cells["CurMenuTotal"].Value), dr.Cells["DescSub"].Value);
                                                    FlagRecFound = true;
                                                }
                                            }
                                            else
                                            {
                                                dtHesabFactorSub.Rows.Add(dr.Cells["IdMenu"].Value, dr.Cells["NameMenu"].Value,
                                                    dr.Cells["TedadSefaresh"].Value, dr.Cells["CurMenu"].Value,
                                                    dr.Cells["CurMenuTotal"].Value, dr.Cells["DescSub"].Value);
                                                FlagRecFound = true;
                                            }
                                        }
                                    }
                                    if (FlagRecFound)
                                    {
                                        Stimulsoft.Report.StiReport vReport = new Stimulsoft.Report.StiReport();

                                        // The template path again comes from txtPath of the
                                        // current settings row, so each printer row can use its
                                        // own layout.
                                        vReport.Load(pathPrinter);
                                        
                                        vReport.RegData("FactorRes", dtHesabFactorSub);

                                        //اطلاعات سرآیند فاکتور
                                        vReport.Dictionary.Variables["NumberFactor"].Value = NumberFactor;
                                        // Header values come from form fields, while the customer
                                        // address, phone, mobile and receiver name are always
                                        // printed blank.
                                        vReport.Dictionary.Variables["DateFactor"].Value = DateFactor;
                                        vReport.Dictionary.Variables["TimeFactor"].Value = TimeFactor;
                                        vReport.Dictionary.Variables["ZamanSefaresh"].Value = "";
                                        vReport.Dictionary.Variables["CodeMoshtari"].Value = CodeMoshtari;
                                        vReport.Dictionary.Variables["NameMoshtari"].Value = NameMoshtari;
                                        vReport.Dictionary.Variables["NameGirandeh"].Value = "";

                                        vReport.Dictionary.Variables["AddressMoshtari"].Value = "";
                                        vReport.Dictionary.Variables["TelMoshtari"].Value = "";
                                        vReport.Dictionary.Variables["MobileMoshtari"].Value = "";

                                        //برای چاپ مجدد منطق پرینت چاپ مجدد اضافه می شود
                                        string PrintRe = "";
                                        // When FlagNewRec is false the invoice is being printed
                                        // again, so PrintRe holds the reprint text, which is
                                        // placed in the CurPoz variable further down.
                                        if (!FlagNewRec)
                                        {
                                            PrintRe = "چاپ مجدد";
                                        }
                                        vReport.Dictionary.Variables["DescFactor"].Value = "";
                                        vReport.Dictionary.Variables["TedadNafar"].Value = "";
                                        vReport.Dictionary.Variables["MizFactor"].Value = "";
                                        vReport.Dictionary.Variables["PagerFactor"].Value = "";
                                        // The user shown on the print is the current login name,
                                        // not the user who created the invoice.
                                        vReport.Dictionary.Variables["UserNewName"].Value = VarPublic.StrUserName;

                                        vReport.Dictionary.Variables["CurServies"].Value = CurServies.Text;
                                        vReport.Dictionary.Variables["CurHamle"].Value = CurHamle.Text;
                                        vReport.Dictionary.Variables["CurPakage"].Value = CurPakage.Text;

                                        double PrintSayerAdd = 0;
                                        double PrintTakhfif = 0;
                                        strDescCur = "";
                                        if (Convert.ToDouble(CurSayerAdd.Text) > 0)
                                        {
                                            PrintSayerAdd = PrintSayerAdd + Convert.ToDouble(CurSayerAdd.Text);
                                        }

                                        if (Convert.ToDouble(CurTakhfif.Text) > 0)
                                        {
                                            PrintTakhfif = PrintTakhfif + Convert.ToDouble(CurTakhfif.Text);
                                        }

                                        vReport.Dictionary.Variables["CurSayerAdd"].Value = PrintSayerAdd.ToString();
                                        // strDescCur is reset to empty just above and never
                                        // filled, so DescCurSayer is always printed blank.
                                        vReport.Dictionary.Variables["DescCurSayer"].Value = strDescCur;

                                        vReport.Dictionary.Variables["CurMaliyat"].Value = CurMaliyat.Text;
                                        vReport.Dictionary.Variables["CurTakhfif"].Value = PrintTakhfif.ToString();

                                        vReport.Dictionary.Variables["CurPoz"].Value = PrintRe;

                                        vReport.Dictionary.Variables["CurNaghad"].Value = "";
                                        vReport.Dictionary.Variables["CurMandeh"].Value = "";

                                        // GroupWorkChap receives the form-wide StrGroupChap, not
                                        // the cmbGroupChap of the current settings row.
                                        vReport.Dictionary.Variables["GroupWorkChap"].Value = StrGroupChap;

                                        double Cur = 0;
                                        Cur = Convert.ToDouble(txtCurFactor.Text);
                                        Cur = Cur + CurBedCalc - CurBesCalc;

                                        //اگر مبلغ فاکتور منفی باشد بدهکار هستیم
                                        if (Cur < 0)
                                        {
                                            // FrmBedBes receives the negative amount, the customer
                                            // code and the invoice number through StrSelect01 to
                                            // StrSelect03. These are cleared after the dialog
                                            // closes, and the printed amount becomes 0. The
                                            // dialog opens once for all printers.
                                            if (!FlagBedBes)
                                            {
                                                VarPublic.StrSelect01 = Cur.ToString();
                                                VarPublic.StrSelect02 = CodeMoshtari;
                                                VarPublic.StrSelect03 = NumberFactor;
                                                FrmBedBes frm = new FrmBedBes();
                                                frm.ShowDialog();
                                                VarPublic.StrSelect01 = "";
                                                VarPublic.StrSelect02 = "";
                                                VarPublic.StrSelect03 = "";
                                                FlagBedBes = true;
                                            }
                                            Cur = 0;
                                        }

                                        // The paid amount is formatted with the class's fmt format
                                        // string, while the amount in words is built from the
                                        // unformatted value.
                                        vReport.Dictionary.Variables["CurPardakhti"].Value = Cur.ToString(fmt);
                                        vReport.Dictionary.Variables["CurToAlpha"].Value = PNumberTString.GetStr(Cur.ToString());

                                        // The report is rendered once, and the loop prints or
                                        // shows that same rendered report intTedad times, unlike
                                        // SendToPrinterCar, which reloads and renders for each
                                        // copy.
                                        vReport.PrinterSettings.PrinterName = strPrinter;
                                        vReport.Render();
                                        for (int q = 0; q < intTedad; q++)
                                        {
                                            if (FlagSendToPrinter)
                                                vReport.Print(false);
                                            else
                                                vReport.Show();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception on any printer row shows the print-error dialog
                                    // and the exception text and ends the method, so later printer
                                    // rows print nothing.
                                    FrmMessage frm = new FrmMessage();
                                    frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();

                                    MessageBox.Show(ex.Message);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // No settings row for this group and user means nothing is printed;
                            // unlike SendToPrinterCar, VarPublic.FlagErrorResult is not touched
                            // here.
                            FrmMessage frm1 = new FrmMessage();
                            frm1.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                            frm1.picAlarm.Visible = true;
                            frm1.btnOk.Visible = true;
                            frm1.ShowDialog();
                            return;
                        }
                        cmdSetPrinter.Dispose();
                    }
                }
                catch (SqlException ex)
                {
                    // A database error while reading the settings shows the SQL error code and
                    // message; the finally still closes drPrinter.
                    MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                    return;
                }
                finally
                {
                    if (drPrinter != null) drPrinter.Close();
                }
            }

            // Reached after normal printing or after a packaging query failure, so the flag is
            // false on exit; only the early return after the group query leaves it true.
            VarPublic.FlagErrAction = false;
        }

        /// <summary>
        /// Records VarPublic.ValCurFactor against the bank account in VarPublic.IdBankForPoz. A
        /// sale inserts a deposit row into KhaVarizHesab; when VarPublic.FlagBarghashtFactor is
        /// set, a row goes into KhaRizecheck instead. On success the amount moves to
        /// VarPublic.ValCurDaryaftPoz, ValCurFactor becomes 0 and PozIsOkForCur becomes true; on
        /// failure PozIsOkForCur is false and the amounts are left as they were.
        /// </summary>
        private void InsertRecInBank()
        {
            // cur is taken from ValCurFactor before anything changes it, so it holds the same
            // value the sale branch reads directly; only the return branch uses it.
            double cur = 0;
            cur = VarPublic.ValCurFactor;

            SqlConnection cn = new SqlConnection(VarPublic.StrConnection);

            // Today's date is converted once through DatePersianToday.MiladiToSamsi and used for
            // both the deposit date and the creation date, so the two always match.
            String strShamsi = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            String strInsert = "";

            //ثبت مبالغ واریزی پوز در حساب بانکی فروشگاه
            //اگر فاکتور مصرف باشد برای خودش واریز ایجاد می شود
            //اگر برگشت باشد برای مبلغ مرجوعی واریز ایجاد می شود چون پرداخت صورت گرفته کسری از فروش منظور گردد
            if (!VarPublic.FlagBarghashtFactor)
            {
                strInsert = "INSERT INTO KhaVarizHesab(R_Hesab,DateVariz,MablaghVariz,Babat,NameVariz,R_CodeVariz,  " +
                    "NoeVariz,ShomarehSanadVariz,UserNew,DateNew,IsAutoSanad,R_IDNumFactor,SaleMali) " +
                    "VALUES (@R_Hesab,@DateVariz,@MablaghVariz,@Babat,@NameVariz,@R_CodeVariz, " +
                    "@NoeVariz,@ShomarehSanadVariz,@UserNew,@DateNew,@IsAutoSanad,@R_IDNumFactor,@SaleMali)";
            }
            else
            {
                // In the return statement only the @ values vary and the other columns are
                // constants in the SQL. The VALUES list is positional, so @IsAutoSanad fills
                // FlagAccSanadBarghasht and @R_IDNumFactor fills NumAccSanadBarghasht.
                strInsert = "INSERT INTO KhaRizecheck(R_PishCheckNumber, CheckNumber,  DatePardakht, DateString, Mablagh, MablaghString, DarVajhe, Babat, TahvilShod, PardakhtShod,  " +
                    "R_CodeHesab, CloseRize, IdDaryaftKonandeh, SodorSanad, SodorNumberSanad, SodorDateSanad,  CodeUserSodor, NameUserSodor, NumBargPardakht, SaleMali, FlagAccSanadBarghasht, NumAccSanadBarghasht) " +
                    "VALUES ( 'MN', 0, @DateVariz, '', @MablaghVariz, '', @NameVariz, @Babat, 1, 1, @R_Hesab, 0, @R_CodeVariz,  0, 0, @SodorDateSanad, @CodeUserSodor, @UserNew, 0, @SaleMali, @IsAutoSanad, @R_IDNumFactor)";
            }

            using (SqlCommand cmd = new SqlCommand(strInsert, cn))
            {
                cmd.Connection = cn;

                // Each branch must add exactly the parameters its own statement names: the return
                // branch has no @NoeVariz, @ShomarehSanadVariz or @DateNew, but does add
                // @SodorDateSanad and @CodeUserSodor.
                if (!VarPublic.FlagBarghashtFactor)
                {
                    cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                    cmd.Parameters.AddWithValue("@DateVariz", strShamsi);
                    cmd.Parameters.AddWithValue("@MablaghVariz", VarPublic.ValCurFactor);
                    // The description text is built from VarPublic.NumberFactor, so the saved row
                    // can be traced back to the invoice it came from.
                    cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ واریز از طریق پوز بانکی از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor.ToString());
                    // NameVariz takes whatever VarPublic.StrSelect01 holds when this method is
                    // called; SendToPrinterNew clears that same field after FrmBedBes closes.
                    cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                    cmd.Parameters.AddWithValue("@R_CodeVariz", 0);

                    cmd.Parameters.AddWithValue("@NoeVariz", "پوز");
                    cmd.Parameters.AddWithValue("@ShomarehSanadVariz", "");
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@DateNew", strShamsi);

                    cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                    // R_IDNumFactor links the bank row to VarPublic.IdFactor, and IsAutoSanad is
                    // always true for rows written here.
                    cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                    cmd.Parameters.AddWithValue("@DateVariz", strShamsi);
                    cmd.Parameters.AddWithValue("@MablaghVariz", cur);
                    cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ مرجوعی از طریق پرداخت بانکی از بخش صدور فاکتور مرجوعی به شماره " + VarPublic.NumberFactor.ToString());
                    cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                    cmd.Parameters.AddWithValue("@R_CodeVariz", 0);

                    cmd.Parameters.AddWithValue("@SodorDateSanad", DatePersianToday.DateTimeSabt());
                    cmd.Parameters.AddWithValue("@CodeUserSodor", VarPublic.IdUser);
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);

                    cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                    cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                }
                //Executing the SQLString
                try
                {
                    // The connection is opened inside the try, so a connection failure raised as
                    // SqlException is handled the same way as a failed insert.
                    cn.Open();
                    cmd.ExecuteNonQuery();

                    // The amount is copied to ValCurDaryaftPoz before ValCurFactor is zeroed;
                    // swapping these two lines would record 0 as the received amount.
                    VarPublic.ValCurDaryaftPoz = VarPublic.ValCurFactor;
                    VarPublic.ValCurFactor = 0;
                    VarPublic.PozIsOkForCur = true;
                }
                catch (SqlException ex)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();

                    // On failure PozIsOkForCur is false and ValCurFactor keeps its value, and the
                    // full exception text, including its stack trace, is shown after the
                    // financial-error dialog.
                    VarPublic.PozIsOkForCur = false;
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (cn != null) cn.Close();
                }
            }
        }
    }
}
