using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    // What the pieces of FrmBarnameh (the waybill) use but none holds: the constructor and fields, Load and
    // the New/Exit buttons, the sender and receiver code boxes (looked up in tbl_Moshtarek, as the other
    // forms look up a customer), RsToText (the waybill VarPublic.IdFactor names, read back as the save
    // writes it), SumFactor (the total fare), BlankObject and ObjectEnable.
    public partial class FrmBarnameh : Form
    {
        private System.ComponentModel.IContainer components = null;
        private SqlConnection con = null;
        private SqlDataReader rdr = null;
        private bool FlagNewRec = false;
        private bool FlagEditRec = false;
        private int IdNumber = 0;

        public FrmBarnameh()
        {
            InitializeComponent();
        }

        // The form opens browsing: fields locked, only New and View enabled, the list hidden.
        private void FrmBarnameh_Load(object sender, EventArgs e)
        {
            grpView.Visible = false;
            BlankObject();
            ObjectEnable(false);
            btnNew.Enabled = true;
            btnViewBarnameh.Enabled = true;
            btnEdit.Enabled = btnUndo.Enabled = btnDel.Enabled = btnSave.Enabled = btnPrint.Enabled = false;
        }

        // A new waybill: blank and open fields dated today; btnSave gives it its number and time.
        private void btnNew_Click(object sender, EventArgs e)
        {
            BlankObject();
            ObjectEnable(true);
            txtDateBar.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            btnNew.Enabled = false;
            btnEdit.Enabled = false;
            btnUndo.Enabled = true;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
            btnViewBarnameh.Enabled = false;
            btnPrint.Enabled = false;
            FlagNewRec = true;
            FlagEditRec = false;
            txtCodeF.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCodeF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtNameF.Focus();
        }

        private void txtCodeG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtNameG.Focus();
        }

        private void txtCodeF_Leave(object sender, EventArgs e)
        {
            ReadMoshtarek(txtCodeF, txtNameF, txtTelF, txtMobileF, txtAddressF, txtCodePostiF, txtCodeMelliF);
        }

        private void txtCodeG_Leave(object sender, EventArgs e)
        {
            ReadMoshtarek(txtCodeG, txtNameG, txtTelG, txtMobileG, txtAddressG, txtCodePostiG, txtCodeMelliG);
        }

        // Fills the sender's or receiver's boxes from the customer whose code is typed; an unknown code says so.
        private void ReadMoshtarek(TextBoxX txtCode, TextBoxX txtName, TextBoxX txtTel, TextBoxX txtMobile, TextBoxX txtAddress, TextBoxX txtCodePosti, TextBoxX txtCodeMelli)
        {
            if (txtCode.Text == "") return;
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select * From tbl_Moshtarek Where CodeMoshtarek = @CodeMoshtarek", con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@CodeMoshtarek", Convert.ToDouble(txtCode.Text));
                    rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        txtName.Text = rdr["NameMoshtarek"].ToString();
                        txtTel.Text = rdr["Telphone"].ToString();
                        txtMobile.Text = rdr["Mobile"].ToString();
                        txtAddress.Text = rdr["Address"].ToString();
                        txtCodePosti.Text = rdr["CodePosti"].ToString();
                        txtCodeMelli.Text = rdr["CodeMelli"].ToString();
                    }
                    else
                    {
                        var frmMessage = new FrmMessage();
                        frmMessage.lblMessage.Text = "کد مشتری وارد شده صحیح نمی باشد";
                        frmMessage.picAlarm.Visible = true;
                        frmMessage.btnOk.Visible = true;
                        frmMessage.ShowDialog();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (rdr != null) rdr.Close();
            }
        }

        // Shows the waybill VarPublic.IdFactor names; every box takes the column of its own name.
        private void RsToText()
        {
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select * From tbl_Barnameh Where idBarnameh = @idBarnameh", con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@idBarnameh", VarPublic.IdFactor);
                    rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        txtidBarnameh.Text = rdr["idBarnameh"].ToString();
                        foreach (Control box in Boxes())
                            box.Text = rdr[box.Name].ToString();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (rdr != null) rdr.Close();
            }
            ObjectEnable(false);
            btnNew.Enabled = btnEdit.Enabled = btnDel.Enabled = btnPrint.Enabled = true;
            btnSave.Enabled = btnUndo.Enabled = false;
        }

        // The total fare: the freight and every charge, less the discount (the driver's fare is apart).
        private void SumFactor()
        {
            double Sum = 0;
            foreach (TextBoxX txt in new[] { txtCurHamle, txtCurComision, txtCurPayaneh, txtCurBarGiri, txtCurBimeh, txtCurJarimeh, txtCurBaskol, txtMaliyat, txtCurSayer })
                if (txt.Text != "") Sum += Convert.ToDouble(txt.Text);
            if (txtCurTakhfif.Text != "") Sum -= Convert.ToDouble(txtCurTakhfif.Text);
            txtCurTotal.Text = Sum.ToString();
        }

        // Empties every box; the amounts start at 0, which the save converts.
        private void BlankObject()
        {
            txtidBarnameh.Text = "";
            foreach (Control box in Boxes())
                box.Text = (box.Name.StartsWith("txtCur") && box.Name != "txtCurDesc") || box.Name == "txtMaliyat" ? "0" : "";
        }

        private void ObjectEnable(bool Flag)
        {
            grp1.Enabled = grp2.Enabled = grp3.Enabled = grp4.Enabled = grp5.Enabled = grp6.Enabled = Flag;
        }

        // The waybill's boxes, named as the tbl_Barnameh columns the save writes.
        private Control[] Boxes()
        {
            return new Control[] { txtNumberBar, txtSeri, txtDateBar, txtTime, txtNumHavaleh, txtDateHarkat, txtTimeHarkat,
                txtCodeF, txtNameF, txtAddressF, txtMabda, txtCodeMelliF, txtTelF, txtMobileF, txtCodePostiF, txtDescF,
                txtCodeG, txtNameG, txtAddressG, txtMaghsad, txtCodeMelliG, txtTelG, txtMobileG, txtCodePostiG, txtDescG,
                txtNoeBar, txtSahebBar, cmbVazeyatBar, txtBaskolKhali, txtBaskolPor, txtTedad, txtBimehBar, txtVazenBar, txtVazenHavaleh,
                txtCurBar, txtDescBar, txCodeDriver1, txtNameDriver1, txtCodeDriver2, txtNameDriver2, txtNumMashin, txtNoeKhodro, txtDescKhodro,
                txtCurHamle, txtCurComision, txtCurPayaneh, txtCurBarGiri, txtCurBimeh, txtCurJarimeh, txtCurBaskol,
                txtMaliyat, txtCurSayer, txtCurTakhfif, cmbNoeDaryaft, txtCurDesc, txtCurTotal, txtCurDriver };
        }
    }
}
