/*
 * Computes a person's account balance over a date range by reading many ledger tables through the
 * shared connection VarPublic.conPublic. Sandogh returns one signed total, adding some kinds of
 * rows and subtracting others. CalcHesabAshkhas sorts similar rows into separate debit and credit
 * sums, also adds product-specific invoices and a carried-over amount, and leaves its results in
 * the public static fields for the caller to read afterwards. Both methods run their queries one
 * after another and close each reader before the next ExecuteReader, so no other reader is open on
 * the connection when a query starts.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    /// <summary>
    /// Holds no state apart from the four static result fields at the bottom, which each completed
    /// CalcHesabAshkhas call overwrites.
    /// </summary>
    class HesabAshkhas
    {
        /// <summary>
        /// Returns one net figure for CodeAshkhas between DateStart and DateEnd. Matching
        /// tbl_Sandoq rows, both KhaRizecheck queries, KhaDaryaftany by IdNameVagozar and
        /// tbl_Hazineh by CodePardakht add. Other tbl_Sandoq rows, KhaPardakhtani, KhaVarizHesab,
        /// KhaDaryaftany by IdCompany and tbl_Hazineh by CodeAmelHazineh subtract. For example, a
        /// matching 1000 tbl_Sandoq row, a 300 KhaPardakhtani row and a 200 'MN' KhaRizecheck row
        /// give 1000 - 300 + 200 = 900. On a SqlException it shows a message box and returns the
        /// sum reached so far.
        /// </summary>
        public static double Sandogh(string DateStart, string DateEnd, double CodeAshkhas)
        {
            // One variable serves all eight queries and is reassigned for each one, so each reader
            // is closed before the next ExecuteReader replaces it.
            SqlDataReader dbRead = null;
            string Str = "";
            int Results = 0;
            // Signed total that the method returns. It starts at 0, so the method returns 0 when
            // no table has a matching row.
            double SumCurBed = 0;
            double CurentCur = 0;
            
            try
            {
                #region Sandogh
                // Only rows with FlagClose = 0 count. The dates are passed as parameters, while
                // the person code is written into the SQL text. CodeAshkhas is a double, so the
                // query compares its ToString form, for example 42 becomes "42".
                Str = "Select * From tbl_Sandoq Where FlagClose = 0 And txtDateHazineh Between @DateStart And @DateEnd And " +
                      "txtCodeAmelHazineh = " + CodeAshkhas.ToString() + " Order By txtDateHazineh";

                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        // A null date is replaced by an empty string, so AddWithValue always gets
                        // a non-null value and the parameter is actually sent.
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        // VarPublic.conPublic must already be open. This method never opens or
                        // closes it.
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["txtCurHazineh"]);
                            // The cmbNoe text must match the literal exactly. Any other value,
                            // including an empty one, is subtracted.
                            if (dbRead["cmbNoe"].ToString() == "برداشت")
                            {
                                SumCurBed += CurentCur;
                            }
                            else
                            {
                                SumCurBed -= CurentCur;
                            }
                        }
                        dbCommand.Dispose();
                    }
                    // Closed after the using block, before the next ExecuteReader on the same
                    // connection.
                    dbRead.Close();
                

                // KhaRizecheck rows with R_PishCheckNumber = 'MN' are added in full, with no other
                // flag checks.
                Str = "Select * From KhaRizecheck Where DatePardakht Between @DateStart And @DateEnd And IdDaryaftKonandeh = " + CodeAshkhas.ToString() + " And R_PishCheckNumber = 'MN' Order By DatePardakht";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["Mablagh"]);
                            SumCurBed += CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                

                    // The other KhaRizecheck rows count only with TahvilShod = 1, BatelShod = 0
                    // and Tazmini = 0. The two R_PishCheckNumber filters exclude each other, so a
                    // row is counted at most once. A NULL R_PishCheckNumber matches neither query.
                    Str = "Select * From KhaRizecheck Where DatePardakht Between @DateStart And @DateEnd And IdDaryaftKonandeh = " + CodeAshkhas.ToString() + " And R_PishCheckNumber <> 'MN' And TahvilShod = 1 And BatelShod = 0 And Tazmini = 0 Order By DatePardakht";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["Mablagh"]);

                            SumCurBed += CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                


                // KhaPardakhtani amounts matched on CodeAmelPardakhtani reduce the total.
                Str = "Select * From KhaPardakhtani Where DatePardakhtani Between @DateStart And @DateEnd And CodeAmelPardakhtani = " + CodeAshkhas.ToString() + " Order By DatePardakhtani";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["CurPardakhtani"]);
                            SumCurBed -= CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                

                // KhaVarizHesab rows matched on R_CodeVariz reduce the total by MablaghVariz.
                Str = "Select * From KhaVarizHesab Where DateVariz Between @DateStart And @DateEnd And R_CodeVariz = " + CodeAshkhas.ToString() + " Order By DateVariz";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["MablaghVariz"]);
                            SumCurBed -= CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                    

                // KhaDaryaftany is read twice with different keys. Here it is read by IdCompany on
                // DateSanadDaryaftany and subtracted; the next query reads it by IdNameVagozar on
                // DateVagozari and adds it. A row that matches both keys and both dates is counted
                // in each query, and the two amounts cancel.
                Str = "Select * From KhaDaryaftany Where DateSanadDaryaftany Between @DateStart And @DateEnd And IdCompany = " + CodeAshkhas.ToString() + " Order By DateSanadDaryaftany";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["MablaghDaryaftany"]);
                            SumCurBed -= CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                   

                // Only rows with chkVagozar = 1 are added.
                Str = "Select * From KhaDaryaftany Where DateVagozari Between @DateStart And @DateEnd And IdNameVagozar = " + CodeAshkhas.ToString() + " And chkVagozar = 1 Order By DateVagozari";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["MablaghDaryaftany"]);
                            SumCurBed += CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                    

                // tbl_Hazineh is also read twice: rows where the person is CodePardakht add
                // CurHazineh here, and rows where the person is CodeAmelHazineh subtract it in the
                // next query.
                Str = "Select * From tbl_Hazineh Where DateHazineh Between @DateStart And @DateEnd And CodePardakht = " + CodeAshkhas.ToString() + " Order By DateHazineh";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["CurHazineh"]);
                            SumCurBed += CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                   

                // This last reader is not closed inside the try block; the finally block closes
                // it.
                Str = "Select * From tbl_Hazineh Where DateHazineh Between @DateStart And @DateEnd And CodeAmelHazineh = " + CodeAshkhas.ToString() + " Order By DateHazineh";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Results++;
                            CurentCur = Convert.ToDouble(dbRead["CurHazineh"]);
                            SumCurBed -= CurentCur;
                        }
                        dbCommand.Dispose();
                    }
                
                #endregion
            }
            catch (SqlException ex)
            {
                // The error code is put before the message. After the box is dismissed, the method
                // goes on to return whatever SumCurBed had reached.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                // Closes whichever reader is current. Calling Close on a reader that is already
                // closed does nothing, so the earlier explicit closes do not conflict with it.
                if (dbRead != null)
                    dbRead.Close();

            }
            
            return SumCurBed;
        }

        /// <summary>
        /// Fills SumCurBed and SumCurBes for CodeAshkhas between DateStart and DateEnd, then sets
        /// SumMandeh = SumCurBed - SumCurBes and picks StrTashkhis from its sign. The caller reads
        /// the static fields after the call returns. On a SqlException, VarPublic.FlagErrorResult
        /// is set to true; this method sets that flag but never clears it. Here tbl_Sandoq is read
        /// without a FlagClose filter, and rows that do not match cmbNoe go to SumCurBes.
        /// </summary>
        public static void CalcHesabAshkhas(string DateStart, string DateEnd, int CodeAshkhas)
        {
            
            SqlDataReader dbRead = null;
            string Str = "";
            double Cur = 0;
            // The three sums are reset so values from an earlier call don't carry over.
            // StrTashkhis is not reset here, so it keeps its old value if an exception stops the
            // method before the end.
            SumCurBed = 0;
            SumCurBes = 0;
            SumMandeh = 0;
            try
            {
                // These blocks depend on the product. With StrSoftName "SALE" invoices count, and
                // with "RES" orders count. With any other value neither block runs, and dbRead
                // stays null until the carry-over query.
                if (VarPublic.StrSoftName == "SALE")
                {
                    // Sale_tbl_Factor rows with FlagBargasht = 0 add txtCurFactor to SumCurBed.
                    // Convert.ToInt32 on an int returns it unchanged, so the code appears in the
                    // SQL as a plain integer.
                    Str = "Select * From Sale_tbl_Factor Where txtDateFactor Between @DateStart And @DateEnd And txtCodeKh = " + Convert.ToInt32(CodeAshkhas).ToString() + " And FlagBargasht = 0 " +
                     " Order By txtDateFactor";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            SumCurBed += Convert.ToDouble(dbRead["txtCurFactor"]);
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();

                    // Rows with FlagBargasht = 1 go to SumCurBes. This reader is not closed inside
                    // the block; the null-checked Close after the RES block closes it.
                    Str = "Select * From Sale_tbl_Factor Where txtDateFactor Between @DateStart And @DateEnd And txtCodeKh = " + Convert.ToInt32(CodeAshkhas).ToString() + " And FlagBargasht = 1 " +
                     " Order By txtDateFactor";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            SumCurBes += Convert.ToDouble(dbRead["txtCurFactor"]);
                        }
                        dbCommand.Dispose();
                    }
                }
                if (VarPublic.StrSoftName == "RES")
                {
                    // Only rows with FlagCancel = 0 count. Each row adds CurPoz + CurNaghad +
                    // CurMandeh to SumCurBed, for example 400 + 100 + 50 = 550.
                    Str = "Select * From Res_Sefaresh Where DateFactor Between @DateStart And @DateEnd And CodeMoshtari = " + Convert.ToInt32(CodeAshkhas).ToString() + "  And FlagCancel = 0 Order By DateFactor, NumberFactor";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["CurPoz"]) + Convert.ToDouble(dbRead["CurNaghad"]) + Convert.ToDouble(dbRead["CurMandeh"]);
                            SumCurBed += Cur;
                        }
                        dbCommand.Dispose();
                    }

                }
                // Closes the reader left open by whichever product block ran. The null check
                // covers the case where neither block ran.
                if (dbRead != null)
                    dbRead.Close();
                // The carry-over is selected by VarPublic.SaleMali and the person code, not by the
                // date range, so it is added whatever dates are given. It is the only query in
                // this method with no parameters.
                Str = "Select * From ComEnteghalHesabAshkhas Where YearEnteghal = " + VarPublic.SaleMali.ToString() + " And CodeAshkhas = " + Convert.ToInt32(CodeAshkhas).ToString();
                using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                {
                    // Each matching row adds to both sides. If several rows exist for the same
                    // year and code, all of them are summed.
                    double Bed=0, Bes=0;
                    dbRead = dbCommand.ExecuteReader();
                    while (dbRead.Read())
                    {
                        Bed = Convert.ToDouble(dbRead["CurBed"]);
                        SumCurBed += Bed;

                        Bes = Convert.ToDouble(dbRead["CurBes"]);
                        SumCurBes += Bes;
                    }
                    dbCommand.Dispose();
                }
                dbRead.Close();

                // There is no FlagClose filter here, so every tbl_Sandoq row in the range counts.
                Str = "Select * From tbl_Sandoq Where txtDateHazineh Between @DateStart And @DateEnd And txtCodeAmelHazineh = " + Convert.ToInt32(CodeAshkhas).ToString() + " Order By txtDateHazineh";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["txtCurHazineh"]);
                            // Rows whose cmbNoe equals the literal go to SumCurBed. All other
                            // rows, including those with an empty value, go to SumCurBes.
                            if (dbRead["cmbNoe"].ToString() == "برداشت")
                            {
                                SumCurBed += Cur;
                            }
                            else
                            {
                                SumCurBes += Cur;
                            }
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                

                // Both KhaRizecheck queries add to SumCurBed: the 'MN' rows, and in the next query
                // the other rows that pass the TahvilShod, BatelShod and Tazmini filters.
                Str = "Select * From KhaRizecheck Where DatePardakht Between @DateStart And @DateEnd And IdDaryaftKonandeh = " + Convert.ToInt32(CodeAshkhas).ToString() + " And R_PishCheckNumber = 'MN' Order By DatePardakht";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["Mablagh"]);
                            SumCurBed += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                

                    Str = "Select * From KhaRizecheck Where DatePardakht Between @DateStart And @DateEnd And IdDaryaftKonandeh = " + Convert.ToInt32(CodeAshkhas).ToString() + " And R_PishCheckNumber <> 'MN' And TahvilShod = 1 And BatelShod = 0 And Tazmini = 0 Order By DatePardakht";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["Mablagh"]);
                            SumCurBed += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                


                // KhaPardakhtani here, and KhaVarizHesab and KhaDaryaftany by IdCompany below, are
                // collected into SumCurBes.
                Str = "Select * From KhaPardakhtani Where DatePardakhtani Between @DateStart And @DateEnd And CodeAmelPardakhtani = " + Convert.ToInt32(CodeAshkhas).ToString() + " Order By DatePardakhtani";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["CurPardakhtani"]);
                            SumCurBes += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                

                Str = "Select * From KhaVarizHesab Where DateVariz Between @DateStart And @DateEnd And R_CodeVariz = " + Convert.ToInt32(CodeAshkhas).ToString() + " Order By DateVariz";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["MablaghVariz"]);
                            SumCurBes += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                

                Str = "Select * From KhaDaryaftany Where DateSanadDaryaftany Between @DateStart And @DateEnd And IdCompany = " + Convert.ToInt32(CodeAshkhas).ToString() + " Order By DateSanadDaryaftany";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["MablaghDaryaftany"]);
                            SumCurBes += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();

                // Passes the int CodeAshkhas directly instead of through Convert.ToInt32; both
                // produce the same text.
                Str = "Select * From KhaDaryaftany Where DateVagozari Between @DateStart And @DateEnd And IdNameVagozar = " + CodeAshkhas.ToString() + " And chkVagozar = 1 Order By DateVagozari";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["MablaghDaryaftany"]);
                            SumCurBed += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                    // Store_SanadResid rows matched on txtCodeF with FlagSanadBargasht = 1 add
                    // txtCurTotal to SumCurBed. Sandogh reads nothing from this table.
                    Str = "Select * From Store_SanadResid Where txtDateSanad Between @DateStart And @DateEnd And txtCodeF = " + Convert.ToInt32(CodeAshkhas).ToString() + " And FlagSanadBargasht = 1 Order By txtDateSanad";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["txtCurTotal"]);
                            SumCurBed += Cur;
                        }
                    }
                    dbRead.Close();
                    
                
                // tbl_Hazineh rows where the person is CodePardakht go to SumCurBes, and rows
                // where the person is CodeAmelHazineh go to SumCurBed in the next query.
                Str = "Select * From tbl_Hazineh Where DateHazineh Between @DateStart And @DateEnd And CodePardakht = " + Convert.ToInt32(CodeAshkhas).ToString() + " Order By DateHazineh";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["CurHazineh"]);
                            SumCurBes += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                

                Str = "Select * From tbl_Hazineh Where DateHazineh Between @DateStart And @DateEnd And CodeAmelHazineh = " + Convert.ToInt32(CodeAshkhas).ToString() + " Order By DateHazineh";
                    using (SqlCommand dbCommand = new SqlCommand(Str, VarPublic.conPublic))
                    {
                        dbCommand.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                        dbCommand.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                        dbRead = dbCommand.ExecuteReader();
                        while (dbRead.Read())
                        {
                            Cur = Convert.ToDouble(dbRead["CurHazineh"]);
                            SumCurBed += Cur;
                        }
                        dbCommand.Dispose();
                    }
                    dbRead.Close();
                
                // A positive result means the debit side is larger. For example, SumCurBed 1500
                // and SumCurBes 2000 give SumMandeh -500, so StrTashkhis gets the second literal.
                // Equal sums give 0 and an empty label.
                SumMandeh = SumCurBed - SumCurBes;
                if (SumMandeh > 0) StrTashkhis = "بدهکار";
                if (SumMandeh < 0) StrTashkhis = "بستانکار";
                if (SumMandeh == 0) StrTashkhis = "";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                // When this happens, the sums hold only what was collected before the failing
                // query, and SumMandeh stays at 0 from the reset. The flag tells the caller the
                // values are incomplete.
                VarPublic.FlagErrorResult = true;
                
            }
            finally
            {
                // Closes the reader from the last query, or from whichever query failed.
                if (dbRead != null)
                    dbRead.Close();
            }
        }

        /// <summary>
        /// Debit total from the latest CalcHesabAshkhas call. It is public and static so callers
        /// can read it after the call.
        /// </summary>
        public static double SumCurBed = 0;
        /// <summary>
        /// Credit total from the same call, subtracted from SumCurBed to get SumMandeh.
        /// </summary>
        public static double SumCurBes = 0;
        /// <summary>
        /// Stays 0 if a SqlException interrupted the calculation.
        /// </summary>
        public static double SumMandeh = 0;
        /// <summary>
        /// One of the two literals, chosen by the sign of SumMandeh, or empty when the balance is
        /// exactly zero.
        /// </summary>
        public static string StrTashkhis = "";
    }
}
