/*
 * Validates and saves a Peyk factor from the form, and fills the form's boxes from the grids and
 * customer lookups. btnSave_Click checks the required boxes, sets blank numeric boxes to "0", and
 * then takes one of two paths. When FlagNewFactor is set, it picks the next factor number and
 * inserts a row into tbl_FactorPeyk. Otherwise it logs the box values into tbl_FactorPeykEdit and
 * updates the existing row by txtIdFactor. After either path it may queue an SMS, may print, and
 * then resets the form. The grid click and Leave handlers copy values into the boxes and call
 * SumFactor, so the sum box is current before a save reads it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class frmSabtPeyk : Form
    {
        /// <summary>
        /// Each of these three Enter handlers switches tabControl to its first page, so focusing
        /// any of these boxes brings that page forward.
        /// </summary>
        private void txtTypeBasteh_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);        //نمایش تب پیک و مسیر
        }

        private void txtCurSum_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);        //نمایش تب پیک و مسیر
        }

        private void txtDesc_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);        //نمایش تب پیک و مسیر
        }

        /// <summary>
        /// Runs the whole save, and btnSavePrint_Click also calls it after setting the print flags.
        /// Any validation failure shows a modal FrmMessage and returns before the database is
        /// touched. A SqlException from the insert or the update shows the message and returns, so
        /// the reset at the end only runs after a write that did not throw.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string nowDateData;
            int FlagNotGeyResult;

            // Blocks a save when New was not pressed and no stored factor is loaded. Because of
            // this check, the edit branch further down always has a non-empty txtIdFactor to key
            // its update on.
            if (FlagNewFactor == false & txtIdFactor.Text == "")
            {

                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "برای ثبت رکورد باید ابتدا کلید جدید را " + "انتخاب نموده و پس از پر نمودن باکس های مربوطه نسبت به ثبت اطلاعات اقدام نمایید";
                FrmMessage.picAlarm.Visible = true;       //شکل آیکن آلارم
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            else if (txtCode.Text == "")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "کد مشتری را وارد نمایید";
                FrmMessage.picAlarm.Visible = true;     //شکل آیکن آلارم
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            else if (txtName.Text == "")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "نام مشتری را وارد نمایید";
                FrmMessage.picAlarm.Visible = true;     //شکل آیکن آلارم
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            else if (txtCodePeyk.Text == "")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "کد پیک را وارد نمایید";
                FrmMessage.picAlarm.Visible = true;     //شکل آیکن آلارم
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            else if (txtNamePeyk.Text == "")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "نام پیک را وارد نمایید";
                FrmMessage.picAlarm.Visible = true;     //شکل آیکن آلارم
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            else if (txtCodeMasir.Text == "" & txtNameMasir.Text == "")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "کد مسیر را وارد نمایید";
                FrmMessage.picAlarm.Visible = true;     //شکل آیکن آلارم
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }
            else if (txtNameMasir.Text == "")
            {
                FrmMessage FrmMessage = new FrmMessage();
                FrmMessage.lblMessage.Text = "نام مسیر را وارد نمایید";
                FrmMessage.picAlarm.Visible = true;     //شکل آیکن آلارم
                FrmMessage.btnOk.Visible = true;
                FrmMessage.ShowDialog();
                return;
            }

            //-------------------------------------------------------
            nowDateData = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            //----------------------------------------
            if (txtCurEzafeh.Text == "")
                txtCurEzafeh.Text = "0";

            if (txtCurBargasht.Text == "")
                txtCurBargasht.Text = "0";

            if (txtCurStop.Text == "")
                txtCurStop.Text = "0";

            if (txtCurOther.Text == "")
                txtCurOther.Text = "0";

            if (txtCurMaliyat.Text == "")
                txtCurMaliyat.Text = "0";

            if (txtCurKosor.Text == "")
                txtCurKosor.Text = "0";

            if (txtTakhfif.Text == "")
                txtTakhfif.Text = "0";

            if (txtDarsadDriver.Text == "")
                txtDarsadDriver.Text = "0";

            if (txtCurRound.Text == "")
                txtCurRound.Text = "0";

            if (txtCurBimeh.Text == "")
                txtCurBimeh.Text = "0";

            if (txtTedad.Text == "")
                txtTedad.Text = "0";

            if (txtVazn.Text == "")
                txtVazn.Text = "0";

            // A caller with no registered customer (code 0) has no customer id.
            if (txtIdMoshtarek.Text == "")
                txtIdMoshtarek.Text = "0";
            //--------------------
            FlagNotGeyResult = 0;
            //روزی که همتراز ارزان باید حساب شود
            if (opt03.Checked == true) FlagNotGeyResult = 3;
            //روزی که همتراز ویژه باید حساب شود
            else if (opt02.Checked == true) FlagNotGeyResult = 2;
            //روزی که همتراز مسیر باید حساب شود
            else FlagNotGeyResult = 1;
            // New factor: a number is assigned and a row is inserted. Otherwise the loaded factor
            // is logged and then updated.
            if (FlagNewFactor == true)
            {
                //----------------------------Get Number Factor
                string IdMaxNF;
                string SQLGetMaxNF = "";

                // StrTypeNumberFactor picks the numbering scope. "سالیانه" takes the highest
                // number within the current SaleMali, and "روزانه" takes the highest number with
                // the same txtDateFactor.
                if (StrTypeNumberFactor == "سالیانه")
                {
                    SQLGetMaxNF = "Select Max(txtNumFactor) As MaxNF From tbl_FactorPeyk Where SaleMali = " + VarPublic.SaleMali;
                }
                else if (StrTypeNumberFactor == "روزانه")
                {
                    SQLGetMaxNF = "Select Max(txtNumFactor) As MaxNF From tbl_FactorPeyk Where txtDateFactor = @txtDateFactor";
                }


                using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand command = new SqlCommand(SQLGetMaxNF, conn))
                {
                    // The date parameter is added in both cases, but only the daily query
                    // references it.
                    command.Parameters.AddWithValue("@txtDateFactor", txtDateFactor.Text);
                    conn.Open();
                    SqlDataReader dataReader = command.ExecuteReader();
                    int temp = 0;
                    // MAX always returns exactly one row, and it is NULL when no factor matches
                    // the scope. For example, with a highest stored number of 57 the new factor
                    // gets 58. With no matching factor it starts at StartNumberFactor.
                    while (dataReader.Read())
                    {
                        if (!dataReader.IsDBNull(0))
                        {
                            temp = dataReader.GetInt32(0);
                            temp += 1;
                        }
                        else
                        {
                            temp = StartNumberFactor;
                        }
                    }
                    dataReader.Close();
                    IdMaxNF = Convert.ToString(temp);
                    // The chosen number is written to txtNumFactor, and the insert below reads it
                    // back from that box.
                    txtNumFactor.Text = IdMaxNF;
                }
                //---------------------
                SqlConnection SqlConn = null;
                SqlDataReader SqlComReader = null;

                // New rows start with the edit, delete, calc and cancel user and date columns
                // empty and their flags false. The trailing SELECT SCOPE_IDENTITY() makes
                // ExecuteScalar return the identity of the row just inserted.
                string StrInsert = "Insert Into tbl_FactorPeyk(txtNumFactor, txtDateFactor, txtHourFactor, txtCode, txtName, txtAddress, txtTel, "
                                + " txtMantagheh, txtCodePeyk, txtNamePeyk, txtTelPeyk, txtCodeMasir, txtNameMasir, txtTypeBasteh, txtCurAsli, "
                                + " txtCurEzafeh, txtCurBargasht, txtCurStop, txtCurOther, txtDescOther, txtCurSum, txtDesc, UserNew, DateNew, UserEdit, "
                                + " DateEdit, UserDel, DateDel, FlagDel, UserCalc, DateCalc, FlagCalcCur, UserCancel, DateCancel, FlagCancel, txtCurMaliyat, "
                                + " txtCurKosor, txtDarsadDriver, pnlDesc, txtTakhfif, CurRound, chkTasviyehMoshtari, txtAddDarsad, txtMobile, "
                                + " txtIdMoshtarek, SaleMali, IsPrint, ValOptCur, txtCurBimeh, txtNameGirandeh,txtTedad,txtVazn) Values(@txtNumFactor,@txtDateFactor,@txtHourFactor,@txtCode,@txtName,@txtAddress, "
                                + "@txtTel,@txtMantagheh,@txtCodePeyk,@txtNamePeyk,@txtTelPeyk,@txtCodeMasir,@txtNameMasir,@txtTypeBasteh,@txtCurAsli, "
                                + "@txtCurEzafeh,@txtCurBargasht,@txtCurStop,@txtCurOther,@txtDescOther,@txtCurSum,@txtDesc,@UserNew,@DateNew,@UserEdit, "
                                + "@DateEdit,@UserDel,@DateDel,@FlagDel,@UserCalc,@DateCalc,@FlagCalcCur,@UserCancel,@DateCancel,@FlagCancel,@txtCurMaliyat, "
                                + "@txtCurKosor,@txtDarsadDriver,@pnlDesc,@txtTakhfif,@CurRound,@chkTasviyehMoshtari,@txtAddDarsad,@txtMobile, "
                                + "@txtIdMoshtarek,@SaleMali,@IsPrint,@ValOptCur,@txtCurBimeh,@txtNameGirandeh,@txtTedad,@txtVazn)"
                                + "SELECT SCOPE_IDENTITY()";


                try
                {
                    using (SqlConn = new SqlConnection(VarPublic.StrConnection))
                    {
                        SqlConn.Open();
                        using (SqlCommand SqlCom = new SqlCommand(StrInsert, SqlConn))
                        {
                            SqlCom.Parameters.AddWithValue("@txtNumFactor", Convert.ToInt32(txtNumFactor.Text));
                            SqlCom.Parameters.AddWithValue("@txtDateFactor", txtDateFactor.Text);
                            // A new factor's hour is the current time as "HH:mm", for example
                            // "09:05".
                            SqlCom.Parameters.AddWithValue("@txtHourFactor", DateTime.Now.ToString("HH:mm"));
                            SqlCom.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCode.Text));
                            SqlCom.Parameters.AddWithValue("@txtName", txtName.Text);
                            SqlCom.Parameters.AddWithValue("@txtAddress", txtAddress.Text);
                            SqlCom.Parameters.AddWithValue("@txtTel", txtTel.Text);
                            // txtMantagheh is written as an empty string on every insert and on
                            // every update.
                            SqlCom.Parameters.AddWithValue("@txtMantagheh", "");
                            SqlCom.Parameters.AddWithValue("@txtCodePeyk", Convert.ToInt32(txtCodePeyk.Text));
                            SqlCom.Parameters.AddWithValue("@txtNamePeyk", txtNamePeyk.Text);
                            SqlCom.Parameters.AddWithValue("@txtTelPeyk", txtTelPeyk.Text);
                            SqlCom.Parameters.AddWithValue("@txtCodeMasir", Convert.ToInt32(txtCodeMasir.Text));
                            SqlCom.Parameters.AddWithValue("@txtNameMasir", txtNameMasir.Text);
                            SqlCom.Parameters.AddWithValue("@txtTypeBasteh", txtTypeBasteh.Text);
                            SqlCom.Parameters.AddWithValue("@txtCurAsli", Convert.ToDouble(txtCurAsli.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurEzafeh", Convert.ToDouble(txtCurEzafeh.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurBargasht", Convert.ToDouble(txtCurBargasht.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurStop", Convert.ToDouble(txtCurStop.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurOther", Convert.ToDouble(txtCurOther.Text));
                            SqlCom.Parameters.AddWithValue("@txtDescOther", txtDescOther.Text);
                            SqlCom.Parameters.AddWithValue("@txtCurSum", Convert.ToDouble(txtCurSum.Text));
                            SqlCom.Parameters.AddWithValue("@txtDesc", txtDesc.Text);
                            SqlCom.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                            SqlCom.Parameters.AddWithValue("@DateNew", nowDateData);
                            SqlCom.Parameters.AddWithValue("@UserEdit", "");
                            SqlCom.Parameters.AddWithValue("@DateEdit", "");
                            SqlCom.Parameters.AddWithValue("@UserDel", "");
                            SqlCom.Parameters.AddWithValue("@DateDel", "");
                            SqlCom.Parameters.AddWithValue("@FlagDel", false);
                            SqlCom.Parameters.AddWithValue("@UserCalc", "");
                            SqlCom.Parameters.AddWithValue("@DateCalc", "");
                            SqlCom.Parameters.AddWithValue("@FlagCalcCur", false);
                            SqlCom.Parameters.AddWithValue("@UserCancel", "");
                            SqlCom.Parameters.AddWithValue("@DateCancel", "");
                            SqlCom.Parameters.AddWithValue("@FlagCancel", false);
                            SqlCom.Parameters.AddWithValue("@txtCurMaliyat", Convert.ToDouble(txtCurMaliyat.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurKosor", Convert.ToDouble(txtCurKosor.Text));
                            SqlCom.Parameters.AddWithValue("@txtDarsadDriver", Convert.ToDouble(txtDarsadDriver.Text));
                            SqlCom.Parameters.AddWithValue("@pnlDesc", pnlDesc.Text);
                            SqlCom.Parameters.AddWithValue("@txtTakhfif", Convert.ToDouble(txtTakhfif.Text));
                            SqlCom.Parameters.AddWithValue("@CurRound", Convert.ToInt32(txtCurRound.Text));
                            // chkTasviyehMoshtari is written as false here and also by the update
                            // below.
                            SqlCom.Parameters.AddWithValue("@chkTasviyehMoshtari", false);
                            SqlCom.Parameters.AddWithValue("@txtAddDarsad", Convert.ToDouble(txtAddDarsad.Text));
                            SqlCom.Parameters.AddWithValue("@txtMobile", txtMobile.Text);
                            SqlCom.Parameters.AddWithValue("@txtIdMoshtarek", Convert.ToInt32(txtIdMoshtarek.Text));
                            SqlCom.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                            // IsPrint takes FlagPrintForSave, which btnSavePrint_Click sets to
                            // true before calling this handler.
                            SqlCom.Parameters.AddWithValue("@IsPrint", FlagPrintForSave);
                            SqlCom.Parameters.AddWithValue("@ValOptCur", FlagNotGeyResult);
                            SqlCom.Parameters.AddWithValue("@txtCurBimeh", Convert.ToDouble(txtCurBimeh.Text));
                            SqlCom.Parameters.AddWithValue("@txtTedad", Convert.ToDouble(txtTedad.Text));
                            SqlCom.Parameters.AddWithValue("@txtVazn", Convert.ToDouble(txtVazn.Text));
                            SqlCom.Parameters.AddWithValue("@txtNameGirandeh", txtNameGirandeh.Text);
                            // The returned identity is placed in txtIdFactor. That box is the key
                            // the print step checks, and it is also what the update path uses on a
                            // later save.
                            int id = Convert.ToInt32(SqlCom.ExecuteScalar());
                            txtIdFactor.Text = id.ToString();
                        }
                    }
                }
                catch (SqlException SqlExc)
                {
                    // Returning here skips the SMS, print and reset steps, so the form keeps what
                    // was typed.
                    MessageBox.Show(SqlExc.Message);
                    return;
                }
                finally
                {
                    if (SqlConn != null)
                        SqlConn.Close();
                    if (SqlComReader != null)
                        SqlComReader.Close();
                }
            }
            else
            {
                //------------Data Factor
                string StrHourFactor = System.DateTime.Now.Hour.ToString();
                string StrHour;
                // Builds the edit time by hand with zero padding. For example, 9 hours 5 minutes
                // gives "09" and "5" padded to "05", so StrHour is "09:05".
                if (StrHourFactor.Length == 1) StrHour = "0" + StrHourFactor;
                else StrHour = StrHourFactor;

                StrHourFactor = System.DateTime.Now.Minute.ToString();
                if (StrHourFactor.Length == 1) StrHourFactor = "0" + StrHourFactor;
                StrHour = StrHour + ":" + StrHourFactor;
                //------------Edit Factor
                SqlConnection SqlConn = null;
                SqlDataReader SqlComReader = null;

                // Before updating, a row is added to tbl_FactorPeykEdit with the current box
                // values plus the editing user, date and hour. This gives a history of each save
                // made on an existing factor.
                string StrInsert = "Insert Into tbl_FactorPeykEdit(txtDateEdit, txtNameUserEdit, txtNumFactor, txtDateFactor, txtHourFactor, "
                                + " txtCode, txtName, txtCodePeyk, txtNamePeyk, txtCodeMasir, txtNameMasir, txtCurSum, txtHourFactorEdit) Values( "
                                + " @txtDateEdit, @txtNameUserEdit, @txtNumFactor, @txtDateFactor, @txtHourFactor, "
                                + " @txtCode, @txtName, @txtCodePeyk, @txtNamePeyk, @txtCodeMasir, @txtNameMasir, @txtCurSum, @txtHourFactorEdit)";
                try
                {
                    using (SqlConn = new SqlConnection(VarPublic.StrConnection))
                    {
                        SqlConn.Open();
                        using (SqlCommand SqlCom = new SqlCommand(StrInsert, SqlConn))
                        {
                            SqlCom.Parameters.AddWithValue("@txtDateEdit", nowDateData);
                            SqlCom.Parameters.AddWithValue("@txtNameUserEdit", VarPublic.StrUserName);
                            SqlCom.Parameters.AddWithValue("@txtNumFactor", Convert.ToInt32(txtNumFactor.Text));
                            SqlCom.Parameters.AddWithValue("@txtDateFactor", txtDateFactor.Text);
                            // The original factor hour is kept from txtHourFactor. The time of
                            // this edit goes separately into txtHourFactorEdit.
                            SqlCom.Parameters.AddWithValue("@txtHourFactor", txtHourFactor.Text);
                            SqlCom.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCode.Text));
                            SqlCom.Parameters.AddWithValue("@txtName", txtName.Text);
                            SqlCom.Parameters.AddWithValue("@txtCodePeyk", Convert.ToInt32(txtCodePeyk.Text));
                            SqlCom.Parameters.AddWithValue("@txtNamePeyk", txtNamePeyk.Text);
                            SqlCom.Parameters.AddWithValue("@txtCodeMasir", Convert.ToInt32(txtCodeMasir.Text));
                            SqlCom.Parameters.AddWithValue("@txtNameMasir", txtNameMasir.Text);
                            SqlCom.Parameters.AddWithValue("@txtCurSum", Convert.ToDouble(txtCurSum.Text));
                            SqlCom.Parameters.AddWithValue("@txtHourFactorEdit", StrHour);
                            SqlCom.ExecuteNonQuery();
                        }
                    }
                }
                catch (SqlException SqlExc)
                {
                    // A failure writing the edit log only shows the message. Execution continues
                    // to the update below.
                    MessageBox.Show(SqlExc.Message);
                }
                finally
                {
                    if (SqlConn != null)
                        SqlConn.Close();
                    if (SqlComReader != null)
                        SqlComReader.Close();
                }

               //------------Update Factor
                SqlConn = null;
                SqlComReader = null;

                // Rewrites the stored factor whose IdfactorPeyk equals txtIdFactor. UserNew and
                // DateNew are not in the set list, so the creator and creation date stay as first
                // saved, while UserEdit and DateEdit take the current user and date.
                string StrUpdate = "Update tbl_FactorPeyk Set txtNumFactor=@txtNumFactor, txtDateFactor=@txtDateFactor, txtHourFactor=@txtHourFactor, "
                                + " txtCode=@txtCode, txtName=@txtName, txtAddress=@txtAddress, txtTel=@txtTel, txtMantagheh=@txtMantagheh, "
                                + " txtCodePeyk=@txtCodePeyk, txtNamePeyk=@txtNamePeyk, txtTelPeyk=@txtTelPeyk, txtCodeMasir=@txtCodeMasir, "
                                + " txtNameMasir=@txtNameMasir, txtTypeBasteh=@txtTypeBasteh, txtCurAsli=@txtCurAsli, txtCurEzafeh=@txtCurEzafeh, "
                                + " txtCurBargasht=@txtCurBargasht, txtCurStop=@txtCurStop, txtCurOther=@txtCurOther, txtDescOther=@txtDescOther, "
                                + " txtCurSum=@txtCurSum, txtDesc=@txtDesc, UserEdit=@UserEdit, DateEdit=@DateEdit, txtCurMaliyat=@txtCurMaliyat, "
                                + " txtCurKosor=@txtCurKosor, txtDarsadDriver=@txtDarsadDriver, pnlDesc=@pnlDesc, txtTakhfif=@txtTakhfif, "
                                + " CurRound=@CurRound, chkTasviyehMoshtari=@chkTasviyehMoshtari, txtAddDarsad=@txtAddDarsad, txtMobile=@txtMobile, "
                                + " txtIdMoshtarek=@txtIdMoshtarek, SaleMali=@SaleMali, IsPrint=@IsPrint, ValOptCur=@ValOptCur, "
                                + " txtCurBimeh=@txtCurBimeh, txtNameGirandeh=@txtNameGirandeh, txtTedad=@txtTedad, txtVazn=@txtVazn "
                                + " Where IdfactorPeyk=@txtIdFactor";

                try
                {
                    using (SqlConn = new SqlConnection(VarPublic.StrConnection))
                    {
                        SqlConn.Open();
                        using (SqlCommand SqlCom = new SqlCommand(StrUpdate, SqlConn))
                        {
                            SqlCom.Parameters.AddWithValue("@txtNumFactor", Convert.ToInt32(txtNumFactor.Text));
                            SqlCom.Parameters.AddWithValue("@txtDateFactor", txtDateFactor.Text);
                            SqlCom.Parameters.AddWithValue("@txtHourFactor", txtHourFactor.Text);

                            string StrNowDateTime = BrameZa.DatePersianToday.TimeSabtData();
                            SqlCom.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCode.Text));
                            SqlCom.Parameters.AddWithValue("@txtName", txtName.Text);
                            SqlCom.Parameters.AddWithValue("@txtAddress", txtAddress.Text);
                            SqlCom.Parameters.AddWithValue("@txtTel", txtTel.Text);
                            SqlCom.Parameters.AddWithValue("@txtMantagheh", "");
                            SqlCom.Parameters.AddWithValue("@txtCodePeyk", Convert.ToInt32(txtCodePeyk.Text));
                            SqlCom.Parameters.AddWithValue("@txtNamePeyk", txtNamePeyk.Text);
                            SqlCom.Parameters.AddWithValue("@txtTelPeyk", txtTelPeyk.Text);
                            SqlCom.Parameters.AddWithValue("@txtCodeMasir", Convert.ToInt32(txtCodeMasir.Text));
                            SqlCom.Parameters.AddWithValue("@txtNameMasir", txtNameMasir.Text);
                            SqlCom.Parameters.AddWithValue("@txtTypeBasteh", txtTypeBasteh.Text);
                            SqlCom.Parameters.AddWithValue("@txtCurAsli", Convert.ToDouble(txtCurAsli.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurEzafeh", Convert.ToDouble(txtCurEzafeh.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurBargasht", Convert.ToDouble(txtCurBargasht.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurStop", Convert.ToDouble(txtCurStop.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurOther", Convert.ToDouble(txtCurOther.Text));
                            SqlCom.Parameters.AddWithValue("@txtDescOther", txtDescOther.Text);
                            SqlCom.Parameters.AddWithValue("@txtCurSum", Convert.ToDouble(txtCurSum.Text));
                            SqlCom.Parameters.AddWithValue("@txtDesc", txtDesc.Text);
                            SqlCom.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                            SqlCom.Parameters.AddWithValue("@DateEdit", nowDateData);
                            SqlCom.Parameters.AddWithValue("@txtCurMaliyat", Convert.ToDouble(txtCurMaliyat.Text));
                            SqlCom.Parameters.AddWithValue("@txtCurKosor", Convert.ToDouble(txtCurKosor.Text));
                            SqlCom.Parameters.AddWithValue("@txtDarsadDriver", Convert.ToDouble(txtDarsadDriver.Text));
                            SqlCom.Parameters.AddWithValue("@pnlDesc", pnlDesc.Text);
                            SqlCom.Parameters.AddWithValue("@txtTakhfif", Convert.ToDouble(txtTakhfif.Text));
                            SqlCom.Parameters.AddWithValue("@CurRound", Convert.ToInt32(txtCurRound.Text));
                            SqlCom.Parameters.AddWithValue("@chkTasviyehMoshtari", false);
                            SqlCom.Parameters.AddWithValue("@txtAddDarsad", Convert.ToDouble(txtAddDarsad.Text));
                            SqlCom.Parameters.AddWithValue("@txtMobile", txtMobile.Text);
                            SqlCom.Parameters.AddWithValue("@txtIdMoshtarek", Convert.ToInt32(txtIdMoshtarek.Text));
                            SqlCom.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                            // txtIdFactor is non-empty here because of the first validation check,
                            // but Convert.ToInt32 still needs it to hold a whole number.
                            SqlCom.Parameters.AddWithValue("@txtIdFactor", Convert.ToInt32(txtIdFactor.Text));
                            SqlCom.Parameters.AddWithValue("@IsPrint", FlagPrintForSave);
                            SqlCom.Parameters.AddWithValue("@ValOptCur", FlagNotGeyResult);
                            SqlCom.Parameters.AddWithValue("@txtCurBimeh", Convert.ToDouble(txtCurBimeh.Text));
                            SqlCom.Parameters.AddWithValue("@txtNameGirandeh", txtNameGirandeh.Text);
                            SqlCom.Parameters.AddWithValue("@txtTedad", Convert.ToDouble(txtTedad.Text));
                            SqlCom.Parameters.AddWithValue("@txtVazn", Convert.ToDouble(txtVazn.Text));
                            SqlCom.ExecuteNonQuery();
                        }
                    }
                }
                catch (SqlException SqlExc)
                {
                    // A failed update returns here, as a failed insert does, so the edits stay in
                    // the boxes.
                    MessageBox.Show(SqlExc.Message);
                    return;
                }
                finally
                {
                    if (SqlConn != null)
                        SqlConn.Close();
                    if (SqlComReader != null)
                        SqlComReader.Close();
                }
            }

            // Follow-up steps, which run only after a write that did not throw. The SMS is gated
            // on VarPublic.FlagErrAction being false.
            if (VarPublic.FlagErrAction == false)
            {
                //----SendSMS Mobile
                if (FlagchkSmsOn == true && txtMobile.Text != "" && FlagchkSmsFactor == true && chkSms.Checked == true)
                {

                    string BodySms;
                    BodySms = "مشترک گرامی فاکتوری به شماره " + " " + txtNumFactor.Text + " " + "برای شما ثبت گردید";
                    // The extra values passed to InsertSmsSql are the Peyk name, the Masir name
                    // and the factor number, with the fourth slot left empty.
                    string[] S = new string[4];
                    S[0] = txtNamePeyk.Text;
                    S[1] = txtNameMasir.Text;
                    S[2] = txtNumFactor.Text;
                    S[3] = "";
                    InsertSms.InsertSmsSql(txtMobile.Text, BodySms, true, txtName.Text, txtCode.Text, 6, txtCurSum.Text, S);
                }
            }

            // FlagPrint is set only by btnSavePrint_Click. Printing also needs a real id, either
            // from the insert above or from the factor that was loaded for editing.
            if (FlagPrint == true)
            {
                if (txtIdFactor.Text != "" && txtIdFactor.Text != "0")
                    btnOnlyPrint_Click(sender, e);
            }

            // FlagNewFactor is cleared before btnNew_Click runs, so whatever that handler sets is
            // what the next save sees. FlagPrint is cleared so a plain save afterwards does not
            // print.
            FillPeyk("", 0);
            FlagNewFactor = false;
            FlagPrint = false;
            btnNew_Click(sender, e);
            txtCode.Focus();

            // FrmPayam is shown modeless, after the form has been reset for the next entry.
            FrmPayam c = new FrmPayam();
            c.Show();
        }

        /// <summary>
        /// Copies the clicked customer row into the boxes. Cell 0 goes to txtIdMoshtarek and cell 2
        /// to txtCode, and then txtCode_Leave reloads the customer by that code. The lookup clears
        /// txtIdMoshtarek and refills it from tbl_Moshtarek, so it ends empty when no customer has
        /// that code.
        /// </summary>
        private void GridAshkhas_MouseClick(object sender, MouseEventArgs e)
        {
            if (GridAshkhas.RowCount > 0)
            {
                txtIdMoshtarek.Text = GridAshkhas.CurrentRow.Cells[0].Value.ToString();

                txtCode.Text = GridAshkhas.CurrentRow.Cells[2].Value.ToString();
                txtCode_Leave(sender, e);

                //پرش به باکس دلخواه
                txtCodePeyk.Focus();
            }
        }

        /// <summary>
        /// FlagWriteRecInBox is true only while the chosen Peyk code is copied in and FindPaykDesc
        /// runs, and it is cleared straight after. Focus then moves to the Masir name box.
        /// </summary>
        private void GridPeyk_MouseClick(object sender, MouseEventArgs e)
        {
            if (GridPeyk.RowCount > 0)
            {
                FlagWriteRecInBox = true;

                txtCodePeyk.Text = GridPeyk.CurrentRow.Cells[1].Value.ToString();
                FindPaykDesc();

                FlagWriteRecInBox = false;

                //پرش به باکس دلخواه
                txtNameMasir.Focus();
            }
        }

        /// <summary>
        /// Copies the clicked Masir code and name, then takes the price column that matches the
        /// selected option. opt01 takes CurMasir, opt02 takes CurVizheh, and anything else takes
        /// CurArzan. SumFactor then recomputes the total. Focus goes to txtCurAsli even when the
        /// grid is empty.
        /// </summary>
        private void GridMasir_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (GridMasir.RowCount > 0)
            {
                FlagWriteRecInBox = true;

                txtCodeMasir.Text = GridMasir.CurrentRow.Cells[1].Value.ToString();
                txtNameMasir.Text = GridMasir.CurrentRow.Cells[2].Value.ToString();
                if (opt01.Checked == true) txtCurAsli.Text = GridMasir.CurrentRow.Cells["CurMasir"].Value.ToString();
                else if (opt02.Checked == true) txtCurAsli.Text = GridMasir.CurrentRow.Cells["CurVizheh"].Value.ToString();
                else txtCurAsli.Text = GridMasir.CurrentRow.Cells["CurArzan"].Value.ToString();
                SumFactor();

                SumFactor();
                FlagWriteRecInBox = false;
            }
            txtCurAsli.Focus();
        }

        /// <summary>
        /// Each of these Leave handlers recomputes the factor total through SumFactor when an
        /// amount box loses focus.
        /// </summary>
        private void txtCurAsli_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        private void txtCurEzafeh_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        private void txtCurBargasht_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        private void txtCurStop_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        private void txtCurOther_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        private void txtCurKosor_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        /// <summary>
        /// Sets both print flags and reuses the normal save. FlagPrint triggers printing after the
        /// save, and FlagPrintForSave is stored in the row's IsPrint column.
        /// </summary>
        private void btnSavePrint_Click(object sender, EventArgs e)
        {
            FlagPrint = true;
            FlagPrintForSave = true;
            btnSave_Click(sender, e);
        }

        /// <summary>
        /// Loads the customer for the code in txtCode. An empty code becomes "0" and clears the
        /// name, address and phone. Otherwise the code must parse as a number, and the matching
        /// tbl_Moshtarek row fills the customer boxes.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text == "")
            {
                txtCode.Text = "0";
                txtName.Text = "";
                txtAddress.Text = "";
                txtTel.Text = "";
            }
            else
            {
                double CodeHesab = Convert.ToDouble(txtCode.Text);

                SqlConnection SqlConn = null;
                SqlDataReader SqlComReader = null;

                string StrSelectHu = "Select * From tbl_Moshtarek where CodeMoshtarek = " + CodeHesab;
                try
                {
                    using (SqlConn = new SqlConnection(VarPublic.StrConnection))
                    {
                        SqlConn.Open();
                        using (SqlCommand SqlCom = new SqlCommand(StrSelectHu, SqlConn))
                        {
                            // These boxes are reset before reading. If no customer matches, they
                            // stay blank or "0", and txtIdMoshtarek stays empty for btnSave_Click
                            // to turn into "0".
                            txtName.Text = "";
                            txtTel.Text = "";
                            txtMobile.Text = "";
                            txtAddress.Text = "";
                            pnlDesc.Text = "";
                            txtTakhfif.Text = "0";
                            txtAddDarsad.Text = "0";
                            txtIdMoshtarek.Text = "";

                            SqlComReader = SqlCom.ExecuteReader();
                            // If several rows match, each one overwrites the boxes, so the last
                            // row read wins.
                            while (SqlComReader.Read())
                            {
                                //IdMoshtarek
                                txtIdMoshtarek.Text = Convert.ToString(SqlComReader["IdMoshtarek"]);

                                txtName.Text = SqlComReader["NameMoshtarek"].ToString();

                                //Tel
                                if (VarPublic.Left(SqlComReader["Telphone"].ToString(), 2) == "09") txtTel.Text = VarPublic.Right(SqlComReader["Telphone"].ToString(), 11);
                                else txtTel.Text = VarPublic.Right(SqlComReader["Telphone"].ToString(), 8);

                                //------Mobile----------
                                txtMobile.Text = SqlComReader["Mobile"].ToString();

                                txtAddress.Text = SqlComReader["Address"].ToString();

                                if (SqlComReader["DescForUser"] != null)
                                    pnlDesc.Text = SqlComReader["DescForUser"].ToString();

                                // Each discount or addition value is followed by SumFactor, so the
                                // total reflects the customer's percentages as soon as the
                                // customer is loaded.
                                if (SqlComReader["TakhfifDarsad"] != null) {
                                    txtTakhfif.Text = Convert.ToString(SqlComReader["TakhfifDarsad"]);
                                    SumFactor();
                                } else
                                    txtTakhfif.Text = "0";

                                if (SqlComReader["AddDarsad"] != null) {
                                    txtAddDarsad.Text = Convert.ToString(SqlComReader["AddDarsad"]);
                                    SumFactor();
                                } else
                                    txtAddDarsad.Text = "0";

                                // The price option starts at opt01, then moves to opt02 if
                                // chkCurVizheh is true, then to opt03 if chkCurArzan is present
                                // and true. The later check wins when both are set. The chosen
                                // option drives both the Masir price pick and ValOptCur on save.
                                opt01.Checked = true;
                                if (Convert.ToBoolean(SqlComReader["chkCurVizheh"])) {
                                    opt02.Checked = true;
                                }
                                if (SqlComReader["chkCurArzan"] != System.DBNull.Value) {
                                    if (Convert.ToBoolean(SqlComReader["chkCurArzan"]))
                                        opt03.Checked = true;
                                }

                            }

                        }
                    }
                }
                catch (SqlException SqlExc)
                {
                    MessageBox.Show(SqlExc.Message);
                }
                finally
                {
                    if (SqlConn != null)
                        SqlConn.Close();
                    if (SqlComReader != null)
                        SqlComReader.Close();
                }
            }
        }

        private void txtCodePeyk_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the Masir code box empty stores "0", which gives the Convert.ToInt32 calls in
        /// btnSave_Click a number to parse.
        /// </summary>
        private void txtCodeMasir_Leave(object sender, EventArgs e)
        {
            if (txtCodeMasir.Text == "")
            {
                txtCodeMasir.Text = "0";
            }
        }

    }
}
