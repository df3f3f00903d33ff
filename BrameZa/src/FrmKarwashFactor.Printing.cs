/*
 * Handles the invoice form's printing, cancelling, item search, grid editing and payment actions.
 * Most of them read or write the KarvashFactor and KarvashFactorSub tables and then reload the
 * form through btnRefresh or btnNew. Printing reads the current user's printer rows from
 * tbl_SetPrinter. For each copy it reloads the selected invoice header and its undeleted lines
 * into two in-memory tables and feeds them, with reward and amount variables, to a Stimulsoft
 * report. Several handlers pass data to and from other forms through static VarPublic fields,
 * which are set before a dialog opens and read or reset after it closes. Access checks call
 * SecurityUser.AccSecurity(8), and a result below 3 blocks the action.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace BrameZa
{
    public partial class FrmKarwashFactor : Form
    {
        #region Event

        /// <summary>
        /// Prints the selected invoice once for each printer settings row of the current user,
        /// repeating each template txtTedad times. The invoice data is reloaded from the database
        /// for every copy, not taken from the on-screen grid.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The access check runs only when FlagCarWashNew is false; when it is true the print
            // goes ahead without consulting SecurityUser.
            if (!FlagCarWashNew)
            {
                var accOk = SecurityUser.AccSecurity(8);

                // Any access level below 3 rejects the print. For example, a level of 2 shows the
                // dialog and returns before anything is read.
                if (accOk < 3)
                {
                    var mesRep = new FrmMessage
                    {
                        lblMessage = { Text = @"کاربر جاری امکان دسترسی به چاپ مجدد را ندارد" }
                    };
                    mesRep.picAlarm.Visible = true;
                    mesRep.btnOk.Visible = true;
                    mesRep.ShowDialog();

                    return;
                }
            }

            // Both an empty id and "0" count as no stored invoice, so the lookups below would have
            // nothing to load.
            if (IdSefaresh.Text == "" || IdSefaresh.Text == "0")
            {
                var mes = new FrmMessage
                {
                    lblMessage =
                    {
                        Text =
                            @"ابتدا یک فاکتور را انتخاب نمایید و سپس از گزینه چاپ استفاده کنید"
                    }
                };
                // This dialog uses imgEkhtar, while the other dialogs in this handler use
                // picAlarm.
                mes.imgEkhtar.Visible = true;
                mes.btnOk.Visible = true;
                mes.ShowDialog();
            }
            else
            {
                // The flag is cleared first so that the check after SumFactor sees only a failure
                // raised during that call.
                VarPublic.FlagErrAction = false;

                System.Data.SqlClient.SqlConnection conn = null;
                System.Data.SqlClient.SqlDataReader myReader = null;

                var strSql = "";

                // Totals are recomputed before printing. If VarPublic.FlagErrAction is set after
                // SumFactor runs, the handler clears it and stops without printing.
                SumFactor();

                if (VarPublic.FlagErrAction)
                {
                    VarPublic.FlagErrAction = false;
                    return;
                }

                System.Data.SqlClient.SqlDataReader reader = null;
                try
                {
                    // Only rows for the logged-in user with chkRaked = 0 are used. Each row names
                    // a template path, a printer, a copy count and whether to print directly. A
                    // null user name is sent as an empty string.
                    strSql = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0";

                    // The settings reader stays open on the shared VarPublic.conPublic connection
                    // for the whole loop. That is why the invoice queries inside it each open
                    // their own connection from VarPublic.StrConnection: ADO.NET refuses a second
                    // command on a connection with an open reader unless multiple active result
                    // sets are enabled.
                    using (var dal = new System.Data.SqlClient.SqlCommand(strSql, VarPublic.conPublic))
                    {
                        dal.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");

                        reader = dal.ExecuteReader();
                        if (reader.HasRows)
                        {
                            string strPath;
                            string strPrinter;
                            var strGroupChap = "";
                            var NumberPrint = 0;
                            var FlagSendToP = false;

                            var FlagRecordOk = false;
                            var flagChkTasvieh = false;

                            // Values are added by position, so this column list and its order must
                            // match the value order in the Rows.Add call below. The columns are
                            // created without a type and therefore hold strings. The Convert calls
                            // still throw on a DBNull value, which ends printing through the outer
                            // catch.
                            var dtRecord = new System.Data.DataTable();
                            dtRecord.Columns.Add("IdKarvashFactor");
                            dtRecord.Columns.Add("NumberFactor");
                            dtRecord.Columns.Add("DateFactor");
                            dtRecord.Columns.Add("TimeFactor");
                            dtRecord.Columns.Add("CodeMoshtari");
                            dtRecord.Columns.Add("NameMoshtari");
                            dtRecord.Columns.Add("MobileMoshtari");
                            dtRecord.Columns.Add("txtP1");
                            dtRecord.Columns.Add("txtP2");
                            dtRecord.Columns.Add("txtP3");
                            dtRecord.Columns.Add("txtP4");
                            dtRecord.Columns.Add("txtPelak");
                            dtRecord.Columns.Add("txt_R_CodePer");
                            dtRecord.Columns.Add("txtPerName");
                            dtRecord.Columns.Add("txtCarName");
                            dtRecord.Columns.Add("FlagDel");
                            dtRecord.Columns.Add("DateDel");
                            dtRecord.Columns.Add("UserDel");
                            dtRecord.Columns.Add("FactorCurItems");
                            dtRecord.Columns.Add("txtDarsadTakhfif");
                            dtRecord.Columns.Add("txtCurTakhfif");
                            dtRecord.Columns.Add("txtDarasadAdd");
                            dtRecord.Columns.Add("CurSayerAdd");
                            dtRecord.Columns.Add("CurMaliyat");
                            dtRecord.Columns.Add("CurBed");
                            dtRecord.Columns.Add("CurBes");
                            dtRecord.Columns.Add("CurAnam");
                            dtRecord.Columns.Add("txtCurFactor");
                            dtRecord.Columns.Add("txtFactorCurPardakhti");
                            dtRecord.Columns.Add("FactorCurMandeh");
                            dtRecord.Columns.Add("CurPoz");
                            dtRecord.Columns.Add("CodePoz");
                            dtRecord.Columns.Add("NamePoz");
                            dtRecord.Columns.Add("CurNaghad");
                            dtRecord.Columns.Add("SaleMali");
                            dtRecord.Columns.Add("ChkTasvieh");
                            dtRecord.Columns.Add("txtCurPorsant");

                            dtRecord.Columns.Add("UserNew");
                            dtRecord.Columns.Add("UserNewCode");

                            // The same positional rule applies to the invoice lines table: its
                            // columns must line up with the values added from the KarvashFactorSub
                            // query.
                            var dtRecordSub = new System.Data.DataTable();
                            dtRecordSub.Columns.Add("IdKarvashSub");
                            dtRecordSub.Columns.Add("R_IdFactor");
                            dtRecordSub.Columns.Add("R_NumberFactor");
                            dtRecordSub.Columns.Add("R_DateFactor");
                            dtRecordSub.Columns.Add("Id_Khadamat");
                            dtRecordSub.Columns.Add("NameKhadamat");
                            dtRecordSub.Columns.Add("R_IdGroup");
                            dtRecordSub.Columns.Add("R_NameGroup");
                            dtRecordSub.Columns.Add("TedadMenu");
                            dtRecordSub.Columns.Add("CurMenu");
                            dtRecordSub.Columns.Add("TotalCur");
                            dtRecordSub.Columns.Add("IsKala");
                            dtRecordSub.Columns.Add("FlagDel");
                            dtRecordSub.Columns.Add("DescRow");
                            dtRecordSub.Columns.Add("IdPer");
                            dtRecordSub.Columns.Add("NamePer");
                            dtRecordSub.Columns.Add("DarsadPorsant");
                            dtRecordSub.Columns.Add("CurPorsant");

                            // Each settings row is a separate template and printer. With two rows,
                            // the invoice goes through both, one after the other.
                            while (reader.Read())
                            {
                                dtRecord.Clear();

                                strGroupChap = "";
                                strGroupChap = reader["cmbGroupChap"].ToString();

                                // txtPath is the template file later loaded into the report, and
                                // cmbPrinter is the printer name assigned to it.
                                strPath = reader["txtPath"].ToString();
                                strPrinter = reader["cmbPrinter"].ToString();

                                // A copy count of 0 or less means the copy loop below never runs
                                // for this settings row.
                                NumberPrint = Convert.ToInt32(reader["txtTedad"]);
                                // chkSendPrinter decides, after rendering, between printing
                                // directly and showing the report in a viewer.
                                FlagSendToP = Convert.ToBoolean(reader["chkSendPrinter"]);

                                // With an empty item grid the handler shows a message and returns,
                                // which also skips any remaining printer rows.
                                if (GridFactorTotal.RowCount > 0)
                                {
                                    try
                                    {
                                        var copyPrinted = 0;
                                        // Example: a txtTedad of 3 runs this loop three times,
                                        // reloading both tables and rendering the report on each
                                        // pass.
                                        while (copyPrinted < NumberPrint)
                                        {
                                            dtRecord.Clear();

                                            #region KarvashFactor

                                            try
                                            {
                                                strSql =
                                                    "Select * From KarvashFactor Where IdKarvashFactor=@IdKarvashFactor ";

                                                // The using block disposes the connection when the
                                                // query ends; the finally below also closes it and
                                                // closes the reader.
                                                using (conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                                                {
                                                    conn.Open();

                                                    using (var cmdFactor = new System.Data.SqlClient.SqlCommand(strSql, conn))
                                                    {
                                                        cmdFactor.Parameters.AddWithValue("@IdKarvashFactor",
                                                            Convert.ToInt32(IdSefaresh.Text));

                                                        // If more than one row matched the id, every
                                                        // matching row would be added to dtRecord.
                                                        myReader = cmdFactor.ExecuteReader();

                                                        while (myReader.Read())
                                                        {
                                                            // ChkTasvieh is the only header field with a DBNull
                                                            // guard, and a null is read as false. A null in any
                                                            // other numeric or boolean field makes its Convert
                                                            // call throw.
                                                            flagChkTasvieh = myReader["ChkTasvieh"] != DBNull.Value && Convert.ToBoolean(myReader["ChkTasvieh"]);

                                                            dtRecord.Rows.Add(Convert.ToInt32(myReader["IdKarvashFactor"]),
                                                                Convert.ToInt32(myReader["NumberFactor"]),
                                                                myReader["DateFactor"].ToString(),
                                                                myReader["TimeFactor"].ToString(),
                                                                Convert.ToDouble(myReader["CodeMoshtari"]),
                                                                myReader["NameMoshtari"].ToString(),

                                                                myReader["MobileMoshtari"].ToString(),
                                                                myReader["txtP1"].ToString(),
                                                                myReader["txtP2"].ToString(),
                                                                myReader["txtP3"].ToString(),
                                                                myReader["txtP4"].ToString(),
                                                                myReader["txtPelak"].ToString(),
                                                                Convert.ToInt32(myReader["txt_R_CodePer"]),
                                                                myReader["txtPerName"].ToString(),
                                                                myReader["txtCarName"].ToString(),

                                                                Convert.ToBoolean(myReader["FlagDel"]),
                                                                myReader["DateDel"].ToString(),
                                                                myReader["UserDel"].ToString(),

                                                                Convert.ToDouble(myReader["FactorCurItems"]),
                                                                Convert.ToDouble(myReader["txtDarsadTakhfif"]),
                                                                Convert.ToDouble(myReader["txtCurTakhfif"]),
                                                                Convert.ToDouble(myReader["txtDarasadAdd"]),
                                                                Convert.ToDouble(myReader["CurSayerAdd"]),
                                                                Convert.ToDouble(myReader["CurMaliyat"]),
                                                                Convert.ToDouble(myReader["CurBed"]),
                                                                Convert.ToDouble(myReader["CurBes"]),
                                                                Convert.ToDouble(myReader["CurAnam"]),
                                                                Convert.ToDouble(myReader["txtCurFactor"]),
                                                                Convert.ToDouble(myReader["txtFactorCurPardakhti"]),
                                                                Convert.ToDouble(myReader["FactorCurMandeh"]),
                                                                Convert.ToDouble(myReader["CurPoz"]),
                                                                Convert.ToInt32(myReader["CodePoz"]),
                                                                myReader["NamePoz"].ToString(),

                                                                Convert.ToDouble(myReader["CurNaghad"]),
                                                                Convert.ToInt32(myReader["SaleMali"]),
                                                                flagChkTasvieh ? true : false,

                                                                Convert.ToDouble(myReader["txtCurPorsant"]),
                                                                myReader["UserNew"].ToString(),
                                                                myReader["UserNewCode"].ToString());
                                                        }
                                                    }
                                                }
                                            }
                                            catch (System.Data.SqlClient.SqlException mes)
                                            {
                                                // A database error shows its message and leaves the
                                                // whole handler, so no further copies or printer
                                                // rows are processed. The finally block still closes
                                                // the connection and reader.
                                                FlagRecordOk = true;

                                                MessageBox.Show(mes.Message);

                                                return;
                                            }
                                            finally
                                            {
                                                if (conn != null)
                                                    conn.Close();
                                                if (myReader != null)
                                                    myReader.Close();
                                            }

                                            #endregion

                                            #region KarvashFactorSub

                                            // The lines table is cleared on every copy so that
                                            // lines from the previous pass are not added twice.
                                            dtRecordSub.Clear();
                                            // FlagRecordOk is cleared here and set again only
                                            // after every line has been read without error, and it
                                            // gates the report step below.
                                            FlagRecordOk = false;

                                            try
                                            {
                                                // FlagDel = 0 leaves out lines flagged as deleted,
                                                // including those flagged by btnCancel_Click. An
                                                // invoice with no remaining lines still prints, with
                                                // an empty lines table.
                                                strSql =
                                                    "Select * From KarvashFactorSub Where R_IdFactor=@R_IdFactor And FlagDel = 0 ";

                                                using (conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                                                {
                                                    conn.Open();

                                                    using (var cmdFactorSub = new System.Data.SqlClient.SqlCommand(strSql, conn))
                                                    {
                                                        cmdFactorSub.Parameters.AddWithValue("@R_IdFactor",
                                                            Convert.ToInt32(IdSefaresh.Text));

                                                        myReader = cmdFactorSub.ExecuteReader();

                                                        while (myReader.Read())
                                                        {
                                                            dtRecordSub.Rows.Add(
                                                                Convert.ToInt32(myReader["IdKarvashSub"]),
                                                                Convert.ToInt32(myReader["R_IdFactor"]),
                                                                Convert.ToInt32(myReader["R_NumberFactor"]),
                                                                myReader["R_DateFactor"].ToString(),
                                                                Convert.ToInt32(myReader["Id_Khadamat"]),
                                                                myReader["NameKhadamat"].ToString(),
                                                                Convert.ToInt32(myReader["R_IdGroup"]),
                                                                myReader["R_NameGroup"].ToString(),
                                                                Convert.ToDouble(myReader["TedadMenu"]),
                                                                Convert.ToDouble(myReader["CurMenu"]),
                                                                Convert.ToDouble(myReader["TotalCur"]),
                                                                Convert.ToBoolean(myReader["IsKala"]),
                                                                Convert.ToBoolean(myReader["FlagDel"]),
                                                                myReader["DescRow"].ToString(),
                                                                Convert.ToInt32(myReader["IdPer"]),
                                                                myReader["NamePer"].ToString(),
                                                                Convert.ToDouble(myReader["DarsadPorsant"]),
                                                                Convert.ToDouble(myReader["CurPorsant"]));
                                                        }
                                                    }
                                                }

                                                // Reached only when the reader loop finishes without
                                                // an exception.
                                                FlagRecordOk = true;
                                            }
                                            catch (System.Data.SqlClient.SqlException mes)
                                            {
                                                FlagRecordOk = false;

                                                MessageBox.Show(mes.Message);

                                                return;
                                            }
                                            finally
                                            {
                                                if (conn != null)
                                                    conn.Close();
                                                if (myReader != null)
                                                    myReader.Close();
                                            }

                                            #endregion

                                            #region StiPrintTicket

                                            if (FlagRecordOk)
                                            {
                                                // A new report object is built for each copy from
                                                // the template in strPath. The two tables are
                                                // registered under the names CarWash_Factor and
                                                // CarWash_FactorSub, which the template needs to use
                                                // for its data.
                                                var stiReport = new Stimulsoft.Report.StiReport();
                                                stiReport.Load(strPath);
                                                stiReport.RegData("CarWash_Factor", dtRecord);
                                                stiReport.RegData("CarWash_FactorSub", dtRecordSub);

                                                // The template is expected to define the variables
                                                // set below: NameCompany, DateReport, FilterText,
                                                // FilterText1, FilterText2 and CurToAlpha.
                                                stiReport.Dictionary.Variables["NameCompany"].Value =
                                                    VarPublic.StrCompanyName;
                                                // DateReport takes the date at print time from
                                                // DatePersianToday.DateSabtData(), not the invoice's
                                                // stored DateFactor.
                                                stiReport.Dictionary.Variables["DateReport"].Value =
                                                    DatePersianToday.DateSabtData();
                                                // FilterText receives the visit count text as it
                                                // stands in the box, and the reward logic below
                                                // reads the same box.
                                                stiReport.Dictionary.Variables["FilterText"].Value =
                                                    txtNumberForAward.Text;

                                                // FilterText1 holds the reward line. A customer code
                                                // that is empty or "0" gets the fixed subscription
                                                // text.
                                                if (CodeMoshtari.Text != "" && CodeMoshtari.Text != "0")
                                                {
                                                    // When FlagHaveForJayezeh is set, the line includes
                                                    // ValTedadJayezeh as the reached visit count.
                                                    if (FlagHaveForJayezeh)
                                                        //مشتری صاحب جایزه است
                                                        stiReport.Dictionary.Variables["FilterText1"].Value =
                                                            "شما برنده جایزه مراجعه به تعداد " +
                                                            ValTedadJayezeh +
                                                            " بار شدید";
                                                    else
                                                    {
                                                        // Because && binds tighter than ||, this is true
                                                        // when all four of txtP1 to txtP4 are filled, or
                                                        // txtPelak is filled, or MobileMoshtari is filled.
                                                        // In every other case the subscription text is used.
                                                        if (txtP1.Text != "" && txtP2.Text != "" && txtP3.Text != "" &&
                                                            txtP4.Text != "" || txtPelak.Text != "" ||
                                                            MobileMoshtari.Text != "")
                                                        {
                                                            // An empty txtNumberForAward gives an empty
                                                            // FilterText1. A non-numeric value makes
                                                            // Convert.ToInt32 throw, which ends printing through
                                                            // the outer catch.
                                                            if (txtNumberForAward.Text != "")
                                                            {
                                                                // The printed visit is counted as the stored count
                                                                // plus one. Example: txtNumberForAward 4 with
                                                                // ValTedadJayezeh 5 gives 4 + 1 = 5, which selects
                                                                // the first message. A stored count of 2 takes the
                                                                // else branch and prints 3 against 5.
                                                                if (Convert.ToInt32(txtNumberForAward.Text) + 1 ==
                                                                    ValTedadJayezeh)
                                                                {
                                                                    stiReport.Dictionary.Variables["FilterText1"].Value =
                                                                        " تعداد مراجعه شما " + ValTedadJayezeh +
                                                                        " بار می باشد. منتظر دیدار بعدی و اعطاء جایزه به شما هستیم";
                                                                }
                                                                else
                                                                {
                                                                    stiReport.Dictionary.Variables["FilterText1"]
                                                                            .Value = "تعداد مراجعه شما " +
                                                                                     (Convert.ToInt32(
                                                                                         txtNumberForAward.Text) + 1) +
                                                                                     " از " + ValTedadJayezeh +
                                                                                     " بار برای دریافت جایزه می باشد";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                stiReport.Dictionary.Variables["FilterText1"].Value = "";
                                                            }
                                                        }
                                                        else
                                                            stiReport.Dictionary.Variables["FilterText1"].Value =
                                                                "شما با دریافت اشتراک از کارواش می توانید از تخفیفات و جوایز ما بهره مند شوید";
                                                    }
                                                }
                                                else
                                                    stiReport.Dictionary.Variables["FilterText1"].Value =
                                                        "شما با دریافت اشتراک از کارواش می توانید از تخفیفات و جوایز ما بهره مند شوید";

                                                // FilterText2 takes the txtSumTedad text unchanged.
                                                stiReport.Dictionary.Variables["FilterText2"].Value =
                                                    txtSumTedad.Text;

                                                // The amount for CurToAlpha is the invoice total
                                                // adjusted by CurBedCalc and CurBesCalc. Example:
                                                // txtCurFactor 100000, CurBedCalc 20000 and
                                                // CurBesCalc 5000 give 115000, whose ToString() text
                                                // is passed to PNumberTString.GetStr.
                                                var curVal = 0.0;
                                                if (txtCurFactor.Text != "")
                                                {
                                                    curVal = Convert.ToDouble(txtCurFactor.Text);
                                                    curVal = curVal + CurBedCalc - CurBesCalc;

                                                    stiReport.Dictionary.Variables["CurToAlpha"].Value =
                                                        PNumberTString.GetStr(curVal.ToString());
                                                }
                                                else
                                                {
                                                    // An empty total leaves CurToAlpha empty instead of
                                                    // attempting a conversion.
                                                    stiReport.Dictionary.Variables["CurToAlpha"].Value = "";
                                                }

                                                // The printer name comes from the current settings
                                                // row, so each row can target a different printer.
                                                stiReport.PrinterSettings.PrinterName = strPrinter;

                                                // The report is rendered once per copy before being
                                                // printed or shown.
                                                stiReport.Render();

                                                // With chkSendPrinter set, Print(false) sends the
                                                // report straight to the printer without a print
                                                // dialog. Otherwise Show opens it in a viewer
                                                // window.
                                                if (FlagSendToP)
                                                    stiReport.Print(false);
                                                else
                                                {
                                                    stiReport.Show();
                                                }
                                            }

                                            #endregion

                                            // The copy counter advances after each pass, so the
                                            // loop ends after NumberPrint passes.
                                            copyPrinted = copyPrinted + 1;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        var mesError = new FrmMessage
                                        {
                                            lblMessage = { Text = @"اشکالی در چاپ ایجاد شده است" }
                                        };
                                        mesError.picAlarm.Visible = true;
                                        mesError.btnOk.Visible = true;
                                        mesError.ShowDialog();

                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached when the item grid has no rows. Returning here stops
                                    // the remaining settings rows as well.
                                    var mes = new FrmMessage
                                    {
                                        lblMessage = { Text = @"هیچ فاکتوری برای ارسال به چاپگر یافت نشد" }
                                    };
                                    mes.picAlarm.Visible = true;
                                    mes.btnOk.Visible = true;
                                    mes.ShowDialog();

                                    return;
                                }
                            }
                        }
                        else
                        {
                            // With no matching settings row, VarPublic.FlagErrorResult is set and
                            // a dialog reports that printing is not configured for this user.
                            VarPublic.FlagErrorResult = true;

                            var mesError = new FrmMessage
                            {
                                lblMessage =
                                {
                                    Text =
                                        @"در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است"
                                }
                            };
                            mesError.picAlarm.Visible = true;
                            mesError.btnOk.Visible = true;
                            mesError.ShowDialog();

                            return;
                        }

                        // Reached only after every settings row has been processed; the using
                        // block disposes the command in any case.
                        dal.Dispose();
                    }
                }
                catch (System.Data.SqlClient.SqlException exSql)
                {
                    MessageBox.Show(exSql.ErrorCode + " " + exSql.Message);

                    return;
                }
                finally
                {
                    // The settings reader is closed on every exit path, including the returns
                    // inside the loop, so the shared connection is free for later commands.
                    if (reader != null)
                        reader.Close();
                }

                // On the normal exit path the shared flag is cleared so that the next action
                // starts from false.
                VarPublic.FlagErrAction = false;
            }
        }

        private void MobileMoshtari_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels the selected invoice after an access check and a yes/no confirmation. It flags
        /// the invoice header and lines as deleted and removes the invoice's rows from tbl_Sandoq
        /// and KhaVarizHesab.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Uses the same security check as reprinting: any level below 3 blocks cancelling.
            var accOk = SecurityUser.AccSecurity(8);
            if (accOk < 3)
            {
                var mesAcc = new FrmMessage
                {
                    lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" }
                };
                mesAcc.picAlarm.Visible = true;
                mesAcc.btnOk.Visible = true;
                mesAcc.ShowDialog();

                return;
            }


            // An empty id stops with a message; any other text goes on to the confirmation.
            if (IdSefaresh.Text == "")
            {
                var mesError = new FrmMessage
                {
                    lblMessage = { Text = @"هیچ فاکتوری برای کنسل کردن انتخاب نشده است" }
                };
                mesError.picAlarm.Visible = true;
                mesError.btnOk.Visible = true;
                mesError.ShowDialog();
            }
            else
            {
                var mesAcceptCancel = new FrmMessage
                {
                    lblMessage = { Text = @"آیا از کنسل کردن فاکتور انتخابی اطمینان دارید؟" }
                };
                mesAcceptCancel.btnYes.Visible = true;
                mesAcceptCancel.btnCancel.Visible = true;
                mesAcceptCancel.imgSoal.Visible = true;
                mesAcceptCancel.ShowDialog();

                // Any VarPublic.ValReturnMsg other than 1 after the confirmation closes aborts
                // with nothing changed.
                if (VarPublic.ValReturnMsg != 1)
                {
                    return;
                }

                int idFactor;
                // Non-integer text returns without a message. Parsing first means only the integer
                // value is placed into the concatenated UPDATE statements.
                if (!int.TryParse(IdSefaresh.Text, out idFactor))
                {
                    return;
                }

                // Cancelling is a soft delete: lines and header get FlagDel = 1, and the lines are
                // flagged first. The print handler's FlagDel = 0 filter then leaves these lines
                // out.
                VarPublic.CancelFactor("Update KarvashFactorSub Set FlagDel = 1 Where R_IdFactor = " +
                                       idFactor);
                VarPublic.CancelFactor("Update KarvashFactor Set FlagDel = 1 Where IdKarvashFactor = " +
                                       idFactor);

                // These two deletions pass the raw id text to deleteRow, not the parsed integer.
                VarPublic.deleteRow("tbl_Sandoq", "R_Id", IdSefaresh.Text);

                VarPublic.deleteRow("KhaVarizHesab", "R_IDNumFactor",
                    IdSefaresh.Text);

                // The btnNew and btnRefresh click handlers run in that order before the
                // confirmation form is shown.
                btnNew.PerformClick();

                btnRefresh.PerformClick();

                // FrmPayam is shown with Show, not ShowDialog, so the handler returns without
                // waiting for it.
                var mesCancelRow = new FrmPayam();
                mesCancelRow.Show();
            }
        }

        /// <summary>
        /// On Enter, the IdMenu of the current GridDasteh row decides the action: either a barcode
        /// lookup that adds a product row, or a reload of the service list.
        /// </summary>
        private void txtSearchByName_KeyDown(object sender, KeyEventArgs e)
        {
            #region Search

            if ((e.KeyCode == Keys.Return)
            )
            {
                // An IdMenu of "0" takes the barcode path after loading FillGridKhadamatAnbar with
                // the row's TypeMenu. Any other value is converted to int and passed to
                // FillGridKhadamat.
                if (GridDasteh.CurrentRow.Cells["IdMenu"].Value.ToString() == "0")
                {
                    FillGridKhadamatAnbar(GridDasteh.CurrentRow.Cells["TypeMenu"].Value.ToString());
                    if (GridDasteh.RowCount > 0)
                    {
                        double idKala = 0;

                        // The search text is treated as a barcode. A result of 0 or less adds
                        // nothing and leaves the text in the box.
                        idKala = ClassSabtStore.FindKalaWithBarCode(txtSearchByName.Text);

                        if (idKala > 0)
                        {
                            System.Data.SqlClient.SqlConnection conn = null;
                            System.Data.SqlClient.SqlDataReader myReader = null;
                            try
                            {
                                string strSql;
                                // idKala is a double from FindKalaWithBarCode and is concatenated
                                // into the SQL using its default ToString text.
                                strSql = "Select * From Store_tbl_Kala Where CodeKala = " + idKala;

                                using (conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                                {
                                    conn.Open();

                                    using (var dal = new System.Data.SqlClient.SqlCommand(strSql, conn))
                                    {
                                        myReader = dal.ExecuteReader();

                                        while (myReader.Read())
                                        {
                                            // Each matching row is added through AddRowGrid with
                                            // the item id, its description, "1" as the third
                                            // argument, txtCurForosh, the current menu's TypeMenu
                                            // and FlagKala.
                                            AddRowGrid(myReader["IdKala"].ToString(),
                                                myReader["txtDescKala"].ToString(), "1",
                                                myReader["txtCurForosh"].ToString(),
                                                "0".ToString(),
                                                GridDasteh.CurrentRow.Cells["TypeMenu"].Value.ToString(), FlagKala,
                                                "0".ToString(), "False", false, false);

                                            // Because the box is cleared inside the loop, it is
                                            // emptied only when at least one product row was
                                            // found.
                                            txtSearchByName.Text = "";
                                        }
                                    }
                                }
                            }
                            catch (System.Data.SqlClient.SqlException exSql)
                            {
                                MessageBox.Show(exSql.Message);
                            }
                            finally
                            {
                                if (conn != null)
                                    conn.Close();
                                if (myReader != null)
                                    myReader.Close();
                            }
                        }
                    }
                }
                else
                {
                    FillGridKhadamat(Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value));
                }
            }

            #endregion
        }

        /// <summary>
        /// Sets the editability of the whole TedadMenu and CurMenu columns from the clicked row, so
        /// the choice applies to every row until another row is clicked.
        /// </summary>
        private void GridFactorTotal_Click(object sender, EventArgs e)
        {
            if (GridFactorTotal.CurrentRow == null)
            {
                return;
            }

            #region Find if changeable or not

            //Find if changeable or not
            if (GridFactorTotal.CurrentRow.Cells["R_IdGroup"].Value.ToString() == "0")
            {
                // A row whose R_IdGroup is "0" allows both quantity and price edits.
                GridFactorTotal.Columns["TedadMenu"].ReadOnly = false;
                GridFactorTotal.Columns["CurMenu"].ReadOnly = false;
            }
            else
            {
                // Other rows lock only the quantity. CurMenu keeps its earlier ReadOnly state, so
                // once a "0" group row has been clicked the price column stays editable.
                GridFactorTotal.Columns["TedadMenu"].ReadOnly = true;
            }

            #endregion
        }

        /// <summary>
        /// Recomputes a line total when column 3 or 4 changes. It writes CurMenu back in the fmt
        /// format, stores the product in TotalCur and then updates the invoice sums through
        /// SumFactor.
        /// </summary>
        private void GridFactorTotal_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (GridFactorTotal.CurrentRow == null)
                return;
            #region Factor Calc

            // Any exception in the calculation, such as a non-numeric entry, is ignored, so that
            // edit changes neither the line total nor the sums.
            try
            {
                if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
                {
                    // Example: CurMenu 12000 and TedadMenu 3 give curXiv 36000, which is formatted
                    // with fmt and stored in TotalCur.
                    var curVal = Convert.ToDouble(GridFactorTotal.CurrentRow.Cells["CurMenu"].Value);
                    var tedadVal = Convert.ToDouble(GridFactorTotal.CurrentRow.Cells["TedadMenu"].Value);
                    var curXiv = curVal*tedadVal;

                    var curInputVal = curVal.ToString(fmt);
                    var curOutputVal = curXiv.ToString(fmt);

                    // If fmt renders a value as an empty string, "0" is stored instead, so neither
                    // cell is left holding empty text.
                    if (curInputVal == "")
                        curInputVal = "0";
                    if (curOutputVal == "")
                        curOutputVal = "0";

                    GridFactorTotal.CurrentRow.Cells["CurMenu"].Value = curInputVal;
                    GridFactorTotal.CurrentRow.Cells["TotalCur"].Value = curOutputVal;
                    SumFactor();
                }
            }
            catch (Exception)
            {
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Any change of chkCancel reloads the list through btnRefresh.
        /// </summary>
        private void chkCancel_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Pressing Enter in txtSearch runs the same refresh as the button.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnRefresh.PerformClick();
        }

        /// <summary>
        /// Records how the selected invoice was paid. Inputs go to KhaFrmNoePardakht through
        /// VarPublic, the amounts come back the same way after the modal dialog closes, and the
        /// remainder and settled flag are written to KarvashFactor.
        /// </summary>
        private void btnPardakhtCur_Click(object sender, EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                var mesError = new FrmMessage
                {
                    lblMessage = { Text = @"شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد" }
                };
                mesError.picAlarm.Visible = true;
                mesError.btnOk.Visible = true;
                mesError.ShowDialog();

                return;
            }

            // The result fields are zeroed first. If the dialog closes without setting them, the
            // payment counts as zero and the whole total remains outstanding.
            VarPublic.StrNamePoz = "";
            VarPublic.ValCodePoz = 0;
            VarPublic.ValCurDaryaftFactor = 0;
            VarPublic.ValCurDaryaftPoz = 0;
            VarPublic.ValCurDaryaftNaghd = 0;
            // txtCurFactor, IdSefaresh and NumberFactor must hold numeric text at this point,
            // because the Convert calls run outside the try block.
            VarPublic.ValCurFactor = Convert.ToDouble(txtCurFactor.Text);
            VarPublic.IdFactor = Convert.ToInt32(IdSefaresh.Text);
            VarPublic.NumberFactor = Convert.ToInt32(NumberFactor.Text);
            VarPublic.StrSelect01 = NameMoshtari.Text;
            VarPublic.StrSelect02 = CodeMoshtari.Text;
            var rep = new KhaFrmNoePardakht();
            rep.ShowDialog();

            var curDaryaftFactor = 0.0;
            var curPoz = 0.0;
            var curNaghd = 0.0;
            var curMandeh = 0.0;
            curNaghd = VarPublic.ValCurDaryaftNaghd;
            curPoz = VarPublic.ValCurDaryaftPoz;
            curDaryaftFactor = VarPublic.ValCurDaryaftFactor;
            // The remainder is the total minus cash and curPoz. Example: a total of 500000 with
            // 300000 cash and 150000 curPoz leaves 50000; 200000 cash and 300000 curPoz leave 0.
            curMandeh = Convert.ToDouble(txtCurFactor.Text) - (curNaghd + curPoz);

            var chkTasviehOk = true;
            // ChkTasvieh is true only for a remainder of exactly 0. Both underpayment and
            // overpayment leave it false, as does any tiny rounding residue from the double
            // arithmetic.
            if (curMandeh != 0)
                chkTasviehOk = false;

            // All values are passed as parameters. The statement changes only the payment columns
            // of the invoice named by VarPublic.IdFactor.
            var strSql = "Update KarvashFactor Set " +
                         "CurNaghad = @txtCurPardakhti, " +
                         "FactorCurMandeh = @txtCurMandeh, " +
                         "ChkTasvieh=@ChkTasvieh, " +
                         " CurPoz=@CurPoz," +
                         " CodePoz=@CodePoz," +
                         " NamePoz=@NamePoz" +
                         " Where IdKarvashFactor = @IdFactor";
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                using (conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    using (var dal = new System.Data.SqlClient.SqlCommand(strSql, VarPublic.conPublic))
                    {
                        conn.Open();

                        dal.Parameters.AddWithValue("@txtCurPardakhti", curNaghd);
                        dal.Parameters.AddWithValue("@txtCurMandeh", curMandeh);
                        dal.Parameters.AddWithValue("@CurPoz", curPoz);
                        dal.Parameters.AddWithValue("@CodePoz", VarPublic.ValCodePoz);
                        dal.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                        dal.Parameters.AddWithValue("@ChkTasvieh", chkTasviehOk);
                        dal.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                        dal.ExecuteNonQuery();

                        // After the update succeeds the list is reloaded and FrmPayam is shown
                        // without blocking.
                        btnRefresh.PerformClick();

                        var mesUpdate = new FrmPayam();
                        mesUpdate.Show();
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException exSql)
            {
                // A SQL failure shows a dialog followed by the full exception text.
                var mesError = new FrmMessage
                {
                    lblMessage = { Text = @"اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است" }
                };
                mesError.picAlarm.Visible = true;
                mesError.btnOk.Visible = true;
                mesError.ShowDialog();

                MessageBox.Show(Environment.NewLine + exSql.ToString());
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        /// Opens FrmBedBes with StrSelect01 to StrSelect03 set to "0". After the modal dialog
        /// closes they are reset to empty so these shared fields do not carry the values into other
        /// forms.
        /// </summary>
        private void btnBedBes_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "0";
            VarPublic.StrSelect02 = "0";
            VarPublic.StrSelect03 = "0";

            var rep = new FrmBedBes();
            rep.ShowDialog();

            VarPublic.StrSelect01 = "";
            VarPublic.StrSelect02 = "";
            VarPublic.StrSelect03 = "";
        }

        /// <summary>
        /// Requires text in txtEnterJ before showing panel 5 through ShowPanel; an empty box shows
        /// a message and returns.
        /// </summary>
        private void btnTedad_Click(object sender, EventArgs e)
        {
            if (txtEnterJ.Text == "")
            {
                var mes = new FrmMessage
                {
                    lblMessage =
                    {
                        Text =
                            @"ابتدا مراجعه کننده مورد نظر را مشخص نمایید و سپس از این گزینه استفاده نمایید"
                    }
                };
                mes.picAlarm.Visible = true;
                mes.btnOk.Visible = true;
                mes.ShowDialog();

                return;
            }

            ShowPanel(5);
        }

        /// <summary>
        /// Pressing Enter in txtEnterJ moves focus to btnSaveEnter.
        /// </summary>
        private void txtEnterJ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSaveEnter.Focus();
            }
        }

        /// <summary>
        /// Saves txtEnterJ as NumberForAward for the car in txtIdCar, then copies it into
        /// txtNumberForAward, which the print handler reads for the reward line.
        /// </summary>
        private void btnSaveEnter_Click(object sender, EventArgs e)
        {
            if (txtEnterJ.Text == "")
            {
                var mes = new FrmMessage
                {
                    lblMessage =
                    {
                        Text =
                            @"تعداد مراجعه برای دریافت جایزه را در باکس مربوطه وارد نموده و سپس نسبت به ذخیره آن اقدام نمایید"
                    }
                };
                mes.picAlarm.Visible = true;
                mes.btnOk.Visible = true;
                mes.ShowDialog();
            }
            else
            {
                // Both values go through Convert.ToInt32 before being concatenated, so only
                // integers reach the SQL text. Non-numeric input throws before the update runs.
                VarPublic.UpdateRecord("Update KarvashCarSpecifications Set NumberForAward = " +
                                       Convert.ToInt32(txtEnterJ.Text) + " Where Idcar = " +
                                       Convert.ToInt32(txtIdCar.Text));

                txtNumberForAward.Text = txtEnterJ.Text;
                var mesUpdate = new FrmPayam();
                mesUpdate.Show();
            }
        }

        /// <summary>
        /// Double-clicking the invoice list switches superTabControl1 to its first tab.
        /// </summary>
        private void GridViewFactor_DoubleClick(object sender, EventArgs e)
        {
            superTabControl1.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Any change of cmbShamel reloads the list through btnRefresh.
        /// </summary>
        private void cmbShamel_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// When disposing is true, disposes the designer's component container, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
