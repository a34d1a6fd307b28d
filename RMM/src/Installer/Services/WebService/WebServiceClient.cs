/*
 * Calls three web service endpoints: /CheckConnection, /GetInstallationTokenInfo and
 * /RegisterPermanentLoginToken. Each call builds a new client from the two URLs, the proxy, this
 * assembly's version and the machine name, and sends a single request. If the response status is
 * not Success, the call throws an Exception carrying the server's message. Calls that return data
 * take the first element of the response's Result.
 */
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using RMM.Installer.Services.WebService.Data;
using RMM.Shared;
using RMM.Shared.WebService;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Environment = System.Environment;

namespace RMM.Installer.Services.WebService
{
  public class WebServiceClient : IWebServiceClient
  {
    public async Task CheckConnection(string url1, string url2, ProxyConfig proxy)
    {
      Guard.NotNull(proxy, nameof(proxy));

      var client = GetClient(url1, url2, proxy);

      // An empty object is sent as the body, because this endpoint only reports its status.
      var response = await client.SendRequest<object, Response<object>>("/CheckConnection", new object(), CancellationToken.None);
      if (response.Status != StatusCode.Success)
        throw new Exception(response.Message);
    }

    public async Task<InstallationTokenInfoDTO> GetInstallationTokenInfo(string installationToken, string url1, string url2, ProxyConfig proxy)
    {
      Guard.NotNullOrWhiteSpace(installationToken, nameof(installationToken));
      Guard.NotNull(proxy, nameof(proxy));

      var request = new Request<string> { Data = installationToken };

      var client = GetClient(url1, url2, proxy);

      var response = await client.SendRequest<Request<string>, Response<InstallationTokenInfoDTO>>("/GetInstallationTokenInfo", request, CancellationToken.None);
      if (response.Status != StatusCode.Success)
        throw new Exception(response.Message);
      // First() throws InvalidOperationException when a successful response has an empty Result.
      return response.Result.First();
    }

    public async Task<string> RegisterPermanentLoginToken(Guid deviceGuid, string installationToken, string url1, string url2, ProxyConfig proxy)
    {
      Guard.NotEmptyGuid(deviceGuid, nameof(deviceGuid));
      Guard.NotNullOrWhiteSpace(installationToken, nameof(installationToken));
      Guard.NotNull(proxy, nameof(proxy));

      // The token is requested for the RMM agent application type and bound to the given device
      // GUID.
      var request = new Request<RegisterPermanentLoginTokenRequest>
      {
        Data = new RegisterPermanentLoginTokenRequest
        {
          DeviceGuid = deviceGuid,
          InstallationToken = installationToken,
          TokenApplicationType = TokenApplicationType.RmmAgent
        }
      };

      var client = GetClient(url1, url2, proxy);
      var response = await client.SendRequest<Request<RegisterPermanentLoginTokenRequest>, Response<string>>("/RegisterPermanentLoginToken", request, CancellationToken.None);
      if (response.Status != StatusCode.Success)
        throw new Exception(response.Message);
      return response.Result.First();
    }

    private BradefenWebServiceClient GetClient(string url1, string url2, ProxyConfig proxy)
    {
      Guard.NotNull(proxy, nameof(proxy));
      var currentVersion = GetType().Assembly.GetName().Version.ToString();
      var deviceName = Environment.MachineName;
      return new BradefenWebServiceClient(currentVersion, deviceName, url1, url2, proxy, null);
    }
  }
}
