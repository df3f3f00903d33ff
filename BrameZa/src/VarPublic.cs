/*
 * Holds application-wide static state, such as connection settings, the signed-in user,
 * fiscal-year dates, display formats and many shared flags, along with static string, rounding and
 * database helpers. Most database helpers open a new SqlConnection from StrConnection on each call
 * and run SQL text the caller builds. On a SystemException they show an FrmMessage dialog and then
 * a MessageBox with the exception text. They reset FlagErrorResult on entry and set it on failure,
 * so callers check that flag instead of catching. CountRecord instead runs on conPublic, so
 * ClassConnectionPublic must have opened that connection first.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;

namespace BrameZa
{

    class VarPublic
    {
        /// <summary>
        /// Readable anywhere, but the internal setter means only code in this assembly can change
        /// these two flags.
        /// </summary>
        public static bool FlagCallOtherForm { get; internal set; }
        public static bool FlagNoErr { get; internal set; }

        public static bool IsProgrammer = false;
        public static string StrDateBackup = "";
        public static string StrCompanyName = "";
        public static string SoftVersion = "ویرایش 1404/02";
        public static string SoftLicens = "Lock";
        public static string DateExpireLock = "";
        public static bool SoftLockOnline = false;
        public static string StrSoftName = "NO";
        public static string SoftName = "";
        public static int ValCodeSoft = 0;
        public static string StrLevel = "SIMPLE";
        public static string StrTablet = "NOTABLET";
        public static string StrClub = "";
        public static string StrStand = "";
        public static string StrMarakez = "";
        public static string StrOnline = "";
        public static string StrWeb = "";
        public static string StrTimeTemp = "";
        /// <summary>
        /// Two-section numeric format: positives get group separators and negatives are shown in
        /// parentheses, so -1234 formats as (1,234); zero uses the first section and, having only #
        /// digits, formats as an empty string.
        /// </summary>
        public static string fmt = "#,#;(#,#)";
        public static string fmtFloat = "0.#,##";
        public static string StrAccount = "";
        public static bool FlagOnlyBackup = false;
        public static int TedadFactorFree = 10;
        /// <summary>
        /// Null until assigned; every database helper except CountRecord builds its own connection
        /// from this string, so it must hold a valid connection string before any of them runs.
        /// </summary>
        public static string StrConnection = null;
        public static string StrDataLock = "";
        public static int ValReturnMsg = 0;
        public static string StrUserName = "";
        public static bool FlagSefareshTablet = false;
        public static string StrDataBaseName = "";
        public static int IdUser = 0;
        public static string StrServerName = ".";
        public static string StrSqlUser = "sa";
        public static string StrSqlPass = "";
        public static string StrUserPass = "";
        /// <summary>
        /// Shared connection opened by ClassConnectionPublic; CountRecord runs on it and leaves it
        /// open between calls.
        /// </summary>
        public static SqlConnection conPublic = null;
        public static int CallForm = 0;
        public static int CallFormItem = 0;
        public static int CallFormAnbar = 0;
        public static int CallFormRes = 0;
        public static int CallFormRep = 0;
        public static bool FlagErrAction = false;
        /// <summary>
        /// Reset to false on entry by most database helpers below and set to true when they catch a
        /// failure; SaveUserAction and TedadPrinter never touch it.
        /// </summary>
        public static bool FlagErrorResult = false;
        public static bool FlagChangeYear = false;
        public static bool FlagPishFactor = false;
        public static bool FlagFactorTemp = false;
        public static bool FlagSodorSandOk = false;
        public static bool CallFormWord = false;
        public static string StrHelpName = "";
        public static int CodeMenuForDesc = 0;
        public static bool PozIsOkForCur = false;
        public static string StrSerialLock = "";
        public static bool FlagSazman = false;
        public static int FlagSendDirectShpping = 0;
        public static bool FlagCancelDaryaft = false;
        public static string StrGroupChapStand = "";
        public static double CurBastehBandiStand = 0;
        public static int CallForView = 0;
        public static int SaleMali = 0;
        public static string StratDateSal = "";
        public static string EndDateSal = "";
        public static string StrDateTasbit = "";
        public static bool chkDateKariWithManager = false;
        public static string StrSelect01 = "";
        public static string StrSelect02 = "";
        public static string StrSelect03 = "";
        public static string StrSelect04 = "";
        public static string StrSelect05 = "";
        public static string StrSelect06 = "";
        public static int IdFactor = 0;
        public static bool FlagCallFormAzReport = false;
        public static int NumberFactor = 0;
        public static bool FlagBarghashtFactor = false;
        public static double ValCurFactor = 0;
        public static double ValCurDaryaftFactor = 0;
        public static double ValCurDaryaftPoz = 0;
        public static double ValCurDaryaftNaghd = 0;
        public static string StrNamePoz = "";
        public static int ValCodePoz = 0;
        public static string StrNoeEtesalPoz = "";
        public static bool FlagSanadIsSystem = false;
        public static string StrDateForRes = "";
        public static bool CallViewAsFormSanad = false;
        public static bool FlagNoPosBankDevice = false;
        public static int IdBankForPoz = 0;
        public static string StrNumberPager = "";
        public static string lblMizName = "";
        public static string lblMizNumber = "";
        public static string txtIdMizSelect = "";
        public static int CallViewFormMojodi = 0;
        public static double CodeMoshtari = 0;
        public static int CallFormCodeAcc = 0;
        public static bool FlagSendTarkibi = false;
        public static double ValCurSendToPozTarkibi = 0;
        public static double ValCurSendToNaghadTarkibi = 0;
        public static string TelNumberCaller = "";
        public static string TelLineNumber = "";
        public static string StrDateSabtFirst = "";
        public static string StrTimeSabtFirst = "";
        public static string StrConnectDevice = "";
        public static string StrTelAdd = "";
        public static string StrMobileAdd = "";
        /// <summary>
        /// Ten slots, each null until some code assigns it.
        /// </summary>
        public static string[] StrCallerSendToForms = new string[10];
        public static bool FlagViewTableCaller = false;
        public static int TedadViewCall = 0;
        /// <summary>
        /// Mirrors the last FindRecWithWhere result; it is cleared on entry there, so it stays
        /// false after a failed lookup.
        /// </summary>
        public static bool FlagFindRec = false;
        public static bool FlagAddToMiz = false;


        /// <summary>
        /// Replaces conPublic with a new connection from StrConnection and opens it. Returns false
        /// when construction or Open throws any exception; if only Open failed, conPublic still
        /// refers to the new unopened connection, so a later CountRecord call would fail and return
        /// 0.
        /// </summary>
        public static bool ClassConnectionPublic()
        {
            try
            {
                conPublic = new SqlConnection(StrConnection);
                conPublic.Open();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the last length characters, e.g. Right("12345", 2) gives "45". Any exception,
        /// such as a null param, a negative length or a length longer than the string, yields an
        /// empty string instead of a shorter result.
        /// </summary>
        public static string Right(string param, int length)
        {
            try
            {
                string result = param.Substring(param.Length - length, length);
                return result;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Zero-based slice, e.g. Mid("12345", 1, 3) gives "234". Unlike Left and Right there is no
        /// catch, so an out-of-range start or length throws ArgumentOutOfRangeException to the
        /// caller.
        /// </summary>
        public static string Mid(string param, int startIndex, int length)
        {
            string result = param.Substring(startIndex, length);
            return result;
        }

        /// <summary>
        /// Returns the first length characters, e.g. Left("12345", 2) gives "12"; a length past the
        /// end returns an empty string rather than the whole string.
        /// </summary>
        public static string Left(string param, int length)
        {
            try
            {
                string result = param.Substring(0, length);
                return result;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Rounds an amount to a multiple of 10 to the power TedadRound, for TedadRound 0 to 4.
        /// When TypeRound equals the literal below it uses Math.Round, which sends midpoints to the
        /// even neighbour; any other value floors. With TedadRound 2: 12345 becomes 12300 either
        /// way, 12350 and 12450 both become 12400 under Math.Round, and -12345 floored becomes
        /// -12400.
        /// </summary>
        public static double RoundMony(double Mablagh, int TedadRound, string TypeRound)
        {
            double ResNum = 0;
            int Cnt = TedadRound;
            int Div = 1;

            // Values of 5 or more, and negative values, fall through with Div still 1, so the
            // amount is only rounded or floored to a whole number.
            if (Cnt < 5)
            {
                if (Cnt == 4)
                    Div = 10000;
                else if (Cnt == 3)
                    Div = 1000;
                else if (Cnt == 2)
                    Div = 100;
                else if (Cnt == 1)
                    Div = 10;
                else if (Cnt == 0)
                    Div = 1;
            }

            // This is an exact string match, so any other spelling, including an empty or null
            // TypeRound, takes the floor branch.
            if (TypeRound == "استاندارد")
                ResNum = (Math.Round(Mablagh / Div)) * Div;
            else
                ResNum = (Math.Floor(Mablagh / Div)) * Div;

            return ResNum;
        }

        /// <summary>
        /// Deletes rows whose columnName equals IDNumber. All three arguments are concatenated into
        /// the SQL text without quoting, so IDNumber must already be a valid SQL literal, such as a
        /// number.
        /// </summary>
        public static void deleteRow(string table, string columnName, string IDNumber)
        {
            FlagErrorResult = false;
            SqlConnection conn = null;
            try
            {
                using (conn = new SqlConnection(StrConnection))
                {
                    conn.Open();
                    using (SqlCommand dCommand = new SqlCommand("DELETE FROM " + table + " WHERE " + columnName + " = " + IDNumber, conn))
                    {
                        dCommand.ExecuteNonQuery();
                        dCommand.Dispose();
                    }

                }
            }
            catch (SystemException ex)
            {
                // SqlException and InvalidOperationException both derive from SystemException, so
                // connection and query failures land here; the user sees the FrmMessage dialog
                // first and the raw exception text second.
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در حذف رکورد انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagErrorResult = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                conn.Dispose();
            }
        }


        /// <summary>
        /// StrWhereDel is appended straight after the table name, so it must start with a space and
        /// carry its own WHERE keyword, e.g. " WHERE Id = 5"; an empty StrWhereDel deletes every
        /// row in the table.
        /// </summary>
        public static void deleteRowWithWhere(string table, string StrWhereDel)
        {
            FlagErrorResult = false;
            SqlConnection conn = null;
            try
            {
                using (conn = new SqlConnection(StrConnection))
                {
                    conn.Open();
                    using (SqlCommand dCommand = new SqlCommand("DELETE FROM " + table + StrWhereDel, conn))
                    {
                        dCommand.ExecuteNonQuery();
                        dCommand.Dispose();
                    }
                }
            }
            catch (SystemException ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در حذف رکورد انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagErrorResult = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Inserts one audit row into SecUserActionSave with parameters, taking the user id, user
        /// name and software name from the static fields and the date and time from
        /// DatePersianToday. NameForm is stored in MahalAction and ActioninForm in NameAction.
        /// Failures only show a MessageBox and leave FlagErrorResult unchanged.
        /// </summary>
        public static void SaveUserAction(string ActioninForm, string NameForm, string DescAction, int R_IdSanad)
        {
            SqlConnection conn = null;
            try
            {
                using (conn = new SqlConnection(StrConnection))
                {
                    conn.Open();
                    string StrInsertSoftAdvertise = "Insert Into SecUserActionSave(IdUser, UserName, MahalAction, NameAction" +
                        ", DescAction, DateAction,  TimeAction, R_NameSoft, R_IdSanad)" +
                        " Values(@IdUser, @UserName, @MahalAction, @NameAction, @DescAction, @DateAction,  @TimeAction, @R_NameSoft, @R_IdSanad)";

                    using (SqlCommand dCommand = new SqlCommand(StrInsertSoftAdvertise, conn))
                    {
                        dCommand.Parameters.AddWithValue("@IdUser", IdUser);
                        dCommand.Parameters.AddWithValue("@UserName", StrUserName);
                        dCommand.Parameters.AddWithValue("@MahalAction", NameForm);
                        dCommand.Parameters.AddWithValue("@NameAction", ActioninForm);
                        dCommand.Parameters.AddWithValue("@DescAction", DescAction);
                        dCommand.Parameters.AddWithValue("@DateAction", DatePersianToday.DateSabtData().ToString());
                        dCommand.Parameters.AddWithValue("@TimeAction", DatePersianToday.TimeSabtData().ToString());
                        dCommand.Parameters.AddWithValue("@R_NameSoft", StrSoftName);
                        dCommand.Parameters.AddWithValue("@R_IdSanad", R_IdSanad);

                        dCommand.ExecuteNonQuery();
                        dCommand.Dispose();
                    }
                }
            }
            catch (SystemException ex)
            {
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                conn.Dispose();
            }
        }



        /// <summary>
        /// Trims and maps the Arabic yeh and kaf letters to their Persian forms, so the same word
        /// written with either form becomes identical; a null str throws NullReferenceException.
        /// </summary>
        public static string CorrectionYeKe(string str)
        {
            str = str.Trim();
            str = str.Replace('ي', 'ی').Replace('ك', 'ک');
            return str;
        }

        /// <summary>
        /// Reverse of CorrectionYeKe: trims and maps Persian yeh and keheh back to the Arabic
        /// forms.
        /// </summary>
        public static string CorrectionYeKeArab(string str)
        {
            str = str.Trim();
            str = str.Replace('ی', 'ي').Replace('ک', 'ك');
            return str;
        }

        /// <summary>
        /// Opens the vendor site through Process.Start; the return value is always an empty string.
        /// </summary>
        public static string VizitSite()
        {
            var sInfo = new ProcessStartInfo("http://www.vendor-site.example");
            Process.Start(sInfo);
            return "";
        }

        /// <summary>
        /// Runs StrSelect as a non-query, so any statement the caller builds is executed. Error
        /// handling matches deleteRow, differing only in the message text.
        /// </summary>
        public static void CancelFactor(string StrSelect)
        {
            FlagErrorResult = false;
            SqlConnection conn = null;
            try
            {
                using (conn = new SqlConnection(StrConnection))
                {

                    conn.Open();
                    using (SqlCommand dCommand = new SqlCommand(StrSelect, conn))
                    {
                        dCommand.ExecuteNonQuery();
                        dCommand.Dispose();
                    }
                }
            }
            catch (SystemException ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در کنسل رکورد انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagErrorResult = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Identical to CancelFactor apart from the message shown on failure.
        /// </summary>
        public static void UpdateRecord(string StrSelect)
        {
            FlagErrorResult = false;
            SqlConnection conn = null;
            try
            {
                using (conn = new SqlConnection(StrConnection))
                {
                    conn.Open();
                    using (SqlCommand dCommand = new SqlCommand(StrSelect, conn))
                    {
                        dCommand.ExecuteNonQuery();
                        dCommand.Dispose();
                    }
                }
            }
            catch (SystemException ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در به روزرسانی رکورد انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagErrorResult = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Reads every row of StrSelect and keeps the value at zero-based column ColNumber of the
        /// last row read; with no rows the result is 0. A DBNull in that column makes
        /// Convert.ToInt32 throw InvalidCastException, which is caught, and the method returns
        /// whatever earlier rows set, e.g. 0 for a single-row result.
        /// </summary>
        public static int FindRecID(string StrSelect, int ColNumber)
        {
            FlagErrorResult = false;
            SqlConnection conn = null;
            SqlDataReader dbReader = null;
            int result = 0;
            try
            {

                using (conn = new SqlConnection(StrConnection))
                {
                    conn.Open();
                    using (SqlCommand dCommand = new SqlCommand(StrSelect, conn))
                    {
                        dbReader = dCommand.ExecuteReader();

                        while (dbReader.Read())
                        {
                            result = Convert.ToInt32(dbReader[ColNumber]);
                        }
                        dCommand.Dispose();
                        // The return happens inside using; the finally block still runs afterwards
                        // and closes the connection and then the reader.
                        return result;
                    }
                }
            }
            catch (SystemException ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن مشخصات مربوط به آیتم انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagErrorResult = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
                return result;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                if (dbReader != null)
                    dbReader.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns whether Select * FROM table plus StrWhereFind yields at least one row, and
        /// stores the same answer in FlagFindRec. StrWhereFind follows the same rules as in
        /// deleteRowWithWhere: a leading space and its own WHERE. An empty string tests whether the
        /// table has any rows at all.
        /// </summary>
        public static bool FindRecWithWhere(string table, string StrWhereFind)
        {
            FlagErrorResult = false;
            FlagFindRec = false;
            SqlConnection conn = null;
            SqlDataReader dbReader = null;
            try
            {
                using (conn = new SqlConnection(StrConnection))
                {
                    conn.Open();
                    using (SqlCommand dCommand = new SqlCommand("Select * FROM " + table + StrWhereFind, conn))
                    {
                        dbReader = dCommand.ExecuteReader();
                        // Only HasRows is used; no row is read, so the selected columns never
                        // matter.
                        if (dbReader.HasRows)
                        {
                            FlagFindRec = true;
                        }
                        dCommand.Dispose();
                    }
                    conn.Close();
                    conn.Dispose();
                }
                return FlagFindRec;
            }
            catch (SystemException ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در پیدا کردن رکورد انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagErrorResult = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
                return FlagFindRec;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                if (dbReader != null)
                    dbReader.Close();
            }
        }

        /// <summary>
        /// Counts distinct cmbPrinter values in tbl_SetPrinter for the current user where chkRaked
        /// is 0; GROUP BY collapses duplicates, so two settings rows naming one printer count once.
        /// </summary>
        public static int TedadPrinter()
        {
            SqlConnection conn = null;
            SqlDataReader dbReader = null;
            int TedadRec = 0;
            try
            {
                using (conn = new SqlConnection(StrConnection))
                {
                    string str = "SELECT cmbPrinter FROM tbl_SetPrinter " +
                                 " WHERE(chkRaked = 0) AND(cmbUser = @UserName) " +
                                 " GROUP BY cmbPrinter ORDER BY cmbPrinter";
                    conn.Open();
                    using (SqlCommand dCommand = new SqlCommand(str, conn))
                    {
                        // A null StrUserName is sent as DBNull, and under SQL Server's default
                        // ANSI_NULLS setting cmbUser = NULL matches no row, so the count is 0.
                        dCommand.Parameters.AddWithValue("@UserName", (object)StrUserName ?? DBNull.Value);
                        dbReader = dCommand.ExecuteReader();

                        while (dbReader.Read())
                        {
                            TedadRec++;
                        }
                        dCommand.Dispose();
                    }
                    conn.Close();
                    conn.Dispose();
                }
                return TedadRec;
            }
            catch (SystemException ex)
            {
                // A failure here shows the dialogs and returns the rows counted so far, without
                // setting FlagErrorResult.
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در پیدا کردن رکورد انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
                return TedadRec;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                if (dbReader != null)
                    dbReader.Close();
            }
        }

        /// <summary>
        /// Runs StrSelect on conPublic and returns the first column of the first row. The cast
        /// requires that value to be a boxed int, as COUNT(*) returns. A bigint, a DBNull, no rows
        /// at all or an unopened conPublic throws. The exception is caught, FlagErrorResult is set
        /// and the method returns 0.
        /// </summary>
        public static int CountRecord(string StrSelect)
        {
            FlagErrorResult = false;
            SqlDataReader dbReader = null;
            int result = 0;
            try
            {
                using (SqlCommand dCommand = new SqlCommand(StrSelect, conPublic))
                {
                    result = (int)dCommand.ExecuteScalar();
                    return result;
                }
            }
            catch (SystemException ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن مشخصات مربوط به آیتم انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagErrorResult = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
                return result;
            }
            finally
            {
                if (dbReader != null)
                    dbReader.Close();
            }
        }

        /// <summary>
        /// Random.Next excludes the upper bound, so results range from 1000 to 9998.
        /// </summary>
        public static int GenerateRandomNo()
        {
            int _min = 1000;
            int _max = 9999;
            Random _rdm = new Random();
            return _rdm.Next(_min, _max);
        }
    }
}
