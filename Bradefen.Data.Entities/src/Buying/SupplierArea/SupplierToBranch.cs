/*
 * Links a supplier to a branch, storing the customer number held at that supplier, a bookkeeping
 * number and the state of its export to bookkeeping.
 */
using System;

namespace Bradefen.Data.Entities.Buying.SupplierArea;

[Serializable]
public class SupplierToBranch : BaseEntity
{
    public virtual int SupplierI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable, so a row can stand for the supplier without a specific branch.
    /// </summary>
    public virtual int? BranchI3D
    {
        get;
        set;
    }

    public virtual string CustomerNumberAtSupplier
    {
        get;
        set;
    }

    public virtual string BookKeepingNumber
    {
        get;
        set;
    }

    /// <summary>
    /// The three export fields are all nullable, so a row that was never exported can leave them
    /// empty.
    /// </summary>
    public virtual bool? ExportedToBookKeeping
    {
        get;
        set;
    }

    public virtual int? ExportedToBookKeepingByI3D
    {
        get;
        set;
    }

    public virtual DateTime? ExportedToBookKeepingDate
    {
        get;
        set;
    }
}
