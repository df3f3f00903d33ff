/*
 * Menu-button click handlers for FrmMasterRes, each of which either refuses the action or opens
 * another window. Most handlers first ask SecurityUser.AccSecurity for a numbered permission and
 * treat a result of 0 as denied, showing a FrmMessage dialog with its alarm picture and OK button.
 * Any other result lets the action go ahead. Allowed actions create a new form and open it with
 * Show, which returns at once, or ShowDialog, which blocks the handler until that form closes.
 * Several handlers write a static VarPublic field just before constructing a form, and those
 * values are left in place afterwards, except FlagOnlyBackup. The serial-lock, table-management,
 * backup and year-management handlers skip the permission check.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BrameZa.Class;
using System.Net.Http;
using BrameZa.Management;
using BrameZa.Store;
using BrameZa.Report;
// using BrameZa.Convert; -- no file fills it, and a namespace of that name would hide System.Convert
using BrameZa.Accounting;
using Tefadool;
using pec.pcpos;
using pec.pcpos.com;
using SadrPosScale;
using System.Net.Sockets;
using MahakScale;
using NewDLL;
using System.ServiceProcess;
using DataUtils;
using ScaleRongta;
using DAL_EF;
using System.ServiceModel;
using Newtonsoft.Json;
using Jil;
using iRestoRun.ServicesReference1;
using iRestoRun;
using DAL_EF.Model.ProgramStructure;

namespace BrameZa
{
    public partial class FrmMasterRes : Form
    {

        /// <summary>
        /// Permission 47 gates KhaFrmPardakhtani. Nothing here looks in Application.OpenForms for a
        /// copy that is already open, unlike btnResid_Click, so every allowed click constructs a
        /// new instance.
        /// </summary>
        private void btnPardakhtani_Click(Object sender, EventArgs e)
        {

            // Only the exact value 0 counts as denied, so a negative or any other nonzero result
            // falls through to the else branch and opens the form.
            int _Security = SecurityUser.AccSecurity(47);
            if (_Security == 0)
            {
                // The denial dialog is built fresh on every refusal and shown with ShowDialog, so
                // the handler waits until the user dismisses it. The same four steps repeat in
                // nearly every handler below.
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                KhaFrmPardakhtani _Frm = new KhaFrmPardakhtani();
                // Show returns immediately and the local variable goes out of scope, but the form
                // stays open because Windows Forms tracks open forms itself.
                _Frm.Show();
            }
        }

        /// <summary>
        /// Opens FrmRepForoshArayesh under permission 66. The same form type is also opened by
        /// btnRepPeyk_Click and btnRepTaghirFactor_Click, each with its own permission. The
        /// CallFormRep number written first is the only thing that differs between the three calls.
        /// </summary>
        private void btnRepRes_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(66);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                // Written before the constructor runs, so the new form can already see 1 while it
                // is being built. Because Show does not wait, a later click on another report
                // button can overwrite this shared value while this form is still open.
                VarPublic.CallFormRep = 1;
                FrmRepForoshArayesh _Frm = new FrmRepForoshArayesh();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Under permission 9, this handler first runs btnCallerRun_Click with
        /// FlagCallerFromSefaresh raised. It then opens FrmSefareshTable with VarPublic.CallFormRes
        /// set to 2.
        /// </summary>
        private void buttonItem15_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(9);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                // The flag is true only while btnCallerRun_Click runs. It is set immediately
                // before the direct call and cleared immediately after, so code that reads it
                // during that call sees true, and code that reads it at any other time sees false.
                FlagCallerFromSefaresh = true;
                // The sender and event args of this click are passed through unchanged, so the
                // called handler receives this menu item as its sender.
                btnCallerRun_Click(sender, e);
                FlagCallerFromSefaresh = false;

                // Written only after btnCallerRun_Click has returned and just before
                // FrmSefareshTable is constructed.
                VarPublic.CallFormRes = 2;
                FrmSefareshTable _Frm = new FrmSefareshTable();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 8 opens FrmTablet modelessly, and no VarPublic value is set first.
        /// </summary>
        private void btnSerfaresh03_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(8);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmTablet _Frm = new FrmTablet();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 3 opens FrmMiz with Show, which leaves the main form usable while FrmMiz is
        /// open.
        /// </summary>
        private void btnMiz_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(3);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmMiz _Frm = new FrmMiz();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 20 opens StoreFrmSanadResid, but only one copy at a time. A second click
        /// while one is open shows a refusal message instead of a second form.
        /// </summary>
        private void btnResid_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(20);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                // Application.OpenForms finds an open form by its Name property and yields null
                // when none matches. The check therefore depends on StoreFrmSanadResid keeping
                // exactly that Name.
                Form _Check = Application.OpenForms["StoreFrmSanadResid"];
                if (_Check == null)
                {
                    // CallFormAnbar is written only on the path that creates a form. When a copy
                    // is already open the field is left alone, so the value set when that copy was
                    // created stays in place.
                    VarPublic.CallFormAnbar = 2;
                    StoreFrmSanadResid _Frm = new StoreFrmSanadResid();
                    _Frm.Show();
                }
                else
                {
                    // This second message is not the access-denied one. The user has permission,
                    // but a form of this type is already open.
                    FrmMessage _Message = new FrmMessage();
                    _Message.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
                    _Message.picAlarm.Visible = true;
                    _Message.btnOk.Visible = true;
                    _Message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Permission 26 opens StoreFrmKala modelessly, with no single-instance check.
        /// </summary>
        private void btnKala_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(26);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                StoreFrmKala _Frm = new StoreFrmKala();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Mirrors btnResid_Click with permission 23, the form name StoreFrmSanadMasraf and
        /// CallFormAnbar 4. The single-instance check is per form name, so one StoreFrmSanadResid
        /// and one StoreFrmSanadMasraf can be open side by side, and each blocks only a second copy
        /// of itself.
        /// </summary>
        private void btnMasraf_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(23);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                Form _Check = Application.OpenForms["StoreFrmSanadMasraf"];
                if (_Check == null)
                {
                    VarPublic.CallFormAnbar = 4;
                    StoreFrmSanadMasraf _Frm = new StoreFrmSanadMasraf();
                    _Frm.Show();
                }
                else
                {
                    FrmMessage _Message = new FrmMessage();
                    _Message.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
                    _Message.picAlarm.Visible = true;
                    _Message.btnOk.Visible = true;
                    _Message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Permission 27 opens StoreFrmBarcode with Show, and no shared value is written first.
        /// </summary>
        private void btnBarcode_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(27);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                StoreFrmBarcode _Frm = new StoreFrmBarcode();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 76 opens FrmHazineh, while FrmHazinehRep is opened by btnRepHazineh_Click
        /// under the separate number 77.
        /// </summary>
        private void buttonItem20_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(76);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmHazineh _Frm = new FrmHazineh();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 28 opens StoreFrmAnbarMojodi. The next handler uses 29, and the FrmRepKala
        /// handler uses 31, so each of these store windows can be granted on its own.
        /// </summary>
        private void btnMojodi_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(28);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                StoreFrmAnbarMojodi _Frm = new StoreFrmAnbarMojodi();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 29 opens StoreFrmKardeks, the only store form here whose constructor takes an
        /// argument.
        /// </summary>
        private void btnKardeks_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(29);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                StoreFrmKardeks _Frm = new StoreFrmKardeks("");
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 25 is shared by this handler, btnType_Click, btnVahed_Click and
        /// btnAnbar_Click. Granting or revoking it changes all four buttons together.
        /// </summary>
        private void btnGroup_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(25);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                // Four handlers open the same FrmItem type and differ only in the CallFormItem
                // value they write first: 11 here, 10 in btnType_Click, 0 in btnVahed_Click and 3
                // in btnNoeVajeh_Click. The write must come before new FrmItem() runs.
                VarPublic.CallFormItem = 11;
                FrmItem _Frm = new FrmItem();
                _Frm.Show();
            }
        }

        private void btnType_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(25);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                // Apart from the value 10 written here, this handler is identical to
                // btnGroup_Click.
                VarPublic.CallFormItem = 10;
                FrmItem _Frm = new FrmItem();
                _Frm.Show();
            }
        }

        private void btnVahed_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(25);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                // 0 is written explicitly rather than left alone, because an earlier click may
                // have left 11, 10 or 3 in the shared field.
                VarPublic.CallFormItem = 0;
                FrmItem _Frm = new FrmItem();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Uses the same permission 25 as the FrmItem buttons, but opens StoreFrmAnbar and writes
        /// no VarPublic value.
        /// </summary>
        private void btnAnbar_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(25);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                StoreFrmAnbar _Frm = new StoreFrmAnbar();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 87 opens FrmUserPass, while btnUser_Click below checks 86.
        /// </summary>
        private void buttonItem30_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(87);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmUserPass _Frm = new FrmUserPass();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 12 also gates btnPeykBarcode_Click, so one grant enables both FrmPeykGroup
        /// and FrmPeykBarcode.
        /// </summary>
        private void btnPeykMotori_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(12);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmPeykGroup _Frm = new FrmPeykGroup();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Unlike most handlers, FrmUser opens with ShowDialog, so the main form is blocked until
        /// it closes. The name _Frm holds the FrmMessage in one branch and the FrmUser in the
        /// other. Each declaration is local to its own block, so the two do not clash.
        /// </summary>
        private void btnUser_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(86);
            if (_Security == 0)
            {
                FrmMessage _Frm = new FrmMessage();
                _Frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Frm.picAlarm.Visible = true;
                _Frm.btnOk.Visible = true;
                _Frm.ShowDialog();
            }
            else
            {
                FrmUser _Frm = new FrmUser();
                _Frm.ShowDialog();
            }
        }

        private void btnPager_Click(Object sender, EventArgs e)
        {
            int _Security = SecurityUser.AccSecurity(4);

            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Permission 15 calls InsertSms.CallAppSMS directly instead of opening a form. The else
        /// has no braces, so only that single call is conditional.
        /// </summary>
        private void btnSmsSend_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(15);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
                InsertSms.CallAppSMS();
        }

        private void btnEbteda_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(21);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Permission 31 opens FrmRepKala. The same number gates btnRepSandogh_Click,
        /// buttonItem14_Click and btnAnbarRiali_Click, so revoking it makes all four show the
        /// denial message.
        /// </summary>
        private void btnRialiKala_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(31);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmRepKala _Frm = new FrmRepKala();
                _Frm.Show();
            }

        }

        private void btnTedadiKala_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(30);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        private void btnItem_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(7);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Opens FrmRepBank under permission 31. buttonItem14_Click does exactly the same, so the
        /// two menu entries behave identically.
        /// </summary>
        private void btnRepSandogh_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(31);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmRepBank _Frm = new FrmRepBank();
                _Frm.Show();
            }

        }

        private void btnCloseSandogh_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(42);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Permission 51 opens FrmItem with CallFormItem 3. Unlike the other FrmItem buttons, this
        /// one is not controlled by permission 25.
        /// </summary>
        private void btnNoeVajeh_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(51);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                VarPublic.CallFormItem = 3;
                FrmItem _Frm = new FrmItem();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 58 opens FrmSmsSet modelessly. Sending SMS is a separate grant, permission 15
        /// in btnSmsSend_Click.
        /// </summary>
        private void btnSmsSet_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(58);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmSmsSet _Frm = new FrmSmsSet();
                _Frm.Show();
            }
        }

        private void btnRepAmari_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(67);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Permission 68 reuses FrmRepForoshArayesh with CallFormRep 2, following the same pattern
        /// as btnRepRes_Click.
        /// </summary>
        private void btnRepPeyk_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(68);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                VarPublic.CallFormRep = 2;
                FrmRepForoshArayesh _Frm = new FrmRepForoshArayesh();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 69 writes CallFormRep 3. If this button and btnRepRes_Click are clicked one
        /// after the other, the shared field ends at whichever value was written last, for example
        /// 3 when this button is clicked second.
        /// </summary>
        private void btnRepTaghirFactor_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(69);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                VarPublic.CallFormRep = 3;
                FrmRepForoshArayesh _Frm = new FrmRepForoshArayesh();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 70 opens FrmSodZiyan with Show and writes no shared value.
        /// </summary>
        private void btnRepSode_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(70);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmSodZiyan _Frm = new FrmSodZiyan();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 77 opens FrmHazinehRep modelessly.
        /// </summary>
        private void btnRepHazineh_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(77);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmHazinehRep _Frm = new FrmHazinehRep();
                _Frm.Show();
            }
        }

        private void btnHoghogh_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(78);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        private void btnAmalKardUser_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(88);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Permissions 89 and 90 guard FrmAnalizData and FrmDeleteData. Both open with ShowDialog,
        /// so the main form cannot be used until they close.
        /// </summary>
        private void btnManageData_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(89);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmAnalizData _Frm = new FrmAnalizData();
                _Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Permission 90 is also checked by btnTransfer_Click, so a user allowed to open
        /// FrmDeleteData can also open FrmEnteghalRes.
        /// </summary>
        private void btnDelData_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(90);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmDeleteData _Frm = new FrmDeleteData();
                _Frm.ShowDialog();
            }
        }

        private void btnOffLine_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(94);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        private void btnOnLine_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(95);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Permission 16 opens FrmGharardad after clearing VarPublic.FlagSazman.
        /// </summary>
        private void btnGharardad_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(16);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                // Set to false on every click, so whatever value was left earlier is replaced
                // before the form is created.
                VarPublic.FlagSazman = false;
                FrmGharardad _Frm = new FrmGharardad();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Runs without a permission check, so any user who can click it sees the value.
        /// Environment.NewLine places VarPublic.StrSerialLock on its own line under the label text,
        /// and a null value concatenates as an empty string.
        /// </summary>
        private void btnSerialLock_Click(Object sender, EventArgs e)
        {
            FrmMessage _Message = new FrmMessage();
            _Message.lblMessage.Text = "سریال قفل سخت افزاری شما" + Environment.NewLine + VarPublic.StrSerialLock;
            _Message.picAlarm.Visible = true;
            _Message.btnOk.Visible = true;
            _Message.ShowDialog();
        }

        /// <summary>
        /// Shares permission 12 with btnPeykMotori_Click, and opens FrmPeykBarcode modelessly.
        /// </summary>
        private void btnPeykBarcode_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(12);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmPeykBarcode _Frm = new FrmPeykBarcode();
                _Frm.Show();
            }
        }

        /// <summary>
        /// FrmEnteghalRes opens modally under permission 90, the same number checked by
        /// btnDelData_Click.
        /// </summary>
        private void btnTransfer_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(90);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmEnteghalRes _Frm = new FrmEnteghalRes();
                _Frm.ShowDialog();
            }
        }


        /// <summary>
        /// Permission 56 opens FrmTasbitDate with ShowDialog, so the main form stays blocked until
        /// the dialog closes.
        /// </summary>
        private void btnDateKari_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(56);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmTasbitDate _Frm = new FrmTasbitDate();
                _Frm.ShowDialog();
            }

        }

        /// <summary>
        /// Permission 31 and a new modeless FrmRepBank, the same steps as btnRepSandogh_Click.
        /// </summary>
        private void buttonItem14_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(31);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmRepBank _Frm = new FrmRepBank();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Shares permission 9 with buttonItem15_Click, but opens FrmMenuSub without running
        /// btnCallerRun_Click or touching CallFormRes.
        /// </summary>
        private void btnMenuSub_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(9);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmMenuSub _Frm = new FrmMenuSub();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Permission 42 opens FrmCloseSale, and btnCloseSandogh_Click checks the same number.
        /// </summary>
        private void btnSaleClose_Click(object sender, EventArgs e)
        {
            int _Security = SecurityUser.AccSecurity(42);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmCloseSale _Frm = new FrmCloseSale();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Shares permission 16 with btnGharardad_Click, but opens FrmTolidGhaza and leaves
        /// VarPublic.FlagSazman untouched.
        /// </summary>
        private void buttonItem14_Click_1(object sender, EventArgs e)
        {
            int _Security = SecurityUser.AccSecurity(16);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmTolidGhaza _Frm = new FrmTolidGhaza();
                _Frm.Show();
            }
        }

        /// <summary>
        /// Opens FrmManageTable modelessly with no permission check.
        /// </summary>
        private void btnTableManage_Click(object sender, EventArgs e)
        {
            FrmManageTable _Frm = new FrmManageTable();
            _Frm.Show();

        }

        /// <summary>
        /// Reuses FrmLogin as a backup-only dialog, with no permission check.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            FrmLogin _Frm = new FrmLogin();
            // The tabs at index 0 and 1 are hidden, so only the tabs after them stay visible in
            // this dialog.
            _Frm.tabControl1.Tabs[0].Visible = false;
            _Frm.tabControl1.Tabs[1].Visible = false;
            // FlagOnlyBackup is true exactly while the modal dialog is open. ShowDialog blocks
            // until FrmLogin closes, and the flag is cleared right after, so a FrmLogin opened
            // later from elsewhere starts with it false.
            VarPublic.FlagOnlyBackup = true;
            _Frm.ShowDialog();
            VarPublic.FlagOnlyBackup = false;

        }
        private void ChangeUser_Click(object sender, EventArgs e)
        {
        }

        private void btnManageYear_Click(object sender, EventArgs e)
        {
            // FrmSaleMaliManage opens modally and checks no permission number.
            FrmSaleMaliManage _Frm = new FrmSaleMaliManage();
            _Frm.ShowDialog();
        }

        /// <summary>
        /// Permission 31, like FrmRepKala and FrmRepBank. FrmGhateeRiali opens with ShowDialog
        /// rather than Show, so it blocks the main form until it is closed.
        /// </summary>
        private void btnAnbarRiali_Click(Object sender, EventArgs e)
        {

            int _Security = SecurityUser.AccSecurity(31);
            if (_Security == 0)
            {
                FrmMessage _Message = new FrmMessage();
                _Message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                _Message.picAlarm.Visible = true;
                _Message.btnOk.Visible = true;
                _Message.ShowDialog();
            }
            else
            {
                FrmGhateeRiali _Frm = new FrmGhateeRiali();
                _Frm.ShowDialog();
            }
        }
    }

}
