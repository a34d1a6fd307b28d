/*
 * Payment totals of a receipt, together with TaxParts whose entries each carry a rate, a payment
 * text, a direct-debit flag and the payee's BankInfo.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.DataExchange.Receipts;

public class ReceiptPaymentInfo
{
    public bool ExcludeTax { get; set; }

    public decimal NetPriceFC { get; set; }

    public decimal TaxPriceFC { get; set; }

    public IList<ReceiptPaymentPartInfo> TaxParts { get; set; }

    public string PaymentText { get; set; }

    public bool IsDirectDebit { get; set; }

    public BankInfo PayeeBank { get; set; }
}
