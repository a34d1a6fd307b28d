/*
 * Root of the receipt data shape: header values, three ReceiptAddressInfo parties, one
 * ReceiptPaymentInfo and a list of ReceiptItemInfo lines. ReceiptDate is a non-nullable DateTime
 * while the due, purchase and delivery dates are nullable; the nested objects and the list stay
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Interfaces.DataExchange.Receipts;

public class ReceiptInfo
{
    public string ReceiptNumber { get; set; }

    public string ReceiptKind { get; set; }

    public DateTime ReceiptDate { get; set; }

    public DateTime? DueDate { get; set; }

    public string BuyerPurchaseNumber { get; set; }

    public DateTime? BuyerPurchaseDate { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public ReceiptAddressInfo SellerTradeParty { get; set; }

    public ReceiptAddressInfo BuyerTradeParty { get; set; }

    public string DeliveryCode { get; set; }

    public ReceiptAddressInfo ShipToTradeParty { get; set; }

    public string CurrencyCode { get; set; }

    public ReceiptPaymentInfo PaymentInfo { get; set; }

    public string Caption { get; set; }

    public IList<ReceiptItemInfo> Items { get; set; }
}
