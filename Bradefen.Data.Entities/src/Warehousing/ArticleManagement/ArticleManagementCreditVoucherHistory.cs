/*
 * Carries one credit voucher entry: number, version, dates, customer, receiver, quantity, unit and
 * total net and gross prices, text, state and manufacturer code.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleManagementCreditVoucherHistory : BaseEntity
{
    public int Number { get; set; }
    public int Version { get; set; }
    /// <summary>
    /// Date and ChangeDate are non-nullable here, unlike the invoice entry, so unset values read as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime Date { get; set; }
    public DateTime ChangeDate { get; set; }
    public decimal Quantity { get; set; }
    public string? Receiver { get; set; }
    public int CustomerI3D { get; set; }
    public decimal NetPrice { get; set; }
    public decimal NetPriceTotal { get; set; }
    public decimal GrossPrice { get; set; }
    public decimal GrossPriceTotal { get; set; }
    public string? Text { get; set; }
    public int State { get; set; }
    public string? ManufacturerCode { get; set; }
}
