/*
 * Builds three reports in the form's shared grid. Each report puts together a SELECT from the
 * from/to date text boxes plus optional filters, fills a DataTable through a SqlDataAdapter on a
 * new connection, and binds it to GridRep through a BindingSource. It then hides, titles, sizes
 * and number-formats the columns. After binding, each report walks the grid rows and keeps running
 * totals in the summary labels' Text, parsing that text back and re-formatting it with the shared
 * fmt field on every row. All three write to the same GridRep and lblSum labels, so running one
 * replaces the previous report's rows and totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Atf.UI;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using System.Data.SqlClient;
using BrameZa;

namespace BrameZa
{
    public partial class FrmRepKhadamat : Form
    {

        /// <summary>
        /// Lists service invoice lines, joined to their header by R_IdFactor = FactorID, whose
        /// header date lies in the range and whose header FlagDel is 0. It can be narrowed to one
        /// provider name from cmbPer, and it totals the line amount and the commission amount into
        /// the summary labels.
        /// </summary>
        private void Rep03()
        {
            SqlConnection MyCon = null;
            MyCon = new SqlConnection(VarPublic.StrConnection);
            string strWhere;
            // BETWEEN includes both end dates, and the dates are sent as the raw text box text.
            strWhere = " Where (Service_FactorMake_up.FactorDate BETWEEN @DateAz AND @DateTa) And (Service_FactorMake_up.FlagDel = 0)";
            // This clause and the @NamePer parameter below are added under the same test, so they
            // must change together or the command ends up with an unbound or unused parameter.
            if (cmbPer.Text != "")
                strWhere = strWhere + " And Service_FactorSubMake_up.NamePer = @NamePer";
            string qry;
            qry = "SELECT Service_FactorMake_up.FactorDate, Service_FactorSubMake_up.CodeKhadamat,  Service_FactorSubMake_up.DescKhadamat, Service_FactorSubMake_up.Tedad, dbo.Service_FactorSubMake_up.FiVahed,  Service_FactorSubMake_up.CurTedad, Service_FactorSubMake_up.CurTotal, Service_FactorSubMake_up.CodePer,  Service_FactorSubMake_up.NamePer, dbo.Service_FactorSubMake_up.PorsantDarsad,  Service_FactorSubMake_up.PorsantCur, Service_FactorSubMake_up.R_IdFactor  FROM Service_FactorSubMake_up INNER JOIN  Service_FactorMake_up ON Service_FactorSubMake_up.R_IdFactor = Service_FactorMake_up.FactorID " + strWhere;
            SqlCommand cmd = null;
            cmd = new SqlCommand(qry, MyCon);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (cmbPer.Text != "")
                cmd.Parameters.AddWithValue("@NamePer", cmbPer.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmd;
            // Fill opens the closed connection itself and closes it again afterwards, so the
            // connection is only held during the query.
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridRep.DataSource = bs;
            // Columns are looked up by the names in the SELECT list, so renaming a selected column
            // makes these lookups return null and throw.
            GridRep.Columns["CodeKhadamat"].Visible = false;
            GridRep.Columns["CurTotal"].Visible = false;
            GridRep.Columns["CodePer"].Visible = false;
            GridRep.Columns["R_IdFactor"].Visible = false;
            GridRep.Columns["FactorDate"].HeaderText = "تاریخ";
            GridRep.Columns["DescKhadamat"].HeaderText = "شرح خدمت";
            GridRep.Columns["Tedad"].HeaderText = "تعداد";
            GridRep.Columns["FiVahed"].HeaderText = "فی واحد";
            GridRep.Columns["CurTedad"].HeaderText = "مبلغ کل";
            GridRep.Columns["NamePer"].HeaderText = "خدمت دهنده";
            GridRep.Columns["PorsantDarsad"].HeaderText = "درصد";
            GridRep.Columns["PorsantCur"].HeaderText = "مبلغ پورسانت";
            GridRep.Columns["FactorDate"].Width = 100;
            GridRep.Columns["DescKhadamat"].Width = 200;
            GridRep.Columns["Tedad"].Width = 70;
            GridRep.Columns["FiVahed"].Width = 120;
            GridRep.Columns["CurTedad"].Width = 130;
            GridRep.Columns["NamePer"].Width = 200;
            GridRep.Columns["PorsantDarsad"].Width = 70;
            GridRep.Columns["PorsantCur"].Width = 120;
            GridRep.Columns["FiVahed"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurTedad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["PorsantCur"].DefaultCellStyle.Format = "N0";
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;
            // Resets the totals before summing, so a previously run report's figures do not carry
            // into this one.
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSumPorsant.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            for (int I = 0; I < GridRep.RowCount; I++)
            {
                lblZero();
                lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurTedad"].Value)).ToString(fmt);
                // A row adds to lblSum09 when its commission text is not "0" or when lblSum09
                // already has text. An empty lblSum09 is first set to "0" so the parse below gets
                // a number.
                if (GridRep.Rows[I].Cells["PorsantCur"].Value.ToString() != "0" || lblSum09.Text != "")
                {
                    if (lblSum09.Text == "")
                        lblSum09.Text = "0";
                    lblSum09.Text = (Convert.ToDouble(lblSum09.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["PorsantCur"].Value)).ToString(fmt);
                }
                // Every row adds here without a condition. For commissions 0, 15000 and 5000,
                // lblSumPorsant ends at 20000 before formatting.
                lblSumPorsant.Text = (Convert.ToDouble(lblSumPorsant.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["PorsantCur"].Value)).ToString(fmt);
            }
            lblZero();
            MyCon.Close();
            btnPrinter.Visible = btnRepDesing.Visible = true;
        }
        /// <summary>
        /// Lists carpet invoice headers dated in the range and not flagged chkDel, optionally for
        /// one customer code, ordered by date then invoice number. It totals their amount columns
        /// into the summary labels.
        /// </summary>
        private void Rep01Carpet()
        {
            SqlConnection MyCon = null;
            MyCon = new SqlConnection(VarPublic.StrConnection);
            string strWhere;
            strWhere = " Where (CarpetFactor.CarpetDateFactor BETWEEN @DateAz AND @DateTa)";
            if (txtCodeKh.Text != "")
                strWhere = strWhere + " And CarpetFactor.CarpetCodeMoshtari = " + Convert.ToDouble(txtCodeKh.Text);
            strWhere += " And (CarpetFactor.chkDel = 0) ";
            string qry;
            qry = "SELECT * From CarpetFactor " + strWhere + " Order By CarpetFactor.CarpetDateFactor, CarpetFactor.CarpetNumberFactor";
            SqlCommand cmd = null;
            cmd = new SqlCommand(qry, MyCon);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridRep.DataSource = bs;
            // Visible columns are chosen by position in the SELECT * result, so the table's column
            // order decides what stays shown. The 19 kept positions line up with the 19 columns
            // titled below only while that order holds.
            int Colcount = GridRep.ColumnCount;
            for (int i = 0; i < Colcount; i++)
            {
                switch (i)
                {
                    case 2:
                    case 4:
                    case 6:
                    case 22:
                    case 23:
                    case 24:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 36:
                    case 37:
                    case 38:
                    case 39:
                    case 40:
                        break;
                    default:
                        {
                            GridRep.Columns[i].Visible = false;
                            break;
                        }
                }
            }
            GridRep.Columns["CarpetDateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["CarpetNumberFactor"].HeaderText = "شماره";
            GridRep.Columns["CarpetNameMoshtari"].HeaderText = "مشترک";
            GridRep.Columns["chkBardasht"].HeaderText = "برداشت";
            GridRep.Columns["chkAnjam"].HeaderText = "انجام";
            GridRep.Columns["chkTahvil"].HeaderText = "تحویل";
            GridRep.Columns["CurItems"].HeaderText = "جمع خدمات";
            GridRep.Columns["CurHamle"].HeaderText = "حمل";
            GridRep.Columns["CurBastehbandi"].HeaderText = "بسته بندی";
            GridRep.Columns["CurAfzayesh"].HeaderText = "سایر";
            GridRep.Columns["CurMaliyat"].HeaderText = "مالیات";
            GridRep.Columns["CutTotalAdd"].HeaderText = "جمع فاکتور";
            GridRep.Columns["CurTakhfif"].HeaderText = "تخفیف";
            GridRep.Columns["CurKosorat"].HeaderText = "کسورات";
            GridRep.Columns["CurTotal"].HeaderText = "قابل پرداخت";
            GridRep.Columns["CurPish"].HeaderText = "بیعانه";
            GridRep.Columns["CurNaghad"].HeaderText = "دریافت نقد";
            GridRep.Columns["CurPoz"].HeaderText = "دریافت پوز";
            GridRep.Columns["CurMandeh"].HeaderText = "مانده";
            GridRep.Columns["CarpetDateFactor"].Width = 100;
            GridRep.Columns["CarpetNumberFactor"].Width = 70;
            GridRep.Columns["CarpetNameMoshtari"].Width = 200;
            GridRep.Columns["chkBardasht"].Width = 60;
            GridRep.Columns["chkAnjam"].Width = 60;
            GridRep.Columns["chkTahvil"].Width = 60;
            GridRep.Columns["CurItems"].Width = 100;
            GridRep.Columns["CurHamle"].Width = 100;
            GridRep.Columns["CurBastehbandi"].Width = 100;
            GridRep.Columns["CurAfzayesh"].Width = 100;
            GridRep.Columns["CurMaliyat"].Width = 100;
            GridRep.Columns["CutTotalAdd"].Width = 100;
            GridRep.Columns["CurTakhfif"].Width = 100;
            GridRep.Columns["CurKosorat"].Width = 100;
            GridRep.Columns["CurTotal"].Width = 100;
            GridRep.Columns["CurPish"].Width = 100;
            GridRep.Columns["CurNaghad"].Width = 100;
            GridRep.Columns["CurPoz"].Width = 100;
            GridRep.Columns["CurMandeh"].Width = 100;
            GridRep.Columns["CurItems"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurHamle"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurBastehbandi"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurAfzayesh"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMaliyat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CutTotalAdd"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurTakhfif"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurKosorat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurTotal"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPish"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMandeh"].DefaultCellStyle.Format = "N0";


            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            // lblSumBed and lblSumBes are reset because the balance at the end of the method reads
            // them.
            lblSumBed.Text = lblSumBes.Text = "0";

            for (int I = 0; I < GridRep.RowCount; I++)
            {
                lblZero();
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurItems"].Value)).ToString(fmt);
                // lblSum05 gathers CurHamle, CurBastehbandi and CurAfzayesh for each row. The
                // first two steps use plain ToString, and only the last applies fmt.
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurHamle"].Value)).ToString();
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurBastehbandi"].Value)).ToString();
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurAfzayesh"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurMaliyat"].Value)).ToString(fmt);
                // lblSum08 gathers CurTakhfif and CurKosorat, and only the second step applies
                // fmt.
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurTakhfif"].Value)).ToString();
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurKosorat"].Value)).ToString(fmt);
                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurPoz"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurNaghad"].Value)).ToString(fmt);
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["CurMandeh"].Value)).ToString(fmt);
            }
            lblZero();
            // Worked after the loop from the final totals: items 1,000,000 plus extras 50,000 plus
            // tax 90,000 gives 1,140,000.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "")
                lblSum07.Text = "0";
            if (lblSum08.Text == "")
                lblSum08.Text = "0";
            // Payable figure from totals minus deductions, adjusted by lblSumBed and lblSumBes.
            // With those at "0", 1,140,000 minus 40,000 gives 1,100,000.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(lblSumBed.Text) - Convert.ToDouble(lblSumBes.Text)).ToString(fmt);

            MyCon.Close();
            // Only the design button is shown here. btnPrinter is left as the previous report left
            // it.
            btnRepDesing.Visible = true;
        }
        /// <summary>
        /// Totals quantity per service and category for carpet invoices in the date range with
        /// chkDel 0, over their lines not removed (chkDel 0), optionally for one category.
        /// </summary>
        private void Rep02Carpet()
        {
            SqlConnection MyCon = null;
            MyCon = new SqlConnection(VarPublic.StrConnection);
            string strWhere;
            strWhere = " Where (CarpetFactor.CarpetDateFactor BETWEEN @DateAz AND @DateTa)";
            // Both the invoice header and its lines must carry chkDel 0, so a line marked on its
            // own is left out even when its invoice is kept.
            strWhere = strWhere + " And (CarpetFactor.chkDel = 0) And (CarpetFactorSub.chkDel = 0) ";
            // The clause and the @TypeMenu parameter below share the same test and must change
            // together.
            if (cmbDasteh.Text != "")
                strWhere = strWhere + " And (Res_tblTypeMenu.TypeMenu = @TypeMenu)";
            string qry;
            // Rows are grouped by code, name and category together, so one service code under two
            // names or categories gives separate rows. SumCur is summed but hidden below.
            qry = "SELECT CarpetFactorSub.CodeKhadamat, CarpetFactorSub.NameKhadamat,  SUM(CarpetFactorSub.Tedad) AS SumTedad, SUM(dbo.CarpetFactorSub.FiTotal) AS SumCur,  Res_tblTypeMenu.TypeMenu FROM CarpetFactor INNER JOIN  CarpetFactorSub ON CarpetFactor.IdFactorCarpet = CarpetFactorSub.R_IdFactor INNER JOIN  Res_tblTypeMenu ON CarpetFactorSub.CodeGroup = Res_tblTypeMenu.IdMenu " + strWhere + " GROUP BY CarpetFactorSub.CodeKhadamat, CarpetFactorSub.NameKhadamat,  Res_tblTypeMenu.TypeMenu ORDER BY dbo.CarpetFactorSub.CodeKhadamat";
            SqlCommand cmd = null;
            cmd = new SqlCommand(qry, MyCon);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (cmbDasteh.Text != "")
                cmd.Parameters.AddWithValue("@TypeMenu", cmbDasteh.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridRep.DataSource = bs;
            int Colcount = GridRep.ColumnCount;
            // In this SELECT order, positions 1 and 2 are NameKhadamat and SumTedad, so only those
            // two columns stay visible.
            for (int i = 0; i < Colcount; i++)
            {
                if (i != 1 && i != 2)
                    GridRep.Columns[i].Visible = false;
            }
            GridRep.Columns["NameKhadamat"].HeaderText = "شرح خدمات";
            GridRep.Columns["SumTedad"].HeaderText = "تعداد/متراژ";
            GridRep.Columns["NameKhadamat"].Width = 250;
            GridRep.Columns["SumTedad"].Width = 100;

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            lblSumBed.Text = lblSumBes.Text = "0";

            VisibleOffLable();
            // lbl07 is renamed and shown inside the loop, so with no rows those lines never run
            // and lblSum07 stays "0". For SumTedad values 12 and 30.5 the total is 42.5 before fmt
            // is applied.
            for (int I = 0; I < GridRep.RowCount; I++)
            {
                lblZero();
                lblSum07.Visible = lbl07.Visible = true;
                lbl07.Text = "جمع تعداد/متراژ";
                lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(GridRep.Rows[I].Cells["SumTedad"].Value)).ToString(fmt);

            }
            MyCon.Close();
            btnRepDesing.Visible = true;
        }
    }
}
