/*
 * Carries one purchase position in flat form: creditor, order and position references, quantities,
 * dates, price, codes, weight, freight, insurance, and the code and date of a delivery note, an
 * invoice and a credit voucher.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticlePurchaseHistory : BaseEntity
{
    public int Number { get; set; }
    public string? ManufacturerCode { get; set; }
    public int CreditorI3D { get; set; }
    public string? Receiver { get; set; }
    public int OrderI3D { get; set; }
    public int Position { get; set; }
    /// <summary>
    /// Quantities and money values are double; QuantityDelivered is separate from Quantity and
    /// neither is bounded by the other here.
    /// </summary>
    public double Quantity { get; set; }
    public double QuantityDelivered { get; set; }
    public double TaxValue { get; set; }
    public DateTime? CreationDate { get; set; }
    public string? Text { get; set; }
    public DateTime? DeliveryDate { get; set; }
    public string? CreditorCode { get; set; }
    public string? Manufacturer { get; set; }
    public double PurchasePrice { get; set; }
    public string? Articlecode { get; set; }
    public int SpecialAgreementsI3D { get; set; }
    public string? SpecialAgreementText { get; set; }
    public int CurrentVersion { get; set; }
    public double NetWeight { get; set; }
    public string? EANCode { get; set; }
    public int State { get; set; }
    /// <summary>
    /// Booked is an int, not a bool, so it may carry more than two values.
    /// </summary>
    public int Booked { get; set; }
    /// <summary>
    /// Each linked document has a nullable date and its own code string, and this class does not
    /// keep a date and its code consistent.
    /// </summary>
    public DateTime? DeliveryNoteDate { get; set; }
    public DateTime? InvoiceDate { get; set; }
    public DateTime? CreditVoucherDate { get; set; }
    public double Freightage { get; set; }
    public double Cargo { get; set; }
    public string? InvoiceCode { get; set; }
    public string? CreditVoucherCode { get; set; }
    public string? DeliveryNoteCode { get; set; }
    public string? DeliveryNoteNumber { get; set; }
    public double Freight { get; set; }
    public double Insurance { get; set; }
    public DateTime? ChangeDate { get; set; }
}
