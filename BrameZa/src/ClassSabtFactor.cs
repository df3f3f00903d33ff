/*
 * Writes sale invoices to SQL Server: a header row in Sale_tbl_Factor, one row per line in
 * Sale_tbl_FactorSub that points back to it through R_IdDactor, and later the store document that
 * was issued for it. A caller asks FactorNumber for the next number, inserts the header with
 * SabtTitrFactorNew to get its identity, and only then inserts lines with that identity; edits go
 * through the matching Edit methods by id. Every method opens its own connection from
 * VarPublic.StrConnection and takes the user from VarPublic.StrUserName. No method throws a
 * database error back: a failure shows a message box and raises a VarPublic flag, which the caller
 * must read right after the call.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    /// <summary>
    /// Data access for sale invoice headers in Sale_tbl_Factor and their lines in Sale_tbl_FactorSub,
    /// written from its callers (SaleFrmFactorBarcode.SaveInvoice.cs, FrmSodorSanadAnbar.cs, FrmLaundryFactor.CustomerItems.cs, FrmLaundryFactor.Save.cs)
    /// after its neighbour ClassSabtFactorPish, which does the same for pre-invoices. The columns are
    /// those that the callers' own SQL on these tables names. Errors are reported the same way:
    /// a message and VarPublic.FlagErrAction, or VarPublic.FlagErrorResult where the caller reads that.
    /// </summary>
    class ClassSabtFactor
    {
        /// <summary>
        /// Returns the next invoice number for the period picked by the numbering mode, as
        /// ClassSabtFactorPish.FactorNumber does on Sale_tbl_FactorPish. SaleFrmFactorBarcode.SaveInvoice.cs
        /// reads VarPublic.FlagErrorResult right after it.
        /// </summary>
        public static int FactorNumber(bool flagBargasht, string dorehNumFactor, string strDateFactor)
        {
            // Cleared first, so a true value after the call always comes from this run; only the
            // catch below sets it again.
            VarPublic.FlagErrorResult = false;
            string StrSql = "";
            string StrDateStart = "";
            string StrDateEnd = "";
            // The mode picks the range the maximum is taken over. An empty mode falls into the
            // fiscal-year branch, which filters on VarPublic.SaleMali. A mode matching none of the
            // three branches leaves StrSql empty, so ExecuteScalar throws and the catch below
            // reports it.
            if (dorehNumFactor == "" || dorehNumFactor == "سالیانه")
            {
                StrSql = "Select Max(txtNumFactor) As MaxNF From Sale_tbl_Factor Where SaleMali = @SaleMali";
            }
            if (dorehNumFactor == "روزانه")
            {
                // This branch restarts numbering for each invoice date, because the filter is
                // exact equality on txtDateFactor.
                StrSql = "Select Max(txtNumFactor) As MaxNF From Sale_tbl_Factor Where txtDateFactor = @DateFactor";
            }
            if (dorehNumFactor == "ماهیانه")
            {
                // Start and end are built as text: the first five characters of the date, the part
                // Mid returns, then a fixed day of /01 or /31. Between then compares strings, so
                // the range frames one month only when every stored txtDateFactor has the same
                // fixed-width layout as strDateFactor.
                string StrMahValue = VarPublic.Mid(strDateFactor, 5, 2);
                StrDateStart = (VarPublic.Left(strDateFactor, 5)).ToString() + StrMahValue + "/01";
                StrDateEnd = (VarPublic.Left(strDateFactor, 5)).ToString() + StrMahValue + "/31";
                StrSql = "Select Max(txtNumFactor) As MaxNF From Sale_tbl_Factor Where txtDateFactor Between @DateStart And @DateEnd";
            }
            int retval = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(StrSql, cnn))
                {
                    // All four parameters are bound whatever the mode; the chosen statement reads
                    // only those it names, and the rest go unused. A null date is sent as DBNull
                    // so that AddWithValue always has a value to send.
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    cmd.Parameters.AddWithValue("@DateFactor", (object)strDateFactor ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@DateStart", StrDateStart);
                    cmd.Parameters.AddWithValue("@DateEnd", StrDateEnd);
                    cnn.Open();
                    object x = cmd.ExecuteScalar();
                    // Max over no matching rows yields NULL, so the first invoice of a period
                    // falls back to VarSet.NumFactor; otherwise the highest number plus one is
                    // used, e.g. a max of 57 gives 58.
                    if (x != null && x != DBNull.Value) retval = Convert.ToInt32(x) + 1;
                    else retval = VarSet.NumFactor;
                }
            }
            catch (Exception exc)
            {
                // Any exception lands here, not only SqlException. retval keeps 0 and is turned
                // into 1 below, so the caller must test VarPublic.FlagErrorResult rather than the
                // returned number.
                VarPublic.FlagErrorResult = true;
                MessageBox.Show(exc.Message);
            }
            // A zero result, whether from a failed query or from a VarSet.NumFactor of 0, becomes
            // 1.
            if (retval == 0) retval = retval + 1;
            return retval;
        }

        /// <summary>
        /// Returns the next laundry invoice number (Laundry_Factor.FactorNumber) of the fiscal year,
        /// for FrmLaundryFactor.CustomerItems.cs:468 and FrmLaundryFactor.Save.cs:126. An empty year starts at 1.
        /// </summary>
        public static int FactorNumberLaundry(string strDateFactor)
        {
            // Starts at 1, so both an empty year (NULL max) and a failed query return 1. Unlike
            // FactorNumber, the range is always the fiscal year in VarPublic.SaleMali, with no
            // mode and no configured fallback.
            int retval = 1;
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select Max(FactorNumber) As MaxNF From Laundry_Factor Where SaleMali = @SaleMali", cnn))
                {
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    cnn.Open();
                    object x = cmd.ExecuteScalar();
                    if (x != null && x != DBNull.Value) retval = Convert.ToInt32(x) + 1;
                }
            }
            catch (Exception exc)
            {
                // Failures raise FlagErrAction, not FlagErrorResult, so callers of this method
                // must test that flag.
                VarPublic.FlagErrAction = true;
                MessageBox.Show(exc.Message);
            }
            return retval;
        }

        /// <summary>
        /// Inserts one invoice header and returns its new IdFactor. The id comes from
        /// SCOPE_IDENTITY in the same batch, so it belongs to this insert even when other
        /// connections insert at the same time. Lines must be inserted after this call, with the
        /// returned id as R_IdDactor. Returns 0 when the insert throws a SqlException, with
        /// VarPublic.FlagErrAction set. FlagSanadAnbar always starts false here;
        /// SabtNumberSanadAnbarInFactor sets it later.
        /// </summary>
        public static int SabtTitrFactorNew(string txtNumFactor, string txtDateFactor, double txtCodeKh,
               string txtNameKh, string txtAddressKh, string txtDescFactor, string txtCurItems,
               string txtCurEzafat, string txtCurMaliyat, string txtCurTakhfif, string txtCurTakhfifRadif,
               string txtCurRound, string txtCurFactor, string txtCurPardakhti, string txtCurMandeh,
               string zamanFactor, string txtTel, string mobileMoshtari, bool flagBarghashtFactor, int idAnbarName, string cmbNameAnbar)
        {
            int retval = 0;
            string StrSql = "INSERT INTO Sale_tbl_Factor(SaleMali,txtNumFactor,txtDateFactor,txtCodeKh,txtNameKh,txtAddressKh,txtDescFactor " +
                ",txtCurItems,txtCurEzafat,txtCurMaliyat,txtCurTakhfif,txtCurTakhfifRadif,txtCurRound,txtCurFactor " +
                ",txtCurPardakhti,txtCurMandeh,UserNew,DateNew,IdAnbar,NameAnabr,ZamanFactor,TelMoshtari,MobileMoshtari,FlagBargasht,FlagSanadAnbar) " +
                " VALUES(@SaleMali,@txtNumFactor,@txtDateFactor,@txtCodeKh,@txtNameKh,@txtAddressKh,@txtDescFactor " +
                ",@txtCurItems,@txtCurEzafat,@txtCurMaliyat,@txtCurTakhfif,@txtCurTakhfifRadif,@txtCurRound,@txtCurFactor " +
                ",@txtCurPardakhti,@txtCurMandeh,@UserNew,@DateNew,@IdAnbar,@NameAnabr,@ZamanFactor,@TelMoshtari " +
                ",@MobileMoshtari,@FlagBargasht,@FlagSanadAnbar)SELECT SCOPE_IDENTITY()";
            // Declared outside the try so that finally can close it whether the insert returns
            // normally or fails.
            SqlConnection cnn = null;
            try
            {
                cnn = new SqlConnection(VarPublic.StrConnection);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(StrSql, cnn);
                cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                cmd.Parameters.AddWithValue("@txtNumFactor", txtNumFactor);
                cmd.Parameters.AddWithValue("@txtDateFactor", txtDateFactor);
                cmd.Parameters.AddWithValue("@txtCodeKh", txtCodeKh);
                cmd.Parameters.AddWithValue("@txtNameKh", txtNameKh);
                cmd.Parameters.AddWithValue("@txtAddressKh", txtAddressKh);
                cmd.Parameters.AddWithValue("@txtDescFactor", txtDescFactor);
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
                cmd.Parameters.AddWithValue("@FlagBargasht", flagBarghashtFactor);
                // Always false on a new header, because no store document exists for the invoice
                // yet.
                cmd.Parameters.AddWithValue("@FlagSanadAnbar", false);
                cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                // DateNew takes the invoice date passed in, not the current time that the line
                // inserts stamp.
                cmd.Parameters.AddWithValue("@DateNew", txtDateFactor);
                cmd.Parameters.AddWithValue("@IdAnbar", idAnbarName);
                cmd.Parameters.AddWithValue("@NameAnabr", cmbNameAnbar);
                // SCOPE_IDENTITY comes back as a decimal; Convert.ToInt32 turns it into the id.
                retval = Convert.ToInt32(cmd.ExecuteScalar());
                return retval;
            }
            catch (SqlException exc)
            {
                VarPublic.FlagErrAction = true;
                MessageBox.Show(exc.Message);
                // retval is still 0 here, because the exception came before it was assigned.
                return retval;
            }
            finally
            {
                // cnn is null only when the constructor itself threw.
                if (cnn != null)
                    cnn.Close();
            }
        }

        /// <summary>
        /// Rewrites every editable column of the header found by IdFactor. SaleMali, txtNumFactor,
        /// txtDateFactor, UserNew, DateNew and FlagSanadAnbar are left as they are, so an edit
        /// never renumbers or re-dates the invoice and never clears its store-document mark. An
        /// IdFactor that matches no row updates nothing and raises no error.
        /// </summary>
        public static void SabtTitrFactorEdit(int IdFactor, double txtCodeKh, string txtNameKh, string txtAddressKh, string txtDescFactor, string txtCurItems,
                          string txtCurEzafat, string txtCurMaliyat, string txtCurTakhfif, string txtCurTakhfifRadif, string txtCurRound, string txtCurFactor,
                          string txtCurPardakhti, string txtCurMandeh, string ZamanFactor, string txtTel, string MobileMoshtari, bool FlagBarghashtFactor, int IdAnbarName,
                          string cmbNameAnbar, string StrDate)
        {
            string StrSql = "Update Sale_tbl_Factor Set txtCodeKh = @txtCodeKh, txtNameKh = @txtNameKh, txtAddressKh = @txtAddressKh, " +
                "txtDescFactor = @txtDescFactor, txtCurItems = @txtCurItems, txtCurEzafat = @txtCurEzafat, txtCurMaliyat = @txtCurMaliyat, " +
                "txtCurTakhfif = @txtCurTakhfif,txtCurTakhfifRadif = @txtCurTakhfifRadif,txtCurRound = @txtCurRound, " +
                "txtCurFactor = @txtCurFactor,txtCurPardakhti = @txtCurPardakhti,txtCurMandeh = @txtCurMandeh, " +
                "UserEdit = @UserEdit,DateEdit = @DateEdit,ZamanFactor=@ZamanFactor,TelMoshtari=@TelMoshtari, " +
                "MobileMoshtari=@MobileMoshtari, FlagBargasht=@FlagBargasht, IdAnbar=@IdAnbar, NameAnabr=@NameAnabr " +
                "Where IdFactor = @IdFactor";
            SqlConnection cnn = null;
            try
            {
                cnn = new SqlConnection(VarPublic.StrConnection);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(StrSql, cnn);
                cmd.Parameters.AddWithValue("@txtCodeKh", txtCodeKh);
                cmd.Parameters.AddWithValue("@txtNameKh", txtNameKh);
                cmd.Parameters.AddWithValue("@txtAddressKh", txtAddressKh);
                cmd.Parameters.AddWithValue("@txtDescFactor", txtDescFactor);
                // The same parsing rule as the insert applies: null amounts become 0, and
                // non-numeric text throws before any SQL runs.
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
                cmd.Parameters.AddWithValue("@IdAnbar", IdAnbarName);
                cmd.Parameters.AddWithValue("@NameAnabr", cmbNameAnbar);
                cmd.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                // The edit date comes from the caller's StrDate rather than from DatePersianToday.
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
        /// Inserts one line linked to its header by R_IdDactor. Besides the pre-invoice columns it
        /// writes txtCurKharid, FlagBargashtSub and DescRadif, which SaleFrmFactorBarcode.SaveInvoice.cs's own
        /// update of Sale_tbl_FactorSub and FrmManageTable.Changes1402.cs name.
        /// </summary>
        public static void SabtItemFactorNew(int R_IdDactor, string R_DateFactor, int R_NumFactor, int Radif, double CodeKala, string DescKala, double Tedad, double FiVahed,
               double CurTedad, double DarsadTakhfif, double CurTakhfif, double CurTotal, double txtCurKharid, bool FlagBargashtSub, string DescRadif)
        {
            // R_DateFactor and R_NumFactor copy the header's date and number onto each line beside
            // the R_IdDactor link. The statement has no SELECT, so the new IdFactorSub is not
            // returned; a caller that later edits the line must read that id back from the table.
            string StrSql = "Insert Into Sale_tbl_FactorSub(R_IdDactor,R_DateFactor,R_NumFactor,Radif,CodeKala,DescKala, " +
                "Tedad,FiVahed,CurTedad,DarsadTakhfif,CurTakhfif,CurTotal,UserNew,DateNew,FiVahedTakhfif,txtCurKharid,FlagBargashtSub,DescRadif)" +
                " Values(@R_IdDactor, @R_DateFactor,@R_NumFactor,@Radif,@CodeKala,@DescKala,@Tedad,@FiVahed,@CurTedad,@DarsadTakhfif,@CurTakhfif, " +
                "@CurTotal,@UserNew,@DateNew, @FiVahedTakhfif,@txtCurKharid,@FlagBargashtSub,@DescRadif)";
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
                // FiVahedTakhfif is computed here rather than passed in: the unit price less
                // CurTakhfif, so FiVahed 1000 with CurTakhfif 150 stores 850. SabtItemFactorEdit
                // derives it the same way, so both paths keep the same rule.
                cmd.Parameters.AddWithValue("@FiVahedTakhfif", (FiVahed - CurTakhfif));
                cmd.Parameters.AddWithValue("@CurTedad", CurTedad);
                cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                cmd.Parameters.AddWithValue("@CurTakhfif", CurTakhfif);
                cmd.Parameters.AddWithValue("@CurTotal", CurTotal);
                cmd.Parameters.AddWithValue("@txtCurKharid", txtCurKharid);
                cmd.Parameters.AddWithValue("@FlagBargashtSub", FlagBargashtSub);
                cmd.Parameters.AddWithValue("@DescRadif", DescRadif);
                cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                // Stamped with DatePersianToday.DateTimeSabt at save time, unlike the header,
                // whose DateNew is the invoice date.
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
        /// Rewrites a line found by IdFactorSub. The header link (R_IdDactor, R_DateFactor,
        /// R_NumFactor) and FlagBargashtSub are not in the Set list, so this method cannot move a
        /// line to another invoice or switch it between sale and return.
        /// </summary>
        public static void SabtItemFactorEdit(int IdFactorSub, int Radif, double CodeKala, string DescKala, double Tedad, double FiVahed,
                 double CurTedad, double DarsadTakhfif, double CurTakhfif, double CurTotal, double txtCurKharid, string DescRadif)
        {
            string StrSql = "Update Sale_tbl_FactorSub Set Radif = @Radif,CodeKala = @CodeKala ,DescKala = @DescKala,  " +
                     "Tedad = @Tedad,FiVahed = @FiVahed,CurTedad = @CurTedad,DarsadTakhfif = @DarsadTakhfif,  " +
                     "CurTakhfif = @CurTakhfif,CurTotal = @CurTotal, UserEdit = @UserEdit,  " +
                     "DateEdit = @DateEdit, txtCurKharid=@txtCurKharid, FiVahedTakhfif= @FiVahedTakhfif, DescRadif=@DescRadif  Where IdFactorSub = @IdFactorSub";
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
                // Recomputed from the new price and discount, e.g. FiVahed 2000 with CurTakhfif 0
                // stores 2000, so the column never keeps a value based on the old discount.
                cmd.Parameters.AddWithValue("@FiVahedTakhfif", (FiVahed - CurTakhfif));
                cmd.Parameters.AddWithValue("@CurTedad", CurTedad);
                cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                cmd.Parameters.AddWithValue("@CurTakhfif", CurTakhfif);
                cmd.Parameters.AddWithValue("@CurTotal", CurTotal);
                cmd.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                cmd.Parameters.AddWithValue("@DateEdit", DatePersianToday.DateTimeSabt());
                cmd.Parameters.AddWithValue("@txtCurKharid", txtCurKharid);
                cmd.Parameters.AddWithValue("@DescRadif", DescRadif);
                cmd.Parameters.AddWithValue("@IdFactorSub", IdFactorSub);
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
        /// Marks the invoice as having a store document: the reverse of the reset that
        /// FrmSodorSanadAnbar.cs:619 runs. Service-only invoices come with number 0 and id 0.
        /// FrmSodorSanadAnbar.cs:556 reads VarPublic.FlagErrorResult after it.
        /// </summary>
        public static void SabtNumberSanadAnbarInFactor(int NumberSandAnbar, int IdSanadAnbar, int IdFactor)
        {
            // Cleared before the update; only a SqlException sets it again, so callers read it to
            // learn whether the mark was written.
            VarPublic.FlagErrorResult = false;
            try
            {
                // The using blocks dispose the connection on every path. The update sets
                // FlagSanadAnbar to 1 even when both numbers are 0, so an invoice without goods
                // also ends up flagged.
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Update Sale_tbl_Factor Set FlagSanadAnbar = 1, NumberSandAnbar = @NumberSandAnbar, IdSanadAnbar = @IdSanadAnbar Where IdFactor = @IdFactor", cnn))
                {
                    cmd.Parameters.AddWithValue("@NumberSandAnbar", NumberSandAnbar);
                    cmd.Parameters.AddWithValue("@IdSanadAnbar", IdSanadAnbar);
                    cmd.Parameters.AddWithValue("@IdFactor", IdFactor);
                    cnn.Open();
                    // An IdFactor that matches no row changes nothing and leaves the flag false.
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException exc)
            {
                VarPublic.FlagErrorResult = true;
                MessageBox.Show(exc.Message);
            }
        }
    }
}
