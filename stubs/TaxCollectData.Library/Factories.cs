// Stand-in for TaxCollectData.Library (the tax system's SDK): the factories and properties that
// Peltavex.Tax.Moadian builds. They only hold what they are given; nothing here signs, encrypts
// or talks to the tax system.
using TaxCollectData.Library.Abstraction.Clients;
using TaxCollectData.Library.Abstraction.Cryptography;
using TaxCollectData.Library.Properties;

namespace TaxCollectData.Library.Properties
{
    public class TaxProperties
    {
        public TaxProperties(string memoryId)
        {
            MemoryId = memoryId;
        }

        public string MemoryId { get; }
    }
}

namespace TaxCollectData.Library.Factories
{
    public class Pkcs8SignatoryFactory
    {
        public ISignatory Create(string privateKeyPath, string certificatePath)
        {
            return new Signatory { PrivateKeyPath = privateKeyPath, CertificatePath = certificatePath };
        }

        private class Signatory : ISignatory
        {
            public string PrivateKeyPath;
            public string CertificatePath;
        }
    }

    public class EncryptorFactory
    {
        public IEncryptor Create(ITaxPublicApi publicApi)
        {
            return new Encryptor { PublicApi = publicApi };
        }

        private class Encryptor : IEncryptor
        {
            public ITaxPublicApi PublicApi;
        }
    }

    public class TaxApiFactory
    {
        private readonly string _baseUrl;
        private readonly TaxProperties _properties;

        public TaxApiFactory(string baseUrl, TaxProperties properties)
        {
            _baseUrl = baseUrl;
            _properties = properties;
        }

        public ITaxPublicApi CreatePublicApi(ISignatory signatory)
        {
            return new TaxApi { BaseUrl = _baseUrl, Properties = _properties, Signatory = signatory };
        }

        public ITaxApi CreateApi(ISignatory signatory, IEncryptor encryptor)
        {
            return new TaxApi { BaseUrl = _baseUrl, Properties = _properties, Signatory = signatory, Encryptor = encryptor };
        }

        private class TaxApi : ITaxPublicApi, ITaxApi
        {
            public string BaseUrl;
            public TaxProperties Properties;
            public ISignatory Signatory;
            public IEncryptor Encryptor;
        }
    }
}
