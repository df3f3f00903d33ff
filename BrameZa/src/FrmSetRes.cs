namespace BrameZa
{
    /// <summary>
    /// The restaurant settings: the Res_SetSoft row of the current fiscal year VarPublic.SaleMali (FrmMasterRes.cs:462,
    /// btnSetSoft; FrmStandMenu.cs:727 after "order settings for the current fiscal year are not done"). FrmStandMenu,
    /// FrmSefareshTable, FrmTablet.CallSetting, the invoice forms and ClassSabtMoshraek read that row.
    /// </summary>
    public class FrmSetRes : FrmTableRowSet
    {
        public FrmSetRes() : base("Res_SetSoft", "تنظیمات نرم افزار", "SaleMali")
        {
            Name = "FrmSetRes";
            // FrmTablet.CallSetting, FrmStandMenu.CallSetting/CallSettingSoft, FrmSefareshTable.CallSetting
            AddGroup("فاکتور: مالیات، حق سرویس، تخفیف و رند",
                "chkCalcMaliyat|محاسبه مالیات بر ارزش افزوده", "txtDarsadMaliyat|درصد مالیات ارزش افزوده",
                "chkTakhfifAfterMaliyat|تخفیف پس از محاسبه مالیات", "chkServiceInMaliyat|حق سرویس مشمول مالیات نباشد",
                "chkSyaerInMaliyat|سایر هزینه ها مشمول مالیات نباشد", "chkCalcService|محاسبه حق سرویس",
                "txtDarsadService|درصد حق سرویس", "chkRound|مبلغ قابل پرداخت رند شود", "txtRound|رند به مضرب",
                "chkTakhfif|تخفیف کلی فاکتور", "txtTakhfif|درصد تخفیف کلی");
            // FrmTablet.CallSetting, FrmStandMenu, FrmSefareshTable.CallSetting
            AddGroup("ثبت سفارش",
                "chkZamanEjbari|زمان سفارش اجباری باشد", "chkSabtNew|پس از ثبت، فاکتور جدید باز شود",
                "chkVajeh|دریافت وجه پس از ثبت فاکتور", "chkViewSumSale|نمایش جمع فروش",
                "chkBarCode|ورود مشتری با بارکد", "chkViewMojodi|نمایش موجودی تولید غذا",
                "chkNoSabtNoTolid|بدون موجودی فروش ثبت نشود", "chkGharardadWithDasteh|قیمت قرارداد براساس دسته",
                "chkSelectMarkaz|تعیین مرکز اجباری باشد");
            // FrmStandMenu.CallSetting; the card reader also frmCompany
            AddGroup("استند: بسته بندی، حمل و کارتخوان",
                "chkBastehBandi|محاسبه هزینه بسته بندی", "CurBastehBandi|مبلغ بسته بندی",
                "chkHamle|محاسبه هزینه حمل", "CurHamle|مبلغ حمل", "chkWithKart|سفارش با کارت مشتری (کارتخوان)",
                "txtComPort|شماره پورت کارتخوان", "chkKartOneOnly|هر کارت فقط یک بار خرید");
            // FrmStandMenu, FrmSefareshTable.CallSetting, frmCompany and ClassSabtMoshraek (txtCodeEnteghal)
            AddGroup("مشتری و اعتبار",
                "chkCodeDefault|کد مشتری پیش فرض در فاکتور", "txtCodeDefault|کد مشتری پیش فرض",
                "chkNoSaleNoCode|بدون کد مشتری فروش ثبت نشود", "chkBedBes|ثبت بدهکار و بستانکار مشتری",
                "txtCodeEnteghal|انتقال مشترکین غیرفعال به بالای کد", "chkJayezeh|جایزه مراجعه مشتری",
                "txtTedadJayezeh|تعداد مراجعه برای جایزه",
                "cmbNoeJayezeh|نوع جایزه|کل فاکتور رایگان|اولین آیتم فاکتور رایگان|دو آیتم اول فاکتور رایگان|به انتخاب کاربر");
            // FrmStandMenu, FrmSefareshTable, FrmTablet, FrmManageTabletAndroid: the invoice numbering
            AddGroup("شماره فاکتور",
                "cmbTypeNumberFactor|دوره شماره گذاری فاکتور|روزانه|ماهانه|سالانه", "txtStartNumberFactor|شروع شماره فاکتور از");
            // FrmSelectPager
            AddGroup("پیجر", "txtTedadPager|تعداد پیجر", "txtPagerStartNumber|شروع شماره پیجر از");
        }
    }
}
