/*
 * Fills the form's GridRep grid with one of three invoice reports: carpet invoices, laundry
 * invoices by registration date, and delivered laundry invoices by delivery date. Each report
 * builds a WHERE clause from the form's date boxes and optional filter controls, fills a new
 * DataTable through a SqlDataAdapter and binds it to the grid through a BindingSource. It then
 * looks up grid columns by the query's column names, so all header, width, order and format
 * settings must run after binding. The two laundry reports also walk the bound rows and keep
 * running totals as text in the lblSum labels. CellToDouble turns empty cells into zero for those
 * totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmRepKhadamat : Form 
    {
        /// <summary>
        /// Carpet invoice report. It lists invoices dated within the form's range, optionally for
        /// one person, and shows no money totals.
        /// </summary>
        private void Rep03Carpet() 
        {
            // The adapter's Fill opens and closes this connection by itself when it is closed, so
            // the method never calls Open.
            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string strWhere = "";
            strWhere = " Where (CarpetDateFactor BETWEEN @DateAz AND @DateTa)";
            // Cancelled invoices (chkDel 1) are left out, as reports 1 and 2 do.
            strWhere += " And (chkDel = 0) ";

            // One name from cmbPer matches an invoice when that person is either the pickup name
            // or the delivery name on it.
            if (cmbPer.Text != "") strWhere = strWhere + " And (CarpetBardashtName = @Per OR CarpetTahvilName = @Per)";

            // The columns are listed explicitly, so every name used in the styling below must stay
            // in this list or the lookup by name fails.
            string sql = "SELECT IdFactorCarpet, CarpetDateFactor, CarpetNumberFactor, CarpetCodeMoshtari, " +
                " CarpetNameMoshtari, CarpetBardashtCode, CarpetBardashtName, MashinBardasht, CarpetBardashtDate, " +
                " CarpetTahvilCode, CarpetTahvilName, MashinTahvil, CarpetTahvilDate, CurHamle, " +
                " CurBastehbandi, CurMandeh FROM CarpetFactor " + strWhere +
                " Order By CarpetDateFactor, CarpetNumberFactor";

            SqlCommand myCommand = null;
            myCommand = new SqlCommand(sql, cn);
            // BETWEEN includes both ends, so invoices dated exactly on the from or to date are
            // kept. The values go in as the text typed in the boxes.
            myCommand.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            // @Per is always added. When cmbPer is empty the filter is not appended, so the query
            // never refers to it.
            myCommand.Parameters.AddWithValue("@Per", cmbPer.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable maindt = new DataTable();
            da.SelectCommand = myCommand;
            da.Fill(maindt);
            // Each run binds a fresh table, replacing whatever report was in the grid before.
            BindingSource mBindingSource = new BindingSource();
            mBindingSource.DataSource = maindt;
            GridRep.DataSource = mBindingSource;

            // Code columns stay in the data but are hidden; only names, vehicles, dates and
            // amounts are shown.
            GridRep.Columns["IdFactorCarpet"].Visible = false;
            GridRep.Columns["CarpetCodeMoshtari"].Visible = false;

            GridRep.Columns["CarpetBardashtCode"].Visible = false;
            GridRep.Columns["CarpetTahvilCode"].Visible = false;

            GridRep.Columns["CarpetDateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["CarpetNumberFactor"].HeaderText = "شماره";
            GridRep.Columns["CarpetNameMoshtari"].HeaderText = "مشتری";

            GridRep.Columns["CarpetBardashtName"].HeaderText = "برداشت کننده";
            GridRep.Columns["MashinBardasht"].HeaderText = "نقلیه برداشت";
            GridRep.Columns["CarpetBardashtDate"].HeaderText = "تاریخ برداشت";

            GridRep.Columns["CarpetTahvilName"].HeaderText = "تحویل دهنده";
            GridRep.Columns["MashinTahvil"].HeaderText = "نقلیه تحویل";
            GridRep.Columns["CarpetTahvilDate"].HeaderText = "تاریخ تحویل";

            GridRep.Columns["CurHamle"].HeaderText = "مبلغ حمل";
            GridRep.Columns["CurBastehbandi"].HeaderText = "بسته بندی";
            GridRep.Columns["CurMandeh"].HeaderText = "مانده";


            GridRep.Columns["CarpetDateFactor"].Width = 100;
            GridRep.Columns["CarpetNumberFactor"].Width = 80;
            GridRep.Columns["CarpetNameMoshtari"].Width = 200;

            GridRep.Columns["CarpetBardashtName"].Width = 180;
            GridRep.Columns["MashinBardasht"].Width = 150;
            GridRep.Columns["CarpetBardashtDate"].Width = 100;

            GridRep.Columns["CarpetTahvilName"].Width = 180;
            GridRep.Columns["MashinTahvil"].Width = 150;
            GridRep.Columns["CarpetTahvilDate"].Width = 100;

            GridRep.Columns["CurHamle"].Width = 100;
            GridRep.Columns["CurBastehbandi"].Width = 100;
            GridRep.Columns["CurMandeh"].Width = 100;

            // "N0" shows amounts with group separators and no decimals, e.g. 1250000 as 1,250,000
            // in a culture that uses commas.
            GridRep.Columns["CurHamle"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurBastehbandi"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMandeh"].DefaultCellStyle.Format = "N0";

            // The count is read after binding, so it reflects the rows the query returned.
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            // This report sets the sum labels to zero so that totals left over from an earlier
            // laundry report are not shown beside carpet rows.
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";

            cn.Close();
        }

        /// <summary>
        /// Laundry report by invoice registration date. It can be filtered by customer code and by
        /// the user who created the invoice, and it totals the money columns.
        /// </summary>
        private void Rep01Khosh() 
        {
            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string strWhere = "";
            strWhere = " Where (Laundry_Factor.FactorDate BETWEEN @DateAz AND @DateTa)";
            // The code is embedded as a number, not as a parameter. Text such as "0042" becomes
            // 42. Text that is not a number throws a FormatException here, before any query runs.
            if (txtCodeKh.Text != "") strWhere = strWhere + " And Laundry_Factor.CustomerCode = " + Convert.ToDouble(txtCodeKh.Text).ToString();
            // Rows whose FlagDel is NULL are kept along with rows where it is 0, so only rows
            // flagged with another value drop out.
            strWhere += " And (Laundry_Factor.FlagDel = 0 OR Laundry_Factor.FlagDel IS NULL) ";
            // Here the user filter matches the creating user (UserNew). The delivery report
            // matches the delivering user instead.
            if (cmbKarbar.Text != "") strWhere = strWhere + " And (Laundry_Factor.UserNew = @Karbar)";

            // SELECT * returns the table's columns in their stored order, and the visibility
            // switch below depends on that order.
            string sql = "SELECT * From Laundry_Factor " + strWhere +
                " Order By Laundry_Factor.FactorDate, Laundry_Factor.FactorNumber";

            SqlCommand myCommand = null;
            myCommand = new SqlCommand(sql, cn);
            myCommand.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            myCommand.Parameters.AddWithValue("@Karbar", cmbKarbar.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable maindt = new DataTable();
            da.SelectCommand = myCommand;
            da.Fill(maindt);
            BindingSource mBindingSource = new BindingSource();
            mBindingSource.DataSource = maindt;
            GridRep.DataSource = mBindingSource;

            // Columns are shown or hidden by their position, not by name. Only positions 1, 2, 5,
            // 10–16, 22, 25, 26 and 28 stay visible. Adding or reordering table columns changes
            // which fields appear.
            int totCol = GridRep.ColumnCount;
            for (int c = 0; c < totCol; c++)
            {
                switch (c)
                {
                    case 1:
                    case 2:
                    case 5:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 22:
                    case 25:
                    case 26:
                    case 28:
                        break;
                    default:
                        GridRep.Columns[c].Visible = false;
                        break;
                }
            }

            GridRep.Columns["FactorDate"].HeaderText = "تاریخ";
            GridRep.Columns["FactorNumber"].HeaderText = "شماره";
            GridRep.Columns["CustomerName"].HeaderText = "مشترک";
            GridRep.Columns["ChkTasvieh"].HeaderText = "تسویه";
            GridRep.Columns["chkTahvil"].HeaderText = "تحویل";
            GridRep.Columns["FactorCurItems"].HeaderText = "جمع خدمات";
            GridRep.Columns["FactorCurEzafat"].HeaderText = "سایر";
            GridRep.Columns["FactorCurMaliyat"].HeaderText = "مالیات";
            GridRep.Columns["FactorCurTakhfif"].HeaderText = "تخفیف";
            GridRep.Columns["FactorCur"].HeaderText = "قابل پرداخت";
            GridRep.Columns["FactorCurPardakhti"].HeaderText = "بیعانه";
            GridRep.Columns["CurNaghad"].HeaderText = "دریافت نقد";
            GridRep.Columns["CurPoz"].HeaderText = "دریافت پوز";
            GridRep.Columns["FactorCurMandeh"].HeaderText = "مانده";

            GridRep.Columns["FactorDate"].Width = 100;
            GridRep.Columns["FactorNumber"].Width = 70;
            GridRep.Columns["CustomerName"].Width = 200;
            GridRep.Columns["ChkTasvieh"].Width = 60;
            GridRep.Columns["chkTahvil"].Width = 60;
            GridRep.Columns["FactorCurItems"].Width = 100;
            GridRep.Columns["FactorCurEzafat"].Width = 100;
            GridRep.Columns["FactorCurMaliyat"].Width = 100;
            GridRep.Columns["FactorCurTakhfif"].Width = 100;
            GridRep.Columns["FactorCur"].Width = 100;
            GridRep.Columns["FactorCurPardakhti"].Width = 100;
            GridRep.Columns["CurNaghad"].Width = 100;
            GridRep.Columns["CurPoz"].Width = 100;
            GridRep.Columns["FactorCurMandeh"].Width = 100;

            GridRep.Columns["FactorCurItems"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurEzafat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurMaliyat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurTakhfif"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCur"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurPardakhti"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";

            // Moves the delivery and settlement flags right after the first column, whatever their
            // position in the table.
            GridRep.Columns["chkTahvil"].DisplayIndex = 1;
            GridRep.Columns["ChkTasvieh"].DisplayIndex = 2;

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            // lblSumBed and lblSumBes start at zero, and the final balance adds lblSumBed and
            // subtracts lblSumBes.
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBes.Text = lblSumBed.Text = "0";

            // Running totals are stored as label text. Each pass parses the label back to a
            // double, adds the row's cell and writes it back. Hidden columns still hold values, so
            // they can be summed.
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                // lblZero is called before each row's additions, and again before the derived
                // totals are built.
                lblZero();
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurItems"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurEzafat"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurMaliyat"].Value)).ToString(fmt);
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurTakhfif"].Value)).ToString();
                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + CellToDouble(GridRep.Rows[i].Cells["CurPoz"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + CellToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value)).ToString(fmt);
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurMandeh"].Value)).ToString(fmt);
            }

            lblZero();
            // lblSum07 is services plus extras plus tax. For example, 1000 + 200 + 90 gives 1290.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "") lblSum07.Text = "0"; if (lblSum08.Text == "") lblSum08.Text = "0";
            // lblSum09 is lblSum07 minus discount plus lblSumBed minus lblSumBes. With the example
            // above, a discount of 100 and both extra labels at 0, it is 1290 − 100 + 0 − 0 =
            // 1190.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(lblSumBed.Text) - Convert.ToDouble(lblSumBes.Text)).ToString(fmt);

            cn.Close();

            // Only this report makes the print and report-design buttons visible. The other two
            // reports leave them as they are.
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
        }

        /// <summary>
        /// Delivered-invoice report. Its rows are chosen by delivery date, and it keeps only
        /// invoices marked as delivered.
        /// </summary>
        private void Rep02Khosh()
        {
            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string strWhere = "";
            // The date range applies to DateTahvil here, but the rows are still ordered by
            // registration date and number.
            strWhere = " Where (Laundry_Factor.DateTahvil BETWEEN @DateAz AND @DateTa)";
            if (txtCodeKh.Text != "") strWhere = strWhere + " And Laundry_Factor.CustomerCode = " + Convert.ToDouble(txtCodeKh.Text).ToString();
            strWhere += " And (Laundry_Factor.FlagDel = 0 OR Laundry_Factor.FlagDel IS NULL) ";
            // Only invoices with chkTahvil = 1 are kept, so undelivered invoices never appear even
            // when their delivery date lies in range.
            strWhere += " And (Laundry_Factor.chkTahvil = 1) ";
            // Filters on the user recorded at delivery, not the user who created the invoice.
            if (cmbKarbar.Text != "") strWhere = strWhere + " And (Laundry_Factor.UserTahvil = @Karbar)";

            string sql = "SELECT * From Laundry_Factor " + strWhere +
                " Order By Laundry_Factor.FactorDate, Laundry_Factor.FactorNumber";

            SqlCommand myCommand = null;
            myCommand = new SqlCommand(sql, cn);
            myCommand.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            myCommand.Parameters.AddWithValue("@Karbar", cmbKarbar.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable maindt = new DataTable();
            da.SelectCommand = myCommand;
            da.Fill(maindt);
            BindingSource mBindingSource = new BindingSource();
            mBindingSource.DataSource = maindt;
            GridRep.DataSource = mBindingSource;

            // The visible positions differ from the registration report: 29, 30 and 32 are added
            // and 10–13 and 15 are dropped. This again depends on the table's stored column order.
            int totCol = GridRep.ColumnCount;
            for (int c = 0; c < totCol; c++)
            {
                switch (c)
                {
                    case 1:
                    case 2:
                    case 5:
                    case 14:
                    case 16:
                    case 22:
                    case 25:
                    case 26:
                    case 28:
                    case 29:
                    case 30:
                    case 32:
                        break;
                    default:
                        GridRep.Columns[c].Visible = false;
                        break;
                }
            }

            // DisplayIndex values are set in ascending order from 1, so each assignment moves one
            // column into its slot. Together they give a fixed left-to-right order: flags, the
            // three dates, number, customer, then the amounts.
            GridRep.Columns["chkTahvil"].DisplayIndex = 1;
            GridRep.Columns["ChkTasvieh"].DisplayIndex = 2;
            GridRep.Columns["FactorDate"].DisplayIndex = 3;
            GridRep.Columns["DateTahvil"].DisplayIndex = 4;
            GridRep.Columns["DateTasvieh"].DisplayIndex = 5;
            GridRep.Columns["FactorNumber"].DisplayIndex = 6;
            GridRep.Columns["CustomerName"].DisplayIndex = 7;
            GridRep.Columns["FactorCur"].DisplayIndex = 8;
            GridRep.Columns["FactorCurPardakhti"].DisplayIndex = 9;
            GridRep.Columns["CurNaghad"].DisplayIndex = 10;
            GridRep.Columns["CurPoz"].DisplayIndex = 11;
            GridRep.Columns["FactorCurMandeh"].DisplayIndex = 12;


            GridRep.Columns["FactorDate"].HeaderText = "تاریخ ثبت";
            GridRep.Columns["DateTahvil"].HeaderText = "تاریخ تحویل";
            GridRep.Columns["DateTasvieh"].HeaderText = "تاریخ تسویه";

            GridRep.Columns["FactorNumber"].HeaderText = "شماره";
            GridRep.Columns["CustomerName"].HeaderText = "مشترک";
            GridRep.Columns["ChkTasvieh"].HeaderText = "تسویه";
            GridRep.Columns["chkTahvil"].HeaderText = "تحویل";
            GridRep.Columns["FactorCur"].HeaderText = "قابل پرداخت";
            GridRep.Columns["FactorCurPardakhti"].HeaderText = "بیعانه";
            GridRep.Columns["CurNaghad"].HeaderText = "دریافت نقد";
            GridRep.Columns["CurPoz"].HeaderText = "دریافت پوز";
            GridRep.Columns["FactorCurMandeh"].HeaderText = "مانده";
            // UserTahvil is given a header and width, but whether it shows depends on its position
            // in the switch above.
            GridRep.Columns["UserTahvil"].HeaderText = "تحویل دهنده";

            GridRep.Columns["FactorDate"].Width = 100;
            GridRep.Columns["DateTahvil"].Width = 100;
            GridRep.Columns["DateTasvieh"].Width = 100;
            GridRep.Columns["FactorNumber"].Width = 70;
            GridRep.Columns["CustomerName"].Width = 200;
            GridRep.Columns["ChkTasvieh"].Width = 60;
            GridRep.Columns["chkTahvil"].Width = 60;
            GridRep.Columns["FactorCur"].Width = 100;
            GridRep.Columns["FactorCurPardakhti"].Width = 100;
            GridRep.Columns["CurNaghad"].Width = 100;
            GridRep.Columns["CurPoz"].Width = 100;
            GridRep.Columns["FactorCurMandeh"].Width = 100;
            GridRep.Columns["UserTahvil"].Width = 120;


            GridRep.Columns["FactorCur"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurPardakhti"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            // The same totals are rebuilt from zero, as in the registration report, so the labels
            // never keep values from a previous run.
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBes.Text = lblSumBed.Text = "0";

            // Totals cover the amount fields even where their columns are not displayed in this
            // layout.
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurItems"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurEzafat"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurMaliyat"].Value)).ToString(fmt);
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurTakhfif"].Value)).ToString();
                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + CellToDouble(GridRep.Rows[i].Cells["CurPoz"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + CellToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value)).ToString(fmt);
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + CellToDouble(GridRep.Rows[i].Cells["FactorCurMandeh"].Value)).ToString(fmt);
            }

            lblZero();
            // The derived totals use the same formulas as the registration report, so lblSum07 and
            // lblSum09 mean the same in both.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "") lblSum07.Text = "0"; if (lblSum08.Text == "") lblSum08.Text = "0";
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(lblSumBed.Text) - Convert.ToDouble(lblSumBes.Text)).ToString(fmt);

            cn.Close();
        }

        private static double CellToDouble(object value)
        {
            // An empty amount cell therefore adds nothing instead of throwing. A text value that
            // is not a number would still throw.
            return (value == null || value is DBNull) ? 0 : Convert.ToDouble(value);
        }
    }
}
