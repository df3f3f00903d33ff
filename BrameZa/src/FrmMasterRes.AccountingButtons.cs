/*
 * Handles the main form's menu buttons. Most open another form, and some first run an access check
 * through SecurityUser.AccSecurity with a per-option number, where a result of 0 shows a warning
 * and stops. Several handlers set static fields on VarPublic or VarAcc before opening a form, so
 * that form can read its mode from shared state; after a modal ShowDialog returns, some of them
 * reset the field. The warehouse rial-reversal handler deletes the current year's Store_FIFO rows
 * and then, over one connection, clears the final-posting marks and real costs of that year's
 * receipt and issue documents. Two handlers start an executable from the startup folder and turn
 * launch failures into a message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using BrameZa.Public;

namespace BrameZa
{
    public partial class FrmMasterRes : Form
    {
        #region btn anbarbargasht riali
        /// <summary>
        /// Reverses the final rial posting of all warehouse documents for the current year, after
        /// an access check with option 31 and a yes/cancel confirmation dialog.
        /// </summary>
        private void btnAnbarBargashtRiali_Click(object sender, EventArgs e)
        {
            // AccSecurity returns 0 when the current user may not use the option, and the handler
            // then ends after the modal warning.
            int Code = SecurityUser.AccSecurity(31);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

            FrmMessage Frmpayam = new FrmMessage();
            Frmpayam.lblMessage.Text = "آیا از برگشت ریالی - قطعی کلیه اسناد انبار در سال جاری اطمینان دارید؟";
            Frmpayam.btnYes.Visible = true;
            Frmpayam.btnCancel.Visible = true;
            Frmpayam.imgSoal.Visible = true;
            Frmpayam.ShowDialog();
            // The confirmation dialog's answer comes back through the static
            // VarPublic.ValReturnMsg, read after ShowDialog returns; only 1 goes on, and any other
            // value leaves the data untouched.
            if (VarPublic.ValReturnMsg == 1)
            {
                // The FIFO rows for the year's date range, StratDateSal to EndDateSal, are removed
                // by a helper before the connection below opens and outside the try block. Errors
                // from this call are therefore not caught by the SqlException handler, and the
                // deletion already stands even if the later updates fail.
                VarPublic.deleteRowWithWhere("Store_FIFO", " Where DateTasir Between '" + VarPublic.StratDateSal + "' And '" + VarPublic.EndDateSal + "'");

                SqlConnection con = null;
                string Sql = "";
                try
                {
                    con = new SqlConnection(VarPublic.StrConnection);
                    con.Open();

                    // Receipt documents of the current SaleMali get their quantity and rial final
                    // flags set to 0, their dates and users emptied, and cmbVazeyat set back to
                    // the temporary-posting status text. Of the two document tables, only this one
                    // has its status column rewritten.
                    Sql = "Update Store_SanadResid Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '',  cmbVazeyat = 'ثبت موقت', FlagGhateeRiali = 0, DateGhateeRiali = '', UserGhateeRiali = ''  Where txtSaleMali = @SaleMali";
                    using (SqlCommand cmd = new SqlCommand(Sql, con))
                    {
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        cmd.ExecuteNonQuery();
                    }

                    // Issue document headers of the same financial year lose their quantity and
                    // rial final marks, matched through the SaleMaliMS column.
                    Sql = "Update Store_SanadMasraf Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '',  FlagGhateeRiali = 0, DateGhateeRiali = '', UserGhateeRiali = ''  Where SaleMaliMS = @SaleMali";
                    using (SqlCommand cmd = new SqlCommand(Sql, con))
                    {
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        cmd.ExecuteNonQuery();
                    }

                    // Issue line items have their real rate and real amount zeroed, so any later
                    // report reads 0 for these until they are filled in again.
                    Sql = "Update Store_SanadMasrafSub Set NerkhRealMS = 0, MablaghRealMS = 0  Where SaleMaliSubMasraf = @SaleMali";
                    using (SqlCommand cmd = new SqlCommand(Sql, con))
                    {
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        cmd.ExecuteNonQuery();
                    }

                    // The result form opens non-modally only when all three updates finish without
                    // an exception. The updates share no transaction, so one that throws leaves
                    // the earlier ones applied.
                    FrmPayam f = new FrmPayam();
                    f.Show();

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Closes the connection on success and on failure; con stays null if the
                    // SqlConnection constructor threw, so the check avoids calling Close on null.
                    if (con != null) con.Close();
                }

            }
        }
        #endregion btn anbarbargasht riali

        #region btn tolidbaravord click
        /// <summary>
        /// Only runs the access check for option 16; when access is granted, nothing further
        /// happens.
        /// </summary>
        private void btnTolidBaravord_Click(object sender, EventArgs e)
        {
            int Code = SecurityUser.AccSecurity(16);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

        }
        #endregion btn tolidbaravord click

        /// <summary>
        /// Starts an executable from the application's startup folder and turns a failure into
        /// either a specific dialog or a generic error box.
        /// </summary>
        private void btnAnyDesk_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\AnyDesk.exe");
            }
            catch (Exception ee)
            {
                // Builds an error code: it uses the Win32Exception's ErrorCode if the exception
                // itself or its inner exception is one. Otherwise, or when that code is 0, it
                // falls back to the exception's HResult.
                int Code = 0;
                var w32ex = ee as System.ComponentModel.Win32Exception;
                if (w32ex == null)
                {
                    w32ex = ee.InnerException as System.ComponentModel.Win32Exception;
                }
                if (w32ex != null)
                {
                    Code = w32ex.ErrorCode;
                }
                if (Code == 0) Code = ee.HResult;

                // Only this code value leads to the localized dialog about the file missing from
                // the install folder. Any other value shows the raw message with the code on a
                // second line.
                if (Code == -2147467259)
                {
                    FrmMessage Frmpayamak = new FrmMessage();
                    Frmpayamak.lblMessage.Text = "فایل نرم افزار ارتباط اینترنتی در فولدر نصب برنامه وجود ندارد";
                    Frmpayamak.picAlarm.Visible = true;
                    Frmpayamak.btnOk.Visible = true;
                    Frmpayamak.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ee.Message + System.Environment.NewLine + Code.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Guarded by option 70, the same number buttonItem24_Click uses; it opens the
        /// people-accounts report form non-modally.
        /// </summary>
        private void btnHesabAshkhas_Click(object sender, EventArgs e)
        {
            int Code = SecurityUser.AccSecurity(70);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

            FrmRepAshkhas frmRepHesabAshkhas = new FrmRepAshkhas();
            frmRepHesabAshkhas.Show();
        }

        #region btn base company click
        /// <summary>
        /// Checks option 89 before opening the base information form non-modally.
        /// </summary>
        private void btnBaseCompany_Click(object sender, EventArgs e)
        {
            int Code = SecurityUser.AccSecurity(89);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

            FrmBaseInfo Frmbase = new FrmBaseInfo();
            Frmbase.Show();

        }
        #endregion btn base company click

        #region btn change year click
        /// <summary>
        /// FlagChangeYear is true only while the modal year dialog is open, because ShowDialog
        /// blocks until it closes. The label is then refreshed from VarPublic.SaleMali, which
        /// reflects any year the dialog set.
        /// </summary>
        private void btnChangeYear_Click(object sender, EventArgs e)
        {
            VarPublic.FlagChangeYear = true;
            FrmChangeYear Frmyear = new FrmChangeYear();
            Frmyear.ShowDialog();

            VarPublic.FlagChangeYear = false;

            lblSaleMali.Text = VarPublic.SaleMali.ToString();
        }
        #endregion btn change year click

        private void btnTamas_Click(object sender, EventArgs e)
        {
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
        }

        #region btn sentences click
        private void btnSentences_Click(object sender, EventArgs e)
        {
            // Guarded by option 13, it sets CodeMenuForDesc to 0 and CallFormItem to 1 before
            // opening FrmItemRes non-modally. These values are not reset here, since Show returns
            // at once while the form is still in use.
            int Code = SecurityUser.AccSecurity(13);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

            VarPublic.CodeMenuForDesc = 0;
            VarPublic.CallFormItem = 1;
            FrmItemRes Frmitem = new FrmItemRes();
            Frmitem.Show();
        }
        #endregion btn sentences click

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link as visited and leaves opening the site to VarPublic.VizitSite.
            linkLabel1.LinkVisited = true;
            VarPublic.VizitSite();
        }

        #region btn set acc click
        /// <summary>
        /// Opens the accounting settings form non-modally, without an access check.
        /// </summary>
        private void btnSetAcc_Click(object sender, EventArgs e)
        {
            FrmSetAcc FrmAcc = new FrmSetAcc();
            FrmAcc.Show();
        }
        #endregion btn set acc click

        #region btn model click
        private void btnCodeCol_Click(object sender, EventArgs e)
        {
            FrmCodeCol FrmModel = new FrmCodeCol();
            FrmModel.Show();

        }
        #endregion btn model click

        #region btn shenavar click
        private void btnShenavar_Click(object sender, EventArgs e)
        {

            FrmCodeSh FrmShenavar = new FrmCodeSh();
            FrmShenavar.Show();

        }
        #endregion btn shenavar click

        #region btn transfer all items kala
        /// <summary>
        /// FrmGhatee opens modally, so the main form is blocked until it closes.
        /// </summary>
        private void btnGhatee_Click(object sender, EventArgs e)
        {
            FrmGhatee Frmghatee = new FrmGhatee();
            Frmghatee.ShowDialog();
        }

        #endregion btn transfer all items kala

        #region btn close year click
        /// <summary>
        /// The year-closing form also opens modally, with no access check.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            FrmCloseHesab FrmclojeSal = new FrmCloseHesab();
            FrmclojeSal.ShowDialog();

        }
        #endregion btn close year click

        #region btn start click
        private void btnStart_Click(object sender, EventArgs e)
        {
            // TypeSanadStartEnd selects the mode of the shared FrmStartEnd form: 1 here and 2 in
            // btnEnd_Click. The value is left set after the non-modal form opens.
            VarAcc.TypeSanadStartEnd = 1;
            FrmStartEnd FrmSetup = new FrmStartEnd();
            FrmSetup.Show();
        }

        #endregion btn start click

        #region btn end click
        private void btnEnd_Click(object sender, EventArgs e)
        {
            VarAcc.TypeSanadStartEnd = 2;
            FrmStartEnd FrmSetup = new FrmStartEnd();
            FrmSetup.Show();
        }
        #endregion btn end click

        private void btnrepMoror_Click(object sender, EventArgs e)
        {
            // The following report and document handlers each create a new form instance and show
            // it non-modally, so repeated clicks open more windows.
            FrmRepNarMain Frmrep = new FrmRepNarMain();
            Frmrep.Show();
        }

        private void btnDafater_Click(object sender, EventArgs e)
        {
            FrmRepDafater Frmdafater = new FrmRepDafater();
            Frmdafater.Show();
        }

        private void btnTarazAzmayeshi_Click(object sender, EventArgs e)
        {
            FrmRepTaraz FrmTaraz = new FrmRepTaraz();
            FrmTaraz.Show();
        }

        private void btnSanad_Click(object sender, EventArgs e)
        {
            FrmSanad FrmSanadGozaresh = new FrmSanad();
            FrmSanadGozaresh.Show();
        }

        private void btnViewSanad_Click(object sender, EventArgs e)
        {
            FrmSanadManage FrmSanadvirast = new FrmSanadManage();
            FrmSanadvirast.Show();
        }

        private void btnSerfaresh04_Click(object sender, EventArgs e)
        {
            // Application.OpenForms looks the form up by name and returns null if none is open.
            // Any open tablet-management form is closed before the modal start form is shown.
            Form frmManageApp = Application.OpenForms["FrmManageTabletAndroid"];
            if(frmManageApp!=null)
            {
                frmManageApp.Close();
            }

            FrmStandStart Frmfandstart = new FrmStandStart();
            Frmfandstart.ShowDialog();
        }

        private void btnAnbarGardani_Click(object sender, EventArgs e)
        {
            // CallViewFormMojodi tells StoreFrmAnbarMojodi which view to use: 2 here and 3 in
            // btnEnteghalAnbarGardani_Click. It goes back to 0 once the modal form closes, so
            // later openings start from the default.
            VarPublic.CallViewFormMojodi = 2;
            StoreFrmAnbarMojodi Frmgard = new StoreFrmAnbarMojodi();
            Frmgard.ShowDialog();
            VarPublic.CallViewFormMojodi = 0;
        }

        private void btnViewAsnad_Click(object sender, EventArgs e)
        {
            FrmAsnadAG FrmAsnad = new FrmAsnadAG();
            FrmAsnad.Show();
        }

        private void btnSendSms_Click(object sender, EventArgs e)
        {
            FrmSmsDoreh FrmSms = new FrmSmsDoreh();
            FrmSms.Show();
        }

        private void btnEnteghalAnbarGardani_Click(object sender, EventArgs e)
        {
            VarPublic.CallViewFormMojodi = 3;
            StoreFrmAnbarMojodi Frmgard = new StoreFrmAnbarMojodi();
            Frmgard.ShowDialog();
            VarPublic.CallViewFormMojodi = 0;
        }

        private void btnOnLineData_Click(object sender, EventArgs e)
        {
            // Opens the online data form non-modally.
            frmAPI frm = new frmAPI();
            frm.Show();
        }

        /// <summary>
        /// Tests a database connection from DBUtils, showing a message box before getting the
        /// connection, before opening it, and on success. Any exception from Open is reported with
        /// its message.
        /// </summary>
        private void buttonItem14_Click_2(object sender, EventArgs e)
        {
            MessageBox.Show("Getting Connection ...");
            var conn = Tutorial.SqlConn.DBUtils.GetDBConnection();
            try
            {
                MessageBox.Show("Openning Connection ...");
                conn.Open();

                MessageBox.Show("Connection successful!");
               
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error: " + exp.Message);
            }
        }

        private void btnManageSazmani_Click(object sender, EventArgs e)
        {
            // Access option 66 guards this report; CallFormRep = 4 is set first so
            // FrmRepForoshArayesh can read which report variant was requested.
            int Code = SecurityUser.AccSecurity(66);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }
            VarPublic.CallFormRep = 4;
            FrmRepForoshArayesh Frmrep = new FrmRepForoshArayesh();
            Frmrep.Show();
        }

        private void btnSabtKarmandi_Click(object sender, EventArgs e)
        {
            // FlagSazman is set true before the modal contract form and is not reset here after it
            // closes.
            VarPublic.FlagSazman = true;
            FrmGharardad FrmGharardad = new FrmGharardad();
            FrmGharardad.ShowDialog();
        }

        private void btnAccSodorSanadSet_Click(object sender, EventArgs e)
        {
            FrmSodorSanadSet Frmsanad = new FrmSodorSanadSet();
            Frmsanad.Show();
        }

        private void btnAnbarGardani_Click_1(object sender, EventArgs e)
        {
        }

        private void btnSalon_Click(object sender, EventArgs e)
        {
            // Opens FrmItemRes modally in mode 100, unlike btnSentences_Click, which uses mode 1
            // non-modally; CallFormItem keeps the value 100 afterwards.
            VarPublic.CallFormItem = 100;
            FrmItemRes Frmsalon = new FrmItemRes();
            Frmsalon.ShowDialog();
        }

        private void btnScaleSet_Click(object sender, EventArgs e)
        {
            // Opens the scale settings form non-modally.
            FrmMahak FrmMahak = new FrmMahak();
            FrmMahak.Show();
        }

        private void btnSuperMo_Click(object sender, EventArgs e)
        {
            // Follows the same launch and error-code mapping as btnAnyDesk_Click, for a different
            // executable in the startup folder.
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Supremo.exe");
            }
            catch (Exception ee)
            {
                int Code = 0;
                var w32ex = ee as System.ComponentModel.Win32Exception;
                if (w32ex == null)
                {
                    w32ex = ee.InnerException as System.ComponentModel.Win32Exception;
                }
                if (w32ex != null)
                {
                    Code = w32ex.ErrorCode;
                }
                if (Code == 0) Code = ee.HResult;

                if (Code == -2147467259)
                {
                    FrmMessage Frmpayamak = new FrmMessage();
                    Frmpayamak.lblMessage.Text = "فایل نرم افزار ارتباط اینترنتی در فولدر نصب برنامه وجود ندارد";
                    Frmpayamak.picAlarm.Visible = true;
                    Frmpayamak.btnOk.Visible = true;
                    Frmpayamak.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ee.Message + System.Environment.NewLine + Code.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnSetTarazo_Click(object sender, EventArgs e)
        {
            // Uses the form class from the BrameZa.Public namespace, shown non-modally.
            Public.FrmSetTarazo setTarazo = new Public.FrmSetTarazo();
            setTarazo.Show();
        }

        private void btnSetOnLineSale_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem24_Click(object sender, EventArgs e)
        {
            // Shares option 70 with btnHesabAshkhas_Click, but opens the people-accounts entry
            // form instead of its report.
            int Code = SecurityUser.AccSecurity(70);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

            FrmHesabAshkhas FrmHesab = new FrmHesabAshkhas();
            FrmHesab.Show();
        }

        private void buttonItem25_Click(object sender, EventArgs e)
        {
            // Option 56 guards both this club management form and the club calculation form in
            // buttonItem27_Click.
            int Code = SecurityUser.AccSecurity(56);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

            FrmManageClub FrmManageClub = new FrmManageClub();
            FrmManageClub.Show();
        }

        private void buttonItem27_Click(object sender, EventArgs e)
        {
            int Code = SecurityUser.AccSecurity(56);
            if (Code == 0)
            {
                FrmMessage Frmpayamak1 = new FrmMessage();
                Frmpayamak1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                Frmpayamak1.picAlarm.Visible = true;
                Frmpayamak1.btnOk.Visible = true;
                Frmpayamak1.ShowDialog();
                return;
            }

            FrmClubCalc FrmClubCalc = new FrmClubCalc();
            FrmClubCalc.Show();
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true and
        /// the container exists, then lets the base Form release its own resources.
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
