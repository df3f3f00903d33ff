/*
 * Marks items in Laundry_FactorSub through their barcodes. A barcode typed into txtFilterItem, or
 * copied from a clicked row of GridFactorRiz, is turned into an IdFactorSub value. That row gets
 * FlagAmadeh set, and the whole invoice is reloaded into the grid together with counts of rows
 * whose FlagAmadeh is true and false. After a row is marked, the code can print a Stimulsoft
 * report using the current user's printer settings, and it queues an SMS through InsertSms once
 * every row of the invoice has FlagAmadeh set. A second grid inside pnlFactor lists Laundry_Factor
 * rows; picking one feeds an invoice number to btnRefresh_Click. Handlers often call PerformClick
 * on other buttons and share state through the text boxes and the StrNumMobile, StrName and
 * StrCode fields, so the order in which each handler reads and clears them matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;




namespace BrameZa
{
    public partial class FrmLaundryKarjam : Form
    {
        #region Flag_Strings

        /// <summary>
        /// Set by txtFilterItem_KeyDown for the whole span of its lookup, its FillGrid call and the
        /// btnAmadeh click it triggers. While it is true, btnRefresh_Click shows FrmPayam without
        /// reloading the grid.
        /// </summary>
        bool FlagSendWithBarcode = false;
        bool FlagAmadehNew = false;

        /// <summary>
        /// Customer mobile, customer name and invoice number of the item being marked. They are
        /// filled by txtFilterItem_KeyDown or from the selected grid row, read by btnSendSms_Click,
        /// and reset after every btnAmadeh_Click attempt.
        /// </summary>
        string StrNumMobile = "", StrName = "", StrCode = "";

        /// <summary>
        /// SMS settings that CallSettingSms loads from ResSmsSet. Of these, FlagchkSmsOn decides
        /// whether lblSmsOn is coloured SpringGreen or Red.
        /// </summary>
        private bool FlagchkSmsOn = false;
        private bool FlagchkSmsFactor = false;
        private bool FlagchkSmsEshterak = false;
        private bool FlagchkItemFactor = false;
        private bool FlagchkCurFactor = false;
        private bool FlagchkNameRes = false;

        private bool FlagchkSmsPeyk = false;
        private bool FlagchkDelFactor = false;
        private bool FlagchkEdit = false;

        /// <summary>
        /// Text settings from ResSmsSet. StrtxtDescPeyk is filled from the txtDescTavalod column
        /// and becomes the message body in btnSendSms_Click.
        /// </summary>
        private string StrtxtDescPeyk = "";
        private string StrtxtTimeAs = "";
        private string StrtxtTimeTa = "";

        private string StrBasetxtName = "";
        private string StrBasetxtWebSite = "";
        private string strBasetxtAddress = "";
        private string StrBasetxtMobile = "";
        private string StrBasetxtTel = "";


        #endregion

        #region FlagCheckAll

        /// <summary>
        /// Raised by btnChkAll_Click and lowered again by btnSave_Click.
        /// </summary>
        private bool FlagCheckAllForAmadeh = false;

        #endregion

        public FrmLaundryKarjam()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Prints the report once for each matching tbl_SetPrinter row of the current user,
        /// repeating it txtTedad times per row. Every copy reloads the invoice named by
        /// txtR_Id_Factor and the item named by the barcode in txtFilterItem, so both boxes must
        /// still hold their values when this runs. Any SqlException, or any other failure inside
        /// the copy loop, stops all printing at once.
        /// </summary>
        private void PrintLable()
        {
            VarPublic.FlagErrAction = false;
            SqlConnection Conrpt = null;
            SqlDataReader Rdrrpt = null;
            string Querypt = "";

            if (!VarPublic.FlagErrAction)
            {
                SqlDataReader Rdr = null;
                try
                {

                    // The settings query runs on the shared VarPublic.conPublic connection. Each
                    // copy below opens its own SqlConnection from VarPublic.StrConnection, so this
                    // outer reader stays open while the per-copy queries run on other connections.
                    Querypt = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0 And cmbFactor = N'لیبل کاور'";
                    using (SqlCommand command = new SqlCommand(Querypt, VarPublic.conPublic))
                    {
                        command.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                        Rdr = command.ExecuteReader();
                        // If the user has no settings row, the else branch sets
                        // VarPublic.FlagErrorResult and shows a message instead of printing.
                        if (Rdr.HasRows)
                        {
                            string StrPath = "";
                            string StrPrinter = "";
                            string StrPrinterGroup = "";

                            int IntCount = 0;
                            bool FlagSendPrinter = false;
                            bool FlagPrint = false;
                            bool flagTahvil = false;

                            // These columns are added without a type, so each is a string column
                            // and the typed values given to Rows.Add below are stored in string
                            // form. Values are matched to columns by position, so adding a column
                            // means adding a value at the same place in the Rows.Add call.
                            DataTable TableInfo = new DataTable();
                            TableInfo.Columns.Add("FactorID");
                            TableInfo.Columns.Add("FactorNumber");
                            TableInfo.Columns.Add("FactorDate");
                            TableInfo.Columns.Add("FactorTime");
                            TableInfo.Columns.Add("CustomerCode");
                            TableInfo.Columns.Add("CustomerName");
                            TableInfo.Columns.Add("CustomerAddress");
                            TableInfo.Columns.Add("CustomerTel");
                            TableInfo.Columns.Add("CustomerMobile");
                            TableInfo.Columns.Add("FactorDesc");
                            TableInfo.Columns.Add("FactorCurItems");

                            TableInfo.Columns.Add("FactorCurEzafat");
                            TableInfo.Columns.Add("FactorCurMaliyat");
                            TableInfo.Columns.Add("FactorCurTakhfif");
                            TableInfo.Columns.Add("FactorCur");
                            TableInfo.Columns.Add("FactorCurPardakhti");
                            TableInfo.Columns.Add("FactorCurMandeh");
                            TableInfo.Columns.Add("UserDel");
                            TableInfo.Columns.Add("DateDel");
                            TableInfo.Columns.Add("FlagDel");

                            TableInfo.Columns.Add("CurBed");
                            TableInfo.Columns.Add("CurBes");
                            TableInfo.Columns.Add("CurPoz");
                            TableInfo.Columns.Add("CodePoz");
                            TableInfo.Columns.Add("NamePoz");
                            TableInfo.Columns.Add("CurNaghad");
                            TableInfo.Columns.Add("ChkTasvieh");
                            TableInfo.Columns.Add("SaleMali");
                            TableInfo.Columns.Add("chkTahvil");
                            TableInfo.Columns.Add("DateTasvieh");
                            TableInfo.Columns.Add("DateTahvil");
                            TableInfo.Columns.Add("UserTasvieh");
                            TableInfo.Columns.Add("UserTahvil");
                            TableInfo.Columns.Add("DateFactorTahvil");
                            TableInfo.Columns.Add("TedadAghlam");

                            // Follows the same positional rule as TableInfo. The 22 columns here
                            // line up one to one with the 22 values in the Rows.Add call further
                            // down.
                            DataTable TableSub = new DataTable();
                            TableSub.Columns.Add("IdFactorSub");
                            TableSub.Columns.Add("R_IdFactor");
                            TableSub.Columns.Add("R_Num_Factor");
                            TableSub.Columns.Add("R_Date_Factor");
                            TableSub.Columns.Add("Radif");
                            TableSub.Columns.Add("R_Id_Khadamat");
                            TableSub.Columns.Add("NameKhadamat");
                            TableSub.Columns.Add("R_IdGroup");
                            TableSub.Columns.Add("NameGroup");
                            TableSub.Columns.Add("Tedad");
                            TableSub.Columns.Add("CurVahed");
                            TableSub.Columns.Add("CurTotal");
                            TableSub.Columns.Add("CurTakhfif");
                            TableSub.Columns.Add("TedadLabel");
                            TableSub.Columns.Add("TedadCover");
                            TableSub.Columns.Add("FlagDel");
                            TableSub.Columns.Add("FlagAmadeh");
                            TableSub.Columns.Add("FlagPardakht");
                            TableSub.Columns.Add("CodePrivateBarcode");
                            TableSub.Columns.Add("R_chkOnlyOneRow");
                            TableSub.Columns.Add("DescColor");
                            TableSub.Columns.Add("DescOther");

                            // Each settings row is handled on its own: its report path, printer,
                            // copy count and choice between printing and preview all come from
                            // that row.
                            while (Rdr.Read())
                            {
                                TableInfo.Clear();

                                StrPrinterGroup = "";
                                StrPrinterGroup = Rdr["cmbGroupChap"].ToString();

                                StrPath = Rdr["txtPath"].ToString();
                                StrPrinter = Rdr["cmbPrinter"].ToString();
                                // txtTedad sets the number of copies. With 0 the inner while loop
                                // never runs, and nothing prints for this row. For example,
                                // txtTedad 2 renders the report twice and queries both tables
                                // again for each copy.
                                IntCount = Convert.ToInt32(Rdr["txtTedad"]);
                                FlagSendPrinter = Convert.ToBoolean(Rdr["chkSendPrinter"]);

                                // The check looks at GridFactorRiz, not at the invoice being
                                // queried. An empty grid ends the whole method after the message,
                                // so any remaining settings rows are also skipped.
                                if (GridFactorRiz.RowCount > 0)
                                {
                                    try
                                    {

                                        int IntTedad = 0;
                                        while (IntTedad < IntCount)
                                        {
                                            try
                                            {
                                                TableInfo.Clear();
                                                #region Table_1
                                                Querypt = "Select * From Laundry_Factor Where FactorID=@FactorID ";
                                                using (Conrpt = new SqlConnection(VarPublic.StrConnection))
                                                {
                                                    Conrpt.Open();
                                                    using (SqlCommand Comrpt = new SqlCommand(Querypt, Conrpt))
                                                    {
                                                        // txtR_Id_Factor holds the FactorID of the current
                                                        // invoice. If the box is empty, Convert.ToInt32
                                                        // throws a non-SQL exception; the outer catch
                                                        // (Exception) picks it up and stops printing.
                                                        Comrpt.Parameters.AddWithValue("@FactorID", Convert.ToInt32(txtR_Id_Factor.Text));

                                                        Rdrrpt = Comrpt.ExecuteReader();
                                                        while (Rdrrpt.Read())
                                                        {
                                                            // A NULL in chkTahvil is read as false. Every other
                                                            // column converted below must be non-NULL, because
                                                            // Convert on DBNull throws.
                                                            if (Rdrrpt["chkTahvil"] == DBNull.Value)
                                                            {
                                                                flagTahvil = false;
                                                            }
                                                            else flagTahvil = Convert.ToBoolean(Rdrrpt["chkTahvil"]);

                                                            // Values are added in TableInfo column order. The
                                                            // database column TedadAghlamLebas fills the
                                                            // TedadAghlam column.
                                                            TableInfo.Rows.Add(Convert.ToInt32(Rdrrpt["FactorID"])
                                                                                   , Convert.ToInt32(Rdrrpt["FactorNumber"])
                                                                                   , Rdrrpt["FactorDate"].ToString()
                                                                                   , Rdrrpt["FactorTime"].ToString()
                                                                                   , Convert.ToInt32(Rdrrpt["CustomerCode"])
                                                                                   , Rdrrpt["CustomerName"].ToString()
                                                                                   , Rdrrpt["CustomerAddress"].ToString()
                                                                                   , Rdrrpt["CustomerTel"].ToString()
                                                                                   , Rdrrpt["CustomerMobile"].ToString()
                                                                                   , Rdrrpt["FactorDesc"].ToString()
                                                                                   , Convert.ToDouble(Rdrrpt["FactorCurItems"])
                                                                                   , Convert.ToDouble(Rdrrpt["FactorCurEzafat"])
                                                                                   , Convert.ToDouble(Rdrrpt["FactorCurMaliyat"])
                                                                                   , Convert.ToDouble(Rdrrpt["FactorCurTakhfif"])
                                                                                   , Convert.ToDouble(Rdrrpt["FactorCur"])
                                                                                   , Convert.ToDouble(Rdrrpt["FactorCurPardakhti"])
                                                                                   , Convert.ToDouble(Rdrrpt["FactorCurMandeh"])
                                                                                   , Rdrrpt["UserDel"].ToString()
                                                                                   , Rdrrpt["DateDel"].ToString()
                                                                                   , Convert.ToBoolean(Rdrrpt["FlagDel"])
                                                                                   , Convert.ToDouble(Rdrrpt["CurBed"])
                                                                                   , Convert.ToDouble(Rdrrpt["CurBes"])
                                                                                   , Convert.ToDouble(Rdrrpt["CurPoz"])
                                                                                   , Convert.ToInt32(Rdrrpt["CodePoz"])
                                                                                   , Rdrrpt["NamePoz"].ToString()
                                                                                   , Convert.ToDouble(Rdrrpt["CurNaghad"])
                                                                                   , Convert.ToBoolean(Rdrrpt["ChkTasvieh"])
                                                                                   , Convert.ToInt32(Rdrrpt["SaleMali"])
                                                                                   , flagTahvil
                                                                                   , Rdrrpt["DateTasvieh"].ToString()
                                                                                   , Rdrrpt["DateTahvil"].ToString()
                                                                                   , Rdrrpt["UserTasvieh"].ToString()
                                                                                   , Rdrrpt["UserTahvil"].ToString()
                                                                                   , Rdrrpt["DateFactorTahvil"].ToString()
                                                                                   , Rdrrpt["TedadAghlamLebas"].ToString()
                                                                   );
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            catch (SqlException sqlEx)
                                            {
                                                // A database error while reading the invoice leaves
                                                // the method entirely, skipping the remaining copies
                                                // and settings rows.
                                                FlagPrint = true;
                                                MessageBox.Show(sqlEx.Message);
                                                return;
                                            }
                                            finally
                                            {
                                                if (Conrpt != null) Conrpt.Close();
                                                if (Rdrrpt != null) Rdrrpt.Close();
                                            }

                                            #region Table_3
                                            TableSub.Clear();
                                            // FlagPrint is reset for every copy. It turns on only
                                            // once the item query below has run without a
                                            // SqlException, whether or not a row matched, so only
                                            // a failed query prevents the report step.
                                            FlagPrint = false;
                                            try
                                            {
                                                Querypt = "Select * From Laundry_FactorSub Where IdFactorSub=@IdFactorSub And FlagDel = 0 ";

                                                using (Conrpt = new SqlConnection(VarPublic.StrConnection))
                                                {
                                                    Conrpt.Open();
                                                    using (SqlCommand Comrpt = new SqlCommand(Querypt, Conrpt))
                                                    {
                                                        // The item id is cut from the barcode with the same
                                                        // Mid(text, 2, Length - 2) call that btnAmadeh_Click
                                                        // and txtFilterItem_KeyDown use. The barcode format
                                                        // built in FillGrid and these extractions must
                                                        // therefore change together.
                                                        Comrpt.Parameters.AddWithValue("@IdFactorSub", VarPublic.Mid(txtFilterItem.Text, 2, txtFilterItem.Text.Length - 2));

                                                        Rdrrpt = Comrpt.ExecuteReader();
                                                        while (Rdrrpt.Read())
                                                        {
                                                            TableSub.Rows.Add(Convert.ToInt32(Rdrrpt["IdFactorSub"])
                                                                                  , Convert.ToInt32(Rdrrpt["R_IdFactor"])
                                                                                  , Convert.ToInt32(Rdrrpt["R_Num_Factor"])
                                                                                  , Rdrrpt["R_Date_Factor"].ToString()
                                                                                  , Convert.ToInt32(Rdrrpt["Radif"])
                                                                                  , Convert.ToInt32(Rdrrpt["R_Id_Khadamat"])
                                                                                  , Rdrrpt["NameKhadamat"].ToString()
                                                                                  , Convert.ToInt32(Rdrrpt["R_IdGroup"])
                                                                                  , Rdrrpt["NameGroup"].ToString()
                                                                                  , Convert.ToDouble(Rdrrpt["Tedad"])
                                                                                  , Convert.ToDouble(Rdrrpt["CurVahed"])
                                                                                  , Convert.ToDouble(Rdrrpt["CurTotal"])
                                                                                  , Convert.ToDouble(Rdrrpt["CurTakhfif"])
                                                                                  , Convert.ToInt32(Rdrrpt["TedadLabel"])
                                                                                  , Convert.ToInt32(Rdrrpt["TedadCover"])
                                                                                  , Convert.ToBoolean(Rdrrpt["FlagDel"])
                                                                                  , Convert.ToBoolean(Rdrrpt["FlagAmadeh"])
                                                                                  , Convert.ToBoolean(Rdrrpt["FlagPardakht"])
                                                                                  , Convert.ToDouble(Rdrrpt["CodePrivateBarcode"])
                                                                                  , Convert.ToBoolean(Rdrrpt["R_chkOnlyOneRow"])
                                                                                  , Rdrrpt["DescColor"].ToString()
                                                                                  , Rdrrpt["DescOther"].ToString()
                                                                  );
                                                        }

                                                        FlagPrint = true;
                                                    }
                                                }
                                            }
                                            catch (SqlException sqlEx)
                                            {
                                                FlagPrint = false;
                                                MessageBox.Show(sqlEx.Message);
                                                return;
                                            }
                                            finally
                                            {
                                                if (Conrpt != null) Conrpt.Close();
                                                if (Rdrrpt != null) Rdrrpt.Close();
                                            }
                                            #endregion

                                            if (FlagPrint)
                                            {
                                                #region Report
                                                // The report definition is loaded from the txtPath
                                                // of the current settings row. It receives the two
                                                // tables under the names Laundry_Factor and
                                                // Laundry_FactorSub, the company name, today's date
                                                // from DatePersianToday, and three empty filter
                                                // variables.
                                                Stimulsoft.Report.StiReport Report;
                                                Report = new Stimulsoft.Report.StiReport();
                                                Report.Load(StrPath);
                                                Report.RegData("Laundry_Factor", TableInfo);
                                                Report.RegData("Laundry_FactorSub", TableSub);
                                                (Report.Dictionary.Variables["NameCompany"]).Value = VarPublic.StrCompanyName;
                                                (Report.Dictionary.Variables["DateReport"]).Value = DatePersianToday.DateSabtData();

                                                (Report.Dictionary.Variables["FilterText"]).Value = "";
                                                (Report.Dictionary.Variables["FilterText1"]).Value = "";
                                                (Report.Dictionary.Variables["FilterText2"]).Value = "";

                                                // Render always runs first. When chkSendPrinter is
                                                // true, Print(false) sends the report to the printer
                                                // set just above; otherwise the rendered report is
                                                // shown on screen.
                                                Report.PrinterSettings.PrinterName = StrPrinter;
                                                Report.Render();
                                                if (FlagSendPrinter)
                                                    Report.Print(false);
                                                else
                                                    Report.Show();
                                                #endregion
                                            }
                                            IntTedad++;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        FrmMessage F = new FrmMessage();
                                        F.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                        F.picAlarm.Visible = true;
                                        F.btnOk.Visible = true;
                                        F.ShowDialog();
                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                }
                                else
                                {

                                    FrmMessage msg = new FrmMessage();
                                    msg.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                                    msg.picAlarm.Visible = true;
                                    msg.btnOk.Visible = true;
                                    msg.ShowDialog();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            VarPublic.FlagErrorResult = true;
                            FrmMessage msg = new FrmMessage();
                            msg.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                            msg.picAlarm.Visible = true;
                            msg.btnOk.Visible = true;
                            msg.ShowDialog();
                            return;
                        }
                        command.Dispose();
                    }
                }
                catch (SqlException sqlEx)
                {
                    // Errors caught here come from the settings query on VarPublic.conPublic; the
                    // message shows the error code in front of the text.
                    MessageBox.Show(sqlEx.ErrorCode.ToString() + " " + sqlEx.Message);
                    return;
                }
                finally
                {
                    if (Rdr != null) Rdr.Close();
                }
            }
        }

        #region Amadeh

        /// <summary>
        /// Marks one item using the barcode in txtFilterItem. It looks up the IdFactorSub row, sets
        /// FlagAmadeh to 1, optionally prints through PrintLable and reloads the invoice's items.
        /// When chkSms is checked and every reloaded row has FlagAmadeh set, it also sends the SMS.
        /// It runs from the button and from txtFilterItem_KeyDown through PerformClick.
        /// </summary>
        private void btnAmadeh_Click(object sender, EventArgs e)
        {
            if (txtFilterItem.Text != "")
            {
                // These four values are taken from the selected grid row only when they are still
                // empty, that is, when txtFilterItem_KeyDown has not already set them. The cells
                // come from columns selected in FillGrid, so renaming a column there breaks these
                // lines.
                if (StrNumMobile == "" && GridFactorRiz.CurrentRow != null) StrNumMobile = GridFactorRiz.CurrentRow.Cells["CustomerMobile"].Value.ToString();
                if (StrName == "" && GridFactorRiz.CurrentRow != null) StrName = GridFactorRiz.CurrentRow.Cells["CustomerName"].Value.ToString();
                if (StrCode == "" && GridFactorRiz.CurrentRow != null) StrCode = GridFactorRiz.CurrentRow.Cells["R_Num_Factor"].Value.ToString();
                if (txtR_Id_Factor.Text == "" && GridFactorRiz.CurrentRow != null) txtR_Id_Factor.Text = GridFactorRiz.CurrentRow.Cells["R_IdFactor"].Value.ToString();

                string StrPrivateBarCode = VarPublic.Mid(txtFilterItem.Text, 2, txtFilterItem.Text.Length - 2);
                // The code treats a returned 0 as meaning no Laundry_FactorSub row has this
                // IdFactorSub.
                int IntIDRizFactor = VarPublic.FindRecID("Select * From Laundry_FactorSub Where IdFactorSub =" + Convert.ToInt32(StrPrivateBarCode).ToString(), 0);
                if (IntIDRizFactor == 0)
                {
                    FrmMessage Frmg = new FrmMessage();
                    Frmg.lblMessage.Text = "کد وارد شده شناسایی نشده است";
                    Frmg.picAlarm.Visible = true;
                    Frmg.btnOk.Visible = true;
                    Frmg.ShowDialog();

                    // The customer fields are refilled only when empty, so they are cleared here
                    // as well. Otherwise a failed scan would pass its values on to the next one.
                    txtR_Id_Factor.Text = "";
                    StrName = "";
                    StrNumMobile = "";
                    StrCode = "";
                }
                else
                {
                    // The database is updated before printing or reloading. A later print or SMS
                    // failure therefore still leaves the item marked.
                    VarPublic.UpdateRecord(@"Update Laundry_FactorSub Set FlagAmadeh = 1 Where IdFactorSub =" + Convert.ToInt32(StrPrivateBarCode).ToString());

                    FlagAmadehNew = true;


                    #region CallPrintLabel
                    if (chkLabel.Checked)
                    {

                        // PrintLable must run before FillGrid below. It reads the barcode from
                        // txtFilterItem and the invoice id from txtR_Id_Factor, and FillGrid
                        // clears txtFilterItem.
                        PrintLable();
                    }
                    #endregion

                    // Reloads every item of this invoice, so the count labels and the FlagAmadeh
                    // check below include the update just written.
                    FillGrid(" Where R_IdFactor = " + Convert.ToInt32(txtR_Id_Factor.Text).ToString());
                    if (chkSms.Checked)
                    {
                        bool flagSendSmsOk = true;
                        // Example: an invoice with three items, two of them with FlagAmadeh true,
                        // leaves flagSendSmsOk false, so no SMS is sent. The scan that marks the
                        // third item triggers btnSendSms.
                        foreach (DataGridViewRow row in GridFactorRiz.Rows)
                        {
                            if (Convert.ToBoolean(row.Cells["FlagAmadeh"].Value) == false)
                            {
                                flagSendSmsOk = false;
                            }
                        }

                        // btnSendSms_Click reads StrNumMobile, StrName and StrCode, so it has to
                        // run before they are reset below.
                        if (flagSendSmsOk) btnSendSms.PerformClick();
                    }

                    #region ResetVariable

                    // Reset after every marked item, so the next scan starts with empty fields and
                    // the fill-if-empty steps above take fresh values.
                    txtR_Id_Factor.Text = "";
                    StrName = "";
                    StrNumMobile = "";
                    StrCode = "";

                    #endregion

                }
            }
            else
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "ابتدا یک ردیف یا آیتم را برای انجام عملیات انتخاب نمایید";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
            }
        }

        /// <summary>
        /// Clears FlagAmadeh for the item whose barcode is in txtFilterItem, then reloads through
        /// btnRefresh. A selected grid row guards the action, but the item id itself comes from
        /// txtFilterItem, which GridFactorRiz_Click fills with the clicked row's barcode.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (GridFactorRiz.CurrentRow != null)
            {
                // Right(text, Length - 2) is the form used here and in btnRefresh_Click to turn a
                // barcode into an id.
                string StrPrivateBarCode = VarPublic.Right(txtFilterItem.Text, txtFilterItem.Text.Length - 2);
                VarPublic.UpdateRecord(@"Update Laundry_FactorSub Set FlagAmadeh = 0 Where IdFactorSub =" + Convert.ToInt32(StrPrivateBarCode).ToString());
                // txtFilterItem still holds the barcode at this point, so btnRefresh_Click reloads
                // the invoice that owns this item.
                btnRefresh.PerformClick();
            }
            else
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "ابتدا یک ردیف را برای انجام عملیات انتخاب نمایید";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
            }
        }

        #endregion

        #region Funtions

        /// <summary>
        /// Builds a WHERE clause over the joined invoice and item tables from the date, barcode and
        /// invoice number boxes, reloads GridFactorRiz through FillGrid, then opens FrmPayam. At
        /// least one of the three boxes must be filled. Example: with no date, no barcode and
        /// invoice number 125, the clause is " Where Laundry_FactorSub.FlagDel = 0  And SaleMali =
        /// S And R_Num_Factor = 125", where S is VarPublic.SaleMali.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Closes the invoice picker so the refreshed item grid can be seen.
            if (pnlFactor.Visible) pnlFactor.Visible = false;

            // The reload drops any unsaved ticks made by btnChkAll or by cell clicks, so saving
            // stays disabled until new edits are made.
            btnSave.Enabled = false;

            string strWhere = "";
            strWhere = " Where Laundry_FactorSub.FlagDel = 0 ";
            if (txtDateAz.Text == "" && txtFilterItem.Text == "" && txtFilterFactor.Text == "")
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "برای یافتن یک آیتم باید یکی از باکس های فیلتر تعیین مقدار شود";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                return;
            }


            #region Filter
            // A date limits items to that invoice date, with single quotes doubled for the SQL
            // literal. Without a date the current SaleMali is used instead, so only one of the two
            // filters is ever applied.
            if (txtDateAz.Text != "") strWhere = strWhere + " And (R_Date_Factor = '" + txtDateAz.Text.Replace("'", "''") + "')";
            else strWhere = strWhere + " And SaleMali = " + VarPublic.SaleMali.ToString();

            if (txtFilterItem.Text != "")
            {
                string StrPrivateBarCode = VarPublic.Right(txtFilterItem.Text, txtFilterItem.Text.Length - 2);
                int IntIdFactorloop = 0;
                // The barcode is resolved to its owning invoice, so the grid shows every item of
                // that invoice, not only the scanned one. An unknown barcode makes the method
                // return with no message and leaves the grid unchanged.
                IntIdFactorloop = VarPublic.FindRecID("Select R_IdFactor From Laundry_FactorSub Where IdFactorSub =" + Convert.ToInt32(StrPrivateBarCode).ToString(), 0);
                if (IntIdFactorloop != 0)
                {
                    strWhere = strWhere + " And R_IdFactor = " + (IntIdFactorloop).ToString();
                }
                else
                {
                    return;
                }
            }

            // Typed input in txtFilterFactor is limited to digits by txtFilterItem_KeyPress, which
            // keeps this Convert.ToInt32 call from failing on typed letters.
            if (txtFilterFactor.Text != "") strWhere = strWhere + " And R_Num_Factor = " + Convert.ToInt32(txtFilterFactor.Text).ToString();
            #endregion

            // While FlagSendWithBarcode is true, this reload is skipped; FrmPayam is still shown.
            if (FlagSendWithBarcode == false) FillGrid(strWhere);
            FrmPayam frmy = new FrmPayam();
            frmy.Show();
        }

        /// <summary>
        /// Reloads GridFactorRiz from the invoice/item join with the given WHERE text appended. It
        /// then clears the two filter boxes, shows a fixed set of columns in a fixed order, writes
        /// a barcode into each row's DateLastSms cell and updates the three count labels. StrWhere
        /// must begin with " Where" or be empty; null or empty loads every item.
        /// </summary>
        private void FillGrid(string StrWhere)
        {
            #region Filter
            // The grid is unbound first, so the previous invoice's rows disappear even if the
            // query below fails.
            GridFactorRiz.DataSource = null;
            GridFactorRiz.Refresh();
            SqlConnection conRP = null;

            string strSQL = "SELECT Laundry_FactorSub.IdFactorSub, Laundry_FactorSub.R_IdFactor, Laundry_FactorSub.R_Num_Factor, " +
                " Laundry_FactorSub.R_Date_Factor, Laundry_FactorSub.NameKhadamat, Laundry_FactorSub.NameGroup, Laundry_FactorSub.Tedad, " +
                " Laundry_Factor.DateLastSms, Laundry_FactorSub.TedadCover, Laundry_FactorSub.FlagAmadeh, Laundry_FactorSub.DescColor, " +
                " Laundry_FactorSub.DescOther, Laundry_FactorSub.chkTahvil, Laundry_Factor.CustomerName, Laundry_Factor.CustomerMobile " +
                " FROM Laundry_Factor INNER JOIN Laundry_FactorSub ON Laundry_Factor.FactorID = Laundry_FactorSub.R_IdFactor";

            if (StrWhere != null && StrWhere != "")
            {
                strSQL += StrWhere;
            }

            try
            {
                using (conRP = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand comRP = new SqlCommand(strSQL, conRP))
                    {
                        conRP.Open();

                        SqlDataAdapter da = new SqlDataAdapter();
                        DataTable dt = new DataTable();

                        da.SelectCommand = comRP;
                        // Each call fills a new DataTable and binds it through a BindingSource.
                        // Edits made later by btnChkAll_Click and GridFactorRiz_CellClick stay in
                        // memory until btnSave_Click writes them to the database.
                        da.Fill(dt);


                        BindingSource bs = new BindingSource();
                        bs.DataSource = dt;

                        GridFactorRiz.DataSource = bs;
                    }
                }


                // The boxes are cleared only after a successful load. Callers that still need the
                // barcode must read it before this call or restore it afterwards, as
                // btnAmadeh_Click and txtFilterItem_KeyDown do.
                txtFilterFactor.Text = "";
                txtFilterItem.Text = "";

            }
            catch (SqlException Ex)
            {
                // On a SqlException the column setup below is skipped, which leaves the grid
                // unbound and the count labels showing the previous load.
                MessageBox.Show(Ex.Message);
                return;
            }
            finally { if (conRP != null) conRP.Close(); }

            #endregion

            int columns = GridFactorRiz.ColumnCount;
            // Every column except the first is hidden, the listed columns are shown again below,
            // and then column 0 (IdFactorSub) is hidden too. A column added to the SELECT
            // therefore stays hidden unless it is listed here.
            for (int g = 0; g < columns; g++) { if (g != 0) GridFactorRiz.Columns[g].Visible = false; }

            GridFactorRiz.Columns["NameKhadamat"].HeaderText = "شرح خدمات";
            GridFactorRiz.Columns["NameGroup"].HeaderText = "دسته بندی";
            GridFactorRiz.Columns["Tedad"].HeaderText = "تعداد";
            GridFactorRiz.Columns["FlagAmadeh"].HeaderText = "آماده";
            GridFactorRiz.Columns["chkTahvil"].HeaderText = "تحویل";
            GridFactorRiz.Columns["DescColor"].HeaderText = "رنگ";
            GridFactorRiz.Columns["DescOther"].HeaderText = "توضیحات";
            GridFactorRiz.Columns["R_Num_Factor"].HeaderText = "شماره فاکتور";
            // DateLastSms is selected so that each row has a cell to hold the barcode written in
            // the loop below; its database value is replaced on screen.
            GridFactorRiz.Columns["DateLastSms"].HeaderText = "بارکد";
            GridFactorRiz.Columns["CustomerName"].HeaderText = "نام مشتری";



            GridFactorRiz.Columns["NameKhadamat"].Width = 150;
            GridFactorRiz.Columns["NameGroup"].Width = 120;
            GridFactorRiz.Columns["Tedad"].Width = 50;
            GridFactorRiz.Columns["FlagAmadeh"].Width = 40;
            GridFactorRiz.Columns["chkTahvil"].Width = 40;
            GridFactorRiz.Columns["DescColor"].Width = 100;
            GridFactorRiz.Columns["DescOther"].Width = 100;
            GridFactorRiz.Columns["R_Num_Factor"].Width = 80;
            GridFactorRiz.Columns["DateLastSms"].Width = 80;
            GridFactorRiz.Columns["CustomerName"].Width = 150;

            GridFactorRiz.Columns["NameKhadamat"].Visible = true;
            GridFactorRiz.Columns["NameGroup"].Visible = true;
            GridFactorRiz.Columns["Tedad"].Visible = true;
            GridFactorRiz.Columns["FlagAmadeh"].Visible = true;
            GridFactorRiz.Columns["chkTahvil"].Visible = true;
            GridFactorRiz.Columns["DescColor"].Visible = true;
            GridFactorRiz.Columns["DescOther"].Visible = true;
            GridFactorRiz.Columns["R_Num_Factor"].Visible = true;
            GridFactorRiz.Columns["DateLastSms"].Visible = true;
            GridFactorRiz.Columns["CustomerName"].Visible = true;

            GridFactorRiz.Columns[0].Visible = false;

            // DisplayIndex changes only the order on screen. Code that addresses cells by index,
            // such as GridFactorRiz_CellClick, still sees the SELECT order.
            GridFactorRiz.Columns["FlagAmadeh"].DisplayIndex = 0;
            GridFactorRiz.Columns["chkTahvil"].DisplayIndex = 1;
            GridFactorRiz.Columns["DateLastSms"].DisplayIndex = 2;

            bool FlagCheckAll = true;
            int IntAll = 0;
            int IntIsDone = 0;
            int IntIsNotDone = 0;
            foreach (DataGridViewRow row in GridFactorRiz.Rows)
            {
                IntAll += 1;
                // The barcode is the two characters returned by Mid(R_Date_Factor, 2, 2) followed
                // by IdFactorSub. For example, if those characters are "02" and IdFactorSub is
                // 157, the cell holds "02157". GridFactorRiz_Click copies it into txtFilterItem,
                // and btnSave_Click turns it back into an id.
                row.Cells["DateLastSms"].Value = VarPublic.Mid(row.Cells["R_Date_Factor"].Value.ToString(), 2, 2).ToString() + row.Cells["IdFactorSub"].Value.ToString();

                // Rows are counted by how Convert.ToBoolean reads FlagAmadeh. Example: five rows,
                // three of them true, give lblAmadeh 3, lblMandeh 2 and lblTotal 5.
                if (Convert.ToBoolean(row.Cells["FlagAmadeh"].Value) == false)
                {
                    IntIsNotDone += 1;

                    FlagCheckAll = false;
                }
                else
                {
                    IntIsDone += 1;
                }
            }
            lblAmadeh.Text = IntIsDone.ToString();
            lblMandeh.Text = IntIsNotDone.ToString();
            lblTotal.Text = IntAll.ToString();

        }

        #endregion

        #region txtFilterFactor

        /// <summary>
        /// Pressing Enter here, or in txtR_Id_Factor, which shares this handler, runs
        /// btnRefresh_Click.
        /// </summary>
        private void txtFilterFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnRefresh.PerformClick();
        }

        #endregion

        #region txtFilterItem
        /// <summary>
        /// On Enter, looks up the scanned item together with its invoice and customer, stores the
        /// invoice id and customer fields for btnAmadeh_Click, loads that invoice into the grid and
        /// then marks the item through btnAmadeh. If no row matches, the fields keep their earlier
        /// values, and btnAmadeh_Click reports the unknown code through its own FindRecID check.
        /// </summary>
        private void txtFilterItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtFilterItem.Text != "")
                {
                    // The barcode is kept here because FillGrid, called inside the read loop,
                    // clears txtFilterItem. It is written back before btnAmadeh runs.
                    string factorReadyID = txtFilterItem.Text;
                    SqlDataReader Rdr = null;
                    using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
                    {
                        Con.Open();

                        string Query = @"SELECT Laundry_FactorSub.IdFactorSub, Laundry_FactorSub.R_IdFactor, Laundry_FactorSub.R_Num_Factor, 
                                Laundry_FactorSub.R_Date_Factor, Laundry_FactorSub.NameKhadamat, Laundry_FactorSub.NameGroup, Laundry_FactorSub.Tedad, 
                                Laundry_Factor.DateLastSms, Laundry_FactorSub.TedadCover, Laundry_FactorSub.FlagAmadeh, Laundry_FactorSub.DescColor, 
                                Laundry_FactorSub.DescOther, Laundry_FactorSub.chkTahvil, Laundry_Factor.CustomerName, Laundry_Factor.CustomerMobile 
                                FROM Laundry_Factor INNER JOIN Laundry_FactorSub ON Laundry_Factor.FactorID = Laundry_FactorSub.R_IdFactor
                                Where Laundry_FactorSub.IdFactorSub = @IdFactorSub";
                        using (SqlCommand Com = new SqlCommand(Query, Con))
                        {
                            // Uses a parameter, with the id cut from the barcode by the same Mid
                            // call used elsewhere in this class.
                            Com.Parameters.AddWithValue("@IdFactorSub", VarPublic.Mid(txtFilterItem.Text, 2, txtFilterItem.Text.Length - 2));
                            Rdr = Com.ExecuteReader();
                            if (Rdr.HasRows)
                            {
                                while (Rdr.Read())
                                {
                                    txtR_Id_Factor.Text = Rdr["R_IdFactor"].ToString();
                                    StrNumMobile = Rdr["CustomerMobile"].ToString();
                                    StrName = Rdr["CustomerName"].ToString();
                                    StrCode = Rdr["R_Num_Factor"].ToString();

                                    // Raised just before FillGrid and lowered only after the
                                    // btnAmadeh click below, so btnRefresh_Click does not reload
                                    // the grid during this sequence.
                                    FlagSendWithBarcode = true;
                                    FillGrid(" Where R_IdFactor = " + Convert.ToInt32(Rdr["R_IdFactor"]).ToString());
                                }
                            }
                            Rdr.Close();
                            Con.Close();
                        }
                    }
                    txtFilterItem.Text = factorReadyID;
                    // btnAmadeh_Click now finds txtR_Id_Factor, StrName, StrNumMobile and StrCode
                    // already filled, so it does not take them from the current grid row.
                    btnAmadeh.PerformClick();

                    FlagSendWithBarcode = false;
                }
            }
        }

        /// <summary>
        /// Lets through only digits and backspace (character 8). It is shared by txtFilterItem,
        /// txtFilterFactor and txtR_Id_Factor, so what users type into them stays parseable by the
        /// Convert.ToInt32 calls that read them.
        /// </summary>
        private void txtFilterItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            if (e.KeyChar == '.') e.Handled = true;
        }

        #endregion

        /// <summary>
        /// Copies the clicked row's barcode from its DateLastSms cell into txtFilterItem, so that
        /// btnAmadeh_Click and btnCancel_Click act on that item. It also runs on every cell click,
        /// alongside GridFactorRiz_CellClick.
        /// </summary>
        private void GridFactorRiz_Click(object sender, EventArgs e)
        {
            if (GridFactorRiz.CurrentRow != null)
            {
                txtFilterItem.Text = GridFactorRiz.CurrentRow.Cells["DateLastSms"].Value.ToString();
            }
            else
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "هیچ آیتمی در جدول وجود ندارد";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
            }
        }

        /// <summary>
        /// Queues one SMS to StrNumMobile through InsertSms.InsertSmsSql, using the StrtxtDescPeyk
        /// text loaded by CallSettingSms along with StrName and StrCode. It needs those fields
        /// filled, either by txtFilterItem_KeyDown or from the grid row in btnAmadeh_Click. Pressed
        /// on its own after a reset, StrNumMobile is empty and nothing is sent.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            if (GridFactorRiz.RowCount == 0)
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "ابتدا یک ردیف یا آیتم را برای انجام عملیات انتخاب نمایید";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
                return;
            }
            string StrTextMessage = StrtxtDescPeyk;
            int IntCountSend = 0;

            IntCountSend += 1;
            // Only numbers of 10 or 11 characters are considered, and a 10-character number gets a
            // leading 0. Example: a 10-digit number starting with 9 becomes 11 digits starting
            // with 09 and passes the check below. An 11-digit number not starting with 09 is
            // skipped with no message.
            if (StrNumMobile.Length == 11 || StrNumMobile.Length == 10)
            {
                if (StrNumMobile.Length == 10)
                {
                    // The normalised number is written back into the field and stays that way
                    // until the field is reset.
                    StrNumMobile = "0" + StrNumMobile;
                }

                if (VarPublic.Left(StrNumMobile, 2) == "09")
                {
                    string[] txtValue = new string[] { "" };
                    InsertSms.InsertSmsSql(StrNumMobile, StrTextMessage, true, StrName, StrCode, 4, "", txtValue);
                }
            }
        }

        /// <summary>
        /// Hides txtR_Id_Factor, which code uses to hold the current invoice id, and loads the SMS
        /// settings. The designer also attaches this handler to MaximumSizeChanged, so the settings
        /// are read again when that event fires.
        /// </summary>
        private void FrmLaundryKarjam_Load(object sender, EventArgs e)
        {
            txtR_Id_Factor.Visible = false;
            CallSettingSms();
        }

        /// <summary>
        /// Reads ResSmsSet into the flag and text fields, then colours lblSmsOn by chkSmsOn. Each
        /// row read overwrites the fields, so with several rows the last one wins. With no rows, or
        /// after a SqlException, the fields keep their current values and the label is still shown.
        /// </summary>
        private void CallSettingSms()
        {
            SqlDataReader Rdr = null;
            try
            {
                using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
                {
                    string Query = "Select * From ResSmsSet";

                    using (SqlCommand Com = new SqlCommand(Query, Con))
                    {
                        Con.Open();

                        Rdr = Com.ExecuteReader();
                        if (Rdr.HasRows)
                        {

                            while (Rdr.Read())
                            {
                                FlagchkSmsOn = Convert.ToBoolean(Rdr["chkSmsOn"]);
                                FlagchkSmsFactor = Convert.ToBoolean(Rdr["chkSmsFactor"]);
                                FlagchkSmsEshterak = Convert.ToBoolean(Rdr["chkSmsEshterak"]);
                                FlagchkItemFactor = Convert.ToBoolean(Rdr["chkItemFactor"]);
                                FlagchkCurFactor = Convert.ToBoolean(Rdr["chkCurFactor"]);
                                FlagchkNameRes = Convert.ToBoolean(Rdr["chkNameRes"]);

                                FlagchkSmsPeyk = Convert.ToBoolean(Rdr["chkSmsPeyk"]);
                                FlagchkDelFactor = Convert.ToBoolean(Rdr["chkDelFactor"]);
                                FlagchkEdit = Convert.ToBoolean(Rdr["chkEdit"]);

                                StrtxtDescPeyk = Rdr["txtDescTavalod"].ToString();
                                StrtxtTimeAs = Rdr["txtTimeAs"].ToString();
                                StrtxtTimeTa = Rdr["txtTimeTa"].ToString();
                            }
                        }
                    }
                }
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.ErrorCode.ToString() + " " + Ex.Message);
            }
            finally { if (Rdr != null) Rdr.Close(); }

            // The label is made visible in both cases: SpringGreen when chkSmsOn is set, Red
            // otherwise. Clicking it runs btnRunProgram.
            if (FlagchkSmsOn)
            {
                lblSmsOn.Visible = true;
                lblSmsOn.BackColor = System.Drawing.Color.SpringGreen;
            }
            else
            {
                lblSmsOn.Visible = true;
                lblSmsOn.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Hands off to InsertSms.CallAppSMS; lblSmsOn_Click reaches this too through PerformClick.
        /// </summary>
        private void btnRunProgram_Click(object sender, EventArgs e)
        {
            InsertSms.CallAppSMS();
        }

        private void lblSmsOn_Click(object sender, EventArgs e)
        {
            btnRunProgram.PerformClick();
        }

        #region Page_Bind_Factor
        /// <summary>
        /// Toggles the invoice picker: hides it when it is shown, otherwise lets btnFilter_Click
        /// run its query and show it.
        /// </summary>
        private void btnSearchFactor_Click(object sender, EventArgs e)
        {
            if (pnlFactor.Visible)
            {
                pnlFactor.Visible = false;
            }
            else
            {
                btnFilter.PerformClick();
            }
        }

        /// <summary>
        /// Puts the chosen invoice's FactorNumber into txtFilterFactor and runs btnRefresh_Click.
        /// That hides the picker and loads the invoice's items, still subject to the date or
        /// SaleMali filter that btnRefresh_Click adds.
        /// </summary>
        private void GridFactor_DoubleClick(object sender, EventArgs e)
        {
            if (GridFactor.CurrentRow != null)
            {
                txtFilterFactor.Text = GridFactor.CurrentRow.Cells["FactorNumber"].Value.ToString();
                btnRefresh.PerformClick();
            }
        }

        /// <summary>
        /// Sets FlagAmadeh on every grid row in memory only and enables btnSave. Nothing reaches
        /// the database until btnSave_Click, and a btnRefresh_Click first discards these changes.
        /// </summary>
        private void btnChkAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in GridFactorRiz.Rows)
            {
                row.Cells["FlagAmadeh"].Value = true;
            }

            FlagCheckAllForAmadeh = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Toggles the FlagAmadeh cell in code, because the user cannot edit GridFactorRiz, which
        /// is read-only. Index 9 is FlagAmadeh's position in FillGrid's SELECT list, counting
        /// IdFactorSub as 0, and DisplayIndex does not change it. Reordering that SELECT means
        /// changing this number.
        /// </summary>
        private void GridFactorRiz_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GridFactorRiz.CurrentCell.ColumnIndex == 9)
            {
                if (Convert.ToBoolean(GridFactorRiz.CurrentCell.Value))
                    GridFactorRiz.CurrentCell.Value = false;
                else
                    GridFactorRiz.CurrentCell.Value = true;

                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the FlagAmadeh value shown in every grid row back to Laundry_FactorSub, one
        /// UPDATE per row, using the id recovered from each row's barcode. Rows with an empty
        /// barcode are skipped. It then reloads from the database and clears txtFilterItem.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string StrBarCode = "";
            int IntIDRizFactor = 0;
            foreach (DataGridViewRow row in GridFactorRiz.Rows)
            {
                StrBarCode = row.Cells["DateLastSms"].Value.ToString();
                if (StrBarCode != "")
                {
                    // A ticked FlagAmadeh writes 1 and an unticked one writes 0, so rows the user
                    // did not touch are rewritten with their current values.
                    VarPublic.UpdateRecord(@"Update Laundry_FactorSub Set FlagAmadeh = " + ((Convert.ToBoolean(row.Cells["FlagAmadeh"].Value)) ? 1 : 0).ToString() + " Where IdFactorSub =" + Convert.ToInt32(VarPublic.Mid(StrBarCode, 2, StrBarCode.Length - 2)).ToString());
                }
            }

            FlagCheckAllForAmadeh = false;
            btnSave.Enabled = false;
            btnRefresh.PerformClick();
            txtFilterItem.Text = "";
        }

        private void CalcTedad()
        {

        }

        /// <summary>
        /// Lays pnlFactor over GridFactorRiz, lists Laundry_Factor rows with chkTahvil = 0 and
        /// FlagDel = 0, filters them by the date, current-year, name and number boxes with the
        /// highest invoice number first, then shows the panel. The date and name go in as
        /// parameters. The name matches as a substring of customer name, address, phone numbers or
        /// FactorDesc.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The panel takes GridFactorRiz's size and position, and the inner grid is made 40
            // pixels shorter and 20 pixels narrower than the panel.
            pnlFactor.Height = GridFactorRiz.Height;
            pnlFactor.Width = GridFactorRiz.Width;
            pnlFactor.Left = GridFactorRiz.Left;
            pnlFactor.Top = GridFactorRiz.Top;
            GridFactor.Height = pnlFactor.Height - 40;
            GridFactor.Width = pnlFactor.Width - 20;
            GridFactor.Left = btnFilter.Left;
            GridFactor.Top = pnlFactor.Top + 40;

            string strSQL = "";


            string StrWhere = "";
            StrWhere = " Where chkTahvil = 0 And FlagDel = 0 ";

            if (txtDateAz.Text != "") StrWhere = StrWhere + " And (FactorDate = @FactorDate)";
            if (chkOnlyCurrentYear.Checked) StrWhere = StrWhere + " And (SaleMali = " + VarPublic.SaleMali.ToString() + ")";
            if (txtSearchName.Text != "")
            {
                StrWhere = StrWhere + " And (CustomerName Like @SearchName OR CustomerAddress Like @SearchName OR CustomerTel Like @SearchName OR CustomerMobile Like @SearchName OR FactorDesc Like @SearchName)";
            }
            // One number is tried both as an invoice number and as a customer code. Text that is
            // not a number leaves the list as it is.
            int searchNum = 0;
            if (txtSearchNum.Text != "" && !int.TryParse(txtSearchNum.Text, out searchNum)) return;
            // Example: "12" adds And (FactorNumber = 12 OR CustomerCode = 12), so a single entry
            // can return rows matched either way.
            if (txtSearchNum.Text != "") StrWhere = StrWhere + " And (FactorNumber = " + searchNum.ToString() + " OR CustomerCode = " + searchNum.ToString() + ")";

            SqlConnection conRP = null;
            strSQL = "SELECT * FROM Laundry_Factor " + StrWhere + " ORDER BY FactorNumber desc";

            try
            {
                using (conRP = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand comRP = new SqlCommand(strSQL, conRP))
                    {
                        if (txtDateAz.Text != "") comRP.Parameters.AddWithValue("@FactorDate", txtDateAz.Text);
                        // Wrapping the text in % makes LIKE a contains match. The parameter
                        // appears five times in the clause but is added only once.
                        if (txtSearchName.Text != "") comRP.Parameters.AddWithValue("@SearchName", "%" + txtSearchName.Text + "%");
                        conRP.Open();

                        SqlDataAdapter da = new SqlDataAdapter();
                        DataTable dt = new DataTable();

                        da.SelectCommand = comRP;
                        da.Fill(dt);


                        BindingSource bs = new BindingSource();
                        bs.DataSource = dt;

                        GridFactor.DataSource = bs;
                    }
                }


            }
            catch (SqlException Ex)
            {
                // The panel is shown only at the end of this method, so a failed query leaves it
                // as it was.
                MessageBox.Show(Ex.Message);
                return;
            }
            finally { if (conRP != null) conRP.Close(); }

            int columns = GridFactor.ColumnCount;
            // Follows the same hide-then-show pattern as FillGrid: only the columns listed below
            // become visible, and column 0 stays hidden.
            for (int g = 0; g < columns; g++) { if (g != 0) GridFactor.Columns[g].Visible = false; }

            GridFactor.Columns["FactorDate"].HeaderText = "تاریخ";
            GridFactor.Columns["FactorNumber"].HeaderText = "شماره";
            GridFactor.Columns["CustomerName"].HeaderText = "نام";
            GridFactor.Columns["CustomerMobile"].HeaderText = "موبایل";
            GridFactor.Columns["FactorCur"].HeaderText = "مبلغ";
            GridFactor.Columns["FactorCurMandeh"].HeaderText = "مانده";
            GridFactor.Columns["chkTahvil"].HeaderText = "ت";
            GridFactor.Columns["ChkTasvieh"].HeaderText = "$";



            GridFactor.Columns["FactorDate"].Width = 90;
            GridFactor.Columns["FactorNumber"].Width = 60;
            GridFactor.Columns["CustomerName"].Width = 150;
            GridFactor.Columns["CustomerMobile"].Width = 100;
            GridFactor.Columns["FactorCur"].Width = 120;
            GridFactor.Columns["FactorCurMandeh"].Width = 120;
            GridFactor.Columns["chkTahvil"].Width = 30;
            GridFactor.Columns["ChkTasvieh"].Width = 30;


            // N0 shows the two amounts with group separators and no decimal places.
            GridFactor.Columns["FactorCur"].DefaultCellStyle.Format = "N0";
            GridFactor.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";

            GridFactor.Columns["FactorDate"].Visible = true;
            GridFactor.Columns["FactorNumber"].Visible = true;
            GridFactor.Columns["CustomerName"].Visible = true;
            GridFactor.Columns["CustomerMobile"].Visible = true;
            GridFactor.Columns["FactorCur"].Visible = true;
            GridFactor.Columns["FactorCurMandeh"].Visible = true;
            GridFactor.Columns["chkTahvil"].Visible = true;
            GridFactor.Columns["ChkTasvieh"].Visible = true;

            GridFactor.Columns[0].Visible = false;

            GridFactor.Columns["ChkTasvieh"].DisplayIndex = 0;
            GridFactor.Columns["chkTahvil"].DisplayIndex = 1;
            GridFactor.Columns["FactorDate"].DisplayIndex = 2;

            pnlFactor.Visible = true;

        }

        /// <summary>
        /// Attached to both ResizeBegin and Resize, so any size change hides the picker, whose
        /// position btnFilter_Click fixed for the old size.
        /// </summary>
        private void FrmLaundryKarjam_ResizeBegin(object sender, EventArgs e)
        {
            pnlFactor.Visible = false;
        }

        /// <summary>
        /// Pressing Enter in either search box runs btnFilter_Click again.
        /// </summary>
        private void txtSearchName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnFilter.PerformClick();
        }

        private void txtSearchNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnFilter.PerformClick();
        }
        #endregion

        /// <summary>
        /// Toggling the current-year box runs the query again at once, which also shows the picker.
        /// </summary>
        private void chkOnlyCurrentYear_CheckedChanged(object sender, EventArgs e)
        {
            btnFilter.PerformClick();
        }

        /// <summary>
        /// Moves to the next invoice number by adding 1 to txtFilterFactor and refreshing; with the
        /// box empty it does nothing. Example: 125 becomes 126 before btnRefresh_Click runs.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (txtFilterFactor.Text != "")
            {
                txtFilterFactor.Text = (Convert.ToInt32(txtFilterFactor.Text) + 1).ToString();
                btnRefresh.PerformClick();
            }
        }
    }
}
