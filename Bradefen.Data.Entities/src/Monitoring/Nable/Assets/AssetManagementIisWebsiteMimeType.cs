/*
 * MIME type mapping of one IIS website, with all three properties marked for data-contract
 * serialization.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISWebsiteMIMEType : BaseEntity
{
    [DataMember]
    public virtual int? IISWebsiteI3D { get; set; }

    [DataMember]
    public string Extension { get; set; }

    [DataMember]
    public string MimeType { get; set; }
}
