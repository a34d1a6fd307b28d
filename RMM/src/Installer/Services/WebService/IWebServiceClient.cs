/*
 * Web service calls, each given two URLs and proxy settings: a connection check, reading an
 * installation token's info, and registering a device's permanent login token.
 */
using RMM.Installer.Services.WebService.Data;
using RMM.Shared;
using System;
using System.Threading.Tasks;

namespace RMM.Installer.Services.WebService
{
  public interface IWebServiceClient
  {
    Task CheckConnection(string url1, string url2, ProxyConfig proxy);

    Task<InstallationTokenInfoDTO> GetInstallationTokenInfo(string installationToken, string url1, string url2, ProxyConfig proxy);

    Task<string> RegisterPermanentLoginToken(Guid deviceGuid, string installationToken, string url1, string url2, ProxyConfig proxy);
  }
}
