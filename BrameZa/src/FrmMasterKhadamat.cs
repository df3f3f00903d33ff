/*
 * Serves as a menu form: each button or menu handler opens another form of the program, usually
 * after a permission check. Most handlers pass a numeric code to SecurityUser.AccSecurity; a
 * result of zero shows a modal FrmMessage refusal and stops there, and any other result opens the
 * target form. The handlers share state only through static VarPublic fields: StrSoftName picks
 * which form variant opens, and CallFormItem, CallFormAnbar, CallFormRep and FlagOnlyBackup are
 * set before the target form is constructed or shown, so that form can read them. One handler also
 * resets the current year's store documents directly in the database after a confirmation dialog.
 */
namespace BrameZa
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Windows.Forms;

    public partial class FrmMasterKhadamat : Form
    {
        /// <summary>
        /// Opens the services editor after a check with code 7. Which form opens depends on the
        /// software name held in VarPublic.StrSoftName.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Only a zero result is treated as a refusal. Every other value, including a negative
            // one, lets the handler go on.
            int accessLevel = SecurityUser.AccSecurity(7);
            if (accessLevel == 0)
            {
                // ShowDialog is modal, so the handler waits on this message. Nothing else happens
                // after the refusal because the opening code is in the else branch.
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // These are three separate if statements, not an else-if chain. A name that
                // matches none of them opens nothing. KHOSH, KARVASH and CARPET all open
                // FrmLaundryKhadamat, CARPET through its own branch.
                if ((VarPublic.StrSoftName == "ARAYESH") || (VarPublic.StrSoftName == "KHADAMAT"))
                {
                    FrmKhadamat khadamat = new FrmKhadamat();
                    khadamat.Show();
                }
                if ((VarPublic.StrSoftName == "KHOSH") || (VarPublic.StrSoftName == "KARVASH"))
                {
                    FrmLaundryKhadamat laundryKhadamat = new FrmLaundryKhadamat();
                    laundryKhadamat.Show();
                }
                if (VarPublic.StrSoftName == "CARPET")
                {
                    FrmLaundryKhadamat laundryKhadamat = new FrmLaundryKhadamat();
                    laundryKhadamat.Show();
                }
            }
        }

        /// <summary>
        /// Opens the table manager with no permission check. Show is non-modal, so each click adds
        /// another instance.
        /// </summary>
        private void btnTableManage_Click(object sender, EventArgs e)
        {
            FrmManageTable table = new FrmManageTable();
            table.Show();
        }

        /// <summary>
        /// The user form is the one handler that bypasses the check for a named user. When
        /// StrUserName equals the fixed name in the comparison, the code skips AccSecurity
        /// entirely.
        /// </summary>
        private void btnUser_Click(object sender, EventArgs e)
        {
            FrmUser user;
            if (VarPublic.StrUserName != "برنامه نویس")
            {
                // Code 0x56 applies to every other user. A zero result ends the handler with the
                // return below.
                int accessLevel = SecurityUser.AccSecurity(0x56);
                if (accessLevel == 0)
                {
                    FrmMessage message = new FrmMessage();
                    message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                    message.picAlarm.Visible = true;
                    message.btnOk.Visible = true;
                    message.ShowDialog();
                    // This return is needed because the form creation comes after the if block
                    // rather than inside an else. Without it, a refused user would still get
                    // FrmUser.
                    return;
                }
            }
            user = new FrmUser();
            // The user form opens modally, so this menu form is blocked until it closes.
            user.ShowDialog();
        }

        /// <summary>
        /// Code 0x38 is also used by btnDateKari_Click, so one permission controls both the
        /// software settings form and the date form.
        /// </summary>
        private void btnSetSoft_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x38);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // The settings form is non-modal and has no single-instance guard. Repeated clicks
                // open several copies.
                FrmKhadamatSet set = new FrmKhadamatSet();
                set.Show();
            }
        }


        /// <summary>
        /// Follows the same check-then-show pattern as the other handlers, with code 0x39, and
        /// opens the caller-ID settings form.
        /// </summary>
        private void btnCaller_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x39);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmCallerIDSet set = new FrmCallerIDSet();
                set.Show();
            }
        }

        /// <summary>
        /// Uses code 0x3a and opens FrmSmsSet non-modally.
        /// </summary>
        private void btnSmsSet_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x3a);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmSmsSet set = new FrmSmsSet();
                set.Show();
            }
        }

        /// <summary>
        /// Uses code 0x3b and opens FrmPrinter non-modally.
        /// </summary>
        private void btnPrinter_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x3b);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmPrinter printer = new FrmPrinter();
                printer.Show();
            }
        }

        /// <summary>
        /// Opens the financial-year manager modally, with no permission check.
        /// </summary>
        private void btnManageYear_Click(object sender, EventArgs e)
        {
            FrmSaleMaliManage mali = new FrmSaleMaliManage();
            mali.ShowDialog();
        }

        /// <summary>
        /// Opens the receipt document form with code 20. Unlike most handlers, it also lets only
        /// one instance of that form be open at a time.
        /// </summary>
        private void btnResid_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(20);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // Application.OpenForms looks the form up by its Name property and returns null
                // when no open form has that name. So the guard works only while
                // StoreFrmSanadResid keeps that Name.
                Form form = Application.OpenForms["StoreFrmSanadResid"];
                if (form == null)
                {
                    // CallFormAnbar is set before the constructor runs, so the new form sees the
                    // value 2 from its first line of code. StoreFrmSanadMasraf uses 4 the same
                    // way.
                    VarPublic.CallFormAnbar = 2;
                    StoreFrmSanadResid sanadResid = new StoreFrmSanadResid();
                    sanadResid.Show();
                }
                else
                {
                    // A second attempt while the form is open only shows this message. The open
                    // form is not brought forward.
                    FrmMessage message = new FrmMessage();
                    message.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
                    message.picAlarm.Visible = true;
                    message.btnOk.Visible = true;
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Mirrors btnResid_Click, with code 0x17 and form name StoreFrmSanadMasraf. Each guard
        /// checks only its own form name, so a receipt form and a consumption form can be open
        /// together.
        /// </summary>
        private void btnMasraf_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x17);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // If the form's Name differs from this literal, the lookup returns null every time
                // and a new instance opens.
                Form form = Application.OpenForms["StoreFrmSanadMasraf"];
                if (form == null)
                {
                    VarPublic.CallFormAnbar = 4;
                    StoreFrmSanadMasraf sanadMasraf = new StoreFrmSanadMasraf();
                    sanadMasraf.Show();
                }
                else
                {
                    FrmMessage message = new FrmMessage();
                    message.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
                    message.picAlarm.Visible = true;
                    message.btnOk.Visible = true;
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Code 0x1f is shared by this report, btnAnbarRiali_Click and btnAnbarBargashtRiali_Click.
        /// Granting it enables all three.
        /// </summary>
        private void btnRialiKala_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x1f);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmRepKala kala = new FrmRepKala();
                kala.Show();
            }
        }

        /// <summary>
        /// Uses code 0x1d and opens the kardex form with an empty string argument.
        /// </summary>
        private void btnKardeks_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x1d);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                StoreFrmKardeks kardeks = new StoreFrmKardeks("");
                kardeks.Show();
            }
        }

        /// <summary>
        /// Uses code 0x1c and opens the stock-balance form non-modally.
        /// </summary>
        private void btnMojodi_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x1c);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                StoreFrmAnbarMojodi mojodi = new StoreFrmAnbarMojodi();
                mojodi.Show();
            }
        }

        /// <summary>
        /// Code 0x19 guards four handlers: this one, btnVahed, btnType and btnGroup. Each of the
        /// other three opens FrmItem with a different CallFormItem value.
        /// </summary>
        private void btnAnbar_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x19);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                StoreFrmAnbar anbar = new StoreFrmAnbar();
                anbar.Show();
            }
        }

        private void btnVahed_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x19);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // FrmItem is a shared form whose mode comes from VarPublic.CallFormItem. The value
                // must be assigned before construction. Values set across this class are 0, 10,
                // 11, 3, 50, 0x33 and 0x34.
                VarPublic.CallFormItem = 0;
                FrmItem item = new FrmItem();
                item.Show();
            }
        }

        private void btnType_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x19);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // Same check and form as btnVahed_Click. Only the CallFormItem value 10 differs.
                VarPublic.CallFormItem = 10;
                FrmItem item = new FrmItem();
                item.Show();
            }
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x19);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // Uses CallFormItem 11 with the shared 0x19 check.
                VarPublic.CallFormItem = 11;
                FrmItem item = new FrmItem();
                item.Show();
            }
        }

        /// <summary>
        /// Uses code 0x1a and opens the goods form.
        /// </summary>
        private void btnKala_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x1a);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                StoreFrmKala kala = new StoreFrmKala();
                kala.Show();
            }
        }

        /// <summary>
        /// Uses code 0x1b and opens the barcode form.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x1b);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                StoreFrmBarcode barcode = new StoreFrmBarcode();
                barcode.Show();
            }
        }

        /// <summary>
        /// Undoes the final status of the current year's store documents. It runs only after the
        /// code 0x1f check and a yes/no confirmation.
        /// </summary>
        private void btnAnbarBargashtRiali_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x1f);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // A question dialog this time: it shows Yes and Cancel buttons and a question
                // image instead of the alarm picture. The user's choice comes back through
                // VarPublic.ValReturnMsg.
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "آیا از برگشت ریالی - قطعی کلیه اسناد انبار در سال جاری اطمینان دارید؟";
                message.btnYes.Visible = true;
                message.btnCancel.Visible = true;
                message.imgSoal.Visible = true;
                message.ShowDialog();
                // Only the value 1 proceeds. Any other value left in ValReturnMsg after the dialog
                // closes leaves the data untouched.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // Deletes the FIFO rows whose DateTasir lies between the year's start and end
                    // dates. SQL BETWEEN includes both ends. The helper receives the whole clause,
                    // starting with the word Where. This call runs before and outside the try
                    // block below, so its own errors are not handled by that catch.
                    VarPublic.deleteRowWithWhere("Store_FIFO", " Where DateTasir Between '" + VarPublic.StratDateSal + "' And '" + VarPublic.EndDateSal + "'");
                    SqlConnection connection = null;
                    try
                    {
                        string str;
                        // This connection is opened separately from the delete helper above. Both
                        // updates share it, one after the other.
                        connection = new SqlConnection(VarPublic.StrConnection);
                        connection.Open();
                        // Clears the quantity and value final flags, dates and users on every
                        // receipt header of the current financial year. It also sets cmbVazeyat
                        // back to the fixed status text.
                        str = "Update Store_SanadResid Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '',  cmbVazeyat = 'ثبت موقت', FlagGhateeRiali = 0, DateGhateeRiali = '', UserGhateeRiali = ''  Where txtSaleMali = " + VarPublic.SaleMali.ToString();
                        SqlCommand command = new SqlCommand(str, connection);
                        command.ExecuteNonQuery();
                        command.Dispose();
                        // Does the same for consumption documents. This table filters the year on
                        // SaleMaliMS instead of txtSaleMali, and it has no cmbVazeyat column to
                        // reset here. There is no transaction, so if this update fails, the
                        // receipt update above stays applied.
                        str = "Update Store_SanadMasraf Set FlagGhateeTedadi = 0, DateGhateeTedadi = '', UserGhateeTedadi = '',  FlagGhateeRiali = 0, DateGhateeRiali = '', UserGhateeRiali = ''  Where SaleMaliMS = " + VarPublic.SaleMali.ToString();
                        SqlCommand command2 = new SqlCommand(str, connection);
                        command2.ExecuteNonQuery();
                        command2.Dispose();
                        // The completion form appears only when both updates finish without an
                        // exception.
                        FrmPayam newForm = new FrmPayam();
                        newForm.Show();
                    }
                    catch (SqlException exception)
                    {
                        // Only SqlException is caught here. Other exception types still run the
                        // finally block and then leave the handler.
                        MessageBox.Show(exception.Message);
                    }
                    finally
                    {
                        // connection stays null if the SqlConnection constructor throws. This
                        // check keeps finally from dereferencing it in that case.
                        if (connection != null)
                        {
                            connection.Close();
                            connection.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The forward counterpart of the reset handler. Under the same code 0x1f, it opens
        /// FrmGhateeRiali modally.
        /// </summary>
        private void btnAnbarRiali_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x1f);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmGhateeRiali riali = new FrmGhateeRiali();
                riali.ShowDialog();
            }
        }

        /// <summary>
        /// Uses code 0x4c and opens the expense entry form.
        /// </summary>
        private void btnSabtHazineh_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x4c);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmHazineh hazineh = new FrmHazineh();
                hazineh.Show();
            }
        }

        /// <summary>
        /// Uses code 0x4d and opens the expense report.
        /// </summary>
        private void btnRepHazineh_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x4d);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmHazinehRep rep = new FrmHazinehRep();
                rep.Show();
            }
        }

        /// <summary>
        /// Opens the shared FrmItem with CallFormItem 3, under its own code 0x33 rather than the
        /// 0x19 used by the other FrmItem buttons.
        /// </summary>
        private void btnNoeVajeh_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x33);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                VarPublic.CallFormItem = 3;
                FrmItem item = new FrmItem();
                item.Show();
            }
        }

        /// <summary>
        /// Uses code 0x30 and opens the cheque book form.
        /// </summary>
        private void btnDastehCheck_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x30);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmDastehCheck check = new KhaFrmDastehCheck();
                check.Show();
            }
        }

        /// <summary>
        /// Uses code 0x31 and opens the bank account form.
        /// </summary>
        private void btnHesab_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x31);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmBankHesab hesab = new KhaFrmBankHesab();
                hesab.Show();
            }
        }

        /// <summary>
        /// Uses code 50 and opens the bank form.
        /// </summary>
        private void btnBank_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(50);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmBank bank = new KhaFrmBank();
                bank.Show();
            }
        }

        /// <summary>
        /// Uses code 0x2d and opens KhaFrmVariz.
        /// </summary>
        private void btnVariz_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x2d);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmVariz variz = new KhaFrmVariz();
                variz.Show();
            }
        }

        /// <summary>
        /// Uses code 0x2e and opens KhaFrmBardasht.
        /// </summary>
        private void btnBardasht_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x2e);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmBardasht bardasht = new KhaFrmBardasht();
                bardasht.Show();
            }
        }

        /// <summary>
        /// Uses code 0x2f and opens the payables form.
        /// </summary>
        private void btnPardakhtani_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x2f);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmPardakhtani pardakhtani = new KhaFrmPardakhtani();
                pardakhtani.Show();
            }
        }

        /// <summary>
        /// Uses code 0x2b and opens the cheque issue form.
        /// </summary>
        private void btnSodorCheck_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x2b);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmSodorCheck check = new KhaFrmSodorCheck();
                check.Show();
            }
        }

        /// <summary>
        /// Uses code 0x2c and opens the receivables form.
        /// </summary>
        private void btnDaryaftani_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x2c);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmDaryaftani daryaftani = new KhaFrmDaryaftani();
                daryaftani.Show();
            }
        }

        /// <summary>
        /// Uses code 40 and opens KhaFrmSandoq.
        /// </summary>
        private void btnSandogh_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(40);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                KhaFrmSandoq sandoq = new KhaFrmSandoq();
                sandoq.Show();
            }
        }

        /// <summary>
        /// Despite the handler's name, code 70 here opens FrmHesabAshkhas.
        /// </summary>
        private void btnCloseSandogh_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(70);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmHesabAshkhas ashkhas = new FrmHesabAshkhas();
                ashkhas.Show();
            }
        }

        /// <summary>
        /// Code 0x29 here opens FrmRepBank.
        /// </summary>
        private void btnRepSandogh_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x29);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmRepBank bank = new FrmRepBank();
                bank.Show();
            }
        }

        /// <summary>
        /// Code 0x57 here opens the password form FrmUserPass.
        /// </summary>
        private void buttonItem30_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x57);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmUserPass pass = new FrmUserPass();
                pass.Show();
            }
        }

        private void btnAmalKardUser_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x58);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
        }

        /// <summary>
        /// Shares code 0x38 with btnSetSoft_Click and opens the date-setting form modally.
        /// </summary>
        private void btnDateKari_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x38);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmTasbitDate date = new FrmTasbitDate();
                date.ShowDialog();
            }
        }

        /// <summary>
        /// Reuses the login form for backup only, with no permission check. It hides the first two
        /// tabs of tabControl1 so only the remaining tabs can be used.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            FrmLogin login = new FrmLogin();
            login.tabControl1.Tabs[0].Visible = false;
            login.tabControl1.Tabs[1].Visible = false;
            // The flag is raised just before the modal ShowDialog and lowered right after it
            // returns. So the flag is true exactly while the login dialog is open, and the login
            // form can read it.
            VarPublic.FlagOnlyBackup = true;
            login.ShowDialog();
            VarPublic.FlagOnlyBackup = false;
        }

        /// <summary>
        /// Uses code 90 and opens the data deletion form modally, so this menu waits until it
        /// closes.
        /// </summary>
        private void btnDelData_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(90);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                FrmDeleteData deleteData = new FrmDeleteData();
                deleteData.ShowDialog();
            }
        }

        /// <summary>
        /// Starts AnyDesk.exe from the program's startup folder. If the start fails, it picks out a
        /// numeric error code to choose which message to show.
        /// </summary>
        private void btnAnyDesk_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + @"\AnyDesk.exe");
            }
            catch (Exception ex)
            {
                int nativeErrorCode = 0;
                // Process.Start may throw a Win32Exception directly or wrap one as the inner
                // exception. Both places are checked.
                Win32Exception win32Ex = ex as Win32Exception;
                if (win32Ex == null)
                {
                    win32Ex = ex.InnerException as Win32Exception;
                }
                if (win32Ex != null)
                {
                    // The value is ErrorCode, which a Win32Exception inherits from
                    // ExternalException. Despite the variable's name, it is not the
                    // NativeErrorCode property.
                    nativeErrorCode = win32Ex.ErrorCode;
                }
                if (nativeErrorCode == 0)
                {
                    // If no Win32Exception was found, or its ErrorCode was zero, the exception's
                    // own HResult is used instead.
                    nativeErrorCode = ex.HResult;
                }
                // Only this exact code gets the localized dialog, which says the program file is
                // not in the install folder. Any other code goes to a plain MessageBox that shows
                // both the exception text and the number.
                if (nativeErrorCode == -2147467259)
                {
                    FrmMessage message = new FrmMessage();
                    message.lblMessage.Text = "فایل نرم افزار ارتباط اینترنتی در فولدر نصب برنامه وجود ندارد";
                    message.picAlarm.Visible = true;
                    message.btnOk.Visible = true;
                    message.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + nativeErrorCode.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Shows the hardware lock serial from VarPublic.StrSerialLock on a second line of the
        /// message. There is no permission check.
        /// </summary>
        private void btnSerialLock_Click(object sender, EventArgs e)
        {
            FrmMessage message = new FrmMessage();
            message.lblMessage.Text = "سریال قفل سخت افزاری شما" + Environment.NewLine + VarPublic.StrSerialLock;
            message.picAlarm.Visible = true;
            message.btnOk.Visible = true;
            message.ShowDialog();
        }

        /// <summary>
        /// Opens the services report after setting CallFormRep to 1, under code 0x42. The value
        /// must be set before FrmRepKhadamat is constructed.
        /// </summary>
        private void btnRepForosh_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(0x42);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                VarPublic.CallFormRep = 1;
                FrmRepKhadamat khadamat = new FrmRepKhadamat();
                khadamat.Show();
            }
        }

        /// <summary>
        /// Opens the reservation form with no permission check.
        /// </summary>
        private void btnSerfaresh01_Click(object sender, EventArgs e)
        {
            FrmRezerv1 rezerv = new FrmRezerv1();
            rezerv.Show();
        }

        /// <summary>
        /// Opens an invoice form for the current software name, under code 8. The refusal here uses
        /// its own message text instead of the general access-denied text.
        /// </summary>
        private void btnFactor_Click(object sender, EventArgs e)
        {
            int accessLevel = SecurityUser.AccSecurity(8);
            if (accessLevel == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "کاربر جاری امکان دسترسی به صدور فاکتور خدمات را ندارد";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // FlagCallerFromSefaresh is true only for the duration of this synchronous call to
                // btnCallerRun_Click, so that handler can tell it was started from here. The flag
                // is reset before any invoice form opens.
                this.FlagCallerFromSefaresh = true;
                this.btnCallerRun_Click(sender, e);
                this.FlagCallerFromSefaresh = false;
                // As in btnMenu_Click, these ifs are independent. Here, though, KHOSH, CARPET and
                // KARVASH each get a different invoice form, and a name matching no branch opens
                // nothing.
                if ((VarPublic.StrSoftName == "ARAYESH") || (VarPublic.StrSoftName == "KHADAMAT"))
                {
                    FrmKhadamatFactor factor = new FrmKhadamatFactor();
                    factor.Show();
                }
                if (VarPublic.StrSoftName == "KHOSH")
                {
                    FrmLaundryFactor laundryFactor = new FrmLaundryFactor();
                    laundryFactor.Show();
                }
                if (VarPublic.StrSoftName == "CARPET")
                {
                    FrmCarpetFactor carpet = new FrmCarpetFactor();
                    carpet.Show();
                }
                if (VarPublic.StrSoftName == "KARVASH")
                {
                    FrmKarwashFactor karwashFactor = new FrmKarwashFactor();
                    karwashFactor.Show();
                }
            }
        }

        /// <summary>
        /// Sets the FrmItem mode from the software name: 0x33 for KHOSH, 0x34 for KARVASH. For any
        /// other name, CallFormItem keeps whatever value the last handler stored.
        /// </summary>
        private void mnuColor_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "KHOSH")
            {
                VarPublic.CallFormItem = 0x33;
            }
            if (VarPublic.StrSoftName == "KARVASH")
            {
                VarPublic.CallFormItem = 0x34;
            }
            FrmItem item = new FrmItem();
            item.Show();
        }

        /// <summary>
        /// Opens FrmItem in mode 50 with no permission check and no software-name condition.
        /// </summary>
        private void mnuDesc_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 50;
            FrmItem item = new FrmItem();
            item.Show();
        }
    }
}
