/*
 * Keeps the tbl_SetPrinter table, which links a user to a printer, a report file and print
 * options, through one editor form with a grid above and a field panel below. On load the form
 * fills its list boxes from SQL Server and from the installed printers, and shows or hides fields
 * by VarPublic.StrSoftName. It then fills the grid and switches to new-entry mode. A grid click
 * copies the current row into the fields through RsToText and switches to edit mode; Save then
 * runs an INSERT or an UPDATE chosen by FlagNewPrint, refills the grid and blanks the fields.
 * FillGrid, RsToText and BlankObject share the field controls and the grid's column positions, so
 * a change to one must be matched in the others.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Diagnostics;

namespace BrameZa
{
    /// <summary>
    /// The form keeps no record data of its own beyond FlagNewPrint. The hidden txtIdPrinter and
    /// the grid's current row say which record is loaded, and each database action opens its own
    /// connection from VarPublic.StrConnection.
    /// </summary>
    public class FrmPrinter : System.Windows.Forms.Form
    {
        /// <summary>
        /// True makes Save insert a new row. False makes Save update the row whose IdPrinter is in
        /// txtIdPrinter. btnNew sets it to true and a grid click sets it to false.
        /// </summary>
        private bool FlagNewPrint = false;

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Only the controls are built here; every database read waits for the Load event.
        /// </summary>
        public FrmPrinter()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only when disposing is true, while
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These controls are created and placed in InitializeComponent. The cmb, txt and chk names
        /// are the same as the tbl_SetPrinter column names used by the INSERT and UPDATE in Save.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// This box is hidden at load. It holds the IdPrinter of the row loaded by RsToText, or is
        /// empty in new-entry mode. The UPDATE and btnDel both read it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdPrinter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSendPrinter;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrinter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUser;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// This is the copy count. BlankObject sets it to 1, and Save converts it with
        /// Convert.ToInt32, so text that is not an integer ends in the FormatException handler.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDesc;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRaked;
        /// <summary>
        /// The designer checks this box, so FillGrid starts out limited to the rows of
        /// VarPublic.StrUserName. Each toggle refills the grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyUser;
        /// <summary>
        /// The designer makes the grid read-only, with full-row selection and no new-row line, so
        /// RowCount counts only table rows.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// The designer disables this box, so the path changes only through btnPath or when
        /// RsToText loads a row.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtPath;
        private DevComponents.DotNetBar.ButtonX btnPath;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGroup;
        private DevComponents.DotNetBar.LabelX lblGroupWork;
        private DevComponents.DotNetBar.ButtonX btnGroup;
        private DevComponents.DotNetBar.ButtonX btnGroupChap;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGroupChap;
        private DevComponents.DotNetBar.LabelX lblGroupChap;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFactor;
        private DevComponents.DotNetBar.LabelX lblNameFactor;
        private DevComponents.DotNetBar.ButtonX btnRepDesing;
        /// <summary>
        /// This box is shown only for RES, but Save writes its state for every software.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintForItems;
        #endregion

        /// <summary>
        /// The column indexes below follow the column order of "select * from tbl_SetPrinter": 0
        /// IdPrinter, 1 user, 2 description, 3 printer, 4 invoice type, 5 copies, 6 direct print, 7
        /// inactive, 8 path, 9 work group, 10 print location. RsToText reads the same positions, so
        /// adding or reordering table columns shifts both.
        /// </summary>
        void FillGrid()
        {
            // A new connection is opened for each fill and closed once the columns are set up.
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            System.Data.SqlClient.SqlCommand cmmd = new System.Data.SqlClient.SqlCommand();
            // Wherestr stays empty unless the current-user filter is on. WhStr is the full SQL
            // text.
            string WhStr = "";
            string Wherestr = "";

            // This condition and the one that adds @UserName must stay the same. Otherwise the
            // query either names an undeclared parameter or carries an unused one.
            if (chkOnlyUser.Checked)
                Wherestr = " Where cmbUser = @UserName ";

            // Example: checked, the text reads "select * from tbl_SetPrinter  Where cmbUser =
            // @UserName Order By cmbUser, cmbGroup". Unchecked, the WHERE part is empty and every
            // row comes back, sorted by user text and then by work-group text.
            WhStr = "select * from tbl_SetPrinter " + Wherestr + "Order By cmbUser, cmbGroup";

            cmmd = new System.Data.SqlClient.SqlCommand(WhStr, con);
            if (chkOnlyUser.Checked)
                cmmd.Parameters.AddWithValue("@UserName", (object)VarPublic.StrUserName ?? "");
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();
            adp.SelectCommand = cmmd;
            // The connection is already open, so the adapter leaves it open for the con.Close at
            // the end.
            adp.Fill(dt);

            // The columns are generated from the DataTable in its column order, and the fixed
            // indexes below depend on that order.
            var bsItems = new System.Windows.Forms.BindingSource();
            bsItems.DataSource = dt;
            GridView.DataSource = bsItems;

            // Only user, description, printer, invoice type, copies and work group are shown.
            // Every other column stays bound so RsToText can still read it.
            int Col_Cnt = GridView.ColumnCount;
            // Example: with the eleven columns listed above, columns 0, 6, 7, 8 and 10 are hidden,
            // and 1 to 5 and 9 stay visible.
            for (int i = 0; i < Col_Cnt; i++)
            {
                switch (i)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 9:
                        break;
                    default:
                        GridView.Columns[i].Visible = false;
                        break;
                }
            }

            // The headers and widths below assume at least ten columns; with fewer, Columns[9]
            // throws.
            GridView.Columns[1].HeaderText = "نام کاربر";
            GridView.Columns[2].HeaderText = "شرح";
            GridView.Columns[3].HeaderText = "نام پرینتر";
            GridView.Columns[4].HeaderText = "نوع فاکتور";
            GridView.Columns[5].HeaderText = "تعداد";
            GridView.Columns[9].HeaderText = "گروه کاری";

            GridView.Columns[1].Width = 120;
            GridView.Columns[2].Width = 120;
            GridView.Columns[3].Width = 200;
            GridView.Columns[4].Width = 200;
            GridView.Columns[5].Width = 70;
            GridView.Columns[9].Width = 120;

            // The load code hides the invoice type box for RES, so its column is hidden here too.
            if (VarPublic.StrSoftName == "RES")
            {
                GridView.Columns[4].Visible = false;
            }

            con.Close();
        }

        /// <summary>
        /// This needs a current row. Text cells come back as "" when NULL, because DBNull prints as
        /// an empty string. Convert.ToBoolean on cells 6 and 7 needs a non-NULL value.
        /// </summary>
        void RsToText()
        {
            // Everything is cleared first so that any field not restored below stays in its blank
            // state.
            BlankObject();

            // Cell 0 goes to the hidden id box. That id picks the row the UPDATE changes and the
            // row Delete removes.
            txtIdPrinter.Text = GridView.CurrentRow.Cells[0].Value.ToString();
            cmbUser.Text = GridView.CurrentRow.Cells[1].Value.ToString();
            txtDesc.Text = GridView.CurrentRow.Cells[2].Value.ToString();
            cmbPrinter.Text = GridView.CurrentRow.Cells[3].Value.ToString();
            // This cell is looked up by column name, while the other cells are looked up by index.
            cmbFactor.Text = GridView.CurrentRow.Cells["cmbFactor"].Value.ToString();
            txtTedad.Text = GridView.CurrentRow.Cells[5].Value.ToString();
            chkSendPrinter.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells[6].Value);
            chkRaked.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells[7].Value);
            // The stored value is the full file name chosen in btnPath, and btnRepDesing_Click_1
            // opens it as it stands.
            txtPath.Text = GridView.CurrentRow.Cells[8].Value.ToString();
            cmbGroup.Text = GridView.CurrentRow.Cells[9].Value.ToString();
            // Columns 9 and 10 are read even for softwares that hide the group boxes. Their values
            // therefore go back unchanged when the row is saved.
            cmbGroupChap.Text = GridView.CurrentRow.Cells[10].Value.ToString();
            // Rows with no value here are skipped, so the box keeps the false set by BlankObject.
            if (!string.IsNullOrWhiteSpace(GridView.CurrentRow.Cells["chkPrintForItems"].Value.ToString()))
                chkPrintForItems.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkPrintForItems"].Value);
        }

        /// <summary>
        /// This resets the editor to a new-entry state. The copy count starts at 1, and each list
        /// box gets both SelectedIndex -1 and empty text.
        /// </summary>
        void BlankObject()
        {
            // Clearing the id sends Delete into its nothing-selected branch.
            txtIdPrinter.Text = "";
            // SelectedIndex -1 drops the selection in a bound box, and the empty Text clears any
            // leftover display.
            cmbUser.SelectedIndex = -1;
            cmbUser.Text = "";
            txtDesc.Text = "";
            cmbPrinter.Text = "";
            cmbPrinter.SelectedIndex = -1;
            cmbFactor.SelectedIndex = -1;
            cmbFactor.Text = "";
            txtPath.Text = "";
            txtTedad.Text = "1";
            chkSendPrinter.Checked = false;
            chkRaked.Checked = false;
            txtPath.Text = "";
            cmbGroup.Text = "";
            cmbGroup.SelectedIndex = -1;
            cmbGroupChap.Text = "";
            cmbGroupChap.SelectedIndex = -1;
            chkPrintForItems.Checked = false;
        }

        /// <summary>
        /// The lists are bound before FillGrid and the final btnNew click, so RsToText and
        /// BlankObject always find their list boxes filled.
        /// </summary>
        private void FrmPrinter_Load(object sender, System.EventArgs e)
        {
            // The id box stays hidden for every software. chkPrintForItems starts hidden, and only
            // the RES branch below shows it.
            txtIdPrinter.Visible = false;
            chkPrintForItems.Visible = false;

            // One connection serves all three list queries below.
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            System.Data.SqlClient.SqlCommand cmmd = new System.Data.SqlClient.SqlCommand();
            // Only users with UserOff = 0 are listed, sorted by UserNameSecu.
            string WhStr = "select * from SecUserMaster Where UserOff = 0 Order By UserNameSecu";

            cmmd = new System.Data.SqlClient.SqlCommand(WhStr, con);
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();
            adp.SelectCommand = cmmd;
            adp.Fill(dt);
            // The DisplayMember and ValueMember set in the designer are replaced here. Each list
            // box takes its names from its own table.
            cmbUser.DataSource = dt;
            // MasterID is the value member, but Save reads cmbUser.Text, so the id itself is never
            // stored.
            cmbUser.ValueMember = "MasterID";
            cmbUser.DisplayMember = "UserNameSecu";

            cmmd = new System.Data.SqlClient.SqlCommand();
            // Work groups are listed in Olaviyat order. btnGroup runs the same query again after
            // FrmGroup closes.
            WhStr = "Select * From tbl_SetPrinterGroup Order By Olaviyat";
            cmmd = new System.Data.SqlClient.SqlCommand(WhStr, con);
            adp = new System.Data.SqlClient.SqlDataAdapter();
            dt = new System.Data.DataTable();
            adp.SelectCommand = cmmd;
            adp.Fill(dt);
            cmbGroup.DataSource = dt;
            cmbGroup.ValueMember = "IdGroup";
            cmbGroup.DisplayMember = "DescGroup";

            cmmd = new System.Data.SqlClient.SqlCommand();
            // Print locations use the same shape of table, ordered by Olaviyat, and btnGroupChap
            // reloads them the same way.
            WhStr = "Select * From tbl_SetPrinterGroupChap Order By Olaviyat";
            cmmd = new System.Data.SqlClient.SqlCommand(WhStr, con);
            adp = new System.Data.SqlClient.SqlDataAdapter();
            dt = new System.Data.DataTable();
            adp.SelectCommand = cmmd;
            adp.Fill(dt);
            cmbGroupChap.DataSource = dt;
            cmbGroupChap.ValueMember = "IdGroup";
            cmbGroupChap.DisplayMember = "DescGroup";

            // Only printers installed on this machine are offered. A saved printer name that is
            // not installed here has no matching item.
            foreach (string s in PrinterSettings.InstalledPrinters)
            {
                // Items are appended to the printer list. Load runs once for each form instance,
                // so the list is built once.
                cmbPrinter.Items.Add(s);
            }

            // The invoice-type items and the visible fields depend on StrSoftName. The chosen
            // item's text is what gets saved, so renaming an item leaves existing rows pointing at
            // the old text.
            if (VarPublic.StrSoftName == "OPTIC")
            {
                cmbFactor.Items.Add("قبض سفارش مشتری");
                cmbFactor.Items.Add("قبض سفارش کارگاه");
                cmbFactor.Items.Add("قبض تعمیر مشتری");
                cmbFactor.Items.Add("قبض تعمیر کارگاه");
                cmbFactor.Items.Add("فاکتور فروش");

                // For OPTIC, SALE and KHOSH the work-group and print-location rows and their edit
                // buttons are hidden. Save still writes whatever text those hidden boxes hold.
                lblGroupWork.Visible = false;
                cmbGroup.Visible = false;
                btnGroup.Visible = false;
                lblGroupChap.Visible = false;
                cmbGroupChap.Visible = false;
                btnGroupChap.Visible = false;
            }

            else if (VarPublic.StrSoftName == "SALE")
            {
                cmbFactor.Items.Add("فاکتور فروش");
                cmbFactor.Items.Add("پیش فاکتور");
                cmbFactor.Items.Add("فاکتور موقت");
                cmbFactor.Items.Add("فاکتور مرجوعی");

                lblGroupWork.Visible = false;
                cmbGroup.Visible = false;
                btnGroup.Visible = false;
                lblGroupChap.Visible = false;
                cmbGroupChap.Visible = false;
                btnGroupChap.Visible = false;
            }

            else if (VarPublic.StrSoftName == "RES")
            {
                // For RES the invoice list is filled but hidden. The work-group row stays visible,
                // and Save requires it.
                cmbFactor.Items.Add("فاکتور A5");
                cmbFactor.Items.Add("فاکتور A4");
                cmbFactor.Items.Add("فیش");
                cmbFactor.Items.Add("فیش آشپزخانه");

                lblNameFactor.Visible = false;
                cmbFactor.Visible = false;
                chkPrintForItems.Visible = true;
            }

            else if (VarPublic.StrSoftName == "KHOSH")
            {
                cmbFactor.Items.Add("فاکتور");
                cmbFactor.Items.Add("لیبل کاور");
                cmbFactor.Items.Add("لیبل لباس");

                lblGroupWork.Visible = false;
                cmbGroup.Visible = false;
                btnGroup.Visible = false;
                lblGroupChap.Visible = false;
                cmbGroupChap.Visible = false;
                btnGroupChap.Visible = false;
            }

            else if (VarPublic.StrSoftName == "PAYK")
            {
                // PAYK hides the invoice type and both group rows, which leaves user, description,
                // printer, path, copies and the check boxes.
                lblNameFactor.Visible = false;
                cmbFactor.Visible = false;
                lblGroupWork.Visible = false;
                cmbGroup.Visible = false;
                btnGroup.Visible = false;
                lblGroupChap.Visible = false;
                cmbGroupChap.Visible = false;
                btnGroupChap.Visible = false;
            }


            else
            {
                // Any other StrSoftName keeps both group rows but hides the invoice type.
                lblNameFactor.Visible = false;    
                cmbFactor.Visible = false;
            }



            // chkOnlyUser is set to checked in InitializeComponent before its CheckedChanged
            // handler is attached. This call is therefore the first grid fill.
            FillGrid();

            // The form opens in new-entry mode.
            btnNew.PerformClick();
        }

        /// <summary>
        /// Enter moves focus through the form: user, work group, description, printer, invoice
        /// type, then the path button. Copies moves on to print location and then Save.
        /// </summary>
        private void cmbUser_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // For softwares that hide the work group, Focus on the hidden box does nothing, so
            // Enter leaves focus on the user box.
            if (e.KeyCode == Keys.Return)
                cmbGroup.Focus();
        }

        private void cmbGroup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDesc.Focus();
        }

        private void txtDesc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbPrinter.Focus();
        }

        /// <summary>
        /// cmbFactor is hidden for RES, PAYK and every other unlisted software, so there Enter on
        /// the printer box keeps focus where it is.
        /// </summary>
        private void cmbPrinter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbFactor.Focus();
        }

        private void cmbFactor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter skips the disabled path box and lands on its browse button.
            if (e.KeyCode == Keys.Return)
                btnPath.Focus();
        }

        private void txtTedad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // None of the Enter handlers above leads to the copy box; the user reaches it with Tab
            // or the mouse.
            if (e.KeyCode == Keys.Return)
                cmbGroupChap.Focus();
        }

        private void cmbGroupChap_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSave.Focus();
            // The list is drop-down only, so Delete is the only way to clear the print location.
            if (e.KeyCode == Keys.Delete)
                cmbGroupChap.SelectedIndex = -1;
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            // 1 is set before FrmGroup opens, and the work-group table is reloaded afterwards.
            // btnGroupChap follows the same pattern with 2 and the print-location table.
            VarPublic.CallFormItem = 1;
            // ShowDialog blocks, so the reload below sees any groups that were added or removed in
            // FrmGroup.
            FrmGroup frm = new FrmGroup();
            frm.ShowDialog();

            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            System.Data.SqlClient.SqlCommand cmmd = new System.Data.SqlClient.SqlCommand();
            string WhStr = "Select * From tbl_SetPrinterGroup Order By Olaviyat";

            cmmd = new System.Data.SqlClient.SqlCommand(WhStr, con);
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();
            adp.SelectCommand = cmmd;
            adp.Fill(dt);

            // The old table is detached before the reloaded one is bound. The previous selection
            // is not kept.
            cmbGroup.DataSource = null;
            cmbGroup.Refresh();
            cmbGroup.DataSource = dt;
            cmbGroup.ValueMember = "IdGroup";
            cmbGroup.DisplayMember = "DescGroup";
        }

        /// <summary>
        /// With an empty path this handler does nothing, while btnRepDesing_Click_1 shows a warning
        /// message.
        /// </summary>
        private void btnRepDesing_Click(object sender, EventArgs e)
        {
            if (txtPath.Text != "")
                Process.Start(txtPath.Text);
        }

        private void btnPath_Click(object sender, System.EventArgs e)
        {
            // Only one .mrt file can be picked. Cancelling the dialog leaves txtPath unchanged.
            OpenFileDialog fdlg = new OpenFileDialog();

            // ValCodeSoft 2 starts browsing in the Restaurant report folder. The full chosen path
            // is stored either way.
            if (VarPublic.ValCodeSoft == 2)
                fdlg.InitialDirectory = Application.StartupPath + @"\Report\Restaurant";
            else
                fdlg.InitialDirectory = Application.StartupPath + @"\Report";

            fdlg.Filter = "Report Files (.mrt)|*.mrt";
            fdlg.FilterIndex = 1;
            fdlg.Multiselect = false;

            if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtPath.Text = fdlg.FileName;
            }
        }

        private void btnGroupChap_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 2;
            FrmGroup frm = new FrmGroup();
            // After the dialog closes, the print-location list is reloaded and its selection
            // cleared, in the same way as the work-group list in btnGroup_Click.
            frm.ShowDialog();

            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            System.Data.SqlClient.SqlCommand cmmd = new System.Data.SqlClient.SqlCommand();
            string WhStr = "Select * From tbl_SetPrinterGroupChap Order By Olaviyat";

            cmmd = new System.Data.SqlClient.SqlCommand(WhStr, con);
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();
            adp.SelectCommand = cmmd;
            adp.Fill(dt);

            cmbGroupChap.DataSource = null;
            cmbGroupChap.Refresh();
            cmbGroupChap.DataSource = dt;
            cmbGroupChap.ValueMember = "IdGroup";
            cmbGroupChap.DisplayMember = "DescGroup";

        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // Insert mode is set before the fields are cleared, so a row loaded earlier is not
            // overwritten by the next Save. Load and each successful Save come through here by
            // PerformClick.
            FlagNewPrint = true;
            BlankObject();
            // Focus goes to the first box in the Enter chain.
            cmbUser.Focus();
        }

        private void btnRepDesing_Click_1(object sender, EventArgs e)
        {
            // With no path set, a warning is shown and nothing is launched.
            if (txtPath.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "هیچ فایل چاپی برای بارگذاری وجود ندارد";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            // Process.Start opens the .mrt file with whatever program Windows associates with it.
            // The wait cursor covers that launch.
            Cursor.Current = Cursors.WaitCursor;
            Process.Start(txtPath.Text);
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Checks run in this order and stop at the first failure. They require a user, a work
        /// group (RES only), a printer, and the licence check. They also require an invoice type
        /// (SALE and KHOSH only) and a report path.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {

            // cmbUser is drop-down only, so empty text means nothing is selected.
            if (cmbUser.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "نام کاربر را از باکس مربوطه انتخاب نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            // Only RES shows and requires the work group; the other softwares may save it empty.
            if (cmbGroup.Text == "" && VarPublic.StrSoftName == "RES")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "گروه کاری را از باکس مربوطه انتخاب نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            if (cmbPrinter.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "نام پرینتر را از باکس مربوطه انتخاب نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            // A Simple licence is checked on every save, for edits as well as inserts.
            if (VarPublic.SoftLicens == "Simple")
            {
                // The save is refused when TedadPrinter() returns more than 1. With 0 or 1 the
                // checks continue.
                if (VarPublic.TedadPrinter() > 1)
                {
                    FrmMessage frm0 = new FrmMessage();
                    frm0.lblMessage.Text = "در نسخه ساده نرم افزار امکان پشتیبانی از یک پرینتر وجود دارد";
                    frm0.imgEkhtar.Visible = true;
                    frm0.btnOk.Visible = true;
                    frm0.ShowDialog();
                    return;
                }
            }

            // OPTIC, RES, PAYK and unlisted softwares may save an empty invoice type.
            if (cmbFactor.Text == "" && (VarPublic.StrSoftName == "SALE" || VarPublic.StrSoftName == "KHOSH"))
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "نوع فاکتور را از باکس مربوطه انتخاب نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            // Every software needs a report path before saving.
            if (txtPath.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "مسیر فایل فاکتور را با کلید مربوطه انتخاب نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }


            // An empty copy count is saved as 1. Any other text must be an integer for
            // Convert.ToInt32 below.
            if (txtTedad.Text == "") txtTedad.Text = "1";

            // cn is declared outside the try so that finally can reach it.
            string cmssql = null;
            SqlConnection cn = null;

            try
            {
                // FlagNewPrint picks the statement. IdPrinter is not in the INSERT column list, so
                // a new row gets its id from the table's own definition, while the UPDATE matches
                // on it.
                if (FlagNewPrint)
                {
                    cmssql = @"Insert Into tbl_SetPrinter(cmbUser, txtDesc, cmbPrinter, cmbFactor, txtTedad, 
                                            chkSendPrinter, chkRaked, txtPath, cmbGroup, cmbGroupChap, chkPrintForItems) 
                                Values(@cmbUser, @txtDesc, @cmbPrinter, @cmbFactor, @txtTedad,
                                            @chkSendPrinter, @chkRaked, @txtPath, @cmbGroup, @cmbGroupChap, @chkPrintForItems)";
                }
                else
                {
                    cmssql = @"UPDATE tbl_SetPrinter SET cmbUser =@cmbUser, txtDesc =@txtDesc, cmbPrinter =@cmbPrinter, 
                                           cmbFactor =@cmbFactor, txtTedad =@txtTedad, chkSendPrinter =@chkSendPrinter, 
                                           chkRaked =@chkRaked, txtPath =@txtPath, cmbGroup =@cmbGroup, cmbGroupChap =@cmbGroupChap, 
                                           chkPrintForItems=@chkPrintForItems Where IdPrinter =@IdPrinter";
                }
                cn = new SqlConnection(VarPublic.StrConnection);
                // The using block disposes the command; the connection is closed in finally.
                using (SqlCommand cmd = new SqlCommand(cmssql, cn))
                {
                    cn.Open();

                    // The user, printer, invoice type and both groups are saved as their displayed
                    // text, not as ids. FillGrid filters by that user text, and RsToText restores
                    // each box by matching that text.
                    cmd.Parameters.AddWithValue("@cmbUser", cmbUser.Text);
                    cmd.Parameters.AddWithValue("@txtDesc", txtDesc.Text);
                    cmd.Parameters.AddWithValue("@cmbPrinter", cmbPrinter.Text);
                    cmd.Parameters.AddWithValue("@cmbFactor", cmbFactor.Text);
                    // Example: "3" becomes the integer 3, while "2.5" or letters throw
                    // FormatException before the statement runs, and the second catch shows that
                    // message.
                    cmd.Parameters.AddWithValue("@txtTedad", Convert.ToInt32(txtTedad.Text));
                    // Check boxes are sent as bool values.
                    cmd.Parameters.AddWithValue("@chkSendPrinter", chkSendPrinter.Checked);
                    cmd.Parameters.AddWithValue("@chkRaked", chkRaked.Checked);
                    cmd.Parameters.AddWithValue("@txtPath", txtPath.Text);
                    cmd.Parameters.AddWithValue("@cmbGroup", cmbGroup.Text);
                    cmd.Parameters.AddWithValue("@cmbGroupChap", cmbGroupChap.Text);
                    cmd.Parameters.AddWithValue("@chkPrintForItems", chkPrintForItems.Checked);
                    // Only the UPDATE statement has @IdPrinter. The value comes from grid cell 0
                    // through RsToText.
                    if (!FlagNewPrint)
                        cmd.Parameters.AddWithValue("@IdPrinter", Convert.ToInt32(txtIdPrinter.Text));

                    // An UPDATE whose id matches no row still completes, and it changes nothing.
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlError)
            {
                // On a database error the code and message are shown and the method returns, so
                // the fields and the mode stay as they were and the user can correct them and save
                // again.
                MessageBox.Show(sqlError.ErrorCode + " " + sqlError.Message);
                return;
            }
            catch (FormatException formatError)
            {
                // A copy count or id that is not an integer ends the same way, with nothing
                // written.
                MessageBox.Show(formatError.Message);
                return;
            }
            finally
            {
                // This also runs on the early returns from both catch blocks.
                if (cn != null)
                    cn.Close();
            }
            // After a successful save the grid is refreshed and the form returns to new-entry
            // mode. FrmPayam is opened without blocking.
            FillGrid();
            btnNew.PerformClick();
            // Each successful save creates a new FrmPayam instance.
            FrmPayam frmpayam = new FrmPayam();
            frmpayam.Show();

        }

        private void GridView_Click(object sender, System.EventArgs e)
        {
            // The guard keeps RsToText from reading a current row when the grid is empty.
            if (GridView.RowCount > 0)
            {
                BlankObject();

                // Edit mode is set before the fields are filled, so the next Save updates this
                // row.
                FlagNewPrint = false;

                // RsToText reads GridView.CurrentRow, the row that is selected when the click
                // handler runs.
                RsToText();
            }
        }

        private void chkOnlyUser_CheckedChanged(object sender, System.EventArgs e)
        {
            // Requerying leaves the fields and FlagNewPrint as they were, so a loaded row can
            // still be saved or deleted afterwards.
            FillGrid();
        }

        private void btnDel_Click(object sender, System.EventArgs e)
        {
            // An empty txtIdPrinter means no saved row is loaded. BlankObject clears it after each
            // save, delete or new entry.
            if (txtIdPrinter.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "هیچ آیتمی برای حذف انتخاب نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
                frm.btnYes.Visible = true;
                frm.btnCancel.Visible = true;
                frm.imgSoal.Visible = true;
                // ShowDialog blocks until FrmMessage closes, and only after that is ValReturnMsg
                // read.
                frm.ShowDialog();

                // The dialog's answer is read from VarPublic.ValReturnMsg, and 1 means the user
                // confirmed. The id is sent as the text of txtIdPrinter.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // The table name, key column and id text are passed to VarPublic.deleteRow.
                    VarPublic.deleteRow("tbl_SetPrinter", "IdPrinter", txtIdPrinter.Text);
                    // After the delete, the fields are cleared and the grid is requeried, so the
                    // removed row disappears from both.
                    BlankObject();
                    FillGrid();
                }
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Closing discards any unsaved text in the fields.
            this.Close();
        }

        /// <summary>
        /// Creates every control inside panel1, sets its position and style, and attaches the
        /// handlers, Load among them. The DisplayMember and ValueMember given here for cmbUser,
        /// cmbGroup and cmbGroupChap are replaced in Load. cmbPrinter and cmbFactor instead hold
        /// plain string items that Load adds.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRepDesing = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnGroupChap = new DevComponents.DotNetBar.ButtonX();
            this.btnGroup = new DevComponents.DotNetBar.ButtonX();
            this.btnPath = new DevComponents.DotNetBar.ButtonX();
            this.txtIdPrinter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkSendPrinter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbFactor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPrinter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbGroupChap = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblNameFactor = new DevComponents.DotNetBar.LabelX();
            this.cmbUser = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGroupChap = new DevComponents.DotNetBar.LabelX();
            this.txtPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGroupWork = new DevComponents.DotNetBar.LabelX();
            this.txtDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkRaked = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOnlyUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chkPrintForItems = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.btnRepDesing);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnGroupChap);
            this.panel1.Controls.Add(this.btnGroup);
            this.panel1.Controls.Add(this.btnPath);
            this.panel1.Controls.Add(this.txtIdPrinter);
            this.panel1.Controls.Add(this.chkSendPrinter);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.cmbFactor);
            this.panel1.Controls.Add(this.cmbPrinter);
            this.panel1.Controls.Add(this.cmbGroupChap);
            this.panel1.Controls.Add(this.cmbGroup);
            this.panel1.Controls.Add(this.lblNameFactor);
            this.panel1.Controls.Add(this.cmbUser);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.txtTedad);
            this.panel1.Controls.Add(this.lblGroupChap);
            this.panel1.Controls.Add(this.txtPath);
            this.panel1.Controls.Add(this.lblGroupWork);
            this.panel1.Controls.Add(this.txtDesc);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.chkPrintForItems);
            this.panel1.Controls.Add(this.chkRaked);
            this.panel1.Controls.Add(this.chkOnlyUser);
            this.panel1.Controls.Add(this.GridView);
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 513);
            this.panel1.TabIndex = 2;
            // 
            // btnRepDesing
            // 
            this.btnRepDesing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepDesing.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnRepDesing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepDesing.Image = global::BrameZa.Properties.Resources.Printer14;
            this.btnRepDesing.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRepDesing.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRepDesing.Location = new System.Drawing.Point(7, 382);
            this.btnRepDesing.Name = "btnRepDesing";
            this.btnRepDesing.Size = new System.Drawing.Size(139, 39);
            this.btnRepDesing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepDesing.TabIndex = 76;
            this.btnRepDesing.Text = "تغییر طراحی گزارش";
            this.btnRepDesing.Tooltip = "نمایش فایل در حالت طراحی";
            this.btnRepDesing.Click += new System.EventHandler(this.btnRepDesing_Click_1);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(10, 468);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(37, 37);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 69;
            this.btnExit.Tooltip = "خروج از فرم جاری";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(68, 468);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(37, 37);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 68;
            this.btnDel.Tooltip = "حذف رکورد جاری";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(126, 468);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(37, 37);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 7;
            this.btnSave.Tooltip = "ثبت تغییرات اعمال شده";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(184, 468);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(37, 37);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 8;
            this.btnNew.Tooltip = "ایجاد رکورد جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnGroupChap
            // 
            this.btnGroupChap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGroupChap.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnGroupChap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroupChap.Location = new System.Drawing.Point(397, 406);
            this.btnGroupChap.Name = "btnGroupChap";
            this.btnGroupChap.Size = new System.Drawing.Size(24, 23);
            this.btnGroupChap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGroupChap.TabIndex = 9;
            this.btnGroupChap.Text = "...";
            this.btnGroupChap.Click += new System.EventHandler(this.btnGroupChap_Click);
            // 
            // btnGroup
            // 
            this.btnGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroup.Location = new System.Drawing.Point(7, 241);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(24, 23);
            this.btnGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGroup.TabIndex = 2;
            this.btnGroup.Text = "...";
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnPath
            // 
            this.btnPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPath.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPath.Location = new System.Drawing.Point(7, 354);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(24, 23);
            this.btnPath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPath.TabIndex = 4;
            this.btnPath.Text = "...";
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // txtIdPrinter
            // 
            this.txtIdPrinter.Border.Class = "TextBoxBorder";
            this.txtIdPrinter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdPrinter.Location = new System.Drawing.Point(635, 437);
            this.txtIdPrinter.Name = "txtIdPrinter";
            this.txtIdPrinter.PreventEnterBeep = true;
            this.txtIdPrinter.Size = new System.Drawing.Size(40, 21);
            this.txtIdPrinter.TabIndex = 64;
            // 
            // chkSendPrinter
            // 
            this.chkSendPrinter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSendPrinter.Location = new System.Drawing.Point(441, 435);
            this.chkSendPrinter.Name = "chkSendPrinter";
            this.chkSendPrinter.Size = new System.Drawing.Size(152, 22);
            this.chkSendPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSendPrinter.TabIndex = 10;
            this.chkSendPrinter.Text = "ارسال مستقیم به چاپگر";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(597, 381);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 23);
            this.labelX5.TabIndex = 50;
            this.labelX5.Text = "تعداد چاپ";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(597, 352);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(79, 23);
            this.labelX6.TabIndex = 50;
            this.labelX6.Text = "مسیر فایل";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(597, 268);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 23);
            this.labelX2.TabIndex = 50;
            this.labelX2.Text = "شرح انتخابی";
            // 
            // cmbFactor
            // 
            this.cmbFactor.DisplayMember = "Text";
            this.cmbFactor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFactor.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbFactor.FocusHighlightEnabled = true;
            this.cmbFactor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbFactor.FormattingEnabled = true;
            this.cmbFactor.ItemHeight = 16;
            this.cmbFactor.Location = new System.Drawing.Point(235, 327);
            this.cmbFactor.Name = "cmbFactor";
            this.cmbFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbFactor.Size = new System.Drawing.Size(358, 22);
            this.cmbFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFactor.TabIndex = 5;
            this.cmbFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFactor_KeyDown);
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DisplayMember = "Text";
            this.cmbPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbPrinter.FocusHighlightEnabled = true;
            this.cmbPrinter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.ItemHeight = 16;
            this.cmbPrinter.Location = new System.Drawing.Point(235, 298);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbPrinter.Size = new System.Drawing.Size(358, 22);
            this.cmbPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrinter.TabIndex = 3;
            this.cmbPrinter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPrinter_KeyDown);
            // 
            // cmbGroupChap
            // 
            this.cmbGroupChap.DisplayMember = "UserNameSecu";
            this.cmbGroupChap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGroupChap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupChap.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbGroupChap.FocusHighlightEnabled = true;
            this.cmbGroupChap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbGroupChap.FormattingEnabled = true;
            this.cmbGroupChap.ItemHeight = 16;
            this.cmbGroupChap.Location = new System.Drawing.Point(427, 407);
            this.cmbGroupChap.Name = "cmbGroupChap";
            this.cmbGroupChap.Size = new System.Drawing.Size(166, 22);
            this.cmbGroupChap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGroupChap.TabIndex = 6;
            this.cmbGroupChap.ValueMember = "UserNameSecu";
            this.cmbGroupChap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGroupChap_KeyDown);
            // 
            // cmbGroup
            // 
            this.cmbGroup.DisplayMember = "UserNameSecu";
            this.cmbGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbGroup.FocusHighlightEnabled = true;
            this.cmbGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.ItemHeight = 16;
            this.cmbGroup.Location = new System.Drawing.Point(37, 241);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(166, 22);
            this.cmbGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.ValueMember = "UserNameSecu";
            this.cmbGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGroup_KeyDown);
            // 
            // lblNameFactor
            // 
            this.lblNameFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNameFactor.Location = new System.Drawing.Point(597, 326);
            this.lblNameFactor.Name = "lblNameFactor";
            this.lblNameFactor.Size = new System.Drawing.Size(79, 23);
            this.lblNameFactor.TabIndex = 47;
            this.lblNameFactor.Text = "نام فاکتور";
            // 
            // cmbUser
            // 
            this.cmbUser.DisplayMember = "UserNameSecu";
            this.cmbUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbUser.FocusHighlightEnabled = true;
            this.cmbUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.ItemHeight = 16;
            this.cmbUser.Location = new System.Drawing.Point(427, 241);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbUser.Size = new System.Drawing.Size(166, 22);
            this.cmbUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbUser.TabIndex = 0;
            this.cmbUser.ValueMember = "UserNameSecu";
            this.cmbUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUser_KeyDown);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(597, 297);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(79, 23);
            this.labelX3.TabIndex = 47;
            this.labelX3.Text = "نام پرینتر";
            // 
            // txtTedad
            // 
            this.txtTedad.Border.Class = "TextBoxBorder";
            this.txtTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedad.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTedad.FocusHighlightEnabled = true;
            this.txtTedad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedad.Location = new System.Drawing.Point(557, 380);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.PreventEnterBeep = true;
            this.txtTedad.Size = new System.Drawing.Size(36, 22);
            this.txtTedad.TabIndex = 5;
            this.txtTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            // 
            // lblGroupChap
            // 
            this.lblGroupChap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGroupChap.Location = new System.Drawing.Point(625, 408);
            this.lblGroupChap.Name = "lblGroupChap";
            this.lblGroupChap.Size = new System.Drawing.Size(50, 23);
            this.lblGroupChap.TabIndex = 47;
            this.lblGroupChap.Text = "محل چاپ";
            // 
            // txtPath
            // 
            this.txtPath.Border.Class = "TextBoxBorder";
            this.txtPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPath.Enabled = false;
            this.txtPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPath.Location = new System.Drawing.Point(37, 354);
            this.txtPath.Name = "txtPath";
            this.txtPath.PreventEnterBeep = true;
            this.txtPath.Size = new System.Drawing.Size(556, 22);
            this.txtPath.TabIndex = 48;
            // 
            // lblGroupWork
            // 
            this.lblGroupWork.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGroupWork.Location = new System.Drawing.Point(209, 242);
            this.lblGroupWork.Name = "lblGroupWork";
            this.lblGroupWork.Size = new System.Drawing.Size(50, 23);
            this.lblGroupWork.TabIndex = 47;
            this.lblGroupWork.Text = "گروه کاری";
            // 
            // txtDesc
            // 
            this.txtDesc.Border.Class = "TextBoxBorder";
            this.txtDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDesc.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDesc.FocusHighlightEnabled = true;
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDesc.Location = new System.Drawing.Point(235, 270);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.PreventEnterBeep = true;
            this.txtDesc.Size = new System.Drawing.Size(358, 22);
            this.txtDesc.TabIndex = 2;
            this.txtDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesc_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(597, 242);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 22);
            this.labelX1.TabIndex = 47;
            this.labelX1.Text = "نام کاربر";
            // 
            // chkRaked
            // 
            this.chkRaked.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRaked.Location = new System.Drawing.Point(493, 459);
            this.chkRaked.Name = "chkRaked";
            this.chkRaked.Size = new System.Drawing.Size(100, 22);
            this.chkRaked.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRaked.TabIndex = 11;
            this.chkRaked.Text = "رکورد غیر فعال";
            // 
            // chkOnlyUser
            // 
            this.chkOnlyUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlyUser.Checked = true;
            this.chkOnlyUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnlyUser.CheckValue = "Y";
            this.chkOnlyUser.Location = new System.Drawing.Point(576, 3);
            this.chkOnlyUser.Name = "chkOnlyUser";
            this.chkOnlyUser.Size = new System.Drawing.Size(100, 14);
            this.chkOnlyUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOnlyUser.TabIndex = 46;
            this.chkOnlyUser.Text = "فقط کاربر جاری";
            this.chkOnlyUser.CheckedChanged += new System.EventHandler(this.chkOnlyUser_CheckedChanged);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(7, 21);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 20;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(670, 210);
            this.GridView.TabIndex = 45;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // chkPrintForItems
            // 
            this.chkPrintForItems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintForItems.Location = new System.Drawing.Point(378, 482);
            this.chkPrintForItems.Name = "chkPrintForItems";
            this.chkPrintForItems.Size = new System.Drawing.Size(215, 22);
            this.chkPrintForItems.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPrintForItems.TabIndex = 11;
            this.chkPrintForItems.Text = "برای هر آیتم یک برگه چاپ شود";
            // 
            // FrmPrinter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(691, 517);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrinter";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت پرینتر";
            this.Load += new System.EventHandler(this.FrmPrinter_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
