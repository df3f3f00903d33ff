/*
 * Event handlers for a carpet factor form. The first handler undoes a factor's settlement after a
 * confirmation dialog. It deletes the factor's rows from tbl_Sandoq and KhaVarizHesab, resets the
 * settlement columns in CarpetFactor, then fires the hide and refresh buttons. Four TextChanged
 * handlers rewrite typed amounts with thousands separators. Several buttons open other forms, and
 * most of them first check SecurityUser.AccSecurity.
 */
using System;
using System.Windows.Forms;
using System.Globalization;


namespace BrameZa
{
    public partial class FrmCarpetFactor : Form
    {
        #region btnDelTasviyeh_Click
        /// <summary>
        /// Aborts with a message when no factor id is shown. Otherwise it asks for confirmation
        /// before changing any data.
        /// </summary>
        private void btnDelTasviyeh_Click(object sender, EventArgs e)
        {
            if (IdFactorCarpet.Text == "")
            {
                FrmMessage frm1 = new FrmMessage();
                frm1.lblMessage.Text = "هیچ فاکتوری برای عدم تسویه انتخاب نشده است";
                frm1.picAlarm.Visible = true;
                frm1.btnOk.Visible = true;
                frm1.ShowDialog();
                return;
            }

            var frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از عدم تسویه فاکتور انتخابی اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();

            // After the dialog closes, the shared VarPublic.ValReturnMsg is read. Only the value 1
            // continues; any other value leaves the database untouched.
            if (VarPublic.ValReturnMsg != 1) return;

            long idFactor;
            // Only a plain integer reaches the Where clauses. For example, "125" passes, while
            // "12a" returns silently with nothing deleted.
            if (!long.TryParse(IdFactorCarpet.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out idFactor)) return;
            // Rendering with the invariant culture keeps the id free of group separators or
            // culture digits inside the SQL text.
            string id = idFactor.ToString(CultureInfo.InvariantCulture);

            // The two deletes and the update are three separate calls, run in this order. Payment
            // rows are matched by R_Id in tbl_Sandoq and by R_IDNumFactor in KhaVarizHesab.
            VarPublic.deleteRowWithWhere("tbl_Sandoq", " Where R_Id = " + id);
            VarPublic.deleteRowWithWhere("KhaVarizHesab", " Where R_IDNumFactor = " + id);
            // The remaining balance is rebuilt from stored columns. For example, CurTotal
            // 1,000,000 and CurPish 200,000 give CurMandeh 800,000. The paid, cash and POS amounts
            // become 0, and the user and date become empty strings.
            VarPublic.UpdateRecord(
                "Update CarpetFactor Set ChkTasvieh = 0, " +
                    "CurMandeh=(CurTotal - CurPish), " +
                    "UserTasvieh= '', DateTasvieh= '', FactorCurPardakhti = 0, CurNaghad = 0, CurPoz = 0 " +
                          "Where IdFactorCarpet = " + id);

            // Runs the Click handlers of these two buttons in this order, as if the user pressed
            // them.
            btnHideTasviyeh.PerformClick();
            btnRefresh.PerformClick();
        }
        #endregion

