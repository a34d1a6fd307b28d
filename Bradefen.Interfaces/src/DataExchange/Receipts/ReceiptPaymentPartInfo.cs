/*
 * One tax part of a payment, holding net and tax amounts at a single rate and a reverse-charge
 * flag.
 */
namespace Bradefen.Interfaces.DataExchange.Receipts;

public class ReceiptPaymentPartInfo
{
    public decimal NetPriceFC { get; set; }

    public decimal TaxPriceFC { get; set; }

    public decimal TaxRate { get; set; }

    public bool IsReverseCharge { get; set; }
}
