using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmTaghvimKari : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnDelAll_Click(object sender, System.EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف همه سرویس های متصل به مشتری انتخاب شده اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                if (txtDescDelAll.Text == "")
                {
                    FrmMessage frmm = new FrmMessage();
                    frmm.lblMessage.Text = "علت حذف سرویس های انتخابی را وارد نمایید";
                    frmm.picAlarm.Visible = true;
                    frmm.btnOk.Visible = true;
                    frmm.ShowDialog();
                    txtDescDelAll.Focus();
                    return;
                }

                VarPublic.UpdateRecord("Update ComTaghvimKariSub Set decCancel = '" + txtDescDelAll.Text.Replace("'", "''") +
                                           "', chkCancel = 1, UserCancel = '" + (VarPublic.StrUserName ?? "").Replace("'", "''") + "-" + DatePersianToday.DateSabtData() + "-" + DatePersianToday.TimeSabtData() + "' Where IdCreateTekrar = " + Convert.ToInt32(gridTaghvimSub.CurrentRow.Cells["IdCreateTekrar"].Value));
                if (VarPublic.FlagErrorResult == false)
                {
                    FillGrid();
                    btnNew.PerformClick();
                    FrmMessage frmmm = new FrmMessage();
                    frmmm.lblMessage.Text = "عملیات حذف کلیه سرویس های مرتبط با رکورد انتخابی با موفقیت به پایان رسید";
                    frmmm.picAlarm.Visible = true;
                    frmmm.btnOk.Visible = true;
                    frmmm.ShowDialog();
                }
            }

        }

        private void FillGridForPer()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand cmd = new SqlCommand();
            string sq = "";
            string whr = "";
            whr = " Where chkRaked = 0 ";
            if (txtSearchKhadamat.Text != "") whr = whr + " And NameDriver Like N'%' + @search + N'%'";
            sq = "Select * From tbl_Driver " + whr + " Order By CodeDriver";
            cmd = new SqlCommand(sq, con);
            if (txtSearchKhadamat.Text != "") cmd.Parameters.AddWithValue("@search", txtSearchKhadamat.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();
            da.SelectCommand = cmd;
            da.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            gridTaghvim.DataSource = bs;
            int cn = gridTaghvim.ColumnCount;
            for (int i = 0; i < cn; i++)
            {
                if (i != 2) gridTaghvim.Columns[i].Visible = false;
            }
            gridTaghvim.Columns["NameDriver"].HeaderText = "نام";
            gridTaghvim.Columns["NameDriver"].Width = 300;
            con.Close();
        }
        private void optPer_CheckedChanged(object sender, EventArgs e)
        {
            if (optPer.Checked)
            {
                gridTaghvimSub.DataSource = null;
                gridTaghvimSub.Rows.Clear();
                gridTaghvimSub.Columns.Clear();
                btnToDay.PerformClick();
                txtDateFactorTa.Visible = false;
                lblDateTa.Visible = false;
                txtDate.Enabled = true;
                btnRefresh.PerformClick();
            }
        }

        private void OptDate_CheckedChanged(object sender, EventArgs e)
        {
            if (OptDate.Checked)
            {
                gridTaghvimSub.DataSource = null;
                gridTaghvimSub.Rows.Clear();
                gridTaghvimSub.Columns.Clear();
                btnMonth.PerformClick();
                txtDateFactorTa.Visible = true;
                lblDateTa.Visible = true;
                txtDate.Enabled = false;
                btnRefresh.PerformClick();
            }
        }

        private void txtDate_Leave(object sender, EventArgs e)
        {

        }

        private void txtDate_RegionChanged(object sender, EventArgs e)
        {
            DateTime mydate = DateTime.Now;
            System.Globalization.Calendar ca = new System.Globalization.PersianCalendar();
            DateTime shdate = new DateTime(Convert.ToInt32(VarPublic.Left(txtDate.Text, 4)), Convert.ToInt32(VarPublic.Mid(txtDate.Text, 5, 2)), Convert.ToInt32(VarPublic.Right(txtDate.Text, 2)), ca);
            mydate = shdate;
            string roz = mydate.DayOfWeek.ToString();
            string shamsidate = DatePersianToday.MiladiToSamsi(mydate.Year, mydate.Month, mydate.Day, 1);
            string radif = "";
            switch (roz)
            {
                case "Saturday":
                    radif = "شنبه";
                    break;
                case "Sunday":
                    radif = "یکشنبه";
                    break;
                case "Monday":
                    radif = "دوشنبه";
                    break;
                case "Tuesday":
                    radif = "سه شنبه";
                    break;
                case "Wednesday":
                    radif = "چهارشنبه";
                    break;
                case "Thursday":
                    radif = "پنجشنبه";
                    break;
                case "Friday":
                    radif = "جمعه";
                    break;

            }

            if (radif == "")
            {
                FrmMessage frmm = new FrmMessage();
                frmm.lblMessage.Text = "اشکالی در تشخیص روز هفته بوجود آمده است";
                frmm.picAlarm.Visible = true;
                frmm.btnOk.Visible = true;
                frmm.ShowDialog();
            }

            else lblRoz.Text = radif;
        }

        private void txtDate_ValueChanged(object sender, EventArgs e)
        {
            DateTime mydate = DateTime.Now;
            System.Globalization.Calendar ca = new System.Globalization.PersianCalendar();
            DateTime shdate = new DateTime(Convert.ToInt32(VarPublic.Left(txtDate.Text, 4)), Convert.ToInt32(VarPublic.Mid(txtDate.Text, 5, 2)), Convert.ToInt32(VarPublic.Right(txtDate.Text, 2)), ca);
            mydate = shdate;
            string roz = mydate.DayOfWeek.ToString();
            string shamsidate = DatePersianToday.MiladiToSamsi(mydate.Year, mydate.Month, mydate.Day, 1);
            string radif = "";
            switch (roz)
            {
                case "Saturday":
                    radif = "شنبه";
                    break;
                case "Sunday":
                    radif = "یکشنبه";
                    break;
                case "Monday":
                    radif = "دوشنبه";
                    break;
                case "Tuesday":
                    radif = "سه شنبه";
                    break;
                case "Wednesday":
                    radif = "چهارشنبه";
                    break;
                case "Thursday":
                    radif = "پنجشنبه";
                    break;
                case "Friday":
                    radif = "جمعه";
                    break;

            }

            if (radif == "")
            {
                FrmMessage frmm = new FrmMessage();
                frmm.lblMessage.Text = "اشکالی در تشخیص روز هفته بوجود آمده است";
                frmm.picAlarm.Visible = true;
                frmm.btnOk.Visible = true;
                frmm.ShowDialog();
            }

            else lblRoz.Text = radif;
        }

        private void CodeMoshtari_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == '.')
                e.Handled = true;
        }

        private void txtCurPish_TextChanged(object sender, EventArgs e)
        {
            if (txtCurPish.Text == "" || txtCurPish.Text == "0")
            {
                return;
            }
            else
            {
                decimal val;
                if (!decimal.TryParse(txtCurPish.Text, System.Globalization.NumberStyles.Currency, null, out val)) return;
                txtCurPish.Text = val.ToString("#,#");
                txtCurPish.SelectionStart = txtCurPish.Text.Length;
            }
        }

        private void btnDelOne_Click(object sender, System.EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف سرویس متصل به مشتری انتخاب شده اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                if (txtDescDelAll.Text == "")
                {
                    FrmMessage frmm = new FrmMessage();
                    frmm.lblMessage.Text = "علت حذف سرویس انتخابی را وارد نمایید";
                    frmm.picAlarm.Visible = true;
                    frmm.btnOk.Visible = true;
                    frmm.ShowDialog();
                    txtDescDelAll.Focus();
                    return;
                }

                VarPublic.UpdateRecord("Update ComTaghvimKariSub Set decCancel = '" + txtDescDelAll.Text.Replace("'", "''") +
                                           "', chkCancel = 1, UserCancel = '" + (VarPublic.StrUserName ?? "").Replace("'", "''") + "-" + DatePersianToday.DateSabtData() + "-" + DatePersianToday.TimeSabtData() + "' Where idTaghvimSub = " + Convert.ToInt32(gridTaghvimSub.CurrentRow.Cells["idTaghvimSub"].Value));
                if (VarPublic.FlagErrorResult == false)
                {
                    FillGrid();
                    btnNew.PerformClick();
                    FrmMessage frmmm = new FrmMessage();
                    frmmm.lblMessage.Text = "عملیات حذف سرویس مرتبط با رکورد انتخابی با موفقیت به پایان رسید";
                    frmmm.picAlarm.Visible = true;
                    frmmm.btnOk.Visible = true;
                    frmmm.ShowDialog();
                }
            }

        }

        private void btnMoveOne_Click(object sender, System.EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از انتقال سرویس متصل به مشتری انتخاب شده اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                if (txtMoveDescAll.Text == "")
                {
                    FrmMessage frmm = new FrmMessage();
                    frmm.lblMessage.Text = "علت انتقال سرویس انتخابی را وارد نمایید";
                    frmm.picAlarm.Visible = true;
                    frmm.btnOk.Visible = true;
                    frmm.ShowDialog();
                    txtMoveDescAll.Focus();
                    return;
                }

                VarPublic.UpdateRecord("Update ComTaghvimKariSub Set decCancel = '" + txtMoveDescAll.Text.Replace("'", "''") +
                                           "', chkCancel = 1, UserCancel = '" + (VarPublic.StrUserName ?? "").Replace("'", "''") + "-" + DatePersianToday.DateSabtData() + "-" + DatePersianToday.TimeSabtData() + "' Where idTaghvimSub = " + Convert.ToInt32(gridTaghvimSub.CurrentRow.Cells["idTaghvimSub"].Value));
                if (VarPublic.FlagErrorResult == false)
                {
                    // The cancelled visit is booked again txtTedadEnteghal days later ("انتقال به ... روز بعد").
                    DateTime DtMove = DatePersianToday.shamsitomiladi(gridTaghvimSub.CurrentRow.Cells["dateTaghvim"].Value.ToString()).AddDays(Convert.ToInt32(txtTedadEnteghal.Text));
                    string DateSh = DatePersianToday.MiladiToSamsi(DtMove.Year, DtMove.Month, DtMove.Day, 1);
                    ClassSabtTaghvim.NewRecTaghvimSub(ClassSabtTaghvim.FindIdTaghvim(DateSh), Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, timeAz.Text, timeTa.Text, txtKhadamat.Text, txtDesc.Text,
                        Convert.ToInt32(txtPer.Text), txtNamePer.Text, false, "", DateSh, Convert.ToInt32(gridTaghvimSub.CurrentRow.Cells["IdCreateTekrar"].Value), Convert.ToDouble(txtCurPish.Text));
                    FillGrid();
                    btnNew.PerformClick();
                    FrmMessage frmm = new FrmMessage();
                    frmm.lblMessage.Text = "عملیات انتقال سرویس مرتبط با رکورد انتخابی با موفقیت به پایان رسید";
                    frmm.picAlarm.Visible = true;
                    frmm.btnOk.Visible = true;
                    frmm.ShowDialog();
                }
            }

        }

        private void txtTedadEnteghal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == '.')
                e.Handled = true;
        }
    }
}
