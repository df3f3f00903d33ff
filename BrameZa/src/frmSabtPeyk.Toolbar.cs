/*
 * Handles the toolbar, the lookup text boxes, the caller-ID grid and invoice printing for the
 * courier invoice form, as part of frmSabtPeyk. Typing in a code or name box re-filters its lookup
 * grid through FillMoshtarek, FillDriver or FillMasir. The key-press handlers limit numeric boxes
 * to digits, backspace and period, and date boxes also accept a slash. CallertoolStripButton_Click
 * opens the configured caller window, and timerCaller then polls the shared
 * VarPublic.StrCallerSendToForms slots, pushing each new call onto the top of GridCaller.
 * Double-clicking a call starts a new invoice for that caller. btnOnlyPrint_Click combines driver
 * data and the current user's printer settings with the form's fields to print the invoice, then
 * resets the form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Resources;
using System.Net.Http;
using System.Net.NetworkInformation;


using System.Windows.Forms;
using pDate = BrameZa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Layout;
using DevComponents.Schedule;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.PropertyGridLite;
using Pec.PcPos;
using BrameZa.pEditControl;
using System.IO.Ports;
using Stimulsoft.Report.Print;
using System.Media;
using Pec;
using DevComponents.DotNetBar.SuperGrid.Export;

namespace BrameZa
{
    public partial class frmSabtPeyk : Form
    {


        #region Appbar loading

        /// <summary>
        /// Cancels the current invoice once the user confirms. FrmMessage reports the answer
        /// through the shared VarPublic.ValReturnMsg, where 1 means yes. The row is flagged and
        /// stamped with the cancel date and user rather than deleted.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از کنسلی فاکتور انتخابی اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();

            // ShowDialog blocks, so ValReturnMsg is read only after the user has answered the
            // question.
            if (VarPublic.ValReturnMsg == 1)
            {
                string TarikhSamsi = pDate.DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                // A null user name becomes empty, and doubling single quotes keeps an apostrophe
                // in the name from ending the SQL string literal. txtIdFactor must hold an integer
                // for the conversion to succeed.
                VarPublic.UpdateRecord("Update tbl_FactorPeyk Set FlagCancel = 1, DateCancel='" + pDate.DatePersianToday.DateSabtData() + "', UserCancel = '" + (VarPublic.StrUserName ?? "").Replace("'", "''") + "' Where IdfactorPeyk = " + Convert.ToInt32(txtIdFactor.Text));

                // Reloads the invoice list first so the cancelled state is visible, then clears
                // the fields for a fresh invoice by running the New button's handler.
                FillPeyk("", 0);
                btnNew_Click(sender, e);

            }
        }
        /// <summary>
        /// Re-filters customers by name on every keystroke, passing 0 as the code, the same value
        /// the refresh button passes for the full list.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            FillMoshtarek(txtName.Text, 0);
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Filters customers by the typed subscription code. Emptying the box reloads with an empty
        /// name and code 0, the same call btnRefreshMoshtarek_Click makes.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            if (txtCode.TextLength > 0)
            {
                // A negative number leaves the grid as it was.
                if (Convert.ToInt32(txtCode.Text) < 0) return;
                FillMoshtarek("", Convert.ToInt32(txtCode.Text));
            }
            else
                FillMoshtarek("", 0);
        }

        /// <summary>
        /// Name search for drivers. FlagWriteRecInBox is set back to false after the fill, so a
        /// name search never leaves it set.
        /// </summary>
        private void txtNamePeyk_TextChanged(object sender, EventArgs e)
        {
            FillDriver(txtNamePeyk.Text, 0);
            FlagWriteRecInBox = false;
        }

        /// <summary>
        /// With a typed driver code, FlagWriteRecInBox is true only for the duration of the
        /// FillDriver call and is reset right after. Emptying the box reloads all drivers and
        /// leaves the flag untouched.
        /// </summary>
        private void txtCodePeyk_TextChanged(object sender, EventArgs e)
        {
            if (txtCodePeyk.TextLength > 0)
            {
                if (Convert.ToInt32(txtCodePeyk.Text) < 0) return;
                FlagWriteRecInBox = true;
                FillDriver("", Convert.ToInt32(txtCodePeyk.Text));
                FlagWriteRecInBox = false;
                
            }
            else
                FillDriver("", 0);
        }

        /// <summary>
        /// Route lookup by code, following the same pattern as the customer code box: a negative
        /// value is ignored and an empty box reloads everything with code 0.
        /// </summary>
        private void txtCodeMasir_TextChanged(object sender, EventArgs e)
        {
            if (txtCodeMasir.TextLength > 0)
            {
                if (Convert.ToInt32(txtCodeMasir.Text) < 0) return;
                FillMasir("", Convert.ToInt32(txtCodeMasir.Text));
            }
            else
                FillMasir("", 0);
        }

        /// <summary>
        /// Route lookup by name, with 0 passed as the code.
        /// </summary>
        private void txtNameMasir_TextChanged(object sender, EventArgs e)
        {
            FillMasir(txtNameMasir.Text, 0);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {

        }

        private void btnPrev_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Show returns at once because the window is modeless, so FillMoshtarek runs before the
        /// user works in FrmCompany. Changes made there appear only after a later refresh.
        /// </summary>
        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            Form frm = new FrmCompany();

            frm.Show();
            FillMoshtarek("", 0);

        }

        private void PayekToolStripButton_Click(object sender, EventArgs e)
        {
            string DSec = "";
            if (DSec == "عدم دسترسی")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "شما مجوز دسترسی به گزینه انتخابی را ندارید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();

                return;
            }

            // Opens FrmPerson as a modeless window without reloading any grid.
            Form frm1 = new FrmPerson();

            frm1.Show();
        }

        /// <summary>
        /// Opens FrmMasir modeless and reloads the route list immediately, before any edit made in
        /// that window.
        /// </summary>
        private void MasirToolStripButton_Click(object sender, EventArgs e)
        {
            Form frm = new FrmMasir();

            frm.Show();
            FillMasir("", 0);

        }

        private void openToolStripButton_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hover cursor swap shared by the toolbar buttons. savedCursor is filled only when it is
        /// empty, so entering a second button before leaving the first cannot overwrite the
        /// original cursor with the hand cursor.
        /// </summary>
        private void openToolStripButton_MouseEnter(object sender, EventArgs e)
        {
            if (savedCursor == null)
            {
                savedCursor = this.Cursor;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Restores the remembered cursor and clears savedCursor so the next MouseEnter records the
        /// cursor again.
        /// </summary>
        private void openToolStripButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = savedCursor;
            savedCursor = null;
        }

        /// <summary>
        /// Same enter and leave pairing on savedCursor as openToolStripButton.
        /// </summary>
        private void PayekToolStripButton_MouseEnter(object sender, EventArgs e)
        {
            if (savedCursor == null)
            {
                savedCursor = this.Cursor;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Restores and clears savedCursor, like the other leave handlers.
        /// </summary>
        private void PayekToolStripButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = savedCursor;
            savedCursor = null;
        }

        /// <summary>
        /// Restores and clears savedCursor, like the other leave handlers.
        /// </summary>
        private void MasirToolStripButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = savedCursor;
            savedCursor = null;
        }

        /// <summary>
        /// Same hand-cursor swap, guarded by savedCursor being null.
        /// </summary>
        private void MasirToolStripButton_MouseEnter(object sender, EventArgs e)
        {
            if (savedCursor == null)
            {
                savedCursor = this.Cursor;
                this.Cursor = Cursors.Hand;
            }
        }


        #region Moshtarek

        private void btnSound_Click(object sender, EventArgs e)
        {

            try
            {

            }
            catch
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "نوع فایل صوتی انتخاب شده صحیح نمی باشد و امکان پخش آن وجود ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();

                return;
            }
        }


        /// <summary>
        /// Same hand-cursor swap for the caller button.
        /// </summary>
        private void CallertoolStripButton_MouseEnter(object sender, EventArgs e)
        {
            if (savedCursor == null)
            {
                savedCursor = this.Cursor;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Restores and clears savedCursor.
        /// </summary>
        private void CallertoolStripButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = savedCursor;
            savedCursor = null;
        }
        /// <summary>
        /// Reads the caller-ID settings from tbl_CallerSet and opens the matching caller window.
        /// Each row read overwrites DeviceCaller, CmbType and VarPublic.TedadViewCall, so with
        /// several rows the last row decides.
        /// </summary>
        private void CallertoolStripButton_Click(object sender, EventArgs e)
        {
            int doAcc = SecurityUser.AccSecurity(14);

            string DeviceCaller = "";
            string CmbType = "";
            using (SqlConnection newConnection = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand sqlCom = new SqlCommand("Select * From tbl_CallerSet", newConnection))
                {

                    #region btnSubmit Method
                    newConnection.Open();
                    SqlDataReader reader = sqlCom.ExecuteReader();
                    {
                        while (reader.Read())
                        {

                            DeviceCaller = reader["cmbCompanyName1"].ToString();
                            CmbType = reader["cmbType1"].ToString();

                            // A null view count is stored as 0 in the shared
                            // VarPublic.TedadViewCall.
                            if (reader["txtTedadView"] == DBNull.Value) VarPublic.TedadViewCall = 0; else VarPublic.TedadViewCall = Convert.ToInt32(reader["txtTedadView"]);

                        }
                    }

                    // Set before the switch so that timerCaller_Tick keeps re-arming the timer.
                    // Only the no-device branch reached with FlagCallerFromSefaresh turns it back
                    // off.
                    VarPublic.FlagViewTableCaller = true;
                    // The device name selects the caller window class. For the first three names a
                    // window opens only when the type is HID. Looking the form up in
                    // Application.OpenForms by name keeps a second instance from opening.
                    switch (DeviceCaller)
                    {
                        case "اوج سگال":
                            if (CmbType == "HID")
                            {
                                Form AccessFormCaller = Application.OpenForms["FrmCallerSegalHID"];
                                if (AccessFormCaller == null)
                                {
                                    FrmCallerSegalHID FrmCaller = new FrmCallerSegalHID();
                                    FrmCaller.Show();
                                    // When FlagCallerFromSefaresh is set, the new caller window is
                                    // minimized right after it is shown.
                                    if (FlagCallerFromSefaresh) FrmCaller.WindowState = FormWindowState.Minimized;
                                }
                            }
                            else
                            {
                            }
                            break;
                        case "منشورسیمین":
                            if (CmbType == "HID")
                            {
                                Form AccessFormCaller = Application.OpenForms["FrmCallerTechno"];
                                if (AccessFormCaller == null)
                                {
                                    FrmCallerTechno FrmCaller = new FrmCallerTechno();
                                    FrmCaller.Show();
                                    if (FlagCallerFromSefaresh) FrmCaller.WindowState = FormWindowState.Minimized;
                                }
                            }
                            break;
                        case "تی لاین":
                            if (CmbType == "HID")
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
                        // These three names open no window. With FlagCallerFromSefaresh set,
                        // polling is turned off silently; otherwise the user is told that no
                        // device is configured and the method returns.
                        case "بدون کالر آی دی":
                        case "کاسپین":
                        case "دانژه":
                            if (FlagCallerFromSefaresh)
                            {
                                VarPublic.FlagViewTableCaller = false;
                            }
                            else
                            {
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "هیچ دستگاهی برای نمایش شماره تماس تنظیم نشده است";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();

                                return;
                            }
                            break;
                        // Any other name opens nothing and leaves FlagViewTableCaller true. This
                        // includes an empty name when tbl_CallerSet has no rows.
                        default:
                            break;
                    }
                    #endregion

                }



                #endregion

            }
        }






        /// <summary>
        /// Accepts digits, backspace (8) and period (46). Every other character is swallowed by
        /// setting Handled, including Enter and minus.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;


        }

        /// <summary>
        /// Registers a new customer only while the code box is 0 or empty, so the system assigns
        /// the code. A name, an address and at least one of phone or mobile are required, and each
        /// missing one stops the save with its own message.
        /// </summary>
        private void btnSaveMoshtarek_Click(object sender, EventArgs e)
        {

            double CodeMoshtarek;
            if (txtCode.Text != "0" && txtCode.Text != "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کد اشتراک باید صفر باشد؛ تا سیستم کد اشتراک جدیدی انتخاب کرده و اطلاعات را ثبت نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            if (txtName.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "نام مشترک را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            if (txtAddress.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "آدرس مشترک را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (txtTel.Text == "" && txtMobile.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تلفن و یا موبایل مشترک را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }


            // FlagErrAction is cleared before the call and checked after it, so only a failure
            // flagged during this save keeps the new code out of the box.
            VarPublic.FlagErrAction = false;
            CodeMoshtarek = 0;
            CodeMoshtarek = ClassSabtMoshraek.SabtNewMoshtarek(txtName.Text, txtTel.Text, txtMobile.Text, txtAddress.Text);
            if (VarPublic.FlagErrAction == false)
            {
                // Shows the returned code. A whole double such as 1250 prints without decimals, so
                // the box reads 1250.
                txtCode.Text = CodeMoshtarek.ToString();
                // A subscription SMS is queued only when SMS is switched on, the subscription
                // option is on and a mobile number exists. These flags are loaded by
                // CallSettingSms.
                if (FlagchkSmsOn && txtMobile.Text != "" && FlagchkSmsEshterak)
                {
                    string[] StrFactorItemSms = new string[] { "" };
                    InsertSms.InsertSmsSql(txtMobile.Text, "", true, txtName.Text, txtCode.Text, 1, "", StrFactorItemSms);

                }

            }

            // Runs whether or not the save succeeded: the customer list reloads and FrmPayam opens
            // modeless.
            FillMoshtarek("", 0);
            Form frm1 = new FrmPayam();
            frm1.Show();
        }

        #endregion


        /// <summary>
        /// Copies the SMS options from ResSmsSet into the form's flag and text fields over the
        /// shared VarPublic.conPublic. This method never opens that connection, so it must already
        /// be open. With several rows the last row's values remain; with no rows the fields keep
        /// their earlier values.
        /// </summary>
        private void CallSettingSms()
        {
            SqlDataReader reader = null;
            try
            {
                string strsql = "Select * From ResSmsSet";
                using (SqlCommand sqlCom = new SqlCommand(strsql, VarPublic.conPublic))
                {
                    reader = sqlCom.ExecuteReader();
                    if (reader.HasRows)
                    {

                        while (reader.Read())
                        {
                            FlagchkSmsOn = Convert.ToBoolean(reader["chkSmsOn"]);
                            FlagchkSmsFactor = Convert.ToBoolean(reader["chkSmsFactor"]);
                            FlagchkSmsEshterak = Convert.ToBoolean(reader["chkSmsEshterak"]);
                            FlagchkItemFactor = Convert.ToBoolean(reader["chkItemFactor"]);
                            FlagchkCurFactor = Convert.ToBoolean(reader["chkCurFactor"]);
                            FlagchkNameRes = Convert.ToBoolean(reader["chkNameRes"]);
                            FlagchkSmsPeyk = Convert.ToBoolean(reader["chkSmsPeyk"]);
                            FlagchkDelFactor = Convert.ToBoolean(reader["chkDelFactor"]);
                            FlagchkEdit = Convert.ToBoolean(reader["chkEdit"]);
                            StrtxtDescPeyk = reader["txtDescPeyk"].ToString();
                            StrtxtTimeAs = reader["txtTimeAs"].ToString();
                            StrtxtTimeTa = reader["txtTimeTa"].ToString();

                        }
                    }


                    sqlCom.Dispose();
                }
            }
            catch (SqlException ex)
            {
                // Only SQL errors are caught here; they are shown with their error code, and the
                // label update below still runs.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                // The reader is closed in finally because conPublic stays open, and an open reader
                // can block further commands on that connection.
                if (reader != null) reader.Close();

            }

            // lblSmsOn mirrors FlagchkSmsOn, including after a failed read, when the flag keeps
            // its earlier value.
            if (FlagchkSmsOn)
                lblSmsOn.Visible = true;
            else
                lblSmsOn.Visible = false;
        }

        /// <summary>
        /// Same digit, backspace and period filter as txtCode_KeyPress.
        /// </summary>
        private void txtCodePeyk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void txtCodeMasir_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void btnRefreshMasir_Click(object sender, EventArgs e)
        {
            FillMasir("", 0);
        }

        /// <summary>
        /// Reloads the invoice list and puts focus back on the customer code, ready for the next
        /// entry.
        /// </summary>
        private void btnRefreshService_Click(object sender, EventArgs e)
        {
            FillPeyk("", 0);
            txtCode.Focus();
        }

        private void btnRefreshMoshtarek_Click(object sender, EventArgs e)
        {
            FillMoshtarek("", 0);
        }

        private void btnRefreshPeyk_Click(object sender, EventArgs e)
        {
            FillDriver("", 0);
        }

        /// <summary>
        /// Date boxes also accept a slash (47) so the year, month and day separator can be typed.
        /// </summary>
        private void txtDateService_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 47) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void txtTelPeyk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void txtDateFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 47) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void txtCurEzafeh_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void txtCurBargasht_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        /// <summary>
        /// Enter moves focus to txtTypeBasteh and is swallowed so it never reaches the box. All
        /// other keys go through the usual digit filter.
        /// </summary>
        private void txtCurStop_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtTypeBasteh.Focus();
                return;
            }

            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void txtCurOther_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        private void txtCurKosor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        /// <summary>
        /// Polls the shared caller slots. The timer is disabled while a tick runs and re-enabled at
        /// each exit only while FlagViewTableCaller is true, so clearing that flag stops polling
        /// after the current tick.
        /// </summary>
        private void timerCaller_Tick(object sender, EventArgs e)
        {
            {
                timerCaller.Enabled = false;
                string FindNum = VarPublic.StrCallerSendToForms[0];
                // Slot 0 holds the caller's number. Null or empty means there is no new call, so
                // the tick only re-arms the timer.
                if (VarPublic.StrCallerSendToForms[0] == null)
                {
                    if (VarPublic.FlagViewTableCaller)
                        timerCaller.Enabled = true;

                    return;
                }
                if (VarPublic.StrCallerSendToForms[0] == "")
                {
                    timerCaller.Enabled = false;
                    if (VarPublic.FlagViewTableCaller)
                        timerCaller.Enabled = true;

                    return;
                }


                // Builds one grid row in column order from the slots: blank, 2, 1, 0, blank, 3,
                // blank, 6, 4, 7, 5. For example, the number in slot 0 lands in the fourth column.
                string[] StrViewCall = new string[] { "", VarPublic.StrCallerSendToForms[2], VarPublic.StrCallerSendToForms[1], VarPublic.StrCallerSendToForms[0], "", VarPublic.StrCallerSendToForms[3], "", VarPublic.StrCallerSendToForms[6], VarPublic.StrCallerSendToForms[4], VarPublic.StrCallerSendToForms[7], VarPublic.StrCallerSendToForms[5] };
                // Inserting at row 0 keeps the newest call on top.
                GridCaller.Rows.Insert(0, StrViewCall);

                // Blanking slots 0 to 6 makes the next tick skip until a caller window writes a
                // new call into slot 0.
                for (int i = 0; i < 7; i++)
                {
                    VarPublic.StrCallerSendToForms[i] = "";
                }
                if (VarPublic.FlagViewTableCaller)
                    timerCaller.Enabled = true;

                return;
            }
        }

        /// <summary>
        /// Any key release in the code box switches tabControl to its second tab (index 1) and
        /// returns focus to the box.
        /// </summary>
        private void txtCode_KeyUp(object sender, KeyEventArgs e)
        {
            tabControl.SelectTab(1);
            txtCode.Focus();
        }

        /// <summary>
        /// Starts a new invoice from the selected call. btnNew_Click runs first, and the row is
        /// used only if FlagNewFactor is true afterwards and DateTamas has a value.
        /// </summary>
        private void GridCaller_DoubleClick(object sender, EventArgs e)
        {
            if (GridCaller.RowCount > 0)
            {
                btnNew_Click(sender, e);

                if (FlagNewFactor)
                {
                    if (GridCaller.CurrentRow.Cells["DateTamas"].Value == null)
                    {
                        return;
                    }
                    if (GridCaller.CurrentRow.Cells["DateTamas"].Value.ToString() != "")
                    {
                        // Column7 holds the customer code. A code of 0 means an unregistered
                        // caller, so the number goes to txtMobile when it starts with 09 and to
                        // txtTel otherwise, and focus moves to the name for registration.
                        txtCode.Text = GridCaller.CurrentRow.Cells["Column7"].Value.ToString();
                        if (txtCode.Text == "0")
                        {
                            txtName.Focus();
                            string NumPhone = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
                            if (VarPublic.Left(NumPhone, 2) == "09") txtMobile.Text = NumPhone;
                            else txtTel.Text = NumPhone;
                        }
                        else
                        {

                            // For a known code, a synthetic Enter key press is passed through
                            // txtCode_KeyPress and focus then moves to the driver code.
                            KeyPressEventArgs E = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
                            txtCode_KeyPress(sender, E);
                            txtCodePeyk.Focus();
                        }

                    }
                }


            }
        }

        private void txtDescOther_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Clicking the invoice list marks the form as holding an existing invoice.
        /// btnOnlyPrint_Click uses this to decide whether to flag the record as printed.
        /// </summary>
        private void GridService_Click(object sender, EventArgs e)
        {
            FlagNewFactor = false;
        }

        private void txtNumFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 46))
                e.Handled = true;
        }

        /// <summary>
        /// Enter in the description jumps to btnSavePrint, and Handled stops the key from going on
        /// to the text box.
        /// </summary>
        private void txtDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSavePrint.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prints the invoice shown on the form in two stages. First it reads the driver's car
        /// model, plate and licence number from tbl_Driver. Then, for each printer-setting row of
        /// the current user with chkRaked 0, it fills a report template from the form fields and
        /// prints or shows it.
        /// </summary>
        private void btnOnlyPrint_Click(object sender, EventArgs e)
        {
            {
                {


                    #region خواندن اطلاعات پیک 

                    string ModelCar = null;
                    string PelakCar = "";
                    string NumGavaheDriver = "";
                    SqlConnection newConnection = null;
                    SqlDataReader reader = null;

                    // txtCodePeyk must hold an integer. With no matching driver, the three values
                    // keep their defaults: a null model and an empty plate and licence.
                    string strsql = "Select * From tbl_Driver Where CodeDriver = " + Convert.ToInt32(txtCodePeyk.Text);
                    try
                    {
                        using (newConnection = new SqlConnection(VarPublic.StrConnection))
                        {
                            newConnection.Open();
                            using (SqlCommand sqlCom = new SqlCommand(strsql, newConnection))
                            {
                                reader = sqlCom.ExecuteReader();
                                while (reader.Read())
                                {
                                    ModelCar = reader["ModelCar"].ToString();
                                    PelakCar = reader["PelakCar"].ToString();
                                    NumGavaheDriver = reader["NumGavahiDriver"].ToString();



                                }
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (newConnection != null) newConnection.Close();
                        if (reader != null) reader.Close();
                    }


                    #endregion
                    // Printing runs only while FlagErrAction is clear. This method never sets the
                    // flag, so its value comes from earlier work.
                    if (!VarPublic.FlagErrAction)
                    {
                        SqlConnection newConnectionSet = new SqlConnection(VarPublic.StrConnection);
                        SqlDataReader readerSet = null;

                        try
                        {
                            strsql = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0";
                            using (SqlCommand sqlCom = new SqlCommand(strsql, newConnectionSet))
                            {
                                // The user name is bound as a parameter, with null sent as empty.
                                sqlCom.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                                newConnectionSet.Open();
                                readerSet = sqlCom.ExecuteReader();
                                if (readerSet.HasRows)
                                {
                                    string PathRep = "";
                                    string CmbPrinter = "";
                                    string CmbChap = "";
                                    int Tedad = 0;
                                    bool SendPrinter = false;
                                    while (readerSet.Read())
                                    {
                                        CmbChap = "";
                                        CmbChap = readerSet["cmbGroupChap"].ToString();
                                        PathRep = readerSet["txtPath"].ToString();
                                        CmbPrinter = readerSet["cmbPrinter"].ToString();
                                        // Each settings row carries its own template path,
                                        // printer, copy count and send-to-printer choice.
                                        Tedad = Convert.ToInt32(readerSet["txtTedad"]);
                                        SendPrinter = Convert.ToBoolean(readerSet["chkSendPrinter"]);



                                        // An empty invoice id stops the method with a message on
                                        // the first settings row, before anything is rendered.
                                        if (txtIdFactor.Text == "")
                                        {
                                            FrmMessage frmM = new FrmMessage();
                                            frmM.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                                            frmM.picAlarm.Visible = true;
                                            frmM.btnOk.Visible = true;
                                            frmM.ShowDialog();
                                            return;
                                        }
                                        try
                                        {
                                            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                            // Loads the template from PathRep. The variables that
                                            // follow copy the company, date, invoice, customer,
                                            // driver, route and amount fields into it by name.
                                            report.Load(PathRep);
                                            (report.Dictionary.Variables["CompanyNmae"]).Value = VarPublic.StrCompanyName;
                                            (report.Dictionary.Variables["DateRep"]).Value = pDate.DatePersianToday.DateSabtData();

                                            (report.Dictionary.Variables["txtNumFactor"]).Value = txtNumFactor.Text;
                                            (report.Dictionary.Variables["txtDateFactor"]).Value = txtDateFactor.Text;
                                            (report.Dictionary.Variables["txtHourFactor"]).Value = txtHourFactor.Text;
                                            (report.Dictionary.Variables["txtAddDarsad"]).Value = txtAddDarsad.Text;
                                            (report.Dictionary.Variables["txtCurMaliyat"]).Value = txtCurMaliyat.Text;

                                            (report.Dictionary.Variables["txtCode"]).Value = txtCode.Text;
                                            (report.Dictionary.Variables["txtName"]).Value = txtName.Text;
                                            (report.Dictionary.Variables["txtTel"]).Value = txtTel.Text;
                                            (report.Dictionary.Variables["txtAddress"]).Value = txtAddress.Text;
                                            (report.Dictionary.Variables["txtMobile"]).Value = txtMobile.Text;

                                            (report.Dictionary.Variables["txtCodePeyk"]).Value = txtCodePeyk.Text;
                                            (report.Dictionary.Variables["txtNamePeyk"]).Value = txtNamePeyk.Text;
                                            (report.Dictionary.Variables["txtTelPeyk"]).Value = txtTelPeyk.Text;
                                            (report.Dictionary.Variables["txtCodeMelli"]).Value = txtCodeMelli.Text;
                                            (report.Dictionary.Variables["txtNamePedar"]).Value = txtNamePedar.Text;
                                            (report.Dictionary.Variables["txtSadereh"]).Value = txtSadereh.Text;
                                            (report.Dictionary.Variables["txtNumberKartBank"]).Value = txtNumberKartBank.Text;

                                            (report.Dictionary.Variables["txtNameMasir"]).Value = txtNameMasir.Text;
                                            (report.Dictionary.Variables["txtCodeMasir"]).Value = txtCodeMasir.Text;
                                            (report.Dictionary.Variables["txtCurAsli"]).Value = txtCurAsli.Text;
                                            (report.Dictionary.Variables["txtCurEzafeh"]).Value = txtCurEzafeh.Text;
                                            (report.Dictionary.Variables["txtCurBargasht"]).Value = txtCurBargasht.Text;
                                            (report.Dictionary.Variables["txtCurStop"]).Value = txtCurStop.Text;
                                            (report.Dictionary.Variables["txtTypeBasteh"]).Value = txtTypeBasteh.Text;
                                            (report.Dictionary.Variables["txtDesc"]).Value = txtDesc.Text;
                                            (report.Dictionary.Variables["txtCurKosor"]).Value = txtCurKosor.Text;
                                            (report.Dictionary.Variables["txtCurOther"]).Value = txtCurOther.Text;
                                            (report.Dictionary.Variables["txtCurBimeh"]).Value = txtCurBimeh.Text;
                                            (report.Dictionary.Variables["txtCurRound"]).Value = txtCurRound.Text;
                                            (report.Dictionary.Variables["txtCurSum"]).Value = txtCurSum.Text;
                                            (report.Dictionary.Variables["txtTedad"]).Value = txtTedad.Text;
                                            (report.Dictionary.Variables["txtVazn"]).Value = txtVazn.Text;
                                            (report.Dictionary.Variables["txtDescOther"]).Value = txtDescOther.Text;

                                            (report.Dictionary.Variables["NumberGavahi"]).Value = NumGavaheDriver;
                                            (report.Dictionary.Variables["NumberCar"]).Value = PelakCar;
                                            (report.Dictionary.Variables["ModelCarPeyk"]).Value = ModelCar;
                                            (report.Dictionary.Variables["txtNameGirandeh"]).Value = txtNameGirandeh.Text;
                                            (report.Dictionary.Variables["txtPelakCar"]).Value = txtPelak.Text;



                                            //تنظیم نوع چاپگر
                                            report.PrinterSettings.PrinterName = CmbPrinter;
                                            // Renders once, then outputs Tedad times. With
                                            // chkSendPrinter, Print(false) sends it to CmbPrinter
                                            // without a print dialog; otherwise the viewer opens
                                            // each time. For example, Tedad 2 without sending
                                            // opens two viewers, and Tedad 0 outputs nothing.
                                            report.Render();
                                            if (Tedad >= 0)
                                            {
                                                for (int i = 0; i < Tedad; i++)
                                                {
                                                    if (SendPrinter)
                                                        report.Print(false);
                                                    else
                                                        report.Show();
                                                }
                                            }
                                            // Only an invoice picked from the list (FlagNewFactor
                                            // false) is flagged IsPrint, followed by a list
                                            // refresh. This runs inside the loop, once per
                                            // settings row.
                                            if (FlagNewFactor == false)
                                            {
                                                VarPublic.UpdateRecord("Update tbl_FactorPeyk Set IsPrint = 1 Where IdfactorPeyk = " + Convert.ToInt32(txtIdFactor.Text));
                                                btnRefreshService.PerformClick();
                                            }

                                        }
                                        catch (Exception exd)
                                        {
                                            // Any failure in loading, rendering or printing shows
                                            // a general message and the exception text, then
                                            // leaves the method, so the form is not reset.
                                            FrmMessage frm = new FrmMessage();
                                            frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                            frm.picAlarm.Visible = true;
                                            frm.btnOk.Visible = true;
                                            frm.ShowDialog();
                                            MessageBox.Show(exd.Message);
                                            return;
                                        }

                                    }
                                }
                                else
                                {
                                    // No printer settings exist for this user, so a message is
                                    // shown and the form is left as it is.
                                    FrmMessage frm = new FrmMessage();
                                    frm.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();
                                    return;

                                }
                            }

                        }
                        catch (SqlException ex)
                        {
                            // A SQL error ends the method before the reset below.
                            MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                            return;
                        }
                        finally
                        {
                            if (newConnectionSet != null) newConnectionSet.Close();
                            if (readerSet != null) readerSet.Close();
                        }


                        // Reached only after all settings rows are processed. Clicking New clears
                        // the form for the next invoice.
                        btnNew.PerformClick();

                    }
                }
            }
        }

        /// <summary>
        /// Same hand-cursor swap on savedCursor for the report button.
        /// </summary>
        private void RepStripButton_MouseEnter(object sender, EventArgs e)
        {
            if (savedCursor == null)
            {
                savedCursor = this.Cursor;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Restores and clears savedCursor.
        /// </summary>
        private void RepStripButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = savedCursor;
            savedCursor = null;
        }

        /// <summary>
        /// Opens FrmReportPayk as a modeless window.
        /// </summary>
        private void RepStripButton_Click(object sender, EventArgs e)
        {

            Form frm = new FrmReportPayk();
            frm.Show();
        }



        /// <summary>
        /// RefreshEdit reloads the current cell's editor from the cell's stored value, so an
        /// uncommitted edit is replaced when the row is left.
        /// </summary>
        private void GridService_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            GridService.RefreshEdit();
        }
    }
}
