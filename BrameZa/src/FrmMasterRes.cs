/*
 * Drives the application's main window: on load it fills the status labels from shared VarPublic
 * values, then switches ribbon buttons on or off according to the license tier and the tablet,
 * stand, account and club flags. Most button handlers ask SecurityUser.AccSecurity for a numeric
 * permission. When the answer is 0 they show a denial message, and otherwise they open the
 * matching form. Forms exchange settings through static VarPublic fields such as CallFormItem and
 * StrHelpName, so those fields are assigned before the target form is created. The caller-ID
 * launcher reads tbl_CallerSet and opens one device form, minimized when it is started from order
 * entry.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmMasterRes : Form
    {
        /// <summary>
        /// Applies the license tier held in VarPublic.SoftLicens, mostly by disabling buttons the
        /// tier does not include; only the tablet, stand, account and club checks switch anything
        /// back on. The tier checks are separate ifs rather than else-if, but SoftLicens is only
        /// rewritten inside the Free branch, which returns at once, so at most one tier block runs
        /// per call. A tier string that matches no block leaves every tier-controlled button in its
        /// designer state.
        /// </summary>
        private void EnableIcon()
        {

            if (VarPublic.SoftLicens == "Free")
            {
                // A fixed developer user name and password upgrade a Free license to Professional
                // in the shared VarPublic.SoftLicens, so any later code reading that field sees
                // Professional.
                if (VarPublic.StrUserName == "برنامه نویس" & VarPublic.StrUserPass == "<DEVELOPER_PASSWORD>")

                {
                    VarPublic.SoftLicens = "Professional";
                    // Returning here skips the Professional block and the club block below for
                    // this call, so those buttons keep their designer states and the window
                    // caption is not replaced.
                    return;
                }

                else
                {
                    // Free is the narrowest tier: it disables everything Simple disables plus
                    // btnMiz, btnSerfaresh02, btnPeykMotori, btnUser and btnSerialLock.
                    Text = @"نرم افزار تخصصی مشاغل بی نظیر پلاس";
                    btnMiz.Enabled = false;
                    mnuMahalChap.Enabled = false;
                    btnSerfaresh02.Enabled = false;
                    btnSerfaresh03.Enabled = false;
                    btnSerfaresh04.Enabled = false;
                    btnPeykMotori.Enabled = false;
                    btnPeykBarcode.Enabled = false;
                    btnSaleClose1.Enabled = false;
                    btnGharardad.Enabled = false;
                    btnControlTolid.Enabled = false;
                    btnManageSazmani.Enabled = false;
                    btnSabtKarmandi.Enabled = false;
                    btnResid.Enabled = false;
                    btnMasraf.Enabled = false;
                    btnRialiKala.Enabled = false;
                    btnKardeks.Enabled = false;
                    btnMojodi.Enabled = false;
                    btnBarcode.Enabled = false;
                    btnKala.Enabled = false;
                    btnItem.Enabled = false;
                    btnMenuSub.Enabled = false;
                    btnAnbarRiali.Enabled = false;
                    btnAnbarBargashtRiali.Enabled = false;
                    btnControlTolid.Enabled = false;
                    btnSandogh.Enabled = false;
                    btnRepSandogh.Enabled = false;
                    btnCloseSandogh.Enabled = false;
                    btnSodorCheck.Enabled = false;
                    btnDaryaftani.Enabled = false;
                    btnVariz.Enabled = false;
                    btnBardasht.Enabled = false;
                    btnPardakhtani.Enabled = false;
                    btnDastehCheck.Enabled = false;
                    btnHesab.Enabled = false;
                    btnBank.Enabled = false;
                    btnNoeVajeh.Enabled = false;
                    btnSabtHazineh.Enabled = false;
                    btnRepHazineh.Enabled = false;
                    btnHoghogh.Enabled = false;
                    btnRepAmari.Enabled = false;
                    btnRepTaghirFactor.Enabled = false;
                    btnRepSode.Enabled = false;
                    btnSaleClose.Enabled = false;
                    btnRepNaqdBank.Enabled = false;
                    btnUser.Enabled = false;
                    btnAmalKardUser.Enabled = false;
                    btnManageData.Enabled = false;
                    btnDateKari.Enabled = false;
                    btnOffLine.Enabled = false;
                    btnOnLine.Enabled = false;
                    btnSerialLock.Enabled = false;
                }
            }
            if (VarPublic.SoftLicens == "Simple")
            {
                // Simple leaves btnMiz, btnSerfaresh02, btnPeykMotori, btnUser and btnSerialLock
                // usable, while every other button from the Free list stays disabled.
                Text = @"نرم افزار تخصصی مشاغل بی نظیر پلاس نسخه ساده";
                mnuMahalChap.Enabled = false;
                btnSerfaresh03.Enabled = false;
                btnSerfaresh04.Enabled = false;
                btnPeykBarcode.Enabled = false;
                btnSaleClose1.Enabled = false;
                btnGharardad.Enabled = false;
                btnControlTolid.Enabled = false;
                btnManageSazmani.Enabled = false;
                btnSabtKarmandi.Enabled = false;
                btnResid.Enabled = false;
                btnMasraf.Enabled = false;
                btnRialiKala.Enabled = false;
                btnKardeks.Enabled = false;
                btnMojodi.Enabled = false;
                btnBarcode.Enabled = false;
                btnKala.Enabled = false;
                btnItem.Enabled = false;
                btnMenuSub.Enabled = false;
                btnAnbarRiali.Enabled = false;
                btnAnbarBargashtRiali.Enabled = false;
                btnControlTolid.Enabled = false;
                btnSandogh.Enabled = false;
                btnRepSandogh.Enabled = false;
                btnCloseSandogh.Enabled = false;
                btnSodorCheck.Enabled = false;
                btnDaryaftani.Enabled = false;
                btnVariz.Enabled = false;
                btnBardasht.Enabled = false;
                btnPardakhtani.Enabled = false;
                btnDastehCheck.Enabled = false;
                btnHesab.Enabled = false;
                btnBank.Enabled = false;
                btnNoeVajeh.Enabled = false;
                btnSabtHazineh.Enabled = false;
                btnRepHazineh.Enabled = false;
                btnHoghogh.Enabled = false;
                btnRepAmari.Enabled = false;
                btnRepTaghirFactor.Enabled = false;
                btnRepSode.Enabled = false;
                btnSaleClose.Enabled = false;
                btnRepNaqdBank.Enabled = false;
                btnAmalKardUser.Enabled = false;
                btnManageData.Enabled = false;
                btnDateKari.Enabled = false;
                btnOffLine.Enabled = false;
                btnOnLine.Enabled = false;
            }
            if (VarPublic.SoftLicens == "Karbordi")
            {
                // Karbordi widens Simple further: btnPeykBarcode, btnRepTaghirFactor and the group
                // from btnSandogh through btnNoeVajeh are no longer disabled, and the rest of the
                // Simple list still is.
                Text = @"نرم افزار تخصصی مشاغل بی نظیر پلاس نسخه کاربردی";
                mnuMahalChap.Enabled = false;
                btnSerfaresh03.Enabled = false;
                btnSerfaresh04.Enabled = false;
                btnSaleClose1.Enabled = false;
                btnGharardad.Enabled = false;
                btnControlTolid.Enabled = false;
                btnManageSazmani.Enabled = false;
                btnSabtKarmandi.Enabled = false;
                btnResid.Enabled = false;
                btnMasraf.Enabled = false;
                btnRialiKala.Enabled = false;
                btnKardeks.Enabled = false;
                btnMojodi.Enabled = false;
                btnBarcode.Enabled = false;
                btnKala.Enabled = false;
                btnItem.Enabled = false;
                btnMenuSub.Enabled = false;
                btnAnbarRiali.Enabled = false;
                btnAnbarBargashtRiali.Enabled = false;
                btnControlTolid.Enabled = false;
                btnSabtHazineh.Enabled = false;
                btnRepHazineh.Enabled = false;
                btnHoghogh.Enabled = false;
                btnRepAmari.Enabled = false;
                btnRepSode.Enabled = false;
                btnSaleClose.Enabled = false;
                btnRepNaqdBank.Enabled = false;
                btnAmalKardUser.Enabled = false;
                btnManageData.Enabled = false;
                btnDateKari.Enabled = false;
                btnOffLine.Enabled = false;
                btnOnLine.Enabled = false;
            }
            if (VarPublic.SoftLicens == "Advanced")
            {
                // Advanced disables only four buttons and leaves the rest of the ribbon as
                // designed.
                Text = @"نرم افزار تخصصی مشاغل بی نظیر پلاس نسخه پیشرفته";
                btnSerfaresh03.Enabled = false;
                btnSerfaresh04.Enabled = false;
                btnManageSazmani.Enabled = false;
                btnSabtKarmandi.Enabled = false;
               
                    // On a tablet installation the developer user gets btnSerfaresh03 back after
                    // it was disabled just above.
                    if (VarPublic.StrTablet == "TABLET")
                    {
                        if (VarPublic.StrUserName == "برنامه نویس")
                        {
                            btnSerfaresh03.Enabled = true;
                        }
                        else
                        {
                            VarPublic.StrTablet = "TABLET";
                        }
                    }
                
            }

            if (VarPublic.SoftLicens == "Professional")
            {
                // Professional disables only btnSerfaresh03 and then turns features on from the
                // add-on flags.
                Text = @"نرم افزار تخصصی مشاغل بی نظیر پلاس نسخه حرفه ای";
                btnSerfaresh03.Enabled = false;
                // As in Advanced, only the developer user on a tablet installation gets
                // btnSerfaresh03.
                if (VarPublic.StrTablet == "TABLET")
                {
                    if (VarPublic.StrUserName == "برنامه نویس")
                    {
                        btnSerfaresh03.Enabled = true;
                    }
                }

                // btnSerfaresh04 is explicitly enabled when the STAND flag is set; without the
                // flag it keeps its designer state, since this tier never disables it.
                if (VarPublic.StrStand == "STAND")
                {
                    btnSerfaresh04.Enabled = true;
                }

                // The account ribbon tab is made visible only for the ACCOUNT add-on; otherwise
                // its visibility stays as designed.
                if (VarPublic.StrAccount =="ACCOUNT")
                {
                    ribAccount.Visible = true;
                }
            }

            // The club add-on runs for every tier after the tier block, so it overrides any
            // earlier state of these four controls; btnMosabegheh is set disabled in both
            // branches.
            if (VarPublic.StrClub == "CLUB")
            {
                buttonItem27.Enabled = true;
                buttonItem25.Enabled = true;
                btnMosabegheh.Enabled = false;
                btnSendSms.Enabled = true;
            }
            else
            {
                buttonItem27.Enabled = false;
                buttonItem25.Enabled = false;
                btnMosabegheh.Enabled = false;
                btnSendSms.Enabled = false;
            }
            

        }


        /// <summary>
        /// Opens FrmMenu modelessly without a permission check; btnMenu_Click opens the same form
        /// behind permission 7.
        /// </summary>
        private void tolMenu_Click(object sender, EventArgs e)
        {
            FrmMenu f2 = new FrmMenu();
            f2.Show();
        }

        /// <summary>
        /// Load order matters here: the date and labels are filled first, EnableIcon then applies
        /// the license, and only after that is the tablet manager opened.
        /// </summary>
        private void FrmMasterRes_Load(object sender, EventArgs e)
        {
            // The current date is kept in the static StrDateForRes as well as shown in lblDate;
            // DateSabtData is called once for each.
            VarPublic.StrDateForRes = DatePersianToday.DateSabtData();
            lblDate.Text = DatePersianToday.DateSabtData();
            lblSaleMali.Text = VarPublic.SaleMali.ToString();
            lblUser.Text = VarPublic.StrUserName;
            lblVersion.Text = VarPublic.SoftVersion;
            EnableIcon();
            // Selecting ribSale makes that ribbon tab the one shown when the window appears.
            ribSale.Select();
            // Non-tablet installations stop here; a tablet installation also opens
            // FrmManageTabletAndroid beside the main window.
            if (VarPublic.StrTablet != "TABLET") return;
            var f = new FrmManageTabletAndroid();
            f.Show();
        }

        /// <summary>
        /// Closing the main window ends the whole application unless FlagChangeYear is set, in
        /// which case only this form closes and the process keeps running.
        /// </summary>
        private void FrmMasterRes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (VarPublic.FlagChangeYear == false)
                Application.Exit();
        }

        /// <summary>
        /// Asks for confirmation before exiting; when FlagChangeYear is set the close goes ahead
        /// with no question asked.
        /// </summary>
        private void FrmMasterRes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (VarPublic.FlagChangeYear != false) return;
            // The question variant of FrmMessage shows btnYes, btnCancel and imgSoal, whereas the
            // denial messages elsewhere show picAlarm and btnOk.
            var frm = new FrmMessage {lblMessage = {Text = @"آیا نسبت به خروج از نرم افزار اطمینان دارید؟"}};
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            // ValReturnMsg is a shared static that this code reads after the dialog; resetting it
            // to 0 first keeps a value left from an earlier dialog from counting as consent, and a
            // 0 afterwards cancels the close.
            VarPublic.ValReturnMsg = 0;
            frm.ShowDialog();
            if (VarPublic.ValReturnMsg == 0)
                e.Cancel = true;   
            
        }

        private void tolCompany_Click(object sender, EventArgs e)
        {
            // AccSecurity returns the current user's level for permission number 1; 0 means no
            // access and any other value opens the form. Each gated handler below follows this
            // pattern with its own permission number.
            var accessLevel = SecurityUser.AccSecurity(01);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var f = new FrmCompany();
                f.Show();
            }

        }

        /// <summary>
        /// Sets CallFormItem to 3 before creating FrmGroup and shows it modally, so this window
        /// waits until FrmGroup closes; unlike btnDasteh_Click, which uses the same value, there is
        /// no permission check.
        /// </summary>
        private void mnuDasteMenu_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 3;
            var f = new FrmGroup();
            f.ShowDialog();
        }

        /// <summary>
        /// Permission 9 gates order entry. btnCallerRun_Click still makes its own permission 14
        /// check, so a user who has 9 but not 14 sees a second denial message and the order table
        /// opens anyway.
        /// </summary>
        private void mnuSabtSefaresh_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(09);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            // FlagCallerFromSefaresh is raised only around this call, so the caller launcher
            // minimizes any device form it opens and skips its no-device message; clearing it
            // right after makes a direct click on the caller button behave normally again.
            FlagCallerFromSefaresh = true;
            btnCallerRun_Click(sender, e);
            FlagCallerFromSefaresh = false;
            // CallFormRes is set to 1 before FrmSefareshTable is created.
            VarPublic.CallFormRes = 1;
            var f = new FrmSefareshTable();
            f.Show();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDesc_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Permission 6 gates the same FrmGroup launch with CallFormItem 3 as mnuDasteMenu_Click,
        /// but here the form is shown modelessly.
        /// </summary>
        private void btnDasteh_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(06);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                VarPublic.CallFormItem = 3;
                var f = new FrmGroup();
                f.Show();
            }
        }

        /// <summary>
        /// Permission 5 gates this FrmGroup launch, which uses CallFormItem 2 instead of 3 and is
        /// shown modally. Under Free, Simple and Karbordi licenses EnableIcon disables this menu
        /// item.
        /// </summary>
        private void mnuMahalChap_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(05);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                VarPublic.CallFormItem = 2;
                var f = new FrmGroup();
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Permission 59 opens FrmPrinter modelessly.
        /// </summary>
        private void btnPrinter_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(59);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var f = new FrmPrinter();
                f.Show();
            }
        }

        /// <summary>
        /// Permission 60 gates this FrmGroup launch, which uses CallFormItem 1 and is shown
        /// modally.
        /// </summary>
        private void btnGroupKari_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(60);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                VarPublic.CallFormItem = 1;
                var f = new FrmGroup();
                f.ShowDialog();
            }

        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Permission 56 opens FrmSetRes modelessly.
        /// </summary>
        private void btnSetSoft_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(56);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var f = new FrmSetRes();
                f.Show();
            }
        }

        /// <summary>
        /// Permission 7 opens FrmMenu modelessly; each click creates a new instance.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(07);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var f = new FrmMenu();
                f.Show();
            }
        }

        /// <summary>
        /// Permission 2 opens FrmPerson modelessly.
        /// </summary>
        private void btnPeyk_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(2);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var f = new FrmPerson();
                f.Show();
            }

        }

        /// <summary>
        /// Permission 57 opens the caller-ID settings form; btnCallerRun_Click later reads the
        /// device settings from tbl_CallerSet.
        /// </summary>
        private void btnCaller_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(57);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                FrmCallerIDSet fs = new FrmCallerIDSet();
                fs.Show();
            }
        }

        /// <summary>
        /// Starts the caller-ID device form configured in tbl_CallerSet, after checking permission
        /// 14. A form opens only when the device type is HID and no open form already has that
        /// name, so repeated clicks do not create a second instance; the lookup relies on each
        /// form's Name matching the string passed to Application.OpenForms.
        /// </summary>
        private void btnCallerRun_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(14);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage {lblMessage = {Text = @"کاربر جاری امکان دسترسی به گزینه کالر آی دی را ندارد"}};
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            { 
                // Both values stay empty when tbl_CallerSet has no rows, which falls to the
                // default case and opens nothing.
                var scaller = "";
                string scallertype = "";
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand cmd = new SqlCommand(@"Select * From tbl_CallerSet", con))
                        {
                            con.Open();
                            SqlDataReader dr = cmd.ExecuteReader();
                            // Each row overwrites the previous values, so with several rows the
                            // last row read wins, and a NULL txtTedadView becomes 0. Example: rows
                            // with txtTedadView 5 and then NULL leave TedadViewCall at 0.
                            while (dr.Read())
                            {
                                scaller = dr["cmbCompanyName1"].ToString();
                                scallertype = dr["cmbType1"].ToString();
                                if (dr["txtTedadView"] == DBNull.Value)
                                    VarPublic.TedadViewCall = 0;
                                else
                                    VarPublic.TedadViewCall = Convert.ToInt32(dr["txtTedadView"]);
                            }

                            // FlagViewTableCaller is set true before the switch, and only the
                            // no-device case reached from order entry sets it back to false; every
                            // other path, including the empty-table default, leaves it true.
                            VarPublic.FlagViewTableCaller = true;
                            switch (scaller)
                            {
                                // Device names are compared with the exact text stored in
                                // cmbCompanyName1; any name not listed here reaches the default
                                // case and does nothing.
                                case "اوج سگال":

                                    if (scallertype == "HID")
                                    {
                                        var frmopen = Application.OpenForms["FrmCallerSegalHID"];
                                        if (frmopen == null)
                                        {
                                            var srm = new FrmCallerSegalHID();
                                            srm.Show();
                                            // From order entry the device form is minimized right
                                            // after Show, so it keeps running behind the order
                                            // table.
                                            if (FlagCallerFromSefaresh == true)
                                                srm.WindowState = FormWindowState.Minimized;
                                        }
                                    }
                                    break;

                                case "منشورسیمین":
                                    if (scallertype == "HID")
                                    {
                                        var frmopen = Application.OpenForms["FrmCallerTechno"];
                                        if (frmopen == null)
                                        {
                                            var trm = new FrmCallerTechno();
                                            trm.Show();
                                            if (FlagCallerFromSefaresh == true) trm.WindowState = FormWindowState.Minimized;
                                        }
                                    }
                                    break;

                                case "تی لاین":
                                    if (scallertype == "HID")
                                    {
                                        // Same open-once check as the two cases above, keyed on
                                        // the FrmCallerTLineHID form name.
                                        Form formTLine = Application.OpenForms["FrmCallerTLineHID"];
                                        if (formTLine == null)
                                        {
                                            FrmCallerTLineHID frmTLine = new FrmCallerTLineHID();
                                            frmTLine.Show();
                                            if (FlagCallerFromSefaresh) frmTLine.WindowState = FormWindowState.Minimized;
                                        }
                                    }
                                    break;

                                // These three settings have no device form: a direct click tells
                                // the user that no device is configured, while the order-entry
                                // path stays silent and clears FlagViewTableCaller instead.
                                case "کاسپین":
                                case "دانژه":
                                case "بدون کالر آی دی":
                                    if (FlagCallerFromSefaresh == false)
                                    {
                                        var frm = new FrmMessage {lblMessage = {Text = @"هیچ دستگاهی برای نمایش شماره تماس تنظیم نشده است"}};
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                    }

                                    else
                                    {
                                        VarPublic.FlagViewTableCaller = false;
                                    }

                                    break;

                                default:
                                    break;
                            }
                        }
                }
            }
        }

        private void btnList_Click(object sender, EventArgs e)
        {
            // The help file name goes into the shared StrHelpName before FrmHelp is created.
            VarPublic.StrHelpName = "1000.pdf";
            var frm = new FrmHelp();
            frm.Show();
        }

        /// <summary>
        /// Permission 40 opens KhaFrmSandoq modelessly. Free and Simple licenses disable btnSandogh
        /// in EnableIcon, so this handler can only be reached from the other tiers.
        /// </summary>
        private void btnSandogh_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(40);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmSandoq();
                frm.Show();
            }
        }

        /// <summary>
        /// Permission 43 opens KhaFrmSodorCheck; Free and Simple disable this button.
        /// </summary>
        private void btnSodorCheck_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(43);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmSodorCheck();
                frm.Show();
            }
        }

        /// <summary>
        /// Permission 44 opens KhaFrmDaryaftani; Free and Simple disable this button.
        /// </summary>
        private void btnDaryaftani_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(44);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmDaryaftani();
                frm.Show();
            }
        }

        /// <summary>
        /// Permission 45 opens KhaFrmVariz; Free and Simple disable this button.
        /// </summary>
        private void btnVariz_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(45);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmVariz();
                frm.Show(); 
            }
        }

        /// <summary>
        /// Permission 46 opens KhaFrmBardasht; Free and Simple disable this button.
        /// </summary>
        private void btnBardasht_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(46);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmBardasht();
                frm.Show();
            }
        }

        /// <summary>
        /// Permission 48 opens KhaFrmDastehCheck; Free and Simple disable this button.
        /// </summary>
        private void btnDastehCheck_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(48);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmDastehCheck();
                frm.Show();
            }
        }

        /// <summary>
        /// Permission 49 opens KhaFrmBankHesab; Free and Simple disable this button.
        /// </summary>
        private void btnHesab_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(49);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmBankHesab();
                frm.Show();
            }
        }

        /// <summary>
        /// Permission 50 opens KhaFrmBank modelessly, and a new instance is created on each click;
        /// Free and Simple disable this button.
        /// </summary>
        private void btnBank_Click(object sender, EventArgs e)
        {
            var accessLevel = SecurityUser.AccSecurity(50);
            if (accessLevel == 0)
            {
                var frm = new FrmMessage { lblMessage = { Text = @"کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد" } };
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            else
            {
                var frm = new KhaFrmBank();
                frm.Show();
            }
        }
    }
}
