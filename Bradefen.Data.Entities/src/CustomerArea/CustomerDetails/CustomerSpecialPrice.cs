/*
 * Holds a customer-specific price rule. It can point to an article or to a material group and
 * secondary group, with copies of their code, description or name, an optional validity period, a
 * premium, a kind, its creator and a special agreement.
 */
#region

using System;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.InventoryManagement;
using Bradefen.Interfaces.Accounts.SpecialPrices;

#endregion

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails;

[Serializable]
public class CustomerSpecialPrice : PersistedEntity
{
    public virtual int I3D { get; set; }

    public virtual Customer Customer { get; set; }
    /// <summary>
    /// ArticleCode and ArticleDescription are stored next to the Article reference, so they can be
    /// read without loading the article.
    /// </summary>
    public virtual Article Article { get; set; }
    public virtual string ArticleCode { get; set; }
    public virtual string ArticleDescription { get; set; }
    /// <summary>
    /// MaterialGroupName is kept as text next to the group references.
    /// </summary>
    public virtual MaterialGroup MaterialGroup { get; set; }
    public virtual SecondaryMaterialGroup SecondaryMaterialGroup { get; set; }
    public virtual string MaterialGroupName { get; set; }
    /// <summary>
    /// Both bounds are nullable, so either end of the validity period may be open.
    /// </summary>
    public virtual DateTime? ValidFrom { get; set; }
    public virtual DateTime? ValidTo { get; set; }
    /// <summary>
    /// A decimal premium; the Kind enum decides how it is applied.
    /// </summary>
    public virtual decimal PricePremium { get; set; }
    public virtual SpecialPriceKind Kind { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedDate { get; set; }
    public virtual string Comment { get; set; }
    public virtual SpecialAgreement SpecialAgreement { get; set; }
}
