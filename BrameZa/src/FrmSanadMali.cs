/*
 * Loads one accounting document (a "sanad") into this form and looks up the descriptions of its
 * codes. ViewSanad reads the AccMaster row whose IdSanad equals VarAcc.IdSanadAcc, fills the
 * header controls and sets which buttons and panels are enabled from the NoChange and IsGhatee
 * columns. It then calls FillGridSanad, which appends that document's AccSubMaster rows to
 * GridSanad on the same open connection and finally calls SumSanad. FindDescCode works separately
 * on its own connection: it takes the codes in GridSanad's current row and fills the six
 * description boxes from the code tables. VarAcc flags decide whether ViewSanad overwrites the
 * header (copy mode) and whether one item row is highlighted afterwards.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmSanad : Form
    {
        private int currentX;
        private int currentY;
        private GroupPanel groupPanel1;
        private Atf.UI.DateTimeSelector DateSanad;
        private TextBoxX DescriptionSanad;
        private TextBoxX NumberSanad;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private ComboBoxEx NoeSabt;
        private ComboBoxEx NameSanad;
        private LabelX labelX5;
        private LabelX labelX4;
        private TextBoxX NumberGhatee;
        private LabelX labelX6;
        private GroupPanel groupPanel2;
        private TextBoxX SumBed;
        private LabelX labelX18;
        private TextBoxX SumBes;
        private LabelX labelX17;
        private TextBoxX Mandeh;
        private LabelX labelX16;
        private DataGridViewX GridSanad;
        private GroupPanel grpChangeItem;
        private LabelX labelX15;
        private LabelX labelX14;
        private LabelX labelX13;
        private LabelX labelX12;
        private LabelX labelX11;
        private LabelX labelX10;
        private LabelX labelX9;
        private LabelX labelX8;
        private TextBoxX txtDescRadif;
        private TextBoxX txtBestankar;
        private TextBoxX txtBedehkar;
        private TextBoxX txtCodeMarkazSanad;
        private TextBoxX txtCodeShThree;
        private TextBoxX txtCodeShTwo;
        private TextBoxX txtCodeShOne;
        private TextBoxX txtCodeMoeenSanad;
        private LabelX labelX7;
        private TextBoxX txtCodeColSanad;
        private ButtonX btnSaveItem;
        private LabelX labelX19;
        private LabelX labelX20;
        private LabelX labelX24;
        private LabelX labelX25;
        private LabelX labelX29;
        private LabelX labelX30;
        private GroupPanel groupPanel4;
        private ButtonX btnNew;
        private ButtonX btnUndo;
        private ButtonX btnSave;
        private ButtonX btnClose;
        private ButtonX btnDel;
        private TextBoxX txtCodeTabagheSh2;
        private TextBoxX txtCodeTabagheSh3;
        private TextBoxX txtCodeTabagheSh1;
        private TextBoxX txtCodeTabagheMarkaz;
        private TextBoxX IdSanad;
        private GroupPanel grpCode;
        private DataGridViewX GridCode;
        private TextBoxX txtSearchCode;
        private ButtonX btnCloseCode;
        private TextBoxX txtIdRadif;
        private TextBoxX txtNumberRadif;
        private LabelX labelX21;
        private ButtonX btnViewAsnad;
        private DataGridViewButtonXColumn dataGridViewButtonXColumn1;
        private DataGridViewButtonXColumn dataGridViewButtonXColumn2;
        private DataGridViewTextBoxColumn IdSanadSub;
        private DataGridViewTextBoxColumn NumberRadif;
        private DataGridViewTextBoxColumn CodeColSanad;
        private DataGridViewTextBoxColumn CodeMoeenSanad;
        private DataGridViewTextBoxColumn CodeShOne;
        private DataGridViewTextBoxColumn CodeShTwo;
        private DataGridViewTextBoxColumn CodeShThree;
        private DataGridViewTextBoxColumn CodeMarkazSanad;
        private DataGridViewTextBoxColumn DescRadif;
        private DataGridViewTextBoxColumn Bedehkar;
        private DataGridViewTextBoxColumn Bestankar;
        private DataGridViewTextBoxColumn R_NumberSanad;
        private DataGridViewTextBoxColumn CodeTafsiliSanad;
        private DataGridViewTextBoxColumn CodeJozeSanad;
        private DataGridViewTextBoxColumn Etf;
        private DataGridViewTextBoxColumn R_NumberGhatee;
        private DataGridViewTextBoxColumn TypeData;
        private DataGridViewTextBoxColumn DateAsnad;
        private DataGridViewTextBoxColumn CodeMarkazTwo;
        private DataGridViewTextBoxColumn DateRadif;
        private DataGridViewTextBoxColumn CodeTabagheSh1;
        private DataGridViewTextBoxColumn CodeTabagheSh2;
        private DataGridViewTextBoxColumn CodeTabagheSh3;
        private DataGridViewTextBoxColumn CodeTabagheMarkaz;
        private DataGridViewTextBoxColumn CodeAmel;
        private DataGridViewTextBoxColumn NameAmel;
        private DataGridViewTextBoxColumn FlagAmel;
        private DataGridViewTextBoxColumn NoeSoratHesab;
        private DataGridViewTextBoxColumn CodeRelateMaliyat;
        private DataGridViewTextBoxColumn CurArz;
        private DataGridViewTextBoxColumn chkPass;
        private DataGridViewTextBoxColumn FlagDelRadif;
        private DataGridViewTextBoxColumn NumberSanadRozSub;
        private DataGridViewTextBoxColumn FlagCloseSanadSub;
        private DataGridViewTextBoxColumn R_Num_Sanad_Sub;
        private DataGridViewButtonXColumn btnEditRadif;
        private DataGridViewButtonXColumn btnDelRadif;
        private DataGridViewCheckBoxXColumn FlagDelRow;
        private DataGridViewCheckBoxXColumn FlagEditRow;
        private ButtonX btnPrv;
        private ButtonX btnNext;
        private TextBoxX txtFindSanad;
        private LabelX labelX33;
        private LabelX labelX31;
        private LabelX labelX27;
        private LabelX labelX23;
        private LabelX lblUserGhatee;
        private LabelX lblUserOk;
        private LabelX lblUserEdit;
        private LabelX lblUserNew;
        private ButtonX btnAdd;
        private TextBoxX txtDateSanadForCompare;
        private ButtonX btnGoTo;
        private ButtonX btnPrintSanad;
        private ButtonX btnMoror;
        private ButtonX btnReplaceView;
        private GroupPanel pnlReplace;
        private LabelX labelX26;
        private LabelX labelX22;
        private TextBoxX txtReplace;
        private TextBoxX txtFind;
        private ButtonX btnReplace;
        private ButtonX btnLieght;
        private ButtonX btnFind;
        private TextBoxX TedadBeyvast;
        private LabelX labelX28;
        private LabelX labelX34;
        private LabelX lblSaleMali;
        private ButtonX cmdOk;
        private LabelX lblSaleMaliSanad;
        private TextBoxX lblDescCol;
        private TextBoxX lblDescMarkaz;
        private TextBoxX lblDescSh3;
        private TextBoxX lblDescSh2;
        private TextBoxX lblDescSh1;
        private TextBoxX lblDescMoeen;
        private CheckBoxX chkNoView;
        private bool isDragging = false;
        private System.Drawing.Rectangle dropRect = new System.Drawing.Rectangle(180, 180, 60, 60);
        /// <summary>
        /// Connection shared between ViewSanad and FillGridSanad: ViewSanad opens it and assigns it
        /// here, and FillGridSanad runs its query on it without opening one of its own, so
        /// FillGridSanad only works while ViewSanad's using block holds this connection open.
        /// </summary>
        private SqlConnection con = null;
        /// <summary>
        /// Master reader used by ViewSanad and closed in its finally block; FillGridSanad and
        /// FindDescCode declare their own local readers instead.
        /// </summary>
        private SqlDataReader rdr = null;
        private int RowNumberEdit = -1;
        private System.ComponentModel.IContainer components = null;

        public FrmSanad()
        {
            // Builds the controls declared in the fields above; none of them can be used before
            // this call.
            InitializeComponent();
        }

        /// <summary>
        /// Clears the six description boxes and then, for GridSanad's current row, looks each code
        /// up in its table in a fixed order: col, moeen, and then Sh1, Sh2, Sh3 and markaz only
        /// when their cell is not empty. The first lookup that finds no row shows a warning dialog
        /// and returns, so every later box stays blank; for example, an unknown CodeMoeenSanad
        /// leaves lblDescCol filled and the other five empty.
        /// </summary>
        private void FindDescCode()
        {
            // Clearing happens before any guard, so an empty or missing row still leaves no
            // description from a previously viewed row.
            lblDescCol.Text = "";
            lblDescMoeen.Text = "";
            lblDescMarkaz.Text = "";
            lblDescSh1.Text = "";
            lblDescSh2.Text = "";
            lblDescSh3.Text = "";
            // These locals hide the con and rdr fields, so this lookup never disturbs the
            // connection that ViewSanad and FillGridSanad share.
            SqlConnection con = null;
            SqlDataReader rdr = null;
            string sqlStatment= null;
            // No current row, a null CodeColSanad or an empty CodeColSanad each end the method
            // here, with the boxes cleared and no database access.
            if (GridSanad.CurrentRow == null)
            {
                return;
            }

            if (GridSanad.CurrentRow.Cells["CodeColSanad"].Value == null)
            {
                return;
            }
            if (GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString()== "")
            {
                return;
            }
            try
            {
                // The using block disposes the connection on exit; the finally block below then
                // also calls Close, which does nothing more on a connection that is already
                // closed.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();

                    sqlStatment =
                        "Select * From AccCodeCol Where Col = @Col";
                    using (SqlCommand cmdCheck = new SqlCommand(sqlStatment, con))
                    {
                        cmdCheck.Parameters.AddWithValue("@Col", GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString());
                        // When several rows match, the while loop below overwrites the box each
                        // time, so the last row read supplies the description.
                        rdr = cmdCheck.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                lblDescCol.Text = rdr["DescriptionCol"].ToString();
                            }
                        }
                        else
                        {
                            FrmMessage FrmMsg = new FrmMessage();
                            FrmMsg.lblMessage.Text = "اشکالی در یافتن کد کل بوجود آمده، از صحیح بودن آن اطمینان حاصل نمایید";
                            FrmMsg.imgEkhtar.Visible = true;
                            FrmMsg.btnOk.Visible = true;
                            FrmMsg.ShowDialog();

                            return;
                        }
                    }

                    // The moeen is looked up together with its col code, so a moeen number is only
                    // accepted under the col code of the same row.
                    sqlStatment =
                        "Select * From AccCodeMoeen Where R_Col = @Col And Moeen = @Moeen";
                    using (SqlCommand cmdCheck = new SqlCommand(sqlStatment, con))
                    {
                        // The later cells are converted with ToString without a null check; rows
                        // filled by FillGridSanad hold a string in every column (an empty string
                        // where the database value was null), which these calls rely on.
                        cmdCheck.Parameters.AddWithValue("@Col", GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString());
                        cmdCheck.Parameters.AddWithValue("@Moeen", GridSanad.CurrentRow.Cells["CodeMoeenSanad"].Value.ToString());
                        rdr = cmdCheck.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                lblDescMoeen.Text = rdr["DescriptionMoeen"].ToString();
                            }
                        }
                        else
                        {
                            FrmMessage FrmMsg = new FrmMessage();
                            FrmMsg.lblMessage.Text = "اشکالی در یافتن کد معین بوجود آمده، از صحیح بودن آن اطمینان حاصل نمایید";
                            FrmMsg.imgEkhtar.Visible = true;
                            FrmMsg.btnOk.Visible = true;
                            FrmMsg.ShowDialog();

                            return;
                        }
                    }

                    // Each floating code is optional: an empty cell skips its query, and its box
                    // stays blank without a warning. The tabagheh column paired with the code
                    // (here CodeTabagheSh1) is the second key, so the same code under another
                    // tabagheh is not matched.
                    if (GridSanad.CurrentRow.Cells["CodeShOne"].Value.ToString() != "")
                    {
                        sqlStatment =
                       "Select * From AccCodeShOne Where JozeOne = @Code And R_CodeTabagheh = @Tabagheh";
                        using (SqlCommand cmdCheck = new SqlCommand(sqlStatment, con))
                        {
                            cmdCheck.Parameters.AddWithValue("@Code", GridSanad.CurrentRow.Cells["CodeShOne"].Value.ToString());
                            cmdCheck.Parameters.AddWithValue("@Tabagheh", GridSanad.CurrentRow.Cells["CodeTabagheSh1"].Value.ToString());
                            rdr = cmdCheck.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    lblDescSh1.Text = rdr["DescriptionJozeOne"].ToString();
                                }
                            }
                            else
                            {
                                FrmMessage FrmMsg = new FrmMessage();
                                FrmMsg.lblMessage.Text = "اشکالی در یافتن کد شناور یک بوجود آمده، از صحیح بودن آن اطمینان حاصل نمایید";
                                FrmMsg.imgEkhtar.Visible = true;
                                FrmMsg.btnOk.Visible = true;
                                FrmMsg.ShowDialog();

                                return;
                            }
                        }
                    }

                    // Same pattern as Sh1, keyed on CodeShTwo together with CodeTabagheSh2.
                    if (GridSanad.CurrentRow.Cells["CodeShTwo"].Value.ToString() != "")
                    {
                        sqlStatment =
                        "Select * From AccCodeShTwo Where JozeTwo = @Code And R_CodeTabagheh = @Tabagheh";
                        using (SqlCommand cmdCheck = new SqlCommand(sqlStatment, con))
                        {
                            cmdCheck.Parameters.AddWithValue("@Code", GridSanad.CurrentRow.Cells["CodeShTwo"].Value.ToString());
                            cmdCheck.Parameters.AddWithValue("@Tabagheh", GridSanad.CurrentRow.Cells["CodeTabagheSh2"].Value.ToString());
                            rdr = cmdCheck.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    lblDescSh2.Text = rdr["DescriptionJozeTwo"].ToString();
                                }
                            }
                            else
                            {
                                FrmMessage FrmMsg = new FrmMessage();
                                FrmMsg.lblMessage.Text = "اشکالی در یافتن کد شناور دو بوجود آمده، از صحیح بودن آن اطمینان حاصل نمایید";
                                FrmMsg.imgEkhtar.Visible = true;
                                FrmMsg.btnOk.Visible = true;
                                FrmMsg.ShowDialog();

                                return;
                            }
                        }
                    }

                    // Same pattern, keyed on CodeShThree together with CodeTabagheSh3.
                    if (GridSanad.CurrentRow.Cells["CodeShThree"].Value.ToString() != "")
                    {
                        sqlStatment =
                        "Select * From AccCodeShThree Where JozeThree = @Code And R_CodeTabagheh = @Tabagheh";
                        using (SqlCommand cmdCheck = new SqlCommand(sqlStatment, con))
                        {
                            cmdCheck.Parameters.AddWithValue("@Code", GridSanad.CurrentRow.Cells["CodeShThree"].Value.ToString());
                            cmdCheck.Parameters.AddWithValue("@Tabagheh", GridSanad.CurrentRow.Cells["CodeTabagheSh3"].Value.ToString());
                            rdr = cmdCheck.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    lblDescSh3.Text = rdr["DescriptionJozeThree"].ToString();
                                }
                            }
                            else
                            {
                                FrmMessage FrmMsg = new FrmMessage();
                                FrmMsg.lblMessage.Text = "اشکالی در یافتن کد شناور سه بوجود آمده، از صحیح بودن آن اطمینان حاصل نمایید";
                                FrmMsg.imgEkhtar.Visible = true;
                                FrmMsg.btnOk.Visible = true;
                                FrmMsg.ShowDialog();

                                return;
                            }
                        }
                    }

                    // The markaz lookup pairs CodeMarkazSanad with CodeTabagheMarkaz in the same
                    // way as the Sh codes.
                    if (GridSanad.CurrentRow.Cells["CodeMarkazSanad"].Value.ToString() != "")
                    {
                        sqlStatment =
                        "Select * From dbo.AccCodeMarkaz Where Markaz = @Code And R_CodeTabagheh = @Tabagheh";
                        using (SqlCommand cmdCheck = new SqlCommand(sqlStatment, con))
                        {
                            cmdCheck.Parameters.AddWithValue("@Code", GridSanad.CurrentRow.Cells["CodeMarkazSanad"].Value.ToString());
                            cmdCheck.Parameters.AddWithValue("@Tabagheh", GridSanad.CurrentRow.Cells["CodeTabagheMarkaz"].Value.ToString());
                            rdr = cmdCheck.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                while (rdr.Read())
                                {
                                    lblDescMarkaz.Text = rdr["DescriptionMarkaz"].ToString();
                                }
                            }
                            else
                            {
                                FrmMessage FrmMsg = new FrmMessage();
                                FrmMsg.lblMessage.Text = "اشکالی در یافتن کد مرکز یا شناور چهار بوجود آمده، از صحیح بودن آن اطمینان حاصل نمایید";
                                FrmMsg.imgEkhtar.Visible = true;
                                FrmMsg.btnOk.Visible = true;
                                FrmMsg.ShowDialog();

                                return;
                            }
                        }
                    }

                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; any other exception leaves the method
                // uncaught.
                MessageBox.Show(ex.Message);

            }
            finally
            {
                // Runs on every exit, including the early returns after a warning dialog.
                if (con != null) { con.Close(); }
                if (rdr != null) { rdr.Close(); }
            }

        }

        /// <summary>
        /// FlagSanadOk and FlagSanadGhatee are set by ViewSanad from the NoChange and IsGhatee
        /// columns; FlagNewRec is cleared there unless the form is in copy mode.
        /// </summary>
        bool FlagNewRec = false;
        bool FlagNewItem = false;
        bool FlagSanadOk = false;
        bool FlagSanadGhatee = false;
        string StrCodeBefor = "";

        string StrCodeTSh1 = "";
        string StrCodeTSh2 = "";
        string StrCodeTSh3 = "";
        string StrCodeTSh4 = "";

        string StrCodeTSh1ForNew = "";
        string StrCodeTSh2ForNew = "";
        string StrCodeTSh3ForNew = "";
        string StrCodeTSh4ForNew = "";
        int ViewCodeSelect = 0; // 0 = Col - 1 = Moeen - 2 = SH1 - 3 = SH2 - 4 = SH3 - 5 = SH4
        /// <summary>
        /// Loads the master row for VarAcc.IdSanadAcc. In normal mode it fills the header controls
        /// and both state flags. In copy mode (VarAcc.CallViewForCopySanad) it leaves the header
        /// and FlagNewRec untouched and only appends the item rows. If no master row exists, it
        /// shows a warning and disables the header, grid and item panels.
        /// </summary>
        private void ViewSanad()
        {
            // Reset before reading so that copy mode, a missing row or a SQL error leaves the
            // document treated as not final; in copy mode this means the item panel is enabled and
            // RadifNew runs.
            FlagSanadGhatee = false;
            try
            {
                // conView and the con field name the same connection; assigning the field is what
                // lets FillGridSanad, called inside this block, run its query on it.
                using (SqlConnection conView = this.con = new SqlConnection(VarPublic.StrConnection))
                {

                    if (!VarAcc.CallViewForCopySanad) FlagNewRec = false;

                    con.Open();

                    // The id is placed directly in the query text rather than passed as a
                    // parameter.
                    using (SqlCommand cmd = new SqlCommand("Select * From dbo.AccMaster Where IdSanad = " + VarAcc.IdSanadAcc, con))
                    {
                        {
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                // FillGridSanad and RadifNew are called inside this loop, so they
                                // run once for each master row read.
                                while (rdr.Read())
                                {
                                    if (VarAcc.CallViewForCopySanad == false)
                                    {
                                        NumberSanad.Text = rdr["NumberSanad"].ToString();
                                        NumberGhatee.Text = rdr["NumberGhatee"].ToString();
                                        DateSanad.Text = rdr["DateSanad"].ToString();
                                        txtDateSanadForCompare.Text = rdr["DateSanad"].ToString();
                                        NoeSabt.Text = rdr["NoeSabt"].ToString();
                                        NameSanad.Text = rdr["NameSanad"].ToString();
                                        DescriptionSanad.Text = rdr["DescriptionSanad"].ToString();
                                        TedadBeyvast.Text = rdr["TedadBeyvast"].ToString();
                                        lblSaleMaliSanad.Text = rdr["YearWork"].ToString();
                                        IdSanad.Text = VarAcc.IdSanadAcc.ToString();
                                        if (Convert.ToBoolean(rdr["IsGhatee"]))
                                        {
                                            FlagSanadGhatee = true;
                                        }
                                        else
                                        {
                                            FlagSanadGhatee = false;
                                        }
                                        lblUserEdit.Text = rdr["UserModifySanad"].ToString();
                                        lblUserGhatee.Text = rdr["UserEndSanad"].ToString();
                                        lblUserNew.Text = rdr["UserNewSanad"].ToString();
                                        lblUserOk.Text = rdr["UserOk"].ToString();
                                        // A DBNull NoChange counts as false, so a document without
                                        // that value opens as editable.
                                        if (!DBNull.Value.Equals(rdr["NoChange"]))
                                        {
                                            FlagSanadOk = Convert.ToBoolean(rdr["NoChange"]);
                                        }
                                        else
                                        {
                                            FlagSanadOk = false;
                                        }

                                        // When NoChange is true, saving, deleting and undoing are
                                        // disabled, and cmdOk's text and tooltip are set to the
                                        // caption for the other state, so the same button serves
                                        // in both directions.
                                        if (FlagSanadOk)
                                        {
                                            btnSave.Enabled = false;
                                            btnDel.Enabled = false;
                                            btnUndo.Enabled = false;
                                            cmdOk.Text = "تبدیل به موقت";
                                            cmdOk.Tooltip = "با انتخاب این گزینه سند از حالت تایید اولیه خارج شده و به سند موقت تبدیل خواهد شد";
                                        }
                                        else
                                        {
                                            btnSave.Enabled = true;
                                            btnDel.Enabled = true;
                                            btnUndo.Enabled = true;
                                            cmdOk.Text = "تایید اولیه سند";
                                            cmdOk.Tooltip = "با انتخاب این گزینه سند موقت جاری تایید اولیه شده و غیرقابل تغییر خواهد بود";
                                        }
                                    }

                                    // Runs after NumberSanad.Text has been set in normal mode, so
                                    // the grid query uses this document's number; in copy mode it
                                    // uses whatever the header already holds.
                                    FillGridSanad();
                                    // This check comes after the NoChange block, so a final
                                    // document overrides it. For example, with NoChange false and
                                    // IsGhatee true, btnSave is enabled at the earlier step and
                                    // then disabled here. btnUndo and cmdOk are not changed in
                                    // this branch.
                                    if (FlagSanadGhatee)
                                    {
                                        btnSave.Enabled = false;
                                        btnDel.Enabled = false;
                                        grpChangeItem.Enabled = false;
                                    }
                                    else
                                    {
                                        cmdOk.Enabled = true;
                                        grpChangeItem.Enabled = true;
                                        // RadifNew is called only when the document is not final.
                                        RadifNew();
                                    }

                                }
                            }
                            else
                            {
                                FrmMessage FrmMsg = new FrmMessage();
                                FrmMsg.lblMessage.Text = "سندانتخابی یافت نشد و اشکالی در خواندن آن از دیتابیس به وجود آمده است، دوباره تلاش نمایید ";
                                FrmMsg.imgEkhtar.Visible = true;
                                FrmMsg.btnOk.Visible = true;
                                FrmMsg.ShowDialog();

                                // Disabling all three panels keeps the user from editing a form
                                // whose header was never loaded; the return still passes through
                                // the finally block.
                                groupPanel1.Enabled = false;
                                groupPanel2.Enabled = false;
                                grpChangeItem.Enabled = false;
                                return;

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
                // Closes the shared connection and the master reader after the grid has been
                // filled on that connection.
                if (con != null) { con.Close(); }
                if (rdr != null) { rdr.Close(); }
            }

        }

        bool FlagSandNaghes = false;
        bool FlagSanadNumber = false;
        bool FlagSanadDate = false;
        bool FlagNumMovDaily = false;
        bool FlagDescSanad = false;
        bool FlagDescRadifSanad = false;
        bool FlagchkMorakab = false;


        /// <summary>
        /// Appends to GridSanad every AccSubMaster item row of one document number in the current
        /// year (VarPublic.SaleMali), in NumberRadif order; the grid is not cleared here. It needs
        /// the con field to be open already, then sets the next item number, optionally highlights
        /// one row by id, and calls SumSanad.
        /// </summary>
        private void FillGridSanad()
        {
            try
            {
                 string sqlCmd = null;
                 // With an empty NumberSanad box, the number comes from VarAcc.NumberSanadAcc;
                 // otherwise the box text is parsed. Non-numeric text throws FormatException,
                 // which the SqlException handler below does not catch.
                 if (NumberSanad.Text == "")
                {
                    sqlCmd =
                        "Select * From AccSubMaster Where R_NumberSanad = " +
                        VarAcc.NumberSanadAcc + " And YearWork = " + VarPublic.SaleMali + " Order By NumberRadif"
                    ;
                }
                else
                {
                    // The year filter uses VarPublic.SaleMali, not the YearWork read into
                    // lblSaleMaliSanad, so only items stored under the current year appear.
                    sqlCmd =
                        "Select * From AccSubMaster Where R_NumberSanad = " +
                        Convert .ToInt32 ( NumberSanad.Text)  + " And YearWork = " + VarPublic.SaleMali + " Order By NumberRadif"
                    ;
                }
                using (SqlCommand cmd = new SqlCommand(sqlCmd, con))
                {
                    // This local reader hides the rdr field, so ViewSanad's master reader is not
                    // replaced.
                    SqlDataReader rdr = cmd.ExecuteReader();
                    Double Bed = 0;
                    Double Bes = 0;
                    while (rdr.Read())
                    {


                        // Bedehkar and Bestankar are formatted with N0, which rounds to whole
                        // numbers and adds group separators of the current culture; for example,
                        // 1234567.6 becomes "1,234,568" under an en-US culture. The grid cells
                        // therefore hold formatted text, not numbers.
                        Bed = Convert.ToDouble(rdr["Bedehkar"]);
                        Bes = Convert.ToDouble(rdr["Bestankar"]);
                        String CodeCol = rdr["CodeColSanad"].ToString();

                        // Rows.Add fills cells by position, so this order must follow the grid's
                        // column order. The array has 39 entries: 35 reader values, followed by
                        // four empty strings for the two button and two check box columns declared
                        // after R_Num_Sanad_Sub.
                        string[] row =
                        {
                            rdr["IdSanadSub"].ToString(), // 0
                            rdr["NumberRadif"].ToString(), // 1
                            rdr["CodeColSanad"].ToString(), // 2
                            rdr["CodeMoeenSanad"].ToString(), // 3
                            rdr["CodeShOne"].ToString(), // 4
                            rdr["CodeShTwo"].ToString(), // 5
                            rdr["CodeShThree"].ToString(), // 6
                            rdr["CodeMarkazSanad"].ToString(), // 7
                            rdr["DescRadif"].ToString(), // 8
                            Bed.ToString("N0"), // 9
                            Bes.ToString("N0"), // 10
                            rdr["R_NumberSanad"].ToString(), // 11
                            rdr["CodeTafsiliSanad"].ToString(), // 12
                            rdr["CodeJozeSanad"].ToString(), // 13
                            rdr["Etf"].ToString(), // 14
                            rdr["R_NumberGhatee"].ToString(), // 15
                            rdr["TypeData"].ToString(), // 16
                            rdr["DateAsnad"].ToString(), // 17
                            rdr["CodeMarkazTwo"].ToString(),
                            rdr["DateRadif"].ToString(),

                            rdr["CodeTabagheSh1"].ToString(),
                            rdr["CodeTabagheSh2"].ToString(),
                            rdr["CodeTabagheSh3"].ToString(),
                            rdr["CodeTabagheMarkaz"].ToString(),

                            rdr["CodeAmel"].ToString(),
                            rdr["NameAmel"].ToString(),
                            rdr["FlagAmel"].ToString(),
                            rdr["NoeSoratHesab"].ToString(),
                            rdr["CodeRelateMaliyat"].ToString(),
                            rdr["CurArz"].ToString(),
                            rdr["chkPass"].ToString(),
                            rdr["FlagDelRadif"].ToString(),
                            rdr["NumberSanadRozSub"].ToString(),
                            rdr["FlagCloseSanadSub"].ToString(),
                            rdr["R_Num_Sanad_Sub"].ToString(),
                            "",
                            "",
                            "",
                            "",

                        };
                        GridSanad.Rows.Add(row);

                        // Moving the selection and current cell to the newest row on each pass
                        // leaves the last item current, on its NumberRadif cell, once the loop
                        // ends.
                        GridSanad.ClearSelection();
                        GridSanad.Rows[GridSanad.RowCount - 1].Selected = true;
                        GridSanad.CurrentCell = GridSanad.Rows[GridSanad.RowCount - 1].Cells[1];
                    }
                     
                    // The next item number is one past the grid's row count; for example, 5 rows
                    // give "6". Rows that were already in the grid before this call are counted
                    // too.
                    txtNumberRadif.Text = (GridSanad.RowCount + 1).ToString();
                    rdr.Close();

                    // When the form was opened to show one item, the grid switches to full-row
                    // selection, and each row whose IdSanadSub matches VarAcc.IdRadifSub is
                    // selected and scrolled to the top. The ids are compared as strings.
                    if (VarAcc.CallViewForExpSanad)
                    {
                        string RadifIdForSanadExp = VarAcc.IdRadifSub.ToString();
                        GridSanad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        try
                        {
                            foreach (DataGridViewRow item in GridSanad.Rows)
                            {
                                if (item.Cells["IdSanadSub"].Value.ToString().Equals(RadifIdForSanadExp))
                                {
                                    item.Selected = true;
                                    GridSanad.FirstDisplayedScrollingRowIndex= item.Index;
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        // Reset so that the highlight applies to this load only and later loads
                        // skip it.
                        VarAcc.CallViewForExpSanad = false;
                    }
                }
            }
            catch (SqlException ex)
            {
                // A SqlException while filling skips SumSanad, because of the return.
                MessageBox.Show(ex.Message);
                return;
            }
            // Runs only after the grid fill ended without a SqlException.
            SumSanad();

        }

    }
}
