/*
 * Handles the clicks on the master form's menu buttons and link, mostly by opening another form or
 * by starting an external program. Most handlers first pass a numeric permission code to
 * SecurityUser.AccSecurity. When it returns 0 they show a FrmMessage dialog instead of the target
 * form. Some handlers hand settings to the form they open through static VarPublic fields set
 * before it is created, and reset them once a modal ShowDialog returns. The caller handler reads
 * the caller settings table and chooses a caller window by device name and type. The partial class
 * also overrides Dispose to release the designer components container.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Management;

namespace BrameZa
{
    public partial class FrmMasterKhadamat : Form
    {
        /// <summary>
        /// Reads the caller-ID settings, then opens the matching caller window. When
        /// FlagCallerFromSefaresh is set, that window is minimized and the no-device message is
        /// skipped.
        /// </summary>
        private void btnCallerRun_Click(object sender, EventArgs e)
        {
            // With these empty defaults, an empty settings table matches no case in the switch, so
            // nothing opens, yet FlagViewTableCaller is still set to true.
            string NameDevice="";
            string TypeDevice = "";
            using (SqlConnection cn1 = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand cm1 = new SqlCommand("Select * From tbl_CallerSet", cn1))
                {
                    cn1.Open();
                    SqlDataReader dr1;
                    dr1 = cm1.ExecuteReader();
                    // Every row overwrites the device name, type and view count, so when the table
                    // holds several rows the last row read wins.
                    while (dr1.Read())
                    {
                        NameDevice = dr1["cmbCompanyName1"].ToString();
                        TypeDevice = dr1["cmbType1"].ToString();
                        // A DBNull view count becomes 0 instead of throwing in Convert.ToInt32.
                        if (dr1["txtTedadView"] == DBNull.Value) VarPublic.TedadViewCall = 0;
                        else VarPublic.TedadViewCall = Convert.ToInt32(dr1["txtTedadView"]);
                    }
                    // This is set before the switch; only the no-device branch taken with
                    // FlagCallerFromSefaresh set turns it back to false.
                    VarPublic.FlagViewTableCaller = true;
                    switch (NameDevice)
                    {
                        case "اوج سگال":
                            // Only the HID type opens a window; any other type for this device
                            // falls through to break and does nothing.
                            if (TypeDevice == "HID")
                            {
                                // OpenForms is looked up by the form's name, so a second click
                                // while the window is open creates nothing and leaves the existing
                                // window as it is.
                                Form form = Application.OpenForms["FrmCallerSegalHID"];
                                if (form == null)
                                {
                                    FrmCallerSegalHID frm1 = new FrmCallerSegalHID();
                                    frm1.Show();
                                    // The form is shown first and then minimized, so it is created
                                    // and displayed normally before WindowState changes.
                                    if (FlagCallerFromSefaresh) frm1.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;
                        case "منشورسیمین":
                            if (TypeDevice == "HID")
                            {
                                Form form = Application.OpenForms["FrmCallerTechno"];
                                if (form == null)
                                {
                                    FrmCallerTechno frm1 = new FrmCallerTechno();
                                    frm1.Show();
                                    if (FlagCallerFromSefaresh) frm1.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;
                        case "تی لاین":
                            if (TypeDevice == "HID")
                            {
                                // Same single-instance check by form name as the two cases above.
                                Form formTLine = Application.OpenForms["FrmCallerTLineHID"];
                                if (formTLine == null)
                                {
                                    FrmCallerTLineHID frmTLine = new FrmCallerTLineHID();
                                    frmTLine.Show();
                                    if (FlagCallerFromSefaresh) frmTLine.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;
                        case "کاسپین":
                        // These three device names share one path, and none of them opens a caller
                        // window.
                        case "دانژه":
                        case "بدون کالر آی دی":
                            // On a plain menu click the user gets a message and the method leaves.
                            // When the call comes with FlagCallerFromSefaresh set, no message is
                            // shown and only FlagViewTableCaller is cleared.
                            if (FlagCallerFromSefaresh==false)
                            {
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "هیچ دستگاهی برای نمایش شماره تماس تنظیم نشده است";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                // Returning here still runs the using blocks, so the command and
                                // the connection are disposed.
                                return;
                            }
                            else
                            {
                                VarPublic.FlagViewTableCaller = false;
                            }
                            break;
                    }
                }
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            VarPublic.VizitSite(); 
        }

        private void btnSmsSend_Click(object sender, EventArgs e)
        {
            // AccSecurity returns an int where 0 means denied and any other value allows access.
            // The other permission-gated handlers below use the same test with their own codes.
            int PermmisionAcs = SecurityUser.AccSecurity(15);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
                InsertSms.CallAppSMS(); 
        }

        private void btnTahvilRoz_Click(object sender, EventArgs e)
        {
            FrmLaundryRepRozTahvil frm = new FrmLaundryRepRozTahvil();
            frm.Show();
        }

        private void btnKarjam_Click(object sender, EventArgs e)
        {
            FrmLaundryKarjam frm = new FrmLaundryKarjam();
            frm.Show();
        }

        private void btnSendSmsDoreh_Click(object sender, EventArgs e)
        {
            FrmSmsDoreh frm = new FrmSmsDoreh();
            frm.Show();
        }

        /// <summary>
        /// Reads hardware identifiers through WMI and shows them in a message box: the C drive's
        /// volume serial, a dash, then the first processor's processorID.
        /// </summary>
        private void ChangeUser_Click(object sender, EventArgs e)
        {

            String cpuInfo = string.Empty;
            ManagementClass mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moc = mc.GetInstances();

            // The loop breaks after the first instance, so on a machine with several processors
            // only the first one's ID is used.
            foreach (ManagementObject mo in moc)
            {
                cpuInfo = mo.Properties["processorID"].Value.ToString();
                break;
            }

            var drive = "C";
            var dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
            // Get loads the disk object's properties from WMI before the VolumeSerialNumber
            // indexer reads them.
            dsk.Get();

            String volumeSerial = dsk["VolumeSerialNumber"].ToString();

            MessageBox.Show("ProcessorId: " + volumeSerial + "-" + cpuInfo);

        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            int PermmisionAcs = SecurityUser.AccSecurity(90);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                FrmEnteghalRes frm = new FrmEnteghalRes();
                // ShowDialog makes this form modal, so the master form is blocked until it closes.
                frm.ShowDialog(); 
            }
        }

        private void btnRepNaqdBank_Click(object sender, EventArgs e)
        {
            int PermmisionAcs = SecurityUser.AccSecurity(41);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                FrmRepBank frm = new FrmRepBank();
                frm.Show();
            }
        }

        private void btnSaleClose_Click(object sender, EventArgs e)
        {
            // The handler acts only when StrSoftName equals "KARVASH". For any other value the
            // click does nothing, not even show a message.
            if (VarPublic.StrSoftName == "KARVASH")
            {
                int PermmisionAcs = SecurityUser.AccSecurity(42);
                if (PermmisionAcs == 0)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
                else
                {
                    FrmCloseSale frm = new FrmCloseSale();
                    frm.Show();
                }
            }
        }

        private void btnMarakez_Click(object sender, EventArgs e)
        {
            // CallFormItem is set only for KARVASH. Otherwise FrmItem is created while the field
            // keeps whatever value it already holds.
            if (VarPublic.StrSoftName == "KARVASH")
                VarPublic.CallFormItem = 53;
            FrmItem frm = new FrmItem();
            frm.Show();
        }

        private void btnHesabAshkhas_Click(object sender, EventArgs e)
        {
            int PermmisionAcs = SecurityUser.AccSecurity(70);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                FrmRepAshkhas frm = new FrmRepAshkhas();
                frm.Show();
            }
        }

        private void btnRepSode_Click(object sender, EventArgs e)
        {
            int PermmisionAcs = SecurityUser.AccSecurity(70);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                FrmSodZiyan frm = new FrmSodZiyan();
                frm.Show(); 
            }
        }

        private void btnAnbarGardani_Click(object sender, EventArgs e)
        {
            // The field is set to 2 before the form is constructed. Because ShowDialog blocks, the
            // reset to 0 runs only after the dialog closes, so the value is in effect just while
            // this dialog is open.
            VarPublic.CallViewFormMojodi = 2;
            StoreFrmAnbarMojodi frm = new StoreFrmAnbarMojodi();
            frm.ShowDialog();
            VarPublic.CallViewFormMojodi = 0;
        }

        private void btnSub02_Click(object sender, EventArgs e)
        {
            FrmAsnadAG Frm = new FrmAsnadAG();
            Frm.Show();
        }

        private void btnSub03_Click(object sender, EventArgs e)
        {
            // Same pattern as btnAnbarGardani_Click but with the value 3. The reset afterwards
            // keeps the setting from leaking into the next opening of the form.
            VarPublic.CallViewFormMojodi = 3;
            StoreFrmAnbarMojodi frm = new StoreFrmAnbarMojodi();
            frm.ShowDialog();
            VarPublic.CallViewFormMojodi = 0;
        }

        private void btnSuperMo_Click(object sender, EventArgs e)
        {
            try
            {
                // The executable is looked for in the application's startup folder. Any failure to
                // start it is caught below and mapped to an error code.
                Process.Start(Application.StartupPath + @"\Supremo.exe");

            }
            catch (Exception ex)
            {
                // The code comes from a Win32Exception, either the caught exception itself or its
                // inner exception. When neither is one, or its code is 0, the exception's HResult
                // is used instead.
                var errorCode = 0;

                var win32Ex = ex as Win32Exception;
                if (win32Ex == null)
                {
                    win32Ex = ex.InnerException as Win32Exception;
                }
                if (win32Ex != null)
                {
                    errorCode = win32Ex.ErrorCode;
                }
                if (errorCode==0)
                    errorCode = ex.HResult;

                // Only this exact code gets the localized missing-program message. Every other
                // code shows the raw exception text with the code on a new line.
                if (errorCode == -2147467259)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "فایل نرم افزار ارتباط اینترنتی در فولدر نصب برنامه وجود ندارد";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog(); 
                }
                else
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + errorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnTaghvim_Click(object sender, EventArgs e)
        {
            FrmTaghvimKari frm = new FrmTaghvimKari();
            frm.Show();
        }

        private void btnSerfaresh04_Click(object sender, EventArgs e)
        {
            // Opened modally, unlike most forms here, which are shown modeless with Show.
            FrmStandStart frm = new FrmStandStart();
            frm.ShowDialog();
        }

        private void btnSetOnLineSale_Click(object sender, EventArgs e)
        {
            int PermmisionAcs = SecurityUser.AccSecurity(56);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                frmAPI frm = new frmAPI();
                frm.Show(); 
            }
        }

        private void btnOnLineData_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts a program from a subfolder of the startup folder. A failure here only
                // shows the exception message, without the error-code mapping used in
                // btnSuperMo_Click.
                Process.Start(Application.StartupPath + @"\PeltavexLink\PeltavexAPINew.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonItem27_Click(object sender, EventArgs e)
        {
            // Uses the same permission code as btnSetOnLineSale_Click and buttonItem25_Click, so
            // one grant controls all three menu entries.
            int PermmisionAcs = SecurityUser.AccSecurity(56);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                FrmClubCalc frm = new FrmClubCalc();
                frm.Show(); 
            }
        }

        private void buttonItem25_Click(object sender, EventArgs e)
        {
            int PermmisionAcs = SecurityUser.AccSecurity(56);
            if (PermmisionAcs == 0)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                FrmManageClub frm = new FrmManageClub();
                frm.Show(); 
            }
        }

        private void btnSendSms_Click(object sender, EventArgs e)
        {
            // Opens the same form as btnSendSmsDoreh_Click, without a permission check. Each click
            // creates a new modeless instance.
            FrmSmsDoreh frm = new FrmSmsDoreh();
            frm.Show();
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, that is from an
        /// explicit Dispose and not during finalization. The base form is disposed in both cases.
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
