/*
 * Runs the car-wash invoice form's load-time and data-entry work against SQL Server. On load it
 * reads the order, SMS and markaz settings into form fields and fills the caller-ID history. A
 * timer then polls the caller slots that VarPublic.StrCallerSendToForms shares with the rest of
 * the program. RsToText rebuilds a saved invoice: BlankObject clears the form, the header row
 * fills the text boxes, and each sub row goes through AddRowGrid, with the flag FlagViewRec
 * deferring SumFactor until the last row is in. Grid clicks pick category, car, staff member and
 * item, and GridList_Click also applies the prize rules before an item reaches the invoice grid.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SadrPosScale;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Report;
using pec.pcpos;
using System.Data.SqlClient;
using BrameZa.Localization;
using TINYLib;
using Jil;
using AxAcroPDFLib;
using Stimulsoft.Base;

namespace BrameZa
{
    public partial class FrmKarwashFactor : Form
    {
        #region  BlankObject #####################################
        /// <summary>
        /// Loads the order settings row of the current fiscal year (VarPublic.SaleMali) into form
        /// fields, using the class-level con, cmd and rdr. If more than one row matches, the last
        /// one read wins.
        /// </summary>
        void CallSettingSoft()//تنظیمات سفارش
        {
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                string strCmd = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                using (cmd = new SqlCommand(strCmd, con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    rdr = cmd.ExecuteReader();

                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            // Columns read here without a null check must hold values: Convert on
                            // DBNull throws, and only SqlException is caught below.
                            FlagMaliyat = Convert.ToBoolean(rdr["chkCalcMaliyat"]);
                            DarsadMaliyat = Convert.ToDouble(rdr["txtDarsadMaliyat"]);
                            FlagTakhfifBadMaliyat = Convert.ToBoolean(rdr["chkTakhfifAfterMaliyat"]);
                            FlagSayerNoMaliyat = Convert.ToBoolean(rdr["chkSyaerInMaliyat"]);
                            FlagCurDaryafti = Convert.ToBoolean(rdr["chkVajeh"]);
                            FlagNewRecAfterSabt = Convert.ToBoolean(rdr["chkSabtNew"]);

                            if (Convert.ToBoolean(rdr["chkViewSumSale"])) { }
                            
                            // The default subscriber code is taken only when its checkbox is set;
                            // otherwise CodeMoshtarekPishfarz keeps its earlier value.
                            if (Convert.ToBoolean(rdr["chkCodeDefault"]))
                            { CodeMoshtarekPishfarz = Convert.ToDouble(rdr["txtCodeDefault"]); }
                            // Each null check goes by column ordinal while the read goes by column
                            // name, so these lines depend on the column order of Res_SetSoft. A
                            // null column leaves the matching field unchanged.
                            if (!rdr.IsDBNull(40)) FlagBedBesSet = Convert.ToBoolean(rdr["chkBedBes"]);
                            if (!rdr.IsDBNull(41)) FlagTakhfifKoli = Convert.ToBoolean(rdr["chkTakhfif"]);
                            if (!rdr.IsDBNull(42)) ValTakhfifKoli = Convert.ToDouble(rdr["txtTakhfif"]);
                            if (!rdr.IsDBNull(48)) ValTedadJayezeh = Convert.ToInt32(rdr["txtTedadJayezeh"]);
                            if (!rdr.IsDBNull(47)) FlagJayezeh = Convert.ToBoolean(rdr["chkJayezeh"]);
                            if (!rdr.IsDBNull(49)) StrTypeJayezeh = Convert.ToString(rdr["cmbNoeJayezeh"]);
                            if (!rdr.IsDBNull(50)) FlagMarkazEjbari = Convert.ToBoolean(rdr["chkSelectMarkaz"]);
                            if (!rdr.IsDBNull(60)) FlagTedadForKhadamat = Convert.ToBoolean(rdr["chkTedadKhadamat"]);
                        }
                    }
                    else
                    {
                        // With no settings row for the year, VarPublic.FlagErrAction is raised for
                        // the caller to see and a message tells the user to complete the order
                        // settings first. The return still passes through the finally block, so
                        // the connection and reader are closed.
                        VarPublic.FlagErrAction = true;
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "تنظیمات بخش سفارش برای سال مالی جاری انجام نشده است, لطفاً پس از تنظیم فرم مربوطه نسبت به سفارش گیری اقدام نمایید";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                }
            }
            catch (SqlException exp) { MessageBox.Show(exp.ErrorCode + " " + exp.Message); }
            finally { if (con != null) con.Close(); if (rdr != null) rdr.Close(); }
        }

        /// <summary>
        /// Reads the SMS options into fields, then shows the SMS status label. The query has no
        /// filter, so if the table holds several rows the last one read wins.
        /// </summary>
        void CallSettingSms()//تنظیمات اس ام اس
        {
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {  
                string strCmd = "Select * From ResSmsSet";
                using (cmd = new SqlCommand(strCmd, con))
                {
                    con.Open();
                    rdr = cmd.ExecuteReader();

                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            FlagchkSmsOn = Convert.ToBoolean(rdr["chkSmsOn"]);
                            FlagchkSmsFactor = Convert.ToBoolean(rdr["chkSmsFactor"]);
                            FlagchkSmsEshterak = Convert.ToBoolean(rdr["chkSmsEshterak"]);
                            FlagchkItemFactor = Convert.ToBoolean(rdr["chkItemFactor"]);
                            FlagchkCurFactor = Convert.ToBoolean(rdr["chkCurFactor"]);
                            FlagchkNameRes = Convert.ToBoolean(rdr["chkNameRes"]);
                            FlagchkSmsPeyk = Convert.ToBoolean(rdr["chkSmsPeyk"]);
                            FlagchkDelFactor = Convert.ToBoolean(rdr["chkDelFactor"]);
                            FlagchkEdit = Convert.ToBoolean(rdr["chkEdit"]);
                            StrtxtDescPeyk = rdr["txtDescPeyk"].ToString();
                            StrtxtTimeAs = rdr["txtTimeAs"].ToString();
                            StrtxtTimeTa = rdr["txtTimeTa"].ToString();
                        }
                    }
                }
            }
            catch (SqlException exp) { MessageBox.Show(exp.ErrorCode + " " + exp.Message); }
            finally { if (con != null) con.Close(); if (rdr != null) rdr.Close(); }

            // This runs after the finally block even when the query failed; in that case the label
            // reflects whatever FlagchkSmsOn held before.
            if (FlagchkSmsOn)
            {
                lblSmsOn.Visible = true;
                lblSmsOn.BackColor = Color.SpringGreen;
            }
            else
            {
                lblSmsOn.Visible = true;
                lblSmsOn.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reads the company name, phones, website and address into fields. Here con and rdr are
        /// locals that shadow the class fields, so the other methods' shared reader is not touched.
        /// </summary>
        void CallBaseInfo()//تنظیمات اطلاعات پایه شرکت
        {
            SqlConnection con = null;
            SqlDataReader rdr = null;
            string strCmdText = "Select * From CompanyBaseInfo";
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(strCmdText, con))
                    {
                        con.Open();
                        rdr = cmd.ExecuteReader();

                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                StrBasetxtName = rdr["txtName"].ToString();
                                StrBasetxtMobile = rdr["txtMobile"].ToString();
                                StrBasetxtTel = rdr["txtTel"].ToString();
                                StrBasetxtWebSite = rdr["txtWebSite"].ToString();
                                strBasetxtAddress = rdr["txtAddress"].ToString();
                            }
                        }
                    }
                }
            }
            catch (SqlException exp) { MessageBox.Show(exp.Message); }
            finally { if (con != null) con.Close(); if (rdr != null) rdr.Close(); }
        }

        /// <summary>
        /// Empties every invoice text box, deselects the markaz combo and clears the invoice grid's
        /// rows. It also unbinds the car grid, so a fresh category click is needed to list cars
        /// again.
        /// </summary>
        void BlankObject()
        {
            IdSefaresh.Text = "";
            DateFactor.Text = "";
            NumberFactor.Text = "";
            TimeFactor.Text = "";
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            txtNumberForAward.Text = "";
            txtTedad.Text = "";
            MobileMoshtari.Text = "";
            txt_R_CodePer.Text = "";
            txtP4.Text = "";
            txtP3.Text = "";
            txtP2.Text = "";
            txtP1.Text = "";
            txtCarName.Text = "";
            txtPelak.Text = "";
            txtPerName.Text = "";
            FactorCurItems.Text = "";
            txtDarsadTakhfif.Text = "";
            txtCurTakhfif.Text = "";
            txtDarasadAdd.Text = "";
            CurSayerAdd.Text = "";
            CurMaliyat.Text = "";
            CurBed.Text = "";
            CurBes.Text = "";
            txtCurFactor.Text = "";
            txtFactorCurPardakhti.Text = "";
            txtSumTedad.Text = "";
            FactorCurMandeh.Text = "";
            txtCurFactorGhabli.Text = "";
            CurAnam.Text = "";
            txtCurPorsant.Text = "";
            txtIdCar.Text = "";
            cmbMarkaz.SelectedIndex = -1;

            GridFactorTotal.Rows.Clear();
            GridFactorTotal.Refresh();

            GridCar.DataSource = null;
            GridCar.Refresh();
        }

        #endregion ###############################################
        /// <summary>
        /// Loads one saved invoice by IdKarvashFactor in two queries: first the header into the
        /// text boxes, then its sub rows into GridFactorTotal. The grid is hidden while the header
        /// loads and shown again in each finally block.
        /// </summary>
        void RsToText(int ValIdSefaresh)
        {
            GridFactorTotal.Visible = false ;

            string strCmd = "";

            con = new SqlConnection(VarPublic.StrConnection);

            strCmd = "Select * From KarvashFactor Where IdKarvashFactor=@FactorID";

            try
            {
                using (cmd = new SqlCommand(strCmd, con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@FactorID", ValIdSefaresh);
                    rdr = cmd.ExecuteReader();
                    // The form is blanked only after the reader is open, so a failed query leaves
                    // the old values on screen.
                    BlankObject();

                    while (rdr.Read())
                    {
                        IdSefaresh.Text = rdr["IdKarvashFactor"].ToString();
                        DateFactor.Text = rdr["DateFactor"].ToString();
                        NumberFactor.Text = rdr["NumberFactor"].ToString();
                        // Only the first 5 characters of the stored time, as VarPublic.Left
                        // returns them, are shown.
                        TimeFactor.Text = VarPublic.Left(rdr["TimeFactor"].ToString(), 5);
                        CodeMoshtari.Text = rdr["CodeMoshtari"].ToString();
                        NameMoshtari.Text = rdr["NameMoshtari"].ToString();
                        MobileMoshtari.Text = rdr["MobileMoshtari"].ToString();
                        txtP1.Text = rdr["txtP1"].ToString();
                        txtP2.Text = rdr["txtP2"].ToString();
                        txtP3.Text = rdr["txtP3"].ToString();
                        txtP4.Text = rdr["txtP4"].ToString();
                        txtPelak.Text = rdr["txtPelak"].ToString();
                        txt_R_CodePer.Text = rdr["txt_R_CodePer"].ToString();
                        txtPerName.Text = rdr["txtPerName"].ToString();
                        txtCarName.Text = rdr["txtCarName"].ToString();

                        FactorCurItems.Text = rdr["FactorCurItems"].ToString();
                        txtDarsadTakhfif.Text = rdr["txtDarsadTakhfif"].ToString();
                        txtCurTakhfif.Text = rdr["txtCurTakhfif"].ToString();
                        txtDarasadAdd.Text = rdr["txtDarasadAdd"].ToString();
                        CurSayerAdd.Text = rdr["CurSayerAdd"].ToString();
                        CurMaliyat.Text = rdr["CurMaliyat"].ToString();
                        CurAnam.Text = rdr["CurAnam"].ToString();
                        txtCurFactor.Text = rdr["txtCurFactor"].ToString();
                        txtFactorCurPardakhti.Text = rdr["txtFactorCurPardakhti"].ToString();
                        FactorCurMandeh.Text = rdr["FactorCurMandeh"].ToString();
                        // CurBed and CurBes are kept both as numbers for later arithmetic and as
                        // text for display.
                        CurBedCalc = Convert.ToDouble(rdr["CurBed"]);
                        CurBed.Text = rdr["CurBed"].ToString();
                        CurBesCalc = Convert.ToDouble(rdr["CurBes"]);
                        CurBes.Text = rdr["CurBes"].ToString();
                        cmbMarkaz.Text = rdr["txtNameMarkaz"].ToString();

                        // FlagBedBesCalc is set when either the debit or the credit amount is
                        // positive. For example CurBed 0 and CurBes 5000 gives true, while 0 and 0
                        // gives false.
                        if (CurBedCalc > 0 || CurBesCalc > 0) FlagBedBesCalc = true;
                        else FlagBedBesCalc = false;
                    }
                }
            }
            catch (SqlException exp) { MessageBox.Show(exp.ErrorCode + " " + exp.Message); return; }
            finally { if (con != null) con.Close(); if (rdr != null) rdr.Close(); GridFactorTotal.Visible = true; }

            con = new SqlConnection(VarPublic.StrConnection);

            strCmd = "Select * From KarvashFactorSub Where R_IdFactor=@R_IdFactor ";

            try
            {
                using (cmd = new SqlCommand(strCmd, con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@R_IdFactor", ValIdSefaresh);
                    rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        // FlagViewRec makes AddRowGrid skip SumFactor for each row, so the totals
                        // are computed once after the loop, even when the invoice has no sub rows.
                        FlagViewRec = true;

                        AddRowGrid(rdr["IdKarvashSub"].ToString(),
                                   rdr["R_IdFactor"].ToString(),
                                   rdr["R_NumberFactor"].ToString(),
                                   rdr["R_DateFactor"].ToString(),
                                   rdr["Id_Khadamat"].ToString(),
                                   rdr["NameKhadamat"].ToString(),
                                   rdr["R_IdGroup"].ToString(),
                                   rdr["R_NameGroup"].ToString(),
                                   rdr["TedadMenu"].ToString(),
                                   rdr["CurMenu"].ToString(),
                                   rdr["TotalCur"].ToString(),
                                   rdr["IsKala"].ToString(),
                                   rdr["DescRow"].ToString(),
                                   rdr["IdPer"].ToString(),
                                   rdr["NamePer"].ToString(),
                                   rdr["DarsadPorsant"].ToString(),
                                   rdr["CurPorsant"].ToString(),
                                   rdr["IsJayezeh"].ToString()
                                   );
                    }
                    SumFactor();
                    FlagViewRec = false;
                }
            }
            catch (SqlException exp) { MessageBox.Show(exp.ErrorCode + " " + exp.Message); return; }
            finally { if (con != null) con.Close(); if (rdr != null) rdr.Close(); GridFactorTotal.Visible = true; }
        }

        /// <summary>
        /// Appends one invoice row to GridFactorTotal, recomputing the row total from the price and
        /// quantity text. Nothing is added while btnSaveToPrint is disabled. R_IdFactor,
        /// R_NumberFactor, R_DateFactor, TotalCur and IsKala are accepted but not placed in the
        /// row.
        /// </summary>
        void AddRowGrid(string IdKarvashSub,
                        string R_IdFactor,
                        string R_NumberFactor,
                        string R_DateFactor,
                        string Id_Khadamat,
                        string NameKhadamat,
                        string R_IdGroup,
                        string R_NameGroup,
                        string TedadMenu,
                        string CurMenu,
                        string TotalCur,
                        string IsKala,
                        string DescRow ,
                        string IdPer,
                        string NamePer,
                        string DarsadPorsant,
                        string CurPorsant ,
                        string Jayezeh
                        )
        {
            if (!btnSaveToPrint.Enabled) return;
            FlagUseNumFirst = true;

            double TotalVal = 0;
            double CurForosh = 0;

            try
            {
                // Example: CurMenu "15000" and TedadMenu "2" give TotalVal 30000. Non-numeric text
                // throws and goes to the catch block below, so no row is added.
                TotalVal = Convert.ToDouble(CurMenu) * Convert.ToDouble(TedadMenu);
                CurForosh = Convert.ToDouble(CurMenu);

                string strcurforosh = CurForosh.ToString(fmt);
                // If fmt renders zero as an empty string, as formats like "#,#" do, the cell gets
                // "0" instead.
                if (strcurforosh == "") strcurforosh = "0";
                string strTotalVal = TotalVal.ToString(fmt);
                if (strTotalVal == "") strTotalVal = "0";

                // The array order must match the grid's column order. The two "False" entries fill
                // fixed columns, and CurPorsant is placed before DarsadPorsant, which is the
                // reverse of the parameter order.
                string[] strOut = new string[] { IdKarvashSub,
                                                 Id_Khadamat,
                                                 NameKhadamat,
                                                 TedadMenu,
                                                 strcurforosh,
                                                 strTotalVal,
                                                 R_IdGroup,
                                                 R_NameGroup,
                                                 "False",
                                                 "False",
                                                 DescRow,
                                                 IdPer,
                                                 NamePer,                                                 
                                                 CurPorsant , 
                                                 DarsadPorsant ,
                                                 Jayezeh
                                               };

                GridFactorTotal.Rows.Add(strOut);
                GridFactorTotal.ClearSelection();
                // The new last row is selected and its third cell (index 2, the name) becomes
                // current, so the grid scrolls to the added item.
                GridFactorTotal.Rows[GridFactorTotal.RowCount - 1].Selected = true;
                GridFactorTotal.CurrentCell = GridFactorTotal.Rows[GridFactorTotal.RowCount - 1].Cells[2];

                // While RsToText is loading rows, FlagViewRec is true and the totals are left for
                // it to compute once.
                if (!FlagViewRec) SumFactor();
            }
            catch (Exception exp)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در اضافه نمودن خدمات به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();

                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Fills GridCaller with today's saved calls, limited to VarPublic.TedadViewCall rows. The
        /// count is concatenated into the TOP clause, while the date is passed as a parameter.
        /// </summary>
        void ViewOldNumberCallerId()
        {
            SqlConnection con = null;
            SqlDataReader rdr = null;
            string strCmdText = "Select TOP(" + VarPublic.TedadViewCall + ") * From tbl_CallerSave Where DateTamas = @DateTamas Order By IdCaller";
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(strCmdText, con))
                    {
                        cmd.Parameters.AddWithValue("@DateTamas", DatePersianToday.DateSabtData());
                        rdr = cmd.ExecuteReader();
                        while (rdr.Read())
                        {
                            string[] strOut = new string[0];
                            // The column layout is time/date/line, blank, phone, blank, then
                            // subscriber code, name and address. timerCaller_Tick builds its live
                            // rows with the same layout.
                            strOut = new string[] {
                            rdr["IdCaller"].ToString(),
                            rdr["DateTamas"].ToString(),
                            rdr["TimeTamas"].ToString(),
                            rdr["LineNum"].ToString(),
                            "",
                            rdr["TelNumber"].ToString(),
                            "",
                            rdr["CodeMoshtarek"].ToString(),
                            rdr["NameMoshtarek"].ToString(),
                            rdr["AddressMoshtarek"].ToString() };
                            // Rows arrive in ascending IdCaller order and each is inserted at
                            // index 0, so the highest IdCaller ends up at the top.
                            GridCaller.Rows.Insert(0, strOut);
                        }
                    }
                }
            }
            catch (SqlException exp) { MessageBox.Show(exp.Message); }
            finally { if (con != null) con.Close(); if (rdr != null) rdr.Close(); }
        }
        #region  Main Form  ############################################

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets up the form in a fixed order: caller history, filter options, today's date range,
        /// lookup grids, order and SMS settings, and markaz list if enabled. btnNew is clicked
        /// last, after all of these are loaded.
        /// </summary>
        private void FrmKarwashFactor_Load(object sender, EventArgs e)
        {
            if (VarPublic.FlagViewTableCaller)
            {
                // The history is loaded only when a positive count is configured, but the polling
                // timer starts whenever the caller table is enabled.
                if (VarPublic.TedadViewCall > 0) ViewOldNumberCallerId();
                timerCaller.Enabled = true;
            }

            cmbShamel.Items.Add("همه");
            cmbShamel.Items.Add("کنسل شده ها");
            cmbShamel.Items.Add("تسویه شده ها");
            cmbShamel.Items.Add("تسویه نشده ها");
            // Index 3 is the fourth option added above, so the list filter starts on unsettled
            // invoices.
            cmbShamel.SelectedIndex = 3;

            IdSefaresh.Visible = false;
            txtDateAz.Text = DatePersianToday.DateSabtData();
            txtDateTa.Text = DatePersianToday.DateSabtData();

            FillGridDasteh();
            FillGridPer();
            CallSettingSoft();
            CallSettingSms();

            if (VarPublic.StrMarakez == "MARKAZ") FillMarkaz();
            btnNew.PerformClick();
        }

        /// <summary>
        /// Polls the shared caller slots and adds a new call to the top of GridCaller. The timer is
        /// switched off while a tick runs and switched back on only while
        /// VarPublic.FlagViewTableCaller is set.
        /// </summary>
        private void timerCaller_Tick(object sender, EventArgs e)
        {
            timerCaller.Enabled = false;

            string NewCaller = VarPublic.StrCallerSendToForms[0];
            // Slot 0 being non-null and non-empty marks a pending call. After the row is added,
            // slots 0 to 5 are reset to "" so the next tick does not add the same call again.
            if (VarPublic.StrCallerSendToForms[0] != null)
            {
                if (VarPublic.StrCallerSendToForms[0] != "")
                {
                    string[] strOut = new string[0];
                    // The slots are rearranged into the column layout used by
                    // ViewOldNumberCallerId: slot 2, slot 1 and slot 0 go first, then slot 3 as
                    // the phone, and slots 6, 4 and 5 as code, name and address.
                    strOut = new string[] { "",
                                                VarPublic.StrCallerSendToForms[2],
                                                VarPublic.StrCallerSendToForms[1],
                                                VarPublic.StrCallerSendToForms[0],
                                                "",
                                                VarPublic.StrCallerSendToForms[3],
                                                "",
                                                VarPublic.StrCallerSendToForms[6],
                                                VarPublic.StrCallerSendToForms[4],
                                                VarPublic.StrCallerSendToForms[5]};
                    GridCaller.Rows.Insert(0, strOut);

                    for (int i = 0; i < 6; i++)
                    {
                        VarPublic.StrCallerSendToForms[i] = "";
                    }
                }
            }
            if (VarPublic.FlagViewTableCaller) timerCaller.Enabled = true;
        }

        #endregion #############################################################
        #region  Badane txt  ##############################################

        /// <summary>
        /// Enter steps through the four plate parts in order, P1 to P4; Escape in any part triggers
        /// btnHide.
        /// </summary>
        private void txtP1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)txtP2.Focus();
            if (e.KeyCode == Keys.Escape) btnHide.PerformClick();                       
        }

        private void txtP2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)txtP3.Focus();           
            if (e.KeyCode == Keys.Escape) btnHide.PerformClick();            
        }

        private void txtP3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)txtP4.Focus();           
            if (e.KeyCode == Keys.Escape) btnHide.PerformClick();            
        }

        private void txtP4_KeyDown(object sender, KeyEventArgs e)
        {           
            // From the last plate part, Enter jumps to the save button when P4 has text, and
            // otherwise to the full plate box.
            if (e.KeyCode == Keys.Return) { if (txtP4.Text != "") btnSaveToPrint.Focus(); else txtPelak.Focus(); }
            if (e.KeyCode == Keys.Escape) btnHide.PerformClick();            
        }

        private void txtP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through; any other key is marked handled and dropped.
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == '\b') || e.KeyChar == '.') e.Handled = true;
        }

        #endregion ########################################################

        #region  GridClick  #################################################

        /// <summary>
        /// A category row with IdMenu "0" stands for stock goods: FlagKala is set and the item list
        /// is filled by TypeMenu. Any other IdMenu lists services for that id. The car list is
        /// refilled from the same IdMenu in both cases.
        /// </summary>
        private void GridDasteh_Click(object sender, EventArgs e)
        {
            if (GridDasteh.CurrentRow == null) return;

            pnlFilter.Visible = false;

            if (GridDasteh.CurrentRow.Cells["IdMenu"].Value.ToString() == "0")
            {
                FlagKala = true;
                FillGridKhadamatAnbar(GridDasteh.CurrentRow.Cells["TypeMenu"].Value.ToString());
            }
            else
            {
                FlagKala = false;
                FillGridKhadamat(Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value));
            }

            FillGridCar(Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value));
        }

        /// <summary>
        /// Copies the clicked car's description into txtCarName, closes the filter panel and clears
        /// the car search box if it holds text.
        /// </summary>
        private void GridCar_Click(object sender, EventArgs e)
        {
            if (GridCar.CurrentRow == null) return;

            txtCarName.Text = GridCar.CurrentRow.Cells["DescItem"].Value.ToString();
            pnlFilter.Visible = false;
            if (txtSearchCarName.Text != "")txtSearchCarName.Text = "";
        }

        private void GridDesc_Click(object sender, EventArgs e)
        {
            if (GridDesc.CurrentRow == null) return;
            pnlFilter.Visible = false;
            txt_R_CodePer.Text = GridDesc.CurrentRow.Cells["CodeDriver"].Value.ToString();
            txtPerName.Text = GridDesc.CurrentRow.Cells["NameDriver"].Value.ToString();
            if (GridDesc.CurrentRow.Cells["DarsadDriver"].Value.ToString() == "") GridDesc.CurrentRow.Cells["DarsadDriver"].Value = 0;
            DarsadPer = Convert.ToDouble(GridDesc.CurrentRow.Cells["DarsadDriver"].Value);
        }

        /// <summary>
        /// Adds the clicked item to the invoice. When prizes are on and the customer's count
        /// reaches ValTedadJayezeh, it may first make the item free.
        /// </summary>
        private void GridList_Click(object sender, EventArgs e)
        {
            if (GridList.CurrentRow == null) return;

            // An empty count box is treated as 0 so that Convert.ToInt32 does not throw.
            if (txtNumberForAward.Text == "") txtNumberForAward.Text = "0";
            if (FlagJayezeh)
            {
                if (Convert.ToInt32(txtNumberForAward.Text) >= ValTedadJayezeh)
                {
                    if (!FlagHaveForJayezeh)
                    {
                        // ShomarehEshterak is kept across clicks: the prize items still free on this invoice.
                        FlagHaveForJayezeh = true;

                        // The prize type sets how many service items will be free: 10 for the
                        // whole-invoice-free type, 1 for first item free, 2 for first two items
                        // free, and 99 for the user's-choice type. Because FlagHaveForJayezeh is
                        // now set, later clicks do not reset this counter.
                        if (StrTypeJayezeh == "کل فاکتور رایگان")
                        {
                            ShomarehEshterak = 10;
                        }
                        else if (StrTypeJayezeh == "اولین آیتم فاکتور رایگان")
                        {
                            ShomarehEshterak = 1;
                        }
                        else if (StrTypeJayezeh == "دو آیتم اول فاکتور رایگان")
                        {
                            ShomarehEshterak = 2;
                        }
                        else if (StrTypeJayezeh == "به انتخاب کاربر")
                        {
                            ShomarehEshterak = 99;
                        }
                    }
                }
            }

            bool FlagNoCalcDaramad = false;
            bool FlagNoCalcPorsant = false;

            // The branch follows the current category row: a non-zero IdMenu takes the service
            // path, where the no-income and no-commission flags are read only when their cells are
            // not DBNull.
            if (Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value) != 0)
            {
                if (GridList.CurrentRow.Cells["chkNoCalcDaramad"].Value != DBNull.Value) FlagNoCalcDaramad = Convert.ToBoolean(GridList.CurrentRow.Cells["chkNoCalcDaramad"].Value);
                if (GridList.CurrentRow.Cells["chkNoCalcPorsant"].Value != DBNull.Value) FlagNoCalcPorsant = Convert.ToBoolean(GridList.CurrentRow.Cells["chkNoCalcPorsant"].Value);

                string strCurForosh = "0";
                strCurForosh = GridList.CurrentRow.Cells["CurKhadamat"].Value.ToString();

                // Prize pricing applies only to services (FlagKala false), and stock goods always
                // keep their price.
                if (!FlagKala)
                {
                    if (ShomarehEshterak > 0)
                    {                        
                        // The whole-invoice-free type never decrements the counter, so every
                        // service added stays free. Example for first two items free: the counter
                        // starts at 2, the first service is free and leaves 1, the second is free
                        // and leaves 0, and the third keeps its price.
                        if (StrTypeJayezeh == "کل فاکتور رایگان")
                        {
                            strCurForosh = "0";
                        }
                        else if (StrTypeJayezeh == "اولین آیتم فاکتور رایگان")
                        {
                            strCurForosh = "0";
                            ShomarehEshterak--;
                        }
                        else if (StrTypeJayezeh == "دو آیتم اول فاکتور رایگان")
                        {
                            strCurForosh = "0";
                            ShomarehEshterak--;
                        }
                        else if (StrTypeJayezeh == "به انتخاب کاربر")
                        {
                            // In the user's-choice type the counter is not decremented; the user
                            // is asked for each service, and only VarPublic.ValReturnMsg equal to
                            // 1 makes that item free.
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "مشتری انتخابی دارای جایزه می باشد؛ آیا تمایل دارید این آیتم به صورت رایگان برای این مشتری لحاظ شود؟";
                            frm.btnYes.Visible = true;
                            frm.btnCancel.Visible = true;
                            frm.imgSoal.Visible = true;
                            frm.ShowDialog();
                            if (VarPublic.ValReturnMsg == 1)
                            {
                                strCurForosh = "0";
                            }
                        }
                    }
                }

                // Adds the service with quantity "1" and the price settled above.
                // FlagHaveForJayezeh is passed as text to mark prize rows.
                AddRowGrid(GridList.CurrentRow.Cells["idKhadamat"].Value.ToString(),
                   GridList.CurrentRow.Cells["NameKhadamat"].Value.ToString(),
                   "1",
                   strCurForosh,
                   GridList.CurrentRow.Cells["IdMenu"].Value.ToString(),
                   GridList.CurrentRow.Cells["TypeMenu"].Value.ToString(),
                   FlagKala,
                   GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(),
                   FlagHaveForJayezeh.ToString(),
                   FlagNoCalcDaramad, FlagNoCalcPorsant);

            }
            else
            {
                // Stock goods are added with group id "0", discount "0", their own selling price
                // and both calculation flags false.
                AddRowGrid(GridList.CurrentRow.Cells["IdKala"].Value.ToString(),
                    GridList.CurrentRow.Cells["txtDescKala"].Value.ToString(),
                    "1",
                    GridList.CurrentRow.Cells["txtCurForosh"].Value.ToString(),
                    "0",
                    GridDasteh.CurrentRow.Cells["TypeMenu"].Value.ToString(),
                    FlagKala,
                    "0",
                    FlagHaveForJayezeh.ToString(),
                    false, false);
            }
            pnlFilter.Visible = false;
        }       

        #endregion ############################################
    }
}
