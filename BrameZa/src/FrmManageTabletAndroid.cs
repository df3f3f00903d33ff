/*
 * Polls the Res_TabletTemp queue of tablet order lines that have not yet been sent to a printer.
 * For each, it saves an invoice with its items and prints slips on the user's configured printers.
 * A WinForms timer ticks every ten seconds. Each tick takes the oldest unsent row, looks up the
 * user name and table for it, and hands that table and user pair to SabtFactor. SabtFactor reads
 * the numbering settings, picks or creates the open invoice, saves the items, marks them sent and
 * prints one report per printer row. Errors are passed back through VarPublic.FlagErrAction, and
 * after one the timer stays off until btnVazeyat is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace BrameZa
{
    public class FrmManageTabletAndroid : Form
    {

        /// <summary>
        /// Drives the polling. It is switched off at the start of every tick and switched back on
        /// only by the paths in timerPrint_Tick and btnVazeyat_Click.
        /// </summary>
        private System.Windows.Forms.Timer timerPrint;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// Shows the running or stopped status, and clicking it restarts the polling.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnVazeyat;

        /// <summary>
        /// SabtFactor has parameters with these same names, so inside that method IdMiz and IdUser
        /// refer to the arguments, not to these fields.
        /// </summary>
        int IdMiz = 0;
        int IdUser = 0;
        /// <summary>
        /// Set by SabtFactor from the tbl_SetPrinterGroup row of the user's print group. They keep
        /// their previous values when no group row is found.
        /// </summary>
        bool FlagChkMaliyatGroup = false;
        bool FlagchkServiceGroup = false;
        bool FlagchkCurBastehBandiGroup = false;
        bool FlagchkFormDaryaftGroup = false;
        bool FlagchkHamleGroup = false;

        private System.ComponentModel.IContainer components = null;

        public FrmManageTabletAndroid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enabled and Start both arm the timer. The first tick therefore fires one interval, 10
        /// seconds, after the form loads.
        /// </summary>
        private void FrmManageTableAndroid_Load(object sender, EventArgs e)
        {
            timerPrint.Enabled = true;
            timerPrint.Start();
        }

        private void timerPrint_Tick(object sender, EventArgs e)
        {
            // Disarmed first so that a long tick cannot be re-entered by another tick while it
            // shows a modal dialog or prints. Each exit path below decides whether to re-arm.
            timerPrint.Enabled = false;

            SqlDataReader dr1 = null;
            SqlDataReader dr2 = null;
            SqlDataReader dr3 = null;
            string NameKarbar = "";
            string NameMiz = "";
            int NumberMiz = 0;


            // Top (1) ordered by IdRec picks the oldest pending line. Only its user and table are
            // used, to choose which batch this tick handles.
            string Str = "SELECT Top (1) IdRec, R_Id_User, R_Id_Menu, R_Id_Miz, Tedad, DescMenu  FROM Res_TabletTemp WHERE (ChkSendToPrinter = 0) Order By IdRec";
            try
            {


                using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
                {
                    dr1 = cmd.ExecuteReader();
                    // With an empty queue the timer is re-armed here and the loop below does not
                    // run.
                    if (dr1.HasRows == false)
                    {
                        timerPrint.Enabled = true;
                    }
                    while (dr1.Read())
                    {
                        VarPublic.FlagErrorResult = false;
                        // Runs while dr1 is still open on the same connection, so conPublic must
                        // allow multiple active result sets. If several rows match, the last one
                        // wins. If none match, NameKarbar stays empty.
                        using (SqlCommand cmd2 = new SqlCommand("Select * From SecUserMaster Where MasterID = " + Convert.ToInt32(dr1["R_Id_User"]).ToString(), VarPublic.conPublic))
                        {
                            dr2 = cmd2.ExecuteReader();
                            while (dr2.Read())
                            {
                                NameKarbar = dr2["UserNameSecu"].ToString();
                            }
                        }
                        // NameMiz and NumberMiz together later form the table label. For example,
                        // cmbGroup "A" with txtNumberMiz 5 gives "A 5".
                        using (SqlCommand cmd2 = new SqlCommand("Select * From Res_Miz Where IdMiz = " + Convert.ToInt32(dr1["R_Id_Miz"]).ToString(), VarPublic.conPublic))
                        {
                            dr2 = cmd2.ExecuteReader();

                            while (dr2.Read())
                            {
                                NameMiz = dr2["cmbGroup"].ToString();
                                NumberMiz = Convert.ToInt32(dr2["txtNumberMiz"]);
                            }
                        }

                        // Selects every pending line for this table and user. Here it only tests
                        // that at least one exists; SabtFactor reads them all again itself.
                        Str = "SELECT * FROM Res_TabletTemp WHERE R_Id_Miz = " + Convert.ToInt32(dr1["R_Id_Miz"]).ToString() + " AND R_Id_User = " + Convert.ToInt32(dr1["R_Id_User"]).ToString() + " And (ChkSendToPrinter = 0) Order By IdRec";

                        using (SqlCommand cmd1 = new SqlCommand(Str, VarPublic.conPublic))
                        {

                            dr3 = cmd1.ExecuteReader();


                            while (dr3.Read())
                            {
                                // Called once for the whole table and user batch on the first row
                                // found. Later rows of dr3 are never read here.
                                SabtFactor(Convert.ToInt32(dr1["R_Id_User"]), NameKarbar, NameMiz, Convert.ToInt32(dr1["R_Id_Miz"]), NumberMiz);
                                // FlagErrAction is set true by SabtFactor's error paths, such as
                                // its settings or numbering failures. The timer is re-armed only
                                // when it stayed false.
                                if (!VarPublic.FlagErrAction)
                                {
                                    timerPrint.Enabled = true;
                                }
                                else
                                {
                                    btnVazeyat.Text = "برنامه به علت خطا متوقف شده است";
                                }
                                // Ends the tick after one batch, so other table and user pairs
                                // wait for later ticks. The finally block still runs and closes
                                // the readers.
                                return;
                            }
                        }


                    }
                }


            }
            catch (SqlException ex)
            {
                // After a SqlException the timer is left disabled, so polling stops until
                // btnVazeyat is clicked.
                MessageBox.Show("اشکالی در فرم مدیریت سفارشگیر اندرویدی بوجود آمده است و سیستم قادر به ارسال فاکتورها به چاپگر ها نمی باشد");
                btnVazeyat.Text = "برنامه به علت خطا متوقف شده است";
                MessageBox.Show(ex.Message);

            }
            finally
            {

                // dr2 holds only the last reader assigned to it, the Res_Miz lookup.
                if (dr1 != null)
                    dr1.Close();
                if (dr3 != null)
                    dr3.Close();
                if (dr2 != null)
                    dr2.Close();


            }



        }

        /// <summary>
        /// Turns all pending lines of one table and user into a saved invoice and printed slips. It
        /// reads the numbering settings and the print group, computes an invoice number, and reuses
        /// today's open invoice for the table when one exists, otherwise saving a new header. It
        /// then saves each item, marks its queue row sent, and prints per printer row.
        /// </summary>
        private void SabtFactor(int IdUser, string NameKarbar, string NameMiz, int IdMiz, int NumberMiz)
        {
            string Str = "";
            // Keeps only the first five characters of the string from TimeSabtData.
            string TimeFactor = VarPublic.Left(DatePersianToday.TimeSabtData(), 5);
            SqlDataReader drsetting = null;
            string kindShomareFactor = "";
            int StartnumberFactor = 0;

            try
            {
                // Settings for the current VarPublic.SaleMali. kindShomareFactor selects the
                // numbering scope, and StartnumberFactor is the first number when the scope has no
                // invoice yet. With several rows, the last one wins.
                Str = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    drsetting = cmd.ExecuteReader();
                    while (drsetting.Read())
                    {
                        kindShomareFactor = drsetting["cmbTypeNumberFactor"].ToString();
                        StartnumberFactor = Convert.ToInt32(drsetting["txtStartNumberFactor"]);
                    }
                    cmd.Dispose();
                }


            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                FrmMessage frm1 = new FrmMessage();
                frm1.lblMessage.Text = "اشکالی در یافتن تنظیمات نرم افزار رستوران بوجود آمده است";
                frm1.picAlarm.Visible = true;
                frm1.btnOk.Visible = true;
                // Setting this flag tells timerPrint_Tick not to re-arm the timer after this
                // method returns.
                VarPublic.FlagErrAction = true;
                btnVazeyat.Text = "برنامه به علت خطا متوقف شده است";
                frm1.ShowDialog();
                return;


            }
            finally
            {
                if (drsetting != null)
                {
                    drsetting.Close();
                }
            }


            string CodeTreeUser = "0";
            string NameTreeUser = "سفارشگیر سالن";
            string TimePurchase = "";
            SqlDataReader dr1 = null;
            string NameGroupChap = "";
            string TempStr = "";
            bool FlagSendReport = false;
            double Discount = 0;


            // Only the first printer row for the user is read, because of the break. Its cmbGroup
            // becomes the print group name for the header and for the group flags.
            Str = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0";
            using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
            {
                cmd.Parameters.AddWithValue("@cmbUser", NameKarbar ?? "");
                dr1 = cmd.ExecuteReader();
                while (dr1.Read())
                {
                    NameGroupChap = Convert.ToString(dr1["cmbGroup"]);
                    break;

                }
            }

            // With several matching group rows, the last row's flags win.
            Str = "Select * From tbl_SetPrinterGroup Where DescGroup = @DescGroup";
            using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
            {
                cmd.Parameters.AddWithValue("@DescGroup", NameGroupChap ?? "");
                dr1 = cmd.ExecuteReader();
                while (dr1.Read())
                {
                    FlagChkMaliyatGroup = Convert.ToBoolean(dr1["chkMaliyat"]);
                    FlagchkServiceGroup = Convert.ToBoolean(dr1["chkService"]);
                    FlagchkCurBastehBandiGroup = Convert.ToBoolean(dr1["chkCurBastehBandi"]);
                    FlagchkFormDaryaftGroup = Convert.ToBoolean(dr1["chkFormDaryaft"]);
                    FlagchkHamleGroup = Convert.ToBoolean(dr1["chkHamle"]);

                }
            }


            string NumberFactor = "";
            try
            {
                string Start = "";
                string End = "";

                // The three branches differ only in the DateFactor range searched. The new number
                // is the largest NumberFactor in that range plus one.
                if (kindShomareFactor == "روزانه")
                {
                    Str = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor = @DateFactor";

                }
                else if (kindShomareFactor == "ماهانه")
                {

                    // The month range runs from day "01" to day "30" or "31", built on the first
                    // eight characters of the date string from MiladiToSamsi.
                    string myDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                    Start = VarPublic.Left(myDate, 8) + "01";
                    string day = "30";
                    // The two characters read by Mid at position 5 decide the last day. A value of
                    // 3 gives "31"; a value of 9 or 12 gives "30".
                    if (Convert.ToInt32(VarPublic.Mid(myDate, 5, 2)) < 7)
                        day = "31";
                    if (Convert.ToInt32(VarPublic.Mid(myDate, 5, 2)) == 12)
                        day = "30";

                    End = VarPublic.Left(myDate, 8) + day;

                    Str = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @Start And @End";
                }

                else if (kindShomareFactor == "سالانه")
                {
                    Start = VarPublic.StratDateSal;
                    End = VarPublic.EndDateSal;

                    Str = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @Start And @End";
                }


                try
                {
                    using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        // All three parameters are always added. The ones the chosen query text
                        // does not reference are sent but not used by it.
                        cmd.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");
                        cmd.Parameters.AddWithValue("@Start", Start ?? "");
                        cmd.Parameters.AddWithValue("@End", End ?? "");
                        object Result;
                        Result = cmd.ExecuteScalar();
                        // A NULL maximum means no invoice exists in the range, so numbering starts
                        // at StartnumberFactor. Otherwise a maximum of 41 gives "42".
                        if (Result == DBNull.Value)
                        {
                            NumberFactor = StartnumberFactor.ToString();
                        }
                        else
                        {
                            int p = Convert.ToInt32(Result);
                            p++;
                            NumberFactor = p.ToString();
                        }
                        cmd.Dispose();

                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                VarPublic.FlagErrAction = true;
                btnVazeyat.Text = "برنامه به علت خطا متوقف شده است";
                frm.ShowDialog();
                return;
            }
            finally
            {
            }


            // Cleared before the header and item saves, so the checks below see only the results
            // of those calls.
            VarPublic.FlagErrAction = false;


            // The people count is always zero, and it is passed twice to the header save.
            string strCountPeople = "0";
            double CountPeople = 0;
            CountPeople = Convert.ToDouble(strCountPeople);

            string strDescFactor = "";
            string TedadNafar = "";
            string MizFactor = NameMiz;



            // کل فاکتور

            double LastPriceSefresh = 0;
            double TedadFactor = 0;
            double PartnerFee = 0;
            double MaliyatValue = 0;
            double ServiceValue = 0;

            double CurHamle = 0;
            double CurySurfaceAdd = 0;
            double CurPack = 0;





            // ذخیره کردن آیتم های فاکتور

            DataTable Tb1 = new DataTable();
            // Columns added without a type hold strings. Every value added is stored as text and
            // converted back with Convert when it is read.
            Tb1.Columns.Add("Radif");
            Tb1.Columns.Add("IdMenu");
            Tb1.Columns.Add("NameMenu");
            Tb1.Columns.Add("TedadSefaresh");
            Tb1.Columns.Add("CurMenu");
            Tb1.Columns.Add("CurMenuTotal");
            Tb1.Columns.Add("DescSub");
            Tb1.Columns.Add("MahalChap");
            Tb1.Columns.Add("IdTemp");




            // The same pending lines that timerPrint_Tick checked, now read in IdRec order.
            // counter gives each line its Radif, starting at 1.
            Str = "SELECT * FROM Res_TabletTemp WHERE R_Id_Miz = " + IdMiz.ToString() + " AND R_Id_User = " + IdUser.ToString() + " And (ChkSendToPrinter = 0) Order By IdRec";
            SqlDataReader dr2 = null;
            try
            {
                using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
                {

                    dr1 = cmd.ExecuteReader();

                    int counter = 0;
                    while (dr1.Read())
                    {
                        counter++;
                        Str = "Select * From Res_tblGhaza Where IdGhaza = " + Convert.ToInt32(dr1["R_Id_Menu"]).ToString();
                        using (SqlCommand cmd1 = new SqlCommand(Str, VarPublic.conPublic))
                        {
                            dr2 = cmd1.ExecuteReader();

                            while (dr2.Read())
                            {
                                // CurMenuTotal is the quantity times the unit price, for example 2
                                // × 150000 = 300000. IdTemp keeps the queue row id so the line can
                                // be marked sent later. A menu id with no Res_tblGhaza row adds
                                // nothing but still advances counter, which leaves a gap in Radif.
                                Tb1.Rows.Add(counter, Convert.ToInt32(dr2["IdGhaza"]), dr2["NameGhaza"].ToString(), Convert.ToDouble(dr1["Tedad"]), Convert.ToDouble(dr2["MablaghGhaza"]), Convert.ToDouble(dr1["Tedad"]) * Convert.ToDouble(dr2["MablaghGhaza"]), dr1["DescMenu"], dr2["GroupChap"].ToString(), Convert.ToInt32(dr1["IdRec"]));

                            }
                        }
                    }

                }



            }
            catch (Exception ex)
            {
                // Rethrows any exception with its stack intact. timerPrint_Tick catches only
                // SqlException.
                throw;
            }
            finally
            {
                if (dr2 != null)
                {
                    dr2.Close();
                }

            }




            //-------- اگر برای این فاکتور قبلا ذخیره کرده باشید -----
            bool FlagNew = true;
            string IdFactorRes = "";

            // Looks for an unsettled, uncancelled invoice for this table dated today. If several
            // exist, the last one read supplies the id, and its NumberFactor replaces the number
            // computed above.
            Str = "Select * From Res_Sefaresh Where DateFactor = @DateFactor And ChkTasvieh = 0 And  FlagCancel = 0 And  IdMiz = " + IdMiz.ToString();
            try
            {
                using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");
                    dr1 = cmd.ExecuteReader();

                    while (dr1.Read())
                    {
                        FlagNew = false;
                        IdFactorRes = dr1["IdSefaresh"].ToString();
                        NumberFactor = dr1["NumberFactor"].ToString();
                    }
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);

            }
            finally
            {
                if (dr1 != null)
                {
                    dr1.Close();
                }
            }

            if (FlagNew == true)
            {
                // A new header is written only when this table has no open invoice today. It uses
                // the number computed above.
                //متغیر های بستن میز
                ClassSabtFactorRes.UserOtherForSabt = NameKarbar;
                ClassSabtFactorRes.UserOtherForSabtCode = IdUser;
                ClassSabtFactorRes.NoeSefareshgiri = "گارسون";
                // The header is saved with zero amounts and customer code "0". The table label is
                // NameMiz, a space, and NumberMiz. The ClassSabtFactorRes user fields are set only
                // around this call and reset right after.
                ClassSabtFactorRes.SabtTitrResNew(VarPublic.StrDateTasbit, NumberFactor, TimeFactor, CodeTreeUser, NameTreeUser, "", "", "", "", strDescFactor, TedadNafar, MizFactor + " " + NumberMiz.ToString(), "", LastPriceSefresh, MaliyatValue, ServiceValue, PartnerFee, "", Discount, TedadFactor, 0, 0, "", CountPeople, CountPeople, NameGroupChap, IdMiz, 0, CurHamle, CurySurfaceAdd, CurPack);
                ClassSabtFactorRes.UserOtherForSabt = "";
                ClassSabtFactorRes.UserOtherForSabtCode = 0;
                ClassSabtFactorRes.NoeSefareshgiri = "";
                if (VarPublic.FlagErrAction)
                {
                    return;
                }
                // The new invoice id is read from ClassSabtFactorRes after the save.
                IdFactorRes = ClassSabtFactorRes.IdSabtFactorRes.ToString();
            }


            int tempRadif = 0;
            string NameMenuChap = "";

            foreach (DataRow R in Tb1.Rows)
            {
                // Reset before each item so the check after the call reflects that item only.
                VarPublic.FlagErrAction = false;
                ClassSabtFactorRes.SabtItemResNew(Convert.ToInt32(IdFactorRes), Convert.ToInt32(R["Radif"]), Convert.ToInt32(R["IdMenu"]), R["NameMenu"].ToString(), Convert.ToDouble(R["TedadSefaresh"]), Convert.ToDouble(R["CurMenu"]), Convert.ToDouble(R["CurMenuTotal"]), R["DescSub"].ToString(), 0, 0, 0, R["MahalChap"].ToString());
                if (VarPublic.FlagErrAction)
                {
                    return;
                }
                // A queue row is marked sent only after its item saved without the flag. On an
                // early return, the remaining rows keep ChkSendToPrinter = 0.
                VarPublic.UpdateRecord("Update Res_TabletTemp Set ChkSendToPrinter = 1 Where IdRec = " + Convert.ToInt32(R["IdTemp"]).ToString());
            }



            // One report object is reused for every printer row. Load replaces its template on
            // each pass.
            Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
            // Unlike the lookup at the top, every printer row for the user is read here, and each
            // one may print its own report.
            Str = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0";
            using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
            {
                cmd.Parameters.AddWithValue("@cmbUser", NameKarbar ?? "");

                dr1 = cmd.ExecuteReader();

                DataTable Tb2 = new DataTable();
                Tb2.Columns.Add("Radif");
                Tb2.Columns.Add("IdMenu");
                Tb2.Columns.Add("NameMenu");
                Tb2.Columns.Add("TedadSefaresh");
                Tb2.Columns.Add("CurMenu");
                Tb2.Columns.Add("CurMenuTotal");
                Tb2.Columns.Add("DescSub");

                while (dr1.Read())
                {

                    NameGroupChap = Convert.ToString(dr1["cmbGroup"]);
                    NameMenuChap = "";
                    NameMenuChap = dr1["cmbGroupChap"].ToString();

                    string PathReport = dr1["txtPath"].ToString();
                    string Printer = dr1["cmbPrinter"].ToString();
                    int CountPrint = Convert.ToInt32(dr1["txtTedad"]);
                    bool ChkPrintSilent = Convert.ToBoolean(dr1["chkSendPrinter"]);


                    // The template comes from the row's txtPath, and the output goes to its
                    // cmbPrinter.
                    Report.Load(PathReport);
                    Report.PrinterSettings.PrinterName = Printer;

                    Report.Dictionary.Variables["NumberFactor"].Value = NumberFactor;
                    Report.Dictionary.Variables["DateFactor"].Value = VarPublic.StrDateTasbit;
                    Report.Dictionary.Variables["TimeFactor"].Value = TimeFactor;
                    Report.Dictionary.Variables["ZamanSefaresh"].Value = TimePurchase;


                    Report.Dictionary.Variables["CodeMoshtari"].Value = CodeTreeUser;
                    Report.Dictionary.Variables["NameMoshtari"].Value = NameTreeUser;
                    Report.Dictionary.Variables["NameGirandeh"].Value = "";
                    Report.Dictionary.Variables["AddressMoshtari"].Value = "";
                    Report.Dictionary.Variables["TelMoshtari"].Value = "";
                    Report.Dictionary.Variables["MobileMoshtari"].Value = "";



                    Report.Dictionary.Variables["DescFactor"].Value = strDescFactor;
                    Report.Dictionary.Variables["TedadNafar"].Value = TedadNafar;
                    Report.Dictionary.Variables["MizFactor"].Value = MizFactor + " " + NumberMiz.ToString();
                    Report.Dictionary.Variables["PagerFactor"].Value = "";
                    Report.Dictionary.Variables["UserNewName"].Value = NameKarbar;

                    // The amount variables are left empty, so the slips carry no totals.
                    Report.Dictionary.Variables["CurServies"].Value = "";
                    Report.Dictionary.Variables["CurHamle"].Value = "";
                    Report.Dictionary.Variables["CurPakage"].Value = "";
                    Report.Dictionary.Variables["CurSayerAdd"].Value = "";
                    Report.Dictionary.Variables["DescCurSayer"].Value = "";
                    Report.Dictionary.Variables["CurMaliyat"].Value = "";
                    Report.Dictionary.Variables["CurTakhfif"].Value = "";
                    Report.Dictionary.Variables["CurPoz"].Value = TempStr;
                    Report.Dictionary.Variables["CurNaghad"].Value = "";
                    Report.Dictionary.Variables["CurMandeh"].Value = "";

                    Report.Dictionary.Variables["GroupWorkChap"].Value = NameGroupChap;
                    Report.Dictionary.Variables["Eslahi"].Value = "";
                    Report.Dictionary.Variables["CurPardakhti"].Value = "";
                    Report.Dictionary.Variables["CurToAlpha"].Value = "";


                    // Tb2, tempRadif and FlagSendReport are reset so each printer starts from the
                    // full item list.
                    Tb2.Rows.Clear();
                    tempRadif = 0;
                    FlagSendReport = false;
                    foreach (DataRow R in Tb1.Rows)
                    {
                        // tempRadif counts every item, including skipped ones, so printed rows
                        // keep their place in the whole order. For items 1, 2 and 3 where only 2
                        // and 3 match this printer's cmbGroupChap, the slip shows rows 2 and 3.
                        tempRadif++;

                        if (NameMenuChap != "")
                        {
                            if (R["MahalChap"].ToString() == NameMenuChap)
                            {
                                Tb2.Rows.Add(tempRadif.ToString(), R["IdMenu"].ToString(), R["NameMenu"].ToString(), R["TedadSefaresh"].ToString(), R["CurMenu"].ToString(), Convert.ToDouble(R["CurMenuTotal"]), R["DescSub"].ToString());
                                FlagSendReport = true;
                            }
                        }
                        else
                        {
                            Tb2.Rows.Add(tempRadif.ToString(), R["IdMenu"].ToString(), R["NameMenu"].ToString(), R["TedadSefaresh"].ToString(), R["CurMenu"].ToString(), Convert.ToDouble(R["CurMenuTotal"]), R["DescSub"].ToString());
                            FlagSendReport = true;
                        }
                    }



                    // A printer with no matching items gets nothing. An empty cmbGroupChap means
                    // the printer receives every item.
                    if (FlagSendReport)
                    {
                        Report.RegData("FactorRes", Tb2);
                        Report.Render();

                        // Prints txtTedad copies. Silent mode sends them straight to the printer;
                        // otherwise a preview window opens for each copy.
                        for (int c = 0; c < CountPrint; c++)
                        {
                            if (ChkPrintSilent)
                                Report.Print(false);
                            else
                                Report.Show();
                        }

                    }

                }
            }


        }

        /// <summary>
        /// Resumes polling with the next tick. FlagErrAction is not cleared here; SabtFactor resets
        /// it itself once numbering is done.
        /// </summary>
        private void btnVazeyat_Click(object sender, EventArgs e)
        {
            timerPrint.Enabled = true;
            btnVazeyat.Text = "فرم در حال اجرا می باشد";
        }

        /// <summary>
        /// components owns timerPrint, so disposing the form also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the timer to 10000 ms and builds the status panel and button. The form starts
        /// minimized and has no control box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPrint = new System.Windows.Forms.Timer(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnVazeyat = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // timerPrint
            // 
            this.timerPrint.Interval = 10000;
            this.timerPrint.Tick += new System.EventHandler(this.timerPrint_Tick);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelEx2.Location = new System.Drawing.Point(4, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(282, 129);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(192, 0, 0);
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.WordWrap = true;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.Text = "فرم کنترل چاپ سفارشگیرهای اندرویدی مجموعه نرم افزارهای تخصصی نمونه";
            // 
            // btnVazeyat
            // 
            this.btnVazeyat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVazeyat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnVazeyat.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnVazeyat.Location = new System.Drawing.Point(4, 135);
            this.btnVazeyat.Name = "btnVazeyat";
            this.btnVazeyat.Size = new System.Drawing.Size(282, 46);
            this.btnVazeyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVazeyat.TabIndex = 2;
            this.btnVazeyat.Text = "فرم در حال اجرا می باشد";
            this.btnVazeyat.Click += new System.EventHandler(this.btnVazeyat_Click);
            // 
            // FrmManageTabletAndroid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(290, 186);
            this.ControlBox = false;
            this.Controls.Add(this.btnVazeyat);
            this.Controls.Add(this.panelEx2);
            this.MaximizeBox = false;
            this.Name = "FrmManageTabletAndroid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فرم کنترل سفارشگیرهای اندرویدی";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.FrmManageTableAndroid_Load);
            this.ResumeLayout(false);

        }
    }
}
