/*
 * Looks up items by barcode, shows or hides a purchase-view panel, and reprices the items listed
 * in the grid. Each item's new sale price is its most recent receipt unit cost plus a percentage
 * the user enters. A barcode match puts the item code into the code search box and clicks the
 * refresh button, so reloading the grid stays with that button's handler. The pricing button
 * checks the grid, the selected mode and the percentage before calling CalcLastCur. CalcLastCur
 * runs one query and one update per row over the shared connection VarPublic.conPublic.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class StoreFrmKala : Form
    {
        private void txtSearchBarcod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup, and an empty box is ignored.
            if (e.KeyCode != Keys.Return) return;
            if (this.txtSearchBarcod.Text == "") return;

            double codeKala = 0.0;
            codeKala = ClassSabtStore.FindKalaWithBarCode(this.txtSearchBarcod.Text);
            // A result above zero counts as a match; zero or below is treated as not found, and
            // the box is cleared in both cases.
            if (codeKala > 0.0)
            {
                this.txtSearchBarcod.Text = "";
                this.txtSearchCode.Text = codeKala.ToString();
                // The refresh handler reads txtSearchCode, so the code must be set before the
                // click.
                this.btnRefresh.PerformClick();
                return;
            }
            MessageBox.Show("بارکد مورد نظر یافت نشد", "شرکت نمونه");
            this.txtSearchBarcod.Text = "";
        }

        private void btnViewKharid_Click(object sender, EventArgs e)
        {
            // The button toggles the panel, which gets the same fixed size and position each time
            // it is shown.
            if (this.pnlViewKharid.Visible)
            {
                this.pnlViewKharid.Visible = false;
                return;
            }

            this.pnlViewKharid.Width = 182;
            this.pnlViewKharid.Height = 150;
            this.pnlViewKharid.Left = 2;
            this.pnlViewKharid.Top = 205;
            this.pnlViewKharid.Visible = true;
        }

        private void btntaeenGheymat_Click(object sender, EventArgs e)
        {
            if (this.GridView.RowCount <= 0) return;

            // Only mode index 0 leads to repricing; any other selection does nothing.
            if (this.cmbTypeMabna.SelectedIndex != 0)
            {
                return;
            }

            if (!double.TryParse(this.txtDarsadAfzayesh.Text, out _))
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "درصد افزایش قیمت را مشخص نمایید";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }

            this.CalcLastCur();
        }

        private void CalcLastCur()
        {
            if (this.GridView.RowCount <= 0) return;

            string cmdText = "";
            double newPrice = 0.0;
            bool reprice = true;
            double increasePercent = Convert.ToDouble(this.txtDarsadAfzayesh.Text);
            SqlDataReader sqlDataReader = null;

            foreach (DataGridViewRow row in this.GridView.Rows)
            {
                newPrice = 0.0;
                reprice = true;

                // With chkNoCur checked, rows that already have a nonzero sale price keep it, and
                // only zero-price rows are repriced.
                if (this.chkNoCur.Checked)
                {
                    var curForosh = Convert.ToDouble(row.Cells["txtCurForosh"].Value);
                    if (curForosh != 0.0) reprice = false;
                }

                if (!reprice) continue;

                try
                {
                    // The highest idResidSub row is taken as the latest receipt, and items with no
                    // receipt keep their price.
                    cmdText =
                        "SELECT top(1) CurVahed from Store_SanadResidSub Where CodeKala = @CodeKala order by idResidSub desc ";
                    using (var cmd = new SqlCommand(cmdText, VarPublic.conPublic))
                    {
                        cmd.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(row.Cells["CodeKala"].Value));
                        sqlDataReader = cmd.ExecuteReader();

                        if (sqlDataReader.Read())
                        {
                            var lastCost = Convert.ToDouble(sqlDataReader["CurVahed"]);
                            // With cost 12345 and 10 percent, the price is 13579.5, truncated
                            // toward zero to 13579.
                            newPrice = lastCost + lastCost * (increasePercent / 100.0);
                            newPrice = Math.Truncate(newPrice);
                            VarPublic.UpdateRecord(
                                "Update Store_tbl_Kala Set txtCurForosh = " +
                                newPrice +
                                " Where IdKala = " + Convert.ToInt32(row.Cells["IdKala"].Value));
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A SQL error is shown for that row, and the loop goes on to the next row.
                    MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                }
                finally
                {
                    // Closing the reader each row frees the shared connection for the next row's
                    // ExecuteReader.
                    sqlDataReader?.Close();
                }
            }

            // The message form opens non-modally after all rows, even if some rows failed.
            FrmPayam frmPayam = new FrmPayam();
            frmPayam.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
