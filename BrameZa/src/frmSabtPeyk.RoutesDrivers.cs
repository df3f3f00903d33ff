/*
 * Event handlers for the frmSabtPeyk form. They load a customer, a driver or a saved service row
 * into the form's text boxes from SQL Server, using either a fresh connection built from
 * VarPublic.StrConnection or the shared VarPublic.conPublic. A new tbl_Masir route is saved with a
 * code one above the current maximum, and the money boxes are reformatted with group separators as
 * the user types. A driver waiting queue in tbl_EntezarDriver is managed on tab 4: drivers are
 * appended, taken out or dispatched, and the queue is then reloaded and renumbered. Other forms
 * get their inputs through static VarPublic fields, which are set before those forms are opened,
 * and the handlers share state through fields such as IdRecordSelected, FlagNewFactor and
 * savedCursor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using MahakScale;
using System.Net.NetworkInformation; //*** برای شناسایی وضعیت آنلاینی سیستم
using WebReportSystem.Models;


namespace BrameZa
{
    public partial class frmSabtPeyk : Form
    {

        #region //*** کلیک روی گرید لیست
        /// <summary>
        /// Puts the clicked service row into the form for editing. FlagNewFactor is cleared even if
        /// the grid then turns out to be empty. IdRecordSelected is set before RsToText is called.
        /// </summary>
        private void GridService_MouseClick(object sender, MouseEventArgs e)
        {
            //*** بررسی وجود رکورد در گرید
            if (GridService.CurrentRow == null) return;
            FlagNewFactor = false;
            // CurrentRow was already checked above. This RowCount test is a second guard before
            // the cell is read.
            if (GridService.RowCount > 0)
            {

                // The cell is read by column name, so the grid's column order does not matter
                // here. A DBNull value would make Convert.ToInt32 throw InvalidCastException.
                IdRecordSelected = Convert.ToInt32(GridService.CurrentRow.Cells["IdfactorPeyk"].Value);
                RsToText();
                txtCodePeyk.Focus();
            }
        }
        #endregion
        #region //*** کنترل کلید های عملگرهای گرید تماس گیرندگان
        /// <summary>
        /// Shortcut keys on GridCaller. Each key is tested with its own if, so the order of the
        /// blocks only matters for readability, since one key event carries one KeyCode.
        /// </summary>
        private void GridCaller_KeyDown(object sender, KeyEventArgs e)
        {
            #region //*** انتخاب یک راننده برای گزارش گیری
            if (e.KeyCode == Keys.F9)
            {
                // The report form receives its inputs only through these static fields, so they
                // are set before ShowDialog opens it modally.
                VarPublic.CallFormRep = 2;
                VarPublic.StrSelect01 = "مدیریت کارکرد راننده";
                FrmReport frmrpt2 = new FrmReport();
                frmrpt2.ShowDialog();
            }
            #endregion
            #region //*** انتخاب یک مشتری برای گزارش گیری
            // F10 needs a current row because it reads cells 7 and 8 by position. Reordering
            // GridCaller's columns would change which values reach the report, and a null in cell
            // 8 makes ToString throw.
            if (e.KeyCode == Keys.F10 && GridCaller.CurrentRow != null)
            {
                VarPublic.CallFormRep = 1;
                VarPublic.CodeMoshtari = Convert.ToDouble(GridCaller.CurrentRow.Cells[7].Value);
                VarPublic.StrSelect01 = GridCaller.CurrentRow.Cells[8].Value.ToString();
                FrmReport frmrpt = new FrmReport();
                frmrpt.ShowDialog();
            }
            #endregion
            #region //*** فعال سازی کلید عملکردی جدید
            if (e.KeyCode == Keys.F11)
            {
                // F11 and F12 reuse the toolbar button handlers and pass along the key event's
                // sender and arguments.
                openToolStripButton_Click(sender, e);
            }
            #endregion
            #region //*** فعال سازی کلید عملکردی جدید برای گزارشگیری
            if (e.KeyCode == Keys.F12)
            {
                PayekToolStripButton_Click(sender, e);
            }
            #endregion
        }
        #endregion
        #region //*** رویداد روی نوار ابزار 
        /// <summary>
        /// The null test makes sure the original cursor is saved only once, even if MouseEnter
        /// fires again before MouseLeave.
        /// </summary>
        private void AmalkardtoolStripButton_MouseEnter(object sender, EventArgs e)
        {
            if (savedCursor == null)
            {
                savedCursor = this.Cursor;
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }
        #endregion
        #region //*** رویداد خروج موس از نوار ابزار
        /// <summary>
        /// Puts back the cursor saved on enter and resets savedCursor to null, so the next
        /// MouseEnter saves afresh.
        /// </summary>
        private void AmalkardtoolStripButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = savedCursor;
            savedCursor = null;
        }
        #endregion
        /// <summary>
        /// Opens FrmDriverResume modelessly. Each click creates a new instance.
        /// </summary>
        private void AmalkardtoolStripButton_Click(object sender, EventArgs e)
        {
            Form frm = new FrmDriverResume();
            frm.Show();
        }

        #region //*** رویداد دکمه نمایش آدرس های ارسالی برای مشتری
        /// <summary>
        /// Toggles the saved-address panel. Opening it needs a customer id in txtIdMoshtarek. The
        /// panel is then filled for that id, lined up with txtMobile's left edge and pnlMaster's
        /// top, and given focus through its grid.
        /// </summary>
        private void btnAddress_Click(object sender, EventArgs e)
        {
            if (pnlAddress.Visible == true)
            {
                pnlAddress.Visible = false;
            }
            else
            {
                // Only an empty box is rejected here. Any other non-numeric text reaches
                // Convert.ToInt32 below and throws FormatException.
                if (this.txtIdMoshtarek.Text == "")
                {
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "ابتدا مشتری را مشخص نمایید و سپس از آدرس های ارسالی استفاده نمایید";
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    return;
                }
                FillMoshtarekAddress(Convert.ToInt32(this.txtIdMoshtarek.Text));
                pnlAddress.Left = txtMobile.Left;
                pnlAddress.Top = pnlMaster.Top;
                this.pnlAddress.Visible = true;
                GridAddress.Focus();
            }
        }
        #endregion

        #region //*** رویداد دابلکلیک روی گرید آدرس های ارسالی
        /// <summary>
        /// Copies the address text from column 2 of the chosen row into txtDesc and closes the
        /// panel. Column 2 is read by position.
        /// </summary>
        private void GridAddress_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (GridAddress.RowCount > 0)
            {
                txtDesc.Text = GridAddress.CurrentRow.Cells[2].Value.ToString();
                pnlAddress.Visible = false;
            }
        }
        #endregion
        #region //*** رویداد کلیدی Enter روی گرید آدرس های ارسالی
        /// <summary>
        /// Escape closes the panel and leaves txtDesc alone. Return does the same as a
        /// double-click.
        /// </summary>
        private void GridAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) pnlAddress.Visible = false;
            if (e.KeyCode == Keys.Return)
            {
                if (GridAddress.RowCount > 0)
                {
                    txtDesc.Text = GridAddress.CurrentRow.Cells[2].Value.ToString();
                    pnlAddress.Visible = false;
                }
            }
        }
        #endregion

        #region //*** انتخاب مشتری از گرید نام مشتری
        /// <summary>
        /// On Enter, takes the highlighted GridAshkhas row's id from column 0 and loads that
        /// customer from tbl_Moshtarek into the form's fields.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (GridAshkhas.RowCount > 0)
                {
                    this.txtIdMoshtarek.Text = GridAshkhas.CurrentRow.Cells[0].Value.ToString();
                    // The id is parsed outside the try block, so a non-numeric cell throws
                    // FormatException and is not caught by the SqlException handler.
                    double Code = Convert.ToDouble(this.txtIdMoshtarek.Text);
                    SqlConnection Sqlcon = null;
                    SqlDataReader Sqlreader = null;
                    var query = "Select * From tbl_Moshtarek where IdMoshtarek = " + Code.ToString() + "";

                    try
                    {
                        using (Sqlcon = new SqlConnection(VarPublic.StrConnection))
                        {
                            Sqlcon.Open();
                            using (var cmd = new SqlCommand(query, Sqlcon))
                            {
                                // Fields are reset before reading. If no customer row matches,
                                // they stay blank and both percentages stay 0.
                                txtName.Text = "";
                                txtTel.Text = "";
                                txtMobile.Text = "";
                                txtAddress.Text = "";
                                pnlDesc.Text = "";
                                txtTakhfif.Text = "0";
                                txtAddDarsad.Text = "0";
                                txtCode.Text = "";
                                Sqlreader = cmd.ExecuteReader();

                                // A while loop is used, so if several rows matched, the last one's
                                // values would be the ones left in the boxes.
                                while (Sqlreader.Read())
                                {
                                    txtCode.Text = Convert.ToString(Sqlreader["CodeMoshtarek"]);
                                    txtName.Text = Sqlreader["NameMoshtarek"].ToString();
                                    // The phone number passes through VarPublic.Right with a
                                    // length of 8 before it is shown.
                                    txtTel.Text = VarPublic.Right(Sqlreader["Telphone"].ToString(), 8);
                                    txtMobile.Text = Sqlreader["Mobile"].ToString();
                                    txtAddress.Text = Sqlreader["Address"].ToString();
                                    if (Sqlreader["DescForUser"] != null)
                                        pnlDesc.Text = Sqlreader["DescForUser"].ToString();
                                    if (Sqlreader["TakhfifDarsad"] != null)
                                    {
                                        // For a NULL column the reader gives DBNull.Value, and
                                        // Convert.ToString turns that into an empty string here.
                                        txtTakhfif.Text = Convert.ToString(Sqlreader["TakhfifDarsad"]);
                                        // SumFactor is called after each percentage is loaded, so
                                        // the totals are recomputed up to twice per customer row.
                                        SumFactor();
                                    } 
                                    else txtTakhfif.Text = "0";
                                    if (Sqlreader["AddDarsad"] != null)
                                    {
                                        txtAddDarsad.Text = Convert.ToString(Sqlreader["AddDarsad"]);
                                        SumFactor();
                                    } 
                                    else txtAddDarsad.Text = "0";
                                    // chkCurVizheh picks opt02, otherwise opt01; chkCurArzan (may be NULL) then picks opt03, as in txtCode_Leave.
                                    if (Convert.ToBoolean(Sqlreader["chkCurVizheh"])) opt02.Checked = true;
                                    else opt01.Checked = true;
                                    // The DBNull test comes first because
                                    // Convert.ToBoolean(DBNull.Value) throws InvalidCastException.
                                    // opt03 is set last, after opt01 or opt02.
                                    if (Sqlreader["chkCurArzan"] != System.DBNull.Value && Convert.ToBoolean(Sqlreader["chkCurArzan"])) opt03.Checked = true;
                                }
                                // pnlDesc is shown only when the customer has a non-empty
                                // description.
                                if (pnlDesc.Text != "")
                                    pnlDesc.Visible = true;
                                else
                                    pnlDesc.Visible = false;
                                txtCodePeyk.Focus();
                            }
                        }
                    }
                    catch (SqlException Ex)
                    {
                        // Only SqlException is caught. Conversion errors from the Convert calls
                        // inside the loop propagate to the caller.
                        MessageBox.Show(Ex.Message);
                    }
                    finally
                    {
                        if (Sqlcon != null) Sqlcon.Close();
                        if (Sqlreader != null) Sqlreader.Close();
                    }
                }
                else
                {
                    // When the name grid has no rows, the customer fields are cleared. txtName is
                    // left as typed, and txtIdMoshtarek is emptied so the address button will
                    // refuse to open.
                    txtTel.Text = "";
                    txtMobile.Text = "";
                    txtAddress.Text = "";
                    pnlDesc.Text = "";
                    txtTakhfif.Text = "0";
                    txtAddDarsad.Text = "0";
                    txtCode.Text = "";
                    this.txtIdMoshtarek.Text = "";
                }
            } 
        }
        #endregion
        #region //*** رویداد دکمه ثبت و چاپ مبلغ مسیر
        /// <summary>
        /// Saves the text in txtNameMasir and txtCurAsli as a new tbl_Masir row. It runs only when
        /// txtCodeMasir is exactly "0", the name is non-empty and the amount is neither empty nor
        /// "0".
        /// </summary>
        private void btnSavePeyk_Click(object sender, EventArgs e)
        {

            #region //*** بررسی شرایط ثبت
            if (txtCodeMasir.Text != "0")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "کد مسیر باید صفر (0) باشد تا مسیر قابل ثبت شود";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }
            if (txtNameMasir.Text == "")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "نام مسیر را وارد نمایید";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }
            // The amount box holds grouped text such as "12,500" after txtCurAsli_TextChanged, so
            // only a literal "0" or an empty box is caught here.
            if (txtCurAsli.Text == "" || txtCurAsli.Text == "0")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "مبلغ مسیر را وارد نمایید";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }
            #endregion
            #region //*** پیدا کردن آخرین کد مسیر
            // Code becomes MAX(CodeMasir) + 1. For example, a maximum of 41 gives 42. On an empty
            // table MAX returns a single NULL row, so Codecounter goes from 0 to 1.
            int Code;
            var SqlQuery = "Select Max(CodeMasir) As MaxNF From tbl_Masir";
            using (var SqlCon = new SqlConnection(VarPublic.StrConnection))
            {
                using (var cmd = new SqlCommand(SqlQuery, SqlCon))
                {
                    SqlCon.Open();
                    SqlDataReader SqlDr = cmd.ExecuteReader();
                    var Codecounter = 0;
                    while (SqlDr.Read())
                    {
                        if (!SqlDr.IsDBNull(0))
                        {
                            // GetInt32 needs CodeMasir to be an int column. Any other SQL type
                            // throws InvalidCastException.
                            Codecounter = SqlDr.GetInt32(0);
                            Codecounter += 1;
                        }
                        else
                        {
                            Codecounter += 1;
                        }
                    }
                    SqlDr.Close();
                    Code = Codecounter;
                }
            }
            #endregion
            #region //*** ثبت
            SqlConnection SqlCon2 = null;
            SqlDataReader Sqlreader = null;
            string insQuery = "Insert Into tbl_Masir(CodeMasir, txtName, CurMasir, chkTarh, chkZoj, CurVizheh) Values(@CodeMasir,@txtName,@CurMasir,@chkTarh,@chkZoj,@CurVizheh)";
            try
            {
                using (SqlCon2 = new SqlConnection(VarPublic.StrConnection))
                {
                    SqlCon2.Open();
                    using (var insCommand = new SqlCommand(insQuery, SqlCon2))
                    {
                        insCommand.Parameters.AddWithValue("@CodeMasir", Code);
                        insCommand.Parameters.AddWithValue("@txtName", txtNameMasir.Text);
                        insCommand.Parameters.AddWithValue("@CurMasir", Convert.ToDouble(txtCurAsli.Text));
                        // New routes are always stored with chkTarh and chkZoj false and CurVizheh
                        // 0.
                        insCommand.Parameters.AddWithValue("@chkTarh", false);
                        insCommand.Parameters.AddWithValue("@chkZoj", false);
                        insCommand.Parameters.AddWithValue("@CurVizheh", 0);
                        insCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                if (SqlCon2 != null) SqlCon2.Close();
                if (Sqlreader != null) Sqlreader.Close();
            }
            // FrmPayam is opened after the try block, so it appears whether or not the insert
            // raised a SqlException.
            FrmPayam frmPayam = new FrmPayam();
            frmPayam.Show();
            #endregion
        }
        #endregion

        #region //*** یافتن مشخصات مسیری که کاربر انتخاب کرده
        /// <summary>
        /// On Enter, takes the driver code from GridPeyk column 1 and loads that driver from
        /// tbl_Driver into the driver fields.
        /// </summary>
        private void txtNamePeyk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (GridPeyk.RowCount > 0)
                {
                    this.txtCodePeyk.Text = GridPeyk.CurrentRow.Cells[1].Value.ToString();
                    // Parsed outside the try block. A non-numeric code throws FormatException
                    // instead of showing a message.
                    int Code = Convert.ToInt32(this.txtCodePeyk.Text);
                    SqlConnection Sqlcon = null;
                    SqlDataReader Sqlreader = null;
                    var query = "Select * From tbl_Driver Where CodeDriver = " + Code.ToString() + "";

                    try
                    {
                        using (Sqlcon = new SqlConnection(VarPublic.StrConnection))
                        {
                            Sqlcon.Open();
                            using (var cmd = new SqlCommand(query, Sqlcon))
                            {
                                // Only these boxes are reset before reading. txtPathSound and
                                // txtDarsadDriver keep the previous driver's values if no row
                                // matches.
                                txtNamePeyk.Text = "";
                                txtTelPeyk.Text = "";
                                txtSadereh.Clear();
                                txtNamePedar.Clear();
                                txtCodeMelli.Clear();
                                txtNumberKartBank.Clear();
                                Sqlreader = cmd.ExecuteReader();

                                while (Sqlreader.Read())
                                {
                                    txtNamePeyk.Text = Sqlreader["NameDriver"].ToString();
                                    txtTelPeyk.Text = Sqlreader["MobileDriver"].ToString();
                                    txtPathSound.Text = Sqlreader["PathSound"].ToString();
                                    txtSadereh.Text = Sqlreader["txtSadereh"].ToString();
                                    txtNamePedar.Text = Sqlreader["txtNameFater"].ToString();
                                    txtCodeMelli.Text = Sqlreader["CodeMelliDriver"].ToString();
                                    txtNumberKartBank.Text = Sqlreader["NumberKartBank"].ToString();
                                    if (Sqlreader["DarsadDriver"] != null)
                                        txtDarsadDriver.Text = Convert.ToString(Sqlreader["DarsadDriver"]);
                                }
                            }
                        }
                    }
                    catch (SqlException Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                    finally
                    {
                        if (Sqlcon != null) Sqlcon.Close();
                        if (Sqlreader != null) Sqlreader.Close();
                    }
                }
                else
                {
                    txtNamePeyk.Text = "";
                    txtTelPeyk.Text = "";
                    txtSadereh.Clear();
                    txtNamePedar.Clear();
                    txtCodeMelli.Clear();
                    txtNumberKartBank.Clear();
                }
                // Focus moves to the route name whether or not a driver was found.
                txtNameMasir.Focus();
            } 
        }
        #endregion

        #region //*** رویداد کلیدی گزینه یک و دو مبلغ دسترسی
        /// <summary>
        /// Enter on either price option moves focus to the route name.
        /// </summary>
        private void opt01_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtNameMasir.Focus();
            } 
        }
        private void opt02_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtNameMasir.Focus();
            } 
        }
        #endregion

        #region //*** رویداد کلیدی از نوع بسته
        private void txtTypeBasteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Handled is set so the Enter character is not passed on to the text box before
                // focus moves to txtDesc.
                e.Handled = true;
                txtDesc.Focus();
            } 
        }
        #endregion

        #region //*** رویداد دکمه هزینه های عملیاتی
        /// <summary>
        /// SecurityUser.AccSecurity(4) returning 0 shows a denial message. Any other result reaches
        /// the final branch and opens FrmHazineh modelessly.
        /// </summary>
        private void HazinehStripButton_Click(object sender, EventArgs e)
        {
            string access = "";
            int doAcc;
            doAcc = SecurityUser.AccSecurity(4);
            if (doAcc == 0)
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                FrmMessage.picAlarm.Visible = true;
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
            }
            else if (access == "عدم دسترسی")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "شما مجوز دسترسی به گزینه انتخابی را ندارید";
                FrmMessage.picAlarm.Visible = true;
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();

            }


            else
            {
                var frmHzineh = new FrmHazineh();
                frmHzineh.Show();
            }
        } 
        #endregion
        #region //*** رویداد دکمه هدیه و پاداش
        /// <summary>
        /// Opens FrmHedyeh modelessly unless the access branch is taken. Each click creates a new
        /// instance.
        /// </summary>
        private void HedyehStripButton_Click(object sender, EventArgs e)
        {
            string access = "";
            if (access == "عدم دسترسی")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "شما مجوز دسترسی به گزینه انتخابی را ندارید";
                FrmMessage.picAlarm.Visible = true;
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();

            }
            else
            {
                var frmHzineh = new FrmHedyeh();
                frmHzineh.Show();
            }
        }
        #endregion

        #region //*** رویداد های تغییر گزینه مبالغ مربوط به ایجاد فاکتور
        /// <summary>
        /// Reformats the amount with group separators as it is typed. For example, "12500" parses
        /// to 12500 and is written back as "12,500". Empty and "0" are skipped because "#,#"
        /// formats zero as an empty string. Text that does not parse is left unchanged.
        /// </summary>
        private void txtCurAsli_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurAsli.Text == "" || this.txtCurAsli.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurAsli.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            // Writing Text raises TextChanged again. The nested call parses "12,500"
            // (NumberStyles.Currency allows group separators) and produces the same string. "#,#"
            // has no decimal places, so 1234.56 would become "1,235".
            this.txtCurAsli.Text = value.ToString("#,#");
            // Assigning Text moves the caret to the start, so it is put back at the end to let
            // typing continue.
            this.txtCurAsli.SelectionStart = this.txtCurAsli.Text.Length;
        }

        /// <summary>
        /// Same formatting rule as txtCurAsli_TextChanged, applied to txtCurEzafeh.
        /// </summary>
        private void txtCurEzafeh_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurEzafeh.Text == "" || this.txtCurEzafeh.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurEzafeh.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            this.txtCurEzafeh.Text = value.ToString("#,#");
            this.txtCurEzafeh.SelectionStart = this.txtCurEzafeh.Text.Length;
        }

        /// <summary>
        /// Same formatting rule, applied to txtCurBargasht.
        /// </summary>
        private void txtCurBargasht_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurBargasht.Text == "" || this.txtCurBargasht.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurBargasht.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            this.txtCurBargasht.Text = value.ToString("#,#");
            this.txtCurBargasht.SelectionStart = this.txtCurBargasht.Text.Length;

        }

        /// <summary>
        /// Same formatting rule, applied to txtCurStop.
        /// </summary>
        private void txtCurStop_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurStop.Text == "" || this.txtCurStop.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurStop.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            this.txtCurStop.Text = value.ToString("#,#");
            this.txtCurStop.SelectionStart = this.txtCurStop.Text.Length;
        }

        /// <summary>
        /// Same formatting rule, applied to txtCurSum.
        /// </summary>
        private void txtCurSum_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurSum.Text == "" || this.txtCurSum.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurSum.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            this.txtCurSum.Text = value.ToString("#,#");
            this.txtCurSum.SelectionStart = this.txtCurSum.Text.Length;
        }

        /// <summary>
        /// Same formatting rule, applied to txtCurKosor.
        /// </summary>
        private void txtCurKosor_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurKosor.Text == "" || this.txtCurKosor.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurKosor.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            this.txtCurKosor.Text = value.ToString("#,#");
            this.txtCurKosor.SelectionStart = this.txtCurKosor.Text.Length;
        }

        /// <summary>
        /// Same formatting rule, applied to txtCurOther.
        /// </summary>
        private void txtCurOther_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurOther.Text == "" || this.txtCurOther.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurOther.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            this.txtCurOther.Text = value.ToString("#,#");
            this.txtCurOther.SelectionStart = this.txtCurOther.Text.Length;
        }
        /// <summary>
        /// Lets through only digits, backspace (8) and '.'. Every other character, including Enter,
        /// is swallowed by setting Handled.
        /// </summary>
        private void txtCurAsli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Same formatting rule, applied to txtCurBimeh.
        /// </summary>
        private void txtCurBimeh_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCurBimeh.Text == "" || this.txtCurBimeh.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(this.txtCurBimeh.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            this.txtCurBimeh.Text = value.ToString("#,#");
            this.txtCurBimeh.SelectionStart = this.txtCurBimeh.Text.Length;
        }

        /// <summary>
        /// Return moves focus on to txtCurRound.
        /// </summary>
        private void txtCurBimeh_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
                txtCurRound.Focus();
            
        }

        /// <summary>
        /// Selects tab 0 first, so txtCurBimeh is on the visible page when it takes focus, for
        /// example when it is reached from another tab.
        /// </summary>
        private void txtCurBimeh_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtCurBimeh.Focus();
        }

        /// <summary>
        /// Return moves focus from txtCurKosor to txtCurOther.
        /// </summary>
        private void txtCurKosor_KeyDown(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode == Keys.Return)
                txtCurOther.Focus();
        }

        /// <summary>
        /// Return chains focus from txtTedad to txtVazn, and from txtVazn to btnSavePrint.
        /// </summary>
        private void txtTedad_KeyDown(object sender, KeyEventArgs e)
        {
         
            if (e.KeyCode == Keys.Return)
                txtVazn.Focus();
            
        }

        private void txtVazn_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
                btnSavePrint.Focus();
   
        }
        #endregion
       
        #region //*** رویداد دکمه خیر در مورد مشخص نمودن چاپ شده
        /// <summary>
        /// Marks the service in txtIdFactor as printed. An empty box or "0" means nothing is
        /// selected and only shows a message.
        /// </summary>
        private void btnPrintIsOk_Click(object sender, EventArgs e)
        {
            #region //*** بررسی امنیتی
            if (txtIdFactor.Text == "0" || txtIdFactor.Text == "")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "ابتدا سرویس مورد نظر را انتخاب نموده و سپس نسبت به ثبت تغییرات مورد نظر اقدام نمایید";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            #endregion
            #region //*** واگذاری خیر به استعلام چاپ شده
            else
            {
                // Sets IsPrint = 1 for this IdfactorPeyk. Then btnRefreshService runs so the list
                // reflects the change, and btnNew runs after it.
                VarPublic.UpdateRecord("Update tbl_FactorPeyk Set IsPrint = 1 Where IdfactorPeyk = " + Convert.ToInt32(txtIdFactor.Text));
                btnRefreshService.PerformClick();
                btnNew.PerformClick();
                var frmPayam = new FrmPayam();
                frmPayam.Show();
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Hands off to InsertSms.CallAppSMS.
        /// </summary>
        private void lblSmsOn_Click(object sender, EventArgs e)
        {
            InsertSms.CallAppSMS();
        }

        /// <summary>
        /// Opens FrmRezerv1 modelessly. Each click creates a new instance.
        /// </summary>
        private void tolRezerv_Click(object sender, EventArgs e)
        {
            FrmRezerv1 frmRezerv1 = new FrmRezerv1();
            frmRezerv1.Show();
        }

        /// <summary>
        /// Does its work only while FlagRezerv is true. The query runs on the shared
        /// VarPublic.conPublic, so that connection must already be open when the timer fires.
        /// </summary>
        private void timerRezerv_Tick(object sender, EventArgs e)
        {
            if (FlagRezerv)
            {
                SqlDataReader RsCount = null;
                try
                {
                    var query = "Select * From ComRezerve Where RezervDate = @RezervDate And RezervTime < '' And chkAnjam = 0 And chkCancel = 0 And chkDel = 0";
                    using (var myCmd = new SqlCommand(query, VarPublic.conPublic))
                    {
                        myCmd.Parameters.AddWithValue("@RezervDate", txtDateFactor.Text);
                        // While this reader is open, the shared connection cannot run another
                        // command unless multiple active result sets are enabled. The finally
                        // block closes it even after an error.
                        RsCount = myCmd.ExecuteReader();
                        if (RsCount.HasRows)
                        {
                            while (RsCount.Read())
                            {
                            }
                        }
                        myCmd.Dispose();
                    }
                }
                catch (SqlException Ex)
                {
                    // Shows the SqlException's ErrorCode in front of its message.
                    MessageBox.Show(Ex.ErrorCode + " " + Ex.Message);
                }
                finally
                {
                    if (RsCount != null) RsCount.Close();
                }
            }
        }


        #region //*** رویدادهای مربوط به اعزم و اعزام پیک و اتستعمال توسط سرویس موت
        /// <summary>
        /// Refreshes the waiting queue and the full driver list only when tab index 4 is selected.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 4)
            {
                ListEntezarPayk();
                FillDriverListTotal();
            }
        }

        /// <summary>
        /// Loads the queue for the date in txtDateFactor: rows still waiting (FlagExit = 0 and
        /// FlagRaft = 0), ordered by Radif. Other handlers depend on that ordering.
        /// </summary>
        private void ListEntezarPayk()
        {
            var query = "";
            var queryWhere = "";
            queryWhere = " And DateEntezar =  @DateEntezar";
            query = "Select * From tbl_EntezarDriver Where FlagExit = 0 And FlagRaft = 0" + queryWhere + " Order By Radif";

            // Uses a private connection instead of conPublic, and closes it at the end of the
            // method.
            var Sqlcon1 = new SqlConnection();
            Sqlcon1.ConnectionString = VarPublic.StrConnection;
            Sqlcon1.Open();
            var Sqlcmd1 = new SqlCommand();
            Sqlcmd1 = new SqlCommand(query, Sqlcon1);
            Sqlcmd1.Parameters.AddWithValue("@DateEntezar", txtDateFactor.Text);
            var Sqldap = new SqlDataAdapter();
            var Dt = new DataTable();
            Sqldap.SelectCommand = Sqlcmd1;
            Sqldap.Fill(Dt);

            var bsc = new BindingSource();
            bsc.DataSource = Dt;
            GridNobat.DataSource = bsc;

            // Hides every column except 2, 4 and 8. These indexes follow the column order that
            // Select * returns from tbl_EntezarDriver, so a schema change would move the visible
            // columns.
            for (int i = GridNobat.ColumnCount, k = 0; k < i; k++)
            {
                if (k != 2 && k != 4 && k != 8)
                    GridNobat.Columns[k].Visible = false;
            }

            GridNobat.Columns[8].HeaderText = "ردیف";
            GridNobat.Columns[2].HeaderText = "نام ";
            GridNobat.Columns[4].HeaderText = "زمان";

            GridNobat.Columns[8].Width = 40;
            GridNobat.Columns[2].Width = 150;
            GridNobat.Columns[4].Width = 60;
     
            // Reorders the visible columns for display as Radif, time, then name, without changing
            // their underlying indexes.
            GridNobat.Columns[8].DisplayIndex = 1;
            GridNobat.Columns[4].DisplayIndex = 2;
            GridNobat.Columns[2].DisplayIndex = 3;

            Sqlcon1.Close();
        }

        /// <summary>
        /// Adds the driver selected in GridPaykTotal to the end of the waiting queue, stamped with
        /// the current date and time and with every flag and text field empty or false.
        /// </summary>
        private void btnAddPayk_Click(object sender, EventArgs e)
        {
            if (GridPaykTotal.CurrentRow != null)
            {
                try
                {
                    var query = "Insert Into tbl_EntezarDriver(CodeDriver, NameDriver, DateEntezar, TimeEntezar,  FlagRaft, FlagExit, TimeRaft, Radif, NoeVasileh, Tarh, Zoj, Koler, ElateRaft, TimeBargasht)" +
                                "  Values(@CodeDriver, @NameDriver, @DateEntezar, @TimeEntezar,  @FlagRaft, @FlagExit, @TimeRaft, @Radif, @NoeVasileh, @Tarh, @Zoj, @Koler, @ElateRaft, @TimeBargasht)";
                    using (var myCmd = new SqlCommand(query, VarPublic.conPublic))
                    {
                        myCmd.Parameters.AddWithValue("@CodeDriver", Convert.ToInt32(GridPaykTotal.CurrentRow.Cells["CodeDriver"].Value));
                        myCmd.Parameters.AddWithValue("@NameDriver", GridPaykTotal.CurrentRow.Cells["NameDriver"].Value.ToString());
                        // The row is dated with DatePersianToday.DateSabtData(), while
                        // ListEntezarPayk filters on txtDateFactor.Text. So the new row appears in
                        // GridNobat only when those two values match.
                        myCmd.Parameters.AddWithValue("@DateEntezar", DatePersianToday.DateSabtData());
                        myCmd.Parameters.AddWithValue("@TimeEntezar", DatePersianToday.TimeSabtData());
                        myCmd.Parameters.AddWithValue("@FlagRaft", false);
                        myCmd.Parameters.AddWithValue("@FlagExit", false);
                        myCmd.Parameters.AddWithValue("@TimeRaft", "");

                        int i = 0;
                        if (GridNobat.RowCount > 0)
                        {
                            // GridNobat is ordered by Radif, so its last row holds the highest
                            // number. For example, a last Radif of 5 gives the new driver 6, and
                            // an empty queue gives 1.
                            i = Convert.ToInt32(GridNobat.Rows[GridNobat.RowCount - 1].Cells["Radif"].Value);
                        }
                        i++;
                        myCmd.Parameters.AddWithValue("@Radif", i);
                        myCmd.Parameters.AddWithValue("@NoeVasileh", "");
                        myCmd.Parameters.AddWithValue("@Tarh", false);
                        myCmd.Parameters.AddWithValue("@Zoj", false);
                        myCmd.Parameters.AddWithValue("@Koler", false);
                        myCmd.Parameters.AddWithValue("@ElateRaft", "");
                        myCmd.Parameters.AddWithValue("@TimeBargasht", "");

                        // Runs on the shared conPublic, which must be open. The queue and driver
                        // list are then reloaded so both grids show the new row.
                        myCmd.ExecuteNonQuery();
                        ListEntezarPayk();
                        FillDriverListTotal();
                    }
                }
                catch (SqlException Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
                finally
                {
                }
            }
            else
            {
                var frmmessage = new FrmMessage();
                frmmessage.lblMessage.Text = "ابتدا پیک مورد نظر را انتخاب نموده و سپس نسبت به انتقال آن به لیست نوبت دهی اقدام نمایید";
                frmmessage.picAlarm.Visible = true;
                frmmessage.btnOk.Visible = true;
                frmmessage.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Takes the selected driver out of the queue by setting FlagExit. The row stays in the
        /// table but no longer matches ListEntezarPayk's filter.
        /// </summary>
        private void btnRemovePayk_Click(object sender, EventArgs e)
        {
            if (GridNobat.CurrentRow != null)
            {
                try
                {
                    var query = "Update tbl_EntezarDriver Set FlagExit=@FlagExit Where IdEntezarN=@IdEntezarN";
                    using (var myCmd = new SqlCommand(query, VarPublic.conPublic))
                    {
                        myCmd.Parameters.AddWithValue("@FlagExit", true);
                        myCmd.Parameters.AddWithValue("@IdEntezarN", Convert.ToInt32(GridNobat.CurrentRow.Cells["IdEntezarN"].Value));
                        myCmd.ExecuteNonQuery();
                        // The grid is reloaded before CalcRadifNumber so that the removed row is
                        // gone from it. For example, removing the second of Radif 1, 2, 3, 4
                        // leaves rows renumbered 1, 2, 3.
                        ListEntezarPayk();
                        CalcRadifNumber();
                        FillDriverListTotal();
                    }
                }
                catch (SqlException Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
                finally
                {
                }
            }
            else
            {
                var frmmessage = new FrmMessage();
                frmmessage.lblMessage.Text = "ابتدا پیک مورد نظر را انتخاب نموده و سپس نسبت به خروج آن از لیست نوبت دهی اقدام نمایید";
                frmmessage.picAlarm.Visible = true;
                frmmessage.btnOk.Visible = true;
                frmmessage.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Renumbers the queue to match the grid's current row order. Each row gets Index + 1, both
        /// in the grid cell and through a separate UPDATE on tbl_EntezarDriver for that IdEntezarN.
        /// </summary>
        private void CalcRadifNumber()
        {
            foreach (DataGridViewRow Row in GridNobat.Rows)
            {
               
                Row.Cells["Radif"].Value = Row.Index + 1;
                VarPublic.UpdateRecord("Update tbl_EntezarDriver Set Radif = " + (Row.Index + 1) + " Where IdEntezarN = " + Row.Cells["IdEntezarN"].Value);
            }
        }

        /// <summary>
        /// Dispatches the selected queued driver. Its code goes into txtCodePeyk, FindPaykDesc
        /// runs, and the queue row is marked FlagRaft with the current time. The queue is then
        /// reloaded and renumbered, as on removal.
        /// </summary>
        private void btnSetPayk_Click(object sender, EventArgs e)
        {
            if (GridNobat.CurrentRow != null)
            {
                try
                {
                    txtCodePeyk.Text = GridNobat.CurrentRow.Cells["CodeDriver"].Value.ToString();
                    FindPaykDesc();
                    txtNameMasir.Focus();
                    // GridNobat has not been reloaded yet at this point, so CurrentRow still
                    // refers to the dispatched driver when IdEntezarN is read for the update.
                    var query = "Update tbl_EntezarDriver Set FlagRaft=@FlagRaft, TimeRaft=@TimeRaft Where IdEntezarN=@IdEntezarN";
                    using (var myCmd = new SqlCommand(query, VarPublic.conPublic))
                    {
                        myCmd.Parameters.AddWithValue("@FlagRaft", true);
                        myCmd.Parameters.AddWithValue("@TimeRaft", DatePersianToday.TimeSabtData());
                        myCmd.Parameters.AddWithValue("@IdEntezarN", Convert.ToInt32(GridNobat.CurrentRow.Cells["IdEntezarN"].Value));
                        myCmd.ExecuteNonQuery();
                        ListEntezarPayk();
                        CalcRadifNumber();
                        FillDriverListTotal();
                    }
                }
                catch (SqlException Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
                finally
                {
                }
            }
            else
            {
                var frmmessage = new FrmMessage();
                frmmessage.lblMessage.Text = "ابتدا پیک مورد نظر را انتخاب نموده و سپس نسبت به سرویس دهی اقدام نمایید";
                frmmessage.picAlarm.Visible = true;
                frmmessage.btnOk.Visible = true;
                frmmessage.ShowDialog();
                return;
            }
        }
        private void txtDesc_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        #endregion
    }
}
