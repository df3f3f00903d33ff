namespace BrameZa
{
    // Values the accounting forms hand to each other (voucher being viewed, start/end voucher type, chosen codes).
    class VarAcc
    {
        public static int TypeSanadStartEnd = 0;
        public static int IdSanadAcc = 0;
        public static int NumberSanadAcc = 0;
        public static string DateSanadAcc = "";
        public static int IdRadifSub = 0;
        public static bool CallViewAsFormSanad = false;
        public static bool CallViewForCopySanad = false;
        public static bool CallViewForExpSanad = false;
        public static string StrCodeCol = "";
        public static string StrCodeMoeen = "";
        public static string StrCodeTSh = "";
        public static int StrShNumber = 0;
    }
}
