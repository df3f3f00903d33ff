using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmTablet
    {
        // The members below are wired or called by the pieces but written in none of them.
        // Table buttons 1 to 13 take the same steps as btn14_Click and the table buttons after it.

        private void btn01_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn01.Text;
            txtIdMizSelect.Text = txtMiz01.Text;

            if (btn01.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn01.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz01.Text);
                    btn01.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz01.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn02_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn02.Text;
            txtIdMizSelect.Text = txtMiz02.Text;

            if (btn02.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn02.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz02.Text);
                    btn02.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz02.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn03_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn03.Text;
            txtIdMizSelect.Text = txtMiz03.Text;

            if (btn03.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn03.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz03.Text);
                    btn03.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz03.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn04_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn04.Text;
            txtIdMizSelect.Text = txtMiz04.Text;

            if (btn04.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn04.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz04.Text);
                    btn04.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz04.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn05_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn05.Text;
            txtIdMizSelect.Text = txtMiz05.Text;

            if (btn05.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn05.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz05.Text);
                    btn05.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz05.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn06_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn06.Text;
            txtIdMizSelect.Text = txtMiz06.Text;

            if (btn06.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn06.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz06.Text);
                    btn06.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz06.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn07_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn07.Text;
            txtIdMizSelect.Text = txtMiz07.Text;

            if (btn07.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn07.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz07.Text);
                    btn07.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz07.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn08_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn08.Text;
            txtIdMizSelect.Text = txtMiz08.Text;

            if (btn08.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn08.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz08.Text);
                    btn08.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz08.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn09_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn09.Text;
            txtIdMizSelect.Text = txtMiz09.Text;

            if (btn09.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn09.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz09.Text);
                    btn09.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz09.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn10_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn10.Text;
            txtIdMizSelect.Text = txtMiz10.Text;

            if (btn10.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn10.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz10.Text);
                    btn10.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz10.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn11_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn11.Text;
            txtIdMizSelect.Text = txtMiz11.Text;

            if (btn11.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn11.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz11.Text);
                    btn11.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz11.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn12_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn12.Text;
            txtIdMizSelect.Text = txtMiz12.Text;

            if (btn12.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn12.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz12.Text);
                    btn12.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz12.Text);

                    ChangeNumberMiz();
                }
            }
        }

        private void btn13_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn13.Text;
            txtIdMizSelect.Text = txtMiz13.Text;

            if (btn13.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn13.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz13.Text);
                    btn13.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz13.Text);

                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Moves the open order of table IdMizFirstForChange to table IdMizNextForChange (an open
        /// order is one of the working date, not settled and not cancelled, as ListMizIsBusy reads
        /// them), then leaves change mode and reloads the tables of the hall.
        /// </summary>
        private void ChangeNumberMiz()
        {
            string StrSql = "Update Res_Sefaresh Set IdMiz = @IdMizNext, MizFactor = @MizFactor " +
                            "Where IdMiz = @IdMizFirst And DateFactor = @DateFactor And ChkTasvieh = 0 And FlagCancel = 0";
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(StrSql, cn))
                {
                    cmd.Parameters.AddWithValue("@IdMizNext", IdMizNextForChange);
                    cmd.Parameters.AddWithValue("@MizFactor", lblMizNumber.Text);
                    cmd.Parameters.AddWithValue("@IdMizFirst", IdMizFirstForChange);
                    cmd.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            FlagChangeMiz = false;
            IdMizFirstForChange = 0;
            IdMizNextForChange = 0;
            MizList = new System.Collections.Generic.List<int>();
            ListMizIsBusy();
            FillMiz(lblDesc.Text);
        }

        /// <summary>
        /// Saves the order of the chosen table as a new invoice, as the stand order is saved
        /// (FrmStandMenu): the number from the settings' numbering (daily, monthly or yearly, from
        /// txtStartNumberFactor), the header and lines through ClassSabtFactorRes, then the order
        /// tickets through SendToPrinter. btnAddToMiz comes here with FlagAddToMiz set, which
        /// SendToPrinter marks on the ticket.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (GridFactor.RowCount == 0)
            {
                FrmMessage frmEmpty = new FrmMessage();
                frmEmpty.lblMessage.Text = "اقلام فاکتور برای ثبت تعیین نشده است";
                frmEmpty.picAlarm.Visible = true;
                frmEmpty.btnOk.Visible = true;
                frmEmpty.ShowDialog();
                return;
            }
            VarPublic.FlagErrAction = false;
            string TypeNumFact = "";
            int StratNumberFact = 0;
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("Select * From Res_SetSoft Where SaleMali = @SaleMali", cn))
                    {
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                TypeNumFact = rd["cmbTypeNumberFactor"].ToString();
                                StratNumberFact = Convert.ToInt32(rd["txtStartNumberFactor"]);
                            }
                        }
                    }
                    string FactDateStrat = DateFactor.Text, FactDateEnd = DateFactor.Text;
                    if (TypeNumFact == "ماهانه")
                    {
                        FactDateStrat = VarPublic.Left(DateFactor.Text, 8) + "01";
                        FactDateEnd = VarPublic.Left(DateFactor.Text, 8) + "31";
                    }
                    if (TypeNumFact == "سالانه")
                    {
                        FactDateStrat = VarPublic.StratDateSal;
                        FactDateEnd = VarPublic.EndDateSal;
                    }
                    using (SqlCommand cmd = new SqlCommand("Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @DateStart And @DateEnd", cn))
                    {
                        cmd.Parameters.AddWithValue("@DateStart", FactDateStrat ?? "");
                        cmd.Parameters.AddWithValue("@DateEnd", FactDateEnd ?? "");
                        object rows = cmd.ExecuteScalar();
                        ValNumberFactor = rows == DBNull.Value || rows == null ? StratNumberFact : Convert.ToInt32(rows) + 1;
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            double SumCur = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
                SumCur += Convert.ToDouble(row.Cells["CurMenuTotal"].Value);
            double CurServies = FlagCurService ? SumCur * (DarsadService / 100) : 0;
            int IdMiz = txtIdMizSelect.Text == "" ? 0 : Convert.ToInt32(txtIdMizSelect.Text);
            ClassSabtFactorRes.SabtTitrResNew(DateFactor.Text, ValNumberFactor.ToString(), "", "0", "", "", "", "", "", "", TedadNafar.Text, lblMizNumber.Text, "",
                CurServies, 0, 0, 0, "", 0, 0, 0, 0, "", 0, SumCur + CurServies, StrGroupChap.Text, IdMiz, 0, 0, SumCur, 0);
            if (VarPublic.FlagErrAction) return;
            IdRecFactor = ClassSabtFactorRes.IdSabtFactorRes;
            int Radif = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
            {
                Radif++;
                ClassSabtFactorRes.SabtItemResNew(ClassSabtFactorRes.IdSabtFactorRes, Radif, Convert.ToInt32(row.Cells["IdMenu"].Value), Convert.ToString(row.Cells["NameMenu"].Value),
                    Convert.ToDouble(row.Cells["TedadSefaresh"].Value), Convert.ToDouble(row.Cells["CurMenu"].Value), Convert.ToDouble(row.Cells["CurMenuTotal"].Value),
                    Convert.ToString(row.Cells["DescSub"].Value), IdMiz, 0, 0, Convert.ToString(row.Cells["MahalChap"].Value));
            }
            SendToPrinter();
        }
    }
}
