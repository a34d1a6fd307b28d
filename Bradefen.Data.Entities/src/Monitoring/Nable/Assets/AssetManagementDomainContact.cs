/*
 * Holds one contact of a domain with name, email, phone, fax, an active flag and audit fields,
 * each marked [DataMember].
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDomainContact : BaseEntity
{
    [DataMember]
    public int DomainI3D { get; set; }
    [DataMember]
    public string ContactName { get; set; }
    [DataMember]
    public string ContactEmail { get; set; }
    [DataMember]
    public string ContactPhone { get; set; }
    [DataMember]
    public string ContactFax { get; set; }
    [DataMember]
    public bool IsActive { get; set; }
    [DataMember]
    public string CreatedBy { get; set; }
    /// <summary>
    /// Creation time is required; ChangedDatetime is nullable, so a contact that was never changed
    /// can leave it null.
    /// </summary>
    [DataMember]
    public DateTime CreatedDatetime { get; set; }
    [DataMember]
    public string ChangedBy { get; set; }
    [DataMember]
    public DateTime? ChangedDatetime { get; set; }
}
