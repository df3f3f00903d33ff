/*
 * Manages the current user's custom drill-down reports in SQL Server through a single Windows
 * form. Load fills the grid and the eight level lists, loads the user list for the copy panel, and
 * then resets the form through btnNew_Click. Clicking a grid row copies that report's header into
 * the text boxes and replays its stored level rows into the lists in Radif order, so the cascade
 * handlers rebuild the same chain. Save then inserts or updates the header, depending on
 * FlagNewRecRep, and rewrites one level row per filled list under the id kept in IdExp. Delete
 * removes the dependent rows in several tables before the header, then refreshes the grid and
 * clears the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    /// <summary>
    /// Screen for the current user's custom reports. Each report is one AccExpName row (name and
    /// display priority) plus up to eight AccExpSub rows, one per drill-down level, keyed by
    /// R_IdExp and ordered by Radif 0 to 7.
    /// </summary>
    public class FrmRepNarCreat : Form
    {
        /// <summary>
        /// Designer container, released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Action buttons, each wired in InitializeComponent to the _Click handler of the same
        /// name.
        /// </summary>
        private ButtonX btnSave;
        private ButtonX btnClose;
        private ButtonX btnNew;
        private ButtonX btnDel;

        /// <summary>
        /// Read-only, full-row-select grid of the user's reports, bound by FillGrid. Its Click
        /// event loads the chosen report into the editor.
        /// </summary>
        private DataGridViewX GridView;

        /// <summary>
        /// Hidden box holding the selected or newly inserted report id as text. Empty means no
        /// stored report is being edited, and btnDel_Click returns early in that case.
        /// </summary>
        private TextBoxX IdExp;
        /// <summary>
        /// Report name, the only field that btnSave_Click requires to be non-empty.
        /// </summary>
        private TextBoxX NameExp;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Display priority as text. btnSave_Click requires it to parse as an int and fills it from
        /// the database when it is empty.
        /// </summary>
        private TextBoxX Olaviyat;
        private ButtonX btnOlaviyat;
        private ButtonX btnCopy;
        private GroupPanel groupPanel1;
        /// <summary>
        /// Panel holding the copy controls. It is hidden on load and toggled by btnCopy_Click.
        /// </summary>
        private GroupPanel grpCopy;
        /// <summary>
        /// Name for the copied report, checked by btnCopyRep_Click before anything else.
        /// </summary>
        private TextBoxX txtNameRepCopy;
        private LabelX labelX11;
        /// <summary>
        /// User list for the copy panel, bound to SecUserMaster rows with MasterID as the value and
        /// UserNameSecu as the shown text.
        /// </summary>
        private ComboBoxEx cmbUserName;
        private LabelX labelX12;
        private ButtonX btnCopyRep;
        /// <summary>
        /// The eight level lists, cmbSelect01 to cmbSelect08, are declared here from last to first.
        /// Each list is stored with a Radif one less than its number.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect08;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect07;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect06;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect05;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect04;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect03;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect02;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSelect01;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        #region += تعاریف
        /// <summary>
        /// Shared by every database method. Each method assigns its own new connection or reader
        /// before using it.
        /// </summary>
        SqlConnection con = null;
        /// <summary>
        /// Holds the most recent reader opened by btnOlaviyat_Click or GridView_Click. The finally
        /// blocks in btnSave_Click and GridView_Click close it when it is not null.
        /// </summary>
        SqlDataReader rdr = null;

        /// <summary>
        /// True while the form holds a new report, so Save inserts. GridView_Click sets it to
        /// false, so Save updates the selected IdExp. btnNew_Click sets it back to true.
        /// </summary>
        bool FlagNewRecRep = false;
        #endregion

        /// <summary>
        /// Only builds the controls. All data loading waits for the Load event.
        /// </summary>
        public FrmRepNarCreat()
        {

            InitializeComponent();

        }

        #region += FillGrid

        /// <summary>
        /// Loads only the current user's reports into the grid. The column names used below must
        /// match the aliases in the select list. A SqlException is shown and leaves the grid as it
        /// was.
        /// </summary>
        private void FillGrid()
        {


            try
            {

                // A new connection is made on every call. The finally block closes it whether the
                // query succeeds or the catch returns.
                con = new SqlConnection();

                // The connection string comes from VarPublic and is the same one every method here
                // uses.
                this.con.ConnectionString = VarPublic.StrConnection;
                this.con.Open();

                SqlCommand command = new SqlCommand();

                String Query = "";

                // Rows are listed by priority. Nothing here stops two reports from having the same
                // Olaviyat, and the order among equal values is left to the server.
                Query = "Select IdExp, Olaviyat, NameExp from AccExpName Where CodeUser = @CodeUser Order By Olaviyat";
                command = new SqlCommand(Query, con);
                // The parameter restricts the rows to those whose CodeUser equals
                // VarPublic.IdUser.
                command.Parameters.AddWithValue("@CodeUser", VarPublic.IdUser);

                SqlDataAdapter DA = new SqlDataAdapter();

                // A fresh table on each call, so a refresh after Save or Delete replaces the rows
                // rather than adding to them.
                DataTable DT = new DataTable();
                DA.SelectCommand = command;

                // Fill runs the select on the connection that is already open and leaves it open
                // for the finally block.
                DA.Fill(DT);
                BindingSource BS = new BindingSource();
                BS.DataSource = DT;

                // The grid generates its columns from the table, which is why the three named
                // columns used below exist after this assignment.
                this.GridView.DataSource = BS;

                int mycolumnCount = GridView.ColumnCount;

                // The column is hidden but must stay in the query, because GridView_Click reads
                // the report id from it.
                GridView.Columns["IdExp"].Visible = false;

                // Headers are set in Persian for display only. The code keeps addressing the
                // columns by their SQL names.
                GridView.Columns["Olaviyat"].HeaderText = "الویت";
                GridView.Columns["NameExp"].HeaderText = "نام گزارش";
		
                // Widths are in pixels and together fit the grid's visible area.
                GridView.Columns["Olaviyat"].Width = 50;
                GridView.Columns["NameExp"].Width = 280;

            }
            catch (SqlException ex)
            {
                // Shows the server's own error text. The grid keeps whatever it was bound to
                // before.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {

                // Close runs after success and after the catch returns alike.
                if (con != null)
                {
                    this.con.Close();
                }
            }

        }

        #endregion

        /// <summary>
        /// Fills all eight level lists with the same eight items in the same order. The index of
        /// each item is what gets stored as IndexSelect and read back, so reordering or inserting
        /// items changes the meaning of saved reports. Items.Add appends, so a second call would
        /// list every item twice.
        /// </summary>
        private void fillCombo()
        {
            // Index 7, the last item, ends the chain. Choosing it in any list clears and disables
            // every list after it.
            cmbSelect01.Items.Add("گروه حساب ها");
            cmbSelect01.Items.Add("کل");
            cmbSelect01.Items.Add("معین");
            cmbSelect01.Items.Add("شناور 1");
            cmbSelect01.Items.Add("شناور 2");
            cmbSelect01.Items.Add("شناور 3");
            cmbSelect01.Items.Add("مرکز");
            cmbSelect01.Items.Add("سند");

            // The same eight items repeat for each list. The cascade handlers copy an index from
            // one list to the next, which is only meaningful while all eight lists share this
            // order.
            cmbSelect02.Items.Add("گروه حساب ها");
            cmbSelect02.Items.Add("کل");
            cmbSelect02.Items.Add("معین");
            cmbSelect02.Items.Add("شناور 1");
            cmbSelect02.Items.Add("شناور 2");
            cmbSelect02.Items.Add("شناور 3");
            cmbSelect02.Items.Add("مرکز");
            cmbSelect02.Items.Add("سند");

            cmbSelect03.Items.Add("گروه حساب ها");
            cmbSelect03.Items.Add("کل");
            cmbSelect03.Items.Add("معین");
            cmbSelect03.Items.Add("شناور 1");
            cmbSelect03.Items.Add("شناور 2");
            cmbSelect03.Items.Add("شناور 3");
            cmbSelect03.Items.Add("مرکز");
            cmbSelect03.Items.Add("سند");

            cmbSelect04.Items.Add("گروه حساب ها");
            cmbSelect04.Items.Add("کل");
            cmbSelect04.Items.Add("معین");
            cmbSelect04.Items.Add("شناور 1");
            cmbSelect04.Items.Add("شناور 2");
            cmbSelect04.Items.Add("شناور 3");
            cmbSelect04.Items.Add("مرکز");
            cmbSelect04.Items.Add("سند");


            // Fifth list, same items and order as the others.
            cmbSelect05.Items.Add("گروه حساب ها");
            cmbSelect05.Items.Add("کل");
            cmbSelect05.Items.Add("معین");
            cmbSelect05.Items.Add("شناور 1");
            cmbSelect05.Items.Add("شناور 2");
            cmbSelect05.Items.Add("شناور 3");
            cmbSelect05.Items.Add("مرکز");
            cmbSelect05.Items.Add("سند");

            cmbSelect06.Items.Add("گروه حساب ها");
            cmbSelect06.Items.Add("کل");
            cmbSelect06.Items.Add("معین");
            cmbSelect06.Items.Add("شناور 1");
            cmbSelect06.Items.Add("شناور 2");
            cmbSelect06.Items.Add("شناور 3");
            cmbSelect06.Items.Add("مرکز");
            cmbSelect06.Items.Add("سند");

            cmbSelect07.Items.Add("گروه حساب ها");
            cmbSelect07.Items.Add("کل");
            cmbSelect07.Items.Add("معین");
            cmbSelect07.Items.Add("شناور 1");
            cmbSelect07.Items.Add("شناور 2");
            cmbSelect07.Items.Add("شناور 3");
            cmbSelect07.Items.Add("مرکز");
            cmbSelect07.Items.Add("سند");

            cmbSelect08.Items.Add("گروه حساب ها");
            cmbSelect08.Items.Add("کل");
            cmbSelect08.Items.Add("معین");
            cmbSelect08.Items.Add("شناور 1");
            cmbSelect08.Items.Add("شناور 2");
            cmbSelect08.Items.Add("شناور 3");
            cmbSelect08.Items.Add("مرکز");
            cmbSelect08.Items.Add("سند");
        }
        //+= Form Load
        private void FrmRepNarCreat_Load(object sender, EventArgs e)
        {
            // The id box stays in the form as state only and is never shown to the user.
            IdExp.Visible = false;
		
		// The copy panel starts hidden and appears only through btnCopy_Click.
		grpCopy.Visible = false;

            // The grid is filled first. It does not depend on the level lists, which are still
            // empty at this point.
            FillGrid();
            // Must run before btnNew_Click and before any code selects an item, because the
            // cascade handlers set SelectedIndex on the next list and need its items to exist.
            fillCombo();
	    
	    
	    
            // Separate connection used only to read the user list for the copy panel.
            SqlConnection conUser = new SqlConnection();
            conUser.ConnectionString = VarPublic.StrConnection;
            conUser.Open();

            SqlCommand commandUser = new SqlCommand();
            String queryUser = "";
            // All rows and columns of SecUserMaster are read. Only MasterID and UserNameSecu are
            // used by the list below.
            queryUser = "select * from SecUserMaster";
            commandUser = new SqlCommand(queryUser, conUser);
            SqlDataAdapter dataAdapterUser = new SqlDataAdapter();
            DataTable dtUser = new DataTable();
            dataAdapterUser.SelectCommand = commandUser;
            dataAdapterUser.Fill(dtUser);
            // DataSource is assigned first, then the value and display members are set to columns
            // of that table. SelectedValue yields MasterID while the list shows UserNameSecu.
            cmbUserName.DataSource = dtUser;
            cmbUserName.ValueMember = "MasterID";
            cmbUserName.DisplayMember = "UserNameSecu";  
	    

            // Runs last so the form starts in new-report mode, with the level lists cleared and
            // all but the first disabled, whatever the earlier steps selected.
            btnNew_Click(sender, e);

        }

        /// <summary>
        /// Suggests the next priority as one more than the user's highest existing Olaviyat. For
        /// example, a highest value of 4 puts 5 in the box.
        /// </summary>
        private void btnOlaviyat_Click(object sender, EventArgs e)
        {

            String Query = "";

            // The maximum is taken over this user's rows only, so priorities are numbered per user
            // and another user's reports do not raise the suggestion.
            Query = "Select Max(Olaviyat) As MaxOlaviyat From AccExpName Where CodeUser = @CodeUser";

            try
            {
                // The using block disposes the connection when the method leaves, including when
                // the catch returns.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();

                    using (var command = new SqlCommand(Query, con))
                    {
                        command.Parameters.AddWithValue("@CodeUser", VarPublic.IdUser);

                        // The reader is kept in the shared rdr field, which later finally blocks
                        // close.
                        rdr = command.ExecuteReader();

                        // An aggregate query returns one row even when the user has no reports, so
                        // in practice the while loop below runs once.
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                // MAX over no rows still returns one row holding NULL, so this
                                // branch is what gives a user with no reports the value 1.
                                if (!rdr.IsDBNull(0))
                                {
                                    // Convert.ToInt32 accepts whatever numeric type the column
                                    // comes back as, and one is added to get the next free
                                    // priority.
                                    Olaviyat.Text = (Convert.ToInt32(rdr["MaxOlaviyat"]) +1).ToString();
                                }
                                else
                                {
                                    Olaviyat.Text = "1";
                                }
                            }
                        }
                        else
                        {
                            Olaviyat.Text = "1";
                        }
                    }


                }
            }
            catch (SqlException ex)
            {
                // The server's message is shown, and Olaviyat keeps its previous text. A caller
                // such as btnSave_Click continues with that text and refuses it at the number
                // check if it is empty.
                MessageBox.Show(ex.Message);
                return;
            }

        }

        //+= btnNew Click
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Set before anything else, so that a Save after New always inserts rather than
            // updating the last selected report.
            FlagNewRecRep = true;
            // Clearing the id also makes Delete do nothing until a grid row is picked again.
            IdExp.Text = "";

            // The click handler is reused to put the next free priority in the box. Sender and e
            // are passed through and not used by it.
            btnOlaviyat_Click(sender, e);

            // The name is cleared after the priority lookup, so the form shows a blank name with a
            // suggested priority.
            NameExp.Text = "";
	    
	    
            // The designer leaves every list disabled, so this is the line that lets the user
            // start a chain from the first list.
            cmbSelect01.Enabled = true ;

            // The resets must run in this order, 01 to 08. Each change to -1 fires that list's
            // handler, which enables the next list and selects its first item. The following line
            // then clears that list again, so only after the last reset are all eight empty. The
            // disables below must come after the resets for the same reason.
            cmbSelect01.SelectedIndex = -1;
            cmbSelect02.SelectedIndex = -1;
            cmbSelect03.SelectedIndex = -1;
            cmbSelect04.SelectedIndex = -1;
            cmbSelect05.SelectedIndex = -1;
            cmbSelect06.SelectedIndex = -1;
            cmbSelect07.SelectedIndex = -1;
            cmbSelect08.SelectedIndex = -1;

            cmbSelect02.Enabled = false;
            cmbSelect03.Enabled = false;
            cmbSelect04.Enabled = false;
            cmbSelect05.Enabled = false;
            cmbSelect06.Enabled = false;
            cmbSelect07.Enabled = false;
            cmbSelect08.Enabled = false;

		// Comes after the resets because clearing cmbSelect08 moves focus to btnSave.
		NameExp.Focus();

        }

        /// <summary>
        /// Cascade rule for each level list. Choosing an item pre-selects the next item in the
        /// following list, and that selection fires the following list's handler in turn. For
        /// example, choosing index 2 here sets 02 to 3, 03 to 4, 04 to 5, 05 to 6 and 06 to 7,
        /// which then clears and disables 07 and 08.
        /// </summary>
        private void cmbSelect01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSelect01.SelectedIndex == 7)
            {

                // Clearing 02 fires its handler, which with -1 takes the else branch, enables 03
                // and selects its first item. The following resets undo that one list at a time,
                // and the disables below run last so they are not overridden.
                cmbSelect02.SelectedIndex = -1;
                cmbSelect03.SelectedIndex = -1;
                cmbSelect04.SelectedIndex = -1;
                cmbSelect05.SelectedIndex = -1;
                cmbSelect06.SelectedIndex = -1;
                cmbSelect07.SelectedIndex = -1;
                cmbSelect08.SelectedIndex = -1;

                cmbSelect02.Enabled = false;
                cmbSelect03.Enabled = false;
                cmbSelect04.Enabled = false;
                cmbSelect05.Enabled = false;
                cmbSelect06.Enabled = false;
                cmbSelect07.Enabled = false;
                cmbSelect08.Enabled = false;

            }
            else
            {
                cmbSelect02.Enabled = true;

                // The only index that reaches the else branch is 6, which pre-selects 7 in the
                // next list. A cleared list, at -1, also comes through this branch and selects
                // index 0 in the next one.
                if (cmbSelect01.SelectedIndex +1 < 7)
                    cmbSelect02.SelectedIndex = cmbSelect01.SelectedIndex + 1;
                else 
                    cmbSelect02.SelectedIndex = 7;
            }
           
        }

        /// <summary>
        /// Same rule as cmbSelect01, one level down. Index 7 clears and disables 03 to 08, and any
        /// other value enables 03 and selects the next item in it.
        /// </summary>
        private void cmbSelect02_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reached for 7 whether it was chosen by the user or set by the cascade from
            // cmbSelect01.
            if (cmbSelect02.SelectedIndex == 7)
            {
                cmbSelect03.SelectedIndex = -1;
                cmbSelect04.SelectedIndex = -1;
                cmbSelect05.SelectedIndex = -1;
                cmbSelect06.SelectedIndex = -1;
                cmbSelect07.SelectedIndex = -1;
                cmbSelect08.SelectedIndex = -1;

                cmbSelect03.Enabled = false;
                cmbSelect04.Enabled = false;
                cmbSelect05.Enabled = false;
                cmbSelect06.Enabled = false;
                cmbSelect07.Enabled = false;
                cmbSelect08.Enabled = false;

            }
            else
            {
                cmbSelect03.Enabled = true;

                if (cmbSelect02.SelectedIndex + 1 < 7)
                    cmbSelect03.SelectedIndex = cmbSelect02.SelectedIndex + 1;
                else
                    cmbSelect03.SelectedIndex = 7;
            }

        }

        /// <summary>
        /// Level three follows the same rule. For example, choosing 5 here selects 6 in 04, which
        /// selects 7 in 05, which clears and disables 06 to 08.
        /// </summary>
        private void cmbSelect03_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSelect03.SelectedIndex == 7)
            {
         
                cmbSelect04.SelectedIndex = -1;
                cmbSelect05.SelectedIndex = -1;
                cmbSelect06.SelectedIndex = -1;
                cmbSelect07.SelectedIndex = -1;
                cmbSelect08.SelectedIndex = -1;

                cmbSelect04.Enabled = false;
                cmbSelect05.Enabled = false;
                cmbSelect06.Enabled = false;
                cmbSelect07.Enabled = false;
                cmbSelect08.Enabled = false;

            }
            else
            {
                cmbSelect04.Enabled = true;

                if (cmbSelect03.SelectedIndex + 1 < 7)
                    cmbSelect04.SelectedIndex = cmbSelect03.SelectedIndex + 1;
                else
                    cmbSelect04.SelectedIndex = 7;
            }

        }

        /// <summary>
        /// Level four follows the same rule. Choosing 6 here selects 7 in 05, which then clears and
        /// disables 06, 07 and 08.
        /// </summary>
        private void cmbSelect04_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSelect04.SelectedIndex == 7)
            {
                cmbSelect05.SelectedIndex = -1;
                cmbSelect06.SelectedIndex = -1;
                cmbSelect07.SelectedIndex = -1;
                cmbSelect08.SelectedIndex = -1;

                cmbSelect05.Enabled = false;
                cmbSelect06.Enabled = false;
                cmbSelect07.Enabled = false;
                cmbSelect08.Enabled = false;

            }
            else
            {
                cmbSelect05.Enabled = true;

                if (cmbSelect04.SelectedIndex + 1 < 7)
                    cmbSelect05.SelectedIndex = cmbSelect04.SelectedIndex + 1;
                else
                    cmbSelect05.SelectedIndex = 7;
            }

        }

        /// <summary>
        /// Level five follows the same rule and reaches only 06, 07 and 08.
        /// </summary>
        private void cmbSelect05_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSelect05.SelectedIndex == 7)
            {

                cmbSelect06.SelectedIndex = -1;
                cmbSelect07.SelectedIndex = -1;
                cmbSelect08.SelectedIndex = -1;

                cmbSelect06.Enabled = false;
                cmbSelect07.Enabled = false;
                cmbSelect08.Enabled = false;

            }
            else
            {
                cmbSelect06.Enabled = true;

                if (cmbSelect05.SelectedIndex + 1 < 7)
                    cmbSelect06.SelectedIndex = cmbSelect05.SelectedIndex + 1;
                else
                    cmbSelect06.SelectedIndex = 7;
            }

        }

        /// <summary>
        /// Level six follows the same rule. With 7 chosen here, only 07 and 08 are cleared and
        /// disabled.
        /// </summary>
        private void cmbSelect06_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSelect06.SelectedIndex == 7)
            {

                cmbSelect07.SelectedIndex = -1;
                cmbSelect08.SelectedIndex = -1;

                cmbSelect07.Enabled = false;
                cmbSelect08.Enabled = false;

            }
            else
            {
                cmbSelect07.Enabled = true;

                if (cmbSelect06.SelectedIndex + 1 < 7)
                    cmbSelect07.SelectedIndex = cmbSelect06.SelectedIndex + 1;
                else
                    cmbSelect07.SelectedIndex = 7;
            }

        }

        /// <summary>
        /// The last handler that cascades. Choosing 6 here selects 7 in 08, whose handler only
        /// moves focus to Save.
        /// </summary>
        private void cmbSelect07_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSelect07.SelectedIndex == 7)
            {

                // Clearing 08 fires its handler, which moves focus to btnSave.
                cmbSelect08.SelectedIndex = -1;

                cmbSelect08.Enabled = false;

            }
            else
            {
                cmbSelect08.Enabled = true;

                if (cmbSelect07.SelectedIndex + 1 < 7)
                    cmbSelect08.SelectedIndex = cmbSelect07.SelectedIndex + 1;
                else
                    cmbSelect08.SelectedIndex = 7;
            }

        }

        /// <summary>
        /// The eighth list has nothing after it to cascade to, so a change only moves focus to
        /// Save. This also happens when the list is cleared to -1.
        /// </summary>
        private void cmbSelect08_SelectedIndexChanged(object sender, EventArgs e)
        {
                btnSave.Focus();
        }
        //+= btnSave Click

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Only an exactly empty name is refused. A name of spaces passes this check.
            if (NameExp.Text == "")
            {
                // The message form is set up as a warning with only its OK button shown. The
                // method stops after the modal dialog closes, and nothing has been written yet.
                FrmMessage msg = new FrmMessage();
                msg.lblMessage.Text = "نام گزارش را وارد نمایید";
                msg.imgEkhtar.Visible = true;
                msg.btnOk.Visible = true;
                msg.ShowDialog();
                return;
            }

            // An empty priority is filled from the database rather than rejected.
            if (Olaviyat.Text == "")
            {
                btnOlaviyat_Click(sender, e);
            }

            int olaviyatValue;
            // For example "3" passes and is kept in olaviyatValue, while "3a" or "3.5" shows the
            // message below and stops the save.
            if (!int.TryParse(Olaviyat.Text, out olaviyatValue))
            {
                FrmMessage msgo = new FrmMessage();
                msgo.lblMessage.Text = "الویت نمایش را به صورت عدد وارد نمایید";
                msgo.imgEkhtar.Visible = true;
                msgo.btnOk.Visible = true;
                msgo.ShowDialog();
                return;
            }

            // Only the first level is required. The later levels are written only where they hold
            // a selection.
            if (cmbSelect01.Text == "")
            {
                FrmMessage msgg = new FrmMessage();
                msgg.lblMessage.Text = "هیچ آیتمی برای ساخت گزارش انتخاب نشده است";
                msgg.imgEkhtar.Visible = true;
                msgg.btnOk.Visible = true;
                msgg.ShowDialog();
                return;
            }

            String Query = "";
            // MaxId ends up as the report id that every level row is written under, either the new
            // identity or the parsed IdExp.
            int MaxId = 0;

            // Exactly one of the two header blocks below runs, because nothing between them
            // changes FlagNewRecRep.
            if (FlagNewRecRep == true)
            {
                MaxId = 0;

                // Inserts the header and returns its new identity in the same batch.
                // SCOPE_IDENTITY comes back as a decimal, hence the Convert.ToInt32 below. The id
                // is kept in IdExp and used as R_IdExp for the level rows.
                Query = "Insert Into AccExpName(NameExp, Naghad, CodeUser, IsPublic, DescRepExp, Olaviyat)  Values(@NameExp, '', @CodeUser, 0, '', @Olaviyat); Select SCOPE_IDENTITY()";

                try
                {
                    // The using statement assigns the shared con field, so the finally block below
                    // sees this same connection.
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {


                        using (var command = new SqlCommand(Query, con))
                        {
                            con.Open();

                            command.Parameters.AddWithValue("@NameExp", NameExp.Text);
                            // Olaviyat holds an integer here; other text was refused above.
                            command.Parameters.AddWithValue("@Olaviyat", Convert.ToInt32(Olaviyat.Text));
                            command.Parameters.AddWithValue("@CodeUser", VarPublic.IdUser);

                            MaxId = Convert.ToInt32(command.ExecuteScalar());
                            // IdExp now holds the new id, the same value the loop below writes as
                            // R_IdExp.
                            IdExp.Text = MaxId.ToString();

                        }



                    }
                }
                catch (SqlException ex)
                {
                    // Two messages appear on failure, the form's own text first and then the
                    // server's, and no level rows are written.
                    FrmMessage msg = new FrmMessage();
                    msg.lblMessage.Text = "اشکالی در ثبت گزارش ساخته شده بوجود آمده است";
                    msg.imgEkhtar.Visible = true;
                    msg.btnOk.Visible = true;
                    msg.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {

                    // The using block has already disposed the connection by this point, and Close
                    // on a disposed SqlConnection does not throw.
                    if (con != null)
                    {
                        this.con.Close();
                    }
                    // rdr may still refer to a reader opened earlier by another method, and this
                    // closes it.
                    if (rdr != null)
                    {
                        this.rdr.Close();
                    }
                }

            }

            // Reached after a grid row was picked, so IdExp holds that row's id as text.
            if (FlagNewRecRep == false)
            {

                // Updates only the name and priority. The level rows are replaced below rather
                // than updated.
                Query = "Update AccExpName Set NameExp=@NameExp, Olaviyat=@Olaviyat  Where IdExp=@IdExp";

                try
                {
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {

                        using (con)
                        {
                            con.Open();

                            using (var command = new SqlCommand(Query, con))
                            {
                                command.Parameters.AddWithValue("@NameExp", NameExp.Text);
                                command.Parameters.AddWithValue("@Olaviyat", Convert.ToInt32(Olaviyat.Text));
                                // IdExp was filled from the grid's IdExp cell, so it holds the
                                // integer text of an existing row.
                                command.Parameters.AddWithValue("@IdExp", Convert.ToInt32(IdExp.Text));

                                command.ExecuteNonQuery();

                                command.Dispose();

                            }

                            // All existing level rows of this report are removed, so the loop
                            // below can write the current selections fresh under the same id.
                            VarPublic.deleteRow("AccExpSub", "R_IdExp", IdExp.Text);

                            // The existing id becomes the parent id for the level rows written
                            // below.
                            MaxId = Convert.ToInt32(IdExp.Text);



                        }


                    }
                }
                catch (SqlException ex)
                {
                    FrmMessage msg = new FrmMessage();
                    msg.lblMessage.Text = "اشکالی در ثبت گزارش ساخته شده بوجود آمده است";
                    msg.imgEkhtar.Visible = true;
                    msg.btnOk.Visible = true;
                    msg.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {

                    if (con != null)
                    {
                        this.con.Close();
                    }
                    if (rdr != null)
                    {
                        this.rdr.Close();
                    }

                    // con is the connection the using block already disposed, so this extra
                    // Dispose has no further effect.
                    con.Dispose();

                }

            }

            // For each pass, qrySub holds the chosen item's text and indR holds its index in the
            // list.
            String qrySub = "";
            int indR = 0;



            // Walks the eight lists in order. The loop counter i maps cmbSelect0i to Radif i-1.
            for (int i = 1; i < 9; i++)
            {

                // Both values are reset on every pass, so an empty list leaves qrySub empty and
                // the insert is skipped.
                qrySub = "";

                indR = 0;

                // Each test reads the list that matches i, and only one of the eight tests is true
                // in a given pass.
                if (i == 1 )
                {
                    // With the DropDownList style, Text is empty exactly when no item is selected.
                    if (cmbSelect01.Text != "")
                    {
                        qrySub = cmbSelect01.Text;
                        indR = cmbSelect01.SelectedIndex;
                    }
                    
                }

                if (i == 2)
                {
                    if (cmbSelect02.Text != "")
                    {
                        qrySub = cmbSelect02.Text;
                        indR = cmbSelect02.SelectedIndex;
                    }
                }

                if (i == 3)
                {
                    if (cmbSelect03.Text != "")
                    {
                        qrySub = cmbSelect03.Text;
                        indR = cmbSelect03.SelectedIndex;
                    }
                }

                if (i == 4)
                {
                    if (cmbSelect04.Text != "")
                    {
                        qrySub = cmbSelect04.Text;
                        indR = cmbSelect04.SelectedIndex;
                    }
                }

                if (i == 5)
                {
                    if (cmbSelect05.Text != "")
                    {
                        qrySub = cmbSelect05.Text;
                        indR = cmbSelect05.SelectedIndex;
                    }
                }

                if (i == 6)
                {
                    if (cmbSelect06.Text != "")
                    {
                        qrySub = cmbSelect06.Text;
                        indR = cmbSelect06.SelectedIndex;
                    }
                }

                if (i == 7)
                {
                    if (cmbSelect07.Text != "")
                    {
                        qrySub = cmbSelect07.Text;
                        indR = cmbSelect07.SelectedIndex;
                    }
                }

                if (i == 8)
                {
                    if (cmbSelect08.Text != "")
                    {
                        qrySub = cmbSelect08.Text;
                        indR = cmbSelect08.SelectedIndex;
                    }
                }

                


                // Empty lists are skipped. Because of the cascade, the empty lists are always a
                // tail after the last filled one, so Radif values stay contiguous from 0.
                if (qrySub != "")
                {

                    // Both the item index and its text are stored, but GridView_Click reads back
                    // only IndexSelect.
                    Query = "Insert Into AccExpSub(R_IdExp,IndexSelect,NameSelect,Radif)  Values(@R_IdExp,@IndexSelect,@NameSelect,@Radif)";
            
                
                        // Each level is written on its own connection. When one insert fails, the
                        // method returns after the message, and the header and any levels already
                        // written stay in the database.
                        try
                        {
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {

                                using (con)
                                {
                                    using (var command = new SqlCommand(Query, con))
                                    {
                                        con.Open();

                                        // MaxId ties each level row to the header that was
                                        // inserted or updated above.
                                        command.Parameters.AddWithValue("@R_IdExp", MaxId);
                                        command.Parameters.AddWithValue("@IndexSelect", indR);
                                        command.Parameters.AddWithValue("@NameSelect", qrySub);
                                        // Radif is 0-based. GridView_Click maps 0 to cmbSelect01
                                        // through 7 to cmbSelect08, so both sides must keep this
                                        // offset.
                                        command.Parameters.AddWithValue("@Radif", i-1);

                                        command.ExecuteNonQuery();

                                    }


                                }


                            }
                        }
                        catch (SqlException ex)
                        {
                            FrmMessage msg = new FrmMessage();
                            msg.lblMessage.Text = "اشکالی در ثبت آیتم های گزارش ساخته شده بوجود آمده است";
                            msg.imgEkhtar.Visible = true;
                            msg.btnOk.Visible = true;
                            msg.ShowDialog();
                            MessageBox.Show(ex.Message);
                            return;
                        }
                        finally
                        {

                            // Closes the connection for this level before the next pass opens its
                            // own.
                            if (con != null)
                            {
                                this.con.Close();
                            }
                        }
                        
                }
                

                
            }


            // Refreshes the list first, then clears the form for a new report, so the next Save
            // after this one inserts.
            FillGrid();
            btnNew_Click(sender, e);

            // The confirmation form is opened with Show rather than ShowDialog, so this method
            // does not wait for it to close.
            FrmPayam msgMess = new FrmPayam();
            msgMess.Show();


        }

        /// <summary>
        /// Toggles the copy panel's visibility. It does not change the report being edited or the
        /// state of the level lists.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {

            if (grpCopy.Visible == false)
                grpCopy.Visible = true;
            else
                grpCopy.Visible = false;

        }


        /// <summary>
        /// Loads the current grid row into the editor, first the header values from the cells and
        /// then the level selections from AccExpSub.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {

            // With no rows there is no current row to read, so the click is ignored.
            if (GridView.RowCount > 0)
            {

                // From here on, Save updates the report whose id is copied into IdExp below.
                FlagNewRecRep = false;

                // The cell values come from the columns FillGrid selected. Olaviyat comes back as
                // text, ready for the priority check in Save.
                Olaviyat.Text = GridView.CurrentRow.Cells["Olaviyat"].Value.ToString();
                NameExp.Text = GridView.CurrentRow.Cells["NameExp"].Value.ToString();
                IdExp.Text = GridView.CurrentRow.Cells["IdExp"].Value.ToString();

                // Clears every level before loading, so a report with fewer levels does not keep
                // the selections of the previously shown one.
                cmbSelect01.SelectedIndex = -1;
                cmbSelect02.SelectedIndex = -1;
                cmbSelect03.SelectedIndex = -1;
                cmbSelect04.SelectedIndex = -1;
                cmbSelect05.SelectedIndex = -1;
                cmbSelect06.SelectedIndex = -1;
                cmbSelect07.SelectedIndex = -1;
                cmbSelect08.SelectedIndex = -1;

                // Disabling 02 to 08 after the clears undoes the enabling done by the -1 cascades.
                // The load below re-enables whichever lists the stored chain reaches, through the
                // handlers.
                cmbSelect02.Enabled = false;
                cmbSelect03.Enabled = false;
                cmbSelect04.Enabled = false;
                cmbSelect05.Enabled = false;
                cmbSelect06.Enabled = false;
                cmbSelect07.Enabled = false;
                cmbSelect08.Enabled = false;

                try
                {

                    String Query = "";

                    // Ascending Radif is required. Setting a list fires its cascade, which
                    // overwrites the lists after it, and each later row then restores its stored
                    // value. In any other order, a cascade could overwrite a value that had
                    // already been loaded.
                    Query = "Select * From AccExpSub Where R_IdExp = " + Convert.ToInt32(IdExp.Text).ToString() + " Order By Radif";

                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();

                        using (var command = new SqlCommand(Query, con))
                        {
                            // The reader is kept in the shared rdr field, and the finally block
                            // closes it.
                            rdr = command.ExecuteReader();



                            // For a report saved as 1, 2, 7: row 0 sets 01 to 1, whose cascade
                            // sets 02 to 2 and onward until 07 is set to 7. Row 1 finds 02 already
                            // at 2. Row 2 sets 03 to 7, which clears and disables 04 to 08.
                            while (rdr.Read())
                            {

                                // Radif is converted again for each test, and a row whose Radif
                                // lies outside 0 to 7 matches no branch and is skipped.
                                if (Convert.ToInt32(rdr["Radif"]) == 0)
                                {
                                    // A direct unboxing cast: IndexSelect must come back as an SQL
                                    // int, and it must be within 0 to 7 to be accepted as an index
                                    // of the eight-item list.
                                    cmbSelect01.SelectedIndex = (int)rdr["IndexSelect"];
                                }

                                if (Convert.ToInt32(rdr["Radif"]) == 1)
                                {
                                    cmbSelect02.SelectedIndex = (int)rdr["IndexSelect"];
                                }

                                if (Convert.ToInt32(rdr["Radif"]) == 2)
                                {
                                    cmbSelect03.SelectedIndex = (int)rdr["IndexSelect"];
                                }

                                if (Convert.ToInt32(rdr["Radif"]) == 3)
                                {
                                    cmbSelect04.SelectedIndex = (int)rdr["IndexSelect"];
                                }

                                if (Convert.ToInt32(rdr["Radif"]) == 4)
                                {
                                    cmbSelect05.SelectedIndex = (int)rdr["IndexSelect"];
                                }

                                if (Convert.ToInt32(rdr["Radif"]) == 5)
                                {
                                    cmbSelect06.SelectedIndex = (int)rdr["IndexSelect"];
                                }

                                if (Convert.ToInt32(rdr["Radif"]) == 6)
                                {
                                    cmbSelect07.SelectedIndex = (int)rdr["IndexSelect"];
                                }

                                if (Convert.ToInt32(rdr["Radif"]) == 7)
                                {
                                    cmbSelect08.SelectedIndex = (int)rdr["IndexSelect"];
                                }
                            }


                        }
                    }


                }
                catch (SqlException ex)
                {
                    // A read failure leaves the lists holding whatever was loaded before the
                    // error, while FlagNewRecRep is already false and IdExp holds the clicked id.
                    FrmMessage msg = new FrmMessage();
                    msg.lblMessage.Text = "اشکالی در خواندن گزارش ساخته شده بوجود آمده است";
                    msg.imgEkhtar.Visible = true;
                    msg.btnOk.Visible = true;
                    msg.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {

                    if (con != null)
                    {
                        this.con.Close();
                    }
                    if (rdr != null)
                    {
                        this.rdr.Close();
                    }
                }

                
            }
        }

        /// <summary>
        /// Requires both a name for the copy and a chosen user, each refused with its own message.
        /// </summary>
        private void btnCopyRep_Click(object sender, EventArgs e)
        {

            if (txtNameRepCopy.Text == "")
            {
                FrmMessage msg = new FrmMessage();
                msg.lblMessage.Text = "نام گزارش را وارد نمایید";
                msg.imgEkhtar.Visible = true;
                msg.btnOk.Visible = true;
                msg.ShowDialog();
                return;
            }

            // The user list's Text is empty while no user is selected.
            if (cmbUserName.Text == "")
            {
                FrmMessage msg = new FrmMessage();
                msg.lblMessage.Text = "نام کاربر را انتخاب نمایید";
                msg.imgEkhtar.Visible = true;
                msg.btnOk.Visible = true;
                msg.ShowDialog();
                return;
            }

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Only a report picked in the grid can be deleted.
            if (IdExp.Text == "")
                return;

            // The message form is set up as a yes/cancel question with the question icon. The
            // answer comes back through VarPublic.ValReturnMsg, not through a DialogResult.
            FrmMessage msg = new FrmMessage();

            msg.lblMessage.Text = "آیا نسبت به حذف گزارش انتخابی اطمینان دارید؟";
            msg.btnYes.Visible = true;
            msg.btnCancel.Visible = true;
            msg.imgSoal.Visible = true;

            // Reset before the dialog opens so that a 1 left over from an earlier prompt cannot
            // trigger a delete. Only a value of 1 after the dialog closes deletes anything.
            VarPublic.ValReturnMsg = 0;


            msg.ShowDialog();

            if (VarPublic.ValReturnMsg == 1)
            {

                // The rows that refer to the report through R_IdExpName or R_IdExp are removed
                // first. This way, a step that fails midway never leaves such rows without their
                // AccExpName header.
                VarPublic.deleteRow("AccExpCodeCol", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpCodeMarkaz", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpCodeMoeen", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpCodeSh", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpGroup", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpGroupHesab", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpTabagheh", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpTypeSanad", "R_IdExpName", IdExp.Text);
                VarPublic.deleteRow("AccExpVazeyatSanad", "R_IdExpName", IdExp.Text);

                // The level rows are keyed by R_IdExp, unlike the tables above, which use
                // R_IdExpName.
                VarPublic.deleteRow("AccExpSub", "R_IdExp", IdExp.Text);

                // The header goes last, after everything that refers to its IdExp.
                VarPublic.deleteRow("AccExpName", "IdExp", IdExp.Text);


                // The confirmation form is opened with Show rather than ShowDialog, so the refresh
                // below runs without waiting for it to close.
                FrmPayam msgMess = new FrmPayam();
                msgMess.Show();

                // Refreshing first removes the deleted report from the grid. btnNew_Click then
                // clears IdExp, so a second Delete click does nothing.
                FillGrid();
                btnNew_Click(sender, e);

            }

        }


        /// <summary>
        /// btnClose is also the form's CancelButton, so pressing Esc runs this same close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose. The base class then
            // disposes the form's child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            groupPanel1 = new GroupPanel();
            grpCopy = new GroupPanel();
            btnCopyRep = new ButtonX();
            txtNameRepCopy = new TextBoxX();
            labelX11 = new LabelX();
            cmbUserName = new ComboBoxEx();
            labelX12 = new LabelX();
            btnClose = new ButtonX();
            btnNew = new ButtonX();
            btnDel = new ButtonX();
            btnOlaviyat = new ButtonX();
            btnCopy = new ButtonX();
            btnSave = new ButtonX();
            cmbSelect08 = new ComboBoxEx();
            cmbSelect07 = new ComboBoxEx();
            labelX10 = new LabelX();
            cmbSelect06 = new ComboBoxEx();
            labelX9 = new LabelX();
            cmbSelect05 = new ComboBoxEx();
            labelX8 = new LabelX();
            cmbSelect04 = new ComboBoxEx();
            labelX7 = new LabelX();
            cmbSelect03 = new ComboBoxEx();
            labelX6 = new LabelX();
            cmbSelect02 = new ComboBoxEx();
            labelX5 = new LabelX();
            cmbSelect01 = new ComboBoxEx();
            labelX4 = new LabelX();
            IdExp = new TextBoxX();
            Olaviyat = new TextBoxX();
            labelX3 = new LabelX();
            labelX2 = new LabelX();
            NameExp = new TextBoxX();
            labelX1 = new LabelX();
            GridView = new DataGridViewX();
            groupPanel1.SuspendLayout();
            grpCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridView).BeginInit();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(grpCopy);
            groupPanel1.Controls.Add(btnClose);
            groupPanel1.Controls.Add(btnNew);
            groupPanel1.Controls.Add(btnDel);
            groupPanel1.Controls.Add(btnOlaviyat);
            groupPanel1.Controls.Add(btnCopy);
            groupPanel1.Controls.Add(btnSave);
            groupPanel1.Controls.Add(cmbSelect08);
            groupPanel1.Controls.Add(cmbSelect07);
            groupPanel1.Controls.Add(labelX10);
            groupPanel1.Controls.Add(cmbSelect06);
            groupPanel1.Controls.Add(labelX9);
            groupPanel1.Controls.Add(cmbSelect05);
            groupPanel1.Controls.Add(labelX8);
            groupPanel1.Controls.Add(cmbSelect04);
            groupPanel1.Controls.Add(labelX7);
            groupPanel1.Controls.Add(cmbSelect03);
            groupPanel1.Controls.Add(labelX6);
            groupPanel1.Controls.Add(cmbSelect02);
            groupPanel1.Controls.Add(labelX5);
            groupPanel1.Controls.Add(cmbSelect01);
            groupPanel1.Controls.Add(labelX4);
            groupPanel1.Controls.Add(IdExp);
            groupPanel1.Controls.Add(Olaviyat);
            groupPanel1.Controls.Add(labelX3);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(NameExp);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(GridView);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Location = new System.Drawing.Point(3, 5);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(812, 477);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 0;
            // 
            // grpCopy
            // 
            grpCopy.BackColor = System.Drawing.Color.Coral;
            grpCopy.CanvasColor = System.Drawing.Color.Salmon;
            grpCopy.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            grpCopy.Controls.Add(btnCopyRep);
            grpCopy.Controls.Add(txtNameRepCopy);
            grpCopy.Controls.Add(labelX11);
            grpCopy.Controls.Add(cmbUserName);
            grpCopy.Controls.Add(labelX12);
            grpCopy.DisabledBackColor = System.Drawing.Color.Empty;
            grpCopy.Location = new System.Drawing.Point(7, 336);
            grpCopy.Name = "grpCopy";
            grpCopy.Size = new System.Drawing.Size(388, 85);
            grpCopy.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            grpCopy.Style.BackColorGradientAngle = 90;
            grpCopy.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            grpCopy.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpCopy.Style.BorderBottomWidth = 1;
            grpCopy.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            grpCopy.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpCopy.Style.BorderLeftWidth = 1;
            grpCopy.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpCopy.Style.BorderRightWidth = 1;
            grpCopy.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            grpCopy.Style.BorderTopWidth = 1;
            grpCopy.Style.CornerDiameter = 4;
            grpCopy.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            grpCopy.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            grpCopy.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            grpCopy.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            grpCopy.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            grpCopy.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            grpCopy.TabIndex = 16;
            // 
            // btnCopyRep
            // 
            btnCopyRep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCopyRep.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnCopyRep.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCopyRep.Location = new System.Drawing.Point(4, 37);
            btnCopyRep.Name = "btnCopyRep";
            btnCopyRep.Size = new System.Drawing.Size(77, 39);
            btnCopyRep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnCopyRep.TabIndex = 4;
            btnCopyRep.Text = "کپی";
            btnCopyRep.Click += btnCopyRep_Click;
            // 
            // txtNameRepCopy
            // 
            txtNameRepCopy.Border.Class = "TextBoxBorder";
            txtNameRepCopy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtNameRepCopy.FocusHighlightEnabled = true;
            txtNameRepCopy.Location = new System.Drawing.Point(3, 3);
            txtNameRepCopy.Name = "txtNameRepCopy";
            txtNameRepCopy.PreventEnterBeep = true;
            txtNameRepCopy.Size = new System.Drawing.Size(283, 27);
            txtNameRepCopy.TabIndex = 2;
            // 
            // labelX11
            // 
            labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX11.BackColor = System.Drawing.Color.Transparent;
            labelX11.Location = new System.Drawing.Point(292, 3);
            labelX11.Name = "labelX11";
            labelX11.Size = new System.Drawing.Size(75, 27);
            labelX11.TabIndex = 1;
            labelX11.Text = "نام گزارش";
            // 
            // cmbUserName
            // 
            cmbUserName.DisplayMember = "Text";
            cmbUserName.DrawMode = DrawMode.OwnerDrawFixed;
            cmbUserName.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUserName.Enabled = false;
            cmbUserName.FocusHighlightEnabled = true;
            cmbUserName.FormattingEnabled = true;
            cmbUserName.ItemHeight = 21;
            cmbUserName.Location = new System.Drawing.Point(87, 37);
            cmbUserName.Name = "cmbUserName";
            cmbUserName.Size = new System.Drawing.Size(199, 27);
            cmbUserName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbUserName.TabIndex = 3;
            cmbUserName.SelectedIndexChanged += cmbSelect01_SelectedIndexChanged;
            // 
            // labelX12
            // 
            labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX12.BackColor = System.Drawing.Color.Transparent;
            labelX12.Location = new System.Drawing.Point(292, 37);
            labelX12.Name = "labelX12";
            labelX12.Size = new System.Drawing.Size(75, 27);
            labelX12.TabIndex = 1;
            labelX12.Text = "نام کاربر";
            // 
            // btnClose
            // 
            btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Image = Properties.Resources._1119;
            btnClose.ImageFixedSize = new System.Drawing.Size(32, 32);
            btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnClose.Location = new System.Drawing.Point(7, 427);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(42, 41);
            btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnClose.TabIndex = 15;
            btnClose.Tooltip = "بستن فرم جاری";
            btnClose.Click += btnClose_Click;
            // 
            // btnNew
            // 
            btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNew.Image = Properties.Resources.new1;
            btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnNew.Location = new System.Drawing.Point(353, 427);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(42, 41);
            btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnNew.TabIndex = 13;
            btnNew.Tooltip = "ایجاد گزارش";
            btnNew.Click += btnNew_Click;
            // 
            // btnDel
            // 
            btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDel.Image = Properties.Resources._1075;
            btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnDel.Location = new System.Drawing.Point(254, 427);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(42, 41);
            btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDel.TabIndex = 14;
            btnDel.Tooltip = "حذف گزارش جاری";
            btnDel.Click += btnDel_Click;
            // 
            // btnOlaviyat
            // 
            btnOlaviyat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnOlaviyat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnOlaviyat.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOlaviyat.Image = Properties.Resources.Download_Folder_icon;
            btnOlaviyat.ImageFixedSize = new System.Drawing.Size(24, 24);
            btnOlaviyat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnOlaviyat.Location = new System.Drawing.Point(233, 5);
            btnOlaviyat.Name = "btnOlaviyat";
            btnOlaviyat.Size = new System.Drawing.Size(24, 27);
            btnOlaviyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnOlaviyat.TabIndex = 12;
            btnOlaviyat.Tooltip = "ثبت گزارش ساخته شده";
            btnOlaviyat.Click += btnOlaviyat_Click;
            // 
            // btnCopy
            // 
            btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCopy.Image = Properties.Resources.User_Files_icon;
            btnCopy.ImageFixedSize = new System.Drawing.Size(42, 42);
            btnCopy.Location = new System.Drawing.Point(66, 427);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(146, 41);
            btnCopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnCopy.TabIndex = 12;
            btnCopy.Text = "کپی گزارش برای کاربر دیگر";
            btnCopy.Tooltip = "ثبت گزارش ساخته شده";
            btnCopy.Click += btnCopy_Click;
            // 
            // btnSave
            // 
            btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave.Image = Properties.Resources.save32_32;
            btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnSave.Location = new System.Drawing.Point(302, 427);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(42, 41);
            btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSave.TabIndex = 12;
            btnSave.Tooltip = "ثبت گزارش ساخته شده";
            btnSave.Click += btnSave_Click;
            // 
            // cmbSelect08
            // 
            cmbSelect08.DisplayMember = "Text";
            cmbSelect08.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect08.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect08.Enabled = false;
            cmbSelect08.FocusHighlightEnabled = true;
            cmbSelect08.FormattingEnabled = true;
            cmbSelect08.ItemHeight = 21;
            cmbSelect08.Location = new System.Drawing.Point(7, 302);
            cmbSelect08.Name = "cmbSelect08";
            cmbSelect08.Size = new System.Drawing.Size(294, 27);
            cmbSelect08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect08.TabIndex = 3;
            cmbSelect08.SelectedIndexChanged += cmbSelect08_SelectedIndexChanged;
            // 
            // cmbSelect07
            // 
            cmbSelect07.DisplayMember = "Text";
            cmbSelect07.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect07.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect07.Enabled = false;
            cmbSelect07.FocusHighlightEnabled = true;
            cmbSelect07.FormattingEnabled = true;
            cmbSelect07.ItemHeight = 21;
            cmbSelect07.Location = new System.Drawing.Point(6, 269);
            cmbSelect07.Name = "cmbSelect07";
            cmbSelect07.Size = new System.Drawing.Size(294, 27);
            cmbSelect07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect07.TabIndex = 3;
            cmbSelect07.SelectedIndexChanged += cmbSelect07_SelectedIndexChanged;
            // 
            // labelX10
            // 
            labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX10.BackColor = System.Drawing.Color.Transparent;
            labelX10.Location = new System.Drawing.Point(308, 302);
            labelX10.Name = "labelX10";
            labelX10.Size = new System.Drawing.Size(75, 27);
            labelX10.TabIndex = 1;
            labelX10.Text = "انتخاب هشتم";
            // 
            // cmbSelect06
            // 
            cmbSelect06.DisplayMember = "Text";
            cmbSelect06.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect06.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect06.Enabled = false;
            cmbSelect06.FocusHighlightEnabled = true;
            cmbSelect06.FormattingEnabled = true;
            cmbSelect06.ItemHeight = 21;
            cmbSelect06.Location = new System.Drawing.Point(6, 236);
            cmbSelect06.Name = "cmbSelect06";
            cmbSelect06.Size = new System.Drawing.Size(294, 27);
            cmbSelect06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect06.TabIndex = 3;
            cmbSelect06.SelectedIndexChanged += cmbSelect06_SelectedIndexChanged;
            // 
            // labelX9
            // 
            labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX9.BackColor = System.Drawing.Color.Transparent;
            labelX9.Location = new System.Drawing.Point(307, 269);
            labelX9.Name = "labelX9";
            labelX9.Size = new System.Drawing.Size(75, 27);
            labelX9.TabIndex = 1;
            labelX9.Text = "انتخاب هفتم";
            // 
            // cmbSelect05
            // 
            cmbSelect05.DisplayMember = "Text";
            cmbSelect05.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect05.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect05.Enabled = false;
            cmbSelect05.FocusHighlightEnabled = true;
            cmbSelect05.FormattingEnabled = true;
            cmbSelect05.ItemHeight = 21;
            cmbSelect05.Location = new System.Drawing.Point(6, 203);
            cmbSelect05.Name = "cmbSelect05";
            cmbSelect05.Size = new System.Drawing.Size(294, 27);
            cmbSelect05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect05.TabIndex = 3;
            cmbSelect05.SelectedIndexChanged += cmbSelect05_SelectedIndexChanged;
            // 
            // labelX8
            // 
            labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX8.BackColor = System.Drawing.Color.Transparent;
            labelX8.Location = new System.Drawing.Point(307, 236);
            labelX8.Name = "labelX8";
            labelX8.Size = new System.Drawing.Size(75, 27);
            labelX8.TabIndex = 1;
            labelX8.Text = "انتخاب ششم";
            // 
            // cmbSelect04
            // 
            cmbSelect04.DisplayMember = "Text";
            cmbSelect04.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect04.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect04.Enabled = false;
            cmbSelect04.FocusHighlightEnabled = true;
            cmbSelect04.FormattingEnabled = true;
            cmbSelect04.ItemHeight = 21;
            cmbSelect04.Location = new System.Drawing.Point(6, 170);
            cmbSelect04.Name = "cmbSelect04";
            cmbSelect04.Size = new System.Drawing.Size(294, 27);
            cmbSelect04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect04.TabIndex = 3;
            cmbSelect04.SelectedIndexChanged += cmbSelect04_SelectedIndexChanged;
            // 
            // labelX7
            // 
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.BackColor = System.Drawing.Color.Transparent;
            labelX7.Location = new System.Drawing.Point(307, 203);
            labelX7.Name = "labelX7";
            labelX7.Size = new System.Drawing.Size(75, 27);
            labelX7.TabIndex = 1;
            labelX7.Text = "انتخاب پنجم";
            // 
            // cmbSelect03
            // 
            cmbSelect03.DisplayMember = "Text";
            cmbSelect03.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect03.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect03.Enabled = false;
            cmbSelect03.FocusHighlightEnabled = true;
            cmbSelect03.FormattingEnabled = true;
            cmbSelect03.ItemHeight = 21;
            cmbSelect03.Location = new System.Drawing.Point(6, 137);
            cmbSelect03.Name = "cmbSelect03";
            cmbSelect03.Size = new System.Drawing.Size(294, 27);
            cmbSelect03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect03.TabIndex = 3;
            cmbSelect03.SelectedIndexChanged += cmbSelect03_SelectedIndexChanged;
            // 
            // labelX6
            // 
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.BackColor = System.Drawing.Color.Transparent;
            labelX6.Location = new System.Drawing.Point(307, 170);
            labelX6.Name = "labelX6";
            labelX6.Size = new System.Drawing.Size(75, 27);
            labelX6.TabIndex = 1;
            labelX6.Text = "انتخاب چهارم";
            // 
            // cmbSelect02
            // 
            cmbSelect02.DisplayMember = "Text";
            cmbSelect02.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect02.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect02.Enabled = false;
            cmbSelect02.FocusHighlightEnabled = true;
            cmbSelect02.FormattingEnabled = true;
            cmbSelect02.ItemHeight = 21;
            cmbSelect02.Location = new System.Drawing.Point(6, 104);
            cmbSelect02.Name = "cmbSelect02";
            cmbSelect02.Size = new System.Drawing.Size(294, 27);
            cmbSelect02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect02.TabIndex = 3;
            cmbSelect02.SelectedIndexChanged += cmbSelect02_SelectedIndexChanged;
            // 
            // labelX5
            // 
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.BackColor = System.Drawing.Color.Transparent;
            labelX5.Location = new System.Drawing.Point(307, 137);
            labelX5.Name = "labelX5";
            labelX5.Size = new System.Drawing.Size(75, 27);
            labelX5.TabIndex = 1;
            labelX5.Text = "انتخاب سوم";
            // 
            // cmbSelect01
            // 
            cmbSelect01.DisplayMember = "Text";
            cmbSelect01.DrawMode = DrawMode.OwnerDrawFixed;
            cmbSelect01.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSelect01.Enabled = false;
            cmbSelect01.FocusHighlightEnabled = true;
            cmbSelect01.FormattingEnabled = true;
            cmbSelect01.ItemHeight = 21;
            cmbSelect01.Location = new System.Drawing.Point(6, 71);
            cmbSelect01.Name = "cmbSelect01";
            cmbSelect01.Size = new System.Drawing.Size(294, 27);
            cmbSelect01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbSelect01.TabIndex = 3;
            cmbSelect01.SelectedIndexChanged += cmbSelect01_SelectedIndexChanged;
            // 
            // labelX4
            // 
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.BackColor = System.Drawing.Color.Transparent;
            labelX4.Location = new System.Drawing.Point(307, 104);
            labelX4.Name = "labelX4";
            labelX4.Size = new System.Drawing.Size(75, 27);
            labelX4.TabIndex = 1;
            labelX4.Text = "انتخاب دوم";
            // 
            // IdExp
            // 
            IdExp.Border.Class = "TextBoxBorder";
            IdExp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            IdExp.FocusHighlightEnabled = true;
            IdExp.Location = new System.Drawing.Point(7, 8);
            IdExp.Name = "IdExp";
            IdExp.PreventEnterBeep = true;
            IdExp.Size = new System.Drawing.Size(40, 27);
            IdExp.TabIndex = 2;
            // 
            // Olaviyat
            // 
            Olaviyat.Border.Class = "TextBoxBorder";
            Olaviyat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            Olaviyat.FocusHighlightEnabled = true;
            Olaviyat.Location = new System.Drawing.Point(260, 5);
            Olaviyat.Name = "Olaviyat";
            Olaviyat.PreventEnterBeep = true;
            Olaviyat.Size = new System.Drawing.Size(40, 27);
            Olaviyat.TabIndex = 2;
            // 
            // labelX3
            // 
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.BackColor = System.Drawing.Color.Transparent;
            labelX3.Location = new System.Drawing.Point(307, 71);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(75, 27);
            labelX3.TabIndex = 1;
            labelX3.Text = "انتخاب اول";
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.BackColor = System.Drawing.Color.Transparent;
            labelX2.Location = new System.Drawing.Point(306, 5);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(75, 27);
            labelX2.TabIndex = 1;
            labelX2.Text = "الویت نمایش";
            // 
            // NameExp
            // 
            NameExp.Border.Class = "TextBoxBorder";
            NameExp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            NameExp.FocusHighlightEnabled = true;
            NameExp.Location = new System.Drawing.Point(6, 38);
            NameExp.Name = "NameExp";
            NameExp.PreventEnterBeep = true;
            NameExp.Size = new System.Drawing.Size(294, 27);
            NameExp.TabIndex = 2;
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.BackColor = System.Drawing.Color.Transparent;
            labelX1.Location = new System.Drawing.Point(308, 38);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(75, 27);
            labelX1.TabIndex = 1;
            labelX1.Text = "نام گزارش";
            // 
            // GridView
            // 
            GridView.AllowUserToAddRows = false;
            GridView.AllowUserToDeleteRows = false;
            GridView.AllowUserToOrderColumns = true;
            GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            GridView.DefaultCellStyle = dataGridViewCellStyle1;
            GridView.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            GridView.Location = new System.Drawing.Point(401, 4);
            GridView.Name = "GridView";
            GridView.ReadOnly = true;
            GridView.RowHeadersWidth = 25;
            GridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridView.Size = new System.Drawing.Size(399, 464);
            GridView.TabIndex = 0;
            GridView.Click += GridView_Click;
            // 
            // FrmRepNarCreat
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(818, 484);
            Controls.Add(groupPanel1);
            Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmRepNarCreat";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "فرم ساخت گزارش";
            Load += FrmRepNarCreat_Load;
            groupPanel1.ResumeLayout(false);
            grpCopy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridView).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
