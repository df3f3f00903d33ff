/*
 * Builds printable reports from the rows the report grid currently shows, and runs two account
 * actions against Res_Sefaresh. Each CallRep method copies grid cells into a fresh DataTable whose
 * column names the chosen Stimulsoft template expects, loads a template picked by RepNum or fixed
 * for that method, registers the table as DataSource1, fills the template's variables from the
 * filter boxes and sum labels, then shows the report. An empty grid gets a message dialog instead.
 * The courier-settle and close-account buttons confirm through FrmMessage, update the database,
 * then trigger btnRefresh so the grid and labels reload. The remaining handlers clear combo
 * choices on Delete and open template files for editing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;

namespace BrameZa
{
    public partial class FrmRepForoshArayesh : Form
    {
        /// <summary>
        /// Serves the item-sales style reports. RepNum 2 and 7 fill four columns, 13 and 14 add the
        /// invoice date, and 15 also adds the cmbDasteh1 value. Rows are added only for those five
        /// values, so any other RepNum reaches the template with an empty table.
        /// </summary>
        private void CallRep02()
        {

            // RowCount is the only guard. With no rows, the else branch shows a notice instead of
            // an empty report.
            if (GridRep.RowCount > 0)
            {
                DataTable DT = new DataTable();
                DT.Columns.Add("NameMenu");
                DT.Columns.Add("CountTedad");
                DT.Columns.Add("CurMenu");
                DT.Columns.Add("CurTotal");
                // The cmbDasteh1 column exists only for RepNum 15 and sits before DateFactor,
                // which matches the six-value row built for that report below. RepNum 13 and 14
                // get five columns, with DateFactor fifth.
                if (RepNum == 15)
                DT.Columns.Add("cmbDasteh1");
                DT.Columns.Add("DateFactor");

                foreach (DataGridViewRow Row in GridRep.Rows)
                {
                    // Object arrays fill columns by position, so each branch's value order must
                    // follow the column order added above. RepNum 2 and 7 pass four values for
                    // five columns, so DateFactor is left as DBNull.
                    if (RepNum == 2 || RepNum == 7)
                    {
                    DT.Rows.Add(new Object[] {Row.Cells["NameMenu"].Value.ToString(), Row.Cells["CountTedad"].Value, Row.Cells["CurMenu"].Value, Row.Cells["CurTotal"].Value});
                    }
                    else if (RepNum == 13 || RepNum == 14)
                    {
                        DT.Rows.Add(new Object[] { Row.Cells["NameMenu"].Value.ToString(), Row.Cells["CountTedad"].Value, Row.Cells["CurMenu"].Value, Row.Cells["CurTotal"].Value, Row.Cells["DateFactor"].Value });                        
                    }
                    else if (RepNum == 15)
                        DT.Rows.Add(new Object[] { Row.Cells["NameMenu"].Value.ToString(), Row.Cells["CountTedad"].Value, Row.Cells["CurMenu"].Value, Row.Cells["CurTotal"].Value, Row.Cells["cmbDasteh1"].Value, Row.Cells["DateFactor"].Value });                        
                }

                // RepNum 2 gets the wide item file and 13 to 15 get their own files. Every other
                // value, including 7, falls to the 8cm item file.
                StiReport report = new StiReport();
                if (RepNum == 2)
                    report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResForoshItem.mrt");
                else if (RepNum == 13)
                    report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResRep13.mrt");
                else if (RepNum == 14)
                    report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResRep14.mrt");
                else if (RepNum == 15)
                    report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResRep15.mrt");
                else
                    report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResForoshItem8cm.mrt");

                // The name DataSource1 has to match the data source defined inside the loaded .mrt
                // file, because that name is how the template finds this table.
                report.RegData("DataSource1", DT);

                ((StiExpression)(report.Dictionary.Variables["CompanyName"])).Value = VarPublic.StrCompanyName;
                ((StiExpression)(report.Dictionary.Variables["DateRep"])).Value = DatePersianToday.DateSabtData();
                ((StiExpression)(report.Dictionary.Variables["DateAz"])).Value = txtDateFactorAz.Text;
                ((StiExpression)(report.Dictionary.Variables["DateTa"])).Value = txtDateFactorTa.Text;
                // NameMoshtari shows the cmbDasteh1 text when it has any. Otherwise it falls back
                // to the customer name box.
                if (cmbDasteh1.Text == "")
                    ((StiExpression)(report.Dictionary.Variables["NameMoshtari"])).Value = txtNameKh.Text;
                else
                    ((StiExpression)(report.Dictionary.Variables["NameMoshtari"])).Value = cmbDasteh1.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd01"])).Value = lblSum06.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd02"])).Value = lblSum07.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd03"])).Value = lblSum08.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd04"])).Value = lblSum09.Text;

                // The SumEnd variables above take lblSum06 to lblSum09 as displayed text. They
                // reflect the last refresh and are not recomputed from DT.
                report.Show();

            }
            else
            {
                // Only the alarm picture and OK button are made visible, so the modal dialog acts
                // as a plain notice with nothing to answer.
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Courier report. Twelve grid columns are copied by name into a table in the same order,
        /// and the result always goes to ResPeyk.mrt whatever RepNum holds.
        /// </summary>
        private void CallRep06()
        {
            if (GridRep.RowCount > 0)
            {
                DataTable DT = new DataTable();
                DT.Columns.Add("NamePeyk");
                DT.Columns.Add("DateFactor");
                DT.Columns.Add("NumberFactor");
                DT.Columns.Add("TimeFactor");
                DT.Columns.Add("SumFactor");
                DT.Columns.Add("CurOther");
                DT.Columns.Add("CurHamle");
                DT.Columns.Add("CurPoz");
                DT.Columns.Add("CurNaghad");
                DT.Columns.Add("CurMandeh");
                DT.Columns.Add("NameMoshtari");
                DT.Columns.Add("AddressMoshtari");

                foreach (DataGridViewRow Row in GridRep.Rows)
                {
                    // The value array mirrors the twelve Columns.Add calls above. Columns added by
                    // name alone are string typed, so each cell object is stored as text.
                    DT.Rows.Add(new Object[] {Row.Cells["NamePeyk"].Value.ToString(), Row.Cells["DateFactor"].Value, Row.Cells["NumberFactor"].Value, Row.Cells["TimeFactor"].Value, Row.Cells["SumFactor"].Value, Row.Cells["CurOther"].Value, Row.Cells["CurHamle"].Value, Row.Cells["CurPoz"].Value, Row.Cells["CurNaghad"].Value, Row.Cells["CurMandeh"].Value, Row.Cells["NameMoshtari"].Value, Row.Cells["AddressMoshtari"].Value});                        
                }

                StiReport report = new StiReport();
                // btnRepDesing_Click opens this same file when RepNum is 6.
                report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResPeyk.mrt");

                report.RegData("DataSource1", DT);

                ((StiExpression)(report.Dictionary.Variables["CompanyName"])).Value = VarPublic.StrCompanyName;
                ((StiExpression)(report.Dictionary.Variables["DateRep"])).Value = DatePersianToday.DateSabtData();
                ((StiExpression)(report.Dictionary.Variables["DateAz"])).Value = txtDateFactorAz.Text;
                ((StiExpression)(report.Dictionary.Variables["DateTa"])).Value = txtDateFactorTa.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd01"])).Value = lblSum09.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd02"])).Value = lblSum10.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd03"])).Value = lblSum11.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd04"])).Value = lblSum12.Text;
                ((StiExpression)(report.Dictionary.Variables["NamePeyk"])).Value = cmbPeyk.Text;

                // This report reads lblSum09 to lblSum12 for its four totals, a different label
                // range from CallRep02. It names the courier from cmbPeyk's current text, which is
                // empty when nothing is chosen there.
                report.Show();

            }
            else
            {
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
            }
        }

        //تسویه پیک
        private void CallRep10()
        {
            if (GridRep.RowCount > 0)
            {
                // Eleven string columns. The last three take values converted or parsed in the
                // loop rather than raw cell objects.
                DataTable DT = new DataTable();
                DT.Columns.Add("NameMoshtari");
                DT.Columns.Add("CurFactor");
                DT.Columns.Add("CurServies");
                DT.Columns.Add("CurHamle");
                DT.Columns.Add("CurPakage");
                DT.Columns.Add("CurSayerAdd");
                DT.Columns.Add("CurMaliyat");
                DT.Columns.Add("CurTakhfif");
                DT.Columns.Add("SumTotal");
                DT.Columns.Add("SumDaryaft");
                DT.Columns.Add("CurMandeh");

                // These two start at 0 and are set only in the RepNum 10 branch. For any other
                // RepNum, the SumDaryaft and CurMandeh columns stay 0 on every row.
                double TotalDaryauft = 0;
                double TotalMandeh = 0;

                foreach (DataGridViewRow Row in GridRep.Rows)
                {
                    // RepNum 10 takes the first column from the NameMoshtari cell and parses the
                    // two extra totals. Other values take it from the cmbDasteh1 cell instead.
                    if (RepNum == 10)
                    {
                        TotalDaryauft = Convert.ToDouble(Row.Cells["Totaldaryafti"].Value.ToString());
                        char[] charSeparators = new char[] { '(', ')' };
                        // TotalMandeh may hold a bracketed figure. Splitting on both brackets
                        // turns "(500)" into "", "500", "", so words[1] is read and gives 500. A
                        // plain "1200" stays whole in words[0]. The brackets are dropped, not
                        // turned into a sign. A zero balance (fmt writes it empty) prints 0.
                        TotalMandeh = 0;
                        string[] words = Row.Cells["TotalMandeh"].Value.ToString().Split(charSeparators);
                        if (words[0] != "") TotalMandeh = Convert.ToDouble(words[0]);
                        else
                        {
                            // When the cell text is empty, Split returns a single empty element,
                            // so this check keeps words[1] from being read out of range.
                            // TotalMandeh then keeps the 0 set above.
                            if (Row.Cells["TotalMandeh"].Value.ToString() != "")
                            {
                                // A bare "()" splits into three empty pieces, so words[1] is empty
                                // and the balance becomes 0 instead of raising a FormatException.
                                if (words[1] == "") TotalMandeh = 0;
                                else if (words[0] == "0") TotalMandeh = 0;
                                else
                                    TotalMandeh = Convert.ToDouble(words[1]);
                            }
                        }
                        DT.Rows.Add(new Object[] { Row.Cells["NameMoshtari"].Value, Row.Cells["CurFactor"].Value, Row.Cells["SumCurServies"].Value, Row.Cells["SumCurHamle"].Value, Row.Cells["SumCurPakage"].Value, Row.Cells["SumCurSayerAdd"].Value, Row.Cells["SumCurMaliyat"].Value, Row.Cells["SumCurTakhfif"].Value, Convert.ToDouble(Row.Cells["TotalForosh"].Value), TotalDaryauft, TotalMandeh });
                    }
                    else
                        DT.Rows.Add(new Object[] { Row.Cells["cmbDasteh1"].Value, Row.Cells["CurFactor"].Value, Row.Cells["SumCurServies"].Value, Row.Cells["SumCurHamle"].Value, Row.Cells["SumCurPakage"].Value, Row.Cells["SumCurSayerAdd"].Value, Row.Cells["SumCurMaliyat"].Value, Row.Cells["SumCurTakhfif"].Value, Convert.ToDouble(Row.Cells["TotalForosh"].Value), TotalDaryauft, TotalMandeh });                        
                }

                // ResRep10.mrt is used for every RepNum that reaches CallRep10. Only company,
                // report date and the date range are passed, with no sum labels or name variable.
                StiReport report = new StiReport();
                report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResRep10.mrt");
                report.RegData("DataSource1", DT);

                ((StiExpression)(report.Dictionary.Variables["CompanyName"])).Value = VarPublic.StrCompanyName;
                ((StiExpression)(report.Dictionary.Variables["DateRep"])).Value = DatePersianToday.DateSabtData();
                ((StiExpression)(report.Dictionary.Variables["DateAz"])).Value = txtDateFactorAz.Text;
                ((StiExpression)(report.Dictionary.Variables["DateTa"])).Value = txtDateFactorTa.Text;
                report.Show();

            }
            else
            {
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
            }
        }

        //فروش با جزئیات فاکتور
        //سفارش با جزئیات فاکتور
        private void CallRep11()
        {

            if (GridRep.RowCount > 0)
            {
                // Invoice header fields and menu item fields share one row per grid line. The
                // nineteen columns are filled in the same order by the single value array below.
                DataTable DT = new DataTable();
                DT.Columns.Add("ChkTasvieh");
                DT.Columns.Add("DateFactor");
                DT.Columns.Add("NumberFactor");
                DT.Columns.Add("TimeFactor");
                DT.Columns.Add("NameMoshtari");
                DT.Columns.Add("CurServies");
                DT.Columns.Add("CurHamle");
                DT.Columns.Add("CurPakage");
                DT.Columns.Add("CurSayerAdd");
                DT.Columns.Add("CurMaliyat");
                DT.Columns.Add("CurTakhfif");
                DT.Columns.Add("CurPoz");
                DT.Columns.Add("NamePoz");
                DT.Columns.Add("CurNaghad");
                DT.Columns.Add("CurMandeh");
                DT.Columns.Add("NameMenu");
                DT.Columns.Add("TedadSefaresh");
                DT.Columns.Add("CurMenu");
                DT.Columns.Add("CurMenuTotal");

                foreach (DataGridViewRow Row in GridRep.Rows)
                {
                    // Only ChkTasvieh is turned into a string with ToString, so a null in that
                    // cell throws. Nulls in the other cells pass through as object values.
                    DT.Rows.Add(new Object[] {Row.Cells["ChkTasvieh"].Value.ToString(), Row.Cells["DateFactor"].Value, Row.Cells["NumberFactor"].Value, Row.Cells["TimeFactor"].Value, Row.Cells["NameMoshtari"].Value, Row.Cells["CurServies"].Value, Row.Cells["CurHamle"].Value, Row.Cells["CurPakage"].Value, Row.Cells["CurSayerAdd"].Value, Row.Cells["CurMaliyat"].Value, Row.Cells["CurTakhfif"].Value, Row.Cells["CurPoz"].Value, Row.Cells["NamePoz"].Value, Row.Cells["CurNaghad"].Value, Row.Cells["CurMandeh"].Value, Row.Cells["NameMenu"].Value, Row.Cells["TedadSefaresh"].Value, Row.Cells["CurMenu"].Value, Row.Cells["CurMenuTotal"].Value });
                }

                StiReport report = new StiReport();
                // RepNum 11 gets the invoice-with-items file. Any other value loads ResRep13.mrt,
                // the file CallRep02 uses for RepNum 13, here fed this nineteen-column table.
                if (RepNum == 11)
                    report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResForoshFactorWithItem.mrt");
                else
                    report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResRep13.mrt");

                report.RegData("DataSource1", DT);
                ((StiExpression)(report.Dictionary.Variables["CompanyName"])).Value = VarPublic.StrCompanyName;
                ((StiExpression)(report.Dictionary.Variables["DateRep"])).Value = DatePersianToday.DateSabtData();
                ((StiExpression)(report.Dictionary.Variables["DateAz"])).Value = txtDateFactorAz.Text;
                ((StiExpression)(report.Dictionary.Variables["DateTa"])).Value = txtDateFactorTa.Text;
                ((StiExpression)(report.Dictionary.Variables["NameMoshtari"])).Value = txtNameKh.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd08"])).Value = lblSum08.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd09"])).Value = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(lblSum08.Text)).ToString(fmt);

                report.Show();

            }
            else
            {
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Count-only summary for the 8cm template. Only the menu name and count are copied, yet
        /// the same four sum labels as CallRep02 and the customer name box are passed as variables.
        /// </summary>
        private void CallRep12()
        {

            if (GridRep.RowCount > 0)
            {
                DataTable DT = new DataTable();
                DT.Columns.Add("NameMenu");
                DT.Columns.Add("CountTedad");

                foreach (DataGridViewRow Row in GridRep.Rows)
                {
                    DT.Rows.Add(new Object[] { Row.Cells["NameMenu"].Value.ToString(), Row.Cells["CountTedad"].Value});
                }

                StiReport report = new StiReport();
                report.Load(Application.StartupPath + "\\Report\\Restaurant\\ResAmarSazman8cm.mrt");

                report.RegData("DataSource1", DT);

                ((StiExpression)(report.Dictionary.Variables["CompanyName"])).Value = VarPublic.StrCompanyName;
                ((StiExpression)(report.Dictionary.Variables["DateRep"])).Value = DatePersianToday.DateSabtData();
                ((StiExpression)(report.Dictionary.Variables["DateAz"])).Value = txtDateFactorAz.Text;
                ((StiExpression)(report.Dictionary.Variables["DateTa"])).Value = txtDateFactorTa.Text;
                ((StiExpression)(report.Dictionary.Variables["NameMoshtari"])).Value = txtNameKh.Text;

                ((StiExpression)(report.Dictionary.Variables["SumEnd01"])).Value = lblSum06.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd02"])).Value = lblSum07.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd03"])).Value = lblSum08.Text;
                ((StiExpression)(report.Dictionary.Variables["SumEnd04"])).Value = lblSum09.Text;

                report.Show();

            }
            else
            {
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the .mrt template for the current RepNum through Process.Start so it can be edited
        /// outside this form. RepNum 1 opens ResForoshFactor.mrt, which none of the report builders
        /// here load, and a value with no branch opens nothing. The ifs are independent, but RepNum
        /// holds one value, so at most one runs.
        /// </summary>
        private void btnRepDesing_Click(object sender, EventArgs e)
        {
        // The wait cursor covers only the launch of the process. It is set back to the default at
        // the end whether or not a branch matched.
        Cursor.Current = Cursors.WaitCursor;
        if (RepNum == 1)
            {
                System.Diagnostics.Process.Start(Application.StartupPath +"\\Report\\Restaurant\\ResForoshFactor.mrt");
            }        
        if (RepNum == 2)
        {
            System.Diagnostics.Process.Start(Application.StartupPath +"\\Report\\Restaurant\\ResForoshItem.mrt");
        }
        if (RepNum == 6)
        {
            System.Diagnostics.Process.Start(Application.StartupPath +"\\Report\\Restaurant\\ResPeyk.mrt");
        }
        if (RepNum == 7)
        {
            // RepNum 7 opens the 8cm item file, the same fallback template CallRep02 loads for it.
            System.Diagnostics.Process.Start(Application.StartupPath +"\\Report\\Restaurant\\ResForoshItem8cm.mrt");
        }
        if (RepNum == 10)
        {
            System.Diagnostics.Process.Start(Application.StartupPath +"\\Report\\Restaurant\\ResRep10.mrt");
        }
        if (RepNum == 11)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Report\\Restaurant\\ResForoshFactorWithItem.mrt");
        }
        if (RepNum == 12)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Report\\Restaurant\\ResAmarSazman8cm.mrt");
        }
        if (RepNum == 13)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Report\\Restaurant\\ResRep13.mrt");
        }
        if (RepNum == 14)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Report\\Restaurant\\ResRep14.mrt");
        }
        if (RepNum == 15)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Report\\Restaurant\\ResRep15.mrt");
        }
        Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Enter runs the same code as leaving the customer-code box, passing the KeyEventArgs as
        /// plain EventArgs, then moves focus to btnRefresh.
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
        /// Delete sets SelectedIndex to -1 so the combo has no chosen item. The KeyDown handlers
        /// that follow use the same pattern for their own combos.
        /// </summary>
        private void cmbZaman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbZaman.SelectedIndex = -1;
        }

        private void cmbDasteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbDasteh.SelectedIndex = -1;
        }

        private void cmbKarbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbKarbar.SelectedIndex = -1;
        }

        private void cmbChap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbChap.SelectedIndex = -1;
        }

        private void cmbTasviyeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbTasviyeh.SelectedIndex = -1;
        }

        private void cmbPeyk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbPeyk.SelectedIndex = -1;
        }

        /// <summary>
        /// Marks each order shown in the grid as settled for the courier after a yes/no dialog. It
        /// continues only when VarPublic.ValReturnMsg reads 1 once the dialog closes.
        /// </summary>
        private void btnTasviyeh_Click(object sender, EventArgs e)
        {
            FrmMessage Frm = new FrmMessage();
            Frm.lblMessage.Text = "آیا از تسویه پیک انتخابی اطمینان دارید؟";
            Frm.btnYes.Visible = true;
            Frm.btnCancel.Visible = true;
            Frm.imgSoal.Visible = true;
            Frm.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {
                string Query = "";
                SqlConnection Sqlcon = null;

                try
                {
                    // Each grid row gets its own connection and a parameterized update keyed by
                    // its IdSefaresh cell, and each update stands on its own. A SqlException on
                    // row 3 of 10 leaves rows 1 and 2 updated, shows the error and returns without
                    // refreshing.
                    for (int i = 0; i < GridRep.RowCount; ++i)
                    {
                        Query = "Update Res_Sefaresh Set FlagTasviyehPeyk = 1, ChkTasvieh = 1 Where IdSefaresh=@IdSefaresh";
                        using (Sqlcon = new SqlConnection(VarPublic.StrConnection))
                        {
                            Sqlcon.Open();

                            using (SqlCommand command = new SqlCommand(Query, Sqlcon))
                            {
                                // Convert.ToInt32 on the cell object needs a numeric value. A
                                // format or cast error here is not a SqlException, so this
                                // handler's catch does not take it.
                                command.Parameters.AddWithValue("@IdSefaresh", Convert.ToInt32(GridRep.Rows[i].Cells["IdSefaresh"].Value));
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    // The refresh runs once, after every row is updated, so the grid reloads with
                    // the new flags.
                    btnRefresh.PerformClick();
                }
                catch (SqlException SqlError)
                {
                    MessageBox.Show(SqlError.Message);
                    return;
                }
                finally
                {
                    if (Sqlcon != null)
                        Sqlcon.Close();
                }

                // FrmPayam is shown modeless and only on success, because the catch returns early.
                FrmPayam frm = new FrmPayam();
                frm.Show();
            }
        }

        private void btnEslah_Click(object sender, EventArgs e)
        {

        }

        private void cmbDasteh1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbDasteh1.SelectedIndex = -1;
        }

        /// <summary>
        /// Closes the account for the chosen range by stamping matching unclosed orders with one
        /// new CloseNumber. Two guards run first: if the settle filter shows the closed choice, or
        /// no user is chosen, a message is shown and nothing changes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            FrmMessage Frm;

            // This compares against the exact text of an item in cmbTasviyeh, so the literal must
            // stay in step with that combo's items.
            if (cmbTasviyeh.Text == "بسته شده")
            {
                Frm = new FrmMessage();
                Frm.lblMessage.Text = "فاکتورهای نمایش داده شده قبلا بسته شده اند";
                Frm.imgEkhtar.Visible = true;
                Frm.btnOk.Visible = true;
                VarPublic.FlagErrAction = true;
                Frm.ShowDialog();
            }
            else if (cmbKarbar.Text == "")
            {
                Frm = new FrmMessage();
                Frm.lblMessage.Text = "ابتدا نام کاربر را مشخص نمایید";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                VarPublic.FlagErrAction = true;
                Frm.ShowDialog();
            }
            else
            {
                Frm = new FrmMessage();
                Frm.lblMessage.Text = "آیا از بستن حساب در محدوده انتخابی اطمینان دارید؟";
                Frm.btnYes.Visible = true;
                Frm.btnCancel.Visible = true;
                Frm.imgSoal.Visible = true;
                Frm.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    double Shomare = 0;
                    SqlConnection Sqlcon = null;
                    try
                    {               

                        // MAX over CloseNumber returns NULL when no row has a value, which
                        // ExecuteScalar hands back as DBNull, so numbering starts at 1. Otherwise
                        // a maximum of 41 gives 42.
                        string Query1 = "SELECT MAX(CloseNumber) FROM Res_Sefaresh;";

                        // The query runs on the shared VarPublic.conPublic, which must already be
                        // open, because this method never opens it.
                        using (SqlCommand command = new SqlCommand(Query1, VarPublic.conPublic))
                        {
                            object result = command.ExecuteScalar();
                            if (result == DBNull.Value)
                            {
                                Shomare = 1;
                            }
                            else
                            {
                                int codeMax = Convert.ToInt32(result);
                                codeMax = codeMax + 1;

                                Shomare = Convert.ToDouble(codeMax);
                            }
                            command.Dispose();
                        }
                    }
                    catch (SystemException ex)
                    {
                        // Any SystemException while reading the number shows the notice and the
                        // exception text, then returns before the update, so no order is closed.
                        FrmMessage Frm1 = new FrmMessage();
                        Frm1.lblMessage.Text = "اشکالی در به یافتن بزرگترین عدد وارده به وجود آمده است";
                        Frm1.picAlarm.Visible = true;
                        Frm1.btnOk.Visible = true;
                        Frm1.ShowDialog();
                        MessageBox.Show(String.Format("An error occurred: {0}", ex.Message));
                        return;
                    }
                    finally
                    {
                        if (Sqlcon != null)
                            Sqlcon.Close();
                    }
                    //نشان دادن شرط
                    string sWhere1 = "";
                    // Only rows not yet closed are matched. Running the close again on the same
                    // range stamps only orders not closed before.
                    sWhere1 = " WHERE (Res_Sefaresh.FlagCloseFactor = 0) ";
                    // Both date boxes go in as N'' literals, and BETWEEN includes both ends.
                    // Doubling single quotes keeps typed text inside each literal.
                    sWhere1 = sWhere1 + " And (Res_Sefaresh.DateFactor BETWEEN N'" + txtDateFactorAz.Text.Replace("'", "''") + "' AND N'" + txtDateFactorTa.Text.Replace("'", "''") + "')";
                    //اگر کاربر انتخاب شده بود
                    if (cmbKarbar.Text != "") sWhere1 = sWhere1 + " And (Res_Sefaresh.UserNewName = N'" + cmbKarbar.Text.Replace("'", "''") + "')";
                    //اگر زمان سفارش انتخاب شده بود
                    if (cmbZaman.Text != "") sWhere1 = sWhere1 + " And (Res_Sefaresh.ZamanSefaresh = N'" + cmbZaman.Text.Replace("'", "''") + "')";

                    // Every matched row gets the same CloseNumber. Shomare holds a whole number,
                    // so ToString writes it with no decimal part, e.g. 42.
                    string Query = "Update Res_Sefaresh Set FlagCloseFactor = 1, CloseNumber = " + Shomare.ToString() + sWhere1;
                    VarPublic.UpdateRecord(Query);
                    Frm = new FrmMessage();
                    Frm.lblMessage.Text = "بستن حساب با موفقیت به پایان رسید";
                    Frm.picAlarm.Visible = true;
                    Frm.btnOk.Visible = true;
                    VarPublic.FlagErrAction = true;
                    Frm.ShowDialog();
                    // After the success dialog, the refresh reloads the grid under the current
                    // filters.
                    btnRefresh.PerformClick();
                }

            }
        }

        /// <summary>
        /// Windows Forms disposal: when called with disposing true, the components container
        /// holding designer-created components is released, then the base Form frees its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
