/*
 * Reads and writes pre-invoice records: header rows in Sale_tbl_FactorPish and line rows in
 * Sale_tbl_FactorSubPish. FactorNumber proposes the next number by taking the largest stored
 * number within a period. SabtTitrFactorNew inserts a header and returns its identity, which
 * callers pass as R_IdDactor to SabtItemFactorNew for each line. The edit methods rewrite existing
 * rows by their id. Every method opens its own connection from VarPublic.StrConnection. The four
 * write methods report SqlException text in a MessageBox and set VarPublic.FlagErrAction rather
 * than rethrowing.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    /// <summary>
    /// Holds no state of its own; every method is static and reads shared settings such as
    /// SaleMali, StrUserName and the connection string from VarPublic.
    /// </summary>
    class ClassSabtFactorPish
    {
        /// <summary>
        /// Returns the largest txtNumFactor in the chosen period plus one, so numbering restarts
        /// per day, per month or per SaleMali depending on dorehNumFactor. It has no catch, so a
        /// SqlException reaches the caller; the using block still disposes the connection.
        /// </summary>
        public static int FactorNumber(bool flagBargasht, string dorehNumFactor, string strDateFactor)
        {
            using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
            {
                string StrSql = "";
                string StrDateStart = "";
                string StrDateEnd = "";
                // An empty period value and the yearly value build the same query, filtering only
                // by VarPublic.SaleMali, which is placed straight into the SQL text.
                if (dorehNumFactor == "")
                {
                    StrSql = "Select Max(txtNumFactor) As MaxNF From Sale_tbl_FactorPish Where SaleMali = " + VarPublic.SaleMali;
                }
                // The daily value compares the stored date with the given date exactly, so only
                // invoices on that same date count.
                if (dorehNumFactor == "روزانه")
                {
                    StrSql = "Select Max(txtNumFactor) As MaxNF From Sale_tbl_FactorPish Where txtDateFactor = @DateFactor";
                }
                // The monthly bounds reuse the first five characters of the date and the two
                // characters from VarPublic.Mid, ending in /01 and /31. They differ only in the
                // day, so a Between on equal-width date text includes every day of that month,
                // because no day text sorts above 31.
                if (dorehNumFactor == "ماهیانه")
                {
                    string StrMahValue = "";
                    StrMahValue = VarPublic.Mid(strDateFactor, 5, 2);
                    StrDateStart = (VarPublic.Left(strDateFactor, 5)).ToString() + StrMahValue + "/01";
                    StrDateEnd = (VarPublic.Left(strDateFactor, 5)).ToString() + StrMahValue + "/31";
                    StrSql = "Select Max(txtNumFactor) As MaxNF From Sale_tbl_FactorPish " + "Where txtDateFactor Between @DateStart And @DateEnd";
                }
                if (dorehNumFactor == "سالیانه")
                {
                    StrSql = "Select Max(txtNumFactor) As MaxNF From Sale_tbl_FactorPish Where SaleMali = " + VarPublic.SaleMali;
                }
                using (SqlCommand cmd = new SqlCommand(StrSql, cnn))
                {
                    // All three parameters are added whatever branch ran, so one command setup
                    // serves every query; the query text uses only the ones it names. StrDateStart
                    // and StrDateEnd start as empty strings, so only strDateFactor can reach the
                    // DBNull fallback.
                    cmd.Parameters.AddWithValue("@DateFactor", (object)strDateFactor ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@DateStart", (object)StrDateStart ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@DateEnd", (object)StrDateEnd ?? DBNull.Value);
                    cnn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    int retval = 0;
                    // MAX without GROUP BY always yields exactly one row, so this loop runs once;
                    // the value is NULL when no invoice exists in the period.
                    while (dr.Read())
                    {
                        if (!dr.IsDBNull(0))
                        {
                            // An existing maximum is incremented: if the period's largest number
                            // is 41, the result is 42.
                            retval = dr.GetInt32(0);
                            retval = retval + 1;
                        }
                        else
                        {
                            // With no invoice in the period, the configured starting number
                            // VarSet.NumFactor is returned as is, without adding one.
                            retval = VarSet.NumFactor;
                        }
                    }
                    // A configured start of 0 is raised to 1, so the method never returns 0.
                    if (retval == 0) retval = retval + 1;
                    return retval;
                }
            }
        }
        /// <summary>
        /// Inserts one header row and returns the identity of the new row. It returns 0 when the
        /// insert raises a SqlException, so callers can test either the result or
        /// VarPublic.FlagErrAction before inserting lines.
        /// </summary>
        public static int SabtTitrFactorNew(string txtNumFactor, string txtDateFactor, double txtCodeKh,
               string txtNameKh, string txtAddressKh, string txtDescFactor, string txtCurItems,
               string txtCurEzafat, string txtCurMaliyat, string txtCurTakhfif, string txtCurTakhfifRadif,
               string txtCurRound, string txtCurFactor, string txtCurPardakhti, string txtCurMandeh,
               string zamanFactor, string txtTel, string mobileMoshtari, bool flagBarghashtFactor, int idAnbarName, string cmbNameAnbar)
        {
            int retval = 0;
            string StrSql = "";
            // The trailing SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so
            // ExecuteScalar returns the identity generated by this insert. The column list has no
            // FlagBargasht; only the edit writes that column.
            StrSql = "INSERT INTO Sale_tbl_FactorPish(SaleMali,txtNumFactor,txtDateFactor,txtCodeKh,txtNameKh,txtAddressKh,txtDescFactor " +
                ",txtCurItems,txtCurEzafat,txtCurMaliyat,txtCurTakhfif,txtCurTakhfifRadif,txtCurRound,txtCurFactor " +
                ",txtCurPardakhti,txtCurMandeh,UserNew,DateNew,IdAnbar,NameAnabr,ZamanFactor,TelMoshtari,MobileMoshtari,FlagSodorSanad,MasterFactorNum,MasterFactorDate) " +
                " VALUES(@SaleMali,@txtNumFactor,@txtDateFactor,@txtCodeKh,@txtNameKh,@txtAddressKh,@txtDescFactor " +
                ",@txtCurItems,@txtCurEzafat,@txtCurMaliyat,@txtCurTakhfif,@txtCurTakhfifRadif,@txtCurRound,@txtCurFactor " +
                ",@txtCurPardakhti,@txtCurMandeh,@UserNew,@DateNew,@IdAnbar,@NameAnabr,@ZamanFactor,@TelMoshtari " +
                ",@MobileMoshtari,@FlagSodorSanad,@MasterFactorNum,@MasterFactorDate)SELECT SCOPE_IDENTITY()";

            SqlConnection cnn = null;
            try
            {
                cnn = new SqlConnection(VarPublic.StrConnection);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(StrSql, cnn);
                // SqlClient binds parameters by name, so these calls need not follow the order of
                // the column list.
                cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                cmd.Parameters.AddWithValue("@txtNumFactor", txtNumFactor);
                cmd.Parameters.AddWithValue("@txtDateFactor", txtDateFactor);
                cmd.Parameters.AddWithValue("@txtCodeKh", txtCodeKh);
                cmd.Parameters.AddWithValue("@txtNameKh", txtNameKh);
                cmd.Parameters.AddWithValue("@txtAddressKh", txtAddressKh);
                cmd.Parameters.AddWithValue("@txtDescFactor", txtDescFactor);
                // The amount strings are parsed with the current culture. An empty or non-numeric
                // string throws FormatException, which this catch does not handle, so it
                // propagates; the finally block still closes the connection.
                cmd.Parameters.AddWithValue("@txtCurItems", Convert.ToDouble(txtCurItems));
                cmd.Parameters.AddWithValue("@txtCurEzafat", Convert.ToDouble(txtCurEzafat));
                cmd.Parameters.AddWithValue("@txtCurMaliyat", Convert.ToDouble(txtCurMaliyat));
                cmd.Parameters.AddWithValue("@txtCurTakhfif", Convert.ToDouble(txtCurTakhfif));
                cmd.Parameters.AddWithValue("@txtCurTakhfifRadif", Convert.ToDouble(txtCurTakhfifRadif));
                cmd.Parameters.AddWithValue("@txtCurRound", Convert.ToDouble(txtCurRound));
                cmd.Parameters.AddWithValue("@txtCurFactor", Convert.ToDouble(txtCurFactor));
                cmd.Parameters.AddWithValue("@txtCurPardakhti", Convert.ToDouble(txtCurPardakhti));
                cmd.Parameters.AddWithValue("@txtCurMandeh", Convert.ToDouble(txtCurMandeh));
                cmd.Parameters.AddWithValue("@ZamanFactor", zamanFactor);
                cmd.Parameters.AddWithValue("@TelMoshtari", txtTel);
                cmd.Parameters.AddWithValue("@MobileMoshtari", mobileMoshtari);
                // New headers always start with FlagSodorSanad false, MasterFactorNum 0 and an
                // empty MasterFactorDate.
                cmd.Parameters.AddWithValue("@FlagSodorSanad", false);
                cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                // DateNew is filled with the invoice date passed in, whereas the line insert
                // stamps DateNew with DatePersianToday.DateTimeSabt().
                cmd.Parameters.AddWithValue("@DateNew", txtDateFactor);
                cmd.Parameters.AddWithValue("@IdAnbar", idAnbarName);
                cmd.Parameters.AddWithValue("@NameAnabr", cmbNameAnbar);
                cmd.Parameters.AddWithValue("@MasterFactorNum", 0);
                cmd.Parameters.AddWithValue("@MasterFactorDate", "");

                // SCOPE_IDENTITY comes back as a decimal, which Convert.ToInt32 turns into the int
                // id.
                retval = Convert.ToInt32(cmd.ExecuteScalar());
                return retval;
            }
            catch (SqlException exc)
            {
                // This class sets the flag but never clears it, so a caller that checks it must
                // reset it before the call.
                VarPublic.FlagErrAction = true;
                MessageBox.Show(exc.Message);
                return retval;
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }

        }

        /// <summary>
        /// Rewrites the customer, amount, contact and return-flag columns of the header with the
        /// given IdFactor. SaleMali, number, date and warehouse columns are left unchanged. An
        /// IdFactor that matches no row updates nothing and raises no error.
        /// </summary>
        public static void SabtTitrFactorEdit(int IdFactor, double txtCodeKh, string txtNameKh,string txtAddressKh, string txtDescFactor, string txtCurItems,
                          string txtCurEzafat,string txtCurMaliyat, string txtCurTakhfif, string txtCurTakhfifRadif, string txtCurRound, string txtCurFactor,
                          string txtCurPardakhti, string txtCurMandeh, string ZamanFactor, string txtTel,string MobileMoshtari,bool FlagBarghashtFactor,int IdAnbarName,
                          string cmbNameAnbar,string StrDate)
        {
            string StrSql = "";
            // UserEdit comes from VarPublic.StrUserName, and DateEdit comes from the StrDate
            // argument rather than from the clock.
            StrSql = "Update Sale_tbl_FactorPish Set txtCodeKh = @txtCodeKh, txtNameKh = @txtNameKh, txtAddressKh = @txtAddressKh, " +
                "                                 txtDescFactor = @txtDescFactor, txtCurItems = @txtCurItems, txtCurEzafat = @txtCurEzafat, txtCurMaliyat = @txtCurMaliyat, " +
                "                                 txtCurTakhfif = @txtCurTakhfif,txtCurTakhfifRadif = @txtCurTakhfifRadif,txtCurRound = @txtCurRound, " +
                "                                 txtCurFactor = @txtCurFactor,txtCurPardakhti = @txtCurPardakhti,txtCurMandeh = @txtCurMandeh, " +
                "                                 UserEdit = @UserEdit,DateEdit = @DateEdit,ZamanFactor=@ZamanFactor,TelMoshtari=@TelMoshtari, " +
                "                                 MobileMoshtari=@MobileMoshtari, FlagBargasht=@FlagBargasht " +
                 "                                Where IdFactor = @IdFactor";

            SqlConnection cnn = null;
            try
            {
                cnn = new SqlConnection(VarPublic.StrConnection);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(StrSql, cnn);
                cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                cmd.Parameters.AddWithValue("@txtCodeKh", txtCodeKh);
                cmd.Parameters.AddWithValue("@txtNameKh", txtNameKh);
                cmd.Parameters.AddWithValue("@txtAddressKh", txtAddressKh);
                cmd.Parameters.AddWithValue("@txtDescFactor", txtDescFactor);
                // The same culture-dependent parsing as the insert applies, so an unparsable
                // amount throws before the update runs.
                cmd.Parameters.AddWithValue("@txtCurItems", Convert.ToDouble(txtCurItems));
                cmd.Parameters.AddWithValue("@txtCurEzafat", Convert.ToDouble(txtCurEzafat));
                cmd.Parameters.AddWithValue("@txtCurMaliyat", Convert.ToDouble(txtCurMaliyat));
                cmd.Parameters.AddWithValue("@txtCurTakhfif", Convert.ToDouble(txtCurTakhfif));
                cmd.Parameters.AddWithValue("@txtCurTakhfifRadif", Convert.ToDouble(txtCurTakhfifRadif));
                cmd.Parameters.AddWithValue("@txtCurRound", Convert.ToDouble(txtCurRound));
                cmd.Parameters.AddWithValue("@txtCurFactor", Convert.ToDouble(txtCurFactor));
                cmd.Parameters.AddWithValue("@txtCurPardakhti", Convert.ToDouble(txtCurPardakhti));
                cmd.Parameters.AddWithValue("@txtCurMandeh", Convert.ToDouble(txtCurMandeh));
                cmd.Parameters.AddWithValue("@ZamanFactor", ZamanFactor);
                cmd.Parameters.AddWithValue("@TelMoshtari", txtTel);
                cmd.Parameters.AddWithValue("@MobileMoshtari", MobileMoshtari);
                cmd.Parameters.AddWithValue("@FlagBargasht", FlagBarghashtFactor);
                cmd.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                cmd.Parameters.AddWithValue("@DateEdit", StrDate);
                cmd.Parameters.AddWithValue("@IdFactor", IdFactor);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                VarPublic.FlagErrAction = true;
                MessageBox.Show(exc.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
        }
        /// <summary>
        /// Inserts one line row tied to a header through R_IdDactor, copying the header's date and
        /// number onto the line. Each call uses its own connection and no transaction, so lines
        /// inserted before a failure stay in the table.
        /// </summary>
        public static void SabtItemFactorNew(int R_IdDactor,string R_DateFactor,int R_NumFactor,int Radif, double CodeKala, string DescKala, double Tedad, double FiVahed,
               double CurTedad, double DarsadTakhfif, double CurTakhfif, double CurTotal,double txtCurKharid,bool FlagBargashtSub)
        {
            string StrSql = "";
            StrSql = "Insert Into Sale_tbl_FactorSubPish(R_IdDactor,R_DateFactor,R_NumFactor,Radif,CodeKala,DescKala, " +
                "           Tedad,FiVahed,CurTedad,DarsadTakhfif,CurTakhfif,CurTotal,UserNew,DateNew,FiVahedTakhfif)" +
                "           Values(@R_IdDactor, @R_DateFactor,@R_NumFactor,@Radif,@CodeKala,@DescKala,@Tedad,@FiVahed,@CurTedad,@DarsadTakhfif,@CurTakhfif, " +
                "           @CurTotal,@UserNew,@DateNew, @FiVahedTakhfif)";

            SqlConnection cnn = null;
            try
            {
                cnn = new SqlConnection(VarPublic.StrConnection);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(StrSql, cnn);
                cmd.Parameters.AddWithValue("@R_IdDactor", R_IdDactor);
                cmd.Parameters.AddWithValue("@R_DateFactor", R_DateFactor);
                cmd.Parameters.AddWithValue("@R_NumFactor", R_NumFactor);
                cmd.Parameters.AddWithValue("@Radif", Radif);
                cmd.Parameters.AddWithValue("@CodeKala", CodeKala);
                cmd.Parameters.AddWithValue("@DescKala", DescKala);
                cmd.Parameters.AddWithValue("@Tedad", Tedad);
                cmd.Parameters.AddWithValue("@FiVahed", FiVahed);
                // FiVahedTakhfif is stored as FiVahed minus CurTakhfif. For example, a unit price
                // of 1000 with CurTakhfif 150 stores 850.
                cmd.Parameters.AddWithValue("@FiVahedTakhfif", (FiVahed - CurTakhfif));
                cmd.Parameters.AddWithValue("@CurTedad", CurTedad);
                cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                cmd.Parameters.AddWithValue("@CurTakhfif", CurTakhfif);
                cmd.Parameters.AddWithValue("@CurTotal", CurTotal);
                cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                // The creation stamp comes from DatePersianToday.DateTimeSabt() at insert time,
                // not from any argument.
                cmd.Parameters.AddWithValue("@DateNew", DatePersianToday.DateTimeSabt());
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                VarPublic.FlagErrAction = true;
                MessageBox.Show(exc.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
        }

        /// <summary>
        /// Rewrites an existing line with the given IdFactorSub, leaving its header link columns
        /// R_IdDactor, R_DateFactor and R_NumFactor untouched.
        /// </summary>
        public static void SabtItemFactorEdit (int IdFactorSub,int Radif,double CodeKala,string DescKala,double Tedad,double FiVahed,
                 double CurTedad,double DarsadTakhfif,double CurTakhfif,double CurTotal,double txtCurKharid)
        {
            string StrSql = "";
            StrSql = "Update Sale_tbl_FactorSubPish Set Radif = @Radif,CodeKala = @CodeKala ,DescKala = @DescKala,  " +
                     "            Tedad = @Tedad,FiVahed = @FiVahed,CurTedad = @CurTedad,DarsadTakhfif = @DarsadTakhfif,  " +
                     "            CurTakhfif = @CurTakhfif,CurTotal = @CurTotal, UserEdit = @UserEdit,  " +
                     "            DateEdit = @DateEdit, txtCurKharid=@txtCurKharid, FiVahedTakhfif= @FiVahedTakhfif  Where IdFactorSub = @IdFactorSub";

            SqlConnection cnn = null;
            try
            {
                cnn = new SqlConnection(VarPublic.StrConnection);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(StrSql, cnn);
                cmd.Parameters.AddWithValue("@Radif", Radif);
                cmd.Parameters.AddWithValue("@CodeKala", CodeKala);
                cmd.Parameters.AddWithValue("@DescKala", DescKala);
                cmd.Parameters.AddWithValue("@Tedad", Tedad);
                cmd.Parameters.AddWithValue("@FiVahed", FiVahed);
                // The update recomputes FiVahedTakhfif with the same formula as the insert, so it
                // stays consistent when the price or discount changes.
                cmd.Parameters.AddWithValue("@FiVahedTakhfif", (FiVahed - CurTakhfif));
                cmd.Parameters.AddWithValue("@CurTedad", CurTedad);
                cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                cmd.Parameters.AddWithValue("@CurTakhfif", CurTakhfif);
                cmd.Parameters.AddWithValue("@CurTotal", CurTotal);
                cmd.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                // DateEdit is stamped from DatePersianToday.DateTimeSabt() here, unlike the header
                // edit, which takes its edit date from the caller.
                cmd.Parameters.AddWithValue("@DateEdit", DatePersianToday.DateTimeSabt());
                cmd.Parameters.AddWithValue("@txtCurKharid", txtCurKharid);
                cmd.Parameters.AddWithValue("@IdFactorSub", IdFactorSub);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                // Failures are handled the same way as in the other write methods: the flag is
                // set, the message is shown, and nothing is rethrown.
                VarPublic.FlagErrAction = true;
                MessageBox.Show(exc.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
        }


    }
}
