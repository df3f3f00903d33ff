/*
 * Decides a user's access level for one operation and maintains the tables behind that decision,
 * all through the shared SQL Server connection VarPublic.conPublic, which the statements here
 * never open or close themselves. AccSecurity reads every SecUserMasterSub row for the product
 * code in VarPublic.ValCodeSoft, the requested operation and VarPublic.IdUser, and maps each
 * TypeAccess text to a level from 0 to 3. ChangePassword writes a new value into SecUserMaster
 * through a parameterised UPDATE. CreateUserAccess deletes and re-inserts the default operation
 * list in SecMasterSub for one product name. For ARAYESH and KHADAMAT most of those rows take
 * their product code from VarPublic.ValCodeSoft, so that global must be set before the call.
 * AccSecurity also overwrites the same global briefly while it builds its query, and restores it
 * before the query runs.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Entity;

namespace BrameZa
{
    /// <summary>
    /// Static helpers that work over the shared connection VarPublic.conPublic. Database errors of
    /// type SqlException are shown to the user in a message box instead of being thrown.
    /// </summary>
    class SecurityUser
    {
        /// <summary>
        /// Returns the current user's access level for operation CodeAmaliyat within the current
        /// product: 0 no access, 1 view only, 2 edit, 3 full access. The lookup reads
        /// SecUserMasterSub by product code (VarPublic.ValCodeSoft, with 14 read as 5), operation
        /// code, and VarPublic.IdUser. VarPublic.conPublic must already be open.
        /// </summary>
        public static int AccSecurity(int CodeAmaliyat)
        {
            // 0 is the value returned when no row matches or the query fails, so the default
            // denies access.
            int retunVal = 0;
            // Int32 is the same type as int. Opt is a local copy, so the temporary change to the
            // global below never touches this saved value.
            Int32 Opt;


            // Opt keeps the caller's product code so the global can be restored after the
            // temporary swap below.
            Opt = VarPublic.ValCodeSoft;
            // Declared outside the try and started at null so the finally block can reach it and
            // can tell whether ExecuteReader ever returned a reader to close.
            SqlDataReader reader = null;
           // Code 14 is swapped for 5 only while the query text is built, so a product running
           // under code 14 reads the permission rows stored under code 5. Code 5 is the code the
           // SALE branch of CreateUserAccess writes. Example: ValCodeSoft 14, CodeAmaliyat 8 and
           // IdUser 3 give "... CodeSoftWare = 5 And CodAmaliyat = 8 And R_MasterID = 3".
           if(VarPublic.ValCodeSoft ==14)
            {
                // Only the exact value 14 is replaced, and every other code reaches the query
                // unchanged. ValCodeSoft 7 queries CodeSoftWare = 7 and ValCodeSoft 5 queries
                // CodeSoftWare = 5, so products 5 and 14 read the same permission rows while no
                // other pair of codes does.
                VarPublic.ValCodeSoft = 5;
            }

            // Only Int32 values are concatenated here, so each inserted value is plain digits,
            // with a leading minus sign for negatives.
            string sql = "Select * From SecUserMasterSub Where CodeSoftWare = " + VarPublic.ValCodeSoft.ToString()
                         + " And CodAmaliyat = " + CodeAmaliyat.ToString() + " And R_MasterID = " + VarPublic.IdUser.ToString();

            // The global is put back before the try block, so the swap to 5 does not outlast the
            // string build even if the query later throws, and other readers of ValCodeSoft still
            // see 14. Any code placed between the swap and this line that reads ValCodeSoft sees
            // 5, not the caller's value.
            VarPublic.ValCodeSoft = Opt;
            // The try opens only after the query text is built and the global restored. Its catch
            // and finally therefore cover the command, the execution and the reading loop, but not
            // the swap of ValCodeSoft.
            try
            {
                // The using block disposes the command when the loop ends, and also when anything
                // inside it throws, before the catch below runs.
                using (var command =
                    new SqlCommand(sql, VarPublic.conPublic))
                {
                    // While this reader is open it holds the shared connection
                    // VarPublic.conPublic. Unless the connection string enables multiple active
                    // result sets, no other command can run on that connection until the reader is
                    // closed. That is why the close sits in the finally block and runs on both
                    // success and failure.
                    reader = command.ExecuteReader();
                    // The reader returned just above is still read in the loop after this call,
                    // and it is closed separately in the finally block. When the using block ends,
                    // it calls Dispose on the same command a second time.
                    command.Dispose();
                    string NameAccess = "";

                    // Each row read overwrites retunVal, so when several rows match, the last one
                    // read decides. The query sets no order, so the server decides which row comes
                    // last. With no matching row the result stays 0, the same as an explicit
                    // no-access row. A TypeAccess text that matches none of the eight strings
                    // below leaves the value from the previous row, or 0 if it is the first row.
                    while (reader.Read())
                    {
                      // The column is looked up by name in the Select * result. A NULL TypeAccess
                      // comes back as DBNull, whose ToString() is an empty string, so it matches
                      // none of the checks below and leaves retunVal as it was. If the result has
                      // no column named TypeAccess, the indexer throws IndexOutOfRangeException.
                      // That is not a SqlException, so it passes the catch, the finally still
                      // closes the reader, and the exception reaches the caller.
                      NameAccess = reader["TypeAccess"].ToString();
                        // Each level is accepted in two spellings that differ only in the ye
                        // letter, the Persian form and the Arabic form. The comparison is exact
                        // and ordinal, so any other variant, such as extra spaces or a different
                        // kaf letter, matches nothing and changes nothing. The scale rises with
                        // permission: 0 no access, 1 view only, 2 edit, 3 full access. Callers can
                        // therefore test for a minimum level with a numeric comparison.
                        if (NameAccess == "عدم دسترسی" || NameAccess == "عدم دسترسي") retunVal = 0;
                        // Example of the last-row rule: two rows match, the first reads full
                        // access and the second reads view only. retunVal becomes 3 and then 1,
                        // and the method returns 1 even though one of the rows grants more.
                        if (NameAccess == "فقط دیدن" || NameAccess == "فقط ديدن") retunVal = 1;
                        // A word that mixes the two alphabets, with one Persian ye and one Arabic
                        // ye, equals neither literal and is handled like any other unknown text.
                        // The four checks are separate ifs over distinct strings, so at most one
                        // of them assigns for a given row.
                        if (NameAccess == "ویرایش" || NameAccess == "ويرايش") retunVal = 2;
                        // CreateUserAccess writes every default row with the Persian-ye spelling
                        // of full access, which this line maps to 3.
                        if (NameAccess == "دسترسی کامل" || NameAccess == "دسترسي کامل") retunVal = 3;
                    }
                }
            }



            catch (SqlException ex)
            {
                // Only SqlException is caught. Its message is shown, and the method then returns
                // 0, so a failed lookup reads as no access. Other exceptions, such as calling
                // ExecuteReader on a closed connection, are not caught here and reach the caller.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // reader is still null when ExecuteReader throws before returning, hence the null
                // check.
                if (reader != null) reader.Close();
            }

                // Reached after success, after a caught SqlException, and when no row matched. In
                // the last two cases retunVal is still 0.
                return retunVal ;



        }
        /// <summary>
        /// Stores PassNew exactly as given in PasswordSecu for the row whose MasterID equals
        /// CodeUser. Returns true whenever the UPDATE ran, including when no row has that MasterID,
        /// because the affected-row count is ignored. Returns false only after a SqlException has
        /// been shown. Other exceptions reach the caller.
        /// </summary>
        public static bool ChangePassword(Int32 CodeUser, string PassNew)
        {
            SqlDataReader reader = null;
            // Both values travel as parameters, so quotes or other SQL characters in the password
            // are stored literally and do not change the statement.
            string sql = "Update SecUserMaster Set PasswordSecu=@PasswordSecu Where MasterID=@MasterID";
            // All database work of this method sits in this try. A SqlException raised by
            // ExecuteNonQuery, such as a timeout or an error reported by the server, therefore
            // becomes a false result instead of propagating.
            try
            {
                // The command is disposed when this block ends, and also when ExecuteNonQuery
                // throws, before control reaches the catch below.
                using (var command = new SqlCommand(sql, VarPublic.conPublic))
                {
                    // AddWithValue takes its SQL type from the .NET value: a string becomes
                    // nvarchar and an Int32 becomes int.
                    command.Parameters.AddWithValue("@PasswordSecu", PassNew);
                    // The WHERE clause matches by MasterID alone, so every row carrying that
                    // MasterID receives the new value. Example: CodeUser 3 updates each row where
                    // MasterID = 3 and no other row.
                    command.Parameters.AddWithValue("@MasterID", CodeUser);
                    // The returned row count is discarded, so zero updated rows still leads to the
                    // true below.
                    command.ExecuteNonQuery();
                }
                // The finally block still runs after this return value is set and before the
                // caller receives it.
                return true;
            }
            catch (SqlException ex)
            {
                // MessageBox.Show is modal, so false is returned only after the user closes the
                // box. A null PassNew is one way to get here: AddWithValue creates a parameter
                // whose value is null, the server reports that @PasswordSecu was not supplied, and
                // the call ends with this message and false. An empty string, by contrast, is sent
                // as a real value and stored.
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }
        /// <summary>
        /// Rebuilds the default operation list in SecMasterSub for one product. It clears that
        /// product's rows, inserts one row per operation, all with full access, and then shows
        /// FrmPayam. SoftName is compared exactly and case-sensitively with ARAYESH, KHADAMAT,
        /// SALE, LAUNDRY, CARWASH, CARPET and ACCOUNT. Any other value, including null or empty,
        /// writes nothing. This method writes SecMasterSub, while AccSecurity reads
        /// SecUserMasterSub, so running it does not by itself change what AccSecurity returns for
        /// any user.
        /// </summary>
        public static bool CreateUserAccess(string SoftName)
        {
            // IdSo is set only in the SALE branch. The other branches write their product code as
            // a literal.
            Int32 IdSo = 0;
            // The product checks are separate ifs, not else-ifs, but the names are distinct, so at
            // most one branch does any work on a given call.
            if (SoftName == "ARAYESH" || SoftName  == "KHADAMAT")
            {
                // Old rows are deleted before the inserts so that running this again replaces the
                // list instead of adding a second copy of every row. These deletes sit outside the
                // try block, so anything they throw is not caught by this method's catch.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 7");
                // Both names clear codes 7, 14 and 15 together. An ARAYESH call therefore also
                // removes the header an earlier KHADAMAT call left under 15, and a KHADAMAT call
                // removes the ARAYESH header under 7, before the single header row for the given
                // name is written back.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 14");
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 15");
                // Example: with ValCodeSoft 14 this repeats the call for 14. With ValCodeSoft 9 it
                // also clears 9, which is where the operation rows below will go. Either way,
                // every code this branch can write to is cleared before any insert runs.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = " + VarPublic.ValCodeSoft.ToString());
                // There is no transaction around these inserts. If one insert fails, the rows
                // already written stay, the rest are skipped, and control jumps to the catch.
                try
                {
                    String Sql = "";
                    // The header row's product code depends on the name: ARAYESH writes 7 and
                    // KHADAMAT writes 15, both with NameSoftWare 'خدمات'. The enclosing check
                    // limits SoftName to these two names, so exactly one assignment runs and Sql
                    // is never left empty when executed.
                    if (SoftName == "ARAYESH")
                        Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(7,'خدمات', 0, 'نرم افزار آرایشگاه','دسترسی کامل',0)";
                    if (SoftName == "KHADAMAT")
                        Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(15,'خدمات', 0, 'نرم افزار خدماتی','دسترسی کامل',0)";
                    // If this first insert raises a SqlException, the catch runs with nothing
                    // inserted. The deletes for 7, 14, 15 and the current ValCodeSoft have already
                    // run, so this product is left with no default rows until a later run
                    // succeeds.
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        // The affected-row count that ExecuteNonQuery returns is discarded here
                        // and in every other insert of this method. Success is judged only by the
                        // absence of an exception.
                        command.ExecuteNonQuery();
                        // Dispose also runs when the using block ends. A SqlCommand tolerates
                        // being disposed more than once, so the second call does nothing.
                        command.Dispose();
                    }
                    // From this row on, the product code comes from VarPublic.ValCodeSoft at call
                    // time, not from SoftName, so the caller must have set it first. Example: with
                    // ValCodeSoft 14, the header row above lands under 7 or 15, and every row from
                    // here lands under 14.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    
                    " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 1, 'مدیریت مشترکین و اشخاص','دسترسی کامل',0)";
                        // Operation 1, customers and persons management, is the first row that
                        // follows ValCodeSoft rather than the header's literal code. It is row 2
                        // of the 55 this branch writes, so a failure here leaves only the header.
                        // SALE, laundry, car wash and carpet give the same number to the same
                        // entry, while accounting uses 1 for general and subsidiary codes.
                        using (var command =
                          new SqlCommand(Sql, VarPublic.conPublic))
                        {
                            command.ExecuteNonQuery();
                            command.Dispose();
                        }
                    // Operation 2 is the personnel definition entry. The laundry, car wash and
                    // carpet lists use 2 for personnel management instead. SALE writes no row with
                    // operation 2, so its CodeRadifView goes from operation 1 at 1 straight to
                    // operation 3 at 2.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 2, 'تعریف پرسنل','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 3, institution information, has the same number and name in all
                    // five non-accounting lists. In SALE it is CodeRadifView 2, while under
                    // accounting 3 is the floating accounts entry.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 3, 'تعریف اطلاعات موسسه','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 4 is the descriptions entry. Laundry uses the same number for
                    // descriptions and colours, car wash uses it for car names, and SALE writes no
                    // 4.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 4, 'تعریف توضیحات','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // The numbering jumps from 4 to 6 here and in the laundry, car wash and carpet
                    // lists, so none of them writes a row with operation 5. Operation 6 is the
                    // service categories entry.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 6, 'دسته بندی خدمات','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 7, service definition, keeps this number in the laundry, car wash
                    // and carpet lists. SALE writes neither 6 nor 7.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 7, 'تعریف خدمات','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 8 is the service invoice entry, row 8 of this branch. The number
                    // matches the SALE invoice entry at CodeRadifView 3, but the two rows sit
                    // under different product codes: 5 for SALE and ValCodeSoft here.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 8, 'ثبت فاکتور خدمات','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 9 is the reservation entry. This list then goes straight to 14, so
                    // operations 10 to 13 are not written for this product. Of the other lists,
                    // SALE alone writes 10, and accounting uses 10 to 13 for its own entries.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 9, 'ثبت رزرو','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 14 is the caller ID entry, and 57 further down is its settings
                    // entry. SALE writes the same pair at CodeRadifView 6 and 36. In the
                    // accounting list, 14 means opening and closing documents instead.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 14, 'کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 15 is the SMS entry and 58 is its settings entry; in SALE they are
                    // CodeRadifView 7 and 37. This is row 11 of the 55 in this branch. A failure
                    // here leaves 10 rows written: the header under 7 or 15 and nine operation
                    // rows under ValCodeSoft.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 15, 'ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 20 to 24 are the five warehouse documents: purchase invoice with
                    // warehouse receipt, opening-period document, purchase return, consumption
                    // issue, and return to consumption. All five non-accounting lists share these
                    // numbers, and SALE gives them CodeRadifView 8 to 12. Under accounting, 20 is
                    // profit and loss.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 20, 'فاکتور خرید - رسید انبار','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 21, the opening-period document, is row 13 of this branch and
                    // CodeRadifView 9 in SALE. Under accounting, 21 is changing report designs.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 21, 'سند ابتدای دوره','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 22 is the purchase return document, CodeRadifView 10 in SALE.
                    // Accounting uses 22 for copying documents.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 22, 'سند برگشت به خرید','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 23 is the consumption document that issues goods from the
                    // warehouse. SALE places it at CodeRadifView 11, and accounting uses 23 for
                    // fiscal year management.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 23, 'سند مصرف - حواله انبار','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 24 reverses a consumption document. In SALE it is CodeRadifView
                    // 12, the last warehouse document before the item definitions. Accounting uses
                    // 24 for its settings.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 24, 'سند برگشت به مصرف','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 25 defines items, and 26, next, defines goods. SALE gives them
                    // CodeRadifView 13 and 14. Accounting uses 25 for account transfer and writes
                    // no 26.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 25, 'تعریف آیتم ها','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 26, 'تعریف کالا','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 27 is barcode printing, CodeRadifView 15 in SALE. In the
                    // accounting list, 27 covers operations on other users' documents.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 27, 'چاپ بارکد','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 28 to 31 are the stock report, the warehouse kardex, and the
                    // quantity and rial turnover reports, at CodeRadifView 16 to 19 in SALE.
                    // Accounting writes nothing between 27 and 86, so these numbers have no
                    // accounting counterpart.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 28, 'گزارش موجودی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 29, 'کاردکس انبار','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 30, 'گزارش گردش تعدادی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // After 31 this list jumps to 40. Only SALE writes 32 to 34, which cover final
                    // and rial operations, stock-taking, and carrying warehouse stock into the
                    // next year.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 31, 'گزارش گردش ریالی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 40, 41 and 42 are the cash box entries for deposit and
                    // withdrawal, the cash box report, and closing the box; SALE gives them
                    // CodeRadifView 23 to 25. This is row 24 of 55, so a failure here keeps the 23
                    // rows before it.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 40, 'واریز و برداشت صندوق','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 41, 'گزارش صندوق','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 42, 'بستن صندوق','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 43 to 51 run without a gap, nine rows in all: issuing cheques,
                    // receivable documents, deposit to an account, withdrawal from an account,
                    // payable documents, cheque books, accounts, banks with branches, and kinds of
                    // funds. SALE gives them CodeRadifView 26 to 34.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 43, 'صدور چک','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 44, 'اسناد دریافتنی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 45, 'واریز به حساب','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 46, 'برداشت از حساب','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 47, 'اسناد پرداختنی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 48 manages cheque books and 49 manages accounts. Both keep these
                    // numbers in every non-accounting list, at CodeRadifView 31 and 32 in SALE.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 48, 'مدیریت دسته چک','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 49, 'مدیریت حساب','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 50, 'مدیریت بانک و شعبه','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 51, kinds of funds, ends the cheque and bank group at row 35 of
                    // this branch. The next number written is 56.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 51, 'نوع وجه','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 56 to 59 are the settings entries for the software as a whole,
                    // caller ID, SMS and invoice printing. No list writes 52 to 55. In SALE these
                    // four take CodeRadifView 35 to 38.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 56, 'تنظیمات نرم افزار','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 57, 'تنظیمات کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 58, 'تنظیمات ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 59 holds the invoice printing settings. It is the last settings
                    // entry and row 39 of this branch.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 59, 'تنظیمات چاپ فاکتور','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 66, 67, 69, 70 and 71 are the reports for sales, statistics,
                    // invoice changes, profit and loss, and persons' accounts. No list writes 60
                    // to 65 or 68. SALE places these five at CodeRadifView 39 to 43.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 66, 'گزارش فروش','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 67, 'گزارش آماری','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 69, 'گزارش تغییرات فاکتور','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 70 is the profit and loss report. The accounting list keeps its
                    // own profit and loss entry under 20, not 70.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 70, 'گزارش سود و زیان','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 71, 'گزارش حساب اشخاص','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 76 and 77 record and report expenses, and 78 and 79 define and
                    // calculate salaries. Every non-accounting list uses these numbers, and SALE
                    // gives them CodeRadifView 44 to 47.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 76, 'ثبت هزینه','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 77, 'گزارش هزینه','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 78, 'تعریف حقوق','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 79, 'محاسبه حقوق','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 86 to 90, together with 94 and 95, are the system entries written
                    // in all six lists, accounting included, with the same names in each. No list
                    // writes 80 to 85 or 91 to 93.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 86, 'مدیریت کاربر و دسترسی','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 87 is the password change entry. It is row 50 of this branch and
                    // CodeRadifView 49 in SALE.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 87, 'تغییر کلمه عبور','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 88 covers user activity and 89 covers data management. SALE places
                    // them at CodeRadifView 50 and 51.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 88, 'عملکرد کاربران','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 89, 'مدیریت اطلاعات','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Every row of this list has TypeAccess 'دسترسی کامل' and CodeRadifView 0, so
                    // within one product code only CodAmaliyat tells the rows apart. Operation 90
                    // is deleting data from the database.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 90, 'حذف اطلاعات از دیتابیس','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 94 and 95 are the offline and online update entries. They are
                    // rows 54 and 55 here and the last two rows in every list.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 94, 'به روزرسانی آفلاین','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // When ValCodeSoft equals the header's code, 7 for ARAYESH or 15 for KHADAMAT,
                    // all 55 rows share one product code. With any other value, the header and the
                    // 54 operation rows land under two different codes.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + VarPublic.ValCodeSoft.ToString() + ",'خدمات', 95, 'به روز رسانی آنلاین','دسترسی کامل',0)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Reached only when every insert in this branch succeeded, so the confirmation
                    // window never appears after a failure. Show is non-modal: it returns at once
                    // and the method finishes while the window stays open.
                    FrmPayam frmPayam = new FrmPayam();
                    // A new FrmPayam is created on each successful run, and this method keeps no
                    // reference to it once it returns.
                    frmPayam.Show();
                }
                catch (SqlException ex)
                {
                    // The message is shown and execution falls through to the remaining SoftName
                    // checks, none of which match, so the method still returns true.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                }
            }

            // Unlike the ARAYESH and KHADAMAT branch, this one never reads VarPublic.ValCodeSoft.
            // Its delete and all 55 inserts use IdSo, so the outcome is the same whatever product
            // code the caller has set.
            if (SoftName == "SALE")
            {
                // SALE rows go under code 5, the same code AccSecurity reads when the running
                // product code is 14.
                IdSo = 5;
                // Clearing code 5 first keeps a repeated call from duplicating the SALE list. Like
                // the other deletes, it runs outside the try block.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 5");

                
                // As in the other branches, a failed insert leaves the rows written so far and
                // skips the rest. FrmPayam is then not shown.
                try
                {
                    // Sql starts empty but is overwritten before the first execution, so the empty
                    // text is never sent.
                    String Sql = "";
                    // SALE is the only list that numbers CodeRadifView, from 0 for this header row
                    // up to 54 for the last row, rising by one per insert. Every other list writes
                    // 0 throughout. Adding or removing a SALE row in the middle shifts the numbers
                    // of every row after it.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(" + IdSo.ToString() + ",'فروشگاهی', 0, 'نرم افزار فروشگاهی','دسترسی کامل',0)";
                    // A using statement without braces covers just the one ExecuteNonQuery, so
                    // each command is disposed as soon as it has run.
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operation numbers are per product, not global. Here 9 is the pre-invoice
                    // entry, while in the service-type lists 9 is the reservation entry, and in
                    // the accounting list 8 is the reversal of final documents. A code is
                    // meaningful only together with its CodeSoftWare.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +

                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 1, 'مدیریت مشترکین و اشخاص','دسترسی کامل',1)";
                    // IdSo stays 5 from its assignment to the end of this branch, so every row
                    // written here has CodeSoftWare 5, in the same way the other branches write
                    // their own literal codes. Operation 1 is customers and persons, at
                    // CodeRadifView 1.
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // The SALE list jumps from operation 1 to 3 and then to 8, yet CodeRadifView
                    // rises by exactly one per row. CodeRadifView therefore does not follow the
                    // operation number: operation 3 gets 2 and operation 8 gets 3.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 3, 'تعریف اطلاعات موسسه','دسترسی کامل',2)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operation 8 is the plain invoice entry, where the service-type lists name 8
                    // a service invoice. It sits at CodeRadifView 3.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 8, 'ثبت فاکتور','دسترسی کامل',3)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 9, 'ثبت پیش فاکتور','دسترسی کامل',4)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operation 10, which issues warehouse documents for invoices, appears in no
                    // other non-accounting list. Since 11 to 13 are not written, the next row is
                    // operation 14 at CodeRadifView 6.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 10, 'صدور اسناد انبار فاکتور','دسترسی کامل',5)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 14, 'کالر آی دی','دسترسی کامل',6)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operation 15, SMS, sits at CodeRadifView 7. It is row 8 of 55, so a failure
                    // here leaves seven rows under code 5.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 15, 'ارسال پیامک','دسترسی کامل',7)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // From operation 20, CodeRadifView equals the operation number minus 12: 20
                    // gives 8 and 24 gives 12. The same offset holds up to operation 34, because
                    // 20 to 34 run without a gap.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 20, 'فاکتور خرید - رسید انبار','دسترسی کامل',8)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 21, 'سند ابتدای دوره','دسترسی کامل',9)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 22, 'سند برگشت به خرید','دسترسی کامل',10)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 23, 'سند مصرف - حواله انبار','دسترسی کامل',11)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 24, 'سند برگشت به مصرف','دسترسی کامل',12)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 25, 'تعریف آیتم ها','دسترسی کامل',13)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 26, 'تعریف کالا','دسترسی کامل',14)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 27, 'چاپ بارکد','دسترسی کامل',15)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 28, 'گزارش موجودی','دسترسی کامل',16)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 29, 'کاردکس انبار','دسترسی کامل',17)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 30, 'گزارش گردش تعدادی','دسترسی کامل',18)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 31, 'گزارش گردش ریالی','دسترسی کامل',19)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operations 32 to 34, covering final and rial operations, stock-taking, and
                    // carrying stock into the next year, appear only in this list. With the offset
                    // of 12 they take CodeRadifView 20 to 22.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 32, 'عملیات قطعی و ریالی','دسترسی کامل',20)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 33, 'انبارگردانی','دسترسی کامل',21)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 34, 'انتقال موجودی انبار به سال بعد','دسترسی کامل',22)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // After 34 the operations jump to 40, but CodeRadifView only steps from 22 to
                    // 23. The offset therefore becomes 17 for operations 40 to 51: 40 gives 23 and
                    // 51 gives 34.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 40, 'واریز و برداشت صندوق','دسترسی کامل',23)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 41, 'گزارش صندوق','دسترسی کامل',24)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 42, 'بستن صندوق','دسترسی کامل',25)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operation 43, issuing cheques, sits at CodeRadifView 26, which makes it the
                    // 27th row this branch writes, counting the header.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 43, 'صدور چک','دسترسی کامل',26)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 44, 'اسناد دریافتنی','دسترسی کامل',27)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 45, 'واریز به حساب','دسترسی کامل',28)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 46, 'برداشت از حساب','دسترسی کامل',29)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 47, 'اسناد پرداختنی','دسترسی کامل',30)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 48, 'مدیریت دسته چک','دسترسی کامل',31)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 49, 'مدیریت حساب','دسترسی کامل',32)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 50, 'مدیریت بانک و شعبه','دسترسی کامل',33)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 51, 'نوع وجه','دسترسی کامل',34)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // At operation 56 the offset becomes 21: 56 gives 35 and 59 gives 38.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 56, 'تنظیمات نرم افزار','دسترسی کامل',35)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 57, 'تنظیمات کالر آی دی','دسترسی کامل',36)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 58, 'تنظیمات ارسال پیامک','دسترسی کامل',37)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 59, 'تنظیمات چاپ فاکتور','دسترسی کامل',38)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operation 66 gives 39, an offset of 27. Because 68 is skipped, the offset
                    // rises to 28 from operation 69, so 69 gives 41 and 71 gives 43.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 66, 'گزارش فروش','دسترسی کامل',39)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 67, 'گزارش آماری','دسترسی کامل',40)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 69, 'گزارش تغییرات فاکتور','دسترسی کامل',41)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 70, 'گزارش سود و زیان','دسترسی کامل',42)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 71, 'گزارش حساب اشخاص','دسترسی کامل',43)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operations 76 to 79 use an offset of 32: 76 gives 44 and 79 gives 47.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 76, 'ثبت هزینه','دسترسی کامل',44)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 77, 'گزارش هزینه','دسترسی کامل',45)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 78, 'تعریف حقوق','دسترسی کامل',46)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 79, 'محاسبه حقوق','دسترسی کامل',47)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operations 86 to 90 use an offset of 38, so 86 gives 48 and 90 gives 52.
                    // Operations 94 and 95 use an offset of 41 and get 53 and 54.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 86, 'مدیریت کاربر و دسترسی','دسترسی کامل',48)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 87, 'تغییر کلمه عبور','دسترسی کامل',49)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 88, 'عملکرد کاربران','دسترسی کامل',50)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 89, 'مدیریت اطلاعات','دسترسی کامل',51)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 90, 'حذف اطلاعات از دیتابیس','دسترسی کامل',52)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 94, 'به روزرسانی آفلاین','دسترسی کامل',53)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();
                    // Operation 95 ends the list at CodeRadifView 54. With the header at 0, the 55
                    // rows use every value from 0 to 54 exactly once.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(" + IdSo.ToString() + ",'فروشگاهی', 95, 'به روز رسانی آنلاین','دسترسی کامل',54)";
                    using (var command =
                      new SqlCommand(Sql, VarPublic.conPublic))
                        command.ExecuteNonQuery();

                    // Shown only after all 55 SALE inserts succeed. The call is non-modal, so the
                    // method returns while the window is still open.
                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();
                }

                catch (SqlException ex)
                {
                    // The error is shown and swallowed. The method still ends by returning true.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
              }
            }

            // Like SALE, this branch never reads VarPublic.ValCodeSoft, so the caller's product
            // code has no effect on where the laundry rows go.
            if (SoftName == "LAUNDRY")
            {
                // Every laundry row below also carries the literal 6 as its product code, so this
                // delete and all the inserts must change together or the next run will leave stale
                // rows.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 6");

                // There is no transaction: a failed insert keeps the rows written before it and
                // skips the window below.
                try
                {
                    String Sql = "";
                    // Operation 0 is the product-level row, whose NameAmaliyat names the software
                    // itself. The operation rows follow it.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 0, 'نرم افزار خشکشویی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 1, customers and persons, is row 2 of 55 under code 6. The laundry
                    // list uses the same operation numbers as the ARAYESH and KHADAMAT list, but
                    // here the header and the operations always share one code.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 1, 'مدیریت مشترکین و اشخاص','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 2 here is personnel management, where the ARAYESH and KHADAMAT
                    // list names 2 personnel definition.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 2, 'مدیریت پرسنل','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 3, 'تعریف اطلاعات موسسه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 2 and 4 are the only laundry rows whose names differ from the
                    // ARAYESH and KHADAMAT list. Operation 4 here covers descriptions and colours.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 4, 'تعریف توضیحات و رنگ','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 6, 'دسته بندی خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 7, 'تعریف خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 8, service invoice, and 9, reservation, have the same numbers and
                    // names as in the ARAYESH and KHADAMAT list. SALE uses 8 and 9 for its invoice
                    // and pre-invoice entries.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 8, 'ثبت فاکتور خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 9, 'ثبت رزرو','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 14, 'کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 15, 'ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // From operation 20 to the end, the laundry list has the same operation
                    // numbers and names as the ARAYESH and KHADAMAT list. Only CodeSoftWare 6 and
                    // the NameSoftWare text differ.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 20, 'فاکتور خرید - رسید انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 21, 'سند ابتدای دوره','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 22, 'سند برگشت به خرید','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 23, 'سند مصرف - حواله انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 24, 'سند برگشت به مصرف','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 25, 'تعریف آیتم ها','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 26, 'تعریف کالا','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 27, 'چاپ بارکد','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 28, 'گزارش موجودی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 29, 'کاردکس انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 30, 'گزارش گردش تعدادی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 31, 'گزارش گردش ریالی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 40, 'واریز و برداشت صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 41, 'گزارش صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 42, 'بستن صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 43, 'صدور چک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 44, 'اسناد دریافتنی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 45, 'واریز به حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 46, 'برداشت از حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 47, 'اسناد پرداختنی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 48, 'مدیریت دسته چک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 49, 'مدیریت حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 50, 'مدیریت بانک و شعبه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 51, 'نوع وجه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 56, software settings, is row 36 of this branch and directly
                    // follows operation 51 at row 35.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 56, 'تنظیمات نرم افزار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 57, 'تنظیمات کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 58, 'تنظیمات ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 59, 'تنظیمات چاپ فاکتور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 66, 'گزارش فروش','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 67, 'گزارش آماری','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 69, 'گزارش تغییرات فاکتور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 70, 'گزارش سود و زیان','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 71, 'گزارش حساب اشخاص','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 76, 'ثبت هزینه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 77, 'گزارش هزینه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(6,'خشکشویی', 78, 'تعریف حقوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 79, 'محاسبه حقوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 86, user and access management, is written under code 6 here.
                    // AccSecurity would ask for a code 6 row only when ValCodeSoft is 6, since 14
                    // is the only code it remaps, and it asks in SecUserMasterSub, not in this
                    // table.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 86, 'مدیریت کاربر و دسترسی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 87, 'تغییر کلمه عبور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 88, 'عملکرد کاربران','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(6,'خشکشویی', 89, 'مدیریت اطلاعات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(6,'خشکشویی', 90, 'حذف اطلاعات از دیتابیس','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 94, 'به روزرسانی آفلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 95 closes the laundry list at 55 rows under code 6: the header
                    // plus 54 operations.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(6,'خشکشویی', 95, 'به روز رسانی آنلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }

                    // Reached only after every laundry insert succeeds. The window is non-modal.
                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();
                }

                catch (SqlException ex)
                {
                    // The failure is reported and swallowed, and the method still returns true.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
              }
            }
            // Five branches use fixed product codes that ignore VarPublic.ValCodeSoft: 5 for SALE,
            // 6 for laundry, 13 here, 8 for carpet and 20 for accounting. Only the ARAYESH and
            // KHADAMAT branch follows the global.
            if (SoftName == "CARWASH")
            {
                // Code 13 is repeated literally in every car wash insert below. The delete and the
                // inserts must keep the same number so that a rerun replaces the list rather than
                // adding to it.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 13");

                try
                {
                    String Sql = "";
                    // Operation 0 names the product itself. The per-operation rows follow with the
                    // same full-access text.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 0, 'نرم افزار کارواش','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 1, 'مدیریت مشترکین و اشخاص','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 2, 'مدیریت پرسنل','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 3, 'تعریف اطلاعات موسسه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 4, car names, is the one row where the car wash list differs from
                    // the laundry list. Every other number and name in the two lists is the same.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 4, 'تعریف نام خودرو','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 6, 'دسته بندی خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 7, 'تعریف خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 8, 'ثبت فاکتور خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 9, 'ثبت رزرو','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 14, 'کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 15, 'ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 20 to 31 match those of every other non-accounting list, so the
                    // warehouse and report numbers mean the same under 13 as under 6 or 8.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 20, 'فاکتور خرید - رسید انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 21, 'سند ابتدای دوره','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 22, 'سند برگشت به خرید','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 23, 'سند مصرف - حواله انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 24, 'سند برگشت به مصرف','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 25, 'تعریف آیتم ها','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 26, 'تعریف کالا','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 27, 'چاپ بارکد','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 28, 'گزارش موجودی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 29, 'کاردکس انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 30, 'گزارش گردش تعدادی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 31, 'گزارش گردش ریالی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 40, 'واریز و برداشت صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 41, 'گزارش صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 42, 'بستن صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 43, 'صدور چک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 44, 'اسناد دریافتنی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 45, 'واریز به حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 46, 'برداشت از حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 47, 'اسناد پرداختنی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 48, 'مدیریت دسته چک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 49, 'مدیریت حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 50, 'مدیریت بانک و شعبه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 51, 'نوع وجه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 56, 'تنظیمات نرم افزار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 57, 'تنظیمات کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 58, 'تنظیمات ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 59, 'تنظیمات چاپ فاکتور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 66, 'گزارش فروش','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 67, 'گزارش آماری','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 69, 'گزارش تغییرات فاکتور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 70, 'گزارش سود و زیان','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 71, 'گزارش حساب اشخاص','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 76, 'ثبت هزینه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 77, 'گزارش هزینه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(13,'کارواش', 78, 'تعریف حقوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 79, 'محاسبه حقوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // A full car wash run writes 55 rows under code 13, the same count as laundry
                    // and carpet and 21 more than the 34-row accounting list.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 86, 'مدیریت کاربر و دسترسی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 87, 'تغییر کلمه عبور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 88, 'عملکرد کاربران','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(13,'کارواش', 89, 'مدیریت اطلاعات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(13,'کارواش', 90, 'حذف اطلاعات از دیتابیس','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 94, 'به روزرسانی آفلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 95 is row 55, the last row under code 13.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(13,'کارواش', 95, 'به روز رسانی آنلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }

                    // Reached only if all car wash inserts succeeded. Show returns immediately.
                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();
                }

                catch (SqlException ex)
                {
                    // Only SqlException is caught here. Anything else thrown by an insert leaves
                    // this method entirely.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
              }
            }

            // Product code 8 here lives in CodeSoftWare and has nothing to do with operation 8,
            // which lives in CodAmaliyat. The two columns are separate, so the equal values do not
            // collide.
            if (SoftName == "CARPET")
            {
                // Code 8 is repeated literally in every carpet-cleaning insert below and must
                // match this delete.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 8");

                try
                {
                    String Sql = "";
                    // Operation 0 carries the product name. The lists for laundry, car wash and
                    // carpet cleaning use the same operation numbers from 1 to 95.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 0, 'نرم افزار قالیشویی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 1, 'مدیریت مشترکین و اشخاص','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 2, 'مدیریت پرسنل','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Apart from NameSoftWare and product code 8, this list matches the car wash
                    // list row for row, in both operation numbers and names.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 3, 'تعریف اطلاعات موسسه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 4, 'تعریف نام خودرو','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 6, 'دسته بندی خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 7, 'تعریف خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 8, 'ثبت فاکتور خدمات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 9, 'ثبت رزرو','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 14, 'کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 15, 'ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 20, 'فاکتور خرید - رسید انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 21, 'سند ابتدای دوره','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 22, 'سند برگشت به خرید','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 23, 'سند مصرف - حواله انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 24, 'سند برگشت به مصرف','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 25, 'تعریف آیتم ها','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 26, 'تعریف کالا','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 27, 'چاپ بارکد','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 28, 'گزارش موجودی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 29, 'کاردکس انبار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 30, 'گزارش گردش تعدادی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 31, 'گزارش گردش ریالی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 40 to 51 cover the cash box, cheque, bank and account entries and
                    // run 40 to 42 and then 43 to 51 without a gap, twelve rows in all.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 40, 'واریز و برداشت صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 41, 'گزارش صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 42, 'بستن صندوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 43, 'صدور چک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 44, 'اسناد دریافتنی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 45, 'واریز به حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 46, 'برداشت از حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 47, 'اسناد پرداختنی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 48, 'مدیریت دسته چک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 49, 'مدیریت حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 50, 'مدیریت بانک و شعبه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 51, 'نوع وجه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 56, 'تنظیمات نرم افزار','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 57, 'تنظیمات کالر آی دی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 58, 'تنظیمات ارسال پیامک','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 59, 'تنظیمات چاپ فاکتور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // The reports take five rows, 66, 67, 69, 70 and 71, because 68 is not
                    // written.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 66, 'گزارش فروش','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 67, 'گزارش آماری','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 69, 'گزارش تغییرات فاکتور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 70, 'گزارش سود و زیان','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 71, 'گزارش حساب اشخاص','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 76, 'ثبت هزینه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 77, 'گزارش هزینه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(8,'قالیشویی', 78, 'تعریف حقوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 79, 'محاسبه حقوق','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 86, 'مدیریت کاربر و دسترسی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 87, 'تغییر کلمه عبور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 88, 'عملکرد کاربران','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(8,'قالیشویی', 89, 'مدیریت اطلاعات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(8,'قالیشویی', 90, 'حذف اطلاعات از دیتابیس','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 94, 'به روزرسانی آفلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 95 is the 55th and last carpet row. A failure here leaves 54 rows
                    // under code 8.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(8,'قالیشویی', 95, 'به روز رسانی آنلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Reached only when every carpet-cleaning insert succeeded. The call is
                    // non-modal.
                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();
                }

                catch (SqlException ex)
                {
                    // The error is reported and swallowed. Rows inserted before the failure remain
                    // under code 8.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
              }
            }
            // This branch writes 34 rows under code 20: the header, operations 1 to 25, operation
            // 27, and the seven system entries from 86 to 95.
            if (SoftName == "ACCOUNT")
            {
                // Code 20 is repeated literally in every accounting insert below and must match
                // this delete.
                VarPublic.deleteRowWithWhere("SecMasterSub", " Where CodeSoftWare = 20");

                try
                {
                    String Sql = "";
                    // The accounting list numbers its own operations from 1 upward with meanings
                    // that differ from the other products. It shares only the 86 to 95 range with
                    // them, which covers user and access management, password change, user
                    // activity, data management, data deletion, and offline and online update.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(20,'حسابداری', 0, 'نرم افزار حسابداری','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 1 is the general and subsidiary codes entry. Every other list
                    // gives the number 1 to customers and persons.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 1, 'کدکل و معین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 2 and 3 cover floating accounts: 2 is their categories and 3 is
                    // the floating accounts themselves.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 2, 'طبقه شناورها','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(20,'حسابداری', 3, 'شناورها','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 4 to 8 follow a document through its stages: issuing a temporary
                    // document, first approval, access to documents approved by others, making
                    // documents final, and reversing final documents.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(20,'حسابداری', 4, 'صدور سند موقت','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 5, first approval of a temporary document, is the only row with
                    // operation number 5 in any list.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 5, 'تایید اولیه سند موقت','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 6 gives access to documents others have approved, and 27 further
                    // down covers operations on others' documents. They are separate rows, so each
                    // can hold its own TypeAccess value.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(20,'حسابداری', 6, 'دسترسی به اسناد تایید شده دیگران','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 7, 'قطعی کردن اسناد','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 8, 'برگشت اسناد قطعی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 9 and 10 are report building and account review. SALE uses the
                    // same two numbers, under code 5, for its pre-invoice entry and its warehouse
                    // documents for invoices.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 9, 'ساخت گزارش','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(20,'حسابداری', 10, 'مرور حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 11 to 15 cover accounting document definition, natural and legal
                    // persons, closing accounts, opening and closing documents, and the daily
                    // document summary.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(20,'حسابداری', 11, 'تعریف اسناد حسابداری','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 12, 'تعریف اشخاص حقیقی و حقوقی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 13, 'بستن حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 14, 'مدیریت اسناد افتتاحیه و اختتامیه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 15, 'خلاصه سند روزانه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 16 records purchases and services for assets. Operations 17 to 20
                    // are the statutory books, the trial balance, the balance sheet, and profit
                    // and loss.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(20,'حسابداری', 16, 'ثبت خرید و خدمات برای دارایی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 17, 'دفاتر قانونی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 18, 'تراز آزمایشی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(20,'حسابداری', 19, 'ترازنامه','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 20 is profit and loss for accounting. The non-accounting lists
                    // give 20 to purchase invoices and use 70 for their profit and loss report.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 20, 'سود و زیان','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operations 21 to 25 cover changing report designs, copying documents, fiscal
                    // year management, accounting settings, and account transfer.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 21, 'تغییر طراحی گزارشات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 22, 'کپی اسناد','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 23, 'مدیریت سال مالی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 24, 'تنظیمات حسابداری','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                   " Values(20,'حسابداری', 25, 'انتقال حساب','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                  
                    // The numbering skips from 25 to 27, so no accounting row has operation 26.
                    // Operation 27 covers operations on other users' documents.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 27, 'عملیات بر روی اسناد دیگران','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // From 86 onward the numbers and names match the entries with the same numbers
                    // in the other products' lists.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 86, 'مدیریت کاربر و دسترسی','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // The rows from 86 to 95 repeat the system entries of the other lists, seven
                    // in all: 86 to 90, 94 and 95.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 87, 'تغییر کلمه عبور','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 88, 'عملکرد کاربران','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                      " Values(20,'حسابداری', 89, 'مدیریت اطلاعات','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                     " Values(20,'حسابداری', 90, 'حذف اطلاعات از دیتابیس','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 94, 'به روزرسانی آفلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Operation 95 is row 34, the last accounting row. A failure here leaves 33
                    // rows under code 20.
                    Sql = "Insert Into SecMasterSub(CodeSoftWare,NameSoftWare,CodAmaliyat,NameAmaliyat,TypeAccess,CodeRadifView) " +
                    " Values(20,'حسابداری', 95, 'به روز رسانی آنلاین','دسترسی کامل',0)";
                    using (var command =
                        new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }

                    // Reached only after every accounting insert succeeded. The window is
                    // non-modal.
                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();
                }

                catch (SqlException ex)
                {
                    // The error is shown and swallowed, and the rows already written under code 20
                    // stay.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
               }
            }

            // Whenever this method returns, it returns true: for unknown names, after a caught
            // SqlException, and on success alike. The result therefore cannot tell a caller
            // whether any rows were written.
            return true;
        }
    }
}
