using System;

namespace BrameZa {
public partial class StoreFrmSanadResid {

void btnCurForosh_Click(System.Object sender, System.EventArgs e) {
    if ((grpCur.Visible == false)) {
        if ((txtCodeKala.Text == "")) {
            FrmMessage msg = new FrmMessage();
            msg.lblMessage.Text = "کد کالا وارد نشده است";
            msg.picAlarm.Visible = true;
            msg.btnOk.Visible = true;
            msg.ShowDialog();
            txtCodeKala.Focus();
        }
        else {
            grpCur.Left = btnCurForosh.Left;
            grpCur.Top = GridFactor.Top;
            grpCur.Visible = true;
            txtCurForosh.Focus();
        }
    }
    else {
        grpCur.Visible = false;
    }
}

void txtCurForosh_TextChanged(System.Object sender, EventArgs e) {
    if ((txtCurForosh.Text == "" || txtCurForosh.Text == "0")) {
        return;
    }
    decimal withdot;
    if (!decimal.TryParse(txtCurForosh.Text, System.Globalization.NumberStyles.Currency, null, out withdot)) {
        return;
    }
    txtCurForosh.Text = withdot.ToString("#,#");
    txtCurForosh.SelectionStart = txtCurForosh.Text.Length;
}

void txtCurMasraf_TextChanged(System.Object sender, EventArgs e) {
    if ((txtCurMasraf.Text == "" || txtCurMasraf.Text == "0")) {
        return;
    }
    decimal withdot;
    if (!decimal.TryParse(txtCurMasraf.Text, System.Globalization.NumberStyles.Currency, null, out withdot)) {
        return;
    }
    txtCurMasraf.Text = withdot.ToString("#,#");
    txtCurMasraf.SelectionStart = txtCurMasraf.Text.Length;
}

void btnSaveCur_Click(System.Object sender, System.EventArgs e) {
    if ((txtCurForosh.Text == "")) {
        FrmMessage msg = new FrmMessage();
        msg.lblMessage.Text = "قیمت فروش کالا وارد نشده است";
        msg.picAlarm.Visible = true;
        msg.btnOk.Visible = true;
        msg.ShowDialog();
        txtCodeKala.Focus();
        return;
    }
    if ((txtCurMasraf.Text == "")) {
        txtCurMasraf.Text = "0";
    }
    System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection);
    try {
        System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("Update Store_tbl_Kala Set txtCurForosh = @CurForosh, txtCurMasraf = @CurMasraf Where CodeKala = @CodeKala", myConnection);
        command.Parameters.AddWithValue("@CurForosh", System.Convert.ToDouble(txtCurForosh.Text));
        command.Parameters.AddWithValue("@CurMasraf", System.Convert.ToDouble(txtCurMasraf.Text));
        command.Parameters.AddWithValue("@CodeKala", System.Convert.ToDouble(txtCodeKala.Text));
        try {
            myConnection.Open();
            command.ExecuteNonQuery();
            grpCur.Visible = false;
            FrmPayam frmpay = new FrmPayam();
            frmpay.Show();
        }
        finally {
            if ((command != null)) {
                command.Dispose();
            }
        }
    }
    catch (System.Data.SqlClient.SqlException exp) {
        System.Windows.Forms.MessageBox.Show(exp.Message);
    }
    finally {
        if ((myConnection != null)) {
            myConnection.Close();
        }
    }
}

void btnPrint_Click(System.Object sender, System.EventArgs e) {
    if ((txtIdSanad.Text == "")) {
        FrmMessage msg = new FrmMessage();
        msg.lblMessage.Text = "سندی برای ارسال به چاپگر انتخاب نشده است و یا سند جاری ثبت نشده است";
        msg.picAlarm.Visible = true;
        msg.btnOk.Visible = true;
        msg.ShowDialog();
        cmbAnbar.Focus();
    }
    else {
        VarPublic.StrSelect01 = txtNumberSanad.Text;
        VarPublic.StrSelect02 = txtDateSanad.Text;
        VarPublic.StrSelect03 = "StoreR";
        VarPublic.IdFactor = System.Convert.ToInt32(txtIdSanad.Text);
        FrmSanadPrint frmsel = new FrmSanadPrint();
        frmsel.ShowDialog();
    }
}

void txtCurForosh_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
    if ((e.KeyCode == System.Windows.Forms.Keys.Enter)) {
        txtCurMasraf.Focus();
    }
}

void txtCurMasraf_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
    if ((e.KeyCode == System.Windows.Forms.Keys.Enter)) {
        btnSaveCur.Focus();
    }
}

void btnHidegrp_Click(System.Object sender, System.EventArgs e) {
    grpCur.Visible = false;
}

void grpCur_Click(System.Object sender, System.EventArgs e) {
    
}

protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
        components.Dispose();
    }
    base.Dispose(disposing);
}
}
}
