#region
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


#endregion
namespace BrameZa
{
    public partial class FrmRepForoshArayesh : Form
    {
        #region reports
        /// <summary>
        /// Adds values for the placeholders that Rep02 writes into its filter. Each combo parameter
        /// is added under the same non-empty test that adds its clause, so every placeholder in the
        /// SQL has a value and no unused parameter is sent. The method is called once per
        /// SqlCommand because each command has its own parameter collection.
        /// </summary>
        void AddFindParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@DateFactorAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateFactorTa", txtDateFactorTa.Text);
            if (cmbKarbar.Text != "") cmd.Parameters.AddWithValue("@Karbar", cmbKarbar.Text);
            if (cmbZaman.Text != "") cmd.Parameters.AddWithValue("@Zaman", cmbZaman.Text);
            if (cmbChap.Text != "") cmd.Parameters.AddWithValue("@Chap", cmbChap.Text);
            if (cmbDasteh.Text != "") cmd.Parameters.AddWithValue("@Dasteh", cmbDasteh.Text);
        }

        /// <summary>
        /// Menu-item report over orders with FlagCancel 0, filtered by date and optionally by
        /// customer, user, time, print group and food category. It also runs a second, per-order
        /// query to total each order's additions and deductions, and shows them in lblSum08 and
        /// lblSum09.
        /// </summary>
        void Rep02()

        {
            SqlConnection cn = null;
            // The connection is left closed here; da.Fill opens and closes a closed connection by
            // itself, and the connection is opened only later for the data reader.
            cn = new SqlConnection(VarPublic.StrConnection);

            string CnFind = "";
            CnFind = " And (Res_Sefaresh.DateFactor BETWEEN @DateFactorAz AND @DateFactorTa)";
            // The customer code is turned into a number and written straight into the SQL text, so
            // input that is not numeric throws FormatException before any query runs.
            if (txtCodeKh.Text != "") CnFind = CnFind + " And Res_Sefaresh.CodeMoshtari = " + Convert.ToDouble(txtCodeKh.Text);

            if (cmbKarbar.Text != "") CnFind = CnFind + " And (Res_Sefaresh.UserNewName = @Karbar)";
            if (cmbZaman.Text != "") CnFind = CnFind + " And (Res_Sefaresh.ZamanSefaresh = @Zaman)";
            if (cmbChap.Text != "") CnFind = CnFind + " And (Res_Sefaresh.GroupWorkChap = @Chap)";

            string CnX = "";
            // The category filter reads Res_tblGhaza.DasteGhaza, so only this branch joins that
            // table; the else branch leaves the join out, which keeps lines with no matching
            // Res_tblGhaza row in the totals.
            if (cmbDasteh.Text != "")
            {
                CnFind = CnFind + " And (Res_tblGhaza.DasteGhaza = @Dasteh)";
                CnX = "SELECT Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu, " +
                "SUM(Res_SefareshSub.TedadSefaresh) AS CountTedad, Res_SefareshSub.CurMenu, " +
                "SUM(Res_SefareshSub.CurMenuTotal) AS CurTotal " +
               "FROM Res_Sefaresh INNER JOIN " +
                "Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN " +
                "Res_tblGhaza ON Res_SefareshSub.IdMenu = Res_tblGhaza.IdGhaza " +
                "WHERE (Res_Sefaresh.FlagCancel = 0) " + CnFind +
                " GROUP BY Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu, Res_SefareshSub.CurMenu " +
               "ORDER BY Res_SefareshSub.IdMenu";
            }

            else
            {
                CnX = "SELECT Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu, " +
                "SUM(Res_SefareshSub.TedadSefaresh) AS CountTedad, Res_SefareshSub.CurMenu, " +
                "SUM(Res_SefareshSub.CurMenuTotal) AS CurTotal " +
               "FROM Res_Sefaresh INNER JOIN " +
                "Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
                "WHERE (Res_Sefaresh.FlagCancel = 0) " + CnFind +
                " GROUP BY Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu, Res_SefareshSub.CurMenu " +
               "ORDER BY Res_SefareshSub.IdMenu";
            }

            SqlCommand cmd = null;
            cmd = new SqlCommand(CnX, cn);
            // Parameters are added after the SQL text is final, because AddFindParameters adds a
            // placeholder only where CnFind has the matching clause.
            AddFindParameters(cmd);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();


            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridRep.DataSource = bs;

            // Column names come from the SELECT aliases, so renaming an alias in either query
            // branch breaks these lookups.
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




            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            // All twelve sum labels are reset so totals from a report that ran earlier do not
            // carry into the sums below, which add to each label's current text.
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();

                // Only lblSum06 (quantity) and lblSum07 (line total) are summed; for example, rows
                // with CurTotal 120000 and 80000 leave lblSum07 at 200000.
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CountTedad"].Value)).ToString(fmt);
                lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurTotal"].Value)).ToString(fmt);


            }
            #region lblSum08
            // Grouping by IdSefaresh gives one row per order, so each order's header amounts are
            // counted once even though the join repeats them on every line. CurOther is service,
            // hamle, pack, other additions and tax, minus discount. The query always joins
            // Res_tblGhaza because CnFind may hold the category clause.
            CnX = "SELECT  Res_Sefaresh.IdSefaresh, SUM(Res_SefareshSub.CurMenuTotal) AS CurTotal, " +
" Res_Sefaresh.CurServies + Res_Sefaresh.CurHamle + Res_Sefaresh.CurPakage + Res_Sefaresh.CurSayerAdd + " +
" Res_Sefaresh.CurMaliyat - Res_Sefaresh.CurTakhfif AS  CurOther " +
" FROM Res_Sefaresh INNER JOIN " +
" Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN " +
" Res_tblGhaza ON Res_SefareshSub.IdMenu = Res_tblGhaza.IdGhaza " +
" WHERE (Res_Sefaresh.FlagCancel = 0) " + CnFind +
" GROUP BY  Res_Sefaresh.IdSefaresh, Res_Sefaresh.CurServies + Res_Sefaresh.CurHamle + Res_Sefaresh.CurPakage + " +
" Res_Sefaresh.CurSayerAdd + Res_Sefaresh.CurMaliyat - Res_Sefaresh.CurTakhfif ";
            double SumFactor = 0;
            using (SqlCommand cmdx = new SqlCommand(CnX, cn))
            {
                // A new command needs its own parameter set, even though it reuses the same CnFind
                // placeholders.
                AddFindParameters(cmdx);
                // The connection is opened by hand here because ExecuteReader, unlike Fill, needs
                // an open connection.
                cn.Open();
                SqlDataReader drx = cmdx.ExecuteReader();
                while (drx.Read())
                {
                    SumFactor = SumFactor + Convert.ToDouble(drx["CurOther"]);
                }
                drx.Close();
            }
            #endregion
            #region lblOther 
            lbl08.Text = "اضافات/کسورات";
            lbl08.Visible = true;
            lblSum08.Visible = true;

