/*
 * Saves the optical order slip from the form's save button in one long handler, stopping at the
 * first failed check with an FrmMessage dialog. Required fields are checked first. For a new slip
 * with no customer code, it looks up customers by phone and either reuses one or inserts a new
 * tbl_Moshtarek row under the next free code. After SumFish it enforces the minimum sale prices,
 * then inserts or updates the Opt_tbl_Fish row according to FlagNewRec. Last, it syncs the GridCur
 * payment rows into tbl_Sandoq, linked to the slip's id. The form field cmdString carries each
 * statement text from where it is chosen to where it runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using System.Drawing.Printing;

namespace BrameZa
{
    public partial class OpticFrmFish : Form
    {
        /// <summary>
        /// Checks run in a fixed order and each failed check returns before the slip is written.
        /// The customer insert, however, runs before the minimum-price checks, so a new customer
        /// can be stored even when the slip itself is then refused. On the next click txtCodeM is
        /// no longer empty, so the phone lookup is skipped and that customer is not inserted a
        /// second time.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Only the first frame and the first lens are required here; the second and third
            // slots may stay empty and are later stored as empty text with zero amounts.
            if (cmbFram1.Text == "")
            {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "فریم را مشخص نمایید";
                    frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
            }


            if (cmbAdasi1.Text == "")
            {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "عدسی را مشخص نمایید";
                    frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
            }
            if (txtCurTotal.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "مبلغ قبض صفر می باشد";
                frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }

            // The doctor name and the customer name are both required text, compared only against
            // the empty string.
            if (cmbDr.Text == "")
            {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "نام پزشک را مشخص نمایید";
                    frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
            }


            if (txtNameM.Text == "")
            {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "نام مشتری را وارد نمایید";
                    frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
            }

            // When the VarSet.FlagNoSabtNoCur setting is on, a slip cannot be saved while the
            // received-sum box holds exactly the text "0". Any other text passes this test.
            if (VarSet.FlagNoSabtNoCur && txtCurSumDaryafti.Text == "0")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "بدون دریافت بیعانه امکان ثبت سفارش وجود ندارد";
                frm.picAlarm.Visible = true; frm.btnOk.Visible = true; frm.ShowDialog();
                return;
            }

            // The flag is set to true just before BarresiData runs and is read just after it. The
            // save stops with the prescription-table message only if the flag is false once that
            // call returns.
            FlagChkDataTrue = true;
            BarresiData();

            if (!FlagChkDataTrue)
            {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اطلاعات وارد شده در جدول نمرات عدسی با نوع دید دور یا نزدیک مطابقت ندارد";
                    frm.picAlarm.Visible = true; frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
            }

            
            // At least one of mobile or telephone must be filled. This also makes sure one of the
            // three query texts in the customer lookup below is chosen, so strSelect is never left
            // empty there.
            if (txtMobile.Text == "" && txtTel.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "شماره همراه و یا تلفن مشتری را وارد نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            

            // The customer lookup runs only for a new slip whose customer code is still empty.
            // Edits, and slips that already have a code from an earlier lookup, skip straight to
            // SumFish.
            if (FlagNewRec == true && txtCodeM.Text == "")
            {
                
                // scSelect stays open, with its reader active, for the whole lookup. The code
                // lookup and the customer insert therefore each open their own connection instead
                // of reusing this one.
                using (SqlConnection scSelect = new SqlConnection(VarPublic.StrConnection))
                {
                    scSelect.Open();
                    string strSelect = "";
                    // The query is picked by which phone boxes are filled. LIKE with '%' on both
                    // sides matches any stored number that contains the entered text, so "1234"
                    // also matches a stored "0911234567".
                    if (txtMobile.Text != "" && txtTel.Text != "")
                        strSelect = "select * from tbl_Moshtarek Where (Mobile Like '%' + @Mobile + '%' OR Telphone Like '%' + @Tel + '%')";
                    else if (txtMobile.Text != "" && txtTel.Text == "")
                        strSelect = "select * from tbl_Moshtarek Where (Mobile Like '%' + @Mobile + '%')";
                    else if (txtMobile.Text == "" && txtTel.Text != "")
                        strSelect = "select * from tbl_Moshtarek Where (Telphone Like '%' + @Tel + '%')";
                        using (SqlCommand cmdSelect = new SqlCommand(strSelect, scSelect))
                        {
                            // Both parameters are added whatever query was chosen. A query that
                            // uses only one of them leaves the other unused.
                            cmdSelect.Parameters.AddWithValue("@Mobile", txtMobile.Text);
                            cmdSelect.Parameters.AddWithValue("@Tel", txtTel.Text);
                            SqlDataReader dbRead = cmdSelect.ExecuteReader();
                            string ccNameM = "";
                            // HasRows decides between two paths. With matches, the user is asked
                            // about each match. Without matches, a new customer is inserted
                            // straight away.
                            if(dbRead.HasRows)
                            {
                            while (dbRead.Read())
                            {
                                // ValReturnMsg is preset to 5 before each dialog. Afterwards 1 is
                                // taken as yes, 0 as no, and any other value, including a 5 left
                                // unchanged, returns from the handler and stops the save.
                                VarPublic.ValReturnMsg = 5;
                                // The value at ordinal 3 of the matched row is read as text and
                                // shown in the question as the existing customer's name.
                                ccNameM = dbRead.GetString(3);

                                FrmMessage frm = new FrmMessage();
                                // The label font is set to size 9 so that the three-line question
                                // fits in the dialog.
                                frm.lblMessage.Font = new Font(frm.lblMessage.Font.Name, 9);
                                frm.lblMessage.Text = "شماره تلفن و یا شماره همراه ثبت شده از قبل در لیست مشتریان به نام " + ccNameM + " وجود دارد" +
                                                      "\nاگر می خواهید با همین شماره تماس، یک مشتری جدید ثبت نمایید از گزینه بله استفاده نمایید" +
                                                      "\nاگر میخواهید با مشخصات مشتری قبلی به کار ادامه دهید از گزینه خیر استفاده نمایید";
                                frm.btnYes.Visible = true; frm.btnCancel.Visible = true;
                                frm.imgSoal.Visible = true;
                                frm.ShowDialog();

                                // On yes, a new customer is created under the entered name even
                                // though the phone number already exists. The loop is then left,
                                // so any further matches are not shown.
                                if (VarPublic.ValReturnMsg == 1)
                                {
                                    // The date stored as DateNew is the text returned by
                                    // DatePersianToday.MiladiToSamsi for today's year, month and
                                    // day.
                                    string ccSamsiDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                                    using (SqlConnection scMHaye = new SqlConnection(VarPublic.StrConnection))
                                    {
                                        scMHaye.Open();
                                        // The rows are read in descending CodeMoshtarek order, and
                                        // the value at ordinal 2 of the first row, plus one,
                                        // becomes the new code. Example: if the highest stored
                                        // value is 57, txtCodeM becomes "58".
                                        strSelect = "select * from tbl_Moshtarek Order By CodeMoshtarek DESC";
                                        using (SqlCommand cmdMHaye = new SqlCommand(strSelect, scMHaye))
                                        {
                                            SqlDataReader sdrMHaye = cmdMHaye.ExecuteReader();
                                            double ccText = 0;
                                            // The break means only the first row, the largest
                                            // code, is ever read.
                                            while (sdrMHaye.Read())
                                            {
                                                ccText = sdrMHaye.GetDouble(2); ccText = ccText + 1;
                                                txtCodeM.Text = ccText.ToString(); break;
                                            }
                                            // With an empty table the loop never runs and ccText
                                            // stays 0, so the first customer gets code 1.
                                            if (ccText == 0)
                                            {
                                                ccText = ccText + 1;
                                                txtCodeM.Text = ccText.ToString();
                                            }
                                            sdrMHaye.Close();

                                        }
                                        scMHaye.Close();
                                    }
                                    cmdString = "INSERT INTO tbl_Moshtarek(CodeMoshtarek,NameMoshtarek,cmbGender,Telphone,Mobile,Address, IsRaked,UserNew,DateNew,txtAge) VALUES (@txtCode,@txtName,@cmbGender,@txtTel,@txtMobile,@txtAddress, @FlagRaked,@UserNew,@DateNew,@txtAge)";

                                    // An empty age is written back to the box as "0", because
                                    // Convert.ToInt32 below cannot parse empty text.
                                    if (txtAge.Text == "") txtAge.Text = "0";

                                    using (SqlConnection scIns = new SqlConnection(VarPublic.StrConnection))
                                    {
                                        using (SqlCommand cmdIns = new SqlCommand(cmdString))
                                        {
                                            cmdIns.Connection = scIns;
                                            // The code text comes from a double such as 58, whose
                                            // ToString gives "58", so it parses back here and also
                                            // as Int32 when the slip is saved.
                                            cmdIns.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCodeM.Text));
                                            cmdIns.Parameters.AddWithValue("@txtName", txtNameM.Text);
                                            cmdIns.Parameters.AddWithValue("@cmbGender", cmbGender.Text);
                                            cmdIns.Parameters.AddWithValue("@txtTel", txtTel.Text);
                                            cmdIns.Parameters.AddWithValue("@txtMobile", txtMobile.Text);
                                            // A new customer made from the slip gets an empty
                                            // address and IsRaked set to false.
                                            cmdIns.Parameters.AddWithValue("@txtAddress", "");
                                            cmdIns.Parameters.AddWithValue("@FlagRaked", false);
                                            cmdIns.Parameters.AddWithValue("@txtAge", Convert.ToInt32(txtAge.Text));
                                            cmdIns.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                                            cmdIns.Parameters.AddWithValue("@DateNew", ccSamsiDate);
                                            try
                                            {
                                                scIns.Open();
                                                cmdIns.ExecuteNonQuery();
                                                scIns.Close();
                                            }
                                            catch (SqlException ex)
                                            {
                                                
                                                // A failed customer insert is only reported.
                                                // Execution then reaches the break and continues
                                                // with SumFish, and the slip is saved with the new
                                                // code already in txtCodeM.
                                                FrmMessage frmM = new FrmMessage();
                                                frmM.lblMessage.Text = "اشکالی در ثبت اطلاعات مشتری به وجود آمده است";
                                                frmM.picAlarm.Visible = true;
                                                frmM.btnOk.Visible = true;
                                                frmM.ShowDialog();
                                                MessageBox.Show(Environment.NewLine + ex.ToString());
                                            }

                                        }
                                    }
                                    // This break leaves the while loop over the matches, so dbRead
                                    // is closed just after it.
                                    break;
                                }
                                else if (VarPublic.ValReturnMsg == 0)
                                {
                                    // On no, the name and the code at ordinal 2 of this match are
                                    // copied into the form and the loop moves on to the next
                                    // match. With several matches answered no, the last one's name
                                    // and code remain.
                                    txtNameM.Text = ccNameM;
                                    txtCodeM.Text = dbRead.GetDouble(2).ToString();
                                }
                                else
                                    return;
                            }

                            }
                            else
                            {
                                // No phone match was found, so the same next-code lookup and
                                // insert run here without asking the user.
                                string ccSamsiDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                                using (SqlConnection scMHaye = new SqlConnection(VarPublic.StrConnection))
                                {
                                    scMHaye.Open();
                                    strSelect = "select * from tbl_Moshtarek Order By CodeMoshtarek DESC";
                                    using (SqlCommand cmdMHaye = new SqlCommand(strSelect, scMHaye))
                                    {
                                        SqlDataReader sdrMHaye = cmdMHaye.ExecuteReader();
                                        double ccText = 0;
                                        while (sdrMHaye.Read())
                                        {
                                            ccText = sdrMHaye.GetDouble(2); ccText = ccText + 1;
                                            txtCodeM.Text = ccText.ToString(); break;
                                        }
                                        // This is the same empty-table case as above: with no
                                        // customers yet, the new code is 1.
                                        if (ccText == 0)
                                        {
                                            ccText = ccText + 1;
                                            txtCodeM.Text = ccText.ToString();
                                        }
                                        sdrMHaye.Close();

                                    }
                                    scMHaye.Close();
                                }



                                // The column list and parameters are the same as in the insert on
                                // the yes branch.
                                cmdString = "INSERT INTO tbl_Moshtarek(CodeMoshtarek,NameMoshtarek,cmbGender,Telphone,Mobile,Address, IsRaked,UserNew,DateNew,txtAge) VALUES (@txtCode,@txtName,@cmbGender,@txtTel,@txtMobile,@txtAddress, @FlagRaked,@UserNew,@DateNew,@txtAge)";

                                // The age box gets the same "0" default before it is converted.
                                if (txtAge.Text == "") txtAge.Text = "0";

                                using (SqlConnection scIns = new SqlConnection(VarPublic.StrConnection))
                                {
                                    using (SqlCommand cmdIns = new SqlCommand(cmdString))
                                    {
                                        cmdIns.Connection = scIns;
                                        cmdIns.Parameters.AddWithValue("@txtCode", Convert.ToDouble(txtCodeM.Text));
                                        cmdIns.Parameters.AddWithValue("@txtName", txtNameM.Text);
                                        cmdIns.Parameters.AddWithValue("@cmbGender", cmbGender.Text);
                                        cmdIns.Parameters.AddWithValue("@txtTel", txtTel.Text);
                                        cmdIns.Parameters.AddWithValue("@txtMobile", txtMobile.Text);
                                        cmdIns.Parameters.AddWithValue("@txtAddress", "");
                                        cmdIns.Parameters.AddWithValue("@FlagRaked", false);
                                        cmdIns.Parameters.AddWithValue("@txtAge", Convert.ToInt32(txtAge.Text));
                                        cmdIns.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName);
                                        cmdIns.Parameters.AddWithValue("@DateNew", ccSamsiDate);
                                        try
                                        {
                                            scIns.Open();
                                            cmdIns.ExecuteNonQuery();
                                            scIns.Close();
                                            // On this path a successful insert also turns on the
                                            // two print buttons.
                                            btnPrintK.Enabled = true;
                                            btnPrintM.Enabled = true;
                                        }
                                        catch (SqlException ex)
                                        {
                                           
                                            // As on the yes branch, the error is shown and the
                                            // save goes on with the code already placed in
                                            // txtCodeM.
                                            FrmMessage frmM = new FrmMessage();
                                            frmM.lblMessage.Text = "اشکالی در ثبت اطلاعات مشتری به وجود آمده است";
                                            frmM.picAlarm.Visible = true;
                                            frmM.btnOk.Visible = true;
                                            frmM.ShowDialog();
                                            MessageBox.Show(Environment.NewLine + ex.ToString());
                                        }
                                    }
                                }
                            }
                            // The reader is closed here after either path, before scSelect itself
                            // is closed.
                            dbRead.Close();
                        }
                    
                    scSelect.Close();
                }
            }
            // SumFish is called before the price checks, which read the sale boxes.
            SumFish();
            // An empty sale box is written back as "0" so that it can be converted for the
            // comparison.
            if (txtCurF1.Text == "") txtCurF1.Text = "0";
            // The label holds the minimum price and the box holds the entered sale price. Example:
            // a minimum of 500000 against a sale of 450000 refuses the save, while 500000 against
            // 500000 passes because the test is strictly greater.
            if (Convert.ToDouble(lblCurF11.Text) > Convert.ToDouble(txtCurF1.Text))
            {

                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "مبلغ فروش در فریم اول از مینیم مبلغ تعیین شده:" + lblCurF11.Text + " پایین تر می باشد، امکان ثبت اطلاعات وجود ندارد";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                return;
            }
            if (txtCurF2.Text == "") txtCurF2.Text = "0";
            if (txtCurF3.Text == "") txtCurF3.Text = "0";
            // The frame 2 and frame 3 checks are joined by else-if. Every branch returns, so frame
            // 3 is checked only after frame 2 has passed, and the first failure is the one
            // reported.
            if (Convert.ToDouble(lblCurF22.Text) > Convert.ToDouble(txtCurF2.Text))
            {
               
                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "مبلغ فروش در فریم دوم از مینیم مبلغ تعیین شده:" + lblCurF22.Text + " پایین تر می باشد، امکان ثبت اطلاعات وجود ندارد";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                return;
            }
            else if (Convert.ToDouble(lblCurF33.Text) > Convert.ToDouble(txtCurF3.Text))
            {
               
                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "مبلغ فروش در فریم سوم از مینیم مبلغ تعیین شده:" + lblCurF33.Text + " پایین تر می باشد، امکان ثبت اطلاعات وجود ندارد";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                return;
            }


            // All three lens sale boxes get their "0" default before any of the lens checks
            // converts them.
            if (txtCurA1.Text == "") txtCurA1.Text = "0";
            if (txtCurA2.Text == "") txtCurA2.Text = "0";
            if (txtCurA3.Text == "") txtCurA3.Text = "0";
            // The lens minimums are checked the same way as the frames: lens 1, then 2, then 3,
            // and the first one below its minimum stops the save.
            if (Convert.ToDouble(lblCurA11.Text) > Convert.ToDouble(txtCurA1.Text))
            {
               
                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "مبلغ فروش در عدسی اول از مینیم مبلغ تعیین شده:" + lblCurA11.Text + " پایین تر می باشد، امکان ثبت اطلاعات وجود ندارد";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                return;
            }
            else if (Convert.ToDouble(lblCurA22.Text) > Convert.ToDouble(txtCurA2.Text))
            {
               
                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "مبلغ فروش در عدسی دوم از مینیم مبلغ تعیین شده:" + lblCurA22.Text + " پایین تر می باشد، امکان ثبت اطلاعات وجود ندارد";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                return;
            }
            else if (Convert.ToDouble(lblCurA33.Text) > Convert.ToDouble(txtCurA3.Text))
            {
               
                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "مبلغ فروش در عدسی سوم از مینیم مبلغ تعیین شده:" + lblCurA33.Text + " پایین تر می باشد، امکان ثبت اطلاعات وجود ندارد";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                return;
            }

            // For a slot with no lens, the vision type is cleared so the stored slip does not
            // carry a type without a lens. Lens 1 is already required, so in practice only slots 2
            // and 3 can be cleared here.
            if (cmbAdasi1.Text == "") cmbTypeDid1.Text = "";
            if (cmbAdasi2.Text == "") cmbTypeDid2.Text = "";
            if (cmbAdasi3.Text == "") cmbTypeDid3.Text = "";

            if (FlagNewRec == true)
            {
                using (SqlConnection scMHaye = new SqlConnection(VarPublic.StrConnection))
                {
                    scMHaye.Open();
                    string strNumber = "";
                    // The next slip number is the value at ordinal 3 of the first row in
                    // descending txtNumberS order, plus one. Example: a highest stored 1200 gives
                    // "1201", and an empty table gives 1.
                    strNumber = "select * from Opt_tbl_Fish Order By txtNumberS DESC";
                    using (SqlCommand cmdMHaye = new SqlCommand(strNumber, scMHaye))
                    {
                        SqlDataReader sdrMHaye = cmdMHaye.ExecuteReader();
                        double ccText = 0;
                        while (sdrMHaye.Read())
                        {
                            ccText = sdrMHaye.GetInt32(3);
                            ccText = ccText + 1;
                            txtNumberS.Text = ccText.ToString();
                            break;
                        }
                        if (ccText == 0)
                        {
                            ccText = ccText + 1;
                            txtNumberS.Text = ccText.ToString();
                        }
                        sdrMHaye.Close();

                    }

                }
                // This text is executed later with ExecuteScalar. The trailing SELECT
                // SCOPE_IDENTITY() returns the identity of the row just inserted, and that
                // identity becomes the id linking the payments.
                cmdString = "INSERT INTO Opt_tbl_Fish(SaleMaliF,txtNumberS,txtDateS, " +
                                                   "cmbFram1,lblCurF1,txtDF1,txtCurTF1,txtCurF1,cmbAdasi1,lblCurA1,txtDA1,txtCurTA1,txtCurA1, " +
                                                    "cmbFram2,lblCurF2,txtDF2,txtCurTF2,txtCurF2,cmbAdasi2,lblCurA2,txtDA2,txtCurTA2,txtCurA2, " +
                                                    "cmbFram3,lblCurF3,txtDF3,txtCurTF3,txtCurF3,cmbAdasi3,lblCurA3,txtDA3,txtCurTA3,txtCurA3,txtDesc3, " +
                                                    "cmbDr,txtCodeM,txtNameM,cmbGender,txtAge,txtMobile,txtTel,SPH_D_R,SPH_D_L,SPH_N_R,SPH_N_L,CYL_D_R, " +
                                                    "CYL_D_L,CYL_N_R,CYL_N_L,AXIS_D_R,AXIS_D_L,AXIS_N_R,AXIS_N_L,PD_D,PD_N,ADD_DN,txtCurTotal,txtCurTakhfif, " +
                                                    "txtCurMandeh,UserNewRec,DateNewRec,txtDescTotal,FlagTahvil,FlagCurDr,lblCurF11,lblCurA11,lblCurF22, " +
                                                    "lblCurA22,lblCurF33,lblCurA33,cmbTypeDid1,cmbTypeDid2,cmbTypeDid3,txtCurAdd1,txtCurAdd2,txtCurAdd3,ADD_DN_L) " +

                                    " VALUES (@SaleMaliF,@txtNumberS,@txtDateS, " +
                                    "@cmbFram1,@lblCurF1,@txtDF1,@txtCurTF1,@txtCurF1,@cmbAdasi1,@lblCurA1,@txtDA1,@txtCurTA1,@txtCurA1, " +
                                    "@cmbFram2,@lblCurF2,@txtDF2,@txtCurTF2,@txtCurF2,@cmbAdasi2,@lblCurA2,@txtDA2,@txtCurTA2,@txtCurA2, " +
                                    "@cmbFram3,@lblCurF3,@txtDF3,@txtCurTF3,@txtCurF3,@cmbAdasi3,@lblCurA3,@txtDA3,@txtCurTA3,@txtCurA3,@txtDesc3, " +
                                    "@cmbDr,@txtCodeM,@txtNameM,@cmbGender,@txtAge,@txtMobile,@txtTel,@SPH_D_R,@SPH_D_L,@SPH_N_R,@SPH_N_L,@CYL_D_R, " +
                                    "@CYL_D_L,@CYL_N_R,@CYL_N_L,@AXIS_D_R,@AXIS_D_L,@AXIS_N_R,@AXIS_N_L,@PD_D,@PD_N,@ADD_DN,@txtCurTotal,@txtCurTakhfif, " +
                                    "@txtCurMandeh,@UserNewRec,@DateNewRec,@txtDescTotal,@FlagTahvil,@FlagCurDr,@lblCurF11,@lblCurA11,@lblCurF22, " +
                                    "@lblCurA22,@lblCurF33,@lblCurA33,@cmbTypeDid1,@cmbTypeDid2,@cmbTypeDid3,@txtCurAdd1,@txtCurAdd2,@txtCurAdd3,@ADD_DN_L) " +
                                    " SELECT SCOPE_IDENTITY()";
                    
                }
            else
            {
                // The update is keyed on txtIdS. It does not touch SaleMaliF, txtNumberS,
                // UserNewRec or DateNewRec, so those keep the values stored when the slip was
                // first created.
                cmdString = "Update Opt_tbl_Fish Set txtDateS = @txtDateS, cmbFram1 = @cmbFram1, lblCurF1 = @lblCurF1, txtDF1 = @txtDF1, txtCurTF1 = @txtCurTF1," +
                                        "txtCurF1 = @txtCurF1,cmbAdasi1 = @cmbAdasi1,lblCurA1 = @lblCurA1,txtDA1 = @txtDA1,txtCurTA1 = @txtCurTA1,txtCurA1 = @txtCurA1, " +
                                        "cmbFram2 = @cmbFram2,lblCurF2 = @lblCurF2,txtDF2 = @txtDF2,txtCurTF2 = @txtCurTF2,txtCurF2 = @txtCurF2,cmbAdasi2 = @cmbAdasi2,lblCurA2 = @lblCurA2, " +
                                        "txtDA2 = @txtDA2,txtCurTA2 = @txtCurTA2,txtCurA2 = @txtCurA2, cmbFram3 = @cmbFram3,lblCurF3 = @lblCurF3,txtDF3 = @txtDF3,txtCurTF3 = @txtCurTF3,txtCurF3 = @txtCurF3,cmbAdasi3 = @cmbAdasi3, " +
                                        "lblCurA3 = @lblCurA3,txtDA3 = @txtDA3,txtCurTA3 = @txtCurTA3,txtCurA3 = @txtCurA3, txtDesc3 = @txtDesc3," +
                                        "cmbDr = @cmbDr,txtCodeM = @txtCodeM,txtNameM = @txtNameM,cmbGender = @cmbGender,txtAge = @txtAge,txtMobile = @txtMobile, txtTel = @txtTel,SPH_D_R = @SPH_D_R,SPH_D_L = @SPH_D_L,SPH_N_R = @SPH_N_R,SPH_N_L = @SPH_N_L,CYL_D_R = @CYL_D_R, " +
                                        "CYL_D_L = @CYL_D_L,CYL_N_R = @CYL_N_R,CYL_N_L = @CYL_N_L,AXIS_D_R = @AXIS_D_R,AXIS_D_L = @AXIS_D_L,AXIS_N_R = @AXIS_N_R,AXIS_N_L = @AXIS_N_L,PD_D = @PD_D,PD_N = @PD_N,ADD_DN = @ADD_DN,txtCurTotal = @txtCurTotal,txtCurTakhfif = @txtCurTakhfif, " +
                                        "txtCurMandeh = @txtCurMandeh,UserEditRec = @UserEditRec,DateEditRec = @DateEditRec,txtDescTotal = @txtDescTotal,FlagTahvil = @FlagTahvil,FlagCurDr = @FlagCurDr,lblCurF11 = @lblCurF11,lblCurA11 = @lblCurA11,lblCurF22 = @lblCurF22, " +
                                        "lblCurA22 = @lblCurA22,lblCurF33 = @lblCurF33,lblCurA33 = @lblCurA33, " +
                                        "cmbTypeDid1 = @cmbTypeDid1,cmbTypeDid2 = @cmbTypeDid2,cmbTypeDid3 = @cmbTypeDid3 ,txtCurAdd1 = @txtCurAdd1,txtCurAdd2 = @txtCurAdd2,txtCurAdd3 = @txtCurAdd3, ADD_DN_L = @ADD_DN_L"+
                                        "  Where txtIdS = @txtIdS";
            }
            // One command serves both statements. Parameters used by both are added after the
            // block that adds the ones specific to insert or to edit.
            using (SqlConnection scUpdate = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand cmdUpdate = new SqlCommand(cmdString))
                {
                    cmdUpdate.Connection = scUpdate;
                    
                    string ccDate = "";
                    ccDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);


                    // A new slip records its creating user, its date, the year value
                    // VarPublic.SaleMali and the new number. An edit records the editing user and
                    // date, plus the id of the row to change.
                    if (FlagNewRec == true)
                    {
                        cmdUpdate.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                        cmdUpdate.Parameters.AddWithValue("@DateNewRec", ccDate);
                        cmdUpdate.Parameters.AddWithValue("@SaleMaliF", VarPublic.SaleMali);
                        // txtNumberS was just filled from the next-number lookup, so it holds
                        // whole-number text.
                        cmdUpdate.Parameters.AddWithValue("@txtNumberS", Convert.ToInt32(txtNumberS.Text));
                    }
                    else
                    {
                        cmdUpdate.Parameters.AddWithValue("@UserEditRec", VarPublic.StrUserName);
                        cmdUpdate.Parameters.AddWithValue("@DateEditRec", ccDate);
                        cmdUpdate.Parameters.AddWithValue("@txtIdS", Convert.ToInt32(txtIdS.Text));
                    }
                    // The slip date is stored exactly as the text shown in txtDateS.
                    cmdUpdate.Parameters.AddWithValue("@txtDateS", txtDateS.Text);

                    if (lblCurF1.Text == "") lblCurF1.Text = "0";
                    if (txtDF1.Text == "") txtDF1.Text = "0";
                    if (txtCurTF1.Text == "") txtCurTF1.Text = "0";
                    if (txtCurF1.Text == "") txtCurF1.Text = "0";

                    if (lblCurA1.Text == "") this.lblCurA1.Text = "0";
                    if (txtDA1.Text == "") this.txtDA1.Text = "0";
                    if (txtCurTA1.Text == "") this.txtCurTA1.Text = "0";
                    if (txtCurA1.Text == "") txtCurA1.Text = "0";

                    // The frame and lens names are stored as plain text, and the price, discount
                    // and total boxes of each slot are stored as doubles.
                    cmdUpdate.Parameters.AddWithValue("@cmbFram1", cmbFram1.Text);
                    cmdUpdate.Parameters.AddWithValue("@lblCurF1", Convert.ToDouble(lblCurF1.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtDF1", Convert.ToDouble(txtDF1.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurTF1", Convert.ToDouble(txtCurTF1.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurF1", Convert.ToDouble(txtCurF1.Text));
                    cmdUpdate.Parameters.AddWithValue("@cmbAdasi1", cmbAdasi1.Text);
                    cmdUpdate.Parameters.AddWithValue("@lblCurA1", Convert.ToDouble(lblCurA1.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtDA1", Convert.ToDouble(txtDA1.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurTA1", Convert.ToDouble(txtCurTA1.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurA1", Convert.ToDouble(txtCurA1.Text));


                    // Slot 2 uses the same "0" defaults, so an unused slot is stored as an empty
                    // name with zero amounts.
                    if (lblCurF2.Text == "") lblCurF2.Text = "0";
                    if (txtDF2.Text == "") txtDF2.Text = "0";
                    if (txtCurTF2.Text == "") txtCurTF2.Text = "0";
                    if (txtCurF2.Text == "") txtCurF2.Text = "0";

                    if (lblCurA2.Text == "") lblCurA2.Text = "0";
                    if (txtDA2.Text == "") txtDA2.Text = "0";
                    if (txtCurTA2.Text == "") txtCurTA2.Text = "0";
                    if (txtCurA2.Text == "") txtCurA2.Text = "0";

                    cmdUpdate.Parameters.AddWithValue("@cmbFram2", cmbFram2.Text);
                    cmdUpdate.Parameters.AddWithValue("@lblCurF2", Convert.ToDouble(lblCurF2.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtDF2", Convert.ToDouble(txtDF2.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurTF2", Convert.ToDouble(txtCurTF2.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurF2", Convert.ToDouble(txtCurF2.Text));
                    cmdUpdate.Parameters.AddWithValue("@cmbAdasi2", cmbAdasi2.Text);
                    cmdUpdate.Parameters.AddWithValue("@lblCurA2", Convert.ToDouble(lblCurA2.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtDA2", Convert.ToDouble(txtDA2.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurTA2", Convert.ToDouble(txtCurTA2.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurA2", Convert.ToDouble(txtCurA2.Text));


                    // Slot 3 follows the same pattern and also stores its description text.
                    if (lblCurF3.Text == "") lblCurF3.Text = "0";
                    if (txtDF3.Text == "") txtDF3.Text = "0";
                    if (txtCurTF3.Text == "") txtCurTF3.Text = "0";
                    if (txtCurF3.Text == "") txtCurF3.Text = "0";

                    if (lblCurA3.Text == "") lblCurA3.Text = "0";
                    if (txtDA3.Text == "") txtDA3.Text = "0";
                    if (txtCurTA3.Text == "") txtCurTA3.Text = "0";
                    if (txtCurA3.Text == "") txtCurA3.Text = "0";

                    cmdUpdate.Parameters.AddWithValue("@cmbFram3", cmbFram3.Text);
                    cmdUpdate.Parameters.AddWithValue("@lblCurF3", Convert.ToDouble(lblCurF3.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtDF3", Convert.ToDouble(txtDF3.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurTF3", Convert.ToDouble(txtCurTF3.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurF3", Convert.ToDouble(txtCurF3.Text));
                    cmdUpdate.Parameters.AddWithValue("@cmbAdasi3", cmbAdasi3.Text);
                    cmdUpdate.Parameters.AddWithValue("@lblCurA3", Convert.ToDouble(lblCurA3.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtDA3", Convert.ToDouble(txtDA3.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurTA3", Convert.ToDouble(txtCurTA3.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurA3", Convert.ToDouble(txtCurA3.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtDesc3", txtDesc3.Text);


                    // These minimum-price labels were already compared above. They get their
                    // defaults here because the comparisons converted them without any default.
                    if (lblCurF11.Text == "") lblCurF11.Text = "0";
                    if (lblCurA11.Text == "") lblCurA11.Text = "0";
                    if (lblCurF22.Text == "") lblCurF22.Text = "0";
                    if (lblCurA22.Text == "") lblCurA22.Text = "0";
                    if (lblCurF33.Text == "") lblCurF33.Text = "0";
                    if (lblCurA33.Text == "") lblCurA33.Text = "0";

                    cmdUpdate.Parameters.AddWithValue("@lblCurF11", Convert.ToDouble(lblCurF11.Text));
                    cmdUpdate.Parameters.AddWithValue("@lblCurA11", Convert.ToDouble(lblCurA11.Text));
                    cmdUpdate.Parameters.AddWithValue("@lblCurF22", Convert.ToDouble(lblCurF22.Text));
                    cmdUpdate.Parameters.AddWithValue("@lblCurA22", Convert.ToDouble(lblCurA22.Text));
                    cmdUpdate.Parameters.AddWithValue("@lblCurF33", Convert.ToDouble(lblCurF33.Text));
                    cmdUpdate.Parameters.AddWithValue("@lblCurA33", Convert.ToDouble(lblCurA33.Text));

                   
                    // The vision types are stored as text, already cleared for any slot without a
                    // lens.
                    cmdUpdate.Parameters.AddWithValue("@cmbTypeDid1", cmbTypeDid1.Text);
                    cmdUpdate.Parameters.AddWithValue("@cmbTypeDid2", cmbTypeDid2.Text);
                    cmdUpdate.Parameters.AddWithValue("@cmbTypeDid3", cmbTypeDid3.Text);
                   
                    //***************************************************          Customer

                    cmdUpdate.Parameters.AddWithValue("@cmbDr", cmbDr.Text);


                    // A "0" code is used only when the customer lookup was skipped and the box was
                    // empty; on a new slip the lookup has already filled it.
                    if (txtCodeM.Text == "") txtCodeM.Text = "0";
                    if (txtAge.Text == "") txtAge.Text = "0";
                    // The customer code is stored as Int32 here, while the customer table was
                    // given a double for it.
                    cmdUpdate.Parameters.AddWithValue("@txtCodeM", Convert.ToInt32(txtCodeM.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtNameM", txtNameM.Text);
                    cmdUpdate.Parameters.AddWithValue("@cmbGender", cmbGender.Text);
                    cmdUpdate.Parameters.AddWithValue("@txtAge", Convert.ToInt32(txtAge.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtMobile", txtMobile.Text);
                    cmdUpdate.Parameters.AddWithValue("@txtTel", txtTel.Text);
                    
                    //***************************************************         Nomreha
                    
                    cmdUpdate.Parameters.AddWithValue("@SPH_D_R", SPH_D_R.Text);
                    // The prescription values are passed as the raw text of their boxes, with no
                    // conversion, so whatever text the user typed is stored as is.
                    cmdUpdate.Parameters.AddWithValue("@SPH_D_L", SPH_D_L.Text);
                    cmdUpdate.Parameters.AddWithValue("@SPH_N_R", SPH_N_R.Text);
                    cmdUpdate.Parameters.AddWithValue("@SPH_N_L", SPH_N_L.Text);
                    cmdUpdate.Parameters.AddWithValue("@CYL_D_R", CYL_D_R.Text);
                    cmdUpdate.Parameters.AddWithValue("@CYL_D_L", CYL_D_L.Text);
                    cmdUpdate.Parameters.AddWithValue("@CYL_N_R", CYL_N_R.Text);
                    cmdUpdate.Parameters.AddWithValue("@CYL_N_L", CYL_N_L.Text);
                    cmdUpdate.Parameters.AddWithValue("@AXIS_D_R", AXIS_D_R.Text);
                    cmdUpdate.Parameters.AddWithValue("@AXIS_D_L", AXIS_D_L.Text);
                    cmdUpdate.Parameters.AddWithValue("@AXIS_N_R", AXIS_N_R.Text);
                    cmdUpdate.Parameters.AddWithValue("@AXIS_N_L", AXIS_N_L.Text);
                    cmdUpdate.Parameters.AddWithValue("@PD_D", PD_D.Text);
                    cmdUpdate.Parameters.AddWithValue("@PD_N", PD_N.Text);
                    cmdUpdate.Parameters.AddWithValue("@ADD_DN", ADD_DN.Text);
                    cmdUpdate.Parameters.AddWithValue("@ADD_DN_L", ADD_DN_L.Text);

                    //***************************************************         CurSum

                    if (txtCurMandeh.Text == "") txtCurMandeh.Text = "0";
                    // Discount and balance default to "0" before conversion. The total is
                    // converted with no default and relies on the empty check at the start of the
                    // handler.
                    if (txtCurTakhfif.Text == "") txtCurTakhfif.Text = "0";
                    if (txtCurMandeh.Text == "") txtCurMandeh.Text = "0";
                    cmdUpdate.Parameters.AddWithValue("@txtCurTotal", Convert.ToDouble(txtCurTotal.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurTakhfif", Convert.ToDouble(txtCurTakhfif.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurMandeh", Convert.ToDouble(txtCurMandeh.Text));

                    //***************************************************         CurSum

                    if (txtCurAdd1.Text == "") txtCurAdd1.Text = "0";
                    // The three extra amounts get the same "0" defaults.
                    if (txtCurAdd2.Text == "") txtCurAdd2.Text = "0";
                    if (txtCurAdd3.Text == "") txtCurAdd3.Text = "0";

                    cmdUpdate.Parameters.AddWithValue("@txtCurAdd1", Convert.ToDouble(txtCurAdd1.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurAdd2", Convert.ToDouble(txtCurAdd2.Text));
                    cmdUpdate.Parameters.AddWithValue("@txtCurAdd3", Convert.ToDouble(txtCurAdd3.Text));
                    // The overall description is stored as free text.
                    cmdUpdate.Parameters.AddWithValue("@txtDescTotal", txtDescTotal.Text);
                    //***************************************************         FlagTahvil

                    
                    cmdUpdate.Parameters.AddWithValue("@FlagTahvil", false);
                    // Both flags are written as false in both the insert and the update, so saving
                    // an existing slip also resets them.
                    cmdUpdate.Parameters.AddWithValue("@FlagCurDr", false);
                    
                    //*******************************   Insert
                    int ccIdFish = 0;
                    // Opening the connection and writing the slip are inside this try. If either
                    // fails, the payment loop below never runs.
                    try
                    {
                        scUpdate.Open();

                        if (FlagNewRec == true)
                        {
                            // ExecuteScalar returns the SCOPE_IDENTITY value, and Convert.ToInt32
                            // turns it into the new slip id. The id is also shown in txtIdS.
                            ccIdFish = Convert.ToInt32(cmdUpdate.ExecuteScalar());
                            txtIdS.Text = ccIdFish.ToString();
                        }
                        else
                        {
                            cmdUpdate.ExecuteNonQuery();
                            // For an edit, the payment rows are linked through the IdFish field,
                            // not through txtIdS.
                            ccIdFish = IdFish;
                        }
                        scUpdate.Close();

                        // This date text is computed the same way as the other stored dates, so
                        // the comparison with grid column 1 matches rows entered today.
                        string ccDateNew = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

                        
                            // Column 0 holds the cash-box id, and is empty or 0 for a payment not
                            // yet stored. New rows are inserted. Stored rows deleted from the list
                            // (column 6, btnDelCur) are deleted; the others are rewritten only
                            // when column 1 equals today's date text, so payments from earlier
                            // days are never changed here.
                            for (int icLoop = 0; icLoop < GridCur.RowCount; icLoop++)
                            {
                                // Choosing an insert sets FlagEditRecCur to false. That flag later
                                // picks the insert parameter set instead of the update one.
                                if (GridCur.Rows[icLoop].Cells[0].Value.ToString() == "" || GridCur.Rows[icLoop].Cells[0].Value.ToString() == "0")
                                {
                                    cmdString = "INSERT INTO tbl_Sandoq(R_Id,txtDateHazineh,txtCurHazineh,cmbVajeh,cmbDaryaft,txtKart," +
                                                "UserNameNew,DateNew,UserCodeNew,R_Markaz,txtDescHazineh,FlagClose,cmbNoe) VALUES (@R_Id_CurFish,@txtDateCur,@txtCurDaryaft,@cmbVajeh,@cmbDaryaft,@txtKart," +
                                                "@UserNewRec,@DateNewRec,@UserCodeNew,@R_Markaz,@txtDescHazineh,@FlagClose,@cmbNoe)";
                                    FlagEditRecCur = false;
                                }
                                else if (Convert.ToBoolean(GridCur.Rows[icLoop].Cells[6].Value))
                                {
                                    // VarPublic.deleteRow is given the table, the key column and
                                    // the row's id text. The continue then skips building a
                                    // command for this row.
                                    VarPublic.deleteRow("tbl_Sandoq", "idSandoq", GridCur.Rows[icLoop].Cells[0].Value.ToString());
                                    continue;
                                }
                                else
                                {
                                    if (GridCur.Rows[icLoop].Cells[1].Value.ToString() == ccDateNew)
                                    {
                                        cmdString = "Update tbl_Sandoq Set txtDateHazineh = @txtDateCur, txtCurHazineh = @txtCurDaryaft, cmbVajeh = @cmbVajeh, cmbDaryaft = @cmbDaryaft, txtKart = @txtKart Where idSandoq = @IdCurFish";
                                        FlagEditRecCur = true;
                                    }
                                    else
                                        continue;
                                }
                                // Every payment row gets its own connection and command, built
                                // from the cmdString chosen for that row.
                                using (SqlConnection scUpdateCur = new SqlConnection(VarPublic.StrConnection))
                                {
                                    using (SqlCommand cmdUpdateCur = new SqlCommand(cmdString))
                                    {
                                        cmdUpdateCur.Connection = scUpdateCur;
                                        // R_Id links each new cash-box row to the slip id taken
                                        // from the insert or from IdFish. The update text does not
                                        // use this parameter.
                                        cmdUpdateCur.Parameters.AddWithValue("@R_Id_CurFish", ccIdFish);
                                        cmdUpdateCur.Parameters.AddWithValue("@txtDateCur", GridCur.Rows[icLoop].Cells[1].Value.ToString());
                                        // Columns 1 to 5 give the date, amount, type, receipt
                                        // method and card text. The amount is converted to double.
                                        cmdUpdateCur.Parameters.AddWithValue("@txtCurDaryaft", Convert.ToDouble(GridCur.Rows[icLoop].Cells[2].Value));
                                        cmdUpdateCur.Parameters.AddWithValue("@cmbVajeh", GridCur.Rows[icLoop].Cells[3].Value.ToString());
                                        cmdUpdateCur.Parameters.AddWithValue("@cmbDaryaft", GridCur.Rows[icLoop].Cells[4].Value.ToString());
                                        cmdUpdateCur.Parameters.AddWithValue("@txtKart", GridCur.Rows[icLoop].Cells[5].Value.ToString());
                                        // The insert needs the creator, date, user code and fixed
                                        // values, while the update needs only the row id. Each
                                        // statement uses only the parameters named in its own
                                        // text.
                                        if (FlagEditRecCur == false)
                                        {
                                            cmdUpdateCur.Parameters.AddWithValue("@UserNewRec", VarPublic.StrUserName);
                                            cmdUpdateCur.Parameters.AddWithValue("@DateNewRec", ccDateNew);
                                            cmdUpdateCur.Parameters.AddWithValue("@UserCodeNew", VarPublic.IdUser);
                                            // New payments are stored with R_Markaz 1, FlagClose 0
                                            // and the fixed cmbNoe text.
                                            cmdUpdateCur.Parameters.AddWithValue("@R_Markaz", 1);
                                            // The description names the slip number, taken from
                                            // txtNumberS after it was set for a new slip.
                                            cmdUpdateCur.Parameters.AddWithValue("@txtDescHazineh", "ثبت مبلغ از بخش صدور فیش به شماره " + txtNumberS.Text);
                                            cmdUpdateCur.Parameters.AddWithValue("@FlagClose", 0);
                                            cmdUpdateCur.Parameters.AddWithValue("@cmbNoe", "واریز");
                                        }
                                        else
                                        {
                                            cmdUpdateCur.Parameters.AddWithValue("@IdCurFish", Convert.ToInt32(GridCur.Rows[icLoop].Cells[0].Value));
                                        }
                                        // A failed payment row is reported and the loop goes on
                                        // with the next row, so earlier and later rows can still
                                        // be saved.
                                        try
                                        {
                                            scUpdateCur.Open();
                                            cmdUpdateCur.ExecuteNonQuery();
                                            scUpdateCur.Close();
                                        }
                                        catch (SqlException ex)
                                        {

                                            FrmMessage frmM = new FrmMessage();
                                            frmM.lblMessage.Text = "اشکالی در ثبت اطلاعات مالی به وجود آمده است";
                                            frmM.picAlarm.Visible = true;
                                            frmM.btnOk.Visible = true;
                                            frmM.ShowDialog();
                                            MessageBox.Show(Environment.NewLine + ex.ToString());
                                        }
                                    }
                                }
                            }
                        
                        // FrmPayam opens with Show, so it does not block the rest of the handler.
                        FrmPayam frmP = new FrmPayam();
                        frmP.Show();

                        // DataForm runs after the payments are written, followed by disabling save
                        // so the same slip is not inserted again by a second click.
                        DataForm();
                        btnSave.Enabled = false;
                        btnPrintK.Enabled = true; btnPrintM.Enabled = true;
                        btnPrintM.Focus();
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is handled here. It covers opening the connection and
                        // writing the slip itself; payment-row errors are handled inside the loop.
                        FrmMessage frmM = new FrmMessage();
                        frmM.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمد";
                        frmM.picAlarm.Visible = true;
                        frmM.btnOk.Visible = true;
                        frmM.ShowDialog();
                        MessageBox.Show(Environment.NewLine + ex.ToString());
                    }
                }
            }
        }
    }
}
