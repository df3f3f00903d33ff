using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmLaundryFactor
    {
        // The members below are called or wired by the pieces but written in none of them.

        /// <summary>
        /// Load: the caller list's timer, the list filter, the invoice settings, SMS options and company details,
        /// the categories, colours and standard notes, then a new invoice as btnNew starts it
        /// (it reads the delivery days, general discount and number lock set here).
        /// </summary>
        private void FrmLaundryFactor_Load(object sender, EventArgs e)
        {
            if (VarPublic.FlagViewTableCaller)
                timerCaller.Enabled = true;
            // The filter list, in the order the invoice search reads its SelectedIndex (0 to 6).
            cmbShamel.Items.AddRange(new object[] { "همه", "حذف شده ها", "تحویل شده ها", "تسویه شده ها", "تحویل نشده ها", "تسویه نشده ها", "تحویل و تسویه شده ها" });
            CallSettingSoft();
            CallSettingSms();
            CallBaseInfo();
            FillGridDasteh();
            FillGridColor();
            FillGridDesc();
            btnNew_Click(sender, e);
        }

        /// <summary>
        /// The invoice settings, as FrmKarwashFactor.CallSettingSoft reads them from Res_SetSoft for
        /// the fiscal year: tax, general discount and delivery days (txtTedadRoz); then the number
        /// lock (chkNetLock of tbl_SetPeykTaxi, which FrmSetSoft saves) and the online link
        /// (chkLink of tblOnlineSet). A NULL leaves the setting off.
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
                                FlagTakhfifKoli = rd["chkTakhfif"] != DBNull.Value && Convert.ToBoolean(rd["chkTakhfif"]);
                                ValTakhfifKoli = rd["txtTakhfif"] != DBNull.Value ? Convert.ToDouble(rd["txtTakhfif"]) : 0;
                                ValTedadRoz = rd["txtTedadRoz"] != DBNull.Value ? Convert.ToInt32(rd["txtTedadRoz"]) : 0;
                            }
                        }
                    }
                    using (SqlCommand cmd = new SqlCommand("Select chkNetLock From tbl_SetPeykTaxi", cn))
                    {
                        object x = cmd.ExecuteScalar();
                        FlagchkNetLock = x != null && x != DBNull.Value && Convert.ToBoolean(x);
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

        /// <summary>
        /// The customer chosen in FrmView (mode 3 leaves its code in StrSelect01), then looked up
        /// by CodeMoshtari_Leave, as FrmKarwashFactor's button does.
        /// </summary>
        private void btnSelectMoshtarak_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView frmView = new FrmView();
            frmView.ShowDialog();
            VarPublic.CallForView = 0;
            if (VarPublic.StrSelect01 != "")
            {
                CodeMoshtari.Text = VarPublic.StrSelect01;
                CodeMoshtari_Leave(CodeMoshtari, EventArgs.Empty);
            }
        }

        /// <summary>A category click lists its services in GridList, as FrmKarwashFactor's does.</summary>
        private void GridDasteh_Click(object sender, EventArgs e)
        {
            if (GridDasteh.CurrentRow != null) FillGridKhadamat(Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value));
        }

        /// <summary>Clears the invoice's fields before a new or loaded invoice.</summary>
        private void BlankObject()
        {
            IdSefaresh.Text = "";
            NumberFactor.Text = "";
            TimeFactor.Text = "";
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            AddressMoshtari.Text = "";
            TelMoshtari.Text = "";
            MobileMoshtari.Text = "";
            DescFactor.Text = "";
            FactorCurItems.Text = "";
            CurSayerAdd.Text = "";
            CurMaliyat.Text = "";
            txtDarsadTakhfif.Text = "";
            txtCurTakhfif.Text = "";
            CurBed.Text = "";
            CurBes.Text = "";
            txtCurFactor.Text = "";
            txtFactorCurPardakhti.Text = "";
            FactorCurMandeh.Text = "";
            txtCurFactorGhabli.Text = "";
            txtSumTedad.Text = "";
            GridFactorRiz.Rows.Clear();
        }

        /// <summary>
        /// Loads invoice FactorID into the form: the header from Laundry_Factor and the lines from
        /// Laundry_FactorSub, in the columns and fields that btnSave writes them from. Lines go in
        /// through AddRowGrid with FlagViewRec set, so the totals are worked out once at the end.
        /// </summary>
        private void RsToText(int ValIdFactor)
        {
            BlankObject();
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("Select * From Laundry_Factor Where FactorID = @FactorID", cn))
                    {
                        cmd.Parameters.AddWithValue("@FactorID", ValIdFactor);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                IdSefaresh.Text = rd["FactorID"].ToString();
                                NumberFactor.Text = rd["FactorNumber"].ToString();
                                DateFactor.Text = rd["FactorDate"].ToString();
                                TimeFactor.Text = rd["FactorTime"].ToString();
                                CodeMoshtari.Text = rd["CustomerCode"].ToString();
                                NameMoshtari.Text = rd["CustomerName"].ToString();
                                AddressMoshtari.Text = rd["CustomerAddress"].ToString();
                                TelMoshtari.Text = rd["CustomerTel"].ToString();
                                MobileMoshtari.Text = rd["CustomerMobile"].ToString();
                                DescFactor.Text = rd["FactorDesc"].ToString();
                                CurSayerAdd.Text = rd["FactorCurEzafat"].ToString();
                                CurMaliyat.Text = rd["FactorCurMaliyat"].ToString();
                                txtCurTakhfif.Text = rd["FactorCurTakhfif"].ToString();
                                txtFactorCurPardakhti.Text = rd["FactorCurPardakhti"].ToString();
                                txtDateTahvil.Text = rd["DateFactorTahvil"].ToString();
                                CurBed.Text = rd["CurBed"].ToString();
                                CurBes.Text = rd["CurBes"].ToString();
                                // What was paid in cash and by card, which the settle adds to (as FrmCarpetFactor.RsToText).
                                txtCurNaghd.Text = rd["CurNaghad"].ToString();
                                txtCurPoz.Text = rd["CurPoz"].ToString();
                                // The invoice's own debit and credit, as FrmKarwashFactor.RsToText
                                // keeps them for the print's amount and the save's Res_BedBes update.
                                CurBedCalc = rd["CurBed"] != DBNull.Value ? Convert.ToDouble(rd["CurBed"]) : 0;
                                CurBesCalc = rd["CurBes"] != DBNull.Value ? Convert.ToDouble(rd["CurBes"]) : 0;
                                FlagBedBesCalc = CurBedCalc > 0 || CurBesCalc > 0;
                            }
                        }
                    }
                    FlagViewRec = true;
                    using (SqlCommand cmd = new SqlCommand("Select * From Laundry_FactorSub Where R_IdFactor = @FactorID And FlagDel = 0 Order By Radif", cn))
                    {
                        cmd.Parameters.AddWithValue("@FactorID", ValIdFactor);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                double CurTotal = Convert.ToDouble(rd["CurTotal"]);
                                double DarsadTakhfif = CurTotal == 0 ? 0 : Convert.ToDouble(rd["CurTakhfif"]) * 100 / CurTotal;
                                AddRowGrid(rd["R_Id_Khadamat"].ToString(), rd["NameKhadamat"].ToString(), rd["Tedad"].ToString(), rd["CurVahed"].ToString(),
                                    rd["R_IdGroup"].ToString(), rd["NameGroup"].ToString(), rd["TedadLabel"].ToString(), rd["TedadCover"].ToString(),
                                    DarsadTakhfif.ToString(), "", rd["R_chkOnlyOneRow"].ToString(), rd["IdFactorSub"].ToString(), rd["R_IdFactor"].ToString(),
                                    rd["R_Num_Factor"].ToString(), rd["R_Date_Factor"].ToString(), rd["DescColor"].ToString(), rd["DescOther"].ToString(),
                                    Convert.ToBoolean(rd["FlagAmadeh"]));
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                FlagViewRec = false;
            }
            SumFactor();
        }

        /// <summary>
        /// جمع فاکتور: as FrmKarwashFactor.SumFactor works it out, over GridFactorRiz (Tedad,
        /// CurTotal, FlagDelRow): tax from the items, then the other amounts, the discount percent
        /// over items, other amounts and tax, then debit and credit; the balance is the total less
        /// what was paid.
        /// </summary>
        private void SumFactor()
        {
            double tedad = 0, cur = 0;
            foreach (DataGridViewRow row in GridFactorRiz.Rows)
            {
                if (Convert.ToString(row.Cells["FlagDelRow"].Value) != "True")
                {
                    tedad += Convert.ToDouble(row.Cells["Tedad"].Value);
                    cur += Convert.ToDouble(row.Cells["CurTotal"].Value);
                }
            }
            FactorCurItems.Text = cur.ToString("N0");
            txtSumTedad.Text = tedad.ToString("N0");
            if (FlagMaliyat)
                CurMaliyat.Text = (cur * (DarsadMaliyat / 100)).ToString();
            if (CurSayerAdd.Text != "")
                cur += Convert.ToDouble(CurSayerAdd.Text);
            if (CurMaliyat.Text != "")
                cur += Convert.ToDouble(CurMaliyat.Text);
            if (txtDarsadTakhfif.Text != "" && txtDarsadTakhfif.Text != "0")
                txtCurTakhfif.Text = ((Convert.ToDouble(txtDarsadTakhfif.Text) / 100) * cur).ToString("N0");
            if (txtCurTakhfif.Text != "")
                cur -= Convert.ToDouble(txtCurTakhfif.Text);
            if (CurBed.Text != "")
                cur += Convert.ToDouble(CurBed.Text);
            if (CurBes.Text != "")
                cur -= Convert.ToDouble(CurBes.Text);
            txtCurFactor.Text = string.Format("{0:0,0}", cur);
            if (txtFactorCurPardakhti.Text != "")
                cur -= Convert.ToDouble(txtFactorCurPardakhti.Text);
            FactorCurMandeh.Text = string.Format("{0:0,0}", cur);
            if (FactorCurMandeh.Text == "" || FactorCurMandeh.Text == "00")
                FactorCurMandeh.Text = "0";
        }

        /// <summary>
        /// The clothes tab: lines of the invoices dated in txtDateLebasAz..txtDateLebasTa, narrowed
        /// by the customer code, customer name, service name and invoice number boxes that hold
        /// text. Deleted invoices and lines are left out.
        /// </summary>
        private void FillGridLebas()
        {
            string StrSql = "SELECT Laundry_Factor.FactorNumber, Laundry_Factor.FactorDate, Laundry_Factor.CustomerCode, Laundry_Factor.CustomerName, " +
                            "Laundry_FactorSub.NameKhadamat, Laundry_FactorSub.Tedad, Laundry_FactorSub.DescColor, Laundry_FactorSub.FlagAmadeh, Laundry_Factor.chkTahvil " +
                            "FROM Laundry_FactorSub INNER JOIN Laundry_Factor ON Laundry_FactorSub.R_IdFactor = Laundry_Factor.FactorID " +
                            "WHERE Laundry_Factor.FlagDel = 0 And Laundry_FactorSub.FlagDel = 0 And Laundry_Factor.FactorDate Between @DateAz And @DateTa";
            if (txtSearchMoshtariCode.Text != "") StrSql += " And Laundry_Factor.CustomerCode = @CustomerCode";
            if (txtSearchMoshtari.Text != "") StrSql += " And Laundry_Factor.CustomerName Like @CustomerName";
            if (txtSearchNameKar.Text != "") StrSql += " And Laundry_FactorSub.NameKhadamat Like @NameKhadamat";
            if (txtSearchCode.Text != "") StrSql += " And Laundry_Factor.FactorNumber = @FactorNumber";
            StrSql += " Order By Laundry_Factor.FactorDate, Laundry_Factor.FactorNumber";
            try
            {
                using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(StrSql, cn))
                {
                    cmd.Parameters.AddWithValue("@DateAz", txtDateLebasAz.Text);
                    cmd.Parameters.AddWithValue("@DateTa", txtDateLebasTa.Text);
                    if (txtSearchMoshtariCode.Text != "") cmd.Parameters.AddWithValue("@CustomerCode", txtSearchMoshtariCode.Text);
                    if (txtSearchMoshtari.Text != "") cmd.Parameters.AddWithValue("@CustomerName", "%" + txtSearchMoshtari.Text + "%");
                    if (txtSearchNameKar.Text != "") cmd.Parameters.AddWithValue("@NameKhadamat", "%" + txtSearchNameKar.Text + "%");
                    if (txtSearchCode.Text != "") cmd.Parameters.AddWithValue("@FactorNumber", txtSearchCode.Text);
                    var dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    GridLebas.DataSource = dt;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
