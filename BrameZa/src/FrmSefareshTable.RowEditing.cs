/*
 * Handles row-level editing of the order grid GridFactor and the reset of the form for a new
 * record. Description text picked in GridDesc is appended, joined by "-", either to the current
 * row's DescSub cell or to the DescFactor text box. Rows are deleted, and quantities changed by
 * button or by direct edit. Each quantity change recomputes CurMenuTotal as TedadSefaresh times
 * CurMenu, marks FlagEdit "true" and calls SumFactor to refresh the totals. Grid-changing handlers
 * return early while btnSave is disabled.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
	public partial class FrmSefareshTable : Form
	{
        /// <summary>
        /// MahalInsertDesc picks the target: 1 writes to the current GridFactor row and 2 writes to
        /// DescFactor. Any other value does nothing. Clicking "B" when the target holds "A" gives
        /// "A-B"; when the target is empty it gives just "B".
        /// </summary>
        void GridDesc_Click(object sender, EventArgs e)
        {
            if (MahalInsertDesc == 1)
            {
                if (GridFactor.RowCount > 0)
                {
                    // A null DescSub becomes "" first, so the ToString call on the next line
                    // cannot throw on a fresh cell.
                    if (GridFactor.CurrentRow.Cells["DescSub"].Value == null) GridFactor.CurrentRow.Cells["DescSub"].Value = "";
                    if (GridFactor.CurrentRow.Cells["DescSub"].Value.ToString() == "") GridFactor.CurrentRow.Cells["DescSub"].Value = GridDesc.CurrentRow.Cells["StrDesc"].Value.ToString();
                    else GridFactor.CurrentRow.Cells["DescSub"].Value = GridFactor.CurrentRow.Cells["DescSub"].Value.ToString() + "-" + GridDesc.CurrentRow.Cells["StrDesc"].Value.ToString();
                }
            }
            if (MahalInsertDesc == 2)
            {
                if (DescFactor.Text == "") DescFactor.Text = GridDesc.CurrentRow.Cells["StrDesc"].Value.ToString();
                else DescFactor.Text = DescFactor.Text + "-" + GridDesc.CurrentRow.Cells["StrDesc"].Value.ToString();
            }
     
        }
        /// <summary>
        /// Clears every per-record flag and the CurBedCalc/CurBesCalc totals before BlankObject
        /// empties the fields. Navigation and cancel are disabled and save is enabled, so only the
        /// new record can be worked on until it is saved.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagEmalCurClub = false;
            FlagChkMaliyatGroup=false;
            FlagchkServiceGroup=false;
            FlagchkCurBastehBandiGroup=false;
            FlagchkFormDaryaftGroup=false;
            FlagchkHamleGroup=false;
            FlagBedBesCalc = false;
            FlagSaveRecord = false;
            VarPublic.FlagErrAction = false;
            VarPublic.FlagCancelDaryaft = false;
            FlagNewRec = true;
            FlagSendToPrinter = false;
            FlagCurVizheh = false;
            btnCancel.Enabled = false;
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            grpCur.Enabled = true;
            btnPardakhtCur.Enabled = true;
            btnSave.Enabled = true;
            chkEslahi.Checked = false;
            chkAddMizBaz.Checked = false;
            chkAddMizBaz.Enabled = true;
            chkEslahi.Enabled = false;
            StrGroupChap = "";
            VarPublic.lblMizName = "";
            VarPublic.lblMizNumber = "";
            VarPublic.txtIdMizSelect = "";
            VarPublic.FlagAddToMiz = false;
            CurBedCalc = 0;
            CurBesCalc = 0;
            BlankObject();
            btnHide.PerformClick();
            DateFactor.Text = VarPublic.StrDateTasbit;
            // Keeps only the first five characters of the time string returned by TimeSabtData.
            TimeFactor.Text = VarPublic.Left(DatePersianToday.TimeSabtData(), 5);
            // When a default code is set, it is written into CodeMoshtari and the leave handler is
            // called directly. That handler's lookup then runs as if the user had typed the code
            // and left the box.
            if (CodeMoshtarekPishfarz > 0)
            {
                CodeMoshtari.Text = CodeMoshtarekPishfarz.ToString();
                CodeMoshtari_Leave(sender, e);
            }
            if (!FlagBarCode) CodeMoshtari.Focus(); else txtBarcode.Focus();
            if (FlagTakhfifKoli) txtDarsadTakhfif.Text = ValTakhfifKoli.ToString();
            
        }


        /// <summary>
        /// A row whose IdSefareshSub is "0" is removed from the grid. Any other row stays in the
        /// grid, marked with FlagDel "True" and hidden. SumFactor then recalculates in both cases.
        /// </summary>
        private void btnDelRadif_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled == false) return;
            if (GridFactor.RowCount > 0 && GridFactor.CurrentRow != null)
            {
                try
                {
                    if (GridFactor.CurrentRow.Cells["IdSefareshSub"].Value.ToString() == "0")
                    {
                        GridFactor.Rows.RemoveAt(GridFactor.CurrentRow.Index);
                    }
                    else
                    {
                        GridFactor.CurrentRow.Cells["FlagDel"].Value = "True";
                        GridFactor.CurrentRow.Visible = false;
                    }
                    SumFactor();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled == false) return;
            if (GridFactor.RowCount > 0 && GridFactor.CurrentRow != null)
            {
                // Quantity and total are stored back as strings. For example, quantity 2 with
                // CurMenu 150 becomes 3 with CurMenuTotal 450.
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) + 1).ToString();

                GridFactor.CurrentRow.Cells["CurMenuTotal"].Value = (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();

                GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
                SumFactor();
            }
        }

        private void btnMins_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled == false) return;
            if (GridFactor.RowCount > 0 && GridFactor.CurrentRow != null)
            {
                // Decrement only happens above 1, so this button never takes a quantity below 1.
                // At 1 nothing changes and SumFactor is not called.
                if (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) > 1)
                {
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) - 1).ToString();

                    GridFactor.CurrentRow.Cells["CurMenuTotal"].Value = (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();

                    GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
                    SumFactor();
                }
            }
        }

        private void GridFactor_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in column index 5 are handled. A blank TedadSefaresh is reset to "1"
            // before multiplying. The total here is formatted with fmt, while the plus and minus
            // handlers use the default ToString.
            if (e.ColumnIndex == 5)
            {
                if (GridFactor.CurrentRow.Cells["TedadSefaresh"].Value.ToString() == "") GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = "1";
                GridFactor.CurrentRow.Cells["CurMenuTotal"].Value = (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString(fmt);
                GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
                SumFactor();
            }
        }
	}
}
