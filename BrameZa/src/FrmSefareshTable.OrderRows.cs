/*
 * Handles the customer code and the item rows of an order invoice form. Picking or typing a
 * customer code loads the customer from tbl_Moshtarek, enforces the one-invoice-per-day rule for
 * special customers and works out the customer's open balance. Adding an item, either by menu id
 * or by scale barcode, merges it into GridFactor and then recomputes the invoice total. Dialogs
 * pass values to and from this form through the shared VarPublic.StrSelect01..03 strings, which
 * are cleared before and after each exchange. FlagCurVizheh is set when the customer is loaded and
 * switches item pricing to contract prices, so the customer should be loaded before items are
 * added. Every query runs on the shared VarPublic.conPublic connection.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using DevComponents.DotNetBar;
using System.Management;
using Pishgam_Trade;
using Newtonsoft.Json;
using Jil;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Converters;

namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        #region روویدادها
        /// <summary>
        /// Opens the FrmView picker in mode 3 and reads the chosen code back from
        /// VarPublic.StrSelect01. StrSelect01 is cleared first, so a dialog closed without a choice
        /// leaves it empty and no lookup runs.
        /// </summary>
        private void btnSelectMoshtarak_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView frmview = new FrmView();
            frmview.ShowDialog();
            // Resets CallForView once the modal dialog has closed, so later FrmView openings do
            // not start in mode 3.
            VarPublic.CallForView = 0;
            CodeMoshtari.Text = VarPublic.StrSelect01;
            // The Leave handler is called directly because setting Text does not raise Leave. It
            // loads the customer and may show its own dialogs before focus moves to the address
            // box.
            if (VarPublic.StrSelect01 != "")
                CodeMoshtari_Leave(sender, e);
            AddressMoshtari.Focus();
        }
        /// <summary>
        /// Loads the customer for the code in CodeMoshtari into the form and decides whether the
        /// customer's balance is applied. Both flags are reset first, so an empty, "0" or unknown
        /// code leaves no special pricing or balance flag from an earlier customer.
        /// </summary>
        private void CodeMoshtari_Leave(object sender, EventArgs e)
        {
            FlagCurVizheh = false;
            FlagBedBesCalc = false;
            if (!string.IsNullOrEmpty(CodeMoshtari.Text) && CodeMoshtari.Text != "0")
            {

                string query = "";
                query = "Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode And IsRaked = 0";

                using (SqlCommand command = new SqlCommand(query, VarPublic.conPublic))
                {
                    // The code is sent as a number. KeyPress lets only digits and backspace into
                    // the box, so typed text parses; for example, "0123" is sent as 123.
                    command.Parameters.AddWithValue("@txtCode", Convert.ToDouble(CodeMoshtari.Text));
                    using SqlDataReader reader = command.ExecuteReader();

                    // Only the first row with IsRaked = 0 is used. If there is no such row, the
                    // code is rejected in the else branch below.
                    if (reader.Read())
                    {
                        FlagCurVizheh = Convert.ToBoolean(reader["chkCurVizheh"]);
                        // When FlagFaghatYekbarKharid is on, a special customer is blocked if any
                        // uncancelled invoice exists for the same code on the date in DateFactor.
                        // A customer whose code equals CodePerForKart never matches the query, so
                        // that code is never blocked.
                        if (FlagFaghatYekbarKharid && FlagCurVizheh)
                        {
                            SqlDataReader DbReader = null;

                            string sqlQuery = "Select IdSefaresh From Res_Sefaresh Where (CodeMoshtari = @CodeMoshtari And CodeMoshtari <> @CodePerForKart) And DateFactor = @DateFactor And FlagCancel = 0";
                            try
                            {
                                using (SqlCommand Dbcommand = new SqlCommand(sqlQuery, VarPublic.conPublic))
                                {
                                    Dbcommand.Parameters.AddWithValue("@CodeMoshtari", Convert.ToDouble(CodeMoshtari.Text));
                                    Dbcommand.Parameters.AddWithValue("@CodePerForKart", CodePerForKart);
                                    Dbcommand.Parameters.AddWithValue("@DateFactor", DateFactor.Text);
                                    DbReader = Dbcommand.ExecuteReader();
                                    if (DbReader.HasRows)
                                    {
                                        FrmMessage frm = new FrmMessage();
                                        frm.lblMessage.Text = "کد اشتراک وارد شده در تاریخ جاری دارای یک فاکتور می باشد و امکان صدور فاکتور مجدد وجود ندارد" + Environment.NewLine + CodeMoshtari.Text;
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                        CodeMoshtari.Text = "";
                                        CodeMoshtari.Focus();
                                        return;
                                    }
                                }
                            }
                            catch (SqlException Db)
                            {
                                // On a database error the message is shown and loading stops, so
                                // the name, address and balance fields are not filled.
                                MessageBox.Show(Db.Message);
                                return;
                            }
                            finally
                            {
                                // The reader is closed in finally, so it is also released on the
                                // early return above.
                                if (DbReader != null) DbReader.Close();
                            }
                        }
                        // خواندن اطلاعات مشتری
                        NameMoshtari.Text = reader.GetString(3);
                        TelMoshtari.Text = VarPublic.Right(reader.GetString(4), 8);
                        MobileMoshtari.Text = reader.GetString(5);
                        AddressMoshtari.Text = reader.GetString(6);
                        // The customer's note is appended after any description already typed,
                        // joined by " - ". For example, "no onion" and "VIP" give "no onion -
                        // VIP".
                        if (reader["DescMoshtarek"].ToString() != "")
                        {
                            if (DescFactor.Text == "")
                                DescFactor.Text = reader["DescMoshtarek"].ToString();
                            else
                                DescFactor.Text = DescFactor.Text + " - " + reader["DescMoshtarek"].ToString();
                        }
                        // Only a positive percentage overwrites the discount box, so a customer
                        // with 0 leaves any percentage already entered. SumFactor reads this box
                        // for the percentage discount.
                        if (Convert.ToDouble(reader["TakhfifDarsad"]) > 0)
                        {
                            txtDarsadTakhfif.Text = reader["TakhfifDarsad"].ToString();
                        }

                        CurHamle.Text = reader["CurHamle"].ToString();
                        // StrDasteh1 is the value matched against Res_Gharardad.txtDasteh when
                        // contract prices are looked up by category.
                        StrDasteh1 = reader["cmbDasteh1"].ToString();
                        StrDasteh2 = reader["cmbDasteh2"].ToString();
                        // چک کردن پرسش حساب مشتری
                        VarPublic.StrSelect01 = "";
                        VarPublic.StrSelect02 = "";
                        VarPublic.StrSelect03 = "";
                        CalcBedBes(Convert.ToDouble(CodeMoshtari.Text));
                        VarPublic.StrSelect02 = NameMoshtari.Text;
                        // "0" means the open debits and credits cancel out or none exist, so no
                        // balance handling happens. If CalcBedBes hit a database error,
                        // StrSelect01 stays empty, which is not "0", so this block still runs with
                        // an empty label.
                        if (VarPublic.StrSelect01 != "0")
                        {
                            // With FlagBedBesSet, the user decides in FrmBedBesView. An empty
                            // StrSelect03 after the dialog means the balance is not applied, and
                            // both computed sums are zeroed. Without FlagBedBesSet, any nonzero
                            // balance is applied without asking.
                            if (FlagBedBesSet)
                            {
                                FlagBedBesCalc = false;
                                FrmBedBesView Fr = new FrmBedBesView();
                                Fr.ShowDialog();
                                if (VarPublic.StrSelect03 != "")
                                {
                                    FlagBedBesCalc = true;
                                }
                                else
                                {
                                    FlagBedBesCalc = false;
                                    CurBedCalc = 0;
                                    CurBesCalc = 0;
                                }
                            }
                            else
                            {
                                // Both labels set the same flag. Which side applies is carried by
                                // CurBedCalc and CurBesCalc, not by the flag.
                                if (VarPublic.StrSelect03 == "بدهکار")
                                {
                                    FlagBedBesCalc = true;
                                }
                                else if (VarPublic.StrSelect03 == "بستانکار")
                                {
                                    FlagBedBesCalc = true;
                                }
                            }
                            // The strings are cleared again so other dialogs that read them do not
                            // see this customer's values.
                            VarPublic.StrSelect01 = "";
                            VarPublic.StrSelect02 = "";
                            VarPublic.StrSelect03 = "";
                        }
                    }
                    else
                    {
                        // No customer row exists for the code, so the box is cleared and keeps
                        // focus, and both flags stay false from the start of the method.
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                        frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        CodeMoshtari.Text = "";
                        CodeMoshtari.Focus();
                    }
                    reader.Close();
                    command.Dispose();
                }
            }
        }
        /// <summary>
        /// Sums the customer's unpaid Res_BedBes entries (FlagPardakht = 0): TypeBedBes 1 goes into
        /// CurBedCalc and TypeBedBes 0 into CurBesCalc. The net result is then published through
        /// VarPublic. For example, debits of 500000 and credits of 800000 give -300000, so
        /// StrSelect03 gets the negative-balance label and StrSelect01 gets "300000".
        /// </summary>
        private void CalcBedBes(double ValCodeMoshtarek)
        {
            // Both sums are zeroed first, so a database error leaves 0 rather than the previous
            // customer's values.
            CurBedCalc = 0;
            CurBesCalc = 0;
            try
            {
                double result = 0;
                string sqlQuery = " Select Sum(CurBedBes) As SumBed From Res_BedBes Where R_CodeMoshtari = @CodeMoshtari And FlagPardakht = 0 And TypeBedBes = 1";
                using (SqlCommand mCommand = new SqlCommand(sqlQuery, VarPublic.conPublic))
                {
                    mCommand.Parameters.AddWithValue("@CodeMoshtari", ValCodeMoshtarek);
                    object obj = mCommand.ExecuteScalar();
                    // SUM over no rows returns NULL, which arrives as DBNull; result then stays 0
                    // and CurBedCalc becomes 0.
                    if (obj is DBNull) obj = 0; else result = Convert.ToDouble(obj);
                    CurBedCalc = result;
                    mCommand.Dispose();
                }
                sqlQuery = " Select Sum(CurBedBes) As SumBes From Res_BedBes Where R_CodeMoshtari = @CodeMoshtari And FlagPardakht = 0 And TypeBedBes = 0";
                using (SqlCommand mCommand = new SqlCommand(sqlQuery, VarPublic.conPublic))
                {
                    mCommand.Parameters.AddWithValue("@CodeMoshtari", ValCodeMoshtarek);
                    object obj = mCommand.ExecuteScalar();
                    // On DBNull, obj is replaced by 0, so CurBesCalc becomes 0. Otherwise the
                    // credit sum is subtracted from result, which leaves debit minus credit.
                    if (obj is DBNull) obj = 0; else result -= Convert.ToDouble(obj);
                    CurBesCalc = Convert.ToDouble(obj);
                    mCommand.Dispose();
                }
                // The label stays empty when the net is exactly 0. A positive net (debits larger)
                // gets the second label, and a negative net gets the first.
                VarPublic.StrSelect03 = "";
                if (result < 0)
                {
                    VarPublic.StrSelect03 = "بستانکار";
                }
                if (result > 0)
                {
                    VarPublic.StrSelect03 = "بدهکار";
                }
                // The sign is dropped here because StrSelect03 already carries it. For example,
                // -300000 is published as "300000".
                if (result < 0) result *= -1;
                VarPublic.StrSelect01 = result.ToString();
            }
            catch (SqlException Db)
            {
                // On a database error, StrSelect01 and StrSelect03 keep whatever the caller set,
                // which is empty in CodeMoshtari_Leave.
                MessageBox.Show(Db.Message);
            }
        }
        private void CodeMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the name box and Escape clicks the filter panel's hide button. Every
            // key, including those two, is also passed to KeyEvent as its key name and its Control
            // state as text, such as "F5" and "True".
            if (e.KeyCode == Keys.Return) NameMoshtari.Focus();
            if (e.KeyCode == Keys.Escape) btnHideFilter.PerformClick();
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }
        private void CodeMoshtari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are accepted. Everything else, including '.', is
            // dropped, so a typed code is always a whole number.
            if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == '.')
                e.Handled = true;
        }
        #endregion
        private void GridList_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the invoice totals from the visible grid rows only, in a fixed order: item sum,
        /// plus service, CurHamle, CurPakage, CurSayerAdd and tax, then minus discount, club amount
        /// and rounding. Empty boxes are skipped. For example, items of 200000, 10% service
        /// (20000), CurHamle 30000, 9% tax on 200000 (18000) and a 5% discount (10000) give 258000.
        /// </summary>
        private void SumFactor()
        {
            // Counts are summed as doubles and shown as a whole number with the current culture's
            // group separators.
            double Sum = GridFactor.Rows.Cast<DataGridViewRow>().Where(w => w.Visible == true).Sum(t => Convert.ToDouble(t.Cells["TedadSefaresh"].Value));
            txtSumTedad.Text = Sum.ToString("N0");
            double SumCur = GridFactor.Rows.Cast<DataGridViewRow>().Where(w => w.Visible == true).Sum(t => Convert.ToDouble(t.Cells["CurMenuTotal"].Value));
            SumCurMenuTotal.Text = SumCur.ToString();
            // SumTakhfifT is the sum of the per-row discount amounts that the add methods store in
            // CurTakhfifT.
            double SumTakhfifT = GridFactor.Rows.Cast<DataGridViewRow>().Where(w => w.Visible == true).Sum(t => Convert.ToDouble(t.Cells["CurTakhfifT"].Value));
            if (FlagCurService)
            {
                // Service is charged only when both flags are set. It is a percentage of the item
                // sum alone, before tax and the other additions, and it is added to the running
                // total.
                if (FlagchkServiceGroup)
                {
                    CurServies.Text = (SumCur * (DarsadService / 100)).ToString();
                    SumCur += Convert.ToDouble(CurServies.Text);
                }
            }
            // محاسبه مالیات
            double SumMaliyat = 0;
            double SumTakhfif = 0;
            if (FlagMaliyat)
            {
                // The tax base is the item total of visible rows whose chkNoMaliyat converts to
                // false, so service and additions are never taxed. Convert.ToBoolean treats a null
                // cell as false.
                SumMaliyat = GridFactor.Rows.Cast<DataGridViewRow>().Where(w => w.Visible == true && !Convert.ToBoolean(w.Cells["chkNoMaliyat"].Value)).Sum(t => Convert.ToDouble(t.Cells["CurMenuTotal"].Value));
                CurMaliyat.Text = (SumMaliyat * (DarsadMaliyat / 100)).ToString();
                // Tax is zeroed when FlagSendToPrinter is set and FlagChkMaliyatGroup is not, even
                // though the base was computed.
                if (!FlagChkMaliyatGroup && FlagSendToPrinter)
                {
                    CurMaliyat.Text = "0";
                }
            }
            else
            {
                CurMaliyat.Text = "0";
            }
            // These boxes are added as the text they hold, so any non-numeric text throws here.
            if (CurHamle.Text != "")
            {
                SumCur += Convert.ToDouble(CurHamle.Text);
            }
            if (CurPakage.Text != "")
            {
                SumCur += Convert.ToDouble(CurPakage.Text);
            }
            if (CurSayerAdd.Text != "")
            {
                SumCur += Convert.ToDouble(CurSayerAdd.Text);
            }
            if (CurMaliyat.Text != "")
            {
                SumCur += Convert.ToDouble(CurMaliyat.Text);
            }
            // When the percentage is empty or "0", no new discount is computed. CurTakhfif then
            // keeps its earlier text and is still subtracted below.
            if (!string.IsNullOrEmpty(txtDarsadTakhfif.Text) && txtDarsadTakhfif.Text != "0")
            {
                for (int i = 0; i < GridFactor.RowCount; i++)
                {
                    // A row counts toward the percentage discount when it is not deleted (hidden, as
                    // the sums above) and chkNoTakhfif is empty or holds the text "False".
                    if (!GridFactor.Rows[i].Visible) continue;
                    // `as string` yields null for a cell whose value is not a string, so such a
                    // cell also counts as empty and the row is discounted.
                    if (string.IsNullOrEmpty(GridFactor.Rows[i].Cells["chkNoTakhfif"].Value as string))
                    {
                        SumTakhfif += Convert.ToDouble(GridFactor.Rows[i].Cells["CurMenuTotal"].Value);
                    }
                    else
                    {
                        if (GridFactor.Rows[i].Cells["chkNoTakhfif"].Value.ToString() == "False")
                        {
                            SumTakhfif += Convert.ToDouble(GridFactor.Rows[i].Cells["CurMenuTotal"].Value);
                        }
                    }
                }
                // For example, 200000 of eligible rows at 5 gives a discount of 10000.
                CurTakhfif.Text = (SumTakhfif * (Convert.ToDouble(txtDarsadTakhfif.Text) / 100)).ToString();
            }
            // When any row carries its own discount amount, the sum of those amounts replaces the
            // percentage result rather than adding to it.
            if (SumTakhfifT > 0)
                CurTakhfif.Text = SumTakhfifT.ToString();
            if (CurTakhfif.Text != "")
            {
                SumCur -= Convert.ToDouble(CurTakhfif.Text);
            }
            // The club amount in txtCurEmal is subtracted only when FlagEmalCurClub is set.
            if (FlagEmalCurClub)
            {
                SumCur -= Convert.ToDouble(txtCurEmal.Text);
            }
            // CurRound stores the difference between the total and the value RoundMony returns, so
            // subtracting it below leaves that value. If RoundMony returns 258000 for 258340,
            // CurRound gets 340.
            if (FlagRound)
            {
                double SumCloseEdit = VarPublic.RoundMony(SumCur, TedadRound, TypeRound);
                CurRound.Text = (SumCur - SumCloseEdit).ToString();
            }
            // Without FlagRound, any text already in CurRound is still subtracted.
            if (CurRound.Text != "")
            {
                SumCur -= Convert.ToDouble(CurRound.Text);
            }
            // The "0,0" custom format rounds to a whole number with group separators; for example,
            // 258000.4 is shown as "258,000".
            txtCurFactor.Text = string.Format("{0:0,0}", SumCur);
            if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
        }
        /// <summary>
        /// Adds an item to GridFactor or merges it into the live row for the same menu id, then
        /// recomputes the totals. Tedad may be negative to reduce an existing row. Nothing changes
        /// while FlagSaveRecord is set or while the save button is disabled.
        /// </summary>
        private void AddRowGrid(string IdMenu, string DescKala, string Tedad, string FiVahed, string MahalChapService, string D_Takhfif, string chkTakhfifNo, string chkMaliyatNo)
        {
            if (FlagSaveRecord) return;
            pnlFilter.Visible = false;
            if (!btnSave.Enabled) return;
            FlagUseNumFirst = true;
            // اگر کالا را جدید بخواهیم اضافه کنیم
            string MenuId = IdMenu.ToString();
            bool NewRow = false;
            string ImageRow = "";
            double cur = 0;
            double CurMain = 0;
            int RowIndex = 0;
            try
            {
                // Rows are matched on column 3 (the menu id), skipping rows whose FlagDel is
                // "True". The first match breaks the loop, so NewRow ends true only when no live
                // row matches. A null cell in either column throws and lands in the catch at the
                // end.
                if (GridFactor.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (dr.Cells[3].Value.ToString().Equals(MenuId) && !dr.Cells["FlagDel"].Value.ToString().Equals("True"))
                        {
                            RowIndex = dr.Index;
                            NewRow = false;
                            break;
                        }
                        else NewRow = true;
                    }
                }
                else NewRow = true;
                if (NewRow)
                {
                    // A new row needs a count that is not negative. A count of zero is accepted
                    // and adds a row with a zero total.
                    if (Convert.ToDouble(Tedad) < 0) return;
                    // Regular customers get the price passed in. When FlagCurVizheh was set by
                    // CodeMoshtari_Leave, a contract price is looked up instead.
                    if (!FlagCurVizheh)
                    {
                        cur = Convert.ToDouble(FiVahed); //پیش فرض از منو
                        CurMain = Convert.ToDouble(FiVahed);
                    }
                    else
                    {
                        #region قيمت برای مشتريان ويژه
                        //قيمت در قرارداد
                        SqlDataReader reader = null;
                        string sqlQuery1 = "";
                        // A contract is matched either by the customer's category StrDasteh1 or by
                        // the customer code, and also by menu id, with a contract date no later
                        // than DateSabtData.
                        if (FlagchkGharardadWithDasteh)
                        {
                            sqlQuery1 = "SELECT Res_GharardadSub.CurMenu FROM  Res_Gharardad INNER JOIN  Res_GharardadSub ON Res_Gharardad.IdGharardad = Res_GharardadSub.R_IdGharar  WHERE (Res_Gharardad.DateGharar <= @DateGharar) AND  (Res_Gharardad.txtDasteh = @Dasteh) AND  (Res_GharardadSub.CodeMenu = @CodeMenu)";
                        }
                        else
                        {
                            sqlQuery1 = "SELECT Res_GharardadSub.CurMenu FROM  Res_Gharardad INNER JOIN  Res_GharardadSub ON Res_Gharardad.IdGharardad = Res_GharardadSub.R_IdGharar  WHERE (Res_Gharardad.DateGharar <= @DateGharar) AND  (Res_Gharardad.R_CodeMoshtari = @CodeMoshtari) AND  (Res_GharardadSub.CodeMenu = @CodeMenu)";
                        }

                        try
                        {
                            using (SqlCommand command = new SqlCommand(sqlQuery1, VarPublic.conPublic))
                            {
                                command.Parameters.AddWithValue("@DateGharar", DatePersianToday.DateSabtData());
                                command.Parameters.AddWithValue("@CodeMenu", IdMenu);
                                if (FlagchkGharardadWithDasteh)
                                    command.Parameters.AddWithValue("@Dasteh", StrDasteh1 ?? "");
                                else
                                    command.Parameters.AddWithValue("@CodeMoshtari", Convert.ToDouble(CodeMoshtari.Text));
                                reader = command.ExecuteReader();
                                if (reader.HasRows)
                                {
                                    // If several contracts match, the last row read sets the
                                    // price.
                                    while (reader.Read())
                                    {
                                        cur = Convert.ToDouble(reader["CurMenu"]);
                                        CurMain = Convert.ToDouble(reader["CurMenu"]);
                                    }
                                }
                                else
                                {
                                    // With no matching contract, the special customer falls back
                                    // to the price passed in.
                                    cur = Convert.ToDouble(FiVahed); //پیش فرض از منو
                                    CurMain = Convert.ToDouble(FiVahed);
                                }
                                command.Dispose();
                            }
                        }
                        catch (SqlException Db)
                        {
                            MessageBox.Show(Db.Message);
                            // On a database error, nothing is added and the totals are left as
                            // they were.
                            return;
                        }
                        finally
                        {
                            if (reader != null) reader.Close();
                        }
                        #endregion
                    }
                    cur *= Convert.ToDouble(Tedad); // the line is its count (a scale barcode's weight) times the price
                    string ShowFi;

                    ShowFi = CurMain.ToString(fmt);
                    if (ShowFi == "") ShowFi = "0";

                    string ShowCur;
                    ShowCur = cur.ToString(fmt);
                    if (ShowCur == "") ShowCur = "0";

                    if (D_Takhfif == "") D_Takhfif = "0";
                    // The row's discount amount is the line total times the row's percentage. For
                    // example, 300000 at 10 gives "30000". SumFactor sums these amounts.
                    string CurSum = (cur * (Convert.ToDouble(D_Takhfif) / 100)).ToString();
                    // The 17 values must follow the grid's column order: running number, menu id,
                    // description, count, unit price and line total at 2 to 7, then
                    // MahalChapService, the discount percentage, the discount amount and the two
                    // exemption flags. The running number counts hidden rows too.
                    string[] row = { "0", "0", (GridFactor.Rows.Count + 1).ToString(), IdMenu, DescKala, Tedad, ShowFi, ShowCur, ImageRow, "False", "False", "0", MahalChapService, D_Takhfif, CurSum, chkTakhfifNo, chkMaliyatNo };
                    GridFactor.Rows.Add(row);
                    // The new row becomes the only selected row, and its description cell becomes
                    // current.
                    GridFactor.ClearSelection();
                    GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                    GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[4];

                }
                else
                {
                    // A merged count must stay above zero, so a negative Tedad that would reach
                    // zero or below is ignored. For example, a count of 2 with -2 leaves the row
                    // unchanged.
                    if (Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[5].Value) + Convert.ToDouble(Tedad) <= 0) return;

                    GridFactor.Rows[RowIndex].Cells[5].Value = Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[5].Value) + Convert.ToDouble(Tedad);
                    if (GridFactor.Rows[RowIndex].Cells[6].Value.ToString() == "") GridFactor.Rows[RowIndex].Cells[6].Value = "0";
                    // The line total is recomputed from the unit price already on the row, not
                    // from the price passed in. For example, 2 + 1 = 3 at 150000 gives 450000, and
                    // a 10% discount from D_Takhfif gives 45000. FlagEdit marks the row as
                    // changed.
                    string FardSum = (Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[5].Value) * Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[6].Value)).ToString(fmt);
                    if (FardSum == "") FardSum = "0";
                    if (D_Takhfif == "") D_Takhfif = "0";
                    string CurSum = (Convert.ToDouble(FardSum) * (Convert.ToDouble(D_Takhfif) / 100)).ToString();
                    GridFactor.Rows[RowIndex].Cells[7].Value = FardSum;
                    GridFactor.Rows[RowIndex].Cells["CurTakhfifT"].Value = CurSum;
                    GridFactor.Rows[RowIndex].Cells["FlagEdit"].Value = "true";
                }
                // Totals are rebuilt only after a change succeeds; the early returns above skip
                // this step.
                SumFactor();
            }
            catch (Exception Ex)
            {
                // Any other failure, such as unparsable text or a null cell, shows the generic
                // message and then the exception text.
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Adds an item read from a scale. The barcode is resolved to a menu item in Res_tblGhaza,
        /// whose id, name, price, print group, discount percentage and exemption flags are then
        /// used. After that, the same merge as AddRowGrid runs, with Tedad as the scale quantity
        /// multiplied by the price. It has the same save guards as AddRowGrid.
        /// </summary>
        public void AddRowGridFromScale(string IdMenu, string Tedad)
        {
            if (FlagSaveRecord) return;
            pnlFilter.Visible = false;
            if (!btnSave.Enabled) return;
            string NameMenu = "";
            string CurMenu = "";
            string ImageRow = "";
            string D_G_Chap = "";
            string D_Takhfif = "";
            string chkTakhfifNo = "";
            string chkMaliyatNo = "";
            FlagUseNumFirst = true;
            SqlDataReader readerSel = null;
            try
            {
                using (SqlCommand command = new SqlCommand("Select * From Res_tblGhaza Where BarCode = @BarCode", VarPublic.conPublic))
                {
                    command.Parameters.AddWithValue("@BarCode", IdMenu ?? "");
                    readerSel = command.ExecuteReader();
                    // An unknown barcode shows a message and adds nothing; the finally block still
                    // closes the reader.
                    if (!readerSel.HasRows)
                    {
                        FrmMessage Fr = new FrmMessage();
                        Fr.lblMessage.Text = "کالای ارسال شده از ترازو فاقد ارتباط کدی با منوهای موجود می باشد،";
                        Fr.picAlarm.Visible = true; Fr.btnOk.Visible = true;
                        Fr.ShowDialog();
                        return;
                    }
                    // If several items share the barcode, the last one read wins.
                    while (readerSel.Read())
                    {
                        // IdMenu is replaced by the item's IdGhaza, so the grid search and the
                        // contract lookup below use the menu id, not the barcode.
                        IdMenu = readerSel["IdGhaza"].ToString();
                        NameMenu = readerSel["NameGhaza"].ToString();
                        CurMenu = readerSel["MablaghGhaza"].ToString();
                        D_G_Chap = readerSel["GroupChap"].ToString();
                        D_Takhfif = readerSel["DarsadTakhfif"].ToString();
                        chkTakhfifNo = readerSel["chkNoTakhfif"].ToString();
                        chkMaliyatNo = readerSel["chkNoMaliyat"].ToString();
                    }
                }

            }
            catch (SqlException Db)
            {
                // Only database errors are caught during the lookup. The error text and the scale
                // message are shown, and nothing is added.
                MessageBox.Show(Db.Message);
                FrmMessage Fr = new FrmMessage();
                Fr.lblMessage.Text = "اشکالی در اضافه نمودن کالا از ترازو به فاکتور پیش آمده است،";
                Fr.picAlarm.Visible = true; Fr.btnOk.Visible = true;
                Fr.ShowDialog();
                return;
            }
            finally
            {
                if (readerSel != null) readerSel.Close();
            }
            // اگر کالا را جدید بخواهیم اضافه کنیم
            string MenuId = IdMenu.ToString();
            bool NewRow = false;
            double cur = 0;
            double CurMain = 0;
            int RowIndex = 0;
            try
            {
                if (GridFactor.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (dr.Cells[3].Value.ToString().Equals(MenuId) && !dr.Cells["FlagDel"].Value.ToString().Equals("True"))
                        {
                            RowIndex = dr.Index;
                            NewRow = false;
                            break;
                        }
                        else NewRow = true;
                    }
                }
                else NewRow = true;
                if (NewRow)
                {
                    if (Convert.ToDouble(Tedad) < 0) return;
                    if (!FlagCurVizheh)
                    {
                        // Here the price is multiplied by the quantity in each branch. For
                        // example, a Tedad of 0.75 at 400000 gives 300000.
                        cur = Convert.ToDouble(CurMenu) * Convert.ToDouble(Tedad); //پیش فرض از منو
                        CurMain = Convert.ToDouble(CurMenu);
                    }
                    else
                    {
                        #region قيمت برای مشتريان ويژه
                        //قيمت در قرارداد
                        SqlDataReader reader = null;
                        string sqlQuery1 = "";
                        if (FlagchkGharardadWithDasteh)
                        {
                            sqlQuery1 = "SELECT Res_GharardadSub.CurMenu FROM  Res_Gharardad INNER JOIN  Res_GharardadSub ON Res_Gharardad.IdGharardad = Res_GharardadSub.R_IdGharar  WHERE (Res_Gharardad.DateGharar <= @DateGharar) AND  (Res_Gharardad.txtDasteh = @Dasteh) AND  (Res_GharardadSub.CodeMenu = @CodeMenu)";
                        }
                        else
                        {
                            sqlQuery1 = "SELECT Res_GharardadSub.CurMenu FROM  Res_Gharardad INNER JOIN  Res_GharardadSub ON Res_Gharardad.IdGharardad = Res_GharardadSub.R_IdGharar  WHERE (Res_Gharardad.DateGharar <= @DateGharar) AND  (Res_Gharardad.R_CodeMoshtari = @CodeMoshtari) AND  (Res_GharardadSub.CodeMenu = @CodeMenu)";
                        }

                        try
                        {
                            using (SqlCommand command = new SqlCommand(sqlQuery1, VarPublic.conPublic))
                            {
                                command.Parameters.AddWithValue("@DateGharar", DatePersianToday.DateSabtData());
                                command.Parameters.AddWithValue("@CodeMenu", IdMenu);
                                if (FlagchkGharardadWithDasteh)
                                    command.Parameters.AddWithValue("@Dasteh", StrDasteh1 ?? "");
                                else
                                    command.Parameters.AddWithValue("@CodeMoshtari", Convert.ToDouble(CodeMoshtari.Text));
                                reader = command.ExecuteReader();
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        // The contract price is multiplied by the scale quantity,
                                        // and the last matching row wins.
                                        cur = Convert.ToDouble(reader["CurMenu"]) * Convert.ToDouble(Tedad);
                                        CurMain = Convert.ToDouble(reader["CurMenu"]);
                                    }
                                }
                                else
                                {
                                    cur = Convert.ToDouble(CurMenu) * Convert.ToDouble(Tedad);
                                    CurMain = Convert.ToDouble(CurMenu);
                                }
                                command.Dispose();
                            }
                        }
                        catch (SqlException Db)
                        {
                            MessageBox.Show(Db.Message);
                            return;
                        }
                        finally
                        {
                            if (reader != null) reader.Close();
                        }
                        #endregion
                    }
                    string ShowFi;

                    ShowFi = CurMain.ToString(fmt);
                    if (ShowFi == "") ShowFi = "0";

                    string ShowCur;
                    ShowCur = cur.ToString(fmt);
                    if (ShowCur == "") ShowCur = "0";

                    if (D_Takhfif == "") D_Takhfif = "0";
                    // The discount amount is computed as in AddRowGrid, using the percentage from
                    // the item record.
                    string CurSum = (cur * (Convert.ToDouble(D_Takhfif) / 100)).ToString();
                    // Same column order as AddRowGrid, with the name, print group and flags taken
                    // from Res_tblGhaza.
                    string[] row = { "0", "0", (GridFactor.Rows.Count + 1).ToString(), IdMenu, NameMenu, Tedad, ShowFi, ShowCur, ImageRow, "False", "False", "0", D_G_Chap, D_Takhfif, CurSum, chkTakhfifNo, chkMaliyatNo };
                    GridFactor.Rows.Add(row);
                    GridFactor.ClearSelection();
                    GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                    GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[4];

                }
                else
                {
                    // Same merge rules as AddRowGrid: the count must stay above zero and the row
                    // keeps its existing unit price.
                    if (Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[5].Value) + Convert.ToDouble(Tedad) <= 0) return;

                    GridFactor.Rows[RowIndex].Cells[5].Value = Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[5].Value) + Convert.ToDouble(Tedad);
                    if (GridFactor.Rows[RowIndex].Cells[6].Value.ToString() == "") GridFactor.Rows[RowIndex].Cells[6].Value = "0";
                    string FardSum = (Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[5].Value) * Convert.ToDouble(GridFactor.Rows[RowIndex].Cells[6].Value)).ToString(fmt);
                    if (FardSum == "") FardSum = "0";
                    if (D_Takhfif == "") D_Takhfif = "0";
                    string CurSum = (Convert.ToDouble(FardSum) * (Convert.ToDouble(D_Takhfif) / 100)).ToString();
                    GridFactor.Rows[RowIndex].Cells[7].Value = FardSum;
                    GridFactor.Rows[RowIndex].Cells["CurTakhfifT"].Value = CurSum;
                    GridFactor.Rows[RowIndex].Cells["FlagEdit"].Value = "true";
                }
                // Totals are rebuilt only when a row was added or changed.
                SumFactor();
            }
            catch (Exception Ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(Ex.Message);
            }
        }
    }
}
