/*
 * Carries one contract entry: number and version, dates, customer, receiver, quantities, texts,
 * decimal net, gross and net purchase totals, and state. Every property is virtual, so a subclass
 * can override any of them.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleContractHistory : BaseEntity
{
    public virtual int Number { get; set; }
    public virtual int Version { get; set; }
    public virtual string? Name { get; set; }
    public virtual string? AdditionalText { get; set; }
    public virtual string? ReferenceNumber { get; set; }
    /// <summary>
    /// All four dates are nullable, so an absent date reads as null rather than DateTime.MinValue.
    /// </summary>
    public virtual DateTime? Date { get; set; }
    public virtual DateTime? ChangeDate { get; set; }
    public virtual DateTime? ContractBegin { get; set; }
    public virtual DateTime? ContractEnd { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual string? Receiver { get; set; }
    public virtual decimal Quantity { get; set; }
    /// <summary>
    /// QuantityProcessed is kept apart from Quantity, and nothing in this class keeps it at or
    /// below Quantity.
    /// </summary>
    public virtual decimal QuantityProcessed { get; set; }
    public virtual string? ManufacturerCode { get; set; }
    public virtual string? Text { get; set; }
    public virtual decimal NetPriceTotal { get; set; }
    public virtual decimal GrossPriceTotal { get; set; }
    public virtual decimal NetPurchasePriceTotal { get; set; }
    public virtual int State { get; set; }
}
