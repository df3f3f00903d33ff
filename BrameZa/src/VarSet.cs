/*
 * Holds settings as public static fields, so any code in the process reads or overwrites them
 * without an instance. Each field starts at a neutral default (false, zero or an empty string)
 * until something assigns it.
 */
namespace BrameZa
{
    // Invoice settings of the current user and year (Opt_tbl_Setting, read by OpticFrmMaster's Load, and the sale settings).
    class VarSet
    {
        /// <summary>
        /// These fields are static and writable, so a value stays for the rest of the process until
        /// the next assignment. Nothing here resets them.
        /// </summary>
        public static int NumFish = 0;
        public static int NumFactor = 0;
        public static bool FlagDateSystem = false;
        public static bool FlagNumberSystem = false;
        public static bool FlagMobileMoshtari = false;
        public static bool FlagMandehTavil = false;
        public static bool FlagCurFactorNaghdi = false;
        public static bool FlagNewRecFactorItem = false;
        public static bool FlagMaliyat = false;
        public static bool FlagMaliyatTakhfif = false;
        public static double MaliyatDarsad = 0;
        public static bool FlagRound = false;
        public static bool FlagMojodi = false;
        public static int TedadRound = 0;
        public static string DorehNumFactor = "";
        public static string AnbarNameFactor = "";
        public static string FormFactor = "";
        public static bool FlagNoSabtNoCur = false;
        public static bool FlagKalaFromSale = false;
        public static bool FlagClacHesabAshkhas = false;
    }
}
