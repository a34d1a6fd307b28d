namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt with an optional alternative mail recipient key and a CC recipients string.
    /// </summary>
    public interface IReceiptWithAlternativeMail : IReceiptBase
    {
        int? AlternativeMailRecipientI3D { get; set; }
        string AlternativeMailCCRecipients { get; set; }
    }
}
