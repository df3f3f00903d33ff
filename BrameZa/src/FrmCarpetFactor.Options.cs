/*
 * Saves a carpet invoice (CarpetFactor) from the form. It first checks CarpetDateFactor and
 * CarpetCodeMoshtari and fills blank amount boxes with "0". It then reads the numbering settings
 * for VarPublic.SaleMali from Res_SetSoft and, for a new record, picks the next CarpetNumberFactor
 * and applies the free-licence count limit. Next it inserts or updates the header row and, using
 * the header id kept in IdFactorCarpet.Text, inserts, updates or flags as deleted the
 * CarpetFactorSub rows taken from GridFactor. Last, it may queue an SMS or print, then refreshes
 * and resets the form. FlagNewRec chooses between the insert path and the edit path at every
 * stage, and the header must be saved before the lines because each line needs its id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Stimulsoft.Report.Dictionary;
using BrameZa.Entity;

namespace BrameZa
{
    public partial class FrmCarpetFactor : Form
    {
        /// <summary>
        /// Click handler for saving. Every database step opens its own SqlConnection, and none of
        /// them runs inside a transaction, so a failure partway through leaves the earlier steps
        /// committed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Con and Dr are declared outside the try blocks so the finally blocks can close them.
            // Con is reassigned by each later using block, so a finally always closes the
            // connection assigned most recently.
            SqlConnection Con = null;
            SqlDataReader Dr = null;
            // These keep their defaults when Res_SetSoft has no row for the current SaleMali. An
            // empty CheckTypeNumber then stops a new-record save at the settings check below.
            string CheckTypeNumber = "";
            int CheckStartNumber = 0;
            // Each validation failure shows a modal FrmMessage, puts focus back on the field at
            // fault and returns before any database work.
            if (CarpetDateFactor.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تاریخ فاکتور را تعیین نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                CarpetDateFactor.Focus();
                return;
            }
            if (CarpetCodeMoshtari.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "مشتری را تعیین نموده و سپس فاکتور را ثبت نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                CarpetCodeMoshtari.Focus();
                return;
            }
            if (CarpetCodeMoshtari.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "مشتری را تعیین نموده و سپس فاکتور را ثبت نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                CarpetCodeMoshtari.Focus();
                return;
            }
            if (CurItems.Text == "") CurItems.Text = "0";
            if (CurHamle.Text == "") CurHamle.Text = "0";
            if (CurBastehbandi.Text == "") CurBastehbandi.Text = "0";
            if (CurAfzayesh.Text == "") CurAfzayesh.Text = "0";
            if (CurMaliyat.Text == "") CurMaliyat.Text = "0";
            if (CutTotalAdd.Text == "") CutTotalAdd.Text = "0";
            if (CurTakhfif.Text == "") CurTakhfif.Text = "0";
            if (CurKosorat.Text == "") CurKosorat.Text = "0";
            if (CurTotal.Text == "") CurTotal.Text = "0";
            if (CurPish.Text == "") CurPish.Text = "0";
            if (CurMandeh.Text == "") CurMandeh.Text = "0";
            try
            {
                string SqlCom = null;
                // Reads the invoice-numbering mode and start number for the current SaleMali. If
                // several rows match, the loop leaves the values of the last row read.
                SqlCom = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                using (Con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand sm = new SqlCommand(SqlCom, Con))
                    {
                        Con.Open();
                        sm.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        Dr = sm.ExecuteReader();
                        while (Dr.Read())
                        {
                            CheckTypeNumber = Dr["cmbTypeNumberFactor"].ToString();
                            CheckStartNumber = Convert.ToInt32(Dr["txtStartNumberFactor"]);
                        }
                    }
                }
            }
            catch (SqlException Ex)
            {
                // On a database error the raw message is shown first, then the FrmMessage.
                // FlagErrAction is set and the handler returns before any numbering or saving.
                MessageBox.Show(Ex.Message);
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن تنظیمات نرم افزار رستوران بوجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                VarPublic.FlagErrAction = true;
                frm.ShowDialog();
                return;
            }
            finally
            {
                // The finally runs on the return path as well, so the connection and reader are
                // closed whether or not the settings were read.
                if (Con != null) Con.Close();
                if (Dr != null) Dr.Close();
            }
            // Only a new invoice gets a number here. An edit keeps whatever
            // CarpetNumberFactor.Text already holds.
            if (FlagNewRec == true)
            {
                try
                {
                    string SqlMax = null;
                    string FirstDate = "";
                    string EndDate = "";
                    // An empty CheckTypeNumber means no settings row was found for this SaleMali,
                    // so the save stops and FlagErrAction is set.
                    if (CheckTypeNumber == "")
                    {

                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "تنظیمات ثبت فاکتور برای سال مالی جاری ایجاد نشده است لطفا به بخش تنظیمات نرم افزار مراجعه نمایید";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        VarPublic.FlagErrAction = true;
                        frm.ShowDialog();
                        return;
                    }

                    // This mode numbers invoices within a single date: the MAX is taken only over
                    // invoices whose CarpetDateFactor equals VarPublic.StrDateTasbit, which is not
                    // the date typed in the form. Numbering therefore restarts whenever that date
                    // changes.
                    if (CheckTypeNumber == "روزانه")
                    {
                        SqlMax = "Select Max(CarpetNumberFactor) As MaxNumberFactor From CarpetFactor " +
                            "Where CarpetDateFactor = @DateTasbit" +
                            "";
                    }
                    // This mode numbers within a month. It keeps the first eight characters of
                    // StrDateTasbit and appends "01" and "31" as the range ends. For a value laid
                    // out as yyyy/mm/dd this gives yyyy/mm/01 to yyyy/mm/31.
                    if (CheckTypeNumber == "ماهانه")
                    {
                        FirstDate = VarPublic.Left(VarPublic.StrDateTasbit, 8) + "01";
                        EndDate = VarPublic.Left(VarPublic.StrDateTasbit, 8) + "31";
                        SqlMax = "Select Max(CarpetNumberFactor) As MaxNumberFactor From CarpetFactor " +
                            "Where CarpetDateFactor Between @FirstDate And @EndDate" +
                            "";
                    }
                    // This mode numbers across the whole fiscal range from VarPublic.StratDateSal
                    // to VarPublic.EndDateSal.
                    if (CheckTypeNumber == "سالانه")
                    {
                        FirstDate = VarPublic.StratDateSal;
                        EndDate = VarPublic.EndDateSal;
                        SqlMax = "Select Max(CarpetNumberFactor) As MaxNumberFactor From CarpetFactor " +
                                "Where CarpetDateFactor Between @FirstDate And @EndDate" +
                                "";
                    }
                    // Under the "Free" licence the count of invoices dated in the fiscal range is
                    // compared with TedadFactorFree before anything is written. Because the test
                    // is strictly greater, a limit of 10 still lets a save go ahead when 10
                    // invoices exist, and blocks it once 11 exist.
                    if (VarPublic.SoftLicens == "Free")
                    {
                        using (Con = new SqlConnection(VarPublic.StrConnection))
                        {
                            using (SqlCommand cmd = new SqlCommand("Select Count(CarpetNumberFactor) As MaxNumberFactor From CarpetFactor Where CarpetDateFactor between @StartDateSal And @EndDateSal", Con))
                            {
                                cmd.Parameters.AddWithValue("@StartDateSal", VarPublic.StratDateSal ?? "");
                                cmd.Parameters.AddWithValue("@EndDateSal", VarPublic.EndDateSal ?? "");
                                Con.Open();
                                object MaxNumberFactor = cmd.ExecuteScalar();
                                if (MaxNumberFactor == DBNull.Value)
                                {

                                }
                                else
                                {
                                    int Tedad = Convert.ToInt32(MaxNumberFactor);
                                    if (Tedad > VarPublic.TedadFactorFree)
                                    {
                                        FrmMessage frm2 = new FrmMessage();
                                        frm2.lblMessage.Text = " در نسخه رایگان نرم افزار بیش از 10 فاکتور نمی توان صادر کرد, برای صدور بیش از این تعداد باید نسخه غیر رایگان را خریداری نمایید";
                                        frm2.picAlarm.Visible = true;
                                        frm2.btnOk.Visible = true;
                                        VarPublic.FlagErrAction = true;
                                        frm2.ShowDialog();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // Runs whichever MAX query SqlMax holds. All three date parameters are added every
                    // time; the ones the query text does not reference are sent but unused.
                    using (Con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand cmd = new SqlCommand(SqlMax, Con))
                        {
                            cmd.Parameters.AddWithValue("@DateTasbit", VarPublic.StrDateTasbit ?? "");
                            cmd.Parameters.AddWithValue("@FirstDate", FirstDate ?? "");
                            cmd.Parameters.AddWithValue("@EndDate", EndDate ?? "");
                            Con.Open();

                            // MAX returns DBNull when no invoice falls in the chosen scope, so the
                            // first invoice of that scope takes the configured start number. For
                            // example, a start number of 1000 gives 1000.
                            object MaxNumber = cmd.ExecuteScalar();
                            if (MaxNumber == DBNull.Value)
                            {

                                CarpetNumberFactor.Text = CheckStartNumber.ToString();

                            }
                            else
                            {
                                // Otherwise the next number is the largest existing one plus one.
                                // For example, a MAX of 57 makes CarpetNumberFactor.Text "58".
                                int NumberMax = Convert.ToInt32(MaxNumber);
                                NumberMax = NumberMax + 1;
                                CarpetNumberFactor.Text = NumberMax.ToString();

                            }
                            cmd.Dispose();
                        }
                    }
                }
                catch (SqlException Ex)
                {
                    // A failure while reading the last number stops the save before the header is
                    // written, with FlagErrAction set.
                    MessageBox.Show(Ex.Message);
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    VarPublic.FlagErrAction = true;
                    frm.ShowDialog();
                    return;
                }
                finally
                {
                    // Runs after a successful numbering step and after the returns above, closing
                    // whichever connection Con last held.
                    if (Con != null) Con.Close();
                    Con.Dispose();
                }
            }
            SqlDataReader Dr2 = null;
            string SqlSave = "";
            try
            {
                // FlagNewRec picks the statement. Both statements use the same parameter names, so
                // the single parameter block below serves either one.
                if (FlagNewRec == true)
                {
                    // SELECT SCOPE_IDENTITY() runs in the same batch as the insert, so
                    // ExecuteScalar returns the identity of the header row just inserted.
                    SqlSave = "Insert Into CarpetFactor(CarpetDateSabt, CarpetDateFactor, CarpetTimeFactor, CarpetNumberFactor,  CarpetCodeMoshtari, CarpetNameMoshtari, CarpetTel, CarPetMobile, CarpetAddress, CarpetMantagheh,  CarpetDesc, CarpetBardashtCode, CarpetBardashtName, MashinBardasht, CarpetBardashtDate,  CarpetTahvilCode, CarpetTahvilName, MashinTahvil, CarpetTahvilDate, chkTamas, DescTamas,  chkBardasht, chkAnjam, chkTahvil, chkDel, CurItems, CurHamle, CurBastehbandi, CurAfzayesh,  DescAfzayesh, CurMaliyat, CutTotalAdd, CurTakhfif, CurKosorat, DescKosorat, CurTotal,  CurMandeh, CurNaghad, CurPoz,CurPish,CarpetAmadehDate) Values(@CarpetDateSabt, @CarpetDateFactor, @CarpetTimeFactor, @CarpetNumberFactor,  @CarpetCodeMoshtari, @CarpetNameMoshtari, @CarpetTel, @CarPetMobile, @CarpetAddress, @CarpetMantagheh,  @CarpetDesc, @CarpetBardashtCode, @CarpetBardashtName, @MashinBardasht, @CarpetBardashtDate,  @CarpetTahvilCode, @CarpetTahvilName, @MashinTahvil, @CarpetTahvilDate, @chkTamas, @DescTamas,  @chkBardasht, @chkAnjam, @chkTahvil, @chkDel, @CurItems, @CurHamle, @CurBastehbandi, @CurAfzayesh,  @DescAfzayesh, @CurMaliyat, @CutTotalAdd, @CurTakhfif, @CurKosorat, @DescKosorat, @CurTotal,  @CurMandeh, @CurNaghad, @CurPoz, @CurPish, @CarpetAmadehDate)" +
                            "SELECT SCOPE_IDENTITY()";
                }
                else
                {
                    // The update is keyed by IdFactorCarpet and rewrites every header column,
                    // including the number and dates.
                    SqlSave = "Update CarpetFactor Set CarpetDateSabt=@CarpetDateSabt, CarpetDateFactor=@CarpetDateFactor,  CarpetTimeFactor=@CarpetTimeFactor, CarpetNumberFactor=@CarpetNumberFactor,  CarpetCodeMoshtari=@CarpetCodeMoshtari, CarpetNameMoshtari=@CarpetNameMoshtari,  CarpetTel=@CarpetTel, CarPetMobile=@CarPetMobile, CarpetAddress=@CarpetAddress,  CarpetMantagheh=@CarpetMantagheh, CarpetDesc=@CarpetDesc, CarpetBardashtCode=@CarpetBardashtCode,  CarpetBardashtName=@CarpetBardashtName, MashinBardasht=@MashinBardasht,  CarpetBardashtDate=@CarpetBardashtDate, CarpetTahvilCode=@CarpetTahvilCode,  CarpetTahvilName=@CarpetTahvilName, MashinTahvil=@MashinTahvil, CarpetTahvilDate=@CarpetTahvilDate,  chkTamas=@chkTamas, DescTamas=@DescTamas, chkBardasht=@chkBardasht, chkAnjam=@chkAnjam,  chkTahvil=@chkTahvil, chkDel=@chkDel, CurItems=@CurItems, CurHamle=@CurHamle,  CurBastehbandi=@CurBastehbandi, CurAfzayesh=@CurAfzayesh, DescAfzayesh=@DescAfzayesh,  CurMaliyat=@CurMaliyat, CutTotalAdd=@CutTotalAdd, CurTakhfif=@CurTakhfif,  CurKosorat=@CurKosorat, DescKosorat=@DescKosorat, CurTotal=@CurTotal,  CurMandeh=@CurMandeh, CurNaghad=@CurNaghad, CurPoz=@CurPoz, CurPish=@CurPish,  CarpetAmadehDate=@CarpetAmadehDate Where IdFactorCarpet=@IdFactorCarpet";
                }
                using (Con = new SqlConnection(VarPublic.StrConnection))
                {
                    Con.Open();
                    using (SqlCommand cmd = new SqlCommand(SqlSave, Con))
                    {
                        // CarpetDateSabt and CarpetTimeFactor come from DatePersianToday at the
                        // moment of saving, so an edit replaces the stored values with the time of
                        // the edit.
                        cmd.Parameters.AddWithValue("@CarpetDateSabt", DatePersianToday.DateTimeSabt());
                        cmd.Parameters.AddWithValue("@CarpetDateFactor", CarpetDateFactor.Text);
                        cmd.Parameters.AddWithValue("@CarpetTimeFactor", DatePersianToday.TimeSabtData());
                        // For a new invoice this is the number computed above. For an edit it is
                        // the number loaded with the invoice.
                        cmd.Parameters.AddWithValue("@CarpetNumberFactor", CarpetNumberFactor.Text);
                        cmd.Parameters.AddWithValue("@CarpetCodeMoshtari", CarpetCodeMoshtari.Text);
                        cmd.Parameters.AddWithValue("@CarpetNameMoshtari", CarpetNameMoshtari.Text);
                        cmd.Parameters.AddWithValue("@CarpetTel", CarpetTel.Text);
                        cmd.Parameters.AddWithValue("@CarPetMobile", CarPetMobile.Text);
                        cmd.Parameters.AddWithValue("@CarpetAddress", CarpetAddress.Text);
                        cmd.Parameters.AddWithValue("@CarpetMantagheh", CarpetMantagheh.Text);
                        cmd.Parameters.AddWithValue("@CarpetDesc", CarpetDesc.Text);
                        cmd.Parameters.AddWithValue("@CarpetBardashtCode", CarpetBardashtCode.Text);
                        cmd.Parameters.AddWithValue("@CarpetBardashtName", CarpetBardashtName.Text);
                        cmd.Parameters.AddWithValue("@MashinBardasht", MashinBardasht.Text);
                        cmd.Parameters.AddWithValue("@CarpetBardashtDate", CarpetBardashtDate.Text);
                        cmd.Parameters.AddWithValue("@CarpetTahvilCode", CarpetTahvilCode.Text);
                        cmd.Parameters.AddWithValue("@CarpetTahvilName", CarpetTahvilName.Text);
                        cmd.Parameters.AddWithValue("@MashinTahvil", MashinTahvil.Text);
                        cmd.Parameters.AddWithValue("@CarpetTahvilDate", CarpetTahvilDate.Text);
                        // chkTamas, DescTamas, chkDel, DescAfzayesh and DescKosorat are always
                        // written as fixed values. On an edit they overwrite whatever the row held
                        // before. CurNaghad and CurPoz are 0 for a new invoice; an edit keeps what
                        // its settlement took (txtCurNaghd, txtCurPoz, read with the invoice).
                        cmd.Parameters.AddWithValue("@chkTamas", 0);
                        cmd.Parameters.AddWithValue("@DescTamas", "");
                        // The three checkboxes are stored as their Checked booleans.
                        cmd.Parameters.AddWithValue("@chkBardasht", chkBardasht.Checked);
                        cmd.Parameters.AddWithValue("@chkAnjam", chkAnjam.Checked);
                        cmd.Parameters.AddWithValue("@chkTahvil", chkTahvil.Checked);
                        cmd.Parameters.AddWithValue("@chkDel", 0);
                        cmd.Parameters.AddWithValue("@CurItems", Convert.ToDouble(CurItems.Text));
                        cmd.Parameters.AddWithValue("@CurHamle", Convert.ToDouble(CurHamle.Text));
                        cmd.Parameters.AddWithValue("@CurBastehbandi", Convert.ToDouble(CurBastehbandi.Text));
                        cmd.Parameters.AddWithValue("@CurAfzayesh", Convert.ToDouble(CurAfzayesh.Text));
                        cmd.Parameters.AddWithValue("@DescAfzayesh", "");
                        cmd.Parameters.AddWithValue("@CurMaliyat", Convert.ToDouble(CurMaliyat.Text));
                        cmd.Parameters.AddWithValue("@CutTotalAdd", Convert.ToDouble(CutTotalAdd.Text));
                        cmd.Parameters.AddWithValue("@CurTakhfif", Convert.ToDouble(CurTakhfif.Text));
                        cmd.Parameters.AddWithValue("@CurKosorat", Convert.ToDouble(CurKosorat.Text));
                        cmd.Parameters.AddWithValue("@DescKosorat", "");
                        cmd.Parameters.AddWithValue("@CurTotal", Convert.ToDouble(CurTotal.Text));
                        cmd.Parameters.AddWithValue("@CurMandeh", Convert.ToDouble(CurMandeh.Text));
                        cmd.Parameters.AddWithValue("@CurNaghad", FlagNewRec || txtCurNaghd.Text == "" ? 0 : Convert.ToDouble(txtCurNaghd.Text));
                        cmd.Parameters.AddWithValue("@CurPoz", FlagNewRec || txtCurPoz.Text == "" ? 0 : Convert.ToDouble(txtCurPoz.Text));
                        cmd.Parameters.AddWithValue("@CurPish", Convert.ToDouble(CurPish.Text));
                        cmd.Parameters.AddWithValue("@CarpetAmadehDate", CarpetAmadehDate.Text);
                        if (FlagNewRec == false)
                        {
                            // Edit path: IdFactorCarpet.Text must already hold the row id. It is
                            // parsed as a double for the Where clause, and the row is updated with
                            // ExecuteNonQuery.
                            cmd.Parameters.AddWithValue("@IdFactorCarpet", Convert.ToDouble(IdFactorCarpet.Text));
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                        else
                        {
                            int IdFactorLast = 0;
                            // Insert path: the identity returned by the batch is converted to int
                            // and written back to IdFactorCarpet.Text. The line inserts below read
                            // it from there as R_IdFactor.
                            IdFactorLast = Convert.ToInt32(cmd.ExecuteScalar());
                            IdFactorCarpet.Text = IdFactorLast.ToString();
                            cmd.Dispose();
                        }
                    }
                        //---------------------------خدمات
                        foreach (DataGridViewRow Rd in GridFactor.Rows.Cast<DataGridViewRow>().ToList())
                        {
                            // GridFactor rows are copied to a list first, so removing a row does
                            // not disturb the loop. Any row without a CodeKhadamat value is
                            // dropped from the grid before lines are saved.
                            if (Rd.Cells["CodeKhadamat"].Value == null)
                            {
                                GridFactor.Rows.RemoveAt(Rd.Index);

                            }
                        }

                        // For a new invoice every remaining grid row is inserted as a
                        // CarpetFactorSub line with chkDel false.
                        if (FlagNewRec == true)
                        {

                            // Each line opens its own connection and has no catch of its own. A
                            // SqlException here goes to the outer catch, which skips the SMS,
                            // print and reset steps, while the header and any lines already
                            // inserted stay saved.
                            foreach (DataGridViewRow Rowk in GridFactor.Rows)
                            {
                                SqlSave = "Insert Into CarpetFactorSub(R_IdFactor,Radif,CodeKhadamat,NameKhadamat, Tedad,FiVahed,FiTotal,DescRadif,CodeGroup,chkDel,Metrazh) Values(@R_IdFactor,@Radif,@CodeKhadamat,@NameKhadamat, @Tedad,@FiVahed,@FiTotal,@DescRadif,@CodeGroup,@chkDel,@Metrazh)";
                                using (Con = new SqlConnection(VarPublic.StrConnection))
                                {
                                    Con.Open();
                                    // An empty Desc cell is set to "" so the later ToString call
                                    // has a value to convert.
                                    if (Rowk.Cells["Desc"].Value == null)
                                    {
                                        Rowk.Cells["Desc"].Value = "";
                                    }
                                    //insert into
                                    using (SqlCommand cmd = new SqlCommand(SqlSave, Con))
                                    {
                                        cmd.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdFactorCarpet.Text));
                                        // Radif is the grid position plus one, counted after blank
                                        // rows were removed. For example, the third remaining row
                                        // gets Radif 3.
                                        cmd.Parameters.AddWithValue("@Radif", (Rowk.Index + 1));
                                        cmd.Parameters.AddWithValue("@CodeKhadamat", Convert.ToInt32(Rowk.Cells["CodeKhadamat"].Value));
                                        cmd.Parameters.AddWithValue("@NameKhadamat", Rowk.Cells["NameKhadamat"].Value.ToString());
                                        // Grid columns map to table columns as follows: Vahed to
                                        // Tedad, Fi to FiVahed, FiCol to FiTotal and Metraj to
                                        // Metrazh.
                                        cmd.Parameters.AddWithValue("@Tedad", Convert.ToDouble(Rowk.Cells["Vahed"].Value));
                                        cmd.Parameters.AddWithValue("@FiVahed", Convert.ToDouble(Rowk.Cells["Fi"].Value));
                                        cmd.Parameters.AddWithValue("@FiTotal", Convert.ToDouble(Rowk.Cells["FiCol"].Value));
                                        cmd.Parameters.AddWithValue("@DescRadif", Rowk.Cells["Desc"].Value.ToString());
                                        cmd.Parameters.AddWithValue("@CodeGroup", Rowk.Cells["CodeGroup"].Value);
                                        cmd.Parameters.AddWithValue("@chkDel", false);
                                        cmd.Parameters.AddWithValue("@Metrazh", Rowk.Cells["Metraj"].Value.ToString());
                                        cmd.ExecuteNonQuery();
                                        cmd.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {

                            // For an edit, each row is handled by its flags. FlagDel true
                            // soft-deletes the line, FlagEdit true updates it, and otherwise the
                            // row is inserted only when IdSub is empty or "0".
                            foreach (DataGridViewRow Rowk in GridFactor.Rows.Cast<DataGridViewRow>().ToList())
                            {
                                // A null FlagDel cell is treated as false and written back to the
                                // cell.
                                if (Rowk.Cells["FlagDel"].Value == null) Rowk.Cells["FlagDel"].Value = false;
                                // Deletion only sets chkDel = 1 on the stored line matching IdSub
                                // and then removes the row from the grid. A SqlException is shown
                                // and the loop moves on to the next row.
                                if (Convert.ToBoolean(Rowk.Cells["FlagDel"].Value) == true)//-----ها Del کردن ردیف
                                {
                                    //  update chkDel=1
                                    SqlSave = "Update CarpetFactorSub Set chkDel = 1 Where IdFactorSub = " + Convert.ToInt32(Rowk.Cells["IdSub"].Value).ToString();
                                    try
                                    {
                                        using (Con = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            Con.Open();
                                            using (SqlCommand cmd = new SqlCommand(SqlSave, Con))
                                            {
                                                cmd.ExecuteNonQuery();
                                                cmd.Dispose();
                                            }
                                        }
                                    }
                                    catch (SqlException Ex)
                                    {
                                        MessageBox.Show(Ex.Message);
                                    }
                                    finally
                                    {
                                        if (Con != null) Con.Close();
                                        Con.Dispose();
                                    }

                                    // The loop walks a snapshot, so Rowk.Index is the row's
                                    // current position after any earlier removals. The continue
                                    // skips the edit and insert checks for the deleted row.
                                    GridFactor.Rows.RemoveAt(Rowk.Index);
                                    continue;
                                }
                                // A row that is not flagged as edited is left alone when it
                                // already has a stored IdSub. Only rows without an id (null
                                // becomes "0") are inserted.
                                if (Rowk.Cells["FlagEdit"].Value == null) Rowk.Cells["FlagEdit"].Value = false;
                                if (Convert.ToBoolean(Rowk.Cells["FlagEdit"].Value) == false)
                                {//insert into

                                    if (Rowk.Cells["IdSub"].Value == null) Rowk.Cells["IdSub"].Value = "0";
                                    if (Rowk.Cells["IdSub"].Value.ToString() == "0")
                                    {
                                        //insert
                                        SqlSave = "Insert Into CarpetFactorSub(R_IdFactor,Radif,CodeKhadamat,NameKhadamat, Tedad,FiVahed,FiTotal,DescRadif,CodeGroup,chkDel,Metrazh) Values(@R_IdFactor,@Radif,@CodeKhadamat,@NameKhadamat, @Tedad,@FiVahed,@FiTotal,@DescRadif,@CodeGroup,@chkDel,@Metrazh)";
                                        using (Con = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            Con.Open();
                                            if (Rowk.Cells["Desc"].Value == null)
                                            {
                                                Rowk.Cells["Desc"].Value = "";
                                            }
                                            //insert into
                                            using (SqlCommand cmd = new SqlCommand(SqlSave, Con))
                                            {
                                                cmd.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdFactorCarpet.Text));
                                                // New lines added during an edit take the current
                                                // grid position plus one as their Radif, in the same
                                                // way as the new-invoice path.
                                                cmd.Parameters.AddWithValue("@Radif", (Rowk.Index + 1));
                                                cmd.Parameters.AddWithValue("@CodeKhadamat", Convert.ToInt32(Rowk.Cells["CodeKhadamat"].Value));
                                                cmd.Parameters.AddWithValue("@NameKhadamat", Rowk.Cells["NameKhadamat"].Value.ToString());
                                                cmd.Parameters.AddWithValue("@Tedad", Convert.ToDouble(Rowk.Cells["Vahed"].Value));
                                                cmd.Parameters.AddWithValue("@FiVahed", Convert.ToDouble(Rowk.Cells["Fi"].Value));
                                                cmd.Parameters.AddWithValue("@FiTotal", Convert.ToDouble(Rowk.Cells["FiCol"].Value));
                                                cmd.Parameters.AddWithValue("@DescRadif", Rowk.Cells["Desc"].Value.ToString());
                                                cmd.Parameters.AddWithValue("@CodeGroup", Rowk.Cells["CodeGroup"].Value);
                                                cmd.Parameters.AddWithValue("@chkDel", false);
                                                cmd.Parameters.AddWithValue("@Metrazh", Rowk.Cells["Metraj"].Value.ToString());
                                                cmd.ExecuteNonQuery();
                                                cmd.Dispose();
                                            }
                                        }

                                    }
                                }
                                else
                                {//update
                                    // Edited lines update only the line fields. R_IdFactor, Radif
                                    // and chkDel keep their stored values, and IdSub is inserted
                                    // into the text after conversion to an integer.
                                    SqlSave = "Update CarpetFactorSub Set CodeKhadamat=@CodeKhadamat, NameKhadamat=@NameKhadamat,  " +
                                        "Tedad=@Tedad, FiVahed=@FiVahed, FiTotal=@FiTotal, DescRadif=@DescRadif,  " +
                                        "CodeGroup=@CodeGroup, Metrazh=@Metrazh Where IdFactorSub = " + Convert.ToInt32(Rowk.Cells["IdSub"].Value).ToString();
                                    //update
                                    try
                                    {
                                        using (Con = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            Con.Open();
                                            using (SqlCommand cmd = new SqlCommand(SqlSave, Con))
                                            {
                                                cmd.Parameters.AddWithValue("@CodeKhadamat", Convert.ToInt32(Rowk.Cells["CodeKhadamat"].Value));
                                                cmd.Parameters.AddWithValue("@NameKhadamat", Convert.ToString(Rowk.Cells["NameKhadamat"].Value));
                                                cmd.Parameters.AddWithValue("@Tedad", Convert.ToDouble(Rowk.Cells["Vahed"].Value));
                                                cmd.Parameters.AddWithValue("@FiVahed", Convert.ToDouble(Rowk.Cells["Fi"].Value));
                                                cmd.Parameters.AddWithValue("@FiTotal", Convert.ToDouble(Rowk.Cells["FiCol"].Value));
                                                cmd.Parameters.AddWithValue("@DescRadif", Convert.ToString(Rowk.Cells["Desc"].Value));
                                                // Here CodeGroup is converted to Int32, while both
                                                // insert paths pass the raw cell value.
                                                cmd.Parameters.AddWithValue("@CodeGroup", Convert.ToInt32(Rowk.Cells["CodeGroup"].Value));
                                                cmd.Parameters.AddWithValue("@Metrazh", Rowk.Cells["Metraj"].Value.ToString());
                                                cmd.ExecuteNonQuery();
                                                cmd.Dispose();
                                            }
                                        }
                                    }
                                    catch (SqlException Ex)
                                    {
                                        // An update failure is shown and the loop continues, so
                                        // the other lines are still saved.
                                        MessageBox.Show(Ex.Message);
                                    }
                                    finally
                                    {
                                        if (Con != null) Con.Close();
                                        Con.Dispose();
                                    }
                                }
                            }
                        }

                        // An SMS is queued only when FlagErrAction is false, the mode is not
                        // "ONLINE", FlagchkSmsOn and FlagchkSmsFactor are both set and a mobile
                        // number is present. CallBaseInfo runs before the text is built.
                        if (VarPublic.FlagErrAction == false)
                        {
                            if (VarPublic.StrOnline != "ONLINE")
                            {
                                if (FlagchkSmsOn == true && CarPetMobile.Text != "" && FlagchkSmsFactor == true)
                                {
                                    CallBaseInfo();
                                    string SendMessageFactor = "مشترک گرامی برای شما فاکتوری به شماره  " + CarpetNumberFactor.Text + " ثبت گردید";
                                    // With FlagchkCurFactor set, the invoice total from CurTotal
                                    // is appended on a new line.
                                    if (FlagchkCurFactor == true)
                                    {
                                        SendMessageFactor = SendMessageFactor + Environment.NewLine + " مبلغ فاکتور:" + CurTotal.Text;
                                    }
                                    if (FlagchkItemFactor == true)
                                    {
                                    }
                                    // The message text is passed twice to InsertSms.InsertSmsSql,
                                    // together with a one-item list holding an empty string.
                                    string[] ListItemSms = { "" };
                                    InsertSms.InsertSmsSql(CarPetMobile.Text, SendMessageFactor, true, CarpetNameMoshtari.Text, CarpetCodeMoshtari.Text, 2, SendMessageFactor, ListItemSms);

                                }
                            }
                        }
                        // A direct print takes priority. Otherwise, in "ONLINE" mode with chkSms
                        // checked, a mobile number and OnlinechkLink set, the print button is
                        // clicked with FlagPrintToPrinterForPDF raised only for the length of that
                        // call.
                        if (FlagPrintToPrinter == true)
                        {
                            btnPrint.PerformClick();
                        }
                        else
                        {
                            if (chkSms.Checked == true)
                            {
                                if (VarPublic.StrOnline == "ONLINE" && CarPetMobile.Text != "")
                                {
                                    if (OnlinechkLink == true)
                                    {
                                        FlagPrintToPrinterForPDF = true; btnPrint.PerformClick();
                                        FlagPrintToPrinterForPDF = false;
                                    }
                                }
                            }
                        }

                        // After a successful save the grid is refilled, btnNew is triggered and
                        // FrmPayam is shown non-modally. None of these run when a SqlException
                        // reaches the outer catch.
                        FillGrid();
                        btnNew.PerformClick();
                        FrmPayam frm1 = new FrmPayam();
                        frm1.Show();
                }
            }
            catch (SqlException Ex)
            {
                // Catches SqlException from the header save and the new-invoice line inserts, and
                // shows only the raw message.
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                // Closes the connection Con held last, which is the one from the final save step
                // that ran.
                if (Con != null) Con.Close();
                Con.Dispose();
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
