/*
 * Carries one offer entry in flat form: number, version, dates, customer, receiver, prices,
 * amounts, special agreement, stock, currency and codes.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleHistoryOffer : BaseEntity
{
    public int Number { get; set; }
    public int Version { get; set; }
    public DateTime Date { get; set; }
    public DateTime DeliveryDate { get; set; }
    public string? Receiver { get; set; }
    public int CustomerI3D { get; set; }
    /// <summary>
    /// Prices here are double, unlike the decimal totals in the other history entries, so values
    /// such as 0.1 are held only approximately.
    /// </summary>
    public double NetPrice { get; set; }
    public double GrossPrice { get; set; }
    public string? Text { get; set; }
    public string? ManufacturerCode { get; set; }
    public double PurchasePrice { get; set; }
    public int Amount { get; set; }
    public int DeliveryAmount { get; set; }
    public string? SpecialAgreement { get; set; }
    public int SpecialAgreementI3D { get; set; }
    /// <summary>
    /// OriginPurchasePrice, VK, NetWeightPer and Discount are int and hold whole numbers only; a
    /// fractional source value must be converted before it fits.
    /// </summary>
    public int OriginPurchasePrice { get; set; }
    public int VK { get; set; }
    public int SecondaryStockI3D { get; set; }
    public DateTime ChangeDate { get; set; }
    public int NetWeightPer { get; set; }
    public int OrderedAmount { get; set; }
    public int CommissionedAmount { get; set; }
    public int Discount { get; set; }
    public double VkBaseValue { get; set; }
    public string? Currency { get; set; }
    public double ListPrice { get; set; }
    public string? EANCode { get; set; }
    public double EVP { get; set; }
}
