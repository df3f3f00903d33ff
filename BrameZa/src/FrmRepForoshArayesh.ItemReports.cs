/*
 * Builds two sales reports on this form, filling the GridRep grid and the lblSum summary labels
 * from the order headers in Res_Sefaresh, their item lines in Res_SefareshSub and the
 * tbl_Moshtarek table. Rep13 builds a WHERE fragment from whichever filter inputs are non-empty.
 * AddRep13Parameters supplies the matching parameters for both of its queries. Item totals are
 * summed per menu item, and the per-order charges are summed in a separate header-only query.
 * Rep14 groups by cmbDasteh1, then runs one more query per grid row to refill the charge columns
 * and compute three added columns. Both methods end by totalling into the labels and showing the
 * print and design buttons.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Stimulsoft.Report;
using DataTable = System.Data.DataTable;

namespace BrameZa
{
    public partial class FrmRepForoshArayesh : Form
    {
        /// <summary>
        /// Adds one parameter for each placeholder that Rep13 can put into its WHERE text, testing
        /// the same inputs in the same way. A condition added in Rep13 without a matching parameter
        /// here makes SQL Server reject the query for an undeclared variable. The two dates are
        /// always added as the raw text of their boxes.
        /// </summary>
        private void AddRep13Parameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@DateFactorAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateFactorTa", txtDateFactorTa.Text);

            if (txtCodeKh.Text != "")
                cmd.Parameters.AddWithValue("@CodeMoshtari", Convert.ToDouble(txtCodeKh.Text));

            if (cmbDasteh1.Text != "")
            {
                cmd.Parameters.AddWithValue("@Dasteh1Name", cmbDasteh1.Text);
                // If the combo has text but no selected value, SQL NULL is sent, and the equality
                // test on CodeDasteh1 then matches no rows.
                cmd.Parameters.AddWithValue("@CodeDasteh1", cmbDasteh1.SelectedValue ?? DBNull.Value);
            }

            if (cmbKarbar.Text != "")
                cmd.Parameters.AddWithValue("@UserNewName", cmbKarbar.Text);

            if (cmbZaman.Text != "")
                cmd.Parameters.AddWithValue("@ZamanSefaresh", cmbZaman.Text);

            if (cmbChap.Text != "")
                cmd.Parameters.AddWithValue("@GroupWorkChap", cmbChap.Text);
        }

        private void Rep13()
        {
            // One connection serves both queries. Fill opens and closes it by itself, and the
            // second query opens it explicitly.
            var cn1 = new SqlConnection(VarPublic.StrConnection);

            string strQuery6 = "";
            string strQueryMoshtark6 = "";
            string GroupBydoran = "";

            // The date range is always applied. Every fragment starts with " And" because it is
            // appended after the FlagCancel = 0 condition.
            strQuery6 = " And (Res_Sefaresh.DateFactor BETWEEN @DateFactorAz AND @DateFactorTa)";

            if (txtCodeKh.Text != "")
                strQuery6 = strQuery6 + " And Res_Sefaresh.CodeMoshtari = @CodeMoshtari";

            if (cmbDasteh1.Text != "")
            {
                // The group-name condition is kept apart and is only added to the header query
                // below. The item query filters by group code alone.
                strQueryMoshtark6 = " And (tbl_Moshtarek.cmbDasteh1 = @Dasteh1Name)";
                strQuery6 = strQuery6 + " And tbl_Moshtarek.CodeDasteh1 = @CodeDasteh1";
            }

            if (cmbKarbar.Text != "")
                strQuery6 = strQuery6 + " And (Res_Sefaresh.UserNewName = @UserNewName)";

            if (cmbZaman.Text != "")
                strQuery6 = strQuery6 + " And (Res_Sefaresh.ZamanSefaresh = @ZamanSefaresh)";

            if (cmbChap.Text != "")
                strQuery6 = strQuery6 + " And (Res_Sefaresh.GroupWorkChap = @GroupWorkChap)";


            // Item lines are grouped by customer group, invoice date, menu item and unit price.
            // One menu item therefore shows in several rows when it was sold on several dates, to
            // several groups or at different prices. FlagCancel = 0 leaves cancelled orders out.
            string strsql = "";

            if (RepNum == 15)
            {
                strsql =
                    "SELECT tbl_Moshtarek.cmbDasteh1, Res_Sefaresh.DateFactor, Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu,  SUM(Res_SefareshSub.TedadSefaresh) AS CountTedad, Res_SefareshSub.CurMenu,  SUM(Res_SefareshSub.CurMenuTotal) AS CurTotal FROM  Res_Sefaresh INNER JOIN  Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN  tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek" +
                    " " + " WHERE (Res_Sefaresh.FlagCancel = 0) " + strQuery6 +
                    " GROUP BY tbl_Moshtarek.cmbDasteh1, Res_Sefaresh.DateFactor, Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu, Res_SefareshSub.CurMenu " +
                    " ORDER BY Res_SefareshSub.IdMenu";
            }
            else
            {
                strsql =
                    "SELECT tbl_Moshtarek.cmbDasteh1, Res_Sefaresh.DateFactor, Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu,  SUM(Res_SefareshSub.TedadSefaresh) AS CountTedad, Res_SefareshSub.CurMenu,  SUM(Res_SefareshSub.CurMenuTotal) AS CurTotal FROM  Res_Sefaresh INNER JOIN  Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN  tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek" +
                    " " + " WHERE (Res_Sefaresh.FlagCancel = 0) " + strQuery6 +
                    " GROUP BY tbl_Moshtarek.cmbDasteh1, Res_Sefaresh.DateFactor, Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu, Res_SefareshSub.CurMenu " + GroupBydoran +
                    " ORDER BY Res_SefareshSub.IdMenu";
            }


            SqlCommand cmd1 = null;


            cmd1 = new SqlCommand(strsql, cn1);
            // Adds the filter values to this command. The header query below builds its own
            // command and gets its own parameter set through the same call.
            AddRep13Parameters(cmd1);
            SqlDataAdapter ds = new SqlDataAdapter();
            var xt1 = new DataTable();
            ds.SelectCommand = cmd1;
            // The timeout is 300 seconds, for long date ranges over the item table.
            ds.SelectCommand.CommandTimeout = 300;
            ds.Fill(xt1);
            var bind1 = new BindingSource();
            bind1.DataSource = xt1;
            GridRep.DataSource = bind1;
            // These columns stay in the bound table but are hidden. The grid shows only name,
            // quantity, unit price and line total.
            GridRep.Columns["cmbDasteh1"].Visible = false;
            GridRep.Columns["DateFactor"].Visible = false;
            GridRep.Columns["IdMenu"].Visible = false;
            GridRep.Columns["NameMenu"].HeaderText = "نام منو";
            GridRep.Columns["CountTedad"].HeaderText = "تعداد";
            GridRep.Columns["CurMenu"].HeaderText = "فی";
            GridRep.Columns["CurTotal"].HeaderText = "مبلغ کل";

            GridRep.Columns["NameMenu"].Width = 300;
            GridRep.Columns["CountTedad"].Width = 100;
            GridRep.Columns["CurMenu"].Width = 140;
            GridRep.Columns["CurTotal"].Width = 150;

            GridRep.Columns["CountTedad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMenu"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurTotal"].DefaultCellStyle.Format = "N0";
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;

            // Resets every summary label, because the loop below adds onto the parsed label text.
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";



            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";

            // Sums CurTotal over all grid rows into lblSum01, parsing and reformatting the label
            // at each step. For example, rows of 40000 and 60000 give 0 + 40000 = 40000, then
            // 40000 + 60000 = 100000.
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();

                lblSum01.Text =
                    ((Convert.ToDouble(lblSum01.Text)) + Convert.ToDouble(GridRep.Rows[i].Cells["CurTotal"].Value))
                    .ToString(fmt);
            }

            // This query reads order headers without joining the item lines, so each order's
            // charges are counted once and not once per item. It also adds the group-name
            // condition held in strQueryMoshtark6.
            strsql = "SELECT Res_Sefaresh.CurServies,  Res_Sefaresh.CurHamle, Res_Sefaresh.CurPakage, "
                     +
                     " Res_Sefaresh.CurSayerAdd, Res_Sefaresh.CurMaliyat,  Res_Sefaresh.CurTakhfif "
                     + " FROM Res_Sefaresh INNER JOIN " +
                     " tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek " +
                     " WHERE (Res_Sefaresh.FlagCancel = 0) " + strQuery6 + strQueryMoshtark6;

            // Each accumulator starts at zero, so a filter that matches no orders leaves all
            // charge labels at 0.
            double SumMaliyat = 0, SumTakhfif = 0, SumHamle = 0, SumPakage = 0, SumCurServies = 0, SumSayerAdd = 0;

            using (SqlCommand cmd = new SqlCommand(strsql, cn1))
            {
                AddRep13Parameters(cmd);
                // ExecuteReader needs an open connection, unlike Fill above. The connection is
                // closed near the end of the method.
                cn1.Open();
                SqlDataReader rd = cmd.ExecuteReader();

                while (rd.Read())
                {
                    SumMaliyat = SumMaliyat + Convert.ToDouble(rd["CurMaliyat"]);
                    SumTakhfif = SumTakhfif + Convert.ToDouble(rd["CurTakhfif"]);
                    SumHamle = SumHamle + Convert.ToDouble(rd["CurHamle"]);
                    SumPakage = SumPakage + Convert.ToDouble(rd["CurPakage"]);
                    SumCurServies = SumCurServies + Convert.ToDouble(rd["CurServies"]);
                    SumSayerAdd = SumSayerAdd + Convert.ToDouble(rd["CurSayerAdd"]);
                }

                rd.Close();
            }

            // Shows nine label pairs: item total, service, delivery, packaging, other additions,
            // tax, gross, discount and net.
            lbl01.Visible = true;
            lblSum01.Visible = true;
            lbl02.Visible = true;
            lblSum02.Visible = true;
            lbl03.Visible = true;
            lblSum03.Visible = true;
            lbl04.Visible = true;
            lblSum04.Visible = true;
            lbl05.Visible = true;
            lblSum05.Visible = true;
            lbl06.Visible = true;
            lblSum06.Visible = true;
            lbl07.Visible = true;
            lblSum07.Visible = true;
            lbl08.Visible = true;
            lblSum08.Visible = true;
            lbl09.Visible = true;
            lblSum09.Visible = true;

            lblSum02.Text = SumCurServies.ToString(fmt);
            lblSum03.Text = SumHamle.ToString(fmt);
            lblSum04.Text = SumPakage.ToString(fmt);
            lblSum05.Text = SumSayerAdd.ToString(fmt);
            lblSum06.Text = SumMaliyat.ToString(fmt);
            if (lblSum01.Text == "")
            {
                lblSum01.Text = "0";
            }

            // Gross total is item total plus tax, delivery, packaging, service and other additions.
            // For example, 100000 + 9000 + 5000 + 2000 + 10000 + 3000 = 129000.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + SumMaliyat + SumHamle + SumPakage + SumCurServies + SumSayerAdd)
                .ToString(fmt);

            // The discount is shown on its own and is left out of the gross total, then subtracted
            // for the net.
            lblSum08.Text = SumTakhfif.ToString(fmt);
            if (lblSum07.Text == "")
                lblSum07.Text = "0";

            // Net is gross minus discount. For example, 129000 - 6000 = 123000.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - SumTakhfif).ToString(fmt);
            cn1.Close();

            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
        }

        private void Rep14()
        {
            var cn1 = new SqlConnection(VarPublic.StrConnection);

            string strQuery6 = "";

            string strQueryMoshtark6 = "";
            // Rep14 filters only by the date range and FlagCancel = 0. The customer, group, user,
            // time and print inputs used by Rep13 play no part here.
            strQueryMoshtark6 = " Where (Res_Sefaresh.DateFactor BETWEEN @DateFactorAz AND @DateFactorTa)";
            strQueryMoshtark6 = strQueryMoshtark6 + " And (Res_Sefaresh.FlagCancel = 0) ";
            // The join repeats each header charge on every item line of its order. SUM(DISTINCT)
            // collapses those repeats, but it also collapses equal charges from different orders.
            // The loop below replaces these six columns with plain per-group sums whenever that
            // query returns a value.
            var strsql = "SELECT cmbDasteh1,  SUM(Res_SefareshSub.CurMenuTotal) AS CurFactor, SUM(DISTINCT Res_Sefaresh.CurServies) AS SumCurServies,  " +
                         " SUM(DISTINCT Res_Sefaresh.CurHamle) AS SumCurHamle, SUM(DISTINCT Res_Sefaresh.CurPakage) AS SumCurPakage,  " +
                         " SUM(DISTINCT Res_Sefaresh.CurSayerAdd) AS SumCurSayerAdd, SUM(DISTINCT Res_Sefaresh.CurMaliyat) AS SumCurMaliyat,  " +
                         " SUM(DISTINCT dbo.Res_Sefaresh.CurTakhfif) AS SumCurTakhfif  " +
                         "FROM Res_Sefaresh INNER JOIN  Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN  " +
                         "tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek " + strQueryMoshtark6 +
                         " GROUP BY cmbDasteh1 " + strQuery6 + " Order By cmbDasteh1";
            SqlCommand cmd1 = null;
            cmd1 = new SqlCommand(strsql, cn1);
            // Only the two date parameters are needed, since the WHERE text holds no other
            // placeholders.
            cmd1.Parameters.AddWithValue("@DateFactorAz", txtDateFactorAz.Text);
            cmd1.Parameters.AddWithValue("@DateFactorTa", txtDateFactorTa.Text);
            SqlDataAdapter ds = new SqlDataAdapter();
            var xt1 = new DataTable();
            ds.SelectCommand = cmd1;
            ds.SelectCommand.CommandTimeout = 60;
            ds.Fill(xt1);
            // Unbinds the grid and drops all columns, so columns from an earlier report, including
            // the three unbound total columns added below, don't stay in the grid.
            GridRep.DataSource = null;
            GridRep.Columns.Clear();
            var bind1 = new BindingSource();
            bind1.DataSource = xt1;
            GridRep.DataSource = bind1;
            GridRep.Columns["cmbDasteh1"].HeaderText = "مشترک";
            GridRep.Columns["CurFactor"].HeaderText = "مبلغ فاکتور";
            GridRep.Columns["SumCurServies"].HeaderText = "سرویس";
            GridRep.Columns["SumCurHamle"].HeaderText = "حمل";
            GridRep.Columns["SumCurPakage"].HeaderText = "پک";
            GridRep.Columns["SumCurSayerAdd"].HeaderText = "سایراضافات";
            GridRep.Columns["SumCurMaliyat"].HeaderText = "مالیات";
            GridRep.Columns["SumCurTakhfif"].HeaderText = "تخفیف";

            GridRep.Columns["cmbDasteh1"].Width = 200;
            GridRep.Columns["CurFactor"].Width = 140;
            GridRep.Columns["SumCurServies"].Width = 120;
            GridRep.Columns["SumCurHamle"].Width = 120;
            GridRep.Columns["SumCurPakage"].Width = 120;
            GridRep.Columns["SumCurSayerAdd"].Width = 120;
            GridRep.Columns["SumCurMaliyat"].Width = 120;
            GridRep.Columns["SumCurTakhfif"].Width = 120;

            GridRep.Columns["CurFactor"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurServies"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurHamle"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurPakage"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurSayerAdd"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurMaliyat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurTakhfif"].DefaultCellStyle.Format = "N0";
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount;

            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text =
                lblSum07.Text = "0";

            // Also resets lblSumBes and lblSumBed, which Rep13 leaves untouched.
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBes.Text = lblSumBed.Text
                = "0";

            // These unbound columns come after the bound ones and are filled row by row in the
            // loop.
            GridRep.Columns.Add("TotalForosh", "جمع نهایی");
            GridRep.Columns.Add("Totaldaryafti", "جمع دریافتی");
            GridRep.Columns.Add("TotalMandeh", "مانده نهایی");

            GridRep.Columns["TotalForosh"].Width = 150;
            GridRep.Columns["Totaldaryafti"].Width = 150;
            GridRep.Columns["TotalMandeh"].Width = 150;

            // Makes one round trip per customer group, reading that group's header charges without
            // the item join, so each order is counted once.
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();
                strsql = "SELECT SUM(Res_Sefaresh.CurServies) AS SumCurServies,  " +
                         " SUM(Res_Sefaresh.CurHamle) AS SumCurHamle, SUM(Res_Sefaresh.CurPakage) AS SumCurPakage,  " +
                         " SUM(Res_Sefaresh.CurSayerAdd) AS SumCurSayerAdd, SUM(Res_Sefaresh.CurMaliyat) AS SumCurMaliyat,  " +
                         " SUM(dbo.Res_Sefaresh.CurTakhfif) AS SumCurTakhfif  " +
                         "FROM Res_Sefaresh INNER JOIN " +
                         "tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek " + strQueryMoshtark6 +
                         " And tbl_Moshtarek.cmbDasteh1 = @Dasteh1Name";

                {
                    SqlDataReader rd = null;
                    // Each row gets a new connection that is disposed at the end of the using
                    // block. cn1 is left pointing at the last one.
                    using (cn1 = new SqlConnection(VarPublic.StrConnection))
                        try
                        {
                            cn1.Open();
                            using (SqlCommand cmd = new SqlCommand(strsql, cn1))
                            {
                                cmd.Parameters.AddWithValue("@DateFactorAz", txtDateFactorAz.Text);
                                cmd.Parameters.AddWithValue("@DateFactorTa", txtDateFactorTa.Text);
                                cmd.Parameters.AddWithValue("@Dasteh1Name", Convert.ToString(GridRep.Rows[i].Cells["cmbDasteh1"].Value));
                                rd = cmd.ExecuteReader();

                                while (rd.Read())
                                {
                                    // A NULL sum, which happens when no header matches, leaves the
                                    // value from the first query in the cell.
                                    if (rd["SumCurServies"] != DBNull.Value)
                                        GridRep.Rows[i].Cells["SumCurServies"].Value =
                                            Convert.ToDouble(rd["SumCurServies"]);

                                    if (rd["SumCurHamle"] != DBNull.Value)
                                        GridRep.Rows[i].Cells["SumCurHamle"].Value =
                                            Convert.ToDouble(rd["SumCurHamle"]);

                                    if (rd["SumCurPakage"] != DBNull.Value)
                                        GridRep.Rows[i].Cells["SumCurPakage"].Value =
                                            Convert.ToDouble(rd["SumCurPakage"]);

                                    if (rd["SumCurSayerAdd"] != DBNull.Value)
                                        GridRep.Rows[i].Cells["SumCurSayerAdd"].Value =
                                            Convert.ToDouble(rd["SumCurSayerAdd"]);

                                    if (rd["SumCurMaliyat"] != DBNull.Value)
                                        GridRep.Rows[i].Cells["SumCurMaliyat"].Value =
                                            Convert.ToDouble(rd["SumCurMaliyat"]);

                                    if (rd["SumCurTakhfif"] != DBNull.Value)
                                        GridRep.Rows[i].Cells["SumCurTakhfif"].Value =
                                            Convert.ToDouble(rd["SumCurTakhfif"]);
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            // Only SqlException is caught. The message is shown, and the row keeps
                            // its first-query values while the loop goes on. Other exceptions
                            // leave the method.
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            cn1?.Close();
                            rd?.Close();
                        }
                }
                // The row total is item total plus all charges minus discount. For example, 200000
                // + 10000 + 5000 + 2000 + 1000 + 18000 - 6000 = 230000.
                GridRep.Rows[i].Cells["TotalForosh"].Value = (Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value)
                                                              + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurServies"].Value)
                                                              + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurHamle"].Value)
                                                              + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurPakage"].Value)
                                                              + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurSayerAdd"].Value)
                                                              + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurMaliyat"].Value)
                                                              - Convert.ToDouble(GridRep.Rows[i].Cells["SumCurTakhfif"].Value))
                    .ToString(fmt);

                // Adds this row's values onto the running totals in the labels. Discount goes to
                // lblSum08, and lblSum07 is left for the gross computed after the loop.
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value)).ToString(fmt);
                lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurServies"].Value)).ToString(fmt);
                lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurHamle"].Value)).ToString(fmt);
                lblSum04.Text = (Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurPakage"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurSayerAdd"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurMaliyat"].Value)).ToString(fmt);
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurTakhfif"].Value)).ToString(fmt);

            }

            lblZero();
            // Gross is item total plus service, delivery, packaging, other additions and tax, with
            // discount excluded. For example, 200000 + 10000 + 5000 + 2000 + 1000 + 18000 =
            // 236000.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(lblSum03.Text) +
                             Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "")
                lblSum07.Text = "0";
            if (lblSum08.Text == "")
                lblSum08.Text = "0";
            // Net is gross minus discount. For example, 236000 - 6000 = 230000, which matches the
            // sum of the TotalForosh column.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text)).ToString();

            cn1.Close();

            // The print and design buttons are shown only after the grid and labels are filled.
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
        }
    }
}
