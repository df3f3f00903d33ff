/*
 * Lets the logged-in user change their own password through a small form built in code, with three
 * masked boxes (current, new and repeated password) and a save button. Saving checks the current
 * password against VarPublic.StrUserPass and validates the new one. It then consults the user's
 * UserNoChangePas flag, hands the change to SecurityUser.ChangePassword and updates the in-memory
 * copy.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    // The current user's own password (buttonItem30/tolPass/btnChangePass), stored through
    // SecurityUser.ChangePassword; UserNoChangePas of the user's SecUserMaster row (FrmUser) forbids it.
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

        /// <summary>
        /// The table has two columns, so each call fills one row with the caption first and then
        /// the masked box.
        /// </summary>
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
            // The current password is compared with the in-memory copy, not with the database.
            if (txtPassOld.Text != VarPublic.StrUserPass)
            {
                ShowMessage("کلمه عبور فعلی درست نیست");
                return;
            }
            if (txtPasswordSecu.Text == "")
            {
                ShowMessage("کلمه عبور را وارد نمایید");
                return;
            }
            // A mismatch clears only the repeat box and focuses it, so the user retypes just that
            // box.
            if (txtPasswordSecu.Text != txtPasswordSecu2.Text)
            {
                ShowMessage("کلمه عبور و تکرار آن با هم برابر نیست لطفاً آنرا دوباره وارد نمایید");
                txtPasswordSecu2.Text = "";
                txtPasswordSecu2.Focus();
                return;
            }
            try
            {
                using (SqlCommand cmd = new SqlCommand("Select UserNoChangePas From SecUserMaster Where MasterID = @MasterID", VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@MasterID", VarPublic.IdUser);
                    object noChange = cmd.ExecuteScalar();
                    // Only a stored true blocks the change. A missing row or NULL gives null or
                    // DBNull and lets the change go through.
                    if (noChange is bool && (bool)noChange)
                    {
                        ShowMessage("کاربر جاری امکان تغییر کلمه عبور را ندارد");
                        return;
                    }
                }
            }
            catch (SqlException ex)
            {
                // A query failure shows the message and abandons the change.
                MessageBox.Show(ex.Message);
                return;
            }
            // On failure the form stays open with the entries kept. On success StrUserPass is
            // updated, so a later change in this session is checked against the new password.
            // FrmPayam is then shown without blocking and this form closes.
            if (!SecurityUser.ChangePassword(VarPublic.IdUser, txtPasswordSecu.Text)) return;
            VarPublic.StrUserPass = txtPasswordSecu.Text;
            FrmPayam payam = new FrmPayam();
            payam.Show();
            Close();
        }
    }
}
