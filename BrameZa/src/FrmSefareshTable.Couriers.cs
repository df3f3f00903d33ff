/*
 * Handles part of the order form's interaction: menu buttons add a line to the order grid, a
 * courier panel assigns or clears the courier of the selected invoice, and an on-screen keypad
 * fills the guest-count, table and pager fields. Courier changes are written to the grid row and
 * then to Res_Sefaresh, with an optional SMS to the customer. A serial card reader feeds
 * characters into txtkartNumber; a complete ten-character number is looked up in tbl_Moshtarek to
 * fill the customer code. A payment menu item moves an invoice's paid amounts back into its
 * balance and removes its cash-box row.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using Newtonsoft.Json;
using Jil;
using System.Globalization;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using System.Drawing;
using System.Drawing.Printing;

namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        #region MenuTaom
        /// <summary>
        /// Each menu button N passes element N of the parallel arrays txtMID, txtMCur, txtMChap,
        /// txtMTakhfif, chkNoTakhfifM and chkNoMaliyatM, so those arrays need at least 25 elements
        /// for btnMenu24. Every handler sends "1" as the quantity and the button's own caption as
        /// the item name.
        /// </summary>
        private void btnMenu05_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[5], btnMenu05.Text, "1", txtMCur[5], txtMChap[5], txtMTakhfif[5], chkNoTakhfifM[5], chkNoMaliyatM[5]);
        }
        private void btnMenu06_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[6], btnMenu06.Text, "1", txtMCur[6], txtMChap[6], txtMTakhfif[6], chkNoTakhfifM[6], chkNoMaliyatM[6]);
        }
        private void btnMenu07_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[7], btnMenu07.Text, "1", txtMCur[7], txtMChap[7], txtMTakhfif[7], chkNoTakhfifM[7], chkNoMaliyatM[7]);
        }
        private void btnMenu08_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[8], btnMenu08.Text, "1", txtMCur[8], txtMChap[8], txtMTakhfif[8], chkNoTakhfifM[8], chkNoMaliyatM[8]);
        }
        private void btnMenu09_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[9], btnMenu09.Text, "1", txtMCur[9], txtMChap[9], txtMTakhfif[9], chkNoTakhfifM[9], chkNoMaliyatM[9]);
        }
        private void btnMenu10_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[10], btnMenu10.Text, "1", txtMCur[10], txtMChap[10], txtMTakhfif[10], chkNoTakhfifM[10], chkNoMaliyatM[10]);
        }
        private void btnMenu11_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[11], btnMenu11.Text, "1", txtMCur[11], txtMChap[11], txtMTakhfif[11], chkNoTakhfifM[11], chkNoMaliyatM[11]);
        }
        private void btnMenu12_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[12], btnMenu12.Text, "1", txtMCur[12], txtMChap[12], txtMTakhfif[12], chkNoTakhfifM[12], chkNoMaliyatM[12]);
        }
        private void btnMenu13_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[13], btnMenu13.Text, "1", txtMCur[13], txtMChap[13], txtMTakhfif[13], chkNoTakhfifM[13], chkNoMaliyatM[13]);
        }
        private void btnMenu14_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[14], btnMenu14.Text, "1", txtMCur[14], txtMChap[14], txtMTakhfif[14], chkNoTakhfifM[14], chkNoMaliyatM[14]);
        }
        private void btnMenu15_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[15], btnMenu15.Text, "1", txtMCur[15], txtMChap[15], txtMTakhfif[15], chkNoTakhfifM[15], chkNoMaliyatM[15]);
        }
        private void btnMenu16_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[16], btnMenu16.Text, "1", txtMCur[16], txtMChap[16], txtMTakhfif[16], chkNoTakhfifM[16], chkNoMaliyatM[16]);
        }
        private void btnMenu17_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[17], btnMenu17.Text, "1", txtMCur[17], txtMChap[17], txtMTakhfif[17], chkNoTakhfifM[17], chkNoMaliyatM[17]);
        }
        private void btnMenu18_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[18], btnMenu18.Text, "1", txtMCur[18], txtMChap[18], txtMTakhfif[18], chkNoTakhfifM[18], chkNoMaliyatM[18]);
        }
        private void btnMenu19_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[19], btnMenu19.Text, "1", txtMCur[19], txtMChap[19], txtMTakhfif[19], chkNoTakhfifM[19], chkNoMaliyatM[19]);
        }
        private void btnMenu20_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[20], btnMenu20.Text, "1", txtMCur[20], txtMChap[20], txtMTakhfif[20], chkNoTakhfifM[20], chkNoMaliyatM[20]);
        }
        private void btnMenu21_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[21], btnMenu21.Text, "1", txtMCur[21], txtMChap[21], txtMTakhfif[21], chkNoTakhfifM[21], chkNoMaliyatM[21]);
        }
        private void btnMenu22_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[22], btnMenu22.Text, "1", txtMCur[22], txtMChap[22], txtMTakhfif[22], chkNoTakhfifM[22], chkNoMaliyatM[22]);
        }
        private void btnMenu23_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[23], btnMenu23.Text, "1", txtMCur[23], txtMChap[23], txtMTakhfif[23], chkNoTakhfifM[23], chkNoMaliyatM[23]);
        }
        private void btnMenu24_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[24], btnMenu24.Text, "1", txtMCur[24], txtMChap[24], txtMTakhfif[24], chkNoTakhfifM[24], chkNoMaliyatM[24]);
        }
        #endregion

        #region EventFilter
        /// <summary>
        /// Pressing Enter in the invoice-number filter runs the same refresh as clicking
        /// btnRefresh.
        /// </summary>
        private void txtNumFact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnRefresh.PerformClick();
        }

        private void txtNumFact_KeyPress(object sender, KeyPressEventArgs e)
        {
            //این متن باکس برای جستجوی عدد فاکتورهاست
            //پس نیاز به کاراکترهای غیر عدد ندارد
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == '.') 
                e.Handled = true;
        }

        private void btnPager_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;
            // The shared string is cleared before the modal dialog opens, so a dialog closed
            // without a choice leaves an empty pager instead of the previous selection.
            VarPublic.StrNumberPager = "";
            FrmSelectPager FSP = new FrmSelectPager();
            FSP.ShowDialog();
            PagerFactor.Text = VarPublic.StrNumberPager;
        }

        private void btnMiz_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;
            // All three shared table values are reset first so that PagerFactor-style stale values
            // can't appear; after ShowDialog returns, the form reads back whatever FrmSelectMiz
            // left in them.
            VarPublic.lblMizName = "";
            VarPublic.lblMizNumber = "";
            VarPublic.txtIdMizSelect = "";

            FrmSelectMiz FSM = new FrmSelectMiz();
            FSM.ShowDialog();

            // The shown table text is the name and number joined by a space, while the hidden
            // IdMiz keeps the table's id.
            MizFactor.Text = VarPublic.lblMizName + " " + VarPublic.lblMizNumber;
            IdMiz.Text = VarPublic.txtIdMizSelect;
        }

        private void btnHidePeyk_Click(object sender, EventArgs e)
        {
            grpPayk.Visible = false;
        }
        #endregion

        #region EventPeyk
        /// <summary>
        /// Opens the courier panel for the grid's current row; it throws if no row is current.
        /// </summary>
        private void MenuPeyk_Click(object sender, EventArgs e)
        {
            // All eight courier buttons start hidden. When the row already has a courier they stay
            // hidden, so only btnDelPeyk is offered; otherwise FillPeyk runs and the delete button
            // is hidden.
            btnPeyk01.Visible = false; btnPeyk02.Visible = false; btnPeyk03.Visible = false; btnPeyk04.Visible = false;
            btnPeyk05.Visible = false; btnPeyk06.Visible = false; btnPeyk07.Visible = false; btnPeyk08.Visible = false;

            lblNumberF.Text = GridViewFactor.CurrentRow.Cells["NumberFactor"].Value.ToString();
            lblNameMoshtari.Text = GridViewFactor.CurrentRow.Cells["NameMoshtari"].Value.ToString();
            lblNamePeyk.Text = GridViewFactor.CurrentRow.Cells["NamePeyk"].Value.ToString();

            if (lblNamePeyk.Text == "")
            {
                FillPeyk();

                btnDelPeyk.Visible = false;
            }
            else
            {
                btnDelPeyk.Visible = true;
            }
            grpPayk.ColorTable = ePanelColorTable.Yellow;

            grpPayk.Visible = true;
        }
        /// <summary>
        /// Assigns a courier to the current grid row. CodePeyk comes from the hidden id box paired
        /// with the clicked button and NamePeyk from that button's caption.
        /// </summary>
        private void SabtPeyk(string CodePeyk, string NamePeyk)
        {
            // The grid cells are updated before the database write, so the row shows the courier
            // even when the update later fails with an SqlException.
            GridViewFactor.CurrentRow.Cells["NamePeyk"].Value = NamePeyk;
            GridViewFactor.CurrentRow.Cells["TimeRaftPeyk"].Value = DatePersianToday.TimeSabtData();

            string Command = "Update Res_Sefaresh Set CodePeyk=@CodePeyk, NamePeyk=@NamePeyk, TimeRaftPeyk=@TimeRaftPeyk " +
                 " Where IdSefaresh=@IdSefaresh";
            try
            {
                using (SqlCommand cmd = new SqlCommand(Command, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@CodePeyk", Convert.ToInt32(CodePeyk));
                    cmd.Parameters.AddWithValue("@NamePeyk", NamePeyk);
                    cmd.Parameters.AddWithValue("@TimeRaftPeyk", DatePersianToday.TimeSabtData());
                    // The row to update is chosen by the IdSefaresh cell of the current grid row,
                    // not by the IdSefaresh text box.
                    cmd.Parameters.AddWithValue("@IdSefaresh", Convert.ToInt32(GridViewFactor.CurrentRow.Cells["IdSefaresh"].Value));
                    cmd.ExecuteNonQuery();
                }

                //مشخصات مشتری مرتبط با شماره فاکتور را به مشتری پیامک بزن
                if (FlagchkSmsOn && MobileMoshtari.Text != "" && FlagchkSmsPeyk)
                {
                    CallBaseInfo();
                    string StrFamount = "";
                    // The invoice amount goes into the text only when FlagchkCurFactor is set;
                    // otherwise an empty string is sent. Kind 7 is the courier text (txtDescPeyk) and its amount line.
                    if (FlagchkCurFactor != false)
                    {
                        StrFamount = txtCurFactor.Text;
                    }

                    string[] StrInputPeyk = { "" };
                    InsertSms.InsertSmsSql(MobileMoshtari.Text, StrFamount, true, NameMoshtari.Text, CodeMoshtari.Text, 7, StrFamount, StrInputPeyk);                    
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                com.Dispose();
            }
            // Runs after the finally block, so the courier panel closes whether or not the update
            // succeeded.
            btnHidePeyk.PerformClick();
        }
        private void btnPeyk01_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP01.Text, btnPeyk01.Text);
        }
        private void btnPeyk02_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP02.Text, btnPeyk02.Text);
        }
        private void btnPeyk03_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP03.Text, btnPeyk03.Text);
        }
        private void btnPeyk04_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP04.Text, btnPeyk04.Text);
        }
        private void btnPeyk05_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP05.Text, btnPeyk05.Text);
        }
        private void btnPeyk06_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP06.Text, btnPeyk06.Text);
        }
        private void btnPeyk07_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP07.Text, btnPeyk07.Text);
        }
        private void btnPeyk08_Click(object sender, EventArgs e)
        {
            SabtPeyk(txtIdP08.Text, btnPeyk08.Text);
        }

        /// <summary>
        /// Clears the courier from both the grid row and Res_Sefaresh, storing code 0 and empty
        /// name and time.
        /// </summary>
        private void btnDelPeyk_Click(object sender, EventArgs e)
        {
            GridViewFactor.CurrentRow.Cells["NamePeyk"].Value = "";
            GridViewFactor.CurrentRow.Cells["TimeRaftPeyk"].Value = "";
            lblNamePeyk.Text = "";

            string Command = "Update Res_Sefaresh Set CodePeyk=@CodePeyk, NamePeyk=@NamePeyk, TimeRaftPeyk=@TimeRaftPeyk " +
                 " Where IdSefaresh=@IdSefaresh";
            try
            {
                using (SqlCommand cmd = new SqlCommand(Command, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@CodePeyk", 0);
                    cmd.Parameters.AddWithValue("@NamePeyk", "");
                    cmd.Parameters.AddWithValue("@TimeRaftPeyk", "");
                    cmd.Parameters.AddWithValue("@IdSefaresh", Convert.ToInt32(GridViewFactor.CurrentRow.Cells["IdSefaresh"].Value));
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                com.Dispose();
            }
            // Reopening the panel reads the now-empty NamePeyk cell, so MenuPeyk_Click takes its
            // no-courier branch: it calls FillPeyk and hides btnDelPeyk. The user can then pick a
            // new courier right away.
            MenuPeyk.PerformClick();
        }
        /// <summary>
        /// Changing the courier filter reloads the invoice list right away.
        /// </summary>
        private void cmbPaykSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        private void MenuCur_Click(object sender, EventArgs e)
        {
            // The payment button runs first and the list is refreshed after it, so the grid shows
            // the invoice's state after payment.
            btnPardakhtCur.PerformClick();
            btnRefresh.PerformClick();
        }
        #endregion

        private void btnCloseAdad_Click(object sender, EventArgs e)
        {
            grpAdad.Visible = false;
        }

        #region EventAdad
        /// <summary>
        /// CallAdad records which field opened the keypad: 1 here, 2 for MizFactor, 3 for
        /// PagerFactor. The keypad is placed at TimeFactor's top and IdMiz's left for all three
        /// fields.
        /// </summary>
        private void TedadNafar_Enter(object sender, EventArgs e)
        {
            CallAdad = 1;
            grpAdad.Top = TimeFactor.Top;
            grpAdad.Left = IdMiz.Left;
            grpAdad.Visible = true;
        }
        /// <summary>
        /// Every keypad key, including the decimal-point and Enter keys, hands its caption to
        /// ManageAdad, so a key's caption text decides what it does.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            ManageAdad(btn1.Text);
        }
        private void btn2_Click(object sender, EventArgs e)
        {
            ManageAdad(btn2.Text);
        }
        private void btn3_Click(object sender, EventArgs e)
        {
            ManageAdad(btn3.Text);
        }
        private void btn4_Click(object sender, EventArgs e)
        {
            ManageAdad(btn4.Text);
        }
        private void btn5_Click(object sender, EventArgs e)
        {
            ManageAdad(btn5.Text);
        }
        private void btn6_Click(object sender, EventArgs e)
        {
            ManageAdad(btn6.Text);
        }
        private void btn7_Click(object sender, EventArgs e)
        {
            ManageAdad(btn7.Text);
        }
        private void btn8_Click(object sender, EventArgs e)
        {
            ManageAdad(btn8.Text);
        }
        private void btn9_Click(object sender, EventArgs e)
        {
            ManageAdad(btn9.Text);
        }
        private void btn0_Click(object sender, EventArgs e)
        {
            ManageAdad(btn0.Text);
        }
        private void btnAshar_Click(object sender, EventArgs e)
        {
            ManageAdad(btnAshar.Text);
        }
        private void btnEnter_Click(object sender, EventArgs e)
        {
            ManageAdad(btnEnter.Text);
        }
        #endregion

        #region EventThisForm
        private void MizFactor_Enter(object sender, EventArgs e)
        {
            CallAdad = 2;
            grpAdad.Top = TimeFactor.Top;
            grpAdad.Left = IdMiz.Left;
            grpAdad.Visible = true;
        }
        private void PagerFactor_Enter(object sender, EventArgs e)
        {
            CallAdad = 3;
            grpAdad.Top = TimeFactor.Top;
            grpAdad.Left = IdMiz.Left;
            grpAdad.Visible = true;
        }
        private void CodeMoshtari_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Focus moving to the name box hides the keypad. SearchKartNumber relies on this when it
        /// moves focus here.
        /// </summary>
        private void NameMoshtari_Enter(object sender, EventArgs e)
        {
            grpAdad.Visible = false;
        }

        /// <summary>
        /// Re-formats the amount with group separators as it is typed. For example "12345" is
        /// parsed to 12345 and rewritten as "12,345" in a culture that uses commas.
        /// </summary>
        private void txtCurFactor_TextChanged(object sender, EventArgs e)
        {
            // Empty and "0" are left alone because the "#,#" format turns zero into an empty
            // string, which would wipe a typed 0.
            if (txtCurFactor.Text == "" || txtCurFactor.Text == "0") return;
            // NumberStyles.Currency accepts the group separators and currency symbol that the
            // previous formatting inserted, so the already-formatted text parses again. Text that
            // isn't a number makes decimal.Parse throw.
            decimal number = decimal.Parse(txtCurFactor.Text, NumberStyles.Currency);

            txtCurFactor.Text = number.ToString("#,#");
            // Replacing Text puts the caret back at the start, so it is moved to the end to let
            // typing continue after the last digit.
            this.txtCurFactor.SelectionStart = this.txtCurFactor.Text.Length;
        }
        /// <summary>
        /// Uses the same formatting rules as txtCurFactor_TextChanged, applied to the
        /// previous-invoice amount.
        /// </summary>
        private void txtCurFactorGhabli_TextChanged(object sender, EventArgs e)
        {
            if (txtCurFactorGhabli.Text == "" || txtCurFactorGhabli.Text == "0") return;
            decimal number = decimal.Parse(txtCurFactorGhabli.Text, NumberStyles.Currency);

            txtCurFactorGhabli.Text = number.ToString("#,#");
            this.txtCurFactorGhabli.SelectionStart = this.txtCurFactorGhabli.Text.Length;
        }
        #endregion

        #region EventToolTip
        private void AddressMoshtari_MouseHover(object sender, EventArgs e)
        {
            // The hover tooltip shows the full address text, which may be wider than the box.
            toolTip1.Show(AddressMoshtari.Text, AddressMoshtari);
        }

        private void AddressMoshtari_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(AddressMoshtari);
        }
        #endregion

        #region EventCardReader
        private void FrmSefareshTable_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the card reader's serial port at 9600 baud, 8 data bits, no parity and one stop
        /// bit. The port name is "Com" followed by ComPortNumber, so 3 gives "Com3". Success turns
        /// lblStatusCom green and sets it to ON.
        /// </summary>
        private void RFID_OPEN()
        {
            try
            {
                String StrPortName = "Com";
                StrPortName += ComPortNumber.ToString();
                serialPortKart.PortName = StrPortName;
                serialPortKart.BaudRate = 9600;
                serialPortKart.DataBits = 8;
                serialPortKart.StopBits = StopBits.One;
                serialPortKart.Parity = Parity.None;
                serialPortKart.Open();
                lblStatusCom.Text = "ON";
                lblStatusCom.BackgroundStyle.BackColor = Color.FromArgb(132, 255, 132);
            }
            catch (Exception exc)
            {
                lblStatusCom.BackgroundStyle.BackColor = Color.LightSalmon;
                // The error code is taken from a Win32Exception, either the exception itself or
                // its inner exception. When neither gives a non-zero code, HResult is used
                // instead.
                var native = (exc as System.ComponentModel.Win32Exception)
                        ?? exc.InnerException as System.ComponentModel.Win32Exception;
                int code = 0;
                if (native != null)
                {
                    code = native.ErrorCode;
                }
                if (code == 0) code = exc.HResult;
                // Only this one code gets the localized wrong-port dialog naming the port that was
                // tried; any other failure shows the raw message and the code.
                if (code == -2146232800)
                {
                    FrmMessage FM = new FrmMessage();
                    FM.lblMessage.Text = "پورت وارد شده برای دستگاه کارت خوان صحیح نمی باشد" +
                        Environment.NewLine + "پورت انتخابی" + Environment.NewLine + serialPortKart.PortName;
                    FM.picAlarm.Visible = true;
                    FM.btnOk.Visible = true;
                    FM.ShowDialog();
                }
                else
                {
                    MessageBox.Show(exc.Message + Environment.NewLine + code.ToString(), "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                lblStatusCom.Text = "OFF";
            }
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so the text is stored in dataIN and
        /// ShowData is run on the UI thread through the blocking Invoke before any control is
        /// touched.
        /// </summary>
        private void serialPortKart_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            dataIN = serialPortKart.ReadExisting();
            Invoke(new EventHandler(ShowData));
        }

        private void ShowData(object sender, EventArgs e)
        {
            // lblDataInLength shows the size of the latest chunk only, padded to two digits, so 7
            // characters show as "07".
            int dataInCount = dataIN.Length;
            lblDataInLength.Text = string.Format("{0:00}", dataInCount);
            // Chunks are added up across events and line breaks removed. For example "00123" and
            // then "45678\r\n" become "0012345678", which reaches exactly 10 characters, is
            // searched and then cleared.
            txtkartNumber.Text += dataIN;
            txtkartNumber.Text = txtkartNumber.Text.Replace("\r\n", string.Empty);
            if (txtkartNumber.Text.Length == 10)
            {
                SearchKartNumber(txtkartNumber.Text);
                txtkartNumber.Text = "";
            }
        }

        private void SearchKartNumber(string StrCodeKart)
        {
            try
            {
                string Command = "";
                // Only customers whose IsRaked column is 0 can match the card number.
                Command = "Select * From tbl_Moshtarek Where txtKartNumber = @txtKartNumber And IsRaked = 0";
                using (SqlCommand cmd = new SqlCommand(Command, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@txtKartNumber", StrCodeKart);
                    SqlDataReader Rs = cmd.ExecuteReader();
                    if (Rs.Read())
                    {
                        CodeMoshtari.Text = Rs["CodeMoshtarek"].ToString();
                        // Focus is put on the code box and then moved to the name box, which also
                        // hides the keypad through NameMoshtari_Enter.
                        CodeMoshtari.Focus();
                        NameMoshtari.Focus();
                    }
                    else
                    {
                        FrmMessage fm = new FrmMessage();
                        fm.lblMessage.Text = "شماره کارت وارد شده صحیح نمی باشد"
                            + Environment.NewLine + StrCodeKart;
                        fm.picAlarm.Visible = true;
                        fm.btnOk.Visible = true;
                        fm.ShowDialog();
                        // On an unknown card the customer code is emptied and focus stays on it,
                        // so the operator can type the code by hand.
                        CodeMoshtari.Text = "";
                        CodeMoshtari.Focus();
                    }
                    Rs.Close();
                    cmd.Dispose();
                }
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        #endregion

        #region EventMenuPardakht
        /// <summary>
        /// Undoes payment of the invoice in the IdSefaresh box after a yes/no confirmation. The
        /// dialog's answer is read from VarPublic.ValReturnMsg, where 1 means yes.
        /// </summary>
        private void MenuNoDaryaft_Click(object sender, EventArgs e)
        {
            FrmMessage fmpy;
            if (IdSefaresh.Text == "")
            {
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "هیچ فاکتوری برای عدم تسویه نقدی انتخاب نشده است";
                fm.picAlarm.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();
                return;
            }
            else
            {
                fmpy = new FrmMessage();
                fmpy.lblMessage.Text = "آیا از عدم تسویه نقدی فاکتور انتخابی اطمینان دارید؟";
                fmpy.btnYes.Visible = true;
                fmpy.btnCancel.Visible = true;
                fmpy.imgSoal.Visible = true;
                fmpy.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    try
                    {
                        // The card and cash amounts move into the outstanding balance and the cash
                        // amount is zeroed. For example CurPoz 50,000 and CurNaghad 20,000 give
                        // CurMandeh 70,000 and CurNaghad 0.
                        using (SqlCommand CmdNo = new SqlCommand("Update Res_Sefaresh Set CurMandeh = [CurPoz] + [CurNaghad], " +
                        " ChkTasvieh = 0, CurNaghad = 0 Where IdSefaresh = @IdSefaresh", VarPublic.conPublic))
                        {
                            CmdNo.Parameters.AddWithValue("@IdSefaresh", Convert.ToInt32(IdSefaresh.Text));
                            CmdNo.ExecuteNonQuery();
                        }
                        // The cash-box row whose R_Id equals the order id is deleted after the
                        // invoice update, as a separate statement.
                        VarPublic.deleteRow("tbl_Sandoq", "R_Id", IdSefaresh.Text);

                        // For a mixed payment the flag is cleared before MnuNodaryaftPoz_Click
                        // runs, and the early return skips the refresh and FrmPayam here. The
                        // finally block still runs.
                        if (FlagDaryaftTarkibi)
                        {
                            FlagDaryaftTarkibi = false;

                            MnuNodaryaftPoz_Click(sender, e);

                            return;
                        }

                        btnRefresh.PerformClick();

                        // FrmPayam is opened modeless with Show, so the form stays usable while
                        // the notice is open.
                        FrmPayam fp = new FrmPayam();
                        fp.Show();
                    }
                    catch (SqlException Ex)
                    {
                        MessageBox.Show(Ex.ErrorCode.ToString() + " " + Ex.Message);
                        return;
                    }
                    finally
                    {
                        com.Dispose();
                    }
                }
            }            
        }
        #endregion
    }
}
