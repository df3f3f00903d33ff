/*
 * Drives a WinForms form that records a prescription and payment slip. A new slip starts from
 * btnNew_Click, which calls BlankObject to clear the panels and put the prescription combos back
 * to their zero defaults. FrmFish_Load fills those combos with fixed value ranges and loads two
 * lists from SQL Server. SumFish turns the price, discount and received-payment fields into totals
 * and a remaining balance. BarresiData checks the zero defaults that BlankObject writes and can
 * clear FlagChkDataTrue. The TextChanged and KeyPress handlers add thousands separators to amounts
 * and limit which keys reach the numeric fields.
 */
using PersianDate.Standard;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using Atf.Utilities;
using Utilities = BrameZa.OpticFrmFactorMoshtari.Utilities;

namespace BrameZa
{
    public partial class OpticFrmFish : Form
    {
        #region "Sub"
        /// <summary>
        /// Resets the form for a new slip. It clears every control in the three tab panels and two
        /// side panels. It then writes the exact zero strings "0.00" and "0" back into the
        /// prescription combos, because BarresiData compares against these strings to see whether a
        /// prescription was entered. It also sets the default vision type on all three lens rows
        /// and reloads the payment grid.
        /// </summary>
        private void BlankObject()
        {
            Utilities.ResetAllControls(panelEx3);
            Utilities.ResetAllControls(panelEx4);
            Utilities.ResetAllControls(tabControlPanel1);
            Utilities.ResetAllControls(tabControlPanel2);
            Utilities.ResetAllControls(tabControlPanel3);
            SPH_D_R.Text = "0.00";
            SPH_D_L.Text = "0.00";
            SPH_N_L.Text = "0.00";
            SPH_N_R.Text = "0.00";
            CYL_D_L.Text = "0.00";
            CYL_D_R.Text = "0.00";
            CYL_N_L.Text = "0.00";
            CYL_N_R.Text = "0.00";
            AXIS_D_L.Text = "0";
            AXIS_D_R.Text = "0";
            AXIS_N_L.Text = "0";
            AXIS_N_R.Text = "0";
            PD_D.Text = "0";
            PD_N.Text = "0";
            ADD_DN.Text = "0.00";
            ADD_DN_L.Text = "0.00";
            txtDescTotal.Text = "";
            cmbDaryaft.Text = "بیعانه";

            lblCurF1.Text = "";
            lblCurF2.Text = "";
            lblCurF3.Text = "";
            lblCurA1.Text = "";
            lblCurA2.Text = "";
            lblCurA3.Text = "";
            lblCurF11.Text = "";
            lblCurF22.Text = "";
            lblCurF33.Text = "";
            lblCurA11.Text = "";
            lblCurA22.Text = "";
            lblCurA33.Text = "";
            cmbTypeDid1.Text = "دور";
            cmbTypeDid2.Text = "دور";
            cmbTypeDid3.Text = "دور";
            FillGridCur();
        }
        private void SumFish()
        {
            Double totml = 0;
            if (lblCurF11.Text == "")
                lblCurF11.Text = "0";
            if (lblCurF22.Text == "")
                lblCurF22.Text = "0";
            if (lblCurF33.Text == "")
                lblCurF33.Text = "0";
            if (lblCurA11.Text == "")
                lblCurA11.Text = "0";
            if (lblCurA22.Text == "")
                lblCurA22.Text = "0";
            if (lblCurA33.Text == "")
                lblCurA33.Text = "0";
            if (lblCurF1.Text == "")
                lblCurF1.Text = "0";
            if (lblCurF2.Text == "")
                lblCurF2.Text = "0";
            if (lblCurF3.Text == "")
                lblCurF3.Text = "0";
            if (lblCurA1.Text == "")
                lblCurA1.Text = "0";
            if (lblCurA2.Text == "")
                lblCurA2.Text = "0";
            if (lblCurA3.Text == "")
                lblCurA3.Text = "0";
            if (txtCurAdd1.Text == "")
                txtCurAdd1.Text = "0";
            if (txtCurAdd2.Text == "")
                txtCurAdd2.Text = "0";
            if (txtCurAdd3.Text == "")
                txtCurAdd3.Text = "0";
            totml = Convert.ToDouble(lblCurF1.Text);
            totml += Convert.ToDouble(lblCurF2.Text);
            totml += Convert.ToDouble(lblCurF3.Text);
            totml += Convert.ToDouble(lblCurA1.Text);
            totml += Convert.ToDouble(lblCurA2.Text);
            totml += Convert.ToDouble(lblCurA3.Text);
            totml += Convert.ToDouble(txtCurAdd1.Text);
            totml += Convert.ToDouble(txtCurAdd2.Text);
            totml += Convert.ToDouble(txtCurAdd3.Text);
            // The "#,#" format prints zero as an empty string. So when all amounts are zero, this
            // box ends up blank rather than showing "0".
            txtCurTotal.Text = totml.ToString("#,#");

            Double tottak = 0;
            if (txtCurTF1.Text == "")
                txtCurTF1.Text = "0";
            if (txtCurTF2.Text == "")
                txtCurTF2.Text = "0";
            if (txtCurTF3.Text == "")
                txtCurTF3.Text = "0";
            if (txtCurTA1.Text == "")
                txtCurTA1.Text = "0";
            if (txtCurTA2.Text == "")
                txtCurTA2.Text = "0";
            if (txtCurTA3.Text == "")
                txtCurTA3.Text = "0";
            tottak = Convert.ToDouble(txtCurTF1.Text);
            tottak += Convert.ToDouble(txtCurTF2.Text);
            tottak += Convert.ToDouble(txtCurTF3.Text);
            tottak += Convert.ToDouble(txtCurTA1.Text);
            tottak += Convert.ToDouble(txtCurTA2.Text);
            tottak += Convert.ToDouble(txtCurTA3.Text);
            txtCurTakhfif.Text = tottak.ToString("#,#");

            Double meblaghdary = 0;
            // Only grid rows whose column 6 is not true count as received. A null in column 6
            // converts to false, so that row is counted, and a null amount in column 2 adds 0.
            foreach (DataGridViewRow cc in GridCur.Rows)
            {
                if (!Convert.ToBoolean(cc.Cells[6].Value))
                    meblaghdary += Convert.ToDouble(cc.Cells[2].Value);
            }
            // Zero is written out directly because the "0,0" format has two digit placeholders and
            // would print it as "00".
            if (meblaghdary == 0)
                txtCurSumDaryafti.Text = "0";
            else
                txtCurSumDaryafti.Text = string.Format("{0:0,0}", meblaghdary);
            // Example: a total of 1,000,000, a discount of 200,000 and a received amount of
            // 900,000 give -100,000, which is shown as "-100,000".
            txtCurMandeh.Text = (totml - tottak - meblaghdary).ToString("#,#");
        }
        /// <summary>
        /// Clears FlagChkDataTrue when a lens is chosen on row 1 or row 2 but the prescription
        /// values for that row's vision type are still at their blank defaults. It never sets the
        /// flag back to true, so the caller must set it to true before calling this.
        /// </summary>
        private void BarresiData()
        {
            if (cmbAdasi1.Text != "")
            {
                if (cmbTypeDid1.Text == "دور")
                {
                    // The first vision type needs at least one of the four sphere and cylinder
                    // values to differ from "0.00". Both "Plano" and a signed value such as
                    // "+0.25" count as entered.
                    if ((SPH_D_R.Text == "0.00") & (SPH_D_L.Text == "0.00") & (CYL_D_R.Text == "0.00") & (CYL_D_L.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                }
                if (cmbTypeDid1.Text == "نزدیک")
                {
                    if ((SPH_N_R.Text == "0.00") & (SPH_N_L.Text == "0.00") & (CYL_N_R.Text == "0.00") & (CYL_N_L.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                }
                // The third vision type needs both ADD values to be nonzero. If either one is
                // still "0.00", the flag is cleared.
                if (cmbTypeDid1.Text == "دو دید")
                {
                    if ((ADD_DN.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                    if ((ADD_DN_L.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                }
            }
            if (cmbAdasi2.Text != "")
            {
                if (cmbTypeDid2.Text == "دور")
                {
                    if ((SPH_D_R.Text == "0.00") & (SPH_D_L.Text == "0.00") & (CYL_D_R.Text == "0.00") & (CYL_D_L.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                }
                if (cmbTypeDid2.Text == "نزدیک")
                {
                    if ((SPH_N_R.Text == "0.00") & (SPH_N_L.Text == "0.00") & (CYL_N_R.Text == "0.00") & (CYL_N_L.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                }
                if (cmbTypeDid2.Text == "دو دید")
                {
                    if ((ADD_DN.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                    if ((ADD_DN_L.Text == "0.00"))
                    {
                        FlagChkDataTrue = false;
                    }
                }
            }
        }
        #endregion
        #region "Event"

        /// <summary>
        /// Sets up the form once. It hides the controls that are only used in other modes and sets
        /// the date filter to the whole of the year in VarPublic.SaleMali, as YYYY/01/01 to
        /// YYYY/12/30. It starts a blank slip, fills the value lists and loads the doctor and item
        /// lists from the database.
        /// </summary>
        private void FrmFish_Load(object sender, EventArgs e)
        {

            lblMoalaq.Visible = false;
            grpView.Visible = false;
            labelX31.Visible = false;
            cmbGender.Visible = false;
            txtDateAz.Text = VarPublic.SaleMali.ToString() + "/01/01";
            txtDateTa.Text = VarPublic.SaleMali.ToString() + "/12/30";
            txtIdS.Visible = false;
            lblCurF11.Visible = false;
            lblCurA11.Visible = false;
            lblCurF22.Visible = false;
            lblCurA22.Visible = false;
            lblCurF33.Visible = false;
            lblCurA33.Visible = false;
            // This runs before the combo items are added. BlankObject only sets the combo Text
            // values, and that works even while the item lists are still empty.
            btnNew_Click(sender, e);
            tabControl1.SelectedTabIndex = 0;

            String StrItem;
            // Fills the list with 161 entries, from "+20.00" down to "-20.00" in steps of 0.25.
            // The step 0.25 is exact in binary, so the loop counter does not drift and reaches
            // both ends exactly. Zero gets no plus sign, so it shows as "0.00" and matches the
            // defaults in BlankObject.
            for (Double i = 20; i >= -20; i -= 0.25)
            {
                StrItem = String.Format("{0:0.00}", i);
                if (i > 0)
                {
                    StrItem = "+" + StrItem;
                }
                SPH_D_R.Items.Add(StrItem);
                SPH_D_L.Items.Add(StrItem);
                SPH_N_R.Items.Add(StrItem);
                SPH_N_L.Items.Add(StrItem);
                CYL_D_R.Items.Add(StrItem);
                CYL_D_L.Items.Add(StrItem);
                CYL_N_R.Items.Add(StrItem);
                CYL_N_L.Items.Add(StrItem);
            }
            // "Plano" is added after the numeric range, so it is the last item in each sphere and
            // cylinder list.
            StrItem = "Plano"; //افزودن مقدار پلانو
            SPH_D_R.Items.Add(StrItem);
            SPH_D_L.Items.Add(StrItem);
            SPH_N_R.Items.Add(StrItem);
            SPH_N_L.Items.Add(StrItem);
            CYL_D_R.Items.Add(StrItem);
            CYL_D_L.Items.Add(StrItem);
            CYL_N_R.Items.Add(StrItem);
            CYL_N_L.Items.Add(StrItem);

            // The ADD lists run from "0.00" to "+10.00" in steps of 0.25, which makes 41 entries.
            for (Double i = 0; i <= 10; i += 0.25)
            {
                StrItem = String.Format("{0:0.00}", i);
                if (i > 0)
                {
                    StrItem = "+" + StrItem;
                }
                ADD_DN.Items.Add(StrItem);
                ADD_DN_L.Items.Add(StrItem);
            }

            // The PD lists hold the whole numbers 30 to 80, which makes 51 entries, followed by
            // two word entries.
            for (Double i = 30; i <= 80; i += 1)
            {
                StrItem = i.ToString();
                PD_D.Items.Add(StrItem);
                PD_N.Items.Add(StrItem);
            }
            //افزودن مقدار فاگ و آن فیس
            PD_D.Items.Add("OnFace");
            PD_N.Items.Add("OnFace");
            PD_D.Items.Add("fog");
            PD_N.Items.Add("fog");

            // Each axis list holds the whole numbers 0 to 180, which makes 181 entries.
            for (Double i = 0; i <= 180; i += 1)
            {
                StrItem = i.ToString();
                AXIS_D_R.Items.Add(StrItem);
                AXIS_D_L.Items.Add(StrItem);
                AXIS_N_R.Items.Add(StrItem);
                AXIS_N_L.Items.Add(StrItem);
            }
            // Only CYL_D_R gets a fixed drop-down height of 10 items.
            CYL_D_R.IntegralHeight = false;
            CYL_D_R.MaxDropDownItems = 10;

            using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
            {
                conn.Open();
                // Doctor names are listed in the order of their txtCodeOlaviyat column.
                SqlCommand comm = new SqlCommand("SELECT * FROM Opt_tbl_Dr Order By txtCodeOlaviyat", conn);
                SqlDataReader reader = comm.ExecuteReader();
                cmbDr.Items.Clear();
                while (reader.Read())
                {
                    cmbDr.Items.Add(reader["txtNameDr"].ToString());
                }
                // Each reader is closed before the next command runs on the same connection,
                // because a SqlConnection without multiple active result sets allows only one open
                // reader.
                reader.Close();
                // Only items with ItemFound = 3 are loaded into cmbVajeh, sorted by their
                // description.
                comm = new SqlCommand("SELECT * FROM Opt_tbl_Item Where ItemFound = 3 Order By DescItem", conn);
                reader = comm.ExecuteReader();
                cmbVajeh.Items.Clear();
                while (reader.Read())
                {
                    cmbVajeh.Items.Add(reader["DescItem"].ToString());
                }
                reader.Close();

                conn.Close();
            }
            chkToDay.Checked = true;
        }
        /// <summary>
        /// Puts the form into new-record mode. FlagNewRec is set to true and IdFish to 0, the print
        /// buttons are disabled and saving is enabled. The slip date is set to today, converted
        /// from the Gregorian date by DatePersianToday.MiladiToSamsi.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            lblMoalaq.Visible = false;
            FlagNewRec = true;
            IdFish = 0;
            BlankObject();
            FillGridCur();
            btnPrintK.Enabled = false;
            btnPrintM.Enabled = false;
            txtDateS.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            btnSave.Enabled = true;
            tabControl1.SelectedTabIndex = 0;
            cmbFram1.Focus();
        }
        /// <summary>
        /// Adds thousands separators as the user types, for example turning "1234567" into
        /// "1,234,567", then moves the cursor to the end. Setting Text raises this handler again.
        /// On that second pass the text parses and formats to the same string, so the reformatting
        /// settles.
        /// </summary>
        private void txtCurTF1_TextChanged(object sender, EventArgs e)
        {
            // "0" is kept as typed, because "#,#" would turn zero into an empty box. Text that
            // is not a number is left as typed.
            if (txtCurTF1.Text == "" || txtCurTF1.Text == "0")
                return;
            decimal dec;
            if (!decimal.TryParse(txtCurTF1.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out dec))
                return;
            // "#,#" has no decimal places, so a fractional amount such as "12.4" is rounded and
            // shown as "12".
            txtCurTF1.Text = dec.ToString("#,#");
            txtCurTF1.SelectionStart = txtCurTF1.Text.Length; // send cursor at the end
        }
        /// <summary>
        /// Uses the same reformatting as txtCurTF1_TextChanged, applied to txtCurTA1.
        /// NumberStyles.Currency also accepts a currency symbol, a leading sign or parentheses.
        /// </summary>
        private void txtCurTA1_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTA1.Text == "" || txtCurTA1.Text == "0")
                return;
            decimal dec;
            if (!decimal.TryParse(txtCurTA1.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out dec))
                return;
            txtCurTA1.Text = dec.ToString("#,#");
            txtCurTA1.SelectionStart = txtCurTA1.Text.Length; // send cursor at the end
        }
        /// <summary>
        /// Uses the same reformatting as txtCurTF1_TextChanged, applied to txtCurTF2.
        /// </summary>
        private void txtCurTF2_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTF2.Text == "" || txtCurTF2.Text == "0")
                return;
            decimal dec;
            if (!decimal.TryParse(txtCurTF2.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out dec))
                return;
            txtCurTF2.Text = dec.ToString("#,#");
            txtCurTF2.SelectionStart = txtCurTF2.Text.Length; // send cursor at the end
        }
        /// <summary>
        /// Uses the same reformatting as txtCurTF1_TextChanged, applied to txtCurTA2.
        /// </summary>
        private void txtCurTA2_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTA2.Text == "" || txtCurTA2.Text == "0")
                return;
            decimal dec;
            if (!decimal.TryParse(txtCurTA2.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out dec))
                return;
            txtCurTA2.Text = dec.ToString("#,#");
            txtCurTA2.SelectionStart = txtCurTA2.Text.Length; // send cursor at the end
        }
        /// <summary>
        /// Uses the same reformatting as txtCurTF1_TextChanged, applied to the payment amount being
        /// entered.
        /// </summary>
        private void txtCurDaryaft_TextChanged(object sender, EventArgs e)
        {
            if (txtCurDaryaft.Text == "" || txtCurDaryaft.Text == "0")
                return;
            decimal dec;
            if (!decimal.TryParse(txtCurDaryaft.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out dec))
                return;
            txtCurDaryaft.Text = dec.ToString("#,#");
            txtCurDaryaft.SelectionStart = txtCurDaryaft.Text.Length; // send cursor at the end
        }
        /// <summary>
        /// Lets only digits and backspace (code 8) through, and discards every other key.
        /// char.IsDigit is true for any Unicode decimal digit, not only 0 to 9.
        /// </summary>
        private void txtNumberS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Lets through digits, backspace (8), '.' (46), '+' (43), '-' (45), 'p' (112) and 'P'
        /// (80). Every other key is discarded.
        /// </summary>
        private void SPH_D_R_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 43 && e.KeyChar != 45 && e.KeyChar != 112 && e.KeyChar != 80)
                e.Handled = true;
        }
        #endregion
    }
}
