/*
 * Requests a nonce from the Moadian tax system over plain HTTP, and also assembles a signing,
 * encrypting SDK client from the same settings. The SDK client is built as a chain. CreateTaxApi
 * loads a signatory from the key and certificate files, then builds a TaxApiFactory from the
 * fiscal id and base URL. It gets a public API with that signatory, derives an encryptor from the
 * public API, and combines the signatory and encryptor into the full API. GetNonceAsync skips that
 * chain and needs only BaseUrl.
 */
using Peltavex.Tax.Moadian.Models;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using TaxCollectData.Library.Abstraction.Clients;
using TaxCollectData.Library.Abstraction.Cryptography;
using TaxCollectData.Library.Factories;
using TaxCollectData.Library.Properties;

namespace Peltavex.Tax.Moadian.Api
{
    public class MoadianApiClient
    {
        /// <summary>
        /// Held by reference, so edits to the settings object after construction are seen by the
        /// next call.
        /// </summary>
        private readonly MoadianSettings _settings;
        public MoadianApiClient(MoadianSettings settings)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        }

        /// <summary>
        /// Checks run in order: the three settings are checked first, then the two files. The first
        /// failure throws, before the SDK ever touches the files.
        /// </summary>
        private ISignatory CreateSignatory()
        {
            if (string.IsNullOrWhiteSpace(_settings.FiscalId))
            {
                throw new Exception(
                    "شناسه یکتای حافظه مالیاتی وارد نشده است.");
            }

            if (string.IsNullOrWhiteSpace(_settings.PrivateKeyPath))
            {
                throw new Exception(
                    "مسیر کلید خصوصی وارد نشده است.");
            }

            if (string.IsNullOrWhiteSpace(_settings.CertificatePath))
            {
                throw new Exception(
                    "مسیر گواهی امضا وارد نشده است.");
            }

            if (!File.Exists(_settings.PrivateKeyPath))
            {
                throw new Exception(
                    "فایل کلید خصوصی یافت نشد.");
            }

            if (!File.Exists(_settings.CertificatePath))
            {
                throw new Exception(
                    "فایل گواهی امضا یافت نشد.");
            }

            var factory = new Pkcs8SignatoryFactory();

            // The PKCS#8 factory turns the private key file and certificate file into the signer
            // used by both API objects.
            var signatory = factory.Create(
                _settings.PrivateKeyPath,
                _settings.CertificatePath);

            return signatory;
        }
        /// <summary>
        /// The fiscal id becomes the TaxProperties that the factory attaches to every API it
        /// creates.
        /// </summary>
        private TaxApiFactory CreateTaxApiFactory()
        {
            if (string.IsNullOrWhiteSpace(_settings.FiscalId))
            {
                throw new Exception("شناسه یکتای حافظه مالیاتی وارد نشده است.");
            }

            if (string.IsNullOrWhiteSpace(_settings.BaseUrl))
            {
                throw new Exception("آدرس سامانه مودیان وارد نشده است.");
            }

            var properties = new TaxProperties(_settings.FiscalId);

            var factory = new TaxApiFactory(_settings.BaseUrl, properties);

            return factory;
        }

        private ITaxPublicApi CreatePublicApi(
            TaxApiFactory taxApiFactory,
            ISignatory signatory)
        {
            var publicApi = taxApiFactory.CreatePublicApi(signatory);

            return publicApi;
        }

        /// <summary>
        /// The encryptor is obtained through the public API, so a signed public API must already
        /// exist.
        /// </summary>
        private IEncryptor CreateEncryptor(ITaxPublicApi publicApi)
        {
            var encryptorFactory = new EncryptorFactory();

            var encryptor = encryptorFactory.Create(publicApi);

            return encryptor;
        }

        /// <summary>
        /// Order matters: the encryptor depends on the public API, which depends on the signatory
        /// and factory. The same signatory and factory instances are reused for the final API.
        /// </summary>
        private ITaxApi CreateTaxApi()
        {
            var signatory = CreateSignatory();

            var taxApiFactory = CreateTaxApiFactory();

            var publicApi = CreatePublicApi(taxApiFactory, signatory);

            var encryptor = CreateEncryptor(publicApi);

            var taxApi = taxApiFactory.CreateApi(signatory, encryptor);

            return taxApi;
        }

        public async Task<NonceResponse> GetNonceAsync(int timeToLive = 30)
        {
            // The range is inclusive. For example, 10 and 200 pass, while 9 or 201 throw. The
            // default of 30 builds ".../api/v2/nonce?timeToLive=30".
            if (timeToLive < 10 || timeToLive > 200)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(timeToLive),
                    "timeToLive باید بین 10 تا 200 ثانیه باشد.");
            }

            var url =
                $"{_settings.BaseUrl}/api/v2/nonce?timeToLive={timeToLive}";

            using (var client = new HttpClient())
            {
                // This timeout is fixed at 30 seconds and does not depend on timeToLive.
                client.Timeout = TimeSpan.FromSeconds(30);

                var response = await client.GetAsync(url);

                // The body is read before the status check so the error message can carry the
                // server's reply text.
                var content = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception(
                        "خطا در دریافت Nonce. " +
                        $"StatusCode: {(int)response.StatusCode} - " +
                        $"{response.StatusCode}" +
                        Environment.NewLine +
                        content);
                }

                var result = JsonConvert.DeserializeObject<NonceResponse>(content);

                // A reply that parses but has no nonce is rejected. expDate is not checked.
                if (result == null || string.IsNullOrWhiteSpace(result.nonce))
                {
                    throw new Exception(
                        "پاسخ دریافتی از سامانه مودیان معتبر نیست.");
                }

                return result;
            }
        }
    }
}
