using System;

namespace BrameZa
{
    public partial class FrmRepForoshArayesh
    {
        private void Rep15()
        {
            System.Data.SqlClient.SqlConnection Cn = null;
            Cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection);
            string Whr1 = "";
            string Whr2 = "";
            Whr2 = " Where (Res_Sefaresh.DateFactor BETWEEN @DateAz AND @DateTa)";
            Whr2 += " And (Res_Sefaresh.FlagCancel = 0) ";
            string Sel = "SELECT cmbDasteh1,  SUM(Res_SefareshSub.CurMenuTotal) AS CurFactor, SUM(DISTINCT Res_Sefaresh.CurServies) AS SumCurServies,  SUM(DISTINCT Res_Sefaresh.CurHamle) AS SumCurHamle, SUM(DISTINCT Res_Sefaresh.CurPakage) AS SumCurPakage,  SUM(DISTINCT Res_Sefaresh.CurSayerAdd) AS SumCurSayerAdd, SUM(DISTINCT Res_Sefaresh.CurMaliyat) AS SumCurMaliyat,  SUM(DISTINCT dbo.Res_Sefaresh.CurTakhfif) AS SumCurTakhfif  FROM Res_Sefaresh INNER JOIN  Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh INNER JOIN  tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek " + Whr2 + " GROUP BY cmbDasteh1 " + Whr1 + " Order By cmbDasteh1";
            System.Data.SqlClient.SqlCommand Cmd = null;
            Cmd = new System.Data.SqlClient.SqlCommand(Sel, Cn);
            Cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            Cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            System.Data.SqlClient.SqlDataAdapter Da = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataTable Dt = new System.Data.DataTable();
            Da.SelectCommand = Cmd;
            Da.SelectCommand.CommandTimeout = 60;
            Da.Fill(Dt);
            GridRep.DataSource = null;
            GridRep.Columns.Clear();
            System.Windows.Forms.BindingSource Bs = new System.Windows.Forms.BindingSource();
            Bs.DataSource = Dt;
            GridRep.DataSource = Bs;
            GridRep.Columns["cmbDasteh1"].HeaderText = "مشترک";
            GridRep.Columns["CurFactor"].HeaderText = "مبلغ فاکتور";
            GridRep.Columns["SumCurServies"].HeaderText = "سرویس";
            GridRep.Columns["SumCurHamle"].HeaderText = "حمل";
            GridRep.Columns["SumCurPakage"].HeaderText = "پک";
            GridRep.Columns["SumCurSayerAdd"].HeaderText = "سایراضافات";
            GridRep.Columns["SumCurMaliyat"].HeaderText = "مالیات";
            GridRep.Columns["SumCurTakhfif"].HeaderText = "تخفیف";
            GridRep.Columns["cmbDasteh1"].Width = 200;
            GridRep.Columns["CurFactor"].Width = 140;
            GridRep.Columns["SumCurServies"].Width = 120;
            GridRep.Columns["SumCurHamle"].Width = 120;
            GridRep.Columns["SumCurPakage"].Width = 120;
            GridRep.Columns["SumCurSayerAdd"].Width = 120;
            GridRep.Columns["SumCurMaliyat"].Width = 120;
            GridRep.Columns["SumCurTakhfif"].Width = 120;
            GridRep.Columns["CurFactor"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurServies"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurHamle"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurPakage"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurSayerAdd"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurMaliyat"].DefaultCellStyle.Format = "N0";
            GridRep.Columns["SumCurTakhfif"].DefaultCellStyle.Format = "N0";
            lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridRep.RowCount.ToString();
            lblSum01.Text = lblSum02.Text = lblSum03.Text = lblSum04.Text = lblSum05.Text = lblSum06.Text = lblSum07.Text = "0";
            lblSum08.Text = lblSum09.Text = lblSum10.Text = lblSum11.Text = lblSum12.Text = lblSumBes.Text = lblSumBed.Text = "0";
            GridRep.Columns.Add("TotalForosh", "جمع نهایی");
            GridRep.Columns.Add("Totaldaryafti", "جمع دریافتی");
            GridRep.Columns.Add("TotalMandeh", "مانده نهایی");
            GridRep.Columns["TotalForosh"].Width = 150;
            GridRep.Columns["Totaldaryafti"].Width = 150;
            GridRep.Columns["TotalMandeh"].Width = 150;
            for (int i = 0; i < GridRep.RowCount; i++)
            {
                lblZero();
                Sel = "SELECT SUM(Res_Sefaresh.CurServies) AS SumCurServies,  SUM(Res_Sefaresh.CurHamle) AS SumCurHamle, SUM(Res_Sefaresh.CurPakage) AS SumCurPakage,  SUM(Res_Sefaresh.CurSayerAdd) AS SumCurSayerAdd, SUM(Res_Sefaresh.CurMaliyat) AS SumCurMaliyat,  SUM(dbo.Res_Sefaresh.CurTakhfif) AS SumCurTakhfif  FROM Res_Sefaresh INNER JOIN tbl_Moshtarek ON Res_Sefaresh.CodeMoshtari = tbl_Moshtarek.CodeMoshtarek " + Whr2 + " And tbl_Moshtarek.cmbDasteh1 = @Dasteh1";
                System.Data.SqlClient.SqlDataReader Dr = null;
                try
                {
                    using (Cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                    {
                        Cn.Open();
                        using (Cmd = new System.Data.SqlClient.SqlCommand(Sel, Cn))
                        {
                            Cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                            Cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                            Cmd.Parameters.AddWithValue("@Dasteh1", GridRep.Rows[i].Cells["cmbDasteh1"].Value.ToString());
                            Dr = Cmd.ExecuteReader();
                            while (Dr.Read())
                            {
                                if (Dr["SumCurServies"] != System.DBNull.Value) GridRep.Rows[i].Cells["SumCurServies"].Value = Convert.ToDouble(Dr["SumCurServies"]);
                                if (Dr["SumCurHamle"] != System.DBNull.Value) GridRep.Rows[i].Cells["SumCurHamle"].Value = Convert.ToDouble(Dr["SumCurHamle"]);
                                if (Dr["SumCurPakage"] != System.DBNull.Value) GridRep.Rows[i].Cells["SumCurPakage"].Value = Convert.ToDouble(Dr["SumCurPakage"]);
                                if (Dr["SumCurSayerAdd"] != System.DBNull.Value) GridRep.Rows[i].Cells["SumCurSayerAdd"].Value = Convert.ToDouble(Dr["SumCurSayerAdd"]);
                                if (Dr["SumCurMaliyat"] != System.DBNull.Value) GridRep.Rows[i].Cells["SumCurMaliyat"].Value = Convert.ToDouble(Dr["SumCurMaliyat"]);
                                if (Dr["SumCurTakhfif"] != System.DBNull.Value) GridRep.Rows[i].Cells["SumCurTakhfif"].Value = Convert.ToDouble(Dr["SumCurTakhfif"]);
                            }
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.Message);
                }
                finally
                {
                    if (Cn != null) Cn.Close();
                    if (Dr != null) Dr.Close();
                }
                GridRep.Rows[i].Cells["TotalForosh"].Value = (Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurServies"].Value) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurHamle"].Value) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurPakage"].Value) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurSayerAdd"].Value) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurMaliyat"].Value) - Convert.ToDouble(GridRep.Rows[i].Cells["SumCurTakhfif"].Value)).ToString(fmt);
                lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["CurFactor"].Value)).ToString(fmt);
                lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurServies"].Value)).ToString(fmt);
                lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurHamle"].Value)).ToString(fmt);
                lblSum04.Text = (Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurPakage"].Value)).ToString(fmt);
                lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurSayerAdd"].Value)).ToString(fmt);
                lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurMaliyat"].Value)).ToString(fmt);
                lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(GridRep.Rows[i].Cells["SumCurTakhfif"].Value)).ToString(fmt);
            }
            lblZero();
            lblSum07.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(lblSum06.Text)).ToString(fmt);
            if (lblSum07.Text == "") lblSum07.Text = "0";
            if (lblSum08.Text == "") lblSum08.Text = "0";
            lblSum09.Text = (Convert.ToDouble(lblSum07.Text) - Convert.ToDouble(lblSum08.Text)).ToString();
            Cn.Close();
            btnPrinter.Visible = true;
            btnRepDesing.Visible = true;
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 1)
            {
                this.RepNum = 1;
                ViewlableTrue(); Rep01();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 2)
            {
                this.RepNum = 2;
                ViewlableTrue(); Rep02();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 3)
            {
                this.RepNum = 3;
                ViewlableTrue(); Rep03();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 4)
            {
                this.RepNum = 4;
                ViewlableTrue(); Rep04();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 5)
            {
                this.RepNum = 5;
                ViewlableTrue(); Rep05();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 6)
            {
                this.RepNum = 6;
                ViewlableTrue(); Rep06();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 7)
            {
                this.RepNum = 7;
                ViewlableTrue(); Rep02();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 8)
            {
                this.RepNum = 8;
                ViewlableTrue(); Rep08();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 9)
            {
                this.RepNum = 9;
                ViewlableTrue(); Rep09();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 10)
            {
                this.RepNum = 10;
                ViewlableTrue(); Rep10();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 11)
            {
                this.RepNum = 11;
                ViewlableTrue(); Rep11();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 12)
            {
                this.RepNum = 12;
                Rep12();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 13)
            {
                this.RepNum = 13;
                ViewlableTrue(); Rep13();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 14)
            {
                this.RepNum = 14;
                ViewlableTrue(); Rep13();
            }
            else if (Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value) == 15)
            {
                this.RepNum = 15;
                ViewlableTrue(); Rep13();
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            grpItem.Visible = false;
        }

        private void GridRep_Click(object sender, System.EventArgs e)
        {
            if (this.RepNum == 5 && GridRep.CurrentRow != null)
            {
                System.Data.SqlClient.SqlConnection Cn = null;
                Cn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection);

                string Whr1 = "";
                Whr1 = " Where R_IdSefareshEdit = " + Convert.ToInt32(GridRep.CurrentRow.Cells["IdSefareshEdit"].Value).ToString();

                string Sel = "SELECT * From Res_SefareshSubLog " + Whr1 + " ORDER BY IdSefareshSubEdit";
                System.Data.SqlClient.SqlCommand Cmd = null;
                Cmd = new System.Data.SqlClient.SqlCommand(Sel, Cn);

                System.Data.SqlClient.SqlDataAdapter Da = new System.Data.SqlClient.SqlDataAdapter();
                System.Data.DataTable Dt = new System.Data.DataTable();

                Da.SelectCommand = Cmd;
                Da.Fill(Dt);

                System.Windows.Forms.BindingSource Bs = new System.Windows.Forms.BindingSource();
                Bs.DataSource = Dt;
                GridItem.DataSource = Bs;
                GridItem.Columns["IdSefareshSubEdit"].Visible = false;
                GridItem.Columns["R_IdSefareshEdit"].Visible = false;
                GridItem.Columns["IdMenu"].Visible = false;
                GridItem.Columns["NameMenu"].HeaderText = "نام منو";
                GridItem.Columns["TedadSefareshFirst"].HeaderText = "تعداد قبل";
                GridItem.Columns["CurMenuTotal"].HeaderText = "مبلغ قبل";
                GridItem.Columns["TedadSefareshNow"].HeaderText = "تعداد جاری";
                GridItem.Columns["CurMenuTotalNow"].HeaderText = "مبلغ جاری";
                GridItem.Columns["CurTafavot"].HeaderText = "مابه التفاوت";
                GridItem.Columns["DescSub"].HeaderText = "توضیحات";
                GridItem.Columns["NameMenu"].Width = 220;
                GridItem.Columns["TedadSefareshFirst"].Width = 90;
                GridItem.Columns["CurMenuTotal"].Width = 110;
                GridItem.Columns["TedadSefareshNow"].Width = 90;
                GridItem.Columns["CurMenuTotalNow"].Width = 110;
                GridItem.Columns["CurTafavot"].Width = 100;
                GridItem.Columns["DescSub"].Width = 300;
                GridItem.Columns["CurMenuTotal"].DefaultCellStyle.Format = "N0";
                GridItem.Columns["CurMenuTotalNow"].DefaultCellStyle.Format = "N0";
                GridItem.Columns["CurTafavot"].DefaultCellStyle.Format = "N0";
                lblCount.Text = "تعداد خطوط نمایش داده شده: " + GridItem.RowCount.ToString();
                lblSubSum1.Text = lblSubSum2.Text = lblSubSum3.Text = "0";
                for (int i = 0; i < GridItem.RowCount; i++)
                {
                    if (lblSubSum1.Text == "") lblSubSum1.Text = "0";
                    if (lblSubSum2.Text == "") lblSubSum2.Text = "0";
                    if (lblSubSum3.Text == "") lblSubSum3.Text = "0";
                    lblSubSum1.Text = (Convert.ToDouble(lblSubSum1.Text) + Convert.ToDouble(GridItem.Rows[i].Cells["CurMenuTotal"].Value)).ToString();
                    lblSubSum2.Text = (Convert.ToDouble(lblSubSum2.Text) + Convert.ToDouble(GridItem.Rows[i].Cells["CurMenuTotalNow"].Value)).ToString();
                    lblSubSum3.Text = (Convert.ToDouble(lblSubSum3.Text) + Convert.ToDouble(GridItem.Rows[i].Cells["CurTafavot"].Value)).ToString();
                }
                lblSubSum1.Text = Convert.ToDouble(lblSubSum1.Text).ToString(fmt);
                lblSubSum2.Text = Convert.ToDouble(lblSubSum2.Text).ToString(fmt);
                lblSubSum3.Text = Convert.ToDouble(lblSubSum3.Text).ToString(fmt);
                Cn.Close();
                grpItem.Visible = true;
            }
        }

        private void FrmRepForoshRes_ResizeEnd(object sender, System.EventArgs e)
        {
            
        }

        private void FrmRepForoshRes_ResizeBegin(object sender, System.EventArgs e)
        {
            grpItem.Visible = false;
        }
        private void btnPrinter_Click(object sender, System.EventArgs e)
        {
            if (this.RepNum == 1) { CallRep01(); }
            if (this.RepNum == 2) { CallRep02(); }
            if (this.RepNum == 6) { CallRep06(); }
            if (this.RepNum == 7) { CallRep02(); }
            if (this.RepNum == 10) { CallRep10(); }
            if (this.RepNum == 11) { CallRep11(); }
            if (this.RepNum == 12) { CallRep12(); }
            if (this.RepNum == 13) { CallRep02();  }
            if (this.RepNum == 14) { CallRep02();   }
            if (this.RepNum == 15) { CallRep02(); }
        }

        private void CallRep01()
        {
            if (GridRep.RowCount > 0)
            {
                System.Data.DataTable myTable = new System.Data.DataTable();
                myTable.Columns.Add("ChkTasvieh");
                myTable.Columns.Add("DateFactor");
                myTable.Columns.Add("NumberFactor");
                myTable.Columns.Add("TimeFactor");
                myTable.Columns.Add("NameMoshtari");
                myTable.Columns.Add("CurFactor");
                myTable.Columns.Add("CurServies");
                myTable.Columns.Add("CurHamle");
                myTable.Columns.Add("CurPakage");
                myTable.Columns.Add("CurSayerAdd");
                myTable.Columns.Add("CurMaliyat");
                myTable.Columns.Add("CurTakhfif");
                myTable.Columns.Add("CurPoz");
                myTable.Columns.Add("NamePoz");
                myTable.Columns.Add("CurNaghad");
                myTable.Columns.Add("CurMandeh");
                foreach (System.Windows.Forms.DataGridViewRow Row in GridRep.Rows)
                {
                    myTable.Rows.Add(Row.Cells["ChkTasvieh"].Value.ToString(), Row.Cells["DateFactor"].Value, Row.Cells["NumberFactor"].Value, Row.Cells["TimeFactor"].Value, Row.Cells["NameMoshtari"].Value, Row.Cells["CurFactor"].Value, Row.Cells["CurServies"].Value, Row.Cells["CurHamle"].Value, Row.Cells["CurPakage"].Value, Row.Cells["CurSayerAdd"].Value, Row.Cells["CurMaliyat"].Value, Row.Cells["CurTakhfif"].Value, Row.Cells["CurPoz"].Value, Row.Cells["NamePoz"].Value, Row.Cells["CurNaghad"].Value, Row.Cells["CurMandeh"].Value);
                }

                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
                Report.Load(System.Windows.Forms.Application.StartupPath + "\\Report\\Restaurant\\ResForoshFactor.mrt");
                Report.RegData("DataSource1", myTable);
                Report.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                Report.Dictionary.Variables["DateRep"].Value = DatePersianToday.DateSabtData();
                Report.Dictionary.Variables["DateAz"].Value = txtDateFactorAz.Text;
                Report.Dictionary.Variables["DateTa"].Value = txtDateFactorTa.Text;
                Report.Dictionary.Variables["NameMoshtari"].Value = txtNameKh.Text;
                Report.Dictionary.Variables["SumEnd01"].Value = lblSum01.Text;
                Report.Dictionary.Variables["SumEnd02"].Value = lblSum02.Text;
                Report.Dictionary.Variables["SumEnd03"].Value = lblSum03.Text;
                Report.Dictionary.Variables["SumEnd04"].Value = lblSum04.Text;
                Report.Dictionary.Variables["SumEnd05"].Value = lblSum05.Text;
                Report.Dictionary.Variables["SumEnd06"].Value = lblSum06.Text;
                Report.Dictionary.Variables["SumEnd07"].Value = lblSum07.Text;
                Report.Dictionary.Variables["SumEnd08"].Value = lblSum08.Text;
                Report.Dictionary.Variables["SumEnd09"].Value = lblSum09.Text;
                Report.Dictionary.Variables["SumEnd10"].Value = lblSum10.Text;
                Report.Dictionary.Variables["SumEnd11"].Value = lblSum11.Text;
                Report.Dictionary.Variables["SumEnd12"].Value = lblSum12.Text;
                Report.Show();
            }
            else
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
        }
    }
}
