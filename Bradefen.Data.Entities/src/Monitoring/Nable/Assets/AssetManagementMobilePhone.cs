/*
 * Mobile phone with an optional customer, a required model reference, identifiers such as serial
 * number, IMEI and MAC address, and nullable creation and modification times; every property is
 * marked for data-contract serialization and ToString is not overridden.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementMobilePhone : BaseEntity
{
    [DataMember]
    public virtual int? CustomerI3D { get; set; }

    [DataMember]
    public virtual int ModelI3D { get; set; }

    [DataMember]
    public string Serialnumber { get; set; }

    [DataMember]
    public string IMEI { get; set; }

    [DataMember]
    public string OperatingSystem { get; set; }

    [DataMember]
    public string MACAddress { get; set; }

    [DataMember]
    public string Mobilenumber { get; set; }

    [DataMember]
    public DateTime? CreatedOn { get; set; }

    [DataMember]
    public DateTime? ModifiedOn { get; set; }
}
