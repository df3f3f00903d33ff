/*
 * Records how many units of an order stage a staff member handed in, storing each delivery as a
 * row of Dokht_TahvilKar and listing those rows in GridListKar. Entry runs as a focus-driven
 * chain: entering the staff, order or stage code box sets FlagBox and fills the shared GridSelect
 * lookup, and clicking a lookup row copies its values into the form and focuses the next box,
 * whose Enter handler loads the next lookup. Choosing a stage fetches how much was already
 * delivered, proposes the remainder as the quantity and derives unit and total amounts from the
 * stage's rate. FlagNewRec, set by btnNew and cleared by clicking a listed row, decides whether
 * btnSave inserts or updates, and after a save or delete the list is reloaded and the form returns
 * to new-record mode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Atf.UI;


namespace BrameZa
{
    public partial class FrmTahvilKarFast : Form
    {
        /// <summary>
        /// Tells GridSelect_Click what GridSelect currently holds: 1 for staff, 2 for orders, 3 for
        /// order stages; any other value, including the starting 0, makes a lookup click do
        /// nothing.
        /// </summary>
        int FlagBox = 0;
        /// <summary>
        /// True after btnNew and false after a GridListKar row is loaded; btnSave inserts when true
        /// and updates the row named by IdTahvilKar when false.
        /// </summary>
        bool FlagNewRec = false;

        public FrmTahvilKarFast()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads GridListKar from Dokht_TahvilKar using the settled checkbox, the date range and
        /// the three name filters, ordered by date.
        /// </summary>
        void FillGrid()
        {
            // The using disposes the connection when the method leaves, also after an error caught
            // below.
            using (SqlConnection CN = new SqlConnection(VarPublic.StrConnection))
                try
                {
                    CN.Open();

                    string whr = "";

                    // Exactly one settled state is listed: unchecked shows rows with chkTasviyeh =
                    // 0, checked shows only rows with chkTasviyeh = 1.
                    if (!chkSearchT.Checked)
                        whr = " Where chkTasviyeh = 0 ";
                    else
                        whr = " Where chkTasviyeh = 1 ";

                    // The range applies only when both ends have text; with either end blank no
                    // date condition is added. Between includes both end dates.
                    if (txtDateAz.Text != "" && txtDateTa.Text != "")
                    {
                        whr += " And txtDateErja Between @DateAz And @DateTa";
                    }

                    if (txtSearchMar.Text != "")
                    {
                        // The typed text goes in as a parameter and is wrapped in % on the server,
                        // so "abc" matches any stage name containing abc.
                        whr += " And txtNameMar Like N'%' + @SearchMar + N'%'";
                    }

                    if (txtSearchPer.Text != "")
                    {
                        whr += " And txtNamePer Like N'%' + @SearchPer + N'%'";
                    }

                    if (txtSearchSef.Text != "")
                    {
                        whr += " And txtNameSef Like N'%' + @SearchSef + N'%'";
                    }

                    string qry = "Select * From Dokht_TahvilKar " + whr + " Order By txtDateErja";

                    // All five parameters are added whatever the filters are; only those named in
                    // the appended conditions take part in the query.
                    SqlCommand Cmd = new SqlCommand(qry, CN);
                    Cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                    Cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                    Cmd.Parameters.AddWithValue("@SearchMar", txtSearchMar.Text);
                    Cmd.Parameters.AddWithValue("@SearchPer", txtSearchPer.Text);
                    Cmd.Parameters.AddWithValue("@SearchSef", txtSearchSef.Text);
                    DataTable dt = new DataTable();
                    SqlDataAdapter SDA = new SqlDataAdapter(Cmd);
                    SDA.Fill(dt);

                    BindingSource bs = new BindingSource();
                    bs.DataSource = dt;
                    // The grid generates its columns from the DataTable, so the names below are
                    // the table's column names.
                    GridListKar.DataSource = bs;


                    // Each name must exist in Dokht_TahvilKar; a missing one makes the indexer
                    // return null, and the resulting exception lands in the catch below, which
                    // shows its message.
                    GridListKar.Columns["IdTahvilKar"].Visible = false;
                    GridListKar.Columns["txtCodePer"].Visible = false;
                    GridListKar.Columns["txtCodeSef"].Visible = false;
                    GridListKar.Columns["txtCodeMar"].Visible = false;
                    GridListKar.Columns["R_txtCurMarhaleh"].Visible = false;
                    GridListKar.Columns["R_txtTedadMarhaleh"].Visible = false;
                    GridListKar.Columns["txtCurVahed"].Visible = false;
                    GridListKar.Columns["txtCurTotal"].Visible = false;
                    GridListKar.Columns["chkTasviyeh"].Visible = false;
                    GridListKar.Columns["DateTasviyeh"].Visible = false;
                    GridListKar.Columns["R_IdSefareshSub"].Visible = false;

                    GridListKar.Columns["txtDateErja"].HeaderText = "تاریخ";
                    GridListKar.Columns["txtNamePer"].HeaderText = "پرسنل";
                    GridListKar.Columns["txtNameSef"].HeaderText = "سفارش";
                    GridListKar.Columns["txtNameMar"].HeaderText = "مرحله";
                    GridListKar.Columns["txtTedad"].HeaderText = "تعداد";
                    GridListKar.Columns["txtDateErja"].Width = 100;
                    GridListKar.Columns["txtNamePer"].Width = 150;
                    GridListKar.Columns["txtNameSef"].Width = 170;
                    GridListKar.Columns["txtNameMar"].Width = 150;
                    GridListKar.Columns["txtTedad"].Width = 70;
                }
                catch (Exception ex)
                {
                    // On any error the message is shown and the grid keeps whatever binding it had
                    // reached.
                    MessageBox.Show(ex.Message);
                }
        }

        /// <summary>
        /// Fills GridSelect with staff rows from tbl_Driver whose chkRaked is 0, sorted by name,
        /// and shows it; with FlagBox 1 a click copies CodeDriver and NameDriver.
        /// </summary>
        void FillGridPerson()
        {
            SqlConnection CN = new SqlConnection();
            CN.ConnectionString = VarPublic.StrConnection;
            CN.Open();

            SqlCommand CMD = new SqlCommand();
            string qry = "";

            string whr = " Where chkRaked = 0 ";

            qry = "Select IdDriver, CodeDriver, NameDriver From tbl_Driver " + whr + "  Order By NameDriver";

            CMD = new SqlCommand(qry, CN);

            SqlDataAdapter SDA = new SqlDataAdapter();
            DataTable DT = new DataTable();
            SDA.SelectCommand = CMD;
            SDA.Fill(DT);

            BindingSource bs = new BindingSource();
            bs.DataSource = DT;
            GridSelect.DataSource = bs;

            // IdDriver is hidden; the lookup copies only the code and the name into the form.
            GridSelect.Columns["IdDriver"].Visible = false;
            GridSelect.Columns["CodeDriver"].HeaderText = "کد پرسنل";
            GridSelect.Columns["NameDriver"].HeaderText = "نام پرسنل";
            GridSelect.Columns["CodeDriver"].Width = 100;
            GridSelect.Columns["NameDriver"].Width = 300;

            CN.Close();

            GridSelect.Visible = true;
        }

        /// <summary>
        /// Lists orders from Dokht_Sefaresh whose chkEndKar is 0, ordered by start date then id;
        /// with FlagBox 2 a click copies txtidSefaresh as the order code and txtNameKar plus
        /// txtSizeKar as its name.
        /// </summary>
        void FillGridSefaresh()
        {
            SqlConnection CN = new SqlConnection();
            CN.ConnectionString = VarPublic.StrConnection;
            CN.Open();

            SqlCommand CMD = new SqlCommand();
            string qry = "";

            string whr = " Where chkEndKar = 0 ";

            qry = "Select * From Dokht_Sefaresh " + whr + "  Order By txtDateStart, txtidSefaresh";

            CMD = new SqlCommand(qry, CN);

            SqlDataAdapter SDA = new SqlDataAdapter();
            DataTable DT = new DataTable();
            SDA.SelectCommand = CMD;
            SDA.Fill(DT);

            BindingSource bs = new BindingSource();
            bs.DataSource = DT;
            GridSelect.DataSource = bs;

            // Hidden columns keep their cell values, so GridSelect_Click can still read
            // txtidSefaresh from the current row.
            GridSelect.Columns["txtidSefaresh"].Visible = false;
            GridSelect.Columns["txtCodeMoshtari"].Visible = false;
            GridSelect.Columns["txtTedadKar"].Visible = false;
            GridSelect.Columns["chkEndKar"].Visible = false;
            GridSelect.Columns["txtDateEndKar"].Visible = false;
            GridSelect.Columns["txtCurVahed"].Visible = false;
            GridSelect.Columns["txtCurTotal"].Visible = false;

            GridSelect.Columns["txtDateStart"].HeaderText = "تاریخ";
            GridSelect.Columns["txtNameMoshtari"].HeaderText = "نام مشتری";
            GridSelect.Columns["txtCodeKar"].HeaderText = "کدکار";
            GridSelect.Columns["txtNameKar"].HeaderText = "نام کار";
            GridSelect.Columns["txtSizeKar"].HeaderText = "سایز";
            GridSelect.Columns["txtDateStart"].Width = 100;
            GridSelect.Columns["txtNameMoshtari"].Width = 180;
            GridSelect.Columns["txtCodeKar"].Width = 70;
            GridSelect.Columns["txtNameKar"].Width = 130;
            GridSelect.Columns["txtSizeKar"].Width = 80;

            CN.Close();
            GridSelect.Visible = true;
        }

        /// <summary>
        /// Lists the stages of the order in txtCodeSef; without an order it shows a message and
        /// leaves GridSelect as it was.
        /// </summary>
        void FillGridMarhaleh()
        {
            if (txtCodeSef.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "ابتدا باید سفارش را تعیین نمایید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else
            {

                SqlConnection CN = new SqlConnection();
                CN.ConnectionString = VarPublic.StrConnection;
                CN.Open();

                SqlCommand CMD = new SqlCommand();
                string qry = "";

                // The order code text is parsed as an integer and written into the query text, so
                // a code that is not a whole number throws here before any query runs.
                string whr = " Where R_IdSefaresh = " + Convert.ToInt32(txtCodeSef.Text).ToString();

                // Pairs each stage row of this order, carrying its ordered quantity R_Tedad, with
                // its Dokht_Marahel row, whose txtCurMarhaleh and txtTedad later feed the amount
                // calculation in txtTedad_Leave.
                qry = "SELECT Dokht_SefareshSub.IdSefareshSub, Dokht_SefareshSub.R_IdSefaresh, Dokht_SefareshSub.R_IdMarhaleh," +
                    " Dokht_SefareshSub.R_NameMarhaleh, Dokht_SefareshSub.R_Tedad, Dokht_SefareshSub.chkEndMarhalehKar," +
                    " Dokht_Marahel.txtTedad, dbo.Dokht_Marahel.txtCurMarhaleh " +
                    " FROM Dokht_SefareshSub INNER JOIN " +
                    " Dokht_Marahel ON Dokht_SefareshSub.R_IdMarhaleh = Dokht_Marahel.txtIdMarhel" + whr + "  Order By R_NameMarhaleh";

                CMD = new SqlCommand(qry, CN);

                SqlDataAdapter SDA = new SqlDataAdapter();
                DataTable DT = new DataTable();
                SDA.SelectCommand = CMD;
                SDA.Fill(DT);

                BindingSource bs = new BindingSource();
                bs.DataSource = DT;
                GridSelect.DataSource = bs;

                // These columns are hidden but GridSelect_Click still reads IdSefareshSub,
                // R_IdMarhaleh, txtCurMarhaleh and txtTedad from them.
                GridSelect.Columns["IdSefareshSub"].Visible = false;
                GridSelect.Columns["R_IdSefaresh"].Visible = false;
                GridSelect.Columns["R_IdMarhaleh"].Visible = false;
                GridSelect.Columns["txtCurMarhaleh"].Visible = false;
                GridSelect.Columns["txtTedad"].Visible = false;
                GridSelect.Columns["chkEndMarhalehKar"].Visible = false;

                GridSelect.Columns["R_NameMarhaleh"].HeaderText = "نام مرحله";
                GridSelect.Columns["R_Tedad"].HeaderText = "تعداد";
                GridSelect.Columns["R_NameMarhaleh"].Width = 200;
                GridSelect.Columns["R_Tedad"].Width = 120;

                CN.Close();
                GridSelect.Visible = true;

            }
        }

        /// <summary>
        /// Empties the entry and helper boxes and unticks chkTasviyeh; R_IdSefareshSub is not
        /// cleared here and changes only when a stage is picked.
        /// </summary>
        void BlankObject()
        {
            IdTahvilKar.Text = ""; txtDateErja.Text = ""; txtCodePer.Text = ""; txtNamePer.Text = "";
            txtCodeSef.Text = ""; txtNameSef.Text = ""; txtCodeMar.Text = ""; txtNameMar.Text = ""; txtTedad.Text = "";
            R_txtCurMarhaleh.Text = ""; R_txtTedadMarhaleh.Text = "";
            txtCurVahed.Text = ""; txtCurTotal.Text = ""; txtSumAnjam.Text = ""; txtR_Tedad.Text = "";
            chkTasviyeh.Checked = false;
        }

        /// <summary>
        /// Shared by the staff code box, btnCodePer and the Enter event of the three search boxes,
        /// so focusing a search box also opens the staff lookup.
        /// </summary>
        private void txtCodeKar_Enter(object sender, EventArgs e)
        {
            FlagBox = 1;
            FillGridPerson();
        }

        /// <summary>
        /// Copies the clicked lookup row into the fields chosen by FlagBox, then focuses the next
        /// box, whose Enter handler changes FlagBox and reloads GridSelect.
        /// </summary>
        private void GridSelect_Click(object sender, EventArgs e)
        {
            // With an empty lookup there is no current row to read, so the click is ignored.
            if (GridSelect.RowCount > 0)
            {
                if (FlagBox == 1)
                {
                    txtCodePer.Text = GridSelect.CurrentRow.Cells["CodeDriver"].Value.ToString();
                    txtNamePer.Text = GridSelect.CurrentRow.Cells["NameDriver"].Value.ToString();
                    // Focusing txtCodeSef runs txtCodeSef_Enter, which sets FlagBox to 2 and loads
                    // the order list.
                    txtCodeSef.Focus();
                }
                else if (FlagBox == 2)
                {
                    txtCodeSef.Text = GridSelect.CurrentRow.Cells["txtidSefaresh"].Value.ToString();
                    txtNameSef.Text = GridSelect.CurrentRow.Cells["txtNameKar"].Value.ToString();
                    txtNameSef.Text += " " + GridSelect.CurrentRow.Cells["txtSizeKar"].Value.ToString();
                    // Focusing txtCodeMar runs txtCodeMar_Enter, which needs the order code just
                    // written to txtCodeSef.
                    txtCodeMar.Focus();
                }
                else if (FlagBox == 3)
                {
                    // The stage row id stays in a hidden box; SumAnjam totals by it and a new
                    // record stores it.
                    R_IdSefareshSub.Text = GridSelect.CurrentRow.Cells["IdSefareshSub"].Value.ToString();
                    txtCodeMar.Text = GridSelect.CurrentRow.Cells["R_IdMarhaleh"].Value.ToString();
                    txtNameMar.Text = GridSelect.CurrentRow.Cells["R_NameMarhaleh"].Value.ToString();
                    txtR_Tedad.Text = GridSelect.CurrentRow.Cells["R_Tedad"].Value.ToString();

                    // Set to "0" first so that if SumAnjam fails with a caught SqlException the
                    // subtraction below still has a number.
                    txtSumAnjam.Text = "0";

                    SumAnjam(Convert.ToInt32(R_IdSefareshSub.Text));

                    // Proposes the rest of the stage: 100 ordered and 30 already delivered give
                    // 70.
                    txtTedad.Text = (Convert.ToDouble(txtR_Tedad.Text) - Convert.ToDouble(txtSumAnjam.Text)).ToString();
                    R_txtCurMarhaleh.Text = GridSelect.CurrentRow.Cells["txtCurMarhaleh"].Value.ToString();
                    R_txtTedadMarhaleh.Text = GridSelect.CurrentRow.Cells["txtTedad"].Value.ToString();

                    // Computes the amounts at once for the proposed quantity instead of waiting
                    // for txtTedad to lose focus.
                    txtTedad_Leave(sender, e);

                    // Focusing txtTedad runs txtTedad_Enter, which hides GridSelect.
                    txtTedad.Focus();
                }
            }
        }

        /// <summary>
        /// Writes into txtSumAnjam the summed txtTedad of all delivery rows of one stage row. With
        /// no rows SUM yields NULL, ExecuteScalar returns DBNull whose ToString is empty, and that
        /// is replaced by "0".
        /// </summary>
        void SumAnjam(int IdSub)
        {
            SqlConnection CN = null;
            try
            {
                CN = new SqlConnection(VarPublic.StrConnection);

                string QRY = "SELECT SUM(txtTedad) FROM dbo.Dokht_TahvilKar Where R_IdSefareshSub=@R_IdSefareshSub";
                using (SqlCommand cmd = new SqlCommand(QRY, CN))
                {
                    CN.Open();
                    cmd.Parameters.AddWithValue("@R_IdSefareshSub", IdSub);
                    txtSumAnjam.Text = cmd.ExecuteScalar().ToString();

                    if (txtSumAnjam.Text == "") txtSumAnjam.Text = "0";
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection whether the query succeeded or failed.
                if (CN != null) CN.Close();
            }
        }

        /// <summary>
        /// Also the Click handler of btnCodeSef, so the button opens the same order list.
        /// </summary>
        private void txtCodeSef_Enter(object sender, EventArgs e)
        {
            FlagBox = 2;
            FillGridSefaresh();
        }

        /// <summary>
        /// Also the Click handler of btnCodeMar.
        /// </summary>
        private void txtCodeMar_Enter(object sender, EventArgs e)
        {
            FlagBox = 3;
            FillGridMarhaleh();
        }

        /// <summary>
        /// Wired to the Enter events of the quantity boxes and the three date selectors, so moving
        /// into them closes the lookup.
        /// </summary>
        private void txtTedad_Enter(object sender, EventArgs e)
        {
            GridSelect.Visible = false;
        }

        /// <summary>
        /// Puts the form into new-record mode with today's date, so the next save inserts.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();

            //تاریخ ار امروز گرفته میشود
            txtDateErja.Text = DatePersianToday.DateSabtData();

            FlagNewRec = true;

            // Shows GridSelect with whatever rows it last held.
            GridSelect.Visible = true;
        }

        private void FrmTahvilKarFast_Load(object sender, EventArgs e)
        {
            // These helper boxes are hidden, but their Text is still read and written by the
            // handlers and sent on save.
            R_txtCurMarhaleh.Visible = false;
            R_txtTedadMarhaleh.Visible = false;
            IdTahvilKar.Visible = false;
            R_IdSefareshSub.Visible = false;

            // The list opens filtered to the date range held in VarPublic.
            txtDateAz.Text = VarPublic.StratDateSal;
            txtDateTa.Text = VarPublic.EndDateSal;

            FillGrid();

            // Starts in new-record mode, with the form cleared and today's date filled in.
            btnNew.PerformClick();
        }

        /// <summary>
        /// Unit amount is R_txtCurMarhaleh times R_txtTedadMarhaleh and total is unit times
        /// quantity: 500 × 2 = 1000, then 1000 × 70 = 70000, shown as 1,000 and 70,000. An empty
        /// quantity leaves both amounts as they were.
        /// </summary>
        private void txtTedad_Leave(object sender, EventArgs e)
        {
            if (txtTedad.Text != "")
            {
                txtCurVahed.Text = (Convert.ToDouble(R_txtCurMarhaleh.Text) * Convert.ToDouble(R_txtTedadMarhaleh.Text)).ToString();
                txtCurTotal.Text = (Convert.ToDouble(txtCurVahed.Text) * Convert.ToDouble(txtTedad.Text)).ToString();
            }
        }

        /// <summary>
        /// Groups thousands in the unit amount. "" and "0" are skipped because "#,#" renders zero
        /// as an empty string; fractions are rounded away, so 1234.56 shows as 1,235. Setting Text
        /// re-enters this handler with the grouped text, which Currency style parses back to the
        /// same value.
        /// </summary>
        private void txtCurVahed_TextChanged(object sender, EventArgs e)
        {
            if (txtCurVahed.Text == "" || txtCurVahed.Text == "0")
                return;

            decimal d = decimal.Parse(txtCurVahed.Text, System.Globalization.NumberStyles.Currency);
            txtCurVahed.Text = d.ToString("#,#");
            // Keeps the caret at the end after the text is replaced.
            txtCurVahed.SelectionStart = txtCurVahed.Text.Length;
        }

        /// <summary>
        /// Same grouping for the total amount, with the same zero and empty skip.
        /// </summary>
        private void txtCurTotal_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTotal.Text == "" || txtCurTotal.Text == "0")
                return;

            decimal d = decimal.Parse(txtCurTotal.Text, System.Globalization.NumberStyles.Currency);
            txtCurTotal.Text = d.ToString("#,#");
            txtCurTotal.SelectionStart = txtCurTotal.Text.Length;
        }

        /// <summary>
        /// Checks date, staff, order, stage and quantity in that order, shows the first failure,
        /// and otherwise inserts or updates the delivery row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDateErja.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "تاریخ را مشخص نمایید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else if (txtCodePer.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "پرسنل مربوطه را مشخص نمایید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else if (txtCodeSef.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "سفارش مربوطه را مشخص نمایید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else if (txtCodeMar.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "مرحله کاری را مشخص نمایید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else if (txtTedad.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "تعداد کار انجام شده را مشخص نمایید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else if (txtR_Tedad.Text != "" && Convert.ToDouble(txtTedad.Text) + Convert.ToDouble(txtSumAnjam.Text) > Convert.ToDouble(txtR_Tedad.Text))
            {
                // Reached when this quantity plus what was already delivered exceeds the ordered
                // amount: 80 entered with 30 delivered of 100 gives 110. The check runs only when
                // txtR_Tedad has text, which holds after picking a stage; a row loaded from
                // GridListKar leaves it blank, so the blank numbers are never converted.
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "تعداد کار انجام شده با تعداد سفارش مطابقت ندارد";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else
            {
                SqlConnection CN = new SqlConnection(VarPublic.StrConnection);
                string qry = "";
                try
                {
                    // FlagNewRec chooses between the Insert and the Update text below.
                    if (FlagNewRec)
                    {
                        qry = "Insert Into Dokht_TahvilKar(txtDateErja,txtCodePer,txtNamePer,txtCodeSef,txtNameSef,"
                            + "txtCodeMar,txtNameMar, txtTedad,R_txtCurMarhaleh,R_txtTedadMarhaleh,"
                            + "txtCurVahed,txtCurTotal,chkTasviyeh,DateTasviyeh,R_IdSefareshSub) Values"
                            + "(@txtDateErja,@txtCodePer,@txtNamePer,@txtCodeSef,@txtNameSef,"
                            + "@txtCodeMar,@txtNameMar, @txtTedad,@R_txtCurMarhaleh,@R_txtTedadMarhaleh,"
                            + "@txtCurVahed,@txtCurTotal,@chkTasviyeh,@DateTasviyeh,@R_IdSefareshSub)";
                    }
                    else
                    {
                        // Rewrites every stored column except R_IdSefareshSub on the row whose key
                        // is in IdTahvilKar.
                        qry = "Update Dokht_TahvilKar Set txtDateErja=@txtDateErja,txtCodePer=@txtCodePer,txtNamePer=@txtNamePer,"
                             + " txtCodeSef=@txtCodeSef,txtNameSef=@txtNameSef,txtCodeMar=@txtCodeMar,txtNameMar=@txtNameMar,"
                             + " txtTedad=@txtTedad,R_txtCurMarhaleh=@R_txtCurMarhaleh,R_txtTedadMarhaleh=@R_txtTedadMarhaleh,"
                             + " txtCurVahed=@txtCurVahed,txtCurTotal=@txtCurTotal,chkTasviyeh=@chkTasviyeh,DateTasviyeh=@DateTasviyeh " +
                            " Where IdTahvilKar=@IdTahvilKar";
                    }

                    using (SqlCommand cmd = new SqlCommand(qry, CN))
                    {
                        CN.Open();

                        cmd.Parameters.AddWithValue("@txtDateErja", txtDateErja.Text);
                        cmd.Parameters.AddWithValue("@txtCodePer", Convert.ToDouble(txtCodePer.Text));
                        cmd.Parameters.AddWithValue("@txtNamePer", txtNamePer.Text);
                        cmd.Parameters.AddWithValue("@txtCodeSef", Convert.ToDouble(txtCodeSef.Text));
                        cmd.Parameters.AddWithValue("@txtNameSef", txtNameSef.Text);
                        cmd.Parameters.AddWithValue("@txtCodeMar", Convert.ToDouble(txtCodeMar.Text));
                        cmd.Parameters.AddWithValue("@txtNameMar", txtNameMar.Text);
                        cmd.Parameters.AddWithValue("@txtTedad", Convert.ToDouble(txtTedad.Text));
                        cmd.Parameters.AddWithValue("@R_txtCurMarhaleh", Convert.ToDouble(R_txtCurMarhaleh.Text));
                        cmd.Parameters.AddWithValue("@R_txtTedadMarhaleh", Convert.ToDouble(R_txtTedadMarhaleh.Text));
                        cmd.Parameters.AddWithValue("@txtCurVahed", Convert.ToDouble(txtCurVahed.Text));
                        cmd.Parameters.AddWithValue("@txtCurTotal", Convert.ToDouble(txtCurTotal.Text));
                        if (FlagNewRec) cmd.Parameters.AddWithValue("@R_IdSefareshSub", Convert.ToInt32(R_IdSefareshSub.Text));
                        // chkTasviyeh is disabled in the designer and nothing here enables it, so
                        // new rows store false and updates keep the value loaded from the list.
                        cmd.Parameters.AddWithValue("@chkTasviyeh", chkTasviyeh.Checked);
                        // DateTasviyeh is written as an empty string on both insert and update.
                        cmd.Parameters.AddWithValue("@DateTasviyeh", "");

                        // Only the Update statement uses @IdTahvilKar. The Update text does not
                        // set R_IdSefareshSub, so that parameter is added for the Insert only.
                        if (!FlagNewRec) cmd.Parameters.AddWithValue("@IdTahvilKar", Convert.ToInt32(IdTahvilKar.Text));

                        cmd.ExecuteNonQuery();
                        // Reloads the list, then returns to new-record mode; GridSelect is hidden
                        // afterwards because btnNew shows it.
                        FillGrid();
                        btnNew.PerformClick();
                        GridSelect.Visible = false;

                        //نمایش فرم پیغام
                        FrmPayam f = new FrmPayam();
                        // FrmPayam is shown without waiting for it to close.
                        f.Show();
                    }
                }
                catch (SqlException ex)
                {
                    // Only SqlException is caught here.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Closes the connection whether or not the command ran.
                    CN.Close();
                }
            }
        }

        /// <summary>
        /// Enter in any of the three date selectors moves focus to the staff code box, whose Enter
        /// handler opens the staff lookup.
        /// </summary>
        private void txtDateErja_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
                txtCodePer.Focus();
        }

        /// <summary>
        /// Lets through digits, backspace (char 8) and '.', and swallows everything else, including
        /// the Enter character; Enter is handled in txtTedad_KeyDown.
        /// </summary>
        private void txtTedad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
                e.Handled = true;

        }

        /// <summary>
        /// Loads the clicked delivery row into the form for editing or deletion.
        /// </summary>
        private void GridListKar_Click(object sender, EventArgs e)
        {
            GridSelect.Visible = false;
            if (GridListKar.RowCount > 0)
            {
                // Clearing first leaves txtR_Tedad and txtSumAnjam blank, which makes btnSave skip
                // its quantity limit check for an edited row.
                BlankObject();

                // This loads the clicked entry for editing or deletion, so the next save updates
                // it.
                FlagNewRec = false;
                IdTahvilKar.Text = GridListKar.CurrentRow.Cells["IdTahvilKar"].Value.ToString();
                txtDateErja.Text = GridListKar.CurrentRow.Cells["txtDateErja"].Value.ToString();
                txtCodePer.Text = GridListKar.CurrentRow.Cells["txtCodePer"].Value.ToString();
                txtNamePer.Text = GridListKar.CurrentRow.Cells["txtNamePer"].Value.ToString();
                txtCodeSef.Text = GridListKar.CurrentRow.Cells["txtCodeSef"].Value.ToString();
                txtNameSef.Text = GridListKar.CurrentRow.Cells["txtNameSef"].Value.ToString();
                txtCodeMar.Text = GridListKar.CurrentRow.Cells["txtCodeMar"].Value.ToString();
                txtNameMar.Text = GridListKar.CurrentRow.Cells["txtNameMar"].Value.ToString();
                txtTedad.Text = GridListKar.CurrentRow.Cells["txtTedad"].Value.ToString();
                R_txtCurMarhaleh.Text = GridListKar.CurrentRow.Cells["R_txtCurMarhaleh"].Value.ToString();
                R_txtTedadMarhaleh.Text = GridListKar.CurrentRow.Cells["R_txtTedadMarhaleh"].Value.ToString();
                txtCurVahed.Text = GridListKar.CurrentRow.Cells["txtCurVahed"].Value.ToString();
                txtCurTotal.Text = GridListKar.CurrentRow.Cells["txtCurTotal"].Value.ToString();
                // The stored settled flag is turned into a bool for the checkbox.
                chkTasviyeh.Checked = Convert.ToBoolean(GridListKar.CurrentRow.Cells["chkTasviyeh"].Value);

            }
        }

        /// <summary>
        /// Enter moves focus to the save button without saving.
        /// </summary>
        private void txtTedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSave.Focus();
        }

        /// <summary>
        /// Reruns the list query with the current filters.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Toggling settled or open entries reloads the list at once.
        /// </summary>
        private void chkSearchT_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Shared by the three search boxes, so each keystroke requeries the list.
        /// </summary>
        private void txtSearchPer_TextChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Deletes the row whose key is in IdTahvilKar after a confirmation dialog; with no row
        /// loaded it only shows a message.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (IdTahvilKar.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "هیچ رکوردی برای حذف انتخاب نشده است";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
            }
            else
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
                f.btnYes.Visible = true;
                f.btnCancel.Visible = true;
                f.imgSoal.Visible = true;
                f.ShowDialog();

                // The dialog's answer is read from VarPublic.ValReturnMsg after ShowDialog
                // returns; 1 is taken as confirmation.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // deleteRow is given the table, the key column and the key text of the loaded
                    // row.
                    VarPublic.deleteRow("Dokht_TahvilKar", "IdTahvilKar", IdTahvilKar.Text);
                    FillGrid();
                    // Reloads the list and returns to new-record mode, clearing the removed row's
                    // values from the form.
                    btnNew.PerformClick();

                    //نمایش فرم پیغام
                    FrmPayam f2 = new FrmPayam();
                    f2.Show();
                }
            }
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }



}
