using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    // The current user's own password (buttonItem30/tolPass/btnChangePass). The user row is the
    // SecUserMaster row that FrmUser keeps; UserNoChangePas there forbids the change.
    public class FrmUserPass : Form
    {
        private readonly TextBox txtPassOld = new TextBox();
        private readonly TextBox txtPasswordSecu = new TextBox();
        private readonly TextBox txtPasswordSecu2 = new TextBox();
        private readonly Button btnSave = new Button();

        public FrmUserPass()
        {
            TableLayoutPanel tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(tbl, "کلمه عبور فعلی", txtPassOld);
            AddRow(tbl, "کلمه عبور جدید", txtPasswordSecu);
            AddRow(tbl, "تکرار کلمه عبور", txtPasswordSecu2);
            btnSave.Text = "ثبت";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += btnSave_Click;
            Controls.Add(tbl);
            Controls.Add(btnSave);
            Name = "FrmUserPass";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(360, 180);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تغییر کلمه عبور";
        }

        private static void AddRow(TableLayoutPanel tbl, string caption, TextBox txt)
        {
            txt.UseSystemPasswordChar = true;
            txt.Dock = DockStyle.Fill;
            tbl.Controls.Add(new Label { Text = caption, AutoSize = true });
            tbl.Controls.Add(txt);
        }

        private static void ShowMessage(string text)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = text;
            frm.picAlarm.Visible = true;
            frm.btnOk.Visible = true;
            frm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtPasswordSecu.Text == "")
            {
                ShowMessage("کلمه عبور را وارد نمایید");
                return;
            }
            if (txtPasswordSecu.Text != txtPasswordSecu2.Text)
            {
                ShowMessage("کلمه عبور و تکرار آن با هم برابر نیست لطفاً آنرا دوباره وارد نمایید");
                txtPasswordSecu2.Text = "";
                txtPasswordSecu2.Focus();
                return;
            }
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("Select PasswordSecu, UserNoChangePas From SecUserMaster Where MasterID = @MasterID", con))
                    {
                        cmd.Parameters.AddWithValue("@MasterID", VarPublic.IdUser);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (!dr.Read() || dr["PasswordSecu"].ToString() != txtPassOld.Text)
                            {
                                ShowMessage("کلمه عبور فعلی درست نیست");
                                return;
                            }
                            if (dr["UserNoChangePas"] is bool && (bool)dr["UserNoChangePas"])
                            {
                                ShowMessage("کاربر جاری امکان تغییر کلمه عبور را ندارد");
                                return;
                            }
                        }
                    }
                    using (SqlCommand cmd = new SqlCommand("Update SecUserMaster Set PasswordSecu = @PasswordSecu Where MasterID = @MasterID", con))
                    {
                        cmd.Parameters.AddWithValue("@PasswordSecu", txtPasswordSecu.Text);
                        cmd.Parameters.AddWithValue("@MasterID", VarPublic.IdUser);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            VarPublic.StrUserPass = txtPasswordSecu.Text;
            FrmPayam payam = new FrmPayam();
            payam.Show();
            Close();
        }
    }
}
