/*
 * One binding of an IIS website: IP, port and host name are all kept as strings, and
 * IsSecureServer is a plain bool that defaults to false.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISWebsiteServerBinding : BaseEntity
{
    [DataMember]
    public virtual int? IISWebsiteI3D { get; set; }

    [DataMember]
    public string IP { get; set; }

    [DataMember]
    public string Port { get; set; }

    [DataMember]
    public string HostName { get; set; }

    [DataMember]
    public bool IsSecureServer { get; set; }
}
