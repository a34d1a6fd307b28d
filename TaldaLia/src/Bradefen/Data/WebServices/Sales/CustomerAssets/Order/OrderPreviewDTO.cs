/*
 * Order header preview with customer, delivery, billing-block, adviser and condition fields, a
 * block of price totals and the order's item previews. Prices come in a grid of net and tax, sale
 * and purchase, each with plain, Complete, FC and FCComplete variants. OrderItemPreviewDTO mirrors
 * this grid per line with its own Complete totals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Order;

[DataContract]
public class OrderPreviewDTO : BaseDTO
{
    /// <summary>
    /// Starts Items as an empty list so callers building a preview can add lines at once.
    /// DataContractSerializer does not run constructors when deserializing, so a received instance
    /// can still have null Items if the member is absent.
    /// </summary>
    public OrderPreviewDTO()
    {
        this.Items = new List<OrderItemPreviewDTO>();
    }

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public string PurchaseOrderNumber { get; set; }

    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public string CustomerName { get; set; }

    [DataMember]
    public DateTime? DeliveryDate { get; set; }

    [DataMember]
    public string AdditionalText { get; set; }

    [DataMember]
    public DateTime? SupplyDate { get; set; }

    [DataMember]
    public int Version { get; set; }

    [DataMember]
    public string Receiver { get; set; }

    /// <summary>
    /// The nullable flags tell an unset value apart from false; BillingBlockedReason accompanies
    /// BillingBlocked.
    /// </summary>
    [DataMember]
    public bool? BillingBlocked { get; set; }

    [DataMember]
    public string BillingBlockedReason { get; set; }

    [DataMember]
    public int? BranchI3D { get; set; }

    [DataMember]
    public int CustomerI3D { get; set; }

    [DataMember]
    public bool? FinalVersion { get; set; }

    [DataMember]
    public int? EditorI3D { get; set; }

    [DataMember]
    public bool ExclusiveOfVat { get; set; }

    [DataMember]
    public string ProjectNumber { get; set; }

    [DataMember]
    public int? Adviser1I3D { get; set; }

    [DataMember]
    public int? Adviser2I3D { get; set; }

    [DataMember]
    public int? Adviser3I3D { get; set; }

    [DataMember]
    public int? Adviser4I3D { get; set; }

    /// <summary>
    /// Conditions pair a nullable link with a text field; here the text fields drop the Text suffix
    /// used in BaseCustomerAssetDTO.
    /// </summary>
    [DataMember]
    public int State { get; set; }

    [DataMember]
    public int? DeliveryConditionI3D { get; set; }

    [DataMember]
    public string DeliveryCondition { get; set; }

    [DataMember]
    public int? AssetConditionI3D { get; set; }

    [DataMember]
    public string AssetCondition { get; set; }

    [DataMember]
    public int? PaymentConditionI3D { get; set; }

    [DataMember]
    public string PaymentCondition { get; set; }

    /// <summary>
    /// IsService is a nullable int, not a bool, so its values are whatever the sender encodes.
    /// </summary>
    [DataMember]
    public int? IsService { get; set; }

    [DataMember]
    public string DeliveryAddress { get; set; }

    [DataMember]
    public string InvoiceAddress { get; set; }

    [DataMember]
    public decimal NetPrice { get; set; }

    [DataMember]
    public decimal TaxPrice { get; set; }

    [DataMember]
    public decimal NetPriceComplete { get; set; }

    [DataMember]
    public decimal TaxPriceComplete { get; set; }

    [DataMember]
    public decimal NetPriceFC { get; set; }

    [DataMember]
    public decimal TaxPriceFC { get; set; }

    [DataMember]
    public decimal NetPriceFCComplete { get; set; }

    [DataMember]
    public decimal TaxPriceFCComplete { get; set; }

    [DataMember]
    public decimal NetPurchasePrice { get; set; }

    [DataMember]
    public decimal TaxPurchasePrice { get; set; }

    [DataMember]
    public decimal NetPurchasePriceComplete { get; set; }

    [DataMember]
    public decimal TaxPurchasePriceComplete { get; set; }

    [DataMember]
    public decimal NetPurchasePriceFC { get; set; }

    [DataMember]
    public decimal TaxPurchasePriceFC { get; set; }

    [DataMember]
    public decimal NetPurchasePriceFCComplete { get; set; }

    [DataMember]
    public decimal TaxPurchasePriceFCComplete { get; set; }

    [DataMember]
    public int? CalendarI3D { get; set; }

    [DataMember]
    public int? CurrencyI3D { get; set; }

    /// <summary>
    /// CurrencyFactor and CurrencyString travel with the nullable CurrencyI3D; the factor is a
    /// float, unlike the decimal prices.
    /// </summary>
    [DataMember]
    public float CurrencyFactor { get; set; }

    [DataMember]
    public string CurrencyString { get; set; }

    /// <summary>
    /// Declared as IList so any list type can be assigned; the constructor supplies a List.
    /// </summary>
    [DataMember]
    public IList<OrderItemPreviewDTO> Items { get; set; }
}
