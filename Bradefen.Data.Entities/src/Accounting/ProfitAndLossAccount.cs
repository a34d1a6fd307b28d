using Bradefen.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bradefen.Data.Entities.Accounting;

/// <summary>
/// Object file system profit and loss calculation
/// </summary>
public class ProfitAndLossAccount : BaseEntity
{
    /// <summary>
    /// Kind of the source for which this profit loss account is used
    /// </summary>
    public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

    /// <summary>
    /// Reference to an eventual object
    /// </summary>
    public virtual int ObjectI3D { get; set; }

    /// <summary>
    /// Branch for which the profit and loss account is used
    /// </summary>
    public virtual int BranchI3D { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for revenues of inland destinations
    /// </summary>
    public virtual int? RevenueInlandAccount { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for revenues of European destinations
    /// </summary>
    public virtual int? RevenueEuropeAccount { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for revenues of overseas destinations
    /// </summary>
    public virtual int? RevenueOverseasAccount { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for revenues with activated reverse charge method
    /// </summary>
    public virtual int? RevenueReverseChargeAccount { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for expenses of inland destinations
    /// </summary>
    public virtual int? ExpenseInlandAccount { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for expenses of European destinations
    /// </summary>
    public virtual int? ExpenseEuropeAccount { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for expenses of overseas destinations
    /// </summary>
    public virtual int? ExpenseOverseasAccount { get; set; }

    /// <summary>
    /// Reference to the profit and loss account for expenses with activated reverse charge method
    /// </summary>
    public virtual int? ExpenseReverseChargeAccount { get; set; }

    /// <summary>
    /// Priority
    /// </summary>
    public virtual int Priority { get; set; }
}
