/*
 * Shows a stored document's number and date, lets the user keep print settings per user, and
 * renders the document through a Stimulsoft report. Every step branches on VarPublic.StrSelect03:
 * "StoreR" and "StoreH" each choose their own default settings row, source tables, DataTable
 * column layout, .mrt file and report data-source names. FrmSanadPrint_Load reads the
 * AccSetPrintSanad row for the current user and that name, and inserts a default row when none
 * exists, so the UPDATE in btnSave_Click has a row to change. btnPrintSanad_Click copies the
 * header and line rows for VarPublic.IdFactor into two DataTables over the shared
 * VarPublic.conPublic connection, which must already be open, and hands them to the report along
 * with the form's title and print date. btnSetPrint_Click opens the same report file outside the
 * program.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Management;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrameZa
{
    public partial class FrmSanadPrint : Form
    {
        /// <summary>
        /// InitializeComponent only builds the controls with their designer defaults. The document
        /// fields and the stored settings are filled in later, by FrmSanadPrint_Load.
        /// </summary>
        public FrmSanadPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the document fields from shared VarPublic values, then either copies the stored
        /// settings into the checkboxes and title box or creates the settings row. It opens and
        /// closes its own connection and does not use VarPublic.conPublic.
        /// </summary>
        private void FrmSanadPrint_Load(object sender, EventArgs e)
        {
            // The print date defaults to today. The year, month and day go through
            // DatePersianToday.MiladiToSamsi, and cmbDateChap is set by the designer to show
            // Persian format. btnPrintSanad_Click later passes this text to the report variable
            // DateRep.
            cmbDateChap.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

            // Both text boxes are disabled in the designer, so they only show these values.
            // btnPrintSanad_Click prints only when txtNumberSanad is not empty, so an empty
            // StrSelect01 leads to the "nothing to print" message.
            txtNumberSanad.Text = VarPublic.StrSelect01;
            txtDateSanad.Text = VarPublic.StrSelect02;
            TedadBeyvast.Text = VarPublic.StrSelect06;
            // The report-type combo gets a single entry, which is then selected. The designer
            // keeps both the combo and its label hidden.
            cmbNoeRep.Items.Add("استاندارد");
            cmbNoeRep.Text = "استاندارد";
            // These are declared outside the try so the finally block can reach them. They stay
            // null if the failure happens before they are assigned.
            SqlConnection con1 = null;
            SqlDataReader dr = null;
            // Para stays empty unless StrSelect03 is exactly "StoreR" or "StoreH". The comparison
            // is case-sensitive.
            string Para = "";
            try
            {
                // The using block disposes the connection when it ends. The finally block below
                // then calls Close again on the same object.
                using (con1 = new SqlConnection(VarPublic.StrConnection))
                {
                    con1.Open();
                    // The settings row is keyed by two things: the software name and the user. A
                    // user therefore has one settings row for "StoreR" and a separate one for
                    // "StoreH".
                    using (SqlCommand cmd = new SqlCommand("Select * From AccSetPrintSanad Where SoftWareName = @SoftWareName And  R_CodeUser = @R_CodeUser", con1))
                    {
                        // A null StrSelect03 is sent as DBNull. In SQL a comparison with NULL
                        // matches no row, so a null name always falls through to the insert
                        // branch.
                        cmd.Parameters.AddWithValue("@SoftWareName", (object)VarPublic.StrSelect03 ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@R_CodeUser", VarPublic.IdUser);
                        dr = cmd.ExecuteReader();
                        if (dr.HasRows)
                        {
                            // If more than one row matches, each pass overwrites the controls, so
                            // the last row read wins. For example, two rows with chkPrintYes 1 and
                            // then 0 leave the box unchecked.
                            while (dr.Read())
                            {
                                // Convert.ToBoolean accepts the bool that a bit column returns. A
                                // NULL in any of these three columns throws InvalidCastException,
                                // and the catch below only handles SqlException.
                                chkPrintYes.Checked = Convert.ToBoolean(dr["chkPrintYes"]);
                                chkSendPrinter.Checked = Convert.ToBoolean(dr["chkSendPrinter"]);
                                chkSetPrinter.Checked = Convert.ToBoolean(dr["chkSetPrinter"]);
                                // The stored title replaces the text the designer put into
                                // DescSanad.
                                DescSanad.Text = dr["DescSanad"].ToString();
                            }

                        }
                        else
                        {
                            // No stored row exists, so a default row is written with chkPrintYes
                            // 1, chkSendPrinter 0 and chkSetPrinter 1. These match the designer's
                            // checkbox states, so the controls already show what was just saved.
                            // Only the default title differs between the two names. For "StoreR"
                            // it equals the designer text; for "StoreH" the title box keeps the
                            // designer text until the next load.
                            if (VarPublic.StrSelect03 == "StoreR")
                            {
                                Para = "Insert Into " +
                                        "AccSetPrintSanad(R_CodeUser,chkPrintYes,chkSendPrinter,chkSetPrinter,  DescSanad,SoftWareName) " +
                                            "Values(@R_CodeUser,1,0,1,'رسید انبار', @SoftWareName)";
                            }
                            if (VarPublic.StrSelect03 == "StoreH")
                            {
                                Para = "Insert Into " +
                                        "AccSetPrintSanad(R_CodeUser,chkPrintYes,chkSendPrinter,chkSetPrinter,  DescSanad,SoftWareName) " +
                                            "Values(@R_CodeUser,1,0,1,'حواله انبار', @SoftWareName)";

                            }
                            // The insert binds the same two parameter names and values that the
                            // select used. This keeps the new row on the same key that the next
                            // load and btnSave_Click look up.
                            using (SqlCommand dr1 = new SqlCommand(Para, con1))
                            {
                                dr1.Parameters.AddWithValue("@R_CodeUser", VarPublic.IdUser);
                                dr1.Parameters.AddWithValue("@SoftWareName", (object)VarPublic.StrSelect03 ?? DBNull.Value);
                                dr1.ExecuteNonQuery();
                            }
                        }

                    }

                }
            }
            catch (SqlException ex)
            {
                // On a database error, a modal FrmMessage is shown first, followed by the raw
                // SqlException text. The return leaves the handler, and the finally block still
                // runs.
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "اشکالی در خواندن تنظیمات چاپ سند بوجود آمده است";
                FrmMessage1.imgEkhtar.Visible = true;
                FrmMessage1.btnOk.Visible = true;
                FrmMessage1.ShowDialog();
                MessageBox.Show(ex.Message);
                return;

            }

            finally
            {
                // The connection is closed before the reader here. Close on SqlConnection and
                // SqlDataReader can be called again after disposal or an earlier close.
                if (con1 != null)
                    con1.Close();
                if (dr != null)
                    dr.Close();
            }


          
        }


        /// <summary>
        /// Builds two string-only DataTables for the current document, DtMain for the header and
        /// DtSub for its lines, then loads the matching .mrt and registers both tables with it.
        /// Both queries run on the shared VarPublic.conPublic, which this handler neither opens nor
        /// disposes.
        /// </summary>
        private void btnPrintSanad_Click(object sender, EventArgs e)
        {
            SqlDataReader dr = null;
            SqlDataReader dr1 = null;
            try
            {
                // With no document number, nothing is queried and only the message in the else
                // branch is shown.
                if (txtNumberSanad.Text != "")
                {
                    // Columns are added by name only, so every column holds strings and every
                    // value below goes through ToString. DataRowCollection.Add(params object[])
                    // fills columns by position. Each Columns.Add list must therefore stay in step
                    // with its Rows.Add argument list: for "StoreR" the third DtSub column is
                    // NumberSanad and the third argument is dr["NumberSanad"].
                    DataTable DtMain = new DataTable();
                    DataTable DtSub = new DataTable();

                    // The "StoreR" layout has 30 header columns and 26 line columns. If the name
                    // matches neither branch, both tables stay without columns.
                    if (VarPublic.StrSelect03 == "StoreR")
                    {
                        DtMain.Columns.Add("IdResidStore");	
                        DtMain.Columns.Add("txtNumberSanad");	
                        DtMain.Columns.Add("txtDateSanad");	
                        DtMain.Columns.Add("txtSaleMali");	
                        DtMain.Columns.Add("cmbVazeyat");
                        DtMain.Columns.Add("cmbAnbar");
                        DtMain.Columns.Add("txtCodeAnbar");
                        DtMain.Columns.Add("txtCodeF");
                        DtMain.Columns.Add("txtNameF");
                        DtMain.Columns.Add("txtCodeKh");
                        DtMain.Columns.Add("txtNameKh");
                        DtMain.Columns.Add("txtDesc");
                        DtMain.Columns.Add("txtCurKala");
                        DtMain.Columns.Add("txtMaliyat");
                        DtMain.Columns.Add("txtHamle");
                        DtMain.Columns.Add("txtTakhfif");
                        DtMain.Columns.Add("txtCurTotal");
                        DtMain.Columns.Add("NameSanad");
                        DtMain.Columns.Add("NumberNameSanad");
                        DtMain.Columns.Add("FlagAccSanad");
                        DtMain.Columns.Add("FlagPardakht");
                        DtMain.Columns.Add("R_Id_Pardakhtani");
                        DtMain.Columns.Add("FlagGhateeTedadi");
                        DtMain.Columns.Add("DateGhateeTedadi");
                        DtMain.Columns.Add("UserGhateeTedadi");
                        DtMain.Columns.Add("FlagGhateeRiali");
                        DtMain.Columns.Add("DateGhateeRiali");
                        DtMain.Columns.Add("UserGhateeRiali");
                        DtMain.Columns.Add("FalgCloseStore");	
                        DtMain.Columns.Add("FlagSanadBargasht");

                        DtSub.Columns.Add("idResidSub");
                        DtSub.Columns.Add("R_Id_Resid");
                        DtSub.Columns.Add("NumberSanad");
                        DtSub.Columns.Add("SaleMaliSub");
                        DtSub.Columns.Add("Radif");
                        DtSub.Columns.Add("CodeKala");
                        DtSub.Columns.Add("DescKala");
                        DtSub.Columns.Add("VahedAsli");
                        DtSub.Columns.Add("Vahedfaree");
                        DtSub.Columns.Add("TedadEnter");
                        DtSub.Columns.Add("TedadAsli");
                        DtSub.Columns.Add("TedadFaree");
                        DtSub.Columns.Add("TedadEshantion");
                        DtSub.Columns.Add("CurVahed");
                        DtSub.Columns.Add("CurTotal");
                        DtSub.Columns.Add("CurMaliyat");
                        DtSub.Columns.Add("cmbVazeyat");
                        DtSub.Columns.Add("NumberNameSanad");
                        DtSub.Columns.Add("FlagGhateeTedadiSub");
                        DtSub.Columns.Add("DateGhateeTedadiSub");
                        DtSub.Columns.Add("UserGhateeTedadiSub");
                        DtSub.Columns.Add("FlagGhateeRialiSub");
                        DtSub.Columns.Add("DateGhateeRialiSub");
                        DtSub.Columns.Add("UserGhateeRialiSub");
                        DtSub.Columns.Add("FalgCloseStoreSub");	
                        DtSub.Columns.Add("FlagKalaBargasht");
                    }

                    if (VarPublic.StrSelect03 == "StoreH")
                    {
                        // The "StoreH" layout has 50 header columns. Its 44 line columns begin at
                        // idSharhSanadMS below.
                        DtMain.Columns.Add("idSanadMS");
                        DtMain.Columns.Add("R_idNGMS");
                        DtMain.Columns.Add("AnbarTahvilMS");
                        DtMain.Columns.Add("FroshandehMS");
                        DtMain.Columns.Add("SaleMaliMS");
                        DtMain.Columns.Add("DateTeadadMS");
                        DtMain.Columns.Add("ShomarehSanadMS");
                        DtMain.Columns.Add("UserTeadadiMS");
                        DtMain.Columns.Add("UserRialiMS");
                        DtMain.Columns.Add("VazaiatSabtMS");
                        DtMain.Columns.Add("DateRialiMS");
                        DtMain.Columns.Add("SumMablaghKolMS");
                        DtMain.Columns.Add("BehengamResaniMS");
                        DtMain.Columns.Add("RialiShodanMS");
                        DtMain.Columns.Add("BargashtMS");
                        DtMain.Columns.Add("idFroshandehMS");
                        DtMain.Columns.Add("TozihSanadMS");
                        DtMain.Columns.Add("FlagSanadMS");
                        DtMain.Columns.Add("MasrafMS");
                        DtMain.Columns.Add("R_is_oldMS");
                        DtMain.Columns.Add("FlagEnteghaMS");
                        DtMain.Columns.Add("NumberSanadAccMS");
                        DtMain.Columns.Add("CompanyCode");
                        DtMain.Columns.Add("chkEditAfterRep");
                        DtMain.Columns.Add("DateRep");
                        DtMain.Columns.Add("UserN");
                        DtMain.Columns.Add("DateN");
                        DtMain.Columns.Add("UserE");
                        DtMain.Columns.Add("DateE");
                        DtMain.Columns.Add("UserR");
                        DtMain.Columns.Add("DateR");
                        DtMain.Columns.Add("CodeAnbarMS");
                        DtMain.Columns.Add("CodeSanadTypeMS");
                        DtMain.Columns.Add("NameSanadTypeMS");
                        DtMain.Columns.Add("txtCodeGroupMS");
                        DtMain.Columns.Add("CodeMarkazMasrafMS");
                        DtMain.Columns.Add("MarkazMasrafMS");
                        DtMain.Columns.Add("txtCodeGroupMarkazMS");
                        DtMain.Columns.Add("chkIsSystem");
                        DtMain.Columns.Add("FlagAccSanadBarghasht");
                        DtMain.Columns.Add("NumAccSanadBarghasht");
                        DtMain.Columns.Add("UserAccSanadBarghasht");
                        DtMain.Columns.Add("DateAccSanadBarghasht");
                        DtMain.Columns.Add("FlagGhateeTedadi");
                        DtMain.Columns.Add("DateGhateeTedadi");
                        DtMain.Columns.Add("UserGhateeTedadi");
                        DtMain.Columns.Add("FlagGhateeRiali");
                        DtMain.Columns.Add("DateGhateeRiali");
                        DtMain.Columns.Add("UserGhateeRiali");
                        DtMain.Columns.Add("FalgCloseStore");
                        
                        DtSub.Columns.Add("idSharhSanadMS");
                        DtSub.Columns.Add("R_idSanadMS");
                        DtSub.Columns.Add("RadifMS");
                        DtSub.Columns.Add("ShomarehAtfMS");
                        DtSub.Columns.Add("CodeKalaMS");
                        DtSub.Columns.Add("SharhKalaMS");
                        DtSub.Columns.Add("VahedSangeshMS");
                        DtSub.Columns.Add("TeadadMS");
                        DtSub.Columns.Add("TozihatMS");
                        DtSub.Columns.Add("NerkhRealMS");
                        DtSub.Columns.Add("MablaghRealMS");
                        DtSub.Columns.Add("NerkhEslahMS");
                        DtSub.Columns.Add("MablaghEslahiMS");
                        DtSub.Columns.Add("NerkhBaravordiMS");
                        DtSub.Columns.Add("MablaghBaravordiMS");
                        DtSub.Columns.Add("HazinehHamlMS");
                        DtSub.Columns.Add("SayerHazinehaMS");
                        DtSub.Columns.Add("TakhfifMS");
                        DtSub.Columns.Add("FlagSanadMS");
                        DtSub.Columns.Add("BarGhashtMS");
                        DtSub.Columns.Add("R_is_oldMS");
                        DtSub.Columns.Add("SaleMaliSubMasraf");
                        DtSub.Columns.Add("EndTedadaMS");
                        DtSub.Columns.Add("FlagEndMS");
                        DtSub.Columns.Add("FlagEnteghaSubMS");
                        DtSub.Columns.Add("CompanyCode");
                        DtSub.Columns.Add("UserN");
                        DtSub.Columns.Add("DateN");
                        DtSub.Columns.Add("UserE");
                        DtSub.Columns.Add("DateE");
                        DtSub.Columns.Add("DateE1");
                        DtSub.Columns.Add("CodeSanadTypeSubMS");
                        DtSub.Columns.Add("NameSanadTypeSubMS");
                        DtSub.Columns.Add("DateSanadSubMS");
                        DtSub.Columns.Add("SubCodeMarkazMasrafMS");
                        DtSub.Columns.Add("SubMarkazMasrafMS");
                        DtSub.Columns.Add("SubtxtCodeGroupMarkazMS");
                        DtSub.Columns.Add("FlagGhateeTedadiSub");
                        DtSub.Columns.Add("DateGhateeTedadiSub");
                        DtSub.Columns.Add("UserGhateeTedadiSub");
                        DtSub.Columns.Add("FlagGhateeRialiSub");
                        DtSub.Columns.Add("DateGhateeRialiSub");
                        DtSub.Columns.Add("UserGhateeRialiSub");
                        DtSub.Columns.Add("FalgCloseStoreSub");
                        

                    }


                    //---------------------------------------------------------
                    // خواندن تمامی خطوط فاکتور همان شماره سند و فرستادن به داتاستتون  
                    //---------------------------------------------------------
                    string Uquery = "";
                    // Uquery reads the single header and Uquery1 reads its lines. Both use the
                    // same @IdFactor, which is the header's key in one table and the lines'
                    // foreign key in the other.
                    string Uquery1 = "";
                    // The sort column defaults to the "StoreR" line table's Radif. "StoreH" must
                    // reassign OrderBy before building its Uquery1, because the string is
                    // concatenated at that point.
                    string OrderBy = " Order By Radif";
                    if (VarPublic.StrSelect03 == "StoreR")
                    {
                        Uquery = "Select * From Store_SanadResid Where IdResidStore = @IdFactor";
                        Uquery1 = "Select * From Store_SanadResidSub Where R_Id_Resid = @IdFactor" + OrderBy;
                    }
                    if (VarPublic.StrSelect03 == "StoreH")
                    {
                        OrderBy = " Order By RadifMS";
                        Uquery = "Select * From Store_SanadMasraf Where idSanadMS = @IdFactor";
                        Uquery1 = "Select * From Store_SanadMasrafSub Where R_idSanadMS = @IdFactor" + OrderBy;
                    }
                    // Lines are read before the header. The shared connection must already be
                    // open, or ExecuteReader throws InvalidOperationException, which the catch-all
                    // below reports and rethrows.
                    using (SqlCommand cmd1 = new SqlCommand(Uquery1, VarPublic.conPublic))
                    {
                        cmd1.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                        // The reader goes into the outer dr so the finally block can close it even
                        // when an exception occurs partway through the loop.
                        dr = cmd1.ExecuteReader();
                        if (VarPublic.StrSelect03 == "StoreR")
                        {
                            while (dr.Read())
                            {
                                // There are 26 arguments, one for each "StoreR" DtSub column in
                                // the same order. A DBNull field turns into an empty string
                                // through ToString. Lines arrive sorted by Radif, and the rows
                                // keep that order.
                                DtSub.Rows.Add(dr["idResidSub"].ToString(),dr["R_Id_Resid"].ToString(),  dr["NumberSanad"].ToString(), dr["SaleMaliSub"].ToString(),
                                            dr["Radif"].ToString(),	dr["CodeKala"].ToString(), dr["DescKala"].ToString(),dr["VahedAsli"].ToString(), dr["Vahedfaree"].ToString(),
                                                 dr["TedadEnter"].ToString(),  dr["TedadAsli"].ToString(),dr["TedadFaree"].ToString(), dr["TedadEshantion"].ToString(),
                                                dr["CurVahed"].ToString(),dr["CurTotal"].ToString(), dr["CurMaliyat"].ToString(), dr["cmbVazeyat"].ToString(), dr["NumberNameSanad"].ToString(),
                                                dr["FlagGhateeTedadiSub"].ToString(), dr["DateGhateeTedadiSub"].ToString(), dr["UserGhateeTedadiSub"].ToString(),
                                                dr["FlagGhateeRialiSub"].ToString(),dr["DateGhateeRialiSub"].ToString(),dr["UserGhateeRialiSub"].ToString(), dr["FalgCloseStoreSub"].ToString(),
                                                dr["FlagKalaBargasht"].ToString()
                                                      );
                            }
                        }

                        if (VarPublic.StrSelect03 == "StoreH")
                        {
                            while (dr.Read())
                            {
                                // There are 44 arguments here, mirroring the "StoreH" DtSub
                                // columns one to one. Adding or removing a column means changing
                                // both lists at the same index.
                                DtSub.Rows.Add(dr["idSharhSanadMS"].ToString(),
                                                    dr["R_idSanadMS"].ToString(),
                                                    dr["RadifMS"].ToString(),
                                                    dr["ShomarehAtfMS"].ToString(),
                                                    dr["CodeKalaMS"].ToString(),
                                                    dr["SharhKalaMS"].ToString(),
                                                    dr["VahedSangeshMS"].ToString(),
                                                    dr["TeadadMS"].ToString(),
                                                    dr["TozihatMS"].ToString(),
                                                    dr["NerkhRealMS"].ToString(),
                                                    dr["MablaghRealMS"].ToString(),
                                                    dr["NerkhEslahMS"].ToString(),
                                                    dr["MablaghEslahiMS"].ToString(),
                                                    dr["NerkhBaravordiMS"].ToString(),
                                                    dr["MablaghBaravordiMS"].ToString(),
                                                    dr["HazinehHamlMS"].ToString(),
                                                    dr["SayerHazinehaMS"].ToString(),
                                                    dr["TakhfifMS"].ToString(),
                                                    dr["FlagSanadMS"].ToString(),
                                                    dr["BarGhashtMS"].ToString(),
                                                    dr["R_is_oldMS"].ToString(),
                                                    dr["SaleMaliSubMasraf"].ToString(),
                                                    dr["EndTedadaMS"].ToString(),
                                                    dr["FlagEndMS"].ToString(),
                                                    dr["FlagEnteghaSubMS"].ToString(),
                                                    dr["CompanyCode"].ToString(),
                                                    dr["UserN"].ToString(),
                                                    dr["DateN"].ToString(),
                                                    dr["UserE"].ToString(),
                                                    dr["DateE"].ToString(),
                                                    dr["DateE1"].ToString(),
                                                    dr["CodeSanadTypeSubMS"].ToString(),
                                                    dr["NameSanadTypeSubMS"].ToString(),
                                                    dr["DateSanadSubMS"].ToString(),
                                                    dr["SubCodeMarkazMasrafMS"].ToString(),
                                                    dr["SubMarkazMasrafMS"].ToString(),
                                                    dr["SubtxtCodeGroupMarkazMS"].ToString(),
                                                    dr["FlagGhateeTedadiSub"].ToString(),
                                                    dr["DateGhateeTedadiSub"].ToString(),
                                                    dr["UserGhateeTedadiSub"].ToString(),
                                                    dr["FlagGhateeRialiSub"].ToString(),
                                                    dr["DateGhateeRialiSub"].ToString(),
                                                    dr["UserGhateeRialiSub"].ToString(),
                                                    dr["FalgCloseStoreSub"].ToString()
                                                      );
                            }

                        }
                        
                    }


                    //----------------------------------------------
                    // خواندن جزئیات یک سند و قرار دادن آن در ( کلاس ) فرضی جهت دادن به استیمول سافت کنترل چاپ  
                    //----------------------------------------------
                    using (SqlCommand oCmd = new SqlCommand(Uquery, VarPublic.conPublic))
                    {
                        // The header is selected by its own key. A normal document returns one
                        // row, so DtMain usually holds exactly one row, but every matching row
                        // would be added.
                        oCmd.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                        dr1 = oCmd.ExecuteReader();
                        while (dr1.Read())
                        {
                            if (VarPublic.StrSelect03 == "StoreR")
                            {
                                // There are 30 arguments, in the same order as the "StoreR" DtMain
                                // columns, including the FalgCloseStore spelling used by the
                                // source column.
                                DtMain.Rows.Add(dr1["IdResidStore"].ToString(),
                                    dr1["txtNumberSanad"].ToString(), dr1["txtDateSanad"].ToString(),
                                    dr1["txtSaleMali"].ToString(), dr1["cmbVazeyat"].ToString(), dr1["cmbAnbar"].ToString(),
                                        dr1["txtCodeAnbar"].ToString(), dr1["txtCodeF"].ToString(), 
                                        dr1["txtNameF"].ToString(), dr1["txtCodeKh"].ToString(), 
                                        dr1["txtNameKh"].ToString(), dr1["txtDesc"].ToString(),
                                     dr1["txtCurKala"].ToString(), dr1["txtMaliyat"].ToString(), 
                                        dr1["txtHamle"].ToString(), dr1["txtTakhfif"].ToString(), 
                                        dr1["txtCurTotal"].ToString(),dr1["NameSanad"].ToString(),
                                        dr1["NumberNameSanad"].ToString(),
                                        dr1["FlagAccSanad"].ToString(),dr1["FlagPardakht"].ToString(), dr1["R_Id_Pardakhtani"].ToString(),
                                            dr1["FlagGhateeTedadi"].ToString(),dr1["DateGhateeTedadi"].ToString(),
                                                        dr1["UserGhateeTedadi"].ToString(), dr1["FlagGhateeRiali"].ToString(), dr1["DateGhateeRiali"].ToString(),
                                        
                                    dr1["UserGhateeRiali"].ToString(), dr1["FalgCloseStore"].ToString(), dr1["FlagSanadBargasht"].ToString()
                                    );
                            }
                        // The name is checked again on every header row, so only one of the two
                        // Rows.Add calls runs for any given value of StrSelect03.
                        if (VarPublic.StrSelect03 == "StoreH")
                        {
                                DtMain.Rows.Add(dr1["idSanadMS"].ToString(), 
                                        dr1["R_idNGMS"].ToString(),dr1["AnbarTahvilMS"].ToString(),dr1["FroshandehMS"].ToString(),dr1["SaleMaliMS"].ToString(),dr1["DateTeadadMS"].ToString(),
                                                                    dr1["ShomarehSanadMS"].ToString(),dr1["UserTeadadiMS"].ToString(),dr1["UserRialiMS"].ToString(),dr1["VazaiatSabtMS"].ToString(),
                                        dr1["DateRialiMS"].ToString(),dr1["SumMablaghKolMS"].ToString(),dr1["BehengamResaniMS"].ToString(),dr1["RialiShodanMS"].ToString(),
                                        dr1["BargashtMS"].ToString(),dr1["idFroshandehMS"].ToString(),dr1["TozihSanadMS"].ToString(),dr1["FlagSanadMS"].ToString(),dr1["MasrafMS"].ToString(),
                                        dr1["R_is_oldMS"].ToString(),dr1["FlagEnteghaMS"].ToString(),dr1["NumberSanadAccMS"].ToString(),dr1["CompanyCode"].ToString(),
                                            dr1["chkEditAfterRep"].ToString(),dr1["DateRep"].ToString(),dr1["UserN"].ToString(),dr1["DateN"].ToString(),dr1["UserE"].ToString(),dr1["DateE"].ToString(),
                                            dr1["UserR"].ToString(),dr1["DateR"].ToString(),dr1["CodeAnbarMS"].ToString(),
                                            dr1["CodeSanadTypeMS"].ToString(),dr1["NameSanadTypeMS"].ToString(),dr1["txtCodeGroupMS"].ToString(),dr1["CodeMarkazMasrafMS"].ToString(),dr1["MarkazMasrafMS"].ToString(),
                                        dr1["txtCodeGroupMarkazMS"].ToString(),dr1["chkIsSystem"].ToString(),dr1["FlagAccSanadBarghasht"].ToString(),dr1["NumAccSanadBarghasht"].ToString(),dr1["UserAccSanadBarghasht"].ToString(),
                                            dr1["DateAccSanadBarghasht"].ToString(),dr1["FlagGhateeTedadi"].ToString(),dr1["DateGhateeTedadi"].ToString(),dr1["UserGhateeTedadi"].ToString(),
                                            dr1["FlagGhateeRiali"].ToString(),dr1["DateGhateeRiali"].ToString(),dr1["UserGhateeRiali"].ToString(),
                                            dr1["FalgCloseStore"].ToString()
                                    );
                            }
                        }
                    }

                    //----------------------------------------------
                    // خواندن گزارش مورد نظر و دادن داتاسترها به آن
                    //----------------------------------------------
                    Stimulsoft.Report.StiReport rep1 = new Stimulsoft.Report.StiReport();
                    // The report file path is built from Application.StartupPath. If the file is
                    // missing, Load throws, and the catch-all below shows its message and
                    // rethrows.
                    if (VarPublic.StrSelect03 == "StoreR")
                        rep1.Load(Application.StartupPath + @"\Report\Store\RepResidAnbar.mrt");
                    if (VarPublic.StrSelect03 == "StoreH")
                        rep1.Load(Application.StartupPath + @"\Report\Store\RepHavalehAnbar.mrt");
              

                    // The report variables are taken from the controls as they are right now. An
                    // edited title or print date therefore affects this print even if
                    // btnSave_Click was never pressed.
                    rep1.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                    rep1.Dictionary.Variables["DateRep"].Value = cmbDateChap.Text;
                    rep1.Dictionary.Variables["Onvan"].Value = DescSanad.Text;
                    rep1.Dictionary.Variables["NumberSanad"].Value = txtNumberSanad.Text;

                    if (VarPublic.StrSelect03 == "StoreR")
                    {
                        // The data-source names differ by mode: "Resid"/"ResidSub" or
                        // "Havaleh"/"HavalehSub". Each .mrt file is loaded only with its own pair.
                        rep1.RegData("Resid", DtMain);
                        rep1.RegData("ResidSub", DtSub);
                    }
                    if (VarPublic.StrSelect03 == "StoreH")
                    {
                        rep1.RegData("Havaleh", DtMain);
                        rep1.RegData("HavalehSub", DtSub);
                    }

                    // StiReport.Show renders the report and opens it in the Stimulsoft preview
                    // window. This handler does not read the three settings checkboxes.
                    rep1.Show();

                }
                else
                {
                    // This message is reached only when txtNumberSanad is empty. It uses picAlarm,
                    // while the error paths use imgEkhtar.
                    FrmMessage FrmMessage1 = new FrmMessage();
                    FrmMessage1.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                    FrmMessage1.picAlarm.Visible = true;
                    FrmMessage1.btnOk.Visible = true;
                    FrmMessage1.ShowDialog();
                }
            }
            catch 
            {
                // Any exception shows the modal message and is then rethrown with throw. This
                // keeps the original stack trace, and the exception continues to the caller of the
                // click handler after the dialog closes.
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "اشکالی در ارسال چاپ به چاپگر بوجود آمده است";
                FrmMessage1.imgEkhtar.Visible = true;
                FrmMessage1.btnOk.Visible = true;
                FrmMessage1.ShowDialog();
                throw;
            }
            finally
            {
                // This closes the line reader that was opened on the shared connection, whether
                // the method succeeded or failed.
                if (dr != null)
                    dr.Close();
            }
        }

        /// <summary>
        /// Writes the checkbox states and the title back to the row keyed by user and StrSelect03.
        /// It relies on FrmSanadPrint_Load having created that row. If the row is missing, the
        /// UPDATE changes zero rows without raising an error, and FrmPayam is still shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SqlConnection con = null;
            string Para = "";
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // The WHERE clause uses the same two key columns as the select in
                    // FrmSanadPrint_Load, so the update lands on the row that was read there.
                    Para = "Update " +
                             "AccSetPrintSanad " +
                                "Set chkPrintYes=@chkPrintYes,  chkSendPrinter=@chkSendPrinter,chkSetPrinter=@chkSetPrinter,DescSanad=@DescSanad " +
                                    "Where R_CodeUser=@R_CodeUser And SoftWareName=@SoftWareName";
                    using (SqlCommand dr = new SqlCommand(Para, con))
                    {
                        // Checked is passed as a bool, which ADO.NET sends as a bit.
                        // FrmSanadPrint_Load reads it back through Convert.ToBoolean.
                        dr.Parameters.AddWithValue("@chkPrintYes", chkPrintYes.Checked);
                        dr.Parameters.AddWithValue("@chkSendPrinter", chkSendPrinter.Checked);
                        dr.Parameters.AddWithValue("@chkSetPrinter", chkSetPrinter.Checked);
                        dr.Parameters.AddWithValue("@DescSanad", DescSanad.Text);
                        dr.Parameters.AddWithValue("@R_CodeUser", VarPublic.IdUser);
                        // A null StrSelect03 becomes DBNull, and a NULL key matches no row, so the
                        // update then has no effect.
                        dr.Parameters.AddWithValue("@SoftWareName", (object)VarPublic.StrSelect03 ?? DBNull.Value);
                        dr.ExecuteNonQuery();
                    }
                    // FrmPayam opens non-modally. It is shown only after ExecuteNonQuery has
                    // returned without throwing.
                    FrmPayam FrmPayam1 = new FrmPayam();
                    FrmPayam1.Show();

                }


            }
            catch (SqlException ex)
            {
                // The same two-step error display as in FrmSanadPrint_Load: the modal FrmMessage,
                // then the SqlException text.
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "اشکالی ثبت تنظیمات چاپ سند بوجود آمده است";
                FrmMessage1.imgEkhtar.Visible = true;
                FrmMessage1.btnOk.Visible = true;
                FrmMessage1.ShowDialog();
                MessageBox.Show(ex.Message);
                return;

            }

            finally
            {
                // The connection is closed again after the using block has already disposed it.
                if (con != null)
                    con.Close();
            }
          
        }

        /// <summary>
        /// Passes the .mrt path to Process.Start, which in .NET Framework goes through the shell.
        /// Whatever program is registered for that extension opens the file, and the call returns
        /// without waiting for that program. Changes saved there are used the next time
        /// btnPrintSanad_Click loads the file. The wait cursor is shown only while the launch call
        /// runs; any other StrSelect03 value opens nothing.
        /// </summary>
        private void btnSetPrint_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (VarPublic.StrSelect03 == "StoreR")
                Process.Start(@Application.StartupPath + @"\Report\Store\RepResidAnbar.mrt");
            if (VarPublic.StrSelect03 == "StoreH")
                Process.Start(@Application.StartupPath + @"\Report\Store\RepHavalehAnbar.mrt");
            Cursor.Current = Cursors.Default;
        }


       

    }


}
