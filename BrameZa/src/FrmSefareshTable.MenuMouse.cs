/*
 * Event handlers for the order form tie the numbered menu buttons, the customer fields and several
 * pop-up panels and dialogs to shared form state. Buttons 1 to 33 are served by parallel arrays
 * indexed by the button's number: a right click adds a grid row from those arrays, and hovering
 * can show a stock tooltip. Typing in the customer code, name, phone or mobile box calls
 * FillGridSearch with a selector from 1 to 4. FlagFillTextFromGrid and pnlFilter's visibility stop
 * text written back from the search grid from starting another search. Child dialogs get their
 * context through static VarPublic fields that are set before ShowDialog and cleared after it
 * returns. Actions that change data finish with btnRefresh.PerformClick, so the form reloads
 * through its refresh handler.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Data;
using Jil;
using System.Data.SqlTypes;
using BrameZa.Properties;
namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        /// <summary>
        /// Hover handlers show a tooltip with the entry of txtMMojodi at the button's own number,
        /// and only while FlagCheckTolid is true. When the flag is false, hovering shows nothing.
        /// The index must match the button number, because txtMMojodi is read in parallel with the
        /// other per-button arrays used by the MouseDown handlers.
        /// </summary>
        private void btnMenu17_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[17].ToString(), btnMenu17);
        }

        private void btnMenu18_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[18].ToString(), btnMenu18);
        }

        private void btnMenu19_MouseHover(object sender, EventArgs e)
        {

            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[19].ToString(), btnMenu19);
        }

        private void btnMenu20_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[20].ToString(), btnMenu20);
        }

        private void btnMenu21_MouseLeave(object sender, EventArgs e)
        {

            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[21].ToString(), btnMenu21);
        }

        private void btnMenu22_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[22].ToString(), btnMenu22);
        }

        private void btnMenu23_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[23].ToString(), btnMenu23);
        }

        private void btnMenu24_MouseHover(object sender, EventArgs e)
        {

            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[24].ToString(), btnMenu24);
        }

        private void btnMenu25_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[25].ToString(), btnMenu25);
        }

        private void btnMenu26_MouseLeave(object sender, EventArgs e)
        {

            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[26].ToString(), btnMenu26);
        }

        private void btnMenu27_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[27].ToString(), btnMenu27);
        }

        private void btnMenu28_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[28].ToString(), btnMenu28);
        }

        private void btnMenu29_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[29].ToString(), btnMenu29);
        }

        private void btnMenu30_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[30].ToString(), btnMenu30);
        }

        private void btnMenu31_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[31].ToString(), btnMenu31);
        }

        private void btnMenu32_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[32].ToString(), btnMenu32);
        }

        private void btnMenu33_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid == true)
                toolTip1.Show("تعداد مانده: " + txtMMojodi[33].ToString(), btnMenu33);
        }

        /// <summary>
        /// Ctrl+Q reuses the btnBedBes click path, so both entry points open the dialog with the
        /// same "0" context. Key presses made while a child control has focus only arrive here when
        /// the form's KeyPreview is on.
        /// </summary>
        private void FrmSefareshTable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Q)
            {
                btnBedBes.PerformClick();
            }
        }

        private void btnBedBes_Click(object sender, EventArgs e)
        {
            // The three shared selectors are set to "0" before the dialog opens. Because
            // ShowDialog blocks, they hold these values for the dialog's whole lifetime.
            VarPublic.StrSelect01 = "0";
            VarPublic.StrSelect02 = "0";
            VarPublic.StrSelect03 = "0";
            FrmBedBes FormChild = new FrmBedBes();
            FormChild.ShowDialog();
            // The selectors are reset to empty strings after the modal dialog closes, so the next
            // form that reads VarPublic does not pick up this call's context.
            VarPublic.StrSelect01 = "";
            VarPublic.StrSelect02 = "";
            VarPublic.StrSelect03 = "";
        }

        private void MenuBedBes_Click(object sender, EventArgs e)
        {
            // Unlike btnBedBes, this entry point passes the current invoice amount, the customer
            // code and the invoice number through the same three shared selectors.
            VarPublic.StrSelect01 = txtCurFactor.Text;
            VarPublic.StrSelect02 = CodeMoshtari.Text;
            VarPublic.StrSelect03 = NumberFactor.Text;
            FrmBedBes FormChild = new FrmBedBes();
            FormChild.ShowDialog();
            // The shared selectors are cleared once the modal dialog has returned, the same as in
            // btnBedBes_Click.
            VarPublic.StrSelect01 = "";
            VarPublic.StrSelect02 = "";
            VarPublic.StrSelect03 = "";

        }

        /// <summary>
        /// Undoes a POS settlement on the selected order. An empty IdSefaresh only shows a warning.
        /// Otherwise the user must confirm, and the confirmation is read back from
        /// VarPublic.ValReturnMsg once the modal message closes.
        /// </summary>
        private void MnuNodaryaftPoz_Click(object sender, EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage FormMessage = new FrmMessage();
                FormMessage.lblMessage.Text = "هیچ فاکتوری برای عدم تسویه با پوز انتخاب نشده است";
                FormMessage.picAlarm.Visible = true;
                FormMessage.btnOk.Visible = true;
                FormMessage.ShowDialog();
            }
            else
            {
                FrmMessage FormMessage = new FrmMessage();
                FormMessage.lblMessage.Text = "آیا از عدم تسویه فاکتور انتخابی با پوز اطمینان دارید؟";
                FormMessage.btnYes.Visible = true;
                FormMessage.btnCancel.Visible = true;
                FormMessage.imgSoal.Visible = true;
                FormMessage.ShowDialog();
                // A value of 1 in ValReturnMsg is taken as the confirming button. Any other value
                // leaves the order untouched.
                if (VarPublic.ValReturnMsg == 1)
                {
                    try
                    {
                        // The SET expressions read the row's values from before the update, so
                        // CurMandeh becomes the old CurPoz plus CurNaghad. For example, CurPoz 300
                        // and CurNaghad 200 give CurMandeh 500, and CurPoz then becomes 0. If
                        // IdSefaresh is not an integer, Convert.ToInt32 throws FormatException
                        // before any SQL runs, and the catch below handles only SqlException.
                        using (SqlCommand com = new SqlCommand(@"Update Res_Sefaresh Set CurMandeh = [CurPoz] + [CurNaghad],  ChkTasvieh = 0, CurPoz = 0, CodePoz = 0, NamePoz = '' Where IdSefaresh = " + Convert.ToInt32(IdSefaresh.Text).ToString(), VarPublic.conPublic))
                        {
                            com.ExecuteNonQuery();
                        }
                        // Related KhaVarizHesab rows keyed by this order id in R_IDNumFactor are
                        // removed only after the update succeeds. If the update throws, execution
                        // jumps to the catch and this delete and the refresh are skipped.
                        VarPublic.deleteRow("KhaVarizHesab", "R_IDNumFactor", IdSefaresh.Text);
                        // The refresh reloads the form so it shows the reset settlement fields.
                        // FrmPayam is then shown non-modally and does not block the form.
                        btnRefresh.PerformClick();
                        FrmPayam FormPayam = new FrmPayam();
                        FormPayam.Show();
                    }
                    catch (SqlException ex)
                    {
                        // Shows the SQL error code and message. The order of steps means nothing
                        // after the failing statement has run.
                        System.Windows.Forms.MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                    }
                }

            }
        }

        /// <summary>
        /// While chkCancel is checked, the item and button groups are disabled so no lines can be
        /// added or changed. Either state ends with a refresh so the listing matches the checkbox.
        /// </summary>
        private void chkCancel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCancel.Checked)
            {
                grpItem.Enabled = false;
                grpButton.Enabled = false;
            }
            else
            {
                grpItem.Enabled = true;
                grpButton.Enabled = true;
            }
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Toggles the description grid. Opening it hides the numeric pad group and marks
        /// MahalInsertDesc as 2 before the grid is filled.
        /// </summary>
        private void btnDesc_Click(object sender, EventArgs e)
        {
            if (GridDesc.Visible)
            {
                GridDesc.Visible = false;
            }
            else
            {
                grpAdad.Visible = false;
                MahalInsertDesc = 2;
                // The grid sits just under DescFactor, with grpInfo.Left added to DescFactor's
                // left. For example, grpInfo.Left 20, DescFactor.Left 100, Top 40 and Height 25
                // place it at left 120 and top 75, which includes a 10-pixel gap.
                GridDesc.Left = grpInfo.Left + DescFactor.Left;
                GridDesc.Top = DescFactor.Top + DescFactor.Height + 10;
                // The grid is filled before it is made visible, so it never appears with stale
                // rows.
                FillGridDesc(0);
                GridDesc.Visible = true;
            }

        }

        private void btnAddDesc_Click(object sender, EventArgs e)
        {
            // AccSecurity(13) returning 0 means the current user lacks this right. The method then
            // shows a message and returns before any shared state is touched.
            int EditRight = SecurityUser.AccSecurity(13);
            if (EditRight == 0)
            {
                FrmMessage FormMessage = new FrmMessage();
                FormMessage.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                FormMessage.picAlarm.Visible = true;
                FormMessage.btnOk.Visible = true;
                FormMessage.ShowDialog();
                return;
            }
            // CodeMenuForDesc and CallFormItem are shared fields set before FrmItemRes opens.
            // FrmItemRes is shown non-modally, so this form stays usable and the values are not
            // cleared afterward.
            VarPublic.CodeMenuForDesc = 0;
            VarPublic.CallFormItem = 1;
            FrmItemRes FormDesc = new FrmItemRes();
            FormDesc.Show();
        }

        private void txtTel_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the phone box runs the same reload as the refresh button.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                btnRefresh.PerformClick();
        }

        private void GridViewFactor_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void lblSmsOn_Click(object sender, EventArgs e)
        {
            // Sends the SMS action on to InsertSms.CallAppSMS, with nothing from this form passed
            // along.
            InsertSms.CallAppSMS();
        }

        private void btnCalcTime_Click(object sender, EventArgs e)
        {
            // TimeFactor is parsed with the current culture. Text that does not parse throws
            // FormatException before any message is shown.
            var dt = DateTime.Parse(TimeFactor.Text, System.Globalization.CultureInfo.CurrentCulture);

            // Elapsed time is the current time minus the registered time. For example, 09:15
            // registered and 11:40 now gives ts.Hours 2 and ts.Minutes 25.
            TimeSpan ts = DateTime.Now - dt;
            int day = ts.Days;
            int hour = ts.Hours;
            int minute = ts.Minutes;
            int second = ts.Seconds;
            int milisecond = ts.Milliseconds;
            // The message includes only the Hours and Minutes parts of the span, which fill
            // placeholders {0} and {1}.
            string msg = string.Format("از زمان ثبت فاکتور تاکنون {0} ساعت؛ {1} دقیقه گذشته است", hour.ToString(), minute.ToString());
            const string caption = "محاسبه زمان";
            var result = MessageBox.Show(msg, caption,
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnMenu01_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// A right click adds one grid row for menu slot 1. AddRowGrid receives this slot's id, the
        /// button caption, the fixed string "-1", and the slot's price, print, discount and two
        /// flag entries from arrays that share the same index. Other mouse buttons do nothing here.
        /// </summary>
        private void btnMenu01_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[1], btnMenu01.Text, "-1", txtMCur[1], txtMChap[1], txtMTakhfif[1], chkNoTakhfifM[1], chkNoMaliyatM[1]);
            }

        }

        /// <summary>
        /// The same pattern follows for each slot from 2 to 33. Every handler must use its own
        /// button's number in all six arrays, or the caption and the row data would come from
        /// different slots.
        /// </summary>
        private void btnMenu02_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[2], btnMenu02.Text, "-1", txtMCur[2], txtMChap[2], txtMTakhfif[2], chkNoTakhfifM[2], chkNoMaliyatM[2]);
            }
        }

        private void btnMenu03_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[3], btnMenu03.Text, "-1", txtMCur[3], txtMChap[3], txtMTakhfif[3], chkNoTakhfifM[3], chkNoMaliyatM[3]);
            }
        }

        private void btnMenu04_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[4], btnMenu04.Text, "-1", txtMCur[4], txtMChap[4], txtMTakhfif[4], chkNoTakhfifM[4], chkNoMaliyatM[4]);
            }
        }

        private void btnMenu05_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[5], btnMenu05.Text, "-1", txtMCur[5], txtMChap[5], txtMTakhfif[5], chkNoTakhfifM[5], chkNoMaliyatM[5]);
            }
        }

        private void btnMenu06_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[6], btnMenu06.Text, "-1", txtMCur[6], txtMChap[6], txtMTakhfif[6], chkNoTakhfifM[6], chkNoMaliyatM[6]);
            }
        }

        private void btnMenu07_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[7], btnMenu07.Text, "-1", txtMCur[7], txtMChap[7], txtMTakhfif[7], chkNoTakhfifM[7], chkNoMaliyatM[7]);
            }
        }

        private void btnMenu08_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[8], btnMenu08.Text, "-1", txtMCur[8], txtMChap[8], txtMTakhfif[8], chkNoTakhfifM[8], chkNoMaliyatM[8]);
            }
        }

        private void btnMenu09_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[9], btnMenu09.Text, "-1", txtMCur[9], txtMChap[9], txtMTakhfif[9], chkNoTakhfifM[9], chkNoMaliyatM[9]);
            }
        }

        private void btnMenu10_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[10], btnMenu10.Text, "-1", txtMCur[10], txtMChap[10], txtMTakhfif[10], chkNoTakhfifM[10], chkNoMaliyatM[10]);
            }
        }

        private void btnMenu11_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[11], btnMenu11.Text, "-1", txtMCur[11], txtMChap[11], txtMTakhfif[11], chkNoTakhfifM[11], chkNoMaliyatM[11]);
            }
        }

        private void btnMenu12_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[12], btnMenu12.Text, "-1", txtMCur[12], txtMChap[12], txtMTakhfif[12], chkNoTakhfifM[12], chkNoMaliyatM[12]);
            }
        }

        private void btnMenu13_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[13], btnMenu13.Text, "-1", txtMCur[13], txtMChap[13], txtMTakhfif[13], chkNoTakhfifM[13], chkNoMaliyatM[13]);
            }
        }

        private void btnMenu14_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[14], btnMenu14.Text, "-1", txtMCur[14], txtMChap[14], txtMTakhfif[14], chkNoTakhfifM[14], chkNoMaliyatM[14]);
            }
        }

        private void btnMenu15_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[15], btnMenu15.Text, "-1", txtMCur[15], txtMChap[15], txtMTakhfif[15], chkNoTakhfifM[15], chkNoMaliyatM[15]);
            }
        }

        private void btnMenu16_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[16], btnMenu16.Text, "-1", txtMCur[16], txtMChap[16], txtMTakhfif[16], chkNoTakhfifM[16], chkNoMaliyatM[16]);
            }
        }

        private void btnMenu17_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[17], btnMenu17.Text, "-1", txtMCur[17], txtMChap[17], txtMTakhfif[17], chkNoTakhfifM[17], chkNoMaliyatM[17]);
            }
        }

        private void btnMenu18_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[18], btnMenu18.Text, "-1", txtMCur[18], txtMChap[18], txtMTakhfif[18], chkNoTakhfifM[18], chkNoMaliyatM[18]);
            }
        }

        private void btnMenu19_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[19], btnMenu19.Text, "-1", txtMCur[19], txtMChap[19], txtMTakhfif[19], chkNoTakhfifM[19], chkNoMaliyatM[19]);
            }
        }

        private void btnMenu20_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[20], btnMenu20.Text, "-1", txtMCur[20], txtMChap[20], txtMTakhfif[20], chkNoTakhfifM[20], chkNoMaliyatM[20]);
            }
        }

        private void btnMenu21_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[21], btnMenu21.Text, "-1", txtMCur[21], txtMChap[21], txtMTakhfif[21], chkNoTakhfifM[21], chkNoMaliyatM[21]);
            }
        }

        private void btnMenu22_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[22], btnMenu22.Text, "-1", txtMCur[22], txtMChap[22], txtMTakhfif[22], chkNoTakhfifM[22], chkNoMaliyatM[22]);
            }
        }

        private void btnMenu23_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[23], btnMenu23.Text, "-1", txtMCur[23], txtMChap[23], txtMTakhfif[23], chkNoTakhfifM[23], chkNoMaliyatM[23]);
            }
        }

        private void btnMenu24_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[24], btnMenu24.Text, "-1", txtMCur[24], txtMChap[24], txtMTakhfif[24], chkNoTakhfifM[24], chkNoMaliyatM[24]);
            }
        }

        private void btnMenu25_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[25], btnMenu25.Text, "-1", txtMCur[25], txtMChap[25], txtMTakhfif[25], chkNoTakhfifM[25], chkNoMaliyatM[25]);
            }
        }

        private void btnMenu26_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[26], btnMenu26.Text, "-1", txtMCur[26], txtMChap[26], txtMTakhfif[26], chkNoTakhfifM[26], chkNoMaliyatM[26]);
            }
        }

        private void btnMenu27_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[27], btnMenu27.Text, "-1", txtMCur[27], txtMChap[27], txtMTakhfif[27], chkNoTakhfifM[27], chkNoMaliyatM[27]);
            }
        }

        private void btnMenu28_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[28], btnMenu28.Text, "-1", txtMCur[28], txtMChap[28], txtMTakhfif[28], chkNoTakhfifM[28], chkNoMaliyatM[28]);
            }
        }

        private void btnMenu29_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[29], btnMenu29.Text, "-1", txtMCur[29], txtMChap[29], txtMTakhfif[29], chkNoTakhfifM[29], chkNoMaliyatM[29]);
            }
        }

        private void btnMenu30_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[30], btnMenu30.Text, "-1", txtMCur[30], txtMChap[30], txtMTakhfif[30], chkNoTakhfifM[30], chkNoMaliyatM[30]);
            }
        }

        private void btnMenu31_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[31], btnMenu31.Text, "-1", txtMCur[31], txtMChap[31], txtMTakhfif[31], chkNoTakhfifM[31], chkNoMaliyatM[31]);
            }
        }

        private void btnMenu32_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AddRowGrid(txtMID[32], btnMenu32.Text, "-1", txtMCur[32], txtMChap[32], txtMTakhfif[32], chkNoTakhfifM[32], chkNoMaliyatM[32]);
            }
        }

        private void btnMenu33_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Slot 33 is the highest index used, so each per-button array must hold at least
                // 34 entries for these indices to be valid.
                AddRowGrid(txtMID[33], btnMenu33.Text, "-1", txtMCur[33], txtMChap[33], txtMTakhfif[33], chkNoTakhfifM[33], chkNoMaliyatM[33]);
            }
        }
        private void ShowPanel(int IdShow)
        {
            bool bol = false;
            bool bol2 = false;
            bool bol3 = false;
        }
        #region Design
        private void FillGridSearch(int IdShow)
        {
            SqlCommand com;
            string mQuery;
            SqlDataAdapter AdptSearch;
            System.Data.DataTable TblSearch;
            BindingSource SearchBindingSource;
            int indx;
            bool cin1, cin2;
            double CodeTest;
            bool cin11, cin22, cin33;
            int ix;
            bool cin111, cin222, cin333;
        }

        /// <summary>
        /// Name edits start a search with selector 2. Nothing happens while FlagFillTextFromGrid is
        /// set or while the filter panel is already showing.
        /// </summary>
        private void NameMoshtari_TextChanged(object sender, EventArgs e)
        {
            if (FlagFillTextFromGrid == false)
            {
                if (pnlFilter.Visible == false)
                    FillGridSearch(2);
            }
        }

        private void btnHideFilter_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;
        }

        /// <summary>
        /// Takes the customer code from the first search row, so the grid must have at least one
        /// row or Rows[0] throws. The code is written while pnlFilter is still visible, so
        /// CodeMoshtari_TextChanged skips a new search. The panel is hidden only afterwards.
        /// </summary>
        private void ReadGridSearch()
        {
            CodeMoshtari.Text = GridSearch.Rows[0].Cells["CodeMoshtarek"].Value.ToString();
            // Focus passes through CodeMoshtari on its way to NameGirandeh, so CodeMoshtari's
            // Enter and Leave events are raised in between.
            CodeMoshtari.Focus();
            NameGirandeh.Focus();
            pnlFilter.Visible = false;
        }

        /// <summary>
        /// Moving into the receiver name, phone or mobile box hides the numeric pad group.
        /// </summary>
        private void NameGirandeh_Enter(object sender, EventArgs e)
        {
            grpAdad.Visible = false;
        }

        private void TelMoshtari_Enter(object sender, EventArgs e)
        {
            grpAdad.Visible = false;
        }

        private void MobileMoshtari_Enter(object sender, EventArgs e)
        {
            grpAdad.Visible = false;
        }

        /// <summary>
        /// Code edits use selector 1, phone edits use 3 and mobile edits use 4. Each is guarded in
        /// the same way as the name box.
        /// </summary>
        private void CodeMoshtari_TextChanged(object sender, EventArgs e)
        {
            if (FlagFillTextFromGrid == false)
            {
                if (pnlFilter.Visible == false)
                    FillGridSearch(1);
            }
        }

        private void TelMoshtari_TextChanged(object sender, EventArgs e)
        {
            if (FlagFillTextFromGrid == false)
            {
                if (pnlFilter.Visible == false)
                    FillGridSearch(3);
            }
        }

        private void MobileMoshtari_TextChanged(object sender, EventArgs e)
        {
            if (FlagFillTextFromGrid == false)
            {
                if (pnlFilter.Visible == false)
                    FillGridSearch(4);
            }
        }

        /// <summary>
        /// Copies the clicked row's customer code into CodeMoshtari. The grid must have a current
        /// row. FlagFillTextFromGrid is raised around the write so the TextChanged handlers do not
        /// search again, and it is lowered at the end.
        /// </summary>
        private void GridSearch_Click(object sender, EventArgs e)
        {
            FlagFillTextFromGrid = true;
            CodeMoshtari.Text = GridSearch.CurrentRow.Cells["CodeMoshtarek"].Value.ToString();
            // Focus moves through CodeMoshtari to NameGirandeh in the same way as in
            // ReadGridSearch.
            CodeMoshtari.Focus();
            NameGirandeh.Focus();
            pnlFilter.Visible = false;
            FlagFillTextFromGrid = false;
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            FrmFont FormFont = new FrmFont();
            // The font dialog is modal, so this form waits until it closes.
            FormFont.ShowDialog();

        }

        private void btnMobile_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Context Menu
        private void GridViewFactor_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Only right clicks on data rows count. RowIndex is -1 for the header row, which is
            // skipped.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // The clicked row is selected and made current, with column 3 as the current cell,
                // before the menu opens. Menu handlers that read CurrentRow then see the row under
                // the mouse.
                GridViewFactor.Rows[e.RowIndex].Selected = true;
                GridViewFactor.CurrentCell = GridViewFactor.Rows[e.RowIndex].Cells[3];

                contextMenuStrip.Show(GridViewFactor, e.Location);
                
                contextMenuStrip.Show(Cursor.Position);
            }
        }
        #endregion
        /// <summary>
        /// Toggles the customer-club panel. Opening it needs both a customer code and a mobile
        /// number. The code is checked first, so a missing code is reported even when the mobile is
        /// also empty.
        /// </summary>
        private void btnClub_Click(object sender, EventArgs e)
        {
            if (grpClub.Visible)
            {
                grpClub.Visible = false;
            }
            else
            {
                if (CodeMoshtari.Text == "")
                {
                    FrmMessage FormMessage = new FrmMessage();
                    FormMessage.lblMessage.Text = "هنگام فراخوانی باشگاه مشتریان باید کد اشتراک انتخاب شده باشد";
                    FormMessage.picAlarm.Visible = true;
                    FormMessage.btnOk.Visible = true;
                    // A failed check also clears FlagSaveRecord and sets the shared FlagErrAction
                    // before the modal warning appears.
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    FormMessage.ShowDialog();
                }
                else if (MobileMoshtari.Text == "")
                {
                    FrmMessage FormMessage = new FrmMessage();
                    FormMessage.lblMessage.Text = "هنگام فراخوانی باشگاه مشتریان باید مشترک دارای شماره موبایل باشد";
                    FormMessage.picAlarm.Visible = true;
                    FormMessage.btnOk.Visible = true;
                    // The missing-mobile branch sets the same two flags as the missing-code
                    // branch.
                    FlagSaveRecord = false;
                    VarPublic.FlagErrAction = true;
                    FormMessage.ShowDialog();
                }
                else
                {
                    // The panel lines up with the button's top and sits 10 pixels to its right.
                    // For example, btnClub.Left 50 and Width 80 give a left of 140.
                    grpClub.Top = btnClub.Top;
                    grpClub.Left = btnClub.Left + btnClub.Width + 10;
                    // The mobile number is copied in and the two amount boxes are cleared, so each
                    // opening starts from empty amounts.
                    txtMobilClub.Text = MobileMoshtari.Text;
                    txtCurEmal.Text = string.Empty ;
                    txtCurClub.Text = string.Empty;
                    grpClub.Visible = true;
                    // Focus is set after the panel becomes visible, because a hidden control
                    // cannot take focus.
                    txtMobilClub.Focus();
                }
            }
        }

        /// <summary>
        /// Closes the club panel the same way a second click on btnClub does, leaving its text
        /// boxes as they are.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {

            grpClub.Visible = false;
        }

    }
}
