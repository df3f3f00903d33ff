/*
 * Handles the buttons of the services invoice: starting a blank invoice, saving its header and
 * lines, listing and browsing stored invoices, cancelling, printing, and choosing or registering
 * the customer. btnSave is the hub: btnSaveToPrint wraps it with FlagSendToPrinter, and after a
 * full save it prints if asked, resets through btnNew and reloads the list through btnRefresh. The
 * header is written first because every line needs the FactorID and FactorNumber it returns into
 * IdSefaresh and NumberFactor. Values pass to and from dialogs through VarPublic fields such as
 * StrSelect01, CallForView, ValReturnMsg and FlagErrAction, and each database step opens its own
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The buttons of the services invoice, written from what this form's code reads and writes
    /// (Service_FactorMake_up and its lines Service_FactorSubMake_up, the list GridViewFactor_Click
    /// and RsToText read) and from the same buttons of FrmKarwashFactor and FrmLaundryFactor.
    /// </summary>
    public partial class FrmKhadamatFactor : Form
    {
        // An empty cell counts as 0; amounts may carry the "#,#" group separators.
        private static double Num(object v)
        {
            // Convert.ToString gives empty text for null and DBNull, so a missing cell also counts
            // as 0; text that is not a number throws FormatException.
            string s = Convert.ToString(v);
            return s == "" ? 0 : Convert.ToDouble(s);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Enabling btnSaveToPrint is what lets AddRowGrid add lines.
            BlankObject();
            // With FlagNewRec set, the next save inserts a new header instead of updating the
            // stored one.
            FlagNewRec = true;
            IdRecFactor = 0;
            // The carried debt and credit are cleared, so a new invoice neither marks Res_BedBes
            // paid nor adds them to the printed amount in words.
            FlagBedBesCalc = false;
            CurBedCalc = 0;
            CurBesCalc = 0;
            txtStartTime.Text = "";
            txtEndTime.Text = "";
            txtPersonKar.Text = "";
            // A default customer code of 0 leaves the customer field empty.
            if (CodeMoshtarekPishfarz != 0) CodeMoshtari.Text = CodeMoshtarekPishfarz.ToString();
            DateFactor.Text = VarPublic.StrDateTasbit;
            TimeFactor.Text = DatePersianToday.TimeKamel();
            btnSave.Enabled = true;
            btnSaveToPrint.Enabled = true;
            // Nothing is stored yet, so there is nothing to cancel or pay.
            btnCancel.Enabled = false;
            btnPardakhtCur.Enabled = false;
            grpCur.Enabled = true;
            superTabControl1.SelectedTabIndex = 0;
        }

        private void btnSaveToPrint_Click(object sender, EventArgs e)
        {
            // The flag is seen only by the save that PerformClick runs here.
            FlagSendToPrinter = true;
            btnSaveToPrint.Enabled = false;
            btnSave.PerformClick();
            // Both are restored whether the save finished or returned early, because PerformClick
            // returns either way; PerformClick does nothing while btnSave is disabled or hidden.
            FlagSendToPrinter = false;
            btnSaveToPrint.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only rows whose FlagDel holds the text False are counted, so a grid with only
            // removed lines counts as empty.
            int lines = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
                if (Convert.ToString(row.Cells["FlagDel"].Value) == "False") lines++;
            if (lines == 0)
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "اقلام فاکتور برای ثبت تعیین نشده است";
                m.picAlarm.Visible = true;
                m.btnOk.Visible = true;
                m.ShowDialog();
                return;
            }
            // A sale without a customer is stored under code 0 with a placeholder name.
            if (CodeMoshtari.Text == "")
            {
                CodeMoshtari.Text = "0";
                if (NameMoshtari.Text == "") NameMoshtari.Text = "بدون نام";
            }
            // On the free licence a new invoice is refused once the fiscal year's invoices exceed
            // TedadFactorFree, as FrmKarwashFactor's save counts them.
            if (FlagNewRec && VarPublic.SoftLicens == "Free")
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                    using (SqlCommand cmd = new SqlCommand("Select Count(FactorNumber) From Service_FactorMake_up Where FactorDate Between @DateAz And @DateTa", cn))
                    {
                        cmd.Parameters.AddWithValue("@DateAz", VarPublic.StratDateSal ?? "");
                        cmd.Parameters.AddWithValue("@DateTa", VarPublic.EndDateSal ?? "");
                        cn.Open();
                        // The test is "greater than": with TedadFactorFree 50, saving is allowed
                        // while 50 are stored and refused once 51 are.
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > VarPublic.TedadFactorFree)
                        {
                            FrmMessage m = new FrmMessage();
                            m.lblMessage.Text = " در نسخه رایگان نرم افزار بیش از " + VarPublic.TedadFactorFree.ToString() + " فاکتور نمی توان صادر کرد, برای صدور بیش از این تعداد باید نسخه غیر رایگان را خریداری نمایید";
                            m.picAlarm.Visible = true;
                            m.btnOk.Visible = true;
                            m.ShowDialog();
                            return;
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            // SumFactor runs before txtCurFactor and the other amount fields are read into the
            // parameters below.
            SumFactor();
            // items is the sum of the live lines' grid amounts before line discounts: lines of
            // 30,000 and 20,000 give 50,000.
            double items = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
                if (Convert.ToString(row.Cells["FlagDel"].Value) == "False") items += Num(row.Cells["CurTotal"].Value);

            // Both statements end by selecting FactorID and FactorNumber, so the reader below
            // treats insert and update alike. A new invoice starts unpaid, its remainder equal to
            // FactorCur, with payment and settlement fields at 0. Numbering restarts each fiscal
            // year: a highest number of 41 in the range gives 42, an empty range gives 1.
            string StrSql;
            if (FlagNewRec)
                // The number is the fiscal year's highest plus one, in the same batch as the
                // insert; the new FactorID and number come back together.
                StrSql = "Declare @Num int = (Select IsNull(Max(FactorNumber), 0) + 1 From Service_FactorMake_up Where FactorDate Between @DateAz And @DateTa); " +
                         "Insert Into Service_FactorMake_up(FactorNumber, FactorDate, FactorTime, CustomerCode, CustomerName, CustomerAddress, CustomerTel, " +
                         " CustomerMobile, FactorDesc, FactorCurItems, FactorCurEzafat, FactorCurMaliyat, FactorCurTakhfif, FactorCur, FactorCurPardakhti, " +
                         " FactorCurMandeh, UserNew, DateNew, FlagDel, CurBed, CurBes, CurPoz, CodePoz, NamePoz, CurNaghad, ChkTasvieh, txtStartTime, txtEndTime, txtPersonKar) " +
                         "Values(@Num, @FactorDate, @FactorTime, @CustomerCode, @CustomerName, @CustomerAddress, @CustomerTel, " +
                         " @CustomerMobile, @FactorDesc, @FactorCurItems, @FactorCurEzafat, @FactorCurMaliyat, @FactorCurTakhfif, @FactorCur, 0, " +
                         " @FactorCur, @User, @DateNow, 0, @CurBed, @CurBes, 0, 0, '', 0, 0, @txtStartTime, @txtEndTime, @txtPersonKar); " +
                         "Select Cast(SCOPE_IDENTITY() As int) As FactorID, @Num As FactorNumber";
            else
                // What was paid stays; the remainder follows the new total.
                StrSql = "Update Service_FactorMake_up Set CustomerCode=@CustomerCode, CustomerName=@CustomerName, CustomerAddress=@CustomerAddress, " +
                         " CustomerTel=@CustomerTel, CustomerMobile=@CustomerMobile, FactorDesc=@FactorDesc, FactorCurItems=@FactorCurItems, " +
                         " FactorCurEzafat=@FactorCurEzafat, FactorCurMaliyat=@FactorCurMaliyat, FactorCurTakhfif=@FactorCurTakhfif, FactorCur=@FactorCur, " +
                         " FactorCurMandeh = @FactorCur - IsNull(CurPoz, 0) - IsNull(CurNaghad, 0), UserEdit=@User, DateEdit=@DateNow, " +
                         " CurBed=@CurBed, CurBes=@CurBes, txtStartTime=@txtStartTime, txtEndTime=@txtEndTime, txtPersonKar=@txtPersonKar " +
                         "Where FactorID=@FactorID; Select FactorID, FactorNumber From Service_FactorMake_up Where FactorID=@FactorID";
            // On update the remainder is worked out on the server: FactorCur 100,000 with CurPoz
            // 30,000 and CurNaghad Null gives 70,000.
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(StrSql, cn))
                {
                    // The date range is used only by the insert's numbering; the update ignores
                    // it, as the insert ignores @FactorID.
                    cmd.Parameters.AddWithValue("@DateAz", VarPublic.StratDateSal ?? "");
                    cmd.Parameters.AddWithValue("@DateTa", VarPublic.EndDateSal ?? "");
                    cmd.Parameters.AddWithValue("@FactorID", IdSefaresh.Text == "" ? 0 : Convert.ToInt32(IdSefaresh.Text));
                    cmd.Parameters.AddWithValue("@FactorDate", DateFactor.Text);
                    cmd.Parameters.AddWithValue("@FactorTime", TimeFactor.Text);
                    cmd.Parameters.AddWithValue("@CustomerCode", Convert.ToInt32(Num(CodeMoshtari.Text)));
                    cmd.Parameters.AddWithValue("@CustomerName", NameMoshtari.Text);
                    cmd.Parameters.AddWithValue("@CustomerAddress", AddressMoshtari.Text);
                    cmd.Parameters.AddWithValue("@CustomerTel", TelMoshtari.Text);
                    cmd.Parameters.AddWithValue("@CustomerMobile", MobileMoshtari.Text);
                    cmd.Parameters.AddWithValue("@FactorDesc", DescFactor.Text);
                    cmd.Parameters.AddWithValue("@FactorCurItems", items);
                    cmd.Parameters.AddWithValue("@FactorCurEzafat", Num(CurSayerAdd.Text));
                    cmd.Parameters.AddWithValue("@FactorCurMaliyat", Num(CurMaliyat.Text));
                    cmd.Parameters.AddWithValue("@FactorCurTakhfif", Num(txtCurTakhfif.Text));
                    cmd.Parameters.AddWithValue("@FactorCur", Num(txtCurFactor.Text));
                    cmd.Parameters.AddWithValue("@User", VarPublic.StrUserName ?? "");
                    cmd.Parameters.AddWithValue("@DateNow", DatePersianToday.DateSabtData());
                    cmd.Parameters.AddWithValue("@CurBed", CurBedCalc);
                    cmd.Parameters.AddWithValue("@CurBes", CurBesCalc);
                    cmd.Parameters.AddWithValue("@txtStartTime", txtStartTime.Text);
                    cmd.Parameters.AddWithValue("@txtEndTime", txtEndTime.Text);
                    cmd.Parameters.AddWithValue("@txtPersonKar", txtPersonKar.Text);
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // If no row comes back, as when the FactorID no longer exists, IdSefaresh
                        // and NumberFactor keep their old values.
                        if (dr.Read())
                        {
                            IdSefaresh.Text = dr["FactorID"].ToString();
                            NumberFactor.Text = dr["FactorNumber"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // A failed header ends the save before Res_BedBes and the lines are touched.
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "مشکلی در ثبت سرتیتر فاکتور ایجاد شده است";
                m.picAlarm.Visible = true;
                m.btnOk.Visible = true;
                m.ShowDialog();
                MessageBox.Show(ex.Message);
                return;
            }

            // A debt or credit carried into this invoice is marked paid, as the laundry save does.
            if (FlagBedBesCalc)
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                    using (SqlCommand cmd = new SqlCommand("Update Res_BedBes Set DatePardakht = @DatePardakht, FlagPardakht = 1, UserPardakht = @UserPardakht Where R_CodeMoshtari = @CodeMoshtari", cn))
                    {
                        cmd.Parameters.AddWithValue("@DatePardakht", DatePersianToday.DateSabtData());
                        cmd.Parameters.AddWithValue("@UserPardakht", VarPublic.StrUserName ?? "");
                        // Every Res_BedBes row of this customer is marked, not one row; a failure
                        // here is only shown and the save goes on to the lines.
                        cmd.Parameters.AddWithValue("@CodeMoshtari", Num(CodeMoshtari.Text));
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Lines: a removed stored line is deleted, so RsToText does not bring it back; a line
            // with IdFactorSub 0 is inserted, the others updated. Radif is renumbered 1..n.
            int radif = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
            {
                string id = Convert.ToString(row.Cells["IdFactorSub"].Value);
                // An empty id or "0" means the line has never been stored.
                bool isNew = id == "0" || id == "";
                // The update rewrites count, prices, discount, staff, commission and note; it
                // leaves CodeKhadamat, DescKhadamat and the R_ fields as stored.
                string sqlSub;
                if (Convert.ToString(row.Cells["FlagDel"].Value) == "True")
                {
                    if (isNew) continue;
                    sqlSub = "Delete From Service_FactorSubMake_up Where IdFactorSub=@IdFactorSub";
                }
                else if (isNew)
                    sqlSub = "Insert Into Service_FactorSubMake_up(R_IdFactor, R_DateFactor, R_NumFactor, Radif, CodeKhadamat, DescKhadamat, Tedad, FiVahed, CurTedad, " +
                      " DarsadTakhfif, CurTakhfif, CurTotal, CodePer, NamePer, PorsantDarsad, PorsantCur, FlagDel, UserNew, DateNew, DescRadif) " +
                      "Values(@R_IdFactor, @R_DateFactor, @R_NumFactor, @Radif, @CodeKhadamat, @DescKhadamat, @Tedad, @FiVahed, @CurTedad, " +
                      " @DarsadTakhfif, @CurTakhfif, @CurTotal, @CodePer, @NamePer, @PorsantDarsad, @PorsantCur, 0, @User, @DateNow, @DescRadif)";
                else
                    sqlSub = "Update Service_FactorSubMake_up Set Radif=@Radif, Tedad=@Tedad, FiVahed=@FiVahed, CurTedad=@CurTedad, DarsadTakhfif=@DarsadTakhfif, " +
                      " CurTakhfif=@CurTakhfif, CurTotal=@CurTotal, CodePer=@CodePer, NamePer=@NamePer, PorsantDarsad=@PorsantDarsad, PorsantCur=@PorsantCur, " +
                      " UserEdit=@User, DateEdit=@DateNow, DescRadif=@DescRadif Where IdFactorSub=@IdFactorSub";
                // Deletes do not advance the counter, so kept lines number without gaps: kept A,
                // removed B, new C give A 1 and C 2.
                if (!sqlSub.StartsWith("Delete")) radif++;
                try
                {
                    using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                    using (SqlCommand cmd = new SqlCommand(sqlSub, cn))
                    {
                        // The grid's CurTotal is the line amount (CurTedad, which RsToText reads
                        // back into it); CurTotal keeps that amount less the line discount.
                        double cur = Num(row.Cells["CurTotal"].Value), off = Num(row.Cells["CurTakhfif"].Value);
                        cmd.Parameters.AddWithValue("@IdFactorSub", isNew ? 0 : Convert.ToInt32(id));
                        // IdSefaresh was just filled by the header statement, which ties each line
                        // to the new or updated invoice.
                        cmd.Parameters.AddWithValue("@R_IdFactor", Convert.ToInt32(IdSefaresh.Text));
                        cmd.Parameters.AddWithValue("@R_DateFactor", DateFactor.Text);
                        cmd.Parameters.AddWithValue("@R_NumFactor", Convert.ToInt32(Num(NumberFactor.Text)));
                        cmd.Parameters.AddWithValue("@Radif", radif);
                        cmd.Parameters.AddWithValue("@CodeKhadamat", Num(row.Cells["CodeKhadamat"].Value));
                        cmd.Parameters.AddWithValue("@DescKhadamat", Convert.ToString(row.Cells["DescKhadamat"].Value));
                        cmd.Parameters.AddWithValue("@Tedad", Num(row.Cells["Tedad"].Value));
                        cmd.Parameters.AddWithValue("@FiVahed", Num(row.Cells["FiVahed"].Value));
                        cmd.Parameters.AddWithValue("@CurTedad", cur);
                        cmd.Parameters.AddWithValue("@DarsadTakhfif", Num(row.Cells["DarsadTakhfif"].Value));
                        cmd.Parameters.AddWithValue("@CurTakhfif", off);
                        // A line of 50,000 with a discount of 5,000 is stored with CurTedad 50,000
                        // and CurTotal 45,000.
                        cmd.Parameters.AddWithValue("@CurTotal", cur - off);
                        cmd.Parameters.AddWithValue("@CodePer", Convert.ToInt32(Num(row.Cells["CodePer"].Value)));
                        cmd.Parameters.AddWithValue("@NamePer", Convert.ToString(row.Cells["NamePer"].Value));
                        cmd.Parameters.AddWithValue("@PorsantDarsad", Convert.ToInt32(Num(row.Cells["PorsantDarsad"].Value)));
                        cmd.Parameters.AddWithValue("@PorsantCur", Num(row.Cells["PorsantCur"].Value));
                        cmd.Parameters.AddWithValue("@User", VarPublic.StrUserName ?? "");
                        cmd.Parameters.AddWithValue("@DateNow", DatePersianToday.DateSabtData());
                        cmd.Parameters.AddWithValue("@DescRadif", Convert.ToString(row.Cells["DescRadif"].Value));
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    // The first failing line ends the save; the header and the lines already
                    // written stay stored and the form is not reset.
                    FrmMessage m = new FrmMessage();
                    m.lblMessage.Text = "مشکلی در ثبت آیتم های فاکتور ایجاد شده است";
                    m.picAlarm.Visible = true;
                    m.btnOk.Visible = true;
                    m.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
            }

            // The total just saved is copied into txtCurFactorGhabli before btnNew starts the next
            // invoice.
            txtCurFactorGhabli.Text = txtCurFactor.Text;
            // Printing runs before btnNew, so the print still sees this invoice.
            if (FlagSendToPrinter) btnPrint.PerformClick();
            btnNew.PerformClick();
            // The reload shows the saved invoice only if its date lies in txtDateAz..txtDateTa.
            btnRefresh_Click(sender, e);
            FrmPayam p = new FrmPayam();
            p.Show();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // FactorCur in the list is the lines' amount and CurOther the additions, tax and
            // discount, as FrmRepKhadamat adds them; RsToText shows their sum.
            string strWhere = " Where (FactorDate Between @DateAz And @DateTa)";
            // The list shows either live or cancelled invoices, never both at once.
            strWhere += chkCancel.Checked ? " And FlagDel = 1" : " And FlagDel = 0";
            // Unchecked hides invoices whose ChkTasvieh is 1; checked shows settled and unsettled
            // alike.
            if (!chkWithTasviyeh.Checked) strWhere += " And (ChkTasvieh = 0 Or ChkTasvieh Is Null)";
            if (txtNumFact.Text != "") strWhere += " And FactorNumber = @Num";
            if (txtCode.Text != "") strWhere += " And CustomerCode = @Code";
            if (txtTel.Text != "") strWhere += " And (CustomerTel Like @Tel Or CustomerMobile Like @Tel)";
            string strSql = "Select FactorID, FactorDate, FactorNumber, FactorTime, CustomerCode, CustomerName, CustomerMobile, " +
                            " IsNull(FactorCurItems, 0) As FactorCur, IsNull(FactorCurEzafat, 0) + IsNull(FactorCurMaliyat, 0) - IsNull(FactorCurTakhfif, 0) As CurOther, " +
                            " FactorCurMandeh, IsNull(CurPoz, 0) As CurPoz, IsNull(CurNaghad, 0) As CurNaghad, IsNull(ChkTasvieh, 0) As ChkTasvieh " +
                            " From Service_FactorMake_up" + strWhere + " Order By FactorDate Desc, FactorNumber Desc";
            // Kept true for the whole load and cleared in finally, whether the load succeeds or
            // fails.
            FlagClickbtnRefresh = true;
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(strSql, cn))
                {
                    cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                    cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                    // All five parameters are always added, and those whose condition was not
                    // appended go unused; Num turns an empty box into 0, so the conversion never
                    // sees empty text.
                    cmd.Parameters.AddWithValue("@Num", Convert.ToInt32(Num(txtNumFact.Text)));
                    cmd.Parameters.AddWithValue("@Code", Convert.ToInt32(Num(txtCode.Text)));
                    // The phone text may match anywhere: 912 becomes %912% and finds it inside a
                    // landline or a mobile.
                    cmd.Parameters.AddWithValue("@Tel", "%" + txtTel.Text + "%");
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    GridViewFactor.DataSource = new BindingSource { DataSource = dt };
                }
            }
            catch (SqlException ex)
            {
                // Returning here leaves the grid showing its previous data.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            finally
            {
                FlagClickbtnRefresh = false;
            }
            // Hidden columns stay bound, so each row still carries its FactorID.
            GridViewFactor.Columns["FactorID"].Visible = false;
            GridViewFactor.Columns["CurPoz"].Visible = false;
            GridViewFactor.Columns["CurNaghad"].Visible = false;
            GridViewFactor.Columns["FactorDate"].HeaderText = "تاریخ";
            GridViewFactor.Columns["FactorNumber"].HeaderText = "شماره";
            GridViewFactor.Columns["FactorTime"].HeaderText = "ساعت";
            GridViewFactor.Columns["CustomerCode"].HeaderText = "کد";
            GridViewFactor.Columns["CustomerName"].HeaderText = "نام";
            GridViewFactor.Columns["CustomerMobile"].HeaderText = "موبایل";
            GridViewFactor.Columns["FactorCur"].HeaderText = "مبلغ";
            GridViewFactor.Columns["CurOther"].HeaderText = "اضافات/کسورات";
            GridViewFactor.Columns["FactorCurMandeh"].HeaderText = "مانده";
            GridViewFactor.Columns["ChkTasvieh"].HeaderText = "$";
            // N0 shows whole numbers with group separators: 1234567 appears as 1,234,567.
            GridViewFactor.Columns["FactorCur"].DefaultCellStyle.Format = "N0";
            GridViewFactor.Columns["CurOther"].DefaultCellStyle.Format = "N0";
            GridViewFactor.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";
        }

        // Loads the list row at index r, as a click on it does.
        private void ShowListRow(int r)
        {
            // Setting CurrentCell moves the current row but does not raise Click, so the handler
            // is called directly; r must lie within the list, which every caller checks.
            GridViewFactor.ClearSelection();
            GridViewFactor.CurrentCell = GridViewFactor.Rows[r].Cells["FactorNumber"];
            GridViewFactor.Rows[r].Selected = true;
            GridViewFactor_Click(GridViewFactor, EventArgs.Empty);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The list is newest first, so "next" moves up and stops at row 0.
            if (GridViewFactor.CurrentRow != null && GridViewFactor.CurrentRow.Index > 0)
                ShowListRow(GridViewFactor.CurrentRow.Index - 1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Moves down to the next older invoice and stops at the last row.
            if (GridViewFactor.CurrentRow != null && GridViewFactor.CurrentRow.Index < GridViewFactor.RowCount - 1)
                ShowListRow(GridViewFactor.CurrentRow.Index + 1);
        }

        private void btnFactor_Click(object sender, EventArgs e)
        {
            // Finds the invoice whose number is typed in txtFindFactor in the listed dates.
            txtNumFact.Text = txtFindFactor.Text;
            btnRefresh_Click(sender, e);
            // The number is cleared after the query so later refreshes are not filtered by it.
            txtNumFact.Text = "";
            // Row 0 is the newest match; since numbers restart each year, a range spanning years
            // can list the same number more than once.
            if (GridViewFactor.RowCount > 0) ShowListRow(0);
        }

        private void btnSabegh_Click(object sender, EventArgs e)
        {
            // سابقه: the customer's invoices of the fiscal year, on the list tab.
            if (CodeMoshtari.Text == "" || CodeMoshtari.Text == "0") return;
            txtCode.Text = CodeMoshtari.Text;
            // Only the start date moves to the fiscal year's start; txtDateTa keeps its value, as
            // txtDateAz does afterwards.
            txtDateAz.Text = VarPublic.StratDateSal;
            superTabControl1.SelectedTabIndex = 1;
            btnRefresh.PerformClick();
            // The code filter is cleared so later refreshes list all customers again.
            txtCode.Text = "";
        }

        private void btnOtherCur_Click(object sender, EventArgs e)
        {
            // The other amounts open over the lines; a second click hides them.
            if (grpCur.Visible == false)
            {
                // grpCur is placed exactly over grpItem and raised above it.
                grpCur.Left = grpItem.Left;
                grpCur.Top = grpItem.Top;
                grpCur.BringToFront();
                grpCur.Visible = true;
            }
            else
            {
                grpCur.Visible = false;
                // Hiding the panel recomputes the totals so amounts edited in it take effect.
                SumFactor();
            }
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled == false || GridFactor.CurrentRow == null) return;
            // Nothing changes while btnSave is disabled or no line is current.
            SetTedad(GridFactor.CurrentRow, Num(GridFactor.CurrentRow.Cells["Tedad"].Value) + 1);
        }

        private void btnMins_Click(object sender, EventArgs e)
        {
            // Never below 1: a line goes with btnDelRadif.
            if (btnSave.Enabled == false || GridFactor.CurrentRow == null) return;
            if (Num(GridFactor.CurrentRow.Cells["Tedad"].Value) > 1)
                SetTedad(GridFactor.CurrentRow, Num(GridFactor.CurrentRow.Cells["Tedad"].Value) - 1);
        }

        // The line amount, its discount and the commission follow the count.
        private void SetTedad(DataGridViewRow row, double tedad)
        {
            // Count 2 at FiVahed 15,000 with DarsadTakhfif 10 and PorsantDarsad 20, raised to 3,
            // gives CurTotal 45,000, CurTakhfif 4,500 and PorsantCur 9,000.
            double cur = tedad * Num(row.Cells["FiVahed"].Value);
            row.Cells["Tedad"].Value = tedad.ToString();
            // A format that renders zero as empty text would leave the cell blank, so "0" is
            // written instead.
            row.Cells["CurTotal"].Value = cur.ToString(fmt) == "" ? "0" : cur.ToString(fmt);
            row.Cells["CurTakhfif"].Value = (cur * Num(row.Cells["DarsadTakhfif"].Value) / 100).ToString();
            row.Cells["PorsantCur"].Value = (cur * Num(row.Cells["PorsantDarsad"].Value) / 100).ToString();
            row.Cells["FlagEdit"].Value = "True";
            SumFactor();
        }

        private void btnDelRadif_Click(object sender, EventArgs e)
        {
            if (GridFactor.CurrentRow == null) return;
            // A line never stored is dropped from the grid at once; a stored line needs
            // confirmation.
            string id = Convert.ToString(GridFactor.CurrentRow.Cells["IdFactorSub"].Value);
            if (id == "" || id == "0")
                GridFactor.Rows.Remove(GridFactor.CurrentRow);
            else
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "آیا از حذف آیتم انتخابی اطمینان دارید؟";
                m.btnYes.Visible = true;
                m.btnCancel.Visible = true;
                m.imgSoal.Visible = true;
                m.ShowDialog();
                // ValReturnMsg 1 is taken as the confirming answer; anything else keeps the line.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // Removed from the table when the invoice is saved.
                    GridFactor.CurrentRow.Cells["FlagDel"].Value = "True";
                    GridFactor.CurrentRow.Visible = false;
                }
            }
            // Totals are recomputed in every case, including when the removal was declined.
            SumFactor();
        }

        private void btnMamor_Click(object sender, EventArgs e)
        {
            // مامور: the staff member chosen in GridPer does the current line. In the staff
            // commission mode (NoeCalcPorsant 1) the line takes that person's percent.
            if (GridFactor.CurrentRow == null || GridPer.CurrentRow == null) return;
            DataGridViewRow row = GridFactor.CurrentRow;
            // GridPer's IdDriver and NameDriver become the line's CodePer and NamePer.
            row.Cells["CodePer"].Value = GridPer.CurrentRow.Cells["IdDriver"].Value.ToString();
            row.Cells["NamePer"].Value = GridPer.CurrentRow.Cells["NameDriver"].Value.ToString();
            // In any other mode the line keeps its percent and commission.
            if (NoeCalcPorsant == 1)
            {
                row.Cells["PorsantDarsad"].Value = Num(GridPer.CurrentRow.Cells["DarsadDriver"].Value).ToString();
                // The commission is figured on the amount before the line discount: 40,000 at 15
                // gives 6,000.
                row.Cells["PorsantCur"].Value = (Num(row.Cells["CurTotal"].Value) * Num(GridPer.CurrentRow.Cells["DarsadDriver"].Value) / 100).ToString();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Access level 3 or higher on item 8 is needed to cancel.
            if (SecurityUser.AccSecurity(8) < 3)
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }
            // Only a loaded, stored invoice can be cancelled.
            if (IdSefaresh.Text == "")
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "هیچ فاکتوری برای کنسل کردن انتخاب نشده است";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }
            FrmMessage q = new FrmMessage();
            q.lblMessage.Text = "آیا از کنسل کردن فاکتور انتخابی اطمینان دارید؟";
            q.btnYes.Visible = true;
            q.btnCancel.Visible = true;
            q.imgSoal.Visible = true;
            q.ShowDialog();
            if (VarPublic.ValReturnMsg != 1) return;
            // Lines and header are marked FlagDel, kept for the cancelled list; the payments of
            // the invoice are deleted as MenuNoDaryaft and MnuNodaryaftPoz delete them.
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Update Service_FactorSubMake_up Set FlagDel = 1, UserDel = @User, DateDel = @Date Where R_IdFactor = @Id; " +
                    "Update Service_FactorMake_up Set FlagDel = 1, DelUser = @User, DateDel = @Date Where FactorID = @Id; " +
                    "Delete From tbl_Sandoq Where R_Id = @Id And R_Markaz = 2; Delete From KhaVarizHesab Where R_IDNumFactor = @Id", cn))
                {
                    // All four statements run as one batch on one command; only tbl_Sandoq rows
                    // with R_Markaz 2 are removed.
                    cmd.Parameters.AddWithValue("@Id", Convert.ToInt32(IdSefaresh.Text));
                    cmd.Parameters.AddWithValue("@User", VarPublic.StrUserName ?? "");
                    cmd.Parameters.AddWithValue("@Date", DatePersianToday.DateSabtData());
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "اشکالی در کنسل رکورد انتخابی به وجود آمده است";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                MessageBox.Show(ex.Message);
                return;
            }
            // The form is reset and the list reloaded, where the invoice now appears only with
            // chkCancel checked.
            btnNew.PerformClick();
            btnRefresh_Click(sender, e);
            FrmPayam p = new FrmPayam();
            p.Show();
        }

        private void btnHamzaman_Click(object sender, EventArgs e)
        {
            // همزمان: a second invoice window beside this one.
            FrmKhadamatFactor f = new FrmKhadamatFactor();
            // Manual placement is what makes Top and Left take effect; the new window sits 30
            // pixels down and right, with its own fields but the same VarPublic values.
            f.StartPosition = FormStartPosition.Manual;
            f.Top = this.Top + 30;
            f.Left = this.Left + 30;
            f.Show();
        }

        private void btnBedBes_Click(object sender, EventArgs e)
        {
            // The three selections are "0" only while the modal FrmBedBes is open and are emptied
            // once it closes.
            VarPublic.StrSelect01 = "0";
            VarPublic.StrSelect02 = "0";
            VarPublic.StrSelect03 = "0";
            FrmBedBes f = new FrmBedBes();
            f.ShowDialog();
            VarPublic.StrSelect01 = "";
            VarPublic.StrSelect02 = "";
            VarPublic.StrSelect03 = "";
        }

        private void btnEsterak_Click(object sender, EventArgs e)
        {
            FrmCompany f = new FrmCompany();
            // The window is modeless, so the invoice stays usable while it is open.
            f.Show();
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            // The discount percent in txtDarsadTakhfif is left as it is.
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            TelMoshtari.Text = "";
            MobileMoshtari.Text = "";
            AddressMoshtari.Text = "";
        }

        private void btnSelectMoshtarak_Click(object sender, EventArgs e)
        {
            // As the siblings: FrmView in mode 3 leaves the chosen code in StrSelect01.
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView v = new FrmView();
            v.ShowDialog();
            VarPublic.CallForView = 0;
            if (VarPublic.StrSelect01 == "") return;
            CodeMoshtari.Text = VarPublic.StrSelect01;
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode And IsRaked = 0", cn))
                {
                    cmd.Parameters.AddWithValue("@txtCode", Num(CodeMoshtari.Text));
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            NameMoshtari.Text = dr["NameMoshtarek"].ToString();
                            TelMoshtari.Text = dr["Telphone"].ToString();
                            MobileMoshtari.Text = dr["Mobile"].ToString();
                            AddressMoshtari.Text = dr["Address"].ToString();
                            // A zero discount leaves the current percent in place rather than
                            // resetting it.
                            if (Num(dr["TakhfifDarsad"]) != 0) txtDarsadTakhfif.Text = dr["TakhfifDarsad"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            // Totals are recomputed so the customer's discount takes effect.
            SumFactor();
        }

        private void btnSaveMoshtarak_Click(object sender, EventArgs e)
        {
            // An empty code or "0" registers a new customer; any other code edits that customer.
            if (CodeMoshtari.Text == "" || CodeMoshtari.Text == "0")
            {
                if (NameMoshtari.Text == "")
                {
                    FrmMessage m = new FrmMessage();
                    m.lblMessage.Text = "بدون وارد کردن نام امکان ثبت اشتراک وجود ندارد";
                    m.picAlarm.Visible = true;
                    m.btnOk.Visible = true;
                    m.ShowDialog();
                    return;
                }
                // FlagErrAction is reset before each call and read right after it; true stops
                // without the success message.
                VarPublic.FlagErrAction = false;
                double code = ClassSabtMoshraek.SabtNewMoshtarek(NameMoshtari.Text, TelMoshtari.Text, MobileMoshtari.Text, AddressMoshtari.Text);
                if (VarPublic.FlagErrAction) return;
                CodeMoshtari.Text = code.ToString();
                // The welcome message is queued only when both SMS settings are on and a mobile
                // number was given.
                if (FlagchkSmsOn && FlagchkSmsEshterak && MobileMoshtari.Text != "")
                    InsertSms.InsertSmsSql(MobileMoshtari.Text, "", true, NameMoshtari.Text, CodeMoshtari.Text, 1, "", new string[] { "" });
            }
            else
            {
                VarPublic.FlagErrAction = false;
                ClassSabtMoshraek.SabtEditMoshtarek(Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, TelMoshtari.Text, MobileMoshtari.Text, AddressMoshtari.Text);
                if (VarPublic.FlagErrAction) return;
            }
            FrmPayam p = new FrmPayam();
            p.Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing reads the stored invoice from the database, so edits not yet saved do not
            // appear on paper.
            if (IdSefaresh.Text == "" || IdSefaresh.Text == "0")
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "ابتدا یک فاکتور را انتخاب نمایید و سپس از گزینه چاپ استفاده کنید";
                m.imgEkhtar.Visible = true;
                m.btnOk.Visible = true;
                m.ShowDialog();
                return;
            }
            // One print per printer row of the user (tbl_SetPrinter), each with its report file,
            // printer and copies, the header and lines registered under their table names.
            try
            {
                // SqlDataAdapter.Fill opens and closes the connection itself, so the three loads
                // need no explicit Open.
                DataTable printers = new DataTable(), head = new DataTable(), sub = new DataTable();
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                {
                    SqlCommand c1 = new SqlCommand("Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0", cn);
                    c1.Parameters.AddWithValue("@cmbUser", VarPublic.StrUserName ?? "");
                    new SqlDataAdapter(c1).Fill(printers);
                    SqlCommand c2 = new SqlCommand("Select * From Service_FactorMake_up Where FactorID = @Id", cn);
                    c2.Parameters.AddWithValue("@Id", Convert.ToInt32(IdSefaresh.Text));
                    new SqlDataAdapter(c2).Fill(head);
                    SqlCommand c3 = new SqlCommand("Select * From Service_FactorSubMake_up Where R_IdFactor = @Id And FlagDel = 0 Order By Radif", cn);
                    c3.Parameters.AddWithValue("@Id", Convert.ToInt32(IdSefaresh.Text));
                    new SqlDataAdapter(c3).Fill(sub);
                }
                if (printers.Rows.Count == 0)
                {
                    FrmMessage m = new FrmMessage();
                    m.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                    m.picAlarm.Visible = true;
                    m.btnOk.Visible = true;
                    m.ShowDialog();
                    return;
                }
                foreach (DataRow p in printers.Rows)
                {
                    // txtTedad is the number of copies for that row, each loaded and rendered
                    // anew; 0 prints nothing for the row.
                    for (int i = 0; i < Convert.ToInt32(p["txtTedad"]); i++)
                    {
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(p["txtPath"].ToString());
                        report.RegData("Service_FactorMake_up", head);
                        report.RegData("Service_FactorSubMake_up", sub);
                        report.Dictionary.Variables["NameCompany"].Value = VarPublic.StrCompanyName;
                        report.Dictionary.Variables["DateReport"].Value = DatePersianToday.DateSabtData();
                        // The amount in words includes a carried debt less a carried credit.
                        report.Dictionary.Variables["CurToAlpha"].Value = txtCurFactor.Text == "" ? "" :
                            PNumberTString.GetStr((Num(txtCurFactor.Text) + CurBedCalc - CurBesCalc).ToString());
                        report.PrinterSettings.PrinterName = p["cmbPrinter"].ToString();
                        report.Render();
                        // A row with chkSendPrinter true prints straight to its printer without a
                        // dialog; otherwise the rendered report opens in the viewer.
                        if (Convert.ToBoolean(p["chkSendPrinter"])) report.Print(false);
                        else report.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing report file, printer or variable, stops the
                // remaining prints.
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                m.picAlarm.Visible = true;
                m.btnOk.Visible = true;
                m.ShowDialog();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
