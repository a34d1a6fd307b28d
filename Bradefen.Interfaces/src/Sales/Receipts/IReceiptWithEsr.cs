namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Payment-condition receipt adding ESR amount, codeline amount and reference number, all
    /// strings.
    /// </summary>
    public interface IReceiptWithEsr : IReceiptWithPaymentCondition
    {
        string EsrAmount { get; set; }
        string EsrCodelineAmount { get; set; }
        string EsrReferenceNumber { get; set; }
    }
}
