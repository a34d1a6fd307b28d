/*
 * Holds one grid definition: its name, an integer product type and an active flag.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementGrid : BaseEntity
{
    [DataMember]
    public string GridName { get; set; }
    [DataMember]
    public int ProductType { get; set; }
    [DataMember]
    public bool IsActive { get; set; }
}
