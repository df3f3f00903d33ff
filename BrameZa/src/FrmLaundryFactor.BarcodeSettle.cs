/*
 * Event handlers for the laundry invoice form: amount boxes are reformatted with thousands
 * separators, menu items switch tabs or open a customer summary, right-clicking the invoice grid
 * opens a context menu, and pressing Enter in the barcode box settles and delivers one invoice.
 * The barcode path runs in two steps. First a SELECT finds the invoice's FactorID from its number
 * inside the form's date range. Then an UPDATE on that FactorID zeroes the payment fields and
 * stamps settlement and delivery with the current user, date and time. Afterwards the refresh
 * button is clicked and the barcode box is made ready for the next scan.
 */
using Atf.UI;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmLaundryFactor : Form
    {
        //----------------------------------------------------------------------------------------------
        private void CurBes_TextChanged(object sender, EventArgs e)
        {
            // Both "" and "0" are skipped because the "#,#" format turns zero into an empty
            // string. Assigning Text below raises this handler again, but the second pass parses
            // "1,234" back to the same text.
            if (CurBes.Text == "" || CurBes.Text == "0") return;

            // Currency style accepts the group separators the previous pass inserted. Parsing uses
            // the current culture, and text that cannot be parsed throws.
            var value = decimal.Parse(CurBes.Text, System.Globalization.NumberStyles.Currency);
            // Example: "1234" becomes "1,234" and the caret moves to the end so typing continues.
            // Because "#,#" has no decimal places, "12.5" is rounded to "13".
            CurBes.Text = value.ToString("#,#"); CurBes.SelectionStart = CurBes.Text.Length;
        }
        private void mnuRezomeh_Click(object sender, EventArgs e)
        {
            // An empty customer code means no invoice is loaded, so a warning dialog is shown
            // instead of the summary.
            if (CodeMoshtari.Text == "")
            {
                FrmMessage MyMessage = new FrmMessage();
                MyMessage.lblMessage.Text = "هیچ فاکتوری برای نمایش انتخاب نشده است";
                MyMessage.picAlarm.Visible = true;
                MyMessage.btnOk.Visible = true;
                MyMessage.ShowDialog();
            }
            else
            {
                FrmCustomerRezomeh MyFrm = new FrmCustomerRezomeh();
                // The summary form takes the customer code as a double, parsed from the text box.
                MyFrm.CodeMoshtari = Convert.ToDouble(CodeMoshtari.Text);
                MyFrm.ShowDialog();
            }
        }
        private void mnuKhadamat_Click(object sender, EventArgs e)
        {
            superTabControl1.SelectedTabIndex = 0;
        }
        private void txtFactorCurPardakhti_TextChanged(object sender, EventArgs e)
        {
            // Works the same way as CurBes_TextChanged: it skips empty and zero values, regroups
            // the digits and moves the caret to the end.
            if (txtFactorCurPardakhti.Text == "" || txtFactorCurPardakhti.Text == "0") return;

            var value = decimal.Parse(txtFactorCurPardakhti.Text, System.Globalization.NumberStyles.Currency);
            txtFactorCurPardakhti.Text = value.ToString("#,#"); txtFactorCurPardakhti.SelectionStart = txtFactorCurPardakhti.Text.Length;
        }
        private void mnuVazeyat_Click(object sender, EventArgs e)
        {
            superTabControl2.SelectedTabIndex = 2;
        }
        private void btnFilterLebas_Click(object sender, EventArgs e)
        {
            FillGridLebas();
        }
        private void txtSearchNameKar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same filter as the button.
            if (e.KeyCode == Keys.Return) btnFilterLebas.PerformClick();
        }
        private void txtTasvyehBaBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //-------------------------------------------------------------
                //-------------------------------------------------------------
                string WhereSql = "";
                // The date bounds are bound from txtDateAz and txtDateTa as text parameters, so
                // only invoices within the visible range can match a scanned number.
                WhereSql = " Where (FactorDate Between @DateAz And @DateTa)";
                // An empty or non-numeric barcode matches no invoice, so nothing is looked up or
                // updated.
                int FactorNumber;
                if (txtTasvyehBaBarCode.Text != "" && int.TryParse(txtTasvyehBaBarCode.Text, out FactorNumber))
                {
                    // The barcode text must parse as an Int32 before any query runs.
                    WhereSql = WhereSql + " And (FactorNumber = " + FactorNumber.ToString() + ")";
                }
                else return;

                // The parsed Int32 is concatenated into the text while the dates go through
                // parameters.
                string sql = "SELECT * FROM Laundry_Factor " + WhereSql;

                SqlDataReader myReader = null;
                int IdFactor = 0;
                try
                {
                    // The connection is kept in the form's con field, which the finally block
                    // closes.
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand myCommand = new SqlCommand(sql, con))
                        {
                            myCommand.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                            myCommand.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                            con.Open();
                            myReader = myCommand.ExecuteReader();
                            // If several rows match, the FactorID of the last one read is kept. If
                            // none match, IdFactor stays 0.
                            while (myReader.Read())
                            {
                                IdFactor = Convert.ToInt32(myReader["FactorID"]);
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A lookup failure shows the server message and returns before any update is
                    // attempted.
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    if (myReader != null) myReader.Close();
                }
                //-------------------------------------------------------------
                //-------------------------------------------------------------
                string sql2 = "Update Laundry_Factor Set CurNaghad=@CurNaghad, FactorCurMandeh=@txtCurMandeh, ChkTasvieh=@ChkTasvieh, " +
                " CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz, FactorCurPardakhti=@FactorCurPardakhti, " +
                " UserTasvieh=@UserTasvieh, DateTasvieh=@DateTasvieh, TimeTasvieh=@TimeTasvieh, " +
                " chkTahvil=@chkTahvil, DateTahvil=@DateTahvil, UserTahvil=@UserTahvil , TimeTahvil=@TimeTahvil " +
                " Where FactorID = @IdFactor";
                // Second step: the matched invoice is marked as both settled and delivered in one
                // statement.
                try
                {
                    using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand cmdd = new SqlCommand(sql2, VarPublic.conPublic))
                        {
                            cn.Open();
                            // Cash, remaining balance, card amount, paid amount, terminal code and
                            // terminal name are all written as zero or empty, not taken from the
                            // form's boxes.
                            cmdd.Parameters.AddWithValue("@CurNaghad", 0);
                            cmdd.Parameters.AddWithValue("@txtCurMandeh", 0);
                            cmdd.Parameters.AddWithValue("@CurPoz", 0);
                            cmdd.Parameters.AddWithValue("@FactorCurPardakhti", 0);
                            cmdd.Parameters.AddWithValue("@CodePoz", 0);
                            cmdd.Parameters.AddWithValue("@NamePoz", "");
                            // Settlement is recorded with the logged-in user and the current date
                            // and time from DatePersianToday.
                            cmdd.Parameters.AddWithValue("@ChkTasvieh", true);
                            cmdd.Parameters.AddWithValue("@UserTasvieh", VarPublic.StrUserName);
                            cmdd.Parameters.AddWithValue("@DateTasvieh", DatePersianToday.DateSabtData());
                            cmdd.Parameters.AddWithValue("@TimeTasvieh", DatePersianToday.TimeSabtData());
                            //-------------------------
                            cmdd.Parameters.AddWithValue("@chkTahvil", true);
                            // Delivery gets the same user and date/time values as settlement, so
                            // both stamps match.
                            cmdd.Parameters.AddWithValue("@UserTahvil", VarPublic.StrUserName);
                            cmdd.Parameters.AddWithValue("@DateTahvil", DatePersianToday.DateSabtData());
                            cmdd.Parameters.AddWithValue("@TimeTahvil", DatePersianToday.TimeSabtData());
                            //-------------------------
                            cmdd.Parameters.AddWithValue("@IdFactor", IdFactor);
                            cmdd.ExecuteNonQuery();
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // An update failure shows a warning dialog followed by the full exception
                    // text. Execution then continues to the refresh below.
                    FrmMessage MyMessage = new FrmMessage();
                    MyMessage.lblMessage.Text = "اشکالی در ثبت تسویه و تحویل بارکدی فاکتور به وجود آمده است";
                    MyMessage.picAlarm.Visible = true;
                    MyMessage.btnOk.Visible = true;
                    MyMessage.ShowDialog();
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                //-------------------------------------------------------------
                btnRefresh.PerformClick();
                // Focusing the box and selecting its text lets the next scanned barcode replace
                // the previous one directly.
                txtTasvyehBaBarCode.Focus();
                txtTasvyehBaBarCode.SelectAll();
            }
        }
        private void GridViewFactor_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void GridViewFactor_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on data rows open the menu. Header clicks have RowIndex -1.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // The clicked row is selected and made current before the menu opens, so the
                // current cell points at that row rather than the previously selected one.
                GridViewFactor.Rows[e.RowIndex].Selected = true;
                GridViewFactor.CurrentCell = GridViewFactor.Rows[e.RowIndex].Cells[1];
                contextMenuStrip.Show(GridViewFactor, e.Location);
                contextMenuStrip.Show(System.Windows.Forms.Cursor.Position);
            }
        }
        private void txtCurNaghd_TextChanged(object sender, EventArgs e)
        {
            // Same formatting rule as the other amount boxes, applied to the cash amount.
            if (txtCurNaghd.Text == "" || txtCurNaghd.Text == "0") return;
            var value = decimal.Parse(txtCurNaghd.Text, System.Globalization.NumberStyles.Currency);
            txtCurNaghd.Text = value.ToString("#,#"); txtCurNaghd.SelectionStart = txtCurNaghd.Text.Length;
        }
        private void txtCurPoz_TextChanged(object sender, EventArgs e)
        {
            // Same formatting rule, applied to the card amount.
            if (txtCurPoz.Text == "" || txtCurPoz.Text == "0") return;

            var value = decimal.Parse(txtCurPoz.Text, System.Globalization.NumberStyles.Currency);
            txtCurPoz.Text = value.ToString("#,#"); txtCurPoz.SelectionStart = txtCurPoz.Text.Length;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
