/*
 * Shows a grid of thirty numbered buttons from which the user picks a pager number. On load,
 * btn01's image is copied to the other buttons. The form then reads a count and a start number
 * from the Res_SetSoft row for VarPublic.SaleMali. That many buttons, in order from btn01, are
 * relabelled with consecutive numbers and enabled; the rest stay disabled as the designer left
 * them. Clicking an enabled button writes its text into VarPublic.StrNumberPager and closes the
 * form, so callers read that shared field afterwards. If no settings row exists,
 * VarPublic.FlagErrAction is set and a notice is shown instead.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmSelectPager : Form
    {
        #region Var
        /// <summary>
        /// How many pager buttons to enable, read from txtTedadPager. It stays 0 when the query
        /// fails or finds no row, which makes Load stop before any button is enabled.
        /// </summary>
        int ValTedadPager = 0;
        /// <summary>
        /// First pager number, read from txtPagerStartNumber and shown on btn01. It is 1 until a
        /// settings row is read.
        /// </summary>
        int ValStartPager = 1;
        #endregion

        public FrmSelectPager()
        {
            // Builds all controls with every number button disabled and labelled "1" to "30"; Load
            // relabels and enables only the ones in use.
            InitializeComponent();
        }

        /// <summary>
        /// Every handler stores the button's current text rather than its designer number, so after
        /// Load btn01 yields the configured start number, e.g. "101". The value is a string, and
        /// VarPublic.StrNumberPager is the only result the form leaves behind.
        /// </summary>
        private void btn01_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn01.Text; this.Close();
        }
        private void btn02_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn02.Text; this.Close();
        }
        private void btn03_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn03.Text; this.Close();
        }
        private void btn04_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn04.Text; this.Close();
        }
        private void btn05_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn05.Text; this.Close();
        }
        private void btn06_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn06.Text; this.Close();
        }
        private void btn07_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn07.Text; this.Close();
        }
        private void btn08_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn08.Text; this.Close();
        }
        private void btn09_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn09.Text; this.Close();
        }
        private void btn10_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn10.Text; this.Close();
        }
        private void btn11_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn11.Text; this.Close();
        }
        private void btn12_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn12.Text; this.Close();
        }
        private void btn13_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn13.Text; this.Close();
        }
        private void btn14_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn14.Text; this.Close();
        }
        private void btn15_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn15.Text; this.Close();
        }
        private void btn16_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn16.Text; this.Close();
        }
        private void btn17_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn17.Text; this.Close();
        }
        private void btn18_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn18.Text; this.Close();
        }
        private void btn19_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn19.Text; this.Close();
        }
        private void btn20_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn20.Text; this.Close();
        }
        private void btn21_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn21.Text; this.Close();
        }
        private void btn22_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn22.Text; this.Close();
        }
        private void btn23_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn23.Text; this.Close();
        }
        private void btn24_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn24.Text; this.Close();
        }
        private void btn25_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn25.Text; this.Close();
        }
        private void btn26_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn26.Text; this.Close();
        }
        private void btn27_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn27.Text; this.Close();
        }
        private void btn28_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn28.Text; this.Close();
        }
        private void btn29_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn29.Text; this.Close();
        }
        private void btn30_Click(object sender, EventArgs e)
        {
            VarPublic.StrNumberPager = btn30.Text; this.Close();
        }

        private void FrmSelectPager_Load(object sender, EventArgs e)
        {
            // Image is a reference type, so all thirty buttons end up pointing at the single image
            // instance the designer assigned to btn01.
            btn02.Image = btn01.Image; btn03.Image = btn01.Image; btn04.Image = btn01.Image; btn05.Image = btn01.Image; btn06.Image = btn01.Image; btn07.Image = btn01.Image; btn08.Image = btn01.Image; btn09.Image = btn01.Image; btn10.Image = btn01.Image;
            btn11.Image = btn01.Image; btn12.Image = btn01.Image; btn13.Image = btn01.Image; btn14.Image = btn01.Image; btn15.Image = btn01.Image; btn16.Image = btn01.Image; btn17.Image = btn01.Image; btn18.Image = btn01.Image; btn19.Image = btn01.Image; btn20.Image = btn01.Image;
            btn21.Image = btn01.Image; btn22.Image = btn01.Image; btn23.Image = btn01.Image; btn24.Image = btn01.Image; btn25.Image = btn01.Image; btn26.Image = btn01.Image; btn27.Image = btn01.Image; btn28.Image = btn01.Image; btn29.Image = btn01.Image; btn30.Image = btn01.Image;
            //-------
            SqlConnection cnn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader rdr = null;
            try
            {
                string SqlText = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                // The using block disposes only the command; the reader and the connection are
                // closed in the finally block instead.
                using (SqlCommand cmd = new SqlCommand(SqlText, cnn))
                {
                    // Filters the settings by the SaleMali value currently held in VarPublic.
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    cnn.Open();
                    rdr = cmd.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        // When several rows match, each row overwrites both fields, so the values
                        // from the last row read are the ones used.
                        while (rdr.Read())
                        {
                            ValTedadPager = Convert.ToInt32(rdr["txtTedadPager"]);
                            ValStartPager = Convert.ToInt32(rdr["txtPagerStartNumber"]);
                        }
                    }
                    else
                    {
                        // No settings row was found for this SaleMali. The code sets the shared
                        // error flag and shows a modal notice, then returns. The finally block
                        // still closes the connection, and every number button stays disabled.
                        VarPublic.FlagErrAction = true;
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = @"تنظیمات نرم افزار برای سال مالی جاری انجام نشده است, لطفاً پس از تنظیم فرم مربوطه نسبت به تعیین پیجر اقدام نمایید";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                }
            }
            catch (SqlException SqlException)
            {
                // Only the error code and message are shown. ValTedadPager keeps 0, so the check
                // after the finally block returns and no button is enabled.
                MessageBox.Show(SqlException.ErrorCode + " " + SqlException.Message);
            }
            finally
            {
                if (cnn != null) cnn.Close();
                if (rdr != null) rdr.Close();
            }
            if (ValTedadPager == 0) return;
            // Cpt is the 1-based button slot and advances in step with i, independently of the
            // pager number itself.
            int Cpt = 1;
            // The loop runs ValTedadPager times. For example, with ValStartPager 101 and
            // ValTedadPager 5, i goes from 101 to 105, which labels and enables btn01 to btn05.
            // Buttons btn06 to btn30 stay disabled and keep their designer texts "6" to "30".
            for (int i = ValStartPager; i < ValTedadPager + ValStartPager; i++)
            {
                // Slots above 30 match no case. With a count above 30, only the first thirty
                // numbers get a button and the loop simply runs on without effect.
                switch (Cpt)
                {
                    case 1: btn01.Text = i.ToString(); btn01.Enabled = true; break;
                    case 2: btn02.Text = i.ToString(); btn02.Enabled = true; break;
                    case 3: btn03.Text = i.ToString(); btn03.Enabled = true; break;
                    case 4: btn04.Text = i.ToString(); btn04.Enabled = true; break;
                    case 5: btn05.Text = i.ToString(); btn05.Enabled = true; break;
                    case 6: btn06.Text = i.ToString(); btn06.Enabled = true; break;
                    case 7: btn07.Text = i.ToString(); btn07.Enabled = true; break;
                    case 8: btn08.Text = i.ToString(); btn08.Enabled = true; break;
                    case 9: btn09.Text = i.ToString(); btn09.Enabled = true; break;
                    case 10: btn10.Text = i.ToString(); btn10.Enabled = true; break;
                    case 11: btn11.Text = i.ToString(); btn11.Enabled = true; break;
                    case 12: btn12.Text = i.ToString(); btn12.Enabled = true; break;
                    case 13: btn13.Text = i.ToString(); btn13.Enabled = true; break;
                    case 14: btn14.Text = i.ToString(); btn14.Enabled = true; break;
                    case 15: btn15.Text = i.ToString(); btn15.Enabled = true; break;
                    case 16: btn16.Text = i.ToString(); btn16.Enabled = true; break;
                    case 17: btn17.Text = i.ToString(); btn17.Enabled = true; break;
                    case 18: btn18.Text = i.ToString(); btn18.Enabled = true; break;
                    case 19: btn19.Text = i.ToString(); btn19.Enabled = true; break;
                    case 20: btn20.Text = i.ToString(); btn20.Enabled = true; break;
                    case 21: btn21.Text = i.ToString(); btn21.Enabled = true; break;
                    case 22: btn22.Text = i.ToString(); btn22.Enabled = true; break;
                    case 23: btn23.Text = i.ToString(); btn23.Enabled = true; break;
                    case 24: btn24.Text = i.ToString(); btn24.Enabled = true; break;
                    case 25: btn25.Text = i.ToString(); btn25.Enabled = true; break;
                    case 26: btn26.Text = i.ToString(); btn26.Enabled = true; break;
                    case 27: btn27.Text = i.ToString(); btn27.Enabled = true; break;
                    case 28: btn28.Text = i.ToString(); btn28.Enabled = true; break;
                    case 29: btn29.Text = i.ToString(); btn29.Enabled = true; break;
                    case 30: btn30.Text = i.ToString(); btn30.Enabled = true; break;
                }
                Cpt++;
            }
        }
    }
}
