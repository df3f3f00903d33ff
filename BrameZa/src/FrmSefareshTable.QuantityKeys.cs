/*
 * Handles cancelling a paid order back to cash, the on-screen digit keypad, fixed menu and
 * category buttons, barcode entry and stock tooltips for the order form. The cancel action flags
 * an order and its lines in Res_Sefaresh and Res_SefareshSub, then inserts a withdrawal row into
 * tbl_Sandoq, all on VarPublic.conPublic. The keypad and Ctrl+Enter in the barcode box rewrite the
 * TedadSefaresh cell of GridFactor's current row, rebuild its CurMenuTotal as quantity times
 * CurMenu, set FlagEdit and call SumFactor. Menu buttons and a plain Enter on a barcode add items
 * through AddRowGrid. Keypad and barcode edits do nothing unless btnSave is enabled.
 */
using System;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft;
using Stimulsoft.Report;
using Stimulsoft.Report.Plugins;
using Stimulsoft.Base;
using Stimulsoft.Base.Plugins;
using Jil;
using Stimulsoft.Base.Json.Linq;
using Stimulsoft.Base.Json;
using Newtonsoft.Json;

namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        /// <summary>
        /// Asks for confirmation, then sets FlagCancel on the selected order and all its lines and
        /// books the txtCurFactor amount as a cash withdrawal. The dialog's answer is read from the
        /// shared VarPublic.ValReturnMsg after ShowDialog returns.
        /// </summary>
        private void MenuBargashtPoz_Click(object sender, EventArgs e)
        {
            // With no order id the handler shows an alert and returns before any database work.
            if (IdSefaresh.Text == "")
            {
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "هیچ فاکتوری برای کنسل دریافتی از پوز و پرداخت از صندوق انتخاب نشده است";
                fm.picAlarm.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();
                return;
            }
            FrmMessage f = new FrmMessage();
            f.lblMessage.Text = "آیا از کنسل دریافتی از پوز و پرداخت مبلغ آن از صندوق به صورت نقدی برای فاکتور انتخابی اطمینان دارید؟";
            f.btnYes.Visible = true;
            f.btnCancel.Visible = true;
            f.imgSoal.Visible = true;
            f.ShowDialog();
            // Only the value 1 continues; any other answer ends the handler with nothing written.
            if (VarPublic.ValReturnMsg != 1) return;
            double CurDaryaft;
            // Amount text that does not parse as a double ends the handler silently, still before
            // any database change.
            if (!double.TryParse(txtCurFactor.Text, out CurDaryaft)) return;
            try
            {
                // The header, its lines and the cash entry are written by three separate commands
                // in that order; VarPublic.conPublic must already be open, or ExecuteNonQuery
                // throws InvalidOperationException, which this handler does not catch.
                var Com3 = new SqlCommand("Update Res_Sefaresh Set FlagCancel = 1 Where IdSefaresh = @IdSefaresh", VarPublic.conPublic);
                Com3.Parameters.AddWithValue("@IdSefaresh", Convert.ToInt32(IdSefaresh.Text));
                Com3.ExecuteNonQuery();
                Com3.Dispose();


                // Flags every line whose R_IdSefaresh points at the same order, not just one row.
                var Com2 = new SqlCommand("Update Res_SefareshSub Set FlagCancel = 1 Where R_IdSefaresh = @R_IdSefaresh", VarPublic.conPublic);
                Com2.Parameters.AddWithValue("@R_IdSefaresh", Convert.ToInt32(IdSefaresh.Text));
                Com2.ExecuteNonQuery();
                Com2.Dispose();
                com.Dispose();


                // The same date string is stored both as the entry date and as the record's
                // creation date.
                string DatePersianCur = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month,
                    DateTime.Now.Day, 1);
                string sqlStrCur = "";

                sqlStrCur =
                    "INSERT INTO tbl_Sandoq(R_Id,txtDateHazineh,txtCurHazineh,cmbVajeh,cmbDaryaft,txtKart,  UserNameNew,DateNew,UserCodeNew,R_Markaz,txtDescHazineh,FlagClose,cmbNoe) " +
                    "VALUES (@R_Id_Factor,@txtDateCur,@txtCurDaryaft,@cmbVajeh,@cmbDaryaft,@txtKart,@UserNewRec,@DateNewRec,@UserCodeNew,@R_Markaz,@txtDescHazineh,@FlagClose,@cmbNoe)";

                using (SqlCommand Com = new SqlCommand(sqlStrCur, VarPublic.conPublic))
                {
                    Com.Connection = VarPublic.conPublic;
                    Com.Parameters.AddWithValue("@R_Id_Factor", Convert.ToInt32(IdSefaresh.Text));
                    Com.Parameters.AddWithValue("@txtDateCur", DatePersianCur);
                    // Only SqlException is caught by this handler. A non-numeric IdSefaresh
                    // makes Convert throw out of the handler before any update has run.
                    Com.Parameters.AddWithValue("@txtCurDaryaft", CurDaryaft);
                    // The entry is booked as cash with cmbDaryaft and txtKart left empty; R_Markaz
                    // is fixed at 2 and FlagClose at 0 for every row written here.
                    Com.Parameters.AddWithValue("@cmbVajeh", "نقدی");
                    Com.Parameters.AddWithValue("@cmbDaryaft", "");
                    Com.Parameters.AddWithValue("@txtKart", "");
                    Com.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                    Com.Parameters.AddWithValue("@DateNewRec", DatePersianCur);
                    Com.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                    Com.Parameters.AddWithValue("@R_Markaz", 2);
                    // The description names the invoice by NumberFactor.Text, while R_Id carries
                    // the IdSefaresh key.
                    Com.Parameters.AddWithValue("@txtDescHazineh",
                        "برداشت مبلغ از بخش صدور فاکتور شماره " + NumberFactor.Text +
                        " به علت کنسل کردن واریزی به پوزبانکی");
                    Com.Parameters.AddWithValue("@FlagClose", 0);
                    // cmbNoe marks the row as a withdrawal.
                    Com.Parameters.AddWithValue("@cmbNoe", "برداشت");

                    Com.ExecuteNonQuery();
                    Com.Dispose();
                }

                //--------
                if (FlagDaryaftTarkibi)
                {
                    // The flag is reset before delegating to MenuNoDaryaft_Click, so the next
                    // cancel takes the refresh branch unless FlagDaryaftTarkibi is set again.
                    FlagDaryaftTarkibi = false;
                    MenuNoDaryaft_Click(sender, e);
                }
                else
                {
                    // Otherwise the grid is reloaded through btnRefresh's click handler and
                    // FrmPayam opens modeless, so this handler returns without waiting for it.
                    btnRefresh.PerformClick();
                    FrmPayam FrmPay = new FrmPayam();
                    FrmPay.Show();
                }
            }
            catch (SqlException ex)
            {
                // A database error is shown with its code and message; statements that had already
                // succeeded stay applied.
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                return;
            }
            finally
            {
                // Closes the form's con field when it is set; the commands above ran on
                // VarPublic.conPublic.
                if (con != null) con.Close();
            }
        }
        /// <summary>
        /// Digit 0 always appends, even when FlagUseNumFirst is set, and then clears that flag.
        /// Example: quantity "1" becomes "10", and with CurMenu 25000 the total becomes 250000.
        /// </summary>
        private void btn00_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;
            // The cell value is an object, so + concatenates its text with "0"; a null cell
            // contributes nothing and yields "0".
            GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "0";

            FlagUseNumFirst = false;
            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            // SumFactor runs only after the row's total and FlagEdit are set.
            SumFactor();
        }

        /// <summary>
        /// Digits 1 to 9 share one pattern: the first press after FlagUseNumFirst was set replaces
        /// the quantity, later presses append. Example: with the flag set, pressing 1 then 2 gives
        /// "1" then "12"; with CurMenu 15000 the total becomes 180000.
        /// </summary>
        private void btn01_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            // The flag is consumed here, so only one digit per setting of FlagUseNumFirst
            // overwrites the quantity.
            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "1";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "1";
            }

            // The total is rebuilt from the whole quantity string and CurMenu on each press, not
            // adjusted by the added digit.
            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            // FlagEdit is stored as the string "true", not as a bool.
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same as btn01_Click with digit 2: quantity "3" with the flag clear becomes "32".
        /// </summary>
        private void btn02_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "2";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "2";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same pattern with digit 3: with the flag set, a quantity of "12" is replaced by "3".
        /// </summary>
        private void btn03_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "3";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "3";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same pattern with digit 4; a null cell with the flag clear becomes "4", since null adds
        /// no text.
        /// </summary>
        private void btn04_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "4";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "4";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same pattern with digit 5: "1" becomes "15", and with CurMenu 2000 the total is 30000.
        /// </summary>
        private void btn05_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "5";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "5";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same pattern with digit 6.
        /// </summary>
        private void btn06_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "6";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "6";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same pattern with digit 7.
        /// </summary>
        private void btn07_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "7";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "7";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same pattern with digit 8.
        /// </summary>
        private void btn08_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "8";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "8";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Same pattern with digit 9; a quantity holding a weight such as "1.5" with the flag clear
        /// becomes "1.59", because digits are appended to the text.
        /// </summary>
        private void btn09_Click(object sender, EventArgs e)
        {
            if (!btnSave.Enabled) return;
            if (GridFactor.RowCount <= 0 || GridFactor.CurrentRow == null) return;

            if (FlagUseNumFirst)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "9";
                FlagUseNumFirst = false;
            }
            else
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value + "9";
            }

            GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                 Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
            GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
            SumFactor();
        }

        /// <summary>
        /// Fixed menu slots 25 to 33 add one unit of the item stored at the button's own index in
        /// the per-slot arrays, passing them in the same order the barcode lookup passes IdGhaza,
        /// MablaghGhaza, GroupChap, DarsadTakhfif, chkNoTakhfif and chkNoMaliyat; the button
        /// caption is the item name.
        /// </summary>
        private void btnMenu25_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[25], btnMenu25.Text, "1",
                   txtMCur[25], txtMChap[25], txtMTakhfif[25], chkNoTakhfifM[25], chkNoMaliyatM[25]);
        }

        private void btnMenu26_Click(object sender, EventArgs e)
        {
            // Slot 26; the array index must match the button number, or the caption and the added
            // item disagree.
            AddRowGrid(txtMID[26], btnMenu26.Text, "1",
                txtMCur[26], txtMChap[26], txtMTakhfif[26], chkNoTakhfifM[26], chkNoMaliyatM[26]);
        }

        private void btnMenu27_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[27], btnMenu27.Text, "1",
                txtMCur[27], txtMChap[27], txtMTakhfif[27], chkNoTakhfifM[27], chkNoMaliyatM[27]);
        }

        private void btnMenu28_Click(object sender, EventArgs e)
        {
            // Slot 28, same call shape with quantity "1".
            AddRowGrid(txtMID[28], btnMenu28.Text, "1",
                txtMCur[28], txtMChap[28], txtMTakhfif[28], chkNoTakhfifM[28], chkNoMaliyatM[28]);
        }

        private void btnMenu29_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[29], btnMenu29.Text, "1",
                txtMCur[29], txtMChap[29], txtMTakhfif[29], chkNoTakhfifM[29], chkNoMaliyatM[29]);
        }

        private void btnMenu30_Click(object sender, EventArgs e)
        {
            // Slot 30, same call shape.
            AddRowGrid(txtMID[30], btnMenu30.Text, "1",
                txtMCur[30], txtMChap[30], txtMTakhfif[30], chkNoTakhfifM[30], chkNoMaliyatM[30]);
        }

        private void btnMenu31_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[31], btnMenu31.Text, "1",
                txtMCur[31], txtMChap[31], txtMTakhfif[31], chkNoTakhfifM[31], chkNoMaliyatM[31]);
        }

        private void btnMenu32_Click(object sender, EventArgs e)
        {
            // Slot 32, same call shape.
            AddRowGrid(txtMID[32], btnMenu32.Text, "1",
                txtMCur[32], txtMChap[32], txtMTakhfif[32], chkNoTakhfifM[32], chkNoMaliyatM[32]);
        }

        private void btnMenu33_Click(object sender, EventArgs e)
        {
            // Slot 33, the last fixed slot handled here.
            AddRowGrid(txtMID[33], btnMenu33.Text, "1",
                txtMCur[33], txtMChap[33], txtMTakhfif[33], chkNoTakhfifM[33], chkNoMaliyatM[33]);
        }


        /// <summary>
        /// Category buttons 15 to 24 pass the number held in their paired txtD box to FillGridMenu;
        /// an empty or non-numeric box makes Convert.ToInt32 throw before FillGridMenu runs.
        /// </summary>
        private void btnDasteh15_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD15.Text));
        }

        private void btnDasteh16_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD16.Text));
        }

        private void btnDasteh17_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD17.Text));
        }

        private void btnDasteh18_Click(object sender, EventArgs e)
        {
            // Category 18 reads txtD18.
            FillGridMenu(Convert.ToInt32(txtD18.Text));
        }

        private void btnDasteh19_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD19.Text));
        }

        private void btnDasteh20_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD20.Text));
        }

        private void btnDasteh21_Click(object sender, EventArgs e)
        {
            // Category 21 reads txtD21.
            FillGridMenu(Convert.ToInt32(txtD21.Text));
        }

        private void btnDasteh22_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD22.Text));
        }

        private void btnDasteh23_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD23.Text));
        }

        private void btnDasteh24_Click(object sender, EventArgs e)
        {
            // Category 24 reads txtD24.
            FillGridMenu(Convert.ToInt32(txtD24.Text));
        }

        /// <summary>
        /// Routes keys from the barcode box. Numpad + and − drive btnPlus and btnMins, Ctrl+Enter
        /// sets the current row's quantity to the typed text, and plain Enter looks up the typed
        /// barcode and adds the item, decoding a scale label first when that is enabled. Nothing
        /// happens while btnSave is disabled.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!btnSave.Enabled) return;
            // 107 and 109 are the KeyValue codes of the numpad Add and Subtract keys; the
            // main-keyboard plus and minus keys have other codes and fall through to the last
            // branch.
            if (e.KeyValue == 107) //plus
            {
                btnPlus.PerformClick();
            }
            else if (e.KeyValue == 109) //min
            {
                // The box is cleared before btnMins runs, and txtBarcode_KeyUp clears it again
                // after the keystroke's character is typed.
                txtBarcode.Text = "";
                btnMins.PerformClick();
            }
            else if (e.KeyCode == Keys.Return && e.Modifiers == Keys.Control)
            {
                //فقط تعداد
                if (GridFactor.RowCount > 0 && GridFactor.CurrentRow != null && txtBarcode.Text != "")
                {
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = txtBarcode.Text;
                    GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                        (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                         Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
                    GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
                    SumFactor();
                    txtBarcode.Text = "";
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Without a scale label the item is added with quantity "1".
                    string Tedad = "1";
                    if (txtBarcode.Text != "")
                    {
                        //begin---------- تنظیمات ترازو
                        if (FlagTarazo && !FlagchkTarazoTotal)
                        {
                            // A scale label is TarazoPish's digits (length L), then TarazoCodeKala
                            // digits of item code, then TarazoVazn digits of weight whose last
                            // TarazoAshar digits are decimals; anything longer is cut off. Example
                            // with prefix 21 and lengths 5, 5 and 3: "211234501234" gives code
                            // "12345" and weight "01" + "." + "234", parsed as 1.234.
                            string Pish = TarazoPish.ToString();
                            int L = Pish.Length;

                            string BarcodeGhaza = VarPublic.Left(txtBarcode.Text, TarazoCodeKala + L + TarazoVazn);
                            string PishGhaza = VarPublic.Left(BarcodeGhaza, L);
                            // Only a matching prefix is treated as a scale label; otherwise
                            // FlagTrazoIsOn is cleared and the full text is looked up as an
                            // ordinary barcode.
                            if (Pish == PishGhaza)
                            {
                                FlagTrazoIsOn = true;
                                //حذف بارکد ترازو و پیش اعداد
                                txtBarcode.Text = VarPublic.Mid(BarcodeGhaza, L, TarazoCodeKala);

                                string Vazn = VarPublic.Right(BarcodeGhaza, TarazoVazn);

                                string VaznAshari = VarPublic.Left(Vazn, TarazoVazn - TarazoAshar);
                                VaznAshari = VaznAshari + "." + VarPublic.Right(Vazn, TarazoAshar);

                                // Parsing and printing the weight drops leading zeros, so "01.234"
                                // becomes the quantity "1.234".
                                Tedad = Convert.ToDouble(VaznAshari).ToString();
                            }
                            else
                            {
                                FlagTrazoIsOn = false;
                            }
                        }
                        //end------------ تنظیمات ترازو

                        SqlDataReader dr = null;
                        try
                        {
                            // Looks up the item by exact BarCode on VarPublic.conPublic.
                            using (var command =
                                new SqlCommand("Select * From Res_tblGhaza Where BarCode=@BarCode", VarPublic.conPublic))
                            {
                                command.Parameters.AddWithValue("@BarCode", txtBarcode.Text);
                                dr = command.ExecuteReader();

                                if (dr.HasRows)
                                {
                                    //كالاي مورد نظر وجود دارد
                                    while (dr.Read())
                                    {
                                        // Only the first matching row is used: the handler returns
                                        // right after adding it, and the finally block then closes
                                        // the reader.
                                        AddRowGrid(dr["IdGhaza"].ToString(), dr["NameGhaza"].ToString(), Tedad,
                                                dr["MablaghGhaza"].ToString(), dr["GroupChap"].ToString(),
                                            dr["DarsadTakhfif"].ToString(), dr["chkNoTakhfif"].ToString(), dr["chkNoMaliyat"].ToString());
                                        txtBarcode.Text = "";
                                        return;
                                    }
                                }
                                else
                                {
                                    // An unknown barcode shows an alert and keeps the typed text
                                    // in the box, with focus back on it for correction.
                                    FrmMessage f = new FrmMessage();
                                    f.lblMessage.Text = "بارکد وارد شده صحیح نمی باشد ";
                                    f.picAlarm.Visible = true;
                                    f.btnOk.Visible = true;
                                    f.ShowDialog();
                                    txtBarcode.Focus();
                                    return;
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                        finally
                        {
                            // dr is still null when ExecuteReader threw, hence the
                            // null-conditional Close.
                            dr?.Close();
                            com.Dispose();
                        }
                    }
                }

                // Reached for keys not handled above and for Enter on an empty box; every path for
                // Enter with text returns earlier. KeyEvent receives the key code and Control
                // state as strings.
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Clears the box when the numpad + or − key is released, removing the character the same
        /// keystroke typed after KeyDown ran.
        /// </summary>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
             if (e.KeyValue == 107) //plus
                {                
                txtBarcode.Text = "";
                }
                else if (e.KeyValue == 109) //min
                {
                txtBarcode.Text = "";
                }
        }

        /// <summary>
        /// Menu slots 1 to 16 show txtMMojodi at their own index as a remaining-count tooltip, only
        /// while FlagCheckTolid is set.
        /// </summary>
        private void btnMenu01_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[1].ToString(), btnMenu01);
            }
        }

        /// <summary>
        /// Slot 2, same tooltip pattern.
        /// </summary>
        private void btnMenu02_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[2].ToString(), btnMenu02);
            }
        }

        private void btnMenu03_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[3].ToString(), btnMenu03);
            }
        }

        /// <summary>
        /// Slot 4, same tooltip pattern.
        /// </summary>
        private void btnMenu04_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[4].ToString(), btnMenu04);
            }
        }

        private void btnMenu05_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[5].ToString(), btnMenu05);
            }
        }

        private void btnMenu06_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[6].ToString(), btnMenu06);
            }
        }

        /// <summary>
        /// Slot 7, same tooltip pattern.
        /// </summary>
        private void btnMenu07_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[7].ToString(), btnMenu07);
            }
        }

        private void btnMenu08_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[8].ToString(), btnMenu08);
            }
        }

        private void btnMenu09_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[9].ToString(), btnMenu09);
            }
        }

        /// <summary>
        /// Slot 10 shows the same tooltip from a handler named for MouseLeave rather than
        /// MouseHover.
        /// </summary>
        private void btnMenu10_MouseLeave(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[10].ToString(), btnMenu10);
            }
        }

        private void btnMenu11_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[11].ToString(), btnMenu11);
            }
        }

        private void btnMenu12_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[12].ToString(), btnMenu12);
            }
        }

        /// <summary>
        /// Slot 13, same tooltip pattern.
        /// </summary>
        private void btnMenu13_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[13].ToString(), btnMenu13);
            }
        }

        private void btnMenu14_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[14].ToString(), btnMenu14);
            }
        }

        private void btnMenu15_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[15].ToString(), btnMenu15);
            }
        }

        /// <summary>
        /// Slot 16, the last tooltip slot handled here.
        /// </summary>
        private void btnMenu16_MouseHover(object sender, EventArgs e)
        {
            if (FlagCheckTolid)
            {//tool tip
                toolTip1.Show("تعداد مانده: " + txtMMojodi[16].ToString(), btnMenu16);
            }
        }
    }
}
