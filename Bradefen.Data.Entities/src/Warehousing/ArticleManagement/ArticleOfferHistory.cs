/*
 * Carries one offer entry with quantity, customer, receiver, texts, decimal totals and state.
 * Every property is virtual, so a subclass can override any of them, and both dates are nullable.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleOfferHistory : BaseEntity
{
    public virtual int Number { get; set; }
    public virtual int Version { get; set; }
    public virtual DateTime? Date { get; set; }
    /// <summary>
    /// Quantity is decimal, so fractional quantities are stored exactly.
    /// </summary>
    public virtual decimal Quantity { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual string? Receiver { get; set; }
    public virtual string? ManufacturerCode { get; set; }
    public virtual string? Text { get; set; }
    public virtual decimal NetPriceTotal { get; set; }
    public virtual decimal GrossPriceTotal { get; set; }
    public virtual decimal NetPurchasePriceTotal { get; set; }
    public virtual int State { get; set; }
    public virtual DateTime? ChangeDate { get; set; }
}
