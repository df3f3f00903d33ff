using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmCarpetFactor
    {
        // The members below are called or wired by the pieces but written in none of them.

        // The services list of txtSearchKhadamat; GridKhadamat keeps the driver list of FillKhadamat.
        private DevComponents.DotNetBar.Controls.DataGridViewX GridListKhadamat;

        /// <summary>
        /// Load: the invoice settings, the SMS options (which nothing else reads), the invoice list,
        /// then a new invoice.
        /// </summary>
        private void FrmCarpetFactor_Load(object sender, EventArgs e)
        {
            CallSettingSoft();
            CallSettingSms();
            FillGrid();
            btnNew_Click(sender, e);
        }

        /// <summary>A new invoice: the form cleared by ClearObject, saved as a new record.</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagNewRec = true;
            ClearObject();
        }

        /// <summary>بستن: closes the driver panel that FillKhadamat opens.</summary>
        private void btnHideMenu_Click(object sender, EventArgs e)
        {
            pnlMenu.Visible = false;
        }

        /// <summary>
        /// The invoice settings, as FrmKarwashFactor.CallSettingSoft reads them from Res_SetSoft for
        /// the fiscal year: the tax SumFactor adds (chkCalcMaliyat, txtDarsadMaliyat); then the
        /// online link (chkLink of tblOnlineSet) that the save and print read. A NULL leaves the
        /// setting off.
        /// </summary>
        private void CallSettingSoft()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("Select * From Res_SetSoft Where SaleMali = @SaleMali", cn))
                    {
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            if (!rd.HasRows)
                            {
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "تنظیمات بخش سفارش برای سال مالی جاری انجام نشده است, لطفاً پس از تنظیم فرم مربوطه نسبت به سفارش گیری اقدام نمایید";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                            }
                            while (rd.Read())
                            {
                                FlagMaliyat = rd["chkCalcMaliyat"] != DBNull.Value && Convert.ToBoolean(rd["chkCalcMaliyat"]);
                                DarsadMaliyat = rd["txtDarsadMaliyat"] != DBNull.Value ? Convert.ToDouble(rd["txtDarsadMaliyat"]) : 0;
                            }
                        }
                    }
                    using (SqlCommand cmd = new SqlCommand("Select chkLink From tblOnlineSet", cn))
                    {
                        object x = cmd.ExecuteScalar();
                        OnlinechkLink = x != null && x != DBNull.Value && Convert.ToBoolean(x);
                    }
                }
            }
            catch (SqlException ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن تنظیمات نرم افزار بوجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>An empty service line at the end of GridFactor, made current for typing.</summary>
        private void InsertNewRowToDGV()
        {
            GridFactor.Rows.Add();
            GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells["CodeKhadamat"];
        }

        /// <summary>
        /// جمع فاکتور: the services are the sum of FiCol over the lines not deleted; tax (when set)
        /// is worked out from the services, as the other invoice forms do; CutTotalAdd is the
        /// services plus transport, packing, increase and tax; CurTotal takes off discount and
        /// deductions; the balance CurMandeh is CurTotal less the prepayment and what a settlement
        /// already took in cash and by card, as the settle buttons work it out.
        /// </summary>
        private void SumFactor()
        {
            double Val(TextBox t) => t.Text == "" ? 0 : Convert.ToDouble(t.Text);
            double items = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
            {
                if (row.Cells["FiCol"].Value == null || row.Cells["FiCol"].Value.ToString() == "") continue;
                if (Convert.ToString(row.Cells["FlagDel"].Value) == "True") continue;
                items += Convert.ToDouble(row.Cells["FiCol"].Value);
            }
            CurItems.Text = items.ToString("N0");
            if (FlagMaliyat)
                CurMaliyat.Text = (items * (DarsadMaliyat / 100)).ToString("N0");
            double add = items + Val(CurHamle) + Val(CurBastehbandi) + Val(CurAfzayesh) + Val(CurMaliyat);
            CutTotalAdd.Text = add.ToString("N0");
            double total = add - Val(CurTakhfif) - Val(CurKosorat);
            CurTotal.Text = total.ToString("N0");
            CurMandeh.Text = (total - Val(CurPish) - Val(txtCurNaghd) - Val(txtCurPoz)).ToString("N0");
        }

        /// <summary>
        /// The services list in GridListKhadamat, narrowed to the names holding txtSearchKhadamat's
        /// text, from the services table the laundry and carpet editions share.
        /// </summary>
        private void FillGridKhadamat()
        {
            string StrSql = "SELECT IdKhadamat, NameKhadamat, CurKhadamat FROM Laundry_Khadamat Where chkNoNamayesh = 0";
            if (txtSearchKhadamat.Text != "") StrSql += " And NameKhadamat Like N'%' + @SearchName + N'%'";
            StrSql += " ORDER BY OlaviyatNamayesh";
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(StrSql, cn))
                {
                    if (txtSearchKhadamat.Text != "") cmd.Parameters.AddWithValue("@SearchName", txtSearchKhadamat.Text);
                    var dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    GridListKhadamat.DataSource = dt;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
