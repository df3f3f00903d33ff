/*
 * Reads and writes car-wash records in SQL Server through static methods, each of which opens its
 * own connection from VarPublic.StrConnection and closes it before returning. FindCar and AddTedad
 * both pick one WHERE clause on KarvashCarSpecifications using the same filter order. FindCar
 * copies the customer code and two visit counters out into static fields, and AddTedad increments
 * those counters. AddCarToMoshtarek adds a car row with both counters at 0. Invoices are written
 * as a header in KarvashFactor and item rows in KarvashFactorSub; an item row carries a header id,
 * and the header insert leaves its new id in IdSabtFactorCarWash. No method rethrows: a caught
 * error sets VarPublic.FlagErrAction, which is only ever set here, and shows a message.
 */
using System;
using System.Data.SqlClient;

namespace BrameZa
{
    class ClassSabtCarWash
    {
        /// <summary>
        /// Identity of the header row most recently inserted by SabtTitrCarWashNew. If that insert
        /// throws a SqlException, the assignment is skipped and this keeps its previous value.
        /// </summary>
        public static int IdSabtFactorCarWash = 0;
        public static int IdSabtFactorCarWashLog = 0;
        /// <summary>
        /// Filled by FindCar from NumberTedadKol of the matched row. FindCar resets it to 0 before
        /// each lookup, so it reads 0 when no filter applies, no row matches or the lookup fails
        /// early.
        /// </summary>
        public static int TedadColMorajeh = 0;
        /// <summary>
        /// Filled by FindCar from NumberForAward and reset to 0 at the start of each call, like
        /// TedadColMorajeh. AddTedad sets the stored column back to 0 in the database when
        /// Havejayezeh is true.
        /// </summary>
        public static int TedadForJayezeh = 0;

