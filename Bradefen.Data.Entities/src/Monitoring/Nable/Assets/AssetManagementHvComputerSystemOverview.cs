/*
 * Holds only an element name, marked [DataMember].
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHvComputerSystemOverview : BaseEntity
{
    [DataMember]
    public string ElementName { get; set; }
}
