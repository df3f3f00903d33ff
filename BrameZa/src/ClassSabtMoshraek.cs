/*
 * Creates, edits, searches and renumbers customer rows in tbl_Moshtarek, opening SQL Server
 * connections from VarPublic.StrConnection. A new customer gets the next free code below the
 * transfer code, which is read from the software's settings table. EnteghalEshterak moves an
 * existing customer to the next code at or above that value and rewrites the old code in every
 * referencing table. FindMoshtarek fills shared static fields that SabtNewMoshtarek shows in its
 * duplicate prompt. Failures are reported through dialogs and the shared VarPublic.FlagErrAction,
 * which callers read after each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    class ClassSabtMoshraek
    {
        /// <summary>
        /// Inserts a customer and returns its new code. The steps run in this order:
        /// duplicate-number check, reading the transfer code, computing a candidate code,
        /// confirming it is free, then the insert. It returns 0 when the user declines a duplicate,
        /// the code is taken, or FlagErrAction is true at the check before the insert or after it.
        /// FlagErrAction is left true in the cases it raises.
        /// </summary>
        public static double SabtNewMoshtarek(string StrName, string StrTel, string StrMobile, string StrAddress)
        {
            SqlConnection conn = null;
            SqlDataReader DR = null;

            conn = new SqlConnection(VarPublic.StrConnection);

            // The duplicate check runs only when at least one number is given. When both are empty
            // this block is skipped, and FlagErrAction keeps whatever value it held on entry; the
            // checks before the insert and before the return then read that value.
            if (StrTel != "" || StrMobile != "")
            {
                VarPublic.FlagErrAction = false;
                // The name is passed empty, so the search matches on the numbers alone, as
                // substrings. It leaves the last match's code and name in StrFindMoshtarek for the
                // prompt.
                if (ClassSabtMoshraek.FindMoshtarek("", StrTel, StrMobile))
                {
                    FrmMessage Frm = new FrmMessage();
                    Frm.lblMessage.Text = "شماره تلفن و یا شماره همراه وارد شده تکراری می باشد، آیا تمایل به ثبت تکراری دارید؟\n" + ClassSabtMoshraek.StrFindMoshtarek;
                    Frm.btnYes.Visible = true;
                    Frm.btnCancel.Visible = true;
                    Frm.imgSoal.Visible = true;
                    // Reset to 0 before the modal dialog, so only a value of 1 left after it
                    // closes counts as consent to save a duplicate. Any other value raises the
                    // flag and returns 0.
                    VarPublic.ValReturnMsg = 0;
                    Frm.ShowDialog();
                    if (VarPublic.ValReturnMsg != 1)
                    {
                        VarPublic.FlagErrAction = true;
                        return 0;
                    }
                    // Consent clears the flag, so the later checks see only errors from the steps
                    // that follow.
                    VarPublic.FlagErrAction = false;
                }
            }

            double CodeEshterak = 0;

            double CodeEnteghal = 0;
            string sql = "";
            // Picks the settings table by VarPublic.StrSoftName. RES, CARPET, KHOSH, KARVASH and
            // ARAYESH read Res_SetSoft for the current SaleMali. PAYK and TAXI read
            // tbl_SetPeykTaxi with no filter. Any other name reads Opt_tbl_Setting for the current
            // SaleMali and user.
            if (VarPublic.StrSoftName == "RES")
                sql = "Select * From Res_SetSoft Where SaleMali = " + VarPublic.SaleMali.ToString();
            else if (VarPublic.StrSoftName == "CARPET" || VarPublic.StrSoftName == "KHOSH" || VarPublic.StrSoftName == "KARVASH" || VarPublic.StrSoftName == "ARAYESH")
                sql = "Select * From Res_SetSoft Where SaleMali = " + VarPublic.SaleMali.ToString();
            else if (VarPublic.StrSoftName == "PAYK" || VarPublic.StrSoftName == "TAXI")
                sql = "Select * From tbl_SetPeykTaxi";
            else sql = "Select * From Opt_tbl_Setting Where SaleMali = " + VarPublic.SaleMali.ToString() + " And UserCode = " + VarPublic.IdUser.ToString();
            try
            {
                conn = new SqlConnection(VarPublic.StrConnection);
                using (SqlCommand SqlComd = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    DR = SqlComd.ExecuteReader();
                    if (DR.HasRows)
                    {
                        // If several rows match, the last one read supplies the transfer code.
                        while (DR.Read())
                        {
                            CodeEnteghal = System.Convert.ToDouble(DR["txtCodeEnteghal"]);
                        }
                    }
                    else
                    {
                        // With no settings row, CodeEnteghal stays 0. The raised flag stops the
                        // insert later, and the zero check below shows a second message.
                        VarPublic.FlagErrAction = true;
                        FrmMessage Frm = new FrmMessage();
                        Frm.lblMessage.Text = "تنظیمات نرم افزار برای بخش فروش در سال جاری, برای کاربر شما تعیین نشده است؛ ابتدا به بخش مربوطه رفته و پس از تنظیم, دوباره تلاش نمایید";
                        Frm.picAlarm.Visible = true;
                        Frm.btnOk.Visible = true;
                        Frm.ShowDialog();
                    }
                }
            }
            catch (SqlException ex)
            {
                // An SQL error while reading the settings also leaves CodeEnteghal at 0 and the
                // flag raised.
                VarPublic.FlagErrAction = true;
                MessageBox.Show(ex.Message + " " + ex.ErrorCode);
            }
            finally
            {
                conn?.Close();
                DR?.Close();
            }

            // txtCodeEnteghal is the first code of the inactive range, and 0 means it is unset.
            // This block only raises the flag and the message; the flag skips the insert and gives 0.
            if (CodeEnteghal == 0)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "کد انتقال افراد به غیرفعال در بخش تنظیمات نرم افزار تعیین نشده است, ابتدا عدد آن را مشخص نمایید و سپس نسبت به ایجاد و انتقال اشتراک اقدام نمایید";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
            }

            // The candidate is one above the highest code below the transfer code, the same
            // calculation as MaxCodeEshterak. With transfer code 5000 and highest lower code 1234,
            // the candidate is 1235; with no lower codes MAX gives NULL and the candidate is 1.
            // This query runs even when the flag is already raised, and it sits outside any try,
            // so an SQL error here propagates to the caller.
            string sqlM;
            sqlM = "Select Max(CodeMoshtarek) As MaxNF From tbl_Moshtarek Where CodeMoshtarek < " + CodeEnteghal;
            conn = new SqlConnection(VarPublic.StrConnection);
            using (SqlCommand SqlComdM = new SqlCommand(sqlM, conn))
            {
                conn.Open();
                SqlDataReader DRM = SqlComdM.ExecuteReader();
                double Num = 0;
                while (DRM.Read())
                {
                    if (!DRM.IsDBNull(0))
                    {
                        Num = DRM.GetDouble(0);
                        Num++;
                    }
                    else
                        Num++;
                }
                CodeEshterak = Num;
            }

            // Checks that the candidate is not already taken. It can be taken when the codes below
            // the transfer code are full. For example, transfer code 5000 with 4999 in use gives
            // candidate 5000, which EnteghalEshterak may already have assigned.
            conn = new SqlConnection(VarPublic.StrConnection);
            try
            {
                using (SqlCommand SqlCommCode = new SqlCommand("Select CodeMoshtarek From tbl_Moshtarek Where CodeMoshtarek = " + CodeEshterak.ToString(), conn))
                {
                    conn.Open();
                    DR = SqlCommCode.ExecuteReader();
                    if (DR.HasRows)
                    {
                        VarPublic.FlagErrAction = true;
                        FrmMessage Frm = new FrmMessage();
                        Frm.lblMessage.Text = " کد اشتراک وارد شده تکراری بوده و یا کد اشتراک انتخاب شده از کد انتقال اشتراک فراتر رفته است";
                        Frm.picAlarm.Visible = true;
                        Frm.btnOk.Visible = true;
                        Frm.ShowDialog();
                        // Returns before the flag check at the end, leaving the flag raised.
                        return 0;
                    }
                }
            }
            catch (SqlException ex)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اشکالی در ثبت بوجود آمده است";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                return 0;
            }
            finally
            {
                conn?.Close();
                DR?.Close();
            }

            if (VarPublic.FlagErrAction) return 0;

            try
            {
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    string sqlInsert = null;

                    // Only the code, name, phone, mobile, address, creating user and the two dates
                    // come from the caller or session. Every other column is written as an empty
                    // string, 0 or false.
                    sqlInsert = "Insert Into tbl_Moshtarek(DateEshterak, CodeMoshtarek, NameMoshtarek, Telphone, Mobile, " +
                           " Address, IsGood, IsBad, IsRaked, TakhfifDarsad, chkCurVizheh, UserNew, " +
                           " DateNew, Mantagheh, Nahiyeh, DescMoshtarek, DateTavolad, CodeMelli, codeEkhesadi, DescForUser, AddDarsad, " +
                           " cmbGender, txtAge, UserEdit, DateEdit, CurHamle, txtKartNumber, cmbDasteh1, cmbDasteh2, txtOstan, " +
                           " txtSharestan, txtShar, CodePosti, CodeMaliyati, txtDarajeh, chkCurArzan)" +
                           " Values(@DateEshterak, @CodeMoshtarek, @NameMoshtarek, @Telphone, @Mobile, " +
                           " @Address, @IsGood, @IsBad, @IsRaked, @TakhfifDarsad, @chkCurVizheh, @UserNew, " +
                           " @DateNew, @Mantagheh, @Nahiyeh, @DescMoshtarek, @DateTavolad, @CodeMelli, @codeEkhesadi, @DescForUser, @AddDarsad, " +
                           " @cmbGender, @txtAge, @UserEdit, @DateEdit, @CurHamle, @txtKartNumber, @cmbDasteh1, @cmbDasteh2, @txtOstan, " +
                           " @txtSharestan, @txtShar, @CodePosti, @CodeMaliyati, @txtDarajeh, @chkCurArzan)";
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sqlInsert, conn))
                    {
                        // DateEshterak takes DatePersianToday.DateSabtData() and DateNew takes
                        // DatePersianToday.DateTimeSabt(), so the two columns come from different
                        // helpers.
                        cmd.Parameters.AddWithValue("@DateEshterak", DatePersianToday.DateSabtData());
                        cmd.Parameters.AddWithValue("@CodeMoshtarek", CodeEshterak);
                        cmd.Parameters.AddWithValue("@NameMoshtarek", StrName);
                        cmd.Parameters.AddWithValue("@Telphone", StrTel);
                        cmd.Parameters.AddWithValue("@Mobile", StrMobile);
                        cmd.Parameters.AddWithValue("@Address", StrAddress);
                        cmd.Parameters.AddWithValue("@IsGood", false);
                        cmd.Parameters.AddWithValue("@IsBad", false);
                        cmd.Parameters.AddWithValue("@IsRaked", false);
                        cmd.Parameters.AddWithValue("@TakhfifDarsad", 0);
                        cmd.Parameters.AddWithValue("@chkCurVizheh", false);
                        cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                        cmd.Parameters.AddWithValue("@DateNew", DatePersianToday.DateTimeSabt());
                        cmd.Parameters.AddWithValue("@Mantagheh", "");
                        cmd.Parameters.AddWithValue("@Nahiyeh", "");
                        cmd.Parameters.AddWithValue("@DescMoshtarek", "");
                        cmd.Parameters.AddWithValue("@DateTavolad", "");
                        cmd.Parameters.AddWithValue("@CodeMelli", "");
                        cmd.Parameters.AddWithValue("@codeEkhesadi", "");
                        cmd.Parameters.AddWithValue("@DescForUser", "");
                        cmd.Parameters.AddWithValue("@AddDarsad", 0);
                        cmd.Parameters.AddWithValue("@cmbGender", "");
                        cmd.Parameters.AddWithValue("@txtAge", 0);
                        cmd.Parameters.AddWithValue("@UserEdit", "");
                        cmd.Parameters.AddWithValue("@DateEdit", "");
                        cmd.Parameters.AddWithValue("@CurHamle", 0);
                        cmd.Parameters.AddWithValue("@txtKartNumber", "");
                        cmd.Parameters.AddWithValue("@cmbDasteh1", "");
                        cmd.Parameters.AddWithValue("@cmbDasteh2", "");
                        cmd.Parameters.AddWithValue("@txtOstan", "");
                        cmd.Parameters.AddWithValue("@txtSharestan", "");
                        cmd.Parameters.AddWithValue("@txtShar", "");
                        cmd.Parameters.AddWithValue("@CodePosti", "");
                        cmd.Parameters.AddWithValue("@CodeMaliyati", "");
                        cmd.Parameters.AddWithValue("@txtDarajeh", 0);
                        cmd.Parameters.AddWithValue("@chkCurArzan", 0);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SystemException ex)
            {
                // Any SystemException is caught here, not only SQL errors, covering everything
                // from opening the connection through the insert.
                VarPublic.FlagErrAction = true;
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمده است";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally { conn?.Close(); }

            // A flag raised by a failed insert turns the computed code into 0, so a non-zero
            // result means the row was written.
            if (VarPublic.FlagErrAction) CodeEshterak = 0;
            return CodeEshterak;
        }

        /// <summary>
        /// Overwrites name, phone, mobile and address on every row with the given code, and stamps
        /// UserEdit with VarPublic.StrUserName and DateEdit with DatePersianToday.DateTimeSabt(). A
        /// code that matches no row changes nothing and raises no error. Unlike SabtNewMoshtarek,
        /// it does no duplicate-number check. It raises FlagErrAction on failure but never clears
        /// it, so a true flag after the call may come from an earlier one.
        /// </summary>
        public static void SabtEditMoshtarek(double CodeMoshtarek, string StrName, string StrTel, string StrMobile, string StrAddress)
        {
            SqlConnection conn = null;
            try
            {
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    string sqlUpdate = null;
                    sqlUpdate = "Update tbl_Moshtarek Set NameMoshtarek=@NameMoshtarek, Telphone=@Telphone, " +
                           " Mobile=@Mobile, Address=@Address, UserEdit=@UserEdit, DateEdit=@DateEdit Where CodeMoshtarek=@CodeMoshtarek";
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sqlUpdate, conn))
                    {
                        cmd.Parameters.AddWithValue("@CodeMoshtarek", CodeMoshtarek);
                        cmd.Parameters.AddWithValue("@NameMoshtarek", StrName);
                        cmd.Parameters.AddWithValue("@Telphone", StrTel);
                        cmd.Parameters.AddWithValue("@Mobile", StrMobile);
                        cmd.Parameters.AddWithValue("@Address", StrAddress);
                        cmd.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                        cmd.Parameters.AddWithValue("@DateEdit", DatePersianToday.DateTimeSabt());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SystemException ex)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمده است";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally { conn?.Close(); }
        }

        public static bool DelMoshtarek(int IdMoshtarek, double CodeMoshtarek)
        {
            bool FlagErr = false;
            FlagErr = VarPublic.FindRecWithWhere("", "");
            return FlagErr;
        }

        /// <summary>
        /// Text giving the code and name of the last row matched by FindMoshtarek. It is cleared at
        /// the start of each search and shown in SabtNewMoshtarek's duplicate prompt.
        /// </summary>
        public static string StrFindMoshtarek = "";
        /// <summary>
        /// Code of the last row matched by FindMoshtarek. Unlike StrFindMoshtarek it is not reset
        /// per call, so after a search with no match it still holds an earlier result.
        /// </summary>
        public static double CodeMoshtarekFind = 0;
        /// <summary>
        /// Returns true when a customer's stored numbers contain the given ones. When phone and
        /// mobile are both non-empty, both must match. When one is empty, only the other is tested.
        /// When both are empty, no query runs and the result is false.
        /// </summary>
        public static bool FindMoshtarek(string StrName, string StrTel, string StrMobile)
        {
            StrFindMoshtarek = "";
            bool FlagFind = false;
            string sql = "";
            if (StrTel != "" && StrMobile != "")
            {
                sql = " Where Mobile Like @Mobile " +
                    "And Telphone Like @Telphone";
            }
            if (StrTel == "" && StrMobile != "")
            {
                sql = " Where Mobile Like @Mobile";
            }
            if (StrTel != "" && StrMobile == "")
            {
                sql = " Where Telphone Like @Telphone";
            }
            if (sql != "")
            {
                SqlConnection conn = null;
                SqlDataReader DR = null;
                try
                {
                    using (conn = new SqlConnection(VarPublic.StrConnection))
                    {
                        string sql1 = null;
                        sql1 = "Select * From tbl_Moshtarek " + sql;
                        conn.Open();
                        using (SqlCommand cmd = new SqlCommand(sql1, conn))
                        {
                            // Both parameters are added whichever ones the WHERE text uses. The %
                            // on each side makes LIKE a substring match, so a mobile of 1234 also
                            // matches a stored 09121234567.
                            cmd.Parameters.AddWithValue("@Mobile", "%" + StrMobile + "%");
                            cmd.Parameters.AddWithValue("@Telphone", "%" + StrTel + "%");
                            DR = cmd.ExecuteReader();
                            if (DR.HasRows)
                            {
                                FlagFind = true;
                                // Each row overwrites both shared fields, so with several matches
                                // only the last row read is reported.
                                while (DR.Read())
                                {
                                    CodeMoshtarekFind = System.Convert.ToDouble(DR["CodeMoshtarek"]);
                                    StrFindMoshtarek = " کد مشترک: " + DR["CodeMoshtarek"].ToString();
                                    StrFindMoshtarek = StrFindMoshtarek + " نام مشترک: " + DR["NameMoshtarek"].ToString();
                                }
                            }
                        }
                    }
                }
                catch (SystemException ex)
                {
                    // After an error the flag is raised, and the result stays false unless rows
                    // had already been found before the failure.
                    VarPublic.FlagErrAction = true;
                    FrmMessage Frm = new FrmMessage();
                    Frm.lblMessage.Text = "اشکالی در یافتن اطلاعات به وجود آمده است";
                    Frm.picAlarm.Visible = true;
                    Frm.btnOk.Visible = true;
                    Frm.ShowDialog();
                    MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
                }
                finally { conn?.Close(); }
            }
            return FlagFind;
        }

        /// <summary>
        /// Returns one above the highest customer code below FirstCodeEshterak, or 1 when there is
        /// none (MAX gives NULL). With 5000 and codes up to 1234 below it, the result is 1235. The
        /// result equals FirstCodeEshterak when the code just below it is in use. SQL errors
        /// propagate to the caller.
        /// </summary>
        public static double MaxCodeEshterak(double FirstCodeEshterak)
        {
            double CodeEshterak = 0;
            string sqlM;
            sqlM = "Select Max(CodeMoshtarek) As MaxNF From tbl_Moshtarek Where CodeMoshtarek < " + FirstCodeEshterak;
            using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand SqlComdM = new SqlCommand(sqlM, conn))
                {
                    conn.Open();
                    SqlDataReader DRM = SqlComdM.ExecuteReader();
                    double Num = 0;
                    while (DRM.Read())
                    {
                        if (!DRM.IsDBNull(0))
                        {
                            Num = DRM.GetDouble(0);
                            Num++;
                        }
                        else
                            Num++;
                    }
                    CodeEshterak = Num;
                }
            }
            return CodeEshterak;
        }

        /// <summary>
        /// Moves the customer with code CodeFirst into the range at or above the transfer code. It
        /// picks the next code there, rewrites CodeFirst to that code in each referencing table,
        /// then renumbers the customer row itself and sets IsRaked. FrmPayam is shown afterwards,
        /// even after a caught SQL error, but not when the transfer code is unset.
        /// </summary>
        public static void EnteghalEshterak(double CodeFirst)
        {
            SqlConnection conn = null;
            SqlDataReader DR = null;
            double CodeEnteghal = 0;
            try
            {
                string sql = "";
                // PAYK and TAXI keep the code in tbl_SetPeykTaxi, OPTIC in Opt_tbl_Setting, the others in Res_SetSoft (as FrmCompany reads it).
                if (VarPublic.StrSoftName == "PAYK" || VarPublic.StrSoftName == "TAXI") sql = "Select * From tbl_SetPeykTaxi";
                else if (VarPublic.StrSoftName == "KHOSH") sql = "Select * From Res_SetSoft";
                else sql = VarPublic.StrSoftName == "OPTIC" ? "Select * From Opt_tbl_Setting" : "Select * From Res_SetSoft";

                // Unlike SabtNewMoshtarek, these settings reads have no SaleMali or user filter,
                // so with several rows the last one read supplies the code.
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        DR = cmd.ExecuteReader();
                        while (DR.Read())
                        {
                            CodeEnteghal = System.Convert.ToDouble(DR["txtCodeEnteghal"]);
                        }
                        DR.Close();
                    }
                    // A zero code returns here. The finally block still runs, and FrmPayam at the
                    // end is not shown.
                    if (CodeEnteghal == 0)
                    {
                        FrmMessage Frm = new FrmMessage();
                        Frm.lblMessage.Text = "کد انتقال افراد به غیرفعال در بخش تنظیمات نرم افزار تعیین نشده است, ابتدا عدد آن را مشخص نمایید و سپس نسبت به انتقال افراد اقدام کنید";
                        Frm.picAlarm.Visible = true;
                        Frm.btnOk.Visible = true;
                        Frm.ShowDialog();
                        return;
                    }

                    double FirstCodeEntategh = 0;
                    // Finds the highest code already at or above the transfer code, reusing the
                    // open connection after the settings reader was closed.
                    sql = "Select Max(CodeMoshtarek) As MaxCode From tbl_Moshtarek Where CodeMoshtarek >= @FirstCodeEbteghal";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@FirstCodeEbteghal", CodeEnteghal);
                        DR = cmd.ExecuteReader();
                        if (DR.HasRows)
                        {
                            while (DR.Read())
                            {
                                if (DR["MaxCode"] != System.DBNull.Value)
                                    FirstCodeEntategh = System.Convert.ToDouble(DR["MaxCode"]);
                                else FirstCodeEntategh = 0;
                            }
                        }
                    }
                    // NULL maps to 0 above, so the first customer moved gets the transfer code
                    // itself and later ones get the highest plus 1. With transfer code 5000, the
                    // first move gets 5000; once 5007 is the highest used, the next gets 5008.
                    if (FirstCodeEntategh == 0)
                        FirstCodeEntategh = CodeEnteghal;
                    else FirstCodeEntategh += 1;

                    // Each referencing table is rewritten through its own VarPublic.UpdateRecord
                    // call, with both codes concatenated into the SQL text. KhaDaryaftany,
                    // Opt_tbl_Fish and Opt_tbl_FishBargashti get the new code through
                    // Convert.ToInt32 first.
                    VarPublic.UpdateRecord("Update tbl_FactorPeyk Set txtCode = " + FirstCodeEntategh + " Where txtCode = " + CodeFirst);
                    VarPublic.UpdateRecord("Update tbl_EntezarMosafer Set CodeMosafer = " + FirstCodeEntategh + " Where CodeMosafer = " + CodeFirst);
                    VarPublic.UpdateRecord("Update tbl_DriverResume Set CodeMoshtarek = " + FirstCodeEntategh + " Where CodeMoshtarek = " + CodeFirst);
                    VarPublic.UpdateRecord("Update tbl_Barnameh Set txtCodeF = " + FirstCodeEntategh + " Where txtCodeF = " + CodeFirst);
                    VarPublic.UpdateRecord("Update CarpetFactor Set CarpetCodeMoshtari = " + FirstCodeEntategh + " Where CarpetCodeMoshtari = " + CodeFirst);
                    VarPublic.UpdateRecord("Update ComRezerve Set RezervCodeM = " + FirstCodeEntategh + " Where RezervCodeM = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Dokht_Sefaresh Set txtCodeMoshtari = " + FirstCodeEntategh + " Where txtCodeMoshtari = " + CodeFirst);
                    VarPublic.UpdateRecord("Update KarvashCarSpecifications Set R_Code_Moshtarek = " + FirstCodeEntategh + " Where R_Code_Moshtarek = " + CodeFirst);
                    VarPublic.UpdateRecord("Update KarvashFactor Set CodeMoshtari = " + FirstCodeEntategh + " Where CodeMoshtari = " + CodeFirst);
                    VarPublic.UpdateRecord("Update KhaDaryaftany Set IdCompany = " + System.Convert.ToInt32(FirstCodeEntategh) + " Where IdCompany = " + CodeFirst);
                    VarPublic.UpdateRecord("Update KhaPardakhtani Set CodeAmelPardakhtani = " + FirstCodeEntategh + " Where CodeAmelPardakhtani = " + CodeFirst);
                    VarPublic.UpdateRecord("Update KhaRizecheck Set IdDaryaftKonandeh = " + FirstCodeEntategh + " Where IdDaryaftKonandeh = " + CodeFirst);
                    VarPublic.UpdateRecord("Update KhaVarizHesab Set R_CodeVariz = " + FirstCodeEntategh + " Where R_CodeVariz = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Laundry_Factor Set CustomerCode = " + FirstCodeEntategh + " Where CustomerCode = " + CodeFirst);
                    VarPublic.UpdateRecord("Update tbl_Sandoq Set txtCodeAmelHazineh = " + FirstCodeEntategh + " Where txtCodeAmelHazineh = " + CodeFirst);
                    VarPublic.UpdateRecord("Update tbl_Hazineh Set CodeAmelHazineh = " + FirstCodeEntategh + " Where CodeAmelHazineh = " + CodeFirst);
                    VarPublic.UpdateRecord("Update tbl_CallerSave Set CodeMoshtarek = " + FirstCodeEntategh + " Where CodeMoshtarek = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Store_SanadResid Set txtCodeF = " + FirstCodeEntategh + " Where txtCodeF = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Store_SanadMasraf Set FroshandehMS = " + FirstCodeEntategh + " Where FroshandehMS = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Service_FactorMake_up Set CustomerCode = " + FirstCodeEntategh + " Where CustomerCode = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Sale_tbl_Factor Set txtCodeKh = " + FirstCodeEntategh + " Where txtCodeKh = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Sale_tbl_FactorPish Set txtCodeKh = " + FirstCodeEntategh + " Where txtCodeKh = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Res_Sefaresh Set CodeMoshtari = " + FirstCodeEntategh + " Where CodeMoshtari = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Res_Gharardad Set R_CodeMoshtari = " + FirstCodeEntategh + " Where R_CodeMoshtari = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Res_BedBes Set R_CodeMoshtari = " + FirstCodeEntategh + " Where R_CodeMoshtari = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Opt_tbl_Fish Set txtCodeM = " + System.Convert.ToInt32(FirstCodeEntategh) + " Where txtCodeM = " + CodeFirst);
                    VarPublic.UpdateRecord("Update Opt_tbl_FishBargashti Set CodeAmelFB = " + System.Convert.ToInt32(FirstCodeEntategh) + " Where CodeAmelFB = " + CodeFirst);
                    // The customer row is renumbered last. Its new code now lies in the range the
                    // MAX query above scans, so the next move gets the following code.
                    VarPublic.UpdateRecord("Update tbl_Moshtarek Set CodeMoshtarek = " + FirstCodeEntategh + ", IsRaked = 1 Where CodeMoshtarek = " + CodeFirst);
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here. Execution then falls through and still shows
                // FrmPayam.
                MessageBox.Show(ex.Message);
            }
            finally { conn?.Close(); DR?.Close(); }

            FrmPayam Fp = new FrmPayam();
            Fp.Show();
        }
    }
}
