/*
 * Lists order lines that match a date range and chosen categories, then rewrites their unit price
 * and recalculates each affected order's totals. On load, FillGridCompany fills GridList with
 * categories and prepends a checkbox column, and the menu-category and contract combos are bound.
 * Choosing a category in cmbDasteh reloads cmbMenu. btnView_Click turns the checked GridList rows
 * into the SQL fragment in StrSelectDasteh, seeds GridTedad with one row per checked category, and
 * then calls FillGridView or FillGridViewTedad, both of which read that field and the filter
 * controls to fill grdView. btnCalc_Click works on whatever grdView currently holds, so the view
 * must be filled first, and it finally reloads the grid through FillGridView.
 */
using Atf.UI;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmAnalizData : Form
    {
        /// <summary>
        /// Holds a WHERE fragment such as " And (cmbDasteh1 = N'A' OR cmbDasteh1 = N'B')", rebuilt
        /// on each btnView_Click and appended after the date filter by both fill methods; empty
        /// means no category restriction.
        /// </summary>
        string StrSelectDasteh = "";
        string StrSelectCodeDasteh = "";

        public FrmAnalizData()
        {
            InitializeComponent();
        }

        //========================================
        private void FillGridCompany()
        {
            // Binds the tbl_Item rows with ItemFound = 54, sorted by DescItem, to GridList, then
            // adds two unbound editable columns in front of the bound ones.
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();

            SqlCommand cmd = new SqlCommand();
            string StrDb = "";
            string StrFin = "";

            StrDb = "Select * From tbl_Item Where ItemFound = 54 Order By DescItem";

            cmd = new SqlCommand(StrDb, Conn);

            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            da.SelectCommand = cmd;

            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridList.DataSource = bs;
            int i;
            int col;
            col = GridList.ColumnCount;

            for (i = 0; i < col; i++)
            {
                if (i != 1)
                    GridList.Columns[i].Visible = false;
            }

            // The checkbox is inserted after binding, so it is unbound and its state lives only in
            // the grid cells; btnView_Click finds it by the name chkTasviyeh.
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.Name = "chkTasviyeh";
            chk.HeaderText = "";
            chk.Width = 30;
            chk.ReadOnly = false;
            chk.FillWeight = 10;
            GridList.Columns.Insert(0, chk);

            // Inserted at position 1, right after the checkbox, which pushes all bound columns one
            // place to the right.
            DataGridViewTextBoxColumn txt = new DataGridViewTextBoxColumn();
            txt.Name = "txtDarsad";
            txt.HeaderText = "%";
            txt.Width = 40;
            txt.ReadOnly = false;
            txt.FillWeight = 10;
            GridList.Columns.Insert(1, txt);

            GridList.Columns["DescItem"].Visible = true;
            GridList.Columns["DescItem"].HeaderText = "دسته بندی";
            GridList.Columns["DescItem"].Width = 300;
            Conn.Close();
        }

        //========================================
        private void FrmAnalizData_Load(object sender, EventArgs e)
        {
            // GridList is filled first, then both date selectors get the value from
            // DatePersianToday.DateSabtData, so the initial range covers a single day.
            FillGridCompany();
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();

            //=========== دسته بندی منو
            SqlConnection con = null;
            // Each of the two blocks opens its own connection into con, and its finally closes the
            // connection that block opened; an SqlException is shown and the form keeps loading.
            try
            {
                //-----------
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                SqlCommand cmd = new SqlCommand();
                // Only rows with chkRaked = 0 are listed, ordered by Olaviyat. Setting
                // SelectedIndex to -1 leaves Text empty, which the fill methods treat as "no
                // category chosen".
                string strQry = "select * from Res_tblTypeMenu Where chkRaked = 0 Order By Olaviyat";
                cmd = new SqlCommand(strQry, con);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable dt = new DataTable();

                da.SelectCommand = cmd;
                da.Fill(dt);
                cmbDasteh.DataSource = dt;
                cmbDasteh.ValueMember = "IdMenu";
                cmbDasteh.DisplayMember = "TypeMenu";
                cmbDasteh.SelectedIndex = -1;
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            finally { if (con != null) { con.Close(); } }

            //============ قراردادها
            try
            {
                //-----------
                con = new SqlConnection(VarPublic.StrConnection);
                con.Open();
                SqlCommand cmd = new SqlCommand();
                // Contracts with chkEnd = 0 are shown by NameMoshtari with IdGharardad as the
                // value, and start unselected.
                string strQry = "select * from Res_Gharardad Where chkEnd = 0 ";
                cmd = new SqlCommand(strQry, con);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable dt = new DataTable();

                da.SelectCommand = cmd;
                da.Fill(dt);
                cmbGharardad.DataSource = dt;
                cmbGharardad.ValueMember = "IdGharardad";
                cmbGharardad.DisplayMember = "NameMoshtari";
                cmbGharardad.SelectedIndex = -1;
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            finally { if (con != null) { con.Close(); } }

        }

        private void cmbDasteh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the category is cleared, the query is skipped and cmbMenu keeps its previous
            // list.
            if (cmbDasteh.Text != "")
            {
                SqlConnection con = null;
                try
                {

                    con = new SqlConnection(VarPublic.StrConnection);
                    con.Open();
                    SqlCommand cmd = new SqlCommand();
                    // Matches DasteGhaza against the category's display text (TypeMenu), not its
                    // IdMenu value, and passes it as a parameter.
                    string strQry = "select * from Res_tblGhaza Where NamayeshMenu = 0 And DasteGhaza = @DasteGhaza Order By OlaviyatGhaza";
                    cmd = new SqlCommand(strQry, con);
                    cmd.Parameters.AddWithValue("@DasteGhaza", cmbDasteh.Text);
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataTable dt = new DataTable();

                    da.SelectCommand = cmd;
                    da.Fill(dt);
                    cmbMenu.DataSource = dt;
                    cmbMenu.ValueMember = "IdGhaza";
                    cmbMenu.DisplayMember = "NameGhaza";
                    // Starts unselected, so FillGridView filters by the whole category (CodeMenu)
                    // until a specific menu item is picked.
                    cmbMenu.SelectedIndex = -1;

                }
                catch (SqlException ex) { MessageBox.Show(ex.Message); }
                finally { if (con != null) { con.Close(); } }
            }
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            // An empty grdView ends the click with a notice, before any confirmation is asked.
            if (grdView.Rows.Count <= 0)
            {
                FrmMessage fs = new FrmMessage();
                fs.lblMessage.Text = "هیچ رکوردی برای عملیات وجود ندارد";
                fs.picAlarm.Visible = true;
                fs.btnOk.Visible = true;
                fs.ShowDialog();
                return;
            }
            // The dialog's answer is read afterwards from VarPublic.ValReturnMsg. An empty
            // replacement price still returns after the dialog, whatever the answer.
            FrmMessage f = new FrmMessage();
            f.lblMessage.Text = "آیا تغییر رکوردهای انتخابی اطمینان دارید؟";
            f.btnYes.Visible = true;
            f.btnCancel.Visible = true;
            f.imgSoal.Visible = true;
            f.ShowDialog();

            if (txtCurJaygozin.Text == "")
            {
                FrmMessage fs = new FrmMessage();
                fs.lblMessage.Text = "مبلغ جایگزین را وارد نمایید";
                fs.picAlarm.Visible = true;
                fs.btnOk.Visible = true;
                fs.ShowDialog();
                return;
            }
            // Only an answer stored as 1 goes on to change data.
            if (VarPublic.ValReturnMsg == 1)
            {
                double curval = 0;
                foreach (DataGridViewRow dr in grdView.Rows)
                {
                    // Each listed line gets the new unit price, and its line total becomes price
                    // times TedadSefaresh; for example, 120000 × 3 gives CurMenuTotal = 360000.
                    // The values are written into the SQL text.
                    curval = (Convert.ToDouble(txtCurJaygozin.Text) * Convert.ToDouble(dr.Cells["TedadSefaresh"].Value));
                    VarPublic.UpdateRecord("Update Res_SefareshSub Set CurMenu = " + Convert.ToDouble(txtCurJaygozin.Text) + ", CurMenuTotal = " + curval + " Where IdSefareshSub = " + Convert.ToInt32(dr.Cells["IdSefareshSub"].Value));
                }

                // The second pass recomputes each order's tax and total. A row whose IdSefaresh
                // equals the previous row's order is skipped. Recomputing the same order again
                // gives the same result, so the skip only avoids repeated queries.
                double curmandeh = 0;
                double maliyat = 0;
                int IdSefareshRow = 0;
                int IdSefareshLast = 0;
                foreach (DataGridViewRow dr in grdView.Rows)
                {
                    IdSefareshRow = Convert.ToInt32(dr.Cells["IdSefaresh"].Value);
                    if (IdSefareshRow == IdSefareshLast)
                        continue;

                    // Sums CurMenuTotal over every line of the order, including lines not shown in
                    // grdView, so the order total stays consistent with all its lines.
                    String sel = "SELECT SUM(CurMenuTotal) AS SumTotal FROM Res_SefareshSub WHERE R_IdSefaresh = " + Convert.ToInt32(dr.Cells["IdSefaresh"].Value);
                    curmandeh = 0;
                    try
                    {
                        //-----------
                        using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                        using (SqlCommand cm = new SqlCommand(sel, cn))
                        {
                            cn.Open();
                            SqlDataReader dr1 = null;
                            dr1 = cm.ExecuteReader();
                            // The SUM query yields a single row, so curmandeh ends up holding that
                            // order's total.
                            while (dr1.Read())
                            {
                                curmandeh = Convert.ToDouble(dr1["SumTotal"]);
                            }

                            // Tax is 0.09 times the sum. For example, a sum of 360000 gives
                            // CurMaliyat = 32400 and CurMandeh = 392400. Invariant culture keeps
                            // '.' as the decimal separator in the SQL text.
                            maliyat = curmandeh * 0.09;
                            VarPublic.UpdateRecord("Update Res_Sefaresh Set CurMaliyat = " + maliyat.ToString(CultureInfo.InvariantCulture) + ", CurMandeh = " + (curmandeh + maliyat).ToString(CultureInfo.InvariantCulture) + " Where IdSefaresh = " + Convert.ToInt32(dr.Cells["R_IdSefaresh"].Value));
                            // Remembered so that the next row of the same order can be skipped.
                            IdSefareshLast = Convert.ToInt32(dr.Cells["R_IdSefaresh"].Value);
                        }
                    }
                    catch (SqlException ex)
                    {
                        // An SqlException for one order is reported and the loop moves on to the
                        // next row, so the other orders are still updated.
                        FrmMessage fs = new FrmMessage();
                        fs.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمد";
                        fs.picAlarm.Visible = true;
                        fs.btnOk.Visible = true;
                        fs.ShowDialog();
                        MessageBox.Show(Environment.NewLine + ex.ToString());
                    }

                }

                // Reloads with the current filters. If txtCurOld still holds the old price, the
                // rows just changed no longer match and drop out of the list.
                MessageBox.Show("عملیات با موفقیت به پایام رسید");
                FillGridView();
            }
        }

        //=============
        private void btnView_Click(object sender, EventArgs e)
        {
            // Both filter fields and GridTedad are rebuilt from scratch on every click, so
            // unchecking a category takes effect at once.
            int tedadchk = 0;
            StrSelectDasteh = "";
            StrSelectCodeDasteh = "";
            GridTedad.Rows.Clear();
            foreach (DataGridViewRow dr in GridList.Rows)
            {
                // An unchecked or never-touched checkbox cell converts to false.
                if (Convert.ToBoolean(dr.Cells["chkTasviyeh"].Value))
                {
                    // The first checked row opens the parenthesis and later rows add OR terms, so
                    // categories combine with OR while the whole group is ANDed to the date
                    // filter. Apostrophes are doubled inside the N'' literal.
                    if (StrSelectDasteh == "")
                        StrSelectDasteh = " And (cmbDasteh1 = N'" + dr.Cells["DescItem"].Value.ToString().Replace("'", "''") + "'";
                    else
                        StrSelectDasteh = StrSelectDasteh + " OR cmbDasteh1 = N'" + dr.Cells["DescItem"].Value.ToString().Replace("'", "''") + "'";

                    StrSelectCodeDasteh = StrSelectCodeDasteh + " And IdDesc = " + dr.Cells["IdDesc"].Value.ToString();
                    // Seeds one tally row per checked category, with the hidden IdDesc first and
                    // empty counts, for FillGridViewTedad to add into.
                    GridTedad.Rows.Add(new object[] { dr.Cells["IdDesc"].Value.ToString(), dr.Cells["DescItem"].Value.ToString(), "", "" });
                    tedadchk += 1;
                }
            }
            // The group is closed only when at least one term was added, which leaves a balanced
            // "(... )".
            if (StrSelectDasteh != "")
                StrSelectDasteh = StrSelectDasteh + ")";
            // With nothing checked, the method stops here and the filter fields stay empty.
            if (tedadchk == 0)
            {
                MessageBox.Show("یک گروه را برای عملیات انتخاب نمایید");
                return;
            }

            // Any text in txtTedad selects the tally variant, which ignores cmbMenu. Otherwise
            // FillGridView runs and can narrow the results to one menu item.
            if (txtTedad.Text == "") FillGridView();
            else FillGridViewTedad();

        }

        //--------------
        private void FillGridViewTedad()
        {
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();

            SqlCommand cmd = new SqlCommand();
            string StrDb = "";
            string StrFilter = "";

            // The dates are passed as the selectors' text, so BETWEEN compares DateFactor with
            // those strings in that stored form.
            StrFilter = " Where DateFactor Between @DateAz And @DateTa";
            StrFilter = StrFilter + StrSelectDasteh;
            // With a category chosen, lines are limited to its CodeMenu, sent as
            // cmbDasteh.SelectedValue, or DBNull if nothing is selected.
            if (cmbDasteh.Text != "")
            {
                StrFilter = StrFilter + " And CodeMenu = @CodeMenu";
            }
            if (txtCurOld.Text != "")
            {
                StrFilter = StrFilter + " And CurMenu = @CurMenu";
            }
            StrDb = "SELECT Res_Sefaresh.*, Res_SefareshSub.*, Res_tblGhaza.*, tbl_Moshtarek.*  FROM Res_Sefaresh INNER JOIN " +
                     " Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN  Res_tblGhaza ON Res_SefareshSub.IdMenu = Res_tblGhaza.IdGhaza" +
                     " INNER JOIN  tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek " + StrFilter + " Order By DateFactor";

            cmd = new SqlCommand(StrDb, Conn);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            if (cmbDasteh.Text != "")
                cmd.Parameters.AddWithValue("@CodeMenu", cmbDasteh.SelectedValue ?? DBNull.Value);
            if (txtCurOld.Text != "")
                cmd.Parameters.AddWithValue("@CurMenu", Convert.ToDouble(txtCurOld.Text));

            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            da.SelectCommand = cmd;

            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            grdView.DataSource = bs;
            int i;
            int col;
            col = grdView.ColumnCount;

            // As in GridList, the bound columns are all hidden except index 1, then the wanted
            // ones are shown by name.
            for (i = 0; i < col; i++)
            {
                if (i != 1)
                    grdView.Columns[i].Visible = false;
            }

            grdView.Columns["DateFactor"].Visible = true;
            grdView.Columns["CodeMoshtari"].Visible = true;
            grdView.Columns["NameMoshtari"].Visible = true;
            grdView.Columns["NameMenu"].Visible = true;
            grdView.Columns["CurMenu"].Visible = true;
            // Unlike FillGridView, the quantity column is shown here, because the tally below is
            // built from it.
            grdView.Columns["TedadSefaresh"].Visible = true;
            //-------
            grdView.Columns["DateFactor"].HeaderText = "تاریخ";
            grdView.Columns["CodeMoshtari"].HeaderText = "کدمشتری";
            grdView.Columns["NameMoshtari"].HeaderText = "مشتری";
            grdView.Columns["NameMenu"].HeaderText = "نام منو";
            grdView.Columns["CurMenu"].HeaderText = "مبلغ";
            grdView.Columns["TedadSefaresh"].HeaderText = "تعداد";
            //---
            grdView.Columns["CodeMoshtari"].Width = 50;
            grdView.Columns["TedadSefaresh"].Width = 50;

            // For each listed line, adds its TedadSefaresh to the GridTedad row whose first cell
            // matches the line's IdDesc, treating an empty count as 0. For example, lines of
            // IdDesc 7 with quantities 2 and 3 give Tedad = 5 for that category.
            int idf = 0;
            foreach (DataGridViewRow dr2 in grdView.Rows)
            {
                if (dr2.IsNewRow)
                    continue;

                idf = Convert.ToInt32(dr2.Cells["IdDesc"].Value);
                foreach (DataGridViewRow dr in GridTedad.Rows)
                {
                    // Compares IdDesc as text, because the seeded cells hold strings while idf is
                    // an int.
                    if (Convert.ToString(dr.Cells[0].Value) != idf.ToString())
                        continue;
                    if (Convert.ToString(dr.Cells["Tedad"].Value) == "")
                        dr.Cells["Tedad"].Value = "0";
                    dr.Cells["Tedad"].Value = Convert.ToDouble(dr.Cells["Tedad"].Value) + Convert.ToDouble(dr2.Cells["TedadSefaresh"].Value);
                }
            }
            lblTedad.Text = "تعداد پرس های فروش رفته: " + (grdView.RowCount - 1);
            Conn.Close();
        }

        //-------------
        private void FillGridView()
        {
            // Same query as FillGridViewTedad, except that a chosen menu item narrows the results
            // to its IdMenu instead of the whole CodeMenu category. The quantity column stays
            // hidden and no tally is made.
            SqlConnection Conn = new SqlConnection();
            Conn.ConnectionString = VarPublic.StrConnection;
            Conn.Open();

            SqlCommand cmd = new SqlCommand();
            string StrDb = "";
            string StrFilter = "";

            StrFilter = " Where DateFactor Between @DateAz And @DateTa";
            StrFilter = StrFilter + StrSelectDasteh;
            // The menu-item filter applies only when a category is also chosen, since cmbMenu is
            // loaded from that category.
            if (cmbDasteh.Text != "")
            {
                if (cmbMenu.Text != "")
                {
                    StrFilter = StrFilter + " And IdMenu = @IdMenu";
                }
                else
                {
                    StrFilter = StrFilter + " And CodeMenu = @CodeMenu";
                }
            }
            if (txtCurOld.Text != "")
            {
                StrFilter = StrFilter + " And CurMenu = @CurMenu";
            }
            StrDb = "SELECT Res_Sefaresh.*, Res_SefareshSub.*, Res_tblGhaza.*, tbl_Moshtarek.*  FROM Res_Sefaresh INNER JOIN " +
                     " Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN  Res_tblGhaza ON Res_SefareshSub.IdMenu = Res_tblGhaza.IdGhaza" +
                     " INNER JOIN  tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek " + StrFilter + " Order By DateFactor";

            cmd = new SqlCommand(StrDb, Conn);
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            // The parameters are added under the same conditions as the filter terms above, so
            // every placeholder in the SQL has a value.
            if (cmbDasteh.Text != "")
            {
                if (cmbMenu.Text != "")
                    cmd.Parameters.AddWithValue("@IdMenu", cmbMenu.SelectedValue ?? DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@CodeMenu", cmbDasteh.SelectedValue ?? DBNull.Value);
            }
            if (txtCurOld.Text != "")
                cmd.Parameters.AddWithValue("@CurMenu", Convert.ToDouble(txtCurOld.Text));

            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            da.SelectCommand = cmd;

            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            grdView.DataSource = bs;
            int i;
            int col;
            col = grdView.ColumnCount;

            // Hides every bound column except index 1; the named columns below are then shown
            // again.
            for (i = 0; i < col; i++)
            {
                if (i != 1)
                    grdView.Columns[i].Visible = false;
            }


            grdView.Columns["DateFactor"].Visible = true;
            grdView.Columns["CodeMoshtari"].Visible = true;
            grdView.Columns["NameMoshtari"].Visible = true;
            grdView.Columns["NameMenu"].Visible = true;
            grdView.Columns["CurMenu"].Visible = true;
            //-------
            grdView.Columns["DateFactor"].HeaderText = "تاریخ";
            grdView.Columns["CodeMoshtari"].HeaderText = "کدمشتری";
            grdView.Columns["NameMoshtari"].HeaderText = "مشتری";
            grdView.Columns["NameMenu"].HeaderText = "نام منو";
            grdView.Columns["CurMenu"].HeaderText = "مبلغ";
            //---
            grdView.Columns["CodeMoshtari"].Width = 50;


            Conn.Close();
        }
    }
}