        private void txtCurPozT_TextChanged(object sender, EventArgs e)
        {
            // Empty text and "0" are skipped. Under "#,#" a zero value formats as an empty string,
            // so "0" would otherwise vanish.
            if (txtCurPozT.Text == "" || txtCurPozT.Text == "0") return;
            // Text that is not numeric is left as typed.
            decimal amount;
            if (!decimal.TryParse(txtCurPozT.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
            // "#,#" groups digits and rounds away any fraction. In en-US, "12345" becomes "12,345"
            // and "1234.56" becomes "1,235". Assigning Text raises TextChanged again, but the
            // reparse yields the same string.
            txtCurPozT.Text = amount.ToString("#,#");
            // Assigning Text resets the caret, so it is moved to the end to let typing continue.
            txtCurPozT.SelectionStart = txtCurPozT.Text.Length;
        }

        private void txtCurNaghadT_TextChanged(object sender, EventArgs e)
        {
            // Same grouping rule as the POS amount box.
            if (txtCurNaghadT.Text == "" || txtCurNaghadT.Text == "0") return;
            decimal amount;
            if (!decimal.TryParse(txtCurNaghadT.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
            txtCurNaghadT.Text = amount.ToString("#,#");
            txtCurNaghadT.SelectionStart = txtCurNaghadT.Text.Length;
        }

        private void btnRezomeh_Click(object sender, EventArgs e)
        {
            if (CarpetCodeMoshtari.Text == "")
            {
                FrmMessage frm1 = new FrmMessage();
                frm1.lblMessage.Text = "هیچ مشترکی برای نمایش رزومه انتخاب نشده است";
                frm1.picAlarm.Visible = true;
                frm1.btnOk.Visible = true;
                frm1.ShowDialog();
            }
            else
            {
                var frm = new FrmCustomerRezomeh();
                // The customer code is converted with the current culture into the double
                // CodeMoshtari before the modal form opens.
                frm.CodeMoshtari = Convert.ToDouble(CarpetCodeMoshtari.Text);
                frm.ShowDialog();
            }
        }

        private void txtCurNaghd_TextChanged(object sender, EventArgs e)
        {
            // Same grouping rule as the other amount boxes.
            if (txtCurNaghd.Text == "" || txtCurNaghd.Text == "0") return;
            decimal amount;
            if (!decimal.TryParse(txtCurNaghd.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
            txtCurNaghd.Text = amount.ToString("#,#");
            txtCurNaghd.SelectionStart = txtCurNaghd.Text.Length;
        }

        private void txtCurPoz_TextChanged(object sender, EventArgs e)
        {
            // Same grouping rule as the other amount boxes.
            if (txtCurPoz.Text == "" || txtCurPoz.Text == "0") return;
            decimal amount;
            if (!decimal.TryParse(txtCurPoz.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
            txtCurPoz.Text = amount.ToString("#,#");
            txtCurPoz.SelectionStart = txtCurPoz.Text.Length;
        }

        private void btnSandoq_Click(object sender, EventArgs e)
        {
            // An access level of 0 denies the option. Any other value opens the form with Show,
            // which is modeless, so this form stays usable.
            int accessLevel = SecurityUser.AccSecurity(40);
            if (accessLevel == 0)
            {
                FrmMessage frm1 = new FrmMessage();
                frm1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm1.picAlarm.Visible = true;
                frm1.btnOk.Visible = true;
                frm1.ShowDialog();
                return;
            }
            var frm = new KhaFrmSandoq();
            frm.Show();
        }

        private void btnVariz_Click(object sender, EventArgs e)
        {
            // Same access rule with code 45.
            int accessLevel = SecurityUser.AccSecurity(45);
            if (accessLevel == 0)
            {
                FrmMessage frm1 = new FrmMessage();
                frm1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm1.picAlarm.Visible = true;
                frm1.btnOk.Visible = true;
                frm1.ShowDialog();
                return;
            }

            var frm = new KhaFrmVariz();
            frm.Show();
        }

        private void btnDaryaftani_Click(object sender, EventArgs e)
        {
            // Same access rule with code 44.
            int accessLevel = SecurityUser.AccSecurity(44);
            if (accessLevel == 0)
            {
                FrmMessage frm1 = new FrmMessage();
                frm1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm1.picAlarm.Visible = true;
                frm1.btnOk.Visible = true;
                frm1.ShowDialog();
                return;
            }

            var frm = new KhaFrmDaryaftani();
            frm.Show();
        }

        private void btnRepAshkhas_Click(object sender, EventArgs e)
        {
            // Same access rule with code 70, written as an if/else instead of an early return.
            var accessLevel = SecurityUser.AccSecurity(70);
            if (accessLevel == 0)
            {
                FrmMessage frm1 = new FrmMessage();
                frm1.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                frm1.picAlarm.Visible = true;
                frm1.btnOk.Visible = true;
                frm1.ShowDialog();
            }
            else
            {
                var frm = new FrmRepAshkhas();
                frm.Show();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
