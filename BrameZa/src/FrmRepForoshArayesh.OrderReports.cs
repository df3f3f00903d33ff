/*
 * Builds three reports on the form's shared GridRep from SQL Server order and contract tables,
 * each filtered by the date range typed into txtDateFactorAz and txtDateFactorTa and passed as
 * @DateAz and @DateTa. Each method fills a DataTable, binds it through a BindingSource, and then
 * styles columns by name or position, which only works once binding has created them. Rep10 sums
 * orders per customer, then runs one query per grid row and calls HesabAshkhas.Sandogh to fill
 * final, received and balance columns. Rep11 lists order item lines with optional filters and an
 * order-level total of additions and deductions, and Rep12 counts menu items on contracts. Rep10
 * and Rep11 keep running totals in the shared lblSum labels as text formatted with fmt and parse
 * them back at each step, and all three end by showing the print and design buttons.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmRepForoshArayesh : Form
    {
       /// <summary>
       /// Shows one row per customer with the item total, header charges and discount, then adds
       /// three unbound columns computed row by row. The grid is read back cell by cell, so the
       /// column names from the SELECT aliases (CodeMoshtari, CurFactor, SumCurServies and so on)
       /// must stay as they are.
       /// </summary>
       void Rep10()
        {            
            SqlConnection con = null;
            con = new SqlConnection(VarPublic.StrConnection);            
            string strWhere = "";
            string strWhereDate = "";
            // BETWEEN includes both end dates. strWhereDate is reused by the per-customer query in the
            // loop, so both queries filter the same orders.
            strWhereDate = " Where (Res_Sefaresh.DateFactor BETWEEN @DateAz AND @DateTa)";
            // Cancelled orders are left out of both the grouped query and every per-customer query
            // in the loop.
            strWhereDate += " And (Res_Sefaresh.FlagCancel = 0) ";

            // Rows come from the order header joined to its item rows, so CurFactor sums every
            // item's CurMenuTotal. The loop below overwrites the header-amount cells with sums
            // taken from Res_Sefaresh alone, without the item join, so each order's header amount
            // counts once.
            string strsql = "SELECT Res_Sefaresh.CodeMoshtari, Res_Sefaresh.NameMoshtari" +
                " , SUM(Res_SefareshSub.CurMenuTotal) AS CurFactor" +
                " , SUM(DISTINCT Res_Sefaresh.CurServies) AS SumCurServies" +
                " , SUM(DISTINCT Res_Sefaresh.CurHamle) AS SumCurHamle" +
                " , SUM(DISTINCT Res_Sefaresh.CurPakage) AS SumCurPakage" +
                " , SUM(DISTINCT Res_Sefaresh.CurSayerAdd) AS SumCurSayerAdd" +
                " , SUM(DISTINCT Res_Sefaresh.CurMaliyat) AS SumCurMaliyat" +
                " , SUM(DISTINCT dbo.Res_Sefaresh.CurTakhfif) AS SumCurTakhfif" +  
                " FROM Res_Sefaresh INNER JOIN " +
                " Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
                strWhereDate +
                " GROUP BY Res_Sefaresh.CodeMoshtari, Res_Sefaresh.NameMoshtari " +
                strWhere + " Order By Res_Sefaresh.CodeMoshtari";

            SqlCommand cmd = null;
            cmd = new SqlCommand(strsql, con);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable ds = new DataTable();
            da.SelectCommand = cmd;
            // Fill opens con and closes it again when it starts out closed, so no explicit Open is
            // needed here.
            da.Fill(ds);           

            GridRep.DataSource = null;
            // Clearing both the data source and the column collection drops the unbound columns
            // from a previous run, so the columns are rebuilt from the new table and the three
            // total columns below start empty.
            GridRep.Columns.Clear();
            BindingSource bs = new BindingSource();
            bs.DataSource = ds;            
            GridRep.DataSource = bs;

            // Positions follow the SELECT list: 0 is CodeMoshtari, which is hidden but still read
            // in the loop, 1 is the customer name, 2 is CurFactor, and 3 to 8 are the
            // header-charge and discount sums.
            GridRep.Columns[0].Visible = false;
            GridRep.Columns[1].HeaderText = "مشترک";
            GridRep.Columns[2].HeaderText = "مبلغ فاکتور";
            GridRep.Columns[3].HeaderText = "سرویس";
            GridRep.Columns[4].HeaderText = "حمل";
            GridRep.Columns[5].HeaderText = "پک";
            GridRep.Columns[6].HeaderText = "سایراضافات";
            GridRep.Columns[7].HeaderText = "مالیات";
            GridRep.Columns[8].HeaderText = "تخفیف";            

            GridRep.Columns[1].Width = 200;
            GridRep.Columns[2].Width = 140;
            GridRep.Columns[3].Width = 120;
            GridRep.Columns[4].Width = 120;
            GridRep.Columns[5].Width = 120;
            GridRep.Columns[6].Width = 120;
            GridRep.Columns[7].Width = 120;
            GridRep.Columns[8].Width = 120;                       

            GridRep.Columns[2].DefaultCellStyle.Format = "N0";
            GridRep.Columns[3].DefaultCellStyle.Format = "N0";
            GridRep.Columns[4].DefaultCellStyle.Format = "N0";
            GridRep.Columns[5].DefaultCellStyle.Format = "N0";
            GridRep.Columns[6].DefaultCellStyle.Format = "N0";
            GridRep.Columns[7].DefaultCellStyle.Format = "N0";
            GridRep.Columns[8].DefaultCellStyle.Format = "N0";
            
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();          
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";

            lblSumBes.Text = lblSumBed.Text = lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text =
            lblSum12.Text = "0";
            
            // These columns are unbound. Their cells start empty, and the loop fills each one with
            // formatted text.
            GridRep.Columns.Add("TotalForosh", "جمع نهایی");
            GridRep.Columns.Add("Totaldaryafti", "جمع دریافتی");
            GridRep.Columns.Add("TotalMandeh", "مانده نهایی");                        

            GridRep.Columns["TotalForosh"].Width = 150;
            GridRep.Columns["Totaldaryafti"].Width = 150;
            GridRep.Columns["TotalMandeh"].Width = 150;

            // Each displayed customer costs one extra database round trip plus one Sandogh call.
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();
                // Sums the header amounts for one customer with the same date and cancel filter.
                // For example, two orders with service 10,000 and 15,000 give SumCurServies
                // 25,000.
                strsql = "SELECT SUM(Res_Sefaresh.CurServies) AS SumCurServies" +
                " , SUM(Res_Sefaresh.CurHamle) AS SumCurHamle" +
                " , SUM(Res_Sefaresh.CurPakage) AS SumCurPakage" +
                " , SUM(Res_Sefaresh.CurSayerAdd) AS SumCurSayerAdd" +
                " , SUM(Res_Sefaresh.CurMaliyat) AS SumCurMaliyat" +
                " , SUM(dbo.Res_Sefaresh.CurTakhfif) AS SumCurTakhfif" +                
                " FROM Res_Sefaresh " +
                strWhereDate + 
                " And Res_Sefaresh.CodeMoshtari = " + Convert.ToDouble(GridRep.Rows[i].Cells["CodeMoshtari"].Value).ToString();
                SqlDataReader dr = null;
                try
                {
                    // A new connection is made for each row and disposed at the end of the using
                    // block. The reassigned con variable is also what the Close after the loop
                    // acts on.
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        using (SqlCommand command = new SqlCommand(strsql, con))
                        {                            
                            command.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                            command.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                            dr = command.ExecuteReader();
                            while (dr.Read())
                            {
                                GridRep.Rows[i].Cells["SumCurServies"].Value = Convert.ToDouble(dr["SumCurServies"]);
                                GridRep.Rows[i].Cells["SumCurHamle"].Value = Convert.ToDouble(dr["SumCurHamle"]);
                                GridRep.Rows[i].Cells["SumCurPakage"].Value = Convert.ToDouble(dr["SumCurPakage"]);
                                GridRep.Rows[i].Cells["SumCurSayerAdd"].Value = Convert.ToDouble(dr["SumCurSayerAdd"]);
                                GridRep.Rows[i].Cells["SumCurMaliyat"].Value = Convert.ToDouble(dr["SumCurMaliyat"]);
                                GridRep.Rows[i].Cells["SumCurTakhfif"].Value = Convert.ToDouble(dr["SumCurTakhfif"]);
                            }                            
                        }
                    }
                }
                catch (SqlException ex) { MessageBox.Show(ex.Message); }
                finally { if (con != null) con.Close(); if (dr != null) dr.Close(); }

                // Final amount = items + service + transport + pack + other additions + tax −
                // discount. For example, 100,000 + 5,000 + 10,000 + 2,000 + 0 + 9,000 − 6,000
                // gives 120,000, stored as text formatted with fmt.
                GridRep.Rows[i].Cells["TotalForosh"].Value = (Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value) + 
                                                             Convert.ToDouble(GridRep.Rows[i].Cells["SumCurServies"].Value) +
                                                             Convert.ToDouble(GridRep.Rows[i].Cells["SumCurHamle"].Value) + 
                                                             Convert.ToDouble(GridRep.Rows[i].Cells["SumCurPakage"].Value) + 
                                                             Convert.ToDouble(GridRep.Rows[i].Cells["SumCurSayerAdd"].Value) + 
                                                             Convert.ToDouble(GridRep.Rows[i].Cells["SumCurMaliyat"].Value) -
                                                             Convert.ToDouble(GridRep.Rows[i].Cells["SumCurTakhfif"].Value)).ToString(fmt);

                // Sandogh receives the same date range and the customer code. Only the sign and
                // size of its result are used here.
                double totalDar = HesabAshkhas.Sandogh(txtDateFactorAz.Text, txtDateFactorTa.Text, Convert.ToDouble(GridRep.Rows[i].Cells["CodeMoshtari"].Value));
                // A negative result is made positive and subtracted from the final amount. With a
                // final amount of 120,000 and a result of −30,000, received shows 30,000 and the
                // balance is 90,000.
                if (totalDar < 0) 
                {
                    totalDar = totalDar * -1;
                    GridRep.Rows[i].Cells["Totaldaryafti"].Value = totalDar.ToString(fmt);                   
                    if (GridRep.Rows[i].Cells["Totaldaryafti"].Value.ToString() == "") GridRep.Rows[i].Cells["Totaldaryafti"].Value = "0";
                    GridRep.Rows[i].Cells["TotalMandeh"].Value = (Convert.ToDouble(GridRep.Rows[i].Cells["TotalForosh"].Value) - Convert.ToDouble(GridRep.Rows[i].Cells["Totaldaryafti"].Value)).ToString(fmt);
                }
                else 
                {
                    // A zero or positive result is added instead of subtracted. With a final
                    // amount of 120,000 and a result of 20,000, received shows 20,000 and the
                    // balance is 140,000.
                    GridRep.Rows[i].Cells["Totaldaryafti"].Value = totalDar.ToString(fmt);                    
                    if (GridRep.Rows[i].Cells["Totaldaryafti"].Value.ToString() == "") GridRep.Rows[i].Cells["Totaldaryafti"].Value = "0";
                    if (GridRep.Rows[i].Cells["TotalForosh"].Value.ToString() == "") GridRep.Rows[i].Cells["TotalForosh"].Value = "0";
                    GridRep.Rows[i].Cells["TotalMandeh"].Value = (Convert.ToDouble(GridRep.Rows[i].Cells["TotalForosh"].Value) + Convert.ToDouble(GridRep.Rows[i].Cells["Totaldaryafti"].Value)).ToString(fmt);
                }

                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value)).ToString(fmt);
                lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurServies"].Value)).ToString(fmt);
                lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurHamle"].Value)).ToString(fmt);
                lblSum04.Text = (Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurPakage"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurSayerAdd"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurMaliyat"].Value)).ToString(fmt);
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurTakhfif"].Value)).ToString(fmt);
            }

            lblZero();
            // lblSum07 is the total before discount, the sum of lblSum01 to lblSum06, and lblSum09
            // is that total less the discount in lblSum08. For example, 400,000 + 30,000 + 0 + 0 +
            // 0 + 36,000 gives 466,000, and with a 12,000 discount lblSum09 is 454,000.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(lblSum04.Text) + 
                             Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "") lblSum07.Text = "0";
            if (lblSum08.Text == "") lblSum08.Text = "0";
            // This uses plain ToString rather than fmt, so the value shows with no group
            // separators.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text)).ToString();

            con.Close();
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;            
        }
        /// <summary>
        /// Lists every item line of the matching orders, one grid row per Res_SefareshSub row. It
        /// then totals the lines and adds the per-order additions and deductions.
        /// </summary>
        void Rep11()
        {
            SqlConnection con = null;
            con = new SqlConnection(VarPublic.StrConnection);            
            string strWhere = "";
            // Each filter below is appended to the same WHERE text, and both queries in this
            // method use it.
            strWhere = " Where (Res_Sefaresh.DateFactor BETWEEN @DateAz AND @DateTa)";
            // An empty customer box means all customers. Otherwise the code is parsed as a number
            // and written into the text, so non-numeric input throws FormatException.
            if (txtCodeKh.Text != "") strWhere = strWhere + " And Res_Sefaresh.CodeMoshtari = " + Convert.ToDouble(txtCodeKh.Text).ToString();
            // Only the two named texts filter on ChkTasvieh. Any other combo text leaves
            // settlement unfiltered.
            if (cmbTasviyeh.Text == "تسویه شده ها") strWhere += " And Res_Sefaresh.ChkTasvieh = 1 ";
            else if (cmbTasviyeh.Text == "تسویه نشده ها") strWhere += " And Res_Sefaresh.ChkTasvieh = 0 ";
            strWhere += " And (Res_Sefaresh.FlagCancel = 0) ";
            // The user, time and print-group conditions are added only when their combo is
            // non-empty, but all three parameters are always supplied. SQL Server accepts
            // parameters that the text does not reference.
            if (cmbKarbar.Text != "") strWhere = strWhere + " And (Res_Sefaresh.UserNewName = @Karbar)";
            if (cmbZaman.Text != "") strWhere = strWhere + " And (Res_Sefaresh.ZamanSefaresh = @Zaman)";
            if (cmbChap.Text != "") strWhere = strWhere + " And (Res_Sefaresh.GroupWorkChap = @Chap)";

            // Header and item columns are fetched together, so the header fields repeat on every
            // item line of the same order.
            string strsql = "SELECT ChkTasvieh, DateFactor, NumberFactor, TimeFactor, NameMoshtari" +
                " , CurServies, CurHamle, CurPakage, CurSayerAdd, CurMaliyat, CurTakhfif" +
                " , CurPoz, NamePoz, CurNaghad, CurMandeh, NameMenu, TedadSefaresh, CurMenu, CurMenuTotal" +
                " FROM Res_Sefaresh INNER JOIN " +
                " Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
                strWhere + " Order By Res_Sefaresh.DateFactor, NumberFactor";

            SqlCommand cmd = null;          
            cmd = new SqlCommand(strsql, con);              
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            cmd.Parameters.AddWithValue("@Karbar", cmbKarbar.Text);
            cmd.Parameters.AddWithValue("@Zaman", cmbZaman.Text);
            cmd.Parameters.AddWithValue("@Chap", cmbChap.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable ds = new DataTable();            
            da.SelectCommand = cmd;
            da.Fill(ds);           

            BindingSource bs = new BindingSource();
            bs.DataSource = ds;            
            GridRep.DataSource = bs;

            // The header amounts are hidden because they repeat on each line. They are totalled
            // separately, once per order, further down.
            GridRep.Columns["ChkTasvieh"].Visible = false;            
            GridRep.Columns["TimeFactor"].Visible = false;
            GridRep.Columns["CurPoz"].Visible = false;
            GridRep.Columns["NamePoz"].Visible = false;
            GridRep.Columns["CurNaghad"].Visible = false;
            GridRep.Columns["CurMandeh"].Visible = false;
            GridRep.Columns["CurServies"].Visible = false;
            GridRep.Columns["CurHamle"].Visible = false;
            GridRep.Columns["CurPakage"].Visible = false;
            GridRep.Columns["CurSayerAdd"].Visible = false;
            GridRep.Columns["CurMaliyat"].Visible = false;
            GridRep.Columns["CurTakhfif"].Visible = false;

            GridRep.Columns["DateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["NumberFactor"].HeaderText = "شماره";
            GridRep.Columns["NameMoshtari"].HeaderText = "مشترک";            
            GridRep.Columns["NameMenu"].HeaderText = "نام منو";
            GridRep.Columns["TedadSefaresh"].HeaderText = "تعداد";
            GridRep.Columns["CurMenu"].HeaderText = "واحد";
            GridRep.Columns["CurMenuTotal"].HeaderText = "مبلغ کل";            

            GridRep.Columns["DateFactor"].Width = 100;
            GridRep.Columns["NumberFactor"].Width = 80;
            GridRep.Columns["NameMoshtari"].Width = 200;
            GridRep.Columns["NameMenu"].Width = 200;
            GridRep.Columns["TedadSefaresh"].Width = 100;
            GridRep.Columns["CurMenu"].Width = 120;
            GridRep.Columns["CurMenuTotal"].Width = 150;

            GridRep.Columns["CurMenu"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurMenuTotal"].DefaultCellStyle.Format = "N0";

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();            
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            
            lblSumBes.Text = lblSumBed.Text = lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";                       
            
            // lblSum07 accumulates CurMenuTotal over all displayed lines and is kept as
            // fmt-formatted text between steps.
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();
                lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurMenuTotal"].Value)).ToString(fmt);
            }
            
            // Grouping by IdSefaresh collapses an order's item lines, so CurOther = service +
            // transport + pack + other + tax − discount counts once per order. The extra inner
            // join to Res_tblGhaza keeps only item lines whose IdMenu matches an IdGhaza, so an
            // order with no matching item is left out of Sum12.
            strsql = "SELECT  Res_Sefaresh.IdSefaresh, SUM(Res_SefareshSub.CurMenuTotal) AS CurTotal," +
                " Res_Sefaresh.CurServies + Res_Sefaresh.CurHamle + Res_Sefaresh.CurPakage + Res_Sefaresh.CurSayerAdd + " +
                "Res_Sefaresh.CurMaliyat - Res_Sefaresh.CurTakhfif AS CurOther " +
                " FROM Res_Sefaresh INNER JOIN " +
                " Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN " +
                " Res_tblGhaza ON Res_SefareshSub.IdMenu = Res_tblGhaza.IdGhaza " +
                strWhere +
                " GROUP BY " +
                " Res_Sefaresh.IdSefaresh, Res_Sefaresh.CurServies + Res_Sefaresh.CurHamle + Res_Sefaresh.CurPakage +" +
                " Res_Sefaresh.CurSayerAdd + Res_Sefaresh.CurMaliyat - Res_Sefaresh.CurTakhfif ";

            double Sum12 = 0;
            // The five parameters are added again because this command is separate from cmd and
            // its text reuses strWhere.
            using (SqlCommand command = new SqlCommand(strsql, con))
            {
                command.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                command.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                command.Parameters.AddWithValue("@Karbar", cmbKarbar.Text);
                command.Parameters.AddWithValue("@Zaman", cmbZaman.Text);
                command.Parameters.AddWithValue("@Chap", cmbChap.Text);
                // Fill closed con again after the first query, so the connection must be opened
                // before ExecuteReader.
                con.Open();
                SqlDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    Sum12 += Convert.ToDouble(dr["CurOther"]);
                }
                dr.Close();
            }

            // Both captions are renamed for this report to label the addition/deduction total and
            // the grand total.
            lbl08.Text = "اضافات/کسورات";
            lbl09.Text = "جمع نهایی";            

            // For example, lines totalling 500,000 and two orders with CurOther 20,000 and −5,000
            // give lblSum08 15,000 and lblSum09 515,000. lblSum08 uses plain ToString, while
            // lblSum09 uses fmt.
            lblSum08.Text = Sum12.ToString();
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) + Sum12).ToString(fmt);
            con.Close();
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
        }
        /// <summary>
        /// Totals the quantity of each menu item over contracts whose DateGharar falls in the
        /// range, with both end dates included.
        /// </summary>
        void Rep12()
        {
            SqlConnection con = null;
            con = new SqlConnection(VarPublic.StrConnection);              

            string strWhere = "";
            // The condition starts with And because it is appended right after the ON clause. It
            // therefore becomes part of the inner join condition, which filters rows the same way
            // a WHERE would.
            strWhere = " And (Res_Sazman.DateGharar BETWEEN @DateAz AND @DateTa)";
            
            string strsql = "";
            // Rows are grouped by both code and name, so one code stored under two names gives two
            // rows. The output is sorted by code.
            strsql = "SELECT Res_SazmanSub.CodeMenu, Res_SazmanSub.NameMenu " +
                " , SUM(Res_SazmanSub.Tedad) AS CountTedad" +                
                " FROM  Res_Sazman INNER JOIN Res_SazmanSub ON Res_Sazman.IdOrg = Res_SazmanSub.R_IdOrg " +
                strWhere +
                " GROUP BY Res_SazmanSub.CodeMenu, Res_SazmanSub.NameMenu " +                
                " ORDER BY Res_SazmanSub.CodeMenu";

            SqlCommand cmd = null;
            cmd = new SqlCommand(strsql, con);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);

            SqlDataAdapter da = new SqlDataAdapter();
            DataTable ds = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(ds);           

            BindingSource bs = new BindingSource();
            bs.DataSource = ds;            
            GridRep.DataSource = bs;

            // CodeMenu is hidden but stays in the bound table.
            GridRep.Columns["CodeMenu"].Visible = false;
            GridRep.Columns["NameMenu"].HeaderText = "نام منو";
            GridRep.Columns["CountTedad"].HeaderText = "تعداد";

            GridRep.Columns["NameMenu"].Width = 300;
            GridRep.Columns["CountTedad"].Width = 100;

            GridRep.Columns["CountTedad"].DefaultCellStyle.Format = "N0";
                        
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();           
            con.Close();
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;            
        }
    }
}
