using System;
using System.Threading;
using System.Threading.Tasks;

namespace Peltavex.Communication.Host.Services
{
    /// <summary>
    /// Runs one cancellable piece of sending work at a time. A failure is reported through
    /// Failed and passed on to the caller; Dispose cancels the running work.
    /// </summary>
    public class CommunicationHostService : IDisposable
    {
        private CancellationTokenSource _cancellation = new CancellationTokenSource();

        public event EventHandler<Exception> Failed;

        public async Task StartAsync(Func<CancellationToken, Task> work)
        {
            try
            {
                await work(_cancellation.Token);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Failed?.Invoke(this, ex);
                throw;
            }
        }

        public void Dispose()
        {
            _cancellation.Cancel();
            _cancellation.Dispose();
            _cancellation = new CancellationTokenSource();
        }
    }
}
