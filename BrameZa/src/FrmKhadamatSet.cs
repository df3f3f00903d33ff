namespace BrameZa
{
    /// <summary>
    /// The services settings (FrmMasterKhadamat.cs:91, btnSetSoft): the Res_SetSoft row of the current fiscal year
    /// VarPublic.SaleMali, which FrmKhadamatFactor, FrmKarwashFactor, FrmCarpetFactor, FrmLaundryFactor and
    /// ClassSabtMoshraek read.
    /// </summary>
    public class FrmKhadamatSet : FrmTableRowSet
    {
        public FrmKhadamatSet() : base("Res_SetSoft", "تنظیمات نرم افزار", "SaleMali")
        {
            Name = "FrmKhadamatSet";
            // FrmKhadamatFactor, FrmKarwashFactor, FrmLaundryFactor and FrmCarpetFactor (CallSetting/CallSettingSoft)
            AddGroup("فاکتور: مالیات و تخفیف",
                "chkCalcMaliyat|محاسبه مالیات بر ارزش افزوده", "txtDarsadMaliyat|درصد مالیات ارزش افزوده",
                "chkTakhfifAfterMaliyat|تخفیف پس از محاسبه مالیات", "chkSyaerInMaliyat|سایر هزینه ها مشمول مالیات نباشد",
                "chkTakhfif|تخفیف کلی فاکتور", "txtTakhfif|درصد تخفیف کلی");
            // FrmKhadamatFactor (commission), FrmKarwashFactor, FrmLaundryFactor (days to delivery)
            AddGroup("ثبت فاکتور",
                "chkSabtNew|پس از ثبت، فاکتور جدید باز شود", "chkVajeh|دریافت وجه پس از ثبت فاکتور",
                "chkViewSumSale|نمایش جمع فروش", "chkSelectMarkaz|تعیین مرکز اجباری باشد",
                "chkTedadKhadamat|خدمت تکراری به تعداد آن افزوده شود", "txtTedadRoz|تعداد روز تا تحویل",
                "NoeSodorHavaleh|نوع محاسبه پورسانت|براساس پرسنل|براساس خدمات");
            // FrmKhadamatFactor, FrmKarwashFactor; ClassSabtMoshraek (txtCodeEnteghal)
            AddGroup("مشتری و اعتبار",
                "chkCodeDefault|کد مشتری پیش فرض در فاکتور", "txtCodeDefault|کد مشتری پیش فرض",
                "chkBedBes|ثبت بدهکار و بستانکار مشتری", "txtCodeEnteghal|انتقال مشترکین غیرفعال به بالای کد",
                "chkJayezeh|جایزه مراجعه مشتری", "txtTedadJayezeh|تعداد مراجعه برای جایزه",
                "cmbNoeJayezeh|نوع جایزه|کل فاکتور رایگان|اولین آیتم فاکتور رایگان|دو آیتم اول فاکتور رایگان|به انتخاب کاربر");
            // FrmKarwashFactor, FrmCarpetFactor: the invoice numbering
            AddGroup("شماره فاکتور",
                "cmbTypeNumberFactor|دوره شماره گذاری فاکتور|روزانه|ماهانه|سالانه", "txtStartNumberFactor|شروع شماره فاکتور از");
        }
    }
}
