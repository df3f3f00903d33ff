/*
 * Builds three laundry reports on the shared GridRep grid from the Laundry_Factor and
 * Laundry_FactorSub tables, using the date range typed in txtDateFactorAz and txtDateFactorTa as
 * the @DateAz and @DateTa parameters. Rep03Khosh lists settled invoices and adds up their money
 * columns into the lblSum labels. Rep04Khosh lists individual invoice lines, filtered by the
 * cmbShamel, cmbKarbar and cmbDasteh selections, and then shows the print buttons. Rep05Khosh
 * lists nothing and writes eight counts and sums into the RepPrice cell of grid rows 0 to 7, so
 * that grid must already have at least eight rows and a RepPrice column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmRepKhadamat : Form
    {
        #region Rep03Khosh

        /// <summary>
        /// Lists settled, non-deleted invoices whose DateTasvieh falls in the range, hides and
        /// orders the grid columns, and writes column totals into the lblSum labels, deriving
        /// lblSum07 and lblSum09 from those totals.
        /// </summary>
        private void Rep03Khosh()
        {
            System.Data.SqlClient.SqlConnection Conn = null;
            Conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection);          

            string strWhere = "";
            // This report selects by settlement date (DateTasvieh), not by invoice date, so an
            // invoice registered before the range but settled inside it is included.
            strWhere = " Where (Laundry_Factor.DateTasvieh BETWEEN @DateAz AND @DateTa)";


            if (txtCodeKh.Text != "") strWhere = strWhere + " And Laundry_Factor.CustomerCode = " + Convert.ToDouble(txtCodeKh.Text).ToString();
            strWhere = strWhere + " And (Laundry_Factor.FlagDel = 0 OR Laundry_Factor.FlagDel IS NULL) ";
            strWhere = strWhere + " And (Laundry_Factor.ChkTasvieh = 1) ";
            // The @UserTasvieh condition is added only when a user is picked, and it must stay in
            // step with the matching AddWithValue call below, or the query will reference an
            // undeclared parameter.
            if (cmbKarbar.Text != "") strWhere = strWhere + " And (Laundry_Factor.UserTasvieh = @UserTasvieh)";
         

            // SELECT * makes the grid columns follow the table's column order, which the
            // index-based visibility switch below relies on.
            string sql = "SELECT * From Laundry_Factor " + strWhere + " Order By Laundry_Factor.FactorDate, Laundry_Factor.FactorNumber";

            System.Data.SqlClient.SqlCommand cmd = null;
            cmd = new System.Data.SqlClient.SqlCommand(sql, Conn);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (cmbKarbar.Text != "") cmd.Parameters.AddWithValue("@UserTasvieh", cmbKarbar.Text);

            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable tbl = new DataTable();
            da.SelectCommand = cmd;
            // The connection is never opened explicitly here; SqlDataAdapter.Fill opens a closed
            // connection for the duration of the fill and closes it again.
            da.Fill(tbl);

            BindingSource bs1 = new BindingSource();
            bs1.DataSource = tbl;
            GridRep.DataSource = bs1;

            int TotalCol = GridRep.ColumnCount;

            // Hides every column except those at the listed positions, so adding, removing or
            // reordering columns in Laundry_Factor changes which columns stay visible, while the
            // name-based settings below still expect the named columns to exist.
            for (int i = 0; i < TotalCol; i++)
            {
                switch (i)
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
                    GridRep.Columns[i].Visible = false;
                    break;
                }
            }

            // DisplayIndex only changes the on-screen order; the underlying column indices used by
            // the switch above and the cell lookups below are unchanged.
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

            // "N0" displays the amounts as whole numbers with group separators, without changing
            // the stored values.
            GridRep.Columns["FactorCur"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurPardakhti"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["CurPoz"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";

            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();

            // Resets every total before the loop, because each sum is built by parsing the label's
            // current text and adding the row value to it. lblSumBed and lblSumBes are set to "0"
            // here and are not added to in the loop.
            lblSum01.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = lblSum08.Text =
            lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBed.Text = lblSumBes.Text = "0";

            for (int z = 0; z < GridRep.RowCount; z++)
            {
                lblZero();

                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[z].Cells["FactorCurItems"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[z].Cells["FactorCurEzafat"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[z].Cells["FactorCurMaliyat"].Value)).ToString(fmt);

                // Unlike the other totals, lblSum08 is written with a plain ToString() and no
                // format argument.
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[z].Cells["FactorCurTakhfif"].Value)).ToString();
                lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(GridRep.Rows[z].Cells["CurPoz"].Value)).ToString(fmt);
                lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(GridRep.Rows[z].Cells["CurNaghad"].Value)).ToString(fmt);
                lblSum12.Text = (Convert.ToDouble(lblSum12.Text) + Convert.ToDouble(GridRep.Rows[z].Cells["FactorCurMandeh"].Value)).ToString(fmt);
            }
            lblZero();
            // lblSum07 is the sum of lblSum01, lblSum05 and lblSum06. For example, 1000 + 200 + 90
            // gives 1290.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "") lblSum07.Text = "0";
            if (lblSum08.Text == "") lblSum08.Text = "0";
            // lblSum09 = lblSum07 - lblSum08 + lblSumBed - lblSumBes. With the numbers above,
            // lblSum08 = 100 and both Bed/Bes at 0, the result is 1290 - 100 = 1190.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(lblSumBed.Text) - Convert.ToDouble(lblSumBes.Text)).ToString(fmt);
            Conn.Close();
        }

        #endregion

        #region Rep04Khosh

        /// <summary>
        /// Lists individual service lines by joining each non-deleted invoice to its
        /// Laundry_FactorSub rows, so a single invoice appears once per line. It then labels the
        /// grid columns and enables printing.
        /// </summary>
        private void Rep04Khosh()
        {
            System.Data.SqlClient.SqlConnection Conn = null;
            Conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection);

            string strWhere = "";
            // This report selects by invoice registration date (FactorDate), not by settlement
            // date as Rep03Khosh does.
            strWhere = " Where (Laundry_Factor.FactorDate BETWEEN @DateAz AND @DateTa)";
 
            if (txtCodeKh.Text != "") strWhere = strWhere + " And Laundry_Factor.CustomerCode = " + Convert.ToDouble(txtCodeKh.Text).ToString();
            strWhere = strWhere + " And (Laundry_Factor.FlagDel = 0 OR Laundry_Factor.FlagDel IS NULL) ";
            // A line removed from an invoice is only marked FlagDel = 1 (the invoice, its print and this report's print leave it out).
            strWhere = strWhere + " And (Laundry_FactorSub.FlagDel = 0) ";

            // Only these four exact combo texts add a condition on line delivery (chkTahvil) or
            // readiness (FlagAmadeh). Any other non-empty text, or an empty one, leaves both
            // unfiltered.
            if (cmbShamel.Text != "")
            {
                if (cmbShamel.Text == "فقط تحویل شده ها") strWhere = strWhere + " And (Laundry_FactorSub.chkTahvil = 1) ";
                if (cmbShamel.Text == "فقط آماده شده ها") strWhere = strWhere + " And (Laundry_FactorSub.FlagAmadeh = 1) ";
                if (cmbShamel.Text == "تحویل نشده ها") strWhere = strWhere + " And (Laundry_FactorSub.chkTahvil = 0) ";
                if (cmbShamel.Text == "آماده نشده ها") strWhere = strWhere + " And (Laundry_FactorSub.FlagAmadeh = 0) ";
            }

            // The user filter still applies to the invoice's UserTasvieh, even though the rows
            // listed here are lines.
            if (cmbKarbar.Text != "") strWhere = strWhere + " And (Laundry_Factor.UserTasvieh = @UserTasvieh)";
            // The group filter matches the line's stored NameGroup text exactly, not the R_IdGroup
            // id.
            if (cmbDasteh.Text != "")
            {
                strWhere = strWhere + " And (Laundry_FactorSub.NameGroup = @NameGroup)";
            }

            // This uses an explicit column list, so the name-based column settings below depend on
            // exactly these aliases. The unqualified FactorDate and FactorNumber in ORDER BY
            // resolve because only Laundry_Factor has those columns in this select list.
            string sql = "SELECT Laundry_Factor.FactorID, Laundry_Factor.FactorNumber, Laundry_Factor.FactorDate,  Laundry_Factor.FactorTime, Laundry_Factor.CustomerCode, Laundry_Factor.CustomerName,  Laundry_Factor.DateTahvil, Laundry_FactorSub.R_Id_Khadamat, Laundry_FactorSub.NameKhadamat,  Laundry_FactorSub.R_IdGroup, Laundry_FactorSub.NameGroup, Laundry_FactorSub.Tedad,  Laundry_FactorSub.FlagAmadeh, Laundry_FactorSub.chkTahvil  FROM Laundry_Factor INNER JOIN Laundry_FactorSub ON Laundry_Factor.FactorID =  Laundry_FactorSub.R_IdFactor " + strWhere + " Order By FactorDate, FactorNumber";


            System.Data.SqlClient.SqlCommand cmd = null;
            cmd = new System.Data.SqlClient.SqlCommand(sql, Conn);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (cmbKarbar.Text != "") cmd.Parameters.AddWithValue("@UserTasvieh", cmbKarbar.Text);
            if (cmbDasteh.Text != "") cmd.Parameters.AddWithValue("@NameGroup", cmbDasteh.Text);

            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable tbl = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(tbl);

            BindingSource bs1 = new BindingSource();
            bs1.DataSource = tbl;

            GridRep.DataSource = bs1;

            // Keeps the id and date columns in the DataTable but hides them from view.
            GridRep.Columns["FactorID"].Visible = false;
            GridRep.Columns["FactorDate"].Visible = false;
            GridRep.Columns["FactorTime"].Visible = false;
            GridRep.Columns["CustomerCode"].Visible = false;
            GridRep.Columns["DateTahvil"].Visible = false;
            GridRep.Columns["R_Id_Khadamat"].Visible = false;
            GridRep.Columns["R_IdGroup"].Visible = false;
          
            GridRep.Columns["FactorNumber"].HeaderText = "فاکتور";
            GridRep.Columns["CustomerName"].HeaderText = "مشترک";
            GridRep.Columns["NameKhadamat"].HeaderText = "نام";
            GridRep.Columns["NameGroup"].HeaderText = "نوع خدمت";
            GridRep.Columns["Tedad"].HeaderText = "تعداد";
            GridRep.Columns["FlagAmadeh"].HeaderText = "آماده";
            GridRep.Columns["chkTahvil"].HeaderText = "تحویل";

            GridRep.Columns["FactorNumber"].Width = 80;
            GridRep.Columns["CustomerName"].Width = 150;
            GridRep.Columns["NameKhadamat"].Width = 250;
            GridRep.Columns["NameGroup"].Width = 150;
            GridRep.Columns["Tedad"].Width = 80;
            GridRep.Columns["FlagAmadeh"].Width = 60;
            GridRep.Columns["chkTahvil"].Width = 60;
           
            // RowCount counts the grid's rows, which here means service lines, not invoices.
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();

            Conn.Close();

            // The print and report-design buttons become visible only after this report has filled
            // the grid.
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
        }

        #endregion

        #region Rep05Khosh

        /// <summary>
        /// Fills a fixed summary grid. Rows 0–1 hold the invoice count and FactorCur sum by
        /// FactorDate, rows 2–3 the settled ones by DateTasvieh, rows 4–5 the delivered ones by
        /// DateTahvil, and rows 6–7 the deleted ones by DateDel. The same date range is reused for
        /// each date column.
        /// </summary>
        private void Rep05Khosh()
        {
            SqlConnection Conn = null;
            using (Conn = new SqlConnection(VarPublic.StrConnection))
            {
                string strWhere = "";
                // This is the shared "not deleted" condition. Each query below appends its own "
                // And ..." clauses to it.
                strWhere = " Where (Laundry_Factor.FlagDel = 0 OR Laundry_Factor.FlagDel IS NULL) ";
                string sql = "SELECT COUNT(FactorID) AS CountFactor "
                            + " FROM Laundry_Factor " + strWhere 
                            + " And (Laundry_Factor.FactorDate BETWEEN @DateAz AND @DateTa)";

                SqlDataReader oRs = null;
                using (SqlCommand cmd1 = new SqlCommand(sql, Conn))
                {
                    cmd1.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd1.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    // The connection is opened once, before the first command, and the later
                    // commands run on that same open connection until the using block disposes it.
                    Conn.Open();

                    oRs = cmd1.ExecuteReader();
                    // An aggregate query without GROUP BY returns exactly one row, so this loop
                    // body runs once per query.
                    while (oRs.Read())
                    {
                        GridRep.Rows[0].Cells["RepPrice"].Value = oRs["CountFactor"].ToString();
                    }
                }               

                // SUM over no matching rows yields NULL, and DBNull's ToString() is an empty
                // string, so the sum cells can show blank where the count cells show 0.
                sql = "SELECT SUM(FactorCur) AS SumFactor "
                             + " FROM Laundry_Factor " + strWhere
                             + " And (Laundry_Factor.FactorDate BETWEEN @DateAz AND @DateTa)";

                using (SqlCommand cmd2 = new SqlCommand(sql, Conn))
                {
                    cmd2.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd2.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    oRs = cmd2.ExecuteReader();
                    while (oRs.Read())
                    {
                        GridRep.Rows[1].Cells["RepPrice"].Value = oRs["SumFactor"].ToString();
                    }
                }
                                
                // Settled invoices are counted by DateTasvieh, so they can differ from the first
                // count, which uses FactorDate.
                sql = "SELECT COUNT(FactorID) AS CountFactor "
                          + " FROM Laundry_Factor " + strWhere
                          + " And Laundry_Factor.ChkTasvieh = 1 "
                          + " And (Laundry_Factor.DateTasvieh BETWEEN @DateAz AND @DateTa)";

                using (SqlCommand cmd3 = new SqlCommand(sql, Conn))
                {
                    cmd3.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd3.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    oRs = cmd3.ExecuteReader();
                    while (oRs.Read())
                    {
                        GridRep.Rows[2].Cells["RepPrice"].Value = oRs["CountFactor"].ToString();
                    }
                }


                sql = "SELECT SUM(FactorCur) AS SumFactor "
                          + " FROM Laundry_Factor " + strWhere
                          + " And Laundry_Factor.ChkTasvieh = 1 "
                          + " And (Laundry_Factor.DateTasvieh BETWEEN @DateAz AND @DateTa)";

                using (SqlCommand cmd4 = new SqlCommand(sql, Conn))
                {
                    cmd4.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd4.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                  
                    oRs = cmd4.ExecuteReader();
                    while (oRs.Read())
                    {
                        GridRep.Rows[3].Cells["RepPrice"].Value = oRs["SumFactor"].ToString();
                    }

                }


                // Delivery is checked at invoice level here (Laundry_Factor.chkTahvil), not per
                // line as in Rep04Khosh.
                sql = "SELECT COUNT(FactorID) AS CountFactor "
                          + " FROM Laundry_Factor " + strWhere
                          + " And Laundry_Factor.chkTahvil = 1 "
                          + " And (Laundry_Factor.DateTahvil BETWEEN @DateAz AND @DateTa)";

                using (SqlCommand cmd5 = new SqlCommand(sql, Conn))
                {
                    cmd5.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd5.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    oRs = cmd5.ExecuteReader();
                    while (oRs.Read())
                    {
                        GridRep.Rows[4].Cells["RepPrice"].Value = oRs["CountFactor"].ToString();
                    }
                }

                sql = "SELECT SUM(FactorCur) AS SumFactor "
                             + " FROM Laundry_Factor " + strWhere
                             + " And Laundry_Factor.chkTahvil = 1 "
                             + " And (Laundry_Factor.DateTahvil BETWEEN @DateAz AND @DateTa)";

                using (SqlCommand cmd6 = new SqlCommand(sql, Conn))
                {
                    cmd6.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd6.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    oRs = cmd6.ExecuteReader();
                    while (oRs.Read())
                    {
                        GridRep.Rows[5].Cells["RepPrice"].Value = oRs["SumFactor"].ToString();
                    }
                }
                                

                // The deletion queries do not use strWhere, because they select exactly the FlagDel
                // = 1 rows that strWhere excludes. They filter on DateDel.
                sql = "SELECT COUNT(FactorID) AS CountFactor "
                          + " FROM Laundry_Factor Where Laundry_Factor.FlagDel = 1 "
                          + " And (Laundry_Factor.DateDel BETWEEN @DateAz AND @DateTa)";

                using (SqlCommand cmd7 = new SqlCommand(sql, Conn))
                {
                    cmd7.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd7.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    oRs = cmd7.ExecuteReader();
                    while (oRs.Read())
                    {
                        GridRep.Rows[6].Cells["RepPrice"].Value = oRs["CountFactor"].ToString();
                    }
                }

                sql = "SELECT SUM(FactorCur) AS SumFactor "
                             + " FROM Laundry_Factor Where Laundry_Factor.FlagDel = 1 "
                             + " And (Laundry_Factor.DateDel BETWEEN @DateAz AND @DateTa)";

                using (SqlCommand cmd8 = new SqlCommand(sql, Conn))
                {
                    cmd8.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                    cmd8.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                    oRs = cmd8.ExecuteReader();
                    while (oRs.Read())
                    {
                        GridRep.Rows[7].Cells["RepPrice"].Value = oRs["SumFactor"].ToString();
                    }
                }
            }
            // Conn still refers to the connection object after the using block has disposed it.
            Conn.Close();

            

            

        }
        #endregion
    }
}
