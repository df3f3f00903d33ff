using System;

namespace Peltavex.Tax.Moadian.Models
{
    /// <summary>
    /// Persisted connection settings for the tax service; MoadianApiClient reads them without
    /// copying, so edits after construction affect later calls.
    /// </summary>
    public class MoadianSettings
    {
        public int Id { get; set; }

        public int SaleMali { get; set; }

        /// <summary>
        /// شناسه یکتای حافظه مالیاتی
        /// </summary>
        public string FiscalId { get; set; }

        /// <summary>
        /// شماره اقتصادی
        /// </summary>
        public string EconomicCode { get; set; }

        /// <summary>
        /// شماره ملی / شناسه ملی
        /// </summary>
        public string NationalId { get; set; }

        /// <summary>
        /// گواهی امضا
        /// </summary>
        public string CertificatePath { get; set; }
        /// <summary>
        /// کلید خصوصی
        /// </summary>
        public string PrivateKeyPath { get; set; }
        /// <summary>
        /// رمز کلید خصوصی
        /// </summary>
        public string PrivateKeyPassword { get; set; }

        /// <summary>
        /// آدرس سامانه API مودیان
        /// </summary>
        public string BaseUrl { get; set; }

        /// <summary>
        /// Only stored here; nothing in MoadianApiClient checks this flag before connecting.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// The three LastConnection fields are nullable so a record can exist before any test has
        /// recorded a result.
        /// </summary>
        public DateTime? LastConnectionTest { get; set; }
        public bool? LastConnectionStatus { get; set; }
        public string LastConnectionMessage { get; set; }

        public string UserNew { get; set; }
        public DateTime? DateNew { get; set; }

        public string UserEdit { get; set; }
        public DateTime? DateEdit { get; set; }
    }
}
