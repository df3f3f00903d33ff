/*
 * Backs a service report form. Load fills the report list with the rows for the product named in
 * VarPublic.StrSoftName, sets today's date range, and fills four filter combos from the database
 * while FlagLoadForm holds back their change events. Clicking a row stores its number in RepNum
 * and presses btnRefresh, which clears GridRep, shows the total labels and calls the Rep method
 * for that product and number. The date buttons write the from and to text boxes. The customer box
 * turns a typed or picked code into a name through tbl_Moshtarek. The list numbers, RepNum and the
 * dispatch in btnRefresh have to stay in step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The members that FrmRepKhadamat's pieces call or wire but none holds: the constructor, Load,
    /// the report list, the date buttons, the customer box and the filter combos. Written from the
    /// pieces' own use of them and from the report forms beside it (FrmReportAmlak, FrmRepForoshArayesh).
    /// </summary>
    public partial class FrmRepKhadamat : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Custom numeric format for totals, with thousands separators and negatives in
        /// parentheses: 1234567 becomes "1,234,567" and -500 becomes "(500)", while zero gives no
        /// digits at all.
        /// </summary>
        private string fmt = "#,#;(#,#)";
        // The number of the report row last clicked in GridRepName; btnPrinter and btnRepDesing read it.
        private int RepNum = 0;
        // True while Load fills the combos, so their SelectedIndexChanged does not run a report.
        private bool FlagLoadForm = false;

        public FrmRepKhadamat()
        {
            InitializeComponent();
        }

        private void FrmRepKhadamat_Load(object sender, EventArgs e)
        {
            // Cleared only at the end of Load, after the catch, so an SqlException while filling
            // still leaves the combos live afterwards.
            FlagLoadForm = true;
            btnRepDesing.Visible = false;
            // Runs btnToDay_Click, so both date boxes open on today's date while the flag is still
            // set.
            btnToDay.PerformClick();

            // The reports of each product are the Rep methods its pieces hold.
            if (VarPublic.StrSoftName == "KHOSH")
            {
                // The first cell fills the RepNumber column that GridRepName_MouseClick parses
                // with Convert.ToInt32, so it has to be a whole number, and btnRefresh maps that
                // number to a Rep method. Renumbering or reordering rows here needs the same
                // change there.
                GridRepName.Rows.Add(new string[] { "1", "گزارش فاکتورهای ثبت شده" });
                GridRepName.Rows.Add(new string[] { "2", "گزارش فاکتورهای تحویل شده" });
                GridRepName.Rows.Add(new string[] { "3", "گزارش فاکتورهای تسویه شده" });
                GridRepName.Rows.Add(new string[] { "4", "گزارش اقلام فاکتورها" });
                GridRepName.Rows.Add(new string[] { "5", "خلاصه عملکرد" });
            }
            else if (VarPublic.StrSoftName == "KARVASH")
            {
                GridRepName.Rows.Add(new string[] { "1", "گزارش فاکتورها" });
                GridRepName.Rows.Add(new string[] { "2", "گزارش خدمات انجام شده" });
                GridRepName.Rows.Add(new string[] { "3", "گزارش خدمات انجام شده (فرم 2)" });
                // Rows 2 and 3 of this list both reach Rep02Karvash in btnRefresh; RepNum is the
                // only value that tells them apart.
                GridRepName.Rows.Add(new string[] { "4", "گزارش انعام و پورسانت پرسنل" });
            }
            else if (VarPublic.StrSoftName == "CARPET")
            {
                GridRepName.Rows.Add(new string[] { "1", "گزارش فاکتورها" });
                GridRepName.Rows.Add(new string[] { "2", "جمع تعداد/متراژ خدمات" });
                GridRepName.Rows.Add(new string[] { "3", "گزارش برداشت و تحویل" });
            }
            else
            {
                // Any StrSoftName not matched above gets this three-row list, which pairs with the
                // Rep01, Rep02 and Rep03 branch of btnRefresh.
                GridRepName.Rows.Add(new string[] { "1", "گزارش فاکتورها" });
                GridRepName.Rows.Add(new string[] { "2", "گزارش فروش خدمات" });
                GridRepName.Rows.Add(new string[] { "3", "گزارش خدمات و پورسانت پرسنل" });
            }

            // The filter combos are drop-down lists; the reports compare their text with these columns.
            try
            {
                // One connection serves all four fills. Each FillCombo disposes its reader before
                // returning, so the next command can run on the same open connection.
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    // Items are appended to whatever the combo already holds; each list is the
                    // query's first column in its ORDER BY order.
                    FillCombo(cmbKarbar, "Select UserNameSecu From SecUserMaster Order By UserNameSecu", con);
                    // Only tbl_Driver rows whose chkRaked is 0 are listed.
                    FillCombo(cmbPer, "Select NameDriver From tbl_Driver Where chkRaked = 0 Order By NameDriver", con);
                    FillCombo(cmbDasteh, "Select TypeMenu From Res_tblTypeMenu Order By Olaviyat", con);
                    FillCombo(cmbMarkaz, "Select DescItem From tbl_Item Where ItemFound = 53 Order By DescItem", con);
                }
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            FlagLoadForm = false;
        }

        /// <summary>
        /// Adds the first column of every row that sql returns to cmb as text. The command and
        /// reader are disposed on the way out, but con stays open for the caller to reuse and
        /// close.
        /// </summary>
        private void FillCombo(ComboBox cmb, string sql, SqlConnection con)
        {
            using (SqlCommand cmd = new SqlCommand(sql, con))
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read()) cmb.Items.Add(dr[0].ToString());
            }
            // -1 leaves no item picked, so no filter value is chosen until the user picks one.
            cmb.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs on any click in the grid, including a click on the row that is already current,
        /// which reruns that report.
        /// </summary>
        private void GridRepName_MouseClick(object sender, MouseEventArgs e)
        {
            // CurrentRow is null when the grid has no rows or no current cell; RepNum then keeps
            // its previous value.
            if (GridRepName.CurrentRow == null) return;
            RepNum = Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value);
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Dispatches on both StrSoftName and RepNum. A number with no branch for the product still
        /// clears the grid but runs nothing.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // RepNum is 0 until a row has been clicked, so pressing the button before that does
            // nothing.
            if (RepNum == 0) return;
            // All totals are shown before dispatch, so each report starts from the same visible
            // set, whatever the previous report hid.
            ViewlableTrue();
            // Drops the columns of the previous report (bound or the summary rows of report 5 below).
            GridRep.DataSource = null;
            GridRep.Columns.Clear();
            if (VarPublic.StrSoftName == "KHOSH")
            {
                if (RepNum == 1) Rep01Khosh();
                else if (RepNum == 2) Rep02Khosh();
                else if (RepNum == 3) Rep03Khosh();
                else if (RepNum == 4) Rep04Khosh();
                else if (RepNum == 5)
                {
                    // Rep05Khosh writes the RepPrice cell of these rows, in this order.
                    GridRep.Columns.Add("RepName", "شرح");
                    // The column names, not the header texts, are the keys that the Width lines
                    // below look up.
                    GridRep.Columns.Add("RepPrice", "تعداد/مبلغ");
                    GridRep.Columns["RepName"].Width = 250;
                    GridRep.Columns["RepPrice"].Width = 150;
                    // The rows come in pairs, a count row followed by an amount row, and each
                    // RepPrice starts empty until Rep05Khosh fills it.
                    GridRep.Rows.Add("تعداد فاکتورهای ثبت شده", "");
                    GridRep.Rows.Add("جمع مبلغ فاکتورهای ثبت شده", "");
                    GridRep.Rows.Add("تعداد فاکتورهای تسویه شده", "");
                    GridRep.Rows.Add("جمع مبلغ فاکتورهای تسویه شده", "");
                    GridRep.Rows.Add("تعداد فاکتورهای تحویل شده", "");
                    GridRep.Rows.Add("جمع مبلغ فاکتورهای تحویل شده", "");
                    GridRep.Rows.Add("تعداد فاکتورهای حذف شده", "");
                    GridRep.Rows.Add("جمع مبلغ فاکتورهای حذف شده", "");
                    // Report 5 carries its figures in the grid rows, so every total label is
                    // hidden before it runs.
                    VisibleOffLable();
                    Rep05Khosh();
                }
            }
            else if (VarPublic.StrSoftName == "KARVASH")
            {
                // Rep02Karvash is called for both 2 and 3 with RepNum unchanged, so the field
                // still holds whichever row was clicked.
                if (RepNum == 1) Rep01Karvash();
                else if (RepNum == 2 || RepNum == 3) Rep02Karvash();
                else if (RepNum == 4) Rep04Karvash();
            }
            else if (VarPublic.StrSoftName == "CARPET")
            {
                if (RepNum == 1) Rep01Carpet();
                else if (RepNum == 2) Rep02Carpet();
                else if (RepNum == 3) Rep03Carpet();
            }
            else
            {
                if (RepNum == 1) Rep01();
                else if (RepNum == 2) Rep02();
                else if (RepNum == 3) Rep03();
            }
        }

        /// <summary>
        /// A total formatted with fmt shows 0 as an empty string; this puts "0" back so that the next
        /// Convert.ToDouble of the label reads a number.
        /// </summary>
        private void lblZero()
        {
            // Only an empty text is replaced; a label that already shows "1,200" or "(500)" is
            // left as it is.
            if (lblSum01.Text == "") lblSum01.Text = "0";
            if (lblSum05.Text == "") lblSum05.Text = "0";
            if (lblSum06.Text == "") lblSum06.Text = "0";
            if (lblSum07.Text == "") lblSum07.Text = "0";
            if (lblSum08.Text == "") lblSum08.Text = "0";
            if (lblSum09.Text == "") lblSum09.Text = "0";
            if (lblSum10.Text == "") lblSum10.Text = "0";
            if (lblSum11.Text == "") lblSum11.Text = "0";
            if (lblSum12.Text == "") lblSum12.Text = "0";
            if (lblSumBed.Text == "") lblSumBed.Text = "0";
            if (lblSumBes.Text == "") lblSumBes.Text = "0";
            if (lblSumPorsant.Text == "") lblSumPorsant.Text = "0";
            if (lblSumAnam.Text == "") lblSumAnam.Text = "0";
        }

        // Hides the total labels; a report that shows only some of them turns those back on.
        private void VisibleOffLable()
        {
            SetLable(false);
        }

        // Shows the total labels again before a report runs.
        private void ViewlableTrue()
        {
            SetLable(true);
        }

        /// <summary>
        /// Each caption label and its value label get the same value in one chained assignment, so
        /// a total never shows without its caption. lbl13 and lbl14 pair with lblSumBed and
        /// lblSumBes.
        /// </summary>
        private void SetLable(bool visible)
        {
            lbl01.Visible = lblSum01.Visible = visible;
            lbl05.Visible = lblSum05.Visible = visible;
            lbl06.Visible = lblSum06.Visible = visible;
            lbl07.Visible = lblSum07.Visible = visible;
            lbl08.Visible = lblSum08.Visible = visible;
            lbl09.Visible = lblSum09.Visible = visible;
            lbl10.Visible = lblSum10.Visible = visible;
            lbl11.Visible = lblSum11.Visible = visible;
            lbl12.Visible = lblSum12.Visible = visible;
            lbl13.Visible = lblSumBed.Visible = visible;
            lbl14.Visible = lblSumBes.Visible = visible;
            lblPorsant.Visible = lblSumPorsant.Visible = visible;
            lblAnam.Visible = lblSumAnam.Visible = visible;
        }

        /// <summary>
        /// Both ends get the same value, so the range covers a single day.
        /// </summary>
        private void btnToDay_Click(object sender, EventArgs e)
        {
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
        }

        /// <summary>
        /// Keeps the first eight characters of FullDate and appends "01" for the start of the
        /// month, or the month's last day for the end. The last day depends on the two characters
        /// that Mid(FullDate, 5, 2) reads as the month.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            string FullDate;
            FullDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            txtDateFactorAz.Text = VarPublic.Left(FullDate, 8) + "01";
            string Mah;
            Mah = "30";
            // The tests run in order: a month below 7 gives 31 and 12 gives 29, while 7 to 11 keep
            // the default 30. For example, a month value of 4 ends on "31" and 9 ends on "30".
            if (Convert.ToInt32(VarPublic.Mid(FullDate, 5, 2)) < 7) Mah = "31";
            if (Convert.ToInt32(VarPublic.Mid(FullDate, 5, 2)) == 12) Mah = "29";
            txtDateFactorTa.Text = VarPublic.Left(FullDate, 8) + Mah;
        }

        /// <summary>
        /// Copies VarPublic.StratDateSal and EndDateSal as they stand, with no check of their
        /// format.
        /// </summary>
        private void btnYear_Click(object sender, EventArgs e)
        {
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
        }

        private void btnSelectKharidar_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so a value left from an earlier pick is not taken
            // as this dialog's result.
            VarPublic.StrSelect01 = "";
            // CallForView is 3 only while the modal dialog is open and is set back to 0 as soon as
            // ShowDialog returns.
            VarPublic.CallForView = 3;
            FrmView NewFrmView = new FrmView();
            NewFrmView.ShowDialog();
            VarPublic.CallForView = 0;
            txtCodeKh.Text = VarPublic.StrSelect01;
            // The lookup runs only for a non-empty pick. An empty pick empties txtCodeKh and
            // leaves txtNameKh as it was.
            if (VarPublic.StrSelect01 != "")
                txtCodeKh_Leave(sender, e);
            btnRefresh.Focus();
        }

        /// <summary>
        /// Enter does the same lookup as leaving the box, then moves the focus to btnRefresh.
        /// </summary>
        private void txtCodeKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCodeKh_Leave(sender, e);
                btnRefresh.Focus();
            }
        }

        /// <summary>
        /// Only digits and backspace (char 8) get through. '.' is not a digit, so the first test
        /// already refuses it.
        /// </summary>
        private void txtCodeKh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == '.')
                e.Handled = true;
        }

        private void txtCodeKh_Leave(object sender, EventArgs e)
        {
            if (txtCodeKh.Text == "")
            {
                txtNameKh.Text = "";
                return;
            }
            using (SqlConnection x = new SqlConnection(VarPublic.StrConnection))
            {
                x.Open();
                using (SqlCommand cmd = new SqlCommand("Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode", x))
                {
                    // The code is passed as a double, so "0012" and "12" both send 12 and find the
                    // same row.
                    cmd.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCodeKh.Text));
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // GetString(3) expects the fourth column of the row to hold a string; only the
                    // first matching row is read.
                    if (sdr.Read()) txtNameKh.Text = sdr.GetString(3);
                    else txtNameKh.Text = "";
                }
            }
        }

        /// <summary>
        /// A change of category reruns the current report, unless Load is still filling the combos.
        /// </summary>
        private void cmbDasteh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FlagLoadForm == true) return;
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// cmbShamel is not filled in Load, but its changes rerun the report under the same flag
        /// test.
        /// </summary>
        private void cmbShamel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FlagLoadForm == true) return;
            btnRefresh.PerformClick();
        }
    }
}
