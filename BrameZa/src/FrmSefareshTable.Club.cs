/*
 * Lets a club member's unused discount credit be applied to the current invoice. The check button
 * sums the member's unused, unexpired credit into txtCurClub and puts the usable part in
 * txtCurEmal, capped at the invoice amount. The save button then reads those two boxes, so it
 * relies on the check having run first. Saving marks the member's rows as used and re-inserts any
 * unused remainder as one new row. The TextChanged handlers add thousands separators to the amount
 * boxes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        private void btnBarrasiClub_Click(object sender, EventArgs e)
        {
            // An empty or zero invoice has nothing to discount, so the handler raises the error
            // flags, shows the alarm and stops before querying.
            if (txtCurFactor.Text == "" || txtCurFactor.Text == "0")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "فاکتور فاقد مبلغ برای دریافت از مشتری می باشد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                frm.ShowDialog();
                return;
            }

            if (txtMobilClub.Text != "")//یعنی مشتری در باشگاه عضو می باشد
            {
                // A club number that differs from the customer's mobile is rejected, so credit is
                // only taken for the same phone number.
                if (txtMobilClub.Text != MobileMoshtari.Text)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "موبایل وارد شده در اشتراک با موبایل وارد شده در باشگاه مشتریان یکسان نمی باشد";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    frm.ShowDialog();
                    return;
                }
            }

            // Counts only rows still marked Used = 0 whose end date is not before the invoice
            // date; the dates are compared as the text in DateFactor.
            using (SqlCommand cmd = new SqlCommand("Select Sum(curTakhfif) As SumCur From ComClupTakhfif Where Used = 0 And dateEnd >= @dateEnd And strCode = @strCode", VarPublic.conPublic))
            {
                cmd.Parameters.AddWithValue("@dateEnd", DateFactor.Text);
                cmd.Parameters.AddWithValue("@strCode", txtMobilClub.Text);
                // SUM over no matching rows gives NULL, which comes back as DBNull and turns into
                // "", so the next check catches a member with no credit.
                txtCurClub.Text = cmd.ExecuteScalar().ToString();
                if (txtCurClub.Text == "")
                {
                    txtCurClub.Text = "0";
                    txtCurEmal.Text = "0";
                    return;
                }
                double CurClub = Convert.ToDouble(txtCurClub.Text);
                double CurFactor = Convert.ToDouble(txtCurFactor.Text);
                // The applied amount is the smaller of credit and invoice: credit 50,000 against
                // an invoice of 30,000 applies 30,000.
                if (CurClub <= CurFactor)
                {
                    txtCurEmal.Text = CurClub.ToString();
                }
                else
                {
                    txtCurEmal.Text = CurFactor.ToString();
                }
            }
        }

        private void txtCurClub_TextChanged(object sender, EventArgs e)
        {
            if (txtCurClub.Text == "" || txtCurClub.Text == "0") return;
            // NumberStyles.Currency lets text that was already formatted, such as "1,500", parse
            // again; "#,#" then drops any fraction.
            decimal d = decimal.Parse(txtCurClub.Text, NumberStyles.Currency);
            txtCurClub.Text = d.ToString("#,#");

            // Resetting the caret keeps it at the end after the text is replaced.
            txtCurClub.SelectionStart = txtCurClub.Text.Length;
        }

        private void txtCurEmal_TextChanged(object sender, EventArgs e)
        {
            if (txtCurEmal.Text == "" || txtCurEmal.Text == "0") return;
            decimal d = decimal.Parse(txtCurEmal.Text, NumberStyles.Currency);
            txtCurEmal.Text = d.ToString("#,#");

            txtCurEmal.SelectionStart = txtCurEmal.Text.Length;
        }

        private void btnSaveClub_Click(object sender, EventArgs e)
        {
            // The flag is set before SumFactor so the invoice total is worked out with the club
            // amount included.
            FlagEmalCurClub = true;
            SumFactor();
            // Marks every row for this code whose end date is not before the invoice date, whether
            // or not it was already used.
            using (SqlCommand cmd = new SqlCommand("Update ComClupTakhfif Set Used = 1 Where dateEnd >= @dateEnd And strCode = @strCode", VarPublic.conPublic))
            {
                cmd.Parameters.AddWithValue("@dateEnd", DateFactor.Text);
                cmd.Parameters.AddWithValue("@strCode", txtMobilClub.Text);
                cmd.ExecuteNonQuery();
            }

            if (txtCurClub.Text != txtCurEmal.Text)
            {
                // With credit 50,000 and 30,000 applied, 20,000 is saved as a new unused,
                // single-use row dated from the invoice.
                double s = Convert.ToDouble(txtCurClub.Text) - Convert.ToDouble(txtCurEmal.Text);
                using (SqlCommand cmd = new SqlCommand("Insert Into ComClupTakhfif(strCode, dateStart, dateEnd, tedadEstefadeh, Used, idPer,  onlyOne, curTakhfif, darsadTakhfif) Values(@strCode, @dateStart, '1499/12/30', 1, 0, 0, 1, @curTakhfif, 0)", VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@strCode", txtMobilClub.Text);
                    cmd.Parameters.AddWithValue("@dateStart", DateFactor.Text);
                    cmd.Parameters.AddWithValue("@curTakhfif", s);
                    cmd.ExecuteNonQuery();
                }

            }
            grpClub.Hide();
            FrmPayam frm = new FrmPayam();
            frm.Show();
        }

        private void SumCurMenuTotal_TextChanged(object sender, EventArgs e)
        {
            if (SumCurMenuTotal.Text == "" || SumCurMenuTotal.Text == "0") return;
            decimal d = decimal.Parse(SumCurMenuTotal.Text, NumberStyles.Currency);
            SumCurMenuTotal.Text = d.ToString("#,#");

            SumCurMenuTotal.SelectionStart = SumCurMenuTotal.Text.Length;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's components container only on an explicit dispose, then lets the
            // base Form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
