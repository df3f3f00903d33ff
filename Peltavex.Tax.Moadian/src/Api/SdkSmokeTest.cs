using TaxCollectData.Library.Factories;

namespace Peltavex.Tax.Moadian.Api
{
    public static class SdkSmokeTest
    {
        /// <summary>
        /// Only constructs the SDK factories, so a missing or mismatched TaxCollectData assembly
        /// fails here rather than during a real call.
        /// </summary>
        public static void Test()
        {
            // فقط همین اتصال‌ها برای بررسی نصب کافی است.
            var signatoryFactory = new Pkcs8SignatoryFactory();
            var encryptorFactory = new EncryptorFactory();
        }
    }
}
