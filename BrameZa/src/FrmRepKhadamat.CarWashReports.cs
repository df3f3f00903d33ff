/*
 * Builds three reports for the form from the KarvashFactor invoice table and its KarvashFactorSub
 * line table. Each method reads the two date boxes and its own filter controls, builds a
 * parameterized SELECT, fills a DataTable through SqlDataAdapter and binds it to GridRep, then
 * hides, renames, sizes and formats the grid's columns by name. All three write to the same
 * GridRep, lblCount and total labels, so the report run last decides what is on screen. The
 * invoice and line reports add up totals by parsing each label's text, adding a cell value and
 * writing the result back with fmt; the staff report only sets the row count. An exception from a
 * bad filter value, a DBNull cell or a missing column name stops the method at that step, and
 * nothing after it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmRepKhadamat : Form
    {

        /// <summary>
        /// Lists invoices in the date range. Any customer, user and branch filters narrow the list.
        /// It also fills the total labels from the rows shown.
        /// </summary>
        void Rep01Karvash()
        {
            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string strWhere = "";

            // The dates go to the server as the raw text of the two boxes. Any other filter is
            // appended after this clause with " And".
            strWhere = " Where (KarvashFactor.DateFactor BETWEEN @DateAz AND @DateTa)";


            // Each optional clause added here needs a matching AddWithValue below under the same
            // test. A placeholder with no value makes the query fail.
            if (txtCodeKh.Text != "")
                strWhere = strWhere + " And KarvashFactor.CodeMoshtari = @CodeKh";

            // A row counts as not deleted when FlagDel is 0 or NULL; any other value leaves it out
            // of the report.
            strWhere += " And (KarvashFactor.FlagDel = 0 OR KarvashFactor.FlagDel IS NULL) ";

            if (cmbKarbar.Text != "")
                strWhere = strWhere + " And (KarvashFactor.UserNew = @Karbar)";

            if (cmbMarkaz.Text != "")
                strWhere = strWhere + " And (KarvashFactor.txtNameMarkaz = @Markaz)";


            // Rows come back ordered by invoice date and then by invoice number, so invoices on
            // the same date appear in number order.
            string sqlstrBind = "SELECT * From KarvashFactor " + strWhere + " Order By KarvashFactor.DateFactor, KarvashFactor.NumberFactor";
            SqlCommand cmd = null;
            cmd = new SqlCommand(sqlstrBind, cn);
            // BETWEEN includes both ends, so invoices dated exactly on the from date or the to
            // date are listed.
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (txtCodeKh.Text != "")
                cmd.Parameters.AddWithValue("@CodeKh", Convert.ToDouble(txtCodeKh.Text));
            if (cmbKarbar.Text != "")
                cmd.Parameters.AddWithValue("@Karbar", cmbKarbar.Text);
            if (cmbMarkaz.Text != "")
                cmd.Parameters.AddWithValue("@Markaz", cmbMarkaz.Text);
            SqlDataAdapter DTs = new SqlDataAdapter();
            DataTable DT1 = new DataTable();
            DTs.SelectCommand = cmd;
            // Fill opens and closes cn by itself when cn is closed.
            DTs.Fill(DT1);
            BindingSource BS = new BindingSource();
            BS.DataSource = DT1;
            // Binding a new BindingSource swaps out whatever table the grid showed before, so each
            // report sets visibility, headers and widths again.
            GridRep.DataSource = BS;


            // The cases keep columns visible by position in the SELECT * result. Adding, removing
            // or reordering table columns changes which ones show.
            int c = GridRep.ColumnCount;

            // Every index not listed is hidden. For example, column 4 is hidden while 3 and 5 stay
            // visible, and any index above 36 is hidden.
            for (int i = 0; i < c; i++)
            {
                switch (i)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 13:
                    case 14:
                    case 18:
                    case 20:
                    case 22:
                    case 23:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                    case 33:
                    case 36:
                        break;
                    default:
                        GridRep.Columns[i].Visible = false;
                        break;
                }


            }

            // Columns are looked up by name from here on. If a name is missing from the table, the
            // method stops with an exception.
            GridRep.Columns["DateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["NumberFactor"].HeaderText = "شماره";
            GridRep.Columns["TimeFactor"].HeaderText = "زمان";
            GridRep.Columns["CodeMoshtari"].HeaderText = "کدمشتری";
            GridRep.Columns["NameMoshtari"].HeaderText = "نام مشتری";
            GridRep.Columns["MobileMoshtari"].HeaderText = "موبایل";
            // The four txtP columns get empty headers and a narrow width of 40 below.
            GridRep.Columns["txtP1"].HeaderText = "";
            GridRep.Columns["txtP2"].HeaderText = "";
            GridRep.Columns["txtP3"].HeaderText = "";
            GridRep.Columns["txtP4"].HeaderText = "";
            GridRep.Columns["txtPelak"].HeaderText = "پلام خاص";
            GridRep.Columns["txtPerName"].HeaderText = "پرسنل";
            GridRep.Columns["txtCarName"].HeaderText = "نام خودرو";
            GridRep.Columns["FactorCurItems"].HeaderText = "مبلغ فاکتور";
            GridRep.Columns["txtCurTakhfif"].HeaderText = "تخفیف";
            GridRep.Columns["CurSayerAdd"].HeaderText = "سایر";
            GridRep.Columns["CurMaliyat"].HeaderText = "مالیات";
            GridRep.Columns["CurAnam"].HeaderText = "انعام";
            GridRep.Columns["txtCurFactor"].HeaderText = "جمع فاکتور";
            GridRep.Columns["txtFactorCurPardakhti"].HeaderText = "پرداختی";
            GridRep.Columns["FactorCurMandeh"].HeaderText = "مانده";
            GridRep.Columns["CurPoz"].HeaderText = "مبلغ پوز";
            GridRep.Columns["CurNaghad"].HeaderText = "مبلغ نقد";
            GridRep.Columns["txtCurPorsant"].HeaderText = "مبلغ پورسانت";

            GridRep.Columns["DateFactor"].Width = 100;
            GridRep.Columns["NumberFactor"].Width = 80;
            GridRep.Columns["TimeFactor"].Width = 80;
            GridRep.Columns["CodeMoshtari"].Width = 70;
            GridRep.Columns["NameMoshtari"].Width = 150;
            GridRep.Columns["MobileMoshtari"].Width = 100;
            GridRep.Columns["txtP1"].Width = 40;
            GridRep.Columns["txtP2"].Width = 40;
            GridRep.Columns["txtP3"].Width = 40;
            GridRep.Columns["txtP4"].Width = 40;
            GridRep.Columns["txtPelak"].Width = 100;
            GridRep.Columns["txtPerName"].Width = 100;
            GridRep.Columns["txtCarName"].Width = 100;
            GridRep.Columns["FactorCurItems"].Width = 100;
            GridRep.Columns["txtCurTakhfif"].Width = 100;
            GridRep.Columns["CurSayerAdd"].Width = 100;
            GridRep.Columns["CurMaliyat"].Width = 100;
            GridRep.Columns["CurAnam"].Width = 100;
            GridRep.Columns["txtCurFactor"].Width = 100;
            GridRep.Columns["txtFactorCurPardakhti"].Width = 100;
            GridRep.Columns["FactorCurMandeh"].Width = 100;
            GridRep.Columns["CurPoz"].Width = 100;
            GridRep.Columns["CurNaghad"].Width = 100;
            GridRep.Columns["txtCurPorsant"].Width = 100;
            

            // N0 shows the value rounded to a whole number with group separators, e.g. 1234567.6
            // shows as 1,234,568 under a culture that uses commas.
            GridRep.Columns["FactorCurItems"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["txtCurTakhfif"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurSayerAdd"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMaliyat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurAnam"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["txtCurFactor"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["txtFactorCurPardakhti"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["txtCurPorsant"].DefaultCellStyle.Format = "N0";

            // The count is read from the grid after binding, so it reflects only the rows left by
            // the WHERE clause.
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = lblSumAnam.Text = lblSumPorsant.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBes.Text = lblSumBed.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {

                lblZero();
                // Each line parses the label's current text, adds this row's cell and writes the
                // sum back, e.g. label 250000 plus cell 40000 gives 290000 before formatting with
                // fmt. A DBNull cell throws an InvalidCastException and stops the loop.
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurItems"].Value)).ToString(fmt);
                lblSumPorsant.Text = (Convert.ToDouble(lblSumPorsant.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["txtCurPorsant"].Value)).ToString(fmt);
                lblSumAnam.Text = (Convert.ToDouble(lblSumAnam.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurAnam"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurSayerAdd"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurMaliyat"].Value)).ToString(fmt);
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["txtCurTakhfif"].Value)).ToString();
                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value)).ToString(fmt);
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurMandeh"].Value)).ToString(fmt);

            }



            // This call also runs when the query returned no rows and the loop body never
            // executed.
            lblZero();

            // Invoice total is items plus other charges plus tax, e.g. 100,000 + 5,000 + 9,000 =
            // 114,000.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "") lblSum07.Text = "0";
            if (lblSum08.Text == "") lblSum08.Text = "0";
            // Net is total minus discount plus lblSumBed minus lblSumBes. Those two are "0" here,
            // so 114,000 - 4,000 = 110,000.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(lblSumBed.Text) - Convert.ToDouble(lblSumBes.Text)).ToString(fmt);
            if (lblSum09.Text == "") lblSum09.Text = "0";
            // The remaining balance is net minus cash minus POS, e.g. 110,000 - 60,000 - 30,000 =
            // 20,000; this replaces the FactorCurMandeh sum built in the loop.
            lblSum12.Text = (Convert.ToDouble(lblSum09.Text) - Convert.ToDouble(lblSum11.Text) - Convert.ToDouble(lblSum10.Text)).ToString(fmt);


            // Fill has already closed the connection, and Close on a closed SqlConnection has no
            // effect.
            cn.Close();

        }






        /// <summary>
        /// Lists invoice lines. Only the staff, service-group and branch filters apply here; the
        /// customer and user boxes are ignored.
        /// </summary>
        void Rep02Karvash()
        {


            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string strWhere = "";

            // The date range is tested on the line's own R_DateFactor, so it applies the same way
            // with or without the join.
            strWhere = " Where (KarvashFactorSub.R_DateFactor BETWEEN @DateAz AND @DateTa)";

            // Only the line's FlagDel is tested; in the joined query the invoice's own FlagDel is
            // not checked.
            strWhere += " And (KarvashFactorSub.FlagDel = 0 OR KarvashFactorSub.FlagDel IS NULL) ";



            // Staff and branch are columns of KarvashFactor, so these two filters need the join
            // below. The group filter uses the line table alone.
            if (cmbPer.Text != "")
                strWhere = strWhere + " And (KarvashFactor.txtPerName = @Per)";

            if (cmbDasteh.Text != "")
                strWhere = strWhere + " And (KarvashFactorSub.R_NameGroup = @Dasteh)";

            if (cmbMarkaz.Text != "")
                strWhere = strWhere + " And (KarvashFactor.txtNameMarkaz = @Markaz)";


            string sqlstrBind = "";


            // Both branches return only KarvashFactorSub columns, so the grid columns below are
            // the same either way. Neither query has ORDER BY, so row order is whatever the server
            // returns.
            if (cmbPer.Text != "" || cmbMarkaz.Text != "")
                sqlstrBind = "SELECT  dbo.KarvashFactorSub.* FROM KarvashFactor INNER JOIN " +
                             " KarvashFactorSub ON KarvashFactor.IdKarvashFactor = KarvashFactorSub.R_IdFactor " + strWhere;
            else
                sqlstrBind = "SELECT * FROM KarvashFactorSub " + strWhere;



            SqlCommand cmd = null;
            cmd = new SqlCommand(sqlstrBind, cn);
            // The two dates are always sent; the other three parameters are added under the same
            // tests that added their clauses.
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (cmbPer.Text != "")
                cmd.Parameters.AddWithValue("@Per", cmbPer.Text);
            if (cmbDasteh.Text != "")
                cmd.Parameters.AddWithValue("@Dasteh", cmbDasteh.Text);
            if (cmbMarkaz.Text != "")
                cmd.Parameters.AddWithValue("@Markaz", cmbMarkaz.Text);
            SqlDataAdapter DTs = new SqlDataAdapter();
            DataTable DT1 = new DataTable();
            DTs.SelectCommand = cmd;
            DTs.Fill(DT1);
            BindingSource BS = new BindingSource();
            BS.DataSource = DT1;
            GridRep.DataSource = BS;



            // Each name hidden here must exist in KarvashFactorSub, or the method throws.
            GridRep.Columns["IdKarvashSub"].Visible = false;
            GridRep.Columns["R_IdFactor"].Visible = false;
            GridRep.Columns["Id_Khadamat"].Visible = false;

            GridRep.Columns["R_IdGroup"].Visible = false;
            GridRep.Columns["IsKala"].Visible = false;
            GridRep.Columns["FlagDel"].Visible = false;
            GridRep.Columns["DescRow"].Visible = false;
            GridRep.Columns["IdPer"].Visible = false;
            GridRep.Columns["NamePer"].Visible = false;
            GridRep.Columns["DarsadPorsant"].Visible = false;
            GridRep.Columns["IsJayezeh"].Visible = false;
            GridRep.Columns["chkNoCalcDaramad"].Visible = false;
            GridRep.Columns["chkNoCalcPorsant"].Visible = false;


            // CurPorsant gets a header but no width below, so it keeps the width the grid gives
            // it.
            GridRep.Columns["R_NumberFactor"].HeaderText = "فاکتور";
            GridRep.Columns["R_DateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["NameKhadamat"].HeaderText = "شرح خدمت";
            GridRep.Columns["R_NameGroup"].HeaderText = "تیپ";
            GridRep.Columns["TedadMenu"].HeaderText = "تعداد";
            GridRep.Columns["CurMenu"].HeaderText = "مبلغ";
            GridRep.Columns["CurPorsant"].HeaderText = "مبلغ پورسانت ";
            GridRep.Columns["TotalCur"].HeaderText = "مبلغ کل ";



            GridRep.Columns["R_NumberFactor"].Width = 60;
            GridRep.Columns["R_DateFactor"].Width = 100;
            GridRep.Columns["NameKhadamat"].Width = 150;
            GridRep.Columns["R_NameGroup"].Width = 120;
            GridRep.Columns["TedadMenu"].Width = 80;
            GridRep.Columns["CurMenu"].Width = 100;
            GridRep.Columns["TotalCur"].Width = 100;



            // The count here is of line rows, not invoices, e.g. one invoice with three services
            // adds 3.
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;
            // All labels are reset as in the invoice report; only lblSum01, lblSumPorsant and
            // lblSum09 are assigned again below.
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = lblSumAnam.Text = lblSumPorsant.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBes.Text = lblSumBed.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {

                lblZero();
                // The same label round-trip as the invoice report. A DBNull TotalCur or CurPorsant
                // throws.
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["TotalCur"].Value)).ToString(fmt);
                lblSumPorsant.Text = (Convert.ToDouble(lblSumPorsant.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurPorsant"].Value)).ToString(fmt);


            }



            lblZero();

            if (lblSum07.Text == "") lblSum07.Text = "0";
            if (lblSum08.Text == "") lblSum08.Text = "0";
            // Here the net equals the summed line totals, shown without fmt.
            lblSum09.Text = (Convert.ToDouble(lblSum01.Text)).ToString();


            cn.Close();
            cn.Close();

            // The buttons appear only when everything above ran without an exception.
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;


        }


        /// <summary>
        /// Gives tip and commission totals per staff member. Only the date range and the deleted
        /// flag filter it.
        /// </summary>
        void Rep04Karvash()
        {


            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string strWhere = "";

            strWhere = " Where (DateFactor BETWEEN @DateAz AND @DateTa)";

            strWhere += " And (FlagDel = 0 OR FlagDel IS NULL) ";


            // The query reads a single table, so the column names need no table prefix.
            string sqlstrBind = "SELECT txt_R_CodePer, txtPerName, SUM(CurAnam) AS SumAnam, SUM(txtCurPorsant) AS SumPorsant " +
                                "FROM KarvashFactor " + strWhere + "" +
                                " GROUP BY txt_R_CodePer, txtPerName " +
                                " HAVING (SUM(CurAnam) > 0) OR (SUM(txtCurPorsant) > 0)";

            SqlCommand cmd = null;
            cmd = new SqlCommand(sqlstrBind, cn);
            // Only the two date parameters are added because this query has no optional clauses.
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            SqlDataAdapter DTs = new SqlDataAdapter();
            DataTable DT1 = new DataTable();
            DTs.SelectCommand = cmd;
            DTs.Fill(DT1);
            BindingSource BS = new BindingSource();
            BS.DataSource = DT1;
            GridRep.DataSource = BS;



            // The code is only a grouping key and is not shown.
            GridRep.Columns["txt_R_CodePer"].Visible = false;





            GridRep.Columns["txtPerName"].HeaderText = "نام پرسنل";
            GridRep.Columns["SumAnam"].HeaderText = "مبلغ انعام";
            GridRep.Columns["SumPorsant"].HeaderText = "مبلغ پورسانت";







            GridRep.Columns["txtPerName"].Width = 200;
            GridRep.Columns["SumAnam"].Width = 120;
            GridRep.Columns["SumPorsant"].Width = 120;


            // Only the two sums are number-formatted, since txtPerName holds text.
            GridRep.Columns["SumAnam"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumPorsant"].DefaultCellStyle.Format = "N0";




            // This report writes no total labels of its own; only the row count, one row per staff
            // group, is set.
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;



            lblZero();

            // As in the other reports, Fill has already closed the connection before this call.
            cn.Close();

            // The invoice report never changes these two buttons, so after it runs they keep
            // whatever visibility they had before.
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;


        }


    }
}
