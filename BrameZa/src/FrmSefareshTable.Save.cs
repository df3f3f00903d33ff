/*
 * Saves a restaurant order invoice (factor) from the form's controls and grid, and also saves or
 * edits the subscriber (customer) record from the same form. btnSave_Click runs in a fixed order.
 * It validates the input, reads the numbering settings, fills in defaults, checks the customer's
 * credit, and then follows one of two paths: a new invoice gets its number and is inserted with
 * its lines, while an edited invoice is updated line by line with an edit log. Failures travel
 * through VarPublic.FlagErrAction, which the ClassSabtFactorRes calls and the checks here set and
 * read, and through FlagSaveRecord, which is set to false on each failure. On success the handler
 * can open the payment form by clicking btnPardakhtCur, reset the form through btnNew and show a
 * FrmPayam notice.
 */
using DevComponents.DotNetBar;
using PcPosDal;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        /// <summary>
        /// Main save handler. Each early return shows a message, sets FlagSaveRecord to false and
        /// raises VarPublic.FlagErrAction, so anything that reads those flags after the click sees
        /// a failure.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;

            // This check must run before the empty customer code is replaced by "0" further down.
            // If it ran after that, the code would never be empty here and an invoice without a
            // subscriber could never be blocked.
            if (FlagchkNoSaleNoCode == true)
            {
                if (CodeMoshtari.Text == "")
                {
                    FrmMessage frm_msg = new FrmMessage();
                    frm_msg.lblMessage.Text = "امکان ثبت فاکتور بدون تعیین کد اشتراک امکان پذیر نمی باشد";
                    frm_msg.picAlarm.Visible = true;
                    frm_msg.btnOk.Visible = true;
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    frm_msg.ShowDialog();
                    return;
                }
            }

            // Only new invoices get the current time. An edited invoice keeps its stored time,
            // which the edit log later records.
            if (FlagNewRec == true)
            {
                TimeFactor.Text = VarPublic.Left(DatePersianToday.TimeSabtData(), 5);
            }

            SqlDataReader DR = null;

            String TypeNumberFactor = "";
            int StartNumberFactor = 0;

            string CmdSelectVar = null;

            try
            {
                // Reads the numbering settings for the current fiscal year. If several rows match,
                // the last row read wins. If none match, TypeNumberFactor stays empty and
                // StartNumberFactor stays 0.
                CmdSelectVar = "Select * From Res_SetSoft Where SaleMali = @SaleMali";

                using (SqlCommand myCommand = new SqlCommand(CmdSelectVar, VarPublic.conPublic))
                {
                    myCommand.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);

                    DR = myCommand.ExecuteReader();

                    while (DR.Read())
                    {
                        TypeNumberFactor = DR["cmbTypeNumberFactor"].ToString();
                        // Convert.ToInt32 throws InvalidCastException on a DBNull cell. The catch
                        // below handles only SqlException, so that exception leaves the handler.
                        StartNumberFactor = Convert.ToInt32(DR["txtStartNumberFactor"]);
                    }

                    myCommand.Dispose();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);

                FrmMessage frm_msg = new FrmMessage();
                frm_msg.lblMessage.Text = "اشکالی در یافتن تنظیمات نرم افزار رستوران بوجود آمده است";
                frm_msg.picAlarm.Visible = true;
                frm_msg.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                frm_msg.ShowDialog();
                return;
            }
            finally
            {
                // The reader is not wrapped in a using block, so closing it here is what frees the
                // shared connection VarPublic.conPublic for the later commands on it.
                if (DR != null)
                    DR.Close();
            }

            // An empty code becomes subscriber 0 with the no-subscription name. The credit check
            // and the saves below then always get a number that parses.
            if (CodeMoshtari.Text == "")
            {
                CodeMoshtari.Text = "0";
                NameMoshtari.Text = "بدون اشتراک";
            }

            // When FlagZamanSefaresh is set, an empty order time blocks the save. Either way,
            // StrZamanEntekhabi ends up holding the text of ZamanSefaresh.
            if (FlagZamanSefaresh == true)
            {
                if (ZamanSefaresh.Text == "")
                {
                    FrmMessage frm_msg = new FrmMessage();
                    frm_msg.lblMessage.Text = "تعیین زمان سفارش اجباری است لطفا پس از تعیین آن فاکتور را ثبت نمایید";
                    frm_msg.picAlarm.Visible = true;
                    frm_msg.btnOk.Visible = true;
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    frm_msg.ShowDialog();
                    return;
                }
                else
                    StrZamanEntekhabi = ZamanSefaresh.Text;
            }
            else
                StrZamanEntekhabi = ZamanSefaresh.Text;

            // IdMiz is passed through Convert.ToInt32 later, and an empty string there would
            // throw, so it defaults to "0".
            if (IdMiz.Text == "") IdMiz.Text = "0";


            // An invoice with no grid rows is rejected before anything is written to the database.
            if (GridFactor.RowCount < 1)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage frm_msg = new FrmMessage();
                frm_msg.lblMessage.Text = "اقلام فاکتور برای ثبت تعیین نشده است";
                frm_msg.picAlarm.Visible = true;
                frm_msg.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                frm_msg.ShowDialog();
                return;
            }

            if (CurServies.Text == "") CurServies.Text = "0";
            if (CurSayerAdd.Text == "") CurSayerAdd.Text = "0";
            if (CurMaliyat.Text == "") CurMaliyat.Text = "0";
            if (CurHamle.Text == "") CurHamle.Text = "0";
            if (CurTakhfif.Text == "") CurTakhfif.Text = "0";
            if (CurPakage.Text == "") CurPakage.Text = "0";
            if (txtCurEmal.Text == "") txtCurEmal.Text = "0";

            if (StrGroupChap == "") StrGroupChap = "بدون چاپ";
            // Recomputes the invoice totals. The credit check reads txtCurFactor right after this,
            // so it must run first.
            SumFactor();

            if (FlagchkCheckEtebar == true)
            {
                Double SumResult = 0;
                // Computes the customer's account over the fiscal-year date range. The balance and
                // its side label are then read from HesabAshkhas's static members, so they must be
                // read right after this call and before any other use of that class.
                HesabAshkhas.CalcHesabAshkhas(VarPublic.StratDateSal, VarPublic.EndDateSal, Convert.ToInt32(CodeMoshtari.Text));
                SumResult = HesabAshkhas.SumMandeh;
                String StrTashkhis = HesabAshkhas.StrTashkhis;

                // When the side label is the creditor label, the balance is negated before it is
                // compared with the invoice total. For example, a negated balance of 200000
                // against a total of 250000 counts as too little credit.
                if (StrTashkhis == "بستانکار")
                {
                    SumResult = SumResult * -1;
                    if (SumResult < Convert.ToDouble(txtCurFactor.Text))
                    {
                        // With FlagchkNoSabtEtebar set, too little credit blocks the save
                        // outright. Otherwise the user is asked, and a VarPublic.ValReturnMsg of 0
                        // after the dialog means the user declined.
                        if (FlagchkNoSabtEtebar == true)
                        {
                            FrmMessage frm_msg = new FrmMessage();
                            frm_msg.lblMessage.Text = "مبلغ اعتبار مشتری انتخابی " + SumResult.ToString() + " بوده و کمتر از مبلغ فاکتور می باشد. امکان ثبت فاکتور وجود ندارد";
                            frm_msg.picAlarm.Visible = true;
                            frm_msg.btnOk.Visible = true;
                            FlagSaveRecord = false;
                            VarPublic.FlagErrAction = true;
                            frm_msg.ShowDialog();
                            return;
                        }
                        else
                        {
                            FrmMessage frm_msg = new FrmMessage();
                            frm_msg.lblMessage.Text = "مبلغ اعتبار مشتری انتخابی " + SumResult.ToString(fmt) + " " + StrTashkhis + "  می باشد. آیا تمایل به ثبت فاکتور دارید؟";
                            frm_msg.btnYes.Visible = true;
                            frm_msg.btnCancel.Visible = true;
                            frm_msg.imgSoal.Visible = true;
                            frm_msg.ShowDialog();
                            if (VarPublic.ValReturnMsg == 0)
                            {
                                FlagSaveRecord = false;
                                VarPublic.FlagErrAction = true;
                                return;
                            }
                        }


                    }
                }
                else
                {
                    // Every balance that does not carry the creditor label leads to a
                    // confirmation. A zero balance gets the no-credit wording, and any other
                    // balance shows the amount with its label.
                    if (SumResult == 0)
                    {
                        FrmMessage frm_msg = new FrmMessage();
                        frm_msg.lblMessage.Text = " مشتری انتخابی فاقد اعتبار بوده و هیچ مبلغی برای ایشان منظور نشده است. آیا تمایل به ثبت فاکتور دارید؟";
                        frm_msg.btnYes.Visible = true;
                        frm_msg.btnCancel.Visible = true;
                        frm_msg.imgSoal.Visible = true;
                        frm_msg.ShowDialog();
                        if (VarPublic.ValReturnMsg == 0)
                        {
                            FlagSaveRecord = false;
                            VarPublic.FlagErrAction = true;
                            return;
                        }
                    }
                    else
                    {
                        FrmMessage frm_msg = new FrmMessage();
                        frm_msg.lblMessage.Text = " مشتری انتخابی  " + SumResult.ToString(fmt) + " " + StrTashkhis + "  می باشد. آیا تمایل به ثبت فاکتور دارید؟";
                        frm_msg.btnYes.Visible = true;
                        frm_msg.btnCancel.Visible = true;
                        frm_msg.imgSoal.Visible = true;
                        frm_msg.ShowDialog();
                        if (VarPublic.ValReturnMsg == 0)
                        {
                            FlagSaveRecord = false;
                            VarPublic.FlagErrAction = true;
                            return;
                        }
                    }

                }
            }


            // New-invoice path: allocate the number, insert the header, optionally mark debts as
            // paid, insert the lines, then optionally queue an SMS.
            if (FlagNewRec == true)
            {
                try
                {
                    string CmdSelectMax = null;

                    string DateStart = "";
                    string DateEnd = "";

                    // The numbering mode picks the range to search for the highest number. The
                    // daily query looks at one date and only at factors with FlagCloseFactor = 0,
                    // the monthly query covers the current Persian month, and the yearly query
                    // covers the fiscal year.
                    if (TypeNumberFactor == "روزانه")
                    {
                        CmdSelectMax = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor = @DateFactor And FlagCloseFactor = 0 ";
                    }
                    if (TypeNumberFactor == "ماهانه")
                    {
                        String DateTasbitMaahane = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                        // The first eight characters of the converted date, followed by "01", give
                        // the first day of the current month.
                        DateStart = VarPublic.Left(DateTasbitMaahane, 8) + "01";

                        String EndMah = "30";
                        // The month number read from the date decides the last day. Months below 7
                        // end on "31" and the other months on "30". Month 12 is set to "30" again
                        // explicitly; for example, month 03 ends on "31" and month 12 on "30".
                        if (Convert.ToInt32(VarPublic.Mid(DateTasbitMaahane, 5, 2)) < 7)
                            EndMah = "31";
                        if (Convert.ToInt32(VarPublic.Mid(DateTasbitMaahane, 5, 2)) == 12)
                            EndMah = "30";

                        DateEnd = VarPublic.Left(DateTasbitMaahane, 8) + EndMah;

                        CmdSelectMax = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @DateStart And @DateEnd";
                    }
                    if (TypeNumberFactor == "سالانه")
                    {
                        DateStart = VarPublic.StratDateSal;
                        DateEnd = VarPublic.EndDateSal;
                        CmdSelectMax = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @DateStart And @DateEnd";
                    }

                    // On the free license, the invoices already recorded for the day are counted.
                    // Saving is blocked once that count is greater than VarPublic.TedadFactorFree.
                    // A SQL error during this count is only shown, and saving goes on.
                    if (VarPublic.SoftLicens == "Free")
                    {
                        try
                        {
                            string CmdSelectMaxFree = "Select Count(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor = @DateFactor";

                            using (SqlCommand Command = new SqlCommand(CmdSelectMaxFree, VarPublic.conPublic))
                            {
                                Command.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit);

                                object value = Command.ExecuteScalar();

                                if (value is DBNull)
                                {

                                }
                                else
                                {
                                    int intMax = Convert.ToInt32(value);

                                    if (intMax > VarPublic.TedadFactorFree)
                                    {
                                        FrmMessage frm_msg = new FrmMessage();
                                        frm_msg.lblMessage.Text = " در نسخه رایگان نرم افزار بیش از " + VarPublic.TedadFactorFree.ToString() + " فاکتور نمی توان صادر کرد, برای صدور بیش از این تعداد باید نسخه غیر رایگان را خریداری نمایید";
                                        frm_msg.picAlarm.Visible = true;
                                        frm_msg.btnOk.Visible = true;
                                        FlagSaveRecord = false;
                                        VarPublic.FlagErrAction = true;
                                        frm_msg.ShowDialog();
                                        return;
                                    }
                                }
                                Command.Dispose();
                            }
                        }

                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }

                    try
                    {
                        using (SqlCommand Command = new SqlCommand(CmdSelectMax, VarPublic.conPublic))
                        {
                            // All three parameters are always added, so a single command object
                            // can serve whichever of the three queries was chosen, because each
                            // query uses only the parameters it names.
                            Command.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit);
                            Command.Parameters.AddWithValue("@DateStart", DateStart);
                            Command.Parameters.AddWithValue("@DateEnd", DateEnd);

                            object value = Command.ExecuteScalar();

                            // MAX over no rows returns NULL, so the first invoice in a range takes
                            // the configured start number. Otherwise the next number is the
                            // current maximum plus one; for example, a maximum of 41 gives 42.
                            if (value is DBNull)
                            {
                                NumberFactor.Text = StartNumberFactor.ToString();
                            }
                            else
                            {
                                int intMax = Convert.ToInt32(value);
                                intMax = intMax + 1;
                                NumberFactor.Text = intMax.ToString();
                            }

                            Command.Dispose();
                        }
                    }

                    catch (SqlException)
                    {
                        // The rethrown SqlException is caught by the outer handler, which shows
                        // the error text followed by the numbering-failure message.
                        throw;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                    FrmMessage frm_msg = new FrmMessage();
                    frm_msg.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                    frm_msg.picAlarm.Visible = true;
                    frm_msg.btnOk.Visible = true;
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    frm_msg.ShowDialog();
                    return;
                }

                // The flag is cleared here so that the header insert below can raise it on
                // failure. The next line then reads it to tell whether the insert worked.
                VarPublic.FlagErrAction = false;

                if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
                double CurAsli = 0;

                CurAsli = Convert.ToDouble(txtCurFactor.Text);

                // Inserts the invoice header. For a new invoice the payment-related arguments are
                // passed as zeros or empty strings, and the full total goes in as CurAsli.
                ClassSabtFactorRes.SabtTitrResNew(DateFactor.Text, NumberFactor.Text, ZamanSefaresh.Text, CodeMoshtari.Text, NameMoshtari.Text, NameGirandeh.Text, AddressMoshtari.Text, TelMoshtari.Text, MobileMoshtari.Text, DescFactor.Text, TedadNafar.Text, MizFactor.Text, PagerFactor.Text, Convert.ToDouble(CurServies.Text), Convert.ToDouble(CurHamle.Text), Convert.ToDouble(CurPakage.Text), Convert.ToDouble(CurSayerAdd.Text), "", Convert.ToDouble(CurMaliyat.Text), Convert.ToDouble(CurTakhfif.Text), 0, 0, "", 0, CurAsli, StrGroupChap, Convert.ToInt32(IdMiz.Text), CurBedCalc, CurBesCalc, Convert.ToDouble(SumCurMenuTotal.Text), Convert.ToDouble(txtCurEmal.Text));
                if (VarPublic.FlagErrAction)
                {
                    FlagSaveRecord = false;
                    return;
                }

                // When FlagBedBesCalc is set, every Res_BedBes row of this customer is marked as
                // paid, with the current date and user. A SQL error here is only shown and does
                // not stop the save.
                if (FlagBedBesCalc == true)
                {
                    string CmdUpdate = "";
                    try
                    {
                        CmdUpdate = "Update Res_BedBes Set DatePardakht = @DatePardakht, FlagPardakht = 1, UserPardakht = @UserPardakht Where R_CodeMoshtari = @CodeMoshtari";

                        using (SqlCommand Command = new SqlCommand(CmdUpdate, VarPublic.conPublic))
                        {
                            Command.Parameters.AddWithValue("@DatePardakht", DatePersianToday.DateSabtData());
                            Command.Parameters.AddWithValue("@UserPardakht", VarPublic.StrUserName);
                            Command.Parameters.AddWithValue("@CodeMoshtari", Convert.ToDouble(CodeMoshtari.Text));

                            Command.ExecuteNonQuery();

                            Command.Dispose();
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }

                // ClassSabtFactorRes.IdSabtFactorRes holds the id of the header that was just
                // inserted. It is shown in IdSefaresh and also used as the parent id for each line
                // inserted below.
                IdSefaresh.Text = ClassSabtFactorRes.IdSabtFactorRes.ToString();

                int Rntb = 0;
                string strAsefaresh = "";
                bool FlagErrItem = false;
                foreach (DataGridViewRow dgr in GridFactor.Rows)
                {
                    // Line numbers start at 1 and follow the order of the grid rows.
                    Rntb = Rntb + 1;

                    // The flag is cleared before each line, and any failed line is recorded in
                    // FlagErrItem for the check after the loop.
                    VarPublic.FlagErrAction = false;

                    ClassSabtFactorRes.SabtItemResNew(ClassSabtFactorRes.IdSabtFactorRes, Rntb, Convert.ToInt32(dgr.Cells["IdMenu"].Value), dgr.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(dgr.Cells["TedadSefaresh"].Value), Convert.ToDouble(dgr.Cells["CurMenu"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value), dgr.Cells["DescSub"].Value.ToString(), 0, 0, 0, dgr.Cells["MahalChap"].Value.ToString());
                    if (VarPublic.FlagErrAction) FlagErrItem = true;

                    // Builds one text line per item, holding the name and the quantity. These
                    // lines become the item list in the SMS.
                    if (strAsefaresh == "")
                        strAsefaresh = dgr.Cells["NameMenu"].Value.ToString() + " تعداد: " + dgr.Cells["TedadSefaresh"].Value.ToString();
                    else
                        strAsefaresh = strAsefaresh + Environment.NewLine + dgr.Cells["NameMenu"].Value.ToString() + " تعداد: " + dgr.Cells["TedadSefaresh"].Value.ToString();
                }

                if (FlagErrItem) VarPublic.FlagErrAction = true;

                if (VarPublic.FlagErrAction == false)
                {

                    // The SMS is queued only when the save succeeded, SMS is enabled, the customer
                    // has a mobile number and invoice SMS is switched on. The amount and the item
                    // list are added only if their own options are set.
                    if (FlagchkSmsOn == true)
                    {
                        if (MobileMoshtari.Text != "")
                        {
                            if (FlagchkSmsFactor == true)
                            {
                                // Runs before the message text is built.
                                CallBaseInfo();

                                var strMsg = "مشترک گرامی برای شما فاکتوری به شماره  " + NumberFactor.Text + " ثبت گردید";

                                if (FlagchkCurFactor == true)
                                {
                                    strMsg = strMsg + Environment.NewLine + " مبلغ فاکتور:" + txtCurFactor.Text;
                                }

                                if (FlagchkItemFactor == true)
                                {
                                    strMsg = strMsg + Environment.NewLine + strAsefaresh;
                                }

                                string[] argsBarcode = new String[]{

                                    ""
                                };

                                // Queued with type 2. The subscription SMS in
                                // btnSaveMoshtarak_Click uses type 1.
                                InsertSms.InsertSmsSql(MobileMoshtari.Text, strMsg, true, NameMoshtari.Text, CodeMoshtari.Text, 2, strMsg, argsBarcode);
                            }
                        }
                    }
                }
            }

            // Flag_LogEdit makes sure the edit-log header is written only once per save. IdSabtLog
            // holds its id, and every line entry in the log is attached to that id.
            bool Flag_LogEdit = false;
            int IdSabtLog = 0;

            if (FlagNewRec == false)
            {

                // Edit path: recompute the totals, update the header, then handle the deleted,
                // added and changed lines in two passes over the grid.
                SumFactor();

                try
                {
                    // If the selected factor has no value in the CurNaghad cell, the whole update
                    // is skipped.
                    if (((GridViewFactor.CurrentRow.Cells["CurNaghad"].Value) != DBNull.Value))
                    {
                        double CurDarCard = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurNaghad"].Value);
                        double CurPoz = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurPoz"].Value);
                        double CurNaghad = 0;

                        // The value from the CurNaghad cell is taken as the card amount. The
                        // remaining amount is the new total minus the card and CurPoz amounts; for
                        // example, 500000 − (200000 + 100000) = 200000.
                        CurNaghad = Convert.ToDouble(txtCurFactor.Text) - (CurDarCard + CurPoz);

                        VarPublic.FlagErrAction = false;
                        // Points ClassSabtFactorRes at the factor being edited, so that any lines
                        // inserted below are attached to it.
                        ClassSabtFactorRes.IdSabtFactorRes = Convert.ToInt32(IdSefaresh.Text);

                        ClassSabtFactorRes.SabtTitrResEdit(Convert.ToInt32(IdSefaresh.Text), DateFactor.Text, NumberFactor.Text, ZamanSefaresh.Text, CodeMoshtari.Text, NameMoshtari.Text, NameGirandeh.Text, AddressMoshtari.Text, TelMoshtari.Text, MobileMoshtari.Text, DescFactor.Text, TedadNafar.Text, MizFactor.Text, PagerFactor.Text, Convert.ToDouble(CurServies.Text), Convert.ToDouble(CurHamle.Text), Convert.ToDouble(CurPakage.Text), Convert.ToDouble(CurSayerAdd.Text), "", Convert.ToDouble(CurMaliyat.Text), Convert.ToDouble(CurTakhfif.Text), CurPoz, 0, "", CurDarCard, CurNaghad, true, StrGroupChap, Convert.ToInt32(IdMiz.Text), CurBedCalc, CurBesCalc, Convert.ToDouble(SumCurMenuTotal.Text));

                        if (VarPublic.FlagErrAction)
                        {
                            FlagSaveRecord = false;
                            return;
                        }

                        foreach (DataGridViewRow dgr in GridFactor.Rows)
                        {
                            // Hidden rows stand for deleted lines. Each one is logged with its old
                            // quantity and total and a negative difference, and only then is it
                            // deleted from Res_SefareshSub.
                            if (dgr.Visible == false)
                            {
                                if (Flag_LogEdit == false)
                                {
                                    ClassSabtFactorRes.LogEditFactorTitr(Convert.ToInt32(NumberFactor.Text), DateFactor.Text, TimeFactor.Text, MablaghGhableEdit, Convert.ToDouble(txtCurFactor.Text));
                                    IdSabtLog = ClassSabtFactorRes.IdSabtFactorResLog;
                                }

                                Flag_LogEdit = true;

                                string CmdEditLogMsg = "این خط از فاکتور حذف شده است";

                                ClassSabtFactorRes.LogEditFactorItem(IdSabtLog, Convert.ToInt32(dgr.Cells["IdMenu"].Value), dgr.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(dgr.Cells["TedadSefaresh"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value), 0, 0, Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value) * -1, CmdEditLogMsg);

                                VarPublic.deleteRow("Res_SefareshSub", "IdSefareshSub", dgr.Cells["IdSefareshSub"].Value.ToString());
                            }
                        }

                        // RntbEdit is increased before hidden rows are skipped, so the remaining
                        // lines keep their positions in the grid. For example, rows A, hidden B
                        // and C are saved as 1 and 3.
                        int RntbEdit = 0;

                        foreach (DataGridViewRow dgr in GridFactor.Rows)
                        {
                            // The flag is reset for each row, so after this loop it reflects only
                            // the calls made for the last row.
                            VarPublic.FlagErrAction = false;

                            RntbEdit = RntbEdit + 1;

                            if (dgr.Visible == false) continue;

                            // A row with an empty or zero IdSefareshSub has never been stored. It
                            // is inserted as a new line and logged with zero before-values.
                            if (dgr.Cells["IdSefareshSub"].Value.ToString() == "" || dgr.Cells["IdSefareshSub"].Value.ToString() == "0")
                            {
                                ClassSabtFactorRes.SabtItemResNew(ClassSabtFactorRes.IdSabtFactorRes, RntbEdit, Convert.ToInt32(dgr.Cells["IdMenu"].Value), dgr.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(dgr.Cells["TedadSefaresh"].Value), Convert.ToDouble(dgr.Cells["CurMenu"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value), dgr.Cells["DescSub"].Value.ToString(), 0, 0, 0, dgr.Cells["MahalChap"].Value.ToString());

                                if (Flag_LogEdit == false)
                                {
                                    ClassSabtFactorRes.LogEditFactorTitr(Convert.ToInt32(NumberFactor.Text), DateFactor.Text, TimeFactor.Text, MablaghGhableEdit, Convert.ToDouble(txtCurFactor.Text));
                                    IdSabtLog = ClassSabtFactorRes.IdSabtFactorResLog;
                                }

                                Flag_LogEdit = true;

                                string CmdEditLogMsg = "این خط به فاکتور جدید اضافه شده است";

                                ClassSabtFactorRes.LogEditFactorItem(IdSabtLog, Convert.ToInt32(dgr.Cells["IdMenu"].Value), dgr.Cells["NameMenu"].Value.ToString(), 0, 0, Convert.ToDouble(dgr.Cells["TedadSefaresh"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value), CmdEditLogMsg);
                            }
                            else
                            {

                                // Existing rows are updated only when their FlagEdit cell is true.
                                // Rows that were not touched are left as they are.
                                if (Convert.ToBoolean(dgr.Cells["FlagEdit"].Value) == true)
                                {
                                    ClassSabtFactorRes.SabtItemResEdit(Convert.ToInt32(dgr.Cells["IdSefareshSub"].Value), RntbEdit, Convert.ToInt32(dgr.Cells["IdMenu"].Value), dgr.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(dgr.Cells["TedadSefaresh"].Value), Convert.ToDouble(dgr.Cells["CurMenu"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value), dgr.Cells["DescSub"].Value.ToString(), 0, 0, 0, dgr.Cells["MahalChap"].Value.ToString());

                                    if (Flag_LogEdit == false)
                                    {
                                        ClassSabtFactorRes.LogEditFactorTitr(Convert.ToInt32(NumberFactor.Text), DateFactor.Text, TimeFactor.Text, MablaghGhableEdit, Convert.ToDouble(txtCurFactor.Text));
                                        IdSabtLog = ClassSabtFactorRes.IdSabtFactorResLog;
                                    }

                                    Flag_LogEdit = true;

                                    string CmdEditLogMsg = "";

                                    // Any quantity that is not greater than the one before the
                                    // edit, including an equal one, gets the second message.
                                    if (Convert.ToDouble(dgr.Cells["TedadGhablEdit"].Value) < Convert.ToDouble(dgr.Cells["TedadSefaresh"].Value))
                                        CmdEditLogMsg = "مقدار خط جاری اضافه شده است";
                                    else
                                        CmdEditLogMsg = "مقدار خط جاری کم شده است";

                                    // The amount before the edit is the old quantity times the
                                    // unit price. For example, 2 × 50000 = 100000, and a new total
                                    // of 150000 is logged with a difference of 50000.
                                    double MablaghGhablEditSub = Convert.ToDouble(dgr.Cells["TedadGhablEdit"].Value) * Convert.ToDouble(dgr.Cells["CurMenu"].Value);

                                    ClassSabtFactorRes.LogEditFactorItem(IdSabtLog, Convert.ToInt32(dgr.Cells["IdMenu"].Value), dgr.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(dgr.Cells["TedadGhablEdit"].Value), MablaghGhablEditSub, Convert.ToDouble(dgr.Cells["TedadSefaresh"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value), Convert.ToDouble(dgr.Cells["CurMenuTotal"].Value) - MablaghGhablEditSub, CmdEditLogMsg);
                                }

                            }
                        }




                    }

                }
                catch (Exception ex)
                {
                    // One specific HResult value shows the message asking the user to select a
                    // factor first. Any other exception only shows its own text. Both cases raise
                    // the error flag.
                    if (ex.HResult == -2147467261)
                    {
                        VarPublic.FlagErrAction = true;
                        FrmMessage frm_msg = new FrmMessage();
                        frm_msg.lblMessage.Text = "ابتدا فاکتور را انتخاب نموده سپس نسبت به چاپ آن اقدام نمایید";
                        frm_msg.picAlarm.Visible = true;
                        frm_msg.btnOk.Visible = true;
                        frm_msg.ShowDialog();
                    }
                    else
                    {
                        VarPublic.FlagErrAction = true;
                        MessageBox.Show(ex.Message);
                    }
                }



            }

            // This final branch runs for both new and edited invoices and uses whatever state the
            // flag is in at this point.
            if (VarPublic.FlagErrAction == true)
            {
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
            }
            else
            {
                // The payment form is opened only on a non-free license with FlagCurDaryafti set.
                // When the invoice is going to the printer, it also needs FlagchkFormDaryaftGroup.
                if (VarPublic.SoftLicens != "Free")
                {
                    if (FlagCurDaryafti == true)
                    {
                        if (FlagSendToPrinter == false)
                        {
                            btnPardakhtCur.PerformClick();
                        }
                        else
                        {
                            if (FlagchkFormDaryaftGroup == true)
                            {
                                btnPardakhtCur.PerformClick();
                            }

                        }
                    }
                }

                // Keeps the saved total in txtCurFactorGhabli.
                txtCurFactorGhabli.Text = txtCurFactor.Text;

                // Only when not printing is the form reset through btnNew. If FlagNewRecAfterSabt
                // is off, FlagNewRec is cleared after that click, so the click's own setting of
                // the flag is overridden.
                if (FlagSendToPrinter == false)
                {

                    if (FlagNewRecAfterSabt == true)
                    {
                        btnNew.PerformClick();
                    }
                    else
                    {
                        btnNew.PerformClick();
                        FlagNewRec = false;
                    }

                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();

                }

            }


        }

        /// <summary>
        /// A code that is empty or "0" creates a new subscriber, and any other code updates that
        /// subscriber. FrmPayam is shown at the end in both cases, whatever the error flag says.
        /// </summary>
        private void btnSaveMoshtarak_Click(object sender, EventArgs e)
        {
            // "0" is handled like an empty code because btnSave_Click writes "0" for invoices that
            // have no subscriber.
            if (CodeMoshtari.Text == "" || CodeMoshtari.Text == "0" )
            {
                if (NameMoshtari.Text == "")
                {
                    FrmMessage frm_msg = new FrmMessage();
                    frm_msg.lblMessage.Text = "بدون وارد کردن نام امکان ثبت اشتراک وجود ندارد";
                    frm_msg.picAlarm.Visible = true;
                    frm_msg.btnOk.Visible = true;
                    frm_msg.ShowDialog();
                    return;
                }

                // The flag is cleared so that a failure inside SabtNewMoshtarek can be detected
                // right after the call.
                VarPublic.FlagErrAction = false;
                double CodeReturn = 0;


                CodeReturn = ClassSabtMoshraek.SabtNewMoshtarek(NameMoshtari.Text, TelMoshtari.Text ,MobileMoshtari.Text,AddressMoshtari.Text);

                if (VarPublic.FlagErrAction == false)
                {
                    // The code returned by the insert is shown in CodeMoshtari only on success, so
                    // a later invoice save uses the new subscriber.
                    CodeMoshtari.Text = CodeReturn.ToString();

                    if (FlagchkSmsOn == true)
                    {
                        if (MobileMoshtari.Text != "")
                        {
                            if (FlagchkSmsEshterak == true)
                            {

                                string[] argsBarcode = new String[]{

                                    ""
                                };

                                // Queued as type 1 with an empty message body.
                                InsertSms.InsertSmsSql(MobileMoshtari.Text, "", true, NameMoshtari.Text, CodeMoshtari.Text, 1, "", argsBarcode);
                            }

                        }
                    }
                }
            }
            else
            {
                VarPublic.FlagErrAction = false;
                ClassSabtMoshraek.SabtEditMoshtarek(Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, TelMoshtari.Text, MobileMoshtari.Text, AddressMoshtari.Text);
            }

            FrmPayam frmPayam = new FrmPayam();
            frmPayam.Show();

        }

        /// <summary>
        /// Clears only the customer fields. The order, table and amount fields are kept.
        /// </summary>
        private void btnErase_Click(object sender, EventArgs e)
        {
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            NameGirandeh.Text = "";
            TelMoshtari.Text = "";
            MobileMoshtari.Text = "";
            AddressMoshtari.Text = "";
        }

        private void btnEsterak_Click(object sender, EventArgs e)
        {

            // Access check number 1. A return value of 0 denies access, and any other value lets
            // the user open FrmCompany.
            int NumberReturn = SecurityUser.AccSecurity(1);
            if (NumberReturn == 0)
            {
                FrmMessage frm_msg = new FrmMessage();
                frm_msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm_msg.picAlarm.Visible = true;
                frm_msg.btnOk.Visible = true;
                frm_msg.ShowDialog();
                return;
            }


            FrmCompany frm = new FrmCompany();
            frm.Show();
        }

    }
}
