/*
 * Main ribbon window: on load it fills the status labels from static VarPublic values and enables
 * or disables ribbon buttons according to the license edition. Almost every button handler creates
 * another form and shows it, modally with ShowDialog or modelessly with Show. Data passes between
 * forms only through static fields on VarPublic and VarAcc, which are set before a form is created
 * or reset after a modal dialog returns. Closing asks for confirmation and then ends the whole
 * application, unless VarPublic.FlagChangeYear is true. The caller button reads device settings
 * from the database and opens at most one caller window for the configured device.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceProcess;

using System.Data.SqlClient;
using MahakScale;
using Newtonsoft.Json;

namespace BrameZa
{
    public partial class FrmMasterAmlak : Form
    {
        /// <summary>
        /// Ribbon controls, panels, bars, labels and containers created by InitializeComponent; the
        /// handlers below only touch the buttons' Enabled flags, the status labels and the ribSale
        /// tab.
        /// </summary>
        private DevComponents.DotNetBar.RibbonControl ribbonControl1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
        private DevComponents.DotNetBar.RibbonBar ribbonBar6;
        private DevComponents.DotNetBar.ButtonItem btnRepForosh;
        private DevComponents.DotNetBar.ButtonItem btnRepNaqdBank;
        private DevComponents.DotNetBar.ButtonItem btnRepAmari;
        private DevComponents.DotNetBar.ButtonItem btnRepSode;
        private DevComponents.DotNetBar.ButtonItem btnHesabAshkhas;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel7;
        private DevComponents.DotNetBar.RibbonBar ribbonBar19;
        private DevComponents.DotNetBar.ButtonItem btnCallerRun;
        private DevComponents.DotNetBar.ButtonItem btnSmsSend;
        private DevComponents.DotNetBar.RibbonBar btnSerfaresh;
        private DevComponents.DotNetBar.ButtonItem btnFactor;
        private DevComponents.DotNetBar.ButtonItem btnSerfaresh01;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem btnMenu;
        private DevComponents.DotNetBar.ButtonItem btnDasteh;
        private DevComponents.DotNetBar.RibbonBar ribbonBar12;
        private DevComponents.DotNetBar.ButtonItem btnAshkhas;
        private DevComponents.DotNetBar.ButtonItem btnPeyk;
        private DevComponents.DotNetBar.ButtonItem btnBaseCompany;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonBar ribbonBar15;
        private DevComponents.DotNetBar.ButtonItem btnNoeVajeh;
        private DevComponents.DotNetBar.RibbonBar ribbonBar14;
        private DevComponents.DotNetBar.ButtonItem btnDastehCheck;
        private DevComponents.DotNetBar.ButtonItem btnHesab;
        private DevComponents.DotNetBar.ButtonItem btnBank;
        private DevComponents.DotNetBar.RibbonBar ribbonBar13;
        private DevComponents.DotNetBar.ButtonItem btnVariz;
        private DevComponents.DotNetBar.ButtonItem btnBardasht;
        private DevComponents.DotNetBar.ButtonItem btnPardakhtani;
        private DevComponents.DotNetBar.RibbonBar ribbonBar11;
        private DevComponents.DotNetBar.ButtonItem btnSodorCheck;
        private DevComponents.DotNetBar.ButtonItem btnDaryaftani;
        private DevComponents.DotNetBar.RibbonBar ribbonBar10;
        private DevComponents.DotNetBar.ButtonItem btnSandogh;
        private DevComponents.DotNetBar.ButtonItem btnCloseSandogh;
        private DevComponents.DotNetBar.ButtonItem btnRepSandogh;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        private DevComponents.DotNetBar.RibbonBar ribbonBar23;
        private DevComponents.DotNetBar.ButtonItem btnManageYear;
        private DevComponents.DotNetBar.ButtonItem btnChangeYear;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.ButtonItem btnPrinter;
        private DevComponents.DotNetBar.RibbonBar ribbonBar7;
        private DevComponents.DotNetBar.ButtonItem btnSetSoft;
        private DevComponents.DotNetBar.ButtonItem btnCaller;
        private DevComponents.DotNetBar.ButtonItem btnSmsSet;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel6;
        private DevComponents.DotNetBar.RibbonBar ribbonBar22;
        private DevComponents.DotNetBar.ButtonItem btnDelData;
        private DevComponents.DotNetBar.ButtonItem btnManageData;
        private DevComponents.DotNetBar.ButtonItem btnTransfer;
        private DevComponents.DotNetBar.ButtonItem btnTableManage;
        private DevComponents.DotNetBar.ButtonItem btnBackup;
        private DevComponents.DotNetBar.RibbonBar ribbonBar16;
        private DevComponents.DotNetBar.ButtonItem btnUser;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem btnAmalKardUser;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel9;
        private DevComponents.DotNetBar.RibbonBar ribbonBar25;
        private DevComponents.DotNetBar.ButtonItem btnAnyDesk;
        private DevComponents.DotNetBar.RibbonBar ribbonBar21;
        private DevComponents.DotNetBar.ButtonItem btnOnLine;
        private DevComponents.DotNetBar.ButtonItem btnOffLine;
        private DevComponents.DotNetBar.ButtonItem btnSerialLock;
        private DevComponents.DotNetBar.RibbonBar ribbonBar20;
        private DevComponents.DotNetBar.ButtonItem btnSoal;
        private DevComponents.DotNetBar.ButtonItem btnHelp;
        private DevComponents.DotNetBar.ButtonItem btnList;
        private DevComponents.DotNetBar.ButtonItem btnTamas;
        private DevComponents.DotNetBar.ButtonItem btnAbout;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel8;
        private DevComponents.DotNetBar.RibbonBar ribbonBar17;
        private DevComponents.DotNetBar.ButtonItem btnSabtHazineh;
        private DevComponents.DotNetBar.ButtonItem btnRepHazineh;
        private DevComponents.DotNetBar.RibbonTabItem ribBase;
        private DevComponents.DotNetBar.RibbonTabItem ribSale;
        private DevComponents.DotNetBar.RibbonTabItem ribBank;
        private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup2;
        private DevComponents.DotNetBar.RibbonTabItem ribHazineh;
        private DevComponents.DotNetBar.RibbonTabItem ribTools;
        private DevComponents.DotNetBar.RibbonTabItem ribRep;
        private DevComponents.DotNetBar.RibbonTabItem ribSecu;
        private DevComponents.DotNetBar.RibbonTabItem ribHelp;
        private DevComponents.DotNetBar.ApplicationButton applicationButton1;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.ButtonItem ChangeUser;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevComponents.DotNetBar.LabelX lblUser;
        private DevComponents.DotNetBar.LabelX lblSaleMali;
        private DevComponents.DotNetBar.LabelX lblDate;
        private DevComponents.DotNetBar.LabelX lblVersion;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer2;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem btnSoratMali;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer3;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.RibbonTabItem ribAccount;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ItemContainer itemContainer12;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer4;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.RibbonBar ribbonBar4;
        private DevComponents.DotNetBar.ButtonItem btnSanad;
        private DevComponents.DotNetBar.ButtonItem btnViewSanad;
        private DevComponents.DotNetBar.RibbonBar ribbonBar5;
        private DevComponents.DotNetBar.ButtonItem btnrepMoror;
        private DevComponents.DotNetBar.ButtonItem btnDafater;
        private DevComponents.DotNetBar.ButtonItem btnTarazAzmayeshi;
        private DevComponents.DotNetBar.ItemContainer itemContainer14;
        private DevComponents.DotNetBar.ItemContainer itemContainer15;
        private DevComponents.DotNetBar.ItemContainer itemContainer16;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer5;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ButtonItem btnCodeCol;
        private DevComponents.DotNetBar.ButtonItem btnShenavar;
        private DevComponents.DotNetBar.RibbonBar ribbonBar8;
        private DevComponents.DotNetBar.ButtonItem btnGhatee;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnStart;
        private DevComponents.DotNetBar.ButtonItem btnEnd;
        private DevComponents.DotNetBar.ItemContainer itemContainer17;
        private DevComponents.DotNetBar.ItemContainer itemContainer18;
        private DevComponents.DotNetBar.ItemContainer itemContainer19;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer6;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ItemContainer itemContainer20;
        private DevComponents.DotNetBar.ItemContainer itemContainer21;
        private DevComponents.DotNetBar.ItemContainer itemContainer22;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer7;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.RibbonBar ribbonBar9;
        private DevComponents.DotNetBar.ButtonItem btnSetAcc;
        private DevComponents.DotNetBar.ItemContainer itemContainer23;
        private DevComponents.DotNetBar.ItemContainer itemContainer24;
        private DevComponents.DotNetBar.ItemContainer itemContainer25;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer8;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.ItemContainer itemContainer26;
        private DevComponents.DotNetBar.ItemContainer itemContainer27;
        private DevComponents.DotNetBar.ItemContainer itemContainer28;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer9;
        private DevComponents.DotNetBar.LabelItem labelItem9;
        private DevComponents.DotNetBar.ItemContainer itemContainer29;
        private DevComponents.DotNetBar.ItemContainer itemContainer30;
        private DevComponents.DotNetBar.ItemContainer itemContainer31;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer10;
        private DevComponents.DotNetBar.LabelItem labelItem10;

        /// <summary>
        /// Changes how btnCallerRun_Click behaves. When true, a newly opened caller window starts
        /// minimized, and the no-device cases clear VarPublic.FlagViewTableCaller silently instead
        /// of showing a message. It starts false and nothing shown here changes it.
        /// </summary>
        private bool FlagCallerFromSefaresh = false;

        /// <summary>
        /// Component container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the ribbon and all controls; labels and button states are filled later, in the
        /// Load handler.
        /// </summary>
        public FrmMasterAmlak()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the license edition in VarPublic.SoftLicens to the window title and the ribbon
        /// buttons. The checks are independent exact string comparisons, so at most one of them
        /// matches. Any other value, including null or a different case, leaves the designer title
        /// and every button enabled.
        /// </summary>
        private void EnableIcon()
        {
            // The Free edition disables 25 buttons, covering the cash, bank, cheque, expense, SMS,
            // report, user, data management, online/offline and serial-lock features.
            if (VarPublic.SoftLicens == "Free")
            {
                this.Text = "نرم افزار تخصصی مشاغل سپهر";
                btnSmsSend.Enabled = false;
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
                btnSmsSet.Enabled = false;
                btnRepAmari.Enabled = false;
                btnRepSode.Enabled = false;
                btnRepNaqdBank.Enabled = false;
                btnUser.Enabled = false;
                btnAmalKardUser.Enabled = false;
                btnManageData.Enabled = false;
                btnOffLine.Enabled = false;
                btnOnLine.Enabled = false;
                btnSerialLock.Enabled = false;
            }

            // The Simple edition disables the same buttons as Free except btnUser and
            // btnSerialLock, so only those two differ between the editions.
            if (VarPublic.SoftLicens == "Simple")
            {
                this.Text = "نرم افزار تخصصی مشاغل سپهر نسخه ساده";
                btnSmsSend.Enabled = false;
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
                btnSmsSet.Enabled = false;
                btnRepAmari.Enabled = false;
                btnRepSode.Enabled = false;
                btnRepNaqdBank.Enabled = false;
                btnAmalKardUser.Enabled = false;
                btnManageData.Enabled = false;
                btnOffLine.Enabled = false;
                btnOnLine.Enabled = false;
            }

            // Advanced and Professional only change the title and disable nothing, so every button
            // keeps its designer state.
            if (VarPublic.SoftLicens == "Advanced")
            {
                this.Text = "نرم افزار تخصصی مشاغل سپهر نسخه پیشرفته";
            }

            if (VarPublic.SoftLicens == "Professional")
            {
                this.Text = "نرم افزار تخصصی مشاغل سپهر نسخه حرفه ای";
            }
        }

        /// <summary>
        /// Runs once when the form first loads, after the login has already set the shared
        /// VarPublic values it reads.
        /// </summary>
        private void FrmMasterAmlak_Load(object sender, EventArgs e)
        {
            // The date label comes from DatePersianToday.DateSabtData; the year, user name and
            // version come straight from VarPublic static fields.
            lblDate.Text = DatePersianToday.DateSabtData();
            lblSaleMali.Text = VarPublic.SaleMali.ToString();
            lblUser.Text = VarPublic.StrUserName;
            lblVersion.Text = VarPublic.SoftVersion;
            // License restrictions are applied after the labels are filled, and before any button
            // can be clicked.
            EnableIcon();
            // Opens the ribbon on the ribSale tab, whatever tab the designer left selected.
            ribSale.Select();
        }

        /// <summary>
        /// Asks the user to confirm on every close, whether from the exit button, the window close
        /// box or another source.
        /// </summary>
        private void FrmMasterAmlak_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When FlagChangeYear is true, no question is asked and the close goes ahead, which
            // matches FormClosed, where the application is not ended in that case.
            if (VarPublic.FlagChangeYear != true)
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "آیا نسبت به خروج از نرم افزار اطمینان دارید؟";
                f.btnYes.Visible = true;
                f.btnCancel.Visible = true;
                f.imgSoal.Visible = true;
                // Reset before the dialog opens, so a value left over from an earlier message
                // cannot count as a yes.
                VarPublic.ValReturnMsg = 0;
                f.ShowDialog();
                // Any value still 0 after the modal dialog returns, whether from cancel or from
                // closing the box, cancels the close and keeps the main form open.
                if (VarPublic.ValReturnMsg == 0)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Opens the user management form modally, so the main window is blocked until it closes.
        /// </summary>
        private void btnUser_Click(object sender, EventArgs e)
        {
            FrmUser f = new FrmUser();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the caller-ID settings form modelessly; each click creates a new instance.
        /// </summary>
        private void btnCaller_Click(object sender, EventArgs e)
        {
            FrmCallerIDSet fr = new FrmCallerIDSet();
            fr.Show();
        }

        /// <summary>
        /// Starts the remote-support executable, which must sit next to the application in
        /// Application.StartupPath.
        /// </summary>
        private void btnAnyDesk_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start throws when the file is missing or cannot be run; the catch below
                // turns that into a message box.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\AnyDesk.exe");
            }
            catch (Exception ee)
            {
                int ErrStyle = 0;
                // Takes the Win32Exception from the exception itself or from its inner exception,
                // so that a wrapped start failure still yields an error code.
                var win32Exception = (ee as System.ComponentModel.Win32Exception) ?? (ee.InnerException as System.ComponentModel.Win32Exception);
                if (win32Exception != null)
                {
                    ErrStyle = win32Exception.ErrorCode;
                }

                // With no Win32 code (zero), the exception's own HResult is used, so ErrStyle
                // always holds some code for the comparison below.
                if (ErrStyle == 0)
                    ErrStyle = ee.HResult;

                // Only this exact code gets the localized message dialog; every other code falls
                // through to the generic error box.
                if (ErrStyle == -2147467259)
                {
                    FrmMessage f = new FrmMessage();
                    f.lblMessage.Text = "فایل نرم افزار ارتباط اینترنتی در فولدر نصب برنامه وجود ندارد";
                    f.picAlarm.Visible = true;
                    f.btnOk.Visible = true;
                    f.ShowDialog();
                }
                else
                {
                    // Fallback: shows the exception text and the numeric code, so failures that
                    // are not handled above can still be diagnosed.
                    MessageBox.Show(ee.Message + Environment.NewLine + ErrStyle.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the hardware lock serial stored in VarPublic.StrSerialLock in the shared message
        /// dialog. The Free license disables this button.
        /// </summary>
        private void btnSerialLock_Click(object sender, EventArgs e)
        {
            FrmMessage f = new FrmMessage();
            f.lblMessage.Text = "سریال قفل سخت افزاری شما" + Environment.NewLine + VarPublic.StrSerialLock;
            f.picAlarm.Visible = true;
            f.btnOk.Visible = true;
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the caller window that matches the device stored in tbl_CallerSet, using the
        /// company name and connection type columns of that table.
        /// </summary>
        private void btnCallerRun_Click(object sender, EventArgs e)
        {
            string companyName = "";
            string connectionType = "";
            // The using blocks close the connection, and with it the reader, when the method ends,
            // including when a window is opened or a message is shown.
            using (var sccn = new SqlConnection(VarPublic.StrConnection))
            {
                using (var cmd = new SqlCommand("Select * From tbl_CallerSet", sccn))
                {
                    sccn.Open();

                    SqlDataReader dr = cmd.ExecuteReader();


                    // Every row is read and each one overwrites the two variables, so only the
                    // last row returned counts. With no rows, both stay empty and the switch below
                    // falls to default.
                    while (dr.Read())
                    {
                        companyName = dr["cmbCompanyName1"].ToString();
                        connectionType = dr["cmbType1"].ToString();
                    }


                    // Set to true before the device check, whatever the device, even if no window
                    // opens. The no-device branch may clear it again when FlagCallerFromSefaresh
                    // is true.
                    VarPublic.FlagViewTableCaller = true;
                    // Each named device opens its window only when its connection type is exactly
                    // "HID"; any other type does nothing.
                    switch (companyName)
                    {
                        case "اوج سگال":
                            if (connectionType == "HID")
                            {
                                // Looks up an open form by name, so a second click does not open a
                                // second caller window for the same device.
                                Form f = Application.OpenForms["FrmCallerSegalHID"];
                                if (f == null)
                                {
                                    FrmCallerSegalHID ff = new FrmCallerSegalHID();
                                    ff.Show();
                                    // The window is minimized after Show, so when
                                    // FlagCallerFromSefaresh is true it appears briefly and then
                                    // drops to the taskbar.
                                    if (FlagCallerFromSefaresh) ff.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;


                        case "منشورسیمین":
                            if (connectionType == "HID")
                            {
                                Form f = Application.OpenForms["FrmCallerTechno"];
                                if (f == null)
                                {
                                    FrmCallerTechno ff = new FrmCallerTechno();
                                    ff.Show();
                                    if (FlagCallerFromSefaresh) ff.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;

                        case "تی لاین":
                            if (connectionType == "HID")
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

                        // These three names share one branch that opens no window.
                        case "کاسپین":
                        case "دانژه":
                        case "بدون کالر آی دی":
                            // With the flag set, the branch only clears FlagViewTableCaller and
                            // leaves with no message.
                            if (FlagCallerFromSefaresh)
                            {
                                VarPublic.FlagViewTableCaller = false;
                                break;
                            }
                            FrmMessage fmsg = new FrmMessage();
                            fmsg.lblMessage.Text = "هیچ دستگاهی برای نمایش شماره تماس تنظیم نشده است";
                            fmsg.picAlarm.Visible = true;
                            fmsg.btnOk.Visible = true;
                            fmsg.ShowDialog();
                            break;


                        // Unknown or empty names, including an empty table, do nothing here, but
                        // FlagViewTableCaller has already been set to true.
                        default:
                            break;
                    }



                }




            }
        }

        /// <summary>
        /// Sending is left entirely to InsertSms.CallAppSMS; the Free and Simple licenses disable
        /// this button.
        /// </summary>
        private void btnSmsSend_Click(object sender, EventArgs e)
        {
            InsertSms.CallAppSMS();
        }

        /// <summary>
        /// The link label hands off to VarPublic.VizitSite and passes nothing with it.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            VarPublic.VizitSite();
        }

        /// <summary>
        /// The only handler here that checks a per-user permission before opening its form.
        /// </summary>
        private void btnSmsSet_Click(object sender, EventArgs e)
        {

            // AccSecurity is called with the fixed code 58; a result of 0 means access is denied,
            // and any other value opens the form.
            int ValReturn = SecurityUser.AccSecurity(58);
            if (ValReturn == 0)
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else
            {
                FrmSmsSet ff = new FrmSmsSet();
                ff.Show();
            }
        }

        /// <summary>
        /// Each of the following handlers opens a new modeless instance per click, so the same form
        /// can be open several times.
        /// </summary>
        private void btnBaseCompany_Click(object sender, EventArgs e)
        {
            FrmBaseInfo f = new FrmBaseInfo();
            f.Show();
        }

        private void btnPeyk_Click(object sender, EventArgs e)
        {
            FrmPerson f = new FrmPerson();
            f.Show();
        }

        /// <summary>
        /// btnAshkhas opens FrmCompany, and btnPeyk above opens FrmPerson.
        /// </summary>
        private void btnAshkhas_Click(object sender, EventArgs e)
        {
            FrmCompany f = new FrmCompany();
            f.Show();
        }

        /// <summary>
        /// Goes through the normal close path, so the confirmation in FormClosing still applies.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs only after FormClosing let the close go ahead.
        /// </summary>
        private void FrmMasterAmlak_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (VarPublic.FlagChangeYear != true)
            {
                // Ends the message loop and closes every other open form; it is skipped when
                // FlagChangeYear is true, so the process keeps running.
                Application.Exit();
            }
        }

        /// <summary>
        /// Opens FrmKarkardAmlak modelessly; the same form serves the btnFactor button.
        /// </summary>
        private void btnFactor_Click(object sender, EventArgs e)
        {
            FrmKarkardAmlak f = new FrmKarkardAmlak();
            f.Show();
        }

        /// <summary>
        /// Modal: the table management form blocks the main window until it closes.
        /// </summary>
        private void btnTableManage_Click(object sender, EventArgs e)
        {
            FrmManageTable f = new FrmManageTable();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the password form modelessly from the unnamed buttonItem30.
        /// </summary>
        private void buttonItem30_Click(object sender, EventArgs e)
        {
            FrmUserPass f = new FrmUserPass();
            f.Show();
        }

        /// <summary>
        /// Modal: year management must be closed before the main window can be used again.
        /// </summary>
        private void btnManageYear_Click(object sender, EventArgs e)
        {
            FrmSaleMaliManage f = new FrmSaleMaliManage();
            f.ShowDialog();
        }

        /// <summary>
        /// btnSoratMali opens FrmAmlakGharardad modelessly.
        /// </summary>
        private void btnSoratMali_Click(object sender, EventArgs e)
        {
            FrmAmlakGharardad f = new FrmAmlakGharardad();
            f.Show();
        }

        #region Account

        /// <summary>
        /// btnRepSandogh opens the bank report form FrmRepBank, not a separate cash-box report.
        /// </summary>
        private void btnRepSandogh_Click(object sender, EventArgs e)
        {
            FrmRepBank p = new FrmRepBank();
            p.Show();
        }

        /// <summary>
        /// The cash, cheque and bank handlers in this region all open their Kha-prefixed forms
        /// modelessly; most are disabled by the Free and Simple licenses.
        /// </summary>
        private void btnSandogh_Click(object sender, EventArgs e)
        {
            KhaFrmSandoq s = new KhaFrmSandoq();
            s.Show();
        }

        private void btnDaryaftani_Click(object sender, EventArgs e)
        {
            KhaFrmDaryaftani s = new KhaFrmDaryaftani();
            s.Show();
        }

        private void btnSodorCheck_Click(object sender, EventArgs e)
        {
            KhaFrmSodorCheck s = new KhaFrmSodorCheck();
            s.Show();
        }

        private void btnPardakhtani_Click(object sender, EventArgs e)
        {
            KhaFrmPardakhtani s = new KhaFrmPardakhtani();
            s.Show();
        }

        private void btnBardasht_Click(object sender, EventArgs e)
        {
            KhaFrmBardasht s = new KhaFrmBardasht();
            s.Show();
        }

        private void btnVariz_Click(object sender, EventArgs e)
        {
            KhaFrmVariz s = new KhaFrmVariz();
            s.Show();
        }

        private void btnBank_Click(object sender, EventArgs e)
        {
            KhaFrmBank s = new KhaFrmBank();
            s.Show();
        }

        private void btnHesab_Click(object sender, EventArgs e)
        {
            KhaFrmBankHesab s = new KhaFrmBankHesab();
            s.Show();
        }

        private void btnDastehCheck_Click(object sender, EventArgs e)
        {
            KhaFrmDastehCheck s = new KhaFrmDastehCheck();
            s.Show();
        }

        #endregion

        #region Hazineh

        /// <summary>
        /// Opens the shared FrmItem form in a mode chosen by a static value.
        /// </summary>
        private void btnNoeVajeh_Click(object sender, EventArgs e)
        {
            // VarPublic.CallFormItem is set to 3 before the form is created, so it is already in
            // place whenever FrmItem reads it; other callers may leave a different value.
            VarPublic.CallFormItem = 3;
            FrmItem f = new FrmItem();
            f.Show();
        }

        /// <summary>
        /// Opens the expense report modelessly; disabled by the Free and Simple licenses.
        /// </summary>
        private void btnRepHazineh_Click(object sender, EventArgs e)
        {
            FrmHazinehRep f = new FrmHazinehRep();
            f.Show();
        }

        private void btnSabtHazineh_Click(object sender, EventArgs e)
        {
            FrmHazineh f = new FrmHazineh();
            f.Show();
        }

        #endregion

        /// <summary>
        /// Reuses the login form only for its backup part, shown modally.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            FrmLogin f = new FrmLogin();
            // The first two tabs are hidden so that only the remaining tab or tabs can be used.
            f.tabControl1.Tabs[0].Visible = false;
            f.tabControl1.Tabs[1].Visible = false;
            // Set while the dialog is open, so the login form can tell it was opened for backup
            // only.
            VarPublic.FlagOnlyBackup = true;
            f.ShowDialog();
            // Cleared after ShowDialog returns, so a later real login does not inherit the
            // backup-only mode.
            VarPublic.FlagOnlyBackup = false;
        }

        /// <summary>
        /// Modal, so nothing else in the main window can be used while data is being deleted.
        /// </summary>
        private void btnDelData_Click(object sender, EventArgs e)
        {
            FrmDeleteData f =new FrmDeleteData ();
            f.ShowDialog();
        }

        #region Account

        /// <summary>
        /// The accounting handlers in this region open their forms modelessly, except btnGhatee and
        /// btnClose, which are modal.
        /// </summary>
        private void btnSanad_Click(object sender, EventArgs e)
        {
            FrmSanad f = new FrmSanad();
            f.Show();
        }

        private void btnViewSanad_Click(object sender, EventArgs e)
        {
            FrmSanadManage f = new FrmSanadManage();
            f.Show();
        }

        private void btnCodeCol_Click(object sender, EventArgs e)
        {
            FrmCodeCol f = new FrmCodeCol();
            f.Show();
        }

        private void btnShenavar_Click(object sender, EventArgs e)
        {
            FrmCodeSh f = new FrmCodeSh();
            f.Show();
        }

        private void btnrepMoror_Click(object sender, EventArgs e)
        {
            FrmRepNarMain f = new FrmRepNarMain();
            f.Show();
        }

        private void btnDafater_Click(object sender, EventArgs e)
        {
            FrmRepDafater f = new FrmRepDafater();
            f.Show();
        }

        private void btnTarazAzmayeshi_Click(object sender, EventArgs e)
        {
            FrmRepTaraz f = new FrmRepTaraz();
            f.Show();
        }

        /// <summary>
        /// Modal: FrmGhatee must be finished before the main window responds again.
        /// </summary>
        private void btnGhatee_Click(object sender, EventArgs e)
        {
            FrmGhatee f = new FrmGhatee();
            f.ShowDialog();
        }

        /// <summary>
        /// Modal, like btnGhatee: FrmCloseHesab blocks the main window until it closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            FrmCloseHesab f = new FrmCloseHesab();
            f.ShowDialog();
        }

        /// <summary>
        /// btnStart and btnEnd open the same FrmStartEnd form and differ only in the value given to
        /// VarAcc.TypeSanadStartEnd.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // 1 is stored for the start button and 2 for the end button, set before the form is
            // created so it is in place when the form reads it.
            VarAcc.TypeSanadStartEnd = 1;
            FrmStartEnd f = new FrmStartEnd();
            f.Show();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Since the value is static, opening both forms at once leaves 2 in
            // VarAcc.TypeSanadStartEnd, the value from the last click.
            VarAcc.TypeSanadStartEnd = 2;
            FrmStartEnd f = new FrmStartEnd();
            f.Show();
        }

        private void btnSetAcc_Click(object sender, EventArgs e)
        {
            FrmSetAcc f = new FrmSetAcc();
            f.Show();
        }
        
        #endregion Account

        /// <summary>
        /// btnSerfaresh01 opens the report form FrmReportAmlak modelessly.
        /// </summary>
        private void btnSerfaresh01_Click(object sender, EventArgs e)
        {
            FrmReportAmlak frm = new FrmReportAmlak();
            frm.Show();
        }

        /// <summary>
        /// Standard designer disposal: releases the component container when it exists, then lets
        /// the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
