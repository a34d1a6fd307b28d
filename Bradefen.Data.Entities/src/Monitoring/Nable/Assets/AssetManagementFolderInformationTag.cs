/*
 * Holds name, location, type and device name of a folder tag; unlike most types here it has no
 * base class.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementFolderInformationTag
{
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public string Location { get; set; }
    [DataMember]
    public string Type { get; set; }
    [DataMember]
    public string DeviceName { get; set; }
}
