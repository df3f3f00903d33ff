/*
 * Builds courier and invoice-edit reports: each RepNN method runs one SQL query limited to the
 * date range in txtDateFactorAz and txtDateFactorTa. It binds the resulting DataTable to GridRep
 * through a new BindingSource, then sets headers, widths and N0 formats and writes the row count
 * to lblCount. Rep05 and Rep06 then walk the grid rows and build running totals in the lblSum
 * labels by parsing each label's text back to a number on every pass, so each label must hold a
 * parseable number before its loop starts. All four methods share GridRep and the filter controls,
 * so the report run last decides what the grid shows.
 */
using System; 
using System.Data; 
using System.Windows.Forms; 
using System.Drawing.Imaging; 
using System.Drawing.Drawing2D; 
using System.Data.SqlClient; 
using System.Linq;
using Stimulsoft.Report; 
using Stimulsoft.Report.Components; 
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmRepForoshArayesh : Form
    {
        /// <summary>
        /// Lists edits logged in Res_SefareshLog within the range, with the amount before and after
        /// each edit, and adds a computed difference column plus totals of old, new and difference
        /// amounts.
        /// </summary>
        private void Rep05()
        {
            // Columns added by hand survive a DataSource change, so clearing first keeps a
            // CurTafavot column from an earlier run from being stacked with the new one added
            // below.
            GridRep.Columns.Clear();
            SqlConnection CNSql = default(SqlConnection);
            CNSql = new SqlConnection(VarPublic.StrConnection);
            string WhereTxt = "";
            // BETWEEN includes both ends of the range, and the dates are sent as the text boxes'
            // strings.
            WhereTxt = " Where (Res_SefareshLog.DateEdit BETWEEN @DateAz AND @DateTa)";
            string Sqlfmt = "SELECT Res_SefareshLog.DateEdit, Res_SefareshLog.TimeEdit, Res_SefareshLog.UserEditName,  Res_SefareshLog.R_NumberEdit, Res_SefareshLog.R_DateEdit,  Res_SefareshLog.CurGhableEdit, Res_SefareshLog.CurBadeEdit, Res_SefareshLog.IdSefareshEdit  FROM Res_SefareshLog " + WhereTxt + " ORDER BY Res_SefareshLog.DateEdit, Res_SefareshLog.R_NumberEdit";
            SqlCommand CmdSql = null;
            CmdSql = new SqlCommand(Sqlfmt, CNSql);
            CmdSql.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            CmdSql.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = CmdSql;

            // Fill opens the connection itself when it is closed and closes it again afterwards,
            // so no Open call is needed here.
            da.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            this.GridRep.DataSource = bs;

            // CurTafavot is unbound and added after binding, so it sits after the data columns and
            // its values come only from the loop below.
            DataGridViewColumn newColumn = new DataGridViewTextBoxColumn();
            newColumn.HeaderText = "مبلغ مابه التفاوت";
            newColumn.Name = "CurTafavot";
            GridRep.Columns.Add(newColumn);

            GridRep.Columns["IdSefareshEdit"].Visible = false;
            GridRep.Columns["DateEdit"].HeaderText = "تاریخ ویرایش";
            GridRep.Columns["TimeEdit"].HeaderText = "زمان";
            GridRep.Columns["UserEditName"].HeaderText = "کاربر ویرایش";
            GridRep.Columns["R_NumberEdit"].HeaderText = "فاکتور";
            GridRep.Columns["R_DateEdit"].HeaderText = "تاریخ صدور";
            GridRep.Columns["CurGhableEdit"].HeaderText = "مبلغ قبل";
            GridRep.Columns["CurBadeEdit"].HeaderText = "مبلغ جدید";

            GridRep.Columns["DateEdit"].Width = 100;
            GridRep.Columns["TimeEdit"].Width = 80;
            GridRep.Columns["UserEditName"].Width = 150;
            GridRep.Columns["R_NumberEdit"].Width = 70;
            GridRep.Columns["R_DateEdit"].Width = 100;
            GridRep.Columns["CurGhableEdit"].Width = 110;
            GridRep.Columns["CurBadeEdit"].Width = 110;
            GridRep.Columns["CurTafavot"].Width = 120;

            GridRep.Columns["CurGhableEdit"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurBadeEdit"].DefaultCellStyle.Format = "N0";

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;

            lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                if (lblSum10.Text == "") lblSum10.Text = "0";
                if (lblSum11.Text == "") lblSum11.Text = "0";
                if (lblSum12.Text == "") lblSum12.Text = "0";

                // Difference is new minus old; for example, old 120,000 and new 150,000 give
                // "30000", while a lowered amount gives a negative value. It is stored as plain
                // text, not N0-formatted.
                GridRep.Rows[i].Cells["CurTafavot"].Value = (Convert.ToDouble(GridRep.Rows[i].Cells["CurBadeEdit"].Value) - Convert.ToDouble(GridRep.Rows[i].Cells["CurGhableEdit"].Value)).ToString();

                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurGhableEdit"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBadeEdit"].Value)).ToString(fmt);
                // This total is written with plain ToString, while the old and new totals use fmt.
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurTafavot"].Value)).ToString();
            }

            CNSql.Close();
        }

        /// <summary>
        /// Lists invoices with a non-zero CodePeyk in the range, one row per invoice with item
        /// total, other charges net of discount and the payment columns. It then totals those
        /// columns, folding each row's CurBed and CurBes into one payment bucket.
        /// </summary>
        private void Rep06()
        {
            //'مشخصات مالی فاکتور فروش'
            SqlConnection CNSql = default(SqlConnection);
            CNSql = new SqlConnection(VarPublic.StrConnection);
            string WhereTxt = "";
            // The filter starts with And and has no Where because it is appended right after the
            // INNER JOIN's ON clause; the conditions join the ON clause, which for an inner join
            // drops the same rows a WHERE would. FlagCancel here is on Res_SefareshSub, so
            // cancelled lines leave SumFactor while the invoice itself stays.
            WhereTxt = " And (Res_Sefaresh.DateFactor BETWEEN @DateAz AND @DateTa)";
            WhereTxt = WhereTxt + " AND (Res_SefareshSub.FlagCancel = 0) ";
            WhereTxt = WhereTxt + " AND (Res_Sefaresh.CodePeyk <> 0) ";

            // Any other combo text, empty included, adds no settlement filter.
            if (cmbTasviyeh.Text == "تسویه نشده ها") WhereTxt = WhereTxt + " AND (Res_Sefaresh.FlagTasviyehPeyk = 0) ";
            if (cmbTasviyeh.Text == "تسویه شده ها") WhereTxt = WhereTxt + " AND (Res_Sefaresh.FlagTasviyehPeyk = 1) ";

            // Each optional placeholder is added only when its combo has text, and the matching
            // parameter is added under the same test further down; changing one test without the
            // other leaves a placeholder with no value, which SQL Server rejects.
            if (cmbZaman.Text != "") WhereTxt = WhereTxt + " And (Res_Sefaresh.ZamanSefaresh = @Zaman)";
            if (cmbPeyk.Text != "") WhereTxt = WhereTxt + " AND (Res_Sefaresh.NamePeyk = @Peyk) ";
            // SUM over the joined lines gives each invoice's item total. The CurOther expression
            // is repeated in GROUP BY because SQL Server requires every non-aggregated select
            // expression to be grouped, and the header columns listed there hold a single value
            // per IdSefaresh, so they don't split an invoice into several rows.
            string Sqlfmt = "SELECT Res_Sefaresh.IdSefaresh, Res_Sefaresh.NamePeyk, Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor,  Res_Sefaresh.TimeFactor, SUM(Res_SefareshSub.CurMenuTotal) AS SumFactor, dbo.Res_Sefaresh.CurServies + dbo.Res_Sefaresh.CurHamle  + dbo.Res_Sefaresh.CurPakage + dbo.Res_Sefaresh.CurSayerAdd + dbo.Res_Sefaresh.CurMaliyat - dbo.Res_Sefaresh.CurTakhfif  AS CurOther, Res_Sefaresh.CurPoz, Res_Sefaresh.CurBed, Res_Sefaresh.CurBes, Res_Sefaresh.CurHamle,  Res_Sefaresh.CurNaghad, Res_Sefaresh.CurMandeh, Res_Sefaresh.NameMoshtari, Res_Sefaresh.AddressMoshtari  FROM Res_Sefaresh INNER JOIN  Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " + WhereTxt + " GROUP BY Res_Sefaresh.IdSefaresh, Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor, Res_Sefaresh.TimeFactor,  Res_Sefaresh.NameMoshtari, Res_Sefaresh.AddressMoshtari, Res_Sefaresh.NamePeyk, Res_Sefaresh.CurPoz, Res_Sefaresh.CurBed, Res_Sefaresh.CurBes,  Res_Sefaresh.CurNaghad, Res_Sefaresh.CurMandeh, dbo.Res_Sefaresh.CurServies + dbo.Res_Sefaresh.CurHamle + dbo.Res_Sefaresh.CurPakage +  dbo.Res_Sefaresh.CurSayerAdd + dbo.Res_Sefaresh.CurMaliyat - dbo.Res_Sefaresh.CurTakhfif, Res_Sefaresh.CurHamle  ORDER BY Res_Sefaresh.NamePeyk, Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor";
            SqlCommand CmdSql = null;
            CmdSql = new SqlCommand(Sqlfmt, CNSql);
            CmdSql.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            CmdSql.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (cmbZaman.Text != "") CmdSql.Parameters.AddWithValue("@Zaman", cmbZaman.Text);
            if (cmbPeyk.Text != "") CmdSql.Parameters.AddWithValue("@Peyk", cmbPeyk.Text);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = CmdSql;
            da.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            this.GridRep.DataSource = bs;

            // CurBed and CurBes get no header text, so they show their column names.
            GridRep.Columns["IdSefaresh"].Visible = false;

            GridRep.Columns["NamePeyk"].HeaderText = "نام پیک";
            GridRep.Columns["DateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["NumberFactor"].HeaderText = "فاکتور";
            GridRep.Columns["TimeFactor"].HeaderText = "زمان";
            GridRep.Columns["SumFactor"].HeaderText = "مبلغ کل";
            GridRep.Columns["CurOther"].HeaderText = "اضافات/کسورات";
            GridRep.Columns["CurHamle"].HeaderText = "مبلغ حمل";
            GridRep.Columns["CurPoz"].HeaderText = "پوز";
            GridRep.Columns["CurNaghad"].HeaderText = "نقد";
            GridRep.Columns["CurMandeh"].HeaderText = "مانده";
            GridRep.Columns["NameMoshtari"].HeaderText = "مشتری";
            GridRep.Columns["AddressMoshtari"].HeaderText = "آدرس مشتری";

            GridRep.Columns["NamePeyk"].Width = 150;
            GridRep.Columns["DateFactor"].Width = 100;
            GridRep.Columns["NumberFactor"].Width = 60;
            GridRep.Columns["TimeFactor"].Width = 70;
            GridRep.Columns["SumFactor"].Width = 100;
            GridRep.Columns["CurOther"].Width = 120;
            GridRep.Columns["CurHamle"].Width = 120;
            GridRep.Columns["CurPoz"].Width = 100;
            GridRep.Columns["CurNaghad"].Width = 100;
            GridRep.Columns["CurMandeh"].Width = 100;
            GridRep.Columns["NameMoshtari"].Width = 200;
            GridRep.Columns["AddressMoshtari"].Width = 300;

            GridRep.Columns["SumFactor"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurOther"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurHamle"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMandeh"].DefaultCellStyle.Format = "N0";

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;

            double SumCurOther;
            // Taken over all grid rows before the loop and added to lblSum09 only after it.
            SumCurOther = GridRep.Rows.Cast<DataGridViewRow>().ToList().Sum(t => Convert.ToDouble(t.Cells["CurOther"].Value));

            lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBes.Text = lblSumBed.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();
                lblSum09.Text = (Convert.ToDouble(lblSum09.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumFactor"].Value)).ToString(fmt);
                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value)).ToString(fmt);
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurMandeh"].Value)).ToString(fmt);

                // A null, DBNull or blank CurBed is written back into the cell as 0, so the
                // comparisons and additions below can convert it.
                if ((GridRep.Rows[i].Cells["CurBed"].Value == null || Object.ReferenceEquals(GridRep.Rows[i].Cells["CurBed"].Value, DBNull.Value) || string.IsNullOrWhiteSpace(GridRep.Rows[i].Cells["CurBed"].Value.ToString())))
                    GridRep.Rows[i].Cells["CurBed"].Value = 0;

                // A positive CurBed goes to the first bucket whose value is positive, checked in
                // this order: remainder, cash, then POS. For example, CurMandeh 0, CurNaghad
                // 200,000 and CurBed 10,000 raise lblSum11 by 210,000 for that row. A row with no
                // positive bucket still adds to lblSumBed.
                if (Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value) > 0)
                {
                    if (Convert.ToDouble(GridRep.Rows[i].Cells["CurMandeh"].Value) > 0)
                        lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);
                    else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value) > 0)
                        lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);
                    else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value) > 0)
                        lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);
                }
                lblSumBed.Text = (Convert.ToDouble(lblSumBed.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);

                if ((GridRep.Rows[i].Cells["CurBes"].Value == null || Object.ReferenceEquals(GridRep.Rows[i].Cells["CurBes"].Value, DBNull.Value) || string.IsNullOrWhiteSpace(GridRep.Rows[i].Cells["CurBes"].Value.ToString())))
                    GridRep.Rows[i].Cells["CurBes"].Value = 0;

                // CurBes is subtracted with the same priority; for example, CurMandeh 50,000 and
                // CurBes 5,000 leave lblSum12 up by 45,000 for that row.
                if (Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value) > 0)
                {
                    if (Convert.ToDouble(GridRep.Rows[i].Cells["CurMandeh"].Value) > 0)
                        lblSum12.Text = (Convert.ToDouble(lblSum12.Text) - Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);
                    else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value) > 0)
                        lblSum11.Text = (Convert.ToDouble(lblSum11.Text) - Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);
                    else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value) > 0)
                        lblSum10.Text = (Convert.ToDouble(lblSum10.Text) - Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);
                }
                lblSumBes.Text = (Convert.ToDouble(lblSumBes.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);
            }

            // lblSum09 ends as item totals plus all additions and deductions; e.g. items 500,000
            // and SumCurOther 40,000 show 540,000.
            lblSum09.Text = (Convert.ToDouble(lblSum09.Text) + SumCurOther).ToString(fmt);
            CNSql.Close();
            // These three buttons are made visible only by this report.
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
            btnTasviyeh.Visible = true;
        }


        /// <summary>
        /// Totals item amounts per NamePeyk for the range, one grid row per distinct name.
        /// </summary>
        private void Rep08()
        {
            //'مشخصات مالی فاکتور فروش'
            SqlConnection CNSql = default(SqlConnection);
            CNSql = new SqlConnection(VarPublic.StrConnection);
            string WhereTxt = "";
            // Same And-after-ON pattern as Rep06, but FlagCancel is checked on Res_Sefaresh, so
            // whole cancelled invoices drop out. There is no CodePeyk, time or courier filter, so
            // every name appears, and rows with a NULL NamePeyk form a group of their own.
            WhereTxt = " And (Res_Sefaresh.DateFactor BETWEEN @DateAz AND @DateTa)";
            WhereTxt = WhereTxt + " AND (Res_Sefaresh.FlagCancel = 0) ";
            if (cmbTasviyeh.Text == "تسویه نشده ها") WhereTxt = WhereTxt + " AND (Res_Sefaresh.FlagTasviyehPeyk = 0) ";
            if (cmbTasviyeh.Text == "تسویه شده ها") WhereTxt = WhereTxt + " AND (Res_Sefaresh.FlagTasviyehPeyk = 1) ";
            string Sqlfmt = "SELECT Res_Sefaresh.NamePeyk, SUM(Res_SefareshSub.CurMenuTotal) AS SumFactor FROM Res_Sefaresh INNER JOIN  Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " + WhereTxt + " GROUP BY Res_Sefaresh.NamePeyk ORDER BY Res_Sefaresh.NamePeyk";
            SqlCommand CmdSql = null;
            CmdSql = new SqlCommand(Sqlfmt, CNSql);
            CmdSql.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            CmdSql.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = CmdSql;

            da.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            this.GridRep.DataSource = bs;
            GridRep.Columns["NamePeyk"].HeaderText = "نام پیک";
            GridRep.Columns["SumFactor"].HeaderText = "مبلغ کل";
            GridRep.Columns["NamePeyk"].Width = 150;
            GridRep.Columns["SumFactor"].Width = 100;
            GridRep.Columns["SumFactor"].DefaultCellStyle.Format = "N0";
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;

            CNSql.Close();
        }


        /// <summary>
        /// Counts non-cancelled invoices per NamePeyk in the range, highest count first.
        /// </summary>
        private void Rep09()
        {
            SqlConnection CNSql = default(SqlConnection);
            CNSql = new SqlConnection(VarPublic.StrConnection);
            string WhereTxt = "";
            // Only Res_Sefaresh is queried, with no join, so the filter needs its own Where and
            // each invoice row is counted once. Unlike Rep06 and Rep08, the settlement combo is
            // not applied.
            WhereTxt = " Where (Res_Sefaresh.DateFactor BETWEEN @DateAz AND @DateTa)";
            WhereTxt = WhereTxt + " AND (Res_Sefaresh.FlagCancel = 0) ";
            // Names with equal counts come back in no fixed order.
            string Sqlfmt = "SELECT Res_Sefaresh.NamePeyk, COUNT(Res_Sefaresh.IdSefaresh) AS CountFactor FROM Res_Sefaresh " + WhereTxt + " GROUP BY Res_Sefaresh.NamePeyk Order By CountFactor Desc";
            SqlCommand CmdSql = null;
            CmdSql = new SqlCommand(Sqlfmt, CNSql);
            CmdSql.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            CmdSql.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = CmdSql;

            da.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            this.GridRep.DataSource = bs;
            GridRep.Columns["NamePeyk"].HeaderText = "نام پیک";
            GridRep.Columns["CountFactor"].HeaderText = "تعداد فاکتورها";
            GridRep.Columns["NamePeyk"].Width = 200;
            GridRep.Columns["CountFactor"].Width = 120;
            GridRep.Columns["CountFactor"].DefaultCellStyle.Format = "N0";
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;

            CNSql.Close();
        }
    }
}
