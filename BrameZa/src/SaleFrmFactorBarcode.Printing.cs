/*
 * Prints the sale document open in this form and handles the form's lookup, read-only-box and
 * customer-save buttons. The print handler first reads the current user's printer-setting rows for
 * the document kind. It then loads the header, stored line items, company info and customer record
 * into DataTables once. For each setting row it rebuilds a table from the visible grid, optionally
 * computes the customer's balance, and renders a Stimulsoft report the requested number of times.
 * The lookup buttons and the customer save pass values to and from other forms through static
 * VarPublic fields, which must be set before a dialog opens and read after it closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;

namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
        #region Private Method


        /// <summary>
        /// The connection Cn and the reader Reader01 over the printer settings stay open until the
        /// method ends. Every other query therefore opens its own connection through the reused Cn2
        /// variable. The header, line-item, company and customer tables are filled once, before the
        /// settings loop, and are shared by every print job. Only the grid-derived table Dt01 is
        /// rebuilt per settings row.
        /// </summary>
        private void btnPrintOnly_Click(object sender, EventArgs e)
        {


            // An empty grid means nothing to print, so a modal message is shown and the method
            // returns before any database work.
            if (GridFactor.RowCount < 1)
            {
                FrmMessage MS = new FrmMessage();
                MS.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                MS.picAlarm.Visible = true;
                MS.btnOk.Visible = true;
                MS.ShowDialog();
                return;
            }

            // Reader01 keeps this connection busy for the whole method, which is why the later
            // queries run on separate connections rather than on Cn.
            SqlConnection Cn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader Reader01 = null;
            try
            {
                // Chek TblSetPrinter For Get Setting
                string StrSql01 = "";
                // The document kind is chosen in priority order: pre-invoice flag, then temporary
                // flag, then return (global flag or the checkbox), else plain sale. If both
                // FlagPishFactorInForm and chkViewMarjoee are set, the pre-invoice settings are
                // used. Only rows with chkRaked = 0 are read, and each row becomes its own print
                // job.
                if (FlagPishFactorInForm)
                {
                    StrSql01 = "Select * From tbl_SetPrinter Where cmbFactor = N'پیش فاکتور' And cmbUser = @UserName And chkRaked = 0";
                }
                else if (FlagFactorTempInForm)
                {
                    StrSql01 = "Select * From tbl_SetPrinter Where cmbFactor = N'فاکتور موقت' And cmbUser = @UserName And chkRaked = 0";
                }
                else if (VarPublic.FlagBarghashtFactor || chkViewMarjoee.Checked)
                {
                    StrSql01 = "Select * From tbl_SetPrinter Where cmbFactor = N'فاکتور مرجوعی' And cmbUser = @UserName And chkRaked = 0";
                }
                else
                {
                    StrSql01 = "Select * From tbl_SetPrinter Where cmbFactor = N'فاکتور فروش' And cmbUser = @UserName And chkRaked = 0";
                }


                using (SqlCommand Cmd = new SqlCommand(StrSql01, Cn))
                {
                    // The user name is passed as a parameter; a null StrUserName becomes an empty
                    // string, so it can only match rows whose cmbUser is empty.
                    Cmd.Parameters.AddWithValue("@UserName", VarPublic.StrUserName ?? "");
                    Cn.Open();
                    Reader01 = Cmd.ExecuteReader();
                    // With no matching settings rows, control goes to the else branch at the end,
                    // which shows a message and returns without printing.
                    if (Reader01.HasRows)
                    {
                        // StrPath, StrPrinter, IntTedad and BolSend are overwritten from each
                        // settings row in the final loop. Cn2 and Reader02 are reused by every
                        // secondary query below.
                        String StrPath = "";
                        String StrPrinter = "";
                        int IntTedad = 0;
                        bool BolSend = false;
                        SqlConnection Cn2 = null;
                        SqlDataReader Reader02 = null;
                        // These hold an item's consumer price from Store_tbl_Kala and the computed
                        // difference (txtCurMasraf − txtCurForosh) × quantity, filled per item in
                        // two places below.
                        double CurPriceMasrafVahed = 0;
                        double CurSood = 0;

                        //Set Columns Order
                        DataTable Dt01 = new DataTable();
                        // Rows.Add assigns values by position, so the grid values added later must
                        // follow this exact column order. Columns created with a name only are
                        // string columns, so every value is stored as text.
                        Dt01.Columns.Add("CodeKala");
                        Dt01.Columns.Add("DescKala");
                        Dt01.Columns.Add("Tedad");
                        Dt01.Columns.Add("FiVahed");
                        Dt01.Columns.Add("CurTotal");
                        Dt01.Columns.Add("CurMasraf");
                        Dt01.Columns.Add("SodeMoshtari");
                        Dt01.Columns.Add("DescRadif");

                        //Tbl_FactorSale
                        DataTable Dt02 = new DataTable();
                        // The header table is registered with the report as Sale_tbl_Factor. Its
                        // 33 columns must line up position by position with both Rows.Add calls
                        // below.
                        Dt02.Columns.Add("IdFactor");
                        Dt02.Columns.Add("SaleMali");
                        Dt02.Columns.Add("txtNumFactor");
                        Dt02.Columns.Add("txtDateFactor");
                        Dt02.Columns.Add("txtCodeKh");
                        Dt02.Columns.Add("txtNameKh");
                        Dt02.Columns.Add("txtAddressKh");
                        Dt02.Columns.Add("txtDescFactor");
                        Dt02.Columns.Add("txtCurItems");
                        Dt02.Columns.Add("txtCurEzafat");
                        Dt02.Columns.Add("txtCurMaliyat");
                        Dt02.Columns.Add("txtCurTakhfif");

                        // This column sits between txtCurTakhfif and txtCurRound; both Rows.Add
                        // calls supply txtCurTakhfifRadif at this position.
                        Dt02.Columns.Add("txtCurTakhfifRadif");

                        Dt02.Columns.Add("txtCurRound");
                        Dt02.Columns.Add("txtCurFactor");
                        Dt02.Columns.Add("txtCurPardakhti");
                        Dt02.Columns.Add("txtCurMandeh");
                        Dt02.Columns.Add("UserNew");
                        Dt02.Columns.Add("DateNew");
                        Dt02.Columns.Add("UserEdit");
                        Dt02.Columns.Add("DateEdit");
                        Dt02.Columns.Add("IdAnbar");
                        Dt02.Columns.Add("NameAnabr");
                        Dt02.Columns.Add("ZamanFactor");
                        Dt02.Columns.Add("TelMoshtari");

                        Dt02.Columns.Add("MobileMoshtari");
                        Dt02.Columns.Add("FlagBargasht");

                        // MasterFactorDate is column 28; the five columns after it are read from
                        // the table for sales and returns but filled with fixed values for
                        // pre-invoices.
                        Dt02.Columns.Add("MasterFactorDate");


                        Dt02.Columns.Add("FlagSanadAnbar");
                        Dt02.Columns.Add("NumberSandAnbar");
                        Dt02.Columns.Add("IdSanadAnbar");
                        Dt02.Columns.Add("CodePoz");
                        Dt02.Columns.Add("NamePoz");

                        // Pre-invoices read Sale_tbl_FactorPish and temporary documents read
                        // Sale_tbl_FactorTemp by IdFactorTemp. Returns and sales both read
                        // Sale_tbl_Factor by IdFactor. txtIdFactor must hold an integer, or
                        // Convert.ToInt32 throws a FormatException, which these SqlException
                        // handlers do not catch.
                        if (FlagPishFactorInForm)
                        {
                            StrSql01 = "Select * From Sale_tbl_FactorPish Where IdFactor = " + Convert.ToInt32(txtIdFactor.Text).ToString();
                        }
                        else if (FlagFactorTempInForm)
                        {
                            // For temporary documents this query runs, but neither row-add branch
                            // below accepts that case, so Dt02 stays empty for them.
                            StrSql01 = "Select * From Sale_tbl_FactorTemp Where IdFactorTemp = " + Convert.ToInt32(txtIdFactor.Text).ToString();
                        }
                        else if (VarPublic.FlagBarghashtFactor)
                        {
                            StrSql01 = "Select * From Sale_tbl_Factor Where IdFactor = " + Convert.ToInt32(txtIdFactor.Text).ToString();
                        }
                        else
                        {
                            StrSql01 = "Select * From Sale_tbl_Factor Where IdFactor = " + Convert.ToInt32(txtIdFactor.Text).ToString();
                        }

                        SqlDataReader Reader03 = null;
                        try
                        {
                            using (Cn2 = new SqlConnection(VarPublic.StrConnection))
                            {
                                using (SqlCommand Cmd2 = new SqlCommand(StrSql01, Cn2))
                                {
                                    Cn2.Open();
                                    Reader03 = Cmd2.ExecuteReader();
                                    if (Reader03.HasRows)
                                    {
                                        while (Reader03.Read())
                                        {
                                            // Each row has its own try, so a conversion error in
                                            // one header row shows its message and the loop
                                            // continues with the next row.
                                            try
                                            {
                                                // Pre-invoice rows do not read FlagBargasht or the
                                                // five columns after MasterFactorDate. They supply
                                                // false for FlagBargasht, then false, 0, 0, 0 and ""
                                                // for FlagSanadAnbar through NamePoz, which keeps
                                                // the 33-value count.
                                                if (FlagPishFactorInForm)
                                                {
                                                    Dt02.Rows.Add(Convert.ToInt32(Reader03["IdFactor"]),
                                                        Convert.ToInt32(Reader03["SaleMali"]),
                                                        Convert.ToInt32(Reader03["txtNumFactor"]),
                                                        Reader03["txtDateFactor"].ToString(),
                                                        Convert.ToDouble(Reader03["txtCodeKh"]),
                                                        Reader03["txtNameKh"].ToString(),
                                                        Reader03["txtAddressKh"].ToString(),
                                                        Reader03["txtDescFactor"].ToString(),
                                                        Convert.ToDouble(Reader03["txtCurItems"]),
                                                        Convert.ToDouble(Reader03["txtCurEzafat"]),
                                                        Convert.ToDouble(Reader03["txtCurMaliyat"]),
                                                        Convert.ToDouble(Reader03["txtCurTakhfif"]),
                                                        Convert.ToDouble(Reader03["txtCurTakhfifRadif"]),
                                                        Convert.ToDouble(Reader03["txtCurRound"]),
                                                        Convert.ToDouble(Reader03["txtCurFactor"]),
                                                        Convert.ToDouble(Reader03["txtCurPardakhti"]),
                                                        Convert.ToDouble(Reader03["txtCurMandeh"]),
                                                        Reader03["UserNew"].ToString(),
                                                        Reader03["DateNew"].ToString(),
                                                        Reader03["UserEdit"].ToString(),
                                                        Reader03["DateEdit"].ToString(),
                                                        Convert.ToInt32(Reader03["IdAnbar"]),
                                                        Reader03["NameAnabr"].ToString(),
                                                        Reader03["ZamanFactor"].ToString(),
                                                        Reader03["TelMoshtari"].ToString(),
                                                        Reader03["MobileMoshtari"].ToString(),
                                                        false,
                                                        Reader03["MasterFactorDate"] ?? "", false, 0, 0 , 0 ,"");
                                                }
                                                else if (!FlagFactorTempInForm)
                                                {
                                                    // Sale and return rows read all 33 columns from the
                                                    // row, including FlagBargasht and CodePoz converted
                                                    // to bool and int.
                                                    Dt02.Rows.Add(Convert.ToInt32(Reader03["IdFactor"]),
                                                                  Convert.ToInt32(Reader03["SaleMali"]),
                                                                  Convert.ToInt32(Reader03["txtNumFactor"]),
                                                                  Reader03["txtDateFactor"].ToString(),
                                                                  Convert.ToDouble(Reader03["txtCodeKh"]),
                                                                  Reader03["txtNameKh"].ToString(),
                                                                  Reader03["txtAddressKh"].ToString(),
                                                                  Reader03["txtDescFactor"].ToString(),
                                                                  Convert.ToDouble(Reader03["txtCurItems"]),
                                                                  Convert.ToDouble(Reader03["txtCurEzafat"]),
                                                                  Convert.ToDouble(Reader03["txtCurMaliyat"]),
                                                                  Convert.ToDouble(Reader03["txtCurTakhfif"]),
                                                                  Convert.ToDouble(Reader03["txtCurTakhfifRadif"]),
                                                                  Convert.ToDouble(Reader03["txtCurRound"]),
                                                                  Convert.ToDouble(Reader03["txtCurFactor"]),
                                                                  Convert.ToDouble(Reader03["txtCurPardakhti"]),
                                                                  Convert.ToDouble(Reader03["txtCurMandeh"]),
                                                                  Reader03["UserNew"].ToString(),
                                                                  Reader03["DateNew"].ToString(),
                                                                  Reader03["UserEdit"].ToString(),
                                                                  Reader03["DateEdit"].ToString(),
                                                                  Convert.ToInt32(Reader03["IdAnbar"]),
                                                                  Reader03["NameAnabr"].ToString(),
                                                                  Reader03["ZamanFactor"].ToString(),
                                                                  Reader03["TelMoshtari"].ToString(),
                                                                  Reader03["MobileMoshtari"].ToString(),
                                                                  Convert.ToBoolean(Reader03["FlagBargasht"]),
                                                                  Reader03["MasterFactorDate"] ?? "",
                                                                  Reader03["FlagSanadAnbar"] ?? false,
                                                                  Reader03["NumberSandAnbar"] ?? 0,
                                                                  Reader03["IdSanadAnbar"] ?? 0,
                                                                  Convert.ToInt32(Reader03["CodePoz"]),
                                                                  Reader03["NamePoz"].ToString());
                                                }
                                            }
                                            catch (Exception ER)
                                            {
                                                // A per-row failure is reported here and does not
                                                // stop the read loop.
                                                MessageBox.Show(ER.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (SqlException er)
                        {
                            MessageBox.Show(er.Message);
                        }
                        finally
                        {
                            // Cn2 is reassigned by the next block, so the connection and reader
                            // from this query are released before it.
                            if (Cn2 != null)
                                Cn2.Close();
                            if (Reader03 != null)
                                Reader03.Close();
                        }

                        //Tbl_FactorSaleSub
                        DataTable Dt03 = new DataTable();

                        // The line-item table is registered as Sale_tbl_FactorSub.
                        // CurMasrafKonandeh and CurSodMasraf are not read from the row; they are
                        // computed from Store_tbl_Kala for each item.
                        Dt03.Columns.Add("IdFactorSub");
                        Dt03.Columns.Add("R_IdDactor");
                        Dt03.Columns.Add("R_DateFactor");
                        Dt03.Columns.Add("R_NumFactor");
                        Dt03.Columns.Add("Radif");
                        Dt03.Columns.Add("CodeKala");
                        Dt03.Columns.Add("DescKala");
                        Dt03.Columns.Add("Tedad");
                        Dt03.Columns.Add("FiVahed");
                        Dt03.Columns.Add("CurTedad");
                        Dt03.Columns.Add("DarsadTakhfif");
                        Dt03.Columns.Add("CurTakhfif");
                        Dt03.Columns.Add("CurTotal");
                        Dt03.Columns.Add("txtCurKharid");
                        Dt03.Columns.Add("FlagBargashtSub");
                        Dt03.Columns.Add("CurMasrafKonandeh");
                        Dt03.Columns.Add("CurSodMasraf");

                        Dt03.Columns.Add("DescRadif");

                        // For a temporary document StrSql01 is not reassigned here and still holds
                        // the header query. The HasRows && !FlagFactorTempInForm check below stops
                        // those rows from being read, so Dt03 stays empty.
                        if (FlagPishFactorInForm)
                        {
                            StrSql01 = "Select * From Sale_tbl_FactorSubPish Where R_IdDactor = " + Convert.ToInt32(txtIdFactor.Text).ToString();
                        }
                        else if (!FlagFactorTempInForm)
                        {
                            StrSql01 = "Select * From Sale_tbl_FactorSub Where R_IdDactor = " + Convert.ToInt32(txtIdFactor.Text).ToString();
                        }

                        SqlDataReader Reader04 = null;
                        try
                        {
                            using (Cn2 = new SqlConnection(VarPublic.StrConnection))
                            {
                                using (SqlCommand Cmd2 = new SqlCommand(StrSql01, Cn2))
                                {
                                    Cn2.Open();
                                    Reader04 = Cmd2.ExecuteReader();
                                    if (Reader04.HasRows && !FlagFactorTempInForm)
                                    {
                                        while (Reader04.Read())
                                        {
                                            // The reset matters: an item code with no match in
                                            // Store_tbl_Kala then gets 0 for both values instead
                                            // of the previous item's figures.
                                            CurPriceMasrafVahed = 0;
                                            CurSood = 0;
                                            try
                                            {
                                                using (SqlCommand Cmd3 = new SqlCommand("Select * From Store_tbl_Kala Where CodeKala = " + Convert.ToDouble(Reader04["CodeKala"]).ToString(), Cn2))
                                                {
                                                    Reader02 = Cmd3.ExecuteReader();
                                                    while (Reader02.Read())
                                                    {
                                                        // If several Store_tbl_Kala rows match, the last one
                                                        // read decides the values.
                                                        CurPriceMasrafVahed = Convert.ToDouble(Reader02["txtCurMasraf"]);
                                                        // A zero consumer price gives zero difference.
                                                        if (CurPriceMasrafVahed == 0)
                                                        {
                                                            CurSood = 0;
                                                        }
                                                        else
                                                        {
                                                            // Example: txtCurMasraf 120000, txtCurForosh 100000
                                                            // and Tedad 3 give (120000 − 100000) × 3 = 60000.
                                                            CurSood = Convert.ToDouble(Reader02["txtCurMasraf"]) - Convert.ToDouble(Reader02["txtCurForosh"]);
                                                            CurSood = CurSood * Convert.ToDouble(Reader04["Tedad"]);
                                                        }
                                                    }
                                                }
                                            }
                                            catch (SqlException er)
                                            {
                                                MessageBox.Show(er.Message);
                                            }
                                            finally
                                            {
                                                if (Reader02 != null)
                                                    Reader02.Close();
                                            }

                                            // FiVahed and CurTedad fall back to 0 when their text
                                            // is empty. The other numeric columns are converted
                                            // directly, so a NULL there throws inside this block.
                                            // CurPriceMasrafVahed is added as its string form and
                                            // CurSood as a double, and both end up as text in the
                                            // string columns.
                                            Dt03.Rows.Add(Convert.ToInt32(Reader04["IdFactorSub"]),
                                                Convert.ToInt32(Reader04["R_IdDactor"]),
                                                Reader04["R_DateFactor"].ToString(),
                                                Convert.ToInt32(Reader04["R_NumFactor"]),
                                                Convert.ToInt32(Reader04["Radif"]),
                                                Convert.ToDouble(Reader04["CodeKala"]),
                                                Reader04["DescKala"].ToString(),
                                                Convert.ToDouble(Reader04["Tedad"]),
                                                Reader04["FiVahed"].ToString() == "" ? 0 : Convert.ToDouble(Reader04["FiVahed"]),
                                                Reader04["CurTedad"].ToString() == "" ? 0 : Convert.ToDouble(Reader04["CurTedad"]),
                                                Convert.ToDouble(Reader04["DarsadTakhfif"]),
                                                Convert.ToDouble(Reader04["CurTakhfif"]),
                                                Convert.ToDouble(Reader04["CurTotal"]),
                                                Reader04["txtCurKharid"] ?? 0,
                                                Reader04["FlagBargashtSub"] ?? false,
                                                CurPriceMasrafVahed.ToString(),
                                                CurSood,
                                                Reader04["DescRadif"] ?? "");
                                        }
                                    }
                                }
                            }
                        }
                        catch (SqlException er)
                        {
                            MessageBox.Show(er.Message);
                        }
                        finally
                        {
                            if (Cn2 != null)
                                Cn2.Close();
                            if (Reader04 != null)
                                Reader04.Close();
                        }

                        //TBl_CompanySetting
                        DataTable Dt04 = new DataTable();

                        // Every row of CompanyBaseInfo is copied as text into the table the report
                        // sees as CompanyBaseInfo.
                        Dt04.Columns.Add("txtName");
                        Dt04.Columns.Add("txtNameModir");
                        Dt04.Columns.Add("txtCodeMelliModir");
                        Dt04.Columns.Add("txtEmailModir");
                        Dt04.Columns.Add("txtMobile");
                        Dt04.Columns.Add("txtTel");
                        Dt04.Columns.Add("txtCodeEghtesadi");
                        Dt04.Columns.Add("txtEmailCo");
                        Dt04.Columns.Add("txtShenaseMelli");
                        Dt04.Columns.Add("txtWebSite");
                        Dt04.Columns.Add("txtCodeSabt");
                        Dt04.Columns.Add("txtAddress");
                        Dt04.Columns.Add("txtOstan");
                        Dt04.Columns.Add("txtSharestan");
                        Dt04.Columns.Add("txtShar");
                        Dt04.Columns.Add("CodePosti");
                        Dt04.Columns.Add("CodeMaliyati");

                        StrSql01 = "Select * From CompanyBaseInfo";
                        SqlDataReader Reader05 = null;
                        try
                        {
                            using (Cn2 = new SqlConnection(VarPublic.StrConnection))
                            {
                                using (SqlCommand Cmd2 = new SqlCommand(StrSql01, Cn2))
                                {
                                    Cn2.Open();
                                    Reader05 = Cmd2.ExecuteReader();
                                    if (Reader05.HasRows)
                                    {
                                        while (Reader05.Read())
                                        {
                                            Dt04.Rows.Add(Reader05["txtName"].ToString(),
                                                    Reader05["txtNameModir"].ToString(),
                                                    Reader05["txtCodeMelliModir"].ToString(),
                                                    Reader05["txtEmailModir"].ToString(),
                                                    Reader05["txtMobile"].ToString(),
                                                    Reader05["txtTel"].ToString(),
                                                    Reader05["txtCodeEghtesadi"].ToString(),
                                                    Reader05["txtEmailCo"].ToString(),
                                                    Reader05["txtShenaseMelli"].ToString(),
                                                    Reader05["txtWebSite"].ToString(),
                                                    Reader05["txtCodeSabt"].ToString(),
                                                    Reader05["txtAddress"].ToString(),
                                                    Reader05["txtOstan"].ToString(),
                                                    Reader05["txtSharestan"].ToString(),
                                                    Reader05["txtShar"].ToString(),
                                                    Reader05["CodePosti"].ToString(),
                                                    Reader05["CodeMaliyati"].ToString()
                                                );
                                        }
                                    }
                                }
                            }
                        }
                        catch (SqlException er)
                        {
                            MessageBox.Show(er.Message);
                        }
                        finally
                        {
                            if (Cn2 != null)
                                Cn2.Close();
                            if (Reader05 != null)
                                Reader05.Close();
                        }

                        //Tbl_Moshtarek
                        DataTable Dt05 = new DataTable();
                        // Customer table registered as tbl_Moshtarek. Its 35 columns must match
                        // the positional order of the Rows.Add below.
                        Dt05.Columns.Add("IdMoshtarek");
                        Dt05.Columns.Add("DateEshterak");
                        Dt05.Columns.Add("CodeMoshtarek");
                        Dt05.Columns.Add("NameMoshtarek");
                        Dt05.Columns.Add("Telphone");
                        Dt05.Columns.Add("Mobile");
                        Dt05.Columns.Add("Address");
                        Dt05.Columns.Add("Mantagheh");
                        Dt05.Columns.Add("Nahiyeh");
                        Dt05.Columns.Add("DescMoshtarek");
                        Dt05.Columns.Add("IsGood");
                        Dt05.Columns.Add("IsBad");
                        Dt05.Columns.Add("DateTavolad");
                        Dt05.Columns.Add("CodeMelli");
                        Dt05.Columns.Add("codeEkhesadi");
                        Dt05.Columns.Add("IsRaked");
                        Dt05.Columns.Add("DescForUser");
                        Dt05.Columns.Add("TakhfifDarsad");
                        Dt05.Columns.Add("AddDarsad");
                        Dt05.Columns.Add("chkCurVizheh");
                        Dt05.Columns.Add("cmbGender");
                        Dt05.Columns.Add("txtAge");
                        Dt05.Columns.Add("UserNew");
                        Dt05.Columns.Add("DateNew");
                        Dt05.Columns.Add("UserEdit");
                        Dt05.Columns.Add("DateEdit");
                        Dt05.Columns.Add("CurHamle");
                        Dt05.Columns.Add("txtKartNumber");
                        Dt05.Columns.Add("cmbDasteh1");
                        Dt05.Columns.Add("cmbDasteh2");
                        Dt05.Columns.Add("txtOstan");
                        Dt05.Columns.Add("txtSharestan");
                        Dt05.Columns.Add("txtShar");
                        Dt05.Columns.Add("CodePosti");
                        Dt05.Columns.Add("CodeMaliyati");

                        // txtCodeKh is parsed as a double and inserted into the query text. An
                        // empty or non-numeric code throws a FormatException before the query
                        // runs.
                        StrSql01 = "Select * From tbl_Moshtarek" +
                                    " Where CodeMoshtarek = " + Convert.ToDouble(txtCodeKh.Text).ToString();
                        SqlDataReader Reader06 = null;
                        try
                        {
                            using (Cn2 = new SqlConnection(VarPublic.StrConnection))
                            {
                                using (SqlCommand Cmd2 = new SqlCommand(StrSql01, Cn2))
                                {
                                    Cn2.Open();
                                    Reader06 = Cmd2.ExecuteReader();
                                    if (Reader06.HasRows)
                                    {
                                        while (Reader06.Read())
                                        {
                                            // Boolean and numeric fields are converted before
                                            // being stored in string columns. A NULL in any of
                                            // them, for example txtAge or CurHamle, throws inside
                                            // this block.
                                            Dt05.Rows.Add(Reader06["IdMoshtarek"].ToString(),
                                                    Reader06["DateEshterak"].ToString(),
                                                    Convert.ToDouble(Reader06["CodeMoshtarek"]),
                                                    Reader06["NameMoshtarek"].ToString(),
                                                    Reader06["Telphone"].ToString(),
                                                    Reader06["Mobile"].ToString(),
                                                    Reader06["Address"].ToString(),
                                                    Reader06["Mantagheh"].ToString(),
                                                    Reader06["Nahiyeh"].ToString(),
                                                    Reader06["DescMoshtarek"].ToString(),
                                                    Convert.ToBoolean(Reader06["IsGood"]),
                                                    Convert.ToBoolean(Reader06["IsBad"]),
                                                    Reader06["DateTavolad"].ToString(),
                                                    Reader06["CodeMelli"].ToString(),
                                                    Reader06["codeEkhesadi"].ToString(),
                                                    Convert.ToBoolean(Reader06["IsRaked"]),
                                                    Reader06["DescForUser"].ToString(),
                                                    Convert.ToDouble(Reader06["TakhfifDarsad"]),
                                                    Convert.ToDouble(Reader06["AddDarsad"]),
                                                    Convert.ToBoolean(Reader06["chkCurVizheh"]),
                                                    Reader06["cmbGender"].ToString(),
                                                    Convert.ToInt32(Reader06["txtAge"]),
                                                    Reader06["UserNew"].ToString(),
                                                    Reader06["DateNew"].ToString(),
                                                    Reader06["UserEdit"].ToString(),
                                                    Reader06["DateEdit"].ToString(),
                                                    Convert.ToDouble(Reader06["CurHamle"]),
                                                    Reader06["txtKartNumber"].ToString(),
                                                    Reader06["cmbDasteh1"].ToString(),
                                                    Reader06["cmbDasteh2"].ToString(),
                                                    Reader06["txtOstan"].ToString(),
                                                    Reader06["txtSharestan"].ToString(),
                                                    Reader06["txtShar"].ToString(),
                                                    Reader06["CodePosti"].ToString(),
                                                    Reader06["CodeMaliyati"].ToString()
                                                );
                                        }
                                    }
                                }
                            }
                        }
                        catch (SqlException er)
                        {
                            MessageBox.Show(er.Message);
                        }
                        finally
                        {
                            if (Cn2 != null)
                                Cn2.Close();
                            if (Reader05 != null)
                                Reader05.Close();
                        }

                        // Each settings row yields a report file path, a printer name, a copy
                        // count and a flag for printing directly. Dt01 is cleared first so grid
                        // rows from the previous settings row are not printed twice.
                        while (Reader01.Read())
                        {
                            Dt01.Clear();
                            StrPath = Reader01["txtPath"].ToString();
                            StrPrinter = Reader01["cmbPrinter"].ToString();
                            IntTedad = Convert.ToInt32(Reader01["txtTedad"]);
                            BolSend = Convert.ToBoolean(Reader01["chkSendPrinter"]);
                            try
                            {
                                // These are reset before the grid loop and again for every row.
                                CurPriceMasrafVahed = 0;
                                CurSood = 0;

                                foreach (DataGridViewRow ItemRow in GridFactor.Rows)
                                {
                                    // Only grid rows whose FlagDelRow text is exactly "false" or
                                    // empty are printed; any other text marks the row as excluded.
                                    if (ItemRow.Cells["FlagDelRow"].Value.ToString() == "false" || ItemRow.Cells["FlagDelRow"].Value.ToString() == "")
                                    {
                                        CurPriceMasrafVahed = 0;
                                        CurSood = 0;
                                        try
                                        {
                                            using (Cn2 = new SqlConnection(VarPublic.StrConnection))
                                            {
                                                Cn2.Open();
                                                // The grid is read by column index: Cells[2] is the
                                                // item code, [3] the description, [4] the quantity,
                                                // [5] the unit price, [9] the row total and [17] the
                                                // row note. These map to Dt01 in the same order.
                                                using (SqlCommand Cmd3 = new SqlCommand("Select * From Store_tbl_Kala Where CodeKala = " + Convert.ToDouble(ItemRow.Cells[2].Value).ToString(), Cn2))
                                                {
                                                    Reader02 = Cmd3.ExecuteReader();
                                                    while (Reader02.Read())
                                                    {
                                                        CurPriceMasrafVahed = Convert.ToDouble(Reader02["txtCurMasraf"]);
                                                        // Here only a positive consumer price yields a
                                                        // difference. Unlike the line-item loop above, a
                                                        // negative txtCurMasraf also leaves CurSood at 0.
                                                        if (CurPriceMasrafVahed > 0)
                                                        {
                                                            CurSood = Convert.ToDouble(Reader02["txtCurMasraf"]) - Convert.ToDouble(Reader02["txtCurForosh"]);
                                                            CurSood = CurSood * Convert.ToDouble(ItemRow.Cells[4].Value);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (SqlException er)
                                        {
                                            MessageBox.Show(er.Message);
                                        }
                                        finally
                                        {
                                            if (Cn2 != null)
                                                Cn2.Close();
                                            if (Reader02 != null)
                                                Reader02.Close();
                                        }

                                        // An empty total cell becomes 0; otherwise the cell value
                                        // must parse as a double.
                                        double curRadif = ItemRow.Cells[9].Value.ToString() == "" ? 0 : Convert.ToDouble(ItemRow.Cells[9].Value);

                                        Dt01.Rows.Add(
                                            ItemRow.Cells[2].Value,
                                            ItemRow.Cells[3].Value,
                                            ItemRow.Cells[4].Value.ToString() == "" ? 0 : ItemRow.Cells[4].Value,
                                            ItemRow.Cells[5].Value.ToString() == "" ? 0 : ItemRow.Cells[5].Value,
                                            curRadif,
                                            CurPriceMasrafVahed,
                                            CurSood , (string)(ItemRow.Cells[17].Value ?? "")
                                        );
                                    }
                                }
                                // The error flag is cleared first, so after CalcHesabAshkhas it
                                // reflects only this calculation.
                                VarPublic.FlagErrorResult = false;
                                double HesabMandeh = 0;
                                // The balance is computed only when VarSet.FlagClacHesabAshkhas is
                                // set; otherwise HesabMandeh stays 0. After a calculation error
                                // the message is shown, but printing continues with whatever
                                // SumMandeh holds. The customer code must parse as an Int32 here,
                                // while elsewhere in this method it is parsed as a double.
                                if (VarSet.FlagClacHesabAshkhas)
                                {
                                    HesabAshkhas.CalcHesabAshkhas(VarPublic.StratDateSal, VarPublic.EndDateSal, Convert.ToInt32(txtCodeKh.Text));
                                    HesabMandeh = HesabAshkhas.SumMandeh;
                                    if (VarPublic.FlagErrorResult)
                                    {
                                        FrmMessage MS = new FrmMessage();
                                        MS.lblMessage.Text = "اشکالی در محاسبه مانده حساب اشخاص ایجاد شده است";
                                        MS.picAlarm.Visible = true;
                                        MS.btnOk.Visible = true;
                                        MS.ShowDialog();
                                    }
                                }

                                // IntTedad is the copy count; 0 or a negative value prints nothing
                                // for this settings row. Each copy reloads the report from StrPath
                                // and registers the same five tables again.
                                for (int count = 0; count < IntTedad; count++)
                                {
                                    Stimulsoft.Report.StiReport MReport = new Stimulsoft.Report.StiReport();
                                    MReport.Load(StrPath);

                                    // The names passed to RegData must match the data source names
                                    // defined in the report file, or the report finds no data for
                                    // them.
                                    MReport.RegData("FactorSale", Dt01);
                                    MReport.RegData("Sale_tbl_Factor", Dt02);
                                    MReport.RegData("Sale_tbl_FactorSub", Dt03);
                                    MReport.RegData("CompanyBaseInfo", Dt04);
                                    MReport.RegData("tbl_Moshtarek", Dt05);

                                    // Failures while setting these report variables are swallowed,
                                    // so printing goes on. A failure on the first assignment also
                                    // skips the assignments after it in this block.
                                    try
                                    {
                                        // A temporary document shows StrPishCpdeFactorTemp
                                        // followed by its id in place of a stored document number.
                                        if (FlagFactorTempInForm)
                                        {
                                            ((Stimulsoft.Report.Components.StiExpression) MReport.Dictionary.Variables["txtNumFactor"]).Value = StrPishCpdeFactorTemp + txtIdFactor.Text;
                                        }

                                        ((Stimulsoft.Report.Components.StiExpression)MReport.Dictionary.Variables["CurMandeh"]).Value = HesabMandeh.ToString();

                                        
                                        // The sign of the balance picks the label: positive gets
                                        // the first label, negative the second, and zero gets an
                                        // empty string.
                                        if (HesabMandeh > 0)
                                            ((Stimulsoft.Report.Components.StiExpression) MReport.Dictionary.Variables["StrBedBes"]).Value = "بدهکار";
                                        else if (HesabMandeh < 0)
                                            ((Stimulsoft.Report.Components.StiExpression) MReport.Dictionary.Variables["StrBedBes"]).Value = "بستانکار";
                                        else
                                            ((Stimulsoft.Report.Components.StiExpression) MReport.Dictionary.Variables["StrBedBes"]).Value = "";

                                    }
                                    catch (Exception)
                                    {
                                    }

                                    //------------Alpha Num-------------------
                                    double CurAlpha = 0;
                                    // This step is outside the inner try. A non-numeric
                                    // txtCurFactor or a missing CurToAlpha variable falls to the
                                    // outer catch, which ends the whole print run.
                                    CurAlpha = Convert.ToDouble(txtCurFactor.Text);
                                    ((Stimulsoft.Report.Components.StiExpression) MReport.Dictionary.Variables["CurToAlpha"]).Value = PNumberTString.GetStr(CurAlpha.ToString());

                                    // The UserName variable is optional; if setting it fails,
                                    // printing still goes on.
                                    try
                                    {
                                        ((Stimulsoft.Report.Components.StiExpression)MReport.Dictionary.Variables["UserName"]).Value = VarPublic.StrUserName;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // The report renders against the configured printer. With
                                    // chkSendPrinter set, Print(false) sends it straight to print;
                                    // otherwise Show opens it for viewing.
                                    MReport.PrinterSettings.PrinterName = StrPrinter;
                                    MReport.Render();
                                    if (BolSend)
                                        MReport.Print(false);
                                    else
                                        MReport.Show();

                                }//-------END FOR-------
                            }
                            catch (Exception ER)
                            {
                                // Any exception while processing a settings row shows a generic
                                // print-failure dialog and then the raw message. The method then
                                // returns, so the remaining settings rows are not processed; the
                                // outer finally still closes Cn and Reader01.
                                FrmMessage MS = new FrmMessage();
                                MS.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                MS.picAlarm.Visible = true;
                                MS.btnOk.Visible = true;
                                MS.ShowDialog();

                                MessageBox.Show(ER.Message);
                                return;
                            }
                        }//-------END WHILE-------

                    }
                    else
                    {
                        // Reached when the current user has no active printer settings for this
                        // document kind; nothing is printed.
                        FrmMessage MS = new FrmMessage();
                        MS.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                        MS.picAlarm.Visible = true;
                        MS.btnOk.Visible = true;
                        MS.ShowDialog();
                        return;
                    }

                }//-------END USING-------

            }
            catch (SqlException er)
            {
                // Only SQL errors reach this handler; the error code is shown before the message.
                MessageBox.Show(er.ErrorCode.ToString() + " " + er.Message);
                return;
            }
            finally
            {
                // Closing happens here whatever path led out of the try, including the early
                // returns inside it.
                if (Cn != null)
                    Cn.Close();
                if (Reader01 != null)
                    Reader01.Close();
            }
        }
        /// <summary>
        /// Clearing StrSelect01 first means that closing FrmView without choosing leaves it empty,
        /// so neither box gets a stale code and the Leave handler is skipped. CallForView is 1 only
        /// while the modal dialog is open. The chosen code goes into both txtCodeKala and
        /// txtBarcodeNew before txtCodeKala_Leave processes it.
        /// </summary>
        private void btnCodeKala_Click(object sender, EventArgs e)
        {
            FlagSelectCodeFromView = true;
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 1;
            FrmView NewFrmView = new FrmView();
            NewFrmView.ShowDialog();
            VarPublic.CallForView = 0;
            txtCodeKala.Text = VarPublic.StrSelect01;
            txtBarcodeNew.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "")
                txtCodeKala_Leave(sender, e);
        }
        /// <summary>
        /// Same hand-off as the item lookup, with CallForView set to 3. The chosen code goes into
        /// txtCodeKh and runs txtCodeKh_Leave; focus then moves to the description whether or not a
        /// code was chosen.
        /// </summary>
        private void btnSelectKharidar_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView NewFrmView = new FrmView();
            NewFrmView.ShowDialog();
            VarPublic.CallForView = 0;
            txtCodeKh.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "")
                txtCodeKh_Leave(sender, e);
            txtDescFactor.Focus();
        }
        /// <summary>
        /// Marking every key press as handled stops typed characters, so this box changes only
        /// through code.
        /// </summary>
        private void txtCurMaliyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Same as txtCurMaliyat: typed characters are dropped and the value is set by code.
        /// </summary>
        private void txtCurItems_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Double-clicking the customer code opens the same lookup as the select button.
        /// </summary>
        private void txtCodeKh_DoubleClick(object sender, EventArgs e)
        {
            btnSelectKharidar.PerformClick();
        }
        /// <summary>
        /// An empty or "0" code means a new customer, and any other code edits that customer. A new
        /// customer needs a name. A phone or mobile number already on file asks for confirmation,
        /// showing ClassSabtMoshraek.StrFindMoshtarek in the message.
        /// </summary>
        private void btnSaveMoshtari_Click(object sender, EventArgs e)
        {
            if (txtCodeKh.Text == "" || txtCodeKh.Text == "0")
            {
                if (txtNameKh.Text == "")
                {
                    FrmMessage MS = new FrmMessage();
                    MS.lblMessage.Text = "بدون وارد کردن نام امکان ثبت اشتراک وجود ندارد";
                    MS.picAlarm.Visible = true;
                    MS.btnOk.Visible = true;
                    MS.ShowDialog();
                    return;
                }
                // The search passes an empty first argument and checks only the phone and mobile
                // values from the form.
                bool FlagFind = ClassSabtMoshraek.FindMoshtarek("", txtTel.Text, MobileMoshtari.Text);
                if (FlagFind)
                {
                    FrmMessage MS = new FrmMessage();
                    MS.lblMessage.Text = "شماره موبایل و یا تلفن وارد شده تکراری می باشد آیا تمایل به ثبت مجدد آن دارید؟\n" + ClassSabtMoshraek.StrFindMoshtarek;
                    MS.btnYes.Visible = true;
                    MS.btnCancel.Visible = true;
                    MS.imgSoal.Visible = true;
                    MS.ShowDialog();
                    // Any dialog result other than 1 cancels the save.
                    if (VarPublic.ValReturnMsg != 1)
                        return;
                }

                // The flag is cleared before the call so that afterwards it reflects only this
                // save; the new code is written back only when it is still false.
                VarPublic.FlagErrAction = false;

                double CodeInserted = 0;
                // The returned code is written into txtCodeKh, so a later click on this button
                // takes the edit branch for the same customer.
                CodeInserted = ClassSabtMoshraek.SabtNewMoshtarek(txtNameKh.Text, txtTel.Text, MobileMoshtari.Text, txtAddressKh.Text);
                if (!VarPublic.FlagErrAction)
                {
                    txtCodeKh.Text = CodeInserted.ToString();
                    FrmPayam FrmTaeed = new FrmPayam();
                    FrmTaeed.Show();
                }
            }
            else
            {
                // The edit branch clears FlagErrAction too, but shows FrmPayam right after the
                // call without reading it.
                VarPublic.FlagErrAction = false;
                // txtCodeKh must parse as a double here; a non-numeric code throws before the edit
                // runs.
                ClassSabtMoshraek.SabtEditMoshtarek(Convert.ToDouble(txtCodeKh.Text), txtNameKh.Text, txtTel.Text, MobileMoshtari.Text, txtAddressKh.Text);
                FrmPayam FrmTaeed = new FrmPayam();
                FrmTaeed.Show();
            }
        }


        #endregion
    }// Last Class
}// Last NameSpace
