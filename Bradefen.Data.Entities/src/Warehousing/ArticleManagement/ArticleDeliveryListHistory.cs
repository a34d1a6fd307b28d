/*
 * Carries one delivery list entry with number, version, dates, customer, receiver, quantity,
 * decimal prices, text and state.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleDeliveryListHistory : BaseEntity
{
    public int Number { get; set; }
    public int Version { get; set; }
    /// <summary>
    /// Date and ChangeDate are not nullable, so an unset value reads as DateTime.MinValue instead
    /// of null.
    /// </summary>
    public DateTime Date { get; set; }
    public DateTime ChangeDate { get; set; }
    public decimal Quantity { get; set; }
    public string? Receiver { get; set; }
    public int CustomerI3D { get; set; }
    public decimal NetPurchasePrice { get; set; }
    public decimal NetPriceTotal { get; set; }
    public decimal GrossPrice { get; set; }
    public string? Text { get; set; }
    public int State { get; set; }
    public string? ManufacturerCode { get; set; }
}
