/*
 * Moves focus between input fields when Return is pressed, and fills the left-eye near-vision
 * fields when the left addition box loses focus. The near sphere is the distance sphere plus the
 * addition, and the cylinder and axis are copied from distance to near. Two combo boxes open their
 * drop-down lists on entry and hide grpView. Dispose releases components before the base form.
 */
using System;
using System.Windows.Forms;
namespace BrameZa
{
    public partial class OpticFrmFish : Form
    {
        /// <summary>
        /// Return in each of the three current-address boxes moves focus to the cmbTypeDid combo
        /// box with the same number.
        /// </summary>
        private void txtCurAdd1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbTypeDid1.Focus();
        }
        private void txtCurAdd2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbTypeDid2.Focus();
        }
        private void txtCurAdd3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbTypeDid3.Focus();
        }

        private void ADD_DN_L_Leave(System.Object sender, System.EventArgs e)
        {
            ADD_DN_L.Text = TextFormat(ADD_DN_L.Text);
            string Result = "";
            Double SSS = 0;
            Double ADD = 0;
            ADD = System.Convert.ToDouble(ADD_DN_L.Text);
            if (ADD == 0)
                return;

            // A "Plano" distance sphere counts as zero, so the near sphere is the addition alone;
            // for example, a distance sphere of -1.25 with an addition of 2.00 gives 0.75.
            if (SPH_D_L.Text == "Plano")
                SSS = System.Convert.ToDouble(ADD_DN_L.Text);
            else
                SSS = System.Convert.ToDouble(SPH_D_L.Text) + System.Convert.ToDouble(ADD_DN_L.Text);

            // double.ToString writes no leading plus, so positive sums get a "+" prefix, giving
            // "+0.75", while negative sums already begin with "-".
            if (SSS > 0)
            {
                Result = VarPublic.Left(SSS.ToString(), 1);
                if (Result == "+")
                    SPH_N_L.Text = SSS.ToString();
                else
                    SPH_N_L.Text = "+" + SSS.ToString();
            }
            else if (SSS < 0)
            {
                Result = VarPublic.Left(SSS.ToString(), 1);
                if (Result == "-")
                    SPH_N_L.Text = SSS.ToString();
                else
                    SPH_N_L.Text = "-" + SSS.ToString();
            }
            else
            {
                SPH_N_L.Text = "0";
            }
            // When the sum is exactly zero, the near sphere is set to zero and then
            // reformatted.
            SPH_N_L.Text = TextFormat(SPH_N_L.Text);

            // Cylinder and axis are copied from distance to near for every result.
            {
                CYL_N_L.Text = CYL_D_L.Text;
                AXIS_N_L.Text = AXIS_D_L.Text;
            }
        }


        private void ADD_DN_L_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PD_N.Focus();
            }
        }

        private void PD_D_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ADD_DN.Focus();
            }
        }

        /// <summary>
        /// Entering either combo box opens its list if it is closed.
        /// </summary>
        private void cmbDaryaft_Enter(object sender, EventArgs e)
        {
            if (!cmbDaryaft.DroppedDown)
                cmbDaryaft.DroppedDown = true;
            grpView.Visible = false;
        }
        private void cmbVajeh_Enter(object sender, EventArgs e)
        {
            if (!cmbVajeh.DroppedDown)
                cmbVajeh.DroppedDown = true;
            grpView.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; the base form is disposed in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
