/*
 * Loads one saved optical invoice from the Opt_tbl_Fish table into editable boxes, lets the user
 * attach an insurance description picked from tbl_Item, and prints the boxes through a Stimulsoft
 * report template. VarPublic.IdFactor is the shared key. The Load handler reads the row it names,
 * and leaving the invoice number box clears the form, looks the id up again by number and
 * VarPublic.SaleMali, then reloads. Money boxes reformat themselves with thousands separators on
 * every text change, and leaving a price box recomputes the total through SumCur. The insurance
 * box and FillGridDesc share StrWhereFilterItem, which decides whether the popup grid is filtered
 * by the typed text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace BrameZa
{
    /// <summary>
    /// This form shows one saved invoice picked by its number, lets the user choose an insurance
    /// type from a filtered list, and prints through a report template.
    /// </summary>
    public class OpticFrmFactorMoshtari : Form
    {
        /// <summary>
        /// Outer container for the form. The clear button resets only its direct children. grpView
        /// is its first child, which puts the popup in front of the other boxes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private LabelX labelX6;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        /// <summary>
        /// Each item slot pairs a description box with a price box: txtF1 to txtF3 take the cmbFram
        /// columns, txtA1 to txtA3 take the cmbAdasi columns, and the txtCur boxes take their
        /// prices.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurA3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtA3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurF3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtF3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurA2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtA2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurF2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtF2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurA1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtA1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurF1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtF1;
        private LabelX labelX10;
        private LabelX labelX9;
        private LabelX labelX7;
        private LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAge;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumber;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private LabelX labelX15;
        private LabelX labelX14;
        private LabelX labelX13;
        private LabelX labelX12;
        private LabelX labelX11;
        /// <summary>
        /// The insurance box is not loaded from the invoice row. It is filled only by typing or
        /// from the popup grid, and it prints as report variable 22.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtBimeh;
        /// <summary>
        /// txtCurM shows column 7 of the invoice query, txtCurP shows the net total less that
        /// value, and txtCurT shows the net total from column 6.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurT;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private ButtonX btnPrintM;
        private ButtonX btnExit;
        private LabelX labelX21;
        private LabelX labelX19;
        private LabelX labelX17;
        private LabelX labelX20;
        private LabelX labelX18;
        private LabelX labelX16;
        private LabelX labelX24;
        private LabelX labelX23;
        private LabelX labelX22;
        /// <summary>
        /// Report engine object. Its definition is replaced by the template file each time the
        /// print button is clicked.
        /// </summary>
        private StiReport stiReport1;
        private LabelX lblKhadamat;
        private LabelX labelX25;
        /// <summary>
        /// The services pair is not read from the invoice row. It starts empty, counts toward the
        /// total only through SumCur, and prints as variables 24 and 25.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKhadamat;
        private LabelX labelX27;
        private LabelX labelX26;
        /// <summary>
        /// Holds the sum of the three added charges from the invoice row. It is not part of
        /// SumCur's total and is not among the printed variables.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurEzafat;
        private ButtonX btnClear;
        private LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameDr;
        /// <summary>
        /// Popup that holds the insurance lookup grid. It is hidden on load and shown when txtBimeh
        /// gets focus.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpView;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridItemView;
        private string StrWhereFilterItem = "";
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OpticFrmFactorMoshtari()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the invoice row named by VarPublic.IdFactor and copies its columns into the boxes.
        /// It runs on load and again after txtNumber_Leave finds an id. The form is not cleared
        /// first, so boxes are overwritten only when a row is read.
        /// </summary>
        private void DataForm()
        {
            // Declared outside the try so the finally block can reach it. It stays null only when
            // construction throws.
            SqlConnection sqlcon = null;
            SqlDataReader rs = null;
            string cmdstr;

            // Every column is read by position below, so the select list order must match the Get*
            // indexes 0 to 21. The net total is the stored total less the discount, and the three
            // added charges come back as one sum.
            cmdstr = "Select txtDateS, txtNumberS, txtNameM, txtAge, txtMobile, txtTel, " + " [txtCurTotal] - [txtCurTakhfif] As CurTotal, txtCurMandeh, " + " cmbFram1, txtCurF1, cmbAdasi1, txtCurA1, cmbFram2, txtCurF2, cmbAdasi2, txtCurA2, " + " cmbFram3, txtCurF3, cmbAdasi3, txtCurA3, cmbDr, " + " [txtCurAdd1] + [txtCurAdd2] + [txtCurAdd3] As txtCurAdd " + " From Opt_tbl_Fish Where txtIdS = " + VarPublic.IdFactor;

            try
            {
                sqlcon = new SqlConnection(VarPublic.StrConnection);
                using (SqlCommand cmd = new SqlCommand(cmdstr, sqlcon))
                {
                    // Open sits inside the try, so a failed connection shows the same error
                    // messages as a failed read.
                    sqlcon.Open();
                    rs = cmd.ExecuteReader();
                    // If several rows come back, the last one wins. If none come back, the boxes
                    // keep whatever they held before.
                    while (rs.Read())
                    {
                        // GetString, GetInt32 and GetDouble throw on a NULL or on a column of
                        // another type, and that error lands in the catch below.
                        txtDate.Text = rs.GetString(0);
                        txtNumber.Text = rs.GetInt32(1).ToString();
                        txtName.Text = rs.GetString(2);
                        txtAge.Text = rs.GetInt32(3).ToString();
                        // Column 4 is shown first, and column 5 is appended as " - B" only when it
                        // is not empty.
                        txtTel.Text = rs.GetString(4);
                        if (rs.GetString(5) != "")
                            txtTel.Text = txtTel.Text + " - " + rs.GetString(5);
                        // Assigning these boxes fires their TextChanged formatters, so the totals
                        // appear with thousands separators.
                        txtCurT.Text = rs.GetDouble(6).ToString();
                        // The amount paid is the net total less the balance. For example,
                        // 1,000,000 less a 100,000 discount gives 900,000, and with a 300,000
                        // balance the paid amount is 600,000.
                        txtCurP.Text = (rs.GetDouble(6) - rs.GetDouble(7)).ToString();
                        txtCurM.Text = rs.GetDouble(7).ToString();
                        // Columns 8 to 19 form three groups of four, one per item slot: cmbFram
                        // text, its price, cmbAdasi text, its price. Slot n starts at column 8 + 4
                        // × (n - 1), so slot 2 uses columns 12 to 15.
                        txtF1.Text = rs.GetString(8);
                        txtCurF1.Text = rs.GetDouble(9).ToString();
                        txtA1.Text = rs.GetString(10);
                        txtCurA1.Text = rs.GetDouble(11).ToString();
                        txtF2.Text = rs.GetString(12);
                        txtCurF2.Text = rs.GetDouble(13).ToString();
                        txtA2.Text = rs.GetString(14);
                        txtCurA2.Text = rs.GetDouble(15).ToString();
                        txtF3.Text = rs.GetString(16);
                        txtCurF3.Text = rs.GetDouble(17).ToString();
                        txtA3.Text = rs.GetString(18);
                        txtCurA3.Text = rs.GetDouble(19).ToString();
                        txtNameDr.Text = rs.GetString(20);
                        // In SQL, a NULL in any of the three added columns makes the whole sum
                        // NULL, and GetDouble then throws into the catch. The same holds for
                        // column 6 when the total or the discount is NULL. For example, 50,000 + 0
                        // + 20,000 gives 70,000.
                        txtCurEzafat.Text = rs.GetDouble(21).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Two messages are shown: the short notice first, then the full exception text.
                var frmMs = new FrmMessage();
                frmMs.lblMessage.Text = "اشکالی در خواندن اطلاعات به وجود آمده است";
                frmMs.picAlarm.Visible = true;
                frmMs.btnOk.Visible = true;
                frmMs.ShowDialog();
                MessageBox.Show(Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Runs after success and after the catch alike. The null check covers a connection
                // constructor that threw.
                if (sqlcon != null)
                {
                    sqlcon.Close();
                }
            }
        }

        /// <summary>
        /// VarPublic.IdFactor must already name the invoice when the form loads.
        /// </summary>
        private void FrmFactorMoshtari_Load(object sender, EventArgs e)
        {
            // When the id matches no row, the boxes stay empty.
            DataForm();

            // The insurance lookup stays hidden until txtBimeh gets focus.
            grpView.Visible = false;
        }

        private void btnPrintM_Click(object sender, EventArgs e)
        {
            // The template file is read again from the Report folder beside the executable on
            // every click, so edits to it show on the next print. Load runs before the try, so an
            // error while loading the file is not handled by the catch below.
            stiReport1.Load(Application.StartupPath + @"\Report\RepFish03.mrt");


            // Variables are addressed by position in the template's dictionary, so the template's
            // variable order must match these indexes. An index past the end, or an entry that is
            // not a StiVariable, throws into the catch. Positions 5 and 21 are not set here and
            // keep whatever the loaded template holds.
            try
            {
                ((StiVariable)stiReport1.Dictionary.Variables[0]).Value = txtName.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[1]).Value = txtTel.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[2]).Value = txtAge.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[3]).Value = txtNumber.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[4]).Value = txtDate.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[6]).Value = txtA1.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[7]).Value = txtA2.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[8]).Value = txtA3.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[9]).Value = txtF1.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[10]).Value = txtF2.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[11]).Value = txtF3.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[12]).Value = txtCurA1.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[13]).Value = txtCurA2.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[14]).Value = txtCurA3.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[15]).Value = txtCurF1.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[16]).Value = txtCurF2.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[17]).Value = txtCurF3.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[18]).Value = txtCurT.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[19]).Value = txtCurP.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[20]).Value = txtCurM.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[22]).Value = txtBimeh.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[23]).Value = txtNameDr.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[24]).Value = txtKhadamat.Text;
                ((StiVariable)stiReport1.Dictionary.Variables[25]).Value = txtCurKhadamat.Text;

                // Render builds the pages from the variables just set, and Print then sends those
                // rendered pages.
                stiReport1.Render();
                // With false, no print dialog is shown.
                stiReport1.Print(false);
            }
            catch (Exception ex)
            {
                var frmMs = new FrmMessage();
                frmMs.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                frmMs.picAlarm.Visible = true;
                frmMs.btnOk.Visible = true;
                frmMs.ShowDialog();
                MessageBox.Show(Environment.NewLine + ex.ToString());
            }
        }

        private void txtCurF1_TextChanged(object sender, EventArgs e)
        {
            // A "0" is left alone because 0.ToString("#,#") gives an empty string and the zero
            // would vanish. An empty box is skipped because decimal.Parse would throw on it.
            // Setting Text below re-enters this handler, and the second pass parses the grouped
            // text back to the same value. For example, "1234567" becomes "1,234,567", and "12.6"
            // rounds to "13".
            if (txtCurF1.Text == "" || txtCurF1.Text == "0") return;
            // Parse and ToString both use the current culture, so the group separator written on
            // one pass is the one accepted on the next. Negative text such as -50000 passes with
            // NumberStyles.Currency and comes out as -50,000. Text set by code that is not a
            // number makes Parse throw, since the KeyPress filter covers typing only.
            var i = decimal.Parse(txtCurF1.Text, System.Globalization.NumberStyles.Currency);

            txtCurF1.Text = i.ToString("#,#");
            // Replacing Text moves the caret to the start, so it is put back at the end to let
            // typing continue.
            txtCurF1.SelectionStart = txtCurF1.Text.Length;
        }

        /// <summary>
        /// Same reformatting as txtCurF1_TextChanged, applied to the first cmbAdasi price.
        /// </summary>
        private void txtCurA1_TextChanged(object sender, EventArgs e)
        {
            if (txtCurA1.Text == "" || txtCurA1.Text == "0") return;
            var i = decimal.Parse(txtCurA1.Text, System.Globalization.NumberStyles.Currency);

            txtCurA1.Text = i.ToString("#,#");
            txtCurA1.SelectionStart = txtCurA1.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the second cmbFram price.
        /// </summary>
        private void txtCurF2_TextChanged(object sender, EventArgs e)
        {
            if (txtCurF2.Text == "" || txtCurF2.Text == "0") return;
            var i = decimal.Parse(txtCurF2.Text, System.Globalization.NumberStyles.Currency);

            txtCurF2.Text = i.ToString("#,#");
            txtCurF2.SelectionStart = txtCurF2.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the second cmbAdasi price.
        /// </summary>
        private void txtCurA2_TextChanged(object sender, EventArgs e)
        {
            if (txtCurA2.Text == "" || txtCurA2.Text == "0") return;
            var i = decimal.Parse(txtCurA2.Text, System.Globalization.NumberStyles.Currency);

            txtCurA2.Text = i.ToString("#,#");
            txtCurA2.SelectionStart = txtCurA2.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the third cmbFram price.
        /// </summary>
        private void txtCurF3_TextChanged(object sender, EventArgs e)
        {
            if (txtCurF3.Text == "" || txtCurF3.Text == "0") return;
            var i = decimal.Parse(txtCurF3.Text, System.Globalization.NumberStyles.Currency);

            txtCurF3.Text = i.ToString("#,#");
            txtCurF3.SelectionStart = txtCurF3.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the third cmbAdasi price.
        /// </summary>
        private void txtCurA3_TextChanged(object sender, EventArgs e)
        {
            if (txtCurA3.Text == "" || txtCurA3.Text == "0") return;
            var i = decimal.Parse(txtCurA3.Text, System.Globalization.NumberStyles.Currency);

            txtCurA3.Text = i.ToString("#,#");
            txtCurA3.SelectionStart = txtCurA3.Text.Length;
        }

        /// <summary>
        /// Same reformatting for the total. SumCur and DataForm both assign this box, so their
        /// plain numbers pass through here.
        /// </summary>
        private void txtCurT_TextChanged(object sender, EventArgs e)
        {
            if (txtCurT.Text == "" || txtCurT.Text == "0") return;
            var i = decimal.Parse(txtCurT.Text, System.Globalization.NumberStyles.Currency);

            txtCurT.Text = i.ToString("#,#");
            txtCurT.SelectionStart = txtCurT.Text.Length;
        }

        /// <summary>
        /// The paid value can be negative when column 7 exceeds the net total. For example, -200000
        /// becomes -200,000.
        /// </summary>
        private void txtCurP_TextChanged(object sender, EventArgs e)
        {
            if (txtCurP.Text == "" || txtCurP.Text == "0") return;
            var i = decimal.Parse(txtCurP.Text, System.Globalization.NumberStyles.Currency);

            txtCurP.Text = i.ToString("#,#");
            txtCurP.SelectionStart = txtCurP.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the value read from column 7.
        /// </summary>
        private void txtCurM_TextChanged(object sender, EventArgs e)
        {
            if (txtCurM.Text == "" || txtCurM.Text == "0") return;


            var i = decimal.Parse(txtCurM.Text, System.Globalization.NumberStyles.Currency);

            txtCurM.Text = i.ToString("#,#");
            txtCurM.SelectionStart = txtCurM.Text.Length;
        }

        //' this code allow user to enter only numeric value
        private void txtCurF1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow only digits and the backspace key.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char) 8) //'8 = backspace
                e.Handled = true; //'marks event as handled
        }

        private void txtNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the date box. The lookup itself runs when focus leaves this
            // box.
            if (e.KeyCode == Keys.Return)
                txtDate.Focus();
        }

        /// <summary>
        /// Runs when focus leaves the number box. It clears the form, finds the id of the invoice
        /// with this number, and reloads through DataForm.
        /// </summary>
        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // An empty box skips the lookup, so leaving it blank keeps the current form contents.
            if (txtNumber.Text != "")
            {
                var num = Convert.ToInt32(txtNumber.Text);
                // The number is parsed before the clear because ResetAllControls also empties
                // txtNumber. It is then written back.
                btnClear_Click(sender, e);

                // num.ToString drops leading zeros, so typing 007 leaves 7 in the box.
                txtNumber.Text = num.ToString();

                SqlConnection sqlcon = null;
                SqlDataReader rs = null;
                // Both the number and VarPublic.SaleMali must match, so the same invoice number
                // under another SaleMali value finds a different row or none.
                var cmdstr =
                    "Select txtIdS From Opt_tbl_Fish Where txtNumberS = @txtNumberS And SaleMaliF = @SaleMaliF";

                sqlcon = new SqlConnection(VarPublic.StrConnection);
                try
                {
                    using (SqlCommand cmd = new SqlCommand(cmdstr, sqlcon))
                    {
                        sqlcon.Open();

                        // txtNumber must hold an Int32 value. Digits beyond 2,147,483,647 make
                        // Convert.ToInt32 throw, and this handler has no catch.
                        cmd.Parameters.AddWithValue("@txtNumberS", Convert.ToInt32(txtNumber.Text));
                        // AddWithValue picks the SQL type from the runtime type of
                        // VarPublic.SaleMali.
                        cmd.Parameters.AddWithValue("@SaleMaliF", VarPublic.SaleMali);

                        rs = cmd.ExecuteReader();
                        // Zero means no invoice was found, and in that case the form stays
                        // cleared. If several rows match, the last id read wins.
                        VarPublic.IdFactor = 0;
                        while (rs.Read())
                        {
                            // txtIdS must be an int column, since GetInt32 throws on any other
                            // type.
                            VarPublic.IdFactor = rs.GetInt32(0);
                        }

                        // IdFactor must be set before this call, since DataForm reads it to pick
                        // the row.
                        if (VarPublic.IdFactor != 0) DataForm();
                    }
                }
                finally
                {
                    // Both closes run whether or not the lookup or DataForm threw. rs is still
                    // null if the command never executed.
                    if (sqlcon != null)
                    {
                        sqlcon.Close();
                    }
                    if (rs != null)
                    {
                        rs.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Only direct children of groupPanel1 are cleared. The grid inside grpView is left as it
        /// is.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // When txtBimeh held text, clearing it raises its TextChanged handler and so runs one
            // grid query. Cleared price boxes hit the empty-text early return in their formatters.
            Utilities.ResetAllControls(groupPanel1);
        }

        /// <summary>
        /// Entering the box clears the text filter, so the full ItemFound = 13 list shows. The
        /// popup opens level with the name row, at the left edge of this box.
        /// </summary>
        private void txtBimeh_Enter(object sender, EventArgs e)
        {
            grpView.Left = txtBimeh.Left;
            grpView.Top = txtName.Top;
            StrWhereFilterItem = "";
            FillGridDesc();
            grpView.Visible = true;
        }

        /// <summary>
        /// The ItemFound = 13 condition is always applied. When a text filter is set, its fragment
        /// already begins with Where, so only "And" is appended.
        /// </summary>
        private void FillGridDesc()
        {
            // Each call opens its own connection and closes it at the end. Because the connection
            // is already open, SqlDataAdapter.Fill leaves it open instead of opening and closing
            // it.
            var cnn = new SqlConnection();
            cnn.ConnectionString = VarPublic.StrConnection;

            cnn.Open();
            var cmd = new SqlCommand();
            string StrCmd;
            string StrWhere;

            // For example, with a filter set the command reads: select * from tbl_Item  Where
            // DescItem Like N'%' + @DescItem + N'%' And ItemFound = 13 Order By DescItem.
            if (StrWhereFilterItem == "")
                StrWhere = " Where ItemFound = 13";
            else
                StrWhere = StrWhereFilterItem + " And ItemFound = 13";

            StrCmd = "select * from tbl_Item " + StrWhere + " Order By DescItem";

            cmd = new SqlCommand(StrCmd, cnn);
            // The parameter is added only when the fragment refers to @DescItem. Without a filter
            // the query has no parameter at all.
            if (StrWhereFilterItem != "")
                cmd.Parameters.AddWithValue("@DescItem", txtBimeh.Text);
            SqlDataAdapter adapterItem = new SqlDataAdapter();
            DataTable dt = new DataTable();
            adapterItem.SelectCommand = cmd;
            adapterItem.Fill(dt);

            // A new table and BindingSource replace the old ones on each call, and the grid
            // regenerates its columns. The visibility, header and width settings below must
            // therefore be applied every time.
            BindingSource bindingSourceItem = new BindingSource();
            bindingSourceItem.DataSource = dt;

            GridItemView.DataSource = bindingSourceItem;

            // Only column 1 stays visible. The lookup handlers read Cells[1], so the second column
            // of tbl_Item must be the description.
            int count = GridItemView.ColumnCount;

            // Columns[1] below requires tbl_Item to have at least two columns.
            for (int i = 0; i < count; i++)
            {
                if (i != 1)
                    GridItemView.Columns[i].Visible = false;
            }


            // Header and width are set on column 1 alone, since it is the only visible column. A
            // width of 260 fits inside the 316-pixel grid.
            GridItemView.Columns[1].HeaderText = "توضیحات";
            GridItemView.Columns[1].Width = 260;

            cnn.Close();
        }

        /// <summary>
        /// This runs on every keystroke and also when code sets the text, so each change queries
        /// the database again.
        /// </summary>
        private void txtBimeh_TextChanged(object sender, EventArgs e)
        {
            // The typed text goes in as a parameter, and the wildcards are added on the SQL side.
            StrWhereFilterItem = " Where DescItem Like N'%' + @DescItem + N'%'";
            // With the filter set, an emptied box gives Like '%%', which matches every non-NULL
            // description.
            FillGridDesc();
        }

        private void txtBimeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter takes the top row of the filtered list, and a blank description is
                // skipped. Focus then moves on even when nothing is picked.
                if (grpView.Visible)
                {
                    // AllowUserToAddRows is false, so RowCount counts only data rows and row 0 is
                    // a real item.
                    if (GridItemView.RowCount > 0)
                    {
                        // A DBNull description converts to an empty string, so that row is
                        // skipped.
                        if (GridItemView.Rows[0].Cells[1].Value.ToString() != "")
                        {
                            // Setting the text runs the filtered query again with the full
                            // description, so the grid narrows to matching rows before the click
                            // handler runs.
                            txtBimeh.Text = GridItemView.Rows[0].Cells[1].Value.ToString();
                            // The click handler copies the current row's description, hides the
                            // popup and moves focus to txtNameDr.
                            GridItemView_Click(sender, e);
                        }
                    }
                }
                // Focus moves even when the popup was hidden or empty, so Enter leaves this box
                // whether or not a row was taken.
                txtNameDr.Focus();
                grpView.Visible = false;
            }

            // Escape hides the popup and keeps both the typed text and the focus.
            if (e.KeyCode == Keys.Escape)
                grpView.Visible = false;
        }

        private void GridItemView_Click(object sender, EventArgs e)
        {
            // The current row's description column is copied into the insurance box, and that
            // change triggers another grid query.
            if (GridItemView.CurrentRow == null) return;
            // Column 1 is the description column that FillGridDesc leaves visible.
            txtBimeh.Text = GridItemView.CurrentRow.Cells[1].Value.ToString();
            grpView.Visible = false;
            txtNameDr.Focus();
        }

        /// <summary>
        /// Enter moves through the number, date, name and phone boxes by these explicit handlers.
        /// From txtF1 onward, txtF1_KeyDown follows TabIndex order.
        /// </summary>
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtName.Focus();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtTel.Focus();
        }

        private void txtTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtF1.Focus();
        }

        private void txtF1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab, so focus moves on in TabIndex order. Many boxes share this
            // handler.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Same reformatting as the other price boxes, applied to the services price.
        /// </summary>
        private void txtCurKhadamat_TextChanged(object sender, EventArgs e)
        {
            if (txtCurKhadamat.Text == "" || txtCurKhadamat.Text == "0") return;
            var i = decimal.Parse(txtCurKhadamat.Text, System.Globalization.NumberStyles.Currency);

            txtCurKhadamat.Text = i.ToString("#,#");
            txtCurKhadamat.SelectionStart = txtCurKhadamat.Text.Length;
        }

        /// <summary>
        /// Totals the seven price boxes into txtCurT. It runs when any of those seven boxes loses
        /// focus.
        /// </summary>
        private void SumCur()
        {
            if (txtCurF1.Text == "")
                txtCurF1.Text = "0";
            if (txtCurF2.Text == "")
                txtCurF2.Text = "0";
            if (txtCurF3.Text == "")
                txtCurF3.Text = "0";
            if (txtCurA1.Text == "")
                txtCurA1.Text = "0";
            if (txtCurA2.Text == "")
                txtCurA2.Text = "0";
            if (txtCurA3.Text == "")
                txtCurA3.Text = "0";
            if (txtCurKhadamat.Text == "")
                txtCurKhadamat.Text = "0";

            double Cur = 0;

            Cur = Cur + Convert.ToDouble(txtCurF1.Text);
            Cur = Cur + Convert.ToDouble(txtCurF2.Text);
            Cur = Cur + Convert.ToDouble(txtCurF3.Text);
            Cur = Cur + Convert.ToDouble(txtCurA1.Text);
            Cur = Cur + Convert.ToDouble(txtCurA2.Text);
            Cur = Cur + Convert.ToDouble(txtCurA3.Text);
            // Only the three frames, the three lenses and the services are summed. For example,
            // 1,200,000 + 800,000 gives 2,000,000.
            Cur = Cur + Convert.ToDouble(txtCurKhadamat.Text);

            // This replaces the loaded net total, which had the discount taken off, with the plain
            // sum. The paid and balance boxes are not recalculated.
            txtCurT.Text = Cur.ToString();
        }

        /// <summary>
        /// This handler is shared by every price box that has a Leave handler, so leaving any of
        /// them recalculates the total.
        /// </summary>
        private void txtCurF1_Leave(object sender, EventArgs e)
        {
            SumCur();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These helpers hold the styling shared by both panels and by every label and text box, so
        /// the layout code only sets position, size and tab order.
        /// </summary>
        private static void SetPanelStyle(DevComponents.DotNetBar.Controls.GroupPanel panel)
        {
            panel.CanvasColor = SystemColors.Control;
            panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
        }

        private static void SetPanelLook(DevComponents.DotNetBar.Controls.GroupPanel panel)
        {
            panel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            panel.Style.BackColorGradientAngle = 90;
            panel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            panel.Style.BorderBottom = eStyleBorderType.Solid;
            panel.Style.BorderBottomWidth = 1;
            panel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            panel.Style.BorderLeft = eStyleBorderType.Solid;
            panel.Style.BorderLeftWidth = 1;
            panel.Style.BorderRight = eStyleBorderType.Solid;
            panel.Style.BorderRightWidth = 1;
            panel.Style.BorderTop = eStyleBorderType.Solid;
            panel.Style.BorderTopWidth = 1;
            panel.Style.CornerDiameter = 4;
            panel.Style.CornerType = eCornerType.Rounded;
            panel.Style.TextAlignment = eStyleTextAlignment.Center;
            panel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            panel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            panel.StyleMouseDown.CornerType = eCornerType.Square;
            panel.StyleMouseOver.CornerType = eCornerType.Square;
        }

        /// <summary>
        /// Each label gets a transparent background so the panel's gradient shows through.
        /// </summary>
        private static void SetLabel(LabelX label, string name, Point location, Size size, int tabIndex, string text)
        {
            label.BackColor = Color.Transparent;
            label.BackgroundStyle.CornerType = eCornerType.Square;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private static void SetTextBox(DevComponents.DotNetBar.Controls.TextBoxX textBox, string name, Point location, Size size, int tabIndex)
        {
            textBox.Border.Class = "TextBoxBorder";
            textBox.Border.CornerType = eCornerType.Square;
            textBox.Location = location;
            textBox.Name = name;
            // Stops the system beep on Enter, which these boxes use to move focus.
            textBox.PreventEnterBeep = true;
            textBox.Size = size;
            textBox.TabIndex = tabIndex;
        }

        /// <summary>
        /// Several boxes share handlers: txtF1_KeyDown for Enter, txtCurF1_KeyPress for digits
        /// only, and txtCurF1_Leave for recalculating the total.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            grpView = new DevComponents.DotNetBar.Controls.GroupPanel();
            GridItemView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            btnClear = new ButtonX();
            btnExit = new ButtonX();
            btnPrintM = new ButtonX();
            labelX28 = new LabelX();
            labelX15 = new LabelX();
            labelX14 = new LabelX();
            labelX13 = new LabelX();
            labelX27 = new LabelX();
            labelX12 = new LabelX();
            lblKhadamat = new LabelX();
            labelX6 = new LabelX();
            labelX5 = new LabelX();
            labelX4 = new LabelX();
            labelX3 = new LabelX();
            labelX2 = new LabelX();
            labelX24 = new LabelX();
            labelX25 = new LabelX();
            labelX21 = new LabelX();
            labelX26 = new LabelX();
            labelX23 = new LabelX();
            labelX19 = new LabelX();
            labelX22 = new LabelX();
            labelX17 = new LabelX();
            labelX20 = new LabelX();
            labelX18 = new LabelX();
            labelX16 = new LabelX();
            labelX10 = new LabelX();
            labelX9 = new LabelX();
            labelX7 = new LabelX();
            labelX11 = new LabelX();
            labelX8 = new LabelX();
            txtNameDr = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtBimeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurM = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX1 = new LabelX();
            txtCurP = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurEzafat = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurT = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurA3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtA3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurF3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtF3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurA2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtA2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurF2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtF2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurA1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtA1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtAge = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCurF1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtF1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            stiReport1 = new StiReport();
            groupPanel1.SuspendLayout();
            grpView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) GridItemView).BeginInit();
            SuspendLayout();

            // groupPanel1
            SetPanelStyle(groupPanel1);
            groupPanel1.Controls.Add(grpView);
            groupPanel1.Controls.Add(btnClear);
            groupPanel1.Controls.Add(btnExit);
            groupPanel1.Controls.Add(btnPrintM);
            groupPanel1.Controls.Add(labelX28);
            groupPanel1.Controls.Add(labelX15);
            groupPanel1.Controls.Add(labelX14);
            groupPanel1.Controls.Add(labelX13);
            groupPanel1.Controls.Add(labelX27);
            groupPanel1.Controls.Add(labelX12);
            groupPanel1.Controls.Add(lblKhadamat);
            groupPanel1.Controls.Add(labelX6);
            groupPanel1.Controls.Add(labelX5);
            groupPanel1.Controls.Add(labelX4);
            groupPanel1.Controls.Add(labelX3);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(labelX24);
            groupPanel1.Controls.Add(labelX25);
            groupPanel1.Controls.Add(labelX21);
            groupPanel1.Controls.Add(labelX26);
            groupPanel1.Controls.Add(labelX23);
            groupPanel1.Controls.Add(labelX19);
            groupPanel1.Controls.Add(labelX22);
            groupPanel1.Controls.Add(labelX17);
            groupPanel1.Controls.Add(labelX20);
            groupPanel1.Controls.Add(labelX18);
            groupPanel1.Controls.Add(labelX16);
            groupPanel1.Controls.Add(labelX10);
            groupPanel1.Controls.Add(labelX9);
            groupPanel1.Controls.Add(labelX7);
            groupPanel1.Controls.Add(labelX11);
            groupPanel1.Controls.Add(labelX8);
            groupPanel1.Controls.Add(txtNameDr);
            groupPanel1.Controls.Add(txtBimeh);
            groupPanel1.Controls.Add(txtCurM);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(txtCurP);
            groupPanel1.Controls.Add(txtCurEzafat);
            groupPanel1.Controls.Add(txtCurT);
            groupPanel1.Controls.Add(txtCurKhadamat);
            groupPanel1.Controls.Add(txtKhadamat);
            groupPanel1.Controls.Add(txtCurA3);
            groupPanel1.Controls.Add(txtA3);
            groupPanel1.Controls.Add(txtCurF3);
            groupPanel1.Controls.Add(txtF3);
            groupPanel1.Controls.Add(txtCurA2);
            groupPanel1.Controls.Add(txtA2);
            groupPanel1.Controls.Add(txtCurF2);
            groupPanel1.Controls.Add(txtF2);
            groupPanel1.Controls.Add(txtCurA1);
            groupPanel1.Controls.Add(txtA1);
            groupPanel1.Controls.Add(txtAge);
            groupPanel1.Controls.Add(txtDate);
            groupPanel1.Controls.Add(txtCurF1);
            groupPanel1.Controls.Add(txtNumber);
            groupPanel1.Controls.Add(txtTel);
            groupPanel1.Controls.Add(txtName);
            groupPanel1.Controls.Add(txtF1);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Location = new Point(3, 2);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(736, 469);
            SetPanelLook(groupPanel1);
            groupPanel1.TabIndex = 0;

            // grpView
            SetPanelStyle(grpView);
            grpView.Controls.Add(GridItemView);
            grpView.DisabledBackColor = Color.Empty;
            grpView.Location = new Point(3, 40);
            grpView.Name = "grpView";
            grpView.Size = new Size(327, 218);
            SetPanelLook(grpView);
            grpView.TabIndex = 25;

            // GridItemView
            GridItemView.AllowUserToAddRows = false;
            GridItemView.AllowUserToDeleteRows = false;
            GridItemView.AllowUserToOrderColumns = true;
            GridItemView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            GridItemView.DefaultCellStyle = cellStyle;
            GridItemView.GridColor = Color.FromArgb(208, 215, 229);
            GridItemView.Location = new Point(2, 3);
            GridItemView.MultiSelect = false;
            GridItemView.Name = "GridItemView";
            GridItemView.ReadOnly = true;
            GridItemView.RowHeadersWidth = 25;
            GridItemView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridItemView.Size = new Size(316, 206);
            GridItemView.TabIndex = 0;
            GridItemView.Click += GridItemView_Click;

            // btnClear
            btnClear.AccessibleRole = AccessibleRole.PushButton;
            btnClear.ColorTable = eButtonColor.OrangeWithBackground;
            btnClear.Cursor = Cursors.Hand;
            btnClear.Image = Properties.Resources._18;
            btnClear.ImageFixedSize = new Size(48, 48);
            btnClear.Location = new Point(6, 74);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(63, 60);
            btnClear.Style = eDotNetBarStyle.StyleManagerControlled;
            btnClear.TabIndex = 32;
            btnClear.Click += btnClear_Click;

            // btnExit
            btnExit.AccessibleRole = AccessibleRole.PushButton;
            btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnExit.ColorTable = eButtonColor.OrangeWithBackground;
            btnExit.Cursor = Cursors.Hand;
            btnExit.Image = Properties.Resources._1119;
            btnExit.ImageFixedSize = new Size(32, 32);
            btnExit.Location = new Point(3, 407);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(57, 53);
            btnExit.Style = eDotNetBarStyle.StyleManagerControlled;
            btnExit.TabIndex = 31;
            btnExit.Click += btnExit_Click;

            // btnPrintM
            btnPrintM.AccessibleRole = AccessibleRole.PushButton;
            btnPrintM.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrintM.ColorTable = eButtonColor.OrangeWithBackground;
            btnPrintM.Cursor = Cursors.Hand;
            btnPrintM.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            btnPrintM.Image = Properties.Resources.Actions_document_print_icon;
            btnPrintM.ImageFixedSize = new Size(32, 32);
            btnPrintM.ImagePosition = eImagePosition.Top;
            btnPrintM.Location = new Point(66, 407);
            btnPrintM.Name = "btnPrintM";
            btnPrintM.Size = new Size(93, 53);
            btnPrintM.Style = eDotNetBarStyle.StyleManagerControlled;
            btnPrintM.TabIndex = 30;
            btnPrintM.Text = "فاکتور مشتری";
            btnPrintM.Tooltip = "فاکتور مشتری";
            btnPrintM.Click += btnPrintM_Click;

            // labels
            SetLabel(labelX28, "labelX28", new Point(248, 41), new Size(82, 23), 50, "نام اپتومتریست");
            SetLabel(labelX15, "labelX15", new Point(248, 8), new Size(60, 23), 0, "نوع بیمه");
            SetLabel(labelX14, "labelX14", new Point(617, 440), new Size(102, 23), 0, "باقیمانده");
            SetLabel(labelX13, "labelX13", new Point(616, 407), new Size(102, 23), 0, "مبلغ پرداختی");
            SetLabel(labelX27, "labelX27", new Point(616, 341), new Size(102, 23), 0, "سایر اضافات");
            SetLabel(labelX12, "labelX12", new Point(617, 374), new Size(102, 23), 0, "قیمت کل");
            SetLabel(lblKhadamat, "lblKhadamat", new Point(618, 305), new Size(102, 23), 0, "خدمات");
            SetLabel(labelX6, "labelX6", new Point(618, 272), new Size(102, 23), 0, "عدسی سوم");
            SetLabel(labelX5, "labelX5", new Point(618, 239), new Size(102, 23), 0, "فریم سوم");
            SetLabel(labelX4, "labelX4", new Point(618, 206), new Size(102, 23), 0, "عدسی دوم");
            SetLabel(labelX3, "labelX3", new Point(618, 173), new Size(102, 23), 0, "فریم دوم");
            SetLabel(labelX2, "labelX2", new Point(618, 140), new Size(102, 23), 0, "عدسی اول");
            SetLabel(labelX24, "labelX24", new Point(401, 438), new Size(66, 23), 0, "ریال");
            SetLabel(labelX25, "labelX25", new Point(176, 303), new Size(66, 23), 0, "ریال");
            SetLabel(labelX21, "labelX21", new Point(176, 270), new Size(66, 23), 0, "ریال");
            SetLabel(labelX26, "labelX26", new Point(400, 341), new Size(66, 23), 0, "ریال");
            SetLabel(labelX23, "labelX23", new Point(401, 374), new Size(66, 23), 0, "ریال");
            SetLabel(labelX19, "labelX19", new Point(176, 206), new Size(66, 23), 1, "ریال");
            SetLabel(labelX22, "labelX22", new Point(400, 405), new Size(66, 23), 0, "ریال");
            SetLabel(labelX17, "labelX17", new Point(176, 140), new Size(66, 23), 1, "ریال");
            SetLabel(labelX20, "labelX20", new Point(176, 237), new Size(66, 23), 1, "ریال");
            SetLabel(labelX18, "labelX18", new Point(176, 173), new Size(66, 23), 1, "ریال");
            SetLabel(labelX16, "labelX16", new Point(176, 107), new Size(66, 23), 1, "ریال");
            SetLabel(labelX10, "labelX10", new Point(304, 74), new Size(82, 23), 1, "سن مشتری");
            labelX10.TextAlignment = StringAlignment.Far;
            SetLabel(labelX9, "labelX9", new Point(454, 8), new Size(66, 23), 1, "تاریخ فاکتور");
            SetLabel(labelX7, "labelX7", new Point(618, 8), new Size(102, 23), 0, "شماره فاکتور");
            SetLabel(labelX11, "labelX11", new Point(618, 74), new Size(102, 23), 0, "شماره تماس");
            SetLabel(labelX8, "labelX8", new Point(618, 41), new Size(102, 23), 0, "نام مشتری");

            // txtNameDr
            SetTextBox(txtNameDr, "txtNameDr", new Point(6, 40), new Size(236, 27), 19);
            txtNameDr.KeyDown += txtF1_KeyDown;

            // txtBimeh
            SetTextBox(txtBimeh, "txtBimeh", new Point(6, 7), new Size(236, 27), 18);
            txtBimeh.TextChanged += txtBimeh_TextChanged;
            txtBimeh.Enter += txtBimeh_Enter;
            txtBimeh.KeyDown += txtBimeh_KeyDown;

            // txtCurM
            SetTextBox(txtCurM, "txtCurM", new Point(473, 436), new Size(138, 27), 23);
            txtCurM.TextChanged += txtCurM_TextChanged;
            txtCurM.KeyDown += txtF1_KeyDown;
            txtCurM.KeyPress += txtCurF1_KeyPress;

            // labelX1
            SetLabel(labelX1, "labelX1", new Point(618, 107), new Size(102, 23), 0, "فریم اول");

            // txtCurP
            SetTextBox(txtCurP, "txtCurP", new Point(472, 403), new Size(138, 27), 22);
            txtCurP.TextChanged += txtCurP_TextChanged;
            txtCurP.KeyDown += txtF1_KeyDown;
            txtCurP.KeyPress += txtCurF1_KeyPress;

            // txtCurEzafat
            SetTextBox(txtCurEzafat, "txtCurEzafat", new Point(472, 337), new Size(138, 27), 20);
            txtCurEzafat.TextChanged += txtCurT_TextChanged;
            txtCurEzafat.KeyDown += txtF1_KeyDown;
            txtCurEzafat.KeyPress += txtCurF1_KeyPress;

            // txtCurT
            SetTextBox(txtCurT, "txtCurT", new Point(473, 370), new Size(138, 27), 21);
            txtCurT.TextChanged += txtCurT_TextChanged;
            txtCurT.KeyDown += txtF1_KeyDown;
            txtCurT.KeyPress += txtCurF1_KeyPress;

            // txtCurKhadamat
            SetTextBox(txtCurKhadamat, "txtCurKhadamat", new Point(248, 304), new Size(138, 27), 17);
            txtCurKhadamat.TextChanged += txtCurKhadamat_TextChanged;
            txtCurKhadamat.KeyDown += txtF1_KeyDown;
            txtCurKhadamat.KeyPress += txtCurF1_KeyPress;
            txtCurKhadamat.Leave += txtCurF1_Leave;

            // txtKhadamat
            SetTextBox(txtKhadamat, "txtKhadamat", new Point(392, 304), new Size(219, 27), 16);
            txtKhadamat.KeyDown += txtF1_KeyDown;

            // txtCurA3
            SetTextBox(txtCurA3, "txtCurA3", new Point(248, 271), new Size(138, 27), 15);
            txtCurA3.TextChanged += txtCurA3_TextChanged;
            txtCurA3.KeyDown += txtF1_KeyDown;
            txtCurA3.KeyPress += txtCurF1_KeyPress;
            txtCurA3.Leave += txtCurF1_Leave;

            // txtA3
            SetTextBox(txtA3, "txtA3", new Point(392, 271), new Size(219, 27), 14);
            txtA3.KeyDown += txtF1_KeyDown;

            // txtCurF3
            SetTextBox(txtCurF3, "txtCurF3", new Point(248, 238), new Size(138, 27), 13);
            txtCurF3.TextChanged += txtCurF3_TextChanged;
            txtCurF3.KeyDown += txtF1_KeyDown;
            txtCurF3.KeyPress += txtCurF1_KeyPress;
            txtCurF3.Leave += txtCurF1_Leave;

            // txtF3
            SetTextBox(txtF3, "txtF3", new Point(392, 238), new Size(219, 27), 12);
            txtF3.KeyDown += txtF1_KeyDown;

            // txtCurA2
            SetTextBox(txtCurA2, "txtCurA2", new Point(248, 205), new Size(138, 27), 11);
            txtCurA2.TextChanged += txtCurA2_TextChanged;
            txtCurA2.KeyDown += txtF1_KeyDown;
            txtCurA2.KeyPress += txtCurF1_KeyPress;
            txtCurA2.Leave += txtCurF1_Leave;

            // txtA2
            SetTextBox(txtA2, "txtA2", new Point(392, 205), new Size(219, 27), 10);
            txtA2.KeyDown += txtF1_KeyDown;

            // txtCurF2
            SetTextBox(txtCurF2, "txtCurF2", new Point(248, 172), new Size(138, 27), 9);
            txtCurF2.TextChanged += txtCurF2_TextChanged;
            txtCurF2.KeyDown += txtF1_KeyDown;
            txtCurF2.KeyPress += txtCurF1_KeyPress;
            txtCurF2.Leave += txtCurF1_Leave;

            // txtF2
            SetTextBox(txtF2, "txtF2", new Point(392, 172), new Size(219, 27), 8);
            txtF2.KeyDown += txtF1_KeyDown;

            // txtCurA1
            SetTextBox(txtCurA1, "txtCurA1", new Point(248, 139), new Size(138, 27), 7);
            txtCurA1.TextChanged += txtCurA1_TextChanged;
            txtCurA1.KeyDown += txtF1_KeyDown;
            txtCurA1.KeyPress += txtCurF1_KeyPress;
            txtCurA1.Leave += txtCurF1_Leave;

            // txtA1
            SetTextBox(txtA1, "txtA1", new Point(392, 139), new Size(219, 27), 6);
            txtA1.KeyDown += txtF1_KeyDown;

            // txtAge
            SetTextBox(txtAge, "txtAge", new Point(248, 73), new Size(50, 27), 24);

            // txtDate
            SetTextBox(txtDate, "txtDate", new Point(336, 7), new Size(112, 27), 1);
            txtDate.KeyDown += txtDate_KeyDown;

            // txtCurF1
            SetTextBox(txtCurF1, "txtCurF1", new Point(248, 106), new Size(138, 27), 5);
            txtCurF1.TextChanged += txtCurF1_TextChanged;
            txtCurF1.KeyDown += txtF1_KeyDown;
            txtCurF1.KeyPress += txtCurF1_KeyPress;
            txtCurF1.Leave += txtCurF1_Leave;

            // txtNumber
            SetTextBox(txtNumber, "txtNumber", new Point(526, 7), new Size(85, 27), 0);
            txtNumber.KeyDown += txtNumber_KeyDown;
            txtNumber.KeyPress += txtCurF1_KeyPress;
            txtNumber.Leave += txtNumber_Leave;

            // txtTel
            SetTextBox(txtTel, "txtTel", new Point(392, 73), new Size(219, 27), 3);
            txtTel.KeyDown += txtTel_KeyDown;

            // txtName
            SetTextBox(txtName, "txtName", new Point(336, 40), new Size(275, 27), 2);
            txtName.KeyDown += txtName_KeyDown;

            // txtF1
            SetTextBox(txtF1, "txtF1", new Point(392, 106), new Size(219, 27), 4);
            txtF1.KeyDown += txtF1_KeyDown;

            // stiReport1
            stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" };
            stiReport1.ReportAlias = "Report";
            stiReport1.ReportGuid = "8d50927d76b44af891d4279248b50496";
            stiReport1.ReportName = "Report";
            stiReport1.ReportSource = null;
            stiReport1.ReportUnit = StiReportUnitType.Centimeters;
            stiReport1.ScriptLanguage = StiReportLanguageType.CSharp;
            stiReport1.UseProgressInThread = false;

            // OpticFrmFactorMoshtari
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(743, 475);
            Controls.Add(groupPanel1);
            Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "OpticFrmFactorMoshtari";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "فرم چاپ فاکتور مشتری و بیمه";
            Load += FrmFactorMoshtari_Load;
            groupPanel1.ResumeLayout(false);
            grpView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) GridItemView).EndInit();
            ResumeLayout(false);
        }

        #region Nested type: Utilities

        /// <summary>
        /// Holds one static helper. The clear button uses it directly, and txtNumber_Leave uses it
        /// through that button's handler.
        /// </summary>
        public class Utilities
        {
            /// <summary>
            /// Only the immediate children of the given control are visited, and nested containers
            /// are not searched. Text boxes and combo boxes are emptied, check boxes are unchecked
            /// and list box selections are cleared.
            /// </summary>
            public static void ResetAllControls(Control form)
            {
                // A control that matches none of the four types, such as a label or a button, is
                // left unchanged.
                foreach (Control c in form.Controls)
                {
                    if (c is TextBox)
                    {
                        var tb = (TextBox) c;
                        // Assigning null gives an empty Text, and TextChanged is raised only when
                        // the text actually changes.
                        tb.Text = null;
                    }
                    if (c is ComboBox)
                    {
                        var cb = (ComboBox) c;
                        cb.Text = null;
                    }
                    if (c is CheckBox)
                    {
                        var ch = (CheckBox) c;
                        ch.Checked = false;
                    }
                    if (c is ListBox)
                    {
                        var lb = (ListBox) c;
                        // The items stay in the list. Only the selection is removed.
                        lb.ClearSelected();
                    }
                }
            }
        }

        #endregion
    }
}
