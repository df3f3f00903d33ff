using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;

namespace Peltavex.Communication.Host.Services
{
    /// <summary>
    /// Tells whether this machine has a working network connection (loopback and tunnels do
    /// not count).
    /// </summary>
    public class InternetConnectionService
    {
        public Task<bool> IsInternetAvailableAsync(CancellationToken cancellationToken)
        {
            return Task.Run(() => NetworkInterface.GetIsNetworkAvailable(), cancellationToken);
        }
    }
}
