/*
 * Flat pair of element name and device name, both marked for data-contract serialization, with no
 * ToString override.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHvSystemServiceOverview : BaseEntity
{
    [DataMember]
    public string ElementName { get; set; }

    [DataMember]
    public string DeviceName { get; set; }
}
