/*
 * Saves a laundry invoice and handles the item-entry, delete, cancel and amount-formatting events
 * of the same form. btnSave_Click validates the header, then inserts or updates the Laundry_Factor
 * master row, optionally marks the customer's Res_BedBes rows as paid, and then writes the grid
 * rows to Laundry_FactorSub. After that it may queue an SMS, prints, and resets the form through
 * btnNew. FlagNewRecFactor chooses between insert and update. IdSefaresh.Text carries the master
 * FactorID into every detail insert, and the IdFactorSub cell of each grid row decides whether
 * that row is inserted or updated. btnSaveTedad_Click and the F8 handler only change the grid;
 * nothing in them reaches the database until the next save.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BrameZa.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using pec.pcpos;
using pec.tiny;
using TildaCIDHID;
using System.Globalization;

namespace BrameZa
{
    public partial class FrmLaundryFactor : Form
    {
        /// <summary>
        /// Checks run in a fixed order: date, then customer name, then the presence of grid rows.
        /// The first one that fails shows a warning dialog, and nothing is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DateFactor.Text == "")
            {
                var dlgmsg = new FrmMessage();
                dlgmsg.lblMessage.Text = "تاریخ را وارد نمایید";
                dlgmsg.imgEkhtar.Visible = true;
                dlgmsg.btnOk.Visible = true;
                dlgmsg.ShowDialog();
            }
            else if (NameMoshtari.Text == "")
            {
                var dlgmsg = new FrmMessage();
                dlgmsg.lblMessage.Text = "بدون تعیین نام مشتری امکان ثبت فاکتور وجود ندارد";
                dlgmsg.imgEkhtar.Visible = true;
                dlgmsg.btnOk.Visible = true;
                dlgmsg.ShowDialog();
                // Moves focus back to the name box so the user can type the missing name straight
                // away.
                NameMoshtari.Focus();
            }
            else
            {
                #region Form Fill Variables
                if (CodeMoshtari.Text == "")
                {
                    CodeMoshtari.Text = "0";
                }
                #endregion
                #region Form Fill Validation
                // RowCount also counts rows that F8 has only hidden. A grid whose rows are all
                // marked for deletion therefore passes this check.
                if (GridFactorRiz.RowCount < 1)
                {
                    var dlgmsg = new FrmMessage();
                    dlgmsg.lblMessage.Text = "هیچ آیتمی برای ثبت به فاکتور اضافه نشده است";
                    dlgmsg.imgEkhtar.Visible = true;
                    dlgmsg.btnOk.Visible = true;
                    dlgmsg.ShowDialog();
                }
                #endregion
                else
                {
                    #region Insert or Update MasterTable

                    string StrSql = "";
                    if (FactorCurItems.Text == "") FactorCurItems.Text = "0";
                    if (CurSayerAdd.Text == "") CurSayerAdd.Text = "0";
                    if (CurMaliyat.Text == "") CurMaliyat.Text = "0";
                    if (txtCurTakhfif.Text == "") txtCurTakhfif.Text = "0";
                    if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
                    if (txtFactorCurPardakhti.Text == "") txtFactorCurPardakhti.Text = "0";
                    if (FactorCurMandeh.Text == "") FactorCurMandeh.Text = "0";

                    // A new invoice inserts a full row, including number, date, time, fiscal-year
                    // value and zeroed payment and deletion fields. An existing invoice updates
                    // only the editable columns.
                    if (FlagNewRecFactor)
                    {
                        // SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so
                        // ExecuteScalar returns the FactorID that was just generated.
                        StrSql =
                         "INSERT INTO Laundry_Factor" +
                                "(" +
                                    "FactorNumber,FactorDate,FactorTime," + 
                                    "CustomerCode,CustomerName,CustomerAddress, " +
                                    "CustomerTel,CustomerMobile,FactorDesc," +
                                    "FactorCurItems,FactorCurEzafat,FactorCurMaliyat," +
                                    "FactorCurTakhfif,FactorCur, " +
                                    "FactorCurPardakhti,FactorCurMandeh,UserDel," +
                                    "DateDel,FlagDel,CurBed,CurBes, " +
                                    "CurPoz,CodePoz,NamePoz," +
                                    "CurNaghad,ChkTasvieh,SaleMali,chkTahvil,DateFactorTahvil,TedadAghlamLebas)" +
                                " VALUES(" +
                                    "@FactorNumber,@FactorDate,@FactorTime,"+
                                    "@CustomerCode,@CustomerName,@CustomerAddress, " +
                                    "@CustomerTel,@CustomerMobile,@FactorDesc," +
                                    "@FactorCurItems,@FactorCurEzafat,@FactorCurMaliyat," +
                                    "@FactorCurTakhfif,@FactorCur, " +
                                    "@FactorCurPardakhti,@FactorCurMandeh,@UserDel," +
                                    "@DateDel,@FlagDel,@CurBed,@CurBes, " +
                                    "@CurPoz,@CodePoz,@NamePoz," +
                                    "@CurNaghad,@ChkTasvieh,@SaleMali,@chkTahvil,@DateFactorTahvil,@TedadAghlamLebas)"+
                            "SELECT SCOPE_IDENTITY()";
                    }
                    else
                    {
                        // FactorNumber, FactorDate, FactorTime, SaleMali and the deletion and
                        // payment columns are not in this list, so editing an invoice leaves them
                        // as they were.
                        StrSql =
                        "Update Laundry_Factor Set " +
                                "CustomerCode=@CustomerCode,CustomerName=@CustomerName,CustomerAddress=@CustomerAddress, " +
                                "CustomerTel=@CustomerTel,CustomerMobile=@CustomerMobile,FactorDesc=@FactorDesc," +
                                "FactorCurItems=@FactorCurItems, FactorCurEzafat=@FactorCurEzafat,FactorCurMaliyat=@FactorCurMaliyat," +
                                "FactorCurTakhfif=@FactorCurTakhfif, FactorCur=@FactorCur," +
                                "FactorCurPardakhti=@FactorCurPardakhti,FactorCurMandeh=@FactorCurMandeh, " +
                                "DateFactorTahvil=@DateFactorTahvil,TedadAghlamLebas=@TedadAghlamLebas " +
                       "Where FactorID=@FactorID" ;
                    }

                    try
                    {
                        // Each save opens its own connection from VarPublic.StrConnection. The
                        // using block closes it when the master write ends.
                        using (con = new SqlConnection(VarPublic.StrConnection))
                        {
                            using (var cmd = new SqlCommand(StrSql, con))
                            {
                                if (FlagNewRecFactor)
                                {
                                    // The invoice number is taken from
                                    // ClassSabtFactor.FactorNumberLaundry for the invoice date,
                                    // and only for new invoices. It is written back to
                                    // NumberFactor, so the detail rows and the SMS text use the
                                    // same number.
                                    NumberFactor.Text = ClassSabtFactor.FactorNumberLaundry(DateFactor.Text).ToString();
                                    cmd.Parameters.AddWithValue("@FactorNumber", Convert.ToInt32(NumberFactor.Text));
                                    cmd.Parameters.AddWithValue("@FactorDate", DateFactor.Text);
                                    cmd.Parameters.AddWithValue("@FactorTime", DatePersianToday.TimeSabtData());
                                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                                    cmd.Parameters.AddWithValue("@chkTahvil", false);
                                    cmd.Parameters.AddWithValue("@UserDel", "");
                                    cmd.Parameters.AddWithValue("@DateDel", "");
                                    cmd.Parameters.AddWithValue("@FlagDel", false);
                                    // CurBedCalc and CurBesCalc are form fields. They are stored
                                    // only when the invoice is inserted.
                                    cmd.Parameters.AddWithValue("@CurBed", CurBedCalc);
                                    cmd.Parameters.AddWithValue("@CurBes", CurBesCalc);
                                    cmd.Parameters.AddWithValue("@CurPoz", 0);
                                    cmd.Parameters.AddWithValue("@CodePoz", 0);
                                    cmd.Parameters.AddWithValue("@NamePoz","");
                                    cmd.Parameters.AddWithValue("@CurNaghad",0);
                                    cmd.Parameters.AddWithValue("@ChkTasvieh", false);
                                }
                                else
                                {
                                    // An update is keyed by IdSefaresh.Text, which must hold the
                                    // FactorID of the loaded invoice. Text that is not numeric
                                    // throws a FormatException, and the catch below, which handles
                                    // only SqlException, does not catch it.
                                    cmd.Parameters.AddWithValue("@FactorID", Convert.ToInt32(IdSefaresh.Text));
                                }
                                cmd.Parameters.AddWithValue("@CustomerCode", CodeMoshtari.Text);
                                cmd.Parameters.AddWithValue("@CustomerName", NameMoshtari.Text);
                                cmd.Parameters.AddWithValue("@CustomerAddress", AddressMoshtari.Text);
                                cmd.Parameters.AddWithValue("@CustomerTel", TelMoshtari.Text);
                                cmd.Parameters.AddWithValue("@CustomerMobile", MobileMoshtari.Text);
                                cmd.Parameters.AddWithValue("@FactorDesc",DescFactor.Text );
                                cmd.Parameters.AddWithValue("@FactorCurItems", Convert.ToDouble(FactorCurItems.Text));
                                cmd.Parameters.AddWithValue("@FactorCurEzafat", Convert.ToDouble(CurSayerAdd.Text));
                                cmd.Parameters.AddWithValue("@FactorCurMaliyat", Convert.ToDouble(CurMaliyat.Text));
                                cmd.Parameters.AddWithValue("@FactorCurTakhfif", Convert.ToDouble(txtCurTakhfif.Text));
                                cmd.Parameters.AddWithValue("@FactorCur", Convert.ToDouble(txtCurFactor.Text));
                                cmd.Parameters.AddWithValue("@FactorCurPardakhti", Convert.ToDouble(txtFactorCurPardakhti.Text));
                                cmd.Parameters.AddWithValue("@FactorCurMandeh", Convert.ToDouble(FactorCurMandeh.Text));
                                cmd.Parameters.AddWithValue("@DateFactorTahvil", txtDateTahvil.Text);
                                // txtSumTedad is not defaulted to "0" above, so it must already
                                // hold a number.
                                cmd.Parameters.AddWithValue("@TedadAghlamLebas", Convert.ToDouble(txtSumTedad.Text));

                                con.Open();

                                if (FlagNewRecFactor)
                                {
                                    // SCOPE_IDENTITY returns a numeric value, which is converted
                                    // to int here. The value is kept in IdFactorLaundry and
                                    // IdSefaresh so that the detail inserts below can link to this
                                    // master row.
                                    IdFactorLaundry =Convert.ToInt32(cmd.ExecuteScalar());
                                    IdSefaresh.Text = IdFactorLaundry.ToString();
                                }
                                else
                                {
                                    cmd.ExecuteNonQuery();
                                }
                                cmd.Dispose();
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // If the master write fails, the raw SQL message is shown, followed by the
                        // form's own dialog. The method then returns, so no detail rows or SMS are
                        // written.
                        MessageBox.Show(ex.Message);
                        var dlgMsg = new FrmMessage();
                        dlgMsg.lblMessage.Text = "مشکلی در ثبت سرتیتر فاکتور ایجاد شده است";
                        dlgMsg.imgEkhtar.Visible = true;
                        dlgMsg.btnOk.Visible = true;
                        dlgMsg.ShowDialog();
                        return;
                    }
                    finally
                    {
                        if (con != null) con.Close();
                    }
                    #endregion
                    #region Pardakht Bedehi
                    // When FlagBedBesCalc is set, every Res_BedBes row for this customer code is
                    // marked as paid, stamped with today's date and the current user.
                    if (FlagBedBesCalc)
                    {
                        var strSqlBedBes = "";
                        try
                        {
                            strSqlBedBes = "Update Res_BedBes Set " +
                                "DatePardakht = @DatePardakht, FlagPardakht = 1, " +
                                "UserPardakht = @UserPardakht Where R_CodeMoshtari = @CodeMoshtari";

                            // The shared VarPublic.conPublic is used here without being opened, so
                            // it must already be open; ExecuteNonQuery fails on a closed
                            // connection.
                            using (var cmdBedBes = new SqlCommand(strSqlBedBes, VarPublic.conPublic))
                            {
                                cmdBedBes.Parameters.AddWithValue("@DatePardakht", DatePersianToday.DateSabtData());
                                cmdBedBes.Parameters.AddWithValue("@UserPardakht", VarPublic.StrUserName);
                                cmdBedBes.Parameters.AddWithValue("@CodeMoshtari", Convert.ToDouble(CodeMoshtari.Text));
                                cmdBedBes.ExecuteNonQuery();
                                cmdBedBes.Dispose();
                            }
                        }
                        catch (SqlException ex)
                        {
                            // A failure in this step only shows the message. Saving the detail
                            // rows still goes ahead.
                            MessageBox.Show(ex.Message);
                        }
                    }

                    #endregion
                    #region Insert or Update DetailsTable
                    string StrSqlSub = "";
                    // RadifAdd renumbers the surviving rows from 1 in grid order. For example,
                    // four rows of which one is marked for deletion are saved with Radif 1, 2 and
                    // 3.
                    int RadifAdd = 0, IdKhadamat = 0;
                    int IdFactorSub = 0;

                    RadifAdd = 0;
                    IdKhadamat = 0;
                    IdFactorSub = 0;

                    #region Delete Detail Row for MasterForm

                    // The rows are copied into a list first so that they can be removed from the
                    // grid while the loop runs. A row whose FlagDelRow parses as true is
                    // soft-deleted in the table and then removed, so the loop below never inserts
                    // it or gives it a number.
                    foreach (DataGridViewRow row in GridFactorRiz.Rows.Cast<DataGridViewRow>().ToList())
                    {
                        if (row.Cells["FlagDelRow"].Value.ToString() != "")
                        {
                            if (Convert.ToBoolean(row.Cells["FlagDelRow"].Value.ToString()))
                            {
                                VarPublic.UpdateRecord("Update Laundry_FactorSub Set FlagDel= 1 Where IdFactorSub=" + Convert.ToInt32(row.Cells["IdFactorSub"].Value));
                                GridFactorRiz.Rows.Remove(row);
                            }
                        }
                    }
                    #endregion
                    foreach (DataGridViewRow row in GridFactorRiz.Rows)
                    {
                        RadifAdd += 1;
                        // The flag is reset for each row. Its value after the loop decides whether
                        // the SMS is queued.
                        VarPublic.FlagErrAction = false;
                        bool flagRowFactor=false;
                        IdKhadamat = Convert.ToInt32(row.Cells["R_Id_Khadamat"].Value);
                        #region Add New Detail Form
                        // An IdFactorSub of "0" marks a row that has never been saved, so it is
                        // inserted. Any other value updates the existing Laundry_FactorSub row.
                        if (row.Cells["IdFactorSub"].Value.ToString() == "0")
                        {
                            flagRowFactor = true;
                            // New detail rows start with FlagDel, FlagAmadeh and FlagPardakht set
                            // to false and CodePrivateBarcode set to 0. The service, group, label
                            // and cover values are copied from the grid.
                            StrSqlSub = "Insert Into Laundry_FactorSub(" +
                                             "R_IdFactor, R_Num_Factor, R_Date_Factor, Radif, R_Id_Khadamat, " +
                                             " NameKhadamat, R_IdGroup, NameGroup, Tedad, CurVahed, CurTotal, CurTakhfif, TedadLabel, " +
                                             " TedadCover, FlagDel, FlagAmadeh, FlagPardakht, CodePrivateBarcode, R_chkOnlyOneRow, " +
                                             " DescColor, DescOther) Values(" +
                                             " @R_IdFactor,@R_Num_Factor,@R_Date_Factor,@Radif,@R_Id_Khadamat," +
                                             " @NameKhadamat,@R_IdGroup,@NameGroup,@Tedad,@CurVahed,@CurTotal,@CurTakhfif,@TedadLabel," +
                                             " @TedadCover,@FlagDel,@FlagAmadeh,@FlagPardakht,@CodePrivateBarcode,@R_chkOnlyOneRow," +
                                             " @DescColor, @DescOther) SELECT SCOPE_IDENTITY()";
                            #endregion
                        }
                        else
                        {
                            #region Update Details  
                            flagRowFactor = false;
                            // An update changes only the order, quantity, amounts, deletion flag
                            // and descriptions. The service and group of a saved row stay fixed.
                            StrSqlSub = "Update Laundry_FactorSub Set " +
                                             "Radif=@Radif, Tedad=@Tedad, CurVahed=@CurVahed, " +
                                             " CurTotal=@CurTotal, CurTakhfif=@CurTakhfif, FlagDel=@FlagDel, DescColor=@DescColor, " +
                                             " DescOther=@DescOther Where IdFactorSub=@IdFactorSub";
                            #endregion
                        } // end add or update Details Row

                        try
                        { 
                                // Each detail row gets a new connection, which is closed by using
                                // and again in finally.
                                using (con = new SqlConnection(VarPublic.StrConnection))
                                {
                                    using (var cmd = new SqlCommand(StrSqlSub, con))
                                    {
                                        cmd.Parameters.AddWithValue("@Radif", RadifAdd);
                                        cmd.Parameters.AddWithValue("@Tedad", Convert.ToDouble(row.Cells["Tedad"].Value));
                                        cmd.Parameters.AddWithValue("@CurVahed", Convert.ToDouble(row.Cells["CurVahed"].Value));
                                        cmd.Parameters.AddWithValue("@CurTotal", Convert.ToDouble(row.Cells["CurTotal"].Value));
                                        cmd.Parameters.AddWithValue("@CurTakhfif", Convert.ToDouble(row.Cells["CurTakhfif"].Value));
                                        // The grid column DescRadif is stored in the DescOther
                                        // column.
                                        cmd.Parameters.AddWithValue("@DescOther",row.Cells["DescRadif"].Value.ToString() );
                                        cmd.Parameters.AddWithValue("@DescColor", row.Cells["DescColor"].Value.ToString());
                                        if (flagRowFactor)
                                        {
                                            cmd.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdSefaresh.Text));
                                            cmd.Parameters.AddWithValue("@R_Num_Factor", Convert.ToInt32(NumberFactor.Text));
                                            cmd.Parameters.AddWithValue("@R_Date_Factor", DateFactor.Text);
                                            cmd.Parameters.AddWithValue("@R_Id_Khadamat", Convert.ToInt32(row.Cells["R_Id_Khadamat"].Value));
                                            cmd.Parameters.AddWithValue("@NameKhadamat", row.Cells["NameKhadamat"].Value.ToString());
                                            cmd.Parameters.AddWithValue("@R_IdGroup", Convert.ToInt32(row.Cells["R_IdGroup"].Value));
                                            cmd.Parameters.AddWithValue("@NameGroup", row.Cells["NameGroup"].Value.ToString());
                                            cmd.Parameters.AddWithValue("@TedadLabel", Convert.ToInt32(row.Cells["TedadLabel"].Value));
                                            cmd.Parameters.AddWithValue("@TedadCover", Convert.ToInt32(row.Cells["TedadCover"].Value));
                                            cmd.Parameters.AddWithValue("@FlagDel", false);
                                            cmd.Parameters.AddWithValue("@FlagAmadeh", false);
                                            cmd.Parameters.AddWithValue("@FlagPardakht", false);
                                            cmd.Parameters.AddWithValue("@CodePrivateBarcode", 0);
                                            cmd.Parameters.AddWithValue("@R_chkOnlyOneRow", Convert.ToBoolean(row.Cells["chkOnlyOneRow"].Value));
                                        }
                                        else
                                        {
                                            // Rows that were marked true were removed before this
                                            // loop, so the rows still here have an empty or false
                                            // flag. An empty flag is first set to "false" so that
                                            // Convert.ToBoolean can parse it, and FlagDel is
                                            // written as false.
                                            if (row.Cells["FlagDelRow"].Value.ToString() == "") row.Cells["FlagDelRow"].Value = "false";
                               
                                            cmd.Parameters.AddWithValue("@FlagDel", Convert.ToBoolean(row.Cells["FlagDelRow"].Value));
                                            cmd.Parameters.AddWithValue("@IdFactorSub",Convert.ToInt32(row.Cells["IdFactorSub"].Value));
                        
                                        }
                                        con.Open();
                                        // The new IdFactorSub is written back into the grid cell.
                                        // A second save of the same grid therefore updates this
                                        // row instead of inserting it again.
                                        if (flagRowFactor)
                                            row.Cells["IdFactorSub"].Value = Convert.ToInt32(cmd.ExecuteScalar()).ToString();
                                        else
                                            cmd.ExecuteNonQuery();
                                    }
                                }
                        }
                        catch (SqlException ex)
                        {
                            // By this point the master row exists, so FlagNewRecFactor is set to
                            // false and a retry updates the master row through IdSefaresh. Rows
                            // saved before the failure already have their IDs, so a retry updates
                            // them. Rows after the failing one are not written.
                            MessageBox.Show(ex.Message);
                            var dlgMsg = new FrmMessage();
                            dlgMsg.lblMessage.Text = "مشکلی در ثبت آیتم های فاکتور ایجاد شده است";
                            dlgMsg.imgEkhtar.Visible = true;
                            dlgMsg.btnOk.Visible = true;
                            dlgMsg.ShowDialog();
                            FlagNewRecFactor = false;
                            return;
                        }
                        finally
                        {
                            if (con != null) con.Close();
                        }

          
                    }
                    #endregion
                    #region SMS Send To Customer
                    // The SMS is queued only when every condition holds: no row error, offline
                    // mode, SMS enabled, a mobile number present, invoice SMS enabled, and chkSms
                    // ticked.
                    if (!VarPublic.FlagErrAction)
                    {
                        if (VarPublic.StrOnline != "ONLINE")
                        {
                            if (FlagchkSmsOn)
                            {
                                if (MobileMoshtari.Text != "")
                                {
                                    if (FlagchkSmsFactor)
                                    {
                                        if (chkSms.Checked)
                                        {
                                            var CodeSms = "";
                                            String TxtSMS = "مشترک گرامی فاکتوری به شماره  " + NumberFactor.Text + " برای شما ثبت گردید";
                                            string DescSms;
                                            if (FlagchkCurFactor)
                                            {
                                                // The amount added to the message is the remaining
                                                // balance, FactorCurMandeh, not the invoice total.
                                                TxtSMS += Environment.NewLine + " مبلغ فاکتور:" + FactorCurMandeh.Text;
                                            }
                                            if (FlagchkItemFactor)
                                            {
                                                // Every grid row becomes one entry with TedadK set
                                                // to 1. Grouping then counts rows per service, name
                                                // and group. For example, three one-piece rows of
                                                // the same service and group become a single line
                                                // with count 3. A row added with chkOnlyOneRow
                                                // counts as 1 whatever its quantity.
                                                List<GridListForSMS> ListAlleItems = new List<GridListForSMS>();
                                                foreach (DataGridViewRow row in GridFactorRiz.Rows)
                                                {
                                                    ListAlleItems.Add(new GridListForSMS
                                                    {
                                                        IdK = Convert.ToInt32(row.Cells["R_Id_Khadamat"].Value),
                                                        NameK = row.Cells["NameKhadamat"].Value.ToString(),
                                                        GroupK = row.Cells["NameGroup"].Value.ToString(),
                                                        TedadK = 1
                                                    });
                                                }
                                               

                                                var stats = from x in ListAlleItems
                                                            group x.IdK by new
                                                            { x.IdK, x.NameK, x.TedadK, x.GroupK } into g
                                                            select new { NameK=g.Key.NameK,GroupK = g.Key.GroupK, Value = g.Count() };

                                                var statsList = stats.ToList();

                                                foreach (var val in statsList)
                                                {
                                                    DescSms = val.NameK + "-" + val.GroupK + " تعداد: " + val.Value;
                                                    TxtSMS += Environment.NewLine + DescSms;
                                                    // CodeSms collects the same item lines without the
                                                    // header text. It is passed on separately in
                                                    // arrTemp.
                                                    if (CodeSms == "") CodeSms = DescSms;
                                                    else
                                                        CodeSms = CodeSms + Environment.NewLine + DescSms;
                                                }

                                   
                                            }
                                            // The order of arrTemp is delivery date, item lines,
                                            // invoice number, total item count.
                                            string[] arrTemp = { txtDateTahvil.Text, CodeSms, NumberFactor.Text, txtSumTedad.Text};
                                            InsertSms.InsertSmsSql(MobileMoshtari.Text, TxtSMS
                                                                , true, NameMoshtari.Text, CodeMoshtari.Text, 6,
                                                                 FactorCurMandeh.Text, arrTemp);

                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion Send SMS to Customer

                    // The balance is copied into txtCurFactorGhabli before btnNew resets the form.
                    txtCurFactorGhabli.Text = FactorCurMandeh.Text;
                    // PerformClick runs the print handler synchronously. In online mode with a
                    // mobile number and OnlinechkLink set, FlagPrintToPrinterForPDF is true only
                    // for the length of that call, so the print handler can tell this run apart
                    // from a normal print.
                    if (FlagPrintToPrinter) btnPrint.PerformClick();
                    else
                    {
                        if (chkSms.Checked)
                        {
                            if (VarPublic.StrOnline == "ONLINE")
                            {
                                if (MobileMoshtari.Text != "")
                                {
                                    if (OnlinechkLink)
                                    {
                                        FlagPrintToPrinterForPDF = true;
                                        btnPrint.PerformClick();
                                        FlagPrintToPrinterForPDF = false;
                                    }
                                }
                            }
                        }   
                    }
                    // The form is reset for the next invoice, and FrmPayam opens without blocking.
                    btnNew.PerformClick();
                    var xPayamak = new FrmPayam();
                    xPayamak.Show();
                }
            }
        }

        /// <summary>
        /// Closes the item-entry panel without adding anything.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlKhadamat.Visible = false;
        }

        /// <summary>
        /// Pressing Enter moves focus from quantity to unit price, and from unit price to the add
        /// button (see txtCurVahedAdd_KeyDown).
        /// </summary>
        private void txtTedadAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtCurVahedAdd.Focus();
        }

        private void txtTedadAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through; 8 and '\b' are the same character. Minus
            // signs and decimal points are blocked, so the quantity is a non-negative whole number
            // when typed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '\b')
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same digits-and-backspace filter to the unit price.
        /// </summary>
        private void txtCurVahedAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void txtCurVahedAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSaveTedad.Focus();
        }

        /// <summary>
        /// Adds group separators as the user types. Setting Text raises this handler again: "1234"
        /// becomes "1,234", which parses back to the same text, so the second pass sets an
        /// identical value and stops. The caret is moved to the end because replacing the text
        /// moves it.
        /// </summary>
        private void CurSayerAdd_TextChanged(object sender, EventArgs e)
        {
            if (CurSayerAdd.Text == "" || CurSayerAdd.Text == "0") return;
            var num = decimal.Parse(CurSayerAdd.Text, NumberStyles.Currency);

            CurSayerAdd.Text = num.ToString("#,#");
            CurSayerAdd.SelectionStart = CurSayerAdd.Text.Length;

        }

        /// <summary>
        /// Adds the service selected in GridList to the invoice grid. The quantity must be neither
        /// empty nor "0", and the unit price must not be empty.
        /// </summary>
        private void btnSaveTedad_Click(object sender, EventArgs e)
        {
            if (txtTedadAdd.Text == "" || txtTedadAdd.Text == "0")
            {
                var dlgMsg = new FrmMessage();
                dlgMsg.lblMessage.Text = "تعداد وارد شده صحیح نمی باشد";
                dlgMsg.picAlarm.Visible = true;
                dlgMsg.btnOk.Visible = true;
                dlgMsg.ShowDialog();
                txtTedadAdd.Focus();
                return;
            }
            if (txtCurVahedAdd.Text == "" )
            {
                var dlgMsg = new FrmMessage();
                dlgMsg.lblMessage.Text = "مبلغ وارد شده صحیح نمی باشد";
                dlgMsg.picAlarm.Visible = true;
                dlgMsg.btnOk.Visible = true;
                dlgMsg.ShowDialog();
                txtCurVahedAdd.Focus();
                return;
            }


            // A DBNull chkOnlyOneRow is written back as false so that the Convert.ToBoolean call
            // and the ToString calls below get a value.
            if (GridList.CurrentRow.Cells["chkOnlyOneRow"].Value == DBNull.Value)
                GridList.CurrentRow.Cells["chkOnlyOneRow"].Value = false;

            // A one-row service adds a single row that carries the full quantity. Any other
            // service adds one row per piece, each with quantity "1"; a quantity of 3 gives three
            // rows.
            if (Convert.ToBoolean(GridList.CurrentRow.Cells["chkOnlyOneRow"].Value))
            {
                AddRowGrid(GridList.CurrentRow.Cells["idKhadamat"].Value.ToString(),
                    GridList.CurrentRow.Cells["NameKhadamat"].Value.ToString(),
                    txtTedadAdd.Text,
                    txtCurVahedAdd.Text, GridList.CurrentRow.Cells["IdMenu"].Value.ToString(),
                    GridList.CurrentRow.Cells["TypeMenu"].Value.ToString(),
                    GridList.CurrentRow.Cells["TedadLabel"].Value.ToString(),
                    GridList.CurrentRow.Cells["TedadCover"].Value.ToString(),
                    GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(),
                    GridList.CurrentRow.Cells["chkNoTakhfif"].Value.ToString(),
                    GridList.CurrentRow.Cells["chkOnlyOneRow"].Value.ToString(),
                    "0", "0", "0", "", "", "", false);
            }
            else
            {
                for (int i = 0; i < Convert.ToInt32(txtTedadAdd.Text); i++)
                {
                    AddRowGrid(GridList.CurrentRow.Cells["idKhadamat"].Value.ToString(),
                    GridList.CurrentRow.Cells["NameKhadamat"].Value.ToString(),
                    "1",
                    txtCurVahedAdd.Text, GridList.CurrentRow.Cells["IdMenu"].Value.ToString(),
                    GridList.CurrentRow.Cells["TypeMenu"].Value.ToString(),
                    GridList.CurrentRow.Cells["TedadLabel"].Value.ToString(),
                    GridList.CurrentRow.Cells["TedadCover"].Value.ToString(),
                    GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(),
                    GridList.CurrentRow.Cells["chkNoTakhfif"].Value.ToString(),
                    GridList.CurrentRow.Cells["chkOnlyOneRow"].Value.ToString(),
                    "0", "0", "0", "", "", "", false);
                }
            }
            // The panel closes once the rows are added.
            pnlKhadamat.Visible = false;
           

        }

        /// <summary>
        /// F8 removes a row that has never been saved (an empty or "0" IdFactorSub) at once. A
        /// saved row is only flagged and hidden after the user confirms with ValReturnMsg 1; the
        /// save's delete loop then soft-deletes it in the table. SumFactor recalculates the totals
        /// in every F8 case, even when the user declines.
        /// </summary>
        private void GridFactorRiz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (GridFactorRiz.CurrentRow.Cells["IdFactorSub"].Value.ToString() == "" || GridFactorRiz.CurrentRow.Cells["IdFactorSub"].Value.ToString() == "0")
                {
                    GridFactorRiz.Rows.Remove(GridFactorRiz.CurrentRow);
                }
                else
                {
                    var dlgmsg = new FrmMessage();
                    dlgmsg.lblMessage.Text = "آیا از حذف آیتم انتخابی اطمینان دارید؟";
                    dlgmsg.btnYes.Visible = true;
                    dlgmsg.btnCancel.Visible = true;
                    dlgmsg.imgSoal.Visible = true;
                    dlgmsg.ShowDialog();
                    if (VarPublic.ValReturnMsg == 1)
                    {
                        GridFactorRiz.CurrentRow.Cells["FlagDelRow"].Value = true;
                        GridFactorRiz.Rows[GridFactorRiz.CurrentRow.Index].Visible = false;
                    }
                }
                SumFactor();
            }
        }

        /// <summary>
        /// Cancelling needs a loaded invoice in IdSefaresh and a confirmation. The detail rows are
        /// flagged first, then the master row.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                var dlgmsg = new FrmMessage();
                dlgmsg.lblMessage.Text = "هیچ فاکتوری برای کنسل کردن انتخاب نشده است";
                dlgmsg.picAlarm.Visible = true;
                dlgmsg.btnOk.Visible = true;
                dlgmsg.ShowDialog();
                return;
            }

            var dlgmsg2 = new FrmMessage();
            dlgmsg2.lblMessage.Text = "آیا از کنسل کردن فاکتور انتخابی اطمینان دارید؟";
            dlgmsg2.btnYes.Visible = true;
            dlgmsg2.btnCancel.Visible = true;
            dlgmsg2.imgSoal.Visible = true;
            dlgmsg2.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                int idFactor;
                // An ID that is not numeric ends the cancel silently, after the user has
                // confirmed.
                if (!int.TryParse(IdSefaresh.Text, out idFactor)) return;
                // Update Sub Factors
                VarPublic.CancelFactor("Update Laundry_FactorSub Set FlagDel = 1 Where R_IdFactor = " + idFactor);
                // Update Master factor
                VarPublic.CancelFactor("Update Laundry_Factor Set FlagDel = 1 Where FactorID = " + idFactor);
                // The cancel's user and date, by which the summary report (Rep05Khosh) counts cancelled invoices.
                if (!VarPublic.FlagErrorResult)
                    using (var cn = new SqlConnection(VarPublic.StrConnection))
                    using (var cmd = new SqlCommand("Update Laundry_Factor Set UserDel = @UserDel, DateDel = @DateDel Where FactorID = @FactorID", cn))
                    {
                        // The user and date are stamped only when VarPublic.FlagErrorResult is
                        // false after the two CancelFactor calls. A null user name is stored as an
                        // empty string.
                        cmd.Parameters.AddWithValue("@UserDel", VarPublic.StrUserName ?? "");
                        cmd.Parameters.AddWithValue("@DateDel", DatePersianToday.DateSabtData());
                        cmd.Parameters.AddWithValue("@FactorID", idFactor);
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                // The list is refreshed whether or not the stamp was written.
                btnRefresh.PerformClick();
            }
        }

        /// <summary>
        /// Formats the tax box with group separators, the same way as CurSayerAdd_TextChanged,
        /// skipping empty text and "0".
        /// </summary>
        private void CurMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (CurMaliyat.Text == "" || CurMaliyat.Text == "0") return;
            var num = decimal.Parse(CurMaliyat.Text, NumberStyles.Currency);

            CurMaliyat.Text = num.ToString("#,#");
            CurMaliyat.SelectionStart = CurMaliyat.Text.Length;
        }
    }

}
