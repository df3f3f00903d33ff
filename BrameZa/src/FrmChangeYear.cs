/*
 * Fills a drop-down with the fiscal years in SecYearTotal, oldest first, and preselects the year
 * now in VarPublic.SaleMali. On confirmation it reads the chosen year's row and copies its number
 * and its start and end dates into VarPublic before closing. Each query opens and disposes its own
 * connection, and the form keeps no state of its own beyond the combo's items.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    // Changes the fiscal year in use (btnChangeYear): the caller sets VarPublic.FlagChangeYear,
    // opens it modally and then shows VarPublic.SaleMali again. The years are those of SecYearTotal,
    // which FrmSaleMaliManage adds.
    public class FrmChangeYear : Form
    {
        private readonly ComboBox cmbYear = new ComboBox();
        private readonly Button btnOk = new Button();

        public FrmChangeYear()
        {
            cmbYear.Dock = DockStyle.Top;
            cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            btnOk.Text = "تغییر سال مالی";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += btnOk_Click;
            Controls.Add(cmbYear);
            Controls.Add(btnOk);
            Name = "FrmChangeYear";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(300, 120);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تغییر سال مالی";
            Load += FrmChangeYear_Load;
        }

        private void FrmChangeYear_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("Select YearAccount From SecYearTotal Order By YearAccount", con))
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                            cmbYear.Items.Add(dr["YearAccount"].ToString());
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // On a load error the preselection is skipped, so the combo has no selected item
                // and btnOk does nothing until the user picks a listed year.
                return;
            }
            // Matching is by text against the listed years; if SaleMali is not among them, nothing
            // is selected and btnOk_Click returns at once.
            cmbYear.SelectedItem = VarPublic.SaleMali.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbYear.SelectedItem == null) return;
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("Select YearAccount, StartDate, EndDate From SecYearTotal Where YearAccount = @YearAccount", con))
                    {
                        // Items hold YearAccount as text, so Convert.ToInt32 turns the picked item
                        // back into the number compared with the column.
                        cmd.Parameters.AddWithValue("@YearAccount", Convert.ToInt32(cmbYear.SelectedItem));
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first matching row is read; if none matches, VarPublic
                            // keeps its previous year and dates and the form still closes below.
                            if (dr.Read())
                            {
                                VarPublic.SaleMali = Convert.ToInt32(dr["YearAccount"]);
                                VarPublic.StratDateSal = dr["StartDate"].ToString();
                                VarPublic.EndDateSal = dr["EndDate"].ToString();
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // On a query error the form stays open, so the user can pick again or close it.
                return;
            }
            Close();
        }
    }
}
