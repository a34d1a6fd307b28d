/*
 * Heads a set of special article positions for a contract. Each SpecialArticleToContractPos points
 * back through Head, and Positions stays null until assigned. InvoiceI3D is nullable, while the
 * validity date and creator fields are non-nullable.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class SpecialArticleToContractHead : BaseEntity
{
    public virtual int ContractI3D { get; set; }
    public virtual string Description { get; set; }
    public virtual string DescriptionLong { get; set; }
    public virtual int? InvoiceI3D { get; set; }
    public virtual DateTime BillingDateValidFrom { get; set; }
    public virtual int CreatedByPersonalI3D { get; set; }
    public virtual DateTime CreatedDate { get; set; }
    public virtual string ExternalID { get; set; }
    public virtual bool IsBradefenSpecialPrice { get; set; }
    public virtual IList<SpecialArticleToContractPos> Positions { get; set; }
}
