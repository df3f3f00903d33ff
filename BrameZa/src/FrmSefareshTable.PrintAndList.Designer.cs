using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmSefareshTable
    {
        private void SendToPrinter()
        {
            grpAdad.Visible = false;
            VarPublic.FlagErrAction = false;
            FlagChkMaliyatGroup = false;
            FlagchkServiceGroup = false;
            FlagchkCurBastehBandiGroup = false;
            FlagchkFormDaryaftGroup = false;
            FlagchkHamleGroup = false;
            SqlDataReader SDR = null;
            //بررسی تنظیمات گروه
            string Str = "Select * From tbl_SetPrinterGroup Where DescGroup = @DescGroup";
            try
            {
                using (SqlCommand command = new SqlCommand(Str, VarPublic.conPublic))
                {
                    command.Parameters.AddWithValue("@DescGroup", (object)StrGroupChap ?? DBNull.Value);
                    SDR = command.ExecuteReader();
                    while (SDR.Read())
                    {
                        FlagChkMaliyatGroup = Convert.ToBoolean(SDR["chkMaliyat"]);
                        FlagchkServiceGroup = Convert.ToBoolean(SDR["chkService"]);
                        FlagchkCurBastehBandiGroup = Convert.ToBoolean(SDR["chkCurBastehBandi"]);
                        FlagchkFormDaryaftGroup = Convert.ToBoolean(SDR["chkFormDaryaft"]);
                        FlagchkHamleGroup = Convert.ToBoolean(SDR["chkHamle"]);
                    }
                    command.Dispose();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                FlagSaveRecord = false;
                VarPublic.FlagErrAction = true;
                return;
            }
            finally
            {
                if (SDR != null) SDR.Close();
            }

            if (FlagchkHamleGroup)
            {
                if (FlagHamle)
                {
                    CurHamle.Text = ValCurHamle.ToString();
                }
            }

            if (FlagchkCurBastehBandiGroup)
            {
                if (FlagBastehBandi)
                {
                    if (ValCurBastehBandi > 0)
                    {
                        CurPakage.Text = ValCurBastehBandi.ToString();
                    }
                    else
                    {
                        double va = 0;
                        double valEdit = 0;
                        foreach (DataGridViewRow row in GridFactor.Rows)
                        {
                            if (Convert.ToBoolean(row.Cells["FlagDel"].Value))
                                continue;
                            try
                            {
                                Str = "Select MablaghBaste From Res_tblGhaza Where IdGhaza = " + Convert.ToInt32(row.Cells["IdMenu"].Value);
                                using (SqlCommand command = new SqlCommand(Str, VarPublic.conPublic))
                                {
                                    SDR = command.ExecuteReader();
                                    valEdit = 0;
                                    while (SDR.Read())
                                    {
                                        valEdit = Convert.ToDouble(SDR["MablaghBaste"]);
                                        valEdit = valEdit * Convert.ToDouble(row.Cells["TedadSefaresh"].Value);
                                    }
                                    command.Dispose();
                                    va += valEdit;
                                }
                            }
                            catch (SqlException ex)
                            {
                                MessageBox.Show(ex.Message);
                                VarPublic.FlagErrAction = true;
                                FlagSaveRecord = false;
                            }
                            finally
                            {
                                if (SDR != null) SDR.Close();
                            }
                        }

                        CurPakage.Text = va.ToString();
                    }
                }
            }

            //محاسبه جمع سفارش
            SumFactor();

            //ثبت نهایی فاکتور
            btnSave.PerformClick();
            if (VarPublic.FlagErrAction)
            {
                VarPublic.FlagErrAction = false;
                return;
            }

            //خوانش تنظیمات پرینتر
            SDR = null;
            try
            {
                string ss = "Select * From tbl_SetPrinter Where cmbGroup = @cmbGroup And cmbUser = @cmbUser And chkRaked = 0";

                using (SqlCommand command = new SqlCommand(ss, VarPublic.conPublic))
                {
                    command.Parameters.AddWithValue("@cmbGroup", (object)StrGroupChap ?? DBNull.Value);
                    command.Parameters.AddWithValue("@cmbUser", (object)VarPublic.StrUserName ?? DBNull.Value);
                    SDR = command.ExecuteReader();
                    if (SDR.HasRows)
                    {
                        string pathReport = "";
                        string pathPrint = "";
                        string MahaleChap = "";
                        string descFactor = "";
                        int txtTedad = 0;
                        bool FlagSendPrinter = false;
                        bool flagSave = false;
                        bool flagBedBes = false;

                        System.Data.DataTable dtPrint = new System.Data.DataTable();
                        dtPrint.Columns.Add("IdMenu");
                        dtPrint.Columns.Add("NameMenu");
                        dtPrint.Columns.Add("TedadSefaresh");
                        dtPrint.Columns.Add("CurMenu");
                        dtPrint.Columns.Add("CurMenuTotal");
                        dtPrint.Columns.Add("DescSub");

                        while (SDR.Read())
                        {
                            MahaleChap = "";
                            MahaleChap = SDR["cmbGroupChap"].ToString();
                            pathReport = SDR["txtPath"].ToString();
                            pathPrint = SDR["cmbPrinter"].ToString();
                            txtTedad = Convert.ToInt32(SDR["txtTedad"]);
                            FlagSendPrinter = Convert.ToBoolean(SDR["chkSendPrinter"]);
                            if (GridFactor.RowCount > 0)
                            {
                                try
                                {
                                    for (int i = 0; i < txtTedad; i++)
                                    {
                                        flagSave = false;
                                        dtPrint.Clear();
                                        foreach (DataGridViewRow newRow in GridFactor.Rows)
                                        {
                                            if (!Convert.ToBoolean(newRow.Cells["FlagDel"].Value))
                                            {
                                                if (MahaleChap != "")
                                                {
                                                    if (newRow.Cells["MahalChap"].Value.ToString() == MahaleChap)
                                                    {
                                                        dtPrint.Rows.Add(newRow.Cells["IdMenu"].Value, newRow.Cells["NameMenu"].Value, newRow.Cells["TedadSefaresh"].Value,
                                                            newRow.Cells["CurMenu"].Value, Convert.ToDouble(newRow.Cells["CurMenuTotal"].Value), newRow.Cells["DescSub"].Value);
                                                        flagSave = true;
                                                    }
                                                }
                                                else
                                                {
                                                    dtPrint.Rows.Add(newRow.Cells["IdMenu"].Value, newRow.Cells["NameMenu"].Value, newRow.Cells["TedadSefaresh"].Value,
                                                        newRow.Cells["CurMenu"].Value, newRow.Cells["CurMenuTotal"].Value, newRow.Cells["DescSub"].Value);
                                                    flagSave = true;
                                                }
                                               
                                            }
                                        }

                                        if (flagSave)
                                        {
                                            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                            report.Load(pathReport);
                                            report.RegData("FactorRes", dtPrint);

                                            report.Dictionary.Variables["NumberFactor"].Value = NumberFactor.Text;
                                            report.Dictionary.Variables["DateFactor"].Value = DateFactor.Text;
                                            report.Dictionary.Variables["TimeFactor"].Value = TimeFactor.Text;
                                            report.Dictionary.Variables["ZamanSefaresh"].Value = ZamanSefaresh.Text;
                                            report.Dictionary.Variables["CodeMoshtari"].Value = CodeMoshtari.Text;
                                            report.Dictionary.Variables["NameMoshtari"].Value = NameMoshtari.Text;
                                            report.Dictionary.Variables["NameGirandeh"].Value = NameGirandeh.Text;
                                            report.Dictionary.Variables["AddressMoshtari"].Value = AddressMoshtari.Text;
                                            report.Dictionary.Variables["TelMoshtari"].Value = TelMoshtari.Text;
                                            report.Dictionary.Variables["MobileMoshtari"].Value = MobileMoshtari.Text;
                                            if (!FlagNewRec) descFactor = "چاپ مجدد";
                                            report.Dictionary.Variables["DescFactor"].Value = DescFactor.Text;
                                            report.Dictionary.Variables["TedadNafar"].Value = TedadNafar.Text;
                                            report.Dictionary.Variables["MizFactor"].Value = MizFactor.Text;
                                            report.Dictionary.Variables["PagerFactor"].Value = PagerFactor.Text;
                                            report.Dictionary.Variables["UserNewName"].Value = VarPublic.StrUserName;
                                            report.Dictionary.Variables["CurServies"].Value = CurServies.Text;
                                            report.Dictionary.Variables["CurHamle"].Value = CurHamle.Text;
                                            report.Dictionary.Variables["CurPakage"].Value = CurPakage.Text;
                                            double bes1 = 0;
                                            double bed1 = 0;
                                            string desc1 = "";
                                            if (FlagBedBesCalc)
                                            {
                                                if (CurBedCalc > 0)
                                                {
                                                    bed1 = CurBedCalc;
                                                    desc1 = "مبلغ بدهکاری از قبل " + CurBedCalc.ToString(fmt);
                                                }
                                                if (CurBesCalc > 0)
                                                {
                                                    bes1 = CurBesCalc;
                                                    if (desc1 == "") desc1 = "مبلغ بستانکاری از قبل " + CurBesCalc.ToString(fmt);
                                                    else desc1 = desc1 + "--" + "مبلغ بستانکاری از قبل " + CurBesCalc.ToString(fmt);
                                                }
                                            }

                                            if (Convert.ToDouble(CurSayerAdd.Text) > 0)
                                            {
                                                bed1 = bed1 + Convert.ToDouble(CurSayerAdd.Text);
                                            }
                                            if (Convert.ToDouble(CurTakhfif.Text) > 0)
                                            {
                                                bes1 = bes1 + Convert.ToDouble(CurTakhfif.Text);
                                            }
                                            
                                            
                                           
                                            
                                            report.Dictionary.Variables["CurSayerAdd"].Value = bed1.ToString();
                                            report.Dictionary.Variables["DescCurSayer"].Value = desc1;
                                            report.Dictionary.Variables["CurMaliyat"].Value = CurMaliyat.Text;
                                            report.Dictionary.Variables["CurTakhfif"].Value = bes1.ToString();
                                            report.Dictionary.Variables["CurPoz"].Value = descFactor;
                                            report.Dictionary.Variables["CurNaghad"].Value = "";
                                            report.Dictionary.Variables["CurMandeh"].Value = "";
                                            report.Dictionary.Variables["GroupWorkChap"].Value = StrGroupChap;
                                            if (chkEslahi.Checked)
                                            {
                                                report.Dictionary.Variables["Eslahi"].Value = "فاکتور اصلاحی";
                                            }
                                            
                                            double baghimandeh = 0;
                                            baghimandeh = Convert.ToDouble(txtCurFactor.Text);
                                            baghimandeh = baghimandeh + CurBedCalc - CurBesCalc;
                                            if (baghimandeh < 0)
                                            {
                                                //فرم اضافه کردن بدهی بستانکاری
                                                if (!flagBedBes)
                                                {
                                                    VarPublic.StrSelect01 = baghimandeh.ToString();
                                                    VarPublic.StrSelect02 = CodeMoshtari.Text;
                                                    VarPublic.StrSelect03 = NumberFactor.Text;
                                                    FrmBedBes frm = new FrmBedBes();
                                                    frm.ShowDialog();
                                                    VarPublic.StrSelect01 = "";
                                                    VarPublic.StrSelect02 = "";
                                                    VarPublic.StrSelect03 = "";
                                                    flagBedBes = true;
                                                }
                                                baghimandeh = 0;
                                            }
                                            
                                            report.Dictionary.Variables["CurPardakhti"].Value = baghimandeh.ToString(fmt);
                                            report.Dictionary.Variables["CurToAlpha"].Value = PNumberTString.GetStr(baghimandeh.ToString());
                                            report.PrinterSettings.PrinterName = pathPrint;
                                            report.Render();
                                            if (FlagSendPrinter)
                                                report.Print(false);
                                            else
                                                report.Show();

                                        }
                                    }
                              
                                }
                                catch (Exception ex)
                                {
                                    FrmMessage f1 = new FrmMessage();
                                    f1.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                                    f1.picAlarm.Visible = true;
                                    f1.btnOk.Visible = true;
                                    f1.ShowDialog();
                                    MessageBox.Show(ex.Message);
                                    return;
                                }
                            }
                            else
                            {
                                FrmMessage f1 = new FrmMessage();
                                f1.lblMessage.Text = "هیچ فاکتوری برای ارسال به چاپگر یافت نشد";
                                f1.picAlarm.Visible = true;
                                f1.btnOk.Visible = true;
                                f1.ShowDialog();
                                return;
                            }
                        }
                    }
                    else
                    {
                        FrmMessage f1 = new FrmMessage();
                        f1.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ فاکتور ایجاد نشده است";
                        f1.picAlarm.Visible = true;
                        f1.btnOk.Visible = true;
                        f1.ShowDialog();
                        return;
                    }
                    command.Dispose();
                }//end using
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            finally
            {
                if (SDR != null) SDR.Close();
            }

            //فرم جدید خودکار فلگ شده بودن اجرا شود
            if (FlagNewRecAfterSabt) btnNew.PerformClick();

            VarPublic.FlagErrAction = false;
        }

        private void btnFactor_Click(object sender, EventArgs e)
        {
            grpAdad.Visible = false;
            pnlFilter.Visible = false;
            if (!grpView.Visible)
            {
                grpView.Visible = false;
                btnRefresh.PerformClick();
                grpView.Width = GridList.Width + GridDasteh.Width + 5;
                grpView.Height = grpInfo.Height + grpItem.Height + grpButton.Height + groupPanel3.Height + 10;
                grpView.Left = GridList.Left;
                grpView.Top = GridList.Top;
                grpView.Visible = true; ;
            }
            else
            {
                grpView.Visible = false;
            }
        }
        private void btnHide_Click(object sender, EventArgs e)
        {
            grpView.Visible = false;
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            string whr = "";
            string MegDate1 = txtDateAz.GetText("yyyy") + "/" + txtDateAz.GetText("MM") + "/" + txtDateAz.GetText("dd");
            string MegDate2 = txtDateTa.GetText("yyyy") + "/" + txtDateTa.GetText("MM") + "/" + txtDateTa.GetText("dd");
            string TxtNoFactor = " Where (Res_Sefaresh.DateFactor BETWEEN N'" + MegDate1 + "' AND N'" + MegDate2 + "') ";
            if (txtNumFact.Text != "") TxtNoFactor = TxtNoFactor + "AND (Res_Sefaresh.NumberFactor = @NumFact)";
            if (txtTel.Text != "") TxtNoFactor = TxtNoFactor + "AND (Res_Sefaresh.NameMoshtari Like @Tel OR Res_Sefaresh.TelMoshtari Like @Tel OR Res_Sefaresh.MobileMoshtari Like @Tel)";
            if (cmbPaykSearch.Text != "") TxtNoFactor = TxtNoFactor + "AND (Res_Sefaresh.NamePeyk = @Peyk)";
            if (cmbUser.Text != "") TxtNoFactor = TxtNoFactor + "AND (Res_Sefaresh.UserNewName = @UserName)";



            if (!chkCancel.Checked) whr = " And Res_Sefaresh.FlagCancel = 0 ";
            else whr = " And Res_Sefaresh.FlagCancel = 1 ";
            whr += " And Res_Sefaresh.FlagCloseFactor = 0 ";

            if (!chkWithTasviyeh.Checked) whr += " And Res_Sefaresh.ChkTasvieh = 0 ";
            if (txtCode.Text != "") whr = whr + " And (Res_Sefaresh.CodeMoshtari = @Code)";
            string order = " ORDER BY Res_Sefaresh.DateFactor DESC, Res_Sefaresh.NumberFactor DESC";
            string SelectCommand = "Select * , dbo.Res_Sefaresh.CurServies + dbo.Res_Sefaresh.CurHamle + Res_Sefaresh.CurPakage + Res_Sefaresh.CurSayerAdd +  Res_Sefaresh.CurMaliyat - Res_Sefaresh.CurTakhfif AS CurOther From Res_Sefaresh " + TxtNoFactor +
                whr + order;
            try
            {
                FlagClickbtnRefresh = true;
                cmd = new SqlCommand(SelectCommand, VarPublic.conPublic);
                cmd.Parameters.AddWithValue("@Tel", "%" + txtTel.Text + "%");
                cmd.Parameters.AddWithValue("@Peyk", cmbPaykSearch.Text);
                cmd.Parameters.AddWithValue("@UserName", cmbUser.Text);
                cmd.Parameters.AddWithValue("@Code", txtCode.Text);
                cmd.Parameters.AddWithValue("@NumFact", txtNumFact.Text.Trim());
                SqlDataAdapter data = new SqlDataAdapter();
                System.Data.DataTable dt = new System.Data.DataTable();
                data.SelectCommand = cmd;
                data.Fill(dt);
                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                GridViewFactor.DataSource = bs;
                FlagClickbtnRefresh = false;
                lblCount.Text = GridViewFactor.RowCount.ToString();
                int intCol;
                intCol = GridViewFactor.ColumnCount;
                for (int cont = 0; cont < intCol; cont++)
                {
                    GridViewFactor.Columns[cont].Visible = false;
                }
                GridViewFactor.Columns["ChkTasvieh"].Visible = true;
                if (txtDateAz.Text != txtDateTa.Text)
                    GridViewFactor.Columns["DateFactor"].Visible = true;
                else
                    GridViewFactor.Columns["DateFactor"].Visible = false;
                GridViewFactor.Columns["NumberFactor"].Visible = true;
                GridViewFactor.Columns["TimeFactor"].Visible = true;
                GridViewFactor.Columns["NameMoshtari"].Visible = true;
                GridViewFactor.Columns["SumCurMenuTotal"].Visible = true;
                GridViewFactor.Columns["CurColFactor"].Visible = true;
                GridViewFactor.Columns["CurOther"].Visible = true;
                GridViewFactor.Columns["NamePeyk"].Visible = true;
                GridViewFactor.Columns["TimeRaftPeyk"].Visible = true;
                GridViewFactor.Columns["MizFactor"].Visible = true;
                GridViewFactor.Columns["PagerFactor"].Visible = true;
                GridViewFactor.Columns["TelMoshtari"].Visible = true;
                GridViewFactor.Columns["MobileMoshtari"].Visible = true;
                GridViewFactor.Columns["AddressMoshtari"].Visible = true;

                GridViewFactor.Columns["NumberFactor"].DisplayIndex = 1;
                GridViewFactor.Columns["TimeFactor"].DisplayIndex = 2;
                GridViewFactor.Columns["NameMoshtari"].DisplayIndex = 3;
                GridViewFactor.Columns["SumCurMenuTotal"].DisplayIndex = 4;
                GridViewFactor.Columns["CurColFactor"].DisplayIndex = 4;
                GridViewFactor.Columns["CurOther"].DisplayIndex = 9;
                GridViewFactor.Columns["NamePeyk"].DisplayIndex = 7;
                GridViewFactor.Columns["TimeRaftPeyk"].DisplayIndex = 8;
                GridViewFactor.Columns["MizFactor"].DisplayIndex = 5;
                GridViewFactor.Columns["PagerFactor"].DisplayIndex = 6;
                GridViewFactor.Columns["TelMoshtari"].DisplayIndex = 10;

                GridViewFactor.Columns["MobileMoshtari"].DisplayIndex = 11;
                GridViewFactor.Columns["AddressMoshtari"].DisplayIndex = 12;
                GridViewFactor.Columns["CurPoz"].DisplayIndex = 13;
                GridViewFactor.Columns["CurNaghad"].DisplayIndex = 14;

                GridViewFactor.Columns["FlagCloseFactor"].DisplayIndex = 15;
                GridViewFactor.Columns["GroupWorkChap"].DisplayIndex = 16;

                GridViewFactor.Columns["CurBed"].DisplayIndex = 17;
                GridViewFactor.Columns["CurBes"].DisplayIndex = 18;

                GridViewFactor.Columns["ChkTasvieh"].HeaderText = "تسویه";
                GridViewFactor.Columns["DateFactor"].HeaderText = "تاریخ";
                GridViewFactor.Columns["NumberFactor"].HeaderText = "فاکتور";
                GridViewFactor.Columns["TimeFactor"].HeaderText = "زمان";
                GridViewFactor.Columns["NameMoshtari"].HeaderText = "نام مشتری";
                GridViewFactor.Columns["SumCurMenuTotal"].HeaderText = "مبلغ منو";
                GridViewFactor.Columns["CurColFactor"].HeaderText = "مبلغ فاکتور";
                GridViewFactor.Columns["CurOther"].HeaderText = "اضافات/کسورات";
                GridViewFactor.Columns["NamePeyk"].HeaderText = "نام پیک";
                GridViewFactor.Columns["TimeRaftPeyk"].HeaderText = "زمان";
                GridViewFactor.Columns["MizFactor"].HeaderText = "میز";
                GridViewFactor.Columns["PagerFactor"].HeaderText = "پیجر";
                GridViewFactor.Columns["TelMoshtari"].HeaderText = "تلفن";
                GridViewFactor.Columns["MobileMoshtari"].HeaderText = "موبایل";
                GridViewFactor.Columns["AddressMoshtari"].HeaderText = "آدرس";
                GridViewFactor.Columns["UserNewName"].HeaderText = "نام کاربر";
                GridViewFactor.Columns["ChkTasvieh"].Width = 50;
                GridViewFactor.Columns["DateFactor"].Width = 90;
                GridViewFactor.Columns["NumberFactor"].Width = 50;
                GridViewFactor.Columns["TimeFactor"].Width = 70;
                GridViewFactor.Columns["NameMoshtari"].Width = 100;
                GridViewFactor.Columns["SumCurMenuTotal"].Width = 80;
                GridViewFactor.Columns["CurColFactor"].Width = 80;
                GridViewFactor.Columns["CurOther"].Width = 80;
                GridViewFactor.Columns["NamePeyk"].Width = 80;
                GridViewFactor.Columns["TimeRaftPeyk"].Width = 70;
                GridViewFactor.Columns["MizFactor"].Width = 70;
                GridViewFactor.Columns["PagerFactor"].Width = 70;
                GridViewFactor.Columns["TelMoshtari"].Width = 120;
                GridViewFactor.Columns["MobileMoshtari"].Width = 120;
                GridViewFactor.Columns["AddressMoshtari"].Width = 300;
                GridViewFactor.Columns["UserNewName"].Width = 100;

                cmd.Dispose();
                GridViewFactor.Columns["SumCurMenuTotal"].DefaultCellStyle.Format = "N0";
                GridViewFactor.Columns["CurColFactor"].DefaultCellStyle.Format = "N0";
                GridViewFactor.Columns["CurOther"].DefaultCellStyle.Format = "N0";
                //جمع کل فاکتورها
                double sum1 = GridViewFactor.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["CurColFactor"].Value));
                double sum2 = GridViewFactor.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["CurOther"].Value));
                lblSum.Text = (sum1 + sum2).ToString("N0");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }

        }

        private void FrmSefareshTable_Resize(object sender, EventArgs e)
        {
            VisibleMenu();
            grpView.Visible = false;
            grpCur.Visible = false;
        }
    }
}
