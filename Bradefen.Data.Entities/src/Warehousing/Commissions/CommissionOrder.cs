/*
 * Holds one commission order: number, customer, branch, delivery condition, dates, receiver and
 * address, creator, a set of state flags, purchase order and project numbers, information text, a
 * user state caption, and lock and concurrency values.
 */
using System;
using Bradefen.Data.Entities.Base;
using Bradefen.Data.Entities.Sales;
using Bradefen.Data.Entities.Sales.Receipts;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Warehousing.Commissions;

public class CommissionOrder : BaseEntity
{
    public virtual int Number { get; set; }
    public virtual int CustomerI3D { get; set; }

    /// <summary>
    /// References and texts come in pairs here and below (delivery condition, branch, creator); the
    /// class keeps no link between a reference and its text.
    /// </summary>
    public virtual int? DeliveryConditionI3D { get; set; }
    public virtual string? DeliveryConditionText { get; set; }

    public virtual int BranchI3D { get; set; }
    public virtual string? BranchName { get; set; }

    public virtual DateTime Date { get; set; }
    public virtual DateTime? PreparationDate { get; set; }
    public virtual DateTime? DeliveryDate { get; set; }

    public virtual string? Receiver { get; set; }
    public virtual string? DeliveryAddress { get; set; }

    public virtual int? CreatedByI3D { get; set; }
    public virtual string? CreatedByShortSign { get; set; }

    /// <summary>
    /// The six flags are independent bools; nothing here prevents, for example, complete and
    /// partial-complete from both being true.
    /// </summary>
    public virtual bool IsDirectDeliveryPossible { get; set; }
    public virtual bool IsPartialDeliveryPossible { get; set; }
    public virtual bool IsOrderConsignmentComplete { get; set; }
    public virtual bool IsOrderConsignmentPartialComplete { get; set; }
    public virtual bool IsReadyForConsignment { get; set; }
    public virtual bool IsOrderCommissioned { get; set; }
    public virtual string? PurchaseOrderNumber { get; set; }

    public virtual string? ProjectNumber { get; set; }

    /// <summary>
    /// Reads Guid.Empty until a value is assigned.
    /// </summary>
    public virtual Guid ConcurrencyControlGuid { get; set; }

    public virtual string? Information { get; set; }

    public virtual string? ReceiptUserStateCaption { get; set; }

    /// <summary>
    /// LockUser is a nullable string, so null reads as no lock user set.
    /// </summary>
    public virtual string? LockUser { get; set; }
}