            lbl09.Text = "جمع نهایی";
            lbl09.Visible = true;
            lblSum09.Visible = true;

            lblSum08.Text = SumFactor.ToString(fmt);
            // Grand total is the line total plus the extras; for example, lblSum07 200000 and
            // SumFactor 15000 give lblSum09 215000.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) + SumFactor).ToString(fmt);


            #endregion

            // Closes the connection that was opened for the reader; the printer and report-design
            // buttons are shown only after this report.
            cn.Close();
            this.btnPrinter.Visible = true;
            this.btnRepDesing.Visible = true;

        }

        /// <summary>
        /// Order-level report over orders with FlagCancel 1, one row per order with its line total
        /// and header amounts. It filters by date and optional customer only, and the combo filters
        /// are not used.
        /// </summary>
        void Rep03()

        {
            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string CnFind = "";
            // The filter is a HAVING clause because it comes after GROUP BY. This works only
            // because DateFactor and CodeMoshtari are both group-by columns.
            CnFind = " HAVING (Res_Sefaresh.DateFactor BETWEEN @DateFactorAz AND @DateFactorTa)";
            if (txtCodeKh.Text != "") CnFind = CnFind + " And Res_Sefaresh.CodeMoshtari = " + Convert.ToDouble(txtCodeKh.Text);





            string CnX = "SELECT Res_Sefaresh.IdSefaresh, Res_Sefaresh.ChkTasvieh, Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor, " +
" Res_Sefaresh.TimeFactor, Res_Sefaresh.CodeMoshtari, Res_Sefaresh.NameMoshtari, " +
" SUM(Res_SefareshSub.CurMenuTotal) AS CurFactor, Res_Sefaresh.CurServies, " +
" Res_Sefaresh.CurHamle, Res_Sefaresh.CurPakage, Res_Sefaresh.CurSayerAdd, Res_Sefaresh.CurMaliyat, " +
" Res_Sefaresh.CurTakhfif, Res_Sefaresh.CurPoz, Res_Sefaresh.NamePoz, Res_Sefaresh.CurNaghad, " +
" Res_Sefaresh.CurMandeh " +
" FROM Res_Sefaresh INNER JOIN " +
" Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
" WHERE (Res_Sefaresh.FlagCancel = 1)" +
" GROUP BY Res_Sefaresh.IdSefaresh, Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor, Res_Sefaresh.TimeFactor, " +
" Res_Sefaresh.CodeMoshtari, Res_Sefaresh.NameMoshtari, Res_Sefaresh.CurServies, Res_Sefaresh.CurHamle, " +
" Res_Sefaresh.CurPakage, Res_Sefaresh.CurSayerAdd, Res_Sefaresh.CurMaliyat, Res_Sefaresh.CurTakhfif, " +
" Res_Sefaresh.CurPoz, Res_Sefaresh.NamePoz, Res_Sefaresh.CurNaghad, Res_Sefaresh.CurMandeh, " +
" Res_Sefaresh.ChkTasvieh " + CnFind + " Order By Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor";

            SqlCommand cmd = null;
            cmd = new SqlCommand(CnX, cn);
            // Only the two date parameters are added, which matches CnFind here because it holds
            // no combo placeholders.
            cmd.Parameters.AddWithValue("@DateFactorAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateFactorTa", txtDateFactorTa.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridRep.DataSource = bs;
            // The ids stay in the DataTable but are hidden from the grid.
            GridRep.Columns["IdSefaresh"].Visible = false;
            GridRep.Columns["CodeMoshtari"].Visible = false;


            GridRep.Columns["ChkTasvieh"].HeaderText = "تسویه";
            GridRep.Columns["DateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["NumberFactor"].HeaderText = "شماره";
            GridRep.Columns["TimeFactor"].HeaderText = "زمان";
            GridRep.Columns["NameMoshtari"].HeaderText = "مشترک";
            GridRep.Columns["CurFactor"].HeaderText = "مبلغ فاکتور";
            GridRep.Columns["CurServies"].HeaderText = "سرویس";
            GridRep.Columns["CurHamle"].HeaderText = "حمل";
            GridRep.Columns["CurPakage"].HeaderText = "پک";
            GridRep.Columns["CurSayerAdd"].HeaderText = "سایراضافات";
            GridRep.Columns["CurMaliyat"].HeaderText = "مالیات";
            GridRep.Columns["CurTakhfif"].HeaderText = "تخفیف";
            GridRep.Columns["CurPoz"].HeaderText = "مبلغ پوز";
            GridRep.Columns["NamePoz"].HeaderText = "نام پوز";
            GridRep.Columns["CurNaghad"].HeaderText = "مبلغ نقد";
            GridRep.Columns["CurMandeh"].HeaderText = "مانده";

            GridRep.Columns["ChkTasvieh"].Width = 50;
            GridRep.Columns["DateFactor"].Width = 100;
            GridRep.Columns["NumberFactor"].Width = 70;
            GridRep.Columns["TimeFactor"].Width = 70;
            GridRep.Columns["NameMoshtari"].Width = 200;
            GridRep.Columns["CurFactor"].Width = 100;
            GridRep.Columns["CurServies"].Width = 70;
            GridRep.Columns["CurHamle"].Width = 70;
            GridRep.Columns["CurPakage"].Width = 70;
            GridRep.Columns["CurSayerAdd"].Width = 70;
            GridRep.Columns["CurMaliyat"].Width = 70;
            GridRep.Columns["CurTakhfif"].Width = 70;
            GridRep.Columns["CurPoz"].Width = 100;
            GridRep.Columns["NamePoz"].Width = 140;
            GridRep.Columns["CurNaghad"].Width = 100;
            GridRep.Columns["CurMandeh"].Width = 100;

            GridRep.Columns["CurFactor"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurServies"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurHamle"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPakage"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurSayerAdd"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMaliyat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurTakhfif"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMandeh"].DefaultCellStyle.Format = "N0";

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();

                // Each header amount has its own label. CurTakhfif goes to lblSum08, and POS, cash
                // and balance go to lblSum10 to lblSum12; lblSum07 and lblSum09 are left for the
                // derived totals below.
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value)).ToString(fmt);
                lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurServies"].Value)).ToString(fmt);
                lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurHamle"].Value)).ToString(fmt);
                lblSum04.Text = (Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurPakage"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurSayerAdd"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurMaliyat"].Value)).ToString(fmt);
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurTakhfif"].Value)).ToString(fmt);
                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurPoz"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurNaghad"].Value)).ToString(fmt);
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurMandeh"].Value)).ToString(fmt);
            }

            lblZero();
            if (lblSum01.Text == "") lblSum01.Text = "0";
            if (lblSum02.Text == "") lblSum02.Text = "0";
            if (lblSum03.Text == "") lblSum03.Text = "0";
            if (lblSum04.Text == "") lblSum04.Text = "0";
            if (lblSum05.Text == "") lblSum05.Text = "0";
            if (lblSum06.Text == "") lblSum06.Text = "0";
            if (lblSum08.Text == "") lblSum08.Text = "0";
            // lblSum07 adds the factor total and the five addition columns (lblSum01 to lblSum06).
            // POS, cash and balance are not part of it.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "") lblSum07.Text = "0";
            // The final total subtracts the discount; for example, 100000+5000+0+2000+0+9000 gives
            // 116000 in lblSum07, and with a discount of 6000, lblSum09 is 110000.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text)).ToString(fmt);
            cn.Close();



        }
        /// <summary>
        /// Menu-item report like Rep02, but it selects lines whose own Res_SefareshSub.FlagCancel
        /// is 1 and does not look at the header flag. It filters by date and optional customer
        /// only, and it has no extras query and no printer buttons.
        /// </summary>
        void Rep04()

        {
            SqlConnection cn = null;
            cn = new SqlConnection(VarPublic.StrConnection);

            string CnFind = "";
            CnFind = " And (Res_Sefaresh.DateFactor BETWEEN @DateFactorAz AND @DateFactorTa)";
            if (txtCodeKh.Text != "") CnFind = CnFind + " And Res_Sefaresh.CodeMoshtari = " + Convert.ToDouble(txtCodeKh.Text);


            // Filtering on the line flag rather than the header flag means lines are counted one
            // by one; no category join is needed because CnFind never refers to Res_tblGhaza here.
            string CnX = "SELECT Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu, " +
" SUM(Res_SefareshSub.TedadSefaresh) AS CountTedad, Res_SefareshSub.CurMenu, " +
" SUM(Res_SefareshSub.CurMenuTotal) AS CurTotal " +
" FROM Res_Sefaresh INNER JOIN  Res_SefareshSub ON " +
" Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
" WHERE (Res_SefareshSub.FlagCancel = 1) " + CnFind + " GROUP BY Res_SefareshSub.IdMenu, Res_SefareshSub.NameMenu," +
" Res_SefareshSub.CurMenu ORDER BY Res_SefareshSub.IdMenu";


            SqlCommand cmd = null;
            cmd = new SqlCommand(CnX, cn);
            // Only the date parameters are bound, because the combo clauses are never added to
            // this query.
            cmd.Parameters.AddWithValue("@DateFactorAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateFactorTa", txtDateFactorTa.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();


            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridRep.DataSource = bs;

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




            // lblCount uses the grid's RowCount after binding, which is the same count the sum
            // loop below walks.
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();

                // As in Rep02, only quantity and line total are summed; every other sum label
                // keeps the "0" set just above.
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CountTedad"].Value)).ToString(fmt);
                lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurTotal"].Value)).ToString(fmt);


            }
            // Fill opened and closed the connection by itself, so this Close has nothing left to
            // close.
            cn.Close();

        }
        #endregion
    }
}
