using System;

namespace BrameZa
{
    partial class FrmLaundryFactor
    {
        private void btnTasviyeh_Click(object sender, System.EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }

            if (txtCurPozT.Text == "")
            {
                FrmMessage a1 = new FrmMessage();
                a1.lblMessage.Text = "مبلغ برای پوز نمی تواند خالی و یا صفر باشد";
                a1.picAlarm.Visible = true;
                a1.btnOk.Visible = true;
                a1.ShowDialog();
                return;
            }

            if (txtCurNaghadT.Text == "")
                txtCurNaghadT.Text = "0";
            if (Convert.ToDouble(txtCurPozT.Text) + Convert.ToDouble(txtCurNaghadT.Text) != Convert.ToDouble(FactorCurMandeh.Text))
            {
                FrmMessage a2 = new FrmMessage();
                a2.lblMessage.Text = "مجموع مبالغ نقد و پوز نمی تواند بیشتر و یا کمتر از مبلغ باقیمانده باشد";
                a2.picAlarm.Visible = true;
                a2.btnOk.Visible = true;
                a2.ShowDialog();
                return;
            }

            bool Flag = default(bool);
            string strSQL = "";
            strSQL = "Select * From KhaHesab Where cmbNoeSend  = N'مستقیم به بانک'";
            System.Data.SqlClient.SqlDataReader sqlRead = null;
            using (System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(strSQL, VarPublic.conPublic))
            {
                sqlRead = sqlComm.ExecuteReader();
                if (sqlRead.HasRows)
                    Flag = true;
                sqlRead.Close();
            }

            VarPublic.StrNamePoz = "";
            VarPublic.ValCodePoz = 0;
            VarPublic.ValCurDaryaftFactor = 0;
            VarPublic.ValCurDaryaftPoz = 0;
            VarPublic.ValCurDaryaftNaghd = 0;
            VarPublic.ValCurFactor = Convert.ToDouble(txtCurPozT.Text);
            VarPublic.IdFactor = Convert.ToInt32(IdSefaresh.Text);
            VarPublic.NumberFactor = Convert.ToInt32(NumberFactor.Text);
            VarPublic.StrSelect01 = NameMoshtari.Text;
            VarPublic.StrSelect02 = CodeMoshtari.Text;
            VarPublic.PozIsOkForCur = false;
            VarPublic.IdBankForPoz = 0;
            if (Flag)
            {
                frmSendAmountToPos fsatp = new frmSendAmountToPos();
                fsatp.ShowDialog();
            }
            else
            {
                KhaPozManage kpm = new KhaPozManage();
                kpm.ShowDialog();
            }
            if (VarPublic.PozIsOkForCur == false)
                return;

            double C = 0;
            double A = 0;
            double d = 0;
            double mandeh = 0;
            d = VarPublic.ValCurDaryaftNaghd + Convert.ToDouble(txtCurNaghd.Text);
            A = VarPublic.ValCurDaryaftPoz;
            C = VarPublic.ValCurDaryaftFactor;
            mandeh = Convert.ToDouble(txtCurFactor.Text) - (d + A + Convert.ToDouble(txtCurPoz.Text));

