/*
 * Reads Sale_tbl_Factor into GridRep and lets the user write warehouse documents for the listed
 * invoices or remove one that exists. Each filter control reloads the grid through FillGrid.
 * FillGrid also shows the issue panel for invoices without a document, or the delete panel for
 * invoices that have one. Issuing calls CheckMojodiKala for each invoice first. That call leaves
 * its results in three places the caller reads right after: the shared failure flag, CurSandMasraf
 * and FlagSanadAnbarOnlyKhadamat. Single mode hands the first listed invoice to
 * ClassSabtStore.SabtHavalehForFactorSale, while batch mode writes each header and its items
 * itself and then marks the invoice. Deleting depends on GridRep_Click having stored a document id
 * and row index beforehand.
 */
using Atf.UI;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Lists sales invoices or sales returns in a date range and issues or deletes their warehouse
    /// documents. Most steps report failure through the shared VarPublic.FlagErrAction: it is
    /// cleared before a call and read right after it.
    /// </summary>
    public class FrmSodorSanadAnbar : Form
    {
        /// <summary>
        /// Designer-created controls. FillGrid reads the two combo boxes and both date selectors as
        /// its filters, and shows or hides pnlSanad and pnlDel.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridRep;
        private ComboBox cmbNoeFactor;
        private ButtonX btnYear;
        private ButtonX btnMonth;
        private ButtonX btnToDay;
        private DateTimeSelector txtDateFactorTa;
        private DateTimeSelector txtDateFactorAz;
        private LabelX labelX1;
        private LabelX labelX5;
        private LabelX labelX9;
        private LabelX lblCount;
        private ButtonX btnRefresh;
        private ButtonX btnSodorSanad;
        private Panel pnlSanad;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private Panel pnlDel;
        private ButtonX btnDelSanad;
        /// <summary>
        /// FillGrid compares the text of this combo with a literal string, and the issue code turns
        /// its index into the return flag, so both uses depend on its items list.
        /// </summary>
        private ComboBox cmbTypeFactor;
        /// <summary>
        /// Purchase price set by CheckMojodiKala and passed as the header amount when documents are
        /// issued in bulk.
        /// </summary>
        private double CurSandMasraf = 0;
        /// <summary>
        /// Nothing is added to this container in InitializeComponent, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;

        public FrmSodorSanadAnbar()
        {
            // Only builds the controls. All data loading waits for the Load event.
            InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the grid from the current filters. Both action panels are hidden first, so at
        /// most the one that fits the chosen filter shows again.
        /// </summary>
        void FillGrid()
        {
            pnlDel.Visible = false;
            pnlSanad.Visible = false;
            SqlConnection cn = new SqlConnection();
            cn = new SqlConnection(VarPublic.StrConnection);
            string where = "";


            // The filters compare the combo text with literal strings, which must match the Items
            // lists exactly. During load this can run before cmbTypeFactor has a selection; its
            // empty text falls to the sales-invoice branch.
            if (cmbTypeFactor.Text == "برگشت از فروش")
            {
                where = " Where (FlagBargasht = 1) ";
            }
            else
            {
                where = " Where (FlagBargasht = 0 OR FlagBargasht IS NULL) ";
            }
            // filter date
            where = where + " And (txtDateFactor BETWEEN @DateAz AND @DateTa)";
            // "همه" adds no filter, so neither the issue panel nor the delete panel is shown.
            if (cmbNoeFactor.Text == "بدون سند انبار")
            {
                where += " And (FlagSanadAnbar = 0 OR FlagSanadAnbar IS NULL) ";
                // The issue panel holds btnSodorSanad and chkAll, so issuing is possible only
                // while the without-document filter is chosen.
                pnlSanad.Visible = true;
            }
            if (cmbNoeFactor.Text == "دارای سند انبار")
            {
                where += " And (Sale_tbl_Factor.FlagSanadAnbar = 1) ";
                // The delete panel shows only for invoices that already carry a document, whose
                // hidden IdSanadAnbar cell GridRep_Click reads.
                pnlDel.Visible = true;
            }
            // Every column named in the Columns lookups below must stay in this SELECT, or the
            // lookup throws. Ordering by date and then number puts the earliest invoice in
            // Rows[0].
            string Sql = "SELECT txtDateFactor, txtNumFactor, txtNameKh,  txtCurFactor, NameAnabr, NumberSandAnbar, IdAnbar, txtCodeKh, IdFactor, IdSanadAnbar FROM Sale_tbl_Factor " + where + " Order By Sale_tbl_Factor.txtDateFactor, Sale_tbl_Factor.txtNumFactor";
            SqlCommand cmd = null;
            cmd = new SqlCommand(Sql, cn);
            // The selector text is sent as a string parameter, so the range test depends on how
            // the stored txtDateFactor compares with that text.
            cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);




            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmd;

            // Fill opens and closes the connection itself, because it is handed the connection
            // while closed.
            da.Fill(dt);
            // Binding a new table regenerates the grid's columns, so the hiding, headers and
            // widths below are applied again on every fill.
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;

            GridRep.DataSource = bs;
            // These four id columns stay in the grid, hidden, because the issue, delete, click and
            // double-click handlers read them from the cells.
            GridRep.Columns["IdAnbar"].Visible = false;
            GridRep.Columns["txtCodeKh"].Visible = false;
            GridRep.Columns["IdFactor"].Visible = false;
            GridRep.Columns["IdSanadAnbar"].Visible = false;
            GridRep.Columns["txtDateFactor"].HeaderText = "تاریخ";
            GridRep.Columns["txtNumFactor"].HeaderText = "شماره";
            GridRep.Columns["txtNameKh"].HeaderText = "نام خریدار";
            GridRep.Columns["txtCurFactor"].HeaderText = "مبلغ فاکتور";
            GridRep.Columns["NameAnabr"].HeaderText = "انبار";
            GridRep.Columns["NumberSandAnbar"].HeaderText = "ش س انبار";
            // Widths are in pixels and cover only the visible columns; the hidden ones need none.
            GridRep.Columns["txtDateFactor"].Width = 100;
            GridRep.Columns["txtNumFactor"].Width = 80;
            GridRep.Columns["txtNameKh"].Width = 250;
            GridRep.Columns["txtCurFactor"].Width = 100;
            GridRep.Columns["NameAnabr"].Width = 250;
            GridRep.Columns["NumberSandAnbar"].Width = 100;
            // N0 shows the amount as a whole number with group separators.
            GridRep.Columns["txtCurFactor"].DefaultCellStyle.Format = "N0";

            // RowCount equals the number of bound rows because AllowUserToAddRows is false.
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();

            // The connection was never opened here, because Fill handled it, so this Close has
            // nothing left to close.
            cn.Close();



        }
        /// <summary>
        /// Each step here can refill the grid. Setting SelectedIndex fires cmbNoeFactor's handler,
        /// btnYear refreshes, and cmbTypeFactor's handler calls FillGrid. The last call sees all
        /// final values.
        /// </summary>
        private void FrmSodorSanadAnbar_Load(object sender, EventArgs e)
        {
            // Index 1 is the without-document filter, so the form opens on the invoices that still
            // need a document, with the issue panel visible.
            cmbNoeFactor.SelectedIndex = 1;
            // Sets the range to the fiscal year bounds held in VarPublic before the type filter is
            // chosen.
            btnYear.PerformClick();
            cmbTypeFactor.SelectedIndex = 0;
            FillGrid();
        }

        private void btnToDay_Click(object sender, EventArgs e)
        {
            // Both ends of the range get the same value from DateSabtData, so the list covers a
            // single day.
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Fills the range with the first and last day of the current month, then reloads.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            // Only the first eight characters of StrToday are kept, as the year and month prefix; the day
            // part is replaced.
            string StrToday = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            // The start is the kept prefix followed by day 01, so the range always begins on the
            // month's first day.
            txtDateFactorAz.Text = VarPublic.Left(StrToday, 8) + "01";
            // Month end follows the Solar Hijri pattern: months 1–6 end on 31, months 7–11 on 30,
            // and month 12 on 29.
            string StrLastDay = "30";
            // Worked cases: month 3 gives 31, month 8 keeps the default 30, and month 12 passes
            // the first test with 30 and is then set to 29.
            if (Convert.ToInt32(VarPublic.Mid(StrToday, 5, 2)) < 7) StrLastDay = "31";
            if (Convert.ToInt32(VarPublic.Mid(StrToday, 5, 2)) == 12) StrLastDay = "29";
            txtDateFactorTa.Text = VarPublic.Left(StrToday, 8) + StrLastDay;
            
        



            // Reloading after both ends are set makes the grid show the new range at once.
            btnRefresh.PerformClick();

        }

        private void btnYear_Click(object sender, EventArgs e)
        {
            // Uses the fiscal year start and end held in VarPublic, so the list spans the whole
            // working year.
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
            

           

           
            // Reloads with the new range through the same path as the other range buttons.
            btnRefresh.PerformClick();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The date buttons, the document filter and the issue and delete handlers all reload
            // through this button's click.
            FillGrid();
        }

        private void cmbNoeFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the document filter reloads at once, which also decides which action panel
            // shows.
            btnRefresh.PerformClick();
        }
        /// <summary>
        /// Set by the latest CheckMojodiKala call. The batch loop reads it right after that call to
        /// choose between writing a document and marking the invoice with zeros.
        /// </summary>
        bool FlagSanadAnbarOnlyKhadamat = true;
        /// <summary>
        /// Checks that every line of one invoice has a purchase price and, for goods only, enough
        /// stock. On any failure it shows a message, leaves FlagErrAction true and returns.
        /// </summary>
        private void CheckMojodiKala(int idFactorSelected)
        {
            SqlConnection cn = null;
            SqlDataReader rd = null;
            string Sql = null;

            // Cleared on entry, so an invoice with no lines leaves the header amount at 0.
            CurSandMasraf = 0;
            // kc and nk hold the current line's item code and description, used in the failure
            // messages and the stock lookup.
            double kc = 0;
            string nk = "";
            bool FlagKhadamat = false;
            // Index 0 (sales invoice) gives false and index 1 (sales return) gives true, so this
            // depends on the item order of cmbTypeFactor.
            bool flagBargasht = Convert.ToBoolean(cmbTypeFactor.SelectedIndex);
            // Stays true unless some line is goods. An invoice with no lines therefore counts as
            // service-only.
            FlagSanadAnbarOnlyKhadamat = true;
            try
            {

                // Reads every line of the one invoice whose id is passed in.
                Sql = "Select * From Sale_tbl_FactorSub Where R_IdDactor = @IdFactor";
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(Sql, cn))
                    {
                        cmd.Parameters.AddWithValue("@IdFactor", idFactorSelected);
                        cn.Open();
                        rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {

                            // The total is reset at the top of each row, so after the loop it
                            // holds the purchase price of the last row read.
                            CurSandMasraf = 0;
                            nk = "";
                            kc = Convert.ToDouble(rd["CodeKala"]);
                            nk = rd["DescKala"].ToString();
                            // Cleared for each line, so only the current line's price and stock
                            // steps can raise it.
                            VarPublic.FlagErrAction = false;
                            double moj = 0;

                            // The price check comes before the goods-or-service test, so a missing
                            // price stops services as well.
                            if (rd["txtCurKharid"] != DBNull.Value)
                            {
                                CurSandMasraf = CurSandMasraf + Convert.ToDouble(rd["txtCurKharid"]);

                            }
                            else
                            {

                                // The flag is set before the dialog, so the caller sees the
                                // failure even though this method returns nothing.
                                VarPublic.FlagErrAction = true;
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "کالا با کد " + kc.ToString() + " " + nk + " فاقد مبلغ خرید در هنگام فروش بوده، امکان ادامه صدور سند وجود ندارد";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                // Returning here skips every later line of the invoice; the
                                // finally block still closes the reader and connection.
                                return;


                            }
                            VarPublic.FlagErrAction = false;
                            FlagKhadamat = ClassSabtStore.KalaORKhadamat(kc);
                            
                            // A false result from KalaORKhadamat is treated as goods; only goods
                            // affect stock.
                            if (!FlagKhadamat)
                            {

                                FlagSanadAnbarOnlyKhadamat = false;

                                VarPublic.FlagErrAction = false;
                                // The warehouse for the stock lookup is taken from the first grid
                                // row. In single mode that row is also the invoice being checked.
                                moj = ClassSabtStore.MojodiKala(kc, Convert.ToInt32(GridRep.Rows[0].Cells["IdAnbar"].Value));
                                // MojodiKala reports a failed lookup through the flag cleared just
                                // before it, not through its return value.
                                if (VarPublic.FlagErrAction)
                                {
                                    FrmMessage frm = new FrmMessage();
                                    frm.lblMessage.Text = "اشکالی در یافتن موجودی کالا با کد  " + kc.ToString()+ " بوجود آمده است";
                                    frm.picAlarm.Visible = true;
                                    frm.btnOk.Visible = true;
                                    frm.ShowDialog();
                                    return;
                                }
                                // Returns add stock back, so the quantity is compared with stock
                                // only for sales.
                                if (!flagBargasht)
                                {
                                    // Only a larger quantity fails: a quantity of 5 against stock
                                    // of 4 stops the check, while 4 against 4 passes.
                                    if (Convert.ToDouble(rd["Tedad"]) > moj)
                                    {
                                        VarPublic.FlagErrAction = true;
                                        FrmMessage frm = new FrmMessage();
                                        frm.lblMessage.Text = "کالا با کد " + kc.ToString() + " فاقد موجودی می باشد";
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                        return;
                                    }
                                }


                            }



                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // On a database error the raw SQL message is shown first, then the general dialog.
                VarPublic.FlagErrAction = true;
                MessageBox.Show(ex.Message);
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن آیتم فاکتور انتخابی به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            finally
            {
                // The finally block also runs after each early return above.
                if (cn != null)
                    cn.Close();
                // Both null checks cover a failure before the object was created, such as an error
                // while opening the connection.
                if (rd != null)
                    rd.Close();
            }

        }

        /// <summary>
        /// Two modes, chosen by chkAll. Each mode stops with a warning on an empty grid and asks
        /// for confirmation before changing anything; any answer other than 1 leaves the data
        /// untouched.
        /// </summary>
        private void btnSodorSanad_Click(object sender, EventArgs e)
        {
            
            // Single mode issues the document for Rows[0], the earliest listed invoice, after the
            // checks the batch mode makes (CheckMojodiKala): a services-only invoice is marked 0/0
            // with no document, and the document takes its lines' purchase price.
            if (!chkAll.Checked)
            {
                // RowCount counts only the bound invoices, so 0 means the current filters matched
                // nothing.
                if (GridRep.RowCount < 1)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "هیچ فاکتوری برای صدور سند انبار وجود ندارد";
                    frm.imgEkhtar.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
                else
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "آیا صدور سند انبار اطمینان دارید؟";
                    frm.btnYes.Visible = true;
                    frm.btnCancel.Visible = true;
                    frm.imgSoal.Visible = true;
                    frm.ShowDialog();
                    // FrmMessage reports the answer through VarPublic.ValReturnMsg; 1 is taken as
                    // confirmation.
                    if (VarPublic.ValReturnMsg == 1)
                    {
                        //فاکتور برگشت از فروش
                        bool flagBargasht = Convert.ToBoolean(cmbTypeFactor.SelectedIndex);
                        // Cleared here because an invoice with no lines never touches the flag
                        // inside CheckMojodiKala, and a value left from an earlier action would
                        // otherwise block issuing.
                        VarPublic.FlagErrAction = false;
                        CheckMojodiKala(Convert.ToInt32(GridRep.Rows[0].Cells["IdFactor"].Value));
                        // SabtHavalehForFactorSale receives the invoice id, the return flag,
                        // warehouse id, invoice number, date, warehouse name, customer code and
                        // customer name from the first row, and reports failure through the same
                        // flag checked next.
                        if (!VarPublic.FlagErrAction)
                            ClassSabtStore.SabtHavalehForFactorSale(Convert.ToInt32(GridRep.Rows[0].Cells["IdFactor"].Value), flagBargasht, Convert.ToInt32(GridRep.Rows[0].Cells["IdAnbar"].Value), Convert.ToInt32(GridRep.Rows[0].Cells["txtNumFactor"].Value), GridRep.Rows[0].Cells["txtDateFactor"].Value.ToString(), GridRep.Rows[0].Cells["NameAnabr"].Value.ToString(), Convert.ToDouble(GridRep.Rows[0].Cells["txtCodeKh"].Value), GridRep.Rows[0].Cells["txtNameKh"].Value.ToString());
                        if (!VarPublic.FlagErrAction)
                        {
                            // Reloads under the current filters, then shows FrmPayam without
                            // blocking the form.
                            btnRefresh.PerformClick();
                            FrmPayam fpy = new FrmPayam();
                            fpy.Show();
                        }

                    }
                }
            }
            else
            {
                if (GridRep.RowCount < 1)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "هیچ فاکتوری برای صدور سند انبار وجود ندارد";
                    frm.imgEkhtar.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
                else
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "آیا صدور کلیه اسناد انبار اطمینان دارید؟";
                    frm.btnYes.Visible = true;
                    frm.btnCancel.Visible = true;
                    frm.imgSoal.Visible = true;
                    frm.ShowDialog();
                    // Batch mode checks and handles each listed invoice in turn after a single
                    // confirmation.
                    if (VarPublic.ValReturnMsg == 1)
                    {
                        //فاکتور برگشت از فروش
                        bool flagBargasht = Convert.ToBoolean(cmbTypeFactor.SelectedIndex);
                        // Invoices are handled one at a time in grid order. Each refresh inside
                        // the loop is followed by break or return, because FillGrid rebinds the
                        // rows being iterated.
                        foreach (DataGridViewRow dr in GridRep.Rows)
                        {

                            // Cleared before each invoice for the same reason as in single mode: a
                            // lineless invoice leaves the flag untouched inside the check.
                            VarPublic.FlagErrAction = false;
                            // Besides the flag, this call sets CurSandMasraf for the header and
                            // FlagSanadAnbarOnlyKhadamat for the choice just below.
                            CheckMojodiKala(Convert.ToInt32(dr.Cells["IdFactor"].Value));
                            // A failed check stops the whole batch; invoices already handled stay
                            // issued.
                            if (VarPublic.FlagErrAction)
                            {
                                
                                break;
                            }
                            // Only invoices with at least one goods line get a document.
                            if (!FlagSanadAnbarOnlyKhadamat)
                            {
                                // Holds the new document's number, which the header, every item
                                // and the invoice mark all receive.
                                int numberSanad = 0;
                                VarPublic.FlagErrAction = false;
                                // The number series differs by kind: 3 for deliveries and 4 for
                                // returns, counted per warehouse.
                                if (!flagBargasht)
                                {
                                    // The value returned by FindMaxNumberSanadStore is used
                                    // directly as this document's number in its series and
                                    // warehouse.
                                    numberSanad = ClassSabtStore.FindMaxNumberSanadStore(3, Convert.ToInt32(dr.Cells["IdAnbar"].Value));
                                }
                                else
                                {
                                    numberSanad = ClassSabtStore.FindMaxNumberSanadStore(4, Convert.ToInt32(dr.Cells["IdAnbar"].Value));
                                }

                                // A failed number lookup stops the batch before any header is
                                // written for this invoice.
                                if (VarPublic.FlagErrAction)
                                {

                                    btnRefresh.PerformClick();
                                    break;

                                }

                                SqlConnection cn = null;
                                SqlDataReader rd = null;


                                VarPublic.FlagErrAction = false;
                                // Sql first holds the header's description text, not a query, and
                                // is reassigned to the line query once the header is saved.
                                string NameSanadType = "";
                                string Sql = null;
                                bool FlagKhadamat = false;
                                double kc = 0;
                                string nk = "";
                                if (!flagBargasht)
                                {
                                    NameSanadType = "حواله انبار";
                                    // CallFormAnbar is shared state. Kind 4 with the delivery name
                                    // is set for sales, and kind 5 with the return-from-use name
                                    // for returns.
                                    VarPublic.CallFormAnbar = 4;
                                    Sql = "صدور سند اتوماتیک انبار از بخش صدور فاکتور به شماره " + dr.Cells["txtNumFactor"].Value.ToString();
                                }
                                else
                                {
                                    NameSanadType = "برگشت از مصرف";
                                    VarPublic.CallFormAnbar = 5;
                                    Sql = "صدور سند اتوماتیک انبار از بخش صدور فاکتور برگشت از مصرف به شماره " + dr.Cells["txtNumFactor"].Value.ToString();
                                }
                                VarPublic.FlagErrAction = false;
                                // The header must be saved before the items, because the items
                                // take their parent id from ClassSabtStore.IdSabtSanad. Both are
                                // saved with the status "ثبت موقت".
                                ClassSabtStore.SabtNewTitrMasraf(dr.Cells["txtDateFactor"].Value.ToString(), numberSanad, "ثبت موقت", dr.Cells["NameAnabr"].Value.ToString(), Convert.ToInt32(dr.Cells["IdAnbar"].Value), Convert.ToDouble(dr.Cells["txtCodeKh"].Value.ToString()), dr.Cells["txtNameKh"].Value.ToString(), Sql, CurSandMasraf, NameSanadType, VarPublic.CallFormAnbar, 0, "", true, flagBargasht);
                                // A failed header save ends the whole action after a refresh.
                                // Invoices handled earlier in the batch keep their documents.
                                if (VarPublic.FlagErrAction)
                                {

                                    btnRefresh.PerformClick();
                                    // Returns instead of breaking, so the refresh after the loop
                                    // is skipped; the refresh just above covers it.
                                    return;
                                }
                                try
                                {
                                    // The lines are read a second time, after CheckMojodiKala, to
                                    // write one item per goods line.
                                    Sql = "Select * From Sale_tbl_FactorSub Where R_IdDactor = @IdFactor";
                                    using (cn = new SqlConnection(VarPublic.StrConnection))
                                    {
                                        using (SqlCommand cmd = new SqlCommand(Sql, cn))
                                        {
                                            cmd.Parameters.AddWithValue("@IdFactor", Convert.ToInt32(dr.Cells["IdFactor"].Value));
                                            cn.Open();
                                            rd = cmd.ExecuteReader();
                                            int i = 0;
                                            // If the shared CallFormAnbar has been reset to 0
                                            // since it was set above, restore it so the items
                                            // carry kind 4 or 5.
                                            if (VarPublic.CallFormAnbar == 0)
                                            {
                                                if (!flagBargasht)
                                                {
                                                    NameSanadType = "حواله انبار";
                                                    VarPublic.CallFormAnbar = 4;
                                                }
                                                else
                                                {
                                                    NameSanadType = "برگشت از مصرف";
                                                    VarPublic.CallFormAnbar = 5;
                                                }
                                            }
                                            while (rd.Read())
                                            {
                                                FlagKhadamat = ClassSabtStore.KalaORKhadamat(Convert.ToDouble(rd["CodeKala"]));
                                                // Services get no item rows, and i counts goods
                                                // only. For example, lines goods, service, goods get
                                                // item numbers 1 and 2.
                                                if (!FlagKhadamat)
                                                {
                                                    i = i + 1;
                                                    // The header has already taken CurSandMasraf, so
                                                    // clearing it here does not change the saved amount.
                                                    // CheckMojodiKala sets it again for the next
                                                    // invoice.
                                                    CurSandMasraf = 0;
                                                    Sql = "";
                                                    kc = Convert.ToDouble(rd["CodeKala"]);
                                                    nk = rd["DescKala"].ToString();
                                                    VarPublic.FlagErrAction = false;
                                                    double moj = 0;
                                                    // The quantity is passed for all three quantity
                                                    // arguments.
                                                    moj = Convert.ToDouble(rd["Tedad"]);
                                                    double c = Convert.ToDouble(rd["txtCurKharid"]);
                                                    // Each item is linked to the header through the
                                                    // header id and the shared number. i gives its
                                                    // position, and the kind and return flag match the
                                                    // header's.
                                                    ClassSabtStore.SabtNewItemMasraf(ClassSabtStore.IdSabtSanad, numberSanad, i, kc, nk, "", "", moj, moj, moj, "ثبت موقت", VarPublic.CallFormAnbar, Convert.ToInt32(dr.Cells["IdAnbar"].Value), "", "", dr.Cells["txtDateFactor"].Value.ToString(), NameSanadType, 0, "", flagBargasht);
                                                }
                                            }



                                        }
                                    }
                                    // The invoice is marked only after all its items are written.
                                    // A SqlException before this point leaves it unmarked, so it
                                    // still lists as without a document.
                                    VarPublic.CallFormAnbar = 0;
                                    // Stores the document number and header id on the invoice so
                                    // that it moves to the with-document list.
                                    ClassSabtFactor.SabtNumberSanadAnbarInFactor(numberSanad, ClassSabtStore.IdSabtSanad, Convert.ToInt32(dr.Cells["IdFactor"].Value));
                                }
                                catch (SqlException ex)
                                {
                                    // The invoice whose items were being written is left unmarked.
                                    // The refresh before returning shows it again under the
                                    // without-document filter.
                                    VarPublic.FlagErrAction = true;
                                    MessageBox.Show(ex.Message);
                                    FrmMessage frmErr = new FrmMessage();
                                    frmErr.lblMessage.Text = "اشکالی در یافتن آیتم فاکتور انتخابی به وجود آمده است";
                                    frmErr.picAlarm.Visible = true;
                                    frmErr.btnOk.Visible = true;
                                    frmErr.ShowDialog();
                                    
                                    btnRefresh.PerformClick();
                                    return;
                                }
                                finally
                                {
                                    // Runs on every exit from the try, including the return in the
                                    // catch above.
                                    if (cn != null)
                                        cn.Close();
                                    if (rd != null)
                                        rd.Close();
                                }

                            }
                            else
                            {
                                // Cleared before the marking call so that only its outcome is
                                // seen.
                                VarPublic.FlagErrAction = false;
                                // Service-only invoices are marked with number 0 and id 0, so they
                                // drop out of the "without document" list without getting a
                                // document.
                                ClassSabtFactor.SabtNumberSanadAnbarInFactor(0, 0, Convert.ToInt32(dr.Cells["IdFactor"].Value));
                                // When FlagErrorResult is set, the batch stops after a refresh.
                                if (VarPublic.FlagErrorResult)
                                {
                                    btnRefresh.PerformClick();
                                    break;
                                }

                            }
                        }

                        
                        // The final reload shows whatever is still without a document under the
                        // current filters.
                        btnRefresh.PerformClick();
                        
                    }
                }
            }
        }

        private void GridRep_DoubleClick(object sender, EventArgs e)
        {
            // The invoice id is handed over through the shared VarPublic.IdFactor. The invoice
            // form opens only when CallViewAsFormSanad is false.
            VarPublic.IdFactor = Convert.ToInt32(GridRep.CurrentRow.Cells["IdFactor"].Value);
            // When CallViewAsFormSanad is true, double-click only updates the shared id and opens
            // nothing.
            if (!VarPublic.CallViewAsFormSanad)
            {
                // The invoice form is shown modeless, so this list stays usable behind it.
                SaleFrmFactorBarcode signupForm = new SaleFrmFactorBarcode();
                signupForm.Show();
            }
        }
        /// <summary>
        /// Both values are set only by GridRep_Click, so the row to delete has to be clicked first.
        /// Before any click they are 0.
        /// </summary>
        int IdSanadDel = 0;
        /// <summary>
        /// Holds the grid index of the clicked row. The delete handler uses it to find the invoice
        /// to update.
        /// </summary>
        int IndexSelectedRowGrid = 0;
        /// <summary>
        /// Deletes the document stored by the last qualifying grid click, then clears the document
        /// fields of that row's invoice.
        /// </summary>
        private void btnDelSanad_Click(object sender, EventArgs e)
        {
            // An empty grid is the only case checked before confirming; an unclicked selection
            // still holds 0 for both values.
            if (GridRep.RowCount < 1)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "هیچ فاکتوری برای حذف سند انبار انتخاب نشده است";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "آیا از حذف سند انبار برای فاکتور انتخابی اطمینان دارید؟";
                frm.btnYes.Visible = true;
                frm.btnCancel.Visible = true;
                frm.imgSoal.Visible = true;
                frm.ShowDialog();
                // Nothing is deleted unless FrmMessage reports 1 through VarPublic.ValReturnMsg.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // The warehouse document is deleted before the invoice flags are reset.
                    ClassSabtStore.DelSanadMasraf(IdSanadDel, 0);

                 
                    // The connection is declared outside the try so that the finally block can
                    // close it.
                    SqlConnection cn = null;
                    try
                    {
                        // Resetting all three fields returns the invoice to the "without document"
                        // list.
                        string Sql = "Update Sale_tbl_Factor Set FlagSanadAnbar = 0, NumberSandAnbar= 0,  IdSanadAnbar=0 Where IdFactor=@IdFactor";
                        using (cn = new SqlConnection(VarPublic.StrConnection))
                        {
                            using (SqlCommand cmd = new SqlCommand(Sql, cn))
                            {
                                cn.Open();
                                // The invoice id comes from the saved row index, which must still
                                // point at the same row. Any reload between the click and the
                                // delete rebinds the grid.
                                cmd.Parameters.AddWithValue("@IdFactor", Convert.ToInt32(GridRep.Rows[IndexSelectedRowGrid].Cells["IdFactor"].Value));
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Reloading removes the invoice from the with-document list once its
                        // fields are reset.
                        btnRefresh.PerformClick();
                        FrmPayam fpy = new FrmPayam();
                        fpy.Show();
                    }
                    catch (SqlException ex)
                    {
                        // The document deletion above has already run when this error is shown;
                        // only the invoice update failed.
                        MessageBox.Show(ex.Message);
                        FrmMessage frmErr = new FrmMessage();
                        frmErr.lblMessage.Text = "اشکالی در حذف سند انتخابی به وجود آمده است";
                        frmErr.picAlarm.Visible = true;
                        frmErr.btnOk.Visible = true;
                        frmErr.ShowDialog();
                    }
                    finally
                    {
                        if (cn != null)
                            cn.Close();
                    }
                }
            }
        }

        private void GridRep_Click(object sender, EventArgs e)
        {
            // Ignores clicks on an empty grid, where there is no row to read.
            if (GridRep.RowCount > 0)
            {
                // A row with no document id leaves the previous selection as it was.
                if (GridRep.CurrentRow.Cells["IdSanadAnbar"].Value == DBNull.Value)
                    return;
                // Kept as an int for DelSanadMasraf, which receives it as the document to delete.
                IdSanadDel = Convert.ToInt32(GridRep.CurrentRow.Cells["IdSanadAnbar"].Value);
                // The row's position at click time. The delete handler reads the IdFactor cell at
                // this index.
                IndexSelectedRowGrid = GridRep.CurrentRow.Index;
            }
        }

        /// <summary>
        /// Unlike the other filters, this one calls FillGrid directly rather than going through
        /// btnRefresh; the reload is the same.
        /// </summary>
        private void cmbTypeFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This call also resets both action panels, so changing between sales and returns
            // hides a panel that no longer fits.
            FillGrid();
        }

        /// <summary>
        /// Releases the component container when there is one, then lets the base form free its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and connects every handler, including Load. The combo item lists
        /// here hold the literal strings FillGrid compares against, and their order gives the index
        /// that the check and the issue code turn into the return flag.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            pnlDel = new Panel();
            btnDelSanad = new ButtonX();
            pnlSanad = new Panel();
            chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            btnSodorSanad = new ButtonX();
            btnRefresh = new ButtonX();
            lblCount = new LabelX();
            btnYear = new ButtonX();
            btnMonth = new ButtonX();
            btnToDay = new ButtonX();
            txtDateFactorTa = new DateTimeSelector();
            txtDateFactorAz = new DateTimeSelector();
            labelX1 = new LabelX();
            labelX5 = new LabelX();
            labelX9 = new LabelX();
            cmbNoeFactor = new ComboBox();
            GridRep = new DevComponents.DotNetBar.Controls.DataGridViewX();
            cmbTypeFactor = new ComboBox();
            groupPanel1.SuspendLayout();
            pnlDel.SuspendLayout();
            pnlSanad.SuspendLayout();
            ((ISupportInitialize)GridRep).BeginInit();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(pnlDel);
            groupPanel1.Controls.Add(pnlSanad);
            groupPanel1.Controls.Add(btnRefresh);
            groupPanel1.Controls.Add(lblCount);
            groupPanel1.Controls.Add(btnYear);
            groupPanel1.Controls.Add(btnMonth);
            groupPanel1.Controls.Add(btnToDay);
            groupPanel1.Controls.Add(txtDateFactorTa);
            groupPanel1.Controls.Add(txtDateFactorAz);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(labelX5);
            groupPanel1.Controls.Add(labelX9);
            groupPanel1.Controls.Add(cmbTypeFactor);
            groupPanel1.Controls.Add(cmbNoeFactor);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Location = new Point(2, 409);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(963, 114);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 0;
            // 
            // pnlDel
            // 
            pnlDel.BackColor = Color.Transparent;
            pnlDel.Controls.Add(btnDelSanad);
            pnlDel.Location = new Point(181, 4);
            pnlDel.Name = "pnlDel";
            pnlDel.Size = new Size(162, 103);
            pnlDel.TabIndex = 42;
            pnlDel.Visible = false;
            // 
            // btnDelSanad
            // 
            btnDelSanad.AccessibleRole = AccessibleRole.PushButton;
            btnDelSanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDelSanad.ColorTable = eButtonColor.MagentaWithBackground;
            btnDelSanad.Cursor = Cursors.Hand;
            btnDelSanad.Image = BrameZa.Properties.Resources.folder_full_delete_icon;
            btnDelSanad.ImageFixedSize = new Size(38, 40);
            btnDelSanad.Location = new Point(3, 51);
            btnDelSanad.Name = "btnDelSanad";
            btnDelSanad.Size = new Size(156, 45);
            btnDelSanad.Style = eDotNetBarStyle.StyleManagerControlled;
            btnDelSanad.TabIndex = 41;
            btnDelSanad.Text = "حذف سند انبار";
            btnDelSanad.Click += new EventHandler(btnDelSanad_Click);
            // 
            // pnlSanad
            // 
            pnlSanad.BackColor = Color.Transparent;
            pnlSanad.Controls.Add(chkAll);
            pnlSanad.Controls.Add(btnSodorSanad);
            pnlSanad.Location = new Point(346, 4);
            pnlSanad.Name = "pnlSanad";
            pnlSanad.Size = new Size(207, 103);
            pnlSanad.TabIndex = 42;
            pnlSanad.Visible = false;
            // 
            // chkAll
            // 
            chkAll.BackgroundStyle.CornerType = eCornerType.Square;
            chkAll.Location = new Point(3, 5);
            chkAll.Name = "chkAll";
            chkAll.Size = new Size(198, 23);
            chkAll.Style = eDotNetBarStyle.StyleManagerControlled;
            chkAll.TabIndex = 42;
            chkAll.Text = "برای کلیه فاکتور سند انبار صادر شود";
            // 
            // btnSodorSanad
            // 
            btnSodorSanad.AccessibleRole = AccessibleRole.PushButton;
            btnSodorSanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSodorSanad.ColorTable = eButtonColor.MagentaWithBackground;
            btnSodorSanad.Cursor = Cursors.Hand;
            btnSodorSanad.Image = BrameZa.Properties.Resources.Order07;
            btnSodorSanad.ImageFixedSize = new Size(38, 40);
            btnSodorSanad.Location = new Point(15, 51);
            btnSodorSanad.Name = "btnSodorSanad";
            btnSodorSanad.Size = new Size(177, 45);
            btnSodorSanad.Style = eDotNetBarStyle.StyleManagerControlled;
            btnSodorSanad.TabIndex = 41;
            btnSodorSanad.Text = "صدور سند انبار";
            btnSodorSanad.Click += new EventHandler(btnSodorSanad_Click);
            // 
            // btnRefresh
            // 
            btnRefresh.AccessibleRole = AccessibleRole.PushButton;
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.ColorTable = eButtonColor.MagentaWithBackground;
            btnRefresh.Cursor = Cursors.Hand;
            btnRefresh.Image = BrameZa.Properties.Resources.Refresh_icon;
            btnRefresh.ImageFixedSize = new Size(40, 44);
            btnRefresh.Location = new Point(559, 4);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(111, 61);
            btnRefresh.Style = eDotNetBarStyle.StyleManagerControlled;
            btnRefresh.TabIndex = 41;
            btnRefresh.Text = "اعمال تغییرات";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // 
            // lblCount
            // 
            lblCount.BackColor = Color.FromArgb(255, 224, 192);
            lblCount.BackgroundStyle.CornerType = eCornerType.Square;
            lblCount.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblCount.Location = new Point(3, 3);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(172, 23);
            lblCount.TabIndex = 40;
            // 
            // btnYear
            // 
            btnYear.AccessibleRole = AccessibleRole.PushButton;
            btnYear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnYear.ColorTable = eButtonColor.BlueWithBackground;
            btnYear.Cursor = Cursors.Hand;
            btnYear.Location = new Point(676, 4);
            btnYear.Name = "btnYear";
            btnYear.Size = new Size(51, 61);
            btnYear.Style = eDotNetBarStyle.StyleManagerControlled;
            btnYear.TabIndex = 37;
            btnYear.Text = "سال مالی";
            btnYear.Click += new EventHandler(btnYear_Click);
            // 
            // btnMonth
            // 
            btnMonth.AccessibleRole = AccessibleRole.PushButton;
            btnMonth.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnMonth.ColorTable = eButtonColor.BlueWithBackground;
            btnMonth.Cursor = Cursors.Hand;
            btnMonth.Location = new Point(733, 37);
            btnMonth.Name = "btnMonth";
            btnMonth.Size = new Size(51, 28);
            btnMonth.Style = eDotNetBarStyle.StyleManagerControlled;
            btnMonth.TabIndex = 38;
            btnMonth.Text = "ماه جاری";
            btnMonth.Click += new EventHandler(btnMonth_Click);
            // 
            // btnToDay
            // 
            btnToDay.AccessibleRole = AccessibleRole.PushButton;
            btnToDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnToDay.ColorTable = eButtonColor.BlueWithBackground;
            btnToDay.Cursor = Cursors.Hand;
            btnToDay.Location = new Point(733, 4);
            btnToDay.Name = "btnToDay";
            btnToDay.Size = new Size(51, 28);
            btnToDay.Style = eDotNetBarStyle.StyleManagerControlled;
            btnToDay.TabIndex = 39;
            btnToDay.Text = "امروز";
            btnToDay.Click += new EventHandler(btnToDay_Click);
            // 
            // txtDateFactorTa
            // 
            txtDateFactorTa.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDateFactorTa.Location = new Point(790, 37);
            txtDateFactorTa.Name = "txtDateFactorTa";
            txtDateFactorTa.RightToLeft = RightToLeft.No;
            txtDateFactorTa.Size = new Size(108, 28);
            txtDateFactorTa.TabIndex = 33;
            txtDateFactorTa.UsePersianFormat = true;
            // 
            // txtDateFactorAz
            // 
            txtDateFactorAz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDateFactorAz.Location = new Point(790, 3);
            txtDateFactorAz.Name = "txtDateFactorAz";
            txtDateFactorAz.RightToLeft = RightToLeft.No;
            txtDateFactorAz.Size = new Size(108, 28);
            txtDateFactorAz.TabIndex = 34;
            txtDateFactorAz.UsePersianFormat = true;
            // 
            // labelX1
            // 
            labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            labelX1.Location = new Point(906, 72);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(48, 23);
            labelX1.TabIndex = 35;
            labelX1.Text = "نوع";
            // 
            // labelX5
            // 
            labelX5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX5.BackColor = Color.Transparent;
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            labelX5.Location = new Point(906, 37);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(48, 23);
            labelX5.TabIndex = 35;
            labelX5.Text = "تا تاریخ";
            // 
            // labelX9
            // 
            labelX9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX9.BackColor = Color.Transparent;
            labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            labelX9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            labelX9.Location = new Point(904, 4);
            labelX9.Name = "labelX9";
            labelX9.Size = new Size(48, 23);
            labelX9.TabIndex = 36;
            labelX9.Text = "از تاریخ";
            // 
            // cmbNoeFactor
            // 
            cmbNoeFactor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbNoeFactor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNoeFactor.FormattingEnabled = true;
            cmbNoeFactor.Items.AddRange(new object[] { "همه", "بدون سند انبار", "دارای سند انبار" });
            cmbNoeFactor.Location = new Point(733, 72);
            cmbNoeFactor.Name = "cmbNoeFactor";
            cmbNoeFactor.Size = new Size(165, 28);
            cmbNoeFactor.TabIndex = 0;
            cmbNoeFactor.SelectedIndexChanged += new EventHandler(cmbNoeFactor_SelectedIndexChanged);
            // 
            // GridRep
            // 
            GridRep.AllowUserToAddRows = false;
            GridRep.AllowUserToDeleteRows = false;
            GridRep.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = SystemColors.ControlText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            GridRep.DefaultCellStyle = gridCellStyle;
            GridRep.GridColor = Color.FromArgb(208, 215, 229);
            GridRep.Location = new Point(2, 3);
            GridRep.Name = "GridRep";
            GridRep.ReadOnly = true;
            GridRep.RowHeadersWidth = 25;
            GridRep.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridRep.Size = new Size(963, 400);
            GridRep.TabIndex = 1;
            GridRep.Click += new EventHandler(GridRep_Click);
            GridRep.DoubleClick += new EventHandler(GridRep_DoubleClick);
            // 
            // cmbTypeFactor
            // 
            cmbTypeFactor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbTypeFactor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTypeFactor.FormattingEnabled = true;
            cmbTypeFactor.Items.AddRange(new object[] { "فاکتور فروش", "برگشت از فروش" });
            cmbTypeFactor.Location = new Point(562, 72);
            cmbTypeFactor.Name = "cmbTypeFactor";
            cmbTypeFactor.Size = new Size(165, 28);
            cmbTypeFactor.TabIndex = 0;
            cmbTypeFactor.SelectedIndexChanged += new EventHandler(cmbTypeFactor_SelectedIndexChanged);
            // 
            // FrmSodorSanadAnbar
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(967, 524);
            Controls.Add(GridRep);
            Controls.Add(groupPanel1);
            Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FrmSodorSanadAnbar";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "فرم صدور سند انبار از فاکتورهای صادره";
            Load += new EventHandler(FrmSodorSanadAnbar_Load);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            pnlDel.ResumeLayout(false);
            pnlSanad.ResumeLayout(false);
            ((ISupportInitialize)GridRep).EndInit();
            ResumeLayout(false);
        }
    }
}
