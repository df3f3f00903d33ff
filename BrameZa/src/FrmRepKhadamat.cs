#region " IMPORT "
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Atf.UI;

using DevComponents.DotNetBar;
#endregion


namespace BrameZa {
    public partial class FrmRepKhadamat : Form {
        /// <summary>
        /// Builds the per-invoice report and its footer totals, reading the filters straight from
        /// the form controls on each call.
        /// </summary>
        private void Rep01() {
            using (SqlConnection cn01 = new SqlConnection(VarPublic.StrConnection)) {
                string StrWhereSelect = "";
                string StrWhere = "";

                // The date range goes in HAVING, so it is checked after grouping. That is allowed
                // because FactorDate is a GROUP BY column. BETWEEN keeps both end dates.
                StrWhereSelect = " HAVING (Service_FactorMake_up.FactorDate BETWEEN @DateAz AND @DateTa)";
                // The customer code is converted to a number and back to text before it is added
                // to the SQL. Text such as "0012" becomes "12", and non-numeric text throws
                // FormatException before any query runs.
                if (txtCodeKh.Text != "")
                    StrWhereSelect = StrWhereSelect + " And Service_FactorMake_up.CustomerCode = " + Convert.ToDouble(txtCodeKh.Text).ToString();
                // One fixed combo text adds ChkTasvieh = 1 and the other adds ChkTasvieh = 0. Any
                // other text adds neither, so settled and unsettled invoices both appear.
                if (cmbTasviyeh.Text == "تسویه شده ها")
                    StrWhereSelect += " And Service_FactorMake_up.ChkTasvieh = 1 ";
                else if (cmbTasviyeh.Text == "تسویه نشده ها")
                    StrWhereSelect += " And Service_FactorMake_up.ChkTasvieh = 0 ";

                // The deletion flag and the user filter go in WHERE, so they remove line rows
                // before grouping. The other conditions stay in the HAVING clause built above.
                StrWhere = " WHERE (Service_FactorMake_up.FlagDel = 0) ";
                if (cmbKarbar.Text != "")
                    StrWhere = StrWhere + " And (Service_FactorMake_up.UserNew = @UserNew)";

                // CurFactor is the SUM of CurTedad over an invoice's lines. Because of the inner
                // join, an invoice with no line rows never appears. Every plain header column in
                // SELECT must also appear in GROUP BY.
                String cmdRep = "SELECT Service_FactorMake_up.FactorID, Service_FactorMake_up.ChkTasvieh, Service_FactorMake_up.FactorDate, Service_FactorMake_up.FactorNumber, " +
                                " Service_FactorMake_up.FactorTime, Service_FactorMake_up.CustomerCode, Service_FactorMake_up.CustomerName, " +
                                " SUM(Service_FactorSubMake_up.CurTedad) AS CurFactor, " +
                                " Service_FactorMake_up.FactorCurEzafat, Service_FactorMake_up.FactorCurMaliyat, " +
                                " Service_FactorMake_up.FactorCurTakhfif, Service_FactorMake_up.CurPoz, Service_FactorMake_up.NamePoz, Service_FactorMake_up.CurNaghad, " +
                                " Service_FactorMake_up.FactorCurMandeh, Service_FactorMake_up.CurBed, Service_FactorMake_up.CurBes " +
                                " FROM Service_FactorMake_up INNER JOIN " +
                                " Service_FactorSubMake_up ON Service_FactorMake_up.FactorID = Service_FactorSubMake_up.R_IdFactor " + StrWhere +
                                " GROUP BY Service_FactorMake_up.FactorID, Service_FactorMake_up.FactorDate, Service_FactorMake_up.FactorNumber, Service_FactorMake_up.FactorTime, " +
                                " Service_FactorMake_up.CustomerCode, Service_FactorMake_up.CustomerName, " +
                                " Service_FactorMake_up.FactorCurEzafat, Service_FactorMake_up.FactorCurMaliyat, Service_FactorMake_up.FactorCurTakhfif, " +
                                " Service_FactorMake_up.CurPoz, Service_FactorMake_up.NamePoz, Service_FactorMake_up.CurNaghad, Service_FactorMake_up.FactorCurMandeh, " +
                                " Service_FactorMake_up.ChkTasvieh, Service_FactorMake_up.CurBed, Service_FactorMake_up.CurBes " + StrWhereSelect +
                                " Order By Service_FactorMake_up.FactorDate, Service_FactorMake_up.FactorNumber";

                SqlCommand cmd01 = null;
                cmd01 = new SqlCommand(cmdRep, cn01);
                // All three parameters are bound even when StrWhere does not reference @UserNew.
                // The dates are passed as the text typed in the boxes.
                cmd01.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                cmd01.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                cmd01.Parameters.AddWithValue("@UserNew", cmbKarbar.Text);
                SqlDataAdapter da01 = new SqlDataAdapter();
                DataTable dt01 = new DataTable();

                da01.SelectCommand = cmd01;
                // Fill opens the closed connection itself and closes it again, so no explicit Open
                // is needed here.
                da01.Fill(dt01);

                BindingSource bs01 = new BindingSource();
                bs01.DataSource = dt01;
                this.GridRep.DataSource = bs01;

                // These names must match the query's column names and aliases exactly. An unknown
                // name returns null from Columns and throws NullReferenceException on the property
                // access.
                this.GridRep.Columns["FactorID"].Visible = false;
                this.GridRep.Columns["CustomerCode"].Visible = false;
                this.GridRep.Columns["ChkTasvieh"].HeaderText = "تسویه";
                this.GridRep.Columns["FactorDate"].HeaderText = "تاریخ";
                this.GridRep.Columns["FactorNumber"].HeaderText = "شماره";
                this.GridRep.Columns["FactorTime"].HeaderText = "زمان";
                this.GridRep.Columns["CustomerName"].HeaderText = "مشترک";
                this.GridRep.Columns["CurFactor"].HeaderText = "مبلغ فاکتور";
                this.GridRep.Columns["FactorCurEzafat"].HeaderText = "سایراضافات";
                this.GridRep.Columns["FactorCurMaliyat"].HeaderText = "مالیات";
                this.GridRep.Columns["FactorCurTakhfif"].HeaderText = "تخفیف";
                this.GridRep.Columns["CurPoz"].HeaderText = "مبلغ پوز";
                this.GridRep.Columns["NamePoz"].HeaderText = "نام پوز";
                this.GridRep.Columns["CurNaghad"].HeaderText = "مبلغ نقد";
                this.GridRep.Columns["FactorCurMandeh"].HeaderText = "مانده";
                this.GridRep.Columns["CurBed"].HeaderText = "بستانکاری";
                this.GridRep.Columns["CurBes"].HeaderText = "بدهکاری";
                this.GridRep.Columns["ChkTasvieh"].Width = 50;
                this.GridRep.Columns["FactorDate"].Width = 100;
                this.GridRep.Columns["FactorNumber"].Width = 70;
                this.GridRep.Columns["FactorTime"].Width = 70;
                this.GridRep.Columns["CustomerName"].Width = 200;
                this.GridRep.Columns["CurFactor"].Width = 100;
                this.GridRep.Columns["FactorCurEzafat"].Width = 70;
                this.GridRep.Columns["FactorCurMaliyat"].Width = 70;
                this.GridRep.Columns["FactorCurTakhfif"].Width = 70;
                this.GridRep.Columns["CurPoz"].Width = 100;
                this.GridRep.Columns["NamePoz"].Width = 140;
                this.GridRep.Columns["CurNaghad"].Width = 100;
                this.GridRep.Columns["FactorCurMandeh"].Width = 100;
                this.GridRep.Columns["CurBed"].Width = 100;
                this.GridRep.Columns["CurBes"].Width = 100;
                this.GridRep.Columns["CurFactor"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["FactorCurEzafat"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["FactorCurMaliyat"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["FactorCurTakhfif"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["CurBed"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["CurBes"].DefaultCellStyle.Format = "N0";

                lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();

                // Resetting every total label first keeps a repeated run from adding onto the
                // previous report's figures.
                lblSum09.Text = lblSum08.Text = lblSum07.Text = lblSum06.Text = lblSum05.Text = lblSum01.Text = "0";
                lblSum12.Text = lblSum11.Text = lblSum10.Text = lblSumBed.Text = lblSumBes.Text = "0";
                for (int i = 0; i < GridRep.RowCount; i++) {
                    lblZero();
                    lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value)).ToString(fmt);
                    lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurEzafat"].Value)).ToString(fmt);
                    lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurMaliyat"].Value)).ToString(fmt);
                    lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurTakhfif"].Value)).ToString(fmt);

                    lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value)).ToString(fmt);
                    lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value)).ToString(fmt);
                    lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurMandeh"].Value)).ToString(fmt);

                    // A null, DBNull or blank CurBed is replaced by 0. The write goes through to
                    // the bound row, so the following Convert calls and the grid both see 0.
                    if (!(GridRep.Rows[i].Cells["CurBed"].Value != null &&
                       GridRep.Rows[i].Cells["CurBed"].Value != DBNull.Value) ||
                       string.IsNullOrWhiteSpace(GridRep.Rows[i].Cells["CurBed"].Value.ToString()))
                        GridRep.Rows[i].Cells["CurBed"].Value = 0;

                    // A positive CurBed is added to the first payment column that is positive,
                    // checked in the order FactorCurMandeh, CurNaghad, CurPoz. For example, CurBed
                    // 5000 with Mandeh 0 and Naghad 20000 adds 5000 to lblSum11. If none of the
                    // three is positive, CurBed only reaches lblSumBed.
                    if (Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value) > 0) {
                        if (Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurMandeh"].Value) > 0)
                            lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);
                        else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value) > 0)
                            lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);
                        else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value) > 0)
                            lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);
                    }
                    // lblSumBed takes every row's CurBed, whether or not it was also added to a
                    // payment total above.
                    lblSumBed.Text = (Convert.ToDouble(lblSumBed.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBed"].Value)).ToString(fmt);


                    // CurBes gets the same blank-to-zero normalisation as CurBed before it is
                    // converted.
                    if (!(GridRep.Rows[i].Cells["CurBes"].Value != null &&
                       GridRep.Rows[i].Cells["CurBes"].Value != DBNull.Value) ||
                       string.IsNullOrWhiteSpace(GridRep.Rows[i].Cells["CurBes"].Value.ToString()))
                        GridRep.Rows[i].Cells["CurBes"].Value = 0;

                    // Mirrors the CurBed step with the same priority order, but subtracts a
                    // positive CurBes from the chosen payment total.
                    if (Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value) > 0) {
                        if (Convert.ToDouble(GridRep.Rows[i].Cells["FactorCurMandeh"].Value) > 0)
                            lblSum12.Text = (Convert.ToDouble(lblSum12.Text) - Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);
                        else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value) > 0)
                            lblSum11.Text = (Convert.ToDouble(lblSum11.Text) - Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);
                        else if (Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value) > 0)
                            lblSum10.Text = (Convert.ToDouble(lblSum10.Text) - Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);
                    }
                    lblSumBes.Text = (Convert.ToDouble(lblSumBes.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurBes"].Value)).ToString(fmt);

                }
                lblZero();
                // The gross total is invoice lines plus extras plus tax. For example, 100000 +
                // 5000 + 9000 gives 114000.
                lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
                if (lblSum07.Text == "")
                    lblSum07.Text = "0";
                if (lblSum08.Text == "")
                    lblSum08.Text = "0";
                // The net total is gross minus discount plus all CurBed minus all CurBes.
                // Continuing the example with discount 4000, CurBed 2000 and CurBes 1000: 114000 -
                // 4000 + 2000 - 1000 = 111000.
                lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(lblSumBed.Text) - Convert.ToDouble(lblSumBes.Text)).ToString(fmt);

                cn01.Close();

                // The print and design buttons are shown only when the whole report has been
                // built. An exception earlier leaves them as they were.
                btnPrinter.Visible = true;
                btnRepDesing.Visible = true;
            }
        }
        /// <summary>
        /// Builds the per-service summary. It uses the same date, customer and user filters as
        /// Rep01 plus an optional service group, but no settlement filter.
        /// </summary>
        private void Rep02() {
            using (SqlConnection cn01 = new SqlConnection(VarPublic.StrConnection)) {
                string StrWhereSelect = "";
                // Every condition here starts with "And" because it is appended after the fixed
                // FlagDel condition in WHERE. That also puts the date range before grouping.
                StrWhereSelect = " And (Service_FactorMake_up.FactorDate BETWEEN @DateAz AND @DateTa)";
                if (txtCodeKh.Text != "")
                    StrWhereSelect = StrWhereSelect + " And Service_FactorMake_up.CustomerCode = " + Convert.ToDouble(txtCodeKh.Text).ToString();
                if (cmbKarbar.Text != "")
                    StrWhereSelect = StrWhereSelect + " And (Service_FactorMake_up.UserNew = @UserNew)";

                string cmdRep2 = "";
                // The group condition references Service_Khadamt, so that join appears in the
                // first query only when a group is chosen. Without a group, only invoice and line
                // tables are joined.
                if (cmbDasteh.Text != "") {
                    StrWhereSelect = StrWhereSelect + " And (Service_Khadamt.GroupKhadamat = @Dasteh)";
                    cmdRep2 = "SELECT Service_FactorSubMake_up.CodeKhadamat, Service_FactorSubMake_up.DescKhadamat, " +
                        " SUM(Service_FactorSubMake_up.Tedad) AS CountTedad, Service_FactorSubMake_up.FiVahed, " +
                        " SUM(Service_FactorSubMake_up.CurTedad) AS CurTotal FROM " +
                        " Service_FactorMake_up INNER JOIN " +
                        " Service_FactorSubMake_up ON Service_FactorMake_up.FactorID = Service_FactorSubMake_up.R_IdFactor INNER JOIN " +
                        " Service_Khadamt ON Service_FactorSubMake_up.CodeKhadamat = Service_Khadamt.idKhadamat " +
                        " WHERE (Service_FactorMake_up.FlagDel = 0) " + StrWhereSelect +
                        " GROUP BY Service_FactorSubMake_up.CodeKhadamat, Service_FactorSubMake_up.DescKhadamat, Service_FactorSubMake_up.FiVahed " +
                        " ORDER BY Service_FactorSubMake_up.CodeKhadamat";
                } else {
                    cmdRep2 = "SELECT Service_FactorSubMake_up.CodeKhadamat, Service_FactorSubMake_up.DescKhadamat, " +
                        " SUM(Service_FactorSubMake_up.Tedad) AS CountTedad, Service_FactorSubMake_up.FiVahed, " +
                        " SUM(Service_FactorSubMake_up.CurTedad) AS CurTotal FROM " +
                        " Service_FactorMake_up INNER JOIN " +
                        " Service_FactorSubMake_up ON Service_FactorMake_up.FactorID = Service_FactorSubMake_up.R_IdFactor " +
                        " WHERE (Service_FactorMake_up.FlagDel = 0) " + StrWhereSelect +
                        " GROUP BY Service_FactorSubMake_up.CodeKhadamat, Service_FactorSubMake_up.DescKhadamat, Service_FactorSubMake_up.FiVahed " +
                        " ORDER BY Service_FactorSubMake_up.CodeKhadamat";
                }

                // @Dasteh and @UserNew are bound on every run, whether or not the chosen SQL
                // references them.
                SqlCommand cmd01 = null;
                cmd01 = new SqlCommand(cmdRep2, cn01);
                cmd01.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                cmd01.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                cmd01.Parameters.AddWithValue("@UserNew", cmbKarbar.Text);
                cmd01.Parameters.AddWithValue("@Dasteh", cmbDasteh.Text);
                SqlDataAdapter da01 = new SqlDataAdapter();
                DataTable dt01 = new DataTable();

                da01.SelectCommand = cmd01;
                da01.Fill(dt01);

                BindingSource bs01 = new BindingSource();
                bs01.DataSource = dt01;
                this.GridRep.DataSource = bs01;

                this.GridRep.Columns["CodeKhadamat"].Visible = false;
                this.GridRep.Columns["DescKhadamat"].HeaderText = "نام منو";
                this.GridRep.Columns["CountTedad"].HeaderText = "تعداد";
                this.GridRep.Columns["FiVahed"].HeaderText = "فی";
                this.GridRep.Columns["CurTotal"].HeaderText = "مبلغ کل";
                this.GridRep.Columns["DescKhadamat"].Width = 300;
                this.GridRep.Columns["CountTedad"].Width = 100;
                this.GridRep.Columns["FiVahed"].Width = 140;
                this.GridRep.Columns["CurTotal"].Width = 150;
                this.GridRep.Columns["CountTedad"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["FiVahed"].DefaultCellStyle.Format = "N0";
                this.GridRep.Columns["CurTotal"].DefaultCellStyle.Format = "N0";

                lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();

                // lblSum06 and lblSum07 hold the quantity and amount totals in this report. The
                // other labels are zeroed so that no Rep01 figures remain.
                lblSum07.Text = lblSum06.Text = lblSum05.Text = lblSum01.Text = "0";
                lblSum12.Text = lblSum11.Text = lblSum10.Text = lblSum09.Text = lblSum08.Text = "0";
                for (int i = 0; i < GridRep.RowCount; i++) {
                    lblZero();
                    lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CountTedad"].Value)).ToString(fmt);
                    lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurTotal"].Value)).ToString(fmt);
                }

                // Grouping by FactorID and the extras expression gives one row per invoice. Each
                // invoice's extras + tax - discount is then counted once, however many lines it
                // has. For example, three lines with 2000 extras, 9000 tax and 1000 discount add
                // 10000 once. This query always joins Service_Khadamt, so the group condition can
                // resolve.
                cmdRep2 = "SELECT  Service_FactorMake_up.FactorID, SUM(Service_FactorSubMake_up.CurTedad) AS CurTotal, " +
                         " Service_FactorMake_up.FactorCurEzafat + Service_FactorMake_up.FactorCurMaliyat - Service_FactorMake_up.FactorCurTakhfif AS CurOther " +
                         " FROM Service_FactorMake_up INNER JOIN " +
                         " Service_FactorSubMake_up ON Service_FactorMake_up.FactorID = Service_FactorSubMake_up.R_IdFactor INNER JOIN " +
                         " Service_Khadamt ON Service_FactorSubMake_up.CodeKhadamat = Service_Khadamt.idKhadamat " +
                         " WHERE (Service_FactorMake_up.FlagDel = 0) " + StrWhereSelect +
                         " GROUP BY  Service_FactorMake_up.FactorID, " +
                         " Service_FactorMake_up.FactorCurEzafat + Service_FactorMake_up.FactorCurMaliyat - Service_FactorMake_up.FactorCurTakhfif ";
                // With a group filter, an invoice contributes its full CurOther if at least one of
                // its lines is in the chosen group.
                double SumCurOther = 0;
                using (SqlCommand cm01 = new SqlCommand(cmdRep2, cn01)) {
                    cm01.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cm01.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    cm01.Parameters.AddWithValue("@UserNew", cmbKarbar.Text);
                    cm01.Parameters.AddWithValue("@Dasteh", cmbDasteh.Text);
                    // ExecuteReader needs an open connection, unlike Fill above, so the connection
                    // is opened here. It is closed later and also disposed by the outer using.
                    cn01.Open();
                    SqlDataReader dr01 = cm01.ExecuteReader();
                    while (dr01.Read()) {
                        SumCurOther = SumCurOther + Convert.ToDouble(dr01["CurOther"]);
                    }
                    dr01.Close();
                }
                // Labels 08 and 09 are given new captions and made visible to hold the extras
                // total and the final total for this report.
                lbl08.Text = "اضافات/کسورات";
                lbl08.Visible = true;
                lblSum08.Visible = true;
                lbl09.Text = "جمع نهایی";
                lbl09.Visible = true;
                lblSum09.Visible = true;
                lblSum08.Text = SumCurOther.ToString(fmt);
                // The final total is the line amount plus the per-invoice adjustments. For
                // example, 500000 + 15000 gives 515000.
                lblSum09.Text = (Convert.ToDouble(lblSum07.Text) + SumCurOther).ToString(fmt);

                cn01.Close();

                btnPrinter.Visible = true;
                btnRepDesing.Visible = true;
            }
        }

    }
}
