/*
 * Keeps one day's work-calendar entries in sync with the database: it saves an entry for the
 * selected day, reloads the entry grid, loads a clicked grid row back into the edit controls, and
 * creates repeated copies of the current entry across a date range. The edit controls act as the
 * shared current record, and FlagRecNew decides whether a save inserts or edits. A grid click sets
 * that flag to false and fills the controls, so the next save edits that row. Each repeat run gets
 * one series id from ClassSabtTaghvim.FindNewIdForTekrar, and the move panel later counts rows by
 * their IdCreateTekrar. All commands use VarPublic.conPublic, so the ExecuteScalar calls need that
 * connection to be open already.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;
using System.Linq.Expressions;

namespace BrameZa
{
    public partial class FrmTaghvimKari : Form
    {
        #region --------------------------------> شروع متد ثبت تقویم کاری

        /// <summary>
        /// In personnel view the day id is first looked up from the typed Shamsi date. The method
        /// then checks, in order, the day, the customer, the cancel reason and the service text. It
        /// inserts when FlagRecNew is true and otherwise edits the row named by txt_idTaghvimSub.
        /// Finally it refreshes the grid, raises the new-record button and shows the confirmation
        /// form. For example, if no ComTaghvimKari row has that date, the day id becomes 0 and the
        /// first check stops the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //--------------> استخراج تاریخ تقویم کاری
            if (optPer.Checked)
            {
                //--------> استخراج ایدی تقویم از روی تاریخ و اضافه نمودن به ایدی تقویم سابتقویم
                using (SqlCommand cmdTaghvim = new SqlCommand("Select idTaghvim From ComTaghvimKari Where rozTaghvimShamsi = @rozTaghvimShamsi", VarPublic.conPublic))
                {
                    // The typed text is passed as a parameter, so it must match the stored
                    // rozTaghvimShamsi text exactly, including its separators and zero padding.
                    cmdTaghvim.Parameters.AddWithValue("@rozTaghvimShamsi", txtDate.Text);
                    object idTaghvim = cmdTaghvim.ExecuteScalar();
                    // ExecuteScalar gives null when no row matches and DBNull when the column is
                    // null. Both become 0, which the next check reports as no day selected.
                    txt_r_idTaghvim.Text = (idTaghvim == null || idTaghvim == DBNull.Value ? 0 : Convert.ToInt32(idTaghvim)).ToString();
                }
            }

            //-------------> کنترل نمودن فیلدهای اجباری قبل از عملیات ثبت یا ویرایش
            if (txt_r_idTaghvim.Text == "" || txt_r_idTaghvim.Text == "0")
            {
                // ابتدا در تقویم یک روز را انتخاب نمایید
                FrmMessage frm = new FrmMessage();
                // The checks form an else-if chain, so only the first failing rule is shown, and
                // nothing is written until all of them pass.
                frm.lblMessage.Text = " ابتدا در تقویم یک روز را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else if (CodeMoshtari.Text == "")
            {
                //  مشترک را انتخاب نمایید
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = " مشترک را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                // Focus runs after the modal dialog closes, so the cursor lands on the field that
                // needs fixing.
                CodeMoshtari.Focus();
            }
            else if (chkCancel.Checked == true && txtDescCancel.Text == "")
            {
                //   علت کنسلی را توضیح دهید
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "علت کنسلی را توضیح دهید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtDescCancel.Focus();
            }
            else if (txtKhadamat.Text == "")
            {
                //  شرح خدمات را وارد نمایید
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "شرح خدمات را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtKhadamat.Focus();
            }
            else 
            {
                string sql = "";
                SqlDataReader rs = null;

                //----------> ثبت پرسنل تعیین نشده در صورت عدم انتخاب در کادر مربوطه
                if (txtPer.Text == "") txtPer.Text = "0";

                //------> اگر در حالت درج رکورد جدید باشیم
                if (FlagRecNew == true)
                {
                    //--------------> ثبت اطلاعات در جدول تقویم کاری سابتقویم
                    ClassSabtTaghvim.NewRecTaghvimSub(Convert.ToInt32(txt_r_idTaghvim.Text), Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, timeAz.Text, timeTa.Text,
                        txtKhadamat.Text, txtDesc.Text, Convert.ToInt32(txtPer.Text), txtNamePer.Text, chkCancel.Checked, txtDescCancel.Text, txtDate.Text, 0, Convert.ToDouble(txtCurPish.Text));
                }
                else
                {
                    //--------------> ویرایش اطلاعات در جدول تقویم کاری سابتقویم
                    ClassSabtTaghvim.EditRecTaghvimSub(Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, timeAz.Text, timeTa.Text, txtKhadamat.Text, txtDesc.Text,
                                Convert.ToInt32(txtPer.Text), txtNamePer.Text, chkCancel.Checked, txtDescCancel.Text, Convert.ToInt32(txt_idTaghvimSub.Text), Convert.ToDouble(txtCurPish.Text));
                }
                //----> پر کردن مجدد گرید محتوای تقویم
                FillGrid();

                //-----> شرایط رکورد جدید برای فرم باز می شود
                btnNew.PerformClick();
                //------> نمایش پیام ثبت با موفقیت
                FrmPayam frmPayam = new FrmPayam();
                // Show is non-modal, so the handler returns without waiting for the confirmation
                // form to close.
                frmPayam.Show();
            }
        }
        #endregion

        #region --------------------------------> شروع متد پر کردن گرید
        /// <summary>
        /// Loads the grid from ComTaghvimKariSub, leaving out cancelled rows (chkCancel = 0). In
        /// date view it filters by the day id in txt_r_idTaghvim. In personnel view it filters by
        /// the date in txtDateFactorAz and by the CodeDriver of the row selected in gridTaghvim.
        /// Rows are ordered by HourAz, and idTaghvimSub breaks ties between rows with the same
        /// start hour.
        /// </summary>
        private void FillGrid()
        {
            SqlCommand cmd = new SqlCommand();
            // If neither view option is checked, no filter is added and every row of the table is
            // loaded.
            string where = "";
            string TempWhere = "";


            //-------> بر مبنای ترتیب نمایش
            if (OptDate.Checked == true)
            {
                TempWhere = " Where chkCancel = 0 And r_idTaghvim = " + Convert.ToInt32(txt_r_idTaghvim.Text).ToString();
            }
            // This check runs after the date case, so if both flags were set, the personnel filter
            // would replace the date filter.
            if (optPer.Checked == true)
            {
                // This needs a current row in gridTaghvim. Its CodeDriver value is converted to an
                // integer before it is joined into the text.
                TempWhere = " Where chkCancel = 0 And dateTaghvim = @dateTaghvim And r_idPer = " + Convert.ToInt32(gridTaghvim.CurrentRow.Cells["CodeDriver"].Value).ToString();
            }
            where = "Select * From ComTaghvimKariSub " + TempWhere + " Order By HourAz, idTaghvimSub ";

            cmd = new SqlCommand(where, VarPublic.conPublic);
            // The parameter is added only in personnel mode, because only that query text contains
            // @dateTaghvim.
            if (optPer.Checked == true) cmd.Parameters.AddWithValue("@dateTaghvim", txtDateFactorAz.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            da.SelectCommand = cmd;
            // SqlDataAdapter.Fill opens the connection itself when it is closed and leaves it in
            // the state it found it.
            da.Fill(dt);

            // The table is bound through a BindingSource, so the grid rebuilds its columns from
            // the DataTable on every call.
            BindingSource bs = new BindingSource();

            bs.DataSource = dt;
            gridTaghvimSub.DataSource = bs;

            int count = gridTaghvimSub.ColumnCount;

            for (int i = 0; i < count; i++)
            {
                // Only the columns at positions 2 to 6 and 9 stay visible. This depends on the
                // column order that Select * returns; for example, columns 0 and 1 are always
                // hidden.
                if (i != 2 && i != 3 && i != 4 && i != 5 && i != 6 && i != 9) gridTaghvimSub.Columns[i].Visible = false;
            }

            gridTaghvimSub.Columns["r_codeMoshtari"].HeaderText = "کدمشتری";
            gridTaghvimSub.Columns["r_nameMoshtari"].HeaderText = "نام مشتری";
            gridTaghvimSub.Columns["HourAz"].HeaderText = "از ساعت";
            gridTaghvimSub.Columns["HourTa"].HeaderText = "تا ساعت";
            gridTaghvimSub.Columns["r_khadamat"].HeaderText = "خدمات";
            // The personnel name header is set only in date view, where one day can hold rows for
            // several people.
            if (OptDate.Checked == true) gridTaghvimSub.Columns["r_NamePer"].HeaderText = "پرسنل";

            gridTaghvimSub.Columns["r_codeMoshtari"].Width = 90;
            gridTaghvimSub.Columns["r_nameMoshtari"].Width = 180;
            gridTaghvimSub.Columns["HourAz"].Width = 80;
            gridTaghvimSub.Columns["HourTa"].Width = 80;
            gridTaghvimSub.Columns["r_khadamat"].Width = 250;
            // In personnel view the query has already filtered the rows by r_idPer, so the name
            // column is hidden instead of sized.
            if (OptDate.Checked == true) gridTaghvimSub.Columns["r_NamePer"].Width = 180; else gridTaghvimSub.Columns["r_NamePer"].Visible = false;
        }
        #endregion

        #region --------------------------------> شروع متد انتقال اطلاعات گرید به رکورد اصلی
        /// <summary>
        /// Clears the edit controls with BlankObject first, so no value from the previous record is
        /// left behind. It then copies the current grid row into them by column name. It needs a
        /// non-null CurrentRow and a grid bound by FillGrid, because the cells are read by their
        /// database column names.
        /// </summary>
        private void RsToObject()
        {

            BlankObject();
            // ToString on a DBNull cell gives an empty string, so null columns show up as empty
            // boxes.
            CodeMoshtari.Text = gridTaghvimSub.CurrentRow.Cells["r_codeMoshtari"].Value.ToString();
            NameMoshtari.Text = gridTaghvimSub.CurrentRow.Cells["r_nameMoshtari"].Value.ToString();
            txtPer.Text = gridTaghvimSub.CurrentRow.Cells["r_idPer"].Value.ToString();
            txtNamePer.Text = gridTaghvimSub.CurrentRow.Cells["r_NamePer"].Value.ToString();
            txtKhadamat.Text = gridTaghvimSub.CurrentRow.Cells["r_khadamat"].Value.ToString();
            txtDesc.Text = gridTaghvimSub.CurrentRow.Cells["descKhadamat"].Value.ToString();
            // Convert.ToBoolean reads the bit column directly, since the check box holds a boolean
            // rather than text.
            chkCancel.Checked = Convert.ToBoolean(gridTaghvimSub.CurrentRow.Cells["chkCancel"].Value);
            txtDescCancel.Text = gridTaghvimSub.CurrentRow.Cells["decCancel"].Value.ToString();
            // The edit branch of btnSave_Click uses this id to choose which row EditRecTaghvimSub
            // changes.
            txt_idTaghvimSub.Text = gridTaghvimSub.CurrentRow.Cells["idTaghvimSub"].Value.ToString();
            timeAz.Text = gridTaghvimSub.CurrentRow.Cells["HourAz"].Value.ToString();
            timeTa.Text = gridTaghvimSub.CurrentRow.Cells["HourTa"].Value.ToString();
            txtCurPish.Text = gridTaghvimSub.CurrentRow.Cells["txtCurPish"].Value.ToString();
        }
        #endregion

        /// <summary>
        /// The handler returns when no row is current, which can happen on an empty grid.
        /// </summary>
        private void gridTaghvimSub_Click(object sender, EventArgs e)
        {
            if (gridTaghvimSub.CurrentRow == null) return;

            // Setting the flag to false makes the next btnSave_Click call EditRecTaghvimSub
            // instead of inserting a new row.
            FlagRecNew = false;
            // If either box was checked, unchecking it raises its CheckedChanged handler, which
            // enables some buttons. The disabling steps that follow run after that handler and
            // turn those buttons off again.
            chkDelAll.CheckState = CheckState.Unchecked;
            chkMove.CheckState = CheckState.Unchecked;
            //--------------------------> مخفی کردن منوها و پنل ها در هنگام کلیک روی گرید
            pnlMenu.Visible = false;
            pnlMove.Visible = false;
            btnDelAll.Enabled = false;
            txtDescDelAll.Enabled = false;
            txtMoveDescAll.Enabled = false;
            btnMoveOne.Enabled = false;
            btnMoveAll.Enabled = false;
            // The row is loaded before the repeat and move buttons are enabled, so those panels
            // always act on the values just loaded.
            RsToObject();
            //-------------------> درج مقادیر در اجزای ذنیده شده از روی گرید
            btnRepet.Visible = true;
            btnRepet.Enabled = true;
            btnMove.Enabled = true;
        }

        #region ------------------------------> شروع متد های عملیاتی تکرار سرویس
        /// <summary>
        /// Toggles the repeat panel and always hides the move panel first, so only one of the two
        /// panels is shown at a time. btnRepetSave_Click also raises this handler to close the
        /// panel after a repeat run.
        /// </summary>
        private void btnRepet_Click(object sender, EventArgs e)
        {
            pnlMove.Visible = false;
            //--------> اگر پنل فعال در حال نمایش بود آن را مخفی کن در غیر اینصورت آن را نمایش بده
            if (pnlRepet.Visible)
                pnlRepet.Visible = false;
            else
            {
                //-----------> واقع نمودن پنل تکرار سرویس در مکان مشخصی از فرم
                pnlRepet.Width = 494;
                pnlRepet.Height = 312;
                // The panel is placed at the repeat button's left edge and the grid's top edge,
                // where it covers the grid.
                pnlRepet.Left = btnRepet.Left;
                pnlRepet.Top = gridTaghvimSub.Top;
                pnlRepet.Visible = true;
            }
        }
        /// <summary>
        /// Disables all three repeat inputs. Each option handler calls this first and then enables
        /// only its own input.
        /// </summary>
        private void EnableFalse()
        {
            txtRoz.Enabled = false;
            cmbWeek.Enabled = false;
            txtMonth.Enabled = false;
        }

        /// <summary>
        /// CheckedChanged fires on any change of the option, and each time this handler leaves the
        /// day-interval box as the only enabled input.
        /// </summary>
        private void optRoz_CheckedChanged(object sender, EventArgs e)
        {
            EnableFalse();
            txtRoz.Enabled = true;
            txtRoz.Focus();
        }

        private void optWeek_CheckedChanged(object sender, EventArgs e)
        {
            EnableFalse();
            cmbWeek.Enabled = true;
            cmbWeek.Focus();
        }

        private void optMonth_CheckedChanged(object sender, EventArgs e)
        {
            EnableFalse();
            txtMonth.Enabled = true;
            txtMonth.Focus();
        }
        #endregion

        #region ------------------------> متد تکرار سرویس در تقویم
        /// <summary>
        /// Checks, in order: both dates are present, the end is not before the start, the dates
        /// differ, the end year is within VarPublic.SaleMali, and a repeat type is chosen. Then
        /// each checked option runs its own loop, calling NewRecTaghvimSub once for every day it
        /// creates. In all three loops the end date itself gets no entry.
        /// </summary>
        private void btnRepetSave_Click(object sender, EventArgs e)
        {
            #region --------------> کنترل داده های ورودی قبل از ثبت
            if (dateStart.Text == "")
            {
                //   تاریخ شروع را مشخص نمایید
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تاریخ شروع را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else if (dateEnd.Text == "")
            {
                //   تاریخ پایان را مشخص نمایید
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تاریخ پایان را مشخص نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else if (DatePersianToday.shamsitomiladi(dateEnd.Text) < DatePersianToday.shamsitomiladi(dateStart.Text))
            {
                //   محدوده تاریخ درست انتخاب نشده است
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "محدوده تاریخ درست انتخاب نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else if (dateEnd.Text == dateStart.Text)
            {
                //   محدوده تاریخ درست انتخاب نشده است
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "محدوده تاریخ درست انتخاب نشده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else if (Convert.ToInt32(VarPublic.Left(dateEnd.Text, 4)) > Convert.ToInt32(VarPublic.SaleMali))
            {
                //   تاریخ پایان باید در محدوده سال مالی جاری باشد
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "تاریخ پایان باید در محدوده سال مالی جاری باشد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else if (optRoz.Checked == false && optWeek.Checked == false && optMonth.Checked == false)
            {
                //   یکی از گزینه های نوع تکرار را انتخاب نمایید
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "یکی از گزینه های نوع تکرار را انتخاب نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }

            #endregion
            else
            {
                //------> درج سرویس به مدت هر چند روز یکبار در محدوده مشخصی از تقویم
                if (optRoz.Checked == true)
                {
                    #region  -------------------> بررسی نمودن وجود یک فیلد عددی در قسمت تعیین روز
                    // An empty value or a value below 1 is rejected. A step of 0 would never move
                    // DtStart forward, so the loop would never end.
                    if (txtRoz.Text == "" || Convert.ToInt32(txtRoz.Text) < 1)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "تعداد روز را وارد نمایید";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                    #endregion

                    #region  -------------------> تبدیل تاریخ پایان و آغاز به تاریخ میلادی
                    // The converted start date is written as MM/dd/yyyy and parsed back with the
                    // invariant culture. It is then rebuilt from year, month and day, which leaves
                    // a DateTime holding only the calendar date.
                    string TempDate = DatePersianToday.shamsitomiladi(dateStart.Text).ToString("MM/dd/yyyy");
                    DateTime today = DateTime.ParseExact(TempDate, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    int yearx = today.Year;
                    int monthx = today.Month;
                    int dayx = today.Day;
                    DateTime DtStart = new System.DateTime(yearx, monthx, dayx);

                    //-------> تاریخ پایان
                    TempDate = DatePersianToday.shamsitomiladi(dateEnd.Text).ToString("MM/dd/yyyy");
                    DateTime todayx = System.DateTime.ParseExact(TempDate, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    yearx = todayx.Year;
                    monthx = todayx.Month;
                    dayx = todayx.Day;
                    DateTime DtEnd = new System.DateTime(yearx, monthx, dayx);
                    #endregion

                    List<System.DateTime> weekdays = new List<System.DateTime>();
                    int LastId = 0;
                    string DayName = DtStart.DayOfWeek.ToString();
                    // One series id is fetched per run and passed to every NewRecTaghvimSub call
                    // in the loop. btnSave_Click passes 0 for a single entry instead.
                    int NewIdForTekrar = ClassSabtTaghvim.FindNewIdForTekrar();

                    string DateSh = "";
                    //-----------> حلقه اجرای دستورات مربوط به درج یک سرویس در چند نوبت در تقویم به صورت چند روز یکبار
                    while (DtStart < DtEnd)
                    {
                        // The loop runs while DtStart is before DtEnd. For example, with a step of
                        // 3 from day D to day D+7, entries are created on D, D+3 and D+6.
                        DateSh = DatePersianToday.MiladiToSamsi(DtStart.Year, DtStart.Month, DtStart.Day, 1);
                        // The day row is found by its Gregorian date text in MM/dd/yyyy form, the
                        // same format used for DtStart here.
                        LastId = VarPublic.FindRecID("Select * From ComTaghvimKari Where rozTaghvimMiladi = '" + DtStart.ToString("MM/dd/yyyy") + "'", 0);

                        ClassSabtTaghvim.NewRecTaghvimSub(LastId, Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, timeAz.Text, timeTa.Text, txtKhadamat.Text,
                            txtDesc.Text, Convert.ToInt32(txtPer.Text), txtNamePer.Text, chkCancel.Checked, txtDescCancel.Text, DateSh, NewIdForTekrar, 0);

                        //-----> اضافه نمودن تعداد روز وارد شده  
                        DtStart = DtStart.AddDays(Convert.ToInt32(txtRoz.Text));
                    }
                }

                #region  --------------------> درج سرویس در روز مشخصی از هفته در تقویم برای تاریخ مشخصی
                // Weekly mode inserts one entry on each chosen weekday from the start date up to,
                // but not including, the end date.
                if (optWeek.Checked == true)
                {
                    if (cmbWeek.Text == "")
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "یک روز هفته را انتخاب نمایید";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }

                    #region -------------------> تبدیل تاریخ پایان و آغاز به تاریخ میلادی
                    string TempDate = DatePersianToday.shamsitomiladi(dateStart.Text).ToString("MM/dd/yyyy");
                    DateTime today = DateTime.ParseExact(TempDate, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    int yearx = today.Year;
                    int monthx = today.Month;
                    int dayx = today.Day;
                    DateTime DtStart = new System.DateTime(yearx, monthx, dayx);

                    //-------> تاریخ پایان
                    TempDate = DatePersianToday.shamsitomiladi(dateEnd.Text).ToString("MM/dd/yyyy");
                    DateTime todayx = System.DateTime.ParseExact(TempDate, "MM/dd/yyyy", CultureInfo.InvariantCulture);

                    yearx = todayx.Year;
                    monthx = todayx.Month;
                    dayx = todayx.Day;
                    DateTime DtEnd = new System.DateTime(yearx, monthx, dayx);
                    #endregion

                    List<System.DateTime> weekdays = new List<System.DateTime>();
                    int LastId = 0;
                    string WeekName = "";
                    
                    #region -------------------> تبدیل روزهای هفته
                    // Maps the combo text to the English name that DayOfWeek.ToString returns.
                    // Text that matches no case leaves WeekName empty, and the check below rejects
                    // it.
                    switch (cmbWeek.Text)
                    {
                        case "شنبه":
                            WeekName = "Saturday";
                            break;
                        case "یکشنبه":
                            WeekName = "Sunday";
                            break;
                        case "دوشنبه":
                            WeekName = "Monday";
                            break;
                        case "سه شنبه":
                            WeekName = "Tuesday";
                            break;
                        case "چهارشنبه":
                            WeekName = "Wednesday";
                            break;
                        case "پنجشنبه":
                            WeekName = "Thursday";
                            break;
                        case "جمعه":
                            WeekName = "Friday";
                            break;
                    }
                    
                    #endregion

                    LastId = 0;
                    string DayName = DtStart.DayOfWeek.ToString();
                    if (WeekName == "")
                    {
                        FrmMessage frmx = new FrmMessage();
                        frmx.lblMessage.Text = "اشکالی در تشخیص روز هفته بوجود آمده است";
                        frmx.picAlarm.Visible = true;
                        frmx.btnOk.Visible = true;
                        frmx.ShowDialog();
                        return;
                    }

                    int NewIdForTekrar = ClassSabtTaghvim.FindNewIdForTekrar();
                    string DateSh = "";
                    // The loop steps one day at a time until the weekday matches and then jumps 7
                    // days at a time. For example, with a Monday start and a Wednesday target,
                    // Monday and Tuesday are skipped, and then each Wednesday before the end gets
                    // an entry.
                    while (DtStart < DtEnd)
                    {
                        //-------> مقدار دهی نام روز جدید
                        DayName = DtStart.DayOfWeek.ToString();
                        if (DayName == WeekName)
                        {
                            DateSh = DatePersianToday.MiladiToSamsi(DtStart.Year, DtStart.Month, DtStart.Day, 1);
                            // As in the interval loop, the day row is found by its Gregorian date
                            // text.
                            LastId = VarPublic.FindRecID("Select * From ComTaghvimKari Where rozTaghvimMiladi = '" + DtStart.ToString("MM/dd/yyyy") + "'", 0);
                            ClassSabtTaghvim.NewRecTaghvimSub(LastId, Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, timeAz.Text, timeTa.Text, txtKhadamat.Text,
                                txtDesc.Text, Convert.ToInt32(txtPer.Text), txtNamePer.Text, chkCancel.Checked, txtDescCancel.Text, DateSh, NewIdForTekrar, 0);

                            DtStart = DtStart.AddDays(7);

                        }
                        else
                        {
                            DtStart = DtStart.AddDays(1);
                        }
                    }
                }
                #endregion

                #region  -----------------> درج سرویس در هر ماه برای یک محدوده از تقویم جاری
                // Monthly mode inserts an entry on the given day of each month in the range. Years
                // and months come from the Shamsi text, not from converted dates.
                if (optMonth.Checked == true)
                {
                    #region -----------> بررسی نمودن مقدار وارد شده برای محدوده تاریخ درج
                    if (txtMonth.Text == "")
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "روز مربوط به ایجاد سرویس در هر ماه را وارد نمایید";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                    // A day outside 1 to 31 is rejected before the loop starts. A day that a
                    // particular month lacks is dealt with inside the loop.
                    if (Convert.ToInt32(txtMonth.Text) < 1 || Convert.ToInt32(txtMonth.Text) > 31)
                    {
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "روز وارد شده صحیح نمی باشد";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                    #endregion
                    string TempDate = "";
                    string SsDate = dateStart.Text;
                    // The month and year are read as substrings of the Shamsi text, so both date
                    // boxes must use the same fixed layout.
                    int SMonth = Convert.ToInt32(VarPublic.Mid(SsDate, 5, 2));
                    SsDate = dateEnd.Text;
                    int EndMonth = Convert.ToInt32(VarPublic.Mid(SsDate, 5, 2));
                    int SYear = Convert.ToInt32(VarPublic.Left(dateStart.Text, 4));
                    int EndYear = Convert.ToInt32(VarPublic.Left(dateEnd.Text, 4));

                    int LastId = 0;
                    string MyMonth = "";
                    // Like the other modes, each month's row gets this run's series id.
                    int NewIdForTekrar = ClassSabtTaghvim.FindNewIdForTekrar();

                    //-------------> حلقه درج سرویس در هر ماه برای یک محدوده از تقویم
                    for (int i = SYear * 12 + SMonth - 1; i < EndYear * 12 + EndMonth; i++)
                    {
                        // The counter i stands for year times 12 plus month minus 1, so i % 12 + 1
                        // gives the month and i / 12 gives the year. For example, from month 11 of
                        // year Y to month 2 of year Y+1, i runs from 12Y+10 to 12Y+13 and gives
                        // months 11, 12, 1 and 2. The upper bound 12*EndYear+EndMonth is
                        // exclusive.
                        int m = i % 12 + 1;
                        if (m < 10) MyMonth = "0" + m.ToString(); else MyMonth = m.ToString();
                        // The year and month come from the loop, and the day is padded to two
                        // digits, so 5 becomes 05.
                        TempDate = (i / 12).ToString() + "/" + MyMonth + "/" + Convert.ToInt32(txtMonth.Text).ToString("00");
                        // Candidates before the start date, or on or after the end date, are
                        // skipped. An ordinal text comparison matches date order only because the
                        // year, month and day all have fixed widths.
                        if (string.CompareOrdinal(TempDate, dateStart.Text) < 0 || string.CompareOrdinal(TempDate, dateEnd.Text) >= 0) continue;
                        // Unlike the other two loops, this one finds the day row by its Shamsi
                        // text.
                        LastId = VarPublic.FindRecID("Select * From ComTaghvimKari Where rozTaghvimShamsi = '" + TempDate + "'", 0);
                        // A result of 0 skips that month. For example, day 31 in a month without a
                        // 31st day gets no insert.
                        if (LastId == 0) continue;

                        ClassSabtTaghvim.NewRecTaghvimSub(LastId, Convert.ToDouble(CodeMoshtari.Text), NameMoshtari.Text, timeAz.Text, timeTa.Text, txtKhadamat.Text,
                            txtDesc.Text, Convert.ToInt32(txtPer.Text), txtNamePer.Text, chkCancel.Checked, txtDescCancel.Text, TempDate, NewIdForTekrar, 0);
                    }
                }
                #endregion

                //---> بستن پنل تکرار سرویس پس از انجام عملیات درج
                btnRepet.PerformClick();
                //---> نمایش پیام ثبت با موفقیت
                FrmPayam frmPayam = new FrmPayam();
                // The PerformClick just before this closes the repeat panel, because the panel is
                // still visible when it runs.
                frmPayam.Show();
            }
        }

        private void txtKhadamat_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region ------ > شروع متد انتقال سرویس تکرار
        /// <summary>
        /// Clears the move and delete labels, hides the repeat panel and toggles the move panel.
        /// When the panel opens, it reports whether the current row is part of a series. It reads
        /// CurrentRow, which is set once the grid click has enabled this button.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            lblMoveAll.Text = "";
            txtTedadEnteghal.Text = "";
            lblDelAll.Text = "";
            pnlRepet.Visible = false;
            lblDesc.Text = "";
            //--------> اگر پنل فعال در حال نمایش بود آن را مخفی کن در غیر اینصورت آن را نمایش بده
            if (pnlMove.Visible)
                pnlMove.Visible = false;
            else
            {
                //--------> بررسی نمودن تکراری بودن سرویس جاری
                if (Convert.ToInt32(gridTaghvimSub.CurrentRow.Cells["IdCreateTekrar"].Value) == 0)
                {
                    // An IdCreateTekrar of 0 means the row was saved singly rather than as part of
                    // a repeat run.
                    lblDesc.Text = "سرویس انتخابی فاقد تکرار در سال جاری می باشد";
                }
                else
                {
                    lblDesc.Text = "سرویس  انتخابی دارای تکرار در سال جاری می باشد";
                }
                //-----------> واقع نمودن پنل انتقال سرویس در مکان مشخصی از فرم
                pnlMove.Width = 498;
                pnlMove.Height = 393;
                // The move panel uses the same position as the repeat panel, so the two replace
                // each other on screen.
                pnlMove.Left = btnRepet.Left;
                pnlMove.Top = gridTaghvimSub.Top;
                pnlMove.Visible = true;
            }
        }
        private void chkDelAll_CheckedChanged(object sender, EventArgs e)
        {
            // Counts the rows that share the current row's IdCreateTekrar, so the label shows how
            // many entries a delete-all would cover. The id is converted to an integer before it
            // is joined into the text.
            string strSql = "SELECT COUNT(*) FROM ComTaghvimKariSub Where IdCreateTekrar = " + Convert.ToInt32(gridTaghvimSub.CurrentRow.Cells["IdCreateTekrar"].Value).ToString();

            using (SqlCommand sqlCommand = new SqlCommand(strSql, VarPublic.conPublic))
            {
                // ExecuteScalar needs VarPublic.conPublic to be open. COUNT(*) always returns one
                // row, so the result is never null.
                int count = Convert.ToInt32(sqlCommand.ExecuteScalar());

                if (count > 0)
                {
                    lblDelAll.Text = "تعداد سرویس های مرتبط با آیتم انتخابی " + count.ToString() + " مورد می باشد";
                }
                else
                {
                    lblDelAll.Text = "";
                }
            }

            // Enables the delete controls and disables the move controls, so only one set of
            // actions is active at a time. This handler runs on uncheck as well as check.
            btnDelAll.Enabled = true;
            btnDelOne.Enabled = true;
            txtDescDelAll.Enabled = true;
            btnMoveOne.Enabled = false;
            btnMoveAll.Enabled = false;
            txtMoveDescAll.Enabled = false;
            txtTedadEnteghal.Enabled = false;
        }


        private void chkMove_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same series count as the delete box, shown here on the move label.
            string strSql = "SELECT COUNT(*) FROM ComTaghvimKariSub Where IdCreateTekrar = " + Convert.ToInt32(gridTaghvimSub.CurrentRow.Cells["IdCreateTekrar"].Value).ToString();

            using (SqlCommand sqlCommand = new SqlCommand(strSql, VarPublic.conPublic))
            {
                int count = Convert.ToInt32(sqlCommand.ExecuteScalar());

                if (count > 0)
                {
                    lblMoveAll.Text = "تعداد سرویس های مرتبط با آیتم انتخابی " + count.ToString() + " مورد می باشد";
                }
                else
                {
                    lblMoveAll.Text = "";
                }
            }

            btnDelAll.Enabled = false;
            btnDelOne.Enabled = false;
            txtDescDelAll.Enabled = false;
            // Mirrors the delete handler: the move controls are turned on and the delete controls
            // are turned off.
            btnMoveOne.Enabled = true;
            btnMoveAll.Enabled = true;
            txtMoveDescAll.Enabled = true;
            txtTedadEnteghal.Enabled = true;
        }
        #endregion
    }
}