        /// <summary>
        /// Returns the R_Code_Moshtarek of the matched car as a double, or 0 when no filter applies
        /// or no row matches. For example, a row holding code 1024, NumberTedadKol 7 and
        /// NumberForAward 3 gives a return of 1024.0 with TedadColMorajeh 7 and TedadForJayezeh 3.
        /// When several rows match, each pass of the read loop overwrites all three values, so the
        /// last row read wins.
        /// </summary>
        public static double FindCar(string P1, string P2, string P3, string P4, string P5,string NumMobile)
        {
            Double result = 0;
            TedadColMorajeh = 0;
            TedadForJayezeh = 0;
            string strP = "";

            // The filters are tried in a fixed order. A full four-part plate wins over
            // CarPelakOther, which wins over the mobile number. A null part passes the != "" test,
            // because null is not "", but it is then sent as "". If all inputs are empty, strP
            // stays "" and no query is run, so 0 is returned.
            if(P1 != "" && P2 != "" && P3 !="" && P4 != "" )
            {
                strP = " Where CarP1 = @CarP1 And CarP2 = @CarP2 And CarP3 = @CarP3 And CarP4 = @CarP4";
            }
            else if (P5 != "" )
            {
                strP = " Where CarPelakOther = @CarPelakOther";
            }
            else if (NumMobile != "")
            {
                strP = " Where MobileEshterak = @MobileEshterak";
            }

            if (strP == "") return result;

            SqlConnection cn = null;
            SqlDataReader DR = null;
            try
            {
                // cn is declared outside the using block so the finally block can still reach it.
                // The using block disposes the connection when it is left, whether normally or by
                // an exception.
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    string strQuery = null;
                    // strP always holds one of the WHERE clauses above at this point.
                    strQuery = "Select * From KarvashCarSpecifications " + strP;
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(strQuery, cn))
                    {
                        // All six parameters are added whichever clause was chosen. Parameters
                        // that the query text does not reference are declared in the batch but not
                        // used, so one parameter list serves all three clauses.
                        cmd.Parameters.AddWithValue("@CarP1", P1 ?? "");
                        cmd.Parameters.AddWithValue("@CarP2", P2 ?? "");
                        cmd.Parameters.AddWithValue("@CarP3", P3 ?? "");
                        cmd.Parameters.AddWithValue("@CarP4", P4 ?? "");
                        cmd.Parameters.AddWithValue("@CarPelakOther", P5 ?? "");
                        cmd.Parameters.AddWithValue("@MobileEshterak", NumMobile ?? "");
                        DR = cmd.ExecuteReader();
                        if (DR.HasRows)
                        {
                            while (DR.Read())
                            {
                                result = Convert.ToDouble(DR["R_Code_Moshtarek"]);
                                TedadColMorajeh = Convert.ToInt32(DR["NumberTedadKol"]);
                                TedadForJayezeh = Convert.ToInt32(DR["NumberForAward"]);
                            }
                        }
                    }
                }
            }
            catch (SystemException ex)
            {
                // SystemException covers SqlException as well as conversion errors. The flag is
                // set first; then the modal FrmMessage with a fixed text is shown, and after it is
                // closed a MessageBox with the exception text follows. Both block the calling
                // thread until dismissed.
                VarPublic.FlagErrAction = true;
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن اطلاعات به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                System.Windows.Forms.MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));

            }
            finally
            {
                if (cn != null) cn.Close();
                // The reader is created outside any using block, so this is where it is closed,
                // both after a normal read and after an exception thrown mid-read.
                if (DR != null) DR.Close();

            }
            return result;
        }

        /// <summary>
        /// Records one more visit for the car chosen by the same filter order as FindCar. When no
        /// filter applies, nothing is updated.
        /// </summary>
        public static void AddTedad(string P1, string P2, string P3, string P4, string P5, string NumMobile, bool Havejayezeh)
        {

            string strP = "";

            if (P1 != "" && P2 != "" && P3 != "" && P4 != "")
            {
                strP = " Where CarP1 = @CarP1 And CarP2 = @CarP2 And CarP3 = @CarP3 And CarP4 = @CarP4";
            }
            else if (P5 != "")
            {
                strP = " Where CarPelakOther = @CarPelakOther";
            }
            else if (NumMobile != "")
            {
                strP = " Where MobileEshterak = @MobileEshterak";
            }

            // Without a filter the method returns before touching the database, so a car with no
            // plate parts, no CarPelakOther and no mobile number gets no visit counted.
            if (strP == "") return;

            SqlConnection cn = null;
            try
            {
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    string strQuery = null;
                    // NumberTedadKol rises by 1 in both branches. With Havejayezeh the award
                    // counter restarts at 0 instead of growing. For example, a row at 5 total and
                    // 4 award becomes 6 and 0 with Havejayezeh, or 6 and 5 without it. Every row
                    // matching the clause is updated, so two cars sharing a mobile number are both
                    // counted.
                    if (Havejayezeh == true)
                        strQuery = "UPDATE KarvashCarSpecifications SET NumberForAward = 0, NumberTedadKol = NumberTedadKol + 1 " + strP;
                    else
                        strQuery = "UPDATE KarvashCarSpecifications SET NumberForAward = NumberForAward + 1, NumberTedadKol = NumberTedadKol + 1 " + strP;

                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand(strQuery, cn))
                    {
                        // Same parameter set as in FindCar: all six are sent, and only those named
                        // in strP are used.
                        cmd.Parameters.AddWithValue("@CarP1", P1 ?? "");
                        cmd.Parameters.AddWithValue("@CarP2", P2 ?? "");
                        cmd.Parameters.AddWithValue("@CarP3", P3 ?? "");
                        cmd.Parameters.AddWithValue("@CarP4", P4 ?? "");
                        cmd.Parameters.AddWithValue("@CarPelakOther", P5 ?? "");
                        cmd.Parameters.AddWithValue("@MobileEshterak", NumMobile ?? "");
                        // The affected-row count is discarded, so a filter that matches no row
                        // changes nothing and raises no error.
                        cmd.ExecuteNonQuery();
                    }
                }

            }
            catch (SystemException ex)
            {
                // Same handler and message text as FindCar. The update either ran fully or, on an
                // exception, is reported and otherwise ignored.
                VarPublic.FlagErrAction = true;
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن اطلاعات به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                System.Windows.Forms.MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));

            }
            finally
            {
                if (cn != null) cn.Close();
            }
        }

        /// <summary>
        /// Inserts one car row for customer CodeMoshtarek. CarColor, ShasiNumber, MotorNumber and
        /// OtherDesc are set to empty text and both counters to 0, so the first AddTedad after it
        /// leaves NumberTedadKol at 1. Nothing checks for an existing row with the same plate or
        /// mobile first; with duplicates, FindCar reports the last matching row it reads.
        /// </summary>
        public static void AddCarToMoshtarek(string P1, string P2, string P3, string P4, string P5, double CodeMoshtarek, string CarName, string MobileStrerak)
        {
            SqlConnection cn = null;
            try
            {
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    string strQuery = null;
                    strQuery = "Insert Into KarvashCarSpecifications(R_Code_Moshtarek, CarName, CarPelakOther, CarP1,  CarP2, CarP3, CarP4, CarColor, ShasiNumber, MotorNumber, OtherDesc, NumberForAward, NumberTedadKol, MobileEshterak) " +
                        " Values(@R_Code_Moshtarek, @CarName, @CarPelakOther, @CarP1,  @CarP2, @CarP3, @CarP4, '', '', '', '', 0, 0, @MobileEshterak)";

                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(strQuery, cn))
                    {
                        // CodeMoshtarek is a double, the same type FindCar returns for
                        // R_Code_Moshtarek, so a code found there can be passed straight in.
                        cmd.Parameters.AddWithValue("@R_Code_Moshtarek", CodeMoshtarek);
                        cmd.Parameters.AddWithValue("@CarName", CarName);
                        cmd.Parameters.AddWithValue("@CarPelakOther", P5);
                        cmd.Parameters.AddWithValue("@CarP1", P1);
                        cmd.Parameters.AddWithValue("@CarP2", P2);
                        cmd.Parameters.AddWithValue("@CarP3", P3);
                        cmd.Parameters.AddWithValue("@CarP4", P4);
                        cmd.Parameters.AddWithValue("@MobileEshterak", MobileStrerak);
                        cmd.ExecuteNonQuery();

                    }
                }

            }
            catch (SystemException ex)
            {
                // Same SystemException handler as FindCar and AddTedad, with the same message
                // text.
                VarPublic.FlagErrAction = true;
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن اطلاعات به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                System.Windows.Forms.MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));

            }
            finally
            {
                if (cn != null) cn.Close();
            }
        }

        /// <summary>
        /// Inserts one invoice header and reads back its identity in the same command.
        /// SCOPE_IDENTITY returns the identity created in this scope, not one created by a trigger.
        /// Only SqlException is caught, so other exceptions leave this method.
        /// </summary>
        public static void SabtTitrCarWashNew(string DateFactor, string NumberFactor, string CodeMoshtari, string NameMoshtari, string MobileMoshtari, string P1, string P2, string P3, string P4, string Pelak,
            double CodePer, string PerName, string CarName, double CurItem, double CurSayerAdd, double CurAnam, double CurMaliyat, double CurTakhfif, double CurPoz, int CodePoz, string NamePoz, double CurNaghad, double CurMandeh, double CurBed, double CurBes, double ValDarsadTakhfif, double ValDarsadAdd, double CurPorsant, string cmbMarkaz)
        {

            SqlConnection cn = null;
            // The trailing SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, which is
            // what lets ExecuteScalar below return the new IdKarvashFactor.
            string strQuery = "INSERT INTO KarvashFactor(DateFactor, NumberFactor, TimeFactor, CodeMoshtari, NameMoshtari,   MobileMoshtari, txtP1, txtP2, txtP3, txtP4, txtPelak, txt_R_CodePer, txtPerName, txtCarName,  FlagDel, DateDel, UserDel, FactorCurItems, txtDarsadTakhfif, txtCurTakhfif, txtDarasadAdd,  CurSayerAdd, CurMaliyat, CurBed, CurBes, CurAnam, txtCurFactor, txtFactorCurPardakhti,  FactorCurMandeh, CurPoz, CodePoz, NamePoz, CurNaghad, SaleMali, txtCurPorsant, UserNew, UserNewCode, ChkTasvieh,txtNameMarkaz) "
             + " VALUES (@DateFactor, @NumberFactor, @TimeFactor, @CodeMoshtari, @NameMoshtari,  @MobileMoshtari, @txtP1, @txtP2, @txtP3, @txtP4, @txtPelak, @txt_R_CodePer, @txtPerName, @txtCarName,  @FlagDel, @DateDel, @UserDel, @FactorCurItems, @txtDarsadTakhfif, @txtCurTakhfif, @txtDarasadAdd,  @CurSayerAdd, @CurMaliyat, @CurBed, @CurBes, @CurAnam, @txtCurFactor, @txtFactorCurPardakhti,  @FactorCurMandeh, @CurPoz, @CodePoz, @NamePoz, @CurNaghad, @SaleMali,@txtCurPorsant, @UserNew,@UserNewCode,@ChkTasvieh,@txtNameMarkaz) SELECT SCOPE_IDENTITY()";

            // Only the command is in a using block. The connection is created here and closed and
            // disposed in the finally block, so an exception from Open is still caught and the
            // connection still released.
            cn = new SqlConnection(VarPublic.StrConnection);
            try
            {
                using (SqlCommand cmd = new SqlCommand(strQuery, cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("@DateFactor", DateFactor);
                    cmd.Parameters.AddWithValue("@NumberFactor", NumberFactor);
                    // The time is taken from DatePersianToday at the moment of saving, not passed
                    // in, while the date and invoice number come from the caller.
                    cmd.Parameters.AddWithValue("@TimeFactor", DatePersianToday.TimeSabtData());
                    cmd.Parameters.AddWithValue("@CodeMoshtari", CodeMoshtari);
                    cmd.Parameters.AddWithValue("@NameMoshtari", NameMoshtari);
                    cmd.Parameters.AddWithValue("@MobileMoshtari", MobileMoshtari);
                    cmd.Parameters.AddWithValue("@txtP1", P1);
                    cmd.Parameters.AddWithValue("@txtP2", P2);
                    cmd.Parameters.AddWithValue("@txtP3", P3);
                    cmd.Parameters.AddWithValue("@txtP4", P4);
                    cmd.Parameters.AddWithValue("@txtPelak", Pelak);
                    cmd.Parameters.AddWithValue("@txt_R_CodePer", CodePer);
                    cmd.Parameters.AddWithValue("@txtPerName", PerName);
                    cmd.Parameters.AddWithValue("@txtCarName", CarName);
                    // A new header starts as not deleted: FlagDel is false, and the delete user
                    // and delete date are empty text.
                    cmd.Parameters.AddWithValue("@UserDel", "");
                    cmd.Parameters.AddWithValue("@DateDel", "");
                    cmd.Parameters.AddWithValue("@FlagDel", false);
                    cmd.Parameters.AddWithValue("@FactorCurItems", CurItem);
                    cmd.Parameters.AddWithValue("@txtDarsadTakhfif", ValDarsadTakhfif);
                    cmd.Parameters.AddWithValue("@txtCurTakhfif", CurTakhfif);
                    cmd.Parameters.AddWithValue("@txtDarasadAdd", ValDarsadAdd);
                    cmd.Parameters.AddWithValue("@CurSayerAdd", CurSayerAdd);
                    cmd.Parameters.AddWithValue("@CurMaliyat", CurMaliyat);
                    cmd.Parameters.AddWithValue("@CurBed", CurBed);
                    cmd.Parameters.AddWithValue("@CurBes", CurBes);
                    cmd.Parameters.AddWithValue("@CurAnam", CurAnam);
                    // The stored total is items minus discount plus tax, other additions and
                    // CurAnam. For example, CurItem 100000, CurTakhfif 10000, CurMaliyat 9000,
                    // CurSayerAdd 5000 and CurAnam 0 give 104000. CurPoz, CurNaghad and CurMandeh
                    // do not enter it.
                    cmd.Parameters.AddWithValue("@txtCurFactor", (CurItem - CurTakhfif + CurMaliyat + CurSayerAdd + CurAnam));
                    // The paid amount is written as 0 on insert, while FactorCurMandeh takes
                    // CurMandeh exactly as passed; neither value is derived from the other here.
                    cmd.Parameters.AddWithValue("@txtFactorCurPardakhti", 0);
                    cmd.Parameters.AddWithValue("@FactorCurMandeh", CurMandeh);
                    cmd.Parameters.AddWithValue("@CurPoz", CurPoz);
                    cmd.Parameters.AddWithValue("@CodePoz", CodePoz);
                    cmd.Parameters.AddWithValue("@NamePoz", NamePoz);
                    cmd.Parameters.AddWithValue("@CurNaghad", CurNaghad);
                    cmd.Parameters.AddWithValue("@ChkTasvieh", false);
                    // Financial year, user name and user id are read from VarPublic at save time,
                    // so they reflect whoever is logged in when this runs.
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    cmd.Parameters.AddWithValue("@txtCurPorsant", CurPorsant);
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@UserNewCode", VarPublic.IdUser);
                    cmd.Parameters.AddWithValue("@txtNameMarkaz", cmbMarkaz);

                    // ExecuteScalar returns SCOPE_IDENTITY() as a decimal, and Convert.ToInt32
                    // turns it into an int; for example, 57m becomes 57. A conversion exception
                    // here is not a SqlException and is not caught by this handler.
                    IdSabtFactorCarWash = Convert.ToInt32(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
            }
            catch (SqlException ex)
            {

                // Unlike the car methods, which show FrmMessage first, this handler shows the SQL
                // error code and message first and sets FlagErrAction after the box is closed.
                System.Windows.Forms.MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
            finally
            {
                if (cn != null) cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Overwrites the header whose IdKarvashFactor equals FactorID, using the same columns and
        /// total formula as SabtTitrCarWashNew. Date, number, time, deletion fields, financial year
        /// and creating user are left as stored. Every edit resets ChkTasvieh to false and the paid
        /// amount to 0. A FactorID that matches no row updates nothing and raises no error.
        /// </summary>
        public static void SabtTitrCarWashEdit(int FactorID, string CodeMoshtari, string NameMoshtari, string MobileMoshtari, string P1, string P2, string P3, string P4, string Pelak,
            double CodePer, string PerName, string CarName, double CurItem, double CurSayerAdd, double CurAnam, double CurMaliyat, double CurTakhfif, double CurPoz, int CodePoz, string NamePoz, double CurNaghad, double CurMandeh, double CurBed, double CurBes, double ValDarsadTakhfif, double ValDarsadAdd, double CurPorsant,string cmbMarkaz)
        {
            SqlConnection cn = null;
            string strQuery = "Update KarvashFactor Set CodeMoshtari=@CodeMoshtari, NameMoshtari=@NameMoshtari,  MobileMoshtari=@MobileMoshtari, txtP1=@txtP1, txtP2=@txtP2, txtP3=@txtP3, txtP4=@txtP4, txtPelak=@txtPelak,  txt_R_CodePer=@txt_R_CodePer, txtPerName=@txtPerName, txtCarName=@txtCarName,  FactorCurItems=@FactorCurItems, txtDarsadTakhfif=@txtDarsadTakhfif, txtCurTakhfif=@txtCurTakhfif, txtDarasadAdd=@txtDarasadAdd,  CurSayerAdd=@CurSayerAdd, CurMaliyat=@CurMaliyat, CurBed=@CurBed, CurBes=@CurBes, CurAnam=@CurAnam,  txtCurFactor=@txtCurFactor, txtFactorCurPardakhti=@txtFactorCurPardakhti, FactorCurMandeh=@FactorCurMandeh,  CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz, CurNaghad=@CurNaghad, txtCurPorsant=@txtCurPorsant, ChkTasvieh=@ChkTasvieh,  txtNameMarkaz=@txtNameMarkaz Where IdKarvashFactor =@IdKarvashFactor ";

            cn = new SqlConnection(VarPublic.StrConnection);
            try
            {
                using (SqlCommand cmd = new SqlCommand(strQuery, cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("@CodeMoshtari", CodeMoshtari);
                    cmd.Parameters.AddWithValue("@NameMoshtari", NameMoshtari);
                    cmd.Parameters.AddWithValue("@MobileMoshtari", MobileMoshtari);
                    cmd.Parameters.AddWithValue("@txtP1", P1);
                    cmd.Parameters.AddWithValue("@txtP2", P2);
                    cmd.Parameters.AddWithValue("@txtP3", P3);
                    cmd.Parameters.AddWithValue("@txtP4", P4);
                    cmd.Parameters.AddWithValue("@txtPelak", Pelak);
                    cmd.Parameters.AddWithValue("@txt_R_CodePer", CodePer);
                    cmd.Parameters.AddWithValue("@txtPerName", PerName);
                    cmd.Parameters.AddWithValue("@txtCarName", CarName);
                    cmd.Parameters.AddWithValue("@FactorCurItems", CurItem);
                    cmd.Parameters.AddWithValue("@txtDarsadTakhfif", ValDarsadTakhfif);
                    cmd.Parameters.AddWithValue("@txtCurTakhfif", CurTakhfif);
                    cmd.Parameters.AddWithValue("@txtDarasadAdd", ValDarsadAdd);
                    cmd.Parameters.AddWithValue("@CurSayerAdd", CurSayerAdd);
                    cmd.Parameters.AddWithValue("@CurMaliyat", CurMaliyat);
                    cmd.Parameters.AddWithValue("@CurBed", CurBed);
                    cmd.Parameters.AddWithValue("@CurBes", CurBes);
                    cmd.Parameters.AddWithValue("@CurAnam", CurAnam);
                    // Same total as on insert: CurItem - CurTakhfif + CurMaliyat + CurSayerAdd +
                    // CurAnam. The stored total is recomputed from the passed parts, never kept
                    // from the old row.
                    cmd.Parameters.AddWithValue("@txtCurFactor", (CurItem - CurTakhfif + CurMaliyat + CurSayerAdd + CurAnam));
                    cmd.Parameters.AddWithValue("@txtFactorCurPardakhti", 0);
                    cmd.Parameters.AddWithValue("@FactorCurMandeh", CurMandeh);
                    cmd.Parameters.AddWithValue("@CurPoz", CurPoz);
                    cmd.Parameters.AddWithValue("@CodePoz", CodePoz);
                    cmd.Parameters.AddWithValue("@NamePoz", NamePoz);
                    cmd.Parameters.AddWithValue("@CurNaghad", CurNaghad);
                    cmd.Parameters.AddWithValue("@ChkTasvieh", false);
                    cmd.Parameters.AddWithValue("@txtCurPorsant", CurPorsant);
                    cmd.Parameters.AddWithValue("@txtNameMarkaz", cmbMarkaz);
                    cmd.Parameters.AddWithValue("@IdKarvashFactor", FactorID);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
            }
            catch (SqlException ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
            finally
            {
                if (cn != null) cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Inserts one item row belonging to header R_IdSefaresh and copies that header's number
        /// and date into it. Each call opens its own connection and runs its own insert with no
        /// transaction. An invoice with several items therefore takes one call per item, and a
        /// failure on one item leaves the earlier items saved.
        /// </summary>
        public static void SabtItemCarWashNew(int R_IdSefaresh, int Radif, int IdMenu, string NameMenu, double TedadSefaresh, double CurMenu, double CurMenuTotal, string DescSub,
            int CodePer, string NamePer, double PorsantDarsad, double PorsantCur, double DarsadTakhfif, double CurTakhfif,bool IsKala,int NumberFactor,string DateFactor,int IdGroup,string NameGroup,bool Havejayezeh,
            bool chkNoCalcDaramad,bool chkNoCalcPorsant)
        {
            SqlConnection cn = null;
            string strQuery = "INSERT INTO KarvashFactorSub(R_IdFactor, R_NumberFactor, R_DateFactor,  Id_Khadamat, NameKhadamat, R_IdGroup, R_NameGroup, TedadMenu, CurMenu, TotalCur, IsKala,  FlagDel, DescRow, IdPer, NamePer, DarsadPorsant, CurPorsant, IsJayezeh, chkNoCalcDaramad, chkNoCalcPorsant) "
                    + " VALUES (@R_IdFactor, @R_NumberFactor, @R_DateFactor,  @Id_Khadamat, @NameKhadamat, @R_IdGroup, @R_NameGroup, @TedadMenu, @CurMenu, @TotalCur, @IsKala,  @FlagDel, @DescRow, @IdPer, @NamePer,@DarsadPorsant,@CurPorsant,@IsJayezeh,@chkNoCalcDaramad,@chkNoCalcPorsant)";

            cn = new SqlConnection(VarPublic.StrConnection);
            try
            {
                using (SqlCommand cmd = new SqlCommand(strQuery, cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("@R_IdFactor", R_IdSefaresh);
                    cmd.Parameters.AddWithValue("@R_NumberFactor", NumberFactor);
                    cmd.Parameters.AddWithValue("@R_DateFactor", DateFactor);
                    cmd.Parameters.AddWithValue("@Id_Khadamat", IdMenu);
                    cmd.Parameters.AddWithValue("@NameKhadamat", NameMenu);
                    cmd.Parameters.AddWithValue("@R_IdGroup", IdGroup);
                    cmd.Parameters.AddWithValue("@R_NameGroup", NameGroup);
                    cmd.Parameters.AddWithValue("@TedadMenu", TedadSefaresh);
                    cmd.Parameters.AddWithValue("@CurMenu", CurMenu);
                    cmd.Parameters.AddWithValue("@TotalCur", CurMenuTotal);
                    cmd.Parameters.AddWithValue("@IsKala", IsKala);
                    // Items start as not deleted. IsJayezeh stores Havejayezeh for this row, and
                    // the two chk flags are stored exactly as passed.
                    cmd.Parameters.AddWithValue("@FlagDel", false);
                    cmd.Parameters.AddWithValue("@DescRow", DescSub);
                    cmd.Parameters.AddWithValue("@IdPer", CodePer);
                    cmd.Parameters.AddWithValue("@NamePer", NamePer);
                    
                    cmd.Parameters.AddWithValue("@DarsadPorsant", PorsantDarsad);
                    cmd.Parameters.AddWithValue("@CurPorsant", PorsantCur);
                    cmd.Parameters.AddWithValue("@IsJayezeh", Havejayezeh);
                    cmd.Parameters.AddWithValue("@chkNoCalcDaramad", chkNoCalcDaramad);
                    cmd.Parameters.AddWithValue("@chkNoCalcPorsant", chkNoCalcPorsant);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
            }
            catch (SqlException ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
            finally
            {
                if (cn != null) cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Updates the single item row whose IdKarvashSub equals IdSefareshSub. It rewrites service
        /// id and name, quantity, unit price, total, row text, person and commission. Header links,
        /// group, IsKala, FlagDel, IsJayezeh and the two chk flags keep their stored values.
        /// </summary>
        public static void SabtItemCarWashEdit(int IdSefareshSub, int Radif, int IdMenu, string NameMenu, double TedadSefaresh, double CurMenu, double CurMenuTotal, string DescSub,
            int CodePer, string NamePer, double PorsantDarsad, double PorsantCur, double DarsadTakhfif, double CurTakhfif )
        {
            SqlConnection cn = null;
            // The parameter names differ from the column names. @CodeKhadamat fills Id_Khadamat,
            // @Tedad fills TedadMenu, @FiVahed fills CurMenu, @CurTotal fills TotalCur and
            // @DescRadif fills DescRow.
            string strQuery = "Update KarvashFactorSub Set Id_Khadamat=@CodeKhadamat, NameKhadamat=@DescKhadamat, TedadMenu=@Tedad, CurMenu=@FiVahed, TotalCur=@CurTotal, DescRow=@DescRadif, IdPer=@CodePer, NamePer=@NamePer, DarsadPorsant=@PorsantDarsad, CurPorsant=@PorsantCur Where IdKarvashSub=@IdFactorSub";

            cn = new SqlConnection(VarPublic.StrConnection);
            try
            {
                using (SqlCommand cmd = new SqlCommand(strQuery, cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("@IdFactorSub", IdSefareshSub);
                    cmd.Parameters.AddWithValue("@Radif", Radif);
                    cmd.Parameters.AddWithValue("@CodeKhadamat", IdMenu);
                    cmd.Parameters.AddWithValue("@DescKhadamat", NameMenu);
                    cmd.Parameters.AddWithValue("@Tedad", TedadSefaresh);
                    cmd.Parameters.AddWithValue("@FiVahed", CurMenu);
                    cmd.Parameters.AddWithValue("@CurTedad", CurMenuTotal);
                    cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                    cmd.Parameters.AddWithValue("@CurTakhfif", CurTakhfif);
                    // TotalCur receives CurMenuTotal through this parameter, so the caller must
                    // pass the line total already computed; nothing here multiplies quantity by
                    // unit price.
                    cmd.Parameters.AddWithValue("@CurTotal", CurMenuTotal);
                    cmd.Parameters.AddWithValue("@CodePer", CodePer);
                    cmd.Parameters.AddWithValue("@NamePer", NamePer);
                    cmd.Parameters.AddWithValue("@PorsantDarsad", PorsantDarsad);
                    cmd.Parameters.AddWithValue("@PorsantCur", PorsantCur);
                    cmd.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@DateEdit", DatePersianToday.DateTimeSabt());
                    cmd.Parameters.AddWithValue("@DescRadif", DescSub);
                    // The affected-row count is not checked, so an IdSefareshSub with no matching
                    // row leaves the table unchanged without any message.
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
            }
            catch (SqlException ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                VarPublic.FlagErrAction = true;
            }
            finally
            {
                if (cn != null) cn.Close();
                cn.Dispose();
            }
        }

    }
}
