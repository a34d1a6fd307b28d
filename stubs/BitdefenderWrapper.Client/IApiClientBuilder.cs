// Stand-in for BitdefenderWrapper.Client.IApiClientBuilder (client of the GravityZone JSON-RPC API): checks the
// API key before a client is built for it.
using System;
using System.Threading.Tasks;
using BitdefenderWrapper.Client.Data;

namespace BitdefenderWrapper.Client
{
    public interface IApiClientBuilder : IDisposable
    {
        /// <summary>
        /// Asks the API which of its APIs the key may use (general.getApiKeyDetails).
        /// </summary>
        Task<ApiKeyState> ValidateState();

        BitdefenderApiClient Build();
    }

    internal class ApiClientBuilder : IApiClientBuilder
    {
        private readonly BitdefenderApiClient _client;
        private bool _built;

        public ApiClientBuilder(string host, string secret)
        {
            _client = new BitdefenderApiClient(host, secret);
        }

        public async Task<ApiKeyState> ValidateState()
        {
            var response = await _client.Call<Bitdefender.Net.Contracts.Responses.BitdefenderResponse<ApiKeyDetails>>("general", "getApiKeyDetails", new { });
            return new ApiKeyState { EnabledApis = response?.Error == null ? response?.Result?.EnabledApis?.Length ?? 0 : 0 };
        }

        /// <summary>
        /// The built client takes over the connection; it is disposed with the client.
        /// </summary>
        public BitdefenderApiClient Build()
        {
            _built = true;
            return _client;
        }

        public void Dispose()
        {
            if (!_built)
            {
                _client.Dispose();
            }
        }
    }
}
