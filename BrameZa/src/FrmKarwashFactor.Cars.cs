/*
 * Manages the car-wash invoice form's line items, subscriber registration and car and plate
 * lookups. AddRowGrid turns a chosen service or good into a row of GridFactorTotal. A repeat is
 * merged into its existing row, commission is computed per unit, and SumFactor runs afterwards.
 * Saving a subscriber either finds one by mobile, creates one, or edits the current code;
 * SaveCarNumber then stores the car in KarvashCarSpecifications unless its four-part plate already
 * exists. The plate, free-text plate and mobile boxes open pnlFilter through ShowPanel and refill
 * GridSearch with matching cars (FillGridPlak) or earlier invoices (FillGridJayezeh).
 * FlagFillTextPelak decides whether searches run, and VarPublic.FlagErrAction decides whether the
 * car insert happens.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmKarwashFactor
    {
        /// <summary>
        /// Adds one service (FlagKala false) or good (FlagKala true) to GridFactorTotal. Services
        /// match existing rows by IdKhadamat in cell 1, goods by DescKala in cell 2. A good already
        /// present is always merged, while a repeated service is merged only when
        /// FlagTedadForKhadamat is set and is otherwise ignored. Numbers arrive as strings and are
        /// parsed inside the try, so a non-numeric FiVahed or Tedad (or DarsadPorsant for a
        /// service) ends in the error dialog instead of a row.
        /// </summary>
        private void AddRowGrid(string IdKhadamat,string DescKala, string Tedad, string FiVahed, string IdGroup,
                                    string NameGroup, bool FlagKala, string DarsadPorsant, string jayezeh, bool FlagNoDaramad, bool FlagNoPorsant)
        {
            // FlagInsert says whether anything should happen at all; FlagAddRow chooses a new row
            // over a merge into row IdRow. Both start false and are set by the scan below.
            bool FlagInsert = false;
            bool FlagAddRow = false;
            // No item can be added while btnSaveToPrint is disabled; btnNew_Click enables it
            // again.
            if (!btnSaveToPrint.Enabled) return;
            int IdRow = 0;
            string CompareCode;
            if (!FlagKala)
            {
                CompareCode = IdKhadamat;
                IdRow = 0;

                if (GridFactorTotal.Rows.Count > 0)
                {
                    // Each non-matching row sets both flags true, and a match then overrides them
                    // and breaks, so the result depends only on whether some row matched. Example:
                    // with service codes 5 and 7 in the grid, adding 7 stops at index 1.
                    foreach (DataGridViewRow dr in GridFactorTotal.Rows)
                    {
                        if (dr.Cells[1].Value.ToString().Equals(CompareCode))
                        {
                            IdRow = dr.Index;
                            // With FlagTedadForKhadamat, a repeated service increments the
                            // existing row. Without it, FlagInsert false makes the method return
                            // below, so the click has no effect.
                            if (FlagTedadForKhadamat)
                            {
                                FlagAddRow = false;
                                FlagInsert = true;
                            }
                            else
                                FlagInsert = false;
                            break;
                        }
                        FlagAddRow = true;
                        FlagInsert = true;
                    }
                }
                else
                {
                    FlagAddRow = true;
                    FlagInsert = true;
                }
            }
            else
            {
                CompareCode = DescKala;
                IdRow = 0;

                if (GridFactorTotal.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in GridFactorTotal.Rows)
                    {
                        // Goods compare by description text, so two goods with equal DescKala
                        // share one row.
                        if (dr.Cells[2].Value.ToString().Equals(CompareCode))
                        {
                            IdRow = dr.Index;
                            FlagInsert = false;
                            FlagAddRow = false;
                            break;
                        }
                        FlagAddRow = true;
                        FlagInsert = true;
                    }
                }
                else
                {
                    FlagAddRow = true;
                    FlagInsert = true;
                }
            }

            // Only services leave here. A matched good also has FlagInsert false, but it continues
            // with FlagAddRow false and so takes the merge branch.
            if (!FlagInsert)
            {
                if (!FlagKala)
                {                    
                    return;  
                }
            }
            double TCur;
            double FCur;
            double JCur;
            try
            {
                // TCur is the line total used only for a new row (unit price × quantity), e.g.
                // 50000 × 2 = 100000; a merge recomputes the total from the row instead.
                TCur = Convert.ToDouble(FiVahed) * Convert.ToDouble(Tedad);
                FCur = Convert.ToDouble(FiVahed);
                JCur = 0;
                // Commission (JCur) is computed per unit and only for services; goods keep 0.
                if (!FlagKala)
                {
                    // The item's own percentage wins: a unit price of 50000 at 10 gives 5000.
                    if (Convert.ToDouble(DarsadPorsant) > 0)
                    {
                        JCur = (Convert.ToDouble(FiVahed) * Convert.ToDouble(DarsadPorsant)) / 100;
                    }
                    else
                    {
                        // With no item percentage, the form-wide DarsadPer applies unless the item
                        // is flagged no-commission or no-income. DarsadPorsant is rewritten so the
                        // row records the percentage actually used; btnNew_Click resets DarsadPer
                        // to 0.
                        if (!FlagNoPorsant && !FlagNoDaramad)
                        {
                        JCur = (Convert.ToDouble(FiVahed) * DarsadPer) / 100;
                        DarsadPorsant = DarsadPer.ToString();
                        }
                    }

                    // A no-income service takes its whole unit price as JCur, overriding any
                    // percentage result above.
                    if (FlagNoDaramad)
                    {                        
                        JCur = (Convert.ToDouble(FiVahed));
                    }
                }
                string fv = FCur.ToString(fmt);
                if (fv == "")
                    fv = "0";
                string tf = TCur.ToString(fmt);
                if (tf == "")
                    tf = "0";
                string jj = JCur.ToString(fmt);
                if (jj == "")
                    jj = "0";

                // The array is positional and must follow the grid's column order: IdKhadamat at
                // index 1 and DescKala at index 2 are the cells the duplicate scans read. Booleans
                // are stored as the strings "True" and "False".
                object[] NewRow = { "0",
                                    IdKhadamat,
                                    DescKala,
                                    Tedad,                                   
                                    fv,
                                    tf,
                                    IdGroup,
                                    NameGroup,
                                    FlagKala.ToString(),
                                    "False",
                                    "",
                                    "0",
                                    "",
                                    jj,
                                    DarsadPorsant,
                                    jayezeh,
                                    FlagNoDaramad.ToString(),
                                    FlagNoPorsant.ToString()
                                  };


                // A new row takes the passed Tedad as its quantity; the merge branch addresses the
                // grid's named columns instead.
                if (FlagAddRow)
                {
                    GridFactorTotal.Rows.Add(NewRow);                    
                }
                else
                {
                    // A merge always adds 1 to the quantity, whatever Tedad was passed. It then
                    // recomputes the total from the row's stored unit price: 50000 × 3 = 150000,
                    // and adds the added unit's commission (JCur) to the row's.
                    GridFactorTotal.Rows[IdRow].Cells["TedadMenu"].Value = Convert.ToDouble(GridFactorTotal.Rows[IdRow].Cells["TedadMenu"].Value) + 1;
                    GridFactorTotal.Rows[IdRow].Cells["CurPorsant"].Value = (Convert.ToDouble(GridFactorTotal.Rows[IdRow].Cells["CurPorsant"].Value) + JCur).ToString(fmt);
                    tf = (Convert.ToDouble(GridFactorTotal.Rows[IdRow].Cells["CurMenu"].Value) * Convert.ToDouble(GridFactorTotal.Rows[IdRow].Cells["TedadMenu"].Value)).ToString(fmt);
                    if (tf == "")
                        tf = "0";
                    GridFactorTotal.Rows[IdRow].Cells["TotalCur"].Value = tf;
                }

                // The last row is selected even after a merge, so the selection may not be the row
                // that changed. SumFactor runs after every add or merge.
                GridFactorTotal.ClearSelection();
                GridFactorTotal.Rows[GridFactorTotal.RowCount - 1].Selected = true;
                GridFactorTotal.CurrentCell = GridFactorTotal.Rows[GridFactorTotal.RowCount - 1].Cells[2];
                SumFactor();
            }
            catch (Exception ex)
            {                
                // Any failure, including a parse error, first shows the notice dialog modally and
                // then the raw exception message.
                var frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog(); 
                MessageBox.Show(ex.Message); 
            }
        }        
         
        
        /// <summary>
        /// Prepares the form for a new invoice. It clears fields through BlankObject and re-enables
        /// both save buttons, which AddRowGrid needs. It stamps the date from
        /// VarPublic.StrDateTasbit and the current time, and clears FlagFillTextPelak so plate and
        /// mobile searches run again.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();
            btnSave.Enabled = true;
            btnSaveToPrint.Enabled = true;
            grpCur.Enabled = true;
            FlagCarWashNew = true;
            FlagHaveForJayezeh = false;
            ShomarehEshterak = 0;
            pnlFilter.Visible = false;
            FlagFillTextPelak = false;

            DateFactor.Text = VarPublic.StrDateTasbit;
            TimeFactor.Text = DatePersianToday.TimeKamel();
            superTabControl1.SelectedTabIndex = 0;
            DarsadPer = 0;
        }
        
        private void txtSearchCarName_TextChanged(object sender, EventArgs e)
        {
            // Refilling the car grid reads the IdMenu of GridDasteh's current row, so a group row
            // must be current when this text changes.
            FillGridCar(Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value));
        }

        private void txtSearchByName_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clears the customer, quantity, award and car identity boxes but leaves the invoice grid
        /// untouched.
        /// </summary>
        private void btnErase_Click(object sender, EventArgs e)
        {
            NameMoshtari.Text = "";
            CodeMoshtari.Text = "";
            MobileMoshtari.Text = "";

            txtTedad.Text = "";
            txtNumberForAward.Text = "";

            txtP1.Text = "";
            txtP2.Text = "";
            txtP3.Text = "";
            txtP4.Text = "";
            txtPelak.Text = "";
            txtCarName.Text = "";
        }

        private void btnSaveMoshtarak_Click(object sender, EventArgs e)
        {            
            // An empty or "0" CodeMoshtari means a new subscriber: a name is required, plus a
            // mobile or some plate field. Any other code is treated as an existing subscriber to
            // update.
            if (CodeMoshtari.Text == "" || CodeMoshtari.Text == "0")
            {
                if (NameMoshtari.Text == "")
                {
                    var f = new FrmMessage();
                    f.lblMessage.Text = "بدون وارد کردن نام امکان ثبت اشتراک وجود ندارد";
                    f.picAlarm.Visible = true;
                    f.btnOk.Visible = true;
                    f.ShowDialog();
                    return;
                }

                if (MobileMoshtari.Text == "" && txtPelak.Text == ""  && txtP1.Text == "" && txtP2.Text == "" && txtP3.Text == "" && txtP4.Text == "")
                {
                    var f = new FrmMessage();
                    f.lblMessage.Text = "پر کردن یکی از موارد شماره موبایل یا پلاک برای ثبت مشترک الزامی می باشد";
                    f.picAlarm.Visible = true;
                    f.btnOk.Visible = true;
                    f.ShowDialog();
                    return;
                }

                // FlagErrAction is reset before saving because SaveCarNumber sets it on a
                // duplicate plate and skips its insert while it is true.
                VarPublic.FlagErrAction = false;
                if (VarPublic.FlagErrAction == false)
                {
                    // The lookup is by mobile only. A hit loads that subscriber's code and runs
                    // CodeMoshtari_Leave, and neither a new subscriber nor a car row is written.
                    if (ClassSabtMoshraek.FindMoshtarek("", "", MobileMoshtari.Text))
                    {
                        CodeMoshtari.Text = ClassSabtMoshraek.CodeMoshtarekFind.ToString();
                        CodeMoshtari_Leave(sender, e);
                    }
                    else
                    {
                        // The code returned by SabtNewMoshtarek goes straight into CodeMoshtari
                        // and then becomes the owner of the car row.
                        CodeMoshtari.Text = ClassSabtMoshraek.SabtNewMoshtarek(NameMoshtari.Text, "", MobileMoshtari.Text, "").ToString();
                        SaveCarNumber(CodeMoshtari.Text);
                        // An SMS is queued only when SMS is on, subscription SMS is enabled, the
                        // checkbox is ticked and a mobile exists.
                        if (FlagchkSmsOn && MobileMoshtari.Text != "" && FlagchkSmsEshterak && chkSms.Checked)
                        {
                            var lst = new[] { "" };
                            InsertSms.InsertSmsSql(MobileMoshtari.Text, "", true, NameMoshtari.Text, CodeMoshtari.Text, 1, "", lst);
                        }
                        var payam = new FrmPayam();
                        payam.Show();
                        
                    }
                }
            }
            else
            {
                VarPublic.FlagErrAction = false;
                // CodeMoshtari must parse as a number here. The edit also reruns SaveCarNumber, so
                // an unchanged full plate finds itself in the duplicate check and shows its
                // message instead of inserting.
                double CodeMoshtarkNew = Convert.ToDouble(CodeMoshtari.Text);
                ClassSabtMoshraek.SabtEditMoshtarek(CodeMoshtarkNew, NameMoshtari.Text, "", MobileMoshtari.Text, "");
                SaveCarNumber(CodeMoshtari.Text);
                var payam = new FrmPayam();
                payam.Show();
            }
        }

        /// <summary>
        /// Records the form's car under CodeNew. When all four plate parts are filled, it first
        /// looks the plate up; a hit sets VarPublic.FlagErrAction, names the owning subscriber and
        /// returns without inserting. A partly filled plate skips the check and is inserted as
        /// entered.
        /// </summary>
        private void SaveCarNumber(string CodeNew)
        {
            if (txtP1.Text != "" && txtP2.Text != "" && txtP3.Text != "" && txtP4.Text != "")
            {

                SqlConnection con = null;
                SqlDataReader dr = null;
                string comand = "";
                try
                {
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        // The match is exact on all four parts, unlike the LIKE search in
                        // FillGridPlak.
                        comand = "Select * From KarvashCarSpecifications Where CarP1 = @CarP1 And CarP2 = @CarP2 And CarP3 = @CarP3" +
                                         " And CarP4 = @CarP4";
                        using (SqlCommand cmd = new SqlCommand(comand, con))
                        {
                            cmd.Parameters.AddWithValue("@CarP1", txtP1.Text);
                            cmd.Parameters.AddWithValue("@CarP2", txtP2.Text);
                            cmd.Parameters.AddWithValue("@CarP3", txtP3.Text);
                            cmd.Parameters.AddWithValue("@CarP4", txtP4.Text);
                            dr = cmd.ExecuteReader();
                            if (dr.HasRows)
                            {
                                // Only the first matching row is reported: the return inside the
                                // loop leaves the method, and finally closes the reader and
                                // connection.
                                while (dr.Read())
                                {
                                    VarPublic.FlagErrAction = true;
                                    var ff = new FrmMessage();
                                    ff.lblMessage.Text = "پلاک وارد شده از قبل موجود بوده و مربوط به کد اشتراک " + dr["R_Code_Moshtarek"].ToString() + " می باشد ";
                                    ff.picAlarm.Visible = true;
                                    ff.btnOk.Visible = true;
                                    ff.ShowDialog();
                                    return;
                                }
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A database error during the check is shown but leaves FlagErrAction false,
                    // so the insert below still runs.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (con != null) con.Close();
                    if (dr != null) dr.Close();
                }
            }
            CodeMoshtari.Text = CodeNew;
            // The insert depends on FlagErrAction, which both callers here reset to false before
            // calling.
            if (VarPublic.FlagErrAction == false)
            {
                SqlConnection con = null;
                try
                {
                    string comand = "Insert Into KarvashCarSpecifications(R_Code_Moshtarek, CarName" + //2
                                    ",  CarPelakOther, CarP1, CarP2, CarP3, CarP4, CarColor, ShasiNumber" +
                                    ",  MotorNumber, OtherDesc, NumberForAward, NumberTedadKol) Values(@R_Code_Moshtarek" +
                                    ",  @CarName, @CarPelakOther, @CarP1, @CarP2, @CarP3, @CarP4, @CarColor, @ShasiNumber" +
                                    ",  @MotorNumber, @OtherDesc, @NumberForAward, @NumberTedadKol)";
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        using (var cmd = new SqlCommand(comand, con))
                        {
                            // The owner code is stored as a number; colour, chassis, engine and
                            // notes are stored empty, and both award counters start at 0.
                            cmd.Parameters.AddWithValue("@R_Code_Moshtarek", Convert.ToDouble(CodeNew));
                            cmd.Parameters.AddWithValue("@CarName", txtCarName.Text);
                            cmd.Parameters.AddWithValue("@CarPelakOther", txtPelak.Text);
                            cmd.Parameters.AddWithValue("@CarP1", txtP1.Text);
                            cmd.Parameters.AddWithValue("@CarP2", txtP2.Text);
                            cmd.Parameters.AddWithValue("@CarP3", txtP3.Text);
                            cmd.Parameters.AddWithValue("@CarP4", txtP4.Text);
                            cmd.Parameters.AddWithValue("@CarColor", "");
                            cmd.Parameters.AddWithValue("@ShasiNumber", "");
                            cmd.Parameters.AddWithValue("@MotorNumber", "");
                            cmd.Parameters.AddWithValue("@OtherDesc", "");
                            cmd.Parameters.AddWithValue("@NumberForAward", 0);
                            cmd.Parameters.AddWithValue("@NumberTedadKol", 0);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (con != null) con.Close();
                }
            }
        }

       

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;
        }

        private void txtP1_Enter(object sender, EventArgs e)
        {
            ShowPanel(1);
        }

        /// <summary>
        /// Places the shared pnlFilter, always 558×296, and fills GridSearch for a mode: 1 plate
        /// parts, 2 free-text plate, 3 mobile, 5 earlier invoices. The panel sits 10 pixels below
        /// txtPerName's top for mode 1, at the top of GridFactorTotal for mode 2, and 10 pixels
        /// below txtCarName's top for modes 3–5. The award-entry controls are hidden first and
        /// shown again only for mode 5.
        /// </summary>
        private void ShowPanel(int IdShow)
        {            
            lblEnterJ.Visible = false;
            txtEnterJ.Visible = false;
            btnSaveEnter.Visible = false;
            if (IdShow == 1)
            {
                pnlFilter.Width = 558;
                pnlFilter.Height = 296;
                pnlFilter.Top = txtPerName.Top + 10;
                pnlFilter.Left = txtPerName.Left + 10;
                
                // FillGridPlak returns at once while FlagFillTextPelak is set, leaving the
                // previous grid contents in the panel.
                FillGridPlak(IdShow);                               
                pnlFilter.Visible = true;
            }
            if (IdShow == 2)
            {
                pnlFilter.Width = 558;
                pnlFilter.Height = 296;
                pnlFilter.Top = GridFactorTotal.Top;
                pnlFilter.Left = txtPerName.Left + 10;
                
                FillGridPlak(IdShow);

                pnlFilter.Visible = true;
            }
            if (IdShow == 3)
            {
                pnlFilter.Width = 558;
                pnlFilter.Height = 296;
                pnlFilter.Top = txtCarName.Top + 10;
                pnlFilter.Left = txtPerName.Left + 10;

                FillGridPlak(IdShow);
                pnlFilter.Visible = true;
            }
            if (IdShow == 4)
            {
                pnlFilter.Width = 558;
                pnlFilter.Height = 296;
                pnlFilter.Top = txtCarName.Top + 10;
                pnlFilter.Left = txtPerName.Left + 10;

                FillGridPlak(IdShow);

                pnlFilter.Visible = true;
            }
            if (IdShow == 5) // آخرین فاکتور های خودرو
            {
                pnlFilter.Width = 558;
                pnlFilter.Height = 296;
                pnlFilter.Top = txtCarName.Top + 10;
                pnlFilter.Left = txtPerName.Left + 10;

                FillGridJayezeh();
                lblEnterJ.Visible = true;
                txtEnterJ.Visible = true;
                btnSaveEnter.Visible = true;

                pnlFilter.Visible = true;
            }
        }

        /// <summary>
        /// Runs a substring search over ViwCarForKarvash for the given mode and binds the result to
        /// GridSearch, showing only car and owner columns. It uses the form-level con field,
        /// opening a new connection each call, and does nothing while FlagFillTextPelak is set.
        /// </summary>
        private void FillGridPlak(int IdShow)
        {
            if (FlagFillTextPelak) return;
                 GridSearch.Visible = false;
            con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand cmdPelak = new SqlCommand();
            string CommandText = "";
            if (IdShow == 1)
            {
                // Each plate part must contain its box's text. An empty box gives the pattern
                // '%%', which matches any non-null value, so typing only CarP1 narrows by that
                // part alone.
                CommandText = "SELECT * From ViwCarForKarvash Where (CarP1 LIKE '%' + @P1 + '%'"; 
                CommandText += " AND CarP2 Like '%' + @P2 + '%'";
                CommandText += " AND CarP3 Like '%' + @P3 + '%'";
                CommandText += " AND CarP4 Like '%' + @P4 + '%')";
            }
            if (IdShow == 2)
            {
                // Rows with no free-text plate are kept alongside the substring matches.
                CommandText = "SELECT * From ViwCarForKarvash Where (CarPelakOther LIKE '%' + @Pelak + '%'";
                CommandText += " OR CarPelakOther IS NULL)";
            }
            if (IdShow == 3)
            {
                CommandText = "SELECT * From ViwCarForKarvash Where (Mobile LIKE '%' + @Mobile + '%')";                
            }

            cmdPelak = new SqlCommand(CommandText, con);
            // All six parameters are added in every mode, so one block serves each query; the
            // statement ignores the ones it does not reference.
            cmdPelak.Parameters.AddWithValue("@P1", txtP1.Text);
            cmdPelak.Parameters.AddWithValue("@P2", txtP2.Text);
            cmdPelak.Parameters.AddWithValue("@P3", txtP3.Text);
            cmdPelak.Parameters.AddWithValue("@P4", txtP4.Text);
            cmdPelak.Parameters.AddWithValue("@Pelak", txtPelak.Text);
            cmdPelak.Parameters.AddWithValue("@Mobile", MobileMoshtari.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmdPelak;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;            
            GridSearch.RowTemplate.Height = 25;            
            GridSearch.DataSource = bs;
            GridSearch.Refresh();
            int NumColumn = GridSearch.ColumnCount;
            // Together with the next line this hides every column; only the columns named below
            // are shown again, and each of those names must exist in the view's result.
            for (int i = 0; i < NumColumn; i++)
            {
                if (i != 1)
                    GridSearch.Columns[i].Visible = false;
            }
            GridSearch.Columns[1].Visible = false;
            if (IdShow == 1 || IdShow == 3)
            {
                GridSearch.Columns["CarP4"].Visible = true;
                GridSearch.Columns["CarP3"].Visible = true;
                GridSearch.Columns["CarP2"].Visible = true;
                GridSearch.Columns["CarP1"].Visible = true;

                GridSearch.Columns["CarP4"].HeaderText = "ایران";
                GridSearch.Columns["CarP3"].HeaderText = "رقم3";
                GridSearch.Columns["CarP2"].HeaderText = "حرف";
                GridSearch.Columns["CarP1"].HeaderText = "رقم2";

                GridSearch.Columns["CarP4"].Width = 40;
                GridSearch.Columns["CarP3"].Width = 40;
                GridSearch.Columns["CarP2"].Width = 40;
                GridSearch.Columns["CarP1"].Width = 40;

                // DisplayIndex sets the on-screen order independently of the view's column order:
                // the four plate parts first, then car name, mobile and subscriber name.
                GridSearch.Columns["CarP4"].DisplayIndex = 0;
                GridSearch.Columns["CarP3"].DisplayIndex = 1;
                GridSearch.Columns["CarP2"].DisplayIndex = 2;
                GridSearch.Columns["CarP1"].DisplayIndex = 3;
                GridSearch.Columns["CarName"].DisplayIndex = 4;
                GridSearch.Columns["Mobile"].DisplayIndex = 5;
                GridSearch.Columns["NameMoshtarek"].DisplayIndex = 6;
            }

            if (IdShow == 2)
            {
                GridSearch.Columns["CarPelakOther"].Visible = true;
                GridSearch.Columns["CarPelakOther"].HeaderText = "پلاک";
                GridSearch.Columns["CarPelakOther"].Width = 140;

                GridSearch.Columns["CarPelakOther"].DisplayIndex = 0;
                GridSearch.Columns["CarName"].DisplayIndex = 1;
                GridSearch.Columns["Mobile"].DisplayIndex = 2;
                GridSearch.Columns["NameMoshtarek"].DisplayIndex = 3;
            }

            // These three columns are shown in every mode.
            GridSearch.Columns["CarName"].Visible = true;
            GridSearch.Columns["Mobile"].Visible = true;
            GridSearch.Columns["NameMoshtarek"].Visible = true;

            GridSearch.Columns["CarName"].HeaderText = "نام خودرو";
            GridSearch.Columns["Mobile"].HeaderText = "موبایل";
            GridSearch.Columns["NameMoshtarek"].HeaderText = "نام مشترک";

            GridSearch.Columns["CarName"].Width = 100;
            GridSearch.Columns["Mobile"].Width = 110;
            GridSearch.Columns["NameMoshtarek"].Width = 150;

            con.Close();
            GridSearch.Visible = true;
        }

        /// <summary>
        /// Lists earlier invoices from KarvashFactor for the car on the form, newest first by
        /// DateFactor. The key is chosen by priority: the four plate parts if txtP1 is filled, else
        /// the free-text plate, else the mobile, and every match is exact. With none of the three
        /// filled, the grid stays hidden and no query runs.
        /// </summary>
        private void FillGridJayezeh()
        {
            GridSearch.Visible = false;
            if (txtP1.Text == "" && txtPelak.Text == "" && MobileMoshtari.Text == "") return;
            con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand cmdPelak = new SqlCommand();
            string CommandText = "";

            if (txtP1.Text != "")
            {
                // Only txtP1 is tested, so empty P2–P4 boxes are matched as empty strings rather
                // than ignored.
                CommandText = "SELECT * From KarvashFactor Where (txtP1 = @P1";
                CommandText += " AND txtP2 = @P2";
                CommandText += " AND txtP3 = @P3";
                CommandText += " AND txtP4 = @P4) Order By DateFactor Desc";                
            }
            else if (txtPelak.Text != "")
            {
                CommandText = "SELECT * From KarvashFactor Where (txtPelak = @Pelak";
                // Only invoices with this exact txtPelak value are included.
                CommandText += ") Order By DateFactor Desc"; 
            }
            else if (MobileMoshtari.Text != "")
            {
            CommandText = "SELECT * From KarvashFactor Where (MobileMoshtari = @Mobile) Order By DateFactor Desc";                
            }

            cmdPelak = new SqlCommand(CommandText, con);
            cmdPelak.Parameters.AddWithValue("@P1", txtP1.Text);
            cmdPelak.Parameters.AddWithValue("@P2", txtP2.Text);
            cmdPelak.Parameters.AddWithValue("@P3", txtP3.Text);
            cmdPelak.Parameters.AddWithValue("@P4", txtP4.Text);
            cmdPelak.Parameters.AddWithValue("@Pelak", txtPelak.Text);
            cmdPelak.Parameters.AddWithValue("@Mobile", MobileMoshtari.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmdPelak;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridSearch.RowTemplate.Height = 25;           
            GridSearch.DataSource = bs;
            GridSearch.Refresh();
            int NumColumn = GridSearch.ColumnCount;
            for (int i = 0; i < NumColumn; i++)
            {
                if (i != 1)
                    GridSearch.Columns[i].Visible = false;
            }
            GridSearch.Columns[1].Visible = false;
            // Of the invoice columns, only date, amount, number and car name are shown.
            GridSearch.Columns["DateFactor"].Visible = true;
            GridSearch.Columns["txtCurFactor"].Visible = true;
            GridSearch.Columns["NumberFactor"].Visible = true;
            GridSearch.Columns["txtCarName"].Visible = true;


            GridSearch.Columns["DateFactor"].HeaderText = "تاریخ";
            GridSearch.Columns["txtCurFactor"].HeaderText = "مبلغ";
            GridSearch.Columns["NumberFactor"].HeaderText = "شماره فاکتور";
            GridSearch.Columns["txtCarName"].HeaderText = "نام خودرو";

            GridSearch.Columns["DateFactor"].Width = 100;
            GridSearch.Columns["txtCarName"].Width = 110;
            GridSearch.Columns["txtCurFactor"].Width = 110;
            GridSearch.Columns["NumberFactor"].Width = 110;
            // N0 shows the amount with group separators and no decimals, e.g. 1250000 becomes
            // 1,250,000 where the current culture groups with commas.
            GridSearch.Columns["txtCurFactor"].DefaultCellStyle.Format = "N0";
            con.Close();
            GridSearch.Visible = true;
        }

        private void txtP2_Enter(object sender, EventArgs e)
        {
            ShowPanel(1);
        }

        private void txtP3_Enter(object sender, EventArgs e)
        {
            ShowPanel(1);
        }

        private void txtP4_Enter(object sender, EventArgs e)
        {
            ShowPanel(1);
        }        

        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            FillGridPlak(1);
        }

        /// <summary>
        /// txtP2 raises SelectedIndexChanged rather than TextChanged, but all four plate parts
        /// refresh the same mode-1 search.
        /// </summary>
        private void txtP2_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridPlak(1);
        }

        
        private void txtP3_TextChanged(object sender, EventArgs e)
        {
            FillGridPlak(1);
        }

        private void txtP4_TextChanged(object sender, EventArgs e)
        {
            FillGridPlak(1);
        }

        private void txtPelak_Enter(object sender, EventArgs e)
        {
            ShowPanel(2);
        }

        private void txtPelak_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus to the car name and then closes the panel; Escape only closes it.
            if (e.KeyCode == Keys.Return)
            {
                txtCarName.Focus();
                btnHide.PerformClick();
            }
            if (e.KeyCode == Keys.Escape) btnHide.PerformClick();
        }
        private void MobileMoshtari_Enter(object sender, EventArgs e)
        {
            ShowPanel(3);
        }
        private void MobileMoshtari_TextChanged(object sender, EventArgs e)
        {
            // When FlagFillTextPelak is set, typing a mobile leaves GridSearch as it was;
            // FillGridPlak checks the same flag itself.
            if (!FlagFillTextPelak)
                FillGridPlak(3);
        }             

                
        private void txtPelak_TextChanged(object sender, EventArgs e)
        {
            // The same gating as the mobile box, here for the free-text plate search of mode 2.
            if (!FlagFillTextPelak)
                FillGridPlak(2);
        }
    }
}
