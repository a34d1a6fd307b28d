/*
 * Manufacturer entity holding only a serializable Name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementManufacturer : BaseEntity
{
    [DataMember]
    public string Name { get; set; }
}
