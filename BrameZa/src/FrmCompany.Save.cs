/*
 * Adds, edits, deletes and deactivates rows of tbl_Moshtarek from the FrmCompany form, and also
 * sets the form up on load and handles its keyboard input. btnSave_Click checks the text boxes
 * first. It then inserts a row when FlagNew is set, or otherwise updates the row whose IdMoshtarek
 * is in txtIdMoshtarek. After either, it reloads the grid through FillGridCompany, puts the
 * selection back from CurrentRowGrid and calls btnNew_Click, which sets FlagNew back to true.
 * FlagNew is therefore the shared switch between insert and update. Confirmation dialogs built on
 * FrmMessage report back through VarPublic.ValReturnMsg; callers set it to 0 before ShowDialog and
 * treat only 1 as a yes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Policy;
using DevComponents.Editors.DateTimeAdv;

namespace BrameZa
{
    public partial class FrmCompany : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a FrmMessage
        /// dialog with its alarm picture and OK button. No database work happens until every text
        /// check has passed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Code and name are the only required fields. Every other empty box is either filled
            // with a default below or saved as an empty string.
            if (txtCode.Text == "")
            {
                var frmMess = new FrmMessage {lblMessage = {Text = "کد را مشخص نموده و سپس نسبت به ثبت اطلاعات اقدام نمایید"}};
                frmMess.picAlarm.Visible = true;
                frmMess.btnOk.Visible = true;
                frmMess.ShowDialog();
                return;
            }

            if (txtName.Text == "")
            {
                var frmMess = new FrmMessage {lblMessage = {Text = "نام را مشخص نموده و سپس نسبت به ثبت اطلاعات اقدام نمایید"}};
                frmMess.picAlarm.Visible = true;
                frmMess.btnOk.Visible = true;
                frmMess.ShowDialog();
                return;
            }

            // An empty txtSabt gets today's date from DatePersianToday.MiladiToSamsi, the same
            // value btnNew_Click puts there. A date the user typed is kept unchanged.
            if (txtSabt.Text == "")
            {
                txtSabt.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            }


            // The discount box defaults to "0" before it is parsed. The check rejects anything
            // above 100, so 150 stops the save and 100 passes. txtTakhfifDarsad_KeyPress lets only
            // digits through from the keyboard, so a minus sign cannot be typed.
            if (txtTakhfifDarsad.Text == "") txtTakhfifDarsad.Text = "0";
            var vVal = Convert.ToInt32(txtTakhfifDarsad.Text);
            if (vVal > 100)
            {
                var frmMess = new FrmMessage {lblMessage = {Text = "درصد انتخابی برای تخیف صحیح نمی باشد"}};
                frmMess.picAlarm.Visible = true;
                frmMess.btnOk.Visible = true;
                frmMess.ShowDialog();
                return;
            }

            int vIdNew = 0;
            // These defaults make sure each numeric field has a value before the conversions used
            // in the parameter lists further down. For example, an empty CurHamle becomes "0" and
            // is later sent as 0.0.
            if (txtTakhfifDarsad.Text == "") txtTakhfifDarsad.Text = "0";
            if (txtAddDarsad.Text == "") txtAddDarsad.Text = "0";
            if (CurHamle.Text == "") CurHamle.Text = "0";
            if (txtDarajeh.Text == "") txtDarajeh.Text = "0";
            int vDarajeh;
            // txtDarajeh is checked with TryParse so that text like "2a" stops the save here with
            // a message, and does not reach Convert.ToInt32 inside the SQL blocks.
            if (!int.TryParse(txtDarajeh.Text, out vDarajeh))
            {
                var frmMess = new FrmMessage {lblMessage = {Text = "اشکالی در ثبت اطلاعات بوجود آمده است"}};
                frmMess.picAlarm.Visible = true;
                frmMess.btnOk.Visible = true;
                frmMess.ShowDialog();
                return;
            }

            // FlagNew decides the path. True means an INSERT guarded by duplicate checks; false
            // means an UPDATE keyed on txtIdMoshtarek.
            if (FlagNew)
            {
                var vCode = Convert.ToDouble(txtCode.Text);

                con = new SqlConnection(VarPublic.StrConnection);

                try
                {
                    // Looks for an existing row with the same CodeMoshtarek, passing the code as a
                    // double to match how it is compared. Any row found means the code is already
                    // in use, and the save stops.
                    var myVali = new SqlCommand("Select CodeMoshtarek From tbl_Moshtarek Where CodeMoshtarek = @CodeMoshtarek", con);
                    myVali.Parameters.AddWithValue("@CodeMoshtarek", Convert.ToDouble(txtCode.Text));
                    con.Open();
                    rdr = myVali.ExecuteReader();
                    // The return here exits while the connection and reader are still open; the
                    // finally block below closes both.
                    if (rdr.HasRows)
                    {
                        var frmMess = new FrmMessage {lblMessage = {Text = "کد اشتراک وارد شده تکراری می باشد"}};
                        frmMess.picAlarm.Visible = true;
                        frmMess.btnOk.Visible = true;
                        frmMess.ShowDialog();
                        return;
                    }

                    con.Close();
                    rdr.Close();
                }
                catch (SqlException myE)
                {
                    // Any SqlException from the duplicate lookup shows the generic failure dialog,
                    // then a plain MessageBox with the SQL error code and message, and stops the
                    // save.
                    var frmMess = new FrmMessage {lblMessage = {Text = "اشکالی در ثبت بوجود آمده است"}};
                    frmMess.picAlarm.Visible = true;
                    frmMess.btnOk.Visible = true;
                    frmMess.ShowDialog();

                    // ReSharper disable once LocalizableElement
                    MessageBox.Show(myE.ErrorCode + " " + myE.Message);
                    return;
                }
                finally
                {
                    // con and rdr are form fields, so this closes whatever the lookup opened,
                    // whether the path ended normally, by the early return or after the catch.
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }

                // The phone check runs only when at least one of telephone or mobile is filled.
                // When both are empty, no lookup is made.
                if (txtTel.Text != "" || txtMobile.Text!= "")
                {
                    // FlagErrAction is cleared before FindMoshtarek runs. If it is true after the
                    // lookup, the save stops even when no match was reported.
                    VarPublic.FlagErrAction = false;
                    // When FindMoshtarek finds a match, the dialog shows the matched details from
                    // ClassSabtMoshraek.StrFindMoshtarek and asks whether to save anyway.
                    if (ClassSabtMoshraek.FindMoshtarek("", txtTel.Text, txtMobile.Text))
                    {
                        var frmMessq = new FrmMessage { lblMessage = { Text = "شماره تلفن و یا شماره همراه وارد شده تکراری می باشد، آیا تمایل به ثبت تکراری دارید؟\n" + ClassSabtMoshraek.StrFindMoshtarek } };
                        frmMessq.btnYes.Visible = true;
                        frmMessq.btnCancel.Visible = true;
                        frmMessq.imgSoal.Visible = true;
                        // ValReturnMsg is reset so that closing the dialog without pressing yes
                        // leaves 0 and cancels. Only a value of 1 lets the insert go ahead.
                        VarPublic.ValReturnMsg = 0;
                        frmMessq.ShowDialog();
                        if (VarPublic.ValReturnMsg != 1)
                        {
                            return;
                        }
                    }
                    if (VarPublic.FlagErrAction) return;
                }


                con = new SqlConnection(VarPublic.StrConnection);
                // The INSERT and SELECT SCOPE_IDENTITY() are sent as one batch, so ExecuteScalar
                // returns the identity value created by this insert in this scope. The parameter
                // names match the column list one for one.
                string vQry =
                    "Insert Into tbl_Moshtarek(DateEshterak, CodeMoshtarek, NameMoshtarek, Telphone, "+
                    " Mobile, Address, Mantagheh, Nahiyeh, DescMoshtarek, IsGood, IsBad, DateTavolad, CodeMelli, "+
                    " codeEkhesadi, IsRaked, DescForUser, TakhfifDarsad, AddDarsad, chkCurVizheh, cmbGender, txtAge, "+
                    " UserNew, DateNew, UserEdit, DateEdit,CurHamle,txtKartNumber,cmbDasteh1,cmbDasteh2,txtOstan, "+
                    " txtSharestan,txtShar,CodePosti,CodeMaliyati,txtDarajeh,chkCurArzan,cmbShT,CodeTSh,CodeHesabdari, "+
                    " DescCodeHesabdari,CodeDasteh1,CodeDasteh2) VALUES(@DateEshterak,@CodeMoshtarek,@NameMoshtarek,@Telphone, "+
                    " @Mobile,@Address,@Mantagheh,@Nahiyeh,@DescMoshtarek,@IsGood,@IsBad,@DateTavolad,@CodeMelli, "+
                    " @codeEkhesadi,@IsRaked,@DescForUser,@TakhfifDarsad,@AddDarsad,@chkCurVizheh,@cmbGender,@txtAge, "+
                    " @UserNew,@DateNew,@UserEdit,@DateEdit,@CurHamle,@txtKartNumber,@cmbDasteh1,@cmbDasteh2,@txtOstan, "+
                    " @txtSharestan,@txtShar,@CodePosti,@CodeMaliyati,@txtDarajeh,@chkCurArzan,@cmbShT,@CodeTSh,@CodeHesabdari, "+
                    " @DescCodeHesabdari,@CodeDasteh1,@CodeDasteh2) Select SCOPE_IDENTITY()";

                // The command is created inside a using block; the connection is closed in finally
                // on both success and SqlException.
                try
                {
                    using (var myCon = new SqlCommand(vQry, con))
                    {
                        con.Open();
                        // CodeMoshtarek is sent here as the raw text, while the duplicate check
                        // above compared it as a double.
                        myCon.Parameters.AddWithValue("@DateEshterak", txtSabt.Text);
                        myCon.Parameters.AddWithValue("@CodeMoshtarek", txtCode.Text);
                        myCon.Parameters.AddWithValue("@NameMoshtarek", txtName.Text);
                        myCon.Parameters.AddWithValue("@Telphone", txtTel.Text);
                        myCon.Parameters.AddWithValue("@Mobile", txtMobile.Text);
                        myCon.Parameters.AddWithValue("@Address", txtAddress.Text);
                        myCon.Parameters.AddWithValue("@Mantagheh", txtMantagheh.Text);
                        myCon.Parameters.AddWithValue("@Nahiyeh", txtNahiyeh.Text);
                        myCon.Parameters.AddWithValue("@DescMoshtarek", txtDesc.Text);
                        myCon.Parameters.AddWithValue("@IsGood", chkVizheh.Checked);
                        myCon.Parameters.AddWithValue("@IsBad", chkBlackList.Checked);
                        myCon.Parameters.AddWithValue("@DateTavolad", txtDateBirth.Text);
                        myCon.Parameters.AddWithValue("@CodeMelli", txtCodeMelli.Text);
                        myCon.Parameters.AddWithValue("@codeEkhesadi", txtCodeEghtesadi.Text);
                        myCon.Parameters.AddWithValue("@IsRaked", chkRakedM.Checked);
                        myCon.Parameters.AddWithValue("@DescForUser", txtDescForUser.Text);
                        myCon.Parameters.AddWithValue("@TakhfifDarsad", txtTakhfifDarsad.Text);
                        myCon.Parameters.AddWithValue("@AddDarsad", txtAddDarsad.Text);
                        myCon.Parameters.AddWithValue("@chkCurVizheh", chkCurVizheh.Checked);
                        myCon.Parameters.AddWithValue("@cmbGender", cmbGender.Text);
                        myCon.Parameters.AddWithValue("@txtAge", txtAge.Text);
                        // A new row records the current user and a creation stamp made of
                        // DateSabtData and DateTimeSabt joined by a space. The edit user and edit
                        // stamp start as empty strings.
                        myCon.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                        myCon.Parameters.AddWithValue("@DateNew", DatePersianToday.DateSabtData() + " " + DatePersianToday.DateTimeSabt());
                        myCon.Parameters.AddWithValue("@UserEdit", "");
                        myCon.Parameters.AddWithValue("@DateEdit", "");
                        // CurHamle is sent as a double and txtDarajeh as an int, while
                        // TakhfifDarsad and AddDarsad go in as text. All four were defaulted to
                        // "0" when empty.
                        myCon.Parameters.AddWithValue("@CurHamle", Convert.ToDouble(CurHamle.Text));
                        myCon.Parameters.AddWithValue("@txtKartNumber", txtKartNumber.Text);
                        myCon.Parameters.AddWithValue("@cmbDasteh1", cmbDasteh1.Text);
                        myCon.Parameters.AddWithValue("@cmbDasteh2", cmbDasteh2.Text);
                        // txtOstan, txtSharestan, txtShar, CodePosti and CodeMaliyati are written
                        // as empty strings whatever the form holds. The update path does the same.
                        myCon.Parameters.AddWithValue("@txtOstan", "");
                        myCon.Parameters.AddWithValue("@txtSharestan", "");
                        myCon.Parameters.AddWithValue("@txtShar", "");
                        myCon.Parameters.AddWithValue("@CodePosti", "");
                        myCon.Parameters.AddWithValue("@CodeMaliyati", "");
                        // txtDarajeh holds an integer here; the save stops above when it does not.
                        myCon.Parameters.AddWithValue("@txtDarajeh", Convert.ToInt32(txtDarajeh.Text));
                        myCon.Parameters.AddWithValue("@chkCurArzan", chkCurArzan.Checked);
                        myCon.Parameters.AddWithValue("@cmbShT", cmbShT.Text);
                        myCon.Parameters.AddWithValue("@CodeTSh", CodeTSh.Text);
                        myCon.Parameters.AddWithValue("@CodeHesabdari", CodeHesabdari.Text);
                        myCon.Parameters.AddWithValue("@DescCodeHesabdari", DescCodeHesabdari.Text);
                        // When a combo has no SelectedValue, 0 is stored as its code, while the
                        // combo's text goes into cmbDasteh1 or cmbDasteh2.
                        myCon.Parameters.AddWithValue("@CodeDasteh1", cmbDasteh1.SelectedValue ?? 0);
                        myCon.Parameters.AddWithValue("@CodeDasteh2", cmbDasteh2.SelectedValue ?? 0);
                        
                        // The result of SCOPE_IDENTITY comes back as a decimal, and
                        // Convert.ToInt32 turns it into vIdNew.
                        vIdNew = Convert.ToInt32(myCon.ExecuteScalar());

                        // An SMS is queued only when the SMS feature flag is on, a mobile number
                        // is present and FlagchkSmsEshterak is set. It runs after the insert, so a
                        // failed insert queues nothing.
                        if (FlagchkSmsOn)
                        {
                            if (txtMobile.Text != "")
                            {
                                if (FlagchkSmsEshterak)
                                {
                                    var vDescSms = "";
                                    String[] ss = { "" };
                                    InsertSms.InsertSmsSql(txtMobile.Text, vDescSms, true, txtName.Text, txtCode.Text, 1, "", ss);
                                }
                            }
                        }
                    }
                }
                catch (SqlException myE)
                {
                    // An insert failure shows the same two messages as the lookup failure and
                    // returns. The grid refresh and the form reset below are then skipped, so the
                    // typed values stay on screen.
                    var frmMess = new FrmMessage {lblMessage = {Text = "اشکالی در ثبت اطلاعات بوجود آمده است"}};
                    frmMess.picAlarm.Visible = true;
                    frmMess.btnOk.Visible = true;
                    frmMess.ShowDialog();

                    // ReSharper disable once LocalizableElement
                    MessageBox.Show(myE.ErrorCode + " " + myE.Message);
                    return;
                }
                finally
                {
                    if (con != null)
                        con.Close();
                }
            }
            else
            {
                con = new SqlConnection(VarPublic.StrConnection);
                
                // Updates every editable column of the row found by IdMoshtarek, including
                // CodeMoshtarek itself. No duplicate-code or phone check runs on this path.
                string vQ =
                    "UPDATE tbl_Moshtarek SET DateEshterak=@DateEshterak, CodeMoshtarek =@CodeMoshtarek, " + 
                    " NameMoshtarek =@NameMoshtarek, Telphone =@Telphone, Mobile =@Mobile, Address =@Address, " +
                    " Mantagheh =@Mantagheh, Nahiyeh =@Nahiyeh, DescMoshtarek =@DescMoshtarek, IsGood =@IsGood, " +
                    " IsBad =@IsBad, DateTavolad =@DateTavolad, CodeMelli =@CodeMelli, codeEkhesadi =@codeEkhesadi, " +
                    " IsRaked =@IsRaked, DescForUser =@DescForUser, TakhfifDarsad =@TakhfifDarsad, AddDarsad =@AddDarsad, "+
                    " chkCurVizheh =@chkCurVizheh, cmbGender =@cmbGender, txtAge =@txtAge, " +
                    " UserEdit =@UserEdit, DateEdit =@DateEdit, CurHamle=@CurHamle, txtKartNumber=@txtKartNumber, " + 
                    " cmbDasteh1=@cmbDasteh1,cmbDasteh2=@cmbDasteh2,txtOstan=@txtOstan, txtSharestan=@txtSharestan, "+
                    " txtShar=@txtShar,CodePosti=@CodePosti,CodeMaliyati=@CodeMaliyati,txtDarajeh=@txtDarajeh, "+
                    " chkCurArzan=@chkCurArzan,cmbShT=@cmbShT,CodeTSh=@CodeTSh,CodeHesabdari=@CodeHesabdari, "+
                    " DescCodeHesabdari=@DescCodeHesabdari,CodeDasteh1=@CodeDasteh1,CodeDasteh2=@CodeDasteh2 Where IdMoshtarek = @IdMoshtarek";
                try
                {
                    using (var myCon = new SqlCommand(vQ, con))
                    {
                        con.Open();
                        myCon.Parameters.AddWithValue("@DateEshterak", txtSabt.Text);
                        myCon.Parameters.AddWithValue("@CodeMoshtarek", txtCode.Text);
                        myCon.Parameters.AddWithValue("@NameMoshtarek", txtName.Text);
                        myCon.Parameters.AddWithValue("@Telphone", txtTel.Text);
                        myCon.Parameters.AddWithValue("@Mobile", txtMobile.Text);
                        myCon.Parameters.AddWithValue("@Address", txtAddress.Text);
                        myCon.Parameters.AddWithValue("@Mantagheh", txtMantagheh.Text);
                        myCon.Parameters.AddWithValue("@Nahiyeh", txtNahiyeh.Text);
                        myCon.Parameters.AddWithValue("@DescMoshtarek", txtDesc.Text);
                        myCon.Parameters.AddWithValue("@IsGood", chkVizheh.Checked);
                        myCon.Parameters.AddWithValue("@IsBad", chkBlackList.Checked);
                        myCon.Parameters.AddWithValue("@DateTavolad", txtDateBirth.Text);
                        myCon.Parameters.AddWithValue("@CodeMelli", txtCodeMelli.Text);
                        myCon.Parameters.AddWithValue("@codeEkhesadi", txtCodeEghtesadi.Text);
                        // Both the update and the insert take IsRaked from chkRakedM, not from the
                        // chkRaked list filter, which refreshes the grid when toggled.
                        myCon.Parameters.AddWithValue("@IsRaked", chkRakedM.Checked);
                        myCon.Parameters.AddWithValue("@DescForUser", txtDescForUser.Text);
                        myCon.Parameters.AddWithValue("@TakhfifDarsad", txtTakhfifDarsad.Text);
                        myCon.Parameters.AddWithValue("@AddDarsad", txtAddDarsad.Text);
                        myCon.Parameters.AddWithValue("@chkCurVizheh", chkCurVizheh.Checked);
                        myCon.Parameters.AddWithValue("@cmbGender", cmbGender.Text);
                        myCon.Parameters.AddWithValue("@txtAge", txtAge.Text);
                        myCon.Parameters.AddWithValue("@CurHamle", Convert.ToDouble(CurHamle.Text));
                        // On an edit, only UserEdit and DateEdit are stamped; UserNew and DateNew
                        // are not in the SET list, so the creator and creation time are kept.
                        myCon.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName);
                        myCon.Parameters.AddWithValue("@DateEdit", DatePersianToday.DateSabtData() + " " + DatePersianToday.DateTimeSabt());
                        myCon.Parameters.AddWithValue("@txtKartNumber", txtKartNumber.Text);
                        myCon.Parameters.AddWithValue("@cmbDasteh1", cmbDasteh1.Text);
                        myCon.Parameters.AddWithValue("@cmbDasteh2", cmbDasteh2.Text);
                        myCon.Parameters.AddWithValue("@txtOstan", "");
                        myCon.Parameters.AddWithValue("@txtSharestan", "");
                        myCon.Parameters.AddWithValue("@txtShar", "");
                        myCon.Parameters.AddWithValue("@CodePosti", "");
                        myCon.Parameters.AddWithValue("@CodeMaliyati", "");
                        myCon.Parameters.AddWithValue("@txtDarajeh", Convert.ToInt32(txtDarajeh.Text));
                        myCon.Parameters.AddWithValue("@chkCurArzan", chkCurArzan.Checked);
                        myCon.Parameters.AddWithValue("@cmbShT", cmbShT.Text);
                        myCon.Parameters.AddWithValue("@CodeTSh", CodeTSh.Text);
                        myCon.Parameters.AddWithValue("@CodeHesabdari", CodeHesabdari.Text);
                        myCon.Parameters.AddWithValue("@DescCodeHesabdari", DescCodeHesabdari.Text);
                        myCon.Parameters.AddWithValue("@CodeDasteh1", cmbDasteh1.SelectedValue ?? 0);
                        myCon.Parameters.AddWithValue("@CodeDasteh2", cmbDasteh2.SelectedValue ?? 0);
                        // The row key comes from the hidden txtIdMoshtarek box, which
                        // FrmCompany_Load hides.
                        myCon.Parameters.AddWithValue("@IdMoshtarek", Convert.ToInt32(txtIdMoshtarek.Text));
                        myCon.ExecuteNonQuery();

                        // The welcome SMS belongs to a new subscription only: an edit queues none.
                        if (FlagchkSmsOn && FlagNew)
                        {
                            if (txtMobile.Text != "")
                            {
                                if (FlagchkSmsEshterak)
                                {
                                    var vDescSms = "";
                                    String[] ss = { "" };
                                    InsertSms.InsertSmsSql(txtMobile.Text, vDescSms, true, txtName.Text, txtCode.Text, 1, "", ss);
                                }
                            }
                        }
                    }
                }
                catch (SqlException myE)
                {
                    // An update failure leaves the form as it is, just like an insert failure, so
                    // the user can correct it and press save again.
                    var frmMess = new FrmMessage {lblMessage = {Text = "اشکالی در ثبت اطلاعات بوجود آمده است"}};
                    frmMess.picAlarm.Visible = true;
                    frmMess.btnOk.Visible = true;
                    frmMess.ShowDialog();
                    // ReSharper disable once LocalizableElement
                    MessageBox.Show(myE.ErrorCode + " " + myE.Message);
                    return;
                }
                finally
                {
                    if (con != null)
                        con.Close();
                }
            }

            // This point is reached only after a successful insert or update. The grid is reloaded
            // so the saved row shows up.
            FillGridCompany();

            // btnRaked is shown only while chkRaked is unchecked.
            if (chkRaked.Checked == false)
            {
                btnRaked.Visible = true;
            }
            else
            {
                btnRaked.Visible = false;
            }

            // CurrentRowGrid is used as a 1-based position. For example, 5 selects row index 4 and
            // scrolls it to the top. FlagFillGrid is raised while the selection moves and lowered
            // afterwards.
            if (CurrentRowGrid > 2)
            {
                FlagFillGrid = true;
                GridList.ClearSelection();
                GridList.Rows[CurrentRowGrid - 1].Selected = true;
                GridList.FirstDisplayedScrollingRowIndex = CurrentRowGrid - 1;
                GridList.Update();
                FlagFillGrid = false;
            }
            else
            {
                // For a position of 2, row 0 is selected; for 1 or less, nothing is selected.
                if (CurrentRowGrid > 1) GridList.Rows[0].Selected = true;
            }
            GridList.Focus();
            // FlagNew is cleared here, but btnNew_Click below sets it true again, so after every
            // successful save the form is left ready for a new entry.
            FlagNew = false;
            btnAddressSend.Enabled = true;
            txtName.Focus();
            btnNew_Click(sender, e);
            // After the reset, a FrmPayam window is opened without a modal wait, so the list form
            // stays usable.
            var fp = new FrmPayam();
            fp.Show();
        }

        /// <summary>
        /// Loads the grid and the category combos, hides the id box and the address panel, resets
        /// the form, and then applies settings and access rules.
        /// </summary>
        private void FrmCompany_Load(object sender, EventArgs e)
        {
            // btnEslah appears only when the logged-in user name equals this exact literal.
            if (VarPublic.StrUserName == "برنامه نویس")
            {
                btnEslah.Visible = true;
            }
            FillGridCompany();
            FillDasteh();
            txtIdMoshtarek.Visible = false;
            pnlAddress.Visible = false;
            // Telephone and mobile values already in the boxes when the form loads are kept aside
            // here and written back after btnNew_Click, so any reset done there does not drop
            // them.
            var curTel = "";
            var curMobile = "";
            if (txtTel.Text != "") curTel = txtTel.Text;
            if (txtMobile.Text != "") curMobile = txtMobile.Text;
            btnNew_Click(sender, e);
            CallSettingSms();

            if (curTel != "") txtTel.Text = curTel;
            if (curMobile != "") txtMobile.Text = curMobile;

            // Access limits apply only when the software name is "RES". For any other name, save
            // and delete stay as the designer set them.
            if (VarPublic.StrSoftName == "RES")
            {
                // Dastresi is the access level for section 1. At 1, save and delete are both
                // disabled. At 2, or at 0, only delete is disabled. At 3 or above, neither is
                // touched.
                Dastresi = SecurityUser.AccSecurity(1);
                if (Dastresi == 1)
                {
                    btnSave.Enabled = false;
                    btnDel.Enabled = false;
                }

                if (Dastresi < 3)
                {
                    btnDel.Enabled = false;
                }
            }

            // chkCurArzan is kept visible only for the "PAYK" software name.
            if (VarPublic.StrSoftName != "PAYK")
            {
                chkCurArzan.Visible = false;
            }

            // With the card option on, the status label is shown and RFID_OPEN is called during
            // load.
            if (FlagchkWithKart)
            {
                lblStatusCom.Visible = true;
                RFID_OPEN();
            }

            // cmbShT gets three items on each load and is filled nowhere else in this form.
            cmbShT.Items.Add("یک");
            cmbShT.Items.Add("دو");
            cmbShT.Items.Add("سه");

        }

        /// <summary>
        /// Resets the form for a new entry: code editing is re-enabled, today's date goes into
        /// txtSabt, and the next code is requested.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            btnRaked.Visible = false;
            btnAddressSend.Enabled = false;
            txtCode.Enabled = true;
            btnNewCode.Enabled = true;
            // The controls are blanked first, so the date and new code set below are not wiped out
            // afterwards.
            BlankObject();
            txtSabt.Text = DatePersianToday.MiladiToSamsi(
                DateTime.Now.Year,
                DateTime.Now.Month,
                DateTime.Now.Day, 1
                );

            // btnNewCode was enabled a few lines above, and PerformClick raises Click only on a
            // button that can be selected. After this, FlagNew is set to true so the next save
            // inserts.
            btnNewCode.PerformClick();

            // ReSharper disable once RedundantAssignment
            FlagNew = true;
            txtName.Focus();

        }

        /// <summary>
        /// Deletes the row whose IdMoshtarek is in txtIdMoshtarek, but only after the user answers
        /// yes in the confirm dialog (ValReturnMsg == 1).
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            var frmMess = new FrmMessage { lblMessage = { Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟" } };
            frmMess.btnYes.Visible = true;
            frmMess.btnCancel.Visible = true;
            frmMess.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            frmMess.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // VarPublic.deleteRow receives the table name, key column and key text; the grid
                // is reloaded right after so the deleted row disappears from it.
                VarPublic.deleteRow("tbl_Moshtarek", "IdMoshtarek", txtIdMoshtarek.Text);
                FillGridCompany();
                if (CurrentRowGrid > 2)
                {
                    FlagFillGrid = true;
                    GridList.ClearSelection();
                    // If the row count fell below CurrentRowGrid, the deleted row was the last
                    // one, so the row before it is selected. For example, with CurrentRowGrid 6
                    // and 5 rows left, index 4 is selected. Otherwise index CurrentRowGrid - 1 is
                    // selected.
                    if (GridList.RowCount < CurrentRowGrid)
                    {
                        GridList.Rows[CurrentRowGrid - 2].Selected = true;
                        GridList.FirstDisplayedScrollingRowIndex = CurrentRowGrid - 2;
                        GridList.Update();
                        FlagFillGrid = false;
                    }
                    else
                    {
                        GridList.Rows[CurrentRowGrid - 1].Selected = true;
                        GridList.FirstDisplayedScrollingRowIndex = CurrentRowGrid - 1;
                        GridList.Update();
                        FlagFillGrid = false;
                    }
                }
                else
                {
                    // Small positions are handled as in btnSave_Click: row 0 is selected for a
                    // position of 2, and nothing for 1 or less.
                    if (CurrentRowGrid > 1) GridList.Rows[0].Selected = true;
                }
                GridList.Focus();
                // After the delete, the form is reset through btnNew so it does not keep showing
                // the removed row's id.
                btnNew.PerformClick();
            }
        }

        /// <summary>
        /// Enter is turned into Tab so the user can move from field to field with the Enter key.
        /// The other Return handlers in this form do the same.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtDateBirth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtSabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtMantagheh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtNahiyeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Discards every typed character that is neither a digit nor a control key, so backspace
        /// and clipboard shortcuts still work. txtMobile_KeyPress applies the same rule.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// '/' returns early with Handled left false, so it is accepted as a date separator along
        /// with digits. txtSabt_KeyPress uses the same rule.
        /// </summary>
        private void txtDateBirth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '/') return;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtSabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '/') return;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// F8 deletes, F2 starts a new entry and F4 saves. FrmCompany_KeyDown maps the same keys,
        /// so they also work when the grid has focus.
        /// </summary>
        private void GridList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8) btnDel_Click(sender, e);
            if (e.KeyCode == Keys.F2) btnNew_Click(sender, e);
            if (e.KeyCode == Keys.F4) btnSave_Click(sender, e);
        }

        private void txtDescForUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// '-' is allowed here as well as digits, so telephone numbers can include dashes.
        /// </summary>
        private void txtTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Calls the same three handlers as GridList_KeyDown.
        /// </summary>
        private void FrmCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8) btnDel_Click(sender, e);
            if (e.KeyCode == Keys.F2) btnNew_Click(sender, e);
            if (e.KeyCode == Keys.F4) btnSave_Click(sender, e);
        }

        private void txtTakhfifDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtTakhfifDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// After the user confirms, the code in txtCode is parsed as a double and passed to
        /// ClassSabtMoshraek.EnteghalEshterak, and the grid is then reloaded to show the change.
        /// </summary>
        private void btnRaked_Click(object sender, EventArgs e)
        {
            var frmMess = new FrmMessage { lblMessage = { Text = "آیا از انتقال فرد انتخابی به بخش افراد غیرفعال اطمینان دارید؟" } };
            frmMess.btnYes.Visible = true;
            frmMess.btnCancel.Visible = true;
            frmMess.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            frmMess.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                ClassSabtMoshraek.EnteghalEshterak(Convert.ToDouble(txtCode.Text));
                FillGridCompany();
            }

        }

        /// <summary>
        /// btnSave_Click also reads chkRaked after each save to decide whether btnRaked is visible.
        /// </summary>
        private void chkRaked_CheckedChanged(object sender, EventArgs e)
        {
            FillGridCompany();
        }
    }
}
