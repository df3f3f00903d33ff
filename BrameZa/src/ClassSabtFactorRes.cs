/*
 * Inserts and updates rows in Res_Sefaresh and its child table Res_SefareshSub, and appends change
 * records to Res_SefareshLog and Res_SefareshSubLog. All of it runs through parameterized commands
 * on the shared VarPublic.conPublic connection, which no method here opens or closes. The static
 * fields carry state between calls: the user and NoeSefareshgiri values used by SabtTitrResNew,
 * and the identities returned by the two inserts that end with SELECT SCOPE_IDENTITY(). Every
 * method catches only SqlException, shows it in a message box and sets VarPublic.FlagErrAction
 * instead of rethrowing, so a caller learns of a failure only by checking that flag.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Has only static members, so every caller in the process shares the same field values, and a
    /// value left by one save is seen by the next.
    /// </summary>
    internal class ClassSabtFactorRes
    {
        /// <summary>
        /// Written into the NoeSefareshgiri column by SabtTitrResNew. An empty value is replaced
        /// there with a fixed default, which then stays in this field for later calls until other
        /// code assigns it.
        /// </summary>
        public static string NoeSefareshgiri = "";
        /// <summary>
        /// Name recorded as UserNewName on a new header row. When empty, SabtTitrResNew fills it
        /// with VarPublic.StrUserName, so it must be set before that call to record another user.
        /// </summary>
        public static string UserOtherForSabt = "";
        /// <summary>
        /// Code paired with UserOtherForSabt; zero counts as unset and is replaced by
        /// VarPublic.IdUser on the next new header.
        /// </summary>
        public static int UserOtherForSabtCode = 0;
        /// <summary>
        /// Copy of the CurMandeh argument from the latest SabtTitrResNew or SabtTitrResEdit call,
        /// written to the CurColFactor column by both.
        /// </summary>
        public static double CurColFactor = 0;
        /// <summary>
        /// Identity of the row most recently inserted by SabtTitrResNew; a failed insert leaves the
        /// earlier value in place.
        /// </summary>
        public static int IdSabtFactorRes = 0;
        /// <summary>
        /// Identity of the row most recently inserted by LogEditFactorTitr, with the same rule on
        /// failure.
        /// </summary>
        public static int IdSabtFactorResLog = 0;

        /// <summary>
        /// Inserts one Res_Sefaresh row and stores its new identity in IdSabtFactorRes. Besides the
        /// arguments, it writes the current time and date from DatePersianToday, the user from the
        /// static fields, and fixed starting values for the Peyk columns and the four status flags.
        /// CurClub and NoeSefareshgiri are written only here; SabtTitrResEdit leaves those columns
        /// unchanged.
        /// </summary>
        public static void SabtTitrResNew(string DateFactor, string NumberFactor, string ZamanSefaresh, string CodeMoshtari, string NameMoshtari, string NameGirandeh, string AddressMoshtari, string TelMoshtari, string MobileMoshtari, string DescFactor, string TedadNafar, string MizFactor, string PagerFactor, double CurServies, double CurHamle, double CurPakage, double CurSayerAdd, string DescCurSayer, double CurMaliyat, double CurTakhfif, double CurPoz, int CodePoz, string NamePoz, double CurNaghad, double CurMandeh, string GroupChap, int ValIdMiz, double CurBed, double CurBes, double SumCurMenuTotal, double CurClub)
        {
            // The default goes back into the static field, not a local, so after the first call
            // the field is no longer empty unless other code clears it.
            if (NoeSefareshgiri == "") NoeSefareshgiri = "صندوق";

            // As with NoeSefareshgiri, the fallback persists in the static field, so a later save
            // in the same process still records this name even if VarPublic.StrUserName has
            // changed, unless the field is reset.
            if (UserOtherForSabt == "") UserOtherForSabt = VarPublic.StrUserName;
            // Checked separately from the name, so a name set without a code still gets
            // VarPublic.IdUser as its code.
            if (UserOtherForSabtCode == 0) UserOtherForSabtCode = VarPublic.IdUser;
            // Both the CurMandeh and CurColFactor columns receive the same number; for example,
            // CurMandeh 120000 stores 120000 in each and leaves 120000 in this field.
            CurColFactor = CurMandeh;

            // SELECT SCOPE_IDENTITY() in the same batch returns the identity generated by this
            // INSERT, which ExecuteScalar reads as the first column of the first row. The
            // placeholder @GroupChap feeds the GroupWorkChap column, so the SQL and the
            // AddWithValue name must be renamed together.
            string strSabtSql = "INSERT INTO Res_Sefaresh(DateFactor, NumberFactor, TimeFactor, " +
                " ZamanSefaresh, CodeMoshtari, NameMoshtari, NameGirandeh, AddressMoshtari, TelMoshtari, MobileMoshtari, " +
                " DescFactor, TedadNafar, MizFactor, PagerFactor, CodePeyk, FlagTasviyehPeyk, NamePeyk, TimeRaftPeyk, " +
                " TimeBargashtPeyk, TimePeyk, UserNewCode, UserNewName, UserNewDate, CurServies, CurHamle, CurPakage, " +
                " CurSayerAdd, DescCurSayer, CurMaliyat, CurTakhfif, CurPoz, CodePoz, NamePoz, CurNaghad, CurMandeh, " +
                " FlagCloseFactor, ChkTasvieh, ChkEdit, FlagCancel, GroupWorkChap, IdMiz,CurBed,CurBes,NoeSefareshgiri, " +
                " CurColFactor, SumCurMenuTotal,CurClub) " +
                " VALUES (@DateFactor, @NumberFactor, @TimeFactor, " +
                " @ZamanSefaresh, @CodeMoshtari, @NameMoshtari, @NameGirandeh, @AddressMoshtari, @TelMoshtari, @MobileMoshtari, " +
                " @DescFactor, @TedadNafar, @MizFactor, @PagerFactor, @CodePeyk, @FlagTasviyehPeyk, @NamePeyk, @TimeRaftPeyk, " +
                " @TimeBargashtPeyk, @TimePeyk, @UserNewCode, @UserNewName, @UserNewDate, @CurServies, @CurHamle, @CurPakage, " +
                " @CurSayerAdd, @DescCurSayer, @CurMaliyat, @CurTakhfif, @CurPoz, @CodePoz, @NamePoz, @CurNaghad, @CurMandeh, " +
                " @FlagCloseFactor, @ChkTasvieh, @ChkEdit, @FlagCancel, @GroupChap, @IdMiz,@CurBed,@CurBes,@NoeSefareshgiri, " +
                " @CurColFactor,@SumCurMenuTotal,@CurClub) " +
                " SELECT SCOPE_IDENTITY()";
            try
            {
                // The shared connection must already be open. The InvalidOperationException raised
                // for a closed connection is not a SqlException and passes out of this method.
                using (SqlCommand SQLSabt = new SqlCommand(strSabtSql, VarPublic.conPublic))
                {

                    // AddWithValue infers the SQL type from the .NET value: strings go as
                    // nvarchar, doubles as float, ints as int and bools as bit. A null string
                    // argument leaves its parameter without a value, and the server then rejects
                    // the command with a SqlException that the catch below reports.
                    SQLSabt.Parameters.AddWithValue("@DateFactor", DateFactor);
                    SQLSabt.Parameters.AddWithValue("@NumberFactor", NumberFactor);
                    // The save time comes from DatePersianToday, not from an argument.
                    SQLSabt.Parameters.AddWithValue("@TimeFactor", DatePersianToday.TimeSabtData());
                    SQLSabt.Parameters.AddWithValue("@ZamanSefaresh", ZamanSefaresh);
                    SQLSabt.Parameters.AddWithValue("@CodeMoshtari", CodeMoshtari);
                    SQLSabt.Parameters.AddWithValue("@NameMoshtari", NameMoshtari);
                    SQLSabt.Parameters.AddWithValue("@NameGirandeh", NameGirandeh);
                    SQLSabt.Parameters.AddWithValue("@AddressMoshtari", AddressMoshtari);
                    SQLSabt.Parameters.AddWithValue("@TelMoshtari", TelMoshtari);
                    SQLSabt.Parameters.AddWithValue("@MobileMoshtari", MobileMoshtari);

                    SQLSabt.Parameters.AddWithValue("@DescFactor", DescFactor);
                    SQLSabt.Parameters.AddWithValue("@TedadNafar", TedadNafar);
                    SQLSabt.Parameters.AddWithValue("@MizFactor", MizFactor);
                    SQLSabt.Parameters.AddWithValue("@PagerFactor", PagerFactor);
                    // A new row always starts with no Peyk: code 0, the settlement flag false, and
                    // empty name and time strings.
                    SQLSabt.Parameters.AddWithValue("@CodePeyk", 0);
                    SQLSabt.Parameters.AddWithValue("@FlagTasviyehPeyk", false);
                    SQLSabt.Parameters.AddWithValue("@NamePeyk", "");
                    SQLSabt.Parameters.AddWithValue("@TimeRaftPeyk", "");

                    SQLSabt.Parameters.AddWithValue("@TimeBargashtPeyk", "");
                    SQLSabt.Parameters.AddWithValue("@TimePeyk", "");
                    // These come from the static fields as adjusted at the top of the method, not
                    // from VarPublic directly.
                    SQLSabt.Parameters.AddWithValue("@UserNewCode", UserOtherForSabtCode);
                    SQLSabt.Parameters.AddWithValue("@UserNewName", UserOtherForSabt);
                    SQLSabt.Parameters.AddWithValue("@UserNewDate", DatePersianToday.DateTimeSabt());

                    SQLSabt.Parameters.AddWithValue("@CurServies", CurServies);
                    SQLSabt.Parameters.AddWithValue("@CurHamle", CurHamle);
                    SQLSabt.Parameters.AddWithValue("@CurPakage", CurPakage);
                    SQLSabt.Parameters.AddWithValue("@CurSayerAdd", CurSayerAdd);
                    SQLSabt.Parameters.AddWithValue("@DescCurSayer", DescCurSayer);

                    SQLSabt.Parameters.AddWithValue("@CurMaliyat", CurMaliyat);
                    SQLSabt.Parameters.AddWithValue("@CurTakhfif", CurTakhfif);
                    SQLSabt.Parameters.AddWithValue("@CurPoz", CurPoz);
                    SQLSabt.Parameters.AddWithValue("@CodePoz", CodePoz);
                    SQLSabt.Parameters.AddWithValue("@NamePoz", NamePoz);

                    SQLSabt.Parameters.AddWithValue("@CurNaghad", CurNaghad);
                    SQLSabt.Parameters.AddWithValue("@CurMandeh", CurMandeh);
                    // All four status flags start false on insert; of these, SabtTitrResEdit later
                    // changes only ChkEdit.
                    SQLSabt.Parameters.AddWithValue("@FlagCloseFactor", false);
                    SQLSabt.Parameters.AddWithValue("@ChkTasvieh", false);
                    SQLSabt.Parameters.AddWithValue("@ChkEdit", false);

                    SQLSabt.Parameters.AddWithValue("@GroupChap", GroupChap);
                    SQLSabt.Parameters.AddWithValue("@FlagCancel", false);
                    SQLSabt.Parameters.AddWithValue("@IdMiz", ValIdMiz);
                    SQLSabt.Parameters.AddWithValue("@CurBed", CurBed);
                    SQLSabt.Parameters.AddWithValue("@CurBes", CurBes);
                    SQLSabt.Parameters.AddWithValue("@NoeSefareshgiri", NoeSefareshgiri);
                    SQLSabt.Parameters.AddWithValue("@CurColFactor", CurColFactor);
                    SQLSabt.Parameters.AddWithValue("@SumCurMenuTotal", SumCurMenuTotal);
                    SQLSabt.Parameters.AddWithValue("@CurClub", CurClub);

                    // SCOPE_IDENTITY returns a numeric value, read as a decimal, which
                    // Convert.ToInt32 turns into the int id kept for later calls.
                    IdSabtFactorRes = Convert.ToInt32(SQLSabt.ExecuteScalar());
                    SQLSabt.Dispose();
                }

            }
            catch (SqlException ex)
            {
                // The flag is set but never cleared in this class, so a caller has to reset it
                // before a series of saves to tell whether that series failed.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
        }

        /// <summary>
        /// Overwrites the header row whose IdSefaresh equals the first argument with the given
        /// values and a fresh TimeFactor. The insert-time user and date columns, the Peyk columns,
        /// FlagCloseFactor, ChkTasvieh, FlagCancel, NoeSefareshgiri and CurClub are not touched. If
        /// no row has that id, the update affects nothing and the method still returns normally,
        /// because the row count from ExecuteNonQuery is ignored.
        /// </summary>
        public static void SabtTitrResEdit(int IdSefaresh, string DateFactor, string NumberFactor, string ZamanSefaresh, string CodeMoshtari, string NameMoshtari, string NameGirandeh, string AddressMoshtari, string TelMoshtari, string MobileMoshtari, string DescFactor, string TedadNafar, string MizFactor, string PagerFactor, double CurServies, double CurHamle, double CurPakage, double CurSayerAdd, string DescCurSayer, double CurMaliyat, double CurTakhfif, double CurPoz, int CodePoz, string NamePoz, double CurNaghad, double CurMandeh, bool ChkEdit, string GroupChap, int ValIdMiz, double CurBed, double CurBes, double SumCurMenuTotal)
        {
            // GroupWorkChap is again fed by the @GroupChap placeholder.
            string strEditSql = "Update Res_Sefaresh Set DateFactor=@DateFactor, NumberFactor=@NumberFactor, TimeFactor=@TimeFactor, " +
                " ZamanSefaresh=@ZamanSefaresh, CodeMoshtari=@CodeMoshtari, NameMoshtari=@NameMoshtari, NameGirandeh=@NameGirandeh, " +
                " AddressMoshtari=@AddressMoshtari, TelMoshtari=@TelMoshtari, MobileMoshtari=@MobileMoshtari, " +
                " DescFactor=@DescFactor, TedadNafar=@TedadNafar, MizFactor=@MizFactor, PagerFactor=@PagerFactor, " +
                " CurServies=@CurServies, CurHamle=@CurHamle, " +
                " CurPakage=@CurPakage, CurSayerAdd=@CurSayerAdd, DescCurSayer=@DescCurSayer, CurMaliyat=@CurMaliyat, " +
                " CurTakhfif=@CurTakhfif, CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz, CurNaghad=@CurNaghad, " +
                " CurMandeh=@CurMandeh, ChkEdit=@ChkEdit, GroupWorkChap=@GroupChap, IdMiz=@IdMiz, CurBed=@CurBed, " +
                " CurBes=@CurBes,CurColFactor=@CurColFactor, SumCurMenuTotal=@SumCurMenuTotal Where IdSefaresh=@IdSefaresh";
            // Set before the parameters are built because @CurColFactor reads this static field;
            // the field also keeps the value for other code after the call.
            CurColFactor = CurMandeh;
            try
            {
                using (SqlCommand SQLEdit = new SqlCommand(strEditSql, VarPublic.conPublic))
                {
                    SQLEdit.Parameters.AddWithValue("@DateFactor", DateFactor);
                    SQLEdit.Parameters.AddWithValue("@NumberFactor", NumberFactor);
                    // TimeFactor is replaced with the time of the edit, so this method does not
                    // keep the row's original time.
                    SQLEdit.Parameters.AddWithValue("@TimeFactor", DatePersianToday.TimeSabtData());
                    SQLEdit.Parameters.AddWithValue("@ZamanSefaresh", ZamanSefaresh);
                    SQLEdit.Parameters.AddWithValue("@CodeMoshtari", CodeMoshtari);
                    SQLEdit.Parameters.AddWithValue("@NameMoshtari", NameMoshtari);
                    SQLEdit.Parameters.AddWithValue("@NameGirandeh", NameGirandeh);
                    SQLEdit.Parameters.AddWithValue("@AddressMoshtari", AddressMoshtari);
                    SQLEdit.Parameters.AddWithValue("@TelMoshtari", TelMoshtari);
                    SQLEdit.Parameters.AddWithValue("@MobileMoshtari", MobileMoshtari);
                    SQLEdit.Parameters.AddWithValue("@DescFactor", DescFactor);
                    SQLEdit.Parameters.AddWithValue("@TedadNafar", TedadNafar);
                    SQLEdit.Parameters.AddWithValue("@MizFactor", MizFactor);
                    SQLEdit.Parameters.AddWithValue("@PagerFactor", PagerFactor);
                    SQLEdit.Parameters.AddWithValue("@CurServies", CurServies);
                    SQLEdit.Parameters.AddWithValue("@CurHamle", CurHamle);
                    SQLEdit.Parameters.AddWithValue("@CurPakage", CurPakage);
                    SQLEdit.Parameters.AddWithValue("@CurSayerAdd", CurSayerAdd);
                    SQLEdit.Parameters.AddWithValue("@DescCurSayer", DescCurSayer);
                    SQLEdit.Parameters.AddWithValue("@CurMaliyat", CurMaliyat);
                    SQLEdit.Parameters.AddWithValue("@CurTakhfif", CurTakhfif);
                    SQLEdit.Parameters.AddWithValue("@CurPoz", CurPoz);
                    SQLEdit.Parameters.AddWithValue("@CodePoz", CodePoz);
                    SQLEdit.Parameters.AddWithValue("@NamePoz", NamePoz);
                    SQLEdit.Parameters.AddWithValue("@CurNaghad", CurNaghad);
                    SQLEdit.Parameters.AddWithValue("@CurMandeh", CurMandeh);
                    // ChkEdit is the only status flag whose value the caller controls here.
                    SQLEdit.Parameters.AddWithValue("@ChkEdit", ChkEdit);
                    SQLEdit.Parameters.AddWithValue("@GroupChap", GroupChap);
                    SQLEdit.Parameters.AddWithValue("@IdMiz", ValIdMiz);
                    SQLEdit.Parameters.AddWithValue("@CurBed", CurBed);
                    SQLEdit.Parameters.AddWithValue("@CurBes", CurBes);
                    SQLEdit.Parameters.AddWithValue("@CurColFactor", CurColFactor);
                    SQLEdit.Parameters.AddWithValue("@SumCurMenuTotal", SumCurMenuTotal);
                    // Key for the WHERE clause. Adding it last is fine because SqlClient matches
                    // parameters by name, not by position.
                    SQLEdit.Parameters.AddWithValue("@IdSefaresh", IdSefaresh);
                    SQLEdit.ExecuteNonQuery();
                    SQLEdit.Dispose();
                }
                
            }
            catch (SqlException ex)
            {
                // As in the insert, the message box and the flag are the only signals; nothing is
                // rethrown.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
        }

        //---------------------------------- Sabt Item------------------------------//

        public static void SabtItemResNew(int R_IdSefaresh, int Radif, int IdMenu, string NameMenu, double TedadSefaresh, double CurMenu, double CurMenuTotal, string DescSub, int NumberMiz, int NumberSandali, int ValNoeCur, string MahalChap)
        {

            // Inserts one Res_SefareshSub row without reading back its identity. R_IdSefaresh is
            // written as given, and nothing here checks that a matching Res_Sefaresh row exists.
            // Unlike the header insert, the user columns come straight from VarPublic, so an item
            // is stamped with the logged-in user even when UserOtherForSabt names someone else.
            // Every new item starts with FlagCancel false.
            string strSabtFactorInfo = "INSERT INTO Res_SefareshSub(R_IdSefaresh, Radif, IdMenu, NameMenu, TedadSefaresh, CurMenu, " +
                " CurMenuTotal, DescSub, NumberMiz, NumberSandali, ValNoeCur, UserNewName, UserNewCode, " +
                " UserNewDateTime, FlagCancel, MahalChap) " +
                " VALUES (@R_IdSefaresh, @Radif, @IdMenu, @NameMenu, @TedadSefaresh, @CurMenu, " +
                " @CurMenuTotal, @DescSub, @NumberMiz, @NumberSandali, @ValNoeCur, @UserNewName, @UserNewCode, " +
                " @UserNewDateTime, @FlagCancel, @MahalChap)";
            try
            {
                // Needs the same already open shared connection as the header methods.
                using (SqlCommand SQLSabt = new SqlCommand(strSabtFactorInfo, VarPublic.conPublic))
                {
                    SQLSabt.Parameters.AddWithValue("@R_IdSefaresh", R_IdSefaresh);
                    SQLSabt.Parameters.AddWithValue("@Radif", Radif);
                    SQLSabt.Parameters.AddWithValue("@IdMenu", IdMenu);
                    SQLSabt.Parameters.AddWithValue("@NameMenu", NameMenu);
                    SQLSabt.Parameters.AddWithValue("@TedadSefaresh", TedadSefaresh);
                    SQLSabt.Parameters.AddWithValue("@CurMenu", CurMenu);
                    SQLSabt.Parameters.AddWithValue("@CurMenuTotal", CurMenuTotal);
                    SQLSabt.Parameters.AddWithValue("@DescSub", DescSub);
                    SQLSabt.Parameters.AddWithValue("@NumberMiz", NumberMiz);
                    SQLSabt.Parameters.AddWithValue("@NumberSandali", NumberSandali);
                    SQLSabt.Parameters.AddWithValue("@ValNoeCur", ValNoeCur);
                    SQLSabt.Parameters.AddWithValue("@MahalChap", MahalChap);
                    SQLSabt.Parameters.AddWithValue("@UserNewCode", VarPublic.IdUser);
                    SQLSabt.Parameters.AddWithValue("@UserNewName", VarPublic.StrUserName);
                    SQLSabt.Parameters.AddWithValue("@UserNewDateTime", DatePersianToday.DateTimeSabt());
                    SQLSabt.Parameters.AddWithValue("@FlagCancel", false);
                    SQLSabt.ExecuteNonQuery();
                    SQLSabt.Dispose();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
        }

        /// <summary>
        /// Updates the item row with the given IdSefareshSub. The parent link R_IdSefaresh, the
        /// user and date stamps, and FlagCancel are not in the SET list and keep their stored
        /// values. An unknown id updates zero rows without any report.
        /// </summary>
        public static void SabtItemResEdit(int IdSefareshSub, int Radif, int IdMenu, string NameMenu, double TedadSefaresh, double CurMenu, double CurMenuTotal, string DescSub, int NumberMiz, int NumberSandali, int ValNoeCur, string MahalChap)
        {
            string strEditInfoSql = "Update Res_SefareshSub Set Radif=@Radif, IdMenu=@IdMenu, NameMenu=@NameMenu, " +
                " TedadSefaresh=@TedadSefaresh, CurMenu=@CurMenu, CurMenuTotal=@CurMenuTotal, DescSub=@DescSub, " +
                " NumberMiz=@NumberMiz, NumberSandali=@NumberSandali, ValNoeCur=@ValNoeCur, MahalChap=@MahalChap " +
                " Where IdSefareshSub=@IdSefareshSub";
            try
            {
                using (SqlCommand SQLEdit = new SqlCommand(strEditInfoSql, VarPublic.conPublic))
                {

                    SQLEdit.Parameters.AddWithValue("@IdSefareshSub", IdSefareshSub);
                    SQLEdit.Parameters.AddWithValue("@Radif", Radif);
                    SQLEdit.Parameters.AddWithValue("@IdMenu", IdMenu);
                    SQLEdit.Parameters.AddWithValue("@NameMenu", NameMenu);
                    SQLEdit.Parameters.AddWithValue("@TedadSefaresh", TedadSefaresh);
                    SQLEdit.Parameters.AddWithValue("@CurMenu", CurMenu);
                    SQLEdit.Parameters.AddWithValue("@CurMenuTotal", CurMenuTotal);
                    SQLEdit.Parameters.AddWithValue("@DescSub", DescSub);
                    SQLEdit.Parameters.AddWithValue("@NumberMiz", NumberMiz);
                    SQLEdit.Parameters.AddWithValue("@NumberSandali", NumberSandali);
                    SQLEdit.Parameters.AddWithValue("@ValNoeCur", ValNoeCur);
                    SQLEdit.Parameters.AddWithValue("@MahalChap", MahalChap);
                    SQLEdit.ExecuteNonQuery();
                    SQLEdit.Dispose();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
        }

        /// <summary>
        /// Appends one change record for a header row. The amounts before and after are stored as
        /// passed, and today's date, the current time and the logged-in user are added here. The
        /// new identity goes to IdSabtFactorResLog through the same SELECT SCOPE_IDENTITY() pattern
        /// as SabtTitrResNew.
        /// </summary>
        public static void LogEditFactorTitr(int R_NumberEdit, string R_DateEdit, string R_Time, double CurGhableEdit, double CurBadeEdit)
        {
            string strSabtSql = "INSERT INTO Res_SefareshLog(R_NumberEdit, R_DateEdit, R_Time, CurGhableEdit, CurBadeEdit, DateEdit, TimeEdit, UserEditName, UserEditCode) " +
                "Values(@R_NumberEdit, @R_DateEdit, @R_Time, @CurGhableEdit, @CurBadeEdit, @DateEdit, @TimeEdit, @UserEditName, @UserEditCode) SELECT SCOPE_IDENTITY()";
            try
            {
                using (SqlCommand SQLEdit = new SqlCommand(strSabtSql, VarPublic.conPublic))
                {
                    SQLEdit.Parameters.AddWithValue("@R_NumberEdit", R_NumberEdit);
                    SQLEdit.Parameters.AddWithValue("@R_DateEdit", R_DateEdit);
                    SQLEdit.Parameters.AddWithValue("@R_Time", R_Time);
                    // DateEdit and TimeEdit record when the log row is written, separately from
                    // R_DateEdit and R_Time, which come from the caller.
                    SQLEdit.Parameters.AddWithValue("@DateEdit", DatePersianToday.DateSabtData());
                    SQLEdit.Parameters.AddWithValue("@TimeEdit", DatePersianToday.TimeSabtData());
                    SQLEdit.Parameters.AddWithValue("@UserEditName", VarPublic.StrUserName);
                    SQLEdit.Parameters.AddWithValue("@UserEditCode", VarPublic.IdUser);
                    // Both amounts are stored exactly as passed; no difference is computed here.
                    SQLEdit.Parameters.AddWithValue("@CurGhableEdit", CurGhableEdit);
                    SQLEdit.Parameters.AddWithValue("@CurBadeEdit", CurBadeEdit);
                    // On a SqlException this assignment is skipped, so IdSabtFactorResLog keeps
                    // the id of the previous log row.
                    IdSabtFactorResLog = Convert.ToInt32(SQLEdit.ExecuteScalar());
                    SQLEdit.Dispose();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
        }

        /// <summary>
        /// Appends one item change record. Unlike the header log, it adds no user, date or time and
        /// reads no identity; every value comes from the arguments.
        /// </summary>
        public static void LogEditFactorItem(int R_IdSefareshEdit, int IdMenu, string NameMenu, double TedadSefareshFirst, double CurMenuTotal, double TedadSefareshNow, double CurMenuTotalNow, double CurTafavot, string DescSub)
        {

            // The R_IdSefareshEdit column is filled from a placeholder named @R_IdSefaresh, so
            // renaming either side means also renaming the matching AddWithValue call.
            string strSabtFactorInfo = "INSERT INTO Res_SefareshSubLog(R_IdSefareshEdit, IdMenu, NameMenu, TedadSefareshFirst, CurMenuTotal, " +
                " TedadSefareshNow, CurMenuTotalNow, CurTafavot, DescSub) " +
                " VALUES (@R_IdSefaresh, @IdMenu, @NameMenu, @TedadSefareshFirst, @CurMenuTotal, " +
                " @TedadSefareshNow, @CurMenuTotalNow, @CurTafavot, @DescSub)";
            try
            {
                using (SqlCommand SQLSabt = new SqlCommand(strSabtFactorInfo, VarPublic.conPublic))
                {
                    SQLSabt.Parameters.AddWithValue("@R_IdSefaresh", R_IdSefareshEdit);
                    SQLSabt.Parameters.AddWithValue("@IdMenu", IdMenu);
                    SQLSabt.Parameters.AddWithValue("@NameMenu", NameMenu);
                    SQLSabt.Parameters.AddWithValue("@TedadSefareshFirst", TedadSefareshFirst);
                    SQLSabt.Parameters.AddWithValue("@CurMenuTotal", CurMenuTotal);
                    SQLSabt.Parameters.AddWithValue("@TedadSefareshNow", TedadSefareshNow);
                    SQLSabt.Parameters.AddWithValue("@CurMenuTotalNow", CurMenuTotalNow);
                    // CurTafavot is not derived here from CurMenuTotal and CurMenuTotalNow. A
                    // caller passing 30000 and 45000 decides itself whether to store 15000 or
                    // -15000.
                    SQLSabt.Parameters.AddWithValue("@CurTafavot", CurTafavot);
                    SQLSabt.Parameters.AddWithValue("@DescSub", DescSub);
                    SQLSabt.ExecuteNonQuery();
                    SQLSabt.Dispose();
                }
                
            }
            catch (SqlException ex)
            {
                // A failure is reported, but the method returns normally, so the caller carries on
                // unless it checks VarPublic.FlagErrAction.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
        }

    }
}
