/*
 * Handles the two save actions of the barcode sales form: one adds or updates a single line on the
 * invoice grid, the other validates and stores the whole invoice. btnSaveRow_Click turns the typed
 * or scanned code into a product, either a plain code, a barcode, a weighing-scale label carrying
 * weight, or a two-scan total-price scale label. It then reads the product row from
 * Store_tbl_Kala, checks stock, computes discount and VAT, and passes the line to AddRowGrid.
 * btnSave_Click checks warehouse, date, customer, items, discount and numbering before routing to
 * SaveFactor or SavePishFactor. After a full invoice save it replaces earlier cash records when
 * editing, runs the payment handler and resets the form. Both handlers share form fields such as
 * FlagNewItem, FlagReadCurTarazoTotal and the scale settings across calls.
 */
using PosAnbar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Data.Odbc;
using DevComponents.DotNetBar.Charts;
using Atf.UI;
using BrameZa.Classes;
using Jil;
using PosAnbar.MahakScales;

namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
        private void btnSaveRow_Click(object sender, EventArgs e)
        {
            #region قبل از ذخیره
            // Returns at once when the button is disabled, so a call made other than by a real
            // click does nothing.
            if (btnSaveRow.Enabled == false) return;
            if (txtCodeKala.Text == "")
            {
                {
                    FrmMessage frmMsg1 = new FrmMessage();
                    frmMsg1.lblMessage.Text = "کد کالا/خدمات وارد نشده است";
                    frmMsg1.picAlarm.Visible = true;
                    frmMsg1.btnOk.Visible = true;
                    frmMsg1.ShowDialog();
                }
                // After the warning, the first tab is selected and the code box gets focus so the
                // user can type the code right away.
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
            }
            else
            {
                if (txtTedad.Text == "") txtTedad.Text = "1";
                // tedadAshar is a form field, reset here and refilled from the txtAshar column
                // only when the product is read from the database.
                tedadAshar = 0;
                double takhfif = 0;
                bool breakP = false;
                string keshvari = "";
                bool FlagTedad = false;
                bool FlagTarazoFound = false;

                // New-line path; the edit path further down runs only when FlagNewItem is false.
                if (FlagNewItem == true)
                {                 
                    txtDescKala.Text = "";
                    txtCurVahed.Text = "0";
                    if (txtTakhfifDarsad.Text == "") txtTakhfifDarsad.Text = "0";
                    txtTakhfifCur.Text = "0";
                    #region بررسی سیستم ترازوی محاسبه قیمت تمام شده و خواندن بارکد
                    // The total-price scale needs two scans over two clicks;
                    // ReadCodeForTotalTarazo carries the state between them.
                    if (FlagchkTarazoTotal == true)
                    {
                        // First scan: when the code equals the CodeTarazoTotal shortcut, the flag
                        // is set, both boxes are cleared and the handler returns, waiting for the
                        // price label.
                        if (ReadCodeForTotalTarazo == false && CodeTarazoTotal == txtCodeKala.Text)
                        {
                            //تا زمانی که کد میانبر قیمت تمام شده بخواند برابر با صفر بوده پس از خواندن برابر با 1                           
                            ReadCodeForTotalTarazo = true;
                            txtCodeKala.Text = ""; txtBarcodeNew.Text = "";
                            return;
                        }
                        else
                            if (ReadCodeForTotalTarazo == true)
                        {
                            // Second scan: the last TarazoCurTedad characters are the price, the
                            // product code is replaced by CodeKalaForTarazoTotal, and the quantity
                            // is fixed at 1.
                            string BarkoodTarazoTotal = VarPublic.Right(txtCodeKala.Text, TarazoCurTedad);
                            txtCodeKala.Text = CodeKalaForTarazoTotal;
                            txtTedad.Text = "1";
                            double CurForosh = Convert.ToDouble(BarkoodTarazoTotal);
                            // Only the toman-on-scale, rial-for-sale case is converted, by
                            // multiplying by 10; for example 4500 becomes 45000. Any other unit
                            // mismatch leaves the price as read.
                            if (StrVahedCurTarazo != StrVahedCurSale) //تنظیم واحد پولی
                            {
                                if (StrVahedCurSale == "ریال")
                                {
                                    if (StrVahedCurTarazo == "تومان")
                                    {
                                        CurForosh = CurForosh * 10;
                                    }
                                }
                            }
                            txtCurVahed.Text = CurForosh.ToString();
                            // The flag is cleared so the next scan is again checked against the
                            // shortcut. FlagReadCurTarazoTotal makes the database step below keep
                            // this price instead of the stored selling price.
                            ReadCodeForTotalTarazo = false;
                            FlagReadCurTarazoTotal = true;
                        }
                    }

                    #endregion
                    #region در صورت دریافت ترازودستگاه رقم تعداد را در ستون مورد نظر قرار داده و دارای سیستم ترازو باشد
                    // Weight-label parsing runs only for the ordinary scale, not in total-price
                    // mode.
                    if (FlagTarazo == true && FlagchkTarazoTotal == false)
                    {
                        //کد پیش
                        string CodePish = TarazoPish.ToString();
                        // The label is taken as the prefix (TarazoPish), then TarazoCodeKala code
                        // digits, then TarazoVazn weight digits. Only that many leading characters
                        // are kept.
                        int LenPish = CodePish.Length;

                        //استخراج بارکد از رشته دریافتی
                        string FindBarkood = VarPublic.Left(txtCodeKala.Text, TarazoCodeKala + LenPish + TarazoVazn);

                        //بررسی کد پیش برای صحت وجود کد
                        string NewFindBarkood = VarPublic.Left(FindBarkood, LenPish);
                        // A label counts as a scale label only when its leading characters match
                        // the prefix; otherwise the text stays as typed and FlagTarazoFound stays
                        // false.
                        if (CodePish == NewFindBarkood)
                        {
                            FlagTarazoFound = true;
                            //کد کالا
                            txtCodeKala.Text = VarPublic.Mid(FindBarkood, LenPish, TarazoCodeKala);

                            //تعداد
                            string VaznDigits = VarPublic.Right(FindBarkood, TarazoVazn);
                            // The weight digits are split with TarazoAshar digits after the
                            // decimal point. For example, with TarazoVazn 5 and TarazoAshar 3, the
                            // digits "01234" become "01" + "." + "234", which is 1.234.
                            string VaznText = VarPublic.Left(VaznDigits, TarazoVazn - TarazoAshar);
                            VaznText = VaznText + "." + VarPublic.Right(VaznDigits, TarazoAshar);

                            double Vazn = Convert.ToDouble(VaznText);
                            // The weight becomes the line quantity, and FlagTarazoFound keeps the
                            // later steps from resetting it to 1.
                            txtTedad.Text = Vazn.ToString();
                        }
                        else
                        {
                            FlagTarazoFound = false;
                        }
                    }
                    #endregion
                    #region سطر تغيير
                    using (SqlConnection condb = new SqlConnection(VarPublic.StrConnection))
                    {

                        double BarcodeFind = 0;
                        // A nonzero result replaces the typed barcode with that number as the
                        // product code; zero leaves the text unchanged so it is looked up directly
                        // as a code.
                        BarcodeFind = ClassSabtStore.FindKalaWithBarCode(txtCodeKala.Text);
                        if (BarcodeFind != 0) txtCodeKala.Text = BarcodeFind.ToString();

                        condb.Open();
                        string strSelect = "";
                        // The product is looked up by the CodeKala column with a parameter, so the
                        // typed text is never spliced into the SQL.
                        strSelect = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala";

                        using (SqlCommand SqlCmd1 = new SqlCommand(strSelect, condb))
                        {
                            SqlCmd1.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            SqlDataReader SqlRdr1 = SqlCmd1.ExecuteReader();

                            if (SqlRdr1.Read())
                            {
                                breakP = false;
                                // Columns are read by position here: column 2 is the code and
                                // column 3 the description. Column 1, read below into keshvari,
                                // decides between goods and services.
                                txtCodeKala.Text = SqlRdr1.GetDouble(2).ToString();
                                txtDescKala.Text = SqlRdr1.GetString(3);
                                // The quantity is reset to 1 unless it came from a scale label, or
                                // a temporary invoice is being read (FlagReadFactortmp) and a
                                // quantity is already present.
                                if (FlagTarazoFound == false)
                                {
                                    if (FlagReadFactortmp == false)
                                    {
                                        txtTedad.Text = "1";
                                    }
                                    else
                                    {
                                        if (txtTedad.Text == "")
                                        {
                                            txtTedad.Text = "1";
                                        }
                                    }
                                }

                                // Price, discount, decimals and purchase price are loaded only
                                // when the price did not come from a total-price label. Null
                                // columns fall back to 0.
                                if (FlagReadCurTarazoTotal == false)
                                {
                                    if (SqlRdr1["txtCurForosh"] != DBNull.Value) txtCurVahed.Text = Convert.ToDouble(SqlRdr1["txtCurForosh"]).ToString();
                                    else txtCurVahed.Text = "0";

                                    if (SqlRdr1["txtTakhfifEnd"] != DBNull.Value) takhfif = Convert.ToDouble(SqlRdr1["txtTakhfifEnd"]);
                                    else takhfif = 0;

                                    // When txtTakhfifEnd is positive, the percent shown is taken
                                    // from column 12 by position, not from txtTakhfifEnd itself.
                                    if (takhfif > 0) txtTakhfifDarsad.Text = SqlRdr1.GetDouble(12).ToString();
                                    else txtTakhfifDarsad.Text = "0";

                                    if (SqlRdr1["txtAshar"] != DBNull.Value) tedadAshar = Convert.ToInt32(SqlRdr1["txtAshar"]);
                                    else tedadAshar = 0;

                                    if (SqlRdr1["txtCurKharid"] != DBNull.Value) txtCurKharid.Text = SqlRdr1["txtCurKharid"].ToString();
                                    else txtCurKharid.Text = "0";
                                }
                                keshvari = SqlRdr1.GetString(1);
                                // FlagTedad ends up true in both branches, so any product that was
                                // found reaches the stock and discount step.
                                if (txtCurVahed.Text != "" && txtCurVahed.Text != "0")
                                {
                                    if (FlagTarazoFound == false)
                                    {
                                        if (FlagReadFactortmp == false)
                                        {
                                            txtTedad.Text = "1";
                                        }
                                        else
                                        {
                                            if (txtTedad.Text == "")
                                            {
                                                txtTedad.Text = "1";
                                            }
                                        }
                                    }
                                    FlagTedad = true;
                                }
                                else
                                {
                                    FlagTedad = true;
                                }
                                condb.Close();
                                SqlRdr1.Close();
                            }
                            else
                            {
                                SqlRdr1.Close();
                                condb.Close();
                                // Unknown code: with VarSet.FlagKalaFromSale the user may create
                                // the product; otherwise a plain not-found message is shown.
                                if (VarSet.FlagKalaFromSale == true)
                                {
                                    FlagViewMsgForBarcode = true; //نمایش پیام
                                    FrmMessage frmMsg1 = new FrmMessage();
                                    frmMsg1.lblMessage.Text = "کد و یا بارکد وارد شده شناسایی نشد؛ آیا تمایل به ایجاد آن دارید؟";
                                    frmMsg1.btnYes.Visible = true;
                                    frmMsg1.btnCancel.Visible = true;
                                    frmMsg1.imgSoal.Visible = true;
                                    frmMsg1.btnYes.Focus();
                                    frmMsg1.ShowDialog();
                                    // ValReturnMsg 1 means the user chose yes. The code is handed
                                    // to FrmKalaFast through VarPublic.StrSelect06, and a
                                    // non-empty value on return is taken as the saved product's
                                    // code.
                                    if (VarPublic.ValReturnMsg == 1)
                                    {
                                        VarPublic.StrSelect06 = txtCodeKala.Text;
                                        FrmKalaFast frmKala = new FrmKalaFast();
                                        frmKala.ShowDialog();
                                        if (VarPublic.StrSelect06 != "") //کالای جدید ذخیره گشته است
                                        {
                                            FlagViewMsgForBarcode = false; //عدم نمایش پیام
                                            txtCodeKala.Text = VarPublic.StrSelect06;
                                            // The new code is run through txtCodeKala_Leave, but
                                            // this click still ends at the return below without
                                            // adding a row.
                                            txtCodeKala_Leave(sender, e);
                                        }
                                    }
                                }
                                else
                                {
                                    FrmMessage frmMsg1 = new FrmMessage();
                                    frmMsg1.lblMessage.Text = "کد/بارکد مورد نظر شناسایی نشد";
                                    frmMsg1.picAlarm.Visible = true;
                                    frmMsg1.btnOk.Visible = true;
                                    frmMsg1.ShowDialog();
                                }
                                superTabControl1.SelectedTabIndex = 0;
                                txtCodeKala.Focus();
                                return;
                            }
                        }
                        if (FlagTedad == true)
                        {
                            #region
                            // Service items enable the description box and skip the stock check.
                            if (keshvari == "خدمات") txtDescKala.Enabled = true;
                            else
                            {
                                txtDescKala.Enabled = false;
                                // With VarSet.FlagMojodi on, MojodiK is compared with the quantity
                                // after MojodiKala runs for the code. A shortfall clears the code
                                // and stops the line from being added.
                                if (VarSet.FlagMojodi == true)
                                {
                                    MojodiKala(Convert.ToDouble(txtCodeKala.Text));
                                    if (MojodiK < Convert.ToDouble(txtTedad.Text))
                                    {
                                        txtCodeKala.Text = "";
                                        FlagTedad = false;
                                        FrmMessage frmMsg1 = new FrmMessage();
                                        frmMsg1.lblMessage.Text = "کالای انتخابی فاقد موجودی لازم برای صدور فاکتور می باشد";
                                        frmMsg1.picAlarm.Visible = true;
                                        frmMsg1.btnOk.Visible = true;
                                        frmMsg1.ShowDialog();
                                        if (grpTedad.Visible) grpTedad.Visible = false;
                                        superTabControl1.SelectedTabIndex = 0;
                                        txtCodeKala.Focus();
                                        return;
                                    }
                                }
                            }

                            // Discount amount = quantity × unit price × percent / 100; for example
                            // 3 × 100000 × 10 / 100 = 30000. With an empty or zero percent,
                            // txtTakhfifCur stays at the 0 set earlier.
                            if (txtTakhfifDarsad.Text != "" && txtTakhfifDarsad.Text != "0") txtTakhfifCur.Text = (Convert.ToDouble(txtTedad.Text) *
                                           Convert.ToDouble(txtCurVahed.Text) * (Convert.ToDouble(txtTakhfifDarsad.Text) / 100)).ToString();

                            #endregion
                            // A service line is not added yet: the description tab is opened for
                            // the user to fill in, and the handler returns.
                            if (txtDescKala.Enabled == true)//در صورت ورود به کد خدمات تاییدیه توضیحات چک شود
                            {
                                FlagViewMsgForBarcode = true;
                                superTabControl1.SelectedTabIndex = 1;
                                txtDescKala.Focus();
                                FlagViewMsgForBarcode = false;
                                return;
                            }
                            else
                            {
                                #region محاسبه مالیات بر ارزش افزوده
                                double MaliyatRow = 0;
                                if (FlagMaliyat == true)
                                {
                                    // VAT = (quantity × unit price − txtTakhfifCur, the line's
                                    // discount) × MaliyatDarsad / 100. Example: (3 × 100000 − 30000)
                                    // × 9 / 100 = 24300. When FlagMaliyat is false, VAT is 0.
                                    MaliyatRow = (Convert.ToDouble(txtCurVahed.Text) * Convert.ToDouble(txtTedad.Text) - Convert.ToDouble(txtTakhfifCur.Text)) * (MaliyatDarsad / 100);
                                }
                                #endregion
                                // The seventh argument, the quantity change, is "0" for a new
                                // line; only the edit path passes a difference.
                                AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, txtCurVahed.Text, txtTakhfifDarsad.Text,
                                    txtTakhfifCur.Text, "0", txtCurKharid.Text, txtDescRadif.Text, MaliyatRow.ToString());
                                // Cleared after the row is added, so the next product reads its
                                // price from the database again.
                                FlagReadCurTarazoTotal = false;
                            }
                        }
                        condb.Close();
                    }
                    #endregion
                }
                #region توضیحات ویرایش
                // Edit path: MeghdarCam is the new quantity minus the quantity before editing
                // (meghdarGhableEdit), passed to AddRowGrid as the change. For example, 2 to 5
                // gives "3" and 5 to 2 gives "-3".
                if (FlagNewItem == false)
                {
                    string MeghdarCam = "0";
                    MojodiKala(Convert.ToDouble(txtCodeKala.Text));

                    if (meghdarGhableEdit < Convert.ToDouble(txtTedad.Text))
                    {
                        MeghdarCam = (Convert.ToDouble(txtTedad.Text) - meghdarGhableEdit).ToString();
                    }

                    if (meghdarGhableEdit > Convert.ToDouble(txtTedad.Text))
                    {
                        MeghdarCam = (Convert.ToDouble(txtTedad.Text) - meghdarGhableEdit).ToString();
                        // A decrease is refused when MojodiK is below the amount removed; for
                        // example, 5 to 2 is blocked if MojodiK is under 3.
                        if (MojodiK < meghdarGhableEdit - Convert.ToDouble(txtTedad.Text))
                        {
                            FrmMessage frmMsg1 = new FrmMessage();
                            frmMsg1.lblMessage.Text = "موجودی کالای انتخابی کمتر از مقدار کسر شده می باشد، امکان تغییر موجودی امکان پذیر نمی باشد";
                            frmMsg1.picAlarm.Visible = true;
                            frmMsg1.btnOk.Visible = true;
                            frmMsg1.ShowDialog();
                            return;
                        }
                    }
                    if (meghdarGhableEdit == Convert.ToDouble(txtTedad.Text))
                    {
                        MeghdarCam = "0";
                    }

                    // Edited lines are passed with a VAT of "0", unlike new lines.
                    AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, txtCurVahed.Text, txtTakhfifDarsad.Text,
                        txtTakhfifCur.Text, MeghdarCam, txtCurKharid.Text, txtDescRadif.Text, "0");
                    FlagReadCurTarazoTotal = false;
                }
                #endregion
                txtCodeKala.Enabled = true;
                if (keshvari == "خدمات") txtDescKala.Enabled = true;
                else txtDescKala.Enabled = false;
                // FlagNewItem goes back to true after each save, so an edit covers only one line
                // and the next click adds a new one.
                FlagNewItem = true;
            }
            #endregion
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
             // Same disabled-button guard as the row save.
             if (btnSave.Enabled == false) return;
            // Marks the invoice as a sale, not a return, before any save path runs.
            VarPublic.FlagBarghashtFactor = false; //تعیین نوع این که فاکتور برگشت نمی باشد
            #region قبل از ذخیره
            if (cmbNameAnbar.Text == "")
            {
                // Each failed check sets FlagSaveTrue false, shows a message and returns before
                // anything is saved.
                FlagSaveTrue = false;
                FrmMessage frmMsg1 = new FrmMessage();
                frmMsg1.lblMessage.Text = "انبار مرجع صدور فاکتور را تعیین نمایید";
                frmMsg1.picAlarm.Visible = true;
                frmMsg1.btnOk.Visible = true;
                frmMsg1.ShowDialog();
                return;
            }
            else if (txtDateFactor.Text == "" || txtDateFactor1.Text == "")
            {
                FlagSaveTrue = false;
                FrmMessage frmMsg1 = new FrmMessage();
                frmMsg1.lblMessage.Text = "تاریخ فاکتور مشخص نشده است";
                frmMsg1.picAlarm.Visible = true;
                frmMsg1.btnOk.Visible = true;
                frmMsg1.ShowDialog();
                return;
            }
            else
            {
                // A blank customer is filled with the repeated customer when FlagTekrarKharidar is
                // on, loaded through txtCodeKh_Leave. Otherwise it becomes code "0" with a
                // placeholder name.
                if (txtCodeKh.Text == "")
                {
                    if (FlagTekrarKharidar == true)
                    {
                        txtCodeKh.Text = codeTekrarKharidar.ToString();
                        txtCodeKh_Leave(sender, e);
                    }
                    else
                    {
                        txtCodeKh.Text = "0";
                        txtNameKh.Text = "بدون اشتراک";
                    }

                }
                if (GridFactor.RowCount == 0)
                {
                    FlagSaveTrue = false;
                    FrmMessage frmMsg1 = new FrmMessage();
                    frmMsg1.lblMessage.Text = "فاکتور جاری فاقد آیتم برای ثبت می باشد";
                    frmMsg1.picAlarm.Visible = true;
                    frmMsg1.btnOk.Visible = true;
                    frmMsg1.ShowDialog();
                    return;
                }
                if (txtDarsadT_Total.Text != "")
                {
                    if (Convert.ToDouble(txtDarsadT_Total.Text) > 100)
                    {
                        FlagSaveTrue = false;
                        FrmMessage frmMsg1 = new FrmMessage();
                        frmMsg1.lblMessage.Text = "درصد تخفیف نمی تواند بزرگتر از 100 باشد";
                        frmMsg1.picAlarm.Visible = true;
                        frmMsg1.btnOk.Visible = true;
                        frmMsg1.ShowDialog();
                        return;
                    }
                }
                // With manual numbering, a number must be typed; the invoice is then saved under it,
                // as with system numbering (SaveFactor numbers only under FlagNumberSystem).
                if (FlagNumberSystem == false)
                {
                    if (txtNumFactor.Text == "")
                    {
                        FlagSaveTrue = false;
                        FrmMessage frmMsg1 = new FrmMessage();
                        frmMsg1.lblMessage.Text = "شماره فاکتور تعیین نشده است،" +
                            "در تنظیمات نرم افزار آنرا به صورت غیرسیستمی مشخص نموده اید";
                        frmMsg1.picAlarm.Visible = true;
                        frmMsg1.btnOk.Visible = true;
                        frmMsg1.ShowDialog();
                        return;
                    }
                }
                {
                    FlagSaveTrue = true;
                    // Pre-invoices and temporary invoices go to SavePishFactor and return after
                    // resetting the form. The cash-box and payment steps below run only for a full
                    // invoice saved by SaveFactor.
                    if (FlagPishFactorInForm == false && FlagFactorTempInForm == false)
                    {
                        SaveFactor();
                    }
                    else
                    {
                        SavePishFactor();
                        #region وضعیت متغیر شماره فاکتور یدک ذخیره قبلی
                        // txtCurFactorGhabli keeps the just-saved amount before btnNew clears the
                        // form.
                        txtCurFactorGhabli.Text = txtCurFactor.Text;
                        if (FlagSavePrint == false)
                        {
                            btnNew.PerformClick();
                            if (FlagTekrarKharidar == true)
                            {
                                txtCodeKh.Text = codeTekrarKharidar.ToString();
                                txtCodeKh.Focus();
                                superTabControl1.SelectedTabIndex = 0;
                                txtCodeKala.Focus();
                            }
                        }
                        #endregion
                        CheckAccess(); //بررسی دسترسی های کاربر
                        return;
                    }
                }
                #endregion
                // FlagSaveTrue was set true just before SaveFactor, so this block is skipped only
                // if its value changes in between.
                if (FlagSaveTrue == true)
                {
                    if (FlagNewRec == false)
                    {
                        // When editing an existing invoice, its earlier tbl_Sandoq and
                        // KhaVarizHesab rows are deleted by the invoice id before the payment is
                        // recorded again. The user action is logged with the invoice number, which
                        // Convert.ToInt32 requires to be numeric.
                        VarPublic.deleteRow("tbl_Sandoq", "R_Id", txtIdFactor.Text);
                        VarPublic.deleteRow("KhaVarizHesab", "R_IDNumFactor", txtIdFactor.Text);
                        VarPublic.SaveUserAction("ویرایش فاکتور", "فاکتور فروش", "حذف مبلغ فاکتور ثبت شده قبلی و جایگزینی آن با مبلغ فاکتور ویرایش شده به شماره " + txtNumFactor.Text, Convert.ToInt32(txtNumFactor.Text));
                    }
                    // The payment handler is called directly to record the amount for the saved
                    // invoice.
                    btnPardakhtCur_Click(sender, e);
                    #region وضعیت متغیر شماره فاکتور یدک ذخیره قبلی
                    txtCurFactorGhabli.Text = txtCurFactor.Text;
                    // Without FlagSavePrint the form is reset for a new invoice, and the repeated
                    // customer code is put back before focus moves to the product code.
                    if (FlagSavePrint == false)
                    {
                        btnNew.PerformClick();
                        if (FlagTekrarKharidar == true)
                        {
                            txtCodeKh.Text = codeTekrarKharidar.ToString();
                            txtCodeKh.Focus();
                            superTabControl1.SelectedTabIndex = 0;
                            txtCodeKala.Focus();
                        }
                    }
                    #endregion
                }
                // User permissions are checked again after every path that gets past validation.
                CheckAccess(); //بررسی دسترسی های کاربر
            }
        }
    }
}
