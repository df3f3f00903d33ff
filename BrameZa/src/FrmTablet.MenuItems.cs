using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmTablet : Form
    {
#if false // repeat of fields declared in FrmTablet.cs (there with their initial values); built from there
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactor;
        private DevComponents.DotNetBar.Controls.GroupPanel grpDasteh;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMenu;
        private ButtonX btnMenu12;
        private ButtonX btnMenu18;
        private ButtonX btnMenu06;
        private ButtonX btnMenu10;
        private ButtonX btnMenu11;
        private ButtonX btnMenu16;
        private ButtonX btnMenu17;
        private ButtonX btnMenu04;
        private ButtonX btnMenu05;
        private ButtonX btnMenu09;
        private ButtonX btnMenu19;
        private ButtonX btnMenu20;
        private ButtonX btnMenu07;
        private ButtonX btnMenu08;
        private ButtonX btnMenu15;
        private ButtonX btnMenu13;
        private ButtonX btnMenu14;
        private ButtonX btnMenu03;
        private ButtonX btnMenu01;
        private ButtonX btnMenu02;
        /// <summary>
        /// Each txtMCurNN and txtMIDNN pairs with btnMenuNN through its number suffix;
        /// btnMenuNN_Click reads only its own pair.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur09;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID09;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur08;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID08;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur06;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID06;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur05;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID05;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur07;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID07;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur03;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID03;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur04;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID04;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur02;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID02;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMCur01;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMID01;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAddMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        private LabelX lblNameGhaza;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridDesc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurMenuTotal;
        /// <summary>
        /// The handlers look these columns up by name ("IdSefareshSub", "TedadSefaresh", "CurMenu",
        /// "CurMenuTotal", "FlagDel"), so renaming one breaks them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSefareshSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadSefaresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMenuTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagDel;

        /// <summary>
        /// Indexed by menu button number, 1 to 20, so each array needs at least 21 elements; index
        /// 0 is never read here.
        /// </summary>
        string[] txtMTakhfif, txtMChap, chkNoTakhfifM, chkNoMaliyatM;
        /// <summary>
        /// Hold the chosen item's id and flags between a menu button click and btnSaveItem_Click.
        /// </summary>
        string StrtxtMChap, StrtxtMTakhfif, StrchkNoTakhfifM, StrchkNoMaliyatM, StrtxtMID;
#endif

        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            // The id and flag arguments come from the fields set by the last menu click. Only the
            // text boxes and label are cleared afterwards, so those fields keep their values until
            // the next menu click.
            AddRowGrid(StrtxtMID, lblNameGhaza.Text,txtTedad.Text,txtCurMenu.Text,txtDescMenu.Text ,StrtxtMChap,StrtxtMTakhfif,StrchkNoTakhfifM,StrchkNoMaliyatM);
            
            // Undoes the disabling done by the menu click, letting another item be picked.
            grpDasteh.Enabled = true;
            grpMenu.Enabled = true;
            pnlAddMenu.Visible = false;
            txtDescMenu.Text = "";
            txtTedad.Text = "";
            txtCurMenu.Text = "";
            txtCurMenuTotal.Text = "";
            lblNameGhaza.Text = "";
      
        }

        /// <summary>
        /// Loads one menu item into the add panel. The twenty menu handlers differ only in the
        /// button number and array index, so a change to one must be repeated in all of them.
        /// </summary>
        private void btnMenu01_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu01.Text;
            // Unit price and line total both start at the item's price because the quantity starts
            // at 1.
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur01.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID01.Text;
            // Array index 1 matches button 1; each handler uses its own button number as the
            // index.
            StrtxtMChap = txtMChap[1];
            StrtxtMTakhfif = txtMTakhfif[1];
            StrchkNoTakhfifM = chkNoTakhfifM[1];
            StrchkNoMaliyatM = chkNoMaliyatM[1];
            pnlAddMenu.Visible = true;
            // While the panel is open both groups stay disabled, so no other menu tap can
            // overwrite the Str fields before the line is saved.
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu02_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu02.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur02.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID02.Text;
            StrtxtMChap = txtMChap[2];
            StrtxtMTakhfif = txtMTakhfif[2];
            StrchkNoTakhfifM = chkNoTakhfifM[2];
            StrchkNoMaliyatM = chkNoMaliyatM[2];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu03_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu03.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur03.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID03.Text;
            StrtxtMChap = txtMChap[3];
            StrtxtMTakhfif = txtMTakhfif[3];
            StrchkNoTakhfifM = chkNoTakhfifM[3];
            StrchkNoMaliyatM = chkNoMaliyatM[3];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu04_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu04.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur04.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID04.Text;
            StrtxtMChap = txtMChap[4];
            StrtxtMTakhfif = txtMTakhfif[4];
            StrchkNoTakhfifM = chkNoTakhfifM[4];
            StrchkNoMaliyatM = chkNoMaliyatM[4];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu05_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu05.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur05.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID05.Text;
            StrtxtMChap = txtMChap[5];
            StrtxtMTakhfif = txtMTakhfif[5];
            StrchkNoTakhfifM = chkNoTakhfifM[5];
            StrchkNoMaliyatM = chkNoMaliyatM[5];
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
            pnlAddMenu.Visible = true;
        
        }

        private void btnMenu06_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu06.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur06.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID06.Text;
            StrtxtMChap = txtMChap[6];
            StrtxtMTakhfif = txtMTakhfif[6];
            StrchkNoTakhfifM = chkNoTakhfifM[6];
            StrchkNoMaliyatM = chkNoMaliyatM[6];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu07_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu07.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur07.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID07.Text;
            StrtxtMChap = txtMChap[7];
            StrtxtMTakhfif = txtMTakhfif[7];
            StrchkNoTakhfifM = chkNoTakhfifM[7];
            StrchkNoMaliyatM = chkNoMaliyatM[7];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu08_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu08.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur08.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID08.Text;
            StrtxtMChap = txtMChap[8];
            StrtxtMTakhfif = txtMTakhfif[8];
            StrchkNoTakhfifM = chkNoTakhfifM[8];
            StrchkNoMaliyatM = chkNoMaliyatM[8];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu09_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu09.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur09.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID09.Text;
            StrtxtMChap = txtMChap[9];
            StrtxtMTakhfif = txtMTakhfif[9];
            StrchkNoTakhfifM = chkNoTakhfifM[9];
            StrchkNoMaliyatM = chkNoMaliyatM[9];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu10_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu10.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur10.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID10.Text;
            StrtxtMChap = txtMChap[10];
            StrtxtMTakhfif = txtMTakhfif[10];
            StrchkNoTakhfifM = chkNoTakhfifM[10];
            StrchkNoMaliyatM = chkNoMaliyatM[10];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu11_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu11.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur11.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID11.Text;
            StrtxtMChap = txtMChap[11];
            StrtxtMTakhfif = txtMTakhfif[11];
            StrchkNoTakhfifM = chkNoTakhfifM[11];
            StrchkNoMaliyatM = chkNoMaliyatM[11];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu12_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu12.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur12.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID12.Text;
            StrtxtMChap = txtMChap[12];
            StrtxtMTakhfif = txtMTakhfif[12];
            StrchkNoTakhfifM = chkNoTakhfifM[12];
            StrchkNoMaliyatM = chkNoMaliyatM[12];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu13_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu13.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur13.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID13.Text;
            StrtxtMChap = txtMChap[13];
            StrtxtMTakhfif = txtMTakhfif[13];
            StrchkNoTakhfifM = chkNoTakhfifM[13];
            StrchkNoMaliyatM = chkNoMaliyatM[13];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu14_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu14.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur14.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID14.Text;
            StrtxtMChap = txtMChap[14];
            StrtxtMTakhfif = txtMTakhfif[14];
            StrchkNoTakhfifM = chkNoTakhfifM[14];
            StrchkNoMaliyatM = chkNoMaliyatM[14];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu15_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu15.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur15.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID15.Text;
            StrtxtMChap = txtMChap[15];
            StrtxtMTakhfif = txtMTakhfif[15];
            StrchkNoTakhfifM = chkNoTakhfifM[15];
            StrchkNoMaliyatM = chkNoMaliyatM[15];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu16_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu16.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur16.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID16.Text;
            StrtxtMChap = txtMChap[16];
            StrtxtMTakhfif = txtMTakhfif[16];
            StrchkNoTakhfifM = chkNoTakhfifM[16];
            StrchkNoMaliyatM = chkNoMaliyatM[16];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu17_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu17.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur17.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID17.Text;
            StrtxtMChap = txtMChap[17];
            StrtxtMTakhfif = txtMTakhfif[17];
            StrchkNoTakhfifM = chkNoTakhfifM[17];
            StrchkNoMaliyatM = chkNoMaliyatM[17];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu18_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu18.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur18.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID18.Text;
            StrtxtMChap = txtMChap[18];
            StrtxtMTakhfif = txtMTakhfif[18];
            StrchkNoTakhfifM = chkNoTakhfifM[18];
            StrchkNoMaliyatM = chkNoMaliyatM[18];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu19_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu19.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur19.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID19.Text;
            StrtxtMChap = txtMChap[19];
            StrtxtMTakhfif = txtMTakhfif[19];
            StrchkNoTakhfifM = chkNoTakhfifM[19];
            StrchkNoMaliyatM = chkNoMaliyatM[19];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;
        
        }

        private void btnMenu20_Click(object sender, EventArgs e)
        {
            lblNameGhaza.Text = btnMenu20.Text;
            txtCurMenu.Text = txtCurMenuTotal.Text = txtMCur20.Text;
            txtTedad.Text = "1";
            StrtxtMID = txtMID20.Text;
            StrtxtMChap = txtMChap[20];
            StrtxtMTakhfif = txtMTakhfif[20];
            StrchkNoTakhfifM = chkNoTakhfifM[20];
            StrchkNoMaliyatM = chkNoMaliyatM[20];
            pnlAddMenu.Visible = true;
            grpDasteh.Enabled = false;
            grpMenu.Enabled = false;

        }

        private void txtDescMenu_Enter(object sender, EventArgs e)
        {
            // An empty id becomes "0" before Convert.ToInt32, which would throw on an empty
            // string. The field keeps the "0", so a later save passes "0" as the item id. Any
            // other non-numeric text still throws FormatException.
            if (StrtxtMID == "") StrtxtMID = "0";
            FillGridDesc(Convert.ToInt32(StrtxtMID));
        }

        private void txtCurMenu_TextChanged(object sender, EventArgs e)
        {

            // Empty text and "0" are left alone. "#,#" formats zero as an empty string, so
            // formatting them would blank the box.
            if (txtCurMenu.Text == "" || txtCurMenu.Text== "0") return;
            // NumberStyles.Currency accepts the thousands separators that the line below inserts.
            // So when the reformatted text raises this event again, it parses back to the same
            // number and yields the same string.
            decimal a = decimal.Parse(txtCurMenu.Text, System.Globalization.NumberStyles.Currency);
            // Adds current-culture group separators and drops any fraction with rounding, e.g.
            // "1234567" becomes "1,234,567" and "1234.5" becomes "1,235". A value below 0.5
            // formats as an empty string.
            txtCurMenu.Text = a.ToString("#,#");
            // Replacing Text moves the caret to the start, so it is put back at the end for
            // continued typing.
            txtCurMenu.SelectionStart = txtCurMenu.Text.Length;

        }

        /// <summary>
        /// Increases the quantity in the add panel and recomputes the line total from the unit
        /// price.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty quantity counts as 0, so the first press gives 1.
            if (txtTedad.Text == "") txtTedad.Text = "0";
            txtTedad.Text = (Convert.ToDouble(txtTedad.Text) + 1).ToString();
            txtCurMenuTotal.Text= (Convert.ToDouble(txtTedad.Text) * Convert.ToDouble(txtCurMenu.Text)).ToString();

        }

        /// <summary>
        /// Each tap on a standard remark appends it to the note. Remarks after the first are joined
        /// with "-", e.g. "A" then "B" gives "A-B". Tapping the same remark twice adds it twice.
        /// </summary>
        private void GridDesc_Click(object sender, EventArgs e)
        {
            if (GridDesc.RowCount > 0)
            {
                if (txtDescMenu.Text == "") txtDescMenu.Text = GridDesc.CurrentRow.Cells["StrDesc"].Value.ToString();
                else txtDescMenu.Text = txtDescMenu.Text +"-"+ GridDesc.CurrentRow.Cells["StrDesc"].Value.ToString();
            }
        }

        /// <summary>
        /// Decreases the quantity in the add panel, but never below 1.
        /// </summary>
        private void btnMin_Click(object sender, EventArgs e)
        {
            // An empty quantity is treated as 1, so the next line returns without change.
            if (txtTedad.Text == "") txtTedad.Text = "1";
            if (txtTedad.Text == "1") return;
            txtTedad.Text = (Convert.ToDouble(txtTedad.Text) - 1).ToString();
            txtCurMenuTotal.Text = (Convert.ToDouble(txtTedad.Text) * Convert.ToDouble(txtCurMenu.Text)).ToString();
        }

        /// <summary>
        /// Adds one to the selected order line, then recomputes that line's total and the order
        /// total.
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (GridFactor.RowCount > 0)
            {
                // The quantity is stored back as a string, and the line below re-reads it from the
                // cell.
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) + 1).ToString();
                // Line total = quantity × unit price, e.g. 3 × "12,500" gives "37500". The
                // thousands separator is accepted because the parse uses the current culture.
                GridFactor.CurrentRow.Cells["CurMenuTotal"].Value = (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
                SumFactor();
            }
        }

        /// <summary>
        /// Decreases the selected order line by one. A line never goes below 1 this way; removing
        /// it is done by btnDelRadif_Click.
        /// </summary>
        private void btnMins_Click(object sender, EventArgs e)
        {
            if (GridFactor.RowCount > 0)
            {
                if (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) > 1)
                {
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value = (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) - 1).ToString();
                    GridFactor.CurrentRow.Cells["CurMenuTotal"].Value = (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();
                    SumFactor();
                }
            }
        }

        /// <summary>
        /// Removes the selected order line, then recomputes the order total.
        /// </summary>
        private void btnDelRadif_Click(object sender, EventArgs e)
        {
            if (GridFactor.RowCount > 0)
            {
                try
                {
                    // Only a line whose IdSefareshSub is "0" is taken out of the grid. Lines with
                    // any other id stay in the grid, flagged and hidden.
                    if (GridFactor.CurrentRow.Cells["IdSefareshSub"].Value.ToString() == "0")
                    {
                        GridFactor.Rows.RemoveAt(GridFactor.CurrentRow.Index);
                        
                    }
                    else
                    {
                        // The row is kept with FlagDel set to "True". The flag is a string, not a
                        // bool, so code reading the column must compare text.
                        GridFactor.CurrentRow.Cells["FlagDel"].Value = "True";
                        GridFactor.CurrentRow.Visible = false;
                    }
                    // Runs after either branch so the total matches the lines that remain visible.
                    SumFactor();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

    }
}
