/*
 * Drives a drill-down account review across eight level types, where TedadSatehRep maps each
 * navigation step CountJari to a level type from 0 to 7. Moving forward, btnNext_Click builds an
 * SQL filter fragment from the selected row of the level being left and stores it in
 * StrFilterMarhaleh at the new step index. It then records that row's description in StrFilterDesc
 * and fills the grid of the next level. Moving back, btnPrv_Click clears the current step's
 * fragment, decrements CountJari and shows the earlier panel again. The same StrFilterDesc entries
 * build the breadcrumb in lblDescCode, which printing passes to a Stimulsoft report together with
 * rows copied from whichever panel is visible. Enter in a search box, or closing a
 * FrmRepNarMainSub dialog, refills the grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BrameZa.Classes;
using BrameZa.Classes.Account;
using DevComponents.DotNetBar;
using Stimulsoft.Report;

namespace BrameZa
{
    public partial class FrmRepNarMain : Form
    {

        #region Button_Click
        /// <summary>
        /// Steps back one navigation level and shows that level's panel again. If that level's grid
        /// has no rows, it clicks itself again to keep stepping back, so several empty levels are
        /// skipped in one click.
        /// </summary>
        private void btnPrv_Click(object sender, EventArgs e)
        {
            StrFilterExp = "";
            chkMande.Visible = false;
            // At step 0 there is nothing earlier to return to, so the button is only disabled and
            // nothing else changes.
            if (CountJari <=0)
            {
                btnPrv.Enabled = false;
            }
            else
            {
                btnPrv.Enabled = true;
                btnNext.Enabled = true;
                string y = StrFilterMarhaleh[CountJari];
                // This slot holds the filter fragment that btnNext_Click wrote when it advanced
                // into the current step. Clearing it before decrementing drops that selection from
                // the drill-down path, keeping StrFilterMarhaleh in step with CountJari.
                StrFilterMarhaleh[CountJari] = "";
                CountJari--;
                if (CountJari == 0)
                {
                    btnPrv.Enabled = false;
                }
                PnlVisibleFalse();
                lblSatehColor();
                int levelType = 0;
                // After the decrement, this is the level type of the step being returned to, not
                // of the one being left.
                levelType = TedadSatehRep[CountJari];
                switch (levelType)
                {
                    case 0:
                        pnl0.Visible = true;
                        break;
                    case 1:
                        // An empty grid means the level has nothing to show. PerformClick
                        // re-enters this method, which decrements CountJari again before the
                        // description below is cleared.
                        if (GridCol.RowCount > 0)
                            pnl1.Visible = true;
                        else
                            btnPrv.PerformClick();
                        // The description of the level returned to is removed because its row was
                        // chosen to go deeper; it becomes an open choice again. For example, a
                        // breadcrumb "A/B" seen at level 2 becomes "A" on returning to level 2's
                        // panel.
                        StrFilterDesc[1] = "";
                        break;
                    case 2:
                        if (GridMoeen.RowCount > 0)
                            pnl2.Visible = true;
                        else
                            btnPrv.PerformClick();
                        StrFilterDesc[2] = "";
                        break;
                    case 3:
                        if (GridSh1.RowCount > 0)
                            pnl3.Visible = true;
                        else
                            btnPrv.PerformClick();
                        StrFilterDesc[3] = "";
                        break;
                    case 4:
                        if (GridSh2.RowCount > 0)
                            pnl4.Visible = true;
                        else
                            btnPrv.PerformClick();
                        StrFilterDesc[4] = "";
                        break;
                    case 5:
                        if (GridSh3.RowCount > 0)
                            pnl5.Visible = true;
                        else
                            btnPrv.PerformClick();
                        StrFilterDesc[5] = "";
                        break;
                    case 6:
                        if (GridSh4.RowCount > 0)
                            pnl6.Visible = true;
                        else
                            btnPrv.PerformClick();
                        StrFilterDesc[6] = "";
                        break;
                    case 7:
                        // Level types 0 and 7 show their panel without checking the grid, so
                        // stepping back onto them never recurses.
                        pnl7.Visible = true;
                        break;
                }
                // Joins the non-empty entries of StrFilterDesc[0..7] with "/" in index order. For
                // example, {"", "Cash", "Bank", "", ...} gives "Cash/Bank", and all-empty entries
                // give an empty label. StrFilterDesc must have at least eight elements.
                string filterDesc = "";
                for (int i = 0; i < 8; i++)
                {
                    if (StrFilterDesc[i] != "")
                        if (filterDesc != "")
                            filterDesc += "/" + StrFilterDesc[i];
                        else
                            filterDesc = StrFilterDesc[i];
                }
                lblDescCode.Text = filterDesc;
            }
        }//وضعیت سطوح قبل>>
        /// <summary>
        /// Steps one level forward. It first turns the current row of the level being left into a
        /// filter fragment and a breadcrumb entry, and only then fills the grid of the new level,
        /// so the fragment is already stored when that Fill method runs.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            StrFilterExp = "";
            chkMande.Visible = false;
            // CountEnd - 1 is the last valid step index. At that step the button is only disabled,
            // so CountJari never goes past it.
            if (CountJari == CountEnd - 1)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnPrv.Enabled = true;
                btnNext.Enabled = true;
                CountJari++;
                if (CountJari == CountEnd - 1)
                {
                    btnNext.Enabled = false;
                }
                PnlVisibleFalse();
                lblSatehColor();
                // Indexing with CountJari - 1 after the increment selects the level type being
                // left. Its Filter method still writes to StrFilterMarhaleh[CountJari], so slot k
                // always holds the fragment chosen on leaving step k - 1.
                int levelType = 0; levelType = TedadSatehRep[CountJari - 1];
                switch (levelType)
                {
                    case 0:
                        FilterHesab();
                        break;
                    case 1:
                        FilterCol();
                        if (GridCol.RowCount > 0)
                            StrFilterDesc[1] = GridCol.CurrentRow.Cells["DescriptionCol"].Value.ToString();
                        break;
                    case 2:
                        FilterMoeen();
                        if (GridMoeen.RowCount > 0)
                            StrFilterDesc[2] = GridMoeen.CurrentRow.Cells["DescriptionMoeen"].Value.ToString();
                        break;
                    case 3:
                        FilterSh1();
                        if (GridSh1.RowCount > 0)
                            StrFilterDesc[3] = GridSh1.CurrentRow.Cells["DescriptionJozeOne"].Value.ToString();
                        break;
                    case 4:
                        FilterSh2();
                        if (GridSh2.RowCount > 0)
                            StrFilterDesc[4] = GridSh2.CurrentRow.Cells["DescriptionJozeTwo"].Value.ToString();
                        break;
                    case 5:
                        FilterSh3();
                        if (GridSh3.RowCount > 0)
                            StrFilterDesc[5] = GridSh3.CurrentRow.Cells["DescriptionJozeThree"].Value.ToString();
                        break;
                    case 6:
                        FilterSh4();
                        if (GridSh4.RowCount > 0)
                            StrFilterDesc[6] = GridSh4.CurrentRow.Cells["DescriptionMarkaz"].Value.ToString();
                        break;
                    case 7:
                        FilterSanad();
                        break;
                }
                // The new step's level type decides which grid is refilled. Level types 0 and 7
                // are included here even though their Filter methods add no fragment.
                levelType = TedadSatehRep[CountJari];
                switch (levelType)
                {
                    case 0:
                        FillHesab();
                        break;
                    case 1:
                        FillCol();
                        break;
                    case 2:
                        FillMoeen();
                        break;
                    case 3:
                        FillSh1();
                        break;
                    case 4:
                        FillSh2();
                        break;
                    case 5:
                        FillSh3();
                        break;
                    case 6:
                        FillSh4();
                        break;
                    case 7:
                        FillSanad();
                        break;
                }
                string filterDesc = "";
                for (int i = 0; i < 8; i++)
                {
                    if (StrFilterDesc[i] != "")
                        if (filterDesc != "")
                            filterDesc += "/" + StrFilterDesc[i];
                        else
                            filterDesc = StrFilterDesc[i];
                }
                lblDescCode.Text = filterDesc;
            }
        }//وضعیت سطوح بعد>>
        /// <summary>
        /// Level type 0 contributes no filter, so StrFilterMarhaleh[CountJari] keeps whatever it
        /// already held.
        /// </summary>
        private void FilterHesab()
        {
           
        }//فیلتر بر روی حساب
        /// <summary>
        /// Builds a clause that is meant to be appended after other conditions, hence the leading "
        /// And". For example, a Col value of 12 gives " And (CodeColSanad = '12')". An empty grid
        /// stores an empty string, so the step adds no condition.
        /// </summary>
        private void FilterCol()
        {
            string strSelectSQL = "";
            if (GridCol.RowCount > 0)
            {
                strSelectSQL = " And (CodeColSanad = '" + EscapeQuote(GridCol.CurrentRow.Cells["Col"].Value.ToString()) +
                               "')";
            }
            StrFilterMarhaleh[CountJari] = strSelectSQL;
        }//فیلتر سطح یک
        /// <summary>
        /// Doubles every single quote so the value stays inside its SQL string literal. For
        /// example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Filters on both the Col and Moeen codes of the current row. The Moeen code alone is not
        /// used, so the Col code is always paired with it.
        /// </summary>
        private void FilterMoeen()
        {
            string strSelectSQL = "";
            if (GridMoeen.RowCount > 0)
                strSelectSQL = " And (CodeColSanad = '" + EscapeQuote(GridMoeen.CurrentRow.Cells["Col"].Value.ToString()) +
                               "' And CodeMoeenSanad = '" + EscapeQuote(GridMoeen.CurrentRow.Cells["Moeen"].Value.ToString()) + "')";
            StrFilterMarhaleh[CountJari] = strSelectSQL;
        }//فیلتر سطح دو
        /// <summary>
        /// Pairs the JozeOne code with the row's Tabagheh value. The same code can appear under
        /// different Tabagheh values, and both must match.
        /// </summary>
        private void FilterSh1()
        {
            string strSelectSQL = "";
            if (GridSh1.RowCount > 0)
                strSelectSQL = " And (CodeShOne = '" + EscapeQuote(GridSh1.CurrentRow.Cells["JozeOne"].Value.ToString()) +
                               "' And CodeTabagheSh1 = '" + EscapeQuote(GridSh1.CurrentRow.Cells["Tabagheh"].Value.ToString()) + "')";
            StrFilterMarhaleh[CountJari] = strSelectSQL;
        }//فیلتر سطح سه
        private void FilterSh2()
        {
            string strSelectSQL = "";
            if (GridSh2.RowCount > 0)
                strSelectSQL = " And (CodeShTwo = '" + EscapeQuote(GridSh2.CurrentRow.Cells["JozeTwo"].Value.ToString()) +
                               "' And CodeTabagheSh2 = '" + EscapeQuote(GridSh2.CurrentRow.Cells["Tabagheh"].Value.ToString()) + "')";
            StrFilterMarhaleh[CountJari] = strSelectSQL;
        }//فیلتر سطح چهار
        private void FilterSh3()
        {
            string strSelectSQL = "";
            if (GridSh3.RowCount > 0)
                strSelectSQL = " And (CodeShThree = '" + EscapeQuote(GridSh3.CurrentRow.Cells["JozeThree"].Value.ToString()) +
                               "' And CodeTabagheSh3 = '" + EscapeQuote(GridSh3.CurrentRow.Cells["Tabagheh"].Value.ToString()) + "')";
            StrFilterMarhaleh[CountJari] = strSelectSQL;
        }//فیلتر سطح پنج
        /// <summary>
        /// Level 6 uses the Markaz columns (CodeMarkazSanad, CodeTabagheMarkaz) instead of a CodeSh
        /// name, while keeping the same code-plus-Tabagheh pairing as levels 3 to 5.
        /// </summary>
        private void FilterSh4()
        {
            string strSelectSQL = "";
            if (GridSh4.RowCount > 0)
                strSelectSQL = " And (CodeMarkazSanad = '" + EscapeQuote(GridSh4.CurrentRow.Cells["Markaz"].Value.ToString()) +
                               "' And CodeTabagheMarkaz = '" + EscapeQuote(GridSh4.CurrentRow.Cells["Tabagheh"].Value.ToString()) +
                               "')";
            StrFilterMarhaleh[CountJari] = strSelectSQL;
        }//فیلتر سطح شش
        /// <summary>
        /// Level type 7 adds no filter fragment; it is the deepest level in the switch.
        /// </summary>
        private void FilterSanad()
        {
        }//فیلتر سطح هفت
        #endregion

        #region TextBox_KeyDown
        /// <summary>
        /// Enter re-runs FillCol with FlagFilterRep raised only for that call, then lowers it
        /// again, so later fills from navigation run with the flag false.
        /// </summary>
        private void txtSearchCode1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FlagFilterRep = true;
                FillCol();
                FlagFilterRep = false;
            }
        }//جستجو کد سطح یک
        /// <summary>
        /// Marks every typed character as handled, so keystrokes never change this control's text.
        /// </summary>
        private void lblBed1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void txtSearchCode6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FlagFilterRep = true;
                FillSh4();
                FlagFilterRep = false;
            }
        }//جستجو کد سطح شش
        private void txtSearchDesc7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FlagFilterRep = true;
                FillSanad();
                FlagFilterRep = false;
            }
        }//جستجو نام سطح هفت
        private void txtSearchCode5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FlagFilterRep = true;
                FillSh3();
                FlagFilterRep = false;
            }
        }//جستجو کد سطح پنج
        private void txtSearchCode4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FlagFilterRep = true;
                FillSh2();
                FlagFilterRep = false;
            }
        }//جستجو کد سطح چهار
        private void txtSearchCode3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FlagFilterRep = true;
                FillSh1();
                FlagFilterRep = false;
            }
        }//جستجو کد سطح سه
        private void txtSearchCode2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FlagFilterRep = true;
                FillMoeen();
                FlagFilterRep = false;
            }
        }//جستجو کد سطح دو
        #endregion

        #region Printer

        /// <summary>
        /// Copies rows from the visible level's grid into a DataTable and shows them in a
        /// Stimulsoft report. The six columns are shared by every level, so one table shape serves
        /// both report templates.
        /// </summary>
        private void btnPrintSanad_Click(object sender, EventArgs e)
        {
            try
            {

                SqlConnection con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                con.Close();
                // All columns are added untyped, so they hold whatever values are passed to
                // Rows.Add, including the doubles converted below.
                DataTable dt = new DataTable();
                dt.Columns.Add("Code");dt.Columns.Add("Desc");dt.Columns.Add("Bed");dt.Columns.Add("Bes");
                dt.Columns.Add("Mande");dt.Columns.Add("DateRadif");
                StiReport Rpt = new StiReport();
                bool FlagPrintRow = false;

                // The pnl checks are independent. Each visible panel appends its rows and loads a
                // template, and a later block's Load replaces the earlier template.
                if (pnl1.Visible == true)
                {
                    for (int i = 0; i < GridCol.RowCount; i++)
                    {
                        FlagPrintRow = false;
                        // With chkSelect checked, only grid rows the user has selected are
                        // printed; otherwise every row is printed.
                        if (chkSelect.Checked)
                        {
                            if (GridCol.Rows[i].Selected == true)
                            {
                                FlagPrintRow = true;
                            }
                            else
                            {
                                FlagPrintRow = false;
                            }
                        }
                        else
                        {
                            FlagPrintRow = true;
                        }
                        if (FlagPrintRow)
                        {
                            dt.Rows.Add(GridCol.Rows[i].Cells["Col"].Value.ToString(),
                                    GridCol.Rows[i].Cells["DescriptionCol"].Value.ToString(),
                                    Convert.ToDouble(GridCol.Rows[i].Cells["SumBed"].Value),
                                    Convert.ToDouble(GridCol.Rows[i].Cells["SumBes"].Value),
                                    Convert.ToDouble(GridCol.Rows[i].Cells["Mande"].Value));
                        }
                    }
                    // Levels 1 to 6 share this template and differ only in which grid fills the
                    // rows.
                    Rpt.Load(Application.StartupPath + "\\Report\\Account\\RepAccMoror.mrt");
                }
                if (pnl2.Visible == true)
                {
                    for (int i = 0; i < GridMoeen.RowCount; i++)
                    {
                        FlagPrintRow = false;
                        if (chkSelect.Checked)
                        {
                            if (GridMoeen.Rows[i].Selected == true)
                            {
                                FlagPrintRow = true;
                            }
                            else
                            {
                                FlagPrintRow = false;
                            }
                        }
                        else
                        {
                            FlagPrintRow = true;
                        }
                        if (FlagPrintRow)
                        {
                            // The printed code joins the Col and Moeen codes with a dash, for
                            // example Col 11 and Moeen 02 give "11-02", matching the pair used in
                            // FilterMoeen.
                            dt.Rows.Add(GridMoeen.Rows[i].Cells["Col"].Value.ToString() + "-" +GridMoeen.Rows[i].Cells["Moeen"].Value.ToString(), GridMoeen.Rows[i].Cells["DescriptionMoeen"].Value.ToString(), Convert.ToDouble(GridMoeen.Rows[i].Cells["SumBed"].Value), Convert.ToDouble(GridMoeen.Rows[i].Cells["SumBes"].Value), Convert.ToDouble(GridMoeen.Rows[i].Cells["Mande"].Value));
                        }
                    }
                    Rpt.Load(Application.StartupPath + "\\Report\\Account\\RepAccMoror.mrt");
                }
                if (pnl3.Visible == true)
                {
                    for (int i = 0; i < GridSh1.RowCount; i++)
                    {
                        FlagPrintRow = false;
                        if (chkSelect.Checked)
                        {
                            if (GridSh1.Rows[i].Selected == true)
                            {
                                FlagPrintRow = true;
                            }
                            else
                            {
                                FlagPrintRow = false;
                            }
                        }
                        else
                        {
                            FlagPrintRow = true;
                        }
                        if (FlagPrintRow)
                        {
                            dt.Rows.Add(GridSh1.Rows[i].Cells["JozeOne"].Value.ToString(),
                                    GridSh1.Rows[i].Cells["DescriptionJozeOne"].Value.ToString(),
                                    Convert.ToDouble(GridSh1.Rows[i].Cells["SumBed"].Value),
                                    Convert.ToDouble(GridSh1.Rows[i].Cells["SumBes"].Value),
                                    Convert.ToDouble(GridSh1.Rows[i].Cells["Mande"].Value));
                        }
                    }
                    Rpt.Load(Application.StartupPath + "\\Report\\Account\\RepAccMoror.mrt");
                }
                if (pnl4.Visible == true)
                {
                    for (int i = 0; i < GridSh2.RowCount; i++)
                    {
                        FlagPrintRow = false;
                        if (chkSelect.Checked)
                        {
                            if (GridSh2.Rows[i].Selected == true)
                            {
                                FlagPrintRow = true;
                            }
                            else
                            {
                                FlagPrintRow = false;
                            }
                        }
                        else
                        {
                            FlagPrintRow = true;
                        }
                        if (FlagPrintRow)
                        {
                            dt.Rows.Add(GridSh2.Rows[i].Cells["JozeTwo"].Value.ToString(),
                                    GridSh2.Rows[i].Cells["DescriptionJozeTwo"].Value.ToString(),
                                    Convert.ToDouble(GridSh2.Rows[i].Cells["SumBed"].Value),
                                    Convert.ToDouble(GridSh2.Rows[i].Cells["SumBes"].Value),
                                    Convert.ToDouble(GridSh2.Rows[i].Cells["Mande"].Value));
                        }
                    }
                    Rpt.Load(Application.StartupPath + "\\Report\\Account\\RepAccMoror.mrt");
                }
                if (pnl5.Visible == true)
                {
                    for (int i = 0; i < GridSh3.RowCount; i++)
                    {
                        FlagPrintRow = false;
                        if (chkSelect.Checked)
                        {
                            if (GridSh3.Rows[i].Selected == true)
                            {
                                FlagPrintRow = true;
                            }
                            else
                            {
                                FlagPrintRow = false;
                            }
                        }
                        else
                        {
                            FlagPrintRow = true;
                        }
                        if (FlagPrintRow)
                        {
                            dt.Rows.Add(GridSh3.Rows[i].Cells["JozeThree"].Value.ToString(),
                                    GridSh3.Rows[i].Cells["DescriptionJozeThree"].Value.ToString(),
                                    Convert.ToDouble(GridSh3.Rows[i].Cells["SumBed"].Value),
                                    Convert.ToDouble(GridSh3.Rows[i].Cells["SumBes"].Value),
                                    Convert.ToDouble(GridSh3.Rows[i].Cells["Mande"].Value));
                        }
                    }
                    Rpt.Load(Application.StartupPath + "\\Report\\Account\\RepAccMoror.mrt");
                }
                if (pnl6.Visible == true)
                {
                    for (int i = 0; i < GridSh4.RowCount; i++)
                    {
                        FlagPrintRow = false;
                        if (chkSelect.Checked)
                        {
                            if (GridSh4.Rows[i].Selected == true)
                            {
                                FlagPrintRow = true;
                            }
                            else
                            {
                                FlagPrintRow = false;
                            }
                        }
                        else
                        {
                            FlagPrintRow = true;
                        }
                        if (FlagPrintRow)
                        {
                            dt.Rows.Add(GridSh4.Rows[i].Cells["Markaz"].Value.ToString(),
                                    GridSh4.Rows[i].Cells["DescriptionMarkaz"].Value.ToString(),
                                    Convert.ToDouble(GridSh4.Rows[i].Cells["SumBed"].Value),
                                    Convert.ToDouble(GridSh4.Rows[i].Cells["SumBes"].Value),
                                    Convert.ToDouble(GridSh4.Rows[i].Cells["Mande"].Value));
                        }
                    }
                    Rpt.Load(Application.StartupPath + "\\Report\\Account\\RepAccMoror.mrt");
                }
                // Level 7 rows carry a sixth value, the DateAsnad cell, filling the DateRadif
                // column that the other levels leave empty.
                if (pnl7.Visible == true)
                {
                    for (int i = 0; i < GridSanad.RowCount; i++)
                    {
                        FlagPrintRow = false;
                        if (chkSelect.Checked)
                        {
                            if (GridSanad.Rows[i].Selected == true)
                            {
                                FlagPrintRow = true;
                            }
                            else
                            {
                                FlagPrintRow = false;
                            }
                        }
                        else
                        {
                            FlagPrintRow = true;
                        }
                        if (FlagPrintRow)
                        {
                            dt.Rows.Add(GridSanad.Rows[i].Cells["R_NumberSanad"].Value.ToString(), GridSanad.Rows[i].Cells["DescRadif"].Value.ToString(), Convert.ToDouble(GridSanad.Rows[i].Cells["Bedehkar"].Value),
                                    Convert.ToDouble(GridSanad.Rows[i].Cells["Bestankar"].Value),
                                    Convert.ToDouble(GridSanad.Rows[i].Cells["Mande"].Value), GridSanad.Rows[i].Cells["DateAsnad"].Value.ToString());
                        }
                    }
                    // Level 7 uses its own template because its rows include a date column.
                    Rpt.Load(Application.StartupPath + "\\Report\\Account\\RepAccMororRiz.mrt");
                }
                #region Print
                // The report reads its rows from the data source name "DataSource1", so the
                // templates must use that name.
                Rpt.RegData("DataSource1", dt);
                Rpt.Dictionary.Variables["DateRep"].Value = cmbDateChap.Text;
                Rpt.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                // The report title appends the NameExp of the report currently selected in
                // GridExpName.
                Rpt.Dictionary.Variables["Onvan"].Value = "مرور حساب - "+ GridExpName.CurrentRow.Cells["NameExp"].Value.ToString();
                Rpt.Dictionary.Variables["DescFilter"].Value = lblDescCode.Text;
                Rpt.Show();
                #endregion
            }
            catch (Exception )
            {
                // Rethrows the original exception unchanged, keeping its stack trace.
                throw;
            }
        }//پرینت

        #endregion

        /// <summary>
        /// Opens the voucher behind the double-clicked detail row. It looks up IdSanad in AccMaster
        /// by the row's voucher number and YearWork, then opens FrmSanad through shared VarAcc
        /// values.
        /// </summary>
        private void GridSanad_DoubleClick(object sender, EventArgs e)
        {
            SqlConnection con = null; SqlDataReader dr = null;
            // Both values pass through Convert.ToInt32 before being placed in the SQL text, so a
            // non-numeric cell throws a FormatException before any query runs.
            string strSelectSQL2 = "Select IdSanad, NumberSanad From AccMaster Where NumberSanad = " +
                                   Convert.ToInt32(GridSanad.CurrentRow.Cells["R_NumberSanad"].Value)+" And YearWork = "+Convert.ToInt32(GridSanad.CurrentRow.Cells["YearWork"].Value);
            using (con = new SqlConnection(VarPublic.StrConnection))
            {

                con.Open();
                using (SqlCommand com = new SqlCommand(strSelectSQL2, con))
                {
                    dr = com.ExecuteReader();
                    // The loop body returns on the first row read, so only the first matching
                    // AccMaster record is used even if several match.
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            VarAcc.IdSanadAcc = Convert.ToInt32(dr["IdSanad"]);
                            VarAcc.IdRadifSub = Convert.ToInt32(GridSanad.CurrentRow.Cells["IdSanadSub"].Value);
                            VarAcc.CallViewForExpSanad = true;
                            FrmSanad frm = new FrmSanad();
                            frm.Show();
                            // Returning inside the using blocks still disposes the command and the
                            // connection. FrmSanad stays open non-modally.
                            return;
                        }
                    }
                    else
                    {
                        // No matching voucher shows a modal warning and opens nothing.
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "اشکالی در پیدا کردن سند انتخابی به وجود آمده است";
                        frm.imgEkhtar.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                    }
                }

            }

        }

        #region Code
        /// <summary>
        /// Each select button stores a numeric code in VarSodorSanadAcc.CallFormCodeMoror for
        /// FrmRepNarMainSub: 1 here, then 2 for Moeen, 3 for Sh, 4 for Sh2, 5 for Sh3, 6 for Markaz
        /// and 8 for Tabaghe.
        /// </summary>
        private void btnSelectCol_Click(object sender, EventArgs e)
        {
            if (GridExpName.CurrentRow != null)
            {
                VarSodorSanadAcc.CallFormCodeMoror = 1;
                // The direct (int) cast unboxes the cell value, so IdExp must hold a boxed int or
                // an InvalidCastException is thrown.
                VarSodorSanadAcc.IdRepMoror = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;
                FrmRepNarMainSub frm = new FrmRepNarMainSub();
                frm.ShowDialog();
                // The refresh runs only after the modal dialog closes, so the grids reload with
                // whatever the dialog changed.
                btnRefresh.PerformClick();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک گزارش را انتخاب نموده و سپس از گزینه فیلتر استفاده نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }
        private void btnSelectMoeen_Click(object sender, EventArgs e)
        {
            if (GridExpName.CurrentRow != null)
            {
                VarSodorSanadAcc.CallFormCodeMoror = 2;
                VarSodorSanadAcc.IdRepMoror = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;
                FrmRepNarMainSub frm = new FrmRepNarMainSub();
                frm.ShowDialog();
                btnRefresh.PerformClick();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک گزارش را انتخاب نموده و سپس از گزینه فیلتر استفاده نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

        }
        /// <summary>
        /// Unlike the other select buttons, this one returns silently when no report row is current
        /// and shows no warning.
        /// </summary>
        private void btnSelectTabaghe_Click(object sender, EventArgs e)
        {
            if (GridExpName.CurrentRow == null)
                return;
            VarSodorSanadAcc.CallFormCodeMoror = 8;
            VarSodorSanadAcc.IdRepMoror = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;
            FrmRepNarMainSub frm = new FrmRepNarMainSub();
            frm.ShowDialog();
            btnRefresh.PerformClick();
        }
        /// <summary>
        /// Refills the grid of each visible panel from level 1 to 6 when the checkbox changes.
        /// Panels 0 and 7 are not refilled here.
        /// </summary>
        private void chkViewWithMandeh_CheckedChanged(object sender, EventArgs e)
        {
            if (pnl1.Visible == true)
                FillCol();
            if (pnl2.Visible == true)
                FillMoeen();
            if (pnl3.Visible == true)
                FillSh1();
            if (pnl4.Visible == true)
                FillSh2();
            if (pnl5.Visible == true)
                FillSh3();
            if (pnl6.Visible == true)
                FillSh4();
        }
        private void btnSelectSh_Click(object sender, EventArgs e)
        {
            if (GridExpName.CurrentRow != null)
            {
                VarSodorSanadAcc.CallFormCodeMoror = 3;
                VarSodorSanadAcc.IdRepMoror = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;
                FrmRepNarMainSub frm = new FrmRepNarMainSub();
                frm.ShowDialog();
                btnRefresh.PerformClick();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک گزارش را انتخاب نموده و سپس از گزینه فیلتر استفاده نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

        }
        private void btnSelectMarkaz_Click(object sender, EventArgs e)
        {
            if (GridExpName.CurrentRow != null)
            {
                VarSodorSanadAcc.CallFormCodeMoror = 6;
                VarSodorSanadAcc.IdRepMoror = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;
                FrmRepNarMainSub frm = new FrmRepNarMainSub();
                frm.ShowDialog();
                btnRefresh.PerformClick();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک گزارش را انتخاب نموده و سپس از گزینه فیلتر استفاده نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }
        private void btnSelectHesab_Click(object sender, EventArgs e)
        {

        }
        private void btnSelectVaze_Click(object sender, EventArgs e)
        {

        }
        private void btnSelectType_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Closes the form; resources are released through the Dispose override below.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same flow as the other select buttons, with code 4.
        /// </summary>
        private void btnSelectSh2_Click(object sender, EventArgs e)
        {
            if (GridExpName.CurrentRow != null)
            {
                VarSodorSanadAcc.CallFormCodeMoror = 4;
                VarSodorSanadAcc.IdRepMoror = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;
                FrmRepNarMainSub frm = new FrmRepNarMainSub();
                frm.ShowDialog();
                btnRefresh.PerformClick();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک گزارش را انتخاب نموده و سپس از گزینه فیلتر استفاده نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as the other select buttons, with code 5.
        /// </summary>
        private void btnSelectSh3_Click(object sender, EventArgs e)
        {
            if (GridExpName.CurrentRow != null)
            {
                VarSodorSanadAcc.CallFormCodeMoror = 5;
                VarSodorSanadAcc.IdRepMoror = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;
                FrmRepNarMainSub frm = new FrmRepNarMainSub();
                frm.ShowDialog();
                btnRefresh.PerformClick();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "ابتدا یک گزارش را انتخاب نموده و سپس از گزینه فیلتر استفاده نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when called from Dispose(), not from a
        /// finalizer, then lets the base Form release its own resources.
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
