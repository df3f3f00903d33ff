/*
 * Loads, edits and saves one user's print settings in AccSetPrintSanad, and prints one or many
 * sanad records through a Stimulsoft template. The Load handler reads that user's settings row, or
 * inserts a default row if there is none. SendPrint is the shared print path: it reads the number
 * in txtNumberSanad and the id in VarAcc.IdSanadAcc, builds a DataTable from AccSubMaster rows
 * with descriptions looked up per row, fills report variables from AccMaster, then previews or
 * prints. Batch printing walks AccMaster rows in a date range, setting both of those inputs before
 * each SendPrint call, and the date buttons only fill the range selectors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.Drawing.Printing;
using Atf.PublicClass;
using TESTPDFEditor;
using PdfEditorSample;
using TWAINWrapper;
using TWAINWrapper.Sample;
using TWAINWrapper.TwainNative;
using TWAINWorkingGroup;
using System.Collections.Generic;

namespace BrameZa
{
    public partial class FrmSanadPrintAcc : Form
    {
        public FrmSanadPrintAcc()
        {
            InitializeComponent();
        }

 
         
        /// <summary>
        /// Fills the print date with today's converted date and copies the current number and date
        /// from VarAcc. It then offers two report types and loads the settings row matched on
        /// SoftWareName 'Acc' and this user; if several rows match, the last one read wins.
        /// </summary>
        private void FrmSanadPrint_Load(object sender, EventArgs e)
        {
            cmbDateChap.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            txtNumberSanad.Text = VarAcc.NumberSanadAcc.ToString();
            txtDateSanad.Text = VarAcc.DateSanadAcc;
            TedadBeyvast.Text = VarPublic.StrSelect06;
            cmbNoeRep.Items.Add("استاندارد");
            cmbNoeRep.Items.Add("به شکل صدور سند");
            cmbNoeRep.Text = "استاندارد";
            SqlConnection Cnn = null;
            SqlDataReader Rs = null;
            string StrSql="";
            try
            {
                Cnn = new SqlConnection(VarPublic.StrConnection);
                Cnn.Open();
                SqlCommand Cmd = new SqlCommand("Select * From AccSetPrintSanad Where SoftWareName = 'Acc' And R_CodeUser = @R_CodeUser", Cnn);
                Cmd.Parameters.AddWithValue("@R_CodeUser", VarPublic.IdUser);
                Rs = Cmd.ExecuteReader();
                if (Rs.HasRows)
                {
                    while (Rs.Read())
                    {
                        chkPrintYes.Checked = Convert.ToBoolean(Rs["chkPrintYes"]);
                        chkSendPrinter.Checked = Convert.ToBoolean(Rs["chkSendPrinter"]);
                        chkSetPrinter.Checked = Convert.ToBoolean(Rs["chkSetPrinter"]);
                        DescSanad.Text = Rs["DescSanad"].ToString();
                    }
                }
                else
                {
                    // The inserted defaults (1, 0, 1 and the same title text) equal the designer's
                    // initial checkbox states and DescSanad text, so the form already shows what
                    // was just stored and needs no reload.
                    StrSql = "Insert Into AccSetPrintSanad(R_CodeUser,chkPrintYes,chkSendPrinter,chkSetPrinter,  DescSanad,SoftWareName) Values(@R_CodeUser,1,0,1,'سند حسابداری', 'Acc')";
                    SqlCommand CmdSave = new SqlCommand(StrSql, Cnn);
                    CmdSave.Parameters.AddWithValue("@R_CodeUser", VarPublic.IdUser);
                    CmdSave.ExecuteNonQuery();
                    CmdSave.Dispose();
                }
                Cmd.Dispose();
                Cnn.Close();

            }
            catch(SqlException Err)
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "اشکالی در خواندن تنظیمات چاپ سند بوجود آمده است";
                Fm.imgEkhtar.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                MessageBox.Show(Err.Message);
                return;
            }
            finally
            {
                // Runs on both the success and the error path; closing an already closed
                // connection or reader does nothing, so the earlier Close calls are harmless.
                if (Cnn != null) Cnn.Close();
                if (Rs != null) Rs.Close();
            }
           
        }
        
 
        
       
        /// <summary>
        /// Prints the record whose number is in txtNumberSanad and whose header id is
        /// VarAcc.IdSanadAcc. Callers must set both first, because the detail rows and the header
        /// are fetched by different keys. Any exception, including a non-numeric number, ends in
        /// the generic error message below, and nothing is rethrown.
        /// </summary>
        private void SendPrint()
        {
            try
            {
                if (txtNumberSanad.Text != "")
                {
                    SqlConnection Cnn = new SqlConnection();
                    Cnn.ConnectionString = VarPublic.StrConnection;
                    Cnn.Open();
                    // The column order here must match the argument order of the Rows.Add call
                    // further down, since values are placed by position.
                    DataTable DTMaster = new DataTable();
                    DTMaster.Columns.Add("CodeColSanad");
                    DTMaster.Columns.Add("CodeMoeenSanad");
                    DTMaster.Columns.Add("Bedehkar");
                    DTMaster.Columns.Add("Bestankar");
                    DTMaster.Columns.Add("CurJoze");
                    DTMaster.Columns.Add("TypeData");
                    DTMaster.Columns.Add("DescRadif");
                    DTMaster.Columns.Add("CodeShOne");
                    DTMaster.Columns.Add("CodeShTwo");
                    DTMaster.Columns.Add("CodeShThree");
                    DTMaster.Columns.Add("CodeMarkazSanad");
                    DTMaster.Columns.Add("StrCodeCol");
                    DTMaster.Columns.Add("StrCodeMoeen");
                    DTMaster.Columns.Add("StrCodeSh1");
                    DTMaster.Columns.Add("StrCodeSh2");
                    SqlDataReader RsMaster = null;
                    string StrOrder = " Order By TypeData, CodeColSanad, CodeMoeenSanad";
                    int NumberSanad = Convert.ToInt32(txtNumberSanad.Text);
                    string StrSql = "Select * From AccSubMaster Where R_NumberSanad = @R_NumberSanad And YearWork = @YearWork" + StrOrder;
                    SqlCommand CmdMaster = new SqlCommand(StrSql, Cnn);
                    CmdMaster.Parameters.AddWithValue("@R_NumberSanad", NumberSanad);
                    CmdMaster.Parameters.AddWithValue("@YearWork", VarPublic.SaleMali);
                    // RsMaster stays open while the lookup commands below run on the same
                    // connection, which SqlClient permits only when MultipleActiveResultSets is
                    // enabled in VarPublic.StrConnection; otherwise the first inner ExecuteReader
                    // throws and the catch block reports a print error.
                    RsMaster = CmdMaster.ExecuteReader();

                    SqlDataReader Rs = null;
                    double CeredJoze = 0;
                    string StrDescCol = "", StrDescMoeen = "", StrDescOne = "", StrDescMarkaz = "";
                    while (RsMaster.Read())
                    {
                        // Reset for each row so descriptions from the previous row never leak into
                        // a row whose lookups find nothing.
                        CeredJoze = 0;
                        StrDescCol = "";
                        StrDescMoeen = "";
                        StrDescOne = ""; StrDescMarkaz = "";
                        // If no matching Col/Moeen pair exists, both descriptions stay empty and
                        // the row is still added.
                        StrSql = "SELECT AccCodeCol.Col, AccCodeCol.DescriptionCol, AccCodeMoeen.Moeen,  AccCodeMoeen.DescriptionMoeen FROM .AccCodeCol INNER JOIN  AccCodeMoeen ON AccCodeCol.Col = AccCodeMoeen.R_Col Where AccCodeCol.Col = @Col And AccCodeMoeen.Moeen = @Moeen";
                        SqlCommand Cmd = new SqlCommand(StrSql, Cnn);
                        Cmd.Parameters.AddWithValue("@Col", RsMaster["CodeColSanad"].ToString());
                        Cmd.Parameters.AddWithValue("@Moeen", RsMaster["CodeMoeenSanad"].ToString());
                        Rs = Cmd.ExecuteReader();
                        while (Rs.Read())
                        {
                            StrDescCol = Rs["DescriptionCol"].ToString();
                            StrDescMoeen = Rs["DescriptionMoeen"].ToString();
                        }
                        Rs.Close();

                        if (RsMaster["CodeShOne"].ToString() != "")
                        {
                            StrSql = "Select * From dbo.AccCodeShOne Where JozeOne = @Joze And R_CodeTabagheh = @Tabagheh";
                            Cmd = new SqlCommand(StrSql, Cnn);
                            Cmd.Parameters.AddWithValue("@Joze", RsMaster["CodeShOne"].ToString());
                            Cmd.Parameters.AddWithValue("@Tabagheh", RsMaster["CodeTabagheSh1"].ToString());
                            Rs = Cmd.ExecuteReader();
                            while (Rs.Read())
                            {
                                StrDescOne = Rs["DescriptionJozeOne"].ToString();
                            }
                        }
                        // This Close sits outside the if; when the branch is skipped it closes the
                        // reader from the previous query, which is already closed, so it has no
                        // effect.
                        Rs.Close();
                        if (RsMaster["CodeShTwo"].ToString() != "")
                        {
                            StrSql = "Select * From dbo.AccCodeShTwo Where JozeTwo = @Joze And R_CodeTabagheh = @Tabagheh";
                            Cmd = new SqlCommand(StrSql, Cnn);
                            Cmd.Parameters.AddWithValue("@Joze", RsMaster["CodeShTwo"].ToString());
                            Cmd.Parameters.AddWithValue("@Tabagheh", RsMaster["CodeTabagheSh2"].ToString());
                            Rs = Cmd.ExecuteReader();
                            while (Rs.Read())
                            {
                                // Appends the second-level description after the first with a
                                // slash, for example "A" and "B" become "A/B"; if only the second
                                // exists it is used alone.
                                if (StrDescOne == "") StrDescOne = Rs["DescriptionJozeTwo"].ToString();
                                else StrDescOne = StrDescOne + "/" + Rs["DescriptionJozeTwo"].ToString();
                            }
                        }
                        Rs.Close();
                        if (RsMaster["CodeShThree"].ToString() != "")
                        {
                            StrSql = "Select * From dbo.AccCodeShThree Where JozeThree = @Joze And R_CodeTabagheh = @Tabagheh";
                            Cmd = new SqlCommand(StrSql, Cnn);
                            Cmd.Parameters.AddWithValue("@Joze", RsMaster["CodeShThree"].ToString());
                            Cmd.Parameters.AddWithValue("@Tabagheh", RsMaster["CodeTabagheSh3"].ToString());
                            Rs = Cmd.ExecuteReader();
                            while (Rs.Read())
                            {
                                // The third-level description goes into StrDescMarkaz, not
                                // StrDescOne, and the Markaz lookup below appends to it.
                                StrDescMarkaz = Rs["DescriptionJozeThree"].ToString();
                            }
                        }
                        Rs.Close();
                        if (RsMaster["CodeMarkazSanad"].ToString() != "")
                        {
                            StrSql = "Select * From dbo.AccCodeMarkaz Where Markaz = @Markaz And R_CodeTabagheh = @Tabagheh";
                            Cmd = new SqlCommand(StrSql, Cnn);
                            Cmd.Parameters.AddWithValue("@Markaz", RsMaster["CodeMarkazSanad"].ToString());
                            Cmd.Parameters.AddWithValue("@Tabagheh", RsMaster["CodeTabagheMarkaz"].ToString());
                            Rs = Cmd.ExecuteReader();
                            while (Rs.Read())
                            {
                                if (StrDescMarkaz == "") StrDescMarkaz = Rs["DescriptionMarkaz"].ToString();
                                else StrDescMarkaz = StrDescMarkaz + "/" + Rs["DescriptionMarkaz"].ToString();
                            }
                        }
                        Rs.Close();
                        // CeredJoze takes the amount of the row's own side: TypeData false takes
                        // Bestankar and true takes Bedehkar, so a row with Bedehkar 500, Bestankar
                        // 0 and TypeData true gives 500.
                        if (!Convert.ToBoolean(RsMaster["TypeData"])) CeredJoze = Convert.ToDouble(RsMaster["Bestankar"]);
                        else CeredJoze = Convert.ToDouble(RsMaster["Bedehkar"]);

                        DTMaster.Rows.Add(RsMaster["CodeColSanad"].ToString(), RsMaster["CodeMoeenSanad"].ToString(), Convert.ToDouble(RsMaster["Bedehkar"]), Convert.ToDouble(RsMaster["Bestankar"]), CeredJoze, Convert.ToBoolean(RsMaster["TypeData"]), RsMaster["DescRadif"].ToString(), RsMaster["CodeShOne"].ToString(), RsMaster["CodeShTwo"].ToString(), RsMaster["CodeShThree"].ToString(), RsMaster["CodeMarkazSanad"].ToString(), StrDescCol, StrDescMoeen, StrDescOne, StrDescMarkaz);
                    }
                    // The template is read from disk on every call, so changes saved by the
                    // designer opened in btnSetPrint_Click show up in the next print;
                    // "DataSource1" must match the data source name inside the template.
                    StiReport Report = new StiReport();
                    Report.Load(Application.StartupPath + "\\Report\\Account\\RepAccSanad.mrt");
                    Report.RegData("DataSource1", DTMaster);
                    SqlDataReader RsSanad = null;
                    StrSql = "Select * From AccMaster Where IdSanad = @IdSanad";
                    SqlCommand CmdSanad = new SqlCommand(StrSql, Cnn);
                    CmdSanad.Parameters.AddWithValue("@IdSanad", VarAcc.IdSanadAcc);
                    RsSanad = CmdSanad.ExecuteReader();
                    // Variables 1 to 7 are set by position, so they depend on the variable order
                    // inside the template, while CompanyName and Peyvast are looked up by name. If
                    // no AccMaster row has this id, the variables keep their template values.
                    while (RsSanad.Read())
                    {
                        Report.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                        Report.Dictionary.Variables[1].Value = RsSanad["NumberGhatee"].ToString();
                        Report.Dictionary.Variables[2].Value = RsSanad["NumberSanad"].ToString();
                        Report.Dictionary.Variables[3].Value = RsSanad["NumberSanadRoz"].ToString();
                        Report.Dictionary.Variables[4].Value = RsSanad["DateSanad"].ToString();
                        Report.Dictionary.Variables[5].Value = cmbDateChap.Text.ToString();
                        Report.Dictionary.Variables[6].Value = RsSanad["DescriptionSanad"].ToString();
                        Report.Dictionary.Variables[7].Value = DescSanad.Text;
                        Report.Dictionary.Variables["Peyvast"].Value = RsSanad["TedadBeyvast"].ToString();
                    }
                    // With chkSendPrinter off the report opens in a preview window. With it on,
                    // chkSetPrinter decides whether Print shows the printer dialog (true) or
                    // prints without it (false).
                    if (!chkSendPrinter.Checked)
                    {
                        Report.Show();
                    }
                    else
                    {
                        if (chkSetPrinter.Checked) Report.Print(true);
                        else Report.Print(false);
                    }
                    RsMaster.Close();
                    RsSanad.Close();
                    Cnn.Close();
                }
                else
                {
                    FrmMessage Fm = new FrmMessage();
                    Fm.lblMessage.Text = "سندی برای ارسال به چاپگر یافت نشد";
                    Fm.picAlarm.Visible = true;
                    Fm.btnOk.Visible = true;
                    Fm.ShowDialog();
                }
            }
            catch
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "اشکالی در ارسال چاپ به چاپگر بوجود آمده است";
                Fm.imgEkhtar.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
            }
        }
        /// <summary>
        /// With chkAll off only the current record is printed. With it on, every AccMaster record
        /// dated from txtDateFactorAz to txtDateFactorTa is printed in NumberSanad order, through
        /// the same SendPrint path.
        /// </summary>
        private void btnPrintSanad_Click(object sender, EventArgs e)
        {
            if (!chkAll.Checked)
            {
                SendPrint();
            }
            else
            {
                SqlConnection Cnn = null;
                SqlDataReader Rs = null;
                string StrSql = "";
                try
                {
                    StrSql = "Select * From AccMaster Where DateSanad Between @DateAz And @DateTa Order By NumberSanad";
                    Cnn = new SqlConnection(VarPublic.StrConnection);
                    Cnn.Open();
                    SqlCommand CmdMaster = new SqlCommand(StrSql, Cnn);
                    // The dates are passed as the selectors' text, so the Between comparison works
                    // on that text form against DateSanad.
                    CmdMaster.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    CmdMaster.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    // SendPrint opens its own connection, so this reader can stay open on Cnn
                    // during the loop.
                    Rs = CmdMaster.ExecuteReader();
                    if (Rs.HasRows)
                    {
                        int i = 0;
                        while (Rs.Read())
                        {
                            i++;
                            // SendPrint reads the record from these three values, so they must all
                            // be set before each call; after the loop the form shows the last
                            // record printed.
                            VarAcc.IdSanadAcc = Convert.ToInt32(Rs["IdSanad"]);
                            txtNumberSanad.Text = Rs["NumberSanad"].ToString();
                            txtDateSanad.Text = Rs["DateSanad"].ToString();
                            // Unchecking chkSetPrinter from the second record on means the printer
                            // dialog can appear only for the first record. The checkbox stays
                            // unchecked afterward, and btnSave_Click would store that state.
                            if(i > 1)
                            {
                                chkSetPrinter.Checked = false;
                            }
                            SendPrint();
                        }
                        // SendPrint handles its own errors, so this success message is shown even
                        // if some records failed to print.
                        FrmMessage Fm = new FrmMessage();
                        Fm.lblMessage.Text = "عملیات چاپ اسناد با موفقیت به پایان رسید";
                        Fm.picAlarm.Visible = true;
                        Fm.btnOk.Visible = true;
                        Fm.ShowDialog();
                    }
                    else
                    {
                        FrmMessage Fm = new FrmMessage();
                        Fm.lblMessage.Text = "در محدوده انتخابی سندی برای چاپ یافت نشد";
                        Fm.imgEkhtar.Visible = true;
                        Fm.btnOk.Visible = true;
                        Fm.ShowDialog();
                    }
                }
                catch (SqlException Err)
                {
                    MessageBox.Show(Err.Message);
                    return;
                }
                finally
                {
                    if (Cnn != null) Cnn.Close();
                    if (Rs != null) Rs.Close();
                }

            }
            
        }

        /// <summary>
        /// Writes the four settings back to AccSetPrintSanad. The WHERE clause filters only on
        /// R_CodeUser, so every row for this user is updated whatever its SoftWareName. If no row
        /// exists the update changes nothing and no error is raised; FrmLoad normally inserts the
        /// row first.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SqlConnection Cnn = null;
            string StrSql = "";
            try
            {
                Cnn = new SqlConnection(VarPublic.StrConnection);
                Cnn.Open();
                StrSql = "Update AccSetPrintSanad Set chkPrintYes=@chkPrintYes,  chkSendPrinter=@chkSendPrinter,chkSetPrinter=@chkSetPrinter,DescSanad=@DescSanad  Where R_CodeUser=@R_CodeUser";
                SqlCommand Cmd = new SqlCommand(StrSql, Cnn);
                Cmd.Parameters.AddWithValue("@chkPrintYes", chkPrintYes.Checked);
                Cmd.Parameters.AddWithValue("@chkSendPrinter", chkSendPrinter.Checked);
                Cmd.Parameters.AddWithValue("@chkSetPrinter", chkSetPrinter.Checked);
                Cmd.Parameters.AddWithValue("@DescSanad", DescSanad.Text);
                Cmd.Parameters.AddWithValue("@R_CodeUser", VarPublic.IdUser);
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
                // FrmPayam is shown without waiting for it, and the connection is closed only
                // after it appears.
                FrmPayam FP = new FrmPayam();
                FP.Show();
                Cnn.Close();
            }
            catch (SqlException Err)
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "اشکالی ثبت تنظیمات چاپ سند بوجود آمده است";
                Fm.imgEkhtar.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                MessageBox.Show(Err.Message);
                return;
            }
            finally
            {
                if (Cnn != null) Cnn.Close();
            }
        }
       
        /// <summary>
        /// Opens the Stimulsoft designer on the same template path that SendPrint loads, so layout
        /// edits saved there change every later print.
        /// </summary>
        private void btnSetPrint_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            StiDesigner Designer =new StiDesigner();
            var Report = new StiReport();
            Report.Load(Application.StartupPath + "\\Report\\Account\\RepAccSanad.mrt");
            Designer.Report = Report;
            Designer.ShowDesigner();
            Cursor.Current = Cursors.Default;

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnToDay_Click(object sender, EventArgs e)
        {
            // Sets both ends of the range to the same value from DateSabtData, which limits the
            // batch to that single date.
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
        }

        /// <summary>
        /// Builds the current month's range from today's converted date. Its first eight characters
        /// are kept and the day is appended, "01" for the start and the last day for the end.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            string Data = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            txtDateFactorAz.Text = VarPublic.Left(Data, 8) + "01";
            // The last day depends on the month number: months 1 to 6 get 31, month 12 gets 29 and
            // months 7 to 11 get 30. For example, month 4 gives 31, month 9 gives 30 and month 12
            // gives 29.
            string StrRooz = "30";
            if (Convert.ToInt32(VarPublic.Mid(Data, 5, 2)) < 7) StrRooz = "31";
            if (Convert.ToInt32(VarPublic.Mid(Data, 5, 2)) == 12) StrRooz = "29";
            txtDateFactorTa.Text = VarPublic.Left(Data, 8) + StrRooz;

        }

        private void btnYear_Click(object sender, EventArgs e)
        {
            // Uses the start and end dates of the working year held in VarPublic.
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
        }

        /// <summary>
        /// Makes chkSendPrinter follow chkAll, so batch mode prints each record instead of opening
        /// one preview window per record; unchecking chkAll also turns direct printing off.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if(chkAll.Checked)
            {
                chkSendPrinter.Checked = true;
            }
            else
            {
             chkSendPrinter.Checked = false;
            }
        }
    }
}
