/*
 * Handles row entry on the StoreFrmSanadResid form: it looks up party codes and item codes in the
 * database, fills the entry fields, and moves validated rows into GridFactor. Key handlers chain
 * the fields from txtDesc to txtCodeKala, txtTedad, the unit price or total box, and then the
 * save, and Ctrl+N resets the entry row. Item lookups in txtCodeKala_Leave and btnSaveRow_Click
 * try CodeKala first and then txtBarCode. btnSaveRow_Click hands the final values to AddRowGrid,
 * which appends a row or rewrites the edited one before BlankRow and SumSanad run. The FlagNewItem
 * and FlagEditItem fields choose between those paths, and the lookup handlers share the con and
 * rdr fields for connections and readers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.Management;
using System.IO.Ports;
using System.Data.SqlClient;
using DevComponents.DotNetBar;


namespace BrameZa
{
    public partial class StoreFrmSanadResid : Form
    {

        /// <summary>
        /// Fills txtNameF from tbl_Moshtarek when the code box loses focus; an empty code just
        /// clears the name. Only rows with IsRaked = 0 match, and the name is the fourth column
        /// (ordinal 3) of Select *, so it depends on the table's column order.
        /// </summary>
        private void txtCodeF_Leave(object sender, EventArgs e)
        {
            if (txtCodeF.Text == "") txtNameF.Text = "";
            else
            {
                try
                {
                    string Query = "";
                    Query = "Select * From tbl_Moshtarek Where CodeMoshtarek = @CodeMoshtarek And IsRaked = 0";
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(Query, con))
                        {
                            // The typed code goes in as a parameter, so its text is never part of
                            // the SQL string.
                            cmd.Parameters.AddWithValue("@CodeMoshtarek", txtCodeF.Text);
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                // If several rows share the code, the loop leaves the name of the
                                // last row read.
                                while (rdr.Read())
                                {
                                    txtNameF.Text = rdr.GetString(3);
                                }
                            }
                            else
                            {
                                // No match: the name is cleared, a warning dialog is shown and
                                // focus returns to the code box so the code can be corrected.
                                txtNameF.Text = "";
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "کد فروشنده مورد نظر صحیح نمی باشد";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                txtCodeF.Focus();
                            }
                        }

                    }
                }
                catch (Exception)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در جستجوی فروشنده به وجود آمده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    // The dialog is shown first, then the exception is rethrown, so it still
                    // leaves the event handler.
                    throw;
                }
                finally
                {
                    // Closes the shared con and rdr fields; on the normal path the using block has
                    // already disposed the connection, and closing an already closed SqlConnection
                    // raises no error.
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();

                }
            }
        }

        /// <summary>
        /// Same lookup as txtCodeF_Leave, against the same table and filters, but reading txtCodeKh
        /// and filling txtNameKh.
        /// </summary>
        private void txtCodeKh_Leave(object sender, EventArgs e)
        {
            if (txtCodeKh.Text == "") txtNameKh.Text = "";
            else
            {
                try
                {
                    string Query = "";
                    Query = "Select * From tbl_Moshtarek Where CodeMoshtarek = @CodeMoshtarek And IsRaked = 0";
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(Query, con))
                        {
                            cmd.Parameters.AddWithValue("@CodeMoshtarek", txtCodeKh.Text);
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    txtNameKh.Text = rdr.GetString(3);
                                }
                            }
                            else
                            {
                                txtNameKh.Text = "";
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "کد فروشنده مورد نظر صحیح نمی باشد";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                txtCodeKh.Focus();
                            }
                        }

                    }
                }
                catch (Exception)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در جستجوی فروشنده به وجود آمده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    throw;
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();

                }
            }
        }

        /// <summary>
        /// Enter is swallowed here; SuppressKeyPress also stops the KeyPress, so no character
        /// reaches the box, and focus jumps to txtCodeKala to start an item row.
        /// </summary>
        private void txtDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtCodeKala.Focus();
            }
        }

        /// <summary>
        /// Enter first asks ClassSabtStore.FindKalaWithBarCode to turn the text into an item code.
        /// A positive result replaces the text, and zero or less leaves the typed text. It then
        /// calls txtCodeKala_Leave directly, so the lookup runs while focus stays in the box.
        /// </summary>
        private void txtCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                double BarcodeFind = 0;
                BarcodeFind = ClassSabtStore.FindKalaWithBarCode(txtCodeKala.Text);
                if (BarcodeFind > 0)
                {
                    txtCodeKala.Text = BarcodeFind.ToString();
                }

                txtCodeKala_Leave(sender, e);
            }
            else
            {
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return) btnSaveRow_Click(sender, e);
                // F7 opens item selection through lblSelectKala_Click, Ctrl+N discards the entry
                // fields, and any other key is passed by name to KeyAction.
                if (e.KeyCode == Keys.F7)
                {
                    lblSelectKala_Click(sender, e);
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
                {
                    // New-item mode: code editable, description locked, FlagEditItem off and
                    // FlagNewItem on, which is the state btnSaveRow_Click needs to append a row.
                    BlankRow();
                    txtCodeKala.Enabled = true;
                    txtDescKala.Enabled = false;
                    FlagEditItem = false;
                    FlagNewItem = true;
                    txtCodeKala.Focus();
                }

                else KeyAction(e.KeyCode.ToString());
            }
        }

        /// <summary>
        /// Looks up the item and fills the entry fields. The first query matches CodeKala, and when
        /// it finds nothing a second query matches txtBarCode; both keep only rows with chkRaked =
        /// 0 and the given cmbType literal. On a match it also calls MojodiKala and
        /// FindLastCurKharid with the code and moves focus to txtTedad.
        /// </summary>
        private void txtCodeKala_Leave(object sender, EventArgs e)
        {
            if (txtCodeKala.Text != "")
            {
                try
                {

                    string Query = "";
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        Query = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala And chkRaked = 0 And cmbType = N'کالا'";
                        using (SqlCommand cmd = new SqlCommand(Query, con))
                        {
                            con.Open();
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                // lblCodeKala keeps the code that actually matched.
                                lblCodeKala.Text = txtCodeKala.Text;
                                while (rdr.Read())
                                {
                                    // Ordinals 3 and 4 are positions in Select *, while the price
                                    // is read by column name; txtCurSale and txtCurForosh both get
                                    // txtCurForosh.
                                    txtDescKala.Text = rdr.GetString(3);
                                    cmbVahed.Text = rdr.GetString(4);
                                    txtCurSale.Text = rdr["txtCurForosh"].ToString();
                                    txtCurForosh.Text = rdr["txtCurForosh"].ToString();
                                }
                                MojodiKala(Convert.ToDouble(txtCodeKala.Text));
                                FindLastCurKharid(Convert.ToDouble(txtCodeKala.Text));
                                txtTedad.Focus();
                            }
                            else
                            {

                                // The first reader must be closed before a second command runs on
                                // the same connection, because SqlClient allows one open reader
                                // per connection unless multiple active result sets are enabled.
                                rdr.Close();
                                Query = "Select * From Store_tbl_Kala Where txtBarCode = @CodeKala And chkRaked = 0 And cmbType = N'کالا'";
                                using (SqlCommand cmd2 = new SqlCommand(Query, con))
                                {
                                    cmd2.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                                    rdr = cmd2.ExecuteReader();
                                    if (rdr.HasRows)
                                    {
                                        while (rdr.Read())
                                        {
                                            // A barcode match replaces the typed barcode with the
                                            // stored CodeKala, so the later steps and the grid
                                            // work with the code. Unlike the code path, this path
                                            // does not fill txtCurForosh.
                                            txtCodeKala.Text = rdr["CodeKala"].ToString();
                                            lblCodeKala.Text = txtCodeKala.Text;
                                            txtDescKala.Text = rdr.GetString(3);
                                            cmbVahed.Text = rdr.GetString(4);
                                            txtCurSale.Text = rdr["txtCurForosh"].ToString();
                                        }
                                        MojodiKala(Convert.ToDouble(txtCodeKala.Text));
                                        FindLastCurKharid(Convert.ToDouble(txtCodeKala.Text));
                                        txtTedad.Focus();
                                    }
                                    else
                                    {
                                        // Neither code nor barcode matched: a warning is shown and
                                        // focus goes back to txtCodeKala.
                                        txtNameKh.Text = "";
                                        FrmMessage frm = new FrmMessage();
                                        frm.lblMessage.Text = "کد کالا مورد نظر صحیح نمی باشد";
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                        txtCodeKala.Focus();
                                    }
                                }
                            }
                        }

                    }
                }
                catch (Exception)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در جستجوی کالا به وجود آمده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    throw;
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();

                }
            }
        }

        /// <summary>
        /// Puts the unit price from the latest receipt line for this item into txtLastCurKharid, or
        /// "0" when the item has no lines. Rows are sorted by SaleMaliSub and then NumberSanad,
        /// both descending, and only the first row is read. For example, lines (2, 5) and (3, 1)
        /// give the price of (3, 1), because SaleMaliSub is compared first.
        /// </summary>
        private void FindLastCurKharid(double CodeKalaLast)
        {
            // The local reader leaves the rdr field untouched; txtCodeKala_Leave still has that
            // reader open when it calls this method.
            SqlDataReader rdrLast = null;
            try
            {
                string Query = "Select CurVahed From Store_SanadResidSub Where CodeKala = @CodeKala Order BY SaleMaliSub DESC, NumberSanad DESC";
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(Query, con))
                    {
                        cmd.Parameters.AddWithValue("@CodeKala", CodeKalaLast);
                        rdrLast = cmd.ExecuteReader();
                        if (rdrLast.HasRows)
                        {
                            while (rdrLast.Read())
                            {
                                txtLastCurKharid.Text = rdrLast["CurVahed"].ToString();
                                break;
                            }
                        }
                        else
                        {
                            txtLastCurKharid.Text = "0";
                        }


                    }

                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; it is shown in a plain message box and not
                // rethrown, and any other exception propagates.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Saves the entry fields as a grid row. It checks that a code and a non-zero quantity
        /// exist, fills in the missing price, and then follows FlagNewItem to append or
        /// FlagEditItem to update. Finally it puts the form back in new-item mode.
        /// </summary>
        private void btnSaveRow_Click(object sender, EventArgs e)
        {
            if (txtCodeKala.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کد کالا وارد نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtCodeKala.Focus();
            }
            else if (txtTedad.Text == "" || txtTedad.Text == "0")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تعداد کالا وارد نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtTedad.Focus();
            }
            else
            {
                // TedadAshar is reset and later read from column 5 of the item row. TempVal
                // records whether the new-item path found the item and may add it.
                TedadAshar = 0;
                Boolean TempVal = false;
                // When ValCallFromAnbar is 1, the unit price comes from the total: a total of 1200
                // with quantity 4 gives 300. Otherwise the total comes from the unit price: 250
                // with quantity 3 gives 750. A blank or "0" source field leaves the other field as
                // it is.
                if (ValCallFromAnbar == 1)
                {
                    if (txtCurTotalKala.Text != "" && txtCurTotalKala.Text != "0")
                    {
                        txtCurVahedkala.Text = (Convert.ToDouble(txtCurTotalKala.Text) / Convert.ToDouble(txtTedad.Text)).ToString();
                    }
                }
                else
                {
                    if (txtCurVahedkala.Text != "" && txtCurVahedkala.Text != "0")
                    {
                        txtCurTotalKala.Text = (Convert.ToDouble(txtCurVahedkala.Text) * Convert.ToDouble(txtTedad.Text)).ToString();
                    }
                }
                // The new-item path reads the item again, this time without the chkRaked or
                // cmbType filters, to refresh the description and TedadAshar.
                if (FlagNewItem)
                {
                    // This using declares a local con and rdr, so the shared fields are not
                    // touched on this path.
                    using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        string Query = "";
                        Query = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala";
                        using (SqlCommand cmd = new SqlCommand(Query, con))
                        {
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            SqlDataReader rdr = cmd.ExecuteReader();
                            if (rdr.Read())
                            {
                                txtDescKala.Text = rdr.GetString(3);
                                TedadAshar = rdr.GetInt32(5);
                                TempVal = true;
                                rdr.Close();
                            }
                            else
                            {
                                rdr.Close();
                                Query = "Select * From Store_tbl_Kala Where txtBarCode = @CodeKala";
                                using (SqlCommand cmd2 = new SqlCommand(Query, con))
                                {
                                    cmd2.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                                    SqlDataReader rdr2 = cmd2.ExecuteReader();
                                    if (rdr2.Read())
                                    {
                                        // By ordinal, column 2 is the code, 3 the description, 5
                                        // TedadAshar and 10 the unit price, and the quantity is
                                        // forced to "1". With VarSet.FlagNewRecFactorItem set the
                                        // row is added at once; otherwise focus only moves to
                                        // txtTedad and no row is added.
                                        txtCodeKala.Text = rdr2.GetDouble(2).ToString();
                                        txtDescKala.Text = rdr2.GetString(3);
                                        txtTedad.Text = "1";
                                        txtCurVahedkala.Text = rdr2.GetDouble(10).ToString();
                                        TedadAshar = rdr2.GetInt32(5);
                                        if (VarSet.FlagNewRecFactorItem) TempVal = true;
                                        else txtTedad.Focus();
                                        rdr2.Close();
                                    }
                                    else
                                    {
                                        // Unknown code or barcode: a warning is shown and the
                                        // method returns before the new-item reset at the end.
                                        rdr2.Close();
                                        FrmMessage frm = new FrmMessage();
                                        frm.lblMessage.Text = "کد/بارکد مورد نظر شناسایی نشد";
                                        frm.picAlarm.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                        con.Close();
                                        txtCodeKala.Focus();
                                        return;
                                    }
                                }
                            }
                        }
                        if (TempVal)
                        {
                            // The last argument "0" is the quantity change that AddRowGrid adds
                            // into cell 14; a new row has none.
                            AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, txtCurVahedkala.Text, txtCurTotalKala.Text, cmbVahed.Text, txtTedadEshan.Text, txtCurMaliyat.Text, "0");
                        }
                        con.Close();
                    }
                }
                // Edit path: it works out the signed change between MeghdarGhableEdit and the new
                // quantity and passes it to AddRowGrid as MeghdarEslahShode.
                if (FlagEditItem)
                {
                    string MeghdarEslahShode = "0";
                    MojodiKala(Convert.ToDouble(txtCodeKala.Text));
                    // With MeghdarGhableEdit at 10, a new quantity of 12 gives "2" and 10 gives
                    // "0". A quantity of 7 gives "-3", and that decrease is refused with a warning
                    // when MojodiK, read after the MojodiKala call above, is below 3.
                    if (MeghdarGhableEdit < Convert.ToDouble(txtTedad.Text))
                    {
                        MeghdarEslahShode = (Convert.ToDouble(txtTedad.Text) - MeghdarGhableEdit).ToString();
                    }
                    if (MeghdarGhableEdit > Convert.ToDouble(txtTedad.Text))
                    {
                        MeghdarEslahShode = (Convert.ToDouble(txtTedad.Text) - MeghdarGhableEdit).ToString();
                        if (MojodiK < MeghdarGhableEdit - Convert.ToDouble(txtTedad.Text))
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "موجودی کالای انتخابی کمتر از مقدار کسر شده می باشد، امکان تغییر موجودی امکان پذیر نمی باشد";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            return;
                        }
                    }
                    if (MeghdarGhableEdit == Convert.ToDouble(txtTedad.Text))
                    {
                        MeghdarEslahShode = "0";
                    }

                    AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, txtCurVahedkala.Text, txtCurTotalKala.Text, cmbVahed.Text, txtTedadEshan.Text, txtCurMaliyat.Text, MeghdarEslahShode);
                }
                // After either path the form returns to new-item mode with focus on the code box.
                txtCodeKala.Enabled = true;
                txtDescKala.Enabled = false;
                FlagEditItem = false;
                FlagNewItem = true;
                txtCodeKala.Focus();
            }
        }

        /// <summary>
        /// Puts one item into GridFactor. It first scans column 2 for the same code: outside edit
        /// mode a duplicate is refused with a warning that names the existing row number from
        /// column 1, and in edit mode the matching row index is kept. It then computes the prices
        /// and either appends a new row or rewrites the matched one; both branches then call
        /// BlankRow and SumSanad.
        /// </summary>
        private void AddRowGrid(string CodeKala, string DescKala, string Tedad, string FiVahed, string CurTotal, string VahedAsli, string TedadEshan, string CurMaliyat, string MeghdarEslahShode)
        {
            string i = CodeKala.ToString();
            Boolean TempAll = false;
            int Row = 0;
            try
            {

                // TempAll ends true only when no row matched, because a match breaks out of the
                // loop with it false; an empty grid also sets it true.
                if (GridFactor.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        // The comparison is on cell text, so the code must match exactly as it was
                        // written into the cell.
                        if (dr.Cells[2].Value.ToString().Equals(i))
                        {
                            Row = dr.Index;
                            TempAll = false;
                            if (FlagEditItem == false)
                            {
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "کد کالای وارد شده از قبل در ردیف " + Convert.ToInt32(GridFactor.Rows[Row].Cells[1].Value) + " موجود بوده و امکان ثبت مجدد در یک سند وجود ندارد، خط مورد نظر را ویرایش کرده و تغییرات لازم را اعمال نمایید";
                                frm.picAlarm.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                txtCodeKala.Focus();
                                return;
                            }
                            break;
                        }
                        else TempAll = true;
                    }
                }
                else TempAll = true;

                // Same rule as in btnSaveRow_Click: with ValCallFromAnbar at 1 the unit price is
                // total ÷ quantity, otherwise the total is quantity × unit price.
                double CurVaheadKala = 0, CurTotalKala = 0;
                if (ValCallFromAnbar == 1)
                {
                    CurVaheadKala = Convert.ToDouble(CurTotal) / Convert.ToDouble(Tedad);
                    CurTotalKala = Convert.ToDouble(CurTotal);
                }
                else
                {
                    CurTotalKala = Convert.ToDouble(Tedad) * Convert.ToDouble(FiVahed);
                    CurVaheadKala = Convert.ToDouble(FiVahed);
                }



                if (TempAll)
                {
                    // Cell 0 is "0" and cell 1 the 1-based row number (Rows.Count + 1). Then come
                    // code, description, quantity, unit price as "#,##0.##" (1234.5 → "1,234.5"),
                    // total as "0,0" (7500 → "7,500"), unit name, TedadEshan and CurMaliyat.
                    string[] row = new string[]
                {
                    "0",(GridFactor.Rows.Count + 1).ToString(), CodeKala, DescKala ,Tedad, string.Format("{0:#,##0.##}", CurVaheadKala), string.Format("{0:0,0}", CurTotalKala),VahedAsli,TedadEshan.ToString(), CurMaliyat.ToString()
                };
                    GridFactor.Rows.Add(row);

                    // The new last row is selected and made current on column 3, the description.
                    GridFactor.ClearSelection();
                    GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                    GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[3];
                    BlankRow();
                    SumSanad();
                    return;
                }
                else
                {
                    // A duplicate outside edit mode has already returned, so this branch handles
                    // the edited row. It rewrites description, quantity, prices and CurMaliyat,
                    // and keeps the code and row number.
                    if (FlagEditItem)
                    {
                        GridFactor.Rows[Row].Cells[3].Value = DescKala;
                        GridFactor.Rows[Row].Cells[4].Value = Convert.ToDouble(Tedad);
                        GridFactor.Rows[Row].Cells[5].Value = string.Format("{0:#,##0.##}", CurVaheadKala);
                        GridFactor.Rows[Row].Cells[6].Value = string.Format("{0:0,0}", CurTotalKala);
                        GridFactor.Rows[Row].Cells[9].Value = CurMaliyat.ToString();
                        // Cell 13 marks the row as edited, and cell 14 adds up the signed change of
                        // quantity (worked out by btnSaveRow_Click) and gift since the last save.
                        GridFactor.Rows[Row].Cells[13].Value = "True";
                        // Example: cell 14 at 0, a change of -3, a new TedadEshan of 2 and an old
                        // cell 8 of 1 give 0 − 3 + 2 − 1 = −2. Cell 8 is overwritten only after
                        // this line, because the sum needs its old value.
                        GridFactor.Rows[Row].Cells[14].Value = Convert.ToDouble(GridFactor.Rows[Row].Cells[14].Value) + Convert.ToDouble(MeghdarEslahShode) + Convert.ToDouble(TedadEshan) - Convert.ToDouble(GridFactor.Rows[Row].Cells[8].Value);
                        GridFactor.Rows[Row].Cells[8].Value = TedadEshan;
                    }
                    BlankRow();
                    SumSanad();
                    txtCodeKala.Enabled = true;
                    txtDescKala.Enabled = false;
                    FlagEditItem = false;
                    FlagNewItem = true;
                    txtCodeKala.Focus();

                }
            }
            catch (Exception ex)
            {
                // Any failure while adding shows the general dialog and then the raw exception
                // text; the exception is not rethrown.
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در اضافه نمودن کالا به سند پیش آمده است، لطفا دوباره سعی نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(ex.Message);
            }


        }

        private void txtCodeKala_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtTedad_Enter(object sender, EventArgs e)
        {
        }

        private void txtTedad_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the unit price box when it is enabled, otherwise to the total box.
        /// Ctrl+Enter also passes that first check, so focus moves before btnSaveRow_Click runs.
        /// Ctrl+N resets the row to new-item mode.
        /// </summary>
        private void txtTedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCurVahedkala.Enabled) txtCurVahedkala.Focus();
                else txtCurTotalKala.Focus();
            }
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return) btnSaveRow_Click(sender, e);
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                BlankRow();
                txtCodeKala.Enabled = true;
                txtDescKala.Enabled = false;
                FlagEditItem = false;
                FlagNewItem = true;
                txtCodeKala.Focus();
            }
        }

        private void txtTedad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (char 8) and a decimal point, so a quantity can be
            // fractional; every other key is dropped.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.') e.Handled = true;
        }

        private void txtCurVahedkala_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through to the price and count boxes.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtCurTotalKala_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtTedadEshan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void txtCurMaliyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        /// <summary>
        /// Adds thousands separators while the user types: "12345" parses to 12345 and is written
        /// back as "12,345". NumberStyles.Currency accepts the separators already in the text, so
        /// formatting an already formatted value gives the same text. "" and "0" are skipped, and
        /// the caret is moved to the end because replacing Text moves it.
        /// </summary>
        private void txtCurVahedkala_TextChanged(object sender, EventArgs e)
        {
            if (txtCurVahedkala.Text == "" || txtCurVahedkala.Text == "0") return;
            decimal val = decimal.Parse(txtCurVahedkala.Text, System.Globalization.NumberStyles.Currency);
            txtCurVahedkala.Text = val.ToString("#,#");
            txtCurVahedkala.SelectionStart = txtCurVahedkala.Text.Length;
        }

        /// <summary>
        /// Same formatting for the total box; the TextChanged handlers that follow apply it to
        /// their own boxes.
        /// </summary>
        private void txtCurTotalKala_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTotalKala.Text == "" || txtCurTotalKala.Text == "0") return;
            decimal val = decimal.Parse(txtCurTotalKala.Text, System.Globalization.NumberStyles.Currency);
            txtCurTotalKala.Text = val.ToString("#,#");
            txtCurTotalKala.SelectionStart = txtCurTotalKala.Text.Length;
        }

        private void txtCurMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (txtCurMaliyat.Text == "" || txtCurMaliyat.Text == "0") return;
            decimal val = decimal.Parse(txtCurMaliyat.Text, System.Globalization.NumberStyles.Currency);
            txtCurMaliyat.Text = val.ToString("#,#");
            txtCurMaliyat.SelectionStart = txtCurMaliyat.Text.Length;
        }

        private void txtCurKala_TextChanged(object sender, EventArgs e)
        {
            if (txtCurKala.Text == "" || txtCurKala.Text == "0") return;
            decimal val = decimal.Parse(txtCurKala.Text, System.Globalization.NumberStyles.Currency);
            txtCurKala.Text = val.ToString("#,#");
            txtCurKala.SelectionStart = txtCurKala.Text.Length;
        }

        private void txtMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (txtMaliyat.Text == "" || txtMaliyat.Text == "0") return;
            decimal val = decimal.Parse(txtMaliyat.Text, System.Globalization.NumberStyles.Currency);
            txtMaliyat.Text = val.ToString("#,#");
            txtMaliyat.SelectionStart = txtMaliyat.Text.Length;
        }

        private void txtHamle_TextChanged(object sender, EventArgs e)
        {
            if (txtHamle.Text == "" || txtHamle.Text == "0") return;
            decimal val = decimal.Parse(txtHamle.Text, System.Globalization.NumberStyles.Currency);
            txtHamle.Text = val.ToString("#,#");
            txtHamle.SelectionStart = txtHamle.Text.Length;
        }

        private void txtTakhfif_TextChanged(object sender, EventArgs e)
        {
            if (txtTakhfif.Text == "" || txtTakhfif.Text == "0") return;
            decimal val = decimal.Parse(txtTakhfif.Text, System.Globalization.NumberStyles.Currency);
            txtTakhfif.Text = val.ToString("#,#");
            txtTakhfif.SelectionStart = txtTakhfif.Text.Length;
        }

        private void txtCurTotal_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTotal.Text == "" || txtCurTotal.Text == "0") return;
            decimal val = decimal.Parse(txtCurTotal.Text, System.Globalization.NumberStyles.Currency);
            txtCurTotal.Text = val.ToString("#,#");
            txtCurTotal.SelectionStart = txtCurTotal.Text.Length;
        }

        /// <summary>
        /// Enter in the total box saves the row, so the total is the last field of an entry row.
        /// Ctrl+N resets the row to new-item mode.
        /// </summary>
        private void txtCurTotalKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSaveRow_Click(sender, e);
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return) btnSaveRow_Click(sender, e);
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                BlankRow();
                txtCodeKala.Enabled = true;
                txtDescKala.Enabled = false;
                FlagEditItem = false;
                FlagNewItem = true;
                txtCodeKala.Focus();
            }
        }
    }
}
