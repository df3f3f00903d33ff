/*
 * Saves a car-wash invoice from the form. The save handler loads the numbering settings for the
 * fiscal year, checks the required inputs, and registers the customer and car when a plate or
 * mobile number is given. It then either numbers and inserts a new invoice with its lines, visit
 * count and optional SMS, or updates an existing one, deleting hidden lines, inserting new ones
 * and writing an edit log. VarPublic.FlagErrAction is the shared error signal: it is cleared
 * before persisting calls and checked after them, and a set flag ends the save with FlagSaveRecord
 * false. A timer keeps the time box current, and the items-total box reformats itself with group
 * separators whenever it changes.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Jil;
using System.Net.Http;
using System.Net.Http.Headers;


using Stimulsoft.Report;
using Stimulsoft.Report.Components.ShapeTypes;
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;
using AxAcroPDFLib;
using DevComponents.Editors;



namespace BrameZa
{
    public partial class FrmKarwashFactor : Form
    {

        /// <summary>
        /// Runs the whole save in one pass. Each failed check shows an FrmMessage, sets
        /// FlagSaveRecord false and FlagErrAction true, and returns. Order matters: customer
        /// registration happens before the code defaults to 0, and the invoice number is read just
        /// before the header is inserted.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            VarPublic.FlagErrAction = false;
            // Disabling the button keeps a second click from starting another save while this one
            // runs; the validation failures below turn it back on before returning.
            btnSave.Enabled = false;

            // Only a new invoice gets its time stamped here; VarPublic.Left keeps the first five
            // characters of the save-time string.
            if (FlagCarWashNew) TimeFactor.Text = VarPublic.Left(DatePersianToday.TimeSabtData(), 5);

            SqlDataReader rd = null;
            String ResetNumber = "";
            int StartNumber = 0;
            try
            {
                // Reads the numbering setup for the current fiscal year. cmbTypeNumberFactor
                // chooses whether numbers restart daily, monthly or yearly, and
                // txtStartNumberFactor is used when the period has no invoice yet. If several rows
                // match, the last one read wins; if none match, ResetNumber stays empty and
                // StartNumber stays 0.
                var cmd = @"Select * From Res_SetSoft Where SaleMali = @SaleMali";
                con = new SqlConnection(VarPublic.StrConnection);
                using (var cm = new SqlCommand(cmd, con))
                {
                    con.Open();
                    cm.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    rd = cm.ExecuteReader();
                    while (rd.Read())
                    {
                        ResetNumber = rd["cmbTypeNumberFactor"].ToString();
                        StartNumber = Convert.ToInt32(rd["txtStartNumberFactor"]);
                    }
                }
            }
            catch (SqlException ex)
            {
                // A settings failure stops the save before anything is written.
                MessageBox.Show(ex.Message);
                var frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن تنظیمات نرم افزار کارواش بوجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                btnSave.Enabled = true;
                frm.ShowDialog();
                return;
            }
            finally
            {
                // Runs on both paths, including the early return from the catch.
                if (con != null) con.Close();
                if (rd != null) rd.Close();
            }
            // When a center is mandatory, an empty combo stops the save here, before any customer
            // is registered.
            if (FlagMarkazEjbari)
            {
                if (cmbMarkaz.Text == "")
                {
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "تعیین مرکز اجباری می باشد ابتدا مرکز مورد نظر را تعیین کرده و سپس فاکتور را ثبت نمایید";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    btnSave.Enabled = true;
                    frm.ShowDialog();

                    return;
                }
            }

            // Customer handling runs only when FlagPelakIsSave is false. A name is required as
            // soon as a full four-part plate, a free-form plate or a mobile number is given; the
            // three checks show the same message.
            if (FlagPelakIsSave == false)
            {
                if (txtP1.Text != "" && txtP2.Text != "" && txtP3.Text != "" && txtP4.Text != "")
                {

                    if (NameMoshtari.Text == "")
                    {
                        var frm = new FrmMessage();
                        frm.lblMessage.Text = "نام مشتری وارد نشده است";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        FlagSaveRecord = false;
                        VarPublic.FlagErrAction = true;
                        btnSave.Enabled = true;
                        frm.ShowDialog();
                        return;
                    }
                }

                if (txtPelak.Text != "")
                {
                    if (NameMoshtari.Text == "")
                    {
                        var frm = new FrmMessage();
                        frm.lblMessage.Text = "نام مشتری وارد نشده است";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        FlagSaveRecord = false;
                        VarPublic.FlagErrAction = true;
                        btnSave.Enabled = true;
                        frm.ShowDialog();
                        return;
                    }
                }
                if (MobileMoshtari.Text != "")
                {
                    if (NameMoshtari.Text == "")
                    {
                        var frm = new FrmMessage();
                        frm.lblMessage.Text = "نام مشتری وارد نشده است";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        FlagSaveRecord = false;
                        VarPublic.FlagErrAction = true;
                        btnSave.Enabled = true;
                        frm.ShowDialog();
                        return;
                    }
                }
                // Registration is keyed by mobile when there is one and by plate otherwise; with
                // neither, the invoice is later saved against customer 0.
                if ((txtP1.Text != "" && txtP2.Text != "" && txtP3.Text != "" && txtP4.Text != "") || txtPelak.Text != "" || MobileMoshtari.Text != "")
                {

                    double Id;
                    if (MobileMoshtari.Text != "")
                    {
                        // With no customer code yet, an existing customer is looked up by mobile.
                        // Otherwise a new customer is created and the car is attached with the
                        // plate typed, which the visit count below looks it up by.
                        if (CodeMoshtari.Text == "" || CodeMoshtari.Text == "0")
                        {
                            if (ClassSabtMoshraek.FindMoshtarek("", "", MobileMoshtari.Text))
                            {
                                // CodeMoshtari is filled from FindCar's result for the mobile;
                                // FindMoshtarek's result is used only as a yes/no.
                                Id = ClassSabtCarWash.FindCar("", "", "", "", "", MobileMoshtari.Text);

                                CodeMoshtari.Text = Id.ToString();
                            }
                            else
                            {
                                Id = ClassSabtMoshraek.SabtNewMoshtarek(NameMoshtari.Text, "", MobileMoshtari.Text, "");

                                CodeMoshtari.Text = Id.ToString();

                                ClassSabtCarWash.AddCarToMoshtarek(txtP1.Text, txtP2.Text, txtP3.Text, txtP4.Text, txtPelak.Text, Id, txtCarName.Text, MobileMoshtari.Text);

                            }
                        }
                        else
                        {
                            // With a code already set, the car is added only when FindCar returns
                            // 0 for the mobile, and the existing code is kept either way.
                            Id = 0;
                            Id = ClassSabtCarWash.FindCar("", "", "", "", "", MobileMoshtari.Text);
                            if (Id == 0)
                            {
                                ClassSabtCarWash.AddCarToMoshtarek(txtP1.Text, txtP2.Text, txtP3.Text,
                                   txtP4.Text, txtPelak.Text,
                                    Convert.ToDouble(CodeMoshtari.Text), txtCarName.Text, MobileMoshtari.Text);

                            }

                        }
                    }
                    else if ((txtP1.Text != "" && txtP2.Text != "" && txtP3.Text != "" && txtP4.Text != "") || txtPelak.Text != "")
                    {
                        // With only a plate, a new customer and car are created only when no code
                        // is set; an existing code gets no car added here.
                        if (CodeMoshtari.Text == "" || CodeMoshtari.Text == "0")
                        {
                            Id = ClassSabtMoshraek.SabtNewMoshtarek(NameMoshtari.Text, "", MobileMoshtari.Text, "");

                            CodeMoshtari.Text = Id.ToString();
                            ClassSabtCarWash.AddCarToMoshtarek(txtP1.Text, txtP2.Text, txtP3.Text, txtP4.Text, txtPelak.Text,
                                Id, txtCarName.Text, MobileMoshtari.Text);

                        }

                    }
                }
            }

            if (CodeMoshtari.Text == "")
            {
                CodeMoshtari.Text = "0";
                NameMoshtari.Text = "بدون نام";
            }

            // An invoice with no lines is refused; this check comes after registration, so a
            // customer created above remains even when the save stops here.
            if (GridFactorTotal.RowCount <= 0)
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "اقلام فاکتور برای ثبت تعیین نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                btnSave.Enabled = true;
                frm.ShowDialog();

                return;
            }

            if (CurSayerAdd.Text == "") CurSayerAdd.Text = "0";
            if (CurMaliyat.Text == "") CurMaliyat.Text = "0";
            if (txtCurTakhfif.Text == "") txtCurTakhfif.Text = "0";
            if (CurAnam.Text == "") CurAnam.Text = "0";

            if (txtDarsadTakhfif.Text == "") txtDarsadTakhfif.Text = "0";
            if (txtDarasadAdd.Text == "") txtDarasadAdd.Text = "0";
            if (txtCurPorsant.Text == "") txtCurPorsant.Text = "0";
            if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
            if (FlagCarWashNew)
            {
                try
                {

                    var cmd = "";

                    var x1 = "";
                    var x2 = "";
                    // Picks the query for the highest number in the current period: daily compares
                    // DateFactor with VarPublic.StrDateTasbit, while monthly and yearly use a
                    // Between range over x1 and x2.
                    if (ResetNumber == "روزانه")
                    {
                        cmd = @"Select Max(NumberFactor) As MaxNumberFactor From KarvashFactor Where DateFactor = @DateTasbit";
                       

                    }
                    if (ResetNumber == "ماهانه")
                    {
                        // The monthly range runs from day 01 to the last day, keeping the first
                        // eight characters of today's converted date and replacing the day. The
                        // month read through Mid sets the length: below 7 gives 31, otherwise 30,
                        // with 12 held at 30. For month 3, x2 ends in 31; for month 9, in 30.
                        var x = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                        x1 = VarPublic.Left(x, 8) + "01";
                        var y = "30";
                        if (Convert.ToInt32(VarPublic.Mid(x, 5, 2)) < 7) y = "31";
                        if (Convert.ToInt32(VarPublic.Mid(x, 5, 2)) == 12) y = "30";
                        x2 = VarPublic.Left(x, 8) + y;
                        cmd = @"Select Max(NumberFactor) As MaxNumberFactor From KarvashFactor Where DateFactor Between @x1 And @x2";
                    }
                    if (ResetNumber == "سالانه")
                    {
                        // The yearly range is the fiscal year held in VarPublic.
                        x1 = VarPublic.StratDateSal;
                        x2 = VarPublic.EndDateSal;
                        cmd = @"Select Max(NumberFactor) As MaxNumberFactor From KarvashFactor Where DateFactor Between @x1 And @x2";
                    }

                    // The free license counts invoices dated in the fiscal year and refuses the
                    // save once the count exceeds VarPublic.TedadFactorFree. With a limit of 100,
                    // a year holding 101 invoices is refused and one holding 100 is not.
                    if (VarPublic.SoftLicens == "Free")
                    {
                        con = new SqlConnection(VarPublic.StrConnection);

                        using (con)
                        {
                            using (var cm = new SqlCommand("Select Count(NumberFactor) As MaxNumberFactor From KarvashFactor " +
                                                      "Where DateFactor Between @StratDateSal And @EndDateSal", con))
                            {
                                cm.Parameters.AddWithValue("@StratDateSal", VarPublic.StratDateSal ?? "");
                                cm.Parameters.AddWithValue("@EndDateSal", VarPublic.EndDateSal ?? "");
                                con.Open();
                                object x = cm.ExecuteScalar();
                                if (x != DBNull.Value)
                                {
                                    int xTmp = Convert.ToInt32(x);
                                    if (xTmp > VarPublic.TedadFactorFree)
                                    {
                                        var frm = new FrmMessage();
                                        frm.lblMessage.Text = " در نسخه رایگان نرم افزار بیش از " + VarPublic.TedadFactorFree.ToString() + " فاکتور نمی توان صادر کرد, برای صدور بیش از این تعداد باید نسخه غیر رایگان را خریداری نمایید";
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        FlagSaveRecord = false;
                                        VarPublic.FlagErrAction = true;
                                        frm.ShowDialog();
                                        // This return still runs the finally below, closing the
                                        // connection.
                                        return;
                                    }
                                }

                            }
                        }
                    }
                    con = new SqlConnection(VarPublic.StrConnection);

                    using (con)
                    {
                        using (var cm = new SqlCommand(cmd, con))
                        {
                            // All three parameters are always added; the command text refers only
                            // to the ones its mode needs.
                            cm.Parameters.AddWithValue("@DateTasbit", VarPublic.StrDateTasbit ?? "");
                            cm.Parameters.AddWithValue("@x1", x1 ?? "");
                            cm.Parameters.AddWithValue("@x2", x2 ?? "");
                            con.Open();
                            object x = cm.ExecuteScalar();
                            // MAX over no rows gives DBNull, so the first invoice of a period
                            // takes StartNumber; otherwise the next number is the maximum plus
                            // one, e.g. 41 becomes 42.
                            if (x != DBNull.Value)
                            {
                                int xTmp = Convert.ToInt32(x);
                                xTmp += 1;
                                NumberFactor.Text = xTmp.ToString();
                            }
                            else
                            {

                                NumberFactor.Text = StartNumber.ToString();

                            }
                        }
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    btnSave.Enabled = true;
                    frm.ShowDialog();
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                }
                // Cleared so the check after AddTedad reflects only the header save and the visit
                // count.
                VarPublic.FlagErrAction = false;

                if (txt_R_CodePer.Text == "") txt_R_CodePer.Text = "0";

                // The header total is txtCurFactor as shown, already defaulted to 0 above when
                // blank.
                double H_NcurTotalFactor = 0;
                H_NcurTotalFactor = Convert.ToDouble(txtCurFactor.Text);
                // Inserts the header; the id left afterwards in
                // ClassSabtCarWash.IdSabtFactorCarWash is the one the lines below are saved under.
                ClassSabtCarWash.SabtTitrCarWashNew(DateFactor.Text, NumberFactor.Text, CodeMoshtari.Text, NameMoshtari.Text,
                    MobileMoshtari.Text, txtP1.Text, txtP2.Text, txtP3.Text, txtP4.Text, txtPelak.Text,
                    Convert.ToDouble(txt_R_CodePer.Text), txtPerName.Text, txtCarName.Text, Convert.ToDouble(FactorCurItems.Text),
                    Convert.ToDouble(CurSayerAdd.Text), Convert.ToDouble(CurAnam.Text),
                    Convert.ToDouble(CurMaliyat.Text), Convert.ToDouble(txtCurTakhfif.Text), 0, 0, "", 0, H_NcurTotalFactor, CurBedCalc, CurBesCalc,
                    Convert.ToDouble(txtDarsadTakhfif.Text), Convert.ToDouble(txtDarasadAdd.Text),
                    Convert.ToDouble(txtCurPorsant.Text), cmbMarkaz.Text);

               
                // The visit count uses the same priority as registration: full plate first, then
                // the free-form plate, then the mobile. With none of them, nothing is counted.
                if (txtP1.Text != "" && txtP2.Text != "" && txtP3.Text != "" && txtP4.Text != "")
                {
                    ClassSabtCarWash.AddTedad(txtP1.Text, txtP2.Text, txtP3.Text, txtP4.Text, "", "", FlagHaveForJayezeh);
                }
                else if (txtPelak.Text != "")
                {
                    ClassSabtCarWash.AddTedad("", "", "", "", txtPelak.Text, "", FlagHaveForJayezeh);
                }
                else if (MobileMoshtari.Text != "")
                {
                    ClassSabtCarWash.AddTedad("", "", "", "", "", MobileMoshtari.Text, FlagHaveForJayezeh);
                }
                // A failure here stops before any line is written, leaving the header already
                // saved.
                if (VarPublic.FlagErrAction)
                {
                    FlagSaveRecord = false;
                    return;
                }

                // Settling a balance marks every Res_BedBes row of this customer code as paid,
                // with today's date and the user. A database error is only shown, and the save
                // goes on.
                if (FlagBedBesCalc)
                {
                    var con1 = new SqlConnection();
                    var cmdStrKe = "";
                    try
                    {
                        using (con1 = new SqlConnection(VarPublic.StrConnection))
                        {
                            con1.Open();
                            cmdStrKe = @"Update Res_BedBes Set DatePardakht = @DatePardakht, FlagPardakht = 1, UserPardakht = @UserPardakht Where R_CodeMoshtari = @R_CodeMoshtari";
                            using (var cmdKe = new SqlCommand(cmdStrKe, con1))
                            {
                                cmdKe.Parameters.AddWithValue("@DatePardakht", DatePersianToday.DateSabtData() ?? "");
                                cmdKe.Parameters.AddWithValue("@UserPardakht", VarPublic.StrUserName ?? "");
                                cmdKe.Parameters.AddWithValue("@R_CodeMoshtari", Convert.ToDouble(CodeMoshtari.Text));
                                cmdKe.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);


                    }
                    finally
                    {
                        con1.Close();
                    }
                }

                // Puts the new header's id on the form.
                IdSefaresh.Text = ClassSabtCarWash.IdSabtFactorCarWash.ToString();

                // Line numbers start at 1 and follow grid order.
                var NumberRow = 0;
                foreach (DataGridViewRow row in GridFactorTotal.Rows)
                {

                    if (VarPublic.FlagErrAction) break;
                    NumberRow += 1;
                    // The flag is cleared for every line; a failed line stops the loop on the
                    // next pass, so the check after the loop sees the failure.
                    VarPublic.FlagErrAction = false;

                    // A blank commission percent and a DBNull description are replaced so the
                    // conversions below get a value.
                    if (row.Cells["DarsadPorsant"].Value.ToString() == "")
                        row.Cells["DarsadPorsant"].Value = "0";
                    if (row.Cells["DescRow"].Value == DBNull.Value)
                        row.Cells["DescRow"].Value = "";

                    // Each line carries the header id, the invoice number and date, and its own
                    // award, no-income and no-commission flags from the grid.
                    ClassSabtCarWash.SabtItemCarWashNew(ClassSabtCarWash.IdSabtFactorCarWash, NumberRow, Convert.ToInt32(row.Cells["Id_Khadamat"].Value), row.Cells["NameKhadamat"].Value.ToString(),
                        Convert.ToDouble(row.Cells["TedadMenu"].Value), Convert.ToDouble(row.Cells["CurMenu"].Value), Convert.ToDouble(row.Cells["TotalCur"].Value), row.Cells["DescRow"].Value.ToString(), Convert.ToInt32(row.Cells["IdPer"].Value), row.Cells["NamePer"].Value.ToString(),
                        Convert.ToDouble(row.Cells["DarsadPorsant"].Value), Convert.ToDouble(row.Cells["CurPorsant"].Value), 0, 0, Convert.ToBoolean(row.Cells["IsKala"].Value),
                        Convert.ToInt32(NumberFactor.Text), DateFactor.Text, Convert.ToInt32(row.Cells["R_IdGroup"].Value), row.Cells["R_NameGroup"].Value.ToString(),
                    Convert.ToBoolean(row.Cells["ChkJayezeh"].Value), Convert.ToBoolean(row.Cells["chkNoDaramad"].Value), Convert.ToBoolean(row.Cells["chkNoPorsant"].Value));

                }
                // The SMS is queued only when every line saved, SMS is switched on both generally
                // and for invoices, and there is a mobile number.
                if (!VarPublic.FlagErrAction)
                {
                    if (FlagchkSmsOn && MobileMoshtari.Text != "" && FlagchkSmsFactor)
                    {
                        var SmsKarvash = "مشتری گرامی به مجموعه ما خوش آمدید ";

                        // Only a registered customer (code not empty and not 0) gets the award or
                        // visit text; an anonymous one gets just the greeting.
                        if (CodeMoshtari.Text != "" && CodeMoshtari.Text != "0")
                        {
                            if (FlagHaveForJayezeh)
                                SmsKarvash += " شما برنده جایزه مراجعه به تعداد " + ValTedadJayezeh + " بار شدید";

                            else
                            {

                                if ((txtP1.Text != "" && txtP2.Text != "" && txtP3.Text != "" && txtP4.Text != "") ||
                                    (txtPelak.Text != "") || MobileMoshtari.Text != "")
                                {

                                    // The visit count shown is txtNumberForAward plus one. With 4
                                    // and ValTedadJayezeh 5 the two are equal, and the text says
                                    // the award comes on the next visit; with 2, the text reads 3
                                    // of 5.
                                    if ((Convert.ToInt32(txtNumberForAward.Text) + 1) == ValTedadJayezeh)
                                    {
                                        SmsKarvash += "  تعداد مراجعه شما " + ValTedadJayezeh + " بار می باشد. منتظر دیدار بعدی و اعطاء جایزه به شما هستیم";
                                    }
                                    else
                                    {
                                        SmsKarvash += " تعداد مراجعه شما " + (Convert.ToInt32(txtNumberForAward.Text) + 1) + " از " + ValTedadJayezeh + " بار برای دریافت جایزه می باشد";
                                    }

                                }
                                else
                                {
                                    SmsKarvash += " شما با دریافت اشتراک از کارواش می توانید از تخفیفات و جوایز ما بهره مند شوید";
                                }
                            }
                        }

                        // The same text is passed in both message arguments, together with an
                        // empty extra list.
                        var emptyList = new string[] {""};

                        InsertSms.InsertSmsSql(MobileMoshtari.Text, SmsKarvash, true, NameMoshtari.Text, CodeMoshtari.Text, 10, SmsKarvash,
                            emptyList);
                    }
                }


                
            }

            // Edit-log state shared by the two loops on the edit path: whether the log header
            // exists, its id, and the message for the current line.
            bool Flag_LogEdit = false;
            int IdSabtLog = 0;
            string CmdEditLogMsg = "";
            if (!FlagCarWashNew)
            {
                // CurBedGhabl is the new total minus the CurNaghad and CurPoz values of the row
                // selected in GridViewFactor: 500,000 with 300,000 and 100,000 gives 100,000.
                var CurNaghadGhabl = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurNaghad"].Value);
                var CurPozGhabl = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurPoz"].Value);
                double CurBedGhabl = 0;
                CurBedGhabl = Convert.ToDouble(txtCurFactor.Text) - (CurNaghadGhabl + CurPozGhabl);
                VarPublic.FlagErrAction = false;

                // The header id is taken back from IdSefaresh so the update and the new lines
                // target the invoice being edited.
                ClassSabtCarWash.IdSabtFactorCarWash = Convert.ToInt32(IdSefaresh.Text);
                ClassSabtCarWash.SabtTitrCarWashEdit(ClassSabtCarWash.IdSabtFactorCarWash, CodeMoshtari.Text, NameMoshtari.Text, MobileMoshtari.Text
                    , txtP1.Text, txtP2.Text, txtP3.Text, txtP4.Text, txtPelak.Text, Convert.ToDouble(txt_R_CodePer.Text), txtPerName.Text, txtCarName.Text, Convert.ToDouble(FactorCurItems.Text),
                    Convert.ToDouble(CurSayerAdd.Text), Convert.ToDouble(CurAnam.Text), Convert.ToDouble(CurMaliyat.Text), Convert.ToDouble(txtCurTakhfif.Text), 0, 0, "",
                    0, CurBedGhabl, CurBedCalc, CurBesCalc, Convert.ToDouble(txtDarsadTakhfif.Text), Convert.ToDouble(txtDarasadAdd.Text),
                Convert.ToDouble(txtCurPorsant.Text), cmbMarkaz.Text);
                if (VarPublic.FlagErrAction)
                {
                    FlagSaveRecord = false;
                    return;
                }
                // Hidden grid rows are logged as removed, with their total negated (80,000 is
                // logged as -80,000), and then deleted from KarvashFactorSub by IdKarvashSub.
                foreach (DataGridViewRow row in GridFactorTotal.Rows)
                {
                    if (row.Visible == false)
                    {
                        // Flag_LogEdit makes sure the edit-log header is written at most once per save,
                        // whether the first change is a removal or an addition; IdSabtLog holds that
                        // header's id for the item log entries.
                        if (Flag_LogEdit == false)
                        {
                            ClassSabtFactorRes.LogEditFactorTitr(Convert.ToInt32(NumberFactor.Text), DateFactor.Text, TimeFactor.Text, MablaghGhableEdit,
                                Convert.ToDouble(txtCurFactor.Text));
                            IdSabtLog = ClassSabtFactorRes.IdSabtFactorResLog;
                        }
                        Flag_LogEdit = true;
                        CmdEditLogMsg = "این خط از فاکتور حذف شده است";
                        ClassSabtFactorRes.LogEditFactorItem(IdSabtLog, Convert.ToInt32(row.Cells["Id_Khadamat"].Value), row.Cells["NameKhadamat"].Value.ToString(),
                            Convert.ToDouble(row.Cells["TedadMenu"].Value), Convert.ToDouble(row.Cells["TotalCur"].Value), 0, 0,
                            (Convert.ToDouble(row.Cells["TotalCur"].Value) * -1), CmdEditLogMsg);

                        VarPublic.deleteRow("KarvashFactorSub", "IdKarvashSub", row.Cells["IdKarvashSub"].Value.ToString());

                   

                    }
                }

                // NumberRow counts every grid row, hidden and existing ones included, so a new
                // line's number is its position in the grid.
                var NumberRow = 0;
               

                foreach (DataGridViewRow row in GridFactorTotal.Rows)
                {
                    VarPublic.FlagErrAction = false;
                    NumberRow += 1;

                    // Only rows with an empty or 0 IdKarvashSub are inserted; lines already stored
                    // are left as they are.
                    if (row.Cells["IdKarvashSub"].Value.ToString() == "" || row.Cells["IdKarvashSub"].Value.ToString() == "0")
                    {
                        if (row.Cells["DarsadPorsant"].Value.ToString() == "")
                            row.Cells["DarsadPorsant"].Value = "0";

                        ClassSabtCarWash.SabtItemCarWashNew(ClassSabtCarWash.IdSabtFactorCarWash, NumberRow, Convert.ToInt32(row.Cells["Id_Khadamat"].Value), row.Cells["NameKhadamat"].Value.ToString(),
                            Convert.ToDouble(row.Cells["TedadMenu"].Value), Convert.ToDouble(row.Cells["CurMenu"].Value), Convert.ToDouble(row.Cells["TotalCur"].Value),
            row.Cells["DescRow"].Value.ToString(), Convert.ToInt32(row.Cells["IdPer"].Value), row.Cells["NamePer"].Value.ToString(),
                        Convert.ToDouble(row.Cells["DarsadPorsant"].Value), Convert.ToDouble(row.Cells["CurPorsant"].Value), 0, 0, Convert.ToBoolean(row.Cells["IsKala"].Value),
                        Convert.ToInt32(NumberFactor.Text), DateFactor.Text, Convert.ToInt32(row.Cells["R_IdGroup"].Value), row.Cells["R_NameGroup"].Value.ToString(),
                    Convert.ToBoolean(row.Cells["ChkJayezeh"].Value), Convert.ToBoolean(row.Cells["chkNoDaramad"].Value), Convert.ToBoolean(row.Cells["chkNoPorsant"].Value));
                        // A failed insert ends the loop before its addition is logged, and the
                        // check after the loops then returns.
                        if (VarPublic.FlagErrAction) break;

                     
                        if (Flag_LogEdit == false)
                        {
                            ClassSabtFactorRes.LogEditFactorTitr(Convert.ToInt32(NumberFactor.Text), DateFactor.Text, TimeFactor.Text, MablaghGhableEdit,
                                Convert.ToDouble(txtCurFactor.Text));
                            IdSabtLog = ClassSabtFactorRes.IdSabtFactorResLog;
                        }
                        Flag_LogEdit = true;
                        CmdEditLogMsg = "این خط به فاکتور جدید اضافه شده است";
                        // An added line is logged with zero old quantity and amount, and its full
                        // total as the change.
                        ClassSabtFactorRes.LogEditFactorItem(IdSabtLog, Convert.ToInt32(row.Cells["Id_Khadamat"].Value), row.Cells["NameKhadamat"].Value.ToString(),
                            0, 0, Convert.ToDouble(row.Cells["TedadMenu"].Value), Convert.ToDouble(row.Cells["TotalCur"].Value),
                            Convert.ToDouble(row.Cells["TotalCur"].Value), CmdEditLogMsg);
                    }
                }
            }


            // This catches a failure from the edit path, or from a line saved on the
            // new-invoice path.
            if (VarPublic.FlagErrAction)
            {
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                return;
            }

            // The payment step is skipped on the free license.
            if (VarPublic.SoftLicens != "Free")
            {
                if (FlagCurDaryafti)
                {
                    btnPardakhtCur.PerformClick();
                }
            }

            // Keeps the saved total as the previous amount before the form moves on.
            txtCurFactorGhabli.Text = txtCurFactor.Text;
        
            // PerformClick runs each button's handler at once, so payment and printing finish
            // before btnNew's handler runs.
            if (FlagPrintToPrinter) btnPrint.PerformClick();
            btnNew.PerformClick();

            // The form is shown non-modally, so the handler returns without waiting for it.
            var frmPayam = new FrmPayam();
            frmPayam.Show();
        }

        /// <summary>
        /// Each tick writes the full time into TimeFactor, replacing whatever was there.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            TimeFactor.Text = DatePersianToday.TimeKamel();
        }

        private void FactorCurItems_TextChanged(object sender, EventArgs e)
        {
            // Empty and 0 are left alone; the "#,#" format would turn 0 into an empty string.
            if (FactorCurItems.Text == "" || FactorCurItems.Text == "0") return;
            // NumberStyles.Currency under the current culture accepts group separators, so the
            // reformatted text parses again when the assignment below raises this event. For
            // example, 1500000 becomes 1,500,000, and the format drops decimals, rounding 12.6 to
            // 13.
            var Meghdar = decimal.Parse(FactorCurItems.Text, NumberStyles.Currency);
            FactorCurItems.Text = Meghdar.ToString("#,#");
            // Puts the caret back at the end, since replacing Text moves it.
            FactorCurItems.SelectionStart = FactorCurItems.Text.Length;
        }



    }
}
