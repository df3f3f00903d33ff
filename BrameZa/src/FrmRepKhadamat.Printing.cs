/*
 * Builds and shows Stimulsoft reports from the rows of the form's GridRep, choosing the work by
 * VarPublic.StrSoftName and then by RepNum, both of which are only read here. For the laundry
 * edition and for salon reports 1 and 3, the grid only names invoices: each named id drives two
 * parameterized SQL Server queries on connections from VarPublic.StrConnection, one for the
 * invoice header and one for its lines with FlagDel 0, and every row returned is copied into
 * in-memory DataTables. For the car wash edition and salon report 2, the grid cells themselves are
 * copied into a DataTable and no query runs. The filled tables are registered with a .mrt template
 * loaded from the program folder, template variables get the company name, the value of
 * DatePersianToday.DateSabtData and the form's date boxes, and the report is rendered and opened.
 * An error while reading rows shows a message and returns before anything is printed.
 */
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmRepKhadamat : Form
    {


        #region kmodule
        #region Public
        /// <summary>
        /// Builds the data for the chosen report and opens it in the Stimulsoft viewer. The branch
        /// is picked by an exact, case-sensitive match of VarPublic.StrSoftName against "KHOSH",
        /// "KARVASH" or "ARAYESH", then by RepNum. Any other pair does nothing and shows nothing.
        /// Every branch stops at the first failing row and prints nothing, so a partial report is
        /// never shown.
        /// </summary>
        void btnPrinter_Click(object sender, EventArgs e)
        {
            #region KHOSH
            // Laundry edition, reports 1 and 4. Only FactorID is taken from the grid; each
            // invoice's header and lines are read from the database, so the printed figures come
            // from the tables, not from the other grid cells.
            if (VarPublic.StrSoftName == "KHOSH")
            {
                // Reports 1 and 4 run the same queries and fill the same two tables; they part
                // only where the template is loaded. Any other RepNum skips this block, and
                // because the car wash and salon blocks test StrSoftName against other names, the
                // click then ends with no query, no message and no report.
                if (RepNum == 4 || RepNum == 1)
                {
                    // sqlCon and sqlRed are shared by both queries of every invoice. Each query
                    // replaces them, and the finally blocks close whatever they hold at that
                    // moment.
                    SqlConnection sqlCon = null;
                    // sqlRed takes the reader of each ExecuteReader below and is closed in the
                    // finally after each query. Between queries it still refers to the closed
                    // reader of the query before, and it stays null until the first ExecuteReader
                    // of the click.
                    SqlDataReader sqlRed = null;
                    // StrSql is set just before each SqlCommand is built, so it always holds the
                    // text of the query about to run: the header query, then the line query, for
                    // each invoice in turn.
                    string StrSql = "";

                    #region Dim
                    #region NationalCustomer property
                    SqlDataReader StrRed=null;
                    #endregion

                   
                    #endregion

                    #region 1
                    // The finally of this try runs on every way out of the block, including each
                    // return made from the catches inside the loop, so it runs once per click
                    // whether a report opens or not.
                    try
                    {
                        // An empty grid skips everything silently: no message is shown and no
                        // report opens.
                        if (GridRep.RowCount > 0)
                        {
                            string Str1 = "";
                            int Form1Num = 0;
                            bool ChkTest = false;
                            bool Chk2Test = false;
                            bool ChkTest1 = false;

                            #region Dim Table


                            // Columns added by name only are string columns, so every value given
                            // to Rows.Add below is stored as text. The Convert calls there only
                            // check and reshape each field on the way in.
                            DataTable table0 = new DataTable();
                            // Rows.Add fills columns by position, not by name, so this list and
                            // the values in the header Rows.Add below must keep the same order and
                            // length: 35 columns, 35 values. For example, the 29th value,
                            // ChkTest1, lands in chkTahvil; adding a column here without a value
                            // at the same place there would shift every later value one column
                            // along. These names are also the names under which the registered
                            // table's fields reach the laundry templates.
                            table0.Columns.Add("FactorID");
                            table0.Columns.Add("FactorNumber");
                            // FactorDate and FactorTime are copied with ToString, so the templates
                            // get the text the database value gives, with no parsing or
                            // reformatting here; a NULL date gives an empty string rather than an
                            // error.
                            table0.Columns.Add("FactorDate");
                            table0.Columns.Add("FactorTime");
                            table0.Columns.Add("CustomerCode");
                            table0.Columns.Add("CustomerName");
                            table0.Columns.Add("CustomerAddress");
                            table0.Columns.Add("CustomerTel");
                            table0.Columns.Add("CustomerMobile");
                            table0.Columns.Add("FactorDesc");
                            table0.Columns.Add("FactorCurItems");
                            table0.Columns.Add("FactorCurEzafat");
                            table0.Columns.Add("FactorCurMaliyat");
                            table0.Columns.Add("FactorCurTakhfif");
                            table0.Columns.Add("FactorCur");
                            table0.Columns.Add("FactorCurPardakhti");
                            table0.Columns.Add("FactorCurMandeh");
                            table0.Columns.Add("UserDel");
                            table0.Columns.Add("DateDel");
                            table0.Columns.Add("FlagDel");
                            table0.Columns.Add("CurBed");
                            table0.Columns.Add("CurBes");
                            table0.Columns.Add("CurPoz");
                            table0.Columns.Add("CodePoz");
                            table0.Columns.Add("NamePoz");
                            table0.Columns.Add("CurNaghad");
                            // ChkTasvieh comes from the database through Convert.ToBoolean and is
                            // stored as the text True or False. chkTahvil, two columns on, takes
                            // no database value at all.
                            table0.Columns.Add("ChkTasvieh");
                            table0.Columns.Add("SaleMali");
                            table0.Columns.Add("chkTahvil");
                            table0.Columns.Add("DateTasvieh");
                            table0.Columns.Add("DateTahvil");
                            table0.Columns.Add("UserTasvieh");
                            table0.Columns.Add("UserTahvil");
                            table0.Columns.Add("DateFactorTahvil");
                            // TedadAghlam is the only header column not read from the database:
                            // the last value of the header Rows.Add is the literal "0", so every
                            // header row carries 0 here whatever the invoice holds.
                            table0.Columns.Add("TedadAghlam");
                            
                           



                            // Line table for both laundry reports: 22 columns filled by position
                            // from the 22 values of the line Rows.Add below. Lines of all invoices
                            // share this single table, and each row keeps the R_IdFactor it was
                            // queried by, so rows of different invoices can still be told apart by
                            // that column.
                            DataTable table3 = new DataTable();
                            table3.Columns.Add("IdFactorSub");
                            table3.Columns.Add("R_IdFactor");
                            table3.Columns.Add("R_Num_Factor");
                            table3.Columns.Add("R_Date_Factor");
                            table3.Columns.Add("Radif");
                            table3.Columns.Add("R_Id_Khadamat");
                            table3.Columns.Add("NameKhadamat");
                            table3.Columns.Add("R_IdGroup");
                            table3.Columns.Add("NameGroup");
                            table3.Columns.Add("Tedad");
                            table3.Columns.Add("CurVahed");
                            table3.Columns.Add("CurTotal");
                             table3.Columns.Add("CurTakhfif");
                            table3.Columns.Add("TedadLabel");
                            table3.Columns.Add("TedadCover");
                            table3.Columns.Add("FlagDel");
                            table3.Columns.Add("FlagAmadeh");
                            table3.Columns.Add("FlagPardakht");
                            table3.Columns.Add("CodePrivateBarcode");
                            table3.Columns.Add("R_chkOnlyOneRow");
                            table3.Columns.Add("DescColor");
                            table3.Columns.Add("DescOther");



                            #endregion Dim Table
                            // Holds the id of the invoice read last and starts at 0. A first grid
                            // row whose FactorID is 0 is skipped as if already read, and a null
                            // cell also converts to 0.
                            int LastFactorId = 0;
                            #region For Each
                            // Rows are visited in grid index order, which after a sort is the
                            // display order, so sorting the grid changes which rows count as
                            // adjacent for the check below. That check reads the FactorID cell
                            // outside the per-invoice try: text that is not a number makes
                            // Convert.ToInt32 throw FormatException, and a grid with no FactorID
                            // column throws ArgumentException. The outer handler takes only
                            // SqlException, so either error leaves the click handler with no
                            // dialog from this code.
                            foreach (DataGridViewRow row in GridRep.Rows)
                            {
                                // Only a run of adjacent rows with the same FactorID is read once.
                                // The check compares against the previous invoice only, so the
                                // grid's row order decides how often an invoice lands in the
                                // tables. For example, ids 7, 7, 9, 7 give three reads (7, 9, 7),
                                // and invoice 7's header and lines appear twice.
                                if (LastFactorId != Convert.ToInt32(row.Cells["FactorID"].Value))
                                {
                                    // The id is recorded before the queries run. Every failure in
                                    // this invoice's reads returns from the handler, so the
                                    // recorded id only matters to the rows that follow a read that
                                    // succeeded.
                                    LastFactorId = Convert.ToInt32(row.Cells["FactorID"].Value);

                                    // Any non-SQL failure for this invoice, such as a NULL in a
                                    // converted column or a column missing from the result, falls
                                    // to the catch below and ends the print.
                                    try
                                    {

                                        #region Table0
                                        // A SqlException from Open, ExecuteReader or Read is
                                        // handled right here. Any other exception from the read
                                        // loop passes this catch, runs the finally first and only
                                        // then reaches the per-invoice catch, so the reader is
                                        // already closed when the error dialog appears.
                                        try
                                        {


                                            // Each invoice costs two connections and two round
                                            // trips, one for the header and one for its lines. A
                                            // connection is opened for each query and disposed at
                                            // the end of its using.
                                            StrSql = "Select * From Laundry_Factor Where FactorID=@FactorID ";
                                            // The connection is assigned to the outer variable
                                            // rather than declared in the using, so the finally
                                            // block below can still reach it.
                                            using (sqlCon = new SqlConnection(VarPublic.StrConnection))
                                            {
                                                // Open sits inside the using, so when it throws the
                                                // connection is still disposed on the way out, and
                                                // the SqlException it raises goes to the catch just
                                                // below.
                                                sqlCon.Open();


                                                // The command is disposed when its block ends and
                                                // the connection when the outer using ends, both
                                                // before the finally closes the reader. The loop has
                                                // read the reader to its end by then, so every
                                                // header row for this id is already in table0.
                                                using (SqlCommand sqlCom = new SqlCommand(StrSql, sqlCon))
                                                {
                                                    // The id goes in as a parameter, so the SQL text is
                                                    // the same for every invoice and no cell text is
                                                    // spliced into it. An int value makes AddWithValue
                                                    // pick an integer parameter type. A null cell
                                                    // converts to 0, so the query then asks for FactorID
                                                    // 0 and adds whatever rows have that id.
                                                    sqlCom.Parameters.AddWithValue("@FactorID", Convert.ToInt32(row.Cells["FactorID"].Value));
                                                    sqlRed = sqlCom.ExecuteReader();
                                                    // If no header row matches the id, nothing is added
                                                    // to table0. The line query below still runs, and
                                                    // the print goes on.
                                                    while (sqlRed.Read())
                                                    {
                                                        #region FormCondition

                                                         // ChkTest1 is what goes into the chkTahvil column,
                                                         // so that column always receives false.
                                                         ChkTest1 = false;
                                                        #endregion


                                                        table0.Rows.Add(Convert.ToInt32(sqlRed["FactorID"]), Convert.ToInt32(sqlRed["FactorNumber"]), sqlRed["FactorDate"].ToString(), sqlRed["FactorTime"].ToString(), Convert.ToInt32(sqlRed["CustomerCode"]), sqlRed["CustomerName"].ToString(), sqlRed["CustomerAddress"].ToString(), sqlRed["CustomerTel"].ToString(), sqlRed["CustomerMobile"].ToString(), sqlRed["FactorDesc"].ToString(), Convert.ToDouble(sqlRed["FactorCurItems"]), Convert.ToDouble(sqlRed["FactorCurEzafat"]), Convert.ToDouble(sqlRed["FactorCurMaliyat"]), Convert.ToDouble(sqlRed["FactorCurTakhfif"]), Convert.ToDouble(sqlRed["FactorCur"]), Convert.ToDouble(sqlRed["FactorCurPardakhti"]), Convert.ToDouble(sqlRed["FactorCurMandeh"]), (sqlRed["UserDel"]).ToString(), (sqlRed["DateDel"]).ToString(), Convert.ToBoolean(sqlRed["FlagDel"]), Convert.ToDouble(sqlRed["CurBed"]), Convert.ToDouble(sqlRed["CurBes"]), Convert.ToDouble(sqlRed["CurPoz"]), Convert.ToInt32(sqlRed["CodePoz"]), (sqlRed["NamePoz"]).ToString(), Convert.ToDouble(sqlRed["CurNaghad"]), Convert.ToBoolean(sqlRed["ChkTasvieh"]),Convert.ToInt32(sqlRed["SaleMali"]),ChkTest1,(sqlRed["DateTasvieh"]).ToString(), (sqlRed["DateTahvil"]).ToString(), (sqlRed["UserTasvieh"]).ToString(), (sqlRed["UserTahvil"]).ToString(), (sqlRed["DateFactorTahvil"]).ToString(), "0");


                                                    }

                                                }
                                            }

                                        }
                                        catch (SqlException ex)
                                        {
                                            
                                            // A database error shows only its message and leaves
                                            // the handler, so nothing is printed.
                                            ChkTest = true;
                                            MessageBox.Show(ex.Message);
                                            return;
                                        }
                                        finally
                                        {
                                            // The using has already disposed the connection by
                                            // this point. The reader sits outside any using, so
                                            // this is where it is closed, on success and on error
                                            // alike.
                                            if (sqlCon != null) sqlCon.Close();
                                            // When Open or ExecuteReader throws, sqlRed still
                                            // holds the earlier query's reader, already closed by
                                            // its own finally, or null on the first query of the
                                            // click.
                                            if (sqlRed != null) sqlRed.Close();
                                        }
                                        
                                        #endregion
                                       

                                        // Cleared before the line query so that ChkTest is true
                                        // only once a line query has run to the end.
                                        ChkTest = false;
                                        #region Table3
                                        // The line query opens a connection of its own, because
                                        // the header query's connection was disposed when its
                                        // using ended.
                                        try
                                        {
                                            // Lines with FlagDel other than 0 are left out. The
                                            // header query above has no such filter, so an invoice
                                            // marked deleted still prints its header.
                                            StrSql = "Select * From Laundry_FactorSub Where R_IdFactor=@R_IdFactor And FlagDel = 0 ";
                                            using (sqlCon = new SqlConnection(VarPublic.StrConnection))
                                            {
                                                // If this Open fails, the header rows of this
                                                // invoice are already in table0, but the catch below
                                                // returns and both tables are dropped unprinted.
                                                sqlCon.Open();

                                                using (SqlCommand sqlCom = new SqlCommand(StrSql, sqlCon))
                                                {
                                                    // Both queries take the id from the same FactorID
                                                    // cell, so a header and its lines always come from
                                                    // one invoice id.
                                                    sqlCom.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(row.Cells["FactorID"].Value));
                                                    sqlRed = sqlCom.ExecuteReader();
                                                    // The query has no ORDER BY, so line rows enter
                                                    // table3 in the order the server returns them;
                                                    // nothing here orders them by Radif or by any other
                                                    // column.
                                                    while (sqlRed.Read())
                                                    {
                                                        

                                                        table3.Rows.Add(Convert.ToInt32(sqlRed["IdFactorSub"]), Convert.ToInt32(sqlRed["R_IdFactor"]), Convert.ToInt32(sqlRed["R_Num_Factor"]), sqlRed["R_Date_Factor"].ToString(), Convert.ToInt32(sqlRed["Radif"]), Convert.ToInt32(sqlRed["R_Id_Khadamat"]), sqlRed["NameKhadamat"].ToString(), Convert.ToInt32(sqlRed["R_IdGroup"]), sqlRed["NameGroup"].ToString(), Convert.ToDouble(sqlRed["Tedad"]), Convert.ToDouble(sqlRed["CurVahed"]), Convert.ToDouble(sqlRed["CurTotal"]), Convert.ToDouble(sqlRed["CurTakhfif"]), Convert.ToInt32(sqlRed["TedadLabel"]), Convert.ToInt32(sqlRed["TedadCover"]), Convert.ToBoolean(sqlRed["FlagDel"]), Convert.ToBoolean(sqlRed["FlagAmadeh"]), Convert.ToBoolean(sqlRed["FlagPardakht"]), Convert.ToDouble(sqlRed["CodePrivateBarcode"]), Convert.ToBoolean(sqlRed["R_chkOnlyOneRow"]), (sqlRed["DescColor"]).ToString(), (sqlRed["DescOther"]).ToString());


                                                    }

                                                }

                                                // Set only after all lines of this invoice were
                                                // read. Every SQL error returns, so after the loop
                                                // ChkTest is true exactly when at least one invoice
                                                // was read.
                                                ChkTest = true;
                                            }

                                        }
                                        catch (SqlException ex)
                                        {
                                            ChkTest = false;
                                            MessageBox.Show(ex.Message);
                                            return;
                                        }
                                        finally
                                        {
                                            if (sqlCon != null) sqlCon.Close();
                                            if (sqlRed != null) sqlRed.Close();
                                        }
                                        #endregion
                                        
                                    }
                                    catch (Exception Message)
                                    {


                                        // Reached for non-SQL errors in either read, such as
                                        // failed conversions or unknown column names. It shows the
                                        // fixed print-error dialog, then the exception text, and
                                        // drops the whole print, including the rows gathered so
                                        // far.
                                        FrmMessage frm = new FrmMessage();
                                        // The dialog is filled in before ShowDialog, which is
                                        // modal, so the MessageBox with the raw exception text
                                        // appears only after the user closes it. The later blocks
                                        // of this handler show the same pair.
                                        frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();

                                        MessageBox.Show(Message.Message);


                                        return;
                                    }

                                }
                            }
                            #endregion For Each

                            // False only when no invoice was read, for example when every grid row
                            // had FactorID 0. In that case no report opens and no message is
                            // shown.
                            if (ChkTest == true)
                            {
                                #region Stimulsoft



                                // A new report object is made on each click, so nothing registered
                                // in an earlier print carries over. The variables set below are
                                // looked up by name in the loaded template: NameCompany,
                                // DateReport, FilterText, FilterText1, FilterText2 and CurToAlpha.
                                // FilterText and FilterText1 get the text of the two date boxes as
                                // it stands, with no parsing, so the printed filter is exactly
                                // what the user typed.
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();


                                // Template paths are relative to the program folder. Reports 1 and
                                // 4 use different templates over the same two tables.
                                if (RepNum == 1)
                                {
                                    // RepNum is 1 or 4 in this block, so exactly one of these two
                                    // loads runs; the two ifs have no else and are tested one
                                    // after the other, and both templates receive the same tables
                                    // and variables.
                                    report.Load(Application.StartupPath + @"\Report\Laundry\LaundryRep01.mrt");
                                }
                                if (RepNum == 4)
                                {
                                    report.Load(Application.StartupPath + @"\Report\Laundry\LaundryRep04.mrt");
                                }
                                

                               
                                // The names passed to RegData are the data source names the
                                // template looks up, so they must stay equal to those in the .mrt
                                // files.
                                report.RegData("Laundry_Factor", table0);
                                report.RegData("Laundry_FactorSub", table3);
                                



                                #region Dictionary
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NameCompany"]).Value = VarPublic.StrCompanyName;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateReport"]).Value = DatePersianToday.DateSabtData();
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["FilterText"]).Value = txtDateFactorAz.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["FilterText1"]).Value = txtDateFactorTa.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["FilterText2"]).Value = "";
                                #endregion
                                #region Grid Sum
                                double xFactorCurTotal = 0;

                                xFactorCurTotal = 0;


                                xFactorCurTotal = 0;


                                #endregion


                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurToAlpha"]).Value = "";




                                #region MyRegion
                                report.PrinterSettings.PrinterName = "";

                                // Render runs after the data and variables are set, because it
                                // builds the pages from what is registered at that moment. Show
                                // then opens the rendered pages in the viewer.
                                report.Render();
                                report.Show();


                                #endregion MyRegion

                                #endregion
                            }
                        }
                    }
                    catch (SqlException ex)
                    {

                        // Only SqlException is caught at this level. Other exceptions thrown while
                        // loading, filling or rendering the template leave the click handler.
                        MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                        return;

                    }
                    finally
                    {
                        if (StrRed != null) StrRed.Close();
                    }
                    #endregion 1
                    
                }
            }
            #endregion KHOSH
            #region KARVASH
            // Car wash edition, reports 2 and 3. The grid rows are used as they are, with no
            // database read, so the report shows exactly what the grid holds, one line per grid
            // row.
            if (VarPublic.StrSoftName == "KARVASH")
            {
                // Reports 2 and 3 share one table, one data source name and one set of variables,
                // and differ only in the template file.
                if (RepNum == 2 || RepNum == 3)
                {
                    SqlConnection sqlCon = null;
                    SqlDataReader sqlRed = null;
                    string StrSql = "";

                    #region Dim
                    SqlDataReader StrRed = null;

                    #endregion

                    #region 1
                    // Errors in copying grid cells are caught per row inside the loop, not by this
                    // outer handler, which takes only SqlException.
                    try
                    {
                        if (GridRep.RowCount > 0)
                        {
                            string Str1 = "";
                            int Form1Num = 0;
                            bool ChkTest = false;
                            bool Chk2Test = false;
                            bool ChkTest1 = false;

                            #region Dim Table



                            // 18 columns, filled by position from the 18 values taken from each
                            // grid row below. The grid cells are found by names equal to these
                            // column names, but the copy relies on position in Rows.Add, so a
                            // column inserted here needs its value at the same place there.
                            DataTable table2 = new DataTable();
                            // IdKarvashSub, R_IdFactor, R_NumberFactor, Id_Khadamat, R_IdGroup and
                            // IdPer go through Convert.ToInt32, so a cell holding the string "12"
                            // is accepted, while "12.5" throws FormatException and ends the print.
                            table2.Columns.Add("IdKarvashSub");
                            table2.Columns.Add("R_IdFactor");
                            table2.Columns.Add("R_NumberFactor");
                            table2.Columns.Add("R_DateFactor");
                            table2.Columns.Add("Id_Khadamat");
                            table2.Columns.Add("NameKhadamat");
                            table2.Columns.Add("R_IdGroup");
                            table2.Columns.Add("R_NameGroup");
                            table2.Columns.Add("TedadMenu");
                            table2.Columns.Add("CurMenu");
                            table2.Columns.Add("TotalCur");
                            // IsKala and FlagDel go through Convert.ToBoolean, which accepts a
                            // bool, a number (0 is false, anything else true) and the strings True
                            // and False in any case, but throws FormatException on other text such
                            // as "1".
                            table2.Columns.Add("IsKala");
                            table2.Columns.Add("FlagDel");
                            table2.Columns.Add("DescRow");
                            table2.Columns.Add("IdPer");
                            table2.Columns.Add("NamePer");
                            table2.Columns.Add("DarsadPorsant");
                            table2.Columns.Add("CurPorsant");






                            #endregion Dim Table
                            #region For Each
                            // Each grid row becomes one row of table2, and the first row that
                            // fails to copy ends the print.
                            foreach (DataGridViewRow row in GridRep.Rows)
                            {

                                // All arguments of Rows.Add are evaluated before the row is added,
                                // so a conversion that throws leaves table2 with no partial row
                                // for that grid row.
                                try
                                {
                                    // Reset for each row and set after a successful copy. Any
                                    // failure returns, so the flag is true whenever the loop
                                    // finishes.
                                    ChkTest1 = false;
                                    #region table2
                                    // Cell names must match the grid's column names; an unknown
                                    // name throws and is caught below. A null cell gives 0 or
                                    // false in the Convert calls but throws in the Value.ToString
                                    // calls, and DBNull throws in the Convert calls. The value
                                    // order must follow table2's columns.
                                    table2.Rows.Add(Convert.ToInt32(row.Cells["IdKarvashSub"].Value), Convert.ToInt32(row.Cells["R_IdFactor"].Value), Convert.ToInt32(row.Cells["R_NumberFactor"].Value), row.Cells["R_DateFactor"].Value.ToString(), Convert.ToInt32(row.Cells["Id_Khadamat"].Value), row.Cells["NameKhadamat"].Value.ToString(), Convert.ToInt32(row.Cells["R_IdGroup"].Value), row.Cells["R_NameGroup"].Value.ToString(), Convert.ToDouble(row.Cells["TedadMenu"].Value), Convert.ToDouble(row.Cells["CurMenu"].Value), Convert.ToDouble(row.Cells["TotalCur"].Value), Convert.ToBoolean(row.Cells["IsKala"].Value), Convert.ToBoolean(row.Cells["FlagDel"].Value), row.Cells["DescRow"].Value.ToString(), Convert.ToInt32(row.Cells["IdPer"].Value), row.Cells["NamePer"].Value.ToString(), Convert.ToDouble(row.Cells["DarsadPorsant"].Value), Convert.ToDouble(row.Cells["CurPorsant"].Value));
                                    ChkTest1 = true;
                                    #endregion

                                }
                                catch (Exception Message)
                                {


                                    // Same two-step error display as in the laundry branch: the
                                    // modal FrmMessage, then the exception text.
                                    FrmMessage frm = new FrmMessage();
                                    frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();

                                    MessageBox.Show(Message.Message);


                                    return;
                                }
                            }
                            #endregion For Each

                            if (ChkTest1 == true)
                            {
                                #region Stimulsoft



                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();


                                // This block is entered only for RepNum 2 or 3, so exactly one
                                // template loads; Rep02.mrt and Rep03.mrt receive the same table
                                // and the same variables.
                                if (RepNum == 2)
                                    report.Load(Application.StartupPath + @"\Report\CarWash\Rep02.mrt");

                                if (RepNum == 3)
                                    report.Load(Application.StartupPath + @"\Report\CarWash\Rep03.mrt");



                                // Both car wash templates read from the data source named
                                // CarWash_FactorSub.
                                report.RegData("CarWash_FactorSub", table2);

                                #region Dictionary
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NameCompany"]).Value = VarPublic.StrCompanyName;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateReport"]).Value = DatePersianToday.DateSabtData();
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["FilterText"]).Value = txtDateFactorAz.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["FilterText1"]).Value = txtDateFactorTa.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["FilterText2"]).Value = "";
                                #endregion
                                #region Grid Sum
                                double xFactorCurTotal = 0;

                                xFactorCurTotal = 0;


                                xFactorCurTotal = 0;

                                #endregion


                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurToAlpha"]).Value = "";




                                #region MyRegion
                                report.PrinterSettings.PrinterName = "";

                                // The variable names set above match the laundry reports, so both
                                // car wash templates are looked up by NameCompany, DateReport,
                                // FilterText, FilterText1, FilterText2 and CurToAlpha.
                                report.Render();
                                report.Show();


                                #endregion MyRegion

                                #endregion
                            }
                        }
                    }
                    catch (SqlException ex)
                    {

                        // ErrorCode is the HRESULT that SqlException inherits from its base
                        // exception type, not the server's error number, so the dialog shows that
                        // code in front of the message text.
                        MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                        return;

                    }
                    finally
                    {
                        if (StrRed != null) StrRed.Close();
                    }
                    #endregion 1
                }
            }
            #endregion KARVASH

            #region ARAYESH
            // Beauty salon edition. Reports 1 and 3 read invoices from Service_FactorMake_up and
            // their lines from Service_FactorSubMake_up; report 2 prints the grid rows only.
            if (VarPublic.StrSoftName == "ARAYESH")
            {
                // Report 1 reads the invoices named by the grid's FactorID column. Reports 2 and 3
                // follow as separate ifs on RepNum, so at most one of the three blocks runs per
                // click.
                if (RepNum == 1)
                {
                    SqlConnection sqlCon = null;
                    SqlDataReader sqlRed = null;
                    string StrSql = "";
                    #region Dim
                    #region NationalCustomer property
                    SqlDataReader StrRed=null;
                    #endregion

                   
                    #endregion

                    #region 1
                    try
                    {
                        if (GridRep.RowCount > 0)
                        {
                            string Str1 = "";
                            int Form1Num = 0;
                            bool ChkTest = false;
                            bool Chk2Test = false;
                            bool ChkTest1 = false;

                            #region Dim Table


                            // 34 columns in the order of the values in the header Rows.Add below.
                            // The deleting user is DelUser in this header table but UserDel in the
                            // line table, and each name has to match both the database column it
                            // is read from and the template field it feeds.
                            DataTable table0 = new DataTable();
                            table0.Columns.Add("FactorID");
                            table0.Columns.Add("FactorNumber");
                            table0.Columns.Add("FactorDate");
                            table0.Columns.Add("FactorTime");
                            table0.Columns.Add("CustomerCode");
                            table0.Columns.Add("CustomerName");
                            table0.Columns.Add("CustomerAddress");
                            table0.Columns.Add("CustomerTel");
                            table0.Columns.Add("CustomerMobile");
                            table0.Columns.Add("FactorDesc");
                            table0.Columns.Add("FactorCurItems");
                            table0.Columns.Add("FactorCurEzafat");
                            table0.Columns.Add("FactorCurMaliyat");
                            table0.Columns.Add("FactorCurTakhfif");
                            table0.Columns.Add("FactorCur");
                            table0.Columns.Add("FactorCurPardakhti");
                            table0.Columns.Add("FactorCurMandeh");
                            table0.Columns.Add("UserNew");
                            table0.Columns.Add("DateNew");
                            table0.Columns.Add("UserEdit");
                            table0.Columns.Add("DateEdit");
                            table0.Columns.Add("DelUser");
                            table0.Columns.Add("DateDel");
                            table0.Columns.Add("FlagDel");
                            table0.Columns.Add("CurBed");
                            table0.Columns.Add("CurBes");
                            table0.Columns.Add("CurPoz");
                            table0.Columns.Add("CodePoz");
                            table0.Columns.Add("NamePoz");
                            table0.Columns.Add("CurNaghad");
                            table0.Columns.Add("ChkTasvieh");
                            table0.Columns.Add("txtStartTime");
                            table0.Columns.Add("txtEndTime");
                            // txtStartTime, txtEndTime and txtPersonKar are columns of the invoice
                            // row, read from the database as text, not values taken from controls
                            // on this form.
                            table0.Columns.Add("txtPersonKar");




                            // 25 columns. Here R_DateFactor comes before R_NumFactor, the reverse
                            // of the laundry line table; the line Rows.Add follows this order, so
                            // swapping one side alone would put dates under the number column.
                            DataTable table3 = new DataTable();
                            table3.Columns.Add("IdFactorSub");
                            table3.Columns.Add("R_IdFactor");
                            table3.Columns.Add("R_DateFactor");
                            table3.Columns.Add("R_NumFactor");
                            table3.Columns.Add("Radif");
                            table3.Columns.Add("CodeKhadamat");
                            table3.Columns.Add("DescKhadamat");
                            table3.Columns.Add("Tedad");
                            table3.Columns.Add("FiVahed");
                            table3.Columns.Add("CurTedad");
                            // DarsadTakhfif is copied as text with no numeric conversion, unlike
                            // its neighbours CurTedad and CurTakhfif, so whatever text the
                            // database value gives reaches the template unchanged.
                            table3.Columns.Add("DarsadTakhfif");
                            table3.Columns.Add("CurTakhfif");
                            table3.Columns.Add("CurTotal");
                            table3.Columns.Add("CodePer");
                            table3.Columns.Add("NamePer");
                            table3.Columns.Add("PorsantDarsad");
                            table3.Columns.Add("PorsantCur");
                            table3.Columns.Add("FlagDel");
                            table3.Columns.Add("UserNew");
                            table3.Columns.Add("DateNew");
                            table3.Columns.Add("UserEdit");
                            table3.Columns.Add("DateEdit");
                            table3.Columns.Add("UserDel");
                            table3.Columns.Add("DateDel");
                            table3.Columns.Add("DescRadif");





                            #endregion Dim Table
                            #region For Each
                            // Unlike the laundry branch, there is no check against the previous
                            // id. Every grid row runs both queries, so two grid rows with the same
                            // FactorID put that invoice's header and lines into the tables twice.
                            foreach (DataGridViewRow row in GridRep.Rows)
                            {

                                try
                                {
                                    #region Table0
                                    try
                                    {


                                        StrSql = "Select * From Service_FactorMake_up Where FactorID=@FactorID ";
                                        // Two connections are opened per grid row, one per query,
                                        // so a grid of 50 rows makes 100 round trips.
                                        using (sqlCon = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            sqlCon.Open();


                                            using (SqlCommand sqlCom = new SqlCommand(StrSql, sqlCon))
                                            {
                                                // A null FactorID cell converts to 0, so the query
                                                // then adds the header rows, if any, whose FactorID
                                                // is 0. A FactorID cell that is not numeric throws
                                                // inside the per-row try and ends the print with the
                                                // error dialogs.
                                                sqlCom.Parameters.AddWithValue("@FactorID", Convert.ToInt32(row.Cells["FactorID"].Value));
                                                sqlRed = sqlCom.ExecuteReader();
                                                while (sqlRed.Read())
                                                {
                                                    table0.Rows.Add(Convert.ToInt32(sqlRed["FactorID"]), Convert.ToInt32(sqlRed["FactorNumber"]), sqlRed["FactorDate"].ToString(), sqlRed["FactorTime"].ToString(), Convert.ToDouble(sqlRed["CustomerCode"]), sqlRed["CustomerName"].ToString(), sqlRed["CustomerAddress"].ToString(), sqlRed["CustomerTel"].ToString(), sqlRed["CustomerMobile"].ToString(), sqlRed["FactorDesc"].ToString(), Convert.ToDouble(sqlRed["FactorCurItems"]), Convert.ToDouble(sqlRed["FactorCurEzafat"]), Convert.ToDouble(sqlRed["FactorCurMaliyat"]), Convert.ToDouble(sqlRed["FactorCurTakhfif"]), Convert.ToDouble(sqlRed["FactorCur"]), Convert.ToDouble(sqlRed["FactorCurPardakhti"]), Convert.ToDouble(sqlRed["FactorCurMandeh"]), (sqlRed["UserNew"]).ToString(), (sqlRed["DateNew"]).ToString(), (sqlRed["UserEdit"]).ToString(), (sqlRed["DateEdit"]).ToString(), (sqlRed["DelUser"]).ToString(), (sqlRed["DateDel"]).ToString(), Convert.ToBoolean(sqlRed["FlagDel"]), Convert.ToDouble(sqlRed["CurBed"]), Convert.ToDouble(sqlRed["CurBes"]), Convert.ToDouble(sqlRed["CurPoz"]), Convert.ToInt32(sqlRed["CodePoz"]), (sqlRed["NamePoz"]).ToString(), Convert.ToDouble(sqlRed["CurNaghad"]), Convert.ToBoolean(sqlRed["ChkTasvieh"]), (sqlRed["txtStartTime"]).ToString(), (sqlRed["txtEndTime"]).ToString(), (sqlRed["txtPersonKar"]).ToString());


                                                }

                                            }
                                        }

                                    }
                                    catch (SqlException ex)
                                    {
                                        ChkTest1 = true;
                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                    finally
                                    {
                                        if (sqlCon != null) sqlCon.Close();
                                        if (sqlRed != null) sqlRed.Close();
                                    }
                                    #endregion

                                    // Same rule as the laundry branch: the flag is cleared before
                                    // the line query and set once it completes. After the loop it
                                    // is true when at least one invoice was read.
                                    ChkTest1 = false;
                                    #region Table3
                                    try
                                    {
                                        // The header query above has no FlagDel filter, so an
                                        // invoice whose lines all have FlagDel other than 0 still
                                        // adds its header to table0 while adding no lines to
                                        // table3.
                                        StrSql = "Select * From Service_FactorSubMake_up Where R_IdFactor=@R_IdFactor And FlagDel = 0 ";
                                        using (sqlCon = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            sqlCon.Open();

                                            using (SqlCommand sqlCom = new SqlCommand(StrSql, sqlCon))
                                            {
                                                sqlCom.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(row.Cells["FactorID"].Value));
                                                sqlRed = sqlCom.ExecuteReader();
                                                while (sqlRed.Read())
                                                {
                                                    table3.Rows.Add(Convert.ToInt32(sqlRed["IdFactorSub"]), Convert.ToInt32(sqlRed["R_IdFactor"]), sqlRed["R_DateFactor"].ToString(), Convert.ToInt32(sqlRed["R_NumFactor"]), Convert.ToInt32(sqlRed["Radif"]), Convert.ToInt32(sqlRed["CodeKhadamat"]), sqlRed["DescKhadamat"].ToString(), Convert.ToDouble(sqlRed["Tedad"]), Convert.ToDouble(sqlRed["FiVahed"]), Convert.ToDouble(sqlRed["CurTedad"]), sqlRed["DarsadTakhfif"].ToString(), Convert.ToDouble(sqlRed["CurTakhfif"]), Convert.ToDouble(sqlRed["CurTotal"]), Convert.ToDouble(sqlRed["CodePer"]), Convert.ToString(sqlRed["NamePer"]), Convert.ToDouble(sqlRed["PorsantDarsad"]), Convert.ToDouble(sqlRed["PorsantCur"]), Convert.ToBoolean(sqlRed["FlagDel"]), Convert.ToString(sqlRed["UserNew"]), Convert.ToString(sqlRed["DateNew"]), Convert.ToString(sqlRed["UserEdit"]), Convert.ToString(sqlRed["DateEdit"]), Convert.ToString(sqlRed["UserDel"]), Convert.ToString(sqlRed["DateDel"]), Convert.ToString(sqlRed["DescRadif"]));


                                                }

                                            }
                                            ChkTest1 = true;
                                        }

                                    }
                                    catch (SqlException ex)
                                    {
                                        ChkTest1 = false;
                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                    finally
                                    {
                                        if (sqlCon != null) sqlCon.Close();
                                        if (sqlRed != null) sqlRed.Close();
                                    }
                                    #endregion
                                }
                                catch (Exception Message)
                                {


                                    FrmMessage frm = new FrmMessage();
                                    frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();

                                    MessageBox.Show(Message.Message);


                                    return;
                                }
                            }
                            #endregion For Each

                            if (ChkTest1 == true)
                            {
                                #region Stimulsoft



                                // A new report per click. The variables set below are looked up by
                                // name in Rep01.mrt: NameCompany, DateReport, PersonelName,
                                // DateAz, DateTa and CurToAlpha. PersonelName takes the text shown
                                // in cmbPer, and DateAz and DateTa take the two date boxes' text
                                // as typed; this edition sets no FilterText variables.
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();


                                // This block runs only for RepNum 1, so this test always passes
                                // and Rep01.mrt is loaded every time.
                                if (RepNum == 1)
                                {
                                    report.Load(Application.StartupPath + @"\Report\Arayesh\Rep01.mrt");
                                }




                                // Rep01 receives the header and line tables under the database
                                // table names.
                                report.RegData("Service_FactorMake_up", table0);
                                report.RegData("Service_FactorSubMake_up", table3);

                                #region Dictionary
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NameCompany"]).Value = VarPublic.StrCompanyName;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateReport"]).Value = DatePersianToday.DateSabtData();
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["PersonelName"]).Value = cmbPer.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateAz"]).Value = txtDateFactorAz.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateTa"]).Value = txtDateFactorTa.Text;



                                #endregion
                                #region Grid Sum
                                double xFactorCurTotal = 0;

                                xFactorCurTotal = 0;


                                xFactorCurTotal = 0;

                                

                                #endregion


                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurToAlpha"]).Value = "";




                                #region MyRegion
                                report.PrinterSettings.PrinterName = "";

                                report.Render();
                                report.Show();


                                #endregion MyRegion

                                #endregion
                            }
                        }
                    }
                    catch (SqlException ex)
                    {

                        MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                        return;

                    }
                    finally
                    {
                        if (StrRed != null) StrRed.Close();
                    }
                    #endregion 1
                }
                // Report 2 is built from the grid alone: one table4 row per grid row, with no
                // database read.
                if (RepNum == 2)
                {
                    SqlConnection sqlCon = null;
                    SqlDataReader sqlRed = null;
                    string StrSql = "";

                    #region Dim
                    #region NationalCustomer property
                    SqlDataReader StrRed=null;
                    #endregion

                   
                    #endregion

                    #region 1
                    try
                    {
                        if (GridRep.RowCount > 0)
                        {
                            string Str1 = "";
                            int Form1Num = 0;
                            bool ChkTest = false;
                            bool Chk2Test = false;
                            bool ChkTest1 = false;

                            #region Dim Table


                            // One row per grid row, five values each, in this column order.
                            // Nothing here sums or groups, so two grid rows with the same
                            // CodeKhadamat print as two separate lines.
                            DataTable table4 = new DataTable();
                            table4.Columns.Add("CodeKhadamat");
                            table4.Columns.Add("DescKhadamat");
                            table4.Columns.Add("CountTedad");
                            table4.Columns.Add("FiVahed");
                            table4.Columns.Add("CurTotal");




                            #endregion Dim Table
                            #region For Each
                            // No database read happens in this block; grid rows are copied in
                            // index order, which after a sort is the display order.
                            foreach (DataGridViewRow row in GridRep.Rows)
                            {

                                try
                                {
                                    #region Table4
                                    // A null cell gives 0 in the Convert calls, while DBNull
                                    // throws there. DescKhadamat throws on null through
                                    // Value.ToString. The grid must have columns with exactly
                                    // these names, including CountTedad.
                                    table4.Rows.Add(Convert.ToInt32(row.Cells["CodeKhadamat"].Value), row.Cells["DescKhadamat"].Value.ToString(), Convert.ToDouble(row.Cells["CountTedad"].Value), Convert.ToDouble(row.Cells["FiVahed"].Value), Convert.ToDouble(row.Cells["CurTotal"].Value));
                                    #endregion

                                }
                                catch (Exception Message)
                                {


                                    FrmMessage frm = new FrmMessage();
                                    frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();

                                    MessageBox.Show(Message.Message);

                                    ChkTest1 = false;
                                    return;
                                }
                                // Set after every copied row, so it is true after the loop
                                // whenever the grid had rows. A failed row returns before reaching
                                // this line.
                                ChkTest1 = true;
                            }
                            #endregion For Each

                            if (ChkTest1 == true)
                            {
                                #region Stimulsoft



                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();


                                // This block already requires RepNum 2, so Rep02.mrt is loaded
                                // with no further test.
                                report.Load(Application.StartupPath + @"\Report\Arayesh\Rep02.mrt");
                                



                                // The summary table is registered under the same name as the
                                // invoice header in report 1. Rep02.mrt must therefore define
                                // Service_FactorMake_up with table4's five columns, not the header
                                // fields.
                                report.RegData("Service_FactorMake_up", table4);

                                #region Dictionary
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NameCompany"]).Value = VarPublic.StrCompanyName;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateReport"]).Value = DatePersianToday.DateSabtData();
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["PersonelName"]).Value = cmbPer.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateAz"]).Value = txtDateFactorAz.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateTa"]).Value = txtDateFactorTa.Text;



                                #endregion
                                #region Grid Sum
                                double xFactorCurTotal = 0;

                                xFactorCurTotal = 0;


                                xFactorCurTotal = 0;

                                #endregion


                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["CurToAlpha"]).Value = "";




                                #region MyRegion
                                report.PrinterSettings.PrinterName = "";

                                // Report 2 sets the same variables as report 1, including
                                // PersonelName from cmbPer and DateAz and DateTa from the date
                                // boxes, so Rep02.mrt is looked up by those names too.
                                report.Render();
                                report.Show();


                                #endregion MyRegion

                                #endregion
                            }
                        }
                    }
                    catch (SqlException ex)
                    {

                        MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                        return;

                    }
                    finally
                    {
                        if (StrRed != null) StrRed.Close();
                    }
                    #endregion 1
                }

                // Report 3: the grid holds line rows, and the R_IdFactor of each row names the
                // invoice to read.
                if (RepNum == 3)
                {
                    SqlConnection sqlCon = null;
                    SqlDataReader sqlRed = null;
                    string StrSql = "";

                    #region Dim
                    // ChkTest1 is declared before the RowCount check here, unlike the other
                    // blocks, and starts false; inside the loop it follows the same clear-then-set
                    // rule around the line query as report 1.
                    bool ChkTest1 = false;
                    SqlDataReader StrRed = null;
                    #endregion

                    #region NationalCustomer method
                    #endregion

                   
                    #region 1
                    try
                    {
                        if (GridRep.RowCount > 0)
                        {

                            #region Dim Table

                            // The same 34 header columns in the same order as report 1's header
                            // table, registered under the same data source name, so the header
                            // copy below mirrors report 1's.
                            DataTable table1 = new DataTable();
                            table1.Columns.Add("FactorID");
                            table1.Columns.Add("FactorNumber");
                            table1.Columns.Add("FactorDate");
                            table1.Columns.Add("FactorTime");
                            table1.Columns.Add("CustomerCode");
                            table1.Columns.Add("CustomerName");
                            table1.Columns.Add("CustomerAddress");
                            table1.Columns.Add("CustomerTel");
                            table1.Columns.Add("CustomerMobile");
                            table1.Columns.Add("FactorDesc");
                            table1.Columns.Add("FactorCurItems");
                            table1.Columns.Add("FactorCurEzafat");
                            table1.Columns.Add("FactorCurMaliyat");
                            table1.Columns.Add("FactorCurTakhfif");
                            table1.Columns.Add("FactorCur");
                            table1.Columns.Add("FactorCurPardakhti");
                            table1.Columns.Add("FactorCurMandeh");
                            table1.Columns.Add("UserNew");
                            table1.Columns.Add("DateNew");
                            table1.Columns.Add("UserEdit");
                            table1.Columns.Add("DateEdit");
                            table1.Columns.Add("DelUser");
                            table1.Columns.Add("DateDel");
                            table1.Columns.Add("FlagDel");
                            table1.Columns.Add("CurBed");
                            table1.Columns.Add("CurBes");
                            table1.Columns.Add("CurPoz");
                            table1.Columns.Add("CodePoz");
                            table1.Columns.Add("NamePoz");
                            table1.Columns.Add("CurNaghad");
                            table1.Columns.Add("ChkTasvieh");
                            table1.Columns.Add("txtStartTime");
                            table1.Columns.Add("txtEndTime");
                            table1.Columns.Add("txtPersonKar");




                            // The same 25 line columns as report 1, in the same order, with
                            // R_DateFactor before R_NumFactor.
                            DataTable table3 = new DataTable();
                            table3.Columns.Add("IdFactorSub");
                            table3.Columns.Add("R_IdFactor");
                            table3.Columns.Add("R_DateFactor");
                            table3.Columns.Add("R_NumFactor");
                            table3.Columns.Add("Radif");
                            table3.Columns.Add("CodeKhadamat");
                            table3.Columns.Add("DescKhadamat");
                            table3.Columns.Add("Tedad");
                            table3.Columns.Add("FiVahed");
                            table3.Columns.Add("CurTedad");
                            table3.Columns.Add("DarsadTakhfif");
                            table3.Columns.Add("CurTakhfif");
                            table3.Columns.Add("CurTotal");
                            table3.Columns.Add("CodePer");
                            table3.Columns.Add("NamePer");
                            table3.Columns.Add("PorsantDarsad");
                            table3.Columns.Add("PorsantCur");
                            table3.Columns.Add("FlagDel");
                            table3.Columns.Add("UserNew");
                            table3.Columns.Add("DateNew");
                            table3.Columns.Add("UserEdit");
                            table3.Columns.Add("DateEdit");
                            table3.Columns.Add("UserDel");
                            table3.Columns.Add("DateDel");
                            table3.Columns.Add("DescRadif");





                            #endregion Dim Table
                            #region For Each
                            // Each grid row is one line, but an invoice is read only at the first
                            // grid row that names it. Three grid rows for invoice 5, where invoice
                            // 5 has four lines with FlagDel 0, give one copy of its header and
                            // four line rows.
                            HashSet<int> ReadFactorIds = new HashSet<int>();
                            // Here the grid must carry an R_IdFactor column; FactorID is not read.
                            // A missing column or a non-numeric cell throws inside the per-row try
                            // and ends the print through its catch.
                            foreach (DataGridViewRow row in GridRep.Rows)
                            {

                                try
                                {
                                    // HashSet.Add returns false when the id is already present, so
                                    // continue skips every later row for that invoice before any
                                    // query runs. This catches repeats that are not adjacent: for
                                    // ids 5, 8, 5 two invoices are read, where the laundry
                                    // branch's check against the previous id would read three. All
                                    // null cells convert to 0, so they count as one invoice with
                                    // id 0.
                                    if (!ReadFactorIds.Add(Convert.ToInt32(row.Cells["R_IdFactor"].Value)))
                                        continue;
                                    #region Table1
                                    try
                                    {


                                        StrSql = "Select * From Service_FactorMake_up Where FactorID=@FactorID ";
                                        // One connection per query as in report 1, but only once
                                        // per distinct invoice: three grid rows for one invoice
                                        // cost two round trips, not six.
                                        using (sqlCon = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            sqlCon.Open();


                                            using (SqlCommand sqlCom = new SqlCommand(StrSql, sqlCon))
                                            {
                                                // The invoice id comes from R_IdFactor here, not
                                                // from FactorID as in report 1, and the same id
                                                // drives the line query below.
                                                sqlCom.Parameters.AddWithValue("@FactorID", Convert.ToInt32(row.Cells["R_IdFactor"].Value));
                                                sqlRed = sqlCom.ExecuteReader();
                                                while (sqlRed.Read())
                                                {
                                                    // Same positional layout as the header copy in
                                                    // report 1, so the two have to change together with
                                                    // table1's columns.
                                                    table1.Rows.Add(Convert.ToInt32(sqlRed["FactorID"]), Convert.ToInt32(sqlRed["FactorNumber"]), sqlRed["FactorDate"].ToString(), sqlRed["FactorTime"].ToString(), Convert.ToDouble(sqlRed["CustomerCode"]), sqlRed["CustomerName"].ToString(), sqlRed["CustomerAddress"].ToString(), sqlRed["CustomerTel"].ToString(), sqlRed["CustomerMobile"].ToString(), sqlRed["FactorDesc"].ToString(), Convert.ToDouble(sqlRed["FactorCurItems"]), Convert.ToDouble(sqlRed["FactorCurEzafat"]), Convert.ToDouble(sqlRed["FactorCurMaliyat"]), Convert.ToDouble(sqlRed["FactorCurTakhfif"]), Convert.ToDouble(sqlRed["FactorCur"]), Convert.ToDouble(sqlRed["FactorCurPardakhti"]), Convert.ToDouble(sqlRed["FactorCurMandeh"]), (sqlRed["UserNew"]).ToString(), (sqlRed["DateNew"]).ToString(), (sqlRed["UserEdit"]).ToString(), (sqlRed["DateEdit"]).ToString(), (sqlRed["DelUser"]).ToString(), (sqlRed["DateDel"]).ToString(), Convert.ToBoolean(sqlRed["FlagDel"]), Convert.ToDouble(sqlRed["CurBed"]), Convert.ToDouble(sqlRed["CurBes"]), Convert.ToDouble(sqlRed["CurPoz"]), Convert.ToInt32(sqlRed["CodePoz"]), (sqlRed["NamePoz"]).ToString(), Convert.ToDouble(sqlRed["CurNaghad"]), Convert.ToBoolean(sqlRed["ChkTasvieh"]), (sqlRed["txtStartTime"]).ToString(), (sqlRed["txtEndTime"]).ToString(), (sqlRed["txtPersonKar"]).ToString());



                                                }

                                            }
                                        }

                                    }
                                    catch (SqlException ex)
                                    {
                                        ChkTest1 = true;
                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                    finally
                                    {
                                        if (sqlCon != null) sqlCon.Close();
                                        if (sqlRed != null) sqlRed.Close();
                                    }
                                    #endregion

                                    ChkTest1 = false;
                                    #region Table3
                                    try
                                    {
                                        StrSql = "Select * From Service_FactorSubMake_up Where R_IdFactor=@R_IdFactor And FlagDel = 0 ";
                                        using (sqlCon = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            sqlCon.Open();

                                            using (SqlCommand sqlCom = new SqlCommand(StrSql, sqlCon))
                                            {
                                                sqlCom.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(row.Cells["R_IdFactor"].Value));
                                                sqlRed = sqlCom.ExecuteReader();
                                                while (sqlRed.Read())
                                                {
                                                    // The lines come from the database, not from the
                                                    // grid row that named the invoice: the second and
                                                    // later grid rows for an invoice add nothing, and
                                                    // lines of that invoice that the grid did not show
                                                    // still print if their FlagDel is 0.
                                                    table3.Rows.Add(Convert.ToInt32(sqlRed["IdFactorSub"]), Convert.ToInt32(sqlRed["R_IdFactor"]), sqlRed["R_DateFactor"].ToString(), Convert.ToInt32(sqlRed["R_NumFactor"]), Convert.ToInt32(sqlRed["Radif"]), Convert.ToInt32(sqlRed["CodeKhadamat"]), sqlRed["DescKhadamat"].ToString(), Convert.ToDouble(sqlRed["Tedad"]), Convert.ToDouble(sqlRed["FiVahed"]), Convert.ToDouble(sqlRed["CurTedad"]), sqlRed["DarsadTakhfif"].ToString(), Convert.ToDouble(sqlRed["CurTakhfif"]), Convert.ToDouble(sqlRed["CurTotal"]), Convert.ToDouble(sqlRed["CodePer"]), Convert.ToString(sqlRed["NamePer"]), Convert.ToDouble(sqlRed["PorsantDarsad"]), Convert.ToDouble(sqlRed["PorsantCur"]), Convert.ToBoolean(sqlRed["FlagDel"]), Convert.ToString(sqlRed["UserNew"]), Convert.ToString(sqlRed["DateNew"]), Convert.ToString(sqlRed["UserEdit"]), Convert.ToString(sqlRed["DateEdit"]), Convert.ToString(sqlRed["UserDel"]), Convert.ToString(sqlRed["DateDel"]), Convert.ToString(sqlRed["DescRadif"]));


                                                }

                                            }
                                            ChkTest1 = true;
                                        }

                                    }
                                    catch (SqlException ex)
                                    {
                                        ChkTest1 = false;
                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                    finally
                                    {
                                        if (sqlCon != null) sqlCon.Close();
                                        if (sqlRed != null) sqlRed.Close();
                                    }
                                    #endregion
                                }
                                catch (Exception Message)
                                {


                                    // Reached for a missing or non-numeric R_IdFactor cell as well
                                    // as for conversion errors in either query's rows.
                                    FrmMessage frm = new FrmMessage();
                                    frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();

                                    MessageBox.Show(Message.Message);


                                    return;
                                }
                            }
                            #endregion For Each

                            // Rows skipped through the HashSet leave ChkTest1 as it was, so after
                            // the loop it is true once any invoice's line query has completed.
                            if (ChkTest1 == true)
                            {
                                #region Stimulsoft



                                // A new report per click; the variables below use report 1's
                                // names, so Rep03.mrt is looked up by NameCompany, DateReport,
                                // PersonelName, DateAz and DateTa.
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();



                                // Already inside the RepNum 3 block, so this test always passes.
                                if (RepNum == 3)
                                    report.Load(Application.StartupPath + @"\Report\Arayesh\Rep03.mrt");



                                // Registered under the same names as in report 1, so Rep03.mrt
                                // must use these data source names.
                                report.RegData("Service_FactorMake_up", table1);
                                report.RegData("Service_FactorSubMake_up", table3);


                                #region Dictionary
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["NameCompany"]).Value = VarPublic.StrCompanyName;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateReport"]).Value = DatePersianToday.DateSabtData();
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["PersonelName"]).Value = cmbPer.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateAz"]).Value = txtDateFactorAz.Text;
                                ((Stimulsoft.Report.Components.StiExpression)report.Dictionary.Variables["DateTa"]).Value = txtDateFactorTa.Text;



                                #endregion




                                #region MyRegion
                                // This report sets no printer name and no CurToAlpha variable
                                // before rendering, unlike the other reports, so Rep03.mrt is not
                                // given those values.
                                report.Render();
                                report.Show();


                                #endregion MyRegion

                                #endregion
                            }
                        }
                    }
                    catch (SqlException ex)
                    {

                        // Same handling as the other blocks: the exception's HRESULT code in front
                        // of its message, then the finally, then the end of the click.
                        MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                        return;

                    }
                    finally
                    {
                        if (StrRed != null) StrRed.Close();
                    }
                    #endregion 1
                }
            }
            #endregion



        }








        #endregion       
        #region Private
        #endregion

        #endregion

    }
}
