using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace BrameZa
{
    public partial class SaleFrmFactorBarcode
    {
        #region Methods
        private void FrmFactorBarcode_Load(object sender, EventArgs e)
        {
            txtDateAz.Text = VarPublic.StrDateTasbit;
            txtDateTa.Text = VarPublic.StrDateTasbit;
            groupPanel1.AutoScroll = false;
            groupPanel1.HorizontalScroll.Enabled = false;
            groupPanel1.HorizontalScroll.Visible = false;
            groupPanel1.HorizontalScroll.Maximum = 0;
            groupPanel1.AutoScroll = true;
            superTabControl1.SelectedTabIndex = 0;
            if (VarPublic.FlagPishFactor == true)
            {
                FlagPishFactorInForm = true;
                Text = "فرم صدور پیش فاکتور";
                btnPardakhtCur.Visible = false;
                btnMarjoee.Visible = false;
                btnNewFactor.Visible = false;
                btnCur.Visible = false;
                btnCurChange.Visible = false;
                btnTedad.Visible = false;
                btnFactorView.Text = "نمایش پیش فاکتورهای ثبت شده";
                pnlPayam.Visible = true;

            }
            if (VarPublic.FlagFactorTemp == true)
            {
                FlagFactorTempInForm = true;
                Text = "فرم صدور فاکتور موقت";
                btnPardakhtCur.Visible = false;
                btnMarjoee.Visible = false;
                btnNewFactor.Visible = false;
                btnCur.Visible = false;
                btnCurChange.Visible = false;
                btnTedad.Visible = false;
                btnFactorView.Text = "نمایش فاکتورهای موقت ثبت شده";
                pnlPayam.Text = "صدور فاکتور موقت";
                pnlPayam.Visible = true;
                btnFactorView.Visible = false;
                btnDel.Visible = false;
                btnPrintOnly.Visible = false;
                btnPrintOnly1.Visible = false;
                btnSave.Visible = false;
                VarPublic.FlagViewTableCaller = false;
            }

            txtIdFactor.Visible = false;
            txtCurKharid.Visible = false;
            cmbNameAnbar.Items.Clear();
            cmbNameAnbar.Refresh();
            SqlDataReader dr = null;
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {


                    string strSelect = "Select * From Store_AnbarName Order By AnbarName";
                    SqlCommand cmd = new SqlCommand(strSelect, con);
                    con.Open();
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        cmbNameAnbar.Items.Add(dr.GetString(1));
                    }
                    dr.Close();

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (dr != null)
                    dr.Close();
            }

            SetSanad();
            if (VarPublic.IdFactor == 0)
            {
                btnNew_Click(sender, e);
                if (FlagTekrarKharidar == true)
                {
                    txtCodeKh.Text = codeTekrarKharidar.ToString();
                    txtCodeKh_Leave(sender, e);
                }
            }
            else
            {
                ViewFactor(VarPublic.IdFactor);
                VarPublic.CallForView = 0;
            }

            VarPublic.CallViewAsFormSanad = false;

            if (VarPublic.FlagViewTableCaller == true)
            {
                GridCaller.Visible = true;
                timerCaller.Enabled = true;
            }
            else
            {
                GridCaller.Visible = false;
                GridFactor.Height = GridFactor.Height + GridCaller.Height + 5;
                GridFactor.Top = grpFactor.Top;
            }

            if (VarSet.FlagKalaFromSale == true)
            {
                btnKalaFast.Visible = true;
            }
            int Flag = SecurityUser.AccSecurity(8);
            if (VarSet.FlagClacHesabAshkhas == true)
            {
                lblMandeh.Visible = true;
            }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            VarPublic.ValCurDaryaftPoz = 0;
            btnSaveRow.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = true;
            btnPrintM.Enabled = true;
            FlagSaveTrue = true;
            FlagSavePrint = false;

            FlagNewRec = true;
            FlagNewItem = true;
            VarPublic.FlagSendDirectShpping = 0;
            btnPrintOnly.Enabled = false;
            btnPrintOnly1.Enabled = false;
            BlankRow();
            BlankObject();
            string strD = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            ZamanFactor.Text = DatePersianToday.TimeSabtData();
            if (FlagTekrarKharidar == true)
            {
                txtCodeKh.Text = codeTekrarKharidar.ToString();
                txtCodeKh_Leave(sender, e);
            }
            txtDateFactor.Text = strD;
            txtDateFactor1.Text = strD;
            superTabControl1.SelectedTabIndex = 0;
            txtCodeKala.Focus();
            CheckAccess();
        }
        private void txtDateFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/') e.Handled = true;
        }
        private void txtNumFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
        private void txtCodeKh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtCodeKala_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtTedad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') e.Handled = true;
        }

        private void txtCurVahed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtTakhfifDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 || e.KeyChar == '.') e.Handled = true;
        }

        private void txtTakhfifCur_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtCurEzafat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtCurTakhfif_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
        private void txtCodeKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtNameKh.Focus();
        }
        private void txtCodeKh_Leave(object sender, EventArgs e)
        {

            _focusedControl = (Control)sender;
            if (txtCodeKh.Text != "")
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    string strSelect = "";
                    strSelect = "Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode And IsRaked = 0";
                    using (SqlCommand cmd = new SqlCommand(strSelect, con))
                    {
                        cmd.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCodeKh.Text));
                        SqlDataReader rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {

                            txtNameKh.Text = rd.GetString(3);
                            txtTel.Text = rd.GetString(4);
                            MobileMoshtari.Text = rd.GetString(5);
                            txtAddressKh.Text = rd.GetString(6);

                            if (VarSet.FlagClacHesabAshkhas == true)
                            {
                                HesabAshkhas.CalcHesabAshkhas(VarPublic.StratDateSal, VarPublic.EndDateSal, Convert.ToInt32(txtCodeKh.Text));
                                lblMandeh.Text = "مانده حساب : " + (HesabAshkhas.SumMandeh).ToString(fmt) + " " + HesabAshkhas.StrTashkhis;
                            }
                        }
                        else
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                            txtCodeKh.Text = "";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();



                        }
                        rd.Close();
                    }
                    con.Close();
                }




            }
        }
        private void txtNameKh_Leave(object sender, EventArgs e)
        {
            if (txtNameKh.Text != "")
            {
                SqlConnection con = null;
                SqlDataReader rd = null;
                try
                {
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        string strSelect = "";
                        strSelect = "Select * From tbl_Moshtarek Where NameMoshtarek = @txtName";
                        using (SqlCommand cmd = new SqlCommand(strSelect, con))
                        {
                            cmd.Parameters.AddWithValue("@txtName", txtNameKh.Text);
                            rd = cmd.ExecuteReader();
                            if (rd.Read())
                            {

                                txtCodeKh.Text = rd.GetDouble(2).ToString();
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (rd != null)
                        rd.Close();
                }
            }

        }

        private void txtNameKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtDescFactor.Focus();
        }

        private void txtDateFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtNumFactor.Focus();
        }

        private void txtNumFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtCodeKh.Focus();
        }

        private void txtDescFactor_Enter(object sender, EventArgs e)
        {
        }

        private void txtDescFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
            }
        }

        private void txtCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply)
            {
                btnTedad.PerformClick();
            }
            else if (e.KeyCode == Keys.Divide)
            {
                btnCur.PerformClick();
            }
            else if (e.KeyCode == Keys.Add)
            {
                btnCurChange.PerformClick();
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                    if (txtCodeKala.Text == "" && txtBarcodeNew.Text == "")
                        btnCodeKala.PerformClick();
                    else
                        txtCodeKala_Leave(sender, e);
                if (e.KeyCode == Keys.F7)
                {
                    btnCodeKala.PerformClick();
                }
                else
                {
                    if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F8)
                    {
                        if (GridFactor.CurrentRow == null)
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "کالای برای پردازش انتخاب نشده است";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            return;
                        }
                        if (GridFactor.Rows[GridFactor.RowCount - 1].Cells[2].Value.ToString() == "")
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "کالای برای پردازش انتخاب نشده است";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            return;
                        }
                        if (txtCodeKh.Text == "")
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "نام مشتری انتخاب نشده است";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            return;
                        }
                        grpView.Text = "نمایش لیست فروش کالای انتخابی به مشتری";
                        grpView.Width = 594;
                        grpView.Height = 418;
                        grpView.Location = new Point((this.ClientSize.Width / 2) - (grpView.Size.Width / 2), (this.ClientSize.Height / 2) - (grpView.Size.Height / 2));
                        grpView.Anchor = AnchorStyles.None;
                        ViewListCurKala();
                        grpView.Visible = true;
                        btnExitView.Focus();

                    }
                    if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F9)
                    {
                        if (GridFactor.CurrentRow == null)
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "کالای برای پردازش انتخاب نشده است";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            return;
                        }
                        if (GridFactor.Rows[GridFactor.RowCount - 1].Cells[2].Value.ToString() == "")
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "کالای برای پردازش انتخاب نشده است";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            return;
                        }

                        grpView.Text = "نمایش لیست خرید کالای انتخابی";
                        grpView.Width = 594;
                        grpView.Height = 418;
                        grpView.Location = new Point((this.ClientSize.Width / 2) - (grpView.Size.Width / 2), (this.ClientSize.Height / 2) - (grpView.Size.Height / 2));
                        grpView.Anchor = AnchorStyles.None;
                        ViewListCurKalaKharid();
                        grpView.Visible = true;
                        btnExitView.Focus();

                    }
                }
            }
        }

        private void ViewListCurKala()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand cmd = new SqlCommand();
            string s = "";
            string wh = "";
            string odList = " Order By Sale_tbl_Factor.txtDateFactor DESC";
            wh = " Where txtCodeKh = @txtCodeKh";
            wh += " And CodeKala = @CodeKala";
            s = "SELECT Sale_tbl_Factor.txtDateFactor, Sale_tbl_Factor.txtNumFactor, " +
                   "Sale_tbl_FactorSub.CodeKala, Sale_tbl_FactorSub.DescKala,  Sale_tbl_FactorSub.Tedad, Sale_tbl_FactorSub.FiVahed, Sale_tbl_Factor.txtCodeKh, Sale_tbl_Factor.txtNameKh " +
                   " FROM Sale_tbl_Factor INNER JOIN Sale_tbl_FactorSub ON Sale_tbl_Factor.IdFactor = Sale_tbl_FactorSub.R_IdDactor " + wh + odList;

            cmd = new SqlCommand(s, con);
            cmd.Parameters.AddWithValue("@txtCodeKh", Convert.ToInt32(txtCodeKh.Text));
            cmd.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[2].Value));

            SqlDataAdapter da = new SqlDataAdapter();
            DataTable table = new DataTable();
            da.SelectCommand = cmd;


            da.Fill(table);

            BindingSource src = new BindingSource();
            src.DataSource = table;
            gridView.DataSource = src;

            int C=gridView.ColumnCount;
            for (int i = 0; i < C; i++)
            {
                if (i == 1 || i == 2 || i == 6 || i == 7)
                    gridView.Columns[i].Visible = false;
            }

            gridView.Columns[0].HeaderText = "تاریخ";
            gridView.Columns[1].HeaderText = "شماره";
            gridView.Columns[2].HeaderText = "کد کالا";
            gridView.Columns[3].HeaderText = "شرح کالا";
            gridView.Columns[4].HeaderText = "تعداد";
            gridView.Columns[5].HeaderText = "فی واحد";
            gridView.Columns[6].HeaderText = "کد خریدار";
            gridView.Columns[7].HeaderText = "نام خریدار";
            gridView.Columns[1].Width = 100;
            gridView.Columns[3].Width = 200;
            gridView.Columns[4].Width = 90;
            gridView.Columns[5].Width = 110;
            gridView.Columns[5].DefaultCellStyle.Format = "#,#";
            con.Close();
        }

        private void ViewListCurKalaKharid()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand cmd = new SqlCommand();
            string s = "";
            string wh = "";
            string odList = " Order By Store_SanadResid.txtDateSanad DESC";
            wh = " Where Store_SanadResidSub.CodeKala = @CodeKala";
            s = "SELECT Store_SanadResid.txtDateSanad, Store_SanadResid.txtCodeF, Store_SanadResid.txtNameF, " +
                   " Store_SanadResidSub.CodeKala, Store_SanadResidSub.DescKala, Store_SanadResidSub.TedadEnter, " +
                   " Store_SanadResidSub.CurVahed FROM Store_SanadResid INNER JOIN Store_SanadResidSub ON " +
                   " Store_SanadResid.IdResidStore = Store_SanadResidSub.R_Id_Resid " + wh + odList;

            cmd = new SqlCommand(s, con);
            cmd.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[2].Value));

            SqlDataAdapter da = new SqlDataAdapter();
            DataTable table = new DataTable();
            da.SelectCommand = cmd;


            da.Fill(table);

            BindingSource src = new BindingSource();
            src.DataSource = table;
            gridView.DataSource = src;

            int C = gridView.ColumnCount;
            for (int i = 0; i < C; i++)
            {
                if (i == 1 || i == 3)
                    gridView.Columns[i].Visible = false;
            }

            gridView.Columns[0].HeaderText = "تاریخ";
            gridView.Columns[1].HeaderText = "کد فروشنده";
            gridView.Columns[2].HeaderText = "نام فروشنده";
            gridView.Columns[3].HeaderText = "کد کالا";
            gridView.Columns[4].HeaderText = "شرح کالا";
            gridView.Columns[5].HeaderText = "تعداد";
            gridView.Columns[6].HeaderText = "فی خرید";
            gridView.Columns[0].Width = 90;
            gridView.Columns[2].Width = 130;
            gridView.Columns[4].Width = 180;
            gridView.Columns[5].Width = 60;
            gridView.Columns[6].Width = 100;
            gridView.Columns[6].DefaultCellStyle.Format = "#,#";
            con.Close();
        }
        private void ReadFactorTemp(int IdFactortmp)
        {
            SqlConnection con = null;
            SqlDataReader dr = null;
            string stQuery = "Select * From Sale_tbl_FactorSubPish Where R_IdDactor = @IdFactortmp";
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(stQuery, con))
                    {
                        cmd.Parameters.AddWithValue("@IdFactortmp", IdFactortmp);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            txtCodeKala.Text = dr["CodeKala"].ToString();
                            txtTedad.Text = dr["Tedad"].ToString();
                            btnSaveRow.PerformClick();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (dr != null)
                    dr.Close();
                this.FlagReadFactortmp = false;
            }
            this.FlagReadFactortmp = false;
        }
        private void txtCodeKala_Leave(object sender, EventArgs e)
        {
            if (FlagViewMsgForBarcode) return;
            _focusedControl = (Control)sender;
            if (txtBarcodeNew.Text != "")
                txtCodeKala.Text = txtBarcodeNew.Text;
            if (txtCodeKala.Text != "")
            {

                if (StrPishCpdeFactorTemp != "")
                {
                    int le = StrPishCpdeFactorTemp.Length;
                    string S = VarPublic.Left(txtCodeKala.Text, le);
                    if (S == StrPishCpdeFactorTemp)
                    {
                        FlagReadFactortmp = true;
                        int leS = txtCodeKala.Text.Length;
                        ReadFactorTemp(Convert.ToInt32(VarPublic.Right(txtCodeKala.Text, leS - le)));
                        return;
                    }
                }
                btnSaveRow_Click(sender, e);
                this.FlagViewMsgForBarcode = false;
            }
        }






        #endregion



    }
}
