/*
 * Maps a DistributorI3D and DistributorName to a Supplier, which may be null.
 */
using Bradefen.Data.Entities.BusinessPartner;

namespace Bradefen.Data.Entities.Warehousing.External;

public class ExternDistributorToKreditor : BaseEntity
{
    public virtual int DistributorI3D { get; set; }
    public virtual string? DistributorName { get; set; }
    public virtual Supplier? Kreditor { get; set; }
}
