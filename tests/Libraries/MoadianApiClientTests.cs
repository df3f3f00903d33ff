/*
 * Calls MoadianApiClient.GetNonceAsync against LocalTaxApi, a local server from the example
 * project; its BaseUrl feeds the client's settings. The tests cover a good nonce, a server
 * answering 500, a reply whose nonce is blank, and the range check on the time-to-live argument.
 */
using System;
using System.Threading.Tasks;
using Peltavex.Tax.Moadian.Api;
using Peltavex.Tax.Moadian.Example;
using Peltavex.Tax.Moadian.Models;
using Xunit;

namespace Tests.Libraries
{
    // GetNonceAsync against LocalTaxApi, the example's stand-in of the tax API on 127.0.0.1.
    public class MoadianApiClientTests
    {
        private static MoadianApiClient Client(LocalTaxApi server)
        {
            return new MoadianApiClient(new MoadianSettings { BaseUrl = server.BaseUrl });
        }

        [Fact]
        public async Task NonceComesBackFromTheTaxApi()
        {
            using (var server = new LocalTaxApi())
            {
                NonceResponse nonce = await Client(server).GetNonceAsync();
                // A good reply has a 32-character nonce and a non-blank expiry.
                Assert.Equal(32, nonce.nonce.Length);
                Assert.False(string.IsNullOrWhiteSpace(nonce.expDate));
            }
        }

        [Fact]
        public async Task FailingServerRaisesTheClientsErrorWithStatusAndReply()
        {
            using (var server = new LocalTaxApi(failing: true))
            {
                var ex = await Assert.ThrowsAsync<Exception>(() => Client(server).GetNonceAsync());
                // The message starts with the status code and its name and ends with the body the
                // server sent.
                Assert.StartsWith("خطا در دریافت Nonce. StatusCode: 500 - InternalServerError", ex.Message);
                Assert.EndsWith("internal error", ex.Message);
            }
        }

        [Fact]
        public async Task BlankNonceIsRejected()
        {
            // NonceBody is a format string: doubled braces become literal JSON braces, and {1} is
            // a placeholder for the expiry. The nonce is a single space, which the client rejects
            // as blank.
            using (var server = new LocalTaxApi { NonceBody = "{{\"nonce\":\" \",\"expDate\":\"{1}\"}}" })
            {
                var ex = await Assert.ThrowsAsync<Exception>(() => Client(server).GetNonceAsync());
                Assert.Equal("پاسخ دریافتی از سامانه مودیان معتبر نیست.", ex.Message);
            }
        }

        /// <summary>
        /// 10 and 200 are inclusive bounds. 9 and 201, one step outside, must throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [Theory]
        [InlineData(9, false)]
        [InlineData(10, true)]
        [InlineData(200, true)]
        [InlineData(201, false)]
        public async Task TimeToLiveMustBeTenToTwoHundred(int timeToLive, bool accepted)
        {
            using (var server = new LocalTaxApi())
            {
                // Record.ExceptionAsync returns null when the call completes without throwing.
                var call = await Record.ExceptionAsync(() => Client(server).GetNonceAsync(timeToLive));
                if (accepted)
                    Assert.Null(call);
                else
                    Assert.IsType<ArgumentOutOfRangeException>(call);
            }
        }
    }
}
