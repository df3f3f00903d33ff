/*
 * Row editing for the receipt document grid is handled here, through grid clicks and field events.
 * Clicking a grid row records its item code and earlier quantity. A click in column 10 loads the
 * line into the entry fields for editing. A click in column 11 deletes it after confirmation and a
 * stock check. The entry fields zero blanks, recompute the line total, move focus on Enter, save
 * on Ctrl+Enter, and start a blank new line on Ctrl+N. The flags FlagEditItem, FlagNewItem and
 * FlagNewRec are shared with the save and blanking code.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
namespace BrameZa
{
    public partial class StoreFrmSanadResid : Form
    {
        private void txtCurTotalKala_Leave(object sender, EventArgs e)
        {
            // An emptied total is set back to 0 when focus leaves. Any other text is left as
            // typed.
            if (txtCurTotalKala.Text == "")
                txtCurTotalKala.Text = "0";
        }

        private void GridFactor_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so clicks or hovers on headers are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            DataGridView gv = sender as DataGridView;
            // Columns 10 and 11 are the clickable edit and delete cells, so only they show a hand
            // cursor.
            if (e.ColumnIndex == 10 || e.ColumnIndex == 11)
                gv.Cursor = Cursors.Hand;
            else
                gv.Cursor = Cursors.Default;
        }

        private void GridFactor_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1, so header clicks are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            DataGridView gv = sender as DataGridView;

            // Any data-cell click records the row's item code, not only clicks on edit or delete.
            lblCodeKala.Text = (string)gv.Rows[e.RowIndex].Cells[2].Value;
            // The row's quantity before any change is kept in MeghdarGhableEdit, so later code can
            // compare it with the edited amount.
            MeghdarGhableEdit = Convert.ToDouble(gv.Rows[e.RowIndex].Cells[4].Value);

            // The item code text is parsed as a number here, so a non-numeric code throws.
            MojodiKala(Convert.ToDouble(lblCodeKala.Text));
            if (e.ColumnIndex == 10)
            {
                // IdRadifEdit stores the grid row index, so saving writes back into this row
                // instead of adding a new one.
                IdRadifEdit = e.RowIndex;
                FlagEditItem = true;
                FlagNewItem = false;
                // Cells 2 to 9 map in order to code, description, quantity, unit price, total,
                // unit, the txtTedadEshan field and the txtCurMaliyat field.
                txtCodeKala.Text = (string)gv.Rows[e.RowIndex].Cells[2].Value;
                txtDescKala.Text = (string)gv.Rows[e.RowIndex].Cells[3].Value;
                txtTedad.Text = Convert.ToString(gv.Rows[e.RowIndex].Cells[4].Value);
                txtCurVahedkala.Text = Convert.ToString(gv.Rows[e.RowIndex].Cells[5].Value);
                txtCurTotalKala.Text = Convert.ToString(gv.Rows[e.RowIndex].Cells[6].Value);
                cmbVahed.Text = Convert.ToString(gv.Rows[e.RowIndex].Cells[7].Value);
                txtTedadEshan.Text = Convert.ToString(gv.Rows[e.RowIndex].Cells[8].Value);
                txtCurMaliyat.Text = Convert.ToString(gv.Rows[e.RowIndex].Cells[9].Value);
                // The code is locked during an edit so the edited line keeps its item.
                txtCodeKala.Enabled = false;

                // Focus goes to the quantity field because it is the usual value to change.
                txtTedad.Focus();
            }

            if (e.ColumnIndex == 11)
            {
                FrmMessage FrmMsg = new FrmMessage();
                FrmMsg.lblMessage.Text = "آیا از حذف ردیف انتخابی اطمینان دارید؟";
                FrmMsg.btnYes.Visible = true;
                FrmMsg.btnCancel.Visible = true;
                FrmMsg.imgSoal.Visible = true;
                FrmMsg.ShowDialog();
                // ValReturnMsg is 1 only when the user confirmed in the dialog. Any other value
                // leaves the row untouched.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // When the document itself is unsaved, no line exists in the database yet, so
                    // the row is simply removed.
                    if (FlagNewRec == true)
                        GridFactor.Rows.RemoveAt(e.RowIndex);
                    else if (FlagNewRec == false) //If Record Saved in Datatbase
                    {
                        string Code = (string)gv.Rows[e.RowIndex].Cells[0].Value;
                        // A code of "" or "0" in cell 0 marks a line that was added but never
                        // stored. Such a line is removed outright in the else branch.
                        if ((string)gv.Rows[e.RowIndex].Cells[0].Value != "" & (string)gv.Rows[e.RowIndex].Cells[0].Value != "0")
                        {
                            SqlConnection Cn = null;
                            SqlDataReader Dr = null;
                            string sql = null;
                            try
                            {
                                // Stock is read for this item in the warehouse given by
                                // txtCodeAnbar before a stored line may be removed.
                                sql = "Select * From Store_Mojodi Where CodeKala = @CodeKala And CodeAnbar = @CodeAnbar";
                                using (Cn = new SqlConnection(VarPublic.StrConnection))
                                {
                                    using (SqlCommand Cmd = new SqlCommand(sql, Cn))
                                    {
                                        Cn.Open();
                                        Cmd.Parameters.AddWithValue("@CodeKala", (string)gv.Rows[e.RowIndex].Cells[2].Value);
                                        Cmd.Parameters.AddWithValue("@CodeAnbar", Convert.ToInt32(txtCodeAnbar.Text));

                                        Dr = Cmd.ExecuteReader();
                                        // With no stock row at all, the delete is cancelled and
                                        // the row stays visible.
                                        if (Dr.HasRows)
                                        {
                                            while (Dr.Read())
                                            {
                                                // Deletion is refused if any matching stock row
                                                // holds less than this line's quantity (cell 4) and
                                                // gift (cell 8). For example, stock 3 against a line
                                                // of 5 blocks the removal.
                                                if (Convert.ToDouble(Dr["Tedad"]) < Convert.ToDouble(gv.Rows[e.RowIndex].Cells[4].Value) + Convert.ToDouble(gv.Rows[e.RowIndex].Cells[8].Value))
                                                {
                                                    FrmMessage FrmMsg1 = new FrmMessage();
                                                    FrmMsg1.lblMessage.Text = "موجودی کالای انتخاب شده در انبار کمتر از تعداد در حال حذف می باشد، حذف کالا در این سند امکان پذیر نمی باشد";
                                                    FrmMsg1.picAlarm.Visible = true;
                                                    FrmMsg1.btnOk.Visible = true;
                                                    FrmMsg1.ShowDialog();
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            FrmMessage FrmMsg2 = new FrmMessage();
                                            FrmMsg2.lblMessage.Text = "اشکالی در یافتن موجودی کالای در حال حذف ایجاد شده، لطفا دوباره سعی نمایید";
                                            FrmMsg2.picAlarm.Visible = true;
                                            FrmMsg2.btnOk.Visible = true;
                                            FrmMsg2.ShowDialog();
                                            return;
                                        }
                                    }
                                }
                            }
                            catch (SqlException ex)
                            {
                                FrmMessage FrmMsg3 = new FrmMessage();
                                FrmMsg3.lblMessage.Text = "اشکالی در حذف اطلاعات بوجود آمده دوباره سعی نمایید";
                                FrmMsg3.picAlarm.Visible = true;
                                FrmMsg3.btnOk.Visible = true;
                                FrmMsg3.ShowDialog();
                                MessageBox.Show(ex.Message);
                                return;
                            }
                            finally
                            {
                                // The return statements inside try still run this block, so the
                                // connection and reader are closed on every exit path.
                                if (Cn != null) Cn.Close();
                                if (Dr != null) Dr.Close();
                            }

                            // A stored line is not removed. Cell 12 is set to "True" and the row
                            // is hidden, so it stays in the grid and carries the mark.
                            gv.Rows[e.RowIndex].Cells[12].Value = "True";
                            GridFactor.Rows[e.RowIndex].Visible = false;
                        }
                        else
                        {
                            GridFactor.Rows.RemoveAt(e.RowIndex);
                        }
                    }
                    // Totals are recomputed after every confirmed delete, whether the row was
                    // removed or hidden.
                    SumSanad();
                }
            }
        }

        private void txtCurVahedkala_Leave(object sender, EventArgs e)
        {
            // An empty unit price becomes 0 and the total is left unchanged. Otherwise total =
            // unit price × quantity, for example 2500 × 4 = 10000. The quantity field must hold a
            // number here.
            if (txtCurVahedkala.Text == "")
                txtCurVahedkala.Text = "0";
            else
                txtCurTotalKala.Text = (Convert.ToDouble(txtCurVahedkala.Text) * Convert.ToDouble(txtTedad.Text)).ToString();
        }

        private void txtCurVahedkala_KeyDown(object sender, KeyEventArgs e)
        {
            // This test checks only the key, so Ctrl+Enter also moves focus before the save below
            // runs.
            if (e.KeyCode == Keys.Enter)
                txtTedadEshan.Focus();
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
                btnSaveRow_Click(sender, e);

            // Ctrl+N clears the entry fields and switches to new-item mode, with code entry
            // enabled and the description disabled.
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
        private void txtTedadEshan_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to txtCurMaliyat, following the field order of the grid columns.
            if (e.KeyCode == Keys.Enter)
                txtCurMaliyat.Focus();
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
                btnSaveRow_Click(sender, e);
            // Ctrl+N does the same new-line reset as in the other entry fields.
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

        private void txtCurMaliyat_KeyDown(object sender, KeyEventArgs e)
        {
            // txtCurMaliyat is the last entry field, so a plain Enter saves the row instead of
            // moving focus.
            if (e.KeyCode == Keys.Enter)
                btnSaveRow_Click(sender, e);
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
                btnSaveRow_Click(sender, e);
            // Ctrl+N resets to a blank new line here as well, so the shortcut works from any of
            // these three fields.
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
