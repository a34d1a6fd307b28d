/*
 * Script map of one IIS website: Extensions and IncludedVerbs are single strings, so any list they
 * contain is kept as one text value.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISWebsiteScriptMap : BaseEntity
{
    [DataMember]
    public virtual int? IISWebsiteI3D { get; set; }

    [DataMember]
    public string Extensions { get; set; }

    [DataMember]
    public string IncludedVerbs { get; set; }

    [DataMember]
    public string ScriptProcessor { get; set; }
}
