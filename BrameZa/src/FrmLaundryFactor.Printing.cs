/*
 * Prints the selected laundry invoice and moves focus between the customer fields when Enter is
 * pressed. The print handler first recalculates through SumFactor. It then reads every printer
 * setup row for the current user under the invoice category from tbl_SetPrinter on the shared
 * connection. For each setup it reloads the invoice header and its non-deleted line rows into two
 * in-memory tables once per requested copy, then feeds them to the Stimulsoft template named in
 * that row, which is printed, previewed or only rendered. It can also export one PDF and queue a
 * ComOnlinePDF row, and when FlagPrintToPrinter is set it hands off to the label handler, which
 * opens FrmLaundryLabel for the same invoice id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;

namespace BrameZa
{
    public partial class FrmLaundryFactor : Form
    {
        /// <summary>
        /// Every failure path below shows a message and returns at once. Later printer rows, the
        /// label step and the flag reset at the end are then all skipped.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An empty id or "0" means no saved invoice is loaded in the form, so nothing is
            // queried.
            if (IdSefaresh.Text == "" || IdSefaresh.Text == "0")
            {

                // Modal notice with the warning image and an OK button. The handler does nothing
                // more after it closes.
                FrmMessage Data = new FrmMessage();
                Data.lblMessage.Text = "ابتدا یک فاکتور را انتخاب نمایید و سپس از گزینه چاپ استفاده کنید";
                Data.imgEkhtar.Visible = true;
                Data.btnOk.Visible = true;
                Data.ShowDialog();
            }
            else
            {
                // Cleared before SumFactor runs, so only a failure flagged during this
                // recalculation stops the print at the check below.
                VarPublic.FlagErrAction = false;
                SqlConnection con = null;
                SqlDataReader Reader = null;
                string Cm = "";


                SumFactor();

                // SumFactor reports failure through this shared flag rather than through a return
                // value.
                if (VarPublic.FlagErrAction == false)
                {
                    SqlDataReader ReaderPrinter = null;
                    try
                    {                       
                        // Selects the current user's setups whose cmbFactor holds the invoice
                        // category and whose chkRaked is 0. It runs on VarPublic.conPublic, which
                        // this code uses without opening it here.
                        Cm = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0 And cmbFactor = N'فاکتور'";
                        using (SqlCommand cmd = new SqlCommand(Cm, VarPublic.conPublic))
                        {
                            // A null user name is sent as an empty string, so it then matches only
                            // setups stored with an empty cmbUser.
                            cmd.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                            ReaderPrinter = cmd.ExecuteReader();
                            // With no matching setup rows, the else branch reports that no invoice
                            // printer is set up and returns.
                            if (ReaderPrinter.HasRows == true)
                            {
                                string PathReport = "";
                                string NamePrinter = "";
                                string GroupChap = "";
                                int TedadCopy = 0;
                                // FlagChapFaster chooses silent printing over a preview window for
                                // the current setup.
                                bool FlagChapFaster = false;
                                bool FlagReportFactor = false;
                                bool FlagTahvil = false;
                                bool FlagOnlineSent = false;
                                // Columns are added without a type, so they are string columns and
                                // every value passed to Rows.Add is stored as text. Rows.Add fills
                                // them by position, which is why the numbered order matters. The
                                // names must match the fields the template binds under
                                // Laundry_Factor.
                                DataTable dtfactor = new DataTable();
                                dtfactor.Columns.Add("FactorID"); //----1
                                dtfactor.Columns.Add("FactorNumber"); //----2
                                dtfactor.Columns.Add("FactorDate"); //----3
                                dtfactor.Columns.Add("FactorTime"); //-----4
                                dtfactor.Columns.Add("CustomerCode"); //---5
                                dtfactor.Columns.Add("CustomerName"); //-----6
                                dtfactor.Columns.Add("CustomerAddress");//-----7
                                dtfactor.Columns.Add("CustomerTel");//----8
                                dtfactor.Columns.Add("CustomerMobile");//---9
                                dtfactor.Columns.Add("FactorDesc");//-----10
                                dtfactor.Columns.Add("FactorCurItems");//----11
                                dtfactor.Columns.Add("FactorCurEzafat");//----12
                                dtfactor.Columns.Add("FactorCurMaliyat");//---13
                                dtfactor.Columns.Add("FactorCurTakhfif");//----14
                                dtfactor.Columns.Add("FactorCur");//----15
                                dtfactor.Columns.Add("FactorCurPardakhti");//---16
                                dtfactor.Columns.Add("FactorCurMandeh");//---17
                                dtfactor.Columns.Add("UserDel");//---18
                                dtfactor.Columns.Add("DateDel");//---19
                                dtfactor.Columns.Add("FlagDel");//----20
                                dtfactor.Columns.Add("CurBed");//---21
                                dtfactor.Columns.Add("CurBes");//---22
                                dtfactor.Columns.Add("CurPoz");//---23
                                dtfactor.Columns.Add("CodePoz");//---24
                                dtfactor.Columns.Add("NamePoz");//---25
                                dtfactor.Columns.Add("CurNaghad");//-----26
                                dtfactor.Columns.Add("ChkTasvieh");//-----27
                                dtfactor.Columns.Add("SaleMali");//----28
                                dtfactor.Columns.Add("chkTahvil");//----29
                                dtfactor.Columns.Add("DateTasvieh");//---30
                                dtfactor.Columns.Add("DateTahvil");//----31
                                dtfactor.Columns.Add("UserTasvieh");//---32
                                dtfactor.Columns.Add("UserTahvil");//----33
                                dtfactor.Columns.Add("DateFactorTahvil");//---34
                                // TedadAghlam is not read from the database; it is filled from the
                                // form's txtSumTedad.
                                dtfactor.Columns.Add("TedadAghlam");//---35

                                // Line-item table registered as Laundry_FactorSub. As with the
                                // header table, its column order must match the argument order of
                                // the Rows.Add call that fills it.
                                DataTable dtfactorSub = new DataTable();
                                dtfactorSub.Columns.Add("IdFactorSub");//--1
                                dtfactorSub.Columns.Add("R_IdFactor");//--2
                                dtfactorSub.Columns.Add("R_Num_Factor");//--3
                                dtfactorSub.Columns.Add("R_Date_Factor");//--4
                                dtfactorSub.Columns.Add("Radif");//--5
                                dtfactorSub.Columns.Add("R_Id_Khadamat");//--6
                                dtfactorSub.Columns.Add("NameKhadamat");//--7
                                dtfactorSub.Columns.Add("R_IdGroup");//--8
                                dtfactorSub.Columns.Add("NameGroup");//--9
                                dtfactorSub.Columns.Add("Tedad");//--10
                                dtfactorSub.Columns.Add("CurVahed");//--11
                                dtfactorSub.Columns.Add("CurTotal");//--12
                                dtfactorSub.Columns.Add("CurTakhfif");//--13
                                dtfactorSub.Columns.Add("TedadLabel");//--14
                                dtfactorSub.Columns.Add("TedadCover");//--15
                                dtfactorSub.Columns.Add("FlagDel");//--16
                                dtfactorSub.Columns.Add("FlagAmadeh");//--17
                                dtfactorSub.Columns.Add("FlagPardakht");//--18
                                dtfactorSub.Columns.Add("CodePrivateBarcode");//--19
                                dtfactorSub.Columns.Add("R_chkOnlyOneRow");//--20
                                dtfactorSub.Columns.Add("DescColor");//--21
                                dtfactorSub.Columns.Add("DescOther");//--22


                                // One pass per printer setup row, each with its own template path,
                                // printer name and copy count.
                                while (ReaderPrinter.Read())
                                {
                                    dtfactor.Clear();
                                    GroupChap = "";
                                    GroupChap = ReaderPrinter["cmbGroupChap"].ToString();
                                    PathReport = ReaderPrinter["txtPath"].ToString();
                                    NamePrinter = ReaderPrinter["cmbPrinter"].ToString();
                                    // TedadCopy is the number of renders for this setup. For
                                    // example, 2 renders twice, while 0 or a negative value
                                    // produces none.
                                    TedadCopy = Convert.ToInt32(ReaderPrinter["txtTedad"]);
                                    FlagChapFaster = Convert.ToBoolean(ReaderPrinter["chkSendPrinter"]);

                                    // The grid only gates printing; the printed items are reread
                                    // from Laundry_FactorSub, not taken from the grid. An empty
                                    // grid shows a notice and returns, skipping any remaining
                                    // printer rows.
                                    if (GridFactorRiz.RowCount > 0)
                                    {
                                        try
                                        {
                                            // Each copy rereads both tables and renders a fresh
                                            // report. Three copies therefore cost six queries and
                                            // three renders.
                                            for (int i = 0; i < TedadCopy; i++)
                                            {
                                                dtfactor.Clear();

                                                try
                                                {
                                                    // Uses a separate connection rather than
                                                    // VarPublic.conPublic, whose printer reader is still
                                                    // open while this query runs.
                                                    Cm = "Select * From Laundry_Factor Where FactorID=@FactorID ";
                                                    using (con = new SqlConnection(VarPublic.StrConnection))
                                                    {
                                                        con.Open();
                                                        using (SqlCommand cmdFactor = new SqlCommand(Cm, con))
                                                        {
                                                            cmdFactor.Parameters.AddWithValue("@FactorID", Convert.ToInt32(IdSefaresh.Text));
                                                            Reader = cmdFactor.ExecuteReader();
                                                            while (Reader.Read())
                                                            {
                                                               
                                                                // chkTahvil is the only column checked for DBNull.
                                                                // The Convert calls on the other columns throw on a
                                                                // null value, and since that is not a SqlException
                                                                // it reaches the general catch around the copy loop.
                                                                if (Reader["chkTahvil"] == DBNull.Value)
                                                                {
                                                                    FlagTahvil = false;
                                                                }
                                                                else
                                                                    FlagTahvil = Convert.ToBoolean(Reader["chkTahvil"]);

                                                                // Arguments follow the 35 columns above in order.
                                                                // The last value comes from the form's txtSumTedad
                                                                // rather than from the reader.
                                                                dtfactor.Rows.Add(Convert.ToInt32(Reader["FactorID"]), Convert.ToInt32(Reader["FactorNumber"]), Reader["FactorDate"].ToString(), Reader["FactorTime"].ToString(), Convert.ToInt32(Reader["CustomerCode"]), Reader["CustomerName"].ToString(), Reader["CustomerAddress"].ToString(), Reader["CustomerTel"].ToString(), Reader["CustomerMobile"].ToString(), Reader["FactorDesc"].ToString(), Convert.ToDouble(Reader["FactorCurItems"]), Convert.ToDouble(Reader["FactorCurEzafat"]), Convert.ToDouble(Reader["FactorCurMaliyat"]), Convert.ToDouble(Reader["FactorCurTakhfif"]), Convert.ToDouble(Reader["FactorCur"]), Convert.ToDouble(Reader["FactorCurPardakhti"]), Convert.ToDouble(Reader["FactorCurMandeh"]), Reader["UserDel"].ToString(), Reader["DateDel"].ToString(), Convert.ToBoolean(Reader["FlagDel"]), Convert.ToDouble(Reader["CurBed"]), Convert.ToDouble(Reader["CurBes"]), Convert.ToDouble(Reader["CurPoz"]), Convert.ToInt32(Reader["CodePoz"]), Reader["NamePoz"].ToString(), Convert.ToDouble(Reader["CurNaghad"]), Convert.ToBoolean(Reader["ChkTasvieh"]), Convert.ToInt32(Reader["SaleMali"]), FlagTahvil, Reader["DateTasvieh"].ToString(), Reader["DateTahvil"].ToString(), Reader["UserTasvieh"].ToString(), Reader["UserTahvil"].ToString(), Reader["DateFactorTahvil"].ToString(), txtSumTedad.Text);
                                                            }
                                                        }
                                                    }

                                                }
                                                catch (SqlException sqlex)
                                                {
                                                    // Only SQL errors are handled here. The message is
                                                    // shown and the whole handler returns, while the
                                                    // finally block still runs.
                                                    FlagReportFactor = true;
                                                    MessageBox.Show(sqlex.Message);
                                                    return;
                                                }
                                                finally
                                                {
                                                    // By this point the using block has already disposed
                                                    // the connection; the reader is closed after it.
                                                    if (con != null) con.Close();
                                                    if (Reader != null) Reader.Close();
                                                }
                                                // Cleared per copy so line rows from earlier copies
                                                // do not pile up. The header table is cleared at the
                                                // top of the copy loop for the same reason.
                                                dtfactorSub.Clear();
                                                // Reset so that the report is built only when the
                                                // line query below completes without a SQL error.
                                                FlagReportFactor = false;
                                                try
                                                {

                                                    // Only lines with FlagDel = 0 are printed.
                                                    Cm = "Select * From Laundry_FactorSub Where R_IdFactor=@R_IdFactor And FlagDel = 0 ";
                                                    using (con = new SqlConnection(VarPublic.StrConnection))
                                                    {
                                                        con.Open();
                                                        using (SqlCommand cmdFactorSub = new SqlCommand(Cm, con))
                                                        {
                                                            cmdFactorSub.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdSefaresh.Text));
                                                            Reader = cmdFactorSub.ExecuteReader();
                                                            while (Reader.Read())
                                                            {
                                                                dtfactorSub.Rows.Add(Convert.ToInt32(Reader["IdFactorSub"]), Convert.ToInt32(Reader["R_IdFactor"]), Convert.ToInt32(Reader["R_Num_Factor"]), Reader["R_Date_Factor"].ToString(), Convert.ToInt32(Reader["Radif"]), Convert.ToInt32(Reader["R_Id_Khadamat"]), Reader["NameKhadamat"].ToString(), Convert.ToInt32(Reader["R_IdGroup"]), Reader["NameGroup"].ToString(), Convert.ToDouble(Reader["Tedad"]), Convert.ToDouble(Reader["CurVahed"]), Convert.ToDouble(Reader["CurTotal"]), Convert.ToDouble(Reader["CurTakhfif"]), Convert.ToInt32(Reader["TedadLabel"]), Convert.ToInt32(Reader["TedadCover"]), Convert.ToBoolean(Reader["FlagDel"]), Convert.ToBoolean(Reader["FlagAmadeh"]), Convert.ToBoolean(Reader["FlagPardakht"]), Convert.ToDouble(Reader["CodePrivateBarcode"]), Convert.ToBoolean(Reader["R_chkOnlyOneRow"]), Reader["DescColor"].ToString(), Reader["DescOther"].ToString());
                                                            }
                                                        }
                                                    }
                                                    // Set only after every line row has been added.
                                                    FlagReportFactor = true;

                                                }
                                                catch (SqlException sqlex)
                                                {
                                                    FlagReportFactor = false;
                                                    MessageBox.Show(sqlex.Message);
                                                    return;
                                                }
                                                finally
                                                {
                                                    if (con != null) con.Close();
                                                    if (Reader != null) Reader.Close();
                                                }

                                                if (FlagReportFactor == true)
                                                {
                                                    // A new report is built per copy. The template file
                                                    // at PathReport is loaded and both tables are
                                                    // registered under the data-source names the
                                                    // template uses. The template's dictionary variables
                                                    // are then filled.
                                                    StiReport report = new StiReport();
                                                    report.Load(PathReport);
                                                    report.RegData("Laundry_Factor", dtfactor);
                                                    report.RegData("Laundry_FactorSub", dtfactorSub);
                                                    ((StiExpression)report.Dictionary.Variables["NameCompany"]).Value = VarPublic.StrCompanyName;
                                                    ((StiExpression)report.Dictionary.Variables["DateReport"]).Value = DatePersianToday.DateSabtData();
                                                    ((StiExpression)report.Dictionary.Variables["FilterText"]).Value = "";
                                                    ((StiExpression)report.Dictionary.Variables["FilterText1"]).Value = "";
                                                    ((StiExpression)report.Dictionary.Variables["FilterText2"]).Value = txtSumTedad.Text;

                                                    // The amount for CurToAlpha is txtCurFactor plus
                                                    // CurBedCalc minus CurBesCalc, passed to
                                                    // PNumberTString.GetStr as a string. For example,
                                                    // 500000 + 20000 − 70000 gives 450000, and "450000"
                                                    // is passed. A non-numeric txtCurFactor throws, and
                                                    // the general catch reports it.
                                                    double CurTotalFactor = 0;
                                                    CurTotalFactor = Convert.ToDouble(txtCurFactor.Text);

                                                    CurTotalFactor += CurBedCalc;
                                                    CurTotalFactor -= CurBesCalc;
                                                    ((StiExpression)report.Dictionary.Variables["CurToAlpha"]).Value = PNumberTString.GetStr(CurTotalFactor.ToString());

                                                    // The printer name is assigned before Render, so a
                                                    // later Print call goes to this setup's printer.
                                                    report.PrinterSettings.PrinterName = NamePrinter;
                                                    report.Render();
                                                  

                                                    // When FlagPrintToPrinterForPDF is true, the report
                                                    // is rendered but neither printed nor shown, though
                                                    // the online export below can still use it.
                                                    if (FlagPrintToPrinterForPDF == false)
                                                    {
                                                        // Print(false) sends the report straight to the
                                                        // printer without a print dialog; otherwise a
                                                        // preview window opens.
                                                        if (FlagChapFaster == true)
                                                            report.Print(false);
                                                        else
                                                            report.Show();                                                    
                                                    }
                                                    // Online delivery requires the online mode string
                                                    // and a non-empty customer mobile number.
                                                    if (VarPublic.StrOnline == "ONLINE" && MobileMoshtari.Text != "")
                                                    {
                                                        if (OnlinechkLink == true && FlagOnlineSent == false)
                                                        {
                                                            // This runs inside the copy loop, but only once per
                                                            // print. The file named by the invoice id is exported
                                                            // and one ComOnlinePDF row is added.
                                                            FlagOnlineSent = true;
                                                            report.ExportDocument(StiExportFormat.Pdf, OnlinetxtPath + "\\" + IdSefaresh.Text + ".pdf");
                                                            // Single quotes in the mobile, path, customer name
                                                            // and invoice number are doubled before being placed
                                                            // in the SQL text, so a value like ab'c becomes
                                                            // ab''c. The row starts with FlagSendOk and
                                                            // FlagSendSms at 0, and with empty DescReceive and
                                                            // StrUrlReceive.
                                                            VarPublic.UpdateRecord("Insert Into ComOnlinePDF(IdCompany, IdFactor, MobileNumber, PathFile, FlagSendOk, DescReceive, FlagSendSms, StrUrlReceive, txtName, txtFactorNum) Values(" + OnlinetxtIdCompany.ToString() + ", " + Convert.ToInt32(IdSefaresh.Text).ToString() + ", '" + MobileMoshtari.Text.Replace("'", "''") + "','" + (OnlinetxtPath + "\\" + IdSefaresh.Text + ".pdf").Replace("'", "''") + "', 0, '', 0, '', '" + NameMoshtari.Text.Replace("'", "''") + "', '" + NumberFactor.Text.Replace("'", "''") + "')");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any exception not handled inside the copy loop lands
                                            // here, for example a conversion failure or a template
                                            // that fails to load. A general print-failure notice
                                            // is shown first, then the exception text, and the
                                            // handler returns.
                                            FrmMessage formMsg = new FrmMessage();
                                            formMsg.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                            formMsg.picAlarm.Visible = true;
                                            formMsg.btnOk.Visible = true;
                                            formMsg.ShowDialog();
                                            MessageBox.Show(ex.Message);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the form's grid has no rows. The handler
                                        // returns without trying any later printer rows.
                                        FrmMessage formMsg = new FrmMessage();
                                        formMsg.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                                        formMsg.picAlarm.Visible = true;
                                        formMsg.btnOk.Visible = true;
                                        formMsg.ShowDialog();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // Sets a shared failure flag before telling the user that no
                                // invoice printer is set up for them.
                                VarPublic.FlagErrorResult = true;
                                FrmMessage formMsg = new FrmMessage();
                                formMsg.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                                formMsg.picAlarm.Visible = true;
                                formMsg.btnOk.Visible = true;
                                formMsg.ShowDialog();
                                return;
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // SQL errors from the printer query show the error code together with the
                        // message.
                        MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                        return;
                    }
                    finally
                    {
                        // Closing the reader here frees the shared connection for the label query
                        // below, which runs on the same connection.
                        if (ReaderPrinter != null)
                            ReaderPrinter.Close();
                    }
                    // The label check is reached only after all invoice copies have finished
                    // without an early return.
                    if (FlagPrintToPrinter == true)
                    {
                        try
                        {                            
                            // Same filter as before, but for the clothing-label category. A
                            // matching row only needs to exist; its fields are not read.
                            Cm = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0 And cmbFactor = N'لیبل لباس'";
                            using (SqlCommand cmdPrint = new SqlCommand(Cm, VarPublic.conPublic))
                            {
                                cmdPrint.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                                ReaderPrinter = cmdPrint.ExecuteReader();
                                if (ReaderPrinter.HasRows == true)
                                {
                                    // Raises the label button's click, which runs
                                    // btnPrintLable_Click and opens the label form modally before
                                    // this handler goes on.
                                    btnPrintLable.PerformClick();
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                            return;
                        }
                        finally
                        {
                            if (ReaderPrinter != null)
                                ReaderPrinter.Close();
                        }
                    }
                }
                // The shared flag is left false after a run that reaches this point.
                VarPublic.FlagErrAction = false;
            }

        }

        /// <summary>
        /// Pressing Enter moves focus through the customer fields in order: name, mobile,
        /// telephone, address, txtDateTahvil, then DescFactor.
        /// </summary>
        private void NameMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                MobileMoshtari.Focus();
        }

        private void MobileMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                TelMoshtari.Focus();
        }

        private void TelMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                AddressMoshtari.Focus();
        }

        private void AddressMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtDateTahvil.Focus();
        }

        private void txtDateTahvil_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                DescFactor.Focus();
        }

        /// <summary>
        /// Opens the label form for the invoice currently on the form, behind the same empty-or-"0"
        /// id guard as the print handler.
        /// </summary>
        private void btnPrintLable_Click(object sender, EventArgs e)
        {
            if (IdSefaresh.Text == "" || IdSefaresh.Text == "0")
            {
                FrmMessage Data = new FrmMessage();
                Data.lblMessage.Text = "ابتدا یک فاکتور را انتخاب نمایید و سپس از گزینه چاپ استفاده کنید";
                Data.imgEkhtar.Visible = true;
                Data.btnOk.Visible = true;
                Data.ShowDialog();
            }
            else
            {
                // The flag is set just before it is checked, so once past the id guard the label
                // form always opens, and FlagControlPrintLabel stays true afterwards.
                FlagControlPrintLabel = true;
                if (FlagControlPrintLabel == true)
                {
                    FrmLaundryLabel FrmLabel = new FrmLaundryLabel();
                    // The label form receives the invoice id as an int before ShowDialog, which
                    // blocks until that form is closed.
                    FrmLabel.IdFactorLaundry = Convert.ToInt32(IdSefaresh.Text);
                    FrmLabel.ShowDialog();
                }
            }
        }
    }
}