            bool ChkT = default(bool);
            ChkT = true;
            if (mandeh != 0)
                ChkT = false;
            string strUpdate = "Update Laundry_Factor Set CurNaghad=@CurNaghad, " + "FactorCurMandeh=@txtCurMandeh, ChkTasvieh=@ChkTasvieh, " + " CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz, " + "UserTasvieh=@UserTasvieh, DateTasvieh=@DateTasvieh, " + " FactorCurPardakhti=@FactorCurPardakhti, TimeTasvieh=@TimeTasvieh " + "Where FactorID = @IdFactor";
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strUpdate, VarPublic.conPublic);
                cmd.Parameters.AddWithValue("@CurNaghad", d);
                cmd.Parameters.AddWithValue("@txtCurMandeh", mandeh);
                cmd.Parameters.AddWithValue("@CurPoz", A + Convert.ToDouble(txtCurPoz.Text));
                cmd.Parameters.AddWithValue("@FactorCurPardakhti", A + d + Convert.ToDouble(txtCurPoz.Text));
                cmd.Parameters.AddWithValue("@CodePoz", VarPublic.ValCodePoz);
                cmd.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                cmd.Parameters.AddWithValue("@ChkTasvieh", ChkT);
                cmd.Parameters.AddWithValue("@UserTasvieh", VarPublic.StrUserName);
                cmd.Parameters.AddWithValue("@DateTasvieh", DatePersianToday.DateSabtData());
                cmd.Parameters.AddWithValue("@TimeTasvieh", DatePersianToday.TimeSabtData());
                cmd.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                btnHideTasviyeh.PerformClick();
                if (chkTahvil.Checked)
                {
                    btnTahvil.PerformClick();
                }
                else
                {
                    FrmPayam f = new FrmPayam();
                    f.Show();
                }
                btnRefresh.PerformClick();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                System.Windows.Forms.MessageBox.Show(Environment.NewLine + ex.ToString());
            }
        }

        private void btnTahvil_Click(object sender, System.EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "هیچ فاکتوری برای تحویل دادن انتخاب نشده است";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }

            FrmMessage a1 = new FrmMessage();
            if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["chkTahvil"].Value))
                a1.lblMessage.Text = "فاکتور انتخابی تحویل مشتری شده است؛ آیا از برگرداندن فاکتور انتخابی اطمینان دارید؟";
            else
            {
                if (chkTahvilCode.Checked)
                {
                    frmTahvilLaundry ftl = new frmTahvilLaundry();
                    ftl.ShowDialog();
                }
                else
                {
                    a1.lblMessage.Text = "آیا از تحویل فاکتور انتخابی اطمینان دارید؟";
                }
            }
            // Both questions are asked (the take-back one was set and never shown, so its answer was the last question's).
            a1.btnYes.Visible = true;
            a1.btnCancel.Visible = true;
            a1.imgSoal.Visible = true;
            a1.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["chkTahvil"].Value))
                {
                    VarPublic.CancelFactor("Update Laundry_FactorSub Set chkTahvil = 0 Where R_IdFactor = " + Convert.ToInt32(IdSefaresh.Text));
                    VarPublic.CancelFactor("Update Laundry_Factor Set chkTahvil = 0, DateTahvil = '', UserTahvil = '' Where FactorID = " + Convert.ToInt32(IdSefaresh.Text));
                }
                else
                {
                    VarPublic.CancelFactor("Update Laundry_FactorSub Set chkTahvil = 1 Where R_IdFactor = " + Convert.ToInt32(IdSefaresh.Text));
                    VarPublic.CancelFactor("Update Laundry_Factor Set chkTahvil = 1, DateTahvil = '" + DatePersianToday.DateSabtData() + "', " + "UserTahvil = '" + (VarPublic.StrUserName ?? "").Replace("'", "''") + "', TimeTahvil = '" + DatePersianToday.TimeSabtData() + "' Where FactorID = " + Convert.ToInt32(IdSefaresh.Text));
                }
                btnHideTasviyeh.PerformClick();
                btnRefresh.PerformClick();
                FrmPayam f = new FrmPayam();
                f.Show();
            }
        }


        private void btnTahvilTasviyeh_Click(object sender, System.EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "هیچ فاکتوری برای تحویل و تسویه کردن انتخاب نشده است";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }

            if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["chkTahvil"].Value))
            {
                chkTahvil.Checked = false;
                chkTahvil.Enabled = false;
            }
            else
            {
                chkTahvil.Checked = true;
                chkTahvil.Enabled = true;
            }
            if (FlagchkCodeTahvil == true)
                chkTahvilCode.Checked = true;
            else
                chkTahvilCode.Checked = false;
            pnlTasviyeh.Left = superTabControl1.Left;
            txtCurPozT.Text = FactorCurMandeh.Text;
            txtCurNaghadT.Text = "0";
            superTabControl1.Enabled = false;
            pnlButton.Enabled = false;
            groupPanel1.Enabled = false;
            pnlTasviyeh.Visible = true;
            if (FactorCurMandeh.Text == "0")
            {
                btnNaghad.Enabled = false;
                btnTasviyehPoz.Enabled = false;
                btnDelTasviyeh.Visible = true;
            }
            else
            {
                btnNaghad.Enabled = true;
                btnTasviyehPoz.Enabled = true;
                btnDelTasviyeh.Visible = false;
            }
        }

        private void cmbShamel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                cmbShamel.SelectedIndex = -1;
        }

        private void cmbShamel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        private void btnViewTahvil_Click(object sender, System.EventArgs e)
        {
            FrmLaundryRepRozTahvil f = new FrmLaundryRepRozTahvil();
            f.Show();
        }

        private void btnHideTasviyeh_Click(object sender, System.EventArgs e)
        {
            superTabControl1.Enabled = true;
            pnlButton.Enabled = true;
            groupPanel1.Enabled = true;
            pnlTasviyeh.Visible = false;
        }

        private void txtCurPozT_TextChanged(object sender, System.EventArgs e)
        {
            if (txtCurPozT.Text == "" || txtCurPozT.Text == "0")
                return;
            decimal number = decimal.Parse(txtCurPozT.Text, System.Globalization.NumberStyles.Currency);
            txtCurPozT.Text = number.ToString("#,#");
            txtCurPozT.SelectionStart = txtCurPozT.Text.Length;
        }

        private void txtCurNaghadT_TextChanged(object sender, System.EventArgs e)
        {
            if (txtCurNaghadT.Text == "" || txtCurNaghadT.Text == "0")
                return;
            decimal number = decimal.Parse(txtCurNaghadT.Text, System.Globalization.NumberStyles.Currency);
            txtCurNaghadT.Text = number.ToString("#,#");
            txtCurNaghadT.SelectionStart = txtCurNaghadT.Text.Length;
        }

        private void lblNaghad_Click(object sender, System.EventArgs e)
        {
            txtCurNaghadT.Text = txtCurPozT.Text;
            txtCurPozT.Text = "0";
        }

        private void lblPoz_Click(object sender, System.EventArgs e)
        {
            txtCurPozT.Text = txtCurNaghadT.Text;
            txtCurNaghadT.Text = "0";
        }

        private void txtCurNaghadT_Leave(object sender, System.EventArgs e)
        {
            if (txtCurNaghadT.Text == "")
                txtCurPozT.Text = FactorCurMandeh.Text;
            else
            {
                if (Convert.ToDouble(txtCurNaghadT.Text) > Convert.ToDouble(FactorCurMandeh.Text))
                    txtCurNaghadT.Text = FactorCurMandeh.Text;
                else
                    txtCurPozT.Text = (Convert.ToDouble(FactorCurMandeh.Text) - Convert.ToDouble(txtCurNaghadT.Text)).ToString();
            }
        }

        private void txtCurPozT_Leave(object sender, System.EventArgs e)
        {
            if (txtCurPozT.Text == "")
                txtCurNaghadT.Text = FactorCurMandeh.Text;
            else
            {
                if (Convert.ToDouble(txtCurPozT.Text) > Convert.ToDouble(FactorCurMandeh.Text))
                    txtCurPozT.Text = FactorCurMandeh.Text;
                else
                    txtCurNaghadT.Text = (Convert.ToDouble(FactorCurMandeh.Text) - Convert.ToDouble(txtCurPozT.Text)).ToString();
            }
        }

        private void btnNaghad_Click(object sender, System.EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }

            if (txtCurPozT.Text == "")
                txtCurPozT.Text = "0";
            if (txtCurNaghadT.Text == "" || txtCurNaghadT.Text == "0")
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "مبلغ نقد نمی تواند خالی و یا صفر باشد";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }

            if (Convert.ToDouble(txtCurPozT.Text) + Convert.ToDouble(txtCurNaghadT.Text) != Convert.ToDouble(FactorCurMandeh.Text))
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "مجموع مبالغ نقد و پوز نمی تواند بیشتر و یا کمتر از مبلغ باقیمانده باشد";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }

            VarPublic.StrNamePoz = "";
            VarPublic.ValCodePoz = 0;
            VarPublic.ValCurDaryaftFactor = 0;
            VarPublic.ValCurDaryaftPoz = 0;
            VarPublic.ValCurDaryaftNaghd = 0;
            VarPublic.ValCurFactor = Convert.ToDouble(txtCurFactor.Text);
            VarPublic.IdFactor = Convert.ToInt32(IdSefaresh.Text);
            VarPublic.NumberFactor = Convert.ToInt32(NumberFactor.Text);
            VarPublic.StrSelect01 = NameMoshtari.Text;
            VarPublic.StrSelect02 = CodeMoshtari.Text;
            double C = 0;
            double A = 0;
            double d = 0;
            double mandeh = 0;
            d = Convert.ToDouble(txtCurNaghadT.Text);
            A = VarPublic.ValCurDaryaftPoz + Convert.ToDouble(txtCurPoz.Text);
            C = VarPublic.ValCurDaryaftFactor;
            mandeh = Convert.ToDouble(txtCurFactor.Text) - (d + Convert.ToDouble(txtCurNaghd.Text) + A);
            bool ChkT = default(bool);
            ChkT = true;
            if (mandeh != 0)
                ChkT = false;
            string strUpdate = "Update Laundry_Factor Set CurNaghad=@CurNaghad, FactorCurMandeh=@txtCurMandeh, ChkTasvieh=@ChkTasvieh,  CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz, FactorCurPardakhti=@FactorCurPardakhti,  UserTasvieh=@UserTasvieh, DateTasvieh=@DateTasvieh, TimeTasvieh=@TimeTasvieh Where FactorID = @IdFactor";
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strUpdate, VarPublic.conPublic))
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@CurNaghad", d + Convert.ToDouble(txtCurNaghd.Text));
                        cmd.Parameters.AddWithValue("@txtCurMandeh", mandeh);
                        cmd.Parameters.AddWithValue("@CurPoz", A);
                        cmd.Parameters.AddWithValue("@FactorCurPardakhti", A + d + Convert.ToDouble(txtCurNaghd.Text));
                        cmd.Parameters.AddWithValue("@CodePoz", VarPublic.ValCodePoz);
                        cmd.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                        cmd.Parameters.AddWithValue("@ChkTasvieh", ChkT);
                        cmd.Parameters.AddWithValue("@UserTasvieh", VarPublic.StrUserName);
                        cmd.Parameters.AddWithValue("@DateTasvieh", DatePersianToday.DateSabtData());
                        cmd.Parameters.AddWithValue("@TimeTasvieh", DatePersianToday.TimeSabtData());
                        cmd.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                        cmd.ExecuteNonQuery();
                    }
                }
                btnHideTasviyeh.PerformClick();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                System.Windows.Forms.MessageBox.Show(Environment.NewLine + ex.ToString());
            }

            string Tarikh = "";
            Tarikh = DatePersianToday.MiladiToSamsi(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 1);
            string strInsert = "";
            strInsert = "INSERT INTO tbl_Sandoq" + "(R_Id,txtDateHazineh,txtCurHazineh,cmbVajeh,cmbDaryaft,txtKart, " + "UserNameNew,DateNew,UserCodeNew,R_Markaz,txtDescHazineh,FlagClose,cmbNoe,txtCodeAmelHazineh,txtNameAmelHazineh) " + "VALUES (@R_Id_Factor,@txtDateCur,@txtCurDaryaft,@cmbVajeh,@cmbDaryaft,@txtKart," + "@UserNewRec,@DateNewRec,@UserCodeNew,@R_Markaz,@txtDescHazineh,@FlagClose,@cmbNoe,@txtCodeAmelHazineh,@txtNameAmelHazineh)";
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strInsert, conn))
                {
                    cmd.Connection = conn;
                    cmd.Parameters.AddWithValue("@R_Id_Factor", VarPublic.IdFactor);
                    cmd.Parameters.AddWithValue("@txtDateCur", Tarikh);
                    // The cash taken now, as FrmCarpetFactor's cash key books it (not the invoice's whole total).
                    cmd.Parameters.AddWithValue("@txtCurDaryaft", d);
                    cmd.Parameters.AddWithValue("@cmbVajeh", "نقدی");
                    cmd.Parameters.AddWithValue("@cmbDaryaft", "");
                    cmd.Parameters.AddWithValue("@txtKart", "");
                    cmd.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@DateNewRec", Tarikh);
                    cmd.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                    cmd.Parameters.AddWithValue("@R_Markaz", 2);
                    cmd.Parameters.AddWithValue("@txtDescHazineh", "ثبت مبلغ از بخش صدور فاکتور به شماره " + VarPublic.NumberFactor);
                    cmd.Parameters.AddWithValue("@FlagClose", 0);
                    cmd.Parameters.AddWithValue("@cmbNoe", "واریز");
                    cmd.Parameters.AddWithValue("@txtCodeAmelHazineh", Convert.ToDouble(VarPublic.StrSelect02));
                    cmd.Parameters.AddWithValue("@txtNameAmelHazineh", VarPublic.StrSelect01);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        VarPublic.ValCurDaryaftFactor = VarPublic.ValCurFactor;
                        VarPublic.ValCurDaryaftNaghd = VarPublic.ValCurFactor;
                        VarPublic.ValCurFactor = 0;

                        if (chkTahvil.Checked)
                        {
                            btnTahvil.PerformClick();
                        }
                        else
                        {
                            FrmPayam f1 = new FrmPayam();
                            f1.Show();
                        }
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        FrmMessage a = new FrmMessage();
                        a.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                        a.picAlarm.Visible = true;
                        a.btnOk.Visible = true;
                        a.ShowDialog();
                        System.Windows.Forms.MessageBox.Show(Environment.NewLine + ex.ToString());
                    }
                }
            }
            btnRefresh.PerformClick();
        }


        private void btnEsterak_Click(object sender, System.EventArgs e)
        {
            FrmCompany f = new FrmCompany();
            f.Show();
        }

        private void btnDelRadif_Click(object sender, System.EventArgs e)
        {
            if (GridFactorRiz.CurrentRow != null)
            {
                if (GridFactorRiz.CurrentRow.Cells["IdFactorSub"].Value.ToString() == "" || GridFactorRiz.CurrentRow.Cells["IdFactorSub"].Value.ToString() == "0")
                {
                    GridFactorRiz.Rows.Remove(GridFactorRiz.CurrentRow);
                }
                else
                {
                    FrmMessage a = new FrmMessage();
                    a.lblMessage.Text = "آیا از حذف آیتم انتخابی اطمینان دارید؟";
                    a.btnYes.Visible = true;
                    a.btnCancel.Visible = true;
                    a.imgSoal.Visible = true;
                    a.ShowDialog();
                    if (VarPublic.ValReturnMsg == 1)
                    {
                        GridFactorRiz.CurrentRow.Cells["FlagDelRow"].Value = true;
                        GridFactorRiz.Rows[GridFactorRiz.CurrentRow.Index].Visible = false;
                    }
                }
                SumFactor();
            }
        }

        private void btnDelTasviyeh_Click(object sender, System.EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage a = new FrmMessage();
                a.lblMessage.Text = "هیچ فاکتوری برای عدم تسویه انتخاب نشده است";
                a.picAlarm.Visible = true;
                a.btnOk.Visible = true;
                a.ShowDialog();
                return;
            }

            FrmMessage a1 = new FrmMessage();
            a1.lblMessage.Text = "آیا از عدم تسویه فاکتور انتخابی اطمینان دارید؟";
            a1.btnYes.Visible = true;
            a1.btnCancel.Visible = true;
            a1.imgSoal.Visible = true;
            a1.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                VarPublic.deleteRowWithWhere("tbl_Sandoq", " Where R_Id = " + Convert.ToInt32(IdSefaresh.Text));
                VarPublic.deleteRowWithWhere("KhaVarizHesab", " Where R_IDNumFactor = " + Convert.ToInt32(IdSefaresh.Text));
                // What was paid in cash and by card goes back to 0 as FrmCarpetFactor's undo does: the next settle adds to it.
                VarPublic.UpdateRecord("Update Laundry_Factor Set ChkTasvieh = 0, FactorCurMandeh=FactorCur, " + " UserTasvieh= '', DateTasvieh= '', FactorCurPardakhti = 0, CurNaghad = 0, CurPoz = 0 Where FactorID = " + Convert.ToInt32(IdSefaresh.Text));
                btnHideTasviyeh.PerformClick();
                btnRefresh.PerformClick();
            }
        }

        private void btnHamzaman_Click(object sender, System.EventArgs e)
        {
            FrmLaundryFactor f = new FrmLaundryFactor();
            f.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            f.Top = this.Top + 30;
            f.Left = this.Left + 30;
            f.Show();
        }

        private void btnBedBes_Click(object sender, System.EventArgs e)
        {
            VarPublic.StrSelect01 = "0";
            VarPublic.StrSelect02 = "0";
            VarPublic.StrSelect03 = "0";
            FrmBedBes FBB = new FrmBedBes();
            FBB.ShowDialog();
            VarPublic.StrSelect01 = "";
            VarPublic.StrSelect02 = "";
            VarPublic.StrSelect03 = "";
        }

        private void CurBed_TextChanged(object sender, System.EventArgs e)
        {
            if (CurBed.Text == "" || CurBed.Text == "0")
                return;
            decimal number = decimal.Parse(CurBed.Text, System.Globalization.NumberStyles.Currency);
            CurBed.Text = number.ToString("#,#");
            CurBed.SelectionStart = CurBed.Text.Length;
        }
    }
}
