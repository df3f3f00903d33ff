/*
 * Handles the settlement side of the carpet invoice form. Amount text boxes regroup their digits
 * as the user types. A settlement panel splits the remaining balance between a cash box and a
 * card-reader (POS) box, and two handlers record the payment. The cash path updates the
 * CarpetFactor row, then inserts a deposit row into tbl_Sandoq. The POS path opens one of two
 * dialogs and writes the invoice only if VarPublic.PozIsOkForCur is true afterwards. Static
 * VarPublic fields carry the invoice id, number, customer and amounts between these handlers and
 * the dialogs. btnPardakhtCur_Click must run first, since it opens the panel and seeds the POS box
 * with the balance.
 */
using DevComponents.DotNetBar;
using System;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;
using System.Globalization;
namespace BrameZa
{
    public partial class FrmCarpetFactor : Form
    {
        /// <summary>
        /// Runs the normal save with FlagPrintToPrinter raised, so the save handler can tell a
        /// save-and-print request from a plain save.
        /// </summary>
        private void btnSaveToPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled for the whole call so a second click cannot start a second save while
                // the first is still running; the finally block always re-enables it.
                btnSaveToPrint.Enabled = false;
                // The flag is true only while btnSave's click handler runs synchronously inside
                // PerformClick. It is lowered again on both the normal and the exception path, so
                // later plain saves never see it set.
                FlagPrintToPrinter = true;
                btnSave.PerformClick();
                FlagPrintToPrinter = false;
            }
            catch (Exception EX)
            {
                // An exception escaping the save handler would skip the reset above, so the flag
                // is cleared here before the error is shown.
                FlagPrintToPrinter = false;
                MessageBox.Show(Environment.NewLine + EX);
                
            }
            finally
            {
                btnSaveToPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Regroups the typed amount with thousands separators while keeping the caret at the end.
        /// For example, typing "1234567" becomes "1,234,567" (separator from the current culture).
        /// Setting Text re-enters this handler; the second pass parses the already-grouped text and
        /// produces the same string. Text that is not numeric makes decimal.Parse throw a
        /// FormatException, which is not caught here.
        /// </summary>
        private void CurItems_TextChanged(object sender, EventArgs e)
        {
            // An empty box is left alone, and so is a lone "0", because format "#,#" renders zero
            // as an empty string and would wipe the digit.
            if (CurItems.Text == "" || CurItems.Text == "0")
                return;
            // NumberStyles.Currency accepts group separators, so text this handler has already
            // formatted parses back to the same value.
            decimal myPrice = decimal.Parse(CurItems.Text, NumberStyles.Currency);
            CurItems.Text = myPrice.ToString("#,#");
            // Replacing Text moves the caret to the start, so it is put back at the end to let
            // typing continue naturally.
            CurItems.SelectionStart = CurItems.Text.Length;
        }

        private void CurHamle_TextChanged(object sender, EventArgs e)
        {
            if (CurHamle.Text == "" || CurHamle.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurHamle.Text, NumberStyles.Currency);
            CurHamle.Text = myPrice.ToString("#,#");
            CurHamle.SelectionStart = CurHamle.Text.Length;
        }

        private void CurBastehbandi_TextChanged(object sender, EventArgs e)
        {
            if (CurBastehbandi.Text == "" || CurBastehbandi.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurBastehbandi.Text, NumberStyles.Currency);
            CurBastehbandi.Text = myPrice.ToString("#,#");
            CurBastehbandi.SelectionStart = this.CurBastehbandi.Text.Length;
        }

        private void CurAfzayesh_TextChanged(object sender, EventArgs e)
        {
            if (CurAfzayesh.Text == "" || CurAfzayesh.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurAfzayesh.Text, NumberStyles.Currency);
            CurAfzayesh.Text = myPrice.ToString("#,#");
            CurAfzayesh.SelectionStart = this.CurAfzayesh.Text.Length;
        }

        private void CurMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (CurMaliyat.Text == "" || CurMaliyat.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurMaliyat.Text, NumberStyles.Currency);
            CurMaliyat.Text = myPrice.ToString("#,#");
            CurMaliyat.SelectionStart = this.CurMaliyat.Text.Length;
        }

