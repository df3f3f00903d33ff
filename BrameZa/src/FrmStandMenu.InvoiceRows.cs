/*
 * Adds items picked from a grid of twenty menu buttons to the invoice grid GridFactor and keeps
 * the invoice total on the form up to date. Each button click reads its slot's id, price, print
 * location, discount and flags from parallel arrays. When VarPublic.StrSoftName is "RES" it calls
 * AddRowGrid, and when it is "KARVASH" it calls AddRowGridCar; either one inserts a new row or
 * updates an existing one, then recomputes the total with SumFactor or SumFactorCar. Rows are
 * added as positional string arrays, but the totals read cells by column name, so GridFactor's
 * column order has to match those arrays. The same grid and totals text boxes are shared by every
 * method here.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using BrameZa;
using System.Data.Linq.SqlClient;
using System.Management;
using System.Data.Linq;

namespace BrameZa
{
    public partial class FrmStandMenu : Form
    {
        /// <summary>
        /// Adds one item to the invoice, or adds Tedad to the live row that already holds IdMenu,
        /// then recomputes the totals through SumFactor. On a new row the price is FiVahed, or the
        /// contract price from the database when FlagCurVizheh is set. On a merged row the line
        /// total and discount are recomputed from the stored unit price.
        /// </summary>
        private void AddRowGrid(string IdMenu, string DescKala,
            string Tedad, string FiVahed, string MahalChapService, string D_Takhfif, string chkTakhfifNo, string chkMaliyatNo)
        {
            #region
            // While FlagSaveRecord is set, clicks are ignored completely: no row is added and the
            // totals are not recomputed.
            if (FlagSaveRecord) return;

            // This is set before any check below, so it stays true even if the add is later
            // rejected.
            FlagUseNumFirst = true;

            String a = IdMenu.ToString();
            bool flagInsert = false;
            String ic = "";

            double pFi = 0;
            double Fi = 0;
            int i = 0;
            try
            {
                // After this search, flagInsert is true only when no row matched. A miss sets it
                // true and a match sets it false and breaks, leaving i on the matching row. An
                // empty grid goes straight to insert.
                if (this.GridFactor.Rows.Count > 0)

                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        // Rows whose FlagDel cell is "True" are skipped, so re-adding an item
                        // after its line was deleted creates a fresh row. A null cell here makes
                        // ToString throw, and the outer catch then shows the failure dialog.
                        if (dr.Cells[3].Value.ToString().Equals(a) && !dr.Cells["FlagDel"].Value.ToString().Equals("True"))
                        {
                            i = dr.Index;
                            flagInsert = false;
                            break;
                        }
                        else flagInsert = true;
                    }
                else
                    flagInsert = true;
                if (flagInsert)
                {
                    // A new line may not start with a negative quantity. Zero still passes and
                    // adds a row.
                    if (Convert.ToDouble(Tedad) < 0)
                        return;

                    // Without FlagCurVizheh, the button's own price is used both as the previous
                    // price (pFi) and as the current price (Fi).
                    if (!FlagCurVizheh)
                    {
                        pFi = Convert.ToDouble(FiVahed);
                        Fi = Convert.ToDouble(FiVahed);
                    }

                    else
                    {

                        SqlDataReader drSqls = null;
                        string sql = "";
                        // Both queries look up contract prices for this menu code that were dated
                        // on or before today. One is restricted to the current Dasteh and the
                        // other to contracts with R_CodeMoshtari = 0.
                        if (FlagchkGharardadWithDasteh)
                        {
                            sql = "SELECT Res_GharardadSub.CurMenu FROM  Res_Gharardad INNER JOIN " +
                                "Res_GharardadSub ON Res_Gharardad.IdGharardad = Res_GharardadSub.R_IdGharar  WHERE " +
                                "(Res_Gharardad.DateGharar <= @DateGharar) AND " +
                                " (Res_Gharardad.txtDasteh = @Dasteh) AND " +
                                " (Res_GharardadSub.CodeMenu = @CodeMenu)";
                        }
                        else
                        {

                            sql = "SELECT Res_GharardadSub.CurMenu FROM  Res_Gharardad INNER JOIN " +
                                          "Res_GharardadSub ON Res_Gharardad.IdGharardad = Res_GharardadSub.R_IdGharar  WHERE " +
                                          "(Res_Gharardad.DateGharar <= @DateGharar) AND " +
                                          " (Res_Gharardad.R_CodeMoshtari = 0) AND " +
                                          " (Res_GharardadSub.CodeMenu = @CodeMenu)";

                        }

                        try
                        {

                            using (SqlCommand cmdSqlS = new SqlCommand(sql, VarPublic.conPublic))
                            {
                                // The date comes from DatePersianToday.DateSabtData(), so it is
                                // compared in whatever format that method produces. A null
                                // StrDasteh1 is sent as an empty string.
                                cmdSqlS.Parameters.AddWithValue("@DateGharar", DatePersianToday.DateSabtData());
                                if (FlagchkGharardadWithDasteh)
                                    cmdSqlS.Parameters.AddWithValue("@Dasteh", StrDasteh1 ?? "");
                                cmdSqlS.Parameters.AddWithValue("@CodeMenu", IdMenu);

                                drSqls = cmdSqlS.ExecuteReader();
                                if (drSqls.HasRows)
                                {

                                    // Every row read overwrites both prices, so the last row the
                                    // reader returns wins. The query has no ORDER BY, so the
                                    // server decides which row comes last.
                                    while (drSqls.Read())
                                    {
                                        pFi = Convert.ToDouble(drSqls["CurMenu"]);
                                        Fi = Convert.ToDouble(drSqls["CurMenu"]);
                                    }

                                }
                                else
                                {
                                    // If no contract price exists, the item falls back to the
                                    // button's price.
                                    pFi = Convert.ToDouble(FiVahed);
                                    Fi = Convert.ToDouble(FiVahed);

                                }
                                cmdSqlS.Dispose();

                            }
                        }
                        catch (SqlException mm)
                        {
                            // A database error shows its message and abandons the add without
                            // recomputing totals. Errors of any other type reach the outer catch
                            // instead.
                            MessageBox.Show(mm.Message);
                            return;
                        }
                        finally
                        {
                            // The reader is closed even after an error, so the shared connection
                            // VarPublic.conPublic is not left with an open reader for later
                            // commands.
                            if (drSqls != null) drSqls.Close();
                        }

                    }

                    #region

                    // pFi and Fi always hold the same value here, so the previous-price and
                    // current-price cells start out equal. A blank formatted string is stored as
                    // "0".
                    String strPreviousPrice = pFi.ToString(fmt);
                    if (strPreviousPrice == "") strPreviousPrice = "0";

                    String strCurPrice = Fi.ToString(fmt);
                    if (strCurPrice == "") strCurPrice = "0";

                    if (D_Takhfif == "") D_Takhfif = "0";
                    // On a new row the discount is taken from the unit price Fi, not from Fi times
                    // Tedad. For example, Fi 80000 and D_Takhfif "15" give 12000. The result uses
                    // the default ToString, not fmt.
                    String m_Takhfif = (Fi * (Convert.ToDouble(D_Takhfif) / 100)).ToString();

                    // There are 17 positional cells: two zeros, a row number one past the current
                    // row count, the id, the description, the quantity, both prices, an empty
                    // string (ic), two "False" flags, "0", the print location, the discount
                    // percent, the discount amount and the two no-discount/no-tax flags.
                    string[] row = new string[]{"0", "0",
                    (GridFactor.Rows.Count + 1).ToString(), IdMenu,
                    DescKala, Tedad,
                   strPreviousPrice, strCurPrice, ic, "False","False" , "0",MahalChapService ,D_Takhfif, m_Takhfif, chkTakhfifNo, chkMaliyatNo};

                    GridFactor.Rows.Add(row);
                    #endregion
                    // Only the new row is selected, and focus moves to its cell 4 (the
                    // description), so any earlier selection is dropped.
                    GridFactor.ClearSelection();
                    GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                    GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[4];
                }
                else    //اگر تکراری بود تعدادش افزایش یافته و قیمت هم افزایش داده شد
                {
                    // A merged quantity must stay above zero. For example, a row with quantity 1
                    // plus Tedad "-1" gives 0, and the click is ignored rather than emptying the
                    // line.
                    if (Convert.ToDouble(GridFactor.Rows[i].Cells[5].Value) + Convert.ToDouble(Tedad) <= 0)
                        return;
                    GridFactor.Rows[i].Cells[5].Value = Convert.ToDouble(GridFactor.Rows[i].Cells[5].Value) + Convert.ToDouble(Tedad);

                    if (GridFactor.Rows[i].Cells[6].Value.ToString() == "") GridFactor.Rows[i].Cells[6].Value = "0";
                    // The line total is rebuilt as quantity times cell 6. For example, quantity 3
                    // at 50000 gives 150000. An empty cell 6 is first set to "0", so such a row
                    // totals zero.
                    string strCurTotal = (Convert.ToDouble(GridFactor.Rows[i].Cells[5].Value) * Convert.ToDouble(GridFactor.Rows[i].Cells[6].Value)).ToString(fmt);
                    if (strCurTotal == "") strCurTotal = "0";
                    if (D_Takhfif == "") D_Takhfif = "0";
                    // Unlike a new row, a merged row's discount uses the full line total. For
                    // example, 150000 at 10% gives 15000.
                    string m_Takhfif = (Convert.ToDouble(strCurTotal) * (Convert.ToDouble(D_Takhfif) / 100)).ToString();


                    GridFactor.Rows[i].Cells[7].Value = strCurTotal;
                    GridFactor.Rows[i].Cells["CurTakhfifT"].Value = m_Takhfif;
                    // Marks the row as edited; only the string "true" is written here.
                    GridFactor.Rows[i].Cells["FlagEdit"].Value = "true";


                }

                // Only reached after a successful insert or merge; every early return above leaves
                // the totals unchanged.
                SumFactor();

            }

            catch (Exception er)
            {
                // Any other failure, including unparsable numbers in Tedad, FiVahed or D_Takhfif,
                // shows the generic failure dialog and then the raw exception message.
                FrmMessage fr = new FrmMessage();
                fr.lblMessage.Text = "اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                fr.picAlarm.Visible = true;
                fr.btnOk.Visible = true;
                fr.ShowDialog();
                MessageBox.Show(er.Message);
            }

            #endregion
        }

        /// <summary>
        /// Adds a service or goods line for the "KARVASH" mode and recomputes the totals through
        /// SumFactorCar. A service that is already in the grid is left unchanged. Goods are always
        /// appended, even when a match is found.
        /// </summary>
        private void AddRowGridCar(string IdKhadamat, string DescKala,
            string Tedad, string FiVahed, string IdGroup, string NameGroup,
            bool FlagKala, string DarsadPorsant, String jayezeh)
        {

            #region
            bool flagInsert = false;
            int ic;
            string a = "";



            // Services are matched on cell 3 (IdMenu, where the row below puts the id), goods on
            // cell 2 against the description.
            if (!FlagKala)  //departe khadamat
            {
                a = IdKhadamat.ToString();
                ic = 0;
                if (this.GridFactor.Rows.Count > 0)
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (dr.Cells[3].Value.ToString().Equals(a))
                        {
                            ic = dr.Index;
                            flagInsert = false;
                            break;
                        }
                        else flagInsert = true;
                    }
                else
                    flagInsert = true;
            }
            else
            {
                a = DescKala;
                ic = 0;
                if (this.GridFactor.Rows.Count > 0)
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (dr.Cells[2].Value.ToString().Equals(a))
                        {
                            ic = dr.Index;
                            flagInsert = false;
                            break;
                        }
                        else flagInsert = true;
                    }
                else
                    flagInsert = true;
            }
            // A matched service returns at once with no change and no recompute. A matched goods
            // line falls through and is added again as a separate row.
            if (!flagInsert)
            {
                if (!FlagKala)
                {
                    return;
                }
            }
            double Qt, Fi, Sum;
            Qt = 0;
            Fi = 0;
            Sum = 0;
            try
            {
                // Line total is unit price times quantity. For example, FiVahed "200000" and Tedad
                // "2" put 200000 in cell 6 and 400000 in cell 7.
                Qt = Convert.ToDouble(FiVahed) * Convert.ToDouble(Tedad);
                Fi = Convert.ToDouble(FiVahed);
                Sum = Convert.ToDouble(FiVahed) * Convert.ToDouble(DarsadPorsant) / 100;

                String pFis = Fi.ToString(fmt);
                if (pFis == "") pFis = "0";
                String Qts = Qt.ToString(fmt);
                if (Qts == "") Qts = "0";
                String Sums = Sum.ToString(fmt);
                if (Sums == "") Sums = "0";

                // Uses the same 17-cell layout as AddRowGrid, but cells 12 and 13 hold the group
                // id and name, and the last three cells are left empty.
                string[] row = new string[]{"0", "0",
                (GridFactor.Rows.Count + 1).ToString(), IdKhadamat,
                DescKala, Tedad,
               pFis, Qts,"" ,"False","False" , "0", IdGroup, NameGroup,"","",""};

                GridFactor.Rows.Add(row);
                GridFactor.ClearSelection();
                GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[4];


                // Unparsable numbers reach the catch below before any row is added, so no total is
                // recomputed.
                SumFactorCar();
            }

            catch (Exception er)
            {
                FrmMessage fr = new FrmMessage();
                fr.lblMessage.Text = "اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                fr.picAlarm.Visible = true;
                fr.btnOk.Visible = true;
                fr.ShowDialog();
                MessageBox.Show(er.Message);
            }

            #endregion
        }

        private void SumFactor()
        {

            // مجموع تعداد سفارش ردیف های فاکتور
            Double TedadSefaresh = GridFactor.Rows.Cast<DataGridViewRow>().Where(w => w.Visible).Sum(t => Convert.ToDouble(t.Cells["TedadSefaresh"].Value));
            // Hidden rows are excluded from the quantity sum, the line total and the row-discount
            // sum.
            txtSumTedad.Text = TedadSefaresh.ToString("N0");

            Double Sum = GridFactor.Rows.Cast<DataGridViewRow>().Where(w1 => w1.Visible).Sum(t1 => Convert.ToDouble(t1.Cells["CurMenuTotal"].Value));

            Double SumTakhfif = GridFactor.Rows.Cast<DataGridViewRow>().Where(w1 => w1.Visible).Sum(t1 => Convert.ToDouble(t1.Cells["CurTakhfifT"].Value));

            // The service charge is added only when both FlagCurService and FlagchkServiceGroup
            // are set. For example, a 150000 subtotal at DarsadService 10 gives 15000, making Sum
            // 165000.
            if (FlagCurService)
            {// اكر براى خدمات در فرم تنظيمات چك شده باشد

                if (FlagchkServiceGroup)
                {
                    CurServies.Text = (Sum * (DarsadService / 100)).ToString();
                    Sum = Sum + Convert.ToDouble(CurServies.Text);
                }
            }

            double CurMaliyatV = 0;
            if (FlagMaliyat)
            {
                // The tax base is the visible rows not marked chkNoMaliyat. It is taken from the
                // line totals alone, so the service charge added above is not taxed.
                CurMaliyatV = GridFactor.Rows.Cast<DataGridViewRow>().Where(w1 => w1.Visible && !Convert.ToBoolean(w1.Cells["chkNoMaliyat"].Value)).Sum(t1 => Convert.ToDouble(t1.Cells["CurMenuTotal"].Value));

                CurMaliyat.Text = (CurMaliyatV * (DarsadMaliyat / 100)).ToString();

                // When FlagChkMaliyatGroup is off and FlagSendToPrinter is set, the tax is
                // computed and then replaced by "0".
                if (!FlagChkMaliyatGroup && FlagSendToPrinter)
                {
                    CurMaliyat.Text = "0";
                }
            }
            else
            {
                CurMaliyat.Text = "0";
            }

            // Carriage, packaging, other add-ons and the tax are each added only when their box is
            // not empty.
            if (CurHamle.Text != "")
            {
                Sum = Sum + Convert.ToDouble(CurHamle.Text);
            }

            if (CurPakage.Text != "")
            {
                Sum = Sum + Convert.ToDouble(CurPakage.Text);
            }

            if (CurSayerAdd.Text != "")
            {
                Sum = Sum + Convert.ToDouble(CurSayerAdd.Text);
            }

            if (CurMaliyat.Text != "")
            {
                Sum = Sum + Convert.ToDouble(CurMaliyat.Text);
            }

            #region
            // An invoice-wide discount percent is applied to every row not marked chkNoTakhfif.
            // This loop covers all rows, hidden ones included, unlike the visible-only sums above.
            if (txtDarsadTakhfif.Text != "" && txtDarsadTakhfif.Text != "0")
            {
                double CurMenuTotalNoTakhfif = 0;
                // A chkNoTakhfif cell that is empty, or does not hold a string at all, reads as
                // empty through "as String" and counts toward the discount base. Among string
                // values, only "False" also counts.
                for (int c = 0; c < GridFactor.RowCount; c++)
                {
                    //اكر فيلد عدم تخفيف خالي باشد
                    if (string.IsNullOrEmpty(GridFactor.Rows[c].Cells["chkNoTakhfif"].Value as String))
                    {
                        CurMenuTotalNoTakhfif = CurMenuTotalNoTakhfif + Convert.ToDouble(GridFactor.Rows[c].Cells["CurMenuTotal"].Value);
                    }
                    else
                    {
                        if (GridFactor.Rows[c].Cells["chkNoTakhfif"].Value.ToString() == "False")
                        {
                            CurMenuTotalNoTakhfif = CurMenuTotalNoTakhfif + Convert.ToDouble(GridFactor.Rows[c].Cells["CurMenuTotal"].Value);
                        }
                    }

                }
                CurTakhfif.Text = (CurMenuTotalNoTakhfif * (Convert.ToDouble(txtDarsadTakhfif.Text) / 100)).ToString();
            }

            // اگر ردیف های فاکتور تخفیف داشته باشند
            if (SumTakhfif > 0) CurTakhfif.Text = SumTakhfif.ToString();

            // When the rows carry their own discounts (SumTakhfif > 0), that sum has already
            // replaced the invoice-percent discount in CurTakhfif by this point.
            if (CurTakhfif.Text != "")
            {
                Sum = Sum - Convert.ToDouble(CurTakhfif.Text);
            }
            #endregion
            // Rounding is subtracted last, after all additions and the discount.
            if (CurRound.Text != "")
            {
                Sum = Sum - Convert.ToDouble(CurRound.Text);
            }


            // The total is written with thousands grouping and no decimals, and the label mirrors
            // the text box.
            txtCurFactor.Text = string.Format("{0:0,0}", Sum);
            lblCurFactor.Text = txtCurFactor.Text;


            if (txtCurFactor.Text == "") txtCurFactor.Text = "0";

        }
        /// <summary>
        /// A reduced total for the "KARVASH" mode: visible line totals minus CurRound only. It
        /// applies no service charge, tax, add-ons or discounts.
        /// </summary>
        private void SumFactorCar()
        {
            Double TedadSefaresh = GridFactor.Rows.Cast<DataGridViewRow>().Where(w => w.Visible).Sum(t => Convert.ToDouble(t.Cells["TedadSefaresh"].Value));
            txtSumTedad.Text = TedadSefaresh.ToString("N0");

            Double Sum = GridFactor.Rows.Cast<DataGridViewRow>().Where(w1 => w1.Visible).Sum(t1 => Convert.ToDouble(t1.Cells["CurMenuTotal"].Value));

            double extra = 0;

            double CurTakhfifV = 0;


            // With FlagMaliyat set, CurMaliyat is left as it is; otherwise it is cleared to "0".
            // In neither case is it added to the total.
            if (FlagMaliyat)
            {
                
            }
            else
            {
                CurMaliyat.Text = "0";
            }



            // As in SumFactor, an empty rounding box is skipped.
            if (CurRound.Text != "")
            {
                Sum = Sum - Convert.ToDouble(CurRound.Text);
            }


            txtCurFactor.Text = string.Format("{0:0,0}", Sum);
            lblCurFactor.Text = txtCurFactor.Text;


            if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
        }
        /// <summary>
        /// Slot 1 passes index 1 of each parallel array with quantity "1". Any StrSoftName other
        /// than "RES" or "KARVASH" makes the click do nothing.
        /// </summary>
        private void btnMenu01_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[1], this.btnMenu01.Text, "1", txtMCur[1], txtMChap[1], txtMTakhfif[1], chkNoTakhfifM[1], chkNoMaliyatM[1]);
            // In "KARVASH" mode the currently selected group is attached, the line is matched as a
            // service (FlagKala false) and the commission is "0".
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[1], this.btnMenu01.Text, "1", txtMCur[1], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }
        /// <summary>
        /// Same as slot 1, reading index 2 of each array.
        /// </summary>
        private void btnMenu02_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[2], this.btnMenu02.Text, "1", txtMCur[2], txtMChap[2], txtMTakhfif[2], chkNoTakhfifM[2], chkNoMaliyatM[2]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[2], this.btnMenu02.Text, "1", txtMCur[2], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }



        /// <summary>
        /// Slot 3; the arrays must have at least 21 entries for the slots to index up to 20.
        /// </summary>
        private void btnMenu03_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[3], this.btnMenu03.Text, "1", txtMCur[3], txtMChap[3], txtMTakhfif[3], chkNoTakhfifM[3], chkNoMaliyatM[3]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[3], this.btnMenu03.Text, "1", txtMCur[3], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        private void btnMenu04_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[4], this.btnMenu04.Text, "1", txtMCur[4], txtMChap[4], txtMTakhfif[4], chkNoTakhfifM[4], chkNoMaliyatM[4]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[4], this.btnMenu04.Text, "1", txtMCur[4], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        private void btnMenu05_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[5], this.btnMenu05.Text, "1", txtMCur[5], txtMChap[5], txtMTakhfif[5], chkNoTakhfifM[5], chkNoMaliyatM[5]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[5], this.btnMenu05.Text, "1", txtMCur[5], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        private void btnMenu06_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[6], this.btnMenu06.Text, "1", txtMCur[6], txtMChap[6], txtMTakhfif[6], chkNoTakhfifM[6], chkNoMaliyatM[6]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[6], this.btnMenu06.Text, "1", txtMCur[6], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        private void btnMenu07_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[7], this.btnMenu07.Text, "1", txtMCur[7], txtMChap[7], txtMTakhfif[7], chkNoTakhfifM[7], chkNoMaliyatM[7]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[7], this.btnMenu07.Text, "1", txtMCur[7], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        /// <summary>
        /// Slot 8 follows the same pattern, reading index 8.
        /// </summary>
        private void btnMenu08_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[8], this.btnMenu08.Text, "1", txtMCur[8], txtMChap[8], txtMTakhfif[8], chkNoTakhfifM[8], chkNoMaliyatM[8]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[8], this.btnMenu08.Text, "1", txtMCur[8], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }
        private void btnMenu09_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[9], this.btnMenu09.Text, "1", txtMCur[9], txtMChap[9], txtMTakhfif[9], chkNoTakhfifM[9], chkNoMaliyatM[9]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[9], this.btnMenu09.Text, "1", txtMCur[9], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        private void btnMenu10_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[10], this.btnMenu10.Text, "1", txtMCur[10], txtMChap[10], txtMTakhfif[10], chkNoTakhfifM[10], chkNoMaliyatM[10]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[10], this.btnMenu10.Text, "1", txtMCur[10], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }
        private void btnMenu11_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[11], this.btnMenu11.Text, "1", txtMCur[11], txtMChap[11], txtMTakhfif[11], chkNoTakhfifM[11], chkNoMaliyatM[11]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[11], this.btnMenu11.Text, "1", txtMCur[11], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        private void btnMenu12_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[12], this.btnMenu12.Text, "1", txtMCur[12], txtMChap[12], txtMTakhfif[12], chkNoTakhfifM[12], chkNoMaliyatM[12]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[12], this.btnMenu12.Text, "1", txtMCur[12], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }

        }

        private void btnMenu13_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[13], this.btnMenu13.Text, "1", txtMCur[13], txtMChap[13], txtMTakhfif[13], chkNoTakhfifM[13], chkNoMaliyatM[13]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[13], this.btnMenu13.Text, "1", txtMCur[13], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }
        /// <summary>
        /// Slot 14 follows the same pattern, reading index 14.
        /// </summary>
        private void btnMenu14_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[14], this.btnMenu14.Text, "1", txtMCur[14], txtMChap[14], txtMTakhfif[14], chkNoTakhfifM[14], chkNoMaliyatM[14]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[14], this.btnMenu14.Text, "1", txtMCur[14], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }

        private void btnMenu15_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[15], this.btnMenu15.Text, "1", txtMCur[15], txtMChap[15], txtMTakhfif[15], chkNoTakhfifM[15], chkNoMaliyatM[15]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[15], this.btnMenu15.Text, "1", txtMCur[15], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }

        private void btnMenu16_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[16], this.btnMenu16.Text, "1", txtMCur[16], txtMChap[16], txtMTakhfif[16], chkNoTakhfifM[16], chkNoMaliyatM[16]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[16], this.btnMenu16.Text, "1", txtMCur[16], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }

        private void btnMenu17_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[17], this.btnMenu17.Text, "1", txtMCur[17], txtMChap[17], txtMTakhfif[17], chkNoTakhfifM[17], chkNoMaliyatM[17]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[17], this.btnMenu17.Text, "1", txtMCur[17], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }

        private void btnMenu18_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[18], this.btnMenu18.Text, "1", txtMCur[18], txtMChap[18], txtMTakhfif[18], chkNoTakhfifM[18], chkNoMaliyatM[18]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[18], this.btnMenu18.Text, "1", txtMCur[18], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }

        private void btnMenu19_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[19], this.btnMenu19.Text, "1", txtMCur[19], txtMChap[19], txtMTakhfif[19], chkNoTakhfifM[19], chkNoMaliyatM[19]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[19], this.btnMenu19.Text, "1", txtMCur[19], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }

        /// <summary>
        /// Slot 20 is the last slot and reads index 20 of each array.
        /// </summary>
        private void btnMenu20_Click(object sender, EventArgs e)
        {
            if (VarPublic.StrSoftName == "RES")
                AddRowGrid(txtMID[20], this.btnMenu20.Text, "1", txtMCur[20], txtMChap[20], txtMTakhfif[20], chkNoTakhfifM[20], chkNoMaliyatM[20]);
            if (VarPublic.StrSoftName == "KARVASH")
            {
                AddRowGridCar(txtMID[20], this.btnMenu20.Text, "1", txtMCur[20], IdDastehSelected.ToString(), StrNameDastehSelected, false, "0", "False");
            }
        }
    }
}
