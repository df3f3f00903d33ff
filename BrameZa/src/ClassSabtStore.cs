/*
 * Keeps store documents and the stock table in step. Header inserts leave their new identity in
 * IdSabtSanad, which callers then pass as the parent id of each line, so a header must be saved
 * and checked before its lines. Every line insert, edit or delete also calls MojodiUpdate on a
 * connection of its own, so the stock moves by the line's quantity, or by the change in it. Only
 * SqlException is caught, through ShowErr. SabtHavalehForFactorSale chains the pieces: it reads an
 * invoice's lines, takes a number, writes the header and its lines, then marks the invoice.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    /// <summary>
    /// Store documents: receipts (Store_SanadResid / Store_SanadResidSub), issues (Store_SanadMasraf /
    /// Store_SanadMasrafSub) and the stock per item and warehouse (Store_Mojodi). Written from its
    /// callers (StoreFrmSanadResid.Save.cs, StoreFrmSanadMasraf.cs, StoreFrmAnbarMojodi.cs,
    /// FrmSodorSanadAnbar.cs, SaleFrmFactorBarcode.SaveButtons/.SaveInvoice.cs, StoreFrmKala.BarcodesGifts/.LastPrice.cs, FrmKarwashFactor.Printing.cs);
    /// the columns are those that the callers' own SQL on these tables reads and writes (FrmSanadPrint.cs:365-475
    /// reads them all, in the order the parameters here follow). A receipt
    /// line adds its quantity to the stock and an issue line takes it off (a return line adds it back), as the callers' delete
    /// paths undo (StoreFrmSanadResid.Save.cs:498, StoreFrmSanadMasraf.cs:1408). Errors are reported as
    /// ClassSabtFactorPish does: a message and VarPublic.FlagErrAction.
    /// </summary>
    class ClassSabtStore
    {
        /// <summary>Id of the header written by the last SabtNewTitrResid or SabtNewTitrMasraf.</summary>
        public static int IdSabtSanad = 0;

        /// <summary>
        /// Sets the shared error flag but never clears it. A caller that needs a status for its own
        /// calls must reset VarPublic.FlagErrAction first, as SabtHavalehForFactorSale does. The
        /// flag is set before the modal message box opens.
        /// </summary>
        private static void ShowErr(Exception exc)
        {
            VarPublic.FlagErrAction = true;
            MessageBox.Show(exc.Message);
        }

        /// <summary>
        /// Item code of a barcode: the item's own txtBarCode first, then the extra barcodes of
        /// Store_tblKalaBarCode. 0 when none matches.
        /// </summary>
        public static double FindKalaWithBarCode(string BarCode)
        {
            // Stays 0 when neither table matches and also when a query fails.
            // VarPublic.FlagErrAction is the only way to tell the two apart.
            double retval = 0;
            try
            {
                // One connection serves both lookups. The using block disposes it on the early
                // return as well.
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    cnn.Open();
                    // ExecuteScalar takes the first column of the first row. If several items
                    // share a barcode, the server's row order decides which code is returned.
                    using (SqlCommand cmd = new SqlCommand("Select CodeKala From Store_tbl_Kala Where txtBarCode = @BarCode", cnn))
                    {
                        // A null barcode is sent as an empty string, so the parameter always has a
                        // value.
                        cmd.Parameters.AddWithValue("@BarCode", BarCode ?? "");
                        object x = cmd.ExecuteScalar();
                        // The early return means the extra-barcode table is read only when no item
                        // has this barcode as its own.
                        if (x != null && x != DBNull.Value) return Convert.ToDouble(x);
                    }
                    using (SqlCommand cmd = new SqlCommand("Select R_CodeKala From Store_tblKalaBarCode Where BarcodeKalaAdd = @BarCode", cnn))
                    {
                        cmd.Parameters.AddWithValue("@BarCode", BarCode ?? "");
                        object x = cmd.ExecuteScalar();
                        if (x != null && x != DBNull.Value) retval = Convert.ToDouble(x);
                    }
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
            return retval;
        }

        /// <summary>True for a service: an item whose cmbType is not "کالا" (goods).</summary>
        public static bool KalaORKhadamat(double CodeKala)
        {
            // An unknown code, a NULL cmbType or a failed query all give false, so such an item
            // counts as goods. The test is an exact string match: any other text, such as "خدمات"
            // or "کالا" with a trailing space, counts as a service.
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select cmbType From Store_tbl_Kala Where CodeKala = @CodeKala", cnn))
                {
                    cmd.Parameters.AddWithValue("@CodeKala", CodeKala);
                    cnn.Open();
                    object x = cmd.ExecuteScalar();
                    return x != null && x != DBNull.Value && x.ToString() != "کالا";
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
                return false;
            }
        }

        /// <summary>Stock of an item in a warehouse (the query SaleFrmFactorBarcode.Rows.cs:531 runs).</summary>
        public static double MojodiKala(double CodeKala, int CodeAnbar)
        {
            // Sum returns NULL when the item has no row in that warehouse, which becomes 0. For
            // example, rows of 5 and -2 give 3. A failure also gives 0, with the flag set.
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select Sum(Tedad) As SumTedad From Store_Mojodi Where CodeKala = @CodeKala And CodeAnbar = @CodeAnbar", cnn))
                {
                    cmd.Parameters.AddWithValue("@CodeKala", CodeKala);
                    cmd.Parameters.AddWithValue("@CodeAnbar", CodeAnbar);
                    cnn.Open();
                    object x = cmd.ExecuteScalar();
                    return (x != null && x != DBNull.Value) ? Convert.ToDouble(x) : 0;
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
                return 0;
            }
        }

        /// <summary>
        /// Adds Tedad (negative to take off) to the stock of the item in the warehouse, creating its
        /// row on first use. Every caller passes 0 as the last argument.
        /// </summary>
        public static void MojodiUpdate(double CodeKala, double Tedad, int CodeAnbar, int ValZero)
        {
            // The existence test and the change run in one batch. For example, stock 10 with Tedad
            // -3 becomes 7. With no row yet, the new row starts at Tedad itself, so a first issue
            // of 4 stores -4.
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(
                    "If Exists (Select * From Store_Mojodi Where CodeKala = @CodeKala And CodeAnbar = @CodeAnbar) " +
                    "Update Store_Mojodi Set Tedad = Tedad + @Tedad Where CodeKala = @CodeKala And CodeAnbar = @CodeAnbar " +
                    "Else Insert Into Store_Mojodi(CodeKala, CodeAnbar, Tedad) Values(@CodeKala, @CodeAnbar, @Tedad)", cnn))
                {
                    cmd.Parameters.AddWithValue("@CodeKala", CodeKala);
                    cmd.Parameters.AddWithValue("@CodeAnbar", CodeAnbar);
                    cmd.Parameters.AddWithValue("@Tedad", Tedad);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Next issue number of the year and warehouse: kind 3 counts deliveries, kind 4 returns
        /// (BargashtMS), as FrmSodorSanadAnbar.cs:414 says.
        /// </summary>
        public static int FindMaxNumberSanadStore(int NoeSanad, int CodeAnbar)
        {
            // Numbering starts at 1 for the first document of the year and warehouse. The same 1
            // is returned when the query fails, so callers must check VarPublic.FlagErrAction and
            // not rely on the value alone.
            int retval = 1;
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select Max(ShomarehSanadMS) From Store_SanadMasraf Where SaleMaliMS = @SaleMali And CodeAnbarMS = @CodeAnbar And " +
                    (NoeSanad == 4 ? "BargashtMS = 1" : "(BargashtMS = 0 OR BargashtMS Is Null)"), cnn))
                {
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    cmd.Parameters.AddWithValue("@CodeAnbar", CodeAnbar);
                    cnn.Open();
                    object x = cmd.ExecuteScalar();
                    // For example, a highest number of 17 gives 18. Max of no rows is NULL, which
                    // keeps the default of 1.
                    if (x != null && x != DBNull.Value) retval = Convert.ToInt32(x) + 1;
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
            return retval;
        }

        public static void SabtNewTitrResid(string txtDateSanad, int txtNumberSanad, string cmbVazeyat, string cmbAnbar, int txtCodeAnbar,
            double txtCodeF, string txtNameF, double txtCodeKh, string txtNameKh, string txtDesc, double txtCurKala, double txtMaliyat,
            double txtHamle, double txtTakhfif, double txtCurTotal, string NameSanad, int NumberNameSanad)
        {
            // The id is cleared before the insert, so a failed insert leaves 0 rather than the
            // previous document's id. Line inserts would otherwise attach to the wrong header.
            IdSabtSanad = 0;
            // SELECT SCOPE_IDENTITY() runs in the same batch, so it returns the identity of this
            // INSERT.
            string StrSql = "Insert Into Store_SanadResid(txtNumberSanad,txtDateSanad,cmbVazeyat,cmbAnbar,txtCodeAnbar,txtCodeF,txtNameF,txtCodeKh,txtNameKh,txtDesc," +
                "txtCurKala,txtMaliyat,txtHamle,txtTakhfif,txtCurTotal,txtSaleMali,NameSanad,NumberNameSanad,FlagSanadBargasht) " +
                "Values(@txtNumberSanad,@txtDateSanad,@cmbVazeyat,@cmbAnbar,@txtCodeAnbar,@txtCodeF,@txtNameF,@txtCodeKh,@txtNameKh,@txtDesc," +
                "@txtCurKala,@txtMaliyat,@txtHamle,@txtTakhfif,@txtCurTotal,@txtSaleMali,@NameSanad,@NumberNameSanad,@FlagSanadBargasht) SELECT SCOPE_IDENTITY()";
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(StrSql, cnn))
                {
                    cmd.Parameters.AddWithValue("@txtNumberSanad", txtNumberSanad);
                    cmd.Parameters.AddWithValue("@txtDateSanad", txtDateSanad);
                    cmd.Parameters.AddWithValue("@cmbVazeyat", cmbVazeyat);
                    cmd.Parameters.AddWithValue("@cmbAnbar", cmbAnbar);
                    cmd.Parameters.AddWithValue("@txtCodeAnbar", txtCodeAnbar);
                    cmd.Parameters.AddWithValue("@txtCodeF", txtCodeF);
                    cmd.Parameters.AddWithValue("@txtNameF", txtNameF);
                    cmd.Parameters.AddWithValue("@txtCodeKh", txtCodeKh);
                    cmd.Parameters.AddWithValue("@txtNameKh", txtNameKh);
                    cmd.Parameters.AddWithValue("@txtDesc", txtDesc);
                    cmd.Parameters.AddWithValue("@txtCurKala", txtCurKala);
                    cmd.Parameters.AddWithValue("@txtMaliyat", txtMaliyat);
                    cmd.Parameters.AddWithValue("@txtHamle", txtHamle);
                    cmd.Parameters.AddWithValue("@txtTakhfif", txtTakhfif);
                    cmd.Parameters.AddWithValue("@txtCurTotal", txtCurTotal);
                    cmd.Parameters.AddWithValue("@txtSaleMali", VarPublic.SaleMali);
                    cmd.Parameters.AddWithValue("@NameSanad", NameSanad);
                    cmd.Parameters.AddWithValue("@NumberNameSanad", NumberNameSanad);
                    // Returns to the supplier (3) have their own number series (StoreFrmSanadResid.Save.cs:128).
                    cmd.Parameters.AddWithValue("@FlagSanadBargasht", NumberNameSanad == 3);
                    cnn.Open();
                    // SCOPE_IDENTITY() comes back as a decimal, hence the conversion to int.
                    IdSabtSanad = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Changes only the date, the parties, the description and the amounts. Number, warehouse,
        /// status, kind and year keep their inserted values, and the lines and stock are not
        /// touched. An unknown IdResidStore updates nothing and raises no error.
        /// </summary>
        public static void SabtEditTitrResid(string txtDateSanad, double txtCodeF, string txtNameF, double txtCodeKh, string txtNameKh, string txtDesc,
            double txtCurKala, double txtMaliyat, double txtHamle, double txtTakhfif, double txtCurTotal, int IdResidStore)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Update Store_SanadResid Set txtDateSanad=@txtDateSanad, txtCodeF=@txtCodeF, txtNameF=@txtNameF, txtCodeKh=@txtCodeKh, " +
                    "txtNameKh=@txtNameKh, txtDesc=@txtDesc, txtCurKala=@txtCurKala, txtMaliyat=@txtMaliyat, txtHamle=@txtHamle, txtTakhfif=@txtTakhfif, " +
                    "txtCurTotal=@txtCurTotal Where IdResidStore=@IdResidStore", cnn))
                {
                    cmd.Parameters.AddWithValue("@txtDateSanad", txtDateSanad);
                    cmd.Parameters.AddWithValue("@txtCodeF", txtCodeF);
                    cmd.Parameters.AddWithValue("@txtNameF", txtNameF);
                    cmd.Parameters.AddWithValue("@txtCodeKh", txtCodeKh);
                    cmd.Parameters.AddWithValue("@txtNameKh", txtNameKh);
                    cmd.Parameters.AddWithValue("@txtDesc", txtDesc);
                    cmd.Parameters.AddWithValue("@txtCurKala", txtCurKala);
                    cmd.Parameters.AddWithValue("@txtMaliyat", txtMaliyat);
                    cmd.Parameters.AddWithValue("@txtHamle", txtHamle);
                    cmd.Parameters.AddWithValue("@txtTakhfif", txtTakhfif);
                    cmd.Parameters.AddWithValue("@txtCurTotal", txtCurTotal);
                    cmd.Parameters.AddWithValue("@IdResidStore", IdResidStore);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Inserts a receipt line and adds its quantity and gift quantity to the stock (takes them off for a
        /// return to the supplier, 3, as the stock rebuild does). Every caller passes the same
        /// quantity three times (TedadEnter, TedadAsli, TedadFaree) and "" for the second unit.
        /// </summary>
        public static void SabtNewItemResid(int R_Id_Resid, int NumberSanad, int Radif, double CodeKala, string DescKala, string VahedAsli,
            string Vahedfaree, double TedadEnter, double TedadAsli, double TedadFaree, double TedadEshantion, double CurVahed, double CurTotal,
            double CurMaliyat, string cmbVazeyat, int NumberNameSanad, int CodeAnbar)
        {
            try
            {
                // The insert's connection is disposed when this using block ends, before
                // MojodiUpdate opens its own.
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Insert Into Store_SanadResidSub(R_Id_Resid,NumberSanad,Radif,CodeKala,DescKala,VahedAsli,Vahedfaree," +
                    "TedadEnter,TedadAsli,TedadFaree,TedadEshantion,CurVahed,CurTotal,CurMaliyat,cmbVazeyat,NumberNameSanad,SaleMaliSub,FlagKalaBargasht) " +
                    "Values(@R_Id_Resid,@NumberSanad,@Radif,@CodeKala,@DescKala,@VahedAsli,@Vahedfaree,@TedadEnter,@TedadAsli,@TedadFaree," +
                    "@TedadEshantion,@CurVahed,@CurTotal,@CurMaliyat,@cmbVazeyat,@NumberNameSanad,@SaleMaliSub,@FlagKalaBargasht)", cnn))
                {
                    cmd.Parameters.AddWithValue("@R_Id_Resid", R_Id_Resid);
                    cmd.Parameters.AddWithValue("@NumberSanad", NumberSanad);
                    cmd.Parameters.AddWithValue("@Radif", Radif);
                    cmd.Parameters.AddWithValue("@CodeKala", CodeKala);
                    cmd.Parameters.AddWithValue("@DescKala", DescKala);
                    cmd.Parameters.AddWithValue("@VahedAsli", VahedAsli);
                    cmd.Parameters.AddWithValue("@Vahedfaree", Vahedfaree);
                    cmd.Parameters.AddWithValue("@TedadEnter", TedadEnter);
                    cmd.Parameters.AddWithValue("@TedadAsli", TedadAsli);
                    cmd.Parameters.AddWithValue("@TedadFaree", TedadFaree);
                    cmd.Parameters.AddWithValue("@TedadEshantion", TedadEshantion);
                    cmd.Parameters.AddWithValue("@CurVahed", CurVahed);
                    cmd.Parameters.AddWithValue("@CurTotal", CurTotal);
                    cmd.Parameters.AddWithValue("@CurMaliyat", CurMaliyat);
                    cmd.Parameters.AddWithValue("@cmbVazeyat", cmbVazeyat);
                    cmd.Parameters.AddWithValue("@NumberNameSanad", NumberNameSanad);
                    cmd.Parameters.AddWithValue("@SaleMaliSub", VarPublic.SaleMali);
                    // Lines of a return to the supplier (3) are marked as its header is: the stock rebuild
                    // (StoreFrmAnbarMojodi.cs:447/482) splits receipt lines on this flag.
                    cmd.Parameters.AddWithValue("@FlagKalaBargasht", NumberNameSanad == 3);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                // Stock moves by TedadAsli plus TedadEshantion. TedadEnter and TedadFaree do not
                // count. For example, 10 plus 2 gifts gives +12 on a normal receipt and -12 on
                // kind 3. MojodiUpdate catches its own SqlException, so a failed stock change
                // shows its message but never reaches the catch below. It runs only if the insert
                // succeeded.
                MojodiUpdate(CodeKala, (NumberNameSanad == 3 ? -1 : 1) * (TedadAsli + TedadEshantion), CodeAnbar, 0);
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Rewrites a receipt line and moves the stock by the change from the quantity saved
        /// before (MeghdarSabtEdit: new minus old quantity and gift, StoreFrmSanadResid.RowEntry.cs), the other way for a
        /// return line (FlagKalaBargasht).
        /// </summary>
        public static void SabtEditItemResid(int Radif, double TedadEnter, double TedadAsli, double TedadFaree, double TedadEshantion,
            double CurVahed, double CurTotal, double CurMaliyat, int idResidSub, int CodeAnbar, double CodeKala, double MeghdarSabtEdit)
        {
            try
            {
                // The UPDATE returns no result set, so ExecuteScalar reads the flag from the
                // SELECT that follows in the same batch, after the row is rewritten.
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Update Store_SanadResidSub Set Radif=@Radif, TedadEnter=@TedadEnter, TedadAsli=@TedadAsli, TedadFaree=@TedadFaree, " +
                    "TedadEshantion=@TedadEshantion, CurVahed=@CurVahed, CurTotal=@CurTotal, CurMaliyat=@CurMaliyat Where idResidSub=@idResidSub " +
                    "Select FlagKalaBargasht From Store_SanadResidSub Where idResidSub=@idResidSub", cnn))
                {
                    cmd.Parameters.AddWithValue("@Radif", Radif);
                    cmd.Parameters.AddWithValue("@TedadEnter", TedadEnter);
                    cmd.Parameters.AddWithValue("@TedadAsli", TedadAsli);
                    cmd.Parameters.AddWithValue("@TedadFaree", TedadFaree);
                    cmd.Parameters.AddWithValue("@TedadEshantion", TedadEshantion);
                    cmd.Parameters.AddWithValue("@CurVahed", CurVahed);
                    cmd.Parameters.AddWithValue("@CurTotal", CurTotal);
                    cmd.Parameters.AddWithValue("@CurMaliyat", CurMaliyat);
                    cmd.Parameters.AddWithValue("@idResidSub", idResidSub);
                    cnn.Open();
                    object bargasht = cmd.ExecuteScalar();
                    // Only a boxed true counts as a return. NULL, DBNull or a missing row all
                    // count as a normal receipt. For example, a line going from 10+2 to 15+2
                    // passes 5: +5 normally, -5 on a return line.
                    MojodiUpdate(CodeKala, Equals(bargasht, true) ? -MeghdarSabtEdit : MeghdarSabtEdit, CodeAnbar, 0);
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Writes an issue header. VazaiatSabtMS is true for "ثبت قطعی", as StoreFrmSanadMasraf.cs
        /// reads it back; chkIsSystem marks documents the program issues by itself.
        /// </summary>
        public static void SabtNewTitrMasraf(string DateTeadadMS, int ShomarehSanadMS, string Vazeyat, string AnbarTahvilMS, int CodeAnbarMS,
            double idFroshandehMS, string FroshandehMS, string TozihSanadMS, double SumMablaghKolMS, string NameSanadTypeMS, int CodeSanadTypeMS,
            int CodeMarkazMasrafMS, string MarkazMasrafMS, bool chkIsSystem, bool BargashtMS)
        {
            // Cleared for the same reason as in SabtNewTitrResid: a failed insert leaves 0, not
            // the previous header's id.
            IdSabtSanad = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Insert Into Store_SanadMasraf(ShomarehSanadMS,DateTeadadMS,VazaiatSabtMS,RialiShodanMS,AnbarTahvilMS,CodeAnbarMS," +
                    "idFroshandehMS,FroshandehMS,TozihSanadMS,SumMablaghKolMS,CodeSanadTypeMS,NameSanadTypeMS,CodeMarkazMasrafMS,MarkazMasrafMS,chkIsSystem,BargashtMS,SaleMaliMS,R_is_oldMS) " +
                    "Values(@ShomarehSanadMS,@DateTeadadMS,@VazaiatSabtMS,0,@AnbarTahvilMS,@CodeAnbarMS,@idFroshandehMS,@FroshandehMS,@TozihSanadMS," +
                    "@SumMablaghKolMS,@CodeSanadTypeMS,@NameSanadTypeMS,@CodeMarkazMasrafMS,@MarkazMasrafMS,@chkIsSystem,@BargashtMS,@SaleMaliMS,0) SELECT SCOPE_IDENTITY()", cnn))
                {
                    cmd.Parameters.AddWithValue("@ShomarehSanadMS", ShomarehSanadMS);
                    cmd.Parameters.AddWithValue("@DateTeadadMS", DateTeadadMS);
                    // The status is stored as a bool from an exact string match. "ثبت موقت" or any
                    // other text stores false.
                    cmd.Parameters.AddWithValue("@VazaiatSabtMS", Vazeyat == "ثبت قطعی");
                    cmd.Parameters.AddWithValue("@AnbarTahvilMS", AnbarTahvilMS);
                    cmd.Parameters.AddWithValue("@CodeAnbarMS", CodeAnbarMS);
                    cmd.Parameters.AddWithValue("@idFroshandehMS", idFroshandehMS);
                    cmd.Parameters.AddWithValue("@FroshandehMS", FroshandehMS);
                    cmd.Parameters.AddWithValue("@TozihSanadMS", TozihSanadMS);
                    cmd.Parameters.AddWithValue("@SumMablaghKolMS", SumMablaghKolMS);
                    cmd.Parameters.AddWithValue("@CodeSanadTypeMS", CodeSanadTypeMS);
                    // A null name becomes DBNull. ADO.NET treats a parameter whose value is null
                    // as not supplied, so passing null directly would make the command fail.
                    cmd.Parameters.AddWithValue("@NameSanadTypeMS", (object)NameSanadTypeMS ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@CodeMarkazMasrafMS", CodeMarkazMasrafMS);
                    cmd.Parameters.AddWithValue("@MarkazMasrafMS", MarkazMasrafMS);
                    cmd.Parameters.AddWithValue("@chkIsSystem", chkIsSystem);
                    cmd.Parameters.AddWithValue("@BargashtMS", BargashtMS);
                    cmd.Parameters.AddWithValue("@SaleMaliMS", VarPublic.SaleMali);
                    cnn.Open();
                    // The identity conversion is the same as in SabtNewTitrResid.
                    IdSabtSanad = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Rewrites only the date, the party, the description and the total. Lines, stock, number,
        /// warehouse and status are untouched, and an unknown idSanadMS changes nothing.
        /// </summary>
        public static void SabtEditTitrMasraf(string DateTeadadMS, double idFroshandehMS, string FroshandehMS, string TozihSanadMS, double SumMablaghKolMS, int idSanadMS)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Update Store_SanadMasraf Set DateTeadadMS=@DateTeadadMS, idFroshandehMS=@idFroshandehMS, FroshandehMS=@FroshandehMS, " +
                    "TozihSanadMS=@TozihSanadMS, SumMablaghKolMS=@SumMablaghKolMS Where idSanadMS=@idSanadMS", cnn))
                {
                    cmd.Parameters.AddWithValue("@DateTeadadMS", DateTeadadMS);
                    cmd.Parameters.AddWithValue("@idFroshandehMS", idFroshandehMS);
                    cmd.Parameters.AddWithValue("@FroshandehMS", FroshandehMS);
                    cmd.Parameters.AddWithValue("@TozihSanadMS", TozihSanadMS);
                    cmd.Parameters.AddWithValue("@SumMablaghKolMS", SumMablaghKolMS);
                    cmd.Parameters.AddWithValue("@idSanadMS", idSanadMS);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Stock change of an issue line: an issue takes its quantity off, a return (BarGhashtMS) adds
        /// it back, as the stock rebuild does (StoreFrmAnbarMojodi.cs:541-547, - TedadMS + TedadMSBargasht).
        /// </summary>
        public static double MojodiMasraf(double TeadadMS, bool BarGhashtMS)
        {
            // For example, 5 on an issue gives -5 and 5 on a return gives +5. The three callers
            // use it differently: insert as is, edit with the difference negated, and delete with
            // the result negated.
            return BarGhashtMS ? TeadadMS : -TeadadMS;
        }

        /// <summary>
        /// Inserts an issue line and moves the stock by it (MojodiMasraf). Every caller passes the same
        /// quantity three times and "" for the second unit. The real rate and amount start at 0, as the
        /// rial reset leaves them (FrmMasterRes.AccountingButtons.cs:79); R_is_oldMS and FlagSanadMS are 0, which the item
        /// card, the item report and the stock rebuild join and count on.
        /// </summary>
        public static void SabtNewItemMasraf(int R_idSanadMS, int NumberSanad, int RadifMS, double CodeKalaMS, string SharhKalaMS, string VahedSangeshMS,
            string VahedFaree, double TeadadMS, double TedadAsli, double TedadFaree, string Vazeyat, int CodeSanadTypeSubMS, int CodeAnbar,
            string ShomarehAtfMS, string TozihatMS, string DateSanadSubMS, string NameSanadTypeSubMS, int SubCodeMarkazMasrafMS,
            string SubMarkazMasrafMS, bool BarGhashtMS)
        {
            try
            {
                // Only TeadadMS is stored as the quantity, and only it moves the stock.
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Insert Into Store_SanadMasrafSub(R_idSanadMS,RadifMS,CodeKalaMS,SharhKalaMS,VahedSangeshMS,TeadadMS,ShomarehAtfMS," +
                    "TozihatMS,DateSanadSubMS,CodeSanadTypeSubMS,NameSanadTypeSubMS,SubCodeMarkazMasrafMS,SubMarkazMasrafMS,BarGhashtMS,SaleMaliSubMasraf," +
                    "NerkhRealMS,MablaghRealMS,FlagSanadMS,R_is_oldMS) " +
                    "Values(@R_idSanadMS,@RadifMS,@CodeKalaMS,@SharhKalaMS,@VahedSangeshMS,@TeadadMS,@ShomarehAtfMS,@TozihatMS,@DateSanadSubMS," +
                    "@CodeSanadTypeSubMS,@NameSanadTypeSubMS,@SubCodeMarkazMasrafMS,@SubMarkazMasrafMS,@BarGhashtMS,@SaleMaliSubMasraf,0,0,0,0)", cnn))
                {
                    cmd.Parameters.AddWithValue("@R_idSanadMS", R_idSanadMS);
                    cmd.Parameters.AddWithValue("@RadifMS", RadifMS);
                    cmd.Parameters.AddWithValue("@CodeKalaMS", CodeKalaMS);
                    cmd.Parameters.AddWithValue("@SharhKalaMS", SharhKalaMS);
                    cmd.Parameters.AddWithValue("@VahedSangeshMS", VahedSangeshMS);
                    cmd.Parameters.AddWithValue("@TeadadMS", TeadadMS);
                    cmd.Parameters.AddWithValue("@ShomarehAtfMS", ShomarehAtfMS);
                    cmd.Parameters.AddWithValue("@TozihatMS", TozihatMS);
                    cmd.Parameters.AddWithValue("@DateSanadSubMS", DateSanadSubMS);
                    cmd.Parameters.AddWithValue("@CodeSanadTypeSubMS", CodeSanadTypeSubMS);
                    // Same null-to-DBNull rule as the header's type name.
                    cmd.Parameters.AddWithValue("@NameSanadTypeSubMS", (object)NameSanadTypeSubMS ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@SubCodeMarkazMasrafMS", SubCodeMarkazMasrafMS);
                    cmd.Parameters.AddWithValue("@SubMarkazMasrafMS", SubMarkazMasrafMS);
                    cmd.Parameters.AddWithValue("@BarGhashtMS", BarGhashtMS);
                    cmd.Parameters.AddWithValue("@SaleMaliSubMasraf", VarPublic.SaleMali);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                // For example, an issue of 3 takes 3 off the warehouse and a return of 3 adds 3.
                // As with receipts, a stock failure is handled inside MojodiUpdate.
                MojodiUpdate(CodeKalaMS, MojodiMasraf(TeadadMS, BarGhashtMS), CodeAnbar, 0);
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Rewrites an issue line and moves the stock by the change from the quantity saved before
        /// (MeghdarSabtEdit: old minus new, StoreFrmSanadMasraf.cs), the other way for a return line.
        /// The four amounts go to the line's real and corrected rate and amount, in the table's column
        /// order (FrmSanadPrint.cs:309-312).
        /// </summary>
        public static void SabtEditItemMasraf(int RadifMS, double TeadadMS, double TedadAsli, double TedadFaree, double Cur1, double Cur2, double Cur3,
            double Cur4, int idSharhSanadMS, int CodeAnbar, double CodeKalaMS, double MeghdarSabtEdit, string TozihatMS)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Update Store_SanadMasrafSub Set RadifMS=@RadifMS, TeadadMS=@TeadadMS, TozihatMS=@TozihatMS, NerkhRealMS=@Cur1, MablaghRealMS=@Cur2, " +
                    "NerkhEslahMS=@Cur3, MablaghEslahiMS=@Cur4 Where idSharhSanadMS=@idSharhSanadMS Select BarGhashtMS From Store_SanadMasrafSub Where idSharhSanadMS=@idSharhSanadMS", cnn))
                {
                    cmd.Parameters.AddWithValue("@Cur1", Cur1);
                    cmd.Parameters.AddWithValue("@Cur2", Cur2);
                    cmd.Parameters.AddWithValue("@Cur3", Cur3);
                    cmd.Parameters.AddWithValue("@Cur4", Cur4);
                    cmd.Parameters.AddWithValue("@RadifMS", RadifMS);
                    cmd.Parameters.AddWithValue("@TeadadMS", TeadadMS);
                    cmd.Parameters.AddWithValue("@TozihatMS", TozihatMS);
                    cmd.Parameters.AddWithValue("@idSharhSanadMS", idSharhSanadMS);
                    cnn.Open();
                    object bargasht = cmd.ExecuteScalar();
                    // MeghdarSabtEdit is old minus new, so it is negated into a signed change.
                    // Example: an issue going from 10 to 7 passes 3, and MojodiMasraf(-3, false)
                    // gives +3 back to stock. On a return line the result is -3. A NULL flag
                    // counts as an issue.
                    MojodiUpdate(CodeKalaMS, MojodiMasraf(-MeghdarSabtEdit, bargasht != null && bargasht != DBNull.Value && Convert.ToBoolean(bargasht)), CodeAnbar, 0);
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Deletes an issue document: its lines' stock change is undone (an issue goes back to the stock,
        /// a return comes off it), then the lines and the header are removed.
        /// </summary>
        public static void DelSanadMasraf(int idSanadMS, int ShomarehSanadMS)
        {
            try
            {
                // The lines are read through the join before anything is deleted, because the
                // reversal needs each line's item, quantity, kind and the header's warehouse. A
                // header with no lines yields no rows, so only the deletes run.
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select Store_SanadMasrafSub.CodeKalaMS, Store_SanadMasrafSub.TeadadMS, Store_SanadMasrafSub.BarGhashtMS, Store_SanadMasraf.CodeAnbarMS " +
                    "From Store_SanadMasraf Inner Join Store_SanadMasrafSub On Store_SanadMasraf.idSanadMS = Store_SanadMasrafSub.R_idSanadMS " +
                    "Where Store_SanadMasraf.idSanadMS = @idSanadMS", cnn))
                {
                    cmd.Parameters.AddWithValue("@idSanadMS", idSanadMS);
                    cnn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Negating MojodiMasraf undoes the line. An issue of 4 gives -4, negated
                        // to +4 back to stock. Each MojodiUpdate catches its own error, so one
                        // failed line does not stop the loop or the deletes.
                        while (dr.Read())
                            MojodiUpdate(Convert.ToDouble(dr["CodeKalaMS"]), -MojodiMasraf(Convert.ToDouble(dr["TeadadMS"]), dr["BarGhashtMS"] != DBNull.Value && Convert.ToBoolean(dr["BarGhashtMS"])), Convert.ToInt32(dr["CodeAnbarMS"]), 0);
                    }
                }
                // Lines go before the header. Both deletes run after the reader and its connection
                // are closed.
                VarPublic.deleteRow("Store_SanadMasrafSub", "R_idSanadMS", idSanadMS.ToString());
                VarPublic.deleteRow("Store_SanadMasraf", "idSanadMS", idSanadMS.ToString());
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
            }
        }

        /// <summary>
        /// Issues the store document of one sale invoice, the steps FrmSodorSanadAnbar.cs:410-525 take
        /// for each invoice: a number, the header (its amount the lines' purchase price txtCurKharid, as
        /// the batch path's check adds it up), one line per goods line of the invoice, then the invoice marked with the
        /// document. An invoice of services only gets no document and is marked 0/0, as the batch
        /// path does (FrmSodorSanadAnbar.cs:549-555).
        /// </summary>
        public static void SabtHavalehForFactorSale(int IdFactor, bool flagBargasht, int IdAnbar, int NumFactor, string DateFactor,
            string NameAnbar, double CodeKh, string NameKh)
        {
            // Cleared first so every later check in this method sees only this call's failures.
            VarPublic.FlagErrAction = false;
            // The goods lines are buffered because the header needs their summed purchase price,
            // and must be saved to get its id, before any line can be written. Each entry holds
            // code, description and quantity, in that order.
            var kala = new System.Collections.Generic.List<object[]>();
            double CurSanad = 0;
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select * From Sale_tbl_FactorSub Where R_IdDactor = @IdFactor", cn))
                {
                    cmd.Parameters.AddWithValue("@IdFactor", IdFactor);
                    cn.Open();
                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            double kc = Convert.ToDouble(rd["CodeKala"]);
                            // Services are skipped and their purchase price is not summed. An item
                            // KalaORKhadamat cannot find is kept as goods.
                            if (KalaORKhadamat(kc)) continue;
                            kala.Add(new object[] { kc, rd["DescKala"].ToString(), Convert.ToDouble(rd["Tedad"]) });
                            // A NULL purchase price adds nothing to the header amount.
                            if (rd["txtCurKharid"] != DBNull.Value) CurSanad = CurSanad + Convert.ToDouble(rd["txtCurKharid"]);
                        }
                    }
                }
            }
            catch (SqlException exc)
            {
                ShowErr(exc);
                // If reading fails, nothing is written and the invoice is not marked.
                return;
            }
            if (kala.Count == 0)
            {
                // The invoice is marked with number 0 and id 0. The status returned is copied from
                // VarPublic.FlagErrorResult after this call.
                ClassSabtFactor.SabtNumberSanadAnbarInFactor(0, 0, IdFactor);
                VarPublic.FlagErrAction = VarPublic.FlagErrorResult;
                return;
            }
            // Kind 4 asks for the return series and 3 for the delivery series, matching BargashtMS
            // on the header below.
            int numberSanad = FindMaxNumberSanadStore(flagBargasht ? 4 : 3, IdAnbar);
            // FindMaxNumberSanadStore also returns 1 on failure, so this check keeps a document
            // from being saved under that number.
            if (VarPublic.FlagErrAction) return;
            string nameSanadType = flagBargasht ? "برگشت از مصرف" : "حواله انبار";
            // This code is written both as the header's type and as each line's type: 5 for a
            // return, 4 for a delivery.
            int noe = flagBargasht ? 5 : 4;
            string desc = (flagBargasht ? "صدور سند اتوماتیک انبار از بخش صدور فاکتور برگشت از مصرف به شماره " : "صدور سند اتوماتیک انبار از بخش صدور فاکتور به شماره ") + NumFactor;
            // The document is saved as temporary ("ثبت موقت"), so VazaiatSabtMS is false. It is
            // marked as issued by the program, with no cost center (0 and "").
            SabtNewTitrMasraf(DateFactor, numberSanad, "ثبت موقت", NameAnbar, IdAnbar, CodeKh, NameKh, desc, CurSanad, nameSanadType, noe, 0, "", true, flagBargasht);
            // On a failed header insert IdSabtSanad is 0, so stopping here keeps lines from being
            // written under id 0.
            if (VarPublic.FlagErrAction) return;
            int i = 0;
            foreach (object[] k in kala)
            {
                i = i + 1;
                // The invoice quantity goes to all three quantity arguments. For a delivery of 2
                // the stock drops by 2, and for a return it rises by 2.
                double moj = (double)k[2];
                // Row numbers run 1, 2, 3 over the goods lines only, so skipped services leave no
                // gaps.
                SabtNewItemMasraf(IdSabtSanad, numberSanad, i, (double)k[0], (string)k[1], "", "", moj, moj, moj, "ثبت موقت", noe, IdAnbar, "", "", DateFactor, nameSanadType, 0, "", flagBargasht);
            }
            // The loop does not check the flag, so the invoice is marked with the document even if
            // a line insert failed. Any such failure is still reported to the caller through
            // VarPublic.FlagErrAction.
            ClassSabtFactor.SabtNumberSanadAnbarInFactor(numberSanad, IdSabtSanad, IdFactor);
        }
    }
}
