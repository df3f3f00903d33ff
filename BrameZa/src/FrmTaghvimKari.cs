/*
 * Keeps a one-row-per-day calendar in ComTaghvimKari for the Persian year VarPublic.SaleMali, and
 * lets the user generate it, browse it and annotate it. On load the form counts the year's rows:
 * with none, the data panels are locked and btnCreateTaghvim inserts every day; otherwise the grid
 * shows today through the end of the month. The year, month and today buttons only set the two
 * filter date boxes, then go through btnRefresh_Click, which picks FillTaghvim or FillGridForPer
 * by optPer. Clicking a day copies it into the editing controls and stores its id for
 * btnSaveData_Click. The shared callItem field tells FillSelectGrid and the double-click handler
 * whether the pop-up list holds tbl_Moshtarek or tbl_Driver rows.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using DevComponents.DotNetBar;
using Atf.UI;
using MyExtensionMethods;

namespace BrameZa
{
    public partial class FrmTaghvimKari : Form
    {
        /// <summary>
        /// Lists the day rows of ComTaghvimKari; FillTaghvim rebinds it and colours Friday and
        /// holiday rows after each load.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX gridTaghvim;
        private PanelEx pnlFilter;
        private ButtonX btnYear;
        private ButtonX btnMonth;
        private ButtonX btnToDay;
        /// <summary>
        /// End of the filter range; when its text is empty FillTaghvim drops the date filter and
        /// loads every row in the table, whatever its year.
        /// </summary>
        private DateTimeSelector txtDateFactorTa;
        /// <summary>
        /// Start of the filter range; FillTaghvim reads it only when txtDateFactorTa is filled.
        /// </summary>
        private DateTimeSelector txtDateFactorAz;
        private LabelX lblDateTa;
        private LabelX labelX9;
        /// <summary>
        /// Shown in place of the data panels when the year has no rows yet; it holds
        /// btnCreateTaghvim.
        /// </summary>
        private PanelEx pnlNoTaghvim;
        private LabelX labelX1;
        private ButtonX btnCreateTaghvim;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridTaghvimSub;
        private ButtonX btnRefresh;
        private PanelEx pnlData;
        private ButtonX btnSaveData;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHoliday;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdescRoz;
        private SuperTabControl pnlTabData;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNamePer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPer;
        private LabelX labelX4;
        private LabelX labelX3;
        private ButtonX btnPer;
        private ButtonX btnSelectMoshtarak;
        private ButtonX btnEsterak;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDesc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKhadamat;
        private LabelX labelX8;
        private LabelX labelX7;
        private ButtonX btnSave;
        private ButtonX btnNew;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX NameMoshtari;
        private LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeMoshtari;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem2;
        private PanelEx pnlMenu;
        /// <summary>
        /// Pick list inside pnlMenu; its rows come from tbl_Moshtarek or tbl_Driver depending on
        /// callItem, and a double-click copies the chosen code back into the entry fields.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridKhadamat;
        private ButtonX btnHideMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchKhadamat;
        private LabelX labelX28;
        private LabelX labelX10;
        private LabelX lblRoz;
        /// <summary>
        /// Hidden on load; holds, as text, the idTaghvim of the day last clicked in date mode.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_r_idTaghvim;
        /// <summary>
        /// Hidden on load; BlankObject empties it whenever the entry fields are reset.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_idTaghvimSub;
        /// <summary>
        /// timeAz and timeTa are switched to HH:mm up-down pickers on load, so only the time of day
        /// is edited.
        /// </summary>
        private DateTimePicker timeAz;
        private DateTimePicker timeTa;
        private LabelX labelX11;
        private LabelX labelX12;
        private ButtonX btnRepet;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlRepet;
        private DevComponents.DotNetBar.Controls.CheckBoxX optRoz;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRoz;
        private DevComponents.DotNetBar.Controls.CheckBoxX optWeek;
        private LabelX labelX14;
        private LabelX labelX13;
        private ComboBox cmbWeek;
        private DevComponents.DotNetBar.Controls.CheckBoxX optMonth;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMonth;
        private LabelX labelX15;
        private ButtonX btnRepetSave;
        private DateTimeSelector dateEnd;
        private DateTimeSelector dateStart;
        private LabelX labelX17;
        private LabelX labelX16;
        private ButtonX btnMove;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlMove;
        private PanelEx lblDesc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMove;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDelAll;
        private ButtonX btnDelAll;
        private ButtonX btnMoveAll;
        private ButtonX btnMoveOne;
        private LabelX lblMoveAll;
        private LabelX lblDelAll;
        private LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescDelAll;
        private LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMoveDescAll;
        /// <summary>
        /// OptDate and optPer are each tested on their own in gridTaghvim_Click, so with both
        /// checked both branches run; btnRefresh_Click lets optPer win.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX OptDate;
        private DevComponents.DotNetBar.Controls.CheckBoxX optPer;
        private DateTimeSelector txtDate;
        private LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurPish;
        private ButtonX btnDelOne;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedadEnteghal;
        private LabelX labelX21;
        private LabelX labelX20;
        /// <summary>
        /// Starts at 0; btnSelectMoshtarak sets 1 for the tbl_Moshtarek list and btnPer sets 2 for
        /// the tbl_Driver list. FillSelectGrid builds its query only for 1 or 2, so one of those
        /// buttons has to set it before the search box text changes.
        /// </summary>
        int callItem = 0;
        /// <summary>
        /// Set to true by btnNew_Click when the entry fields are reset for a new record.
        /// </summary>
        Boolean FlagRecNew = false;
        private System.ComponentModel.IContainer components = null;

        public FrmTaghvimKari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads gridTaghvim from ComTaghvimKari on a fresh connection built from
        /// VarPublic.StrConnection. Each call replaces the grid's data source, so the column layout
        /// and row colours below are reapplied after every load.
        /// </summary>
        void FillTaghvim()
        {
            SqlConnection c = new SqlConnection();
            c.ConnectionString = VarPublic.StrConnection;
            c.Open();

            SqlCommand cmdTaghvim = new SqlCommand();
            String strSql = "";
            String strWhere = "";
            // Both ends go in as parameters to BETWEEN, so the range is inclusive: a range of
            // 1403/05/01 to 1403/05/31 keeps both the 1st and the 31st. Only the end box decides
            // whether the filter is applied.
            if (txtDateFactorTa.Text != "") strWhere = " Where rozTaghvimShamsi Between @dateAz And @dateTa";
            strSql = "Select * From ComTaghvimKari " + strWhere + " Order By rozTaghvimShamsi";
            cmdTaghvim = new SqlCommand(strSql, c);
            if (txtDateFactorTa.Text != "")
            {
                cmdTaghvim.Parameters.AddWithValue("@dateAz", txtDateFactorAz.Text);
                cmdTaghvim.Parameters.AddWithValue("@dateTa", txtDateFactorTa.Text);
            }
            SqlDataAdapter adapTaghvim = new SqlDataAdapter();
            DataTable dtCompany = new DataTable();
            adapTaghvim.SelectCommand = cmdTaghvim;
            adapTaghvim.Fill(dtCompany);
            BindingSource bSource = new BindingSource();
            bSource.DataSource = dtCompany;
            gridTaghvim.DataSource = bSource;

            int cCol = gridTaghvim.ColumnCount;

            // Visibility is chosen by position, not by name: only columns 3, 4 and 8 of the Select
            // * result stay visible, so adding or reordering table columns changes which ones
            // show. The header and width settings below assume those three are rozTaghvimShamsi,
            // nameRoz and descRoz.
            for (int i = 0; i < cCol; i++)
            {
                switch (i)
                {
                    case 3:
                    case 4:
                    case 8:
                        break;
                    default:
                        gridTaghvim.Columns[i].Visible = false;
                        break;
                }
            }

            gridTaghvim.Columns["rozTaghvimShamsi"].HeaderText = "تاریخ";
            gridTaghvim.Columns["nameRoz"].HeaderText = "روز";
            gridTaghvim.Columns["descRoz"].HeaderText = "توضیحات";

            gridTaghvim.Columns["rozTaghvimShamsi"].Width = 120;
            gridTaghvim.Columns["nameRoz"].Width = 100;
            gridTaghvim.Columns["descRoz"].Width = 250;
            // DisplayIndex only changes the on-screen order; the Columns indexes used above keep
            // their positions.
            gridTaghvim.Columns["nameRoz"].DisplayIndex = 1;
            gridTaghvim.Columns["rozTaghvimShamsi"].DisplayIndex = 2;
            gridTaghvim.Columns["descRoz"].DisplayIndex = 3;
            foreach (DataGridViewRow row in gridTaghvim.Rows)
            {
                // A null isFriday is written back as false in the cell, so the Convert.ToBoolean
                // below receives a value.
                if (Convert.IsDBNull(row.Cells["isFriday"].Value)) row.Cells["isFriday"].Value = false;
                {
                    if (Convert.ToBoolean(row.Cells["isFriday"].Value))
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                    }
                }


                {
                    // The holiday test runs after the Friday test, so a Friday that is also a
                    // holiday ends up red rather than pink.
                    if (Convert.ToBoolean(row.Cells["isHoliday"].Value))
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    }
                }
            }
            c.Close();
        }

        /// <summary>
        /// Chooses between the empty-year state and normal browsing, then sets up the time pickers
        /// and the tab visibility.
        /// </summary>
        private void FrmTaghvimKari_Load(object sender, EventArgs e)
        {
            pnlMenu.Visible = false;
            pnlMove.Visible = false;
            txt_idTaghvimSub.Visible = false;
            txt_r_idTaghvim.Visible = false;
            try
            {
                // Runs on the shared VarPublic.conPublic, which is not opened here, so that
                // connection must already be open. SaleMali is an integer appended to the query
                // text.
                using (SqlCommand cmdCount = new SqlCommand("Select Count(*) From ComTaghvimKari Where yearTaghvim = " + VarPublic.SaleMali.ToString(), VarPublic.conPublic))
                {
                    int cTaghvim = (int)cmdCount.ExecuteScalar();
                    // With no rows for the year, everything except pnlNoTaghvim is disabled, so
                    // generating the year is the only action left.
                    if (cTaghvim == 0)
                    {
                        gridTaghvim.Enabled = false;
                        pnlFilter.Enabled = false;
                        pnlTabData.Enabled = false;
                        pnlData.Enabled = false;
                        pnlNoTaghvim.Visible = true;
                    }
                    else
                    {
                        // btnMonth sets the current month's range and refreshes. The start is then
                        // moved to today and the grid reloaded, so the range shown runs from today
                        // to the month's last day.
                        btnMonth.PerformClick();
                        txtDateFactorAz.Text = DatePersianToday.DateSabtData();
                        FillTaghvim();
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; after the message the handler goes on to
                // configure the pickers and tabs below.
                MessageBox.Show(ex.Message);
            }
            timeAz.Format = DateTimePickerFormat.Custom;
            timeAz.CustomFormat = "HH:mm";
            timeAz.ShowUpDown = true;
            timeTa.Format = DateTimePickerFormat.Custom;
            timeTa.CustomFormat = "HH:mm";
            timeTa.ShowUpDown = true;

            // For these two StrSoftName values the first tab is shown and the second hidden; for
            // any other value both tabs keep their designer visibility.
            if (VarPublic.StrSoftName == "ARAYESH" || VarPublic.StrSoftName=="KHADAMAT")
            {
                superTabItem1.Visible = true;
                superTabItem2.Visible = false;
            }
        }

        /// <summary>
        /// Generates one ComTaghvimKari row for each day of the Persian year VarPublic.SaleMali
        /// after a yes/cancel confirmation, then unlocks the form.
        /// </summary>
        private void btnCreateTaghvim_Click(object sender, EventArgs e)
        {
            FrmMessage f = new FrmMessage();
            f.lblMessage.Text = "برای سال مالی جاری تقویم کاری ایجاد نشده است؛ آیا از ایجاد تقویم کاری اطمینان دارید؟";
            f.btnYes.Visible = true;
            f.btnCancel.Visible = true;
            f.imgSoal.Visible = true;
            
            // Cleared before the modal dialog, so only an answer stored as 1 in ValReturnMsg by
            // this dialog starts the generation.
            VarPublic.ValReturnMsg = 0;
            f.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                DateTime dFrom = DateTime.Now;
                DateTime dTo = DateTime.Now;

                Calendar p = new PersianCalendar();
                 string strRoozName = "";
                 string strDate = "";
                // The PersianCalendar overload turns Farvardin 1 of SaleMali into an ordinary
                // Gregorian DateTime, so the loop below steps through Gregorian days.
                dFrom = new DateTime(VarPublic.SaleMali, 1, 1, p);
                // Only these three years (PersianCalendar's leap years) end on Esfand 30; every other
                // year ends on the 29th. For example, 1403 produces 366 rows and 1402 produces 365.
                if (VarPublic.SaleMali == 1403 || VarPublic.SaleMali == 1408 || VarPublic.SaleMali == 1412)
                    dTo = new DateTime(VarPublic.SaleMali, 12, 30, p);
                else
                    dTo = new DateTime(VarPublic.SaleMali, 12, 29, p);



                String strSql = "";
                String strRozName = "";
                int isFriday = 0;
                // The loop includes dTo; each pass converts the Gregorian day back to a Persian
                // date string with MiladiToSamsi.
                for (DateTime date = dFrom; date <= dTo; date = date.AddDays(1))
                {
                    // DayOfWeek.ToString() yields the English enum names whatever the culture, and
                    // those names are what the switch cases match.
                    strRozName = date.DayOfWeek.ToString();
                    strDate = DatePersianToday.MiladiToSamsi(date.Year, date.Month, date.Day, 1);
                    // Reset on every pass so that only the Friday case writes 1.
                    isFriday = 0;
                    switch (strRozName)
                    {
                        case "Saturday":
                            strRoozName = "شنبه";
                            break;
                        case "Sunday":
                            strRoozName = "یکشنبه";
                            break;
                        case "Monday":
                            strRoozName = "دوشنبه";
                            break;
                        case "Tuesday":
                            strRoozName = "سه شنبه";
                            break;
                        case "Wednesday":
                            strRoozName = "چهارشنبه";
                            break;
                        case "Thursday":
                            strRoozName = "پنجشنبه";
                            break;
                        case "Friday":
                            strRoozName = "جمعه";
                            isFriday = 1;
                            break;
                    }






                    // Each day is written by its own INSERT through VarPublic.UpdateRecord.
                    // isHoliday starts at 0, both descriptions start empty, and the Gregorian date
                    // is formatted MM/dd/yyyy.
                    strSql = "INSERT INTO [ComTaghvimKari] ([yearTaghvim], [rozTaghvimMiladi],[rozTaghvimShamsi],  [nameRoz],[isFriday],[isHoliday],[descHoliday],[descRoz])VALUES( " + VarPublic.SaleMali.ToString() + ", '" + String.Format("{0:MM/dd/yyyy}", date) + "', '" + strDate + "', '" + strRoozName + "', " + isFriday.ToString() + ", 0, '', '')";
                    VarPublic.UpdateRecord(strSql);
                }
                f = new FrmMessage();
                f.lblMessage.Text = "عملیات ایجاد تقویم کاری با موفقیت به پایان رسید";
                f.picAlarm.Visible = true;
                f.btnOk.Visible = true;
                f.ShowDialog();

                // Reverses the lockout applied in FrmTaghvimKari_Load.
                pnlFilter.Enabled = true;
                pnlTabData.Enabled = true;
                gridTaghvim.Enabled = true;
                pnlData.Enabled = true;
                pnlNoTaghvim.Visible = false;
                // Refreshes with whatever range the filter boxes hold; if txtDateFactorTa is
                // empty, every row is loaded.
                btnRefresh.PerformClick();
            }

        }

        private void btnYear_Click(object sender, EventArgs e)
        {
            // Uses the year's start and end dates held in VarPublic as the filter range.
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
            btnRefresh.PerformClick();
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            // Builds the current Persian month's range from today's date: the first eight
            // characters are kept, and the day part is replaced with 01 for the start and with the
            // last day for the end.
            String strDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            txtDateFactorAz.Text = VarPublic.Left(strDate, 8) + "01";
            String strRoozAkhar = "30";
            // Months 1 to 6 get 31 days, 7 to 11 get 30 and month 12 gets 29; for example month 04
            // gives 31 and month 09 gives 30.
            if (Convert.ToInt32(VarPublic.Mid(strDate, 5, 2)) < 7) strRoozAkhar = "31";
            if (Convert.ToInt32(VarPublic.Mid(strDate, 5, 2)) == 12) strRoozAkhar = "29";
            txtDateFactorTa.Text = VarPublic.Left(strDate, 8) + strRoozAkhar;
            btnRefresh.PerformClick();
        }

        private void btnToDay_Click(object sender, EventArgs e)
        {
            // Start and end are the same day, so the inclusive BETWEEN in FillTaghvim returns only
            // today's row.
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
            btnRefresh.PerformClick();
        }

        private void gridTaghvim_Click(object sender, EventArgs e)
        {

            // In date mode the clicked day's note, holiday flag, date and name are copied into the
            // editing controls, and its idTaghvim is kept in txt_r_idTaghvim.
            if (OptDate.Checked)
            {
                pnlMove.Visible = false;
                pnlMove.Visible = false;
                txtdescRoz.Text = gridTaghvim.CurrentRow.Cells["descRoz"].Value.ToString();
                chkHoliday.Checked = Convert.ToBoolean(gridTaghvim.CurrentRow.Cells["isHoliday"].Value);
                txtDate.Text = gridTaghvim.CurrentRow.Cells["rozTaghvimShamsi"].Value.ToString();
                lblRoz.Text = gridTaghvim.CurrentRow.Cells["nameRoz"].Value.ToString();
                txt_r_idTaghvim.Text = gridTaghvim.CurrentRow.Cells["idTaghvim"].Value.ToString();

                // FillGrid runs after the day's date and id are stored; btnNew then clears the
                // entry fields and sets FlagRecNew.
                FillGrid();
                pnlTabData.Enabled = true;
                btnNew.PerformClick();
            }

            // In optPer mode no day fields are copied, so txt_r_idTaghvim still holds the day
            // selected earlier, if any.
            if (optPer.Checked)
            {
                pnlMove.Visible = false;
                pnlMove.Visible = false;
                FillGrid();
                pnlTabData.Enabled = true;
                btnNew.PerformClick();
            }

        }

        private void btnSaveData_Click(object sender, EventArgs e)
        {
            // The note belongs to the day last clicked, whose id gridTaghvim_Click keeps in
            // txt_r_idTaghvim; the grid's current row may have moved since (arrow keys raise no
            // Click). With no day clicked yet there is nothing to save it to.
            if (txt_r_idTaghvim.Text == "" || txt_r_idTaghvim.Text == "0")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = " ابتدا در تقویم یک روز را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // Quotes in the note are doubled so they stay inside the SQL string literal; for
            // example, it's is sent as 'it''s'. The holiday box is written as 1 or 0.
            VarPublic.UpdateRecord("Update ComTaghvimKari Set descRoz = '" + txtdescRoz.Text.Replace("'", "''") + "', isHoliday = " + ((chkHoliday.Checked == true) ? 1 : 0).ToString() + " Where idTaghvim = " + Convert.ToInt32(txt_r_idTaghvim.Text).ToString());
            // Reloads the grid so a day just marked as a holiday turns red.
            FillTaghvim();
            // FrmPayam is shown modelessly, so this handler returns without waiting for it.
            FrmPayam f = new FrmPayam();
            f.Show();
        }

        /// <summary>
        /// Every range button and the generation step refresh through here, so optPer decides which
        /// loader they reach.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (optPer.Checked)
            {
                FillGridForPer();
            }
            else
            {
                FillTaghvim();
            }
        }

        private void btnEsterak_Click(object sender, EventArgs e)
        {
            // Opened modelessly; this form does not reload anything when it closes.
            FrmCompany f = new FrmCompany();
            f.Show();
        }

        private void btnSelectMoshtarak_Click(object sender, EventArgs e)
        {
            // Clearing the search box raises TextChanged, which already calls FillSelectGrid when
            // the box held text, so the list may be filled twice. callItem is set first so that
            // any refill already uses the tbl_Moshtarek query.
            callItem = 1;
            txtSearchKhadamat.Text = "";
            FillSelectGrid();
        }

        /// <summary>
        /// Fills the pop-up pick list for the current callItem, filters it by txtSearchKhadamat,
        /// then positions and shows pnlMenu. It runs again on every change to the search box.
        /// </summary>
        private void FillSelectGrid()
        {
            SqlConnection c = new SqlConnection();
            c.ConnectionString = VarPublic.StrConnection;
            c.Open();
            SqlCommand cmdSal = new SqlCommand();
            String strSql = "";
            String strWhere = "";
            if (callItem == 1)
            {
                strWhere = " Where IsRaked = 0 ";
                // The search text is passed as @search and wrapped in % on the server, so it
                // matches anywhere in the name, mobile or address; a % or _ typed by the user
                // still acts as a LIKE wildcard.
                if (txtSearchKhadamat.Text != "") strWhere = strWhere + " And ( NameMoshtarek Like N'%' + @search + N'%' OR Mobile Like '%' + @search + '%' OR Address Like N'%' + @search + N'%')";
                strSql = "Select * From tbl_Moshtarek " + strWhere + " Order By NameMoshtarek";

            }
            if (callItem == 2)
            {
                strWhere = " Where chkRaked = 0 ";
                if (txtSearchKhadamat.Text != "") strWhere = strWhere + " And NameDriver Like N'%' + @search + N'%'";
                strSql = "Select * From tbl_Driver " + strWhere + " Order By CodeDriver " ;

            }

            cmdSal = new SqlCommand(strSql, c);
            // The parameter is added under the same non-empty test that put @search into the
            // query.
            if (txtSearchKhadamat.Text != "") cmdSal.Parameters.AddWithValue("@search", txtSearchKhadamat.Text);
            SqlDataAdapter adapSal = new SqlDataAdapter();
            DataTable dtSal = new DataTable();
            adapSal.SelectCommand = cmdSal;
            adapSal.Fill(dtSal);

            BindingSource bSource = new BindingSource();
            bSource.DataSource = dtSal;
            GridKhadamat.DataSource = bSource;

            int cCol = GridKhadamat.ColumnCount;
            if (callItem == 1)
            {
                // As in FillTaghvim, visible columns are picked by position: 3, 5 and 6 here, and
                // only 2 for tbl_Driver.
                for (int i = 0; i < cCol; i++)
                {
                    switch (i)
                    {
                        case 3:
                        case 5:
                        case 6:
                            break;
                        default:
                            GridKhadamat.Columns[i].Visible = false;
                            break;
                    }
                }

                GridKhadamat.Columns["NameMoshtarek"].HeaderText = "نام";
                GridKhadamat.Columns["Mobile"].HeaderText = "موبایل";
                GridKhadamat.Columns["Address"].HeaderText = "آدرس";

                GridKhadamat.Columns["NameMoshtarek"].Width = 150;
                GridKhadamat.Columns["Mobile"].Width = 100;
                GridKhadamat.Columns["Address"].Width = 250;
                pnlMenu.Width = 333;
                pnlMenu.Height = 361;
                // Placed relative to pnlTabData at NameMoshtari's horizontal offset; the
                // tbl_Driver list sits 32 pixels lower (115 instead of 83).
                pnlMenu.Top = pnlTabData.Top + 83;
                pnlMenu.Left = pnlTabData.Left + NameMoshtari.Left;
            }
            if (callItem == 2)
            {
                for (int i = 0; i < cCol; i++)
                {
                    switch (i)
                    {
                        case 2:
                            
                            break;
                        default:
                            GridKhadamat.Columns[i].Visible = false;
                            break;
                    }
                }

                GridKhadamat.Columns["NameDriver"].HeaderText = "نام";
                GridKhadamat.Columns["NameDriver"].Width = 250;
                pnlMenu.Width = 333;
                pnlMenu.Height = 361;
                pnlMenu.Top = pnlTabData.Top + 115;
                pnlMenu.Left = pnlTabData.Left + NameMoshtari.Left;
            }

            c.Close();
            // Showing the panel and focusing the search box lets typing filter the list at once.
            pnlMenu.Visible = true;
            txtSearchKhadamat.Focus();
        }

        private void btnHideMenu_Click(object sender, EventArgs e)
        {
            pnlMenu.Visible = false;
        }

        /// <summary>
        /// Resolves the typed code to a tbl_Moshtarek row with IsRaked = 0 and shows its name; an
        /// empty code only clears the name.
        /// </summary>
        private void CodeMoshtari_Leave(object sender, EventArgs e)
        {
            if (CodeMoshtari.Text == "")
            {
                NameMoshtari.Text = "";

                return;
            }
            using (SqlConnection x = new SqlConnection(VarPublic.StrConnection))
            {
                x.Open();
                String strSql = "";
                strSql = "Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode And IsRaked = 0";
                using (SqlCommand cmd = new SqlCommand(strSql, x))
                {
                    cmd.Parameters.AddWithValue("@txtCode", Convert.ToDouble(CodeMoshtari.Text));
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        // The name is read by column position 3 of Select *, so it depends on the
                        // table's column order.
                        NameMoshtari.Text = sdr.GetString(3);

                    }
                    else
                    {
                        FrmMessage f = new FrmMessage();
                        f.lblMessage.Text = "کد مشترک وارد شده صحیح نمی باشد";
                        f.picAlarm.Visible = true;
                        f.btnOk.Visible = true;
                        f.ShowDialog();
                        // When no row matches, the code box is emptied and focused again.
                        CodeMoshtari.Text = "";
                        CodeMoshtari.Focus();
                    }
                    sdr.Close();
                }
                x.Close();
            }
        }

        private void txtSearchKhadamat_TextChanged(object sender, EventArgs e)
        {
            FillSelectGrid();
        }

        private void btnPer_Click(object sender, EventArgs e)
        {
            // Same flow as btnSelectMoshtarak, but callItem 2 points FillSelectGrid and the
            // double-click handler at tbl_Driver.
            callItem = 2;
            txtSearchKhadamat.Text = "";
            FillSelectGrid();
        }

        private void GridKhadamat_DoubleClick(object sender, EventArgs e)
        {
            if (GridKhadamat.CurrentRow == null) return;
            if (callItem == 1)
            {
                // Setting Text does not raise Leave, so the lookup handler is called directly to
                // check the code and fill NameMoshtari.
                CodeMoshtari.Text = GridKhadamat.CurrentRow.Cells["CodeMoshtarek"].Value.ToString(); 
                CodeMoshtari_Leave(sender, e);
                pnlMenu.Visible = false;
            }

            if (callItem == 2)
            {
                // Same step for tbl_Driver, with txtPer_Leave filling txtNamePer.
                txtPer.Text = GridKhadamat.CurrentRow.Cells["CodeDriver"].Value.ToString(); 
                txtPer_Leave(sender, e);
                pnlMenu.Visible = false;
            }

        }

        /// <summary>
        /// Mirror of CodeMoshtari_Leave for tbl_Driver: only rows with chkRaked = 0 match, and the
        /// name comes from column position 2.
        /// </summary>
        private void txtPer_Leave(object sender, EventArgs e)
        {
            if (txtPer.Text == "")
            {
                txtNamePer.Text = "";

                return;
            }
            using (SqlConnection x = new SqlConnection(VarPublic.StrConnection))
            {
                x.Open();
                String strSql = "";
                strSql = "Select * From tbl_Driver Where CodeDriver = @txtCode And chkRaked = 0";
                using (SqlCommand cmd = new SqlCommand(strSql, x))
                {
                    cmd.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtPer.Text));
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        txtNamePer.Text = sdr.GetString(2);

                    }
                    else
                    {
                        FrmMessage f = new FrmMessage();
                        f.lblMessage.Text = "کد پرسنل وارد شده صحیح نمی باشد";
                        f.picAlarm.Visible = true;
                        f.btnOk.Visible = true;
                        f.ShowDialog();
                        txtPer.Text = "";
                        txtPer.Focus();
                    }
                    sdr.Close();
                }
                x.Close();
            }
        }

        /// <summary>
        /// Puts the entry tab into new-record state: pop-ups closed, move and repeat actions
        /// disabled, bulk description boxes and all entry fields cleared.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FlagRecNew = true;
            pnlMenu.Visible = false;
            pnlMove.Visible = false;
            btnMove.Enabled = false;
            btnRepet.Visible = false;
            btnRepet.Enabled = false;
            txtDescDelAll.Text = "";
            txtMoveDescAll.Text = "";
            BlankObject();
            
            CodeMoshtari.Focus();
        }

        /// <summary>
        /// Resets every entry field to its new-record default, including the hidden
        /// txt_idTaghvimSub.
        /// </summary>
        private void BlankObject()
        {
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            txtPer.Text = "";
            txtNamePer.Text = "";
            txtKhadamat.Text = "";
            txtDesc.Text = "";
            chkCancel.Checked = false;
            txtDescCancel.Text = "";
            txt_idTaghvimSub.Text = "";
            // The pickers parse these strings, so a new entry starts at 08:00 to 16:00.
            timeAz.Text = "08:00";
            timeTa.Text = "16:00";
            txtCurPish.Text = "0";
            btnRepet.Enabled = false;
            CodeMoshtari.Focus();
        }
    }
}
