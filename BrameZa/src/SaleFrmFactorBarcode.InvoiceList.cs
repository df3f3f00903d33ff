/*
 * Event handlers for the barcode sale form. They record which entry box last lost focus in
 * _focusedControl and open the shared grpTedad box in one of two modes. They also reload a
 * product's prices from Store_tbl_Kala, fill customer boxes from the caller grid, and list saved
 * records from Sale_tbl_Factor or Sale_tbl_FactorPish into GridViewFactor. btnRefresh_Click drives
 * the list view: the tab click and both filter check boxes call it, and clicking a listed row
 * opens it through ViewFactor or ViewPishFactor, chosen by FlagPishFactorInForm. Each database
 * read opens a new SqlConnection from VarPublic.StrConnection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Prints;

namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
        /// <summary>
        /// _focusedControl holds whichever of the watched boxes lost focus last; each _Leave
        /// handler here overwrites it with its own sender, and lblExit_Click clears it.
        /// </summary>
        private void txtTedad_Leave(object sender, EventArgs e)
        {
            _focusedControl = (Control) sender;
        }

        private void txtCurVahed_Leave(object sender, EventArgs e)
        {
            _focusedControl = (Control) sender;
        }

        private void lblExit_Click(object sender, EventArgs e)
        {
            // Clearing _focusedControl along with hiding pnlNumber leaves no box recorded until
            // one of the _Leave handlers sets it again.
            _focusedControl = null;
            pnlNumber.Visible = false;
        }

        private void btnAlpha_Click(object sender, EventArgs e)
        {
            // Starts osk.exe from the application's startup folder; Process.Start throws if the
            // file cannot be started.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\\\" + "osk.exe");
        }

        private void btnTedad_Click(object sender, EventArgs e)
        {
            // The two flags pick the mode of the shared grpTedad box, and after either button
            // exactly one of them is true; this button sets quantity mode, so
            // txtTedadNew_TextChanged leaves the typed text as it is.
            FlagInsertTedad = true;
            FlagInsertCur = false;
            grpTedad.Text = "تعداد";
            grpTedad.Visible = true;
            txtTedadNew.Focus();
        }

        private void btnCur_Click(object sender, EventArgs e)
        {
            // Amount mode: with FlagInsertTedad false, txtTedadNew_TextChanged regroups the typed
            // value with thousands separators.
            FlagInsertTedad = false;
            FlagInsertCur = true;
            grpTedad.Text = "مبلغ";
            grpTedad.Visible = true;
            txtTedadNew.Focus();
        }

        private void btnCurChange_Click(object sender, EventArgs e)
        {
            // An empty GridFactor has no last line to take a product code from, so the user is
            // prompted and sent back to the code box on the first tab.
            if (GridFactor.RowCount < 1)
            {
                var frmMessage = new FrmMessage {lblMessage = {Text = "کد/بارکد کالای مورد نظر را وارد نموده سپس نسبت به تغییر قیمت فروش اقدام نمایید"}};
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
            }
            else
            {
                SqlDataReader dr = null;
                // conn and the field con point to the same new connection; the query runs on con,
                // and the finally block disposes it through conn, even on the early return below.
                var conn = con = new SqlConnection(VarPublic.StrConnection);
                try
                {
                    string strQuery = "Select * From Store_tbl_Kala Where CodeKala = "
                                      + Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[2].Value)
                                            .ToString();
                    using (var comm = new SqlCommand(strQuery, con))
                    {
                        con.Open();
                        dr = comm.ExecuteReader();
                        if (dr.HasRows)
                        {
                            // If several rows share the code, each pass overwrites the two price
                            // boxes, so the last row read wins; the panel is shown and
                            // txtCurForosh focused in any case.
                            while (dr.Read())
                            {
                                txtCurForosh.Text = dr["txtCurForosh"].ToString();
                                txtCurMasraf.Text = dr["txtCurMasraf"].ToString();
                                pnlNewCurKala.Visible = true;
                                txtCurForosh.Focus();
                            }
                        }
                        else
                        {
                            // No product row matches the code, so the same prompt as for an empty
                            // grid is shown before returning; the connection is still disposed by
                            // finally.
                            var frmMessage = new FrmMessage {lblMessage = {Text = "کد/بارکد کالای مورد نظر را وارد نموده سپس نسبت به تغییر قیمت فروش اقدام نمایید"}};
                            frmMessage.picAlarm.Visible = true;
                            frmMessage.btnOk.Visible = true;
                            frmMessage.ShowDialog();
                            superTabControl1.SelectedTabIndex = 0;
                            txtCodeKala.Focus();
                            return;
                        }
                    }
                }
                finally
                {
                    // this block runs no matter what
                    if (conn != null)
                        conn.Dispose();
                }
            }
        }

        private void GridCaller_DoubleClick(object sender, EventArgs e)
        {
            // A blank or 0 in Column7 means no code is filled in from this call, and only the
            // Column2 number is copied into a phone box.
            if (GridCaller.CurrentRow.Cells["Column7"].Value.ToString() != "" && GridCaller.CurrentRow.Cells["Column7"].Value.ToString() != "0")
            {
                // btnErase empties all customer boxes first, so values from the previously
                // selected caller do not stay next to the new ones.
                btnErase.PerformClick();
                if (GridCaller.CurrentRow.Cells["Column7"].Value.ToString() != "0")
                {
                    // Setting txtCodeKh and then calling txtCodeKh_Leave directly runs that box's
                    // leave handling as if the user had typed the code and left the box.
                    txtCodeKh.Text = GridCaller.CurrentRow.Cells["Column7"].Value.ToString();
                    txtCodeKh_Leave(sender,e);
                }
                else
                {
                    // A Column2 value starting with 09 goes to MobileMoshtari and any other value
                    // to txtTel; for example 0912... fills MobileMoshtari, while 021... fills
                    // txtTel.
                    if (VarPublic.Left(GridCaller.CurrentRow.Cells["Column2"].Value.ToString(), 2) == "09")
                        MobileMoshtari.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
                    else
                        txtTel.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
                }

            }
            else
            {
                btnErase.PerformClick();
                if (VarPublic.Left(GridCaller.CurrentRow.Cells["Column2"].Value.ToString(), 2) == "09")
                        MobileMoshtari.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
                    else
                        txtTel.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
            }

        }

        /// <summary>
        /// Empties the five customer boxes; GridCaller_DoubleClick calls it before filling in a new
        /// caller's details.
        /// </summary>
        private void btnErase_Click(object sender, EventArgs e)
        {
            txtCodeKh.Text = "";
            txtNameKh.Text = "";
            txtTel.Text = "";
            MobileMoshtari.Text = "";
            txtAddressKh.Text = "";
        }

        private void btnKalaFast_Click(object sender, EventArgs e)
        {
            // FrmKalaFast opens modally only when VarSet.FlagKalaFromSale is true; otherwise the
            // click does nothing.
            if (VarSet.FlagKalaFromSale == true)
            {
                var frmKalaFast = new FrmKalaFast();
                frmKalaFast.ShowDialog();
            }
        }

        private void SaleFrmFactorBarcode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both VarPublic flags are reset on close, so a form opened later does not find them
            // still set by this one.
            VarPublic.FlagFactorTemp = false;
            VarPublic.FlagPishFactor = false;
        }

        private void SaleFrmFactorBarcode_Activated(object sender, EventArgs e)
        {
            // The first tab is selected and the code box focused only when the current tab is none
            // of 1 to 4, so returning to the form on one of those tabs keeps the user's place.
            if (superTabControl1.SelectedTabIndex != 1 && superTabControl1.SelectedTabIndex != 2 && superTabControl1.SelectedTabIndex != 3 && superTabControl1.SelectedTabIndex != 4)
            {
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
            }
        }

        private void txtTedadNew_TextChanged(object sender, EventArgs e)
        {
            // Only amount mode regroups digits; in quantity mode the text stays exactly as typed.
            if (FlagInsertTedad) return;
            // Empty text and 0 are left alone, and text that TryParse rejects under the current
            // culture is ignored instead of throwing.
            if (txtTedadNew.Text == "" || txtTedadNew.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(txtTedadNew.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value)) return;
            // Writing Text re-enters this handler, and the second pass parses the grouped string
            // back to the same value and writes the same text. For example 1234567 becomes
            // 1,234,567 with the caret at the end; #,# keeps no decimals, so 1234.5 shows as
            // 1,235.
            txtTedadNew.Text = value.ToString("#,#");
            txtTedadNew.SelectionStart = txtTedadNew.Text.Length;
        }

        private void superTabItem4_Click(object sender, EventArgs e)
        {
            // The list reloads only if tab 4 is the selected tab when the click arrives.
            if (superTabControl1.SelectedTabIndex == 4)
            {
                btnRefresh.PerformClick();
            }
        }  

        private void txtTedadNew_Leave(object sender, EventArgs e)
        {
            _focusedControl = (Control) sender;
        }

        private void txtCurForosh_Leave(object sender, EventArgs e)
        {
            _focusedControl = (Control) sender;
        }

        private void txtCurMasraf_Leave(object sender, EventArgs e)
        {
            _focusedControl = (Control) sender;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // FlagPishFactorInForm picks the source: Sale_tbl_FactorPish with no ordering and no
            // check-box filters, or else Sale_tbl_Factor with both, sorted newest number first.
            if (FlagPishFactorInForm)
            {
                var strCon = new SqlConnection();
                var strSql = new SqlCommand();
                var strSQLParameter = "";
                var strValue = "";
                var strOrderby = "";
                strCon.ConnectionString = VarPublic.StrConnection;
                strCon.Open();

                // Every query is limited to the current VarPublic.SaleMali, and each later filter
                // is appended with And, so all filled filters must hold together.
                strValue = strValue + " Where SaleMali = " + VarPublic.SaleMali.ToString();

                // The date range applies only when both ends are filled in; the two dates are
                // passed as text parameters.
                if (txtDateAz.Text != "" && txtDateTa.Text != "")
                {
                    strValue = strValue + " And txtDateFactor Between @DateAz And @DateTa";
                }
                if (txtSearchNumberFactor.Text != "")
                {
                    // Convert.ToInt32 throws on text that is not a whole number, before any query
                    // runs.
                    strValue = strValue + " And txtNumFactor = " +
                               Convert.ToInt32(txtSearchNumberFactor.Text).ToString();
                }
                if (txtSearchName.Text != "")
                {
                    // One parameter serves both LIKE tests and is wrapped in % below, so a search
                    // word matches any name or description that contains it anywhere.
                    strValue = strValue + " And (txtNameKh Like @SearchName OR txtDescFactor Like @SearchName)";
                }

                strSQLParameter =
                    "select IdFactor, txtDateFactor, txtNumFactor, txtNameKh, txtCurFactor, txtDescFactor  from Sale_tbl_FactorPish "
                    + strValue + strOrderby;
                strSql = new SqlCommand(strSQLParameter, strCon);
                // All three parameters are added even when their condition was not appended; the
                // SQL then simply does not refer to them.
                strSql.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                strSql.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                strSql.Parameters.AddWithValue("@SearchName", "%" + txtSearchName.Text + "%");
                var objdataadapter = new SqlDataAdapter();
                var objdata = new DataTable();
                objdataadapter.SelectCommand = strSql;
                // Fill leaves an already open connection open, so strCon stays open until the
                // Close at the end of this branch.
                objdataadapter.Fill(objdata);
                var bsBind = new BindingSource();
                bsBind.DataSource = objdata;
                GridViewFactor.DataSource = bsBind;

                // Only column 0, IdFactor, is hidden; it stays in the data so GridViewFactor_Click
                // can read it from the selected row.
                var i = GridViewFactor.ColumnCount;
                for (var j = 0; j < i; j++)
                {
                    if (j == 0) GridViewFactor.Columns[j].Visible = false;
                }

                // Columns are addressed by position, which follows the select list: 1
                // txtDateFactor, 2 txtNumFactor, 3 txtNameKh, 4 txtCurFactor, 5 txtDescFactor.
                GridViewFactor.Columns[1].HeaderText = "تاریخ";
                GridViewFactor.Columns[2].HeaderText = "شماره";
                GridViewFactor.Columns[3].HeaderText = "شرح/نام";
                GridViewFactor.Columns[4].HeaderText = "مبلغ";
                GridViewFactor.Columns[5].HeaderText = "توضیحات";

                GridViewFactor.Columns[1].Width = 110;
                GridViewFactor.Columns[2].Width = 80;
                GridViewFactor.Columns[3].Width = 100;
                GridViewFactor.Columns[4].Width = 120;
                GridViewFactor.Columns[5].Width = 200;

                // Column 4 here is txtCurFactor, shown grouped, so 2500000 displays as 2,500,000.
                GridViewFactor.Columns[4].DefaultCellStyle.Format = "#,#";

                // RowCount is read after binding, so the label shows how many records the filters
                // returned.
                lblDesc.Text = "تعداد فاکتورهای نمایش داده شده:" + GridViewFactor.RowCount + " مورد";
                strCon.Close();
            }

            else
            {

                var strCon = new SqlConnection();
                var strSql = new SqlCommand();
                var strSQLParameter = "";
                var strValue = "";
                var strOrderby = "";
                strCon.ConnectionString = VarPublic.StrConnection;
                strCon.Open();

                strValue = strValue + " Where SaleMali = " + VarPublic.SaleMali.ToString();

                if (txtDateAz.Text != "" && txtDateTa.Text != "")
                {
                    strValue = strValue + " And txtDateFactor Between @DateAz And @DateTa";
                }
                if (txtSearchNumberFactor.Text != "")
                {
                    strValue = strValue + " And txtNumFactor = " +
                               Convert.ToInt32(txtSearchNumberFactor.Text).ToString();
                }
                if (txtSearchName.Text != "")
                {
                    strValue = strValue + " And (txtNameKh Like @SearchName OR txtDescFactor Like @SearchName)";
                }
                // Each check box adds its own condition; with both checked, both must hold at once
                // and no row can have FlagBargasht both 0 and 1, so the list comes back empty.
                if (chkViewFactor.Checked)
                {
                    // A NULL FlagBargasht counts the same as 0 here.
                    strValue += " And (FlagBargasht = 0 OR FlagBargasht IS NULL) ";
                }
                if (chkViewMarjoee.Checked)
                {
                    strValue += " And (FlagBargasht = 1) ";
                }
                strOrderby = " Order By txtNumFactor Desc";
                strSQLParameter =
                    "Select IdFactor, txtDateFactor, txtNumFactor, txtCurFactor, txtNameKh, txtDescFactor, FlagBargasht,  NamePoz, flgTrkibi from Sale_tbl_Factor "
                    + strValue + strOrderby;
                // The parameters are added the same way as in the pre-invoice branch, whether or
                // not their conditions were appended.
                strSql = new SqlCommand(strSQLParameter, strCon);
                strSql.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                strSql.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                strSql.Parameters.AddWithValue("@SearchName", "%" + txtSearchName.Text + "%");
                var objdataadapter = new SqlDataAdapter();
                var objdata = new DataTable();
                objdataadapter.SelectCommand = strSql;
                objdataadapter.Fill(objdata);
                var bsBind = new BindingSource();
                bsBind.DataSource = objdata;
                GridViewFactor.DataSource = bsBind;

                var i = GridViewFactor.ColumnCount;
                for (var j = 0; j < i; j++)
                {
                    if (j == 0) GridViewFactor.Columns[j].Visible = false;
                }

                // In this select list column 3 is txtCurFactor, column 4 txtNameKh and column 7
                // NamePoz, so the positions differ from the pre-invoice list; FlagBargasht and
                // flgTrkibi are hidden but stay in the data for the row colouring below.
                GridViewFactor.Columns[1].HeaderText = "تاریخ";
                GridViewFactor.Columns[2].HeaderText = "شماره";
                GridViewFactor.Columns[4].HeaderText = "شرح/نام";
                GridViewFactor.Columns[3].HeaderText = "مبلغ";
                GridViewFactor.Columns[5].HeaderText = "توضیحات";
                GridViewFactor.Columns[7].HeaderText = "نوع واریز";
                GridViewFactor.Columns["FlagBargasht"].Visible = false;
                GridViewFactor.Columns["flgTrkibi"].Visible = false;

                GridViewFactor.Columns[1].Width = 100;
                GridViewFactor.Columns[2].Width = 70;
                GridViewFactor.Columns[4].Width = 100;
                GridViewFactor.Columns[3].Width = 120;
                GridViewFactor.Columns[5].Width = 200;
                GridViewFactor.Columns[7].Width = 120;

                GridViewFactor.Columns[4].DefaultCellStyle.Format = "#,#";

                // Rows are coloured after binding, one at a time: a true flgTrkibi paints the row
                // and puts a fixed label into its NamePoz cell.
                foreach (DataGridViewRow dr in GridViewFactor.Rows)
                {
                    // DBNull is tested first because Convert.ToBoolean throws on DBNull.
                    if (!(dr.Cells["flgTrkibi"].Value == DBNull.Value))
                    {
                        if (Convert.ToBoolean(dr.Cells["flgTrkibi"].Value))
                        {
                            dr.DefaultCellStyle.BackColor = Color.SeaGreen;
                            dr.Cells["NamePoz"].Value = "ترکیبی";
                        }
                    }
                    // A row whose NamePoz equals the fixed label compared here gets its own
                    // colour; any other non-empty value, including the label written just above,
                    // moves on to the next row with no further change.
                    if (Convert.ToString(dr.Cells["NamePoz"].Value) == "نقد")
                    {
                        dr.DefaultCellStyle.BackColor = Color.BurlyWood;
                    }
                    else if (Convert.ToString(dr.Cells["NamePoz"].Value) != "")
                    {
                        continue;
                    }
                    else if (Convert.ToString(dr.Cells["NamePoz"].Value) != "")
                    {
                        dr.DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }

                // The count label is set after the colouring loop and reports the rows returned by
                // the query.
                lblDesc.Text = "تعداد فاکتورهای نمایش داده شده:" + GridViewFactor.RowCount + " مورد";
                strCon.Close();

            }
        }

        private void chkViewFactor_CheckedChanged(object sender, EventArgs e)
        {
            // Both check boxes reload the list at once, so the grid follows their current state.
            btnRefresh.PerformClick();
        }

        private void chkViewMarjoee_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        private void GridViewFactor_Click(object sender, EventArgs e)
        {
            // With no selected row there is nothing to open; otherwise the hidden IdFactor cell of
            // that row is passed on.
            if (GridViewFactor.CurrentRow == null) return;
            if (FlagPishFactorInForm)
            {
                // The form's own flag (set at Load) decides whether the selected row's id is opened as a pre-invoice
                // or an invoice.
                ViewPishFactor(Convert.ToInt32(GridViewFactor.CurrentRow.Cells["IdFactor"].Value));
            }
            else
            {
                ViewFactor(Convert.ToInt32(GridViewFactor.CurrentRow.Cells["IdFactor"].Value));
            }
            // The print buttons become enabled only after a row has been opened here, and
            // CheckAccess is called after they are turned on.
            btnPrintOnly.Enabled = true;
            btnPrintOnly1.Enabled = true;
            btnPrint.Enabled = true;
            CheckAccess();
        }

        private void superTabItem1_Click(object sender, EventArgs e)
        {
            // Tab 0 puts focus on the code box; tab 2 rebuilds the category buttons from the
            // database on every click that finds it selected.
            if (superTabControl1.SelectedTabIndex == 0) txtCodeKala.Focus();
            if (superTabControl1.SelectedTabIndex == 2) FillDastehKala();
        }

        /// <summary>
        /// Hides the btnDasteh buttons and every control in groupPanel1, then reads tbl_Item rows
        /// with ItemFound = 11 in DescItem order and gives the first six, one each, to btnDasteh01
        /// to btnDasteh06; rows after the sixth are read but not shown.
        /// </summary>
        private void FillDastehKala()
        {
            using (var conn = new SqlConnection(VarPublic.StrConnection))
            {
                btnDasteh01.Visible = false;
                btnDasteh02.Visible = false;
                btnDasteh04.Visible = false;
                btnDasteh04.Visible = false;
                btnDasteh05.Visible = false;
                btnDasteh06.Visible = false;

                btnkalaVisible();

                var cmd = new SqlCommand("SELECT * FROM tbl_Item Where ItemFound = 11 Order By DescItem", conn);
                conn.Open();

                var dr = cmd.ExecuteReader();
                // i counts rows read, so four rows, for example, fill and show btnDasteh01 to
                // btnDasteh04 in DescItem order, and no later button is made visible.
                var i = 0;
                while (dr.Read())
                {
                    i++;
                    if (i == 1)
                    {
                        btnDasteh01.Text = dr["DescItem"].ToString();
                        btnDasteh01.Visible = true;
                    }
                    if (i == 2)
                    {
                        btnDasteh02.Text = dr["DescItem"].ToString();
                        btnDasteh02.Visible = true;
                    }
                    if (i == 3)
                    {
                        btnDasteh03.Text = dr["DescItem"].ToString();
                        btnDasteh03.Visible = true;
                    }
                    if (i == 4)
                    {
                        btnDasteh04.Text = dr["DescItem"].ToString();
                        btnDasteh04.Visible = true;
                    }
                    if (i == 5)
                    {
                        btnDasteh05.Text = dr["DescItem"].ToString();
                        btnDasteh05.Visible = true;
                    }
                    if (i == 6)
                    {
                        btnDasteh06.Text = dr["DescItem"].ToString();
                        btnDasteh06.Visible = true;
                    }
                }
                dr.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Hides every control inside groupPanel1, including any buttons CreateButton added
        /// earlier, without removing them.
        /// </summary>
        private void btnkalaVisible()
        {
            foreach (var c in groupPanel1.Controls)
                ((Control) c).Visible = false;
        }

        private void txtCodeKala_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the code box and clicking btnViewKala both run btnCodeKala's
            // handler.
            btnCodeKala.PerformClick();
        }


        private void btnViewKala_Click(object sender, EventArgs e)
        {
            btnCodeKala.PerformClick();
        }


        /// <summary>
        /// Adds two ButtonX controls named Button1 and Button2 to groupPanel1, 75 by 35 pixels, 80
        /// pixels apart on one row, both wired to btn_msg. The first x is groupPanel1's own
        /// location plus 5, so with the panel at x 200 they sit at 205 and 285 inside it. Each call
        /// adds a new pair at the same positions on top of any earlier pair.
        /// </summary>
        private void CreateButton()
        {
            //* Next btn value
            int val_ = groupPanel1.Location.X+5;


            // Next button .......
            ButtonX newBtn = new ButtonX();
            newBtn.Name = string.Format("Button{0}", 1);
            newBtn.Text = string.Format("Button {0}", 1);
            newBtn.Location = new System.Drawing.Point(val_, 10);
            newBtn.Size = new System.Drawing.Size(75, 35);
            newBtn.Click += new EventHandler(btn_msg);

            groupPanel1.Controls.Add(newBtn);

            // Next value
             val_+=80;


            // Next button .......

              newBtn = new ButtonX();
            newBtn.Name = string.Format("Button{0}", 2);
            newBtn.Text = string.Format("Button {0}", 2);
            newBtn.Location = new System.Drawing.Point(val_, 10);
            newBtn.Size = new System.Drawing.Size(75, 35);
            newBtn.Click += new EventHandler(btn_msg);

            groupPanel1.Controls.Add(newBtn);
        }

        /// <summary>
        /// Shows the Name of the ButtonX that raised the click; the cast throws if a control of
        /// another type is wired to this handler.
        /// </summary>
        public void btn_msg(Object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX clickbutton = (DevComponents.DotNetBar.ButtonX)sender;
            MessageBox.Show(clickbutton.Name.ToString());
        }

        private void btnDasteh01_Click(object sender, EventArgs e)
        {
         
            // Each click on the first category button adds another pair of buttons through
            // CreateButton.
            CreateButton();
            
        }

        private void btnVireTouchPage_Click(object sender, EventArgs e)
        {
            superTabControl1.SelectedTabIndex = 2;
        }

        private void btnExitView_Click(object sender, EventArgs e)
        {
            grpView.Visible = false;
            txtCodeKala.Focus();
        }

        private void btnExitView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape on the exit button runs its click, which hides grpView and returns focus to
            // the code box.
            if (e.KeyCode == Keys.Escape)
            {
                btnExitView.PerformClick();
            }
        }

        private void txtDarsadT_Total_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this box moves focus on to txtCurTakhfif.
            if (e.KeyCode == Keys.Return) txtCurTakhfif.Focus();
        }

        private void txtLastCurKharid_TextChanged(object sender, EventArgs e)
        {
            if (txtLastCurKharid.Text == "" || txtLastCurKharid.Text == "0") return;
            // Unlike txtTedadNew_TextChanged, decimal.Parse throws on text it cannot read, such as
            // a letter, instead of returning; writing the grouped text back re-enters this handler
            // with a value that parses the same.
            var value = decimal.Parse(txtLastCurKharid.Text, System.Globalization.NumberStyles.Currency);
            txtLastCurKharid.Text = value.ToString("#,#");
            txtLastCurKharid.SelectionStart = txtLastCurKharid.Text.Length;
        }

        private void txtLastCur_TextChanged(object sender, EventArgs e)
        {
            if (txtLastCur.Text == "" || txtLastCur.Text == "0") return;
            // Same regrouping as txtLastCurKharid: 45000 becomes 45,000 with the caret at the end,
            // and unreadable text throws.
            var value = decimal.Parse(txtLastCur.Text, System.Globalization.NumberStyles.Currency);
            txtLastCur.Text = value.ToString("#,#");
            txtLastCur.SelectionStart = txtLastCur.Text.Length;
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            if (txtDarsad.Text != "")
            {
                if (txtLastCurKharid.Text != "" && txtLastCurKharid.Text != "0")
                {
                    // New price is the base plus the base times the percentage: with
                    // txtLastCurKharid 1,000 and txtDarsad 20 the result is 1000 + 1000 × 0.2 =
                    // 1200, written without grouping.
                    txtCurVahed.Text = (Convert.ToDouble(txtLastCurKharid.Text) + Convert.ToDouble(txtLastCurKharid.Text) * (Convert.ToDouble(txtDarsad.Text) / 100)).ToString();
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtLastCur.Text != "" && txtLastCur.Text != "0")
            {
                // Copies the last price as shown, grouping included, into txtCurVahed when it is
                // neither empty nor 0.
                txtCurVahed.Text = txtLastCur.Text;
            }
        }

        private void gridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gridView_Click(object sender, EventArgs e)
        {
            if (gridView.CurrentRow != null)
            {

            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path and only when it exists; the base
            // form then disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
