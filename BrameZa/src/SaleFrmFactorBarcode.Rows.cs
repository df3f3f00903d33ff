/*
 * Builds and keeps the item grid of a sale form. AddRowGrid appends a new row or updates an
 * existing row with the same item code, then BlankRow clears the entry fields and SumFactor
 * rebuilds the totals from the visible rows. ViewFactor and ViewPishFactor clear the form with
 * BlankObject and BlankRow, fill the header boxes from Sale_tbl_Factor or Sale_tbl_FactorPish, and
 * load the matching sub rows into GridFactor. FindLastCurKharid and MojodiKala look up reference
 * prices and stock for an item. The methods share GridFactor, the form's text boxes, the flags
 * FlagNewItem and FlagNewRec, the MojodiK value and the form-level con connection.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.ComboTree;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
		/// <summary>
		/// The grid columns are filled by position: 0 row id, 1 row number, 2 CodeKala, 3 DescKala,
		/// 4 Tedad, 5 FiVahed, 6 Tedad times FiVahed, 7 Darsad, 8 the discount amount, 9 the amount
		/// after discount, 15 txtCurKharid, 16 CurMaliyat and 17 DescRow. Any parse or grid error
		/// lands in the catch below.
		/// </summary>
		private void AddRowGrid(string CodeKala, string DescKala, string Tedad, string FiVahed,
            string Darsad, string CurTakhfif, string MeghdarEslahShode, string txtCurKharid,
            string DescRow,string CurMaliyat)
        {
			// The loaders disable btnSaveRow for records whose flag column is true, so this guard
			// stops rows being added to such records.
			if (!btnSaveRow.Enabled) return;
            string fmt1 = "#,#;(#,#)";
            string Code = CodeKala.ToString();
            bool FindRow = false;
            int IndexRow = 0;
            try
            {
                if (GridFactor.Rows.Count > 0)
                {
			        // FindRow ends up true only when no row's cell 2 equals the code. A match
			        // records its index, sets FindRow to false and leaves the loop, so only the
			        // first matching row is ever updated.
			        foreach (DataGridViewRow Item in GridFactor.Rows)
				    {
						    if (Item.Cells[2].Value.ToString().Equals(Code)) 
                        {
                            IndexRow = Item.Index;
                            FindRow = false;
                            break;
                        }
                        else
                        {
                            FindRow = true;
                        }
                    }
                }
                else
                {
                    FindRow = true;
                }
                if (FindRow)
                {
                    // For example, Tedad "3", FiVahed "1000" and CurTakhfif "200" give SumRadif
                    // 3000 and SumRadifNeshan 2800.
                    double SumRadif = (Convert.ToDouble(Tedad)) * (Convert.ToDouble(FiVahed));
                    double SumRadifNeshan = SumRadif - (Convert.ToDouble(CurTakhfif));
                    // The row number is the current count plus one. Cells 10 to 14 start empty, so
                    // a new row has cell 13 empty rather than "True" or "false".
                    string[] rd = { "0", (GridFactor.Rows.Count + 1).ToString(), CodeKala, DescKala, Tedad, FiVahed, SumRadif.ToString(), Darsad, CurTakhfif, SumRadifNeshan.ToString(), "", "",
                                        "", "", "", txtCurKharid, CurMaliyat,DescRow};
                    GridFactor.Rows.Add(rd);
                    GridFactor.ClearSelection();
                    // The new row is selected and made current at column 3, so the grid scrolls to
                    // it.
                    GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                    GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[3];
                    BlankRow();
                    SumFactor();
                    return;
                }
                else
                {
                    // When FlagNewItem is false the matched row is overwritten, not added to.
                    // Tedad replaces the old count, and the discount is derived from Darsad while
                    // the CurTakhfif argument is ignored. For example, Tedad 2, FiVahed 500 and
                    // Darsad 10 give 1000 in cell 6, 100 in cell 8 and 900 in cell 9. Cell 16 is
                    // left unchanged on this path.
                    if (!FlagNewItem)
                    {
                        GridFactor.Rows[IndexRow].Cells[3].Value = DescKala;
                        GridFactor.Rows[IndexRow].Cells[4].Value = Convert.ToDouble(Tedad);
                        GridFactor.Rows[IndexRow].Cells[5].Value = FiVahed;
                        GridFactor.Rows[IndexRow].Cells[7].Value = Darsad;
                        GridFactor.Rows[IndexRow].Cells[6].Value = Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[4].Value) * Convert.ToDouble(FiVahed);
                        GridFactor.Rows[IndexRow].Cells[8].Value = Convert.ToDouble(Darsad) / 100 * Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[6].Value);
                        GridFactor.Rows[IndexRow].Cells[9].Value = Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[6].Value) - Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[8].Value);
                        GridFactor.Rows[IndexRow].Cells[13].Value = "True";
                        GridFactor.Rows[IndexRow].Cells[17].Value = DescRow;
                    }
                    else
                    {
                        #region CalcMojodi
                        // The stock check looks up the item from txtCodeKala.Text, not from the
                        // CodeKala argument. It compares the stock against the row's existing
                        // count plus the new one. With 4 already on the row, Tedad 2 and MojodiK
                        // 5, the total of 6 exceeds 5, so the message is shown and nothing
                        // changes. If MojodiKala hits a SQL error, MojodiK stays 0 and any
                        // addition is refused.
                        if (VarSet.FlagMojodi)
                        {
                            MojodiKala(Convert.ToDouble(txtCodeKala.Text));
                            if (MojodiK < (Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[4].Value) + Convert.ToDouble(Tedad)))
                            {
                                txtCodeKala.Text = "";
                                FrmMessage dr = new FrmMessage();
                                dr.lblMessage.Text = ("کالای انتخابی فاقد موجودی لازم برای صدور فاکتور می باشد");
                                dr.picAlarm.Visible = true;
                                dr.btnOk.Visible = true;
                                dr.ShowDialog();
                                superTabControl1.SelectedTabIndex = 0;
                                if (grpTedad.Visible) grpTedad.Visible = false;
                                txtCodeKala.Focus();
                                return;
                            }
                        }
                        #endregion
                        // The new Tedad is added to the row's count. Cells 6, 8 and 9 are then
                        // rebuilt from the row's own FiVahed (cell 5) and Darsad (cell 7), not
                        // from the arguments.
                        GridFactor.Rows[IndexRow].Cells[4].Value = Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[4].Value) + Convert.ToDouble(Tedad);

                        GridFactor.Rows[IndexRow].Cells[6].Value = Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[4].Value) * Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[5].Value);
                        GridFactor.Rows[IndexRow].Cells[8].Value = Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[7].Value) / 100 * Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[6].Value);
                        // Cell 16 is CurMaliyat multiplied by the whole new count. For example,
                        // CurMaliyat 90 and a count of 6 give 540, so CurMaliyat acts as a
                        // per-unit figure here. New rows store CurMaliyat unmultiplied.
                        GridFactor.Rows[IndexRow].Cells[16].Value = Convert.ToDouble(CurMaliyat) * Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[4].Value);
                        GridFactor.Rows[IndexRow].Cells[9].Value = Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[6].Value) - Convert.ToDouble(GridFactor.Rows[IndexRow].Cells[8].Value);
                        // Cell 13 is set to "True" on rows changed by this method. Rows loaded by
                        // ViewFactor start at "false".
                        GridFactor.Rows[IndexRow].Cells[13].Value = "True";
                    }

                    BlankRow();
                    SumFactor();
					txtCodeKala.Enabled = true;
                    txtDescKala.Enabled = false;
                    // FlagNewItem is set back to true, so the next match adds to the count unless
                    // a caller clears it first.
                    FlagNewItem = true;
                    superTabControl1.SelectedTabIndex = 0;
                    txtCodeKala.Focus();

                }
            }
            catch (Exception ex)
            {
				// The user sees the form message first, then the raw exception text in a second
				// box.
				FrmMessage dr = new FrmMessage();
                dr.lblMessage.Text = ("اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید");
                dr.picAlarm.Visible = true;
                dr.btnOk.Visible = true;
                dr.ShowDialog();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads one stored record into the form, replacing everything shown. The buttons are
        /// re-enabled first, so a record with the flag cleared is always editable. FlagNewRec is
        /// set to false so other code treats the form as showing an existing record.
        /// </summary>
        private void ViewFactor(int IdFactorView)
        {
			
            btnSaveRow.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = true;
            btnPrintM.Enabled = true;
            BlankObject();
            BlankRow();
            FlagNewRec = false;
            string fmt1 = "#,#;(#,#)";
            SqlConnection Con = null;
            SqlDataReader rd = null;
            SqlDataReader Rd_Sub = null;
            try
            {
                using (Con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From Sale_tbl_Factor Where IdFactor = " + IdFactorView.ToString() + "", Con))
                    {
                        Con.Open();
                        rd = cmd.ExecuteReader();
                        // Header fields are read by ordinal (0 id, 2 number, 3 date, 4 customer
                        // code, 5 to 7 text) and the rest by name. If several rows matched, the
                        // last one would win.
                        while (rd.Read())
                        {
                            txtIdFactor.Text = rd.GetInt32(0).ToString();
                            txtNumFactor.Text = rd.GetInt32(2).ToString();
                            txtDateFactor.Text = rd.GetString(3);
                            txtDateFactor1.Text = rd.GetString(3);
                            txtCodeKh.Text = rd.GetInt32(4).ToString();
                            // When VarSet.FlagClacHesabAshkhas is set, the customer's balance over
                            // the fiscal year range is calculated and shown. fmt1 shows 1234567 as
                            // "1,234,567" and -1234567 as "(1,234,567)".
                            if (VarSet.FlagClacHesabAshkhas)
                            {
                                HesabAshkhas.CalcHesabAshkhas(VarPublic.StratDateSal, VarPublic.EndDateSal, Convert.ToInt32(txtCodeKh.Text));
                                lblMandeh.Text = "مانده حساب : " + HesabAshkhas.SumMandeh.ToString(fmt1) + " " + HesabAshkhas.StrTashkhis;
                            }
                            txtNameKh.Text = rd.GetString(5);
                            txtAddressKh.Text = rd.GetString(6);
                            txtDescFactor.Text = rd.GetString(7);
                            txtCurItems.Text = rd["txtCurItems"].ToString();
                            txtCurEzafat.Text = rd["txtCurEzafat"].ToString();
                            txtCurMaliyat.Text = rd["txtCurMaliyat"].ToString();
                            txtCurTakhfif.Text = rd["txtCurTakhfif"].ToString();
                            txtCurTakhfifRadif.Text = rd["txtCurTakhfifRadif"].ToString();
                            txtCurRound.Text = rd["txtCurRound"].ToString();
                            txtCurPardakhti.Text = rd["txtCurPardakhti"].ToString();
                            txtCurMandeh.Text = rd["txtCurMandeh"].ToString();
                            txtCurFactor.Text = rd["txtCurFactor"].ToString();
                            txtTel.Text = rd["TelMoshtari"].ToString();
                            ZamanFactor.Text = rd["ZamanFactor"].ToString();
                            MobileMoshtari.Text = rd["MobileMoshtari"].ToString();
							// The null test is on ordinal 32 but the flag is read by name. Only a
							// non-null ordinal 32 together with a true flag disables the four
							// buttons, which also makes AddRowGrid return at once.
							if(!rd.IsDBNull(32))
							if (Convert.ToBoolean(rd["FlagSanadAnbar"]))
                            {
                                btnSaveRow.Enabled = false;
                                btnSave.Enabled = false;
                                btnDel.Enabled =false;
                                btnPrintM.Enabled =false;
                            }

                        }
                        
                        // The header reader is closed before the second command runs, because a
                        // SqlConnection without multiple active result sets allows only one open
                        // reader at a time.
                        rd.Close();
                    }

                    
                    using (SqlCommand cmd = new SqlCommand("Select * From Sale_tbl_FactorSub Where R_IdDactor = " + IdFactorView.ToString() + " Order By Radif", Con))
                    {
                        Rd_Sub = cmd.ExecuteReader();
                        while (Rd_Sub.Read())
                        {
                            // The sub row is mapped by position into the same 18 grid columns that
                            // AddRowGrid uses. Cells 5, 6 and 9 are preformatted with fmt1, cells
                            // 12 and 13 start as "false" and cell 16 (CurMaliyat) starts as "0".
                            // The totals therefore come from the header fields, because SumFactor
                            // is not called here.
                            string[] rd3 = {Rd_Sub.GetInt32(0).ToString(), (GridFactor.Rows.Count + 1).ToString(), Convert.ToString(Rd_Sub.GetDouble(5)), Rd_Sub.GetString(6),
                                            Convert.ToString(Rd_Sub.GetDouble(7)), Convert.ToString(Rd_Sub.GetDouble(8).ToString(fmt1)),
                                            Convert.ToString(Rd_Sub.GetDouble(9).ToString(fmt1)), Convert.ToString(Rd_Sub.GetDouble(10)), Convert.ToString(Rd_Sub.GetDouble(11)),
                                            Convert.ToString(Rd_Sub.GetDouble(12).ToString(fmt1)), "", "","false","false","0",Rd_Sub["txtCurKharid"].ToString(),"0",Rd_Sub["DescRadif"].ToString()};
                            GridFactor.Rows.Add(rd3);
                            GridFactor.ClearSelection();
                            GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                            GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[3];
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
                // Runs even after an error. Any other exception type is not caught and passes to
                // the caller after this cleanup.
                if (Con != null) Con.Close();
                if (Rd_Sub != null) Rd_Sub.Close();
                if (rd != null) rd.Close();
            }
        }
		/// <summary>
		/// Mirrors ViewFactor for Sale_tbl_FactorPish and Sale_tbl_FactorSubPish. It skips the
		/// balance calculation and uses ordinal 30 together with FlagSodorSanad as the lock flag.
		/// </summary>
		private void ViewPishFactor(int IdFactorView)
        {
			
            btnSaveRow.Enabled = true;
            btnSave.Enabled = true;
            btnDel.Enabled = true;
            btnPrintM.Enabled = true;
            BlankObject();
            BlankRow();
            FlagNewRec = false;
            string fmt1 = "#,#;(#,#)";
            SqlConnection Con = null;
            SqlDataReader rd = null;
            SqlDataReader Rd_Sub = null;
            try
            {
                using (Con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From Sale_tbl_FactorPish Where IdFactor = " + IdFactorView.ToString() + "", Con))
                    {
                        Con.Open();
                        rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            txtIdFactor.Text = rd.GetInt32(0).ToString();
                            txtNumFactor.Text = rd.GetInt32(2).ToString();
                            txtDateFactor.Text = rd.GetString(3);
                            txtDateFactor1.Text = rd.GetString(3);
                            txtCodeKh.Text = rd.GetInt32(4).ToString();
                            txtNameKh.Text = rd.GetString(5);
                            txtAddressKh.Text = rd.GetString(6);
                            txtDescFactor.Text = rd.GetString(7);
                            txtCurItems.Text = rd["txtCurItems"].ToString();
                            txtCurEzafat.Text = rd["txtCurEzafat"].ToString();
                            txtCurMaliyat.Text = rd["txtCurMaliyat"].ToString();
                            txtCurTakhfif.Text = rd["txtCurTakhfif"].ToString();
                            txtCurTakhfifRadif.Text = rd["txtCurTakhfifRadif"].ToString();
                            txtCurRound.Text = rd["txtCurRound"].ToString();
                            txtCurPardakhti.Text = rd["txtCurPardakhti"].ToString();
                            txtCurMandeh.Text = rd["txtCurMandeh"].ToString();
                            txtCurFactor.Text = rd["txtCurFactor"].ToString();
                            txtTel.Text = rd["TelMoshtari"].ToString();
                            ZamanFactor.Text = rd["ZamanFactor"].ToString();
                            MobileMoshtari.Text = rd["MobileMoshtari"].ToString();
                            if (!rd.IsDBNull(30))
                            if (Convert.ToBoolean(rd["FlagSodorSanad"]))
                            {
                                btnSaveRow.Enabled = false;
                                btnSave.Enabled = false;
                                btnDel.Enabled =false;
                                btnPrintM.Enabled =false;
                            }

                        }
                        
                        rd.Close();
                    }

                    
                    using (SqlCommand cmd = new SqlCommand("Select * From Sale_tbl_FactorSubPish Where R_IdDactor = " + IdFactorView.ToString() + " Order By Radif", Con))
                    {
                        Rd_Sub = cmd.ExecuteReader();
                        while (Rd_Sub.Read())
                        {
                            string[] rd3 = {Rd_Sub.GetInt32(0).ToString(), (GridFactor.Rows.Count + 1).ToString(), Convert.ToString(Rd_Sub.GetDouble(5)), Rd_Sub.GetString(6),
                                            Convert.ToString(Rd_Sub.GetDouble(7)), Convert.ToString(Rd_Sub.GetDouble(8).ToString(fmt1)),
                                            Convert.ToString(Rd_Sub.GetDouble(9).ToString(fmt1)), Convert.ToString(Rd_Sub.GetDouble(10)), Convert.ToString(Rd_Sub.GetDouble(11)),
                                            Convert.ToString(Rd_Sub.GetDouble(12).ToString(fmt1)), "", "","false","false","0","0"};
                            GridFactor.Rows.Add(rd3);
                            GridFactor.ClearSelection();
                            GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                            GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[3];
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
                if (Con != null) Con.Close();
                if (Rd_Sub != null) Rd_Sub.Close();
                if (rd != null) rd.Close();
            }
        }
        /// <summary>
        /// Rebuilds the totals from the visible grid rows, looking up columns by name. Empty or
        /// null cells count as 0. Non-numeric text throws, and nothing in this method catches it.
        /// </summary>
        void SumFactor()
        {
            double Sumcel = GridFactor.Rows
                                .Cast<DataGridViewRow>()
                                .Where(w => w.Visible)
                                .Sum(t => Convert.ToDouble(t.Cells["CurGhableTakhfif"].Value));
            txtCurItems.Text = string.Format("{0:0,0}", Sumcel);

            double Sumtakhfif = GridFactor.Rows
                                .Cast<DataGridViewRow>()
                                .Where(w1 => w1.Visible)
                                .Sum(t1 => Convert.ToDouble(t1.Cells["CurTakhfif"].Value));
            txtCurTakhfifRadif.Text = string.Format("{0:0,0}", Sumtakhfif);

            // The running total starts from the CurCol sum, then adds txtCurEzafat and the tax
            // sum. Next it subtracts either a percentage discount or a fixed discount, and finally
            // txtCurRound. For example, CurCol 10000, Ezafat 500 and tax 900 give 11400; Darsad 10
            // then gives a discount of 1140, leaving 10260; a round of 60 leaves 10200.
            double Summojodi = GridFactor.Rows
                                .Cast<DataGridViewRow>()
                                .Where(w2 => w2.Visible)
                                .Sum(t2 => Convert.ToDouble(t2.Cells["CurCol"].Value));

            double tedad1 = GridFactor.Rows
                                .Cast<DataGridViewRow>()
                                .Where(w2 => w2.Visible)
                                .Sum(t2 => Convert.ToDouble(t2.Cells["Tedad"].Value));

            double SumMaliyat = GridFactor.Rows
                                .Cast<DataGridViewRow>()
                                .Where(w2 => w2.Visible)
                                .Sum(t2 => Convert.ToDouble(t2.Cells["CurMaliyat"].Value));


            if (txtCurEzafat.Text != "")
            {
                Summojodi = Summojodi + Convert.ToDouble(txtCurEzafat.Text);
            }
            // txtCurMaliyat is overwritten with the grid sum on every call, replacing any value
            // loaded from the header. The test on the next line is therefore always true.
            txtCurMaliyat.Text = SumMaliyat.ToString();
            if (txtCurMaliyat.Text != "") { Summojodi = Summojodi + Convert.ToDouble(txtCurMaliyat.Text); }
            // A percentage in txtDarsadT_Total takes precedence. Its computed amount is written
            // back into txtCurTakhfif, so the fixed branch below reads it only when no percentage
            // is given.
            if (txtDarsadT_Total.Text != "")
            {
                double Darsad = Convert.ToDouble(txtDarsadT_Total.Text);
                double Takhfif = ((Summojodi) * (Darsad / 100));
                txtCurTakhfif.Text = Takhfif.ToString(VarPublic.fmt);
                Summojodi = Summojodi - Takhfif;
            }
            else
            {
                if (txtCurTakhfif.Text != "")
                {
                    Summojodi = Summojodi - Convert.ToDouble(txtCurTakhfif.Text);
                }
            }
            if (txtCurRound.Text != "")
            {
                Summojodi = Summojodi - Convert.ToDouble(txtCurRound.Text);
            }
            txtCurFactor.Text = string.Format("{0:0,0}", Summojodi);
            // The row count includes hidden rows, while every sum above covers visible rows only.
            lblCount.Text = "تعداد ردیف : " + GridFactor.Rows.Count.ToString();
            lblCountAghlam.Text = "تعداد اقلام : " + tedad1.ToString();
        }
		/// <summary>
		/// Resets the single-item entry boxes for the next item; the header and grid are left
		/// untouched. Tab 4 stays selected if it is open; any other tab returns to tab 0.
		/// </summary>
		private void BlankRow()
        {
			txtCodeKala.Text = "";
            txtBarcodeNew.Text = "";
            txtDescKala.Text = "";
            txtTedad.Text = "";
            txtCurVahed.Text = "0";
            txtTakhfifDarsad.Text = "0";
            txtTakhfifCur.Text = "0";
            txtCurKharid.Text = "0";
            txtDescRadif.Text ="";
			txtCodeKala.Enabled = true;
			FlagSelectCodeFromView = false;
             if (superTabControl1.SelectedTabIndex != 4)  superTabControl1.SelectedTabIndex = 0;
            txtCodeKala.Focus();
        }
        /// <summary>
        /// Empties the grid and all header and total boxes. txtIdFactor, txtCurRound and
        /// txtDarsadRadif-style row fields are handled elsewhere; the loaders overwrite txtIdFactor
        /// and txtCurRound from the record.
        /// </summary>
        private void BlankObject()
        {
            GridFactor.Rows.Clear();
            GridFactor.Refresh();
            txtDateFactor.Text = "";
            txtDateFactor1.Text = "";
            txtNumFactor.Text = "";
            txtCodeKh.Text = "";
            txtNameKh.Text = "";
            txtDescFactor.Text = "";
            txtAddressKh.Text = "";
            txtTel.Text = "";
            MobileMoshtari.Text ="";
            ZamanFactor.Text ="";
            txtCurItems.Text = "";
            txtCurEzafat.Text = "";
            txtCurMaliyat.Text = "";
            txtCurTakhfif.Text = "";
            txtDarsadT_Total.Text = "";
            txtCurTakhfifRadif.Text = "";
            txtCurFactor.Text = "";
            txtCurPardakhti.Text = "";
            txtCurMandeh.Text = "";
            txtLastCurKharid.Text = "";
            txtLastCur.Text = "";
            lblCount.Text = "";
            lblCountAghlam.Text = "";
        }
		/// <summary>
		/// Fills txtLastCurKharid with the item's most recent CurVahed from Store_SanadResidSub,
		/// and txtLastCur with the price last charged to the current customer. It runs on
		/// VarPublic.conPublic, which this method does not open. Each missing result shows "0".
		/// </summary>
		private void FindLastCurKharid(double CodeKalaLast)
        {
            SqlDataReader Rd = null;
            try
            {

                string Qry1 = "Select CurVahed From Store_SanadResidSub Where CodeKala = @CodeKala Order BY SaleMaliSub DESC, NumberSanad DESC";
                using (SqlCommand cmd = new SqlCommand(Qry1, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@CodeKala", CodeKalaLast);
                    Rd = cmd.ExecuteReader();
                    // Only the first row is used, which is the newest by SaleMaliSub and then
                    // NumberSanad because of the descending sort.
                    if (Rd.HasRows)
                    {
                        while (Rd.Read())
                        {
                            txtLastCurKharid.Text = Rd["CurVahed"].ToString();
                            break;
                        }
                    }
                    else
                    {
                        txtLastCurKharid.Text = "0";
                    }
                    Rd.Close();
                }
                if (txtCodeKh.Text == "") txtCodeKh.Text = "0";
                Qry1 = "SELECT Sale_tbl_FactorSub.FiVahedTakhfif, Sale_tbl_FactorSub.FiVahed FROM Sale_tbl_Factor INNER JOIN Sale_tbl_FactorSub ON " +
                        " Sale_tbl_Factor.IdFactor = Sale_tbl_FactorSub.R_IdDactor WHERE (CodeKala = @CodeKala) And (Sale_tbl_Factor.txtCodeKh = " + Convert.ToDouble(txtCodeKh.Text) + ") ORDER BY Sale_tbl_Factor.txtDateFactor DESC,  Sale_tbl_Factor.txtNumFactor DESC";
                using (SqlCommand cmd = new SqlCommand(Qry1, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@CodeKala", CodeKalaLast);
                    Rd = cmd.ExecuteReader();
                    if (Rd.HasRows)
                    {
                        while (Rd.Read())
                        {
                            txtLastCur.Text = Rd["FiVahedTakhfif"].ToString();
                            // A NULL FiVahedTakhfif converts to an empty string, so FiVahed is
                            // used in its place.
                            if (txtLastCur.Text=="")  txtLastCur.Text = Rd["FiVahed"].ToString();
                            break;
                        }
                    }
                    else
                    {
                        txtLastCur.Text = "0";
                    }
                }
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
            finally
            {
                // This closes the form-level con field, which is the connection that MojodiKala
                // last assigned, not conPublic.
                if (con != null) con.Close();
                if (Rd != null) Rd.Close();
            }
        }
        /// <summary>
        /// Puts the summed Tedad for the item in warehouse IdAnbarName into MojodiK. MojodiK is
        /// reset to 0 first, so no matching rows (a DBNull sum) or a caught SQL error leaves it at
        /// 0. The new connection is stored in the shared con field.
        /// </summary>
        private void MojodiKala(double CodekalaMojodi)
        {
            MojodiK = 0;

            string Qry = "Select Sum(Tedad) As SumTedad From Store_Mojodi Where CodeKala = @CodeKala And CodeAnbar=@CodeAnbar";
            using (con = new SqlConnection(VarPublic.StrConnection))
            {
                try
                {
                    using (SqlCommand cmd = new SqlCommand(Qry, con))
                    {
                        con.Open();

                        cmd.Parameters.AddWithValue("@CodeKala", CodekalaMojodi);
                        cmd.Parameters.AddWithValue("@CodeAnbar", IdAnbarName);
                        object result = cmd.ExecuteScalar();
                        double i = 0;
                        if (result.GetType() != typeof(DBNull))
                        {
                            // The unboxing cast succeeds only when the SUM comes back as a
                            // System.Double, that is, from a float column. It is not caught here,
                            // because only SqlException is handled.
                            i = (double)(result);
                            MojodiK = i;
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (con != null) con.Close();
                }
            }
        }
    }
}
