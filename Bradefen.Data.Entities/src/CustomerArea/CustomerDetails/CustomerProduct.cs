/*
 * Links a customer to a product, with account kind, description, licence count, flags and a
 * reminder date.
 */
#region

using System;

#endregion

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails;

[Serializable]
public class CustomerProduct : PersistedEntity
{
    public virtual int I3D { get; set; }

    /// <summary>
    /// Object references, not integer keys.
    /// </summary>
    public virtual Customer Customer { get; set; }
    public virtual Product Product { get; set; }

    /// <summary>
    /// Everything below is nullable, so a partly filled record is valid.
    /// </summary>
    public virtual int? AccountKind { get; set; }
    public virtual string Description { get; set; }
    public virtual int? LicenceQuantity { get; set; }
    public virtual bool? Active { get; set; }
    public virtual bool? Carepack { get; set; }
    public virtual DateTime? ReminderDate { get; set; }
}
