// What the pieces of FrmRepForoshArayesh use but none holds: the constructor, the designer part (the
// controls the reports read and fill, wired to their handlers, laid out plainly), Load, Rep01 and the
// small helpers the reports call (lblZero, ViewlableTrue, txtCodeKh_Leave as FrmRepKala has it).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmRepForoshArayesh : Form
    {
        private System.ComponentModel.IContainer components = null;
        // The number of the report on screen (btnRefresh_Click sets it); the print and design buttons follow it.
        private int RepNum = 0;
        // Zero formats as an empty text; lblZero puts the "0" back before the sums are read again.
        private string fmt = "#,#";

        private DataGridView GridRepName, GridRep, GridItem;
        private GroupBox grpItem;
        private FlowLayoutPanel pnlFilter, pnlSum, pnlSubSum;
        private TextBox txtDateFactorAz, txtDateFactorTa, txtCodeKh, txtNameKh;
        private ComboBox cmbZaman, cmbKarbar, cmbChap, cmbDasteh, cmbDasteh1, cmbTasviyeh, cmbPeyk;
        private Button btnRefresh, btnPrinter, btnRepDesing, btnTasviyeh, btnClose, btnEslah, btnExit;
        private Label lbl01, lbl02, lbl03, lbl04, lbl05, lbl06, lbl07, lbl08, lbl09;
        private Label lblSum01, lblSum02, lblSum03, lblSum04, lblSum05, lblSum06, lblSum07, lblSum08, lblSum09, lblSum10, lblSum11, lblSum12;
        private Label lblSumBed, lblSumBes, lblCount, lblSubSum1, lblSubSum2, lblSubSum3;

        /// <summary>
        /// Only builds and wires the controls; the filter lists and the report list are filled
        /// later by the Load handler that InitializeComponent attaches.
        /// </summary>
        public FrmRepForoshArayesh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dates start at the working date. The report list holds the reports of the main-window item that
        /// opened the form (VarPublic.CallFormRep): 1 sales, 2 couriers, 3 invoice changes, 4 organisations.
        /// </summary>
        private void FrmRepForoshArayesh_Load(object sender, EventArgs e)
        {
            // Both bounds take the same text and Rep01 compares them with an inclusive BETWEEN, so
            // the first run covers just that one day.
            txtDateFactorAz.Text = VarPublic.StrDateTasbit;
            txtDateFactorTa.Text = VarPublic.StrDateTasbit;
            // Rep01 turns the print and design buttons back on once it has filled the grid; the
            // settlement button and the invoice-lines box stay hidden here.
            btnPrinter.Visible = btnRepDesing.Visible = btnTasviyeh.Visible = grpItem.Visible = false;
            // The filter lists hold the values their filters compare with.
            FillCombo(cmbKarbar, "Select Distinct UserNewName From Res_Sefaresh Order By UserNewName");
            FillCombo(cmbZaman, "Select Distinct ZamanSefaresh From Res_Sefaresh Order By ZamanSefaresh");
            FillCombo(cmbChap, "Select Distinct GroupWorkChap From Res_Sefaresh Order By GroupWorkChap");
            FillCombo(cmbPeyk, "Select Distinct NamePeyk From Res_Sefaresh Where CodePeyk <> 0 Order By NamePeyk");
            FillCombo(cmbDasteh, "Select Distinct DasteGhaza From Res_tblGhaza Order By DasteGhaza");
            // This query returns two columns, so FillCombo shows cmbDasteh1 and keeps CodeDasteh1
            // as each item's SelectedValue; the other lists return one column that serves as both.
            FillCombo(cmbDasteh1, "Select Distinct cmbDasteh1, CodeDasteh1 From tbl_Moshtarek Order By cmbDasteh1");
            // Each menu item adds its own block, so a CallFormRep outside 1 to 4 leaves the report
            // list empty.
            if (VarPublic.CallFormRep == 1)
            {
                // Rows keep the order they are added in, not their number: here 1, 2, 7, 11, 10,
                // 3, 4.
                GridRepName.Rows.Add(1, "فروش به تفکیک فاکتور");
                GridRepName.Rows.Add(2, "فروش به تفکیک منو");
                GridRepName.Rows.Add(7, "فروش به تفکیک منو (8 سانتی)");
                GridRepName.Rows.Add(11, "ریز اقلام فاکتورها");
                GridRepName.Rows.Add(10, "فروش به تفکیک مشترک");
                GridRepName.Rows.Add(3, "فاکتورهای ابطال شده");
                GridRepName.Rows.Add(4, "اقلام ابطال شده");
            }
            if (VarPublic.CallFormRep == 2)
            {
                GridRepName.Rows.Add(6, "فاکتورهای پیک");
                GridRepName.Rows.Add(8, "جمع فاکتورهای هر پیک");
                GridRepName.Rows.Add(9, "تعداد فاکتورهای هر پیک");
            }
            if (VarPublic.CallFormRep == 3)
                GridRepName.Rows.Add(5, "تغییرات فاکتورها");
            if (VarPublic.CallFormRep == 4)
            {
                GridRepName.Rows.Add(12, "آمار قراردادهای سازمانی");
                // 13 to 15 all list items through Rep13 (CallRep02 prints each with its own layout; 15 with the group)
                GridRepName.Rows.Add(13, "فروش اقلام سازمانی");
                GridRepName.Rows.Add(14, "فروش اقلام سازمانی (قالب دوم)");
                GridRepName.Rows.Add(15, "فروش اقلام به تفکیک گروه مشترک");
            }
        }

        // Lists the first column of the query's rows; a second column becomes the item's value (SelectedValue).
        private void FillCombo(ComboBox cmb, string strSql)
        {
            try
            {
                // The connection is never opened by hand; SqlDataAdapter.Fill opens a closed
                // connection for the query and closes it again, and the using blocks dispose both
                // objects.
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlDataAdapter da = new SqlDataAdapter(strSql, cn))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    cmb.DisplayMember = dt.Columns[0].ColumnName;
                    // Count - 1 is the last column: with one column DisplayMember and ValueMember
                    // name the same column, and with two the second becomes the value.
                    cmb.ValueMember = dt.Columns[dt.Columns.Count - 1].ColumnName;
                    cmb.DataSource = dt;
                    // No item stays selected, so the combo's Text is empty and Rep01 adds no
                    // condition for that filter until the user picks or types a value.
                    cmb.SelectedIndex = -1;
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught: the list is left as it was and the form keeps
                // loading, while any other exception reaches the Load handler.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The invoices of the date range one row each, as Rep03 lists the cancelled ones, with the filters
        /// the other sales reports take; the printer and design buttons come on (CallRep01).
        /// </summary>
        void Rep01()
        {
            // Opened by SqlDataAdapter.Fill below and closed again by it, as in FillCombo.
            SqlConnection cn = new SqlConnection(VarPublic.StrConnection);
            // The date condition is always present; each further condition is appended only when
            // its box has text, and its parameter below is added under the same test, so the SQL
            // text and the parameter set stay in step.
            string CnFind = " And (Res_Sefaresh.DateFactor BETWEEN @DateFactorAz AND @DateFactorTa)";
            if (txtCodeKh.Text != "") CnFind = CnFind + " And Res_Sefaresh.CodeMoshtari = @CodeKh";
            if (cmbKarbar.Text != "") CnFind = CnFind + " And (Res_Sefaresh.UserNewName = @Karbar)";
            if (cmbZaman.Text != "") CnFind = CnFind + " And (Res_Sefaresh.ZamanSefaresh = @Zaman)";
            if (cmbChap.Text != "") CnFind = CnFind + " And (Res_Sefaresh.GroupWorkChap = @Chap)";
            // Only these two captions add a settlement condition; the third list entry or empty
            // text lets settled and unsettled invoices through alike.
            if (cmbTasviyeh.Text == "تسویه شده ها") CnFind += " And Res_Sefaresh.ChkTasvieh = 1 ";
            else if (cmbTasviyeh.Text == "تسویه نشده ها") CnFind += " And Res_Sefaresh.ChkTasvieh = 0 ";
            // The inner join drops invoices that have no lines, CurFactor is the sum of the line
            // totals, and every other selected column is in GROUP BY so each invoice gives one
            // row; rows with FlagCancel other than 0 are left out.
            string CnX = "SELECT Res_Sefaresh.IdSefaresh, Res_Sefaresh.ChkTasvieh, Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor, " +
" Res_Sefaresh.TimeFactor, Res_Sefaresh.CodeMoshtari, Res_Sefaresh.NameMoshtari, " +
" SUM(Res_SefareshSub.CurMenuTotal) AS CurFactor, Res_Sefaresh.CurServies, " +
" Res_Sefaresh.CurHamle, Res_Sefaresh.CurPakage, Res_Sefaresh.CurSayerAdd, Res_Sefaresh.CurMaliyat, " +
" Res_Sefaresh.CurTakhfif, Res_Sefaresh.CurPoz, Res_Sefaresh.NamePoz, Res_Sefaresh.CurNaghad, " +
" Res_Sefaresh.CurMandeh " +
" FROM Res_Sefaresh INNER JOIN " +
" Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
" WHERE (Res_Sefaresh.FlagCancel = 0)" + CnFind +
" GROUP BY Res_Sefaresh.IdSefaresh, Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor, Res_Sefaresh.TimeFactor, " +
" Res_Sefaresh.CodeMoshtari, Res_Sefaresh.NameMoshtari, Res_Sefaresh.CurServies, Res_Sefaresh.CurHamle, " +
" Res_Sefaresh.CurPakage, Res_Sefaresh.CurSayerAdd, Res_Sefaresh.CurMaliyat, Res_Sefaresh.CurTakhfif, " +
" Res_Sefaresh.CurPoz, Res_Sefaresh.NamePoz, Res_Sefaresh.CurNaghad, Res_Sefaresh.CurMandeh, " +
" Res_Sefaresh.ChkTasvieh Order By Res_Sefaresh.DateFactor, Res_Sefaresh.NumberFactor";
            SqlCommand cmd = new SqlCommand(CnX, cn);
            cmd.Parameters.AddWithValue("@DateFactorAz", txtDateFactorAz.Text);
            cmd.Parameters.AddWithValue("@DateFactorTa", txtDateFactorTa.Text);
            if (txtCodeKh.Text != "") cmd.Parameters.AddWithValue("@CodeKh", Convert.ToDouble(txtCodeKh.Text));
            if (cmbKarbar.Text != "") cmd.Parameters.AddWithValue("@Karbar", cmbKarbar.Text);
            if (cmbZaman.Text != "") cmd.Parameters.AddWithValue("@Zaman", cmbZaman.Text);
            if (cmbChap.Text != "") cmd.Parameters.AddWithValue("@Chap", cmbChap.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridRep.DataSource = bs;
            // The key columns stay in the bound table but are not shown.
            GridRep.Columns["IdSefaresh"].Visible = false;
            GridRep.Columns["CodeMoshtari"].Visible = false;
            // Cols and Heads are parallel arrays of 16 entries: Heads[c] captions Cols[c], so an
            // entry added to one must go at the same place in the other.
            string[] Cols = { "ChkTasvieh", "DateFactor", "NumberFactor", "TimeFactor", "NameMoshtari", "CurFactor", "CurServies", "CurHamle", "CurPakage", "CurSayerAdd", "CurMaliyat", "CurTakhfif", "CurPoz", "NamePoz", "CurNaghad", "CurMandeh" };
            string[] Heads = { "تسویه", "تاریخ", "شماره", "زمان", "مشترک", "مبلغ فاکتور", "سرویس", "حمل", "پک", "سایراضافات", "مالیات", "تخفیف", "مبلغ پوز", "نام پوز", "مبلغ نقد", "مانده" };
            for (int c = 0; c < Cols.Length; c++)
            {
                GridRep.Columns[Cols[c]].HeaderText = Heads[c];
                // From index 5 (CurFactor) on every column is money and gets the N0 format, except
                // NamePoz, which is text.
                if (c >= 5 && Cols[c] != "NamePoz") GridRep.Columns[Cols[c]].DefaultCellStyle.Format = "N0";
            }
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = "0";
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();
                // Each total lives only as label text: it is parsed, the cell value is added and
                // the result is formatted again, so 1250 then 300 reads back as 1550 shown with a
                // group separator.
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
            // The subtotal adds the sums of CurFactor, CurServies, CurHamle, CurPakage,
            // CurSayerAdd and CurMaliyat (01 to 06); for example 1,000,000 + 100,000 + 50,000 + 0
            // + 0 + 90,000 gives 1,240,000.
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            lblZero();
            // The final total is the subtotal less the discount sum, e.g. 1,240,000 − 40,000 gives
            // 1,200,000; the lblZero call before it covers a subtotal that came out as empty text,
            // and sums 10 to 12 take no part.
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text)).ToString(fmt);
            // Fill has already closed the connection, so this call leaves it closed.
            cn.Close();
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
        }

        /// <summary>
        /// A sum that fmt wrote as empty text (zero) reads "0" again, so the next Convert.ToDouble takes it.
        /// </summary>
        private void lblZero()
        {
            // The list also holds lblSumBed and lblSumBes, so every sum label the totals parse is
            // restored by one call; labels that already hold a number are left unchanged.
            foreach (Label lbl in new[] { lblSum01, lblSum02, lblSum03, lblSum04, lblSum05, lblSum06, lblSum07, lblSum08, lblSum09, lblSum10, lblSum11, lblSum12, lblSumBed, lblSumBes })
                if (lbl.Text == "") lbl.Text = "0";
        }

        /// <summary>
        /// Before a report: every sum and its caption shows; the buttons that only some reports turn on
        /// (print, design, courier settlement) and the edit details go away until that report does.
        /// </summary>
        private void ViewlableTrue()
        {
            // lblSum10 to lblSum12 are made visible here too, though none of lbl01 to lbl09
            // captions them.
            foreach (Label lbl in new[] { lbl01, lbl02, lbl03, lbl04, lbl05, lbl06, lbl07, lbl08, lbl09, lblSum01, lblSum02, lblSum03, lblSum04, lblSum05, lblSum06, lblSum07, lblSum08, lblSum09, lblSum10, lblSum11, lblSum12 })
                lbl.Visible = true;
            btnPrinter.Visible = btnRepDesing.Visible = btnTasviyeh.Visible = grpItem.Visible = false;
        }

        private void txtCodeKh_Leave(object sender, EventArgs e)
        {
            txtNameKh.Text = "";
            if (txtCodeKh.Text != "")
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    string strSql = "Select * From dbo.tbl_Moshtarek Where CodeMoshtarek = @txtCode";
                    using (SqlCommand cm = new SqlCommand(strSql, cn))
                    {
                        cm.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCodeKh.Text));
                        SqlDataReader dr = cm.ExecuteReader();
                        if (dr.Read())
                        {
                            txtNameKh.Text = dr["NameMoshtarek"].ToString();
                        }
                        else
                        {
                            FrmMessage FrmMessage = new FrmMessage();
                            FrmMessage.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                            FrmMessage.picAlarm.Visible = true;
                            FrmMessage.btnOk.Visible = true;
                            // An unknown code keeps its text in the box, and the modal message
                            // must be closed before focus moves on.
                            FrmMessage.ShowDialog();
                        }
                        dr.Close();
                    }
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Docking follows the order controls are added: pnlSum, added last, docks to the bottom
        /// first, then pnlFilter to the top and GridRepName to the right, and GridRep fills what is
        /// left; grpItem is added first, so it sits in front and covers part of the grid when
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // GridRep: the rows of the report on screen
            this.GridRep = NewGrid("GridRep");
            this.GridRep.Dock = DockStyle.Fill;
            this.GridRep.Click += new EventHandler(this.GridRep_Click);
            // grpItem: the lines of one edited invoice (report 5), over the report grid
            this.grpItem = new GroupBox { Name = "grpItem", Text = "اقلام فاکتور", Location = new Point(280, 120), Size = new Size(700, 360), Visible = false };
            this.GridItem = NewGrid("GridItem");
            this.GridItem.Dock = DockStyle.Fill;
            this.pnlSubSum = new FlowLayoutPanel { Name = "pnlSubSum", Dock = DockStyle.Bottom, Height = 34 };
            this.lblSubSum1 = NewLabel("lblSubSum1", "0");
            this.lblSubSum2 = NewLabel("lblSubSum2", "0");
            this.lblSubSum3 = NewLabel("lblSubSum3", "0");
            this.btnExit = NewButton("btnExit", "بستن", this.btnExit_Click);
            this.pnlSubSum.Controls.AddRange(new Control[] { this.lblSubSum1, this.lblSubSum2, this.lblSubSum3, this.btnExit });
            this.grpItem.Controls.Add(this.GridItem);
            this.grpItem.Controls.Add(this.pnlSubSum);
            // GridRepName: the report list
            this.GridRepName = NewGrid("GridRepName");
            this.GridRepName.Dock = DockStyle.Right;
            this.GridRepName.Width = 260;
            this.GridRepName.Columns.Add("RepNumber", "شماره");
            this.GridRepName.Columns.Add("RepName", "گزارش");
            this.GridRepName.Columns["RepNumber"].Width = 50;
            this.GridRepName.Columns["RepName"].Width = 190;
            // pnlFilter: the filters and the buttons
            this.pnlFilter = new FlowLayoutPanel { Name = "pnlFilter", Dock = DockStyle.Top, Height = 70 };
            this.txtDateFactorAz = new TextBox { Name = "txtDateFactorAz", Width = 90 };
            this.txtDateFactorTa = new TextBox { Name = "txtDateFactorTa", Width = 90 };
            this.txtCodeKh = new TextBox { Name = "txtCodeKh", Width = 60 };
            this.txtCodeKh.KeyDown += new KeyEventHandler(this.txtCodeKh_KeyDown);
            this.txtCodeKh.Leave += new EventHandler(this.txtCodeKh_Leave);
            this.txtNameKh = new TextBox { Name = "txtNameKh", Width = 140, ReadOnly = true };
            this.cmbKarbar = NewCombo("cmbKarbar", this.cmbKarbar_KeyDown);
            this.cmbZaman = NewCombo("cmbZaman", this.cmbZaman_KeyDown);
            this.cmbChap = NewCombo("cmbChap", this.cmbChap_KeyDown);
            this.cmbDasteh = NewCombo("cmbDasteh", this.cmbDasteh_KeyDown);
            this.cmbDasteh1 = NewCombo("cmbDasteh1", this.cmbDasteh1_KeyDown);
            this.cmbPeyk = NewCombo("cmbPeyk", this.cmbPeyk_KeyDown);
            this.cmbTasviyeh = NewCombo("cmbTasviyeh", this.cmbTasviyeh_KeyDown);
            this.cmbTasviyeh.Items.AddRange(new object[] { "تسویه شده ها", "تسویه نشده ها", "بسته شده" });
            this.btnRefresh = NewButton("btnRefresh", "نمایش", this.btnRefresh_Click);
            this.btnPrinter = NewButton("btnPrinter", "چاپ", this.btnPrinter_Click);
            this.btnRepDesing = NewButton("btnRepDesing", "طراحی", this.btnRepDesing_Click);
            this.btnTasviyeh = NewButton("btnTasviyeh", "تسویه پیک", this.btnTasviyeh_Click);
            this.btnClose = NewButton("btnClose", "بستن حساب", this.btnClose_Click);
            this.btnEslah = NewButton("btnEslah", "اصلاح", this.btnEslah_Click);
            this.pnlFilter.Controls.AddRange(new Control[] {
                NewLabel("lblDateAz", "از تاریخ"), this.txtDateFactorAz, NewLabel("lblDateTa", "تا تاریخ"), this.txtDateFactorTa,
                NewLabel("lblCodeKh", "مشترک"), this.txtCodeKh, this.txtNameKh, NewLabel("lblKarbar", "کاربر"), this.cmbKarbar,
                NewLabel("lblZaman", "زمان سفارش"), this.cmbZaman, NewLabel("lblChap", "گروه چاپ"), this.cmbChap,
                NewLabel("lblDasteh", "دسته"), this.cmbDasteh, NewLabel("lblDasteh1", "گروه مشترک"), this.cmbDasteh1,
                NewLabel("lblPeyk", "پیک"), this.cmbPeyk, NewLabel("lblTasviyeh", "تسویه"), this.cmbTasviyeh,
                this.btnRefresh, this.btnPrinter, this.btnRepDesing, this.btnTasviyeh, this.btnClose, this.btnEslah });
            // pnlSum: the totals (captions as Rep03 sums its columns)
            this.pnlSum = new FlowLayoutPanel { Name = "pnlSum", Dock = DockStyle.Bottom, Height = 64 };
            this.lbl01 = NewLabel("lbl01", "مبلغ فاکتور"); this.lblSum01 = NewLabel("lblSum01", "0");
            this.lbl02 = NewLabel("lbl02", "سرویس"); this.lblSum02 = NewLabel("lblSum02", "0");
            this.lbl03 = NewLabel("lbl03", "حمل"); this.lblSum03 = NewLabel("lblSum03", "0");
            this.lbl04 = NewLabel("lbl04", "پک"); this.lblSum04 = NewLabel("lblSum04", "0");
            this.lbl05 = NewLabel("lbl05", "سایراضافات"); this.lblSum05 = NewLabel("lblSum05", "0");
            this.lbl06 = NewLabel("lbl06", "مالیات"); this.lblSum06 = NewLabel("lblSum06", "0");
            this.lbl07 = NewLabel("lbl07", "جمع"); this.lblSum07 = NewLabel("lblSum07", "0");
            this.lbl08 = NewLabel("lbl08", "تخفیف"); this.lblSum08 = NewLabel("lblSum08", "0");
            this.lbl09 = NewLabel("lbl09", "جمع نهایی"); this.lblSum09 = NewLabel("lblSum09", "0");
            this.lblSum10 = NewLabel("lblSum10", "0");
            this.lblSum11 = NewLabel("lblSum11", "0");
            this.lblSum12 = NewLabel("lblSum12", "0");
            this.lblSumBed = NewLabel("lblSumBed", "0");
            this.lblSumBes = NewLabel("lblSumBes", "0");
            this.lblCount = NewLabel("lblCount", "");
            // ViewlableTrue shows the first nine sums when a report runs; nothing else shows or hides them.
            foreach (Label l in new[] { lbl01, lbl02, lbl03, lbl04, lbl05, lbl06, lbl07, lbl08, lbl09, lblSum01, lblSum02, lblSum03, lblSum04, lblSum05, lblSum06, lblSum07, lblSum08, lblSum09 }) l.Visible = false;
            this.pnlSum.Controls.AddRange(new Control[] { this.lbl01, this.lblSum01, this.lbl02, this.lblSum02, this.lbl03, this.lblSum03,
                this.lbl04, this.lblSum04, this.lbl05, this.lblSum05, this.lbl06, this.lblSum06, this.lbl07, this.lblSum07, this.lbl08, this.lblSum08,
                this.lbl09, this.lblSum09, this.lblSum10, this.lblSum11, this.lblSum12, this.lblSumBed, this.lblSumBes, this.lblCount });
            // FrmRepForoshArayesh
            this.ClientSize = new Size(1200, 700);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.GridRep);
            this.Controls.Add(this.GridRepName);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.pnlSum);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "FrmRepForoshArayesh";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارشات فروش";
            this.Load += new EventHandler(this.FrmRepForoshArayesh_Load);
            this.ResizeBegin += new EventHandler(this.FrmRepForoshRes_ResizeBegin);
            this.ResizeEnd += new EventHandler(this.FrmRepForoshRes_ResizeEnd);
            this.ResumeLayout(false);
        }

        private static DataGridView NewGrid(string name)
        {
            // With user-added rows off there is no empty new-row placeholder, so RowCount equals
            // the data rows the sum loops walk; full-row selection and ReadOnly keep the grids for
            // viewing only.
            return new DataGridView { Name = name, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 25 };
        }

        private static Label NewLabel(string name, string text)
        {
            // AutoSize fits the caption, and the top margin of 8 pushes the label down beside the
            // inputs in the flow panels.
            return new Label { Name = name, Text = text, AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
        }

        private static ComboBox NewCombo(string name, KeyEventHandler keyDown)
        {
            // Left in the default DropDown style so a value can also be typed; the reports filter
            // on the combo's Text, not its selection.
            var cmb = new ComboBox { Name = name, Width = 110 };
            cmb.KeyDown += keyDown;
            return cmb;
        }

        private static Button NewButton(string name, string text, EventHandler click)
        {
            // Each button gets its Click handler here, so all handler wiring for these buttons
            // happens inside InitializeComponent.
            var btn = new Button { Name = name, Text = text, AutoSize = true };
            btn.Click += click;
            return btn;
        }
    }
}
