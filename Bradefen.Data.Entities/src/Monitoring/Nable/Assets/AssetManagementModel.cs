/*
 * Device model with a name and required category and manufacturer references.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementModel : BaseEntity
{
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public virtual int CategoryI3D { get; set; }

    [DataMember]
    public virtual int ManufacturerI3D { get; set; }
}
