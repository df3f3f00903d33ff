/*
 * This is the line-entry part of an accounting voucher form. A lookup grid (GridCode) fills the
 * code text boxes for the level named by ViewCodeSelect. The Enter handlers of the floating-code
 * and Markaz boxes set that level before refilling the grid, and the other inputs hide the lookup
 * panel. btnSaveItem_Click validates the entry fields in a fixed order, then AddRowGrid either
 * appends a row to GridSanad or rewrites the row at RowNumberEdit, as FlagNewItem decides. Clicks
 * on GridSanad columns 35 and 36 start an edit or a delete, and SumSanad and RadifNew run after
 * each change to refresh totals and reset the entry line.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using DevComponents.DotNetBar;
using Atf.UI;
using Atf.Classes;
using Stimulsoft.Report;

namespace BrameZa
{
    public partial class FrmSanad : Form
    {
        /// <summary>
        /// Copies the clicked lookup row into the inputs for the level in ViewCodeSelect: 1 is Col,
        /// 2 is Moeen, 3 to 5 are floating codes one to three, and 6 is Markaz. Any other value
        /// does nothing, and an empty grid is ignored because CurrentRow would have no row to read.
        /// </summary>
        private void GridCode_Click(object sender, EventArgs e)
        {
            if (GridCode.RowCount > 0)
            {
                if (ViewCodeSelect == 1)
                {
                    // A new Col code invalidates every lower level, so all later codes, their
                    // Tabagheh codes and their description labels are cleared, along with the
                    // search text, before focus moves on to the Moeen box.
                    txtCodeColSanad.Text = GridCode.CurrentRow.Cells["Col"].Value.ToString();
                    lblDescCol.Text = GridCode.CurrentRow.Cells["DescriptionCol"].Value.ToString();
                    txtCodeMoeenSanad.Text = "";
                    txtCodeShOne.Text = "";
                    txtCodeShTwo.Text = "";
                    txtCodeShThree.Text = "";
                    txtCodeMarkazSanad.Text = "";
                    txtCodeTabagheSh1.Text = "";
                    txtCodeTabagheSh2.Text = "";
                    txtCodeTabagheSh3.Text = "";
                    txtCodeTabagheMarkaz.Text = "";
                    lblDescMoeen.Text = "";
                    lblDescSh1.Text = "";
                    lblDescSh2.Text = "";
                    lblDescSh3.Text = "";
                    lblDescMarkaz.Text = "";
                    txtSearchCode.Text = "";
                    txtCodeMoeenSanad.Focus();
                }
                else if (ViewCodeSelect == 2)
                {
                    // Moeen selection is handed to SelectCodeMoeen with the clicked code instead
                    // of filling the boxes here.
                    SelectCodeMoeen(GridCode.CurrentRow.Cells["Moeen"].Value.ToString());
                }
                else if (ViewCodeSelect == 3)
                {
                    txtCodeShOne.Text = GridCode.CurrentRow.Cells["JozeOne"].Value.ToString();
                    lblDescSh1.Text = GridCode.CurrentRow.Cells["DescriptionJozeOne"].Value.ToString();
                    // The Tabagheh code is stored beside the floating code because
                    // btnSaveItem_Click refuses an enabled floating code whose Tabagheh box is
                    // empty.
                    txtCodeTabagheSh1.Text = GridCode.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                    txtSearchCode.Text = "";
                    // Focus moves to the next enabled box in the order ShTwo, ShThree, Markaz,
                    // then the line description. Moving focus fires that box's Enter handler,
                    // which resets ViewCodeSelect and refills the lookup. For example, with ShTwo
                    // disabled and ShThree enabled, focus lands on ShThree and the level becomes
                    // 5.
                    if (txtCodeShTwo.Enabled)
                    {
                        txtCodeShTwo.Focus();
                    }
                    else if (txtCodeShThree.Enabled)
                    {
                        txtCodeShThree.Focus();
                    }
                    else if (txtCodeMarkazSanad.Enabled)
                    {
                        txtCodeMarkazSanad.Focus();
                    }
                    else
                        txtDescRadif.Focus();
                }
                else if (ViewCodeSelect == 4)
                {
                    // Same pattern one level down. The search text is cleared so the refill
                    // triggered by the next box starts unfiltered.
                    txtCodeShTwo.Text = GridCode.CurrentRow.Cells["JozeTwo"].Value.ToString();
                    lblDescSh2.Text = GridCode.CurrentRow.Cells["DescriptionJozeTwo"].Value.ToString();
                    txtCodeTabagheSh2.Text = GridCode.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                    txtSearchCode.Text = "";
                    if (txtCodeShThree.Enabled)
                    {
                        txtCodeShThree.Focus();
                    }
                    else if (txtCodeMarkazSanad.Enabled)
                    {
                        txtCodeMarkazSanad.Focus();
                    }
                    else
                        txtDescRadif.Focus();

                }
                else if (ViewCodeSelect == 5)
                {
                    txtCodeShThree.Text = GridCode.CurrentRow.Cells["JozeThree"].Value.ToString();
                    lblDescSh3.Text = GridCode.CurrentRow.Cells["DescriptionJozeThree"].Value.ToString();
                    txtCodeTabagheSh3.Text = GridCode.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                    txtSearchCode.Text = "";
                    // Markaz is the only level left after floating code three, so focus goes there
                    // if it is enabled, otherwise to the description.
                    if (txtCodeMarkazSanad.Enabled)
                    {
                        txtCodeMarkazSanad.Focus();
                    }
                    else
                        txtDescRadif.Focus();
                }
                else if (ViewCodeSelect == 6)
                {
                    // Markaz is the last code level, so focus goes straight to the description,
                    // whose Enter handler hides grpCode.
                    txtCodeMarkazSanad.Text = GridCode.CurrentRow.Cells["Markaz"].Value.ToString();
                    lblDescMarkaz.Text = GridCode.CurrentRow.Cells["DescriptionMarkaz"].Value.ToString();
                    txtCodeTabagheMarkaz.Text = GridCode.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                    txtSearchCode.Text = "";
                    txtDescRadif.Focus();

                }
                else
                {
                }
            }
        }
 
        /// <summary>
        /// The first press only hides an open lookup panel, and a second press closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            if (grpCode.Visible)
            {
                grpCode.Visible = false;
            }
            else
                this.Close();
        }
        #region Validating code and SetDescription
        /// <summary>
        /// ViewCodeSelect is set before FillGridCodeSh so that the refill and a later
        /// GridCode_Click agree on the level. With chkNoView checked the grid is still filled but
        /// the panel stays hidden.
        /// </summary>
        private void txtCodeShOne_Enter(object sender, EventArgs e)
        {
            ViewCodeSelect = 3;
            FillGridCodeSh();
            if (!chkNoView.Checked)
                grpCode.Visible = true;
        }


        /// <summary>
        /// Level 4 is floating code two; the same order of setting the level, refilling and then
        /// showing applies.
        /// </summary>
        private void txtCodeShTwo_Enter(object sender, EventArgs e)
        {
            ViewCodeSelect = 4;
            FillGridCodeSh();
            if (!chkNoView.Checked)
                grpCode.Visible = true;
        }


        /// <summary>
        /// Level 5 is floating code three.
        /// </summary>
        private void txtCodeShThree_Enter(object sender, EventArgs e)
        {
            ViewCodeSelect = 5;
            FillGridCodeSh();
            if (!chkNoView.Checked)
                grpCode.Visible = true;
        }


        /// <summary>
        /// Level 6 is Markaz, and GridCode_Click reads the Markaz columns for it.
        /// </summary>
        private void txtCodeMarkazSanad_Enter(object sender, EventArgs e)
        {
            ViewCodeSelect = 6;
            FillGridCodeSh();
            if (!chkNoView.Checked)
                grpCode.Visible = true;
        }


        /// <summary>
        /// Entering any non-code field hides the lookup panel, so a stale list is not left over the
        /// form.
        /// </summary>
        private void txtDescRadif_Enter(object sender, EventArgs e)
        {
            grpCode.Visible = false;
        }

        private void txtBedehkar_Enter(object sender, EventArgs e)
        {
            grpCode.Visible = false;
        }


        private void txtBestankar_Enter(object sender, EventArgs e)
        {
            grpCode.Visible = false;
        }


        private void DescriptionSanad_Enter(object sender, EventArgs e)
        {
            grpCode.Visible = false;
        }

        private void NoeSabt_Enter(object sender, EventArgs e)
        {
            grpCode.Visible = false;
        }


        private void DateSanad_Enter(object sender, EventArgs e)
        {
            grpCode.Visible = false;
        }

        private void NameSanad_Enter(object sender, EventArgs e)
        {
            grpCode.Visible = false;
        }
        #endregion
        #region Btn Ok and Save

        #endregion


        private void txtBedehkar_Leave(object sender, EventArgs e)
        {
        }

        #region New_Code_For_Checking

        /// <summary>
        /// Checks run in a fixed order, and only the first failure is reported: a warning
        /// FrmMessage is shown and focus goes to the missing box. Col and Moeen are always
        /// required. A floating or Markaz code is required only while its box is enabled, and then
        /// both the code and its Tabagheh code must be filled.
        /// </summary>
        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            if (txtCodeColSanad.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "کد کل را وارد نمایید";
                f.imgEkhtar.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                txtCodeColSanad.Focus();
            }
            else if (txtCodeMoeenSanad.Text == "")
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "کد معین را وارد نمایید";
                f.imgEkhtar.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                txtCodeMoeenSanad.Focus();
            }
            else if (txtCodeShOne.Enabled & (txtCodeShOne.Text == "" | txtCodeTabagheSh1.Text == ""))
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "کد شناور یک را وارد نمایید";
                f.imgEkhtar.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                txtCodeShOne.Focus();
            }
            else if (txtCodeShTwo.Enabled & (txtCodeShTwo.Text == "" | txtCodeTabagheSh2.Text == ""))
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "کد شناور دو را وارد نمایید";
                f.imgEkhtar.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                txtCodeShTwo.Focus();
            }
            else if (txtCodeShThree.Enabled & (txtCodeShThree.Text == "" | txtCodeTabagheSh3.Text == ""))
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "کد شناور سه را وارد نمایید";
                f.imgEkhtar.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                txtCodeShThree.Focus();
            }
            else if (txtCodeMarkazSanad.Enabled & (txtCodeMarkazSanad.Text == "" | txtCodeTabagheMarkaz.Text == ""))
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "کد مرکز یا شناور چهار را وارد نمایید";
                f.imgEkhtar.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                txtCodeMarkazSanad.Focus();
            }
            else if (txtDescRadif.Text == "" & !FlagDescRadifSanad)
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "شرح ردیف(آرتیکل) سند حسابداری را وارد نمایید";
                f.imgEkhtar.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                txtCodeColSanad.Focus();
            }
            else
            {
                // Blank amounts become "0" so that the both-zero test below sees them. For
                // example, an empty debit with an empty credit gives "0" and "0" and the warning.
                // The test compares text, so it catches only the exact string "0".
                if (txtBedehkar.Text == "")
                    txtBedehkar.Text = "0";
                if (txtBestankar.Text == "")
                    txtBestankar.Text = "0";

                if (txtBedehkar.Text == "0" & txtBestankar.Text == "0")
                {
                    FrmMessage f = new FrmMessage();
                    f.lblMessage.Text = "هر دو ستون بدهکار و بستانکار نمی تواند صفر باشد";
                    f.imgEkhtar.Visible = true;
                    f.btnOk.Visible = true;
                    f.ShowDialog();
                    txtCodeMarkazSanad.Focus();
                }
                else
                    AddRowGrid();
            }
        }

        /// <summary>
        /// Two paths share this method. When FlagNewItem is true it appends a full row, otherwise
        /// it rewrites row RowNumberEdit cell by cell. Any exception, such as non-numeric amount
        /// text or a row index out of range, is caught and reported with a generic message followed
        /// by the raw exception message.
        /// </summary>
        private void AddRowGrid()
        {
            int RDEdit;
            try
            {
                if (txtBedehkar.Text == "")
                    txtBedehkar.Text = "0";
                if (txtBestankar.Text == "")
                    txtBestankar.Text = "0";
                bool Rial;

                double bede = Convert.ToDouble(txtBedehkar.Text);
                double best = Convert.ToDouble(txtBestankar.Text);
                // Rial is true only for a positive debit. For example, debit 0 and credit 500 give
                // False, which is stored in position 16 for a new row or in TypeData on edit.
                if (bede > 0)
                    Rial = true;
                else
                    Rial = false;

                if (FlagNewItem)
                {
                    // Rows.Add fills cells by position, so this array must follow the GridSanad
                    // column order. Positions 35 and 36 are the columns the mouse handlers treat
                    // as edit and delete. Amounts are formatted with "N0", so 1234567 becomes
                    // "1,234,567" in a culture that groups with commas.
                    string[] MyRow ={ "" ,                        // 0
                    txtNumberRadif.Text ,                         // 1
                    txtCodeColSanad.Text ,                        // 2
                    txtCodeMoeenSanad.Text ,                      // 3
                    txtCodeShOne.Text ,                           // 4
                    txtCodeShTwo.Text ,                           // 5 
                    txtCodeShThree.Text ,                         // 6
                    txtCodeMarkazSanad.Text ,                     // 7
                    txtDescRadif.Text ,                           // 8
                    bede.ToString("N0") ,                        // 9
                    best.ToString("N0") ,                        // 10
                    "0" ,                                       // 11
                    "" ,                                     // 12
                    "" ,                     // 13
                    "" ,                     // 14
                    "0" ,                         // 15
                    Rial.ToString() ,                         // 16
                    DateSanad.Text,                          // 17
                    "",                        // 18
                    "",                     // 19
                    txtCodeTabagheSh1.Text,            // 20
                    txtCodeTabagheSh2.Text,             // 21
                    txtCodeTabagheSh3.Text,             // 22
                    txtCodeTabagheMarkaz.Text   ,            // 23
                                          "",                    //24
                    "",                    //25
                    "",                    //26
                    "",                    //27
                    "",                    //28
                    "0",                    //29
                    "",                    //30
                    "",                    //31
                    "",                    //32
                    "",                    //33
                    "",
                    "",
                    "",
                    "",
                    "" 
                    
                    };
                    // After an append, the selection is cleared, totals are recomputed, and
                    // RadifNew prepares the next line number. The return keeps the edit path below
                    // from running.
                    GridSanad.Rows.Add(MyRow);
                    GridSanad.ClearSelection();
                    SumSanad();
                    GridSanad.Refresh();
                    RadifNew();
                    txtCodeColSanad.Focus();

                    return;
                }

                // On the edit path, cells are written by name into RowNumberEdit, which
                // GridSanad_CellMouseClick sets and the delete code shifts. Amounts are written
                // back as typed rather than with "N0" formatting.
                RDEdit = RowNumberEdit;
                GridSanad.Rows[RDEdit].Cells["CodeColSanad"].Value = txtCodeColSanad.Text;
                GridSanad.Rows[RDEdit].Cells["CodeMoeenSanad"].Value = txtCodeMoeenSanad.Text;
                GridSanad.Rows[RDEdit].Cells["CodeMarkazSanad"].Value = txtCodeMarkazSanad.Text;
                GridSanad.Rows[RDEdit].Cells["DescRadif"].Value = txtDescRadif.Text;
                GridSanad.Rows[RDEdit].Cells["Bedehkar"].Value = txtBedehkar.Text;
                GridSanad.Rows[RDEdit].Cells["Bestankar"].Value = txtBestankar.Text;
                GridSanad.Rows[RDEdit].Cells["NumberRadif"].Value = txtNumberRadif.Text;
                GridSanad.Rows[RDEdit].Cells["TypeData"].Value = Rial.ToString();
                GridSanad.Rows[RDEdit].Cells["CodeShOne"].Value = txtCodeShOne.Text;
                GridSanad.Rows[RDEdit].Cells["CodeShTwo"].Value = txtCodeShTwo.Text;
                GridSanad.Rows[RDEdit].Cells["CodeShThree"].Value = txtCodeShThree.Text;
                GridSanad.Rows[RDEdit].Cells["CodeTabagheSh1"].Value = txtCodeTabagheSh1.Text;
                GridSanad.Rows[RDEdit].Cells["CodeTabagheSh2"].Value = txtCodeTabagheSh2.Text;
                GridSanad.Rows[RDEdit].Cells["CodeTabagheSh3"].Value = txtCodeTabagheSh3.Text;
                GridSanad.Rows[RDEdit].Cells["CodeTabagheMarkaz"].Value = txtCodeTabagheMarkaz.Text;
                // FlagEditRow is set to "True" to mark the row as changed.
                GridSanad.Rows[RDEdit].Cells["FlagEditRow"].Value = "True";
                SumSanad();
                GridSanad.Refresh();
                RadifNew();
                txtCodeColSanad.Focus();
            }
            catch (Exception ErrorExc)
            {
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "اشکالی در اضافه نمودن خط به سند پیش آمده است، لطفا دوباره سعی نمایید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();
                MessageBox.Show(ErrorExc.Message);

            }
        }
        /// <summary>
        /// Returns the form to new-line mode and sets the next line number to one more than the
        /// last grid row's NumberRadif; for example, 7 gives "8". The last row is used even when a
        /// delete has hidden it, so numbering continues past soft-deleted lines. Convert.ToInt32
        /// turns a null cell into 0, giving "1".
        /// </summary>
        void RadifNew()
        {
            FlagNewItem = true;
            StrCodeBefor = "";
            BlankRow();
            txtNumberRadif.Text =   (     Convert.ToInt32( GridSanad.Rows[GridSanad.RowCount-1].Cells["NumberRadif"].Value )+1).ToString();
        }
        private void txtBestankar_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// VarAcc.IdSanadAcc is zeroed before the modal FrmSanadManage opens, so a nonzero value
        /// afterwards means a voucher was picked. The form is then cleared and ViewSanad loads it.
        /// CallViewAsFormSanad is set only while the dialog is open.
        /// </summary>
        private void btnViewAsnad_Click(object sender, EventArgs e)
        {
            VarAcc.IdSanadAcc = 0;
            VarAcc.CallViewAsFormSanad = true;
            FrmSanadManage frmAdd = new FrmSanadManage();
            frmAdd.ShowDialog();
            if (VarAcc.IdSanadAcc != 0)
            {
                BlankObject();
                BlankRow();
                ViewSanad();
            }
            VarAcc.CallViewAsFormSanad = false;
        }

        /// <summary>
        /// Shows a hand cursor over columns 35 and 36, the edit and delete columns. Negative
        /// indexes are header cells and are ignored.
        /// </summary>
        private void GridSanad_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 | e.RowIndex < 0)
                return;
            DataGridView grid = sender as DataGridView;
            if (e.ColumnIndex == 35 | e.ColumnIndex == 36)
                grid.Cursor = Cursors.Hand;
            else
                grid.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clicking a voucher row runs FindDescCode and closes the lookup panel.
        /// </summary>
        private void GridSanad_Click(object sender, EventArgs e)
        {
            if (GridSanad.RowCount > 0)
            {
              FindDescCode();
                grpCode.Visible = false;
            }
        }


        /// <summary>
        /// Return in the find box behaves like the Go To button.
        /// </summary>
        private void txtFindSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnGoTo_Click(sender, e);
        }

        /// <summary>
        /// Column 35 edits a line and column 36 deletes one. Both are refused with a message when
        /// FlagSanadOk is set or when NoeSabt holds the text that marks the voucher as final.
        /// </summary>
        private void GridSanad_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 | e.RowIndex < 0)
                return;
            DataGridView grid = sender as DataGridView;
            if (e.ColumnIndex == 35)
            {
                if (FlagSanadOk)
                {
                    FrmMessage h = new FrmMessage();
                    h.lblMessage.Text = "سند جاری تایید اولیه بوده و امکان تغییر در آن وجود ندارد";
                    h.picAlarm.Visible = true;
                    h.btnOk.Visible = true;
                    h.ShowDialog();
                    return;

                }

                if (NoeSabt.Text == "قطعی")
                {
                    FrmMessage fd = new FrmMessage();
                    fd.lblMessage.Text = "سند جاری قطعی بوده و امکان تغییر در آن وجود ندارد";
                    fd.picAlarm.Visible = true;
                    fd.btnOk.Visible = true;
                    fd.ShowDialog();
                    return;

                }

                // FlagNewItem becomes false so that the next save takes AddRowGrid's edit path
                // into RowNumberEdit. GridToTextBox reads GridSanad.CurrentRow, not e.RowIndex.
                FlagNewItem = false;
                GridSanad_Click(sender, e);
                RowNumberEdit = e.RowIndex;
                GridToTextBox();
                txtCodeColSanad.Focus();
            }
            if (e.ColumnIndex == 36)
            { // DELETE ROW

                if (FlagSanadOk)
                {
                    FrmMessage h = new FrmMessage();
                    h.lblMessage.Text = "سند جاری تایید اولیه بوده و امکان تغییر در آن وجود ندارد";
                    h.picAlarm.Visible = true;
                    h.btnOk.Visible = true;
                    h.ShowDialog();
                    return;

                }

                if (NoeSabt.Text == "قطعی")
                {
                    FrmMessage fd = new FrmMessage();
                    fd.lblMessage.Text = "سند جاری قطعی بوده و امکان حذف در آن وجود ندارد";
                    fd.picAlarm.Visible = true;
                    fd.btnOk.Visible = true;
                    fd.ShowDialog();
                    return;

                }
                
                // VarPublic.ValReturnMsg equal to 1 is taken as the user confirming the delete.
                FrmMessage f = new FrmMessage();
                f.lblMessage.Text = "آیا از حذف ردیف انتخابی اطمینان دارید؟";
                f.btnYes.Visible = true;
                f.btnCancel.Visible = true;
                f.imgSoal.Visible = true;
                f.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    // The row count before deleting lets the code below tell a physical removal
                    // from a row that was only hidden.
                    int CountBeforeDel = GridSanad.RowCount;
                    // In a new voucher (FlagNewRec) rows are removed outright. Otherwise a row
                    // whose IdSanadSub is neither empty nor "0" is soft-deleted: it gets
                    // FlagDelRow "True" and is hidden so that it keeps its index. Rows without
                    // such an id are removed.
                    if (FlagNewRec)
                        GridSanad.Rows.RemoveAt(e.RowIndex);
                    else
                    {
                        if (grid.Rows[e.RowIndex].Cells["IdSanadSub"].Value == null)
                        {
                            GridSanad.Rows.RemoveAt(e.RowIndex);
                        }
                        else
                        {
                            if (grid.Rows[e.RowIndex].Cells["IdSanadSub"].Value.ToString() != "" & grid.Rows[e.RowIndex].Cells["IdSanadSub"].Value.ToString() != "0")
                            {
                                grid.Rows[e.RowIndex].Cells["FlagDelRow"].Value = "True";
                                GridSanad.Rows[e.RowIndex].Visible = false;
                            }
                            else
                            {
                                GridSanad.Rows.RemoveAt(e.RowIndex);
                            }

                        }
                        // BlankRow clears the entry boxes only on the path for a voucher that is
                        // not new.
                        BlankRow();
                    }
                    // Keep the pending edit pointed at the same line after a delete.
                    if (!FlagNewItem)
                    {
                        // Deleting the row under edit drops back to new-line mode. Removing a row
                        // above it shifts its index down by one: while editing row 5, removing row
                        // 2 makes the count drop from 8 to 7, so RowNumberEdit becomes 4. A soft
                        // delete leaves the count unchanged, so the index stays.
                        if (e.RowIndex == RowNumberEdit)
                            FlagNewItem = true;
                        else if (e.RowIndex < RowNumberEdit & GridSanad.RowCount < CountBeforeDel)
                            RowNumberEdit--;
                    }
                    // Totals are recomputed after every confirmed delete, whether the row was
                    // removed or hidden.
                    SumSanad();
                }
            }
        }

        void GridToTextBox()
        {
            if (GridSanad.CurrentRow.Cells["CodeColSanad"].Value == null)
                return;
            // IdSanadSub is copied only when the cell holds a value.
            if (GridSanad.CurrentRow.Cells["IdSanadSub"].Value != null)
                txtIdRadif.Text = GridSanad.CurrentRow.Cells["IdSanadSub"].Value.ToString();
            txtNumberRadif.Text = GridSanad.CurrentRow.Cells["NumberRadif"].Value.ToString();
            txtCodeColSanad.Text = GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString();
            txtCodeMoeenSanad.Text = GridSanad.CurrentRow.Cells["CodeMoeenSanad"].Value.ToString();
            txtCodeShOne.Text = GridSanad.CurrentRow.Cells["CodeShOne"].Value.ToString();
            if (txtCodeShOne.Text == "")
                txtCodeShOne.Enabled = false;
            txtCodeShTwo.Text = GridSanad.CurrentRow.Cells["CodeShTwo"].Value.ToString();
            if (txtCodeShTwo.Text == "")
                txtCodeShTwo.Enabled = false;
            txtCodeShThree.Text = GridSanad.CurrentRow.Cells["CodeShThree"].Value.ToString();
            if (txtCodeShThree.Text == "")
                txtCodeShThree.Enabled = false;
            txtCodeMarkazSanad.Text = GridSanad.CurrentRow.Cells["CodeMarkazSanad"].Value.ToString();
            if (txtCodeMarkazSanad.Text == "")
                txtCodeMarkazSanad.Enabled = false;
            txtDescRadif.Text = GridSanad.CurrentRow.Cells["DescRadif"].Value.ToString();
            txtBedehkar.Text = GridSanad.CurrentRow.Cells["Bedehkar"].Value.ToString();
            txtBestankar.Text = GridSanad.CurrentRow.Cells["Bestankar"].Value.ToString();
            txtCodeTabagheSh1.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh1"].Value.ToString();
            txtCodeTabagheSh2.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh2"].Value.ToString();
            txtCodeTabagheSh3.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh3"].Value.ToString();
            txtCodeTabagheMarkaz.Text = GridSanad.CurrentRow.Cells["CodeTabagheMarkaz"].Value.ToString();
        }

        /// <summary>
        /// Zeroes the shared VarAcc.IdSanadAcc on close so that no voucher id stays in it.
        /// </summary>
        private void FrmSanad_FormClosed(object sender, FormClosedEventArgs e)
        {

            VarAcc.IdSanadAcc = 0;
        }

    }
}
