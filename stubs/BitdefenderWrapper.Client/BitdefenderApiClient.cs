// Stand-in for BitdefenderWrapper.Client.BitdefenderApiClient (client of the GravityZone JSON-RPC API): each call
// posts one JSON-RPC 2.0 request to <host>/v1.0/jsonrpc/<service>, authenticated with the API key (HTTP basic,
// key as user name, empty password), and reads the answer into the contract response of 001.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Bitdefender.Net.Contracts.Params;
using Bitdefender.Net.Contracts.Params.Companies;
using Bitdefender.Net.Contracts.Params.Packages;
using Bitdefender.Net.Contracts.Responses;
using Bitdefender.Net.Contracts.Results;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BitdefenderWrapper.Client
{
    public class BitdefenderApiClient : IDisposable
    {
        /// <summary>
        /// Serializer settings of the API: camelCase names, null values left out.
        /// </summary>
        public static readonly JsonSerializerSettings JsonSettings = new()
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        private readonly HttpClient _http;
        private readonly string _baseAddress;

        internal BitdefenderApiClient(string host, string secret)
        {
            _baseAddress = host.TrimEnd('/') + "/v1.0/jsonrpc/";
            _http = new HttpClient();
            _http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(secret + ":")));
        }

        /// <summary>
        /// A builder for a client of the API at <paramref name="host"/> (e.g. https://cloud.gravityzone.bitdefender.com/api)
        /// with the API key <paramref name="secret"/>.
        /// </summary>
        public static IApiClientBuilder CreateClient(string host, string secret) => new ApiClientBuilder(host, secret);

        public Task<BitdefenderInstallationResponse> GetInstallationLinks(string companyId, string packageName) =>
            Call<BitdefenderInstallationResponse>("packages", "getInstallationLinks", new { companyId, packageName });

        public Task<BitdefenderCreateResponse> CreateCompany(CreateCompanyParams parameters) =>
            Call<BitdefenderCreateResponse>("companies", "createCompany", parameters);

        public Task<BitdefenderCreateResponse2> CreatePackage(CreatePackageParams parameters) =>
            Call<BitdefenderCreateResponse2>("packages", "createPackage", parameters);

        public Task<BitdefenderResponse> DeleteCompany(CompanyRefParams parameters) =>
            Call<BitdefenderResponse>("companies", "deleteCompany", parameters);

        internal async Task<T> Call<T>(string service, string method, object parameters) where T : BitdefenderBaseResponse
        {
            var request = JsonConvert.SerializeObject(new { id = Guid.NewGuid().ToString(), jsonrpc = "2.0", method, @params = parameters }, JsonSettings);
            using var content = new StringContent(request, Encoding.UTF8, "application/json");
            using var response = await _http.PostAsync(_baseAddress + service, content);
            var body = await response.Content.ReadAsStringAsync();
            // JSON-RPC errors come back in the body (also with an HTTP error status); anything else is a transport error.
            if (!response.IsSuccessStatusCode && !body.TrimStart().StartsWith("{"))
            {
                throw new HttpRequestException($"Bitdefender API {service}.{method}: HTTP {(int)response.StatusCode}");
            }
            return JsonConvert.DeserializeObject<T>(body, JsonSettings);
        }

        public void Dispose() => _http.Dispose();
    }
}