        private void CutTotalAdd_TextChanged(object sender, EventArgs e)
        {
            if (CutTotalAdd.Text == "" || CutTotalAdd.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CutTotalAdd.Text, NumberStyles.Currency);
            CutTotalAdd.Text = myPrice.ToString("#,#");
            CutTotalAdd.SelectionStart = this.CutTotalAdd.Text.Length;
        }

        private void CurTakhfif_TextChanged(object sender, EventArgs e)
        {
            if (CurTakhfif.Text == "" || CurTakhfif.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurTakhfif.Text, NumberStyles.Currency);
            CurTakhfif.Text = myPrice.ToString("#,#");
            CurTakhfif.SelectionStart = this.CurTakhfif.Text.Length;
        }

        private void CurKosorat_TextChanged(object sender, EventArgs e)
        {
            if (CurKosorat.Text == "" || CurKosorat.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurKosorat.Text, NumberStyles.Currency);
            CurKosorat.Text = myPrice.ToString("#,#");
            CurKosorat.SelectionStart = this.CurKosorat.Text.Length;
        }

        private void CurTotal_TextChanged(object sender, EventArgs e)
        {
            if (CurTotal.Text == "" || CurTotal.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurTotal.Text, NumberStyles.Currency);
            CurTotal.Text = myPrice.ToString("#,#");
            CurTotal.SelectionStart = this.CurTotal.Text.Length;
        }

        private void CurPish_TextChanged(object sender, EventArgs e)
        {
            if (CurPish.Text == "" || CurPish.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurPish.Text, NumberStyles.Currency);
            CurPish.Text = myPrice.ToString("#,#");
            CurPish.SelectionStart = this.CurPish.Text.Length;
        }

        private void CurMandeh_TextChanged(object sender, EventArgs e)
        {
            if (CurMandeh.Text == "" || CurMandeh.Text == "0")
                return;
            decimal myPrice = decimal.Parse(CurMandeh.Text, NumberStyles.Currency);
            CurMandeh.Text = myPrice.ToString("#,#");
            CurMandeh.SelectionStart = this.CurMandeh.Text.Length;
        }

        /// <summary>
        /// Opens the settlement panel for the loaded invoice. It disables the rest of the form so
        /// that only the panel's buttons can act until btnHideTasviyeh_Click re-enables it.
        /// </summary>
        private void btnPardakhtCur_Click(object sender, EventArgs e)
        {
            if (IdFactorCarpet.Text == "")
            {
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "هیچ فاکتوری برای تحویل و تسویه کردن انتخاب نشده است";
                fm.picAlarm.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();
            }
            else
            {
                // Places the panel directly above panelEx3, left-aligned with it; its height is
                // subtracted so its bottom edge touches panelEx3's top.
                pnlTasviyeh.Top = panelEx3.Top - pnlTasviyeh.Height;
                pnlTasviyeh.Left = panelEx3.Left;
                // The whole remaining balance is proposed as a POS payment and cash starts at
                // zero; the user then moves amounts between the two boxes.
                txtCurPozT.Text = CurMandeh.Text;
                txtCurNaghadT.Text = "0";
                superTabControl1.Enabled = false;
                panelEx2.Enabled = false;
                GridFactor.Enabled = false;
                pnlTasviyeh.Visible = true;
                // A balance of exactly "0" means nothing is left to pay. Both payment buttons are
                // disabled and only the delete-settlement button is offered. Any other text
                // enables payment and hides delete.
                if (CurMandeh.Text == "0")
                {
                    btnNaghad.Enabled = false;
                    btnTasviyehPoz.Enabled = false;
                    btnDelTasviyeh.Visible = true;
                }
                else
                {
                    btnNaghad.Enabled = true;
                    btnTasviyehPoz.Enabled = true;
                    btnDelTasviyeh.Visible = false;
                }
                // Save buttons stay disabled after the panel closes, because btnHideTasviyeh_Click
                // does not touch them.
                btnSave.Enabled = false;
                btnSaveToPrint.Enabled = false;
            }
        }

