/*
 * Keyboard and focus-leave handlers for an order form. Enter moves focus along fixed chains: the
 * patient fields, then three numbered sets of price fields, then the payment fields. In several
 * fields Escape hides grpView and Down (or Up) moves focus to GridItemView. Leaving a percent
 * field (txtDF*, txtDA*) turns it into an amount in txtCurTF* or txtCurTA* and a net in txtCurF*
 * or txtCurA*. Leaving an amount field recomputes the net from the matching lblCur* price, and
 * each recompute ends in SumFish. btnSaveCur_Click checks the payment inputs against txtCurMandeh,
 * then appends a row to GridCur or rewrites the row picked in GridCur_Click.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class OpticFrmFish : Form
    {
        void CYL_D_R_TextChanged(object sender, EventArgs e)
        {
            // FindStringExact ignores case, so typing "abc" selects an item "ABC". With no exact
            // match it returns -1, which leaves no item selected.
            CYL_D_R.SelectedIndex = CYL_D_R.FindStringExact(CYL_D_R.Text);
        }

        /// <summary>
        /// Has no body, so key presses in PD_D reach the control unchanged.
        /// </summary>
        void PD_D_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Has no body; changing PD_N's text triggers no recalculation here.
        /// </summary>
        void PD_N_TextChanged(object sender, EventArgs e)
        {

        }

        void SPH_D_R_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps the Enter character from reaching the control.
                // The TAB sent next moves focus to the next control in tab order.
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }
        //========= Payment =========================
        void txtDescTotal_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter jumps from the total discount straight to the payment amount field.
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurDaryaft).Focus();
            }

            // Escape closes the lookup panel. Up or Down puts focus in its grid so a row can be
            // picked with the arrow keys.
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;
            if (e.KeyCode == Keys.Down) GridItemView.Focus();
            if (e.KeyCode == Keys.Up) GridItemView.Focus();
        }
        //========= Fish =========================
        void cmbFram1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With the lookup panel open, Enter takes the grid's top row as the chosen item
                // instead of the typed text.
                if (grpView.Visible)
                {
                    // With an empty grid the handler returns before the focus move below, so focus
                    // stays in cmbFram1.
                    if (GridItemView.RowCount < 1)
                        return;
                    // Column 3 of the first row holds the text copied into the combo. An empty
                    // cell leaves the typed text as it is, and focus still moves on.
                    if (GridItemView.Rows[0].Cells[3].Value.ToString() != "")
                    {
                        cmbFram1.Text = GridItemView.Rows[0].Cells[3].Value.ToString();
                        // The grid's click handler runs with this key event's sender and
                        // arguments, so the same path as clicking runs for the top row.
                        GridItemView_Click(sender, e);
                    }
                }
                ((Control)txtDF1).Focus();
            }
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;

            // Unlike txtDescTotal_KeyDown, only Down moves focus to the grid here.
            if (e.KeyCode == Keys.Down)
            {
                GridItemView.Focus();
            }
        }
        void txtDF1_KeyDown(object sender, KeyEventArgs e)
        {
            // Set 1 chain: cmbFram1, then txtDF1, txtCurTF1, cmbAdasi1, txtDA1, txtCurTA1 and
            // txtCurAdd1.
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurTF1).Focus();
            }
        }

        void txtCurTF1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAdasi1.Focus();
            }
        }
        void cmbAdasi1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same top-row pick as cmbFram1_KeyDown, applied to cmbAdasi1.
                if (grpView.Visible)
                {
                    if (GridItemView.RowCount < 1)
                        return;
                    if (GridItemView.Rows[0].Cells[3].Value.ToString() != "")
                    {
                        cmbAdasi1.Text = GridItemView.Rows[0].Cells[3].Value.ToString();
                        GridItemView_Click(sender, e);
                    }
                }
                ((Control)txtDA1).Focus();
            }
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;

            if (e.KeyCode == Keys.Down)
            {
                GridItemView.Focus();
            }
        }

        void txtDA1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurTA1).Focus();
            }
        }


        void cmbFram2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same top-row pick as cmbFram1_KeyDown for set 2. Its chain mirrors set 1 with the
            // 2-suffixed fields.
            if (e.KeyCode == Keys.Return)
            {
                if (grpView.Visible)
                {
                    if (GridItemView.RowCount < 1)
                        return;
                    if (GridItemView.Rows[0].Cells[3].Value.ToString() != "")
                    {
                        cmbFram2.Text = GridItemView.Rows[0].Cells[3].Value.ToString();
                        GridItemView_Click(sender, e);
                    }
                }
                ((Control)txtDF2).Focus();
            }
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;

            if (e.KeyCode == Keys.Down)
            {
                GridItemView.Focus();
            }
        }
        void txtDF2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurTF2).Focus();
            }
        }

        void txtCurTF2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAdasi2.Focus();
            }
        }
        void cmbAdasi2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same top-row pick as cmbFram1_KeyDown, applied to cmbAdasi2.
                if (grpView.Visible)
                {
                    if (GridItemView.RowCount < 1)
                        return;
                    if (GridItemView.Rows[0].Cells[3].Value.ToString() != "")
                    {
                        cmbAdasi2.Text = GridItemView.Rows[0].Cells[3].Value.ToString();
                        GridItemView_Click(sender, e);
                    }
                }
                ((Control)txtDA2).Focus();
            }
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;

            if (e.KeyCode == Keys.Down)
            {
                GridItemView.Focus();
            }
        }

        void txtDA2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurTA2).Focus();
            }
        }
        //==================================
        void txtDF3_KeyDown(object sender, KeyEventArgs e)
        {
            // Set 3's chain starts at txtDF3 and otherwise mirrors set 1 with the 3-suffixed
            // fields.
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurTF3).Focus();
            }
        }

        void txtCurTF3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAdasi3.Focus();
            }
        }
        void cmbAdasi3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same top-row pick as cmbFram1_KeyDown, applied to cmbAdasi3.
                if (grpView.Visible)
                {
                    if (GridItemView.RowCount < 1)
                        return;
                    if (GridItemView.Rows[0].Cells[3].Value.ToString() != "")
                    {
                        cmbAdasi3.Text = GridItemView.Rows[0].Cells[3].Value.ToString();
                        GridItemView_Click(sender, e);
                    }
                }
                ((Control)txtDA3).Focus();
            }
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;

            if (e.KeyCode == Keys.Down)
            {
                GridItemView.Focus();
            }
        }
        void txtDA3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurTA3).Focus();
            }
        }

        void txtCurTA3_KeyDown(object sender, KeyEventArgs e)
        {
            // txtCurAdd3 ends set 3's chain; this handler sends no key onward from it.
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurAdd3).Focus();
            }
        }
        void txtCurTA1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurAdd1).Focus();
            }
        }
        void txtCurTA2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Control)txtCurAdd2).Focus();
            }
        }

        //=================================
        void txtCurTF2_Leave(object sender, EventArgs e)
        {
            double c1 = 0;
            double m1 = 0;
            double m = 0;

            if (txtCurTF2.Text == "") txtCurTF2.Text = "0";
            if (lblCurF2.Text == "") lblCurF2.Text = "0";
            c1 = Convert.ToDouble(lblCurF2.Text);
            m1 = Convert.ToDouble(txtCurTF2.Text);
            m = c1 - m1;
            txtCurF2.Text = m.ToString("#,#");
            SumFish();
        }

        void txtDF2_Leave(object sender, EventArgs e)
        {
            if (txtDF2.Text == "") txtDF2.Text = "0";
            // A percent of exactly "0" skips the recompute, so an amount typed earlier into
            // txtCurTF2 is kept. Text such as "0.0" still recomputes.
            if (txtDF2.Text != "0")
            {
                double c1 = 0;
                double m1 = 0;
                double m = 0;
                double c = 0;
                c1 = Convert.ToDouble(lblCurF2.Text);
                c = Convert.ToDouble(txtDF2.Text);
                // Percent of the price label. Price 1,234,567 at 15 gives 185,185.05, shown as
                // "185,185", and the net 1,049,381.95 shows as "1,049,382". "#,#" rounds both to
                // whole numbers.
                m = c1 * (c / 100);
                txtCurTF2.Text = m.ToString("#,#");
                m1 = c1 - m;
                txtCurF2.Text = m1.ToString("#,#");
                SumFish();
            }
        }

        void txtCurTF1_Leave(object sender, EventArgs e)
        {
            double c1 = 0;
            double m1 = 0;
            double m = 0;

            // Enter moves focus from txtDF1 into this field, and leaving it recomputes the net
            // from its text. An amount typed here therefore replaces the one the percent produced.
            if (txtCurTF1.Text == "") txtCurTF1.Text = "0";
            if (lblCurF1.Text == "") lblCurF1.Text = "0";
            c1 = Convert.ToDouble(lblCurF1.Text);
            m1 = Convert.ToDouble(txtCurTF1.Text);
            m = c1 - m1;
            txtCurF1.Text = m.ToString("#,#");
            SumFish();
        }

        void txtDF1_Leave(object sender, EventArgs e)
        {
            // Same percent path as txtDF2_Leave, using lblCurF1, txtCurTF1 and txtCurF1.
            if (txtDF1.Text == "") txtDF1.Text = "0";
            if (txtDF1.Text != "0")
            {
                double c1 = 0;
                double m1 = 0;
                double m = 0;
                double c = 0;
                c1 = Convert.ToDouble(lblCurF1.Text);
                c = Convert.ToDouble(txtDF1.Text);
                m = c1 * (c / 100);
                txtCurTF1.Text = m.ToString("#,#");
                m1 = c1 - m;
                txtCurF1.Text = m1.ToString("#,#");
                SumFish();
            }
        }

        void txtCurTF3_Leave(object sender, EventArgs e)
        {

            double c1 = 0;
            double m1 = 0;
            double m = 0;

            // Same net calculation as txtCurTF2_Leave, for set 3.
            if (txtCurTF3.Text == "") txtCurTF3.Text = "0";
            if (lblCurF3.Text == "") lblCurF3.Text = "0";
            c1 = Convert.ToDouble(lblCurF3.Text);
            m1 = Convert.ToDouble(txtCurTF3.Text);
            m = c1 - m1;
            txtCurF3.Text = m.ToString("#,#");
            SumFish();
        }

        void txtDF3_Leave(object sender, EventArgs e)
        {
            // Same percent path as txtDF2_Leave, for set 3.
            if (txtDF3.Text == "") txtDF3.Text = "0";
            if (txtDF3.Text != "0")
            {
                double c1 = 0;
                double m1 = 0;
                double m = 0;
                double c = 0;
                c1 = Convert.ToDouble(lblCurF3.Text);
                c = Convert.ToDouble(txtDF3.Text);
                m = c1 * (c / 100);
                txtCurTF3.Text = m.ToString("#,#");
                m1 = c1 - m;
                txtCurF3.Text = m1.ToString("#,#");
                SumFish();
            }
        }
        void txtCurTA3_Leave(object sender, EventArgs e)
        {
            double c1 = 0;
            double m1 = 0;
            double m = 0;
            double m2 = 0;

            if (txtCurTA3.Text == "") txtCurTA3.Text = "0";
            if (lblCurA3.Text == "") lblCurA3.Text = "0";
            // The A nets also add an extra amount from txtCurAdd3, which defaults to "0" when
            // empty.
            if (txtCurAdd3.Text == "") txtCurAdd3.Text = "0";
            c1 = Convert.ToDouble(lblCurA3.Text);
            m1 = Convert.ToDouble(txtCurTA3.Text);
            m2 = Convert.ToDouble(txtCurAdd3.Text);
            // Price plus extra minus discount. For example, 800,000 + 50,000 − 100,000 shows
            // "750,000".
            m = c1 + m2 - m1;
            txtCurA3.Text = m.ToString("#,#");
            SumFish();
        }
        void txtCurTA2_Leave(object sender, EventArgs e)
        {
            double c1 = 0;
            double m1 = 0;
            double m = 0;
            double m2 = 0;

            // Same calculation as txtCurTA3_Leave, for set 2.
            if (txtCurTA2.Text == "") txtCurTA2.Text = "0";
            if (lblCurA2.Text == "") lblCurA2.Text = "0";
            if (txtCurAdd2.Text == "") txtCurAdd2.Text = "0";
            c1 = Convert.ToDouble(lblCurA2.Text);
            m1 = Convert.ToDouble(txtCurTA2.Text);
            m2 = Convert.ToDouble(txtCurAdd2.Text);
            m = c1 + m2 - m1;
            txtCurA2.Text = m.ToString("#,#");
            SumFish();
        }
        void txtCurTA1_Leave(object sender, EventArgs e)
        {
            double c1 = 0;
            double m1 = 0;
            double m = 0;
            double m2 = 0;

            // Same calculation as txtCurTA3_Leave, for set 1.
            if (txtCurTA1.Text == "") txtCurTA1.Text = "0";
            if (lblCurA1.Text == "") lblCurA1.Text = "0";
            if (txtCurAdd1.Text == "") txtCurAdd1.Text = "0";
            c1 = Convert.ToDouble(lblCurA1.Text);
            m1 = Convert.ToDouble(txtCurTA1.Text);
            m2 = Convert.ToDouble(txtCurAdd1.Text);

            // Leaving txtCurAdd1 runs no handler here, so a changed extra amount reaches txtCurA1
            // the next time txtCurTA1 is left.
            m = c1 + m2 - m1;
            txtCurA1.Text = m.ToString("#,#");
            SumFish();
        }

        void txtDA3_Leave(object sender, EventArgs e)
        {
            if (txtDA3.Text == "") txtDA3.Text = "0";
            // Percent path for the A fields. Unlike txtCurTA3_Leave, the net written here is price
            // minus discount with txtCurAdd3 left out. Leaving txtCurTA3 afterwards adds it back.
            if (txtDA3.Text != "0")
            {
                double c1 = 0;
                double m1 = 0;
                double m = 0;
                double c = 0;
                c1 = Convert.ToDouble(lblCurA3.Text);
                c = Convert.ToDouble(txtDA3.Text);
                m = c1 * (c / 100);
                txtCurTA3.Text = m.ToString("#,#");
                m1 = c1 - m;
                txtCurA3.Text = m1.ToString("#,#");
                SumFish();
            }
        }

        void txtDA2_Leave(object sender, EventArgs e)
        {
            // Same percent path as txtDA3_Leave, for set 2.
            if (txtDA2.Text == "") txtDA2.Text = "0";
            if (txtDA2.Text != "0")
            {
                double c1 = 0;
                double m1 = 0;
                double m = 0;
                double c = 0;
                c1 = Convert.ToDouble(lblCurA2.Text);
                c = Convert.ToDouble(txtDA2.Text);
                m = c1 * (c / 100);
                txtCurTA2.Text = m.ToString("#,#");
                m1 = c1 - m;
                txtCurA2.Text = m1.ToString("#,#");
                SumFish();
            }
        }

        void txtDA1_Leave(object sender, EventArgs e)
        {
            // Same percent path as txtDA3_Leave, for set 1.
            if (txtDA1.Text == "") txtDA1.Text = "0";
            if (txtDA1.Text != "0")
            {
                double c1 = 0;
                double m1 = 0;
                double m = 0;
                double c = 0;
                c1 = Convert.ToDouble(lblCurA1.Text);
                c = Convert.ToDouble(txtDA1.Text);
                m = c1 * (c / 100);
                txtCurTA1.Text = m.ToString("#,#");
                m1 = c1 - m;

                txtCurA1.Text = m1.ToString("#,#");
                SumFish();
            }
        }
        //=================================
        void FrmFish_Activated(object sender, EventArgs e)
        {
        }



        void cmbFram1_Enter(object sender, EventArgs e)
        {
            // Entering cmbFram1 hides the lookup panel left open from an earlier field.
            grpView.Visible = false;
        }

        void cmbDr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Patient chain: cmbDr, then txtCodeM, txtNameM, txtAge, txtMobile and txtTel,
                // then SPH_D_R.
                txtCodeM.Focus();
            }
        }


        void txtCodeM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNameM.Focus();
            }
        }


        void txtNameM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAge.Focus();
            }
            // Escape and Down work on the lookup panel here as they do in the combo handlers.
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;

            if (e.KeyCode == Keys.Down)
            {
                GridItemView.Focus();
            }
        }

        void cmbGender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in cmbGender also leads to txtAge, the same field txtNameM leads to.
                txtAge.Focus();
            }
        }

        void txtAge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMobile.Focus();
            }
        }

        void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTel.Focus();
            }
        }

        void txtTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The last patient field hands focus to the first prescription field.
                SPH_D_R.Focus();
            }
        }



        private void btnSaveCur_Click(object sender, EventArgs e)
        {
            // Mandeh holds the balance still owed and Payment holds the amount being entered. Each
            // failed check below shows a modal FrmMessage and returns without changing the grid.
            double Mandeh = 0;
            double Payment = 0;
            // The checks run in this order and stop at the first failure. Only the exact texts ""
            // and "0" count as missing. An edited row's own amount is in the balance, so a
            // balance of zero does not stop its edit.
            if (FlagEditRecCur == false && (txtCurMandeh.Text == "" || txtCurMandeh.Text == "0"))
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "مبلغ مانده ای برای دریافت وجود ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (txtCurDaryaft.Text == "" || txtCurDaryaft.Text == "0")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "مبلغ را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (cmbDaryaft.Text == "")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "نوع دریافتی را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            if (cmbVajeh.Text == "")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "نوع وجه دریافتی را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            Payment = Convert.ToDouble(txtCurDaryaft.Text);
            Mandeh = txtCurMandeh.Text == "" ? 0 : Convert.ToDouble(txtCurMandeh.Text);
            // The edited row's old amount, counted in the balance as SumFish counts it, is given
            // back before the new amount is checked.
            if (FlagEditRecCur && !Convert.ToBoolean(GridCur.Rows[this.rowId].Cells[6].Value))
                Mandeh += Convert.ToDouble(GridCur.Rows[this.rowId].Cells[2].Value);
            // For example, with a balance of 500,000 and an edited unflagged row of 200,000,
            // Mandeh is 700,000. A new amount of 600,000 passes, and 750,000 is refused.
            if (Payment > Mandeh)
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "مبلغ دریافتی نمی تواند از مبلغ مانده فاکتور بیشتر باشد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // New and edited rows both get today's date, so an edit also replaces the row's
            // earlier date.
            string TDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

            if (FlagEditRecCur == false)
            {
                // Inserting at RowCount appends. The values fill cells 0 to 5 in order, with 0 in
                // cell 0 and the amount stored as the text typed. Cell 6 keeps its default, and
                // Convert.ToBoolean reads a null there as false.
                GridCur.Rows.Insert(GridCur.RowCount, 0, TDate, txtCurDaryaft.Text, cmbVajeh.Text, cmbDaryaft.Text, txtKart.Text);
            }
            else
            {
                // rowId is the index of the row clicked in GridCur_Click.
                DataGridViewRow dataGrid = GridCur.Rows[this.rowId];
                // Cell 0 and cell 6 of the edited row are left as they were.
                dataGrid.Cells[1].Value = TDate;
                dataGrid.Cells[2].Value = txtCurDaryaft.Text;
                dataGrid.Cells[3].Value = cmbVajeh.Text;
                dataGrid.Cells[4].Value = cmbDaryaft.Text;
                dataGrid.Cells[5].Value = txtKart.Text;
            }
            // SumFish runs after the grid change so totals count the new or edited row. The fields
            // are cleared afterwards, except cmbDaryaft, which keeps its choice for the next
            // entry.
            SumFish();
            txtCurDaryaft.Text = "";
            cmbVajeh.Text = "";
            txtKart.Text = "";
            // Clearing the flag makes the next save append, unless GridCur is clicked again.
            FlagEditRecCur = false;
            btnSave.Focus();
        }

        void GridCur_Click(object sender, EventArgs e)
        {
            // Any click on a non-empty grid selects the current row for editing. The next
            // btnSaveCur_Click overwrites it instead of appending.
            if (GridCur.RowCount > 0)
            {
                rowId = GridCur.CurrentRow.Index;
                FlagEditRecCur = true;
            }
        }

        private void labelX32_Click(object sender, EventArgs e)
        {
            txtCurDaryaft.Text = txtCurMandeh.Text;
            txtCurDaryaft.Focus();
        }

        private void txtCurDaryaft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Payment chain: txtCurDaryaft, then cmbVajeh and cmbDaryaft.
                cmbVajeh.Focus();
            }
        }

        private void cmbVajeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbDaryaft.Focus();
            }
        }

        private void cmbDaryaft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // txtKart is skipped when hidden, so Enter goes from cmbDaryaft straight to the
                // save button.
                if (txtKart.Visible)
                    txtKart.Focus();
                else
                    btnSaveCur.Focus();
            }
        }
    }
}
