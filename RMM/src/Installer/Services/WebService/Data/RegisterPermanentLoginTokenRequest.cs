/*
 * Holds the device GUID, installation token and application type that WebServiceClient wraps in a
 * request to register a permanent login token.
 */
using System;
using Bradefen.Interfaces.Monitoring.PermanentToken;

namespace RMM.Installer.Services.WebService.Data
{
  /// <summary>
  /// Payload for /RegisterPermanentLoginToken; renaming members changes the wire format.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class RegisterPermanentLoginTokenRequest
  {
    /// <summary>
    /// WebServiceClient rejects an empty GUID before sending.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public Guid DeviceGuid { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string InstallationToken { get; set; }

    /// <summary>
    /// WebServiceClient sets this to RmmAgent.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public TokenApplicationType TokenApplicationType { get; set; }
  }
}
