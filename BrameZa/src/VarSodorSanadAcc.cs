using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    /// <summary>
    /// Posting of accounting vouchers: headers in AccMaster, rows in AccSubMaster. Written from its
    /// callers (FrmSanad.Save.cs, FrmStartEnd.cs, frmRepNarMainSub.cs, FrmRepNarMain.Navigation.cs); the columns
    /// are those that the callers' own SQL on these tables reads and writes. The callers read the
    /// outcome from FlagSodorSandOk, FlagNumSandTekrari and newRecordId.
    /// </summary>
    class VarSodorSanadAcc
    {
        /// <summary>Which code level frmRepNarMainSub edits (1 to 8), set by FrmRepNarMain.</summary>
        public static int CallFormCodeMoror = 0;
        /// <summary>The AccExpName report that frmRepNarMainSub edits, set by FrmRepNarMain.</summary>
        public static int IdRepMoror = 0;
        public static bool FlagSodorSandOk = false;
        public static bool FlagNumSandTekrari = false;
        public static int newRecordId = 0;

        /// <summary>
        /// Returns the next voucher number of the working year (the largest NumberSanad plus one, 1 for an
        /// empty year). FlagSodorSandOk tells the caller whether the lookup ran.
        /// </summary>
        public static string FindNumberSanad(string DateSanad)
        {
            FlagSodorSandOk = false;
            int retval = 1;
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select Max(NumberSanad) From AccMaster Where YearWork = @YearWork", cnn))
                {
                    cmd.Parameters.AddWithValue("@YearWork", VarPublic.SaleMali);
                    cnn.Open();
                    object x = cmd.ExecuteScalar();
                    if (x != null && x != DBNull.Value) retval = Convert.ToInt32(x) + 1;
                    FlagSodorSandOk = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            return retval.ToString();
        }

        /// <summary>
        /// Writes a voucher header: a new one when IdSanad is 0 (its id goes to newRecordId), else the
        /// header with that id. A number already held by another voucher of the year sets
        /// FlagNumSandTekrari and writes nothing. FlagCloseSanad marks FrmCloseHesab's closing voucher.
        /// </summary>
        public static void AccSanadTitr(string DateSanad, int NumberSanad, string DescriptionSanad, string NameSanad, int TypeSanad,
            int IdSanad, string TedadBeyvast, bool SanadIsMovazeneh, bool FlagCloseSanad = false)
        {
            FlagSodorSandOk = false;
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    cnn.Open();
                    using (SqlCommand cmd = new SqlCommand("Select Count(*) From AccMaster Where NumberSanad = @NumberSanad And YearWork = @YearWork And IdSanad <> @IdSanad", cnn))
                    {
                        cmd.Parameters.AddWithValue("@NumberSanad", NumberSanad);
                        cmd.Parameters.AddWithValue("@YearWork", VarPublic.SaleMali);
                        cmd.Parameters.AddWithValue("@IdSanad", IdSanad);
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                        {
                            FlagNumSandTekrari = true;
                            return;
                        }
                    }
                    string StrSql;
                    if (IdSanad == 0)
                        StrSql = "Insert Into AccMaster(NumberSanad,DateSanad,DescriptionSanad,NameSanad,TypeSanad,TedadBeyvast,SanadIsMovazeneh,YearWork,NoeSabt,UserNewSanad,R_IS_OLD,IdCompany,IsGhatee,NumberGhatee,FlagCloseSanad) " +
                                 "Values(@NumberSanad,@DateSanad,@DescriptionSanad,@NameSanad,@TypeSanad,@TedadBeyvast,@SanadIsMovazeneh,@YearWork,@NoeSabt,@User,0,1,0,0,@FlagCloseSanad) SELECT SCOPE_IDENTITY()";
                    else
                        StrSql = "Update AccMaster Set NumberSanad=@NumberSanad, DateSanad=@DateSanad, DescriptionSanad=@DescriptionSanad, NameSanad=@NameSanad, " +
                                 "TypeSanad=@TypeSanad, TedadBeyvast=@TedadBeyvast, SanadIsMovazeneh=@SanadIsMovazeneh, UserModifySanad=@User Where IdSanad=@IdSanad";
                    using (SqlCommand cmd = new SqlCommand(StrSql, cnn))
                    {
                        cmd.Parameters.AddWithValue("@NumberSanad", NumberSanad);
                        cmd.Parameters.AddWithValue("@DateSanad", DateSanad);
                        cmd.Parameters.AddWithValue("@DescriptionSanad", DescriptionSanad);
                        cmd.Parameters.AddWithValue("@NameSanad", NameSanad);
                        cmd.Parameters.AddWithValue("@TypeSanad", TypeSanad);
                        cmd.Parameters.AddWithValue("@TedadBeyvast", TedadBeyvast);
                        cmd.Parameters.AddWithValue("@SanadIsMovazeneh", SanadIsMovazeneh);
                        cmd.Parameters.AddWithValue("@YearWork", VarPublic.SaleMali);
                        cmd.Parameters.AddWithValue("@NoeSabt", "موقت");
                        cmd.Parameters.AddWithValue("@User", VarPublic.StrUserName ?? "");
                        cmd.Parameters.AddWithValue("@IdSanad", IdSanad);
                        cmd.Parameters.AddWithValue("@FlagCloseSanad", FlagCloseSanad);
                        if (IdSanad == 0) newRecordId = Convert.ToInt32(cmd.ExecuteScalar());
                        else
                        {
                            cmd.ExecuteNonQuery();
                            newRecordId = IdSanad;
                        }
                    }
                    FlagSodorSandOk = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Writes one voucher row: Col holds the total and moeen codes, Sh the code/class pairs of the
        /// three floating levels and the centre. The amount goes to Bedehkar when isBed, else to
        /// Bestankar, and TypeData keeps the side (true for Bedehkar). New rows (FlagNew) are inserted
        /// under IdSanad, others updated by IdSanadSub.
        /// Every caller passes StrEmpty as "". FlagCloseSanadSub marks the rows of FrmCloseHesab's closing voucher.
        /// </summary>
        public static void AccSanadArticl(int NumberSanad, string[] Col, string[] Sh, string DescRadif, double Cur, bool isBed,
            string DateSanad, int NumberRadif, int TypeSanad, string StrEmpty, string NameSanad, int IdSanad, int IdSanadSub, bool FlagNew,
            bool FlagCloseSanadSub = false)
        {
            FlagSodorSandOk = false;
            string StrSql;
            if (FlagNew)
                StrSql = "Insert Into AccSubMaster(R_IdSanad,R_NumberSanad,NumberRadif,CodeColSanad,CodeMoeenSanad,CodeShOne,CodeTabagheSh1,CodeShTwo,CodeTabagheSh2," +
                         "CodeShThree,CodeTabagheSh3,CodeMarkazSanad,CodeTabagheMarkaz,DescRadif,Bedehkar,Bestankar,DateAsnad,DateRadif,TypeSanad,YearWork,TypeData,R_IS_OLD,FlagGhatee,IsNote,IsSecuSub,FlagCloseSanadSub) " +
                         "Values(@R_IdSanad,@R_NumberSanad,@NumberRadif,@CodeColSanad,@CodeMoeenSanad,@CodeShOne,@CodeTabagheSh1,@CodeShTwo,@CodeTabagheSh2," +
                         "@CodeShThree,@CodeTabagheSh3,@CodeMarkazSanad,@CodeTabagheMarkaz,@DescRadif,@Bedehkar,@Bestankar,@DateAsnad,@DateAsnad,@TypeSanad,@YearWork,@TypeData,0,0,0,0,@FlagCloseSanadSub)";
            else
                StrSql = "Update AccSubMaster Set R_IdSanad=@R_IdSanad, R_NumberSanad=@R_NumberSanad, NumberRadif=@NumberRadif, CodeColSanad=@CodeColSanad, " +
                         "CodeMoeenSanad=@CodeMoeenSanad, CodeShOne=@CodeShOne, CodeTabagheSh1=@CodeTabagheSh1, CodeShTwo=@CodeShTwo, CodeTabagheSh2=@CodeTabagheSh2, " +
                         "CodeShThree=@CodeShThree, CodeTabagheSh3=@CodeTabagheSh3, CodeMarkazSanad=@CodeMarkazSanad, CodeTabagheMarkaz=@CodeTabagheMarkaz, " +
                         "DescRadif=@DescRadif, Bedehkar=@Bedehkar, Bestankar=@Bestankar, DateAsnad=@DateAsnad, TypeSanad=@TypeSanad, TypeData=@TypeData Where IdSanadSub=@IdSanadSub";
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(StrSql, cnn))
                {
                    cmd.Parameters.AddWithValue("@R_IdSanad", IdSanad);
                    cmd.Parameters.AddWithValue("@R_NumberSanad", NumberSanad);
                    cmd.Parameters.AddWithValue("@NumberRadif", NumberRadif);
                    cmd.Parameters.AddWithValue("@CodeColSanad", Col[0]);
                    cmd.Parameters.AddWithValue("@CodeMoeenSanad", Col[1]);
                    cmd.Parameters.AddWithValue("@CodeShOne", Sh[0]);
                    cmd.Parameters.AddWithValue("@CodeTabagheSh1", Sh[1]);
                    cmd.Parameters.AddWithValue("@CodeShTwo", Sh[2]);
                    cmd.Parameters.AddWithValue("@CodeTabagheSh2", Sh[3]);
                    cmd.Parameters.AddWithValue("@CodeShThree", Sh[4]);
                    cmd.Parameters.AddWithValue("@CodeTabagheSh3", Sh[5]);
                    cmd.Parameters.AddWithValue("@CodeMarkazSanad", Sh[6]);
                    cmd.Parameters.AddWithValue("@CodeTabagheMarkaz", Sh[7]);
                    cmd.Parameters.AddWithValue("@DescRadif", DescRadif);
                    cmd.Parameters.AddWithValue("@Bedehkar", isBed ? Cur : 0);
                    cmd.Parameters.AddWithValue("@Bestankar", isBed ? 0 : Cur);
                    cmd.Parameters.AddWithValue("@TypeData", isBed);
                    cmd.Parameters.AddWithValue("@DateAsnad", DateSanad);
                    cmd.Parameters.AddWithValue("@TypeSanad", TypeSanad);
                    cmd.Parameters.AddWithValue("@YearWork", VarPublic.SaleMali);
                    cmd.Parameters.AddWithValue("@IdSanadSub", IdSanadSub);
                    cmd.Parameters.AddWithValue("@FlagCloseSanadSub", FlagCloseSanadSub);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    FlagSodorSandOk = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        public static void DeleteSanadSubRowWithID(int IdSanadSub)
        {
            VarPublic.deleteRow("AccSubMaster", "IdSanadSub", IdSanadSub.ToString());
        }

        public static void DeleteSanadRows(int IdSanad)
        {
            VarPublic.deleteRow("AccSubMaster", "R_IdSanad", IdSanad.ToString());
            FlagSodorSandOk = !VarPublic.FlagErrorResult;
        }

        public static void DeleteSanad(int IdSanad)
        {
            VarPublic.deleteRow("AccMaster", "IdSanad", IdSanad.ToString());
        }
    }
}
