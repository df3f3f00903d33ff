/*
 * Main window of the sale program. On load it fills the user, fiscal-year and version labels from
 * VarPublic and reads the company name from CompanyBaseInfo; after that, most menu items and
 * toolbar buttons open another form. Many handlers first call SecurityUser.AccSecurity with an
 * access code and show the shared refusal dialog when it returns 0. Several set a VarPublic or
 * VarAcc field before creating a form, so that form knows which mode to run in. The designer wires
 * some menu entries and toolbar buttons to the same handler, and closing asks for confirmation
 * unless VarPublic.FlagChangeYear is set.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class SaleFrmMasterSale : Form
    {
        /// <summary>
        /// Cursor in effect before the pointer entered a toolbar button; null means no button is
        /// currently hovered. It is shared by every toolbar button, since all of them use the same
        /// MouseEnter and MouseLeave handlers.
        /// </summary>
        Cursor savedCursor = null;
        
        public SaleFrmMasterSale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. The label values come from VarPublic fields, which must
        /// already be filled before this form is shown. The company name is read from the database
        /// and is also copied into VarPublic.StrCompanyName so other forms can use it.
        /// </summary>
        private void FrmMasterSale_Load(object sender, EventArgs e)
        {
            lblUser.Text = VarPublic.StrUserName;
            lblYear.Text = VarPublic.SaleMali.ToString();

            lblVersion.Text = VarPublic.SoftVersion;

            SqlConnection conn = null;
            SqlDataReader rdr = null;

            try
            {
                // A SqlException thrown while opening or reading is caught below and shown in a
                // message box. The form still finishes loading, with the designer's default
                // company text left in place.
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From CompanyBaseInfo", conn))
                    {
                        conn.Open();
                        rdr = cmd.ExecuteReader();
                        // When CompanyBaseInfo has no rows, the label gets a fixed notice instead,
                        // and the window title and VarPublic.StrCompanyName are not changed.
                        if (rdr.HasRows == true)
                        {
                            while (rdr.Read())
                            {
                                // Each row read overwrites the label and the shared name, so the
                                // last row's name is the one that stays. Each row also puts its
                                // name in front of the current window title; with one row, a title
                                // T becomes "Name - T".
                                lblCompany.Text = rdr["txtName"].ToString();
                                VarPublic.StrCompanyName = rdr["txtName"].ToString();
                                this.Text = VarPublic.StrCompanyName + " - " + this.Text;
                            }
                        }
                        else
                        {
                            lblCompany.Text = "نسخه فاقد نام گذاری شرکت خریدار می باشد";
                        }
                    }
                }
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            finally
            {
                // The reader is closed here as well, since rdr is declared outside the using
                // blocks and is not disposed by them.
                if (conn != null)
                    conn.Close();
                if (rdr != null)
                    rdr.Close();
            }
        }

        /// <summary>
        /// The saved cursor is taken only when none is stored yet. Moving straight from one button
        /// to another therefore cannot overwrite the original cursor with the hand cursor already
        /// set by the first button.
        /// </summary>
        private void tolFactor_MouseEnter(object sender, EventArgs e)
        {
            if (this.savedCursor == null)
            {
                this.savedCursor = this.Cursor;
                this.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// Puts back the cursor saved on enter and clears the slot, so the next MouseEnter saves
        /// afresh.
        /// </summary>
        private void tolFactor_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = this.savedCursor;
            this.savedCursor = null;
        }

        private void tolYear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ends the whole application when this window closes, unless a fiscal-year change is in
        /// progress. In that case only this window closes and the program keeps running.
        /// </summary>
        private void FrmMasterSale_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!VarPublic.FlagChangeYear)
                Application.Exit();
        }

        /// <summary>
        /// The exit prompt appears only when no fiscal-year change is in progress; during a year
        /// change the window closes without asking. FrmMessage reports the user's choice through
        /// VarPublic.ValReturnMsg rather than through a dialog result.
        /// </summary>
        private void FrmMasterSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!VarPublic.FlagChangeYear)
            {
                FrmMessage msg = new FrmMessage();

                msg.lblMessage.Text = "آیا نسبت به خروج از نرم افزار اطمینان دارید؟";
                msg.btnYes.Visible = true;
                msg.btnCancel.Visible = true;
                msg.imgSoal.Visible = true;

                //0-Cancel > 1-Yes
                VarPublic.ValReturnMsg = 0;

                // ValReturnMsg was set to 0 just before this modal call. Closing the dialog in any
                // way other than the yes button therefore leaves 0, which keeps the window open.
                msg.ShowDialog();

                // Setting e.Cancel stops the close, so FormClosed and its Application.Exit do not
                // run.
                if (VarPublic.ValReturnMsg == 0)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Opens SaleFrmFactorBarcode for a normal factor, under access code 3. The designer wires
        /// both the toolbar button and the sales-menu item to this handler.
        /// </summary>
        private void tolFactor_Click(object sender, EventArgs e)
        {
            // A result of 0 means the current user lacks this right. Any other value, whatever it
            // is, lets the form open.
            int Sec = SecurityUser.AccSecurity(3);

            switch (Sec)
            {
                // Refusal path: shows the shared modal "no access" message and opens nothing.
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                // IdFactor is cleared to 0 and FlagPishFactor to false before the factor form is
                // created, so it starts in the normal-factor mode. FlagFactorTemp is not touched
                // here.
                default:
                    VarPublic.IdFactor = 0;
                    VarPublic.FlagPishFactor = false;

                    // The caller-ID routine runs with the flag raised. A caller window it opens
                    // starts minimized, and vendors with no window clear FlagViewTableCaller
                    // silently instead of showing the "no device" message. The flag is lowered
                    // right after the call, so a direct toolbar click still behaves normally.
                    FlagCallerFromSefaresh = true;
                    tolCallerID_Click(sender, e);
                    FlagCallerFromSefaresh = false;

                    // The factor form is shown modeless, so several factor windows can be open
                    // together.
                    SaleFrmFactorBarcode frm = new SaleFrmFactorBarcode();
                    
                    frm.Show();
                    break;
            }
        }
        /// <summary>
        /// Shown modally; the main window waits until the settings form closes.
        /// </summary>
        private void tolSet_Click(object sender, EventArgs e)
        {
            FrmSetSoft frmSet = new FrmSetSoft();
            frmSet.ShowDialog();
        }
        /// <summary>
        /// Also used by the base-info menu entry for persons, so both open FrmCompany with no
        /// access check.
        /// </summary>
        private void tolAshkhas_Click(object sender, EventArgs e)
        {
            FrmCompany frmCom = new FrmCompany();
            frmCom.Show();
        }
        private void tolPrinter_Click(object sender, EventArgs e)
        {
            FrmPrinter frmP = new FrmPrinter();
            frmP.Show();
        }
        /// <summary>
        /// Fiscal-year management opens modally, so the main window cannot be used while it is
        /// open.
        /// </summary>
        private void tolSaleMali_Click(object sender, EventArgs e)
        {
            FrmSaleMaliManage frmS = new FrmSaleMaliManage();
            frmS.ShowDialog();
        }
        /// <summary>
        /// Sales report under access code 66, used by both the report-menu entry and the toolbar
        /// button.
        /// </summary>
        private void tolReport_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(66);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmReport frmR = new FrmReport();
                    frmR.Show();
                    break;
            }
        }
        /// <summary>
        /// Same flow as tolFactor_Click but under access code 9 and with FlagPishFactor set to
        /// true. The one SaleFrmFactorBarcode form thus serves both factors and pro-forma factors.
        /// Both the toolbar button and the sales-menu entry call it.
        /// </summary>
        private void tolFactorPish_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(9);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    VarPublic.IdFactor = 0;
                    // IdFactor must be reset along with the flag, or the form would start from
                    // whatever factor id a previous window left in VarPublic.
                    VarPublic.FlagPishFactor = true;

                    FlagCallerFromSefaresh = true;
                    tolCallerID_Click(sender, e);
                    FlagCallerFromSefaresh = false;

                    SaleFrmFactorBarcode frm = new SaleFrmFactorBarcode();

                    frm.Show();
                    break;
            }
        }
        /// <summary>
        /// True only while tolFactor_Click or tolFactorPish_Click is inside its call to
        /// tolCallerID_Click. It tells that routine to minimize the caller window and to suppress
        /// the "no device" message.
        /// </summary>
        bool FlagCallerFromSefaresh = false;

        /// <summary>
        /// Goods and services definition, under access code 26.
        /// </summary>
        private void mnuKalaKhadamat_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(26);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    StoreFrmKala frmK = new StoreFrmKala();
                    frmK.Show();
                    break;
            }
        }
        private void mnuAnbar_Click(object sender, EventArgs e)
        {
            StoreFrmAnbar frmA = new StoreFrmAnbar();
            frmA.Show();
        }
        private void mnuBarcode_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(27);

            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    StoreFrmBarcode frmStoreCode = new StoreFrmBarcode();
                    frmStoreCode.Show();
                    break;
            }
        }
        /// <summary>
        /// VarPublic.CallFormItem picks which list FrmItem edits: 0 here, 10 for goods types and 11
        /// for display groups. It is set before the form is constructed so the value is already in
        /// place whenever FrmItem reads it.
        /// </summary>
        private void mnuVahed_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 0;

            FrmItem frm = new FrmItem();
            frm.Show();
        }
        private void mnuTypeKala_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 10;

            FrmItem frm = new FrmItem();
            frm.Show();
        }
        private void mnuGroupView_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 11;

            FrmItem frm = new FrmItem();
            frm.Show();
        }
        /// <summary>
        /// Opens the receipt document form under access code 20. The same StoreFrmSanadResid form
        /// also serves purchase returns in mnuSanadBargashtKharid_Click, distinguished only by
        /// VarPublic.CallFormAnbar.
        /// </summary>
        private void mnuResid_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(20);
            switch(Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    // Application.OpenForms is looked up by form name. If a StoreFrmSanadResid of
                    // either mode is already open, no second one is created and a notice is shown
                    // instead.
                    Form frmOpenRs = Application.OpenForms["StoreFrmSanadResid"];

                    if (frmOpenRs == null)
                    {
                        // Mode 2 is the receipt entry; the purchase-return handler uses 3 for the
                        // same form.
                        VarPublic.CallFormAnbar = 2;

                        StoreFrmSanadResid frmResid = new StoreFrmSanadResid();
                        frmResid.Show();
                    }
                    else
                    {
                        FrmMessage objMs = new FrmMessage();

                        objMs.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
                        objMs.picAlarm.Visible = true;
                        objMs.btnOk.Visible = true;

                        objMs.ShowDialog();
                    }
                    break;
            }
        }
        /// <summary>
        /// Stock report under access code 28, also wired to the report-menu entry for stock.
        /// VarPublic.CallViewFormMojodi is not set here, so the form opens with whatever value is
        /// current, normally the 0 that the transfer and stock-count handlers restore.
        /// </summary>
        private void mnuMojodi_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(28);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    StoreFrmAnbarMojodi frmMojodi = new StoreFrmAnbarMojodi();
                    // Modal, unlike most other forms opened from this window.
                    frmMojodi.ShowDialog();
                    break;
            }
        }
        /// <summary>
        /// The bank and cash handlers from here on open their forms with no access check and allow
        /// any number of instances.
        /// </summary>
        private void tolBank_Click(object sender, EventArgs e)
        {
            KhaFrmBank frm = new KhaFrmBank();
            frm.Show();
        }
        private void tolHesab_Click(object sender, EventArgs e)
        {
            KhaFrmBankHesab frm = new KhaFrmBankHesab();
            frm.Show();
        }
        private void tolDastehCheck_Click(object sender, EventArgs e)
        {
            KhaFrmDastehCheck frm = new KhaFrmDastehCheck();
            frm.Show();
        }
        private void tolVariz_Click(object sender, EventArgs e)
        {
            KhaFrmVariz frm = new KhaFrmVariz();
            frm.Show();
        }
        private void tolBaedasht_Click(object sender, EventArgs e)
        {
            KhaFrmBardasht frm = new KhaFrmBardasht();
            frm.Show();
        }
        private void tolDaryaftani_Click(object sender, EventArgs e)
        {
            KhaFrmDaryaftani frm = new KhaFrmDaryaftani();
            frm.Show();
        }
        private void tolCheck_Click(object sender, EventArgs e)
        {
            KhaFrmSodorCheck frm = new KhaFrmSodorCheck();
            frm.Show();
        }
        /// <summary>
        /// Consumption document form under access code 23, with mode 4 in VarPublic.CallFormAnbar.
        /// Like the receipt form, only one StoreFrmSanadMasraf may be open at a time.
        /// </summary>
        private void mnuMasraf_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(23);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    Form frmOpenMs = Application.OpenForms["StoreFrmSanadMasraf"];

                    if (frmOpenMs == null)
                    {
                        VarPublic.CallFormAnbar = 4;

                        StoreFrmSanadMasraf frmMs = new StoreFrmSanadMasraf();
                        frmMs.Show();
                    }
                    else
                    {
                        FrmMessage objMs = new FrmMessage();

                        objMs.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
                        objMs.picAlarm.Visible = true;
                        objMs.btnOk.Visible = true;

                        objMs.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// Close raises FormClosing, so the exit confirmation still appears, and FormClosed then
        /// ends the application.
        /// </summary>
        private void tolExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tolPardakhtani_Click(object sender, EventArgs e)
        {
            KhaFrmPardakhtani frm = new KhaFrmPardakhtani();
            frm.Show();
        }

        private void tolSandoq_Click(object sender, EventArgs e)
        {
            KhaFrmSandoq frm = new KhaFrmSandoq();
            frm.Show();
        }

        /// <summary>
        /// VarPublic.CallForView = 2 selects the factor list in the shared FrmView form.
        /// </summary>
        private void tolFactorManage_Click(object sender, EventArgs e)
        {
            VarPublic.CallForView = 2;

            FrmView frmView = new FrmView();
            frmView.Show();
        }

        /// <summary>
        /// Account report for persons under access code 71, used by both the report-menu entry and
        /// the toolbar button.
        /// </summary>
        private void tolHesabAshkhas_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(71);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmRepAshkhas frmRepAshkhas = new FrmRepAshkhas();
                    frmRepAshkhas.Show();
                    break;
            }
        }

        /// <summary>
        /// Item ledger under access code 29. It is opened with an empty string, so no particular
        /// item is passed in.
        /// </summary>
        private void mnuKardeks_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(29);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    StoreFrmKardeks frmKardeks = new StoreFrmKardeks("");
                    frmKardeks.Show();
                    break;
            }
        }

        /// <summary>
        /// This opens the same form as mnuRepRiali, under the same access check.
        /// </summary>
        private void mnuRepTedadi_Click(object sender, EventArgs e)
        {
            mnuRepRiali_Click(sender, e);
        }

        /// <summary>
        /// Value report under access code 31. mnuGhatee_Click and mnuBargashtAll_Click also check
        /// code 31.
        /// </summary>
        private void mnuRepRiali_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(31);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmRepKala frmReb = new FrmRepKala();
                    frmReb.Show();
                    break;
            }
        }

        /// <summary>
        /// Issuing store documents for factors is checked against access code 10.
        /// </summary>
        private void tolSodorSanadFactor_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(10);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmSodorSanadAnbar frmSanadAnbar = new FrmSodorSanadAnbar();
                    frmSanadAnbar.Show();
                    break;
            }
        }

        /// <summary>
        /// Password change under access code 87, opened modeless.
        /// </summary>
        private void btnChangePass_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(87);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmUserPass frmChangePass = new FrmUserPass();
                    frmChangePass.Show();
                    break;
            }
        }

        /// <summary>
        /// User and rights management under access code 86. Unlike the other handlers, every
        /// non-zero result skips the switch and reaches the form below.
        /// </summary>
        private void btnUser_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(86);
            switch (Acc)
            {
                case 0:
                    // When the right is missing, one fixed user name is still let through by
                    // falling out of the switch. Every other name sees the refusal and returns.
                    if (VarPublic.StrUserName != "برنامه نویس")
                    {
                        FrmMessage msg = new FrmMessage();

                        msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                        msg.picAlarm.Visible = true;
                        msg.btnOk.Visible = true;

                        msg.ShowDialog();
                        return;
                    }
                    break;
            }

            // Reached when the right is granted or the fixed name matched. The form is modal.
            FrmUser frmUser = new FrmUser();
            frmUser.ShowDialog();
        }

        /// <summary>
        /// Final and value processing of documents, under access code 31, opened modally.
        /// </summary>
        private void mnuGhatee_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(31);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmGhateeRiali frmGhatee = new FrmGhateeRiali();
                    frmGhatee.ShowDialog();
                    break;
            }
        }

        private void btnTableManage_Click(object sender, EventArgs e)
        {
            FrmManageTable frmTable = new FrmManageTable();
            frmTable.Show();
        }

        /// <summary>
        /// Access code 31 also guards mnuRepRiali, mnuRepTedadi and mnuGhatee, so one right controls all four
        /// entries.
        /// </summary>
        private void mnuBargashtAll_Click(object sender, EventArgs e)
        {
            // Undoes the final and value state of the current fiscal year's store documents after
            // a yes/no confirmation. The updates run one after another on one connection without a
            // transaction, so one that fails leaves the earlier ones in place.
            int Acc = SecurityUser.AccSecurity(31);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmMessage frm = new FrmMessage();

                    frm.lblMessage.Text = "آیا از برگشت ریالی - قطعی کلیه اسناد در سال جاری اطمینان دارید؟";
                    frm.btnYes.Visible = true;
                    frm.btnCancel.Visible = true;
                    frm.imgSoal.Visible = true;

                    // The dialog result comes back in VarPublic.ValReturnMsg, where 1 means yes.
                    frm.ShowDialog();
                    // Any value other than 1 skips all changes and only leaves the switch.
                    if (VarPublic.ValReturnMsg == 1)
                    {
                        // Rows of Store_FIFO whose DateTasir falls between the year's start and
                        // end dates are deleted first. This deletion runs before the connection
                        // below is opened, outside its try block.
                        VarPublic.deleteRowWithWhere("Store_FIFO", " Where DateTasir Between '" + VarPublic.StratDateSal + "' And '" + VarPublic.EndDateSal + "'");

                        SqlConnection conn = null;

                        String q = "";

                        try
                        {
                            // A SqlException from here on is shown in a message box. The remaining
                            // updates and the FrmPayam notice are then skipped.
                            conn = new SqlConnection(VarPublic.StrConnection);
                            conn.Open();

                            //رسید

                            q = "Update Store_SanadResid Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '', " +
                            " cmbVazeyat = 'ثبت موقت', FlagGhateeRiali = 0, DateGhateeRiali = '', UserGhateeRiali = ''  " +
                            "Where txtSaleMali = @SaleMali";

                            // Receipt headers of the fiscal year go back to their unfinalized
                            // state: count and value flags to 0, their dates and users to empty,
                            // and the status text to a fixed value.
                            using (SqlCommand Cmd = new SqlCommand(q, conn))
                            {
                                Cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                                Cmd.ExecuteNonQuery();
                            }

                            //مصرف

                            q = "Update Store_SanadMasraf Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '', " +
                            " FlagGhateeRiali = 0, DateGhateeRiali = '', UserGhateeRiali = ''  " +
                            "Where SaleMaliMS = @SaleMali";

                            // Consumption headers are reset the same way, but their status column
                            // is left unchanged.
                            using (SqlCommand Cmd = new SqlCommand(q, conn))
                            {
                                Cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                                Cmd.ExecuteNonQuery();
                            }

                            // Consumption lines also lose their computed real rate and amount (set
                            // to 0) along with their count and value flags, dates and users. A
                            // later value run therefore has to compute them again.
                            q = "Update Store_SanadMasrafSub Set NerkhRealMS = 0, MablaghRealMS = 0, FlagGhateeTedadiSub = 0, " +
                            " DateGhateeTedadiSub = '', UserGhateeTedadiSub = '', " +
                            " FlagGhateeRialiSub = 0, DateGhateeRialiSub = '', UserGhateeRialiSub = ''  " +
                            "Where SaleMaliSubMasraf = @SaleMali";

                            using (SqlCommand Cmd = new SqlCommand(q, conn))
                            {
                                Cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                                Cmd.ExecuteNonQuery();
                            }

                            // Shown modeless after all three updates have run without error.
                            FrmPayam frmP = new FrmPayam();

                            frmP.Show();
                        }
                        catch (SqlException ex) { MessageBox.Show(ex.Message); }
                        finally
                        {
                            if (conn != null)
                                conn.Close();
                        }
                    }

                    break;
            }
        }

        private void tolCaller_Click(object sender, EventArgs e)
        {
            FrmCallerIDSet frmCaller = new FrmCallerIDSet();
            frmCaller.Show();
        }

        private void tolHazineh_Click(object sender, EventArgs e)
        {
            FrmHazineh frmH = new FrmHazineh();
            frmH.Show();
        }

        private void tolRepHazineh_Click(object sender, EventArgs e)
        {
            FrmHazinehRep frmHazinehRep = new FrmHazinehRep();
            frmHazinehRep.Show();
        }

        private void tolSod_Click(object sender, EventArgs e)
        {
            // Profit and loss report under access code 70, opened modally.
            int Acc = SecurityUser.AccSecurity(70);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmSodZiyan frm = new FrmSodZiyan();
                    frm.ShowDialog();
                    break;
            }
        }

        private void mnuBaseInfo_Click(object sender, EventArgs e)
        {
            FrmBaseInfo frm = new FrmBaseInfo();
            frm.Show();
        }

        /// <summary>
        /// Mode 3 in VarPublic.CallViewFormMojodi makes the shared stock form run the transfer to
        /// the next year. ShowDialog blocks until that form closes, so the reset to 0 below happens
        /// only afterward.
        /// </summary>
        private void mnuEnteghalMojodi_Click(object sender, EventArgs e)
        {
            //Enteghal Ba 3
            VarPublic.CallViewFormMojodi = 3;

            StoreFrmAnbarMojodi frmMojodi = new StoreFrmAnbarMojodi();
            frmMojodi.ShowDialog();

            // Putting the value back to 0 keeps the plain stock report from mnuMojodi_Click, which
            // does not set it, from starting in transfer mode.
            VarPublic.CallViewFormMojodi = 0;
        }

        /// <summary>
        /// Same pattern as the transfer handler, but mode 2 opens the stock form for a stock count.
        /// </summary>
        private void mnuAnbargardani_Click(object sender, EventArgs e)
        {
            VarPublic.CallViewFormMojodi = 2;

            StoreFrmAnbarMojodi frmMojodi = new StoreFrmAnbarMojodi();
            frmMojodi.ShowDialog();

            VarPublic.CallViewFormMojodi = 0;
        }

        private void mnuViewSanadAG_Click(object sender, EventArgs e)
        {
            FrmAsnadAG frmAG = new FrmAsnadAG();
            frmAG.Show();
        }

        /// <summary>
        /// Data deletion under access code 90, opened modally.
        /// </summary>
        private void btnDeleteData_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(90);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    FrmDeleteData frmDel = new FrmDeleteData();
                    frmDel.ShowDialog();
                    break;
            }
        }

        private void mnuEnteghalKala_Click(object sender, EventArgs e)
        {
            FrmEnteghalKala frmEnteghalKala = new FrmEnteghalKala();
            frmEnteghalKala.Show();
        }

        /// <summary>
        /// Clicking the company label acts like the base-info menu entry and runs mnuBaseInfo_Click
        /// through PerformClick.
        /// </summary>
        private void lblCompany_Click(object sender, EventArgs e)
        {
            mnuBaseInfo.PerformClick();
        }

        /// <summary>
        /// Marks the link as visited so it takes the visited color, then hands off to
        /// VarPublic.VizitSite.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel1.LinkVisited = true;
            VarPublic.VizitSite();
        }

        private void tolSanad_Click(object sender, EventArgs e)
        {
            FrmSanad frm = new FrmSanad();
            frm.Show();
        }

        private void tolViewSanad_Click(object sender, EventArgs e)
        {
            FrmSanadManage frm = new FrmSanadManage();
            frm.Show();
        }

        private void tolTaraz_Click(object sender, EventArgs e)
        {
            FrmRepTaraz frm = new FrmRepTaraz();
            frm.Show();
        }

        private void tolDafater_Click(object sender, EventArgs e)
        {
            FrmRepDafater frm = new FrmRepDafater();
            frm.Show();
        }

        private void tolMoror_Click(object sender, EventArgs e)
        {
            FrmRepNarMain frm = new FrmRepNarMain();
            frm.Show();
        }

        /// <summary>
        /// VarAcc.TypeSanadStartEnd tells FrmStartEnd which document to build: 2 for closing, and 1
        /// in tolSanadStart_Click for opening. Both forms are modeless, so the value must stay set
        /// while the form is open.
        /// </summary>
        private void tolSanadEnd_Click(object sender, EventArgs e)
        {
            VarAcc.TypeSanadStartEnd = 2;

            FrmStartEnd frm = new FrmStartEnd();
            frm.Show();
        }

        private void tolSanadStart_Click(object sender, EventArgs e)
        {
            VarAcc.TypeSanadStartEnd = 1;

            FrmStartEnd frm = new FrmStartEnd();
            frm.Show();
        }

        private void tolCloseHesab_Click(object sender, EventArgs e)
        {
            FrmCloseHesab frm = new FrmCloseHesab();
            frm.ShowDialog();
        }

        private void tolManageSanad_Click(object sender, EventArgs e)
        {
            FrmGhatee frm = new FrmGhatee();
            frm.ShowDialog();
        }

        private void tolShenavar_Click(object sender, EventArgs e)
        {
            FrmCodeSh frm = new FrmCodeSh();
            frm.Show();
        }

        private void tolCode_Click(object sender, EventArgs e)
        {
            FrmCodeCol frm = new FrmCodeCol();
            frm.Show();
        }

        private void tolSetting_Click(object sender, EventArgs e)
        {
            FrmSetAcc frm = new FrmSetAcc();
            frm.Show();
        }

        /// <summary>
        /// Opens the factor form with IdFactor 0 and FlagFactorTemp true, with no access check and
        /// without running the caller-ID routine. FlagPishFactor is left as it was.
        /// </summary>
        private void tolFactorTmp_Click(object sender, EventArgs e)
        {
            VarPublic.IdFactor = 0;
            VarPublic.FlagFactorTemp = true;

            SaleFrmFactorBarcode frm = new SaleFrmFactorBarcode();

            frm.Show();
        }

        private void tolSetSms_Click(object sender, EventArgs e)
        {
            FrmSmsSet frm = new FrmSmsSet();
            frm.Show();
        }

        /// <summary>
        /// Reads the caller-ID settings and opens the matching caller window. Exceptions from the
        /// database are not caught in this method, so they pass to whichever handler called it.
        /// </summary>
        private void tolCallerID_Click(object sender, EventArgs e)
        {
            String CompName = "";
            String TypeDev = "";
            
            using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand Command = new SqlCommand("Select * From tbl_CallerSet", Conn))
                {
                    Conn.Open();
                    SqlDataReader Reader = Command.ExecuteReader();
                    // Every row is read, but each one overwrites the two values, so the last row
                    // decides. With no rows both stay as initialized and no case below matches.
                    while (Reader.Read())
                    {
                        CompName = Reader["cmbCompanyName1"].ToString();
                        TypeDev = Reader["cmbType1"].ToString();
                    }

                    // The flag is raised before the switch. Only the no-window branches lower it,
                    // and only in quiet mode; an unmatched name or type leaves it true.
                    VarPublic.FlagViewTableCaller = true;

                    // Cases are matched on the stored vendor text exactly. Any other text does
                    // nothing at all.
                    switch (CompName)
                    {
                        //Ojagh Segal
                        case "اوج سگال":

                            // For three vendors, a window is opened only when the stored device
                            // type is "HID"; any other type does nothing.
                            if (TypeDev == "HID")
                            {
                                Form OpenFrmSegalHID = Application.OpenForms["FrmCallerSegalHID"];

                                // Looked up by form name, so at most one caller window of this
                                // kind is opened; an existing one is left as it is.
                                if (OpenFrmSegalHID == null)
                                {
                                    FrmCallerSegalHID frmSegalHid = new FrmCallerSegalHID();
                                    frmSegalHid.Show();

                                    // In quiet mode the window still opens but is minimized at
                                    // once, so it does not cover the factor form about to be
                                    // shown.
                                    if (FlagCallerFromSefaresh == true)
                                        frmSegalHid.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;
                        //Monshor Simin
                        case "منشورسیمین":
                            if (TypeDev == "HID")
                            {
                                Form OpenFrmSegalHID = Application.OpenForms["FrmCallerTechno"];

                                if (OpenFrmSegalHID == null)
                                {
                                    FrmCallerTechno frmThechno = new FrmCallerTechno();
                                    frmThechno.Show();

                                    if (FlagCallerFromSefaresh == true)
                                        frmThechno.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;
                        //T line 
                        case "تی لاین":
                            if (TypeDev == "HID")
                            {
                                Form formTLine = Application.OpenForms["FrmCallerTLineHID"];
                                if (formTLine == null)
                                {
                                    FrmCallerTLineHID frmTLine = new FrmCallerTLineHID();
                                    frmTLine.Show();
                                    if (FlagCallerFromSefaresh) frmTLine.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;
                        //Caspian
                        case "کاسپین":
                        //Danjeh
                        case "دانژه":

                            // Two vendors share this branch with no window to open. In quiet mode
                            // FlagViewTableCaller is cleared; on a direct click the user is told
                            // that no device is set.
                            if (FlagCallerFromSefaresh == true)
                            {
                                VarPublic.FlagViewTableCaller = false;
                            }
                            else
                            {
                                FrmMessage msg = new FrmMessage();

                                msg.lblMessage.Text = "هیچ دستگاهی برای نمایش شماره تماس تنظیم نشده است";
                                msg.picAlarm.Visible = true;
                                msg.btnOk.Visible = true;

                                msg.ShowDialog();
                            }
                            break;
                        //Non Set
                        case "بدون کالر آی دی":

                            // The "no caller ID" setting is handled exactly like the two vendors
                            // above.
                            if (FlagCallerFromSefaresh == true)
                            {
                                VarPublic.FlagViewTableCaller = false;
                            }
                            else
                            {
                                FrmMessage msg = new FrmMessage();

                                msg.lblMessage.Text = "هیچ دستگاهی برای نمایش شماره تماس تنظیم نشده است";
                                msg.picAlarm.Visible = true;
                                msg.btnOk.Visible = true;

                                msg.ShowDialog();
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// SMS sending under access code 15. When access is granted, the work is passed to
        /// InsertSms.CallAppSMS instead of a form opened here.
        /// </summary>
        private void tolSendSms_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(15);
            if (Acc == 0)
            {
                FrmMessage msg = new FrmMessage();

                msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                msg.picAlarm.Visible = true;
                msg.btnOk.Visible = true;

                msg.ShowDialog();
            }
            else
                InsertSms.CallAppSMS();
        }

        private void tolCurFast_Click(object sender, EventArgs e)
        {
            FrmCurSaleFast frm = new FrmCurSaleFast();
            frm.Show();
        }

        /// <summary>
        /// Purchase return under access code 20, the same code as receipts. It uses the same
        /// single-instance check on StoreFrmSanadResid, so a receipt window that is already open
        /// also blocks a return.
        /// </summary>
        private void mnuSanadBargashtKharid_Click(object sender, EventArgs e)
        {
            int Acc = SecurityUser.AccSecurity(20);
            switch (Acc)
            {
                case 0:
                    FrmMessage msg = new FrmMessage();

                    msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    msg.picAlarm.Visible = true;
                    msg.btnOk.Visible = true;

                    msg.ShowDialog();
                    break;
                default:
                    Form frmOpenRs = Application.OpenForms["StoreFrmSanadResid"];

                    if (frmOpenRs == null)
                    {
                        // Mode 3 makes StoreFrmSanadResid act as a purchase return instead of the
                        // mode 2 receipt.
                        VarPublic.CallFormAnbar = 3;

                        StoreFrmSanadResid frmResid = new StoreFrmSanadResid();
                        frmResid.Show();
                    }
                    else
                    {
                        FrmMessage objMs = new FrmMessage();

                        objMs.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
                        objMs.picAlarm.Visible = true;
                        objMs.btnOk.Visible = true;

                        objMs.ShowDialog();
                    }
                    break;
            }
        }
    }
}