        private void txtCurPozT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) pass; any other typed character, including '.',
            // is swallowed, so only whole amounts can be typed.
            if (!Char.IsDigit(e.KeyChar) && !(e.KeyChar == 8) || e.KeyChar == '.')
                e.Handled = true;
        }

        /// <summary>
        /// On leaving the POS box, the cash box is recomputed as balance minus POS, so the two
        /// normally add up to CurMandeh. Example: balance 1,000,000 and POS 300000 give cash
        /// "700000" (ToString adds no separators).
        /// </summary>
        private void txtCurPozT_Leave(object sender, EventArgs e)
        {
            // An empty POS box hands the whole balance to cash; the POS box itself stays empty.
            if (txtCurPozT.Text == "")
                txtCurNaghadT.Text = CurMandeh.Text;
            else
            {
                if (CurMandeh.Text == "")
                    CurMandeh.Text = "0";
                // A POS amount above the balance is clamped to the balance, and the cash box is
                // left as it was in that branch.
                if (Convert.ToDouble(txtCurPozT.Text) > Convert.ToDouble(CurMandeh.Text))
                    txtCurPozT.Text = CurMandeh.Text;
                else
                    txtCurNaghadT.Text = (Convert.ToDouble(CurMandeh.Text) - Convert.ToDouble(txtCurPozT.Text)).ToString();
            }
        }
        private void txtCurNaghadT_Leave(object sender, EventArgs e)
        {
            if (txtCurNaghadT.Text == "")
                txtCurPozT.Text = CurMandeh.Text;
            else
            {
                if (Convert.ToDouble(txtCurNaghadT.Text) > Convert.ToDouble(CurMandeh.Text))
                    txtCurNaghadT.Text = CurMandeh.Text;
                else
                    txtCurPozT.Text = (Convert.ToDouble(CurMandeh.Text) - Convert.ToDouble(txtCurNaghadT.Text)).ToString();
            }
        }
        /// <summary>
        /// Moves the cash box value into the POS box and zeroes cash. It replaces the POS value
        /// rather than adding to it.
        /// </summary>
        private void lblPoz_Click(object sender, EventArgs e)
        {
            txtCurPozT.Text = txtCurNaghadT.Text;
            txtCurNaghadT.Text = "0";
        }

        /// <summary>
        /// Moves the POS box value into the cash box and zeroes POS, replacing rather than adding.
        /// </summary>
        private void lblNaghad_Click(object sender, EventArgs e)
        {
            txtCurNaghadT.Text = txtCurPozT.Text;
            txtCurPozT.Text = "0";
        }

        /// <summary>
        /// Records a cash payment. Checks run in order: an invoice is loaded, cash is non-empty and
        /// non-zero, and cash plus POS exactly equals the balance. It then updates the invoice row
        /// and inserts a cash-box deposit. Whether or not the deposit insert succeeds, it closes
        /// the panel, refreshes the list and starts a new invoice.
        /// </summary>
        private void btnNaghad_Click(object sender, EventArgs e)
        {
            double TMaliyat = 0, TPoz = 0, TotalNaghad = 0, TotalMandeh = 0;
            bool ChkTasvieh;

            if (IdFactorCarpet.Text == "")
            {
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد";
                fm.picAlarm.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();
            }
            else
            {
                // An empty POS box is treated as zero so the sum check below can convert it.
                if (txtCurPozT.Text == "")
                    txtCurPozT.Text = "0";
                if (txtCurNaghadT.Text == "" || txtCurNaghadT.Text == "0")
                {
                    FrmMessage fm = new FrmMessage();
                    fm.lblMessage.Text = "مبلغ نقد نمی تواند خالی و یا صفر باشد";
                    fm.picAlarm.Visible = true;
                    fm.btnOk.Visible = true;
                    fm.ShowDialog();
                }
                else
                {
                    // Uses exact double equality. With balance 1,000,000, cash 700000 and POS
                    // 300000 the check passes, while any rounding difference would be rejected.
                    if ((Convert.ToDouble(txtCurPozT.Text) + Convert.ToDouble(txtCurNaghadT.Text)) != Convert.ToDouble(CurMandeh.Text))
                    {
                        FrmMessage fm = new FrmMessage();
                        fm.lblMessage.Text = "مجموع مبالغ نقد و پوز نمی تواند بیشتر و یا کمتر از مبلغ باقیمانده باشد";
                        fm.picAlarm.Visible = true;
                        fm.btnOk.Visible = true;
                        fm.ShowDialog();
                    }
                    else
                    {


                        // Clears the shared payment fields so no values left over from an earlier
                        // settlement leak into this one.
                        VarPublic.StrNamePoz = "";
                        VarPublic.ValCodePoz = 0;

                        VarPublic.ValCurDaryaftFactor = 0;
                        VarPublic.ValCurDaryaftPoz = 0;
                        VarPublic.ValCurDaryaftNaghd = 0;
                      
                        // In the cash path, the amount handed on through ValCurFactor is the full
                        // invoice total, not the cash being paid.
                        VarPublic.ValCurFactor = Convert.ToDouble(CurTotal.Text);
                        VarPublic.IdFactor = Convert.ToInt32(IdFactorCarpet.Text);
                        VarPublic.NumberFactor = Convert.ToInt32(CarpetNumberFactor.Text);
                        VarPublic.StrSelect01 = CarpetNameMoshtari.Text;
                        VarPublic.StrSelect02 = CarpetCodeMoshtari.Text;
                       

                        TMaliyat = 0;TPoz = 0;TotalNaghad = 0;TotalMandeh = 0;

                        TotalNaghad = Convert.ToDouble(txtCurNaghadT.Text);
                        // ValCurDaryaftPoz was just zeroed, so TPoz is the POS amount already
                        // shown in txtCurPoz.
                        TPoz = VarPublic.ValCurDaryaftPoz + Convert.ToDouble(txtCurPoz.Text);
                        TMaliyat = VarPublic.ValCurDaryaftFactor;
                        // The remaining balance is the invoice total minus this cash, cash already
                        // recorded (txtCurNaghd), POS already recorded and the prepayment.
                        // Example: total 2,000,000, cash 1,000,000, txtCurNaghd 0, txtCurPoz
                        // 500,000 and CurPish 500,000 give 0. The new POS split in txtCurPozT is
                        // not subtracted, so a non-zero POS part leaves a positive remainder.
                        TotalMandeh = Convert.ToDouble(CurTotal.Text) - (TotalNaghad + Convert.ToDouble(txtCurNaghd.Text) + TPoz + Convert.ToDouble(CurPish.Text));

                        // The invoice counts as settled only when the computed remainder is
                        // exactly zero.
                        ChkTasvieh = true;
                        if ((TotalMandeh != 0))
                            ChkTasvieh = false;
                        

                        // All values go in as parameters. CurNaghad and the paid total are written
                        // as cumulative sums, and the settling user, date and time are stamped on
                        // the row.
                        string UpdateInfoFactor = "Update CarpetFactor Set CurNaghad=@CurNaghad, CurMandeh=@txtCurMandeh, ChkTasvieh=@ChkTasvieh, "
                              + " CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz, FactorCurPardakhti=@FactorCurPardakhti, "
                              + " UserTasvieh=@UserTasvieh, DateTasvieh=@DateTasvieh, TimeTasvieh=@TimeTasvieh Where IdFactorCarpet = @IdFactor";
                        try
                        {
                            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                            {
                                using (SqlCommand cmd = new SqlCommand(UpdateInfoFactor, VarPublic.conPublic))
                                {
                                    con.Open();
                                    // Stored cash is cumulative: this payment plus the cash
                                    // already recorded on the invoice.
                                    cmd.Parameters.AddWithValue("@CurNaghad", (TotalNaghad + Convert.ToDouble(txtCurNaghd.Text)));
                                    cmd.Parameters.AddWithValue("@txtCurMandeh", TotalMandeh);
                                    cmd.Parameters.AddWithValue("@CurPoz", TPoz);
                                    // The paid total is POS plus all cash and excludes the
                                    // prepayment CurPish. In the example above it is 500,000 +
                                    // 1,000,000 + 0 = 1,500,000.
                                    cmd.Parameters.AddWithValue("@FactorCurPardakhti", TPoz + TotalNaghad + Convert.ToDouble(txtCurNaghd.Text));
                                    cmd.Parameters.AddWithValue("@CodePoz", (VarPublic.ValCodePoz));
                                    cmd.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                                    cmd.Parameters.AddWithValue("@ChkTasvieh", ChkTasvieh);
                                    cmd.Parameters.AddWithValue("@UserTasvieh", VarPublic.StrUserName);
                                    cmd.Parameters.AddWithValue("@DateTasvieh", DatePersianToday.DateSabtData());
                                    cmd.Parameters.AddWithValue("@TimeTasvieh", DatePersianToday.TimeSabtData());
                                    cmd.Parameters.AddWithValue("@IdFactor", (VarPublic.IdFactor));
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            // The panel is hidden here only when no POS part remains. Either way
                            // the method continues to the deposit insert, and the panel is hidden
                            // again at the end.
                            if (Convert.ToDouble(txtCurPozT.Text) == 0)
                                btnHideTasviyeh.PerformClick();
                        }
                        catch (SqlException EX)
                        {
                            // A failed update returns early, so no deposit row is inserted and the
                            // panel stays open.
                            FrmMessage fm = new FrmMessage();
                            fm.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                            fm.picAlarm.Visible = true;
                            fm.btnOk.Visible = true;
                            fm.ShowDialog();
                            MessageBox.Show(Environment.NewLine + EX);
                            return;
                        }

                        //ثبت مالی
                        string shamsi = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

                        string StrHazineh = "";



                        // Inserts one cash-box row for this cash payment only (TotalNaghad), dated
                        // with today's Persian calendar date. The row is tied to the invoice id,
                        // and its description carries the invoice number.
                        StrHazineh = "INSERT INTO tbl_Sandoq"
                               + "(R_Id,txtDateHazineh,txtCurHazineh,cmbVajeh,cmbDaryaft,txtKart,"
                               + "  UserNameNew,DateNew,UserCodeNew,R_Markaz,txtDescHazineh,FlagClose,cmbNoe,txtCodeAmelHazineh,txtNameAmelHazineh)"
                               + " VALUES (@R_Id_Factor,@txtDateCur,@txtCurDaryaft,@cmbVajeh,@cmbDaryaft,@txtKart,@UserNewRec,@DateNewRec,@UserCodeNew,@R_Markaz,@txtDescHazineh,@FlagClose,@cmbNoe,@txtCodeAmelHazineh,@txtNameAmelHazineh)";

                        using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                        {
                            using (SqlCommand cmd = new SqlCommand(StrHazineh, con))
                            {
                                cmd.Connection = con;


                                cmd.Parameters.AddWithValue("@R_Id_Factor", VarPublic.IdFactor);
                                cmd.Parameters.AddWithValue("@txtDateCur", shamsi);
                                cmd.Parameters.AddWithValue("@txtCurDaryaft", TotalNaghad);
                                cmd.Parameters.AddWithValue("@cmbVajeh", "نقدی");
                                cmd.Parameters.AddWithValue("@cmbDaryaft", "");
                                cmd.Parameters.AddWithValue("@txtKart", "");
                                cmd.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                                cmd.Parameters.AddWithValue("@DateNewRec", shamsi);
                                cmd.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                                cmd.Parameters.AddWithValue("@R_Markaz", 4);
                                cmd.Parameters.AddWithValue("@txtDescHazineh", "ثبت مبلغ از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor);
                                cmd.Parameters.AddWithValue("@FlagClose", 0);
                                cmd.Parameters.AddWithValue("@cmbNoe", "واریز");
                                // The customer code text is converted to a number here, before the
                                // try block. Non-numeric text therefore raises a FormatException
                                // that the SqlException handler below does not catch.
                                cmd.Parameters.AddWithValue("@txtCodeAmelHazineh", Convert.ToDouble(VarPublic.StrSelect02));
                                cmd.Parameters.AddWithValue("@txtNameAmelHazineh", VarPublic.StrSelect01);
                                try
                                {
                                    con.Open();
                                    cmd.ExecuteNonQuery();
                                    // After a successful insert, both received-amount fields are
                                    // set to the invoice total held in ValCurFactor, and
                                    // ValCurFactor is then cleared.
                                    VarPublic.ValCurDaryaftFactor = VarPublic.ValCurFactor;
                                    VarPublic.ValCurDaryaftNaghd = VarPublic.ValCurFactor;
                                    VarPublic.ValCurFactor = 0;
                                    // With the delivery box checked, the delivery handler runs at
                                    // once; otherwise a non-modal message form is shown.
                                    if (chkTahvil.Checked)
                                    {
                                        btnTahvil.PerformClick();
                                    }
                                    else
                                    {
                                        FrmPayam fm = new FrmPayam();
                                        fm.Show();
                                    }
                                }
                                catch (SqlException EX)
                                {
                                    FrmMessage fm = new FrmMessage();
                                    fm.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                                    fm.picAlarm.Visible = true;
                                    fm.btnOk.Visible = true;
                                    fm.ShowDialog();
                                    MessageBox.Show(Environment.NewLine + EX);
                                }
                                finally
                                {
                                    con.Close();
                                }
                            }
                        }

                        // Runs after both success and a failed deposit insert, since that catch
                        // block does not return.
                        btnHideTasviyeh.PerformClick();
                        btnRefresh.PerformClick();
                        btnNew.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Records a POS payment through an external dialog. After the same invoice and sum checks
        /// as the cash path, it chooses a dialog based on the KhaHesab table. It writes the invoice
        /// row only when that dialog leaves VarPublic.PozIsOkForCur true. No cash-box row is
        /// inserted on this path.
        /// </summary>
        private void btnTasviyehPoz_Click(object sender, EventArgs e)
        {
            
            if (IdFactorCarpet.Text == "")
            {
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد";
                fm.picAlarm.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();
            }
            else
            {
                // Only an empty POS box is rejected here; a "0" value passes on to the sum check.
                if (txtCurPozT.Text == "")
                {
                    FrmMessage fm = new FrmMessage();
                    fm.lblMessage.Text = "مبلغ برای پوز نمی تواند خالی و یا صفر باشد";
                    fm.picAlarm.Visible = true;
                    fm.btnOk.Visible = true;
                    fm.ShowDialog();
                }
                else
                {
                    // An empty cash box counts as zero so the sum check can convert it.
                    if (txtCurNaghadT.Text == "")
                        txtCurNaghadT.Text = "0";
                    if ((Convert.ToDouble(txtCurPozT.Text) + Convert.ToDouble(txtCurNaghadT.Text)) != Convert.ToDouble(CurMandeh.Text))
                    {
                        FrmMessage fm = new FrmMessage();
                        fm.lblMessage.Text = "مجموع مبالغ نقد و پوز نمی تواند بیشتر و یا کمتر از مبلغ باقیمانده باشد";
                        fm.picAlarm.Visible = true;
                        fm.btnOk.Visible = true;
                        fm.ShowDialog();
                    }
                    else
                    {
                       

                        // Any KhaHesab row whose cmbNoeSend equals the fixed literal switches the
                        // payment to frmSendAmountToPos; otherwise KhaPozManage is used.
                        bool CheckSendToBank = false;
                        string strCmd = "Select * From KhaHesab Where cmbNoeSend  = N'مستقیم به بانک'";
                        SqlDataReader reader = null;
                        using (SqlCommand cmd = new SqlCommand(strCmd, VarPublic.conPublic))
                        {
                            // Runs on the shared VarPublic.conPublic, so that connection must
                            // already be open or ExecuteReader throws.
                            reader = cmd.ExecuteReader();
                            if (reader.HasRows)
                            {
                                CheckSendToBank = true;
                            }
                            reader.Close();
                        }

                        VarPublic.StrNamePoz = "";
                        VarPublic.ValCodePoz = 0;

                        VarPublic.ValCurDaryaftFactor = 0;
                        VarPublic.ValCurDaryaftPoz = 0;
                        VarPublic.ValCurDaryaftNaghd = 0;
                       

                        // In the POS path, ValCurFactor carries only the POS amount being charged,
                        // unlike the cash path, which passes the invoice total.
                        VarPublic.ValCurFactor = Convert.ToDouble(txtCurPozT.Text);
                        VarPublic.IdFactor = Convert.ToInt32(IdFactorCarpet.Text);
                        VarPublic.NumberFactor =  Convert.ToInt32(CarpetNumberFactor.Text);
                        VarPublic.StrSelect01 = CarpetNameMoshtari.Text;
                        VarPublic.StrSelect02 = CarpetCodeMoshtari.Text;
                       
                        // Both fields are reset before the dialog opens, so the success check
                        // below reads only what this dialog session leaves behind.
                        VarPublic.PozIsOkForCur = false;
                        VarPublic.IdBankForPoz = 0;
                     

                        if (CheckSendToBank)
                        {
                            frmSendAmountToPos fm = new frmSendAmountToPos();
                            fm.ShowDialog();
                        }
                        else
                        {
                            KhaPozManage fm = new KhaPozManage();
                            fm.ShowDialog();
                        }

                        // Without a confirmed payment the method stops here. Nothing is written
                        // and the settlement panel stays open.
                        if (!VarPublic.PozIsOkForCur)
                        {
                            return;
                        }


                        double TMaliyat = 0, TPoz = 0, TotalNaghad = 0, TotalMandeh = 0;

                        // These amounts are whatever ValCurDaryaftNaghd and ValCurDaryaftPoz hold
                        // after the dialog closes; both were zeroed before it opened. Cash already
                        // recorded on the invoice is added in.
                        TotalNaghad = VarPublic.ValCurDaryaftNaghd + Convert.ToDouble(txtCurNaghd.Text);
                        TPoz = VarPublic.ValCurDaryaftPoz;
                        TMaliyat = VarPublic.ValCurDaryaftFactor;
                        // Remainder = total minus (cash + new POS + POS already recorded +
                        // prepayment). Example: total 2,000,000, new POS 2,000,000 and everything
                        // else 0 give 0, so ChkTasvieh is true. The cash split typed in
                        // txtCurNaghadT is not part of this sum.
                        TotalMandeh = Convert.ToDouble(CurTotal.Text) - (TotalNaghad + TPoz + Convert.ToDouble(txtCurPoz.Text) + Convert.ToDouble(CurPish.Text));

                        bool ChkTasvieh = true;
                        if ((TotalMandeh != 0))
                            ChkTasvieh = false;
                       
                        string UpdateInfoFactor = "Update CarpetFactor Set CurNaghad=@CurNaghad, CurMandeh=@txtCurMandeh, ChkTasvieh=@ChkTasvieh, "
                            + " CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz, FactorCurPardakhti=@FactorCurPardakhti, "
                            + " UserTasvieh=@UserTasvieh, DateTasvieh=@DateTasvieh, TimeTasvieh=@TimeTasvieh Where IdFactorCarpet = @IdFactor";
                        try
                        {
                            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                            {
                                using (SqlCommand cmd = new SqlCommand(UpdateInfoFactor, VarPublic.conPublic))
                                {
                                    con.Open();
                                    cmd.Parameters.AddWithValue("@CurNaghad", TotalNaghad);
                                    cmd.Parameters.AddWithValue("@txtCurMandeh", TotalMandeh);
                                    // Stored POS is cumulative: the newly received amount plus the
                                    // POS already shown on the invoice.
                                    cmd.Parameters.AddWithValue("@CurPoz", TPoz + Convert.ToDouble(txtCurPoz.Text));
                                    cmd.Parameters.AddWithValue("@FactorCurPardakhti", TPoz + Convert.ToDouble(txtCurPoz.Text) + TotalNaghad);
                                    cmd.Parameters.AddWithValue("@CodePoz", (VarPublic.ValCodePoz));
                                    cmd.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                                    cmd.Parameters.AddWithValue("@ChkTasvieh", ChkTasvieh);
                                    cmd.Parameters.AddWithValue("@UserTasvieh", VarPublic.StrUserName);
                                    cmd.Parameters.AddWithValue("@DateTasvieh", DatePersianToday.DateSabtData());
                                    cmd.Parameters.AddWithValue("@TimeTasvieh", DatePersianToday.TimeSabtData());
                                    cmd.Parameters.AddWithValue("@IdFactor", (VarPublic.IdFactor));
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            // The panel close, delivery or message step, refresh and new invoice
                            // all sit inside the try, so they run only when the update succeeds.
                            btnHideTasviyeh.PerformClick();
                            if (chkTahvil.Checked)
                            {
                                btnTahvil.PerformClick();
                            }
                            else
                            {
                                FrmPayam fm = new FrmPayam();
                                fm.Show();
                            }
                            btnRefresh.PerformClick();
                            btnNew.PerformClick();

                        }
                        catch (SqlException EX)
                        {
                            // On a database error the panel stays open with its amounts, so the
                            // user can retry.
                            FrmMessage fm = new FrmMessage();
                            fm.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                            fm.picAlarm.Visible = true;
                            fm.btnOk.Visible = true;
                            fm.ShowDialog();
                            MessageBox.Show(Environment.NewLine + EX);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables the tab control, the header panel and the grid, and hides the settlement
        /// panel. It leaves btnSave and btnSaveToPrint disabled.
        /// </summary>
        private void btnHideTasviyeh_Click(object sender, EventArgs e)
        {
            superTabControl1.Enabled = true;
            panelEx2.Enabled = true;
            GridFactor.Enabled = true;
            pnlTasviyeh.Visible = false;
        }

        private void panelEx3_Click(object sender, EventArgs e)
        {

        }
    }
}
