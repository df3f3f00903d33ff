// Stand-in for TaxCollectData.Library (the tax system's SDK): the client and cryptography
// abstractions that Peltavex.Tax.Moadian names. No member of them is called there.
namespace TaxCollectData.Library.Abstraction.Clients
{
    public interface ITaxPublicApi
    {
    }

    public interface ITaxApi
    {
    }
}

namespace TaxCollectData.Library.Abstraction.Cryptography
{
    public interface ISignatory
    {
    }

    public interface IEncryptor
    {
    }
}
