/*
 * Records the payments received against the current invoice, whose id, number and outstanding
 * amount come from VarPublic. On load, the payment-type combo is filled from Opt_tbl_Item and the
 * invoice number and remaining amount are shown. btnAddCur checks the typed amount, then appends a
 * grid row with id 0, or overwrites a row while FlagEditRecCur is set. SumFish then recomputes the
 * paid total and the remainder. Deleting a row hides stored rows and removes new ones. btnSaveCur
 * deletes hidden rows from tbl_Sandoq and writes each new row: cash rows to tbl_Sandoq, POS rows
 * to KhaVarizHesab through InsertRecInBank after a KhaHesab lookup. It then updates the VarPublic
 * totals and closes the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;

namespace BrameZa
{
    public partial class OpticFrmCurDaryafti : Form
    {
        /// <summary>
        /// Card or slip identifier of the POS row being saved, taken from grid cell 5. btnSaveCur
        /// sets it just before calling InsertRecInBank, which stores it as ShomarehSanadVariz.
        /// </summary>
        private string StrKartGrid;

        public OpticFrmCurDaryafti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the Sale_tbl_FactorCur rows of VarPublic.IdFactor into a DataTable, ordered by
        /// txtDateCur, and binds it to GridCur through a BindingSource. Afterwards every column
        /// other than indexes 2, 3 and 4 is hidden, and those three get headers and widths.
        /// </summary>
        private void FillGrid()
        {
            var con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            var cmd = new SqlCommand();

            string strSql = "";
            string StrParam = "";
            // The invoice id goes in as the @IdFactor parameter, not as text joined into the SQL.
            StrParam = " Where R_Id_Factor = @IdFactor";
            strSql = "select * from Sale_tbl_FactorCur " + StrParam + " Order By txtDateCur";
            
            cmd = new SqlCommand(strSql, con);
            cmd.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
            var objDataAdapter = new SqlDataAdapter();
            var objDataTable = new DataTable();

            objDataAdapter.SelectCommand = cmd;
            objDataAdapter.Fill(objDataTable);

            var objBindingSource = new BindingSource();
            objBindingSource.DataSource = objDataTable;

            GridCur.DataSource = objBindingSource;

            var iColCount = GridCur.ColumnCount;

            for (var i = 0; i < iColCount; i++)
            {
                // Indexes 2, 3 and 4 fall through the empty branch and stay visible; every other
                // index is hidden.
                if (i == 2 || i == 3 || i == 4)
                {
                }
                else GridCur.Columns[i].Visible = false;
            }

            GridCur.Columns[2].HeaderText = "تاریخ";
            GridCur.Columns[3].HeaderText = "مبلغ";
            GridCur.Columns[4].HeaderText = "نوع";

            GridCur.Columns[2].Width = 100;
            GridCur.Columns[3].Width = 100;
            GridCur.Columns[4].Width = 300;

            // "#,#" adds group separators, so 1500000 shows as "1,500,000". A zero amount shows as
            // an empty cell under this format.
            GridCur.Columns[3].DefaultCellStyle.Format = "#,#";

            con.Close();
        }

        /// <summary>
        /// Hides the terminal and identifier controls until cmbVajeh_SelectedIndexChanged asks for
        /// them. Fills the payment-type list from Opt_tbl_Item rows with ItemFound = 3, sorted by
        /// DescItem. Finally shows the invoice number and the outstanding amount from VarPublic.
        /// </summary>
        private void FrmCurDaryafti_Load(object sender, EventArgs e)
        {
            lblKart.Visible = false;
            lblMoshkhaseh.Visible = false;
            txtKart.Visible = false;
            cmbKartKhan.Visible = false;

            using (var con = new SqlConnection(VarPublic.StrConnection))
            {
                con.Open();
                var Sql = "SELECT * FROM Opt_tbl_Item Where ItemFound = 3 Order By DescItem";
                var cmd = new SqlCommand(Sql, con);
                var dr = cmd.ExecuteReader();
                // Clearing first stops items from being added a second time if the list is filled
                // again.
                cmbVajeh.Items.Clear();
                while (dr.Read())
                {
                    cmbVajeh.Items.Add(dr["DescItem"].ToString());
                }
                dr.Close();
                con.Close();
            }


            lblNumber.Text = VarPublic.NumberFactor.ToString();
            // Setting Text raises txtCurMandeh_TextChanged, which reformats the value with
            // separators; 250000 becomes "250,000".
            txtCurMandeh.Text = VarPublic.ValCurFactor.ToString();
        }

        /// <summary>
        /// Does nothing when the grid is empty, and the window stays open. Otherwise it works in
        /// three phases. First it deletes the rows marked for deletion. Then it walks every row and
        /// writes the new ones. Last it copies the displayed total into VarPublic and closes the
        /// form.
        /// </summary>
        private void btnSaveCur_Click(object sender, EventArgs e)
        {
            if (GridCur.RowCount < 1)
            {

            }
            else
            {
                string StrSql, Dates;
                int i;
                foreach (DataGridViewRow var in GridCur.Rows)
                {
                    // Only stored rows are ever hidden, by GridCur_CellMouseClick. Their cell 0
                    // holds the idSandoq key passed to VarPublic.deleteRow. New rows are removed
                    // from the grid outright, so they never reach this loop.
                    if (!var.Visible)
                    {
                        VarPublic.deleteRow("tbl_Sandoq", "idSandoq", var.Cells[0].Value.ToString());
                    }
                }

                StrSql = "";
                // Today's date converted by DatePersianToday.MiladiToSamsi; it is written both as
                // the payment date and as the creation date.
                Dates = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

                i = 0;
                // Hidden rows are still visited here, but their non-zero id sends them to the else
                // branch, so they are not inserted again.
                while (i < GridCur.RowCount)
                {
                    // An id of "" or "0" marks a row added in this session; btnAddCur inserts 0 as
                    // the id of every new row.
                    if (GridCur.Rows[i].Cells[0].Value.ToString() == "" || GridCur.Rows[i].Cells[0].Value.ToString() == "0")
                    {
                        ValMablaghGrid = Convert.ToDouble(GridCur.Rows[i].Cells["txtCurDaryaft1"].Value);

                        if (GridCur.Rows[i].Cells["cmbVajeh1"].Value.ToString() == "نقدی")
                        {
                            // A cash row becomes one tbl_Sandoq record with cmbNoe "واریز", an
                            // empty terminal and identifier, and the customer code and name taken
                            // from VarPublic.StrSelect02 and StrSelect01.
                            StrSql = "INSERT INTO tbl_Sandoq(R_Id,txtDateHazineh,txtCurHazineh,cmbVajeh,cmbDaryaft,txtKart,  UserNameNew,DateNew,UserCodeNew,R_Markaz,txtDescHazineh,FlagClose,cmbNoe,txtCodeAmelHazineh,txtNameAmelHazineh) ";
                            StrSql += "VALUES (@R_Id_Factor,@txtDateCur,@txtCurDaryaft,@cmbVajeh,@cmbDaryaft,@txtKart,@UserNewRec,@DateNewRec,@UserCodeNew,@R_Markaz,@txtDescHazineh,@FlagClose,@cmbNoe,@txtCodeAmelHazineh,@txtNameAmelHazineh)";
                            using (var cn = new SqlConnection(VarPublic.StrConnection))
                            using (var cmd = new SqlCommand(StrSql, cn))
                            {
                                cmd.Connection = cn;
                                cmd.Parameters.AddWithValue("@R_Id_Factor", VarPublic.IdFactor);
                                cmd.Parameters.AddWithValue("@txtDateCur", Dates);
                                cmd.Parameters.AddWithValue("@txtCurDaryaft", ValMablaghGrid);
                                cmd.Parameters.AddWithValue("@cmbVajeh", "نقدی");
                                cmd.Parameters.AddWithValue("@cmbDaryaft", "");
                                cmd.Parameters.AddWithValue("@txtKart", "");
                                cmd.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                                cmd.Parameters.AddWithValue("@DateNewRec", Dates);
                                cmd.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                                cmd.Parameters.AddWithValue("@R_Markaz", 2);
                                cmd.Parameters.AddWithValue("@txtDescHazineh", "ثبت مبلغ از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor);
                                cmd.Parameters.AddWithValue("@FlagClose", 0);
                                cmd.Parameters.AddWithValue("@cmbNoe", "واریز");
                                cmd.Parameters.AddWithValue("@txtCodeAmelHazineh", Convert.ToDouble(VarPublic.StrSelect02));
                                cmd.Parameters.AddWithValue("@txtNameAmelHazineh", VarPublic.StrSelect01);

                                // A failed insert is reported and saving stops, keeping the
                                // window open.
                                try
                                {
                                    cn.Open();
                                    cmd.ExecuteNonQuery();
                                    // The running received and cash totals grow only after the
                                    // insert has succeeded. ValCurFactor is zeroed at the same
                                    // point.
                                    VarPublic.ValCurDaryaftFactor += ValMablaghGrid;
                                    VarPublic.ValCurDaryaftNaghd += ValMablaghGrid;
                                    VarPublic.ValCurFactor = 0;
                                }
                                catch (SqlException ex)
                                {
                                    var frmMessage = new FrmMessage();
                                    frmMessage.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                                    frmMessage.picAlarm.Visible = true;
                                    frmMessage.btnOk.Visible = true;
                                    frmMessage.ShowDialog();
                                    MessageBox.Show(Environment.NewLine + ex);
                                    // Each insert commits on its own connection, so rows inserted
                                    // earlier in this loop stay in tbl_Sandoq when a later one
                                    // fails.
                                    return;
                                }
                            }
                        }

                        // For a POS row, the terminal name from cell cmbKartKhan1 is looked up in
                        // KhaHesab. Its account, name and bank code are stored in VarPublic, where
                        // InsertRecInBank reads IdBankForPoz.
                        if (GridCur.Rows[i].Cells["cmbVajeh1"].Value.ToString() == "پوز بانکی")
                        {
                            SqlConnection con = null;
                            SqlDataReader myReader = null;
                            try
                            {
                                using (con = new SqlConnection(VarPublic.StrConnection))
                                {
                                    con.Open();

                                    var StrSql3 = "Select * From KhaHesab Where NamePozH = @NamePozH";
                                    using (var cmd43 = new SqlCommand(StrSql3, con))
                                    {
                                        cmd43.Parameters.AddWithValue("@NamePozH", GridCur.Rows[i].Cells["cmbKartKhan1"].Value.ToString());
                                        myReader = cmd43.ExecuteReader();
                                        if (myReader.HasRows)
                                        {
                                            while (myReader.Read())
                                            {
                                                VarPublic.IdBankForPoz = Convert.ToInt32(myReader["CodeHesab"]);
                                                VarPublic.StrNamePoz = myReader["NamePozH"].ToString();
                                                VarPublic.ValCodePoz = Convert.ToInt32(myReader["R_CodeBank"]);
                                                // Only the first matching KhaHesab row is used.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (SqlException ex2)
                            {
                                MessageBox.Show(ex2.Message);
                                return;
                            }
                            finally
                            {
                                // The using block has already disposed the connection; these calls
                                // only repeat the closing of the connection and the reader.
                                if (con != null) con.Close();
                                if (myReader != null) myReader.Close();
                            }

                            // Cell 5 is the txtKart1 column, filled from txtKart when the row was
                            // added.
                            StrKartGrid = Convert.ToString(GridCur.Rows[i].Cells[5].Value);
                            InsertRecInBank();
                        }

                        // The flag is cleared after each new row so that the next btnAddCur
                        // appends instead of overwriting.
                        FlagEditRecCur = false;
                    }
                    else
                    {
                        // A stored row dated today sets FlagEditRecCur and puts a tbl_Sandoq
                        // update keyed by idSandoq into StrSql.
                        if (GridCur.Rows[i].Cells[1].Value.ToString() == Dates)
                        {
                            StrSql = "Update tbl_Sandoq Set txtDateHazineh = @txtDateCur, txtCurHazineh = @txtCurDaryaft, cmbVajeh = @cmbVajeh, cmbDaryaft = @cmbDaryaft, txtKart = @txtKart Where idSandoq = @IdCurFish";

                            FlagEditRecCur = true;
                        }
                    }
                    i += 1;
                }

                // The total shown in lblSumPardakht, a separator-formatted string, replaces the
                // per-row additions to ValCurDaryaftFactor made in the cash branch.
                VarPublic.ValCurDaryaftFactor = Convert.ToDouble(lblSumPardakht.Text);

                Close();
            }
        }

        /// <summary>
        /// Writes one KhaVarizHesab deposit for the current POS row. Callers must first set
        /// VarPublic.IdBankForPoz, ValMablaghGrid and StrKartGrid, as btnSaveCur does. On success
        /// it raises ValCurDaryaftPoz, zeroes ValCurFactor and sets PozIsOkForCur. On a
        /// SqlException it shows the error and clears PozIsOkForCur, and btnSaveCur's loop goes on
        /// with the next row.
        /// </summary>
        private void InsertRecInBank()
        {
            var con = new SqlConnection(VarPublic.StrConnection);
            // Today's date from the same converter as btnSaveCur, used for both DateVariz and
            // DateNew.
            var Dates = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            var strSql = "";
            strSql = "INSERT INTO KhaVarizHesab(R_Hesab,DateVariz,MablaghVariz,Babat,NameVariz,R_CodeVariz,  NoeVariz,ShomarehSanadVariz,UserNew,DateNew,IsAutoSanad,R_IDNumFactor,SaleMali) ";
            strSql += "VALUES (@R_Hesab,@DateVariz,@MablaghVariz,@Babat,@NameVariz,@R_CodeVariz, @NoeVariz,@ShomarehSanadVariz,@UserNew,@DateNew,@IsAutoSanad,@R_IDNumFactor,@SaleMali)";
            using (var cmd = new SqlCommand(strSql, con))
            {
                cmd.Connection = con;
                cmd.Parameters.AddWithValue("@R_Hesab", VarPublic.IdBankForPoz);
                cmd.Parameters.AddWithValue("@DateVariz", Dates);
                cmd.Parameters.AddWithValue("@MablaghVariz", ValMablaghGrid);
                cmd.Parameters.AddWithValue("@Babat", "ثبت مبلغ واریز از طریق پوز بانکی از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor);
                cmd.Parameters.AddWithValue("@NameVariz", VarPublic.StrSelect01);
                cmd.Parameters.AddWithValue("@R_CodeVariz", Convert.ToDouble(VarPublic.StrSelect02));
                cmd.Parameters.AddWithValue("@NoeVariz", "پوز");
                cmd.Parameters.AddWithValue("@ShomarehSanadVariz", StrKartGrid);
                cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                cmd.Parameters.AddWithValue("@DateNew", Dates);
                // Each deposit written here is flagged IsAutoSanad = true and tagged with the
                // invoice id and the financial year in VarPublic.SaleMali.
                cmd.Parameters.AddWithValue("@IsAutoSanad", true);
                cmd.Parameters.AddWithValue("@R_IDNumFactor", VarPublic.IdFactor);
                cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                try
                {
                    con.Open();
                    cmd.ExecuteNonQuery();
                    VarPublic.ValCurDaryaftPoz += ValMablaghGrid;
                    VarPublic.ValCurFactor = 0;
                    VarPublic.PozIsOkForCur = true;
                }
                catch (SqlException ex)
                {
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    VarPublic.PozIsOkForCur = false;
                    MessageBox.Show(Environment.NewLine + ex);
                }
                finally
                {
                    // Runs whether or not the insert succeeded, so the connection is closed on
                    // both paths.
                    if (con != null) con.Close();
                }
            }
        }

        /// <summary>
        /// Adds up the amount cell (index 2) of visible rows only, so rows hidden for deletion drop
        /// out of the total. The remainder is computed fresh from VarPublic.ValCurFactor each time,
        /// so repeated calls do not compound. Example: rows 1,000,000 and 500,000 with ValCurFactor
        /// 2000000 give "1,500,000" paid and "500,000" remaining.
        /// </summary>
        private void SumFish()
        {
            double MSum;
            MSum = GridCur.Rows.Cast<DataGridViewRow>().Where(t => t.Visible).Sum(t => double.Parse(t.Cells[2].Value.ToString()));

            // Zero is handled on its own because the "0,0" format would show 0 as "00".
            if (MSum == 0) lblSumPardakht.Text = "0";
            else lblSumPardakht.Text = string.Format("{0:0,0}", MSum);

            double txtCurFish;
            txtCurFish = VarPublic.ValCurFactor;
            // A zero remainder formats as an empty string under "#,#". btnAddCur treats that as
            // nothing left to receive. A negative remainder keeps its minus sign.
            txtCurMandeh.Text = (txtCurFish - MSum).ToString("#,#");

            // After every recalculation, the payment-type text is set to "کارت".
            cmbVajeh.Text = "کارت";
        }

        /// <summary>
        /// Clears the grid and refills its unbound columns from the tbl_Sandoq rows of the invoice,
        /// ordered by date and then by id. The typed getters need idSandoq as int, txtCurHazineh as
        /// double, and the four text columns as non-null strings. A DBNull in any of them throws.
        /// </summary>
        private void FillGridCur()
        {
            GridCur.Rows.Clear();
            GridCur.Refresh();

            using (var connection = new SqlConnection(VarPublic.StrConnection))
            {
                connection.Open();
                var Dates = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

                string StrSql = "";
                StrSql = "select idSandoq, txtDateHazineh, txtCurHazineh, cmbVajeh, cmbDaryaft, txtKart  ";
                StrSql += "from dbo.tbl_Sandoq Where R_Id = @IdFactor";
                StrSql += " Order By txtDateHazineh, idSandoq";
                
                string strrecFactor, cmbNoe, cmbDaryaft, txtKart;
                int IdCurFish;
                double txtCurHazineh;

                using (var command = new SqlCommand(StrSql, connection))
                {
                    command.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                    var reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        IdCurFish = reader.GetInt32(0);
                        strrecFactor = reader.GetString(1);
                        txtCurHazineh = reader.GetDouble(2);
                        cmbNoe = reader.GetString(3);
                        cmbDaryaft = reader.GetString(4);
                        txtKart = reader.GetString(5);

                        // The values follow the designer column order: id, date, amount, type,
                        // terminal, identifier. Inserting at RowCount appends, because
                        // AllowUserToAddRows is false and there is no placeholder row.
                        GridCur.Rows.Insert(GridCur.RowCount, new object[]
                        {
                            IdCurFish,
                            strrecFactor,
                            txtCurHazineh,
                            cmbNoe,
                            cmbDaryaft,
                            txtKart
                        });
                    }

                    reader.Close();
                }
                connection.Close();

                // Shows the stored amounts with group separators, the same way SumFish formats its
                // totals.
                GridCur.Columns[2].DefaultCellStyle.Format = "#,#";
            }
        }

        /// <summary>
        /// Checks its inputs in order: something must remain to receive, an amount must be given, a
        /// payment type must be chosen, and the amount must not exceed the remainder. The first
        /// failing check shows its message and stops. Example: remainder "500,000" with amount
        /// "600,000" is rejected. When all checks pass, the row is appended or overwritten, the
        /// totals are recomputed and the inputs are cleared.
        /// </summary>
        private void btnAddCur_Click(object sender, EventArgs e)
        {
            double txtCurMandehFish, txtCurDaryaftFish;
            string Dates;

            if (txtCurMandeh.Text == "" || txtCurMandeh.Text == "0")
            {
                var frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "مبلغ مانده ای برای دریافت وجود ندارد";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            else
            {
                if (txtCurDaryaft.Text == "" || txtCurDaryaft.Text == "0")
                {
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "مبلغ را مشخص نمایید";
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                }
                else
                {
                    if (cmbVajeh.Text == "")
                    {
                        var frmMessage = new FrmMessage();
                        frmMessage.lblMessage.Text = "نوع وجه دریافتی را مشخص نمایید";
                        frmMessage.picAlarm.Visible = true;
                        frmMessage.btnOk.Visible = true; frmMessage.ShowDialog();
                    }
                    else
                    {
                        txtCurDaryaftFish = Convert.ToDouble(txtCurDaryaft.Text);
                        txtCurMandehFish = Convert.ToDouble(txtCurMandeh.Text);

                        if (txtCurDaryaftFish > txtCurMandehFish)
                        {
                            var frmMessage = new FrmMessage();
                            frmMessage.lblMessage.Text = "مبلغ دریافتی نمی تواند از مبلغ مانده فاکتور بیشتر باشد";
                            frmMessage.picAlarm.Visible = true;
                            frmMessage.btnOk.Visible = true; frmMessage.ShowDialog();
                        }
                        else
                        {
                            Dates = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

                            if (FlagEditRecCur == false)
                            {
                                // The id 0 is how btnSaveCur and the delete handler recognise a
                                // row that is not yet in the database.
                                GridCur.Rows.Insert(GridCur.RowCount, new object[]
                               {
                                0,
                                Dates,
                                txtCurDaryaft.Text,
                                cmbVajeh.Text,
                                cmbKartKhan.Text,
                                txtKart.Text
                               });
                            }
                            else
                            {
                                DataGridViewRow gr;
                                // In edit mode the target row is GridCur.Rows at the index held in
                                // rowId, the value GridCur_Click stored.
                                gr = GridCur.Rows[rowId];

                                gr.Cells[1].Value = Dates;
                                gr.Cells[2].Value = txtCurDaryaft.Text;
                                gr.Cells[3].Value = cmbVajeh.Text;
                                gr.Cells[4].Value = cmbKartKhan.Text;
                                gr.Cells[5].Value = txtKart.Text;
                            }

                            // SumFish runs before the inputs are cleared, so the totals include
                            // the row just added or changed.
                            SumFish();
                            txtCurDaryaft.Text = "";
                            cmbVajeh.Text = "";
                            txtKart.Text = "";
                            FlagEditRecCur = false;
                            btnSaveCur.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the whole remainder into the amount box, for paying the balance in full.
        /// </summary>
        private void lblMandeh_Click(object sender, EventArgs e)
        {
            txtCurDaryaft.Text = txtCurMandeh.Text;
        }

        private void txtCurDaryaft_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus along the chain amount, payment type, terminal,
            // identifier, add button; the next three handlers continue it.
            if (e.KeyCode == Keys.Enter) cmbVajeh.Focus();
        }

        private void cmbVajeh_Enter(object sender, EventArgs e)
        {
            // Sending F4 opens the combo's drop-down list as soon as it gets focus;
            // cmbKartKhan_Enter does the same.
            SendKeys.Send("{F4}");
        }

        private void cmbKartKhan_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{F4}");
        }

        private void cmbVajeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbKartKhan.Focus();
            }
        }

        private void cmbKartKhan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtKart.Focus();
        }

        private void txtKart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnAddCur.Focus();
        }

        private void txtCurDaryaft_TextChanged(object sender, EventArgs e)
        {
            // Empty text and "0" are left alone, since "#,#" would turn 0 into an empty box.
            if (txtCurDaryaft.Text == "" || txtCurDaryaft.Text == "0") return;
            decimal amount;
            TextBoxX currencyTextBox = txtCurDaryaft;
            // The Currency style accepts the separators already in the text. Text that does not
            // parse is left as the user typed it.
            if (!decimal.TryParse(txtCurDaryaft.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out amount)) return;
            // Reformats while typing, so "12345" becomes "12,345". The caret is then moved to the
            // end so typing continues after the last digit.
            currencyTextBox.Text = amount.ToString("#,#");
            txtCurDaryaft.SelectionStart = txtCurDaryaft.Text.Length;
        }

        private void GridCur_Click(object sender, EventArgs e)
        {
            if (GridCur.RowCount > 0)
            {
                // Stores the id in cell 0 of the clicked row, which btnAddCur later uses as a row
                // index in edit mode.
                rowId = Convert.ToInt32(GridCur.CurrentRow.Cells[0].Value);
            }
        }

        private void GridCur_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indexes come from clicks on header cells, which are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
            }
            else
            {
                var s = sender as DataGridView;

                // Clicking the column at index 11 asks for confirmation. The row is deleted only
                // when FrmMessage leaves VarPublic.ValReturnMsg at 1.
                if (e.ColumnIndex == 11)
                {
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "آیا از حذف ردیف انتخابی اطمینان دارید؟";
                    frmMessage.btnYes.Visible = true; frmMessage.btnCancel.Visible = true;
                    frmMessage.imgSoal.Visible = true; frmMessage.ShowDialog();

                    if (VarPublic.ValReturnMsg == 1)
                    {
                        // --------- حذف ردیفی که از پیش در بانک ثبت شده 
                        if (Convert.ToString(s.Rows[e.RowIndex].Cells[0].Value) != "" && Convert.ToString(s.Rows[e.RowIndex].Cells[0].Value) != "0")
                        {
                            // A stored row is flagged in cell 7 (FlagDelRow) and hidden, so
                            // btnSaveCur can delete it from tbl_Sandoq.
                            s.Rows[e.RowIndex].Cells[7].Value = "True";
                            s.Rows[e.RowIndex].Visible = false;
                        }
                        // --------- حذف ردیفی که تازه وارد شده 
                        else s.Rows.RemoveAt(e.RowIndex);

                        // The totals are recomputed, and since SumFish skips hidden rows the
                        // deleted amount leaves the total.
                        SumFish();
                    }
                }
            }
        }

        private void GridCur_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
            }
            else
            {
                var s = sender as DataGridView;
                // Column 6 is the btnDelRadif button column, so the hand cursor appears only over
                // it.
                if (e.ColumnIndex == 6) s.Cursor = Cursors.Hand;
                else s.Cursor = Cursors.Default;
            }
        }

        private void txtCurMandeh_TextChanged(object sender, EventArgs e)
        {
            // Empty text and "0" return early, since "#,#" would blank out a zero.
            if (txtCurMandeh.Text == "" || txtCurMandeh.Text == "0") return;
            decimal amount;
            // decimal.Parse throws on text that is not a number. The Currency style accepts
            // separators and a sign, so "-100000" becomes "-100,000".
            amount = decimal.Parse(txtCurMandeh.Text, System.Globalization.NumberStyles.Currency);
            txtCurMandeh.Text = amount.ToString("#,#");
        }

        /// <summary>
        /// Switches the terminal and identifier controls to match the payment type. "نقدی" hides
        /// them all. "پوز بانکی" shows them and reloads the terminal list. Any other type shows
        /// only txtKart and lblKart.
        /// </summary>
        private void cmbVajeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVajeh.Text == "نقدی")
            {
                lblKart.Visible = false;
                lblMoshkhaseh.Visible = false;
                txtKart.Visible = false;
                cmbKartKhan.Visible = false;
            }
            else
            {
                if (cmbVajeh.Text == "پوز بانکی")
                {
                    lblMoshkhaseh.Visible = true;
                    cmbKartKhan.Visible = true;
                    txtKart.Visible = true;
                    lblKart.Visible = true;

                    // Cleared before reloading so that switching types repeatedly does not
                    // duplicate terminals.
                    cmbKartKhan.Items.Clear();
                    SqlConnection con = null;
                    SqlDataReader myReader = null;
                    try
                    {
                        // بانکهای عامل پرداخت
                        var strSql = "Select * From KhaHesab Where chkPoz = 1 And HesabMasdod = 0";
                        using (con = new SqlConnection(VarPublic.StrConnection))
                        {
                            con.Open();
                            using (var cmd = new SqlCommand(strSql, con))
                            {
                                myReader = cmd.ExecuteReader();
                                while (myReader.Read())
                                {
                                    cmbKartKhan.Items.Add(myReader["NamePozH"].ToString());
                                }
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    finally
                    {
                        if (con != null) con.Close();
                        if (myReader != null) myReader.Close();
                    }
                }
                else
                {
                    txtKart.Visible = true;
                    lblKart.Visible = true;
                }
            }
        }
    }
}
