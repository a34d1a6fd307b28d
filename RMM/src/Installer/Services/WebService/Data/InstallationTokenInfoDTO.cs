/*
 * A data-contract type for the web service reply describing an installation token: its customer,
 * customer I3D and expiry time.
 */
using System;

namespace RMM.Installer.Services.WebService.Data
{
  [System.Runtime.Serialization.DataContract]
  public class InstallationTokenInfoDTO
  {
    [System.Runtime.Serialization.DataMember]
    public string CustomerName { get; set; }

    [System.Runtime.Serialization.DataMember]
    public int CustomerI3D { get; set; }

    [System.Runtime.Serialization.DataMember]
    public DateTime ValidUntil { get; set; }
  }
}
